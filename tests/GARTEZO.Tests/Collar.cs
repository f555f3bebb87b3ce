// Test helper: starts the stand-in collar (stubs/collar/start.sh) on its own pty pair for one test
// and stops it again; Port is the name to type into the program's Serial Port box.
using System;
using System.Diagnostics;
using System.IO;

namespace GARTEZO.Tests
{
    public sealed class Collar : IDisposable
    {
        static readonly string Stubs = FindStubs();
        readonly string dir = Path.Combine(Path.GetTempPath(), "gartezo-collar-" + Guid.NewGuid().ToString("N"));

        public string Port { get { return Path.Combine(dir, "port"); } }
        public string LogFile { get { return Path.Combine(dir, "collar.log"); } }

        // args as StandInCollar.exe takes them, e.g. "--id", "123456", "--freq", "150123".
        public Collar(params string[] args)
        {
            Directory.CreateDirectory(dir);
            string all = "--log '" + LogFile + "'";
            foreach (string a in args) all += " '" + a + "'";
            if (Script("start.sh", all) != 0) throw new Exception("stand-in collar did not start");
        }

        public string Log() { return File.Exists(LogFile) ? File.ReadAllText(LogFile) : ""; }

        public void Dispose() { Script("stop.sh", ""); }

        int Script(string name, string args)
        {
            var info = new ProcessStartInfo("sh", "-c \"" + Path.Combine(Stubs, name) + " " + args.Replace("\"", "\\\"") + "\"")
            { UseShellExecute = false };
            info.EnvironmentVariables["COLLAR_DIR"] = dir;
            info.EnvironmentVariables["COLLAR_PC_PORT"] = Port;
            info.EnvironmentVariables.Remove("LD_PRELOAD");
            using (var p = Process.Start(info)) { p.WaitForExit(); return p.ExitCode; }
        }

        static string FindStubs()
        {
            for (var d = new DirectoryInfo(Path.GetDirectoryName(typeof(Collar).Assembly.Location)); d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, "GARTEZO.slnx"))) return Path.Combine(d.FullName, "stubs", "collar");
            throw new DirectoryNotFoundException("GARTEZO.slnx");
        }
    }
}
