// Stand-in for the SelsaTor web service (mobile-webservice.asmx), which cannot be reached from here.
// The HTTP listener, the SOAP 1.1 (document/literal, wrapped, http://tempuri.org/) envelope
// handling, and the table of operations. The operations themselves live in the *Operations.cs
// partial files, one small method each, registered by name.

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using Newtonsoft.Json;

namespace SelsaTor.Server
{
    public sealed partial class SoapServer : IDisposable
    {
        public const string ServiceNamespace = "http://tempuri.org/";
        public const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string XsiNamespace = "http://www.w3.org/2001/XMLSchema-instance";
        public const string XsdNamespace = "http://www.w3.org/2001/XMLSchema";

        private static readonly Encoding Utf8 = new UTF8Encoding(false);

        private readonly HttpListener _listener;
        private readonly Dictionary<string, Operation> _operations = new Dictionary<string, Operation>(StringComparer.Ordinal);
        private readonly object _logLock = new object();
        private Task _loop;
        private volatile bool _stopping;

        /// <summary>Where every log line goes (request results, "sent" emails). Default Console.Out.</summary>
        public TextWriter Log { get; set; } = Console.Out;

        /// <summary>The in-memory state, seeded from seed.json.</summary>
        public ServiceState State { get; }

        public int Port { get; }

        /// <summary>The service address, e.g. http://127.0.0.1:8765/.</summary>
        public string Url => "http://127.0.0.1:" + Port + "/";

        /// <summary>The operation names this stand-in answers.</summary>
        public IEnumerable<string> OperationNames => _operations.Keys;

        private SoapServer(int port, Seed seed)
        {
            Port = port;
            State = new ServiceState(seed);
            _listener = new HttpListener();
            _listener.Prefixes.Add(Url);

            // One line per area; each area is a partial-class file.
            RegisterAccountOperations();
            RegisterLocationOperations(seed);
            RegisterNotificationOperations(seed);
            RegisterPaymentOperations(seed);
            RegisterDocumentOperations(seed);
            RegisterRenewalOperations(seed);
            RegisterClaimListOperations(seed);
            RegisterPolicyOperations();
            RegisterClaimOperations();
        }

        /// <summary>The seed file that ships beside the assembly.</summary>
        public static string DefaultSeedPath =>
            Path.Combine(Path.GetDirectoryName(typeof(SoapServer).Assembly.Location) ?? ".", "seed.json");

        /// <summary>Loads the seed (default: seed.json beside the assembly) and starts listening on http://127.0.0.1:port/.</summary>
        public static SoapServer Start(int port, string seedPath = null)
        {
            var server = new SoapServer(port, Seed.Load(seedPath ?? DefaultSeedPath));
            server._listener.Start();
            server._loop = Task.Run(server.AcceptLoop);
            return server;
        }

        public void Dispose()
        {
            if (_stopping)
                return;
            _stopping = true;
            try { _listener.Stop(); } catch (ObjectDisposedException) { }
            try { _listener.Close(); } catch (ObjectDisposedException) { }
            try { _loop?.Wait(TimeSpan.FromSeconds(5)); } catch (AggregateException) { }
        }

        // ------------------------------------------------------------------ operation table

        private delegate OperationResult Handler(SoapRequest request);

        private sealed class Operation
        {
            public string Name;
            public string[] Parameters;
            public Handler Handler;
        }

        /// <summary>Registers an operation: its wire name, its handler, and its parameter names in wire order.</summary>
        private void Register(string name, Handler handler, params string[] parameters)
        {
            _operations.Add(name, new Operation { Name = name, Parameters = parameters, Handler = handler });
        }

        // ------------------------------------------------------------------ logging

        public void WriteLog(string line)
        {
            lock (_logLock)
            {
                var log = Log;
                if (log == null)
                    return;
                log.WriteLine(line);
                log.Flush();
            }
        }

        // ------------------------------------------------------------------ HTTP

        private async Task AcceptLoop()
        {
            while (!_stopping)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception) when (_stopping)
                {
                    return;
                }
                catch (HttpListenerException e)
                {
                    WriteLog("listener error: " + e.Message);
                    continue;
                }
                _ = Task.Run(() => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            try
            {
                var (status, body) = Handle(context.Request);
                var response = context.Response;
                response.StatusCode = status;
                response.ContentType = "text/xml; charset=utf-8";
                // Each request gets a connection of its own, so no client holds one to a stopped server.
                response.KeepAlive = false;
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
                response.OutputStream.Close();
            }
            catch (Exception e)
            {
                WriteLog("request failed: " + e.Message);
                try { context.Response.Abort(); } catch { }
            }
        }

