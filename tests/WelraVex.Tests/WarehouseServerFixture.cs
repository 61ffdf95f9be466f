using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ProviderGarleLorGTExt.GarleLorWeb;
using Xunit;

namespace WelraVex.Tests
{
    /// <summary>
    /// Starts the stand-in warehouse server (stubs/WarehouseServer) on a free port of 127.0.0.1 with
    /// a fresh copy of its data file, and gives the program's own client for it.
    /// </summary>
    public sealed class WarehouseServerFixture : IDisposable
    {
        private readonly Process server;

        public string Host { get; }

        /// <summary>The server's data file, which it writes back after every call.</summary>
        public string DataFile { get; }

        public GarleLorGTProvider Provider { get; }

        public WarehouseServerFixture()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string data = DataFile = Path.Combine(Path.GetTempPath(), "warehouse-" + port + ".xml");
            File.Copy(Path.Combine(dir, "warehouse.xml"), data, true);
            server = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "WarehouseServer.exe") + "\" " + port + " \"" + data + "\"") { UseShellExecute = false });
            for (int i = 0; i < 300 && !Accepts(port); i++)
                Thread.Sleep(100);
            Host = "127.0.0.1:" + port;
            Provider = new LicenceServiceClient(Host, "test").CreateProvider();
        }

        private static bool Accepts(int port)
        {
            try
            {
                using (TcpClient client = new TcpClient("127.0.0.1", port))
                    return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            if (!server.HasExited)
                server.Kill();
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<WarehouseServerFixture>
    {
    }
}
