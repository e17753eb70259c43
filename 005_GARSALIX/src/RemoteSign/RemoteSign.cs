/*
 * Client for a remote signing service. Each method appends a fixed path directly to the base URL,
 * so that URL has to end with a slash. Most methods build a JSON request by string concatenation,
 * encrypt it with AesUtils under the class key, and send it as a 'params' field through a fresh
 * HttpUtil. Content-only operations post a urlencoded form and return the response text, while PDF
 * operations send the document as a multipart file field and return bytes.
 */
using RemoteSign;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web;

namespace RemoteSign
{

    class RemoteSign : IRemoteSign
    {
        private const string sUserAgent = "Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 5.2; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";
        private const string sContentType = "application/x-www-form-urlencoded";
        private const int MsgMaxSize = 40960;

        private const string key = "KEY_PLACEHOLDER1";

        //---------------------------------------预置章（夹子的章）--------------------------------
        public String DoSeal(string interUrl, String content, String sealUnique, String certUnique, String password)
        {
            //拼左json对象字符串
            //{"content":"","certUnique":"","sealUnique":"","password":""}
            StringBuilder strBuilder = new StringBuilder();
            string plainString = "{\"content\":\"" + content + "\",\"certUnique\":\"" + certUnique + "\",\"sealUnique\":\"" + sealUnique + "\",\"password\":\"" + password + "\"}";

            interUrl += "webapp/serverSeal.do";
            string trueUrl = interUrl;


            // The JSON is URL-decoded before encryption, so '+' and '%xx' sequences in the values
            // are converted. Content "a+b", for example, is encrypted as "a b".
            strBuilder.Append("params=").Append(AesUtils.EncrypttoStr(HttpUtility.UrlDecode(plainString, System.Text.Encoding.UTF8), key));

            //使用ASCII编码将POST数据转为字节型数据
            byte[] postData = System.Text.Encoding.ASCII.GetBytes(strBuilder.ToString());
            HttpUtil http = new HttpUtil();
            // Returns the server's response body as a UTF-8 string.
            return http.DoPost(trueUrl, postData);
        }

        //---------------------------------------服务器端数字签名---------------------------------
        public String DoSign(String interUrl, String content, String certUnique, string password)
        {
            //拼左json对象字符串
            //{"content":"","certUnique":"","password":""}
            StringBuilder strBuilder = new StringBuilder();
            string plainString = "{\"content\":\"" + content + "\",\"certUnique\":\"" + certUnique + "\",\"password\":\"" + password + "\"}";

            interUrl += "webapp/serverSign.do";
            string trueUrl = interUrl;
            // Follows the same encryption and posting path as DoSeal, but against the server
            // signing endpoint and without a seal identifier.
            strBuilder.Append("params=").Append(AesUtils.EncrypttoStr(HttpUtility.UrlDecode(plainString, System.Text.Encoding.UTF8), key));

            byte[] postData = System.Text.Encoding.ASCII.GetBytes(strBuilder.ToString());
            HttpUtil http = new HttpUtil();
            return http.DoPost(trueUrl, postData);
        }



