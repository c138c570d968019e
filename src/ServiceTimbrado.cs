/*
 * Exposes the Timbrado service endpoint, which forwards stamping, cancellation, validation,
 * status, PDF and RFC list requests to a remote web service proxy whose address comes from the
 * UrlTimbrado setting. Some of these operations add local steps around the forward. The local
 * certificado, datosExtra and datosExtraCancelacion types are copied field by field into the proxy
 * types of the same names before a call. TimbraXML and ValidaComprobante save the raw incoming
 * message through Utilerias under an identifier built from the XML, and CancelCFDI40 saves it
 * under the UUID. After a successful stamp, XmlRead reads TipoDeComprobante, which decides whether
 * the stamped XML is also sent to ServiceNomina.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using NorvaVel.ServiceTimbrado;

namespace NorvaVel
{
    /// <summary>
    /// Caller-side certificate data for cancellation. CancelCFDI40 copies all three values into the
    /// proxy certificado only when an instance is given.
    /// </summary>
    public class certificado
    {
        public string CertificadoSelloDigital { get; set; }
        public string LlavePrivada { get; set; }
        public string PasswordLlavePrivada { get; set; }
    }

    /// <summary>
    /// Optional extras for TimbraXML and ValidaComprobante. Sello is nullable so that an unset
    /// value is left off the proxy object rather than sent as false.
    /// </summary>
    public class datosExtra
    {
        public string DatosAdicionales { get; set; }
        public string Email { get; set; }
        public bool? Sello { get; set; }
    }

    /// <summary>
    /// Optional extras for CancelCFDI40. MotivoCancelacion is nullable and is copied to the proxy
    /// object only when it has a value.
    /// </summary>
    public class datosExtraCancelacion
    {
        public string DatosAdicionales { get; set; }

        public string Email { get; set; }

        public string UUIDRelacionado { get; set; }

        public Nullable<int> MotivoCancelacion { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute()]
    public class Timbrado : ITimbrado
    {

        /// <summary>
        /// Stamps the XML remotely and post-processes a successful result. The request is saved
        /// before the remote call, so it is kept even when that call throws. The addenda is applied
        /// before the type check, so ServiceNomina receives the XML with that addenda included.
        /// </summary>
        public respuestaTimbrado TimbraXML(string Usuario, string Password, string xml, datosExtra DatosExtra)
        {
            Utilerias util = new Utilerias();
            // Starts empty, and only non-null fields of the caller's extras are copied over, so a
            // null DatosExtra sends an empty object, not null.
            ServiceTimbrado.datosExtra datosExtra = new ServiceTimbrado.datosExtra();
            // Needs a current WCF operation, since OperationContext.Current is null outside one.
            // The text includes credentials, which GuardarRequest blanks before writing.
            string request = OperationContext.Current.RequestContext.RequestMessage.ToString();
            ServiceTimbrado.WS wsTimbrado = new ServiceTimbrado.WS();
            wsTimbrado.Url = Properties.Settings.Default.UrlTimbrado;
            if (DatosExtra != null)
            {
                if (DatosExtra.DatosAdicionales != null)
                {
                    datosExtra.DatosAdicionales = DatosExtra.DatosAdicionales;
                }
                if (DatosExtra.Email != null)
                {
                    datosExtra.Email = DatosExtra.Email;
                }
                if (DatosExtra.Sello.HasValue)
                {
                    datosExtra.Sello = DatosExtra.Sello.Value;
                }
            }
            // Built from the serie and folio of the root element, so serie "A" and folio "123"
            // give "A_123_". The result is empty when the XML does not parse.
            string identificador = util.ObtenIdentificador(xml);
            util.GuardarRequest("Timbrar", request, identificador);
            respuestaTimbrado respuesta = wsTimbrado.TimbraXML(Usuario, Password, xml, datosExtra);
            if (respuesta.Exitoso)
            {
                // Containment is case-insensitive. The user is trimmed and lowered and the setting
                // is lowered, so with a setting "abc" a user " XAbc1 " matches.
                if (Usuario.ToLower().Trim().Contains(Properties.Settings.Default.usuarioBeltazo.ToLower()))
                {
                    respuesta.XMLTimbrado = util.GeneraAddendaBeltazo(respuesta.XMLTimbrado);
                }
                // The "N" comparison ignores the case of the attribute value, and the element is
                // found by either its qualified or its local name "Comprobante".
                if (new XmlRead(respuesta.XMLTimbrado).getAttribute("Comprobante", "TipoDeComprobante").ToUpper() == "N")
                {
                    ServiceNomina.SolicitudAltaNomina solicitud = new ServiceNomina.SolicitudAltaNomina();
                    solicitud.DatosAdicionales = new ServiceNomina.DatosAdicionales();
                    // Uses the email from the original extras, or null when no extras were given.
                    solicitud.DatosAdicionales.EmailEmpleado = DatosExtra != null ? DatosExtra.Email : null;
                    solicitud.Usuario = Usuario;
                    solicitud.Password = Password;
                    solicitud.Xml = respuesta.XMLTimbrado;
                    ServiceNomina.ServiceNomina serviceNomina = new ServiceNomina.ServiceNomina();
                    serviceNomina.AltaNomina(solicitud);
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Cancels a stamped document, saving the request first under the UUID. When Certificado or
        /// DatosExtraCancelacion is null, empty proxy objects are sent instead of null.
        /// UUIDRelacionado and MotivoCancelacion travel both as parameters and, separately, inside
        /// the extras, each copied as given.
        /// </summary>
        public respuestaCancelacion CancelCFDI40(string Usuario, string Password, string RFCEmisor, string RFCReceptor, string Total, string UUID, int MotivoCancelacion, string UUIDRelacionado, certificado Certificado, datosExtraCancelacion DatosExtraCancelacion)
        {
            Utilerias util = new Utilerias();
            string request = OperationContext.Current.RequestContext.RequestMessage.ToString();
            util.GuardarRequest("Cancelar", request, UUID);
            ServiceTimbrado.WS wsTimbrado = new ServiceTimbrado.WS();

            ServiceTimbrado.certificado certificado = new ServiceTimbrado.certificado();
            ServiceTimbrado.datosExtraCancelacion datosCancelacion = new ServiceTimbrado.datosExtraCancelacion();

            if (Certificado != null)
            {
                certificado.CertificadoSelloDigital = Certificado.CertificadoSelloDigital;
                certificado.LlavePrivada = Certificado.LlavePrivada;
                certificado.PasswordLlavePrivada = Certificado.PasswordLlavePrivada;
            }

            if (DatosExtraCancelacion != null)
            {
                datosCancelacion.DatosAdicionales = DatosExtraCancelacion.DatosAdicionales;
                datosCancelacion.Email = DatosExtraCancelacion.Email;
                datosCancelacion.UUIDRelacionado = DatosExtraCancelacion.UUIDRelacionado;

                if (DatosExtraCancelacion.MotivoCancelacion.HasValue)
                {
                    datosCancelacion.MotivoCancelacion = DatosExtraCancelacion.MotivoCancelacion.Value;
                }
            }

            // The URL comes from the same setting used by every other operation.
            wsTimbrado.Url = Properties.Settings.Default.UrlTimbrado;
            return wsTimbrado.CancelaCFDI40(Usuario, Password, RFCEmisor, RFCReceptor, Total, UUID, MotivoCancelacion, UUIDRelacionado, certificado, datosCancelacion);
        }

        /// <summary>
        /// Pass-through to the proxy, with no logging or local checks.
        /// </summary>
        public respuestaPDF ObtenerPDF(string Usuario, string Password, string uuid)
        {
            ServiceTimbrado.WS wsTimbrado = new ServiceTimbrado.WS();
            wsTimbrado.Url = Properties.Settings.Default.UrlTimbrado;
            return wsTimbrado.ObtenerPDF(Usuario, Password, uuid);
        }

        /// <summary>
        /// Validates without stamping. Only DatosAdicionales is copied, so the Email and Sello of
        /// the extras are not sent. The request is saved under the name "ValidaComprobante".
        /// </summary>
        public respuestaValidacion ValidaComprobante(string Usuario, string Password, string xml, datosExtra DatosExtra)
        {
            Utilerias util = new Utilerias();
            ServiceTimbrado.datosExtraValidacion datosExtra = new ServiceTimbrado.datosExtraValidacion();
            string request = OperationContext.Current.RequestContext.RequestMessage.ToString();
            ServiceTimbrado.WS wsTimbrado = new ServiceTimbrado.WS();
            wsTimbrado.Url = Properties.Settings.Default.UrlTimbrado;
            if (DatosExtra != null)
            {
                if (DatosExtra.DatosAdicionales != null)
                {
                    datosExtra.DatosAdicionales = DatosExtra.DatosAdicionales;
                }
            }
            string identificador = util.ObtenIdentificador(xml);
            util.GuardarRequest("ValidaComprobante", request, identificador);
            return wsTimbrado.ValidaComprobante(Usuario, Password, xml, datosExtra);
        }

        /// <summary>
        /// Forwards the status query to ConsultarEstatus33 without logging.
        /// </summary>
        public respuestaCancelacion33 ConsultaEstatus(string Usuario, string Password, string RFCEmisor, string RFCReceptor, string Total, string UUID)
        {
            ServiceTimbrado.WS wsTimbrado = new ServiceTimbrado.WS();
            wsTimbrado.Url = Properties.Settings.Default.UrlTimbrado;
            return wsTimbrado.ConsultarEstatus33(Usuario, Password, RFCEmisor, RFCReceptor, Total, UUID);
        }

        /// <summary>
        /// Forwards the RFC check to RevisaListasNegrasRFC without logging.
        /// </summary>
        public respuestaListasNegras ValidaListasNegrasRFC(string Usuario, string Password, string RFC)
        {
            ServiceTimbrado.WS wsTimbrado = new ServiceTimbrado.WS();
            wsTimbrado.Url = Properties.Settings.Default.UrlTimbrado;
            return wsTimbrado.RevisaListasNegrasRFC(Usuario, Password, RFC);
        }
    }

    /// <summary>
    /// Reads elements and attributes from XML strings, matching names case-insensitively. Only
    /// getAttribute uses the XML field set by the constructor; the other methods parse the string
    /// passed to them.
    /// </summary>
    public class XmlRead
    {
        public string XML;

        public XmlRead(string xml)
        {
            XML = xml;
        }

        /// <summary>
        /// Streams through the XML and returns the outer markup of each element whose prefixed or
        /// local name matches, so "concepto" finds "cfdi:Concepto". ReadOuterXml already moves the
        /// reader past the element, hence the continue without Read. A match nested inside another
        /// match is not returned separately.
        /// </summary>
        public List<string> getElementos(string xml, string elemento)
        {
            List<string> elementos = new List<string>();
            using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(new System.IO.StringReader(xml)))
            {
                while (!reader.EOF)
                {
                    if (reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (reader.Name.ToUpper().Equals(elemento.ToUpper()) || reader.LocalName.ToUpper().Equals(elemento.ToUpper()))
                        {
                            elementos.Add(reader.ReadOuterXml());
                            continue;
                        }
                    }

                    reader.Read();
                }
            }
            return elementos;
        }

        /// <summary>
        /// Runs the same scan as getElementos, but each match overwrites the previous one. The
        /// result is therefore the last non-nested match in document order, or null if there is
        /// none.
        /// </summary>
        public string getElemento(string xml, string elemento)
        {
            string elem = null;

            using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(new System.IO.StringReader(xml)))
            {
                while (!reader.EOF)
                {
                    if (reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (reader.Name.ToUpper().Equals(elemento.ToUpper()) || reader.LocalName.ToUpper().Equals(elemento.ToUpper()))
                        {
                            elem = reader.ReadOuterXml();
                            continue;
                        }
                    }

                    reader.Read();
                }
            }
            return elem;
        }

        /// <summary>
        /// Reads an attribute from the stored XML. ReadFrom consumes the element and advances the
        /// reader, so the loop continues without Read. Attributes are matched by local name only.
        /// When several elements match, the value comes from the last one that has the attribute,
        /// and elements without it are skipped. Returns null when nothing matches.
        /// </summary>
        public string getAttribute(string node, string atribute)
        {
            string miatribute = null;
            using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(new System.IO.StringReader(XML)))
            {
                while (!reader.EOF)
                {
                    if (reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (reader.Name.ToUpper().Equals(node.ToUpper()) || reader.LocalName.ToUpper().Equals(node.ToUpper()))
                        {
                            var el = System.Xml.Linq.XNode.ReadFrom(reader) as System.Xml.Linq.XElement;
                            if (!el.Attributes().Any(x => x.Name.LocalName.ToUpper().Equals(atribute.ToUpper())))
                            {
                                continue;
                            }

                            miatribute = el.Attributes().FirstOrDefault(x => x.Name.LocalName.ToUpper().Equals(atribute.ToUpper())).Value;
                            continue;
                        }
                    }

                    reader.Read();
                }
            }
            return miatribute;
        }

        /// <summary>
        /// Parses node as a whole document and returns the first root attribute whose qualified or
        /// local name matches, so "xmlns:cfdi" or "cfdi" both find that declaration. With
        /// XmlResolver set to null, external references in the string are not fetched.
        /// </summary>
        public string getAttributeNodo(string node, string atribute)
        {
            string miatribute = null;
            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
            xml.XmlResolver = null;
            xml.LoadXml(node);
            // Only the attributes of the root element are checked; a declaration before it is skipped.
            if (xml.DocumentElement != null)
            {
                foreach (System.Xml.XmlAttribute attr in xml.DocumentElement.Attributes)
                {
                    if (attr.Name.ToUpper().Equals(atribute.ToUpper()) || attr.LocalName.ToUpper().Equals(atribute.ToUpper()))
                    {
                        miatribute = attr.Value;
                        return miatribute;
                    }
                }
            }
            return miatribute;
        }

        /// <summary>
        /// Looks only at direct children of the root, matched by local name. Returns the first
        /// match serialized with ToString, or null.
        /// </summary>
        public string getNodoElemento(string xml, string node)
        {
            string aux_nodo = null;
            System.Xml.Linq.XElement x = System.Xml.Linq.XElement.Parse(xml);
            System.Xml.Linq.XElement nodoElemento = x.Elements().FirstOrDefault(f => f.Name.LocalName.ToUpper().Equals(node.ToUpper()));
            if (nodoElemento != null)
            {
                aux_nodo = nodoElemento.ToString();
            }
            return aux_nodo;
        }

        /// <summary>
        /// Works like getNodoElemento but returns every matching direct child, or an empty list
        /// when none match.
        /// </summary>
        public List<string> getNodoElementos(string xml, string node)
        {
            System.Xml.Linq.XElement x = System.Xml.Linq.XElement.Parse(xml);
            List<string> Nodos = new List<string>();
            List<System.Xml.Linq.XElement> nodoElemento = x.Elements().Where(f => f.Name.LocalName.ToUpper().Equals(node.ToUpper())).ToList();
            foreach (System.Xml.Linq.XElement n in nodoElemento)
            {
                Nodos.Add(n.ToString());
            }
            return Nodos;
        }
    }
}
