// Stand-in for the courier company's RALMELIN SOAP web service, which can't be had here.
// A small HTTP server (HttpListener) that answers the SOAP RPC/encoded calls of the client's
// generated proxy, working on data loaded from a seed file and kept in memory.
// Usage: RalmelinStub.exe [--port 8642] [--data seed.xml]   (serves http://localhost:PORT/RALMELIN)
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace RalmelinStub
{
    public class StubServer
    {
        const string SoapEnv = "http://schemas.xmlsoap.org/soap/envelope/";
        const string SoapEnc = "http://schemas.xmlsoap.org/soap/encoding/";
        readonly HttpListener listener = new HttpListener();
        public readonly Service Service;
        public readonly string Url;

        public StubServer(Service service, int port)
        {
            Service = service;
            Url = "http://localhost:" + port + "/RALMELIN";
            listener.Prefixes.Add("http://localhost:" + port + "/");
        }

        public static void Main(string[] args)
        {
            int port = 8642;
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                if (args[i] == "--data") data = args[i + 1];
            }
            StubServer server = new StubServer(new Service(data), port);
            server.Start();
            Console.WriteLine("RALMELIN stub serving " + server.Url + " with data " + data);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            Thread t = new Thread(Loop);
            t.IsBackground = true;
            t.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch { return; }
                try { Handle(ctx); }
                catch (Exception ex) { Console.Error.WriteLine(ex); }
            }
        }

        void Handle(HttpListenerContext ctx)
        {
            XmlDocument request = new XmlDocument();
            using (StreamReader reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
            {
                request.LoadXml(reader.ReadToEnd());
            }
            XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
            ns.AddNamespace("soap", SoapEnv);
            XmlElement call = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/*[1]", ns);
            string operation = call.LocalName;
            XmlNode jxml = call.SelectSingleNode("*[local-name()='jxml']");
            string answer = Service.Call(operation, jxml == null ? "" : jxml.InnerText);

            StringBuilder sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { Encoding = Encoding.UTF8 }))
            {
                w.WriteStartElement("soap", "Envelope", SoapEnv);
                w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                w.WriteStartElement("soap", "Body", SoapEnv);
                w.WriteAttributeString("soap", "encodingStyle", SoapEnv, SoapEnc);
                w.WriteStartElement("ns1", operation + "Response", "urn:RALMELIN");
                w.WriteStartElement(operation);
                w.WriteAttributeString("xsi", "type", "http://www.w3.org/2001/XMLSchema-instance", "xsd:string");
                w.WriteString(answer);
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
            byte[] body = Encoding.UTF8.GetBytes(sb.ToString().Replace("encoding=\"utf-16\"", "encoding=\"utf-8\""));
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }
    }
}
