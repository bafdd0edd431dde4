# 电台替身：GALVAVO-V1 对讲机是设备，不在此重建；本脚本在伪终端上按它的串口协议回答 SOLDEVO 的读取和写入。
"""Usage: python3 stubs/radio.py PORT IMAGE

Makes a pseudo-terminal, links PORT (such as /dev/ttyUSB0) to it and answers the radio's serial
protocol from a 1024-byte memory loaded from IMAGE (all FF when there is none). A read gets what
the memory holds, a write stores its blocks, and the end command 62 saves the memory to IMAGE.
"""
import os
import pty
import signal
import sys
import termios
import tty

CMD_CONNECT_1 = bytes([0x02, 0x56, 0x31, 0x4F, 0x47, 0x52, 0x41, 0x4D])  # 连接电台命令


def main():
    port, image = sys.argv[1], sys.argv[2]
    memory = bytearray(b"\xff" * 1024)  # 电台存储
    if os.path.exists(image):
        data = open(image, "rb").read(1024)
        memory[:len(data)] = data
    master, slave = pty.openpty()
    tty.setraw(slave)  # 原始模式，不回显
    attrs = termios.tcgetattr(slave)
    attrs[6][termios.VMIN] = 0  # 读取至多等 0.1 秒
    attrs[6][termios.VTIME] = 1
    termios.tcsetattr(slave, termios.TCSANOW, attrs)
    if os.path.lexists(port):
        os.remove(port)
    os.symlink(os.ttyname(slave), port)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print("radio on %s, image %s" % (port, image), flush=True)

    state, sessions, buf = "idle", 0, bytearray()
    try:
        while True:
            buf += os.read(master, 1024)
            while buf:
                reply, used = None, 1
                if buf[0] == 0x02 and state != "hello":  # 新的连接命令
                    if len(buf) < 8:
                        break
                    if buf[:8] == CMD_CONNECT_1:
                        reply, used, state = b"\x06", 8, "hello"
                        sessions += 1
                        print("session %d" % sessions, flush=True)
                elif state == "hello" and buf[0] == 0x02:  # 电台识别
                    reply, state = b"\x06" + bytes(7), "ident"
                elif state == "ident" and buf[0] == 0x06:
                    reply, state = b"\x06", "password"
                elif state == "password" and buf[0] == 0x05:  # 电台密码
                    reply, state = bytes(memory[944:950]), "ack"
                elif state == "ack" and buf[0] == 0x06:
                    reply, state = b"\x06", "session"
                elif state == "session" and buf[0] == 0x52:  # 读取 52 AH AL 08
                    if len(buf) < 4:
                        break
                    addr = buf[1] << 8 | buf[2]
                    reply, used = b"\x57" + bytes(buf[1:4]) + bytes(memory[addr:addr + 8]), 4
                elif state == "session" and buf[0] == 0x57:  # 写入 57 AH AL 08 和 8 字节
                    if len(buf) < 12:
                        break
                    addr = buf[1] << 8 | buf[2]
                    memory[addr:addr + 8] = buf[4:12]
                    reply, used = b"\x06", 12
                elif state == "session" and buf[0] == 0x62:  # 结束写入，保存
                    with open(image, "wb") as f:
                        f.write(memory)
                    state = "idle"
                del buf[:used]
                if reply:
                    os.write(master, reply)
    finally:
        os.remove(port)


if __name__ == "__main__":
    main()
