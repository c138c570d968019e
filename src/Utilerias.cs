/*
 * Provides helper routines for the service: saving incoming requests to dated folders, building a
 * file identifier from serie and folio, and producing the addenda that GeneraAddendaBeltazo
 * appends to a stamped XML. The addenda joins three strings: a verification query built from the
 * root, Emisor, Receptor and TimbreFiscalDigital data; the TFD chain; and the original chain from
 * an XSLT chosen by the version attribute. Lookups go through getNode and getAttribute, which
 * match local names case-insensitively and return null or an empty string when nothing matches.
 * GuardarRequest, ObtenIdentificador, GeneraAddendaBeltazo and ObtenCadenaOriginal catch their
 * exceptions and return what they had so far.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Xml.Xsl;

namespace NorvaVel
{
    public class Utilerias
    {
        /// <summary>
        /// Writes the raw request to RutaGuardadoRequest/year/month, creating each folder level as
        /// needed. The file name joins the method name, a new GUID, the identifier and the local
        /// time. Any failure is printed to the console and swallowed, so a logging error does not
        /// break the calling operation.
        /// </summary>
        public void GuardarRequest(string nombreMetodo, string request, string identificador)
        {
            try
            {
                string filename = nombreMetodo + "_" + Guid.NewGuid().ToString() + "_";
                filename += identificador;
                // The time is appended with no separator. TimbraXML's identifier ends in "_", but
                // a UUID passed by CancelCFDI40 does not.
                filename += DateTime.Now.ToString("dd-MM-yyyy h-mm-ss tt");

                string ruta = Properties.Settings.Default.RutaGuardadoRequest;

                if (!Directory.Exists(ruta))
                {
                    Directory.CreateDirectory(ruta);
                }

                // The year is written as four digits and the month as two, so month 3 becomes "03"
                // and the folders sort in order.
                ruta = Path.Combine(ruta, DateTime.Now.Year.ToString("0000"));
                if (!Directory.Exists(ruta))
                {
                    Directory.CreateDirectory(ruta);
                }

                ruta = Path.Combine(ruta, DateTime.Now.Month.ToString("00"));
                if (!Directory.Exists(ruta))
                {
                    Directory.CreateDirectory(ruta);
                }

                // Passwords and the private key are blanked, so the saved copy holds no secret.
                request = Regex.Replace(request, @"(<(?:[\w.-]+:)?(Password|LlavePrivada|PasswordLlavePrivada)(?:\s[^>]*)?(?<!/)>)[^<]*", "$1***");
                // The pattern above accepts a namespace prefix and attributes on the tag, skips
                // self-closing tags, and replaces only the text up to the next "<". For example,
                // <a:Password x="1">abc</a:Password> becomes <a:Password x="1">***</a:Password>.
                File.WriteAllText(Path.Combine(ruta, NombreArchivoValido(filename) + ".txt"), request);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Replaces each character the platform forbids in file names with "_", so "A/1" becomes
        /// "A_1".
        /// </summary>
        private static string NombreArchivoValido(string nombre)
        {
            char[] invalidos = Path.GetInvalidFileNameChars();
            return new string(nombre.Select(c => invalidos.Contains(c) ? '_' : c).ToArray());
        }

        /// <summary>
        /// Returns the serie and folio of the root element, each followed by "_" and matched by
        /// local name ignoring case. A missing attribute is left out, so folio "7" alone gives
        /// "7_". XML that does not parse gives the empty string, because parsing happens first.
        /// </summary>
        internal string ObtenIdentificador(string xml)
        {

            string identificador = "";
            try
            {
                XElement x = XElement.Parse(xml);
                XAttribute serie = x.Attributes().FirstOrDefault(r => r.Name.LocalName.ToLower() == "serie");
                if (serie != null)
                {
                    identificador += serie.Value + "_";
                }

                XAttribute folio = x.Attributes().FirstOrDefault(r => r.Name.LocalName.ToLower() == "folio");
                if (folio != null)
                {
                    identificador += folio.Value + "_";
                }
            }
            catch (Exception ex)
            {

            }
            return identificador;
        }

        /// <summary>
        /// Adds qrcode, cadenaOriginalTFD and cadenaOriginal elements to the stamped XML. They go
        /// inside an existing Addenda; otherwise a new Addenda is placed before the closing
        /// Comprobante tag. Both checks are plain text searches for the "cfdi" prefix, and Replace
        /// changes every occurrence. If parsing or any step before the replacement throws, the
        /// input is returned unchanged.
        /// </summary>
        internal string GeneraAddendaBeltazo(string xMLTimbrado)
        {
            string CadenaOriginal = "";
            string CadenaTFD = "";
            string Cadenaqrcode = "";
            string version = "";
            string Addenda = "";
            try
            {
                XElement x = XElement.Parse(xMLTimbrado.Trim());
                XAttribute v = x.Attributes().FirstOrDefault(r => r.Name.LocalName.ToLower() == "version");
                if (v != null)
                {
                    version = v.Value;
                }

                // Receives the untrimmed string. The version selects the XSLT, and any version
                // other than 3.3 or 4.0 yields an empty chain.
                CadenaOriginal = ObtenCadenaOriginal(xMLTimbrado, version);
                CadenaTFD = ObtenCadenaTFD(x);
                Cadenaqrcode = ObtenCadenaqrcode(x);

                // The three strings are escaped here, since they are inserted into the XML as text.
                Addenda = "<qrcode>" + System.Security.SecurityElement.Escape(Cadenaqrcode) + "</qrcode>" +
                    "<cadenaOriginalTFD>" + System.Security.SecurityElement.Escape(CadenaTFD) + "</cadenaOriginalTFD>" +
                    "<cadenaOriginal>" + System.Security.SecurityElement.Escape(CadenaOriginal) + "</cadenaOriginal>";

                if (xMLTimbrado.Contains("cfdi:Addenda"))
                {
                    xMLTimbrado = xMLTimbrado.Replace("</cfdi:Addenda>", Addenda + "</cfdi:Addenda>");
                }
                else
                {
                    xMLTimbrado = xMLTimbrado.Replace("</cfdi:Comprobante>", "<cfdi:Addenda>" + Addenda + "</cfdi:Addenda></cfdi:Comprobante>");
                }

            }
            catch (Exception ex)
            {

            }
            return xMLTimbrado;
        }

        /// <summary>
        /// Builds the TFD chain. Sello is read from the root element, and the other five values
        /// come from Complemento/TimbreFiscalDigital, each empty when missing.
        /// </summary>
        private string ObtenCadenaTFD(XElement xml)
        {

            string uuid = string.Empty;
            string sello = string.Empty;
            string nombrenodo = string.Empty;
            string version = string.Empty;
            string fecha = string.Empty;
            string rfcprovcertif = string.Empty;
            string nocertificadosat = string.Empty;
            string textOriginal = string.Empty;

            sello = getAttribute(xml, "sello");

            //Get UUID
            uuid = getAttributeTFD(xml, "uuid");

            //Consultas
            version = getAttributeTFD(xml, "version");
            fecha = getAttributeTFD(xml, "fechatimbrado");
            rfcprovcertif = getAttributeTFD(xml, "rfcprovcertif");
            nocertificadosat = getAttributeTFD(xml, "nocertificadosat");
            // The fields are joined in a fixed order:
            // ||version|UUID|FechaTimbrado|RfcProvCertif|sello|NoCertificadoSAT||. Missing values become
            // empty fields, not skipped ones.
            textOriginal = "||" + version + "|" + uuid + "|" + fecha + "|" + rfcprovcertif + "|" + sello + "|" + nocertificadosat + "||";
            return textOriginal;
        }

        /// <summary>
        /// Walks from the root to a direct Complemento child, then to its direct
        /// TimbreFiscalDigital child, matching local names ignoring case. Any missing step gives an
        /// empty string.
        /// </summary>
        public string getAttributeTFD(XElement nodeElement, string nameAttribute)
        {
            string atributo = string.Empty;

            XElement nodoElemento = getNode(nodeElement, "complemento");
            if (nodoElemento != null)
            {
                XElement timbrefiscal = getNode(nodoElemento, "timbrefiscaldigital");
                if (timbrefiscal != null)
                {
                    atributo = getAttribute(timbrefiscal, nameAttribute);
                }
            }
            return atributo;
        }
        /// <summary>
        /// Searches direct children only and returns the first whose local name matches ignoring
        /// case, or null when none does.
        /// </summary>
        public XElement getNode(XElement nodoElemento, string nameElement)
        {
            return nodoElemento.Elements().FirstOrDefault(x => x.Name.LocalName.ToLower() == nameElement.ToLower());
        }
        /// <summary>
        /// Matches by local name, so a prefixed attribute also matches. Returns an empty string,
        /// never null, when the attribute is absent.
        /// </summary>
        public string getAttribute(XElement nodeElement, string nameAttribute)
        {
            string resultado = string.Empty;
            XAttribute atrb = nodeElement.Attributes().FirstOrDefault(x => x.Name.LocalName.ToLower() == nameAttribute.ToLower());
            if (atrb != null)
            {
                resultado = atrb.Value;
            }
            return resultado;
        }

        /// <summary>
        /// Builds the verification query from the UUID, the emisor and receptor RFCs, the total,
        /// and the last eight characters of the root sello. With a 344-character sello, finSello
        /// holds characters 336 to 343. A sello of eight characters or fewer leaves finSello empty.
        /// </summary>
        private string ObtenCadenaqrcode(XElement xml)
        {

            string emisor = string.Empty;
            string receptor = string.Empty;
            string total = string.Empty;
            string uuid = string.Empty;
            string finSello = string.Empty;
            string sello = string.Empty;
            string cadenaqr = string.Empty;

            sello = getAttribute(xml, "sello");
            if (sello.Length > 8)
            {
                finSello = sello.Substring(sello.Length - 8, 8);
            }
            total = getAttribute(xml, "total");
            emisor = getAttributeFromNode(xml, "emisor", "rfc");
            receptor = getAttributeFromNode(xml, "receptor", "rfc");
            uuid = getAttributeTFD(xml, "uuid");

            // The string is plain text; GeneraAddendaBeltazo escapes it when it goes into the XML.
            cadenaqr = "https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?id=" + uuid + "&re=" + emisor + "&rr=" + receptor + "&tt=" + total + "&fe=" + finSello;

            return cadenaqr;
        }

        /// <summary>
        /// Returns the attribute of the first direct child with the given name, or an empty string
        /// when the child or the attribute is missing.
        /// </summary>
        public string getAttributeFromNode(XElement nodeElement, string nameNode, string nameAttribute)
        {
            string resultado = string.Empty;
            XElement nodo = getNode(nodeElement, nameNode);
            if (nodo != null)
            {
                resultado = getAttribute(nodo, nameAttribute);
            }
            return resultado;
        }

        /// <summary>
        /// Chooses cadenaoriginal_3_3.xslt for "3.3" and cadenaoriginal_4_0.xslt for "4.0",
        /// compared exactly. Any exception from ObtenCadena is caught here, so the caller gets an
        /// empty string instead.
        /// </summary>
        internal string ObtenCadenaOriginal(string xMLTimbrado, string version)
        {

            string cadenaOriginal = "";
            string namexslt = "";

            try
            {
                if (version == "3.3")
                {
                    namexslt = "cadenaoriginal_3_3.xslt";
                }
                else
                {
                    if (version == "4.0")
                    {
                        namexslt = "cadenaoriginal_4_0.xslt";
                    }
                }

                cadenaOriginal = ObtenCadena(xMLTimbrado, namexslt);
            }
            catch (Exception ex)
            {

            }

            return cadenaOriginal;
        }

        /// <summary>
        /// Loads the stylesheet from RutaXslt, runs it on the XML, and returns the text it writes.
        /// XsltSettings(false, true) turns off the document() function and enables script blocks,
        /// and the XmlUrlResolver resolves imports and includes. Exceptions pass to the caller.
        /// </summary>
        private string ObtenCadena(string xMLTimbrado, string name)
        {
            string resultado = "";
            string url = Path.Combine(Properties.Settings.Default.RutaXslt, name);
            XslCompiledTransform xsltT = new XslCompiledTransform();

            try
            {
                // A new XslCompiledTransform has no OutputSettings until a stylesheet is loaded,
                // so this branch is where loading happens.
                if (xsltT.OutputSettings == null)
                {
                    xsltT = new XslCompiledTransform();
                    XsltSettings s = new XsltSettings(false, true);
                    while (xsltT.OutputSettings == null)
                    {
                        xsltT.Load(url, s, new System.Xml.XmlUrlResolver());
                    }
                }

                using (StringReader inputStringReader = new StringReader(xMLTimbrado))
                {
                    using (System.Xml.XmlReader input = System.Xml.XmlReader.Create(inputStringReader))
                    {
                        using (StringWriter results = new StringWriter())
                        {
                            if (xsltT == null)
                            {
                                xsltT = new XslCompiledTransform();
                                XsltSettings s = new XsltSettings(false, true);
                                while (xsltT.OutputSettings == null)
                                {
                                    xsltT.Load(url, s, new System.Xml.XmlUrlResolver());
                                }
                            }

                            // The null argument list means the stylesheet runs without parameters.
                            xsltT.Transform(input, null, results);
                            resultado = results.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return resultado;
        }
    }
}
