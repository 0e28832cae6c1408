/*
 * Test fixture that runs ReportToolWs.exe from the test folder under mono on a free loopback port
 * and kills the process on dispose. Through IClassFixture, xUnit shares one instance across a test
 * class.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Zalsatix.CRM.PrintTool.Tests
{
    /// <summary>The stand-in report web service from stubs/ReportToolWs, on a free port of 127.0.0.1.</summary>
    public sealed class ReportServer : IDisposable
    {
        readonly Process process;
        public readonly int Port = FreePort();

        public ReportServer()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportToolWs.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + Port) { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the service prints its listening line, so no test posts before the
            // listener has started.
            process.StandardOutput.ReadLine();
        }

        public static int FreePort()
        {
            // Port 0 makes the system choose an unused port, and stopping the listener releases it
            // for the service to bind.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }
}
