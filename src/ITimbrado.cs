/*
 * Declares the six SOAP operations that Program hosts on Timbrado and that the tests call through
 * a ChannelFactory client. Every operation takes the caller's user and password first and returns
 * a response type from NorvaVel.ServiceTimbrado.
 */
using System.ServiceModel;
using NorvaVel.ServiceTimbrado;

namespace NorvaVel
{
    /// <summary>
    /// The SOAP contract of the service. Each operation uses the XmlSerializer, so the provider's
    /// types travel with their members' own names.
    /// </summary>
    [ServiceContract]
    public interface ITimbrado
    {
        /// <summary>
        /// The CFDI travels as XML text in xml, and ValidaComprobante takes the same parameters.
        /// </summary>
        [OperationContract]
        [XmlSerializerFormat]
        respuestaTimbrado TimbraXML(string Usuario, string Password, string xml, datosExtra DatosExtra);

        /// <summary>
        /// The two RFCs, the total and the UUID identify the stamped CFDI together. The rest are
        /// the reason, the related UUID, the certificate and extra data.
        /// </summary>
        [OperationContract]
        [XmlSerializerFormat]
        respuestaCancelacion CancelCFDI40(string Usuario, string Password, string RFCEmisor, string RFCReceptor, string Total, string UUID, int MotivoCancelacion, string UUIDRelacionado, certificado Certificado, datosExtraCancelacion DatosExtraCancelacion);

        [OperationContract]
        [XmlSerializerFormat]
        respuestaPDF ObtenerPDF(string Usuario, string Password, string uuid);

        [OperationContract]
        [XmlSerializerFormat]
        respuestaValidacion ValidaComprobante(string Usuario, string Password, string xml, datosExtra DatosExtra);

        [OperationContract]
        [XmlSerializerFormat]
        respuestaCancelacion33 ConsultaEstatus(string Usuario, string Password, string RFCEmisor, string RFCReceptor, string Total, string UUID);

        [OperationContract]
        [XmlSerializerFormat]
        respuestaListasNegras ValidaListasNegrasRFC(string Usuario, string Password, string RFC);
    }
}
