using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading.Tasks;

namespace Lanneno.Tests
{
    /// <summary>
    /// A SOAP server on 127.0.0.1 for the tests of 016: answers one operation with a fixed result
    /// element and keeps the last request's SOAPAction and body.
    /// </summary>
    internal sealed class VerwaltungSoapFake : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        public VerwaltungSoapFake(string operation, string resultXml)
        {
            Url = "http://127.0.0.1:" + FreePort() + "/MELNORIOServer.asmx/";
            _listener.Prefixes.Add(Url);
            _listener.Start();
            Task.Run(() => Serve(operation, resultXml));
        }

        public string Url { get; }

        public string LastSoapAction { get; private set; }

        public string LastBody { get; private set; }

        public static string Text(string value) => SecurityElement.Escape(value);

        private void Serve(string operation, string resultXml)
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    LastBody = reader.ReadToEnd();
                }
                LastSoapAction = context.Request.Headers["SOAPAction"];
                string envelope = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                    + "<" + operation + "Response xmlns=\"http://tempuri.org/\">" + resultXml + "</" + operation + "Response></soap:Body></soap:Envelope>";
                byte[] bytes = Encoding.UTF8.GetBytes(envelope);
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
