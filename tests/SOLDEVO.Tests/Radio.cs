/*
 * Runs stubs/radio.py with python3 as a child process serving Radio.Port, seeded from a temp image
 * file, and returns once the script prints its first line. Stop freezes the process with SIGSTOP,
 * and Dispose kills it and then deletes both the port path and the image file.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace SOLDEVO.Tests
{
    /// <summary>
    /// 测试辅助：以进程运行电台替身 stubs/radio.py
    /// </summary>
    public sealed class Radio : IDisposable
    {
        public const string Port = "/dev/ttyUSB0";
        public readonly string Image = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".img");
        private readonly Process process;

        /// <summary>
        /// 电台存储从 image 装入（null 时全为 FF），等它在 Port 上就绪
        /// </summary>
        public Radio(byte[] image = null)
        {
            if (image != null) File.WriteAllBytes(Image, image);
            string dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "radio.py"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            var info = new ProcessStartInfo("python3", "stubs/radio.py " + Port + " " + Image)
            {
                WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true
            };
            process = Process.Start(info);
            // Blocks until the script writes its first stdout line.
            process.StandardOutput.ReadLine(); //就绪
        }

        /// <summary>
        /// 暂停电台进程：端口还在，但没有应答
        /// </summary>
        public void Stop()
        {
            Process.Start("kill", "-STOP " + process.Id).WaitForExit();
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            File.Delete(Port);
            File.Delete(Image);
        }
    }
}
