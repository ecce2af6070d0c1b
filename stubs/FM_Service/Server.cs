// Replacement of the Facility Messenger web service (FM_Service1.asmx), which can't be had here: a small
// SOAP 1.1 document/literal server, namespace http://tempuri.org/, at /Facility_Messenger_Service/FM_Service1.asmx,
// over a tab-separated data file (area, FDate, FEquip, FType, FOnCall, FDescription); state stays in memory.
// Usage: mono FM_Service.exe <prefix, e.g. http://127.0.0.1:8080/> <data file>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml.Linq;

namespace FM_Service
{
    public class Server
    {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/", tempuri = "http://tempuri.org/";
        static readonly string[] columns = { "FDate", "FEquip", "FType", "FOnCall", "FDescription" };
        readonly List<string[]> downtimes;
        readonly HttpListener listener = new HttpListener();

        public Server(IEnumerable<string> lines)
        {
            downtimes = lines.Where(line => line.Trim() != "").Select(line => line.Split('\t')).ToList();
        }

        public void Start(string prefix)
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() => { while (listener.IsListening) Answer(listener.GetContext()); }) { IsBackground = true }.Start();
        }

        void Answer(HttpListenerContext context)
        {
            var response = context.Response;
            XElement result;
            try
            {
                if (context.Request.Url.AbsolutePath != "/Facility_Messenger_Service/FM_Service1.asmx")
                {
                    response.StatusCode = 404;
                    response.Close();
                    return;
                }
                var call = XDocument.Load(context.Request.InputStream).Root.Element(soap + "Body").Elements().First();
                Func<string, string> arg = name => ((string)call.Element(tempuri + name) ?? "").Trim();
                lock (downtimes)
                    result = Call(call.Name.LocalName, arg);
            }
            catch (Exception e)
            {
                response.StatusCode = 500;
                result = new XElement(soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message));
            }
            var envelope = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap), new XElement(soap + "Body", result));
            response.ContentType = "text/xml; charset=utf-8";
            using (var writer = new StreamWriter(response.OutputStream))
                writer.Write(envelope.ToString(SaveOptions.DisableFormatting));
        }

        XElement Call(string method, Func<string, string> arg)
        {
            Func<string[], bool> isDowntime = row => row[2].Trim() == arg("equip") && row[3].Trim() == arg("ftype");
            switch (method)
            {
                case "getDowntimes":
                    return new XElement(tempuri + "getDowntimesResponse", new XElement(tempuri + "getDowntimesResult",
                        downtimes.Where(row => row[0] == arg("area")).Select(row =>
                            new XElement(tempuri + "PostR", columns.Select((name, i) => new XElement(tempuri + name, row[i + 1]))))));
                case "addCall":
                    foreach (var row in downtimes.Where(isDowntime))
                        row[4] = arg("user");
                    break;
                case "addUp":
                    downtimes.RemoveAll(row => isDowntime(row));
                    break;
                default:
                    throw new InvalidOperationException("Unknown method " + method);
            }
            return new XElement(tempuri + method + "Response");
        }

        static void Main(string[] args)
        {
            new Server(File.ReadAllLines(args[1])).Start(args[0]);
            Console.WriteLine("FM_Service1 replacement at " + args[0] + "Facility_Messenger_Service/FM_Service1.asmx");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
