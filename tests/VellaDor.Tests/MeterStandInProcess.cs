/*
 * Writes the table to a temporary file and finds a free loopback port. It then launches
 * MeterStandIn.exe under mono with that port and file, and blocks until the child prints its first
 * output line. Port exposes the chosen port, and Dispose ends the process and deletes the file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace VellaDor.Tests
{
    /// <summary>Runs the meter stand-in (mono MeterStandIn.exe) on a free loopback port with the given table.</summary>
    public sealed class MeterStandInProcess : IDisposable
    {
        readonly Process process;
        readonly string tableFile = Path.GetTempFileName();

        public MeterStandInProcess(string table)
        {
            File.WriteAllText(tableFile, table);
            // Binding to port 0 lets the OS assign an unused port, which is read back and released
            // so the child can bind it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MeterStandIn.exe");
            process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {Port} \"{tableFile}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // A null first line means stdout closed without output, so stderr is read for the
            // failure reason.
            if (process.StandardOutput.ReadLine() == null)
            {
                throw new InvalidOperationException("Meter stand-in did not start: " + process.StandardError.ReadToEnd());
            }
        }

        public int Port { get; }

        public void Dispose()
        {
            // The process is killed and awaited before its table file is deleted.
            process.Kill();
            process.WaitForExit();
            File.Delete(tableFile);
        }
    }
}
