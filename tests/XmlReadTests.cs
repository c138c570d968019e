/*
 * Checks XmlRead lookups on a sample CFDI that has a nested Concepto. Element and attribute names
 * match regardless of case or the cfdi prefix, and missing elements or attributes give null. The
 * Nodo variants look only at direct children of the root.
 */
using Xunit;

namespace NorvaVel.Tests
{
    public class XmlReadTests
    {
        private const string Xml = "<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/4\" Version=\"4.0\">"
            + "<cfdi:Emisor Rfc=\"EKU9003173C9\"/><cfdi:Conceptos><cfdi:Concepto Importe=\"1\"><cfdi:Concepto Importe=\"9\"/></cfdi:Concepto>"
            + "<cfdi:Concepto Importe=\"2\"/><cfdi:Concepto/></cfdi:Conceptos></cfdi:Comprobante>";

        [Fact]
        public void ElementosPorNombreSinDistinguirMayusculas()
        {
            XmlRead read = new XmlRead(Xml);

            // There are four Concepto elements, but three are returned. The text of the first one
            // includes Importe="9".
            Assert.Equal(3, read.getElementos(Xml, "CONCEPTO").Count);
            Assert.Contains("Importe=\"9\"", read.getElementos(Xml, "cfdi:concepto")[0]);
            // getElemento returns the last Concepto, which has no attributes, re-serialized with
            // its namespace declaration added.
            Assert.Equal("<cfdi:Concepto xmlns:cfdi=\"http://www.sat.gob.mx/cfd/4\" />", read.getElemento(Xml, "concepto"));
            Assert.Null(read.getElemento(Xml, "Receptor"));
        }

        [Fact]
        public void AtributoDelUltimoNodoQueLoTiene()
        {
            XmlRead read = new XmlRead(Xml);

            // Importe comes from the last Concepto that has it, which is "2", and not from the
            // empty Concepto after it.
            Assert.Equal("2", read.getAttribute("Concepto", "importe"));
            Assert.Equal("4.0", read.getAttribute("comprobante", "VERSION"));
            Assert.Null(read.getAttribute("Emisor", "Nombre"));
            Assert.Equal("EKU9003173C9", read.getAttributeNodo("<Emisor Rfc=\"EKU9003173C9\"/>", "rfc"));
        }

        [Fact]
        public void NodosHijosDirectosDeLaRaiz()
        {
            XmlRead read = new XmlRead(Xml);

            Assert.StartsWith("<cfdi:Emisor", read.getNodoElemento(Xml, "emisor"));
            Assert.Null(read.getNodoElemento(Xml, "Concepto"));
            Assert.Single(read.getNodoElementos(Xml, "CONCEPTOS"));
        }
    }
}
