using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

// The programs' windows share one WinForms message loop per process: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs stubs/meter.py, the stand-in meter, holding the given registers ("address value" per
    /// line) on a pseudo-terminal linked at Port, and Modbus TCP on TcpPort when one is given.
    /// </summary>
    public sealed class Meter : IDisposable
    {
        readonly Process process;
        readonly StringBuilder log = new StringBuilder();
        readonly int tcpPort;
        public readonly string Port = "/tmp/ttyMeter-" + Guid.NewGuid().ToString("N");

        public Meter(string registers, int address = 1, int tcpPort = 0)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "meter.py"))) dir = Path.GetDirectoryName(dir);
            this.tcpPort = tcpPort;
            string data = Path.GetTempFileName();
            File.WriteAllText(data, registers);
            string args = $"\"{Path.Combine(dir, "stubs", "meter.py")}\" --link {Port} --data {data} --address {address}";
            if (tcpPort > 0) args += " --tcp " + tcpPort;
            process = new Process { StartInfo = new ProcessStartInfo("python3", args) { UseShellExecute = false, RedirectStandardOutput = true } };
            process.OutputDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
            process.Start();
            process.BeginOutputReadLine();
            for (int i = 0; i < 100 && !Log.Contains(" on "); i++) Thread.Sleep(50);
        }

        /// <summary>What the meter printed so far: each frame it got (RX) and sent (TX), in hex.</summary>
        public string Log { get { lock (log) return log.ToString(); } }

        /// <summary>Sets one register while the meter runs, over its Modbus TCP port (function 6).</summary>
        public void Set(int address, int value)
        {
            using (TcpClient c = new TcpClient("127.0.0.1", tcpPort))
            {
                c.GetStream().Write(new byte[] { 0, 0, 0, 0, 0, 6, 1, 6, (byte)(address >> 8), (byte)address, (byte)(value >> 8), (byte)value }, 0, 12);
                c.GetStream().Read(new byte[12], 0, 12);
            }
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            File.Delete(Port);
        }
    }
}
