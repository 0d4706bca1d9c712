// Plain stand-in for the real AuthService.asmx / DataService.asmx web services, which cannot be
// had here. SOAP 1.1 document/literal over HttpListener: the SOAPAction "http://tempuri.org/<Op>"
// picks the public method <Op> of AuthServiceStandIn or DataServiceStandIn; each wrapped parameter
// is read by its name, the return value is written as <OpResponse><OpResult>. Adding an operation
// means adding one method (one per name) to the partial class.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace Velnera.WebServices
{
    public class StandInServer : IDisposable
    {
        public const string Tns = "http://tempuri.org/";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly Dictionary<string, XmlSerializer> serializers = new Dictionary<string, XmlSerializer>();

        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, object> services;
        Thread loop;
        bool stopped;

        public Store Store { get; private set; }
        public string Url { get; private set; }

        public StandInServer(int port)
        {
            Url = "http://127.0.0.1:" + port + "/";
            Store = new Store();
            services = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
            {
                { "/AuthService.asmx", new AuthServiceStandIn(Store) },
                { "/DataService.asmx", new DataServiceStandIn(Store) }
            };
            listener.Prefixes.Add(Url);
        }

        public void Start()
        {
            listener.Start();
            loop = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        HttpListenerContext ctx = listener.GetContext();
                        ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
                    }
                    catch (Exception) { if (!listener.IsListening) return; }
                }
            }) { IsBackground = true, Name = "StandInServer" };
            loop.Start();
        }

        public void Stop()
        {
            lock (services)
            {
                if (stopped) return;
                stopped = true;
            }
            listener.Close();
        }

        public void Dispose() { Stop(); }

        static XmlSerializer Serializer(Type type, string name)
        {
            string key = type.AssemblyQualifiedName + "|" + name;
            lock (serializers)
            {
                XmlSerializer s;
                if (!serializers.TryGetValue(key, out s))
                {
                    s = new XmlSerializer(type, new XmlRootAttribute(name) { Namespace = Tns });
                    serializers[key] = s;
                }
                return s;
            }
        }

        void Handle(HttpListenerContext ctx)
        {
            string op = "";
            try
            {
                op = (ctx.Request.Headers["SOAPAction"] ?? "").Trim('"');
                op = op.Substring(op.LastIndexOf('/') + 1);
                object service = null;
                MethodInfo method = null;
                // Only POST requests to the two service paths reach a method here; any GET,
                // including one asking for the service description with ?WSDL, ends in a fault,
                // whereas an ASMX service answers that GET with its WSDL.
                if (ctx.Request.HttpMethod == "POST" && services.TryGetValue(ctx.Request.Url.AbsolutePath, out service))
                {
                    method = service.GetType().GetMethod(op, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                }
                if (method == null)
                {
                    throw new InvalidOperationException("No operation '" + op + "' at " + ctx.Request.Url.AbsolutePath);
                }

                var doc = new XmlDocument();
                doc.Load(ctx.Request.InputStream);
                XmlElement wrapper = null;
                XmlNode body = doc.GetElementsByTagName("Body", SoapNs)[0];
                if (body != null) foreach (XmlNode n in body.ChildNodes) if (n is XmlElement) { wrapper = (XmlElement)n; break; }

                ParameterInfo[] ps = method.GetParameters();
                var args = new object[ps.Length];
                for (int i = 0; i < ps.Length; i++)
                {
                    Type t = ps[i].ParameterType;
                    args[i] = t.IsValueType ? Activator.CreateInstance(t) : null;
                    XmlElement e = wrapper == null ? null : wrapper[ps[i].Name, Tns];
                    if (e != null)
                    {
                        using (var r = new XmlNodeReader(e))
                        {
                            args[i] = Serializer(t, ps[i].Name).Deserialize(r);
                        }
                    }
                }

                object result;
                try
                {
                    lock (Store.Sync) result = method.Invoke(service, args);
                }
                catch (TargetInvocationException ex) { throw ex.InnerException; }

                Reply(ctx, 200, w =>
                {
                    w.WriteStartElement(op + "Response", Tns);
                    if (method.ReturnType != typeof(void) && result != null)
                    {
                        Serializer(method.ReturnType, op + "Result").Serialize(w, result);
                    }
                    w.WriteEndElement();
                });
            }
            catch (Exception ex)
            {
                try
                {
                    Reply(ctx, 500, w =>
                    {
                        w.WriteStartElement("soap", "Fault", SoapNs);
                        w.WriteElementString("faultcode", "soap:Server");
                        w.WriteElementString("faultstring", op + ": " + ex.Message);
                        w.WriteElementString("detail", "");
                        w.WriteEndElement();
                    });
                }
                catch (Exception) { }
            }
        }

        static void Reply(HttpListenerContext ctx, int status, Action<XmlWriter> body)
        {
            var ms = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartDocument();
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                w.WriteStartElement("soap", "Body", SoapNs);
                body(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            byte[] bytes = ms.ToArray();
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.OutputStream.Close();
        }
    }
}
