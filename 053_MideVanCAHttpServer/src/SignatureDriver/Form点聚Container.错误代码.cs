using System.Collections.Generic;

namespace MideVan.CA.HttpServer.SignatureDriver
{
    public partial class Form点聚Container
    {
        /// <summary>
        /// 错误代码的说明
        /// </summary>
        private Dictionary<int, string> error = new Dictionary<int, string>
        {
            { -3, "签章启动器没有返回签名串" }
        };
    }
}
