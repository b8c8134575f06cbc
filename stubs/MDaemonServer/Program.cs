// Stand-in for the MDaemon mail server's XML management API: answers the requests of MDaemon.Funciones.MDConsultas.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace MDaemonServer
{
    /// <summary>
    /// HttpListener at the URL of the first argument. Each POST, with the administrator of seed.xml
    /// as HTTP Basic credentials, carries &lt;MDaemon&gt;&lt;API&gt;&lt;Request&gt; and one operation element; the
    /// answer is &lt;MDaemon&gt;&lt;API&gt;&lt;Response&gt;&lt;Status id=".." message=".."/&gt;&lt;Result&gt;..&lt;/Result&gt;.
    /// The domains and mailboxes are loaded from seed.xml and changed in memory only.
    /// </summary>
    internal static class Program
    {
        private const int ok = 0, noEncontrado = 1, peticionErronea = 2;
        private static readonly string[] operacionesBuzon =
            { "GetUserInfo", "UpdateUser", "DeleteUser", "GetUserAliases", "GetUserLists", "GetUserGroups", "UpdateAlias", "UpdateGroup" };
        private static readonly string[] editables = { "FirstName", "LastName", "AdminNotes", "Password", "Frozen", "Disabled" };
        private static XElement datos;

        private static void Main(string[] args)
        {
            var url = args.Length > 0 ? args[0] : "http://127.0.0.1:8090/MdMgmtWS";
            datos = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"));
            var listener = new HttpListener();
            listener.Prefixes.Add(url.TrimEnd('/') + "/");
            listener.Start();
            Console.WriteLine($"MDaemon stand-in escuchando en {url}");
            // One request at a time, so the data needs no locking.
            while (true) atender(listener.GetContext());
        }

        private static void atender(HttpListenerContext ctx)
        {
            var resp = ctx.Response;
            try
            {
                if (!autorizado(ctx.Request.Headers["Authorization"]))
                {
                    Console.WriteLine($"{DateTime.Now:HH:mm:ss} credenciales rechazadas");
                    resp.StatusCode = 401;
                    resp.AddHeader("WWW-Authenticate", "Basic realm=\"MDaemon\"");
                    resp.Close();
                    return;
                }
                string cuerpo;
                using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) cuerpo = r.ReadToEnd();
                string nombre = "?";
                XElement estado, resultado = null;
                try
                {
                    var op = XDocument.Parse(cuerpo).Root?.Element("API")?.Element("Request")?.Elements().FirstOrDefault()
                        ?? throw new ErrorMD(peticionErronea, "La petición no contiene ninguna operación.");
                    nombre = op.Name.LocalName;
                    resultado = procesar(op);
                    estado = Status(ok, "Ok");
                }
                catch (ErrorMD ex) { estado = Status(ex.Id, ex.Message); }
                catch (XmlException ex) { estado = Status(peticionErronea, "XML no válido: " + ex.Message); }
                Console.WriteLine($"{DateTime.Now:HH:mm:ss} {nombre}: {estado.Attribute("id").Value} {estado.Attribute("message").Value}");

                var xml = new XElement("MDaemon", new XElement("API", new XElement("Response", estado, resultado)));
                var bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + xml.ToString(SaveOptions.DisableFormatting));
                resp.ContentType = "text/xml; charset=utf-8";
                resp.ContentLength64 = bytes.Length;
                resp.OutputStream.Write(bytes, 0, bytes.Length);
                resp.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex);
                resp.Abort();
            }
        }

        private static bool autorizado(string cabecera)
        {
            if (cabecera == null || !cabecera.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)) return false;
            string par;
            try { par = Encoding.UTF8.GetString(Convert.FromBase64String(cabecera.Substring(6).Trim())); }
            catch (FormatException) { return false; }
            var i = par.IndexOf(':');
            var admin = datos.Element("Admin");
            return i > 0
                && string.Equals(par.Substring(0, i), (string)admin.Element("User"), StringComparison.OrdinalIgnoreCase)
                && par.Substring(i + 1) == (string)admin.Element("Password");
        }

        /// <summary>Carries out one operation; returns its Result element (null for none) or throws ErrorMD.</summary>
        private static XElement procesar(XElement op)
        {
            var nombre = op.Name.LocalName;
            if (nombre == "GetVersionInfo") return new XElement("Result", datos.Element("Version"));
            if (nombre == "GetDomainList")
                return new XElement("Result", datos.Elements("Domain").Select(d => new XElement("Domain", (string)d.Attribute("name"))));
            if (!operacionesBuzon.Contains(nombre)) throw new ErrorMD(peticionErronea, $"Operación desconocida: {nombre}");

            var b = buzon(op, out var dominio);
            switch (nombre)
            {
                case "GetUserInfo":
                    return new XElement("Result", new XElement("User",
                        new XElement("Email", $"{b.Element("Name").Value}@{dominio}"),
                        new XElement("Domain", dominio),
                        new XElement("FullName", $"{b.Element("FirstName")?.Value} {b.Element("LastName")?.Value}".Trim()),
                        b.Elements()));
                case "UpdateUser":
                    foreach (var e in op.Elements().Where(e => e.Name != "Domain" && e.Name != "Mailbox"))
                    {
                        if (!editables.Contains(e.Name.LocalName)) throw new ErrorMD(peticionErronea, $"Dato no modificable: {e.Name}");
                        b.SetElementValue(e.Name, e.Value);
                    }
                    return null;
                case "DeleteUser":
                    b.Remove();
                    return null;
                case "GetUserAliases": return new XElement("Result", b.Element("Aliases") ?? new XElement("Aliases"));
                case "GetUserLists": return new XElement("Result", b.Element("Lists") ?? new XElement("Lists"));
                case "GetUserGroups": return new XElement("Result", b.Element("Groups") ?? new XElement("Groups"));
                case "UpdateAlias": cambiarLista(b, "Aliases", "Alias", op); return null;
                default: cambiarLista(b, "Groups", "Group", op); return null;
            }
        }

        /// <summary>The Mailbox element named by the operation's Domain and Mailbox (case-insensitive).</summary>
        private static XElement buzon(XElement op, out string dominio)
        {
            var dom = op.Element("Domain")?.Value.Trim();
            var nombre = op.Element("Mailbox")?.Value.Trim();
            if (string.IsNullOrEmpty(dom) || string.IsNullOrEmpty(nombre))
                throw new ErrorMD(peticionErronea, "Faltan Domain o Mailbox.");
            var d = datos.Elements("Domain").FirstOrDefault(x => string.Equals((string)x.Attribute("name"), dom, StringComparison.OrdinalIgnoreCase))
                ?? throw new ErrorMD(noEncontrado, $"No existe el dominio {dom}.");
            dominio = (string)d.Attribute("name");
            return d.Elements("Mailbox").FirstOrDefault(x => string.Equals(x.Element("Name")?.Value, nombre, StringComparison.OrdinalIgnoreCase))
                ?? throw new ErrorMD(noEncontrado, $"No existe el buzón {nombre}@{dom}.");
        }

        /// <summary>Adds or removes (attribute action="add|remove") the operation's value in one of the mailbox's lists.</summary>
        private static void cambiarLista(XElement b, string contenedor, string elemento, XElement op)
        {
            var valor = op.Element(elemento)?.Value.Trim();
            if (string.IsNullOrEmpty(valor)) throw new ErrorMD(peticionErronea, $"Falta {elemento}.");
            var lista = b.Element(contenedor);
            if (lista == null) b.Add(lista = new XElement(contenedor));
            var existente = lista.Elements(elemento).FirstOrDefault(x => string.Equals(x.Value, valor, StringComparison.OrdinalIgnoreCase));
            switch ((string)op.Attribute("action"))
            {
                case "add":
                    if (existente != null) throw new ErrorMD(peticionErronea, $"{valor} ya está en {contenedor}.");
                    lista.Add(new XElement(elemento, valor));
                    break;
                case "remove":
                    if (existente == null) throw new ErrorMD(noEncontrado, $"{valor} no está en {contenedor}.");
                    existente.Remove();
                    break;
                default:
                    throw new ErrorMD(peticionErronea, "La acción debe ser add o remove.");
            }
        }

        private static XElement Status(int id, string mensaje) => new XElement("Status", new XAttribute("id", id), new XAttribute("message", mensaje));

        private sealed class ErrorMD : Exception
        {
            public ErrorMD(int id, string mensaje) : base(mensaje) => Id = id;
            public int Id { get; }
        }
    }
}
