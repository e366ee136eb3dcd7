using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace S_Link.Tests
{
    /// <summary>
    /// The servo stand-in on a socat pseudo-terminal pair, one end linked as COM5 in a fresh
    /// working directory, where the program looks for the adapter. Lines holds what it printed.
    /// With no servo arguments only the wire is made, and servo.pty is left to the test.
    /// </summary>
    sealed class ServoLink : IDisposable
    {
        public readonly List<string> Lines = new List<string>();
        readonly Process socat;
        Process servo;
        readonly string home = Environment.CurrentDirectory;

        public ServoLink(string servoArgs = "--type 21 --serial 12345 --version 18")
        {
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=COM5 pty,raw,echo=0,link=servo.pty") { UseShellExecute = false });
            Until(() => Directory.GetFileSystemEntries(".").Length == 2);
            if (servoArgs == null) return;
            string sim = Path.Combine(Path.GetDirectoryName(typeof(ServoLink).Assembly.Location), "../../../../../stubs/ServoSim/bin/Release/net48/ServoSim.exe");
            servo = Process.Start(new ProcessStartInfo("mono", "\"" + sim + "\" servo.pty " + servoArgs)
            { UseShellExecute = false, RedirectStandardOutput = true });
            servo.OutputDataReceived += (s, e) => { if (e.Data != null) lock (Lines) Lines.Add(e.Data); };
            servo.BeginOutputReadLine();
            Until(() => Printed("servo type"));
        }

        public bool Printed(string text)
        {
            lock (Lines) return Lines.Any(l => l.Contains(text));
        }

        /// <summary>
        /// The lines printed while action ran (the program's sends are synchronous, the
        /// stand-in's print follows within a moment).
        /// </summary>
        public string During(Action action)
        {
            int start;
            lock (Lines) start = Lines.Count;
            action();
            for (int i = 0; i < 40 && Lines.Count == start; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Thread.Sleep(100);
            lock (Lines) return string.Join("\n", Lines.Skip(start));
        }

        /// <summary>The servo stops answering; the wire stays.</summary>
        public void StopServo()
        {
            servo.Kill();
            servo.WaitForExit();
        }

        public static void Until(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            if (!done()) throw new TimeoutException();
        }

        public void Dispose()
        {
            foreach (Process p in new[] { servo, socat }.Where(p => p != null))
            {
                if (!p.HasExited) p.Kill();
                p.WaitForExit();
            }
            string dir = Environment.CurrentDirectory;
            Environment.CurrentDirectory = home;
            Directory.Delete(dir, true);
        }
    }
}
