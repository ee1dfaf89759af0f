// Stand-in for the server PC's SOAP web services (not in this repository): the HTTP side. An HttpListener on
// 127.0.0.1 answers SOAP 1.1, document/literal wrapped, namespace http://tempuri.org/, as the client proxies
// (SoapHttpClientProtocol) expect. The URL path (/HeatSheets.asmx ...) picks the service object; the body's
// first element picks the public method of that name; its parameters are read from the child elements of
// the same names, and the result goes back as <OpResponse><OpResult>, all with XmlSerializer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace WebServices
{
    public sealed class SoapHost : IDisposable
    {
        public const string Ns = "http://tempuri.org/";
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, object> _services = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, XmlSerializer> _serializers = new Dictionary<string, XmlSerializer>();
        // The repositories behind the services are used one call at a time.
        private readonly object _callLock = new object();

        public SoapHost(int port)
        {
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        /// <summary>Serves the public methods of service at /name.asmx.</summary>
        public void Add(string name, object service)
        {
            _services["/" + name + ".asmx"] = service;
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Listen) { IsBackground = true, Name = "SoapHost" }.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(ctx));
            }
        }

        private void Answer(HttpListenerContext ctx)
        {
            string body;
            int status = 200;
            try
            {
                object service;
                if (!_services.TryGetValue(ctx.Request.Url.AbsolutePath, out service))
                {
                    status = 404;
                    body = Fault("soap:Client", "No web service at " + ctx.Request.Url.AbsolutePath);
                }
                else
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.Load(ctx.Request.InputStream);
                    XmlNamespaceManager nsm = new XmlNamespaceManager(doc.NameTable);
                    nsm.AddNamespace("soap", SoapNs);
                    XmlElement call = doc.SelectSingleNode("/soap:Envelope/soap:Body/*", nsm) as XmlElement;
                    MethodInfo method = call == null ? null : service.GetType().GetMethod(call.LocalName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                    if (method == null)
                    {
                        // The text ASP.NET gives for an unknown web method; WebClient looks for it to fall back
                        // to an older call.
                        status = 500;
                        body = Fault("soap:Client", "Server did not recognize the value of HTTP Header SOAPAction: " + (ctx.Request.Headers["SOAPAction"] ?? string.Empty).Trim('"') + ".");
                    }
                    else
                    {
                        body = Invoke(service, method, call);
                    }
                }
            }
            catch (Exception ex)
            {
                Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                Console.Error.WriteLine(inner);
                status = 500;
                body = Fault("soap:Server", "Server was unable to process request. ---> " + inner.Message);
            }
            try
            {
                byte[] bytes = new UTF8Encoding(false).GetBytes(body);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch (Exception)
            {
                // The client went away.
            }
        }

        private string Invoke(object service, MethodInfo method, XmlElement call)
        {
            ParameterInfo[] pars = method.GetParameters();
            object[] args = new object[pars.Length];
            for (int i = 0; i < pars.Length; i++)
            {
                XmlElement el = null;
                foreach (XmlNode n in call.ChildNodes)
                {
                    if (n is XmlElement && n.LocalName == pars[i].Name) { el = (XmlElement)n; break; }
                }
                Type t = pars[i].ParameterType;
                if (el == null)
                {
                    args[i] = t.IsValueType ? Activator.CreateInstance(t) : null;
                }
                else
                {
                    args[i] = Serializer(t, pars[i].Name).Deserialize(new XmlNodeReader(el));
                    if (args[i] is DateTime)
                    {
                        args[i] = Utc((DateTime)args[i]);
                    }
                }
            }

            object result;
            lock (_callLock)
            {
                result = method.Invoke(service, args);
            }

            StringBuilder sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { Encoding = Encoding.UTF8 }))
            {
                w.WriteStartDocument();
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                w.WriteStartElement("soap", "Body", SoapNs);
                w.WriteStartElement(method.Name + "Response", Ns);
                if (method.ReturnType != typeof(void) && result != null)
                {
                    XmlSerializerNamespaces names = new XmlSerializerNamespaces();
                    names.Add("", Ns);
                    Serializer(method.ReturnType, method.Name + "Result").Serialize(w, result, names);
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
            }
            // StringBuilder output declares utf-16; the bytes sent are UTF-8.
            return sb.ToString().Replace("encoding=\"utf-16\"", "encoding=\"utf-8\"");
        }

        /// <summary>Times reach the repositories as UTC; a time without zone is taken as UTC.</summary>
        internal static DateTime Utc(DateTime t)
        {
            if (t.Kind == DateTimeKind.Local) return t.ToUniversalTime();
            return DateTime.SpecifyKind(t, DateTimeKind.Utc);
        }

        private XmlSerializer Serializer(Type t, string element)
        {
            string key = t.FullName + "|" + element;
            lock (_serializers)
            {
                XmlSerializer s;
                if (!_serializers.TryGetValue(key, out s))
                {
                    s = new XmlSerializer(t, null, new Type[0], new XmlRootAttribute(element) { Namespace = Ns, IsNullable = false }, Ns);
                    _serializers[key] = s;
                }
                return s;
            }
        }

        private static string Fault(string code, string text)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNs + "\"><soap:Body><soap:Fault>"
                + "<faultcode>" + code + "</faultcode><faultstring>" + SecurityElementEscape(text) + "</faultstring><detail />"
                + "</soap:Fault></soap:Body></soap:Envelope>";
        }

        private static string SecurityElementEscape(string s)
        {
            return System.Security.SecurityElement.Escape(s);
        }
    }
}