        private (int status, byte[] body) Handle(HttpListenerRequest request)
        {
            if (!string.Equals(request.HttpMethod, "POST", StringComparison.OrdinalIgnoreCase))
            {
                WriteLog(request.HttpMethod + " " + request.Url.AbsolutePath + " -> error: only SOAP POST requests are served");
                return (405, Fault("soap:Client", "Only SOAP 1.1 POST requests are served."));
            }

            XElement opElement;
            try
            {
                XDocument document;
                using (var reader = XmlReader.Create(request.InputStream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }))
                    document = XDocument.Load(reader);
                var body = document.Root?.Elements().FirstOrDefault(e => e.Name.LocalName == "Body");
                opElement = body?.Elements().FirstOrDefault();
                if (opElement == null)
                    throw new FormatException("the request has no soap:Body with an operation element");
            }
            catch (Exception e) when (e is XmlException || e is FormatException)
            {
                WriteLog("(bad request) -> error: " + e.Message);
                return (500, Fault("soap:Client", "The request is not a SOAP envelope: " + e.Message));
            }

            var opName = opElement.Name.LocalName;
            if (!_operations.TryGetValue(opName, out var operation))
            {
                var message = "Unknown operation " + opName;
                WriteLog(opName + " -> error: " + message);
                return (500, Fault("soap:Client", message));
            }

            OperationResult result;
            try
            {
                var soapRequest = new SoapRequest(opName, operation.Parameters, opElement);
                lock (State.SyncRoot)
                    result = operation.Handler(soapRequest);
            }
            catch (ServiceError e)
            {
                result = OperationResult.Fail(e.Message, e.ReturnObject);
            }
            catch (Exception e)
            {
                result = OperationResult.Fail("The service could not complete " + opName + ": " + e.Message);
            }

            WriteLog(result.HasReturnError ? opName + " -> error: " + result.ReturnMessage : opName + " -> ok");
            return (200, Response(opName, result.ToJson()));
        }

        // ------------------------------------------------------------------ SOAP envelopes

