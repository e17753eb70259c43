// The shared listener of the stand-ins under stubs/: each links this file and gives it only what it answers.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace StandIn
{
    internal static class StandInServer
    {
        public const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// Listens at the prefix and hands each request to answer, which writes and closes the response
        /// </summary>
        public static void Serve(string prefix, Action<HttpListenerContext> answer)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            while (true)
            {
                answer(listener.GetContext());
            }
        }

        /// <summary>
        /// Listens at the prefix and answers each request with the XML text answer gives
        /// </summary>
        public static void Serve(string prefix, Func<HttpListenerContext, string> answer)
        {
            Serve(prefix, context => Write(context, "text/xml; charset=utf-8", answer(context)));
        }

        public static void Write(HttpListenerContext context, string contentType, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.ContentType = contentType;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>
        /// Writes the bytes with their length, e.g. a file
        /// </summary>
        public static void Write(HttpListenerContext context, byte[] bytes)
        {
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public static string ReadBody(HttpListenerRequest request)
        {
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// The call in the body of the posted SOAP envelope
        /// </summary>
        public static XmlElement SoapCall(HttpListenerRequest request)
        {
            XmlDocument document = new XmlDocument();
            document.Load(request.InputStream);
            return (XmlElement)document.GetElementsByTagName("Body", SoapNamespace)[0].FirstChild;
        }

        /// <summary>
        /// The Body of a new SOAP envelope
        /// </summary>
        public static XmlElement SoapBody()
        {
            XmlDocument response = new XmlDocument();
            XmlElement envelope = response.CreateElement("soap", "Envelope", SoapNamespace);
            response.AppendChild(envelope);
            XmlElement body = response.CreateElement("soap", "Body", SoapNamespace);
            envelope.AppendChild(body);
            return body;
        }

        /// <summary>
        /// The SOAP reply to the call: its Response element (with the prefix) holding the element resultName with the text
        /// </summary>
        public static string SoapResponse(XmlElement call, string prefix, string resultName, string resultNamespace, string text)
        {
            XmlElement body = SoapBody();
            XmlElement answer = body.OwnerDocument.CreateElement(prefix, call.LocalName + "Response", call.NamespaceURI);
            body.AppendChild(answer);
            XmlElement result = body.OwnerDocument.CreateElement(resultName, resultNamespace);
            result.InnerText = text;
            answer.AppendChild(result);
            return body.OwnerDocument.OuterXml;
        }
    }
}
