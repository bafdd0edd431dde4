// 串口替身：Debian 的 Mono 无法运行本程序的 System.IO.Ports.SerialPort（见 README），此文件只在非 Windows 下编译进 SOLDEVO。
using System.Collections.Generic;
using System.Threading;

namespace System.IO.Ports
{
    /// <summary>
    /// 接收事件的类型
    /// </summary>
    public enum SerialData { Chars = 1, Eof = 2 }

    /// <summary>
    /// 接收事件的参数
    /// </summary>
    public class SerialDataReceivedEventArgs : EventArgs
    {
        public SerialDataReceivedEventArgs(SerialData eventType) { EventType = eventType; }
        public SerialData EventType { get; private set; }
    }

    public delegate void SerialDataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e);

    /// <summary>
    /// 以设备文件 PortName 为串口：后台线程接收数据，并在该线程上引发 DataReceived
    /// </summary>
    public class SerialPort
    {
        private FileStream input; //接收用的设备文件，端口关闭后为 null
        private FileStream output; //发送用的设备文件，端口关闭后为 null
        private Thread reader; //接收线程
        private readonly Queue<byte> received = new Queue<byte>(); //已接收未读取的字节

        public string PortName { get; set; } = "COM1";
        /// <summary>
        /// This stub only stores BaudRate and DtrEnable. .NET's SerialPort applies them to the
        /// device when it opens; here the device file keeps whatever line settings it already has.
        /// </summary>
        public int BaudRate { get; set; } = 9600;
        public bool DtrEnable { get; set; }
        /// <summary>
        /// This stub has no range check, while .NET's SerialPort throws ArgumentOutOfRangeException
        /// for a value below 1.
        /// </summary>
        public int ReceivedBytesThreshold { get; set; } = 1;
        public bool IsOpen { get { return output != null; } }
        /// <summary>
        /// This stub returns the queue count even when the port is closed, while .NET's SerialPort
        /// throws InvalidOperationException.
        /// </summary>
        public int BytesToRead { get { lock (received) return received.Count; } }
        public event SerialDataReceivedEventHandler DataReceived;

        /// <summary>
        /// 列出本机的串口设备，与 Mono 相同
        /// </summary>
        public static string[] GetPortNames()
        {
            List<string> names = new List<string>();
            foreach (string pattern in new[] { "ttyS*", "ttyUSB*", "ttyACM*" })
                names.AddRange(Directory.GetFiles("/dev", pattern));
            return names.ToArray();
        }

        /// <summary>
        /// 打开设备文件；文件不存在或端口已打开时抛出异常
        /// </summary>
        public void Open()
        {
            if (IsOpen) throw new InvalidOperationException("The port is already open.");
            if (reader != null) reader.Join(); //等上次打开的接收线程结束，它不会取走本次的数据
            FileStream stream = new FileStream(PortName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            try { output = new FileStream(PortName, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1); }
            catch { stream.Dispose(); throw; }
            lock (received) received.Clear();
            input = stream;
            reader = new Thread(() => Receive(stream)) { IsBackground = true };
            reader.Start();
        }

        /// <summary>
        /// 关闭端口，不等接收线程：它在下次读取返回时（至多 0.1 秒）自行结束
        /// </summary>
        public void Close()
        {
            if (!IsOpen) return;
            input = null;
            output.Dispose();
            output = null;
            lock (received) Monitor.PulseAll(received);
        }

        /// <summary>
        /// 读取一个字节，没有时等待
        /// </summary>
        public int ReadByte()
        {
            lock (received)
            {
                while (received.Count == 0 && IsOpen) Monitor.Wait(received);
                if (received.Count == 0) throw new InvalidOperationException("The port is closed.");
                return received.Dequeue();
            }
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            if (!IsOpen) throw new InvalidOperationException("The port is closed.");
            output.Write(buffer, offset, count);
            output.Flush();
        }

        /// <summary>
        /// 接收线程：把每次收到的字节排队，有 ReceivedBytesThreshold 个字节等待时引发一次 DataReceived；未读取的字节要等新数据到来才再引发
        /// </summary>
        private void Receive(FileStream stream)
        {
            byte[] buffer = new byte[256];
            while (input == stream)
            {
                int n;
                try { n = stream.Read(buffer, 0, buffer.Length); }
                catch (IOException) { break; }
                if (n <= 0 || input != stream) continue;
                lock (received)
                {
                    for (int i = 0; i < n; i++) received.Enqueue(buffer[i]);
                    Monitor.PulseAll(received);
                }
                SerialDataReceivedEventHandler handler = DataReceived;
                if (input == stream && handler != null && BytesToRead >= ReceivedBytesThreshold)
                    handler(this, new SerialDataReceivedEventArgs(SerialData.Chars));
            }
            stream.Dispose();
        }
    }
}
