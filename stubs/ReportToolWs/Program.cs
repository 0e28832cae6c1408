// Stand-in for the report web service: answers the SOAP call GetDBID under any virtual directory on
// 127.0.0.1 with the DataSet read from the XML file that its argument names, beside this program.
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace ReportToolWs
{
    static class Program
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Tempuri = "http://tempuri.org/";

        /// <summary>ReportToolWs.exe port</summary>
        static void Main(string[] args)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
            }
        }

        static void Answer(HttpListenerContext context)
        {
            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
            ns.AddNamespace("soap", Soap);
            ns.AddNamespace("t", Tempuri);
            XmlNode call = request.SelectSingleNode("/soap:Envelope/soap:Body/t:GetDBID", ns);

            MemoryStream body = new MemoryStream();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new UTF8Encoding(false);
            using (XmlWriter writer = XmlWriter.Create(body, settings))
            {
                writer.WriteStartElement("soap", "Envelope", Soap);
                writer.WriteStartElement("Body", Soap);
                try
                {
                    if (call == null)
                    {
                        throw new InvalidOperationException("only GetDBID is served");
                    }
                    DataSet ds = new DataSet();
                    ds.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, call.FirstChild.InnerText));
                    writer.WriteStartElement("GetDBIDResponse", Tempuri);
                    writer.WriteStartElement("GetDBIDResult");
                    ds.WriteXmlSchema(writer);
                    ds.WriteXml(writer, XmlWriteMode.DiffGram);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    context.Response.StatusCode = 200;
                }
                catch (Exception ex)
                {
                    writer.WriteStartElement("Fault", Soap);
                    writer.WriteElementString("faultcode", "soap:Server");
                    writer.WriteElementString("faultstring", ex.Message);
                    writer.WriteEndElement();
                    context.Response.StatusCode = 500;
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            byte[] bytes = body.ToArray();
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
