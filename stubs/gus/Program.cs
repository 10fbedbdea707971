// Stand-in for the statistics office's (GUS) web service UslugaWysylkiDanych, used for development
// and tests. It answers the SOAP 1.1 document/literal calls that the program's client
// (DRADALIX/pl/gov/stat/form/UslugaWysylkiDanych.cs) makes: Zaloguj, GetStatusSesji,
// GetSzyfrowanie, OkreslIDZbioru, WyslijDane and Wyloguj.
// Start: mono GusStub.exe --port 8085 --login user:pass [--login other:pw] [--encrypted]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace GusStub {
    internal static class Program {
        private const string Ns = "http://www.stat.gov.pl/";
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        // Login -> password, from the command line.
        private static readonly Dictionary<string, string> logins = new Dictionary<string, string>();
        // Live sessions: session id -> chosen set (0 while none is chosen).
        private static readonly Dictionary<string, int> sessions = new Dictionary<string, int>();
        // Set id (OkreslIDZbioru) -> root element of its card.
        private static readonly Dictionary<int, string> setRoots = new Dictionary<int, string> {
            { 1, "malzenstwo" }, { 2, "urodzenie" }, { 4, "zgon" } };
        private static bool encrypted;

        private static int Main(string[] args) {
            int port = 0;
            for (int i = 0; i < args.Length; i++) {
                if (args[i] == "--port" && i + 1 < args.Length && int.TryParse(args[i + 1], out port))
                    i++;
                else if (args[i] == "--login" && i + 1 < args.Length && args[i + 1].IndexOf(':') > 0) {
                    string login = args[++i];
                    int colon = login.IndexOf(':');
                    logins[login.Substring(0, colon)] = login.Substring(colon + 1);
                }
                else if (args[i] == "--encrypted")
                    encrypted = true;
                else {
                    port = 0;
                    break;
                }
            }
            if (port <= 0 || port > 65535) {
                Console.Error.WriteLine("Użycie: GusStub.exe --port PORT --login LOGIN:HASLO [--login LOGIN:HASLO ...] [--encrypted]");
                return 2;
            }
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("GUS stand-in listening on http://127.0.0.1:{0}/ (logins: {1}, encryption: {2})",
                port, logins.Count, encrypted ? "on" : "off");
            while (true) {
                HttpListenerContext context = listener.GetContext();
                try {
                    Handle(context);
                }
                catch (Exception e) {
                    Console.Error.WriteLine(e);
                }
            }
        }

        private static void Handle(HttpListenerContext context) {
            string action = (context.Request.Headers["SOAPAction"] ?? string.Empty).Trim().Trim('"');
            string operation = action.StartsWith(Ns, StringComparison.Ordinal) ? action.Substring(Ns.Length) : action;
            byte[] answer;
            int status = 200;
            try {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlElement call = null;
                foreach (XmlNode node in request.DocumentElement.ChildNodes)
                    if (node is XmlElement && node.LocalName == "Body" && node.NamespaceURI == SoapNs)
                        foreach (XmlNode child in node.ChildNodes)
                            if (child is XmlElement && call == null)
                                call = (XmlElement)child;
                if (call == null || call.LocalName != operation || call.NamespaceURI != Ns)
                    throw new ArgumentException("Nieznana operacja: '" + action + "'.");
                string result = Call(operation, call);
                Console.WriteLine("{0} -> {1}", operation, result ?? "(void)");
                answer = Envelope(w => {
                    w.WriteStartElement(operation + "Response", Ns);
                    if (result != null)
                        w.WriteElementString(operation + "Result", Ns, result);
                    w.WriteEndElement();
                });
            }
            catch (Exception e) {
                if (!(e is ArgumentException || e is XmlException || e is FormatException || e is OverflowException))
                    throw;
                Console.WriteLine("{0} -> fault: {1}", action, e.Message);
                status = 500;
                answer = Envelope(w => {
                    w.WriteStartElement("soap", "Fault", SoapNs);
                    w.WriteElementString("faultcode", "soap:Client");
                    w.WriteElementString("faultstring", e.Message);
                    // An empty detail marks a fault of the body (SoapException, not SoapHeaderException).
                    w.WriteElementString("detail", string.Empty);
                    w.WriteEndElement();
                });
            }
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = answer.Length;
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
        }

        /// <summary>
        /// Runs one operation and returns its result as text, or null for a void operation.
        /// </summary>
        private static string Call(string operation, XmlElement call) {
            string sessionId = Parameter(call, "pSessionID");
            switch (operation) {
                case "Zaloguj":
                    string password;
                    // A refused login gets an empty session id, whose status is 0.
                    if (!logins.TryGetValue(Parameter(call, "login"), out password) || password != Parameter(call, "haslo"))
                        return string.Empty;
                    string newId = Guid.NewGuid().ToString("N");
                    sessions[newId] = 0;
                    return newId;
                case "GetStatusSesji":
                    return sessions.ContainsKey(sessionId) ? "1" : "0";
                case "GetSzyfrowanie":
                    return encrypted ? "true" : "false";
                case "OkreslIDZbioru":
                    int set = int.Parse(Parameter(call, "pID"), CultureInfo.InvariantCulture);
                    if (!sessions.ContainsKey(sessionId))
                        throw new ArgumentException("Nieznana lub zakończona sesja.");
                    if (!setRoots.ContainsKey(set))
                        throw new ArgumentException("Nieznany zbiór danych: " + set + ".");
                    sessions[sessionId] = set;
                    return null;
                case "WyslijDane":
                    return CheckCard(Parameter(call, "pXML"), sessionId);
                case "Wyloguj":
                    sessions.Remove(sessionId);
                    return null;
                default:
                    throw new ArgumentException("Nieznana operacja: '" + operation + "'.");
            }
        }

        /// <summary>
        /// Returns "1" for an accepted card, otherwise the reasons it was refused.
        /// </summary>
        private static string CheckCard(string xml, string sessionId) {
            int set;
            if (!sessions.TryGetValue(sessionId, out set))
                return "Nieznana lub zakończona sesja.";
            if (set == 0)
                return "Nie określono zbioru danych.";
            XmlDocument card = new XmlDocument();
            try {
                card.LoadXml(xml);
            }
            catch (XmlException e) {
                return "Dane nie są poprawnym dokumentem XML: " + e.Message;
            }
            string root = setRoots[set];
            if (card.DocumentElement.Name != root)
                return string.Format("Element główny '{0}' nie pasuje do zbioru {1} (oczekiwano '{2}').",
                    card.DocumentElement.Name, set, root);
            List<string> errors = new List<string>();
            Predicate<string> digits = v => Regex.IsMatch(v, "^[0-9]+$");
            Predicate<string> date = v => { DateTime d; return DateTime.TryParseExact(v, "yyyy-MM-dd",
                CultureInfo.InvariantCulture, DateTimeStyles.None, out d); };
            Predicate<string> gender = v => v == "1" || v == "2";
            Check(card, "idusc", v => digits(v) && v.Length == 7, errors);
            string rk = Check(card, "rk", v => digits(v) && v.Length == 4, errors);
            string nr = Check(card, "nr", v => digits(v) && v.TrimStart('0').Length > 0, errors);
            string signature = Check(card, "sygnatura", v => Regex.IsMatch(v, "^[^/]+/[^/]+/.+$"), errors);
            if (signature != null && rk != null && nr != null && !signature.StartsWith(nr + "/" + rk + "/", StringComparison.Ordinal))
                errors.Add(string.Format("Sygnatura '{0}' nie zgadza się z numerem {1} i rokiem {2}.", signature, nr, rk));
            Check(card, "data_rej", date, errors);
            if (root == "urodzenie") {
                Check(card, "data_ur", date, errors);
                Check(card, "plec", gender, errors);
            }
            else if (root == "malzenstwo")
                Check(card, "data_sl", date, errors);
            else {
                Check(card, "data_zg", date, errors);
                Check(card, "plec", gender, errors);
            }
            return errors.Count == 0 ? "1" : string.Join(" ", errors.ToArray());
        }

        /// <summary>
        /// Returns the text of the root's child element, or null (with the reason added to errors)
        /// when it is missing or malformed.
        /// </summary>
        private static string Check(XmlDocument card, string name, Predicate<string> valid, List<string> errors) {
            XmlNode element = card.DocumentElement[name];
            if (element == null) {
                errors.Add("Brak elementu '" + name + "'.");
                return null;
            }
            if (!valid(element.InnerText)) {
                errors.Add(string.Format("Niepoprawna wartość elementu '{0}': '{1}'.", name, element.InnerText));
                return null;
            }
            return element.InnerText;
        }

        private static string Parameter(XmlElement call, string name) {
            XmlElement element = call[name, Ns];
            return element == null ? string.Empty : element.InnerText;
        }

        private static byte[] Envelope(Action<XmlWriter> writeBody) {
            MemoryStream stream = new MemoryStream();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new UTF8Encoding(false);
            using (XmlWriter w = XmlWriter.Create(stream, settings)) {
                w.WriteStartDocument();
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                writeBody(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return stream.ToArray();
        }
    }
}
