/*
 * Hosts the Timbrado service over HTTP and passes every incoming request through an encoder chain
 * that keeps the request body as text. The binding element gives the HTTP transport a factory
 * whose encoder delegates to a standard SOAP 1.1 UTF-8 text encoder. That encoder then wraps each
 * message it reads in MensajeGuardado, which reads the body into a string once and serves fresh
 * readers over it afterwards. Responses are written by the inner encoder unchanged.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading;
using System.Xml;

namespace NorvaVel
{
    /// <summary>
    /// Hosts Timbrado on a loopback URL until the process is stopped.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            // With no argument the service listens on port 8080; the tests call AbrirHost directly
            // with a port of their own instead.
            string direccion = args.Length > 0 ? args[0] : "http://localhost:8080/Timbrado";
            ServiceHost host = AbrirHost(direccion);
            Console.WriteLine("Timbrado escuchando en " + direccion);
            // ServiceHost serves requests on its own threads, so the main thread only has to stay
            // alive; the host is never closed and stops with the process.
            Thread.Sleep(Timeout.Infinite);
        }

        public static ServiceHost AbrirHost(string direccion)
        {
            ServiceHost host = new ServiceHost(typeof(Timbrado), new Uri(direccion));
            // An empty relative address puts the endpoint at the base address itself, so clients
            // call exactly the URL given.
            host.AddServiceEndpoint(typeof(ITimbrado), CrearBinding(), "");
            // Open starts listening; if the URL cannot be registered, for example because the port
            // is taken, the exception reaches the caller.
            host.Open();
            return host;
        }

        /// <summary>
        /// SOAP 1.1 over HTTP, with an encoder that keeps each message body as text so that
        /// RequestMessage.ToString() still works after the dispatcher has read the body.
        /// </summary>
        public static Binding CrearBinding()
        {
            // A CustomBinding needs the transport element last, so the encoding element has to
            // come before it.
            return new CustomBinding(new CodificacionTextoGuardado(), new HttpTransportBindingElement());
        }
    }

    public class CodificacionTextoGuardado : MessageEncodingBindingElement
    {
        private readonly TextMessageEncodingBindingElement texto = new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8);

        public override MessageVersion MessageVersion
        {
            get { return texto.MessageVersion; }
            set { texto.MessageVersion = value; }
        }

        public override MessageEncoderFactory CreateMessageEncoderFactory()
        {
            // The inner factory's encoder is wrapped so that each message it reads is turned into
            // a MensajeGuardado.
            return new FabricaCodificador(texto.CreateMessageEncoderFactory());
        }

        public override BindingElement Clone()
        {
            return new CodificacionTextoGuardado();
        }

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            // Putting this element in the binding parameters is how the HTTP transport below finds
            // its encoder; without it the transport would use its own default text encoder and no
            // message would be wrapped.
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelFactory<TChannel>();
        }

        public override IChannelListener<TChannel> BuildChannelListener<TChannel>(BindingContext context)
        {
            // Same as for the channel factory; this is the path the service host takes.
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelListener<TChannel>();
        }

        private class FabricaCodificador : MessageEncoderFactory
        {
            private readonly MessageEncoder codificador;

            public FabricaCodificador(MessageEncoderFactory interna)
            {
                // One wrapped encoder serves every channel built from this factory; it keeps no
                // per-message state of its own.
                codificador = new Codificador(interna.Encoder);
            }

            public override MessageEncoder Encoder { get { return codificador; } }

            public override MessageVersion MessageVersion { get { return codificador.MessageVersion; } }
        }

        private class Codificador : MessageEncoder
        {
            private readonly MessageEncoder interno;

            public Codificador(MessageEncoder interno)
            {
                this.interno = interno;
            }

            public override string ContentType { get { return interno.ContentType; } }

            public override string MediaType { get { return interno.MediaType; } }

            public override MessageVersion MessageVersion { get { return interno.MessageVersion; } }

            public override bool IsContentTypeSupported(string contentType)
            {
                return interno.IsContentTypeSupported(contentType);
            }

            public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType)
            {
                // The inner encoder parses the buffer, and the MensajeGuardado constructor reads
                // the whole body into a string before the message reaches the dispatcher.
                return new MensajeGuardado(interno.ReadMessage(buffer, bufferManager, contentType));
            }

            public override Message ReadMessage(Stream stream, int maxSizeOfHeaders, string contentType)
            {
                // The streamed form is handled the same way, so a streamed request ends up held in
                // memory as a string.
                return new MensajeGuardado(interno.ReadMessage(stream, maxSizeOfHeaders, contentType));
            }

            public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset)
            {
                // Responses go out through the inner encoder unchanged; only incoming messages are
                // copied.
                return interno.WriteMessage(message, maxMessageSize, bufferManager, messageOffset);
            }

            public override void WriteMessage(Message message, Stream stream)
            {
                interno.WriteMessage(message, stream);
            }
        }

        /// <summary>
        /// A message whose body is read once into a string and can then be read again.
        /// </summary>
        private class MensajeGuardado : Message
        {
            private readonly MessageHeaders headers;
            private readonly MessageProperties properties;
            /// <summary>
            /// Starts as an empty string so that a message without a body reads as empty.
            /// </summary>
            private readonly string cuerpo = "";

            public MensajeGuardado(Message mensaje)
            {
                // Headers and properties are copied into collections this message owns; Version is
                // then taken from the copied headers.
                headers = new MessageHeaders(mensaje.Headers);
                properties = new MessageProperties(mensaje.Properties);
                if (!mensaje.IsEmpty)
                {
                    using (XmlDictionaryReader reader = mensaje.GetReaderAtBodyContents())
                    {
                        // ReadOuterXml turns the element the reader sits on, the request's wrapper
                        // element, into markup text and consumes the original body, so the
                        // original message is not used afterwards.
                        cuerpo = reader.ReadOuterXml();
                    }
                }
            }

            public override MessageHeaders Headers { get { return headers; } }

            public override MessageProperties Properties { get { return properties; } }

            public override MessageVersion Version { get { return headers.MessageVersion; } }

            public override bool IsEmpty { get { return cuerpo.Length == 0; } }

            protected override XmlDictionaryReader OnGetReaderAtBodyContents()
            {
                // Each call builds a new reader over the saved string, which lets the body be read
                // any number of times. MoveToContent places the reader on the wrapper element, as
                // callers of GetReaderAtBodyContents expect.
                XmlDictionaryReader reader = XmlDictionaryReader.CreateDictionaryReader(XmlReader.Create(new StringReader(cuerpo)));
                reader.MoveToContent();
                return reader;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                // Writing the body replays the saved markup through a fresh reader, so the message
                // can still be sent or copied after being read.
                writer.WriteNode(OnGetReaderAtBodyContents(), true);
            }

            protected override void OnBodyToString(XmlDictionaryWriter writer)
            {
                // The saved markup goes out unescaped, so ToString shows the body as it was
                // received.
                writer.WriteRaw(cuerpo);
            }
        }
    }
}
