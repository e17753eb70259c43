/*
 * Collects named text and file fields and sends them to a URL as a multipart form POST, returning
 * the response body as bytes. Separate helpers send a plain urlencoded POST or a GET and return
 * the body as a UTF-8 string. The field dictionaries persist across calls until ClearAllParams, so
 * one instance can resend the same fields. The two multipart methods build the same body and
 * differ in how they read the result: one treats a code header of 1 as an error, the other
 * requires a success code header. ByteFile carries a file name and its bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Net;
using System.Security;
using System.Security.Cryptography.X509Certificates;

namespace RemoteSign
{
    class HttpUtil
    {
        /// <summary>
        /// Keyed by field name. Adding the same name twice throws from Dictionary.Add, so each
        /// field appears once in the body.
        /// </summary>
        private Dictionary<String, String> textParams = new Dictionary<String, String>();

        private Dictionary<String, ByteFile> fileParams = new Dictionary<string, ByteFile>();


        public void AddTextParams(String name, String value)
        {
            textParams.Add(name, value);
        }

        public void AddFileParams(String name, ByteFile value)
        {
            fileParams.Add(name, value);
        }

        public void ClearAllParams()
        {
            textParams.Clear();
            fileParams.Clear();
        }

        public byte[] DoPost(string url)
        {
            try
            {
                // Each part starts with two dashes plus this boundary, and the body ends with the
                // boundary followed by two dashes, as multipart/form-data requires. Field data
                // must not contain this sequence.
                string boundary = "--------samplehttppost";
                    HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.ProtocolVersion = HttpVersion.Version10;
                req.Method = "POST";
                req.ContentType = "multipart/form-data; boundary=" + boundary;
                // Opening the request stream commits the request line and headers, so method,
                // version and content type must be set before this call.
                Stream stream = req.GetRequestStream();

                //put text params
                var it = textParams.GetEnumerator();
                while(it.MoveNext())
                {
                    StringBuilder milk = new StringBuilder();
                    String k = it.Current.Key;
                    String v = it.Current.Value;
                    milk.Append("--" + boundary + "\r\n");
                    milk.Append("Content-Disposition: form-data; name=\"" + k + "\"\r\n");
                    milk.Append("\r\n");
                    // The value is URL-decoded before it is written, so callers may pass
                    // already-encoded text. The part is then written as ASCII bytes, where any
                    // non-ASCII character becomes '?'.
                    milk.Append(HttpUtility.UrlDecode(v, Encoding.UTF8) + "\r\n");

                    byte[] buffer2 = Encoding.ASCII.GetBytes(milk.ToString());
                    stream.Write(buffer2, 0, buffer2.Length);
                }

                //put file params
                var it2 = fileParams.GetEnumerator();
                while(it2.MoveNext())
                {
                    StringBuilder milk = new StringBuilder();
                    String k = it2.Current.Key;
                    ByteFile v = it2.Current.Value;
                    milk.Append("--" + boundary + "\r\n");
                    // The file name is URL-decoded too. Each file part is labelled as generic
                    // binary data, and its bytes are written unchanged between the header block
                    // and a trailing CRLF.
                    milk.Append("Content-Disposition: form-data; name=\"" + k + "\"; filename=\"" + HttpUtility.UrlDecode(v.GetFileName(), Encoding.UTF8) +"\"\r\n");
                    milk.Append("Content-Type: application/octet-stream\r\n");
                    milk.Append("\r\n");

                    byte[] buffer2 = Encoding.ASCII.GetBytes(milk.ToString());
                    stream.Write(buffer2, 0, buffer2.Length);
                    stream.Write(v.GetFileBytes(), 0, v.GetFileBytes().Length);

                    buffer2 = Encoding.ASCII.GetBytes("\r\n");
                    stream.Write(buffer2, 0, buffer2.Length);
                }

                //close
                StringBuilder milk2 = new StringBuilder();
                // The closing delimiter adds two dashes after the boundary; the CRLF after it lies
                // outside the final part.
                milk2.Append("--" + boundary + "--\r\n");
                milk2.Append("\r\n");
                byte[] buffer = Encoding.ASCII.GetBytes(milk2.ToString());
                stream.Write(buffer, 0, buffer.Length);
                stream.Flush();
                // Closing the stream completes the body before GetResponse waits for the reply.
                stream.Close();

                HttpWebResponse res = (HttpWebResponse)req.GetResponse();
                String message;
                // A 'code' header of 1 marks a server error; its 'message' header, URL-decoded,
                // becomes the exception text.
                String code = res.GetResponseHeader("code");
                if (code == "1")
                {
                    message = res.GetResponseHeader("message");
                    res.Close();
                    if (message != null)
                        throw new Exception(HttpUtility.UrlDecode(message, Encoding.UTF8));
                }
                String encode = res.ContentEncoding;
                // Copies the body into memory in 4096-byte chunks until Read returns 0, so the
                // whole response is held as one array.
                stream = res.GetResponseStream();
                MemoryStream ms = new MemoryStream();
                byte[] bufferA = new byte[4096];
                int bytesRead = 0;
                while ((bytesRead = stream.Read(bufferA, 0, bufferA.Length)) > 0)
                {
                    ms.Write(bufferA, 0, bytesRead);
                }
                byte[] resultFinal = ms.ToArray();
                stream.Close();
                ms.Close();
                res.Close();
                return resultFinal;
            }
            catch (Exception ex)
            {
                // Writes only the exception's source to the console, then rethrows with the
                // original stack trace so callers still see the failure.
                Console.WriteLine(ex.Source);
                throw;
            }
        }

        /// <summary>
        /// Sends the same multipart body as DoPost(string), without forcing HTTP/1.0 and without
        /// the catch. Success requires a RESULT-CODE header of exactly "0". Anything else,
        /// including a missing header, throws with the URL-decoded 'message' header as the text.
        /// </summary>
        public byte[] DoPostFile(String url)
        {
            String boundary = "--------samplehttppost";
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "POST";
            req.ContentType = "multipart/form-data; boundary=" + boundary;
            Stream stream = req.GetRequestStream();

            //put text params
            var it = textParams.GetEnumerator();
            while (it.MoveNext())
            {
                StringBuilder milk = new StringBuilder();
                String k = it.Current.Key;
                String v = it.Current.Value;
                milk.Append("--" + boundary + "\r\n");
                milk.Append("Content-Disposition: form-data; name=\"" + k + "\"\r\n");
                milk.Append("\r\n");
                milk.Append(HttpUtility.UrlDecode(v, Encoding.UTF8) + "\r\n");

                byte[] buffer2 = Encoding.ASCII.GetBytes(milk.ToString());
                stream.Write(buffer2, 0, buffer2.Length);
            }

            //put file params
            var it2 = fileParams.GetEnumerator();
            while (it2.MoveNext())
            {
                StringBuilder milk = new StringBuilder();
                String k = it2.Current.Key;
                ByteFile v = it2.Current.Value;
                milk.Append("--" + boundary + "\r\n");
                milk.Append("Content-Disposition: form-data; name=\"" + k + "\"; filename=\"" + HttpUtility.UrlDecode(v.GetFileName(), Encoding.UTF8) + "\"\r\n");
                milk.Append("Content-Type: application/octet-stream\r\n");
                milk.Append("\r\n");

                byte[] buffer2 = Encoding.ASCII.GetBytes(milk.ToString());
                stream.Write(buffer2, 0, buffer2.Length);
                stream.Write(v.GetFileBytes(), 0, v.GetFileBytes().Length);

                buffer2 = Encoding.ASCII.GetBytes("\r\n");
                stream.Write(buffer2, 0, buffer2.Length);
            }

            //close
            StringBuilder milk2 = new StringBuilder();
            milk2.Append("--" + boundary + "--\r\n");
            milk2.Append("\r\n");
            byte[] buffer = Encoding.ASCII.GetBytes(milk2.ToString());
            stream.Write(buffer, 0, buffer.Length);
            stream.Flush();
            stream.Close();
            HttpWebResponse myHttpWebResponse =(HttpWebResponse)req.GetResponse();
            String resultCode = myHttpWebResponse.GetResponseHeader("RESULT-CODE");
            if ("0".Equals(resultCode))
            {
                String encoding = myHttpWebResponse.ContentEncoding;
                Stream streamResponse = myHttpWebResponse.GetResponseStream();
                MemoryStream ms = new MemoryStream();
                byte[] bufferA = new byte[4096];
                int bytesRead = 0;
                while ((bytesRead = streamResponse.Read(bufferA, 0, bufferA.Length)) > 0)
                {
                    ms.Write(bufferA, 0, bytesRead);
                }
                byte[] resultFinal = ms.ToArray();
                streamResponse.Close();
                ms.Close();
                myHttpWebResponse.Close();
                return resultFinal;
            }
            else
            {
                String resultMessage = myHttpWebResponse.GetResponseHeader("message");
                myHttpWebResponse.Close();
                throw new Exception(HttpUtility.UrlDecode(resultMessage, System.Text.Encoding.UTF8));
            }

        }

        /// <summary>
        /// Posts the raw bytes as a urlencoded form body, so the caller must have encoded them
        /// already. The response is read as UTF-8 whatever its declared content encoding.
        /// </summary>
        public String DoPost(String url, byte[] data)
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "post";
            req.ContentType = "application/x-www-form-urlencoded";
            Stream stream = req.GetRequestStream();
            stream.Write(data, 0, data.Length);
            stream.Flush();
            stream.Close();
            HttpWebResponse myHttpWebResponse = (HttpWebResponse)req.GetResponse();
            String encoding = myHttpWebResponse.ContentEncoding;
            StreamReader sre = new StreamReader(myHttpWebResponse.GetResponseStream(), System.Text.Encoding.UTF8);
            String result = sre.ReadToEnd().ToString();
            sre.Close();
            myHttpWebResponse.Close();
            return result;
        }

        /// <summary>
        /// Reads the whole response body as UTF-8 text.
        /// </summary>
        public String DoGet(String url)
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "GET";
            HttpWebResponse myHttpWebResponse = (HttpWebResponse)req.GetResponse();
            Stream stream = myHttpWebResponse.GetResponseStream();
            StreamReader streamReader = new StreamReader(stream, System.Text.Encoding.UTF8);
            String result = streamReader.ReadToEnd();
            streamReader.Close();
            stream.Close();

            return result;
        }
    }

    /// <summary>
    /// Holds a file name and its bytes for a multipart file part; the constructor fills the private
    /// fields read by GetFileName and GetFileBytes.
    /// </summary>
    class ByteFile
    {
        public String _fileName { get; set; }
        public byte[] _fileBytes { get; set; }

        private String fileName;
        /**
       * 获取文件名
       * @return
       */
        public String GetFileName()
        {
            return fileName;
        }

        private byte[] fileBytes;
        /**
         * 获取字节数组
         * @return
         */
        public byte[] GetFileBytes()
        {
            return fileBytes;
        }



        public ByteFile(String _fileName, byte[] _fileBytes)
        {

            this.fileName = _fileName;
            this.fileBytes = _fileBytes;
        }
    }


}
