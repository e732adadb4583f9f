using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace csAdapter.Tests
{
    /// <summary>
    /// Runs the stand-in server of stubs/ in its own process on a free loopback port and collects
    /// the line it prints for each call it serves.
    /// </summary>
    public class StandIn : IDisposable
    {
        readonly Process process;
        readonly List<string> lines = new List<string>();

        public string BaseUrl { get; }

        public StandIn()
        {
            int port = FreePort();
            BaseUrl = "http://127.0.0.1:" + port;
            string server = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StandInServer.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + server + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true });
            process.OutputDataReceived += (sender, e) => { lock (lines) { if (e.Data != null) lines.Add(e.Data); } };
            process.BeginOutputReadLine();
            WaitForLine("listening on");
        }

        /// <summary>A loopback URL where nothing listens.</summary>
        public static string Nowhere()
        {
            return "http://127.0.0.1:" + FreePort() + "/";
        }

        static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>The first line the server printed that starts with the given text.</summary>
        public string WaitForLine(string start)
        {
            for (int waited = 0; waited < 20000; waited += 50)
            {
                lock (lines)
                {
                    string line = lines.FirstOrDefault(l => l.StartsWith(start));
                    if (line != null) return line;
                }
                Thread.Sleep(50);
            }
            throw new TimeoutException("the stand-in printed no line starting with " + start);
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }
}
