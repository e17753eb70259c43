using System;
using System.Text;

namespace MideVan.CA.HttpServer.CADriver
{
    public partial class CADriver_吉大正元
    {
        /// <summary>
        /// 释放已热加载的加密密钥，下次加密时从密钥文件重新加载
        /// </summary>
        private void 强制释放()
        {
            电子文件密钥协商.Base64decryption = null;
            电子文件密钥协商.Base64decryption_FilePath = null;
        }

        private String Base64ToHex(String base64String)
        {
            StringBuilder hex = new StringBuilder();
            foreach (byte b in Convert.FromBase64String(base64String))
            {
                hex.Append(b.ToString("x2"));
            }
            return hex.ToString();
        }
    }

    /// <summary>
    /// 深圳CA（UFIDACA、INESACA）与吉大正元使用同一VCTK接口
    /// </summary>
    public class CADriver_深圳 : CADriver_吉大正元
    {
    }
}
