// STAND-IN: replaces the CFDI stamping provider's SOAP service (WS, namespace http://WebService/)
// and the payroll service ServiceNomina (namespace http://tempuri.org/), neither of which can be
// had here. It serves both on loopback, speaks the SOAP that the proxies in src/ send, and works
// out every answer from its input; what it stamps is kept in memory only, keyed by UUID. It signs
// with a key of its own, so its stamps are not valid before the SAT.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace NorvaVel.Stubs
{
    public class Proveedor
    {
        public const string RfcProvCertif = "SPR190613I52";
        public const string NoCertificadoSAT = "30001000000500003456";

        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Ws = "http://WebService/";
        private static readonly XNamespace Tem = "http://tempuri.org/";
        private static readonly XNamespace Tfd = "http://www.sat.gob.mx/TimbreFiscalDigital";

        private readonly HttpListener listener = new HttpListener();
        private readonly RSA llave = RSA.Create();
        private readonly Dictionary<string, Registro> timbrados = new Dictionary<string, Registro>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Payroll registrations: UUID and employee email.</summary>
        public readonly Dictionary<string, string> Nominas = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private class Registro
        {
            public string Xml;
            public string RfcEmisor;
            public string RfcReceptor;
            public string Total;
            public bool Cancelado;
        }

        public static void Main(string[] args)
        {
            string prefijo = args.Length > 0 ? args[0] : "http://localhost:8081/";
            new Proveedor().Iniciar(prefijo);
            Console.WriteLine("Stand-in del proveedor en " + prefijo + "WS y de ServiceNomina en " + prefijo + "ServiceNomina");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Iniciar(string prefijo)
        {
            listener.Prefixes.Add(prefijo);
            listener.Start();
            new Thread(Atender) { IsBackground = true }.Start();
        }

        private void Atender()
        {
            while (listener.IsListening)
            {
                HttpListenerContext contexto = listener.GetContext();
                XElement respuesta;
                try
                {
                    XElement operacion = XDocument.Load(contexto.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                    respuesta = Despachar(operacion);
                }
                catch (Exception e)
                {
                    contexto.Response.StatusCode = 500;
                    respuesta = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message));
                }
                byte[] bytes = Encoding.UTF8.GetBytes(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", respuesta)).ToString(SaveOptions.DisableFormatting));
                contexto.Response.ContentType = "text/xml; charset=utf-8";
                contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
                contexto.Response.Close();
            }
        }

        private XElement Despachar(XElement op)
        {
            switch (op.Name.LocalName)
            {
                case "TimbraXML": return RespuestaWs(op, TimbraXML(op));
                case "ValidaComprobante": return RespuestaWs(op, ValidaComprobante(op));
                case "CancelaCFDI40": return RespuestaWs(op, CancelaCFDI40(op));
                case "ConsultarEstatus33": return RespuestaWs(op, ConsultarEstatus33(op));
                case "ObtenerPDF": return RespuestaWs(op, ObtenerPDF(op));
                case "RevisaListasNegrasRFC": return RespuestaWs(op, RevisaListasNegrasRFC(op));
                case "AltaNomina": return AltaNomina(op.Element(Tem + "solicitud"));
            }
            throw new InvalidOperationException("Operación desconocida: " + op.Name.LocalName);
        }

        private static XElement RespuestaWs(XElement op, object[] campos)
        {
            return new XElement(Ws + (op.Name.LocalName + "Response"), new XAttribute(XNamespace.Xmlns + "ns2", Ws), new XElement("return", campos));
        }

        private static object[] Resultado(bool exitoso, string mensajeError, params XElement[] datos)
        {
            return new object[] { new XElement("Exitoso", exitoso), mensajeError == null ? null : new XElement("MensajeError", mensajeError), datos };
        }

        private static string Valor(XElement padre, string nombre)
        {
            XElement hijo = padre == null ? null : padre.Elements().FirstOrDefault(e => e.Name.LocalName == nombre);
            return hijo == null ? null : hijo.Value;
        }

        private static string Atributo(XElement elemento, string nombre)
        {
            XAttribute a = elemento == null ? null : elemento.Attribute(nombre);
            return a == null ? null : a.Value;
        }

        /// <summary>
        /// The checks shared by stamping and validation: credentials, well-formed XML, and a CFDI
        /// 3.3 or 4.0 Comprobante.
        /// </summary>
        private static XElement LeerCfdi(XElement op, out string error)
        {
            error = null;
            if (string.IsNullOrEmpty(Valor(op, "usuario")) || string.IsNullOrEmpty(Valor(op, "password")))
            {
                error = "Usuario o contraseña vacíos";
                return null;
            }
            XElement cfdi;
            try
            {
                cfdi = XElement.Parse(Valor(op, "xml") ?? "");
            }
            catch (Exception e)
            {
                error = "El XML no es válido: " + e.Message;
                return null;
            }
            string version = Atributo(cfdi, "Version");
            bool cfdi33 = cfdi.Name == XName.Get("Comprobante", "http://www.sat.gob.mx/cfd/3") && version == "3.3";
            bool cfdi40 = cfdi.Name == XName.Get("Comprobante", "http://www.sat.gob.mx/cfd/4") && version == "4.0";
            if (!cfdi33 && !cfdi40)
            {
                error = "El XML no es un Comprobante CFDI 3.3 o 4.0";
                return null;
            }
            return cfdi;
        }

        private object[] TimbraXML(XElement op)
        {
            string error;
            XElement cfdi = LeerCfdi(op, out error);
            if (cfdi == null)
            {
                return Resultado(false, error);
            }
            XElement extra = op.Elements().FirstOrDefault(e => e.Name.LocalName == "datosExtra");
            Console.WriteLine("TimbraXML Email=" + Valor(extra, "Email") + " DatosAdicionales=" + Valor(extra, "DatosAdicionales") + " Sello=" + Valor(extra, "Sello"));

            string uuid = Guid.NewGuid().ToString().ToUpper();
            string fecha = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
            string selloCfd = Atributo(cfdi, "Sello") ?? "";
            string cadena = "||1.1|" + uuid + "|" + fecha + "|" + RfcProvCertif + "|" + selloCfd + "|" + NoCertificadoSAT + "||";
            string selloSat = Convert.ToBase64String(llave.SignData(Encoding.UTF8.GetBytes(cadena), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
            XElement timbre = new XElement(Tfd + "TimbreFiscalDigital", new XAttribute(XNamespace.Xmlns + "tfd", Tfd),
                new XAttribute("Version", "1.1"), new XAttribute("UUID", uuid), new XAttribute("FechaTimbrado", fecha),
                new XAttribute("RfcProvCertif", RfcProvCertif), new XAttribute("SelloCFD", selloCfd),
                new XAttribute("NoCertificadoSAT", NoCertificadoSAT), new XAttribute("SelloSAT", selloSat));

            XNamespace ns = cfdi.Name.Namespace;
            XElement complemento = cfdi.Element(ns + "Complemento");
            if (complemento == null)
            {
                complemento = new XElement(ns + "Complemento");
                XElement addenda = cfdi.Element(ns + "Addenda");
                if (addenda != null)
                {
                    addenda.AddBeforeSelf(complemento);
                }
                else
                {
                    cfdi.Add(complemento);
                }
            }
            complemento.Add(timbre);

            Registro registro = new Registro
            {
                Xml = cfdi.ToString(SaveOptions.DisableFormatting),
                RfcEmisor = Atributo(cfdi.Element(ns + "Emisor"), "Rfc"),
                RfcReceptor = Atributo(cfdi.Element(ns + "Receptor"), "Rfc"),
                Total = Atributo(cfdi, "Total"),
            };
            timbrados[uuid] = registro;
            return Resultado(true, null, new XElement("XMLTimbrado", registro.Xml));
        }

        private object[] ValidaComprobante(XElement op)
        {
            string error;
            LeerCfdi(op, out error);
            return Resultado(error == null, error);
        }

        /// <summary>
        /// A stamped CFDI whose RFCs and total match the caller's, as the SAT asks for them
        /// together with the UUID.
        /// </summary>
        private Registro Buscar(XElement op, out string error)
        {
            Registro registro;
            error = null;
            if (!timbrados.TryGetValue(Valor(op, "uuid") ?? "", out registro))
            {
                error = "UUID no encontrado";
                return null;
            }
            decimal total, totalTimbrado;
            bool mismoTotal = decimal.TryParse(Valor(op, "total"), NumberStyles.Number, CultureInfo.InvariantCulture, out total)
                && decimal.TryParse(registro.Total, NumberStyles.Number, CultureInfo.InvariantCulture, out totalTimbrado)
                && total == totalTimbrado;
            if (!string.Equals(Valor(op, "rfcEmisor"), registro.RfcEmisor, StringComparison.OrdinalIgnoreCase)
                || !string.Equals(Valor(op, "rfcReceptor"), registro.RfcReceptor, StringComparison.OrdinalIgnoreCase)
                || !mismoTotal)
            {
                error = "El RFC emisor, el RFC receptor o el total no corresponden al UUID";
                return null;
            }
            return registro;
        }

        private object[] CancelaCFDI40(XElement op)
        {
            string error;
            Registro registro = Buscar(op, out error);
            if (registro == null)
            {
                return Resultado(false, error);
            }
            // Here the CFDI is marked cancelled at once, and the certificate and related UUID the
            // caller sends are not read. Under the SAT's rules, a cancellation is signed with the
            // issuer's certificate and reason 01 needs the replacing UUID. Some cancellations also
            // wait for the receiver's acceptance.
            registro.Cancelado = true;
            string acuse = "UUID " + Valor(op, "uuid").ToUpper() + " cancelado; motivo " + Valor(op, "motivoCancelacion").PadLeft(2, '0')
                + "; fecha " + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
            return Resultado(true, null, new XElement("Acuse", acuse));
        }

        private object[] ConsultarEstatus33(XElement op)
        {
            string error;
            Registro registro = Buscar(op, out error);
            if (registro == null)
            {
                return Resultado(false, error);
            }
            return Resultado(true, null, new XElement("Estatus", registro.Cancelado ? "Cancelado" : "Vigente"));
        }

        /// <summary>
        /// A plain one-page PDF that lists the CFDI's UUID, RFCs and total; it stands in for the
        /// provider's renderer.
        /// </summary>
        private object[] ObtenerPDF(XElement op)
        {
            Registro registro;
            string uuid = Valor(op, "uuid") ?? "";
            if (!timbrados.TryGetValue(uuid, out registro))
            {
                return Resultado(false, "UUID no encontrado");
            }
            string texto = "BT /F1 12 Tf 72 720 Td 18 TL (UUID: " + uuid.ToUpper() + ") Tj T* (RFC emisor: " + registro.RfcEmisor
                + ") Tj T* (RFC receptor: " + registro.RfcReceptor + ") Tj T* (Total: " + registro.Total + ") Tj ET";
            string[] objetos =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + texto.Length + " >>\nstream\n" + texto + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
            };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            StringBuilder xref = new StringBuilder("xref\n0 " + (objetos.Length + 1) + "\n0000000000 65535 f \n");
            for (int i = 0; i < objetos.Length; i++)
            {
                xref.Append(pdf.Length.ToString("0000000000") + " 00000 n \n");
                pdf.Append((i + 1) + " 0 obj\n" + objetos[i] + "\nendobj\n");
            }
            int inicioXref = pdf.Length;
            pdf.Append(xref).Append("trailer\n<< /Size " + (objetos.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + inicioXref + "\n%%EOF\n");
            return Resultado(true, null, new XElement("PDF", Convert.ToBase64String(Encoding.ASCII.GetBytes(pdf.ToString()))));
        }

        private object[] RevisaListasNegrasRFC(XElement op)
        {
            string rfc = (Valor(op, "rfc") ?? "").Trim().ToUpper();
            string[] lista = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "listas_negras.txt"));
            return Resultado(true, null, new XElement("EnListaNegra", lista.Any(l => l.Trim().ToUpper() == rfc)));
        }

        /// <summary>
        /// ServiceNomina: registers a stamped payroll CFDI (TipoDeComprobante N) with the
        /// employee's email.
        /// </summary>
        private XElement AltaNomina(XElement solicitud)
        {
            string error = null;
            string uuid = null;
            try
            {
                XElement cfdi = XElement.Parse(Valor(solicitud, "Xml") ?? "");
                XElement timbre = cfdi.Descendants(Tfd + "TimbreFiscalDigital").FirstOrDefault();
                uuid = Atributo(timbre, "UUID");
                if (Atributo(cfdi, "TipoDeComprobante") != "N" || uuid == null)
                {
                    error = "El comprobante no es una nómina timbrada";
                }
            }
            catch (Exception e)
            {
                error = "El XML no es válido: " + e.Message;
            }
            if (error == null)
            {
                string email = Valor(solicitud.Element(Tem + "DatosAdicionales"), "EmailEmpleado");
                Nominas[uuid] = email;
                Console.WriteLine("AltaNomina UUID=" + uuid + " EmailEmpleado=" + email);
            }
            return new XElement(Tem + "AltaNominaResponse", new XElement(Tem + "AltaNominaResult",
                new XElement(Tem + "Exitoso", error == null), error == null ? null : new XElement(Tem + "MensajeError", error)));
        }
    }
}
