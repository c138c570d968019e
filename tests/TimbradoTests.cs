/*
 * Runs each operation of the timbrado service through the shared Entorno client and checks the
 * SOAP response and its side effects: request files found by Entorno.Guardados name patterns, and
 * provider state such as Proveedor.Nominas. All classes in the Entorno collection share one
 * fixture, so saved files accumulate and each test matches on its own folio or UUID. Most tests
 * first stamp with the Timbrar helper and reuse the returned UUID for later calls.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using NorvaVel.ServiceTimbrado;
using Xunit;

namespace NorvaVel.Tests
{
    /// <summary>
    /// Each job called over SOAP on the service, which forwards to the stand-in provider.
    /// </summary>
    [Collection("Entorno")]
    public class TimbradoTests
    {
        private readonly Entorno entorno;

        public TimbradoTests(Entorno entorno)
        {
            this.entorno = entorno;
        }

        /// <summary>
        /// Stamps the sample CFDI and fails the test with the service's error message if the stamp
        /// does not succeed. It returns the UUID attribute read from the TimbreFiscalDigital node
        /// of the stamped XML.
        /// </summary>
        private string Timbrar(string folio, string tipo = "I", datosExtra extra = null)
        {
            respuestaTimbrado respuesta = entorno.Cliente.TimbraXML("usuario", "clave", Entorno.Cfdi(folio, tipo), extra);
            Assert.True(respuesta.Exitoso, respuesta.MensajeError);
            return new XmlRead(respuesta.XMLTimbrado).getAttribute("TimbreFiscalDigital", "UUID");
        }

        [Fact]
        public void TimbraXMLDevuelveElTimbreYGuardaElRequest()
        {
            respuestaTimbrado respuesta = entorno.Cliente.TimbraXML("usuario", "clave", Entorno.Cfdi("101"), new datosExtra { Email = "a@b.mx", Sello = true });

            Assert.True(respuesta.Exitoso);
            Assert.Contains("<tfd:TimbreFiscalDigital", respuesta.XMLTimbrado);
            // With Sello set, the stamp's SelloCFD value is present in the returned XML.
            Assert.Contains("SelloCFD=\"QUJDREVGR0hJSktMTU5PUA==\"", respuesta.XMLTimbrado);
            // The saved request holds the original CFDI and is found by prefix, Serie A and folio
            // 101.
            Assert.Contains("Folio=\"101\"", File.ReadAllText(Assert.Single(entorno.Guardados("Timbrar_*_A_101_"))));
            // An ordinary user gets no Addenda.
            Assert.Null(new XmlRead(respuesta.XMLTimbrado).getElemento(respuesta.XMLTimbrado, "Addenda"));
        }

        [Fact]
        public void TimbraSinDatosExtraOSinSello()
        {
            // Covers a null datosExtra and one with Sello left unset.
            Assert.NotNull(Timbrar("102"));
            Assert.NotNull(Timbrar("103", "I", new datosExtra { Email = "a@b.mx" }));
        }

        [Fact]
        public void XmlMalFormadoSeRechazaYSeGuardaSinIdentificador()
        {
            // The count is taken first because earlier tests in the shared fixture may have saved
            // Timbrar_ files already; the rejected request must still add exactly one.
            int antes = entorno.Guardados("Timbrar_").Length;

            respuestaTimbrado respuesta = entorno.Cliente.TimbraXML("usuario", "clave", "<cfdi:Comprobante", null);

            Assert.False(respuesta.Exitoso);
            Assert.Null(respuesta.XMLTimbrado);
            Assert.Equal(antes + 1, entorno.Guardados("Timbrar_").Length);
        }

        [Fact]
        public void AddendaParaElUsuarioConfigurado()
        {
            // Both of these user names receive the addenda. The escaped &amp; in the receiver's
            // name appears as a plain & in the cadena, so the cadena is built from parsed
            // attribute values.
            XElement cfdi = XElement.Parse(entorno.Cliente.TimbraXML("usuario_BELTAZO", "clave", Entorno.Cfdi("701").Replace("KEMPER", "KEMPER &amp;"), null).XMLTimbrado);
            // A 3.3 CFDI gets its addenda under the cfd/3 namespace.
            XElement cfdi33 = XElement.Parse(entorno.Cliente.TimbraXML("beltazo", "clave", Entorno.Cfdi("702").Replace("cfd/4", "cfd/3").Replace("Version=\"4.0\"", "Version=\"3.3\""), null).XMLTimbrado);

            XNamespace ns = "http://www.sat.gob.mx/cfd/4";
            XElement addenda = cfdi.Element(ns + "Addenda");
            XElement timbre = cfdi.Element(ns + "Complemento").Elements().Single();
            string uuid = timbre.Attribute("UUID").Value;
            Assert.Equal("||4.0|A|701|2026-12-01T10:00:00|01|30001000000500003416|100.00|MXN|116.00|I|01|PUE|64000"
                + "|EKU9003173C9|ESCUELA KEMPER & URGATE|601|URE180429TM6|UNIVERSIDAD ROBOTICA ESPANOLA|65000|601|G03"
                + "|01010101|1|H87|Servicio|100.00|100.00|02|100.00|002|Tasa|0.160000|16.00|100.00|002|Tasa|0.160000|16.00|16.00||",
                addenda.Element("cadenaOriginal").Value);
            // The TFD cadena takes UUID and FechaTimbrado from the timbre itself, with the
            // SelloCFD between fixed values.
            Assert.Equal("||1.1|" + uuid + "|" + timbre.Attribute("FechaTimbrado").Value + "|SPR190613I52|QUJDREVGR0hJSktMTU5PUA==|30001000000500003456||",
                addenda.Element("cadenaOriginalTFD").Value);
            // The fe value is the last eight characters of SelloCFD: QUJDREVGR0hJSktMTU5PUA== ends
            // in TU5PUA==. The tt value is the total, 116.00.
            Assert.Equal("https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?id=" + uuid + "&re=EKU9003173C9&rr=URE180429TM6&tt=116.00&fe=TU5PUA==",
                addenda.Element("qrcode").Value);
            Assert.StartsWith("||3.3|A|702|2026-12-01T10:00:00|01|", cfdi33.Element((XNamespace)"http://www.sat.gob.mx/cfd/3" + "Addenda").Element("cadenaOriginal").Value);
        }

        [Fact]
        public void NominaSeRegistraConElEmailDelEmpleado()
        {
            string uuid = Timbrar("201", "N", new datosExtra { Email = "empleado@x.mx" });
            string sinExtras = Timbrar("202", "N");
            string ingreso = Timbrar("203");

            Assert.Equal("empleado@x.mx", entorno.Proveedor.Nominas[uuid]);
            Assert.Null(entorno.Proveedor.Nominas[sinExtras]);
            Assert.False(entorno.Proveedor.Nominas.ContainsKey(ingreso));
        }

        [Fact]
        public void CancelCFDI40CancelaYGuardaElRequest()
        {
            string uuid = Timbrar("301");

            // A total of 999.00 does not match the stamped 116.00, so that cancel fails. The value
            // "116" without decimals is accepted, and motivo 2 shows as 02 in the acuse.
            respuestaCancelacion errada = entorno.Cliente.CancelCFDI40("usuario", "clave", "EKU9003173C9", "URE180429TM6", "999.00", uuid, 2, null, null, null);
            respuestaCancelacion respuesta = entorno.Cliente.CancelCFDI40("usuario", "clave", "EKU9003173C9", "URE180429TM6", "116", uuid, 2, null,
                new certificado { CertificadoSelloDigital = "CERTIFICADO", LlavePrivada = "LLAVE", PasswordLlavePrivada = "SECRETO" }, null);

            Assert.False(errada.Exitoso);
            Assert.True(respuesta.Exitoso, respuesta.MensajeError);
            Assert.Contains(uuid + " cancelado; motivo 02", respuesta.Acuse);
            // Both the failed and the successful attempt are saved under the UUID.
            Assert.Equal(2, entorno.Guardados("Cancelar_*_" + uuid).Length);
            string guardado = string.Concat(entorno.Guardados("Cancelar_*_" + uuid).Select(File.ReadAllText));
            // The saved requests keep the certificate but not the private key, its password or the
            // user's password.
            Assert.Contains("CERTIFICADO", guardado);
            Assert.DoesNotContain("LLAVE", guardado);
            Assert.DoesNotContain("SECRETO", guardado);
            Assert.DoesNotContain("clave", guardado);
            // After the successful cancel, the status becomes Cancelado instead of Vigente.
            Assert.Equal("Cancelado", entorno.Cliente.ConsultaEstatus("usuario", "clave", "EKU9003173C9", "URE180429TM6", "116.00", uuid).Estatus);
        }

        [Fact]
        public void ObtenerPDFDelComprobanteTimbrado()
        {
            string uuid = Timbrar("401");

            respuestaPDF respuesta = entorno.Cliente.ObtenerPDF("usuario", "clave", uuid);

            Assert.True(respuesta.Exitoso);
            string pdf = Encoding.ASCII.GetString(respuesta.PDF);
            Assert.StartsWith("%PDF-1.4", pdf);
            Assert.Contains("(UUID: " + uuid + ")", pdf);
            // Asking for a UUID that was not stamped fails.
            Assert.False(entorno.Cliente.ObtenerPDF("usuario", "clave", "00000000-0000-0000-0000-000000000000").Exitoso);
        }

        [Fact]
        public void ValidaComprobanteYGuardaElRequest()
        {
            Assert.True(entorno.Cliente.ValidaComprobante("usuario", "clave", Entorno.Cfdi("501"), new datosExtra { DatosAdicionales = "x" }).Exitoso);
            Assert.False(entorno.Cliente.ValidaComprobante("usuario", "clave", "<Comprobante Version=\"4.0\"/>", null).Exitoso);
            // The pattern needs Serie A and folio 501, so only the valid request matches; the
            // second comprobante has neither.
            Assert.Single(entorno.Guardados("ValidaComprobante_*_A_501_"));
        }

        [Fact]
        public void ConsultaEstatusDeUnUUIDConocido()
        {
            string uuid = Timbrar("601");

            Assert.Equal("Vigente", entorno.Cliente.ConsultaEstatus("usuario", "clave", "EKU9003173C9", "URE180429TM6", "116.00", uuid).Estatus);
            Assert.False(entorno.Cliente.ConsultaEstatus("usuario", "clave", "EKU9003173C9", "URE180429TM6", "116.00", "00000000-0000-0000-0000-000000000000").Exitoso);
        }

        [Fact]
        public void ValidaListasNegrasRFC()
        {
            Assert.True(entorno.Cliente.ValidaListasNegrasRFC("usuario", "clave", "EFO010101AB1").EnListaNegra);
            Assert.False(entorno.Cliente.ValidaListasNegrasRFC("usuario", "clave", "EKU9003173C9").EnListaNegra);
        }
    }
}
