/*
 * Checks that Utilerias.ObtenIdentificador takes Serie and Folio from a CFDI, and that
 * GuardarRequest writes the request text, unchanged, to one file whose name joins the given
 * prefix, a 36-character hex-and-dash part, that identifier and a date. XML that is malformed or
 * lacks Serie and Folio gives an empty identifier.
 */
using System;
using System.IO;
using Xunit;

namespace NorvaVel.Tests
{
    [Collection("Entorno")]
    public class GuardarRequestTests
    {
        private readonly Entorno entorno;

        public GuardarRequestTests(Entorno entorno)
        {
            this.entorno = entorno;
        }

        [Fact]
        public void GuardaEnCarpetaDeAnioYMesConSerieYFolio()
        {
            Utilerias util = new Utilerias();
            string identificador = util.ObtenIdentificador("<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/4\" Serie=\"A/B\" Folio=\"100\"/>");

            util.GuardarRequest("Prueba", "<peticion/>", identificador);

            string archivo = Assert.Single(entorno.Guardados("Prueba_"));
            // Serie "A/B" becomes A_B in the name, so the slash is replaced before the name is
            // built.
            Assert.Matches(@"^Prueba_[0-9a-f-]{36}_A_B_100_\d\d-\d\d-\d{4} ", Path.GetFileName(archivo));
            Assert.Equal("<peticion/>", File.ReadAllText(archivo));
        }

        [Fact]
        public void XmlMalFormadoNoDaIdentificador()
        {
            Utilerias util = new Utilerias();

            Assert.Equal("", util.ObtenIdentificador("<Comprobante Serie=\"A\""));
            Assert.Equal("", util.ObtenIdentificador("<Comprobante/>"));
        }
    }
}
