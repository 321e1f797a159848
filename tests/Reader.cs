/*
 * Starts a separate mono process from ReaderStandIn.exe for one test, with its memory lines in a
 * temporary file, a fresh port name and an optional pen flag. Tests push live tags through its
 * standard input and stop it on dispose.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace GestorSR2010.Tests
{
    /// <summary>Runs the reader stand-in (stubs/Reader) with the given memory on its own port.</summary>
    public sealed class Reader : IDisposable
    {
        /// <summary>
        /// Port number for the next reader. Each constructor takes it and increments it, so the
        /// first reader gets COM21 and the second COM22.
        /// </summary>
        private static int next = 21;
        private readonly Process process;
        public readonly string Port;

        public Reader(bool pen, params string[] memory)
        {
            Port = "COM" + next++;
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, memory);
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReaderStandIn.exe") + "\"" +
                (pen ? " --pen" : "") + " --port " + Port + " --dir \"" + Directory.GetCurrentDirectory() + "\" \"" + file + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            // Blocks until the child writes its first line, so the constructor returns only after
            // the process has printed something. That line is kept in Output.
            Output = process.StandardOutput.ReadLine();
        }

        public string Output { get; private set; }

        /// <summary>A live reading, as the reader sends it unprompted.</summary>
        public void Send(string tag)
        {
            process.StandardInput.WriteLine(tag);
            process.StandardInput.Flush();
        }

        public void Dispose()
        {
            // Closing standard input ends the child's input. It then has five seconds to exit
            // before it is killed.
            process.StandardInput.Close();
            if (!process.WaitForExit(5000)) process.Kill();
        }
    }
}
