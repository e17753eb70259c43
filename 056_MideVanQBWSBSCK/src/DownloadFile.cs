/*
 * Downloads one URL to a local file and returns an empty string on success or the exception
 * message on failure. It first deletes an existing target file, or creates its missing folder. It
 * then streams the HTTP response into the file in 4096-byte chunks and stamps the file's creation
 * and write times with the server's Last-Modified value. On failure the partly written file is
 * deleted, and the finally block closes whichever of the stream and response were opened.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace MideVan.QBWS.BSCK
{
    class DownloadFile
    {
        /// <summary>
        /// 下载文件
        /// </summary> 
        /// <param name="downFileUrl">服务器文件  </param> 
        /// <param name="localFullFileName">本地文件路径加文件名比如D:\n.rar  </param>
        public static string Download(string downFileUrl, string localFullFileName)
        {
            //创建一个http请求     
            string meg = "";
            HttpWebResponse webrespone = null;
            Stream stream = null;
            try
            {
                // An existing file implies its folder exists, so only the else branch has to
                // create the directory.
                if (File.Exists(localFullFileName))
                {
                    File.Delete(localFullFileName);
                }
                else
                {
                    string localPath = Path.GetDirectoryName(localFullFileName);
                    if (!Directory.Exists(localPath))
                    {
                        Directory.CreateDirectory(localPath);
                    }
                }
                HttpHelper hp = new HttpHelper();

                HttpWebRequest httpRequest = hp.GetWebRequest(downFileUrl, "GET", null);
                httpRequest.KeepAlive = true;//maintain the persistent connection
                // This sets a process-wide limit on concurrent connections per host, so it affects
                // every later request, not just this download.
                System.Net.ServicePointManager.DefaultConnectionLimit = 500;
                httpRequest.UseDefaultCredentials = true;//不写会导致nginx403  
                webrespone = (HttpWebResponse)httpRequest.GetResponse();
                long totalBytes = webrespone.ContentLength;//总大小
                DateTime timeFile = webrespone.LastModified;//文件的最后修改时间
                stream = webrespone.GetResponseStream();
                using (FileStream fileStream = File.Open(localFullFileName, FileMode.Create))//创建
                {
                    long totalDownloadedByte = 0;
                    int readBytes = 0;
                    int chunkSize = 4096;
                    byte[] byteCache = new byte[chunkSize];
                    // Read returns 0 only at end of stream, which ends the loop; that last pass
                    // writes zero bytes.
                    do
                    {
                        readBytes = stream.Read(byteCache, 0, chunkSize);
                        fileStream.Write(byteCache, 0, readBytes);
                        totalDownloadedByte = readBytes + totalDownloadedByte;
                    }
                    while (readBytes != 0);
                }
                // The time stamps are set after the using block has closed the file handle.
                File.SetCreationTime(localFullFileName, timeFile);//设置文件的创建时间
                File.SetLastWriteTime(localFullFileName, timeFile);//设置文件的修改时间
            }
            catch (Exception ex)
            {
                // The caller tells success from failure by whether the returned string is empty.
                meg = ex.Message;
                if (File.Exists(localFullFileName))
                {
                    File.Delete(localFullFileName);
                }
            }
            finally
            {
                if (stream != null)
                    stream.Close();
                if (webrespone != null)
                    webrespone.Close();
            }
            return meg;
        }
    }
}
