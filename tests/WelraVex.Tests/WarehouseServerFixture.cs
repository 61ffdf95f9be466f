using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;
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
        private Process server;
        private readonly int port;

        public string Host { get; }

        /// <summary>The server's data file, which it writes back after every call.</summary>
        public string DataFile { get; }

        public static readonly XNamespace Ns = "http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces";

        /// <summary>The records of one type in the data file as the server last wrote it.</summary>
        public IEnumerable<XElement> Stored(string type)
        {
            return XDocument.Load(DataFile).Descendants(Ns + type);
        }

        public XElement Stored(string type, int id)
        {
            return Stored(type).Single(e => (int)e.Element(Ns + "Id") == id);
        }

        public GarleLorGTProvider Provider { get; }

        public WarehouseServerFixture()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            DataFile = Path.Combine(Path.GetTempPath(), "warehouse-" + port + ".xml");
            Start();
            Host = "127.0.0.1:" + port;
            Provider = new LicenceServiceClient(Host, "test").CreateProvider();
        }

        private void Start()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            File.Copy(Path.Combine(dir, "warehouse.xml"), DataFile, true);
            server = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "WarehouseServer.exe") + "\" " + port + " \"" + DataFile + "\"") { UseShellExecute = false });
            for (int i = 0; i < 300 && !Accepts(port); i++)
                Thread.Sleep(100);
        }

        /// <summary>Starts the server again on its first data, for tests whose jobs change the same orders.</summary>
        public void Restart()
        {
            Dispose();
            server.WaitForExit();
            Start();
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
