// Stand-in for the six outside SOAP services that csAdapter calls; it is not any of the real
// services. It plays them on 127.0.0.1 for the library's tests and example, one path a service,
// speaks SOAP 1.1 document/literal as the library's proxies write and read it, keeps what it
// receives in memory while it runs, and prints one line for each call it serves.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace StandInServer
{
    class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        static readonly Dictionary<string, List<string>> messages = new Dictionary<string, List<string>>();
        static readonly Dictionary<string, List<string>> uploads = new Dictionary<string, List<string>>();
        static readonly List<DataRow> inputRows = new List<DataRow>();
        static readonly Dictionary<string, string[]> notices = new Dictionary<string, string[]>();
        static int lastNoticeId;
        static readonly Dictionary<string, XElement> visits = new Dictionary<string, XElement>();
        static readonly Dictionary<string, DateTime> heartbeats = new Dictionary<string, DateTime>();

        static readonly Dictionary<string, Dictionary<string, Func<XElement, object>>> services = new Dictionary<string, Dictionary<string, Func<XElement, object>>>
        {
            { "/leafsys/webservice/SendRequestMessageService", new Dictionary<string, Func<XElement, object>> { { "onSendMessage", OnSendMessage } } },
            { "/syrk/webservice/ZaglKddXxService", new Dictionary<string, Func<XElement, object>> { { "ZAGL_WWSJSB", ZaglWwsjsb } } },
            { "/UserInfor.asmx", new Dictionary<string, Func<XElement, object>> { { "GetUserInfor", GetUserInfor } } },
            { "/InputService.asmx", new Dictionary<string, Func<XElement, object>> { { "GetInputService", GetInputService } } },
            { "/jwweb/jwservice.asmx", new Dictionary<string, Func<XElement, object>> { { "AddDBSX", AddDbsx }, { "DelDBSX", DelDbsx } } },
            { "/WebServes.asmx", new Dictionary<string, Func<XElement, object>> { { "InterNetUploadPenson", UploadVisit }, { "InterNetUpdatePenson", UpdateVisit }, { "InterNetUploadHeartbeat", Heartbeat } } },
        };

        static void Main(string[] args)
        {
            string prefix = "http://127.0.0.1:" + (args.Length > 0 ? args[0] : "8089") + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("listening on " + prefix);
            while (true)
            {
                Serve(listener.GetContext());
            }
        }

        static void Serve(HttpListenerContext context)
        {
            XElement reply;
            try
            {
                XElement call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                object result = services[context.Request.Url.AbsolutePath][call.Name.LocalName](call);
                // .asmx services answer <op>Result in their namespace; the others an unqualified <return>.
                XName resultName = call.Name.NamespaceName == "http://tempuri.org/" ? call.Name.Namespace + (call.Name.LocalName + "Result") : "return";
                reply = new XElement(call.Name.Namespace + (call.Name.LocalName + "Response"), ToElement(resultName, result));
            }
            catch (Exception ex)
            {
                Console.WriteLine("fault " + context.Request.Url.AbsolutePath + " " + ex.Message);
                context.Response.StatusCode = 500;
                reply = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message));
            }
            byte[] body = Encoding.UTF8.GetBytes(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", reply)).ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        static XElement ToElement(XName name, object value)
        {
            if (!(value is DataTable))
            {
                return new XElement(name, value);
            }
            XDocument document = new XDocument();
            using (var writer = document.CreateWriter())
            {
                Serializer(typeof(DataTable), name).Serialize(writer, value);
            }
            return document.Root;
        }

        static XmlSerializer Serializer(Type type, XName name)
        {
            return new XmlSerializer(type, new XmlRootAttribute(name.LocalName) { Namespace = name.NamespaceName });
        }

        static XElement Part(XElement parent, string name)
        {
            return parent.Elements().FirstOrDefault(e => e.Name.LocalName == name);
        }

        static string Arg(XElement parent, string name)
        {
            return (string)Part(parent, name);
        }

        static int Keep(Dictionary<string, List<string>> store, string key, string value)
        {
            List<string> kept;
            if (!store.TryGetValue(key, out kept))
            {
                store[key] = kept = new List<string>();
            }
            kept.Add(value);
            return kept.Count;
        }

        static object OnSendMessage(XElement call)
        {
            string bsId = Arg(call, "bsId"), bsMsg = Arg(call, "bsMsg");
            int held = Keep(messages, bsId, bsMsg);
            Console.WriteLine("onSendMessage " + bsId + " kept, " + held + " held");
            return "received bsId=" + bsId + " msgLength=" + bsMsg.Length + " held=" + held;
        }

        static object ZaglWwsjsb(XElement call)
        {
            string lic = Arg(call, "arg0"), data = Arg(call, "arg1");
            int held = Keep(uploads, lic, data);
            Console.WriteLine("ZAGL_WWSJSB " + lic + " kept, " + held + " held");
            return "{\"lic\":\"" + lic + "\",\"uploads\":" + held + ",\"dataLength\":" + data.Length + "}";
        }

        static object GetUserInfor(XElement call)
        {
            string userId = Arg(call, "userId");
            string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "users.txt"));
            DataTable table = new DataTable("UserInfor");
            foreach (string column in lines[0].Split('\t'))
            {
                table.Columns.Add(column);
            }
            foreach (string[] cells in lines.Skip(1).Select(l => l.Split('\t')))
            {
                // An empty userId asks for every card holder, any other the one with that 读者条码.
                if (string.IsNullOrEmpty(userId) || cells[table.Columns.IndexOf("读者条码")] == userId)
                {
                    table.Rows.Add(cells.Select(c => c.Length == 0 ? (object)DBNull.Value : c).ToArray());
                }
            }
            Console.WriteLine("GetUserInfor '" + userId + "' " + table.Rows.Count + " rows");
            return table;
        }

        static object GetInputService(XElement call)
        {
            XElement sent = Part(call, "dt");
            DataSet data;
            using (var reader = sent.CreateReader())
            {
                data = (DataSet)Serializer(typeof(DataSet), sent.Name).Deserialize(reader);
            }
            DataRow[] rows = data.Tables.Cast<DataTable>().SelectMany(t => t.Rows.Cast<DataRow>()).ToArray();
            inputRows.AddRange(rows);
            string outcome = "took " + rows.Length + " rows, " + inputRows.Count + " held";
            Console.WriteLine("GetInputService " + data.DataSetName + " " + outcome);
            return outcome;
        }

        static object AddDbsx(XElement call)
        {
            string id = (++lastNoticeId).ToString();
            notices[id] = new[] { "userId", "userName", "deptId", "deptName", "title", "titleLink", "buttonTitle", "buttonLink" }.Select(n => Arg(call, n)).ToArray();
            Console.WriteLine("AddDBSX " + id + " stored for " + notices[id][0] + ": " + notices[id][4]);
            return id;
        }

        static object DelDbsx(XElement call)
        {
            string id = Arg(call, "id");
            bool removed = notices.Remove(id);
            Console.WriteLine("DelDBSX " + id + (removed ? " removed" : " unknown"));
            return removed;
        }

        static object UploadVisit(XElement call)
        {
            XElement visit = Part(call, "model");
            string guid = Arg(visit, "Guid");
            bool stored = !visits.ContainsKey(guid);
            if (stored)
            {
                visits[guid] = visit;
            }
            Console.WriteLine("InterNetUploadPenson " + guid + (stored ? " stored " : " already held ") + string.Join(" ", new[] { "Machineip", "VisitorName", "IdCard", "ValidataDate", "CheckInTime", "CheckOutTime", "VisitPenson" }.Select(n => n + "=" + Arg(visit, n))));
            return stored;
        }

        static object UpdateVisit(XElement call)
        {
            string guid = Arg(call, "guid");
            XElement visit;
            // A check-out time of 1 Jan 1900 marks a visit that has not checked out yet.
            bool updated = visits.TryGetValue(guid, out visit) && Arg(visit, "CheckOutTime").StartsWith("1900-01-01");
            if (updated)
            {
                Part(visit, "CheckOutTime").Value = DateTime.Now.ToString("s");
            }
            Console.WriteLine("InterNetUpdatePenson " + guid + (updated ? " checked out " + Arg(visit, "CheckOutTime") : " not updated"));
            return updated;
        }

        static object Heartbeat(XElement call)
        {
            string termId = Arg(call, "termId");
            heartbeats[termId] = DateTime.Now;
            Console.WriteLine("InterNetUploadHeartbeat " + termId + " at " + heartbeats[termId].ToString("s"));
            return true;
        }
    }
}