        /// <summary>
        /// Sends the PDF as the 'fileData' file part and the encrypted JSON as the 'params' text
        /// part. pageNo is written as a quoted string, so page 3 gives "pageNo":"3".
        /// </summary>
        public byte[] PdfSeal(string interUrl, string pdfName, byte[] pdfBytes, string sealUnique, string certUnique, string password, String position, int pageNo)
        {
            //拼左json对象字符串
            //{"certUnique":"","sealUnique":"","password":"","position":"","pageNo":""}
            string plainString = "{\"certUnique\":\"" + certUnique + "\",\"sealUnique\":\"" + sealUnique + "\",\"password\":\"" + password + "\",\"position\":\"" + position + "\",\"pageNo\":\"" + pageNo + "\"}";

            interUrl += "webapp/serverPdfSeal.do";
            string trueUrl = interUrl;

            HttpUtil http = new HttpUtil();
            ByteFile pdf = new ByteFile(pdfName, pdfBytes);
            http.AddFileParams("fileData", pdf);
            http.AddTextParams("params", AesUtils.EncrypttoStr(HttpUtility.UrlDecode(plainString, System.Text.Encoding.UTF8), key));

            // Uses the multipart DoPost, which throws when the response's 'code' header is 1 and
            // carries a message.
            return http.DoPost(trueUrl);
        }
        /**
         * PdfSealBatch:批量盖章
         */
        public byte[] PdfSealBatch(String interUrl, string pdfName, byte[] pdfBytes, string sealUnique, string certUnique, string password, List<SignBatchItem> signPositionList)
        {
            //拼左json对象字符串
            //{"certUnique":"","sealUnique":"","password":"","batchSignItem":[{page:"",position:"",content:""},{page:"",position:"",content:""}]}

            interUrl += "webapp/serverPdfSealBatch.do";
            string trueUrl = interUrl;

            HttpUtil http = new HttpUtil();
            ByteFile pdf = new ByteFile(pdfName, pdfBytes);
            http.AddFileParams("fileData", pdf);

            string plainString = "{\"certUnique\":\"" + certUnique + "\",\"sealUnique\":\"" + sealUnique + "\",\"password\":\"" + password + "\",\"batchSignItem\":[";

            StringBuilder jsonBuilder = new StringBuilder(plainString);
            // Each item becomes an object followed by a comma, and the final comma is removed
            // afterwards. Two items give [{...},{...}], and an empty list gives [].
            for (int i = 0; i < signPositionList.Count; i++)
            {
                SignBatchItem item = signPositionList[i];
                jsonBuilder.Append("{\"page\":\"");
                jsonBuilder.Append(item.GetPage());
                jsonBuilder.Append("\",\"position\":\"");
                jsonBuilder.Append(item.GetPosition());
                jsonBuilder.Append("\",\"content\":\"");
                jsonBuilder.Append(item.GetContent());
                jsonBuilder.Append("\"},");
            }
            if (signPositionList.Count > 0)
            {
                jsonBuilder = jsonBuilder.Remove(jsonBuilder.Length - 1,1);
            }
            jsonBuilder.Append("]}");
            http.AddTextParams("params", AesUtils.EncrypttoStr(HttpUtility.UrlDecode(jsonBuilder.ToString(), System.Text.Encoding.UTF8), key));
            return http.DoPost(trueUrl);
        }

        /**
         * PdfUnorderedSeal:无序盖章
         */
        public byte[] PdfUnorderedSeal(String interUrl, byte[] pdfBytes, byte[] sealInfos)
        {
            //拼接无序盖章服务端地址
            interUrl += "unorderedPdfSeal/signPdf.do";
            // This endpoint takes no encrypted params. The PDF and seal information bytes go as
            // two file parts named 'pdf' and 'sealInfo', with fixed file names.
            String trueUrl = interUrl;
            HttpUtil http = new HttpUtil();
            //文件
            ByteFile pdf = new ByteFile("pdfFile", pdfBytes);
            ByteFile infos = new ByteFile("sealInfos", sealInfos);
            http.AddFileParams("pdf", pdf);
            http.AddFileParams("sealInfo", infos);
            return http.DoPost(trueUrl);
        }

        //---------一次性签章--------
        public byte[] TextSignAndSealOnServer(string interUrl, String pdfName, byte[] pdfBytes, String signXMLCommand)
        {
            interUrl += "webapp/textSignAndSeal.do";
            string trueUrl = interUrl;
            HttpUtil http = new HttpUtil();
            ByteFile pdf = new ByteFile(pdfName, pdfBytes);
            http.AddFileParams("fileData", pdf);
            // The XML command is escaped with JavaScriptStringEncode before being embedded, so
            // quotes and line breaks in it stay inside the JSON string value.
            http.AddTextParams("params", AesUtils.EncrypttoStr(HttpUtility.UrlDecode("{\"signXMLCommand\":\"" + HttpUtility.JavaScriptStringEncode(signXMLCommand) + "\"}", System.Text.Encoding.UTF8), key));
            // Uses DoPostFile, so success depends on a RESULT-CODE header of "0".
            return http.DoPostFile(trueUrl);

        }

        public void QRCode(String content, MemoryStream os)
        {
        }

        //---------PDF签名验签-------
        public String PdfVerify(string interUrl, byte[] pdfBytes)
        {
            interUrl += "webapp/verifySign.do";
            string trueUrl = interUrl;
            ByteFile file = new ByteFile("pdfTemp", pdfBytes);
            HttpUtil http = new HttpUtil();
            http.AddFileParams("fileData", file);
            // The verification result bytes are decoded as UTF-8 text; a RESULT-CODE other than
            // "0" throws instead.
            return Encoding.UTF8.GetString(http.DoPostFile(trueUrl));
        }
    }
}
