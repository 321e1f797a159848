/*
 * STAND-IN for the Valbelio reader device (stick reader, or pen reader with --pen), which can't be
 * had on this machine. It opens a pty, links it as COMn in the given folder (the program opens
 * ports by that name under Mono) and lists the port in the registry under
 * HKLM\HARDWARE\DEVICEMAP\SERIALCOMM as Windows' serial driver does. Its memory is the tag lines of
 * the text file given at start (for the pen reader a blank line starts a new session), and it
 * answers the program's commands:
 *   stick: P -> "P"; G -> "G" then the memory lines; C\r clears the memory
 *   pen:   V\r -> "V"; read_headers_date\r -> its echo, "id,date,count" a session, "OK";
 *          read_session N\r\n -> "read_session N\r" echoed, 13 header bytes, 8 bytes a tag
 *          (most significant first: country code in bits 38-47, national id in bits 0-37),
 *          answered after 200 ms, the time the pen takes to read a session from its memory
 * Any other command (B... settings, V to the stick, the bare \r keep-alive) gets no answer. A
 * line typed on standard input is sent as a live reading; end of input stops the stand-in.
 *
 *   mono ReaderStandIn.exe [--pen] [--port COM7] [--dir FOLDER] memory.txt
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Microsoft.Win32;

namespace ReaderStandIn
{
    internal static class Program
    {
        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc")] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] private static extern int tcsetattr(int fd, int action, byte[] termios);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern int symlink(string target, string link);

        private const int O_RDWR = 2, O_NOCTTY = 0x100;
        private const string SerialComm = @"HARDWARE\DEVICEMAP\SERIALCOMM";

        private static int master;
        private static bool pen;
        private static readonly List<List<string>> sessions = new List<List<string>>();
        private static readonly object sending = new object();

        private static int Main(string[] args)
        {
            string port = "COM7", dir = Directory.GetCurrentDirectory(), file = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--pen") pen = true;
                else if (args[i] == "--port") port = args[++i];
                else if (args[i] == "--dir") dir = args[++i];
                else file = args[i];
            }
            sessions.Add(new List<string>());
            if (file != null)
            {
                foreach (string raw in File.ReadAllLines(file))
                {
                    string line = raw.Trim();
                    if (line.Length > 0) sessions[sessions.Count - 1].Add(line);
                    else if (sessions[sessions.Count - 1].Count > 0) sessions.Add(new List<string>());
                }
            }

            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
            {
                Console.Error.WriteLine("no pty: " + Marshal.GetLastWin32Error());
                return 1;
            }
            string slave = Marshal.PtrToStringAnsi(ptsname(master));
            // Kept open so that the line stays raw and the program may close and open it again.
            int slaveFd = open(slave, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[256];
            tcgetattr(slaveFd, termios);
            cfmakeraw(termios);
            tcsetattr(slaveFd, 0, termios);

            string link = Path.Combine(dir, port);
            File.Delete(link);
            symlink(slave, link);
            string valueName = @"\Device\Serial" + port.Substring(3);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(SerialComm))
                key.SetValue(valueName, port);

            Console.WriteLine("Reader stand-in (" + (pen ? "pen" : "stick") + ") on " + link + " -> " + slave + ", " + Count() + " tags");
            Thread serve = new Thread(Serve);
            serve.IsBackground = true;
            serve.Start();

            string typed;
            while ((typed = Console.ReadLine()) != null)
            {
                if (typed.Trim().Length > 0) Send(Encoding.ASCII.GetBytes(typed.Trim() + "\r\n"));
            }

            File.Delete(link);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(SerialComm))
                key.DeleteValue(valueName, false);
            return 0;
        }

        private static int Count()
        {
            int n = 0;
            foreach (List<string> s in sessions) n += s.Count;
            return n;
        }

        private static void Serve()
        {
            byte[] buffer = new byte[1024];
            StringBuilder command = new StringBuilder();
            while (true)
            {
                long n = (long)read(master, buffer, (IntPtr)buffer.Length);
                if (n <= 0)
                {
                    Thread.Sleep(50);
                    continue;
                }
                for (int i = 0; i < n; i++)
                {
                    char c = (char)buffer[i];
                    // The stick takes P and G alone, with no carriage return.
                    if (!pen && command.Length == 0 && (c == 'P' || c == 'G'))
                        Answer(c.ToString());
                    else if (c == '\r')
                    {
                        Answer(command.ToString());
                        command.Length = 0;
                    }
                    else if (c != '\n')
                        command.Append(c);
                }
            }
        }

        private static void Answer(string command)
        {
            if (command.Length == 0) return;
            Console.WriteLine("<- " + command);
            StringBuilder text = new StringBuilder();
            if (command == "C")
            {
                sessions.Clear();
                sessions.Add(new List<string>());
                return;
            }
            if (!pen && command == "G")
            {
                text.Append("G\r\n");
                foreach (List<string> s in sessions)
                    foreach (string tag in s) text.Append(tag + "\r\n");
            }
            else if (pen && command == "read_headers_date")
            {
                text.Append(command + "\r\n");
                for (int i = 0; i < sessions.Count; i++)
                {
                    if (sessions[i].Count > 0)
                        text.Append((i + 1) + "," + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "," + sessions[i].Count + "\r\n");
                }
                text.Append("OK\r\n");
            }
            else if (pen && command.StartsWith("read_session "))
            {
                int id = int.Parse(command.Substring(13).Trim());
                Thread.Sleep(200);
                MemoryStream data = new MemoryStream();
                byte[] echo = Encoding.ASCII.GetBytes(command + "\r\r\n");
                data.Write(echo, 0, echo.Length);
                data.Write(new byte[13], 0, 13);
                if (id >= 1 && id <= sessions.Count)
                {
                    foreach (string tag in sessions[id - 1])
                    {
                        ulong value = (ulong.Parse(tag.Substring(0, 3)) << 38) | ulong.Parse(tag.Substring(3));
                        for (int shift = 56; shift >= 0; shift -= 8) data.WriteByte((byte)(value >> shift));
                    }
                }
                Send(data.ToArray());
                return;
            }
            else if ((!pen && command == "P") || (pen && command == "V"))
                text.Append(command + "\r\n");
            Send(Encoding.ASCII.GetBytes(text.ToString()));
        }

        private static void Send(byte[] data)
        {
            lock (sending)
            {
                write(master, data, (IntPtr)data.Length);
            }
        }
    }
}
