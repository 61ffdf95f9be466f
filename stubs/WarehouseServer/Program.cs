// Stand-in for the warehouse web service's server, which sits on the ERP's database and can't be
// had here. It serves the web methods of GarleLorGTProvider.asmx as SOAP on 127.0.0.1, working on
// its own data file (warehouse.xml): ASP.NET's ApplicationHost runs the WebService class
// WarehouseService, fed by an HttpListener.
// Usage: mono WarehouseServer.exe PORT [DATAFILE]
using System;
using System.IO;
using System.Net;
using System.Web;
using System.Web.Hosting;

namespace WarehouseServer
{
    public static class Program
    {
        public const string ServicePath = "/usterweb/httpext/ups/GarleLorGTProvider.asmx";

        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string data = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(dir, "warehouse.xml"));
            // ASP.NET loads the service from the application's bin folder and the page from its
            // virtual path, so both are laid out under a folder of their own.
            string root = Path.Combine(Path.GetTempPath(), "WarehouseServer-" + port);
            string bin = Path.Combine(root, "bin");
            Directory.CreateDirectory(bin);
            foreach (string file in Directory.GetFiles(dir))
                if (file.EndsWith(".dll") || file.EndsWith(".exe"))
                    File.Copy(file, Path.Combine(bin, Path.GetFileName(file)), true);
            string page = Path.Combine(root, ServicePath.TrimStart('/'));
            Directory.CreateDirectory(Path.GetDirectoryName(page));
            File.WriteAllText(page, "<%@ WebService Class=\"WarehouseServer.WarehouseService, WarehouseServer\" %>");
            Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", root);
            host.Run(port, data);
        }
    }

    public sealed class Host : MarshalByRefObject
    {
        public void Run(int port, string dataFile)
        {
            WarehouseData.Load(dataFile);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + port + Program.ServicePath);
            // Requests are handled one at a time on this thread. A request that throws is only
            // printed, so Run never returns and the server runs until it is killed.
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    HttpRuntime.ProcessRequest(new ListenerWorkerRequest(context));
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
            }
        }

        /// <summary>
        /// A null lease keeps this host, created in ASP.NET's domain and called from Main's, from
        /// being disconnected while Run loops.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }

    /// <summary>Hands one HttpListener request to ASP.NET and its answer back.</summary>
    internal sealed class ListenerWorkerRequest : SimpleWorkerRequest
    {
        private readonly HttpListenerContext context;
        private readonly byte[] body;

        public ListenerWorkerRequest(HttpListenerContext context)
            : base(context.Request.Url.AbsolutePath.TrimStart('/'), context.Request.Url.Query.TrimStart('?'), null)
        {
            this.context = context;
            using (MemoryStream stream = new MemoryStream())
            {
                context.Request.InputStream.CopyTo(stream);
                body = stream.ToArray();
            }
        }

        public override string GetHttpVerbName() { return context.Request.HttpMethod; }
        public override string GetUriPath() { return context.Request.Url.AbsolutePath; }
        public override string GetFilePath() { return context.Request.Url.AbsolutePath; }
        public override string GetPathInfo() { return string.Empty; }
        public override string GetFilePathTranslated() { return HttpRuntime.AppDomainAppPath + GetFilePath().TrimStart('/'); }
        public override string GetKnownRequestHeader(int index) { return context.Request.Headers[GetKnownRequestHeaderName(index)]; }
        public override string GetUnknownRequestHeader(string name) { return context.Request.Headers[name]; }
        public override byte[] GetPreloadedEntityBody() { return body; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        /// <summary>
        /// ReadEntityBody yields nothing because the constructor already read the whole body, and
        /// IsEntireEntityBodyIsPreloaded tells ASP.NET so.
        /// </summary>
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }
        public override void SendStatus(int statusCode, string statusDescription) { context.Response.StatusCode = statusCode; }
        public override void SendUnknownResponseHeader(string name, string value) { context.Response.Headers[name] = value; }
        public override void SendResponseFromMemory(byte[] data, int length) { context.Response.OutputStream.Write(data, 0, length); }
        /// <summary>
        /// EndOfRequest does nothing here; the answer is closed by the final FlushResponse instead.
        /// </summary>
        public override void EndOfRequest() { }

        public override void SendKnownResponseHeader(int index, string value)
        {
            if (index != HeaderContentLength)
                context.Response.Headers[GetKnownResponseHeaderName(index)] = value;
        }

        public override void FlushResponse(bool finalFlush)
        {
            if (finalFlush)
                context.Response.Close();
        }
    }
}