        private static byte[] Envelope(Action<XmlWriter> writeBody)
        {
            var settings = new XmlWriterSettings { Encoding = Utf8, Indent = false };
            using (var stream = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(stream, settings))
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("soap", "Envelope", SoapNamespace);
                    writer.WriteAttributeString("xmlns", "soap", null, SoapNamespace);
                    writer.WriteAttributeString("xmlns", "xsi", null, XsiNamespace);
                    writer.WriteAttributeString("xmlns", "xsd", null, XsdNamespace);
                    writer.WriteStartElement("soap", "Body", SoapNamespace);
                    writeBody(writer);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }
                return stream.ToArray();
            }
        }

        private static byte[] Response(string opName, string json) => Envelope(w =>
        {
            w.WriteStartElement(opName + "Response", ServiceNamespace);
            w.WriteElementString(opName + "Result", ServiceNamespace, json);
            w.WriteEndElement();
        });

        private static byte[] Fault(string code, string message) => Envelope(w =>
        {
            w.WriteStartElement("soap", "Fault", SoapNamespace);
            w.WriteElementString("faultcode", code);
            w.WriteElementString("faultstring", message);
            w.WriteElementString("detail", "");
            w.WriteEndElement();
        });
    }

    /// <summary>
    /// The parameters of one call. A parameter is found by its name; when no child element has that
    /// name, the child at the parameter's position is used, unless that child carries the name of
    /// another parameter (then the parameter was left out, i.e. null).
    /// </summary>
    public sealed class SoapRequest
    {
        private readonly string[] _parameters;
        private readonly List<XElement> _children;

        public string Operation { get; }

        internal SoapRequest(string operation, string[] parameters, XElement opElement)
        {
            Operation = operation;
            _parameters = parameters ?? new string[0];
            _children = opElement.Elements().ToList();
        }

        private XElement Find(string name)
        {
            var byName = _children.FirstOrDefault(c => c.Name.LocalName == name)
                ?? _children.FirstOrDefault(c => string.Equals(c.Name.LocalName, name, StringComparison.OrdinalIgnoreCase));
            if (byName != null)
                return byName;

            var index = Array.IndexOf(_parameters, name);
            if (index < 0)
                throw new InvalidOperationException(Operation + " has no parameter named " + name);
            if (index >= _children.Count)
                return null;
            var atPosition = _children[index];
            var claimed = _parameters.Any(p => string.Equals(p, atPosition.Name.LocalName, StringComparison.OrdinalIgnoreCase));
            return claimed ? null : atPosition;
        }

        private static bool IsNil(XElement e) =>
            e.Attribute(XName.Get("nil", SoapServer.XsiNamespace)) is XAttribute nil && (nil.Value == "true" || nil.Value == "1");

        /// <summary>The text of a parameter, or null when it is absent or xsi:nil.</summary>
        public string String(string name)
        {
            var e = Find(name);
            return e == null || IsNil(e) ? null : e.Value;
        }

        /// <summary>A complex parameter's element (such as a PersonContactInfo), or null when it is absent or xsi:nil.</summary>
        public XElement Element(string name)
        {
            var e = Find(name);
            return e == null || IsNil(e) ? null : e;
        }

        /// <summary>An xsd:int parameter; 0 when absent.</summary>
        public int Int(string name)
        {
            var text = String(name);
            if (string.IsNullOrWhiteSpace(text))
                return 0;
            try { return XmlConvert.ToInt32(text.Trim()); }
            catch (Exception e) when (e is FormatException || e is OverflowException)
            { throw new ServiceError(name + " is not a whole number."); }
        }

        /// <summary>An xsd:boolean parameter; false when absent.</summary>
        public bool Bool(string name)
        {
            var text = String(name);
            if (string.IsNullOrWhiteSpace(text))
                return false;
            try { return XmlConvert.ToBoolean(text.Trim()); }
            catch (FormatException)
            { throw new ServiceError(name + " is not true or false."); }
        }

        /// <summary>An xsd:base64Binary parameter; null when absent.</summary>
        public byte[] Bytes(string name)
        {
            var text = String(name);
            if (text == null)
                return null;
            try { return Convert.FromBase64String(text.Trim()); }
            catch (FormatException)
            { throw new ServiceError(name + " is not base64 data."); }
        }
    }

    /// <summary>The JSON envelope every operation returns inside its OpResult element.</summary>
    public sealed class OperationResult
    {
        [JsonProperty("hasReturnError", Order = 1)] public bool HasReturnError { get; set; }
        [JsonProperty("returnMessage", Order = 2)] public string ReturnMessage { get; set; }
        [JsonProperty("returnInnerException", Order = 3)] public string ReturnInnerException { get; set; }
        [JsonProperty("errorList", Order = 4)] public List<string> ErrorList { get; set; }
        [JsonProperty("returnObject", Order = 5)] public object ReturnObject { get; set; }

        public static OperationResult Ok(object value, string message = "OK") =>
            new OperationResult { HasReturnError = false, ReturnMessage = message, ReturnObject = value };

        public static OperationResult Fail(string message, object value = null, List<string> errors = null) =>
            new OperationResult { HasReturnError = true, ReturnMessage = message, ReturnObject = value, ErrorList = errors };

        public string ToJson() => JsonConvert.SerializeObject(this, new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Include,
            DateFormatString = "yyyy-MM-ddTHH:mm:ss",
        });
    }

    /// <summary>Thrown by an operation (or a helper such as the key check) to answer with an error envelope.</summary>
    public sealed class ServiceError : Exception
    {
        public object ReturnObject { get; }

        public ServiceError(string message, object returnObject = null) : base(message)
        {
            ReturnObject = returnObject;
        }
    }

    public static class Program
    {
        public const int DefaultPort = 8765;

        public static int Main(string[] args)
        {
            var port = DefaultPort;
            if (args.Length > 0 && (!int.TryParse(args[0], out port) || port < 1 || port > 65535))
            {
                Console.Error.WriteLine("usage: SelsaTor.Server.exe [port] [seed.json]");
                return 2;
            }
            var seedPath = args.Length > 1 ? args[1] : null;

            var stop = new ManualResetEvent(false);
            using (var server = SoapServer.Start(port, seedPath))
            {
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                Console.WriteLine("SelsaTor web service stand-in listening on " + server.Url);
                stop.WaitOne();
            }
            return 0;
        }
    }
}
