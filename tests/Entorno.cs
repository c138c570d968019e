/*
 * Builds one shared test environment. It points the application's settings at a temporary request
 * folder and at the stub provider, starts the stub on port 18081, and opens the service on 18080
 * exactly as Program does. It then creates a client channel over the same binding. The settings
 * are changed before anything starts, so code that reads them later, such as the ServiceNomina
 * proxy's constructor, gets the loopback addresses. Tests share the environment through the
 * Entorno collection.
 */
using System;
using System.IO;
using System.ServiceModel;
using NorvaVel.Stubs;
using Xunit;

namespace NorvaVel.Tests
{
    /// <summary>
    /// The service as its host opens it, on loopback, with the stand-in provider and ServiceNomina
    /// behind it and a fresh folder for saved requests.
    /// </summary>
    public class Entorno : IDisposable
    {
        /// <summary>
        /// A unique folder under the temp path for each environment; it is only named here, not
        /// created, and saved requests land beneath it.
        /// </summary>
        public readonly string RutaRequests = Path.Combine(Path.GetTempPath(), "norvavel-" + Guid.NewGuid().ToString("N"));
        public readonly Proveedor Proveedor = new Proveedor();
        public readonly ITimbrado Cliente;
        private readonly ServiceHost host;

        public Entorno()
        {
            // The indexer sets application-scoped settings that have no setter, in memory for this
            // process only. This must happen before the host opens so the service picks up the
            // test values.
            Properties.Settings.Default["RutaGuardadoRequest"] = RutaRequests;
            Properties.Settings.Default["RutaXslt"] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xslt");
            Properties.Settings.Default["UrlTimbrado"] = "http://localhost:18081/WS";
            Properties.Settings.Default["NorvaVel_ServiceNomina_ServiceNomina"] = "http://localhost:18081/ServiceNomina";
            // The stub answers both the provider's WS path and ServiceNomina under this one
            // prefix, matching the two URLs set above.
            Proveedor.Iniciar("http://localhost:18081/");
            host = Program.AbrirHost("http://localhost:18080/Timbrado");
            // The client uses the same binding as the host, so both sides speak SOAP 1.1 over
            // HTTP.
            Cliente = new ChannelFactory<ITimbrado>(Program.CrearBinding(), "http://localhost:18080/Timbrado").CreateChannel();
        }

        public string[] Guardados(string metodo)
        {
            // Saved requests are looked for under year and month folders of the current date, by
            // files whose names start with the method name. If nothing was saved this month, the
            // folder is missing and GetFiles throws.
            return Directory.GetFiles(Path.Combine(RutaRequests, DateTime.Now.ToString("yyyy"), DateTime.Now.ToString("MM")), metodo + "*");
        }

        /// <summary>A CFDI 4.0 with one concept and its tax, ready for stamping.</summary>
        public static string Cfdi(string folio, string tipo = "I")
        {
            // The amounts are consistent: SubTotal 100.00 plus 16.00 of tax at rate 0.160000 gives
            // Total 116.00, the total the stub compares against. Passing tipo N makes it a payroll
            // comprobante, which AltaNomina accepts once it is stamped.
            return "<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/4\" Version=\"4.0\" Serie=\"A\" Folio=\"" + folio + "\" Fecha=\"2026-12-01T10:00:00\""
                + " Sello=\"QUJDREVGR0hJSktMTU5PUA==\" NoCertificado=\"30001000000500003416\" SubTotal=\"100.00\" Moneda=\"MXN\" Total=\"116.00\""
                + " TipoDeComprobante=\"" + tipo + "\" Exportacion=\"01\" MetodoPago=\"PUE\" FormaPago=\"01\" LugarExpedicion=\"64000\">"
                + "<cfdi:Emisor Rfc=\"EKU9003173C9\" Nombre=\"ESCUELA KEMPER URGATE\" RegimenFiscal=\"601\"/>"
                + "<cfdi:Receptor Rfc=\"URE180429TM6\" Nombre=\"UNIVERSIDAD ROBOTICA ESPANOLA\" DomicilioFiscalReceptor=\"65000\" RegimenFiscalReceptor=\"601\" UsoCFDI=\"G03\"/>"
                + "<cfdi:Conceptos><cfdi:Concepto ClaveProdServ=\"01010101\" Cantidad=\"1\" ClaveUnidad=\"H87\" Descripcion=\"Servicio\" ValorUnitario=\"100.00\" Importe=\"100.00\" ObjetoImp=\"02\">"
                + "<cfdi:Impuestos><cfdi:Traslados><cfdi:Traslado Base=\"100.00\" Impuesto=\"002\" TipoFactor=\"Tasa\" TasaOCuota=\"0.160000\" Importe=\"16.00\"/></cfdi:Traslados></cfdi:Impuestos>"
                + "</cfdi:Concepto></cfdi:Conceptos><cfdi:Impuestos TotalImpuestosTrasladados=\"16.00\"><cfdi:Traslados>"
                + "<cfdi:Traslado Base=\"100.00\" Impuesto=\"002\" TipoFactor=\"Tasa\" TasaOCuota=\"0.160000\" Importe=\"16.00\"/></cfdi:Traslados></cfdi:Impuestos></cfdi:Comprobante>";
        }

        public void Dispose()
        {
            // Only the service host is closed; the stub's listener runs on a background thread and
            // ends with the test process.
            host.Close();
        }
    }

    /// <summary>
    /// xUnit creates one Entorno for all tests in the Entorno collection and disposes it after the
    /// last one. Tests in one collection do not run in parallel, which the shared ports and
    /// settings need.
    /// </summary>
    [CollectionDefinition("Entorno")]
    public class ColeccionEntorno : ICollectionFixture<Entorno>
    {
    }
}
