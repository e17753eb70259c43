/*
 * Defines the records for drivers, tenants, paged results, sign data, SaaS credentials and a PDF
 * seal merge request and response. Driver is the one type with behavior. It parses its type code
 * and builds Down文件下载 descriptors for its DLL, configuration file and executable. Each
 * descriptor's local path is checked to stay inside the given download directory.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MideVan.SOLSAVIO.Common
{
    [Serializable]
    public class Driver
    {
        public string id;
        public string pluginId;
        public string pluginName;
        public int sort;
        public string name;
        public string version;
        public int versionRequire;
        public string isForceUpdate;
        public string type;    //驱动类型（1：业务办理，2：检测插件，3：Ca证书，4：签章服务商，5：场景触发）
        public string caId;
        public string caName;
        public string signId;
        public string signName;
        public string remarks;
        public int isNeedDll;

        //配置文件编码信息
        public string configFileUrlId;
        public string configFileUrl;
        public string configFileUrlName;
        public string configFileUrlMd5;
        public string configFileUrlUploadTime;

        //ATL驱动独有字段
        public string driverId;

        //exe驱动EXE字段
        public string exeName;
        public string exeUrlId;
        public string exeUrl;
        public string itemCheckName;
        public string exeMd5;
        public string uploadTime;

        //exe驱动DLL字段
        public string dllName;
        public string dllUrlId;//DLL文件URL id
        public string dllUrl;
        public string dllMd5;
        public string dllUploadTime;
        public string pluginType;   //插件类型

        public string tenantId = "";

        /// <summary>
        /// Convert.ToInt32 turns a null type into 0 and throws on non-numeric text, which is caught
        /// and mapped to 其它. A number that parses is cast as-is, even one that matches no enum
        /// member.
        /// </summary>
        public Enum驱动类型 Get驱动类型()
        {
            try
            {
                return (Enum驱动类型)Convert.ToInt32(type);
            }
            catch
            {
                return Enum驱动类型.其它;
            }
        }

        private static string Get下载保存路径(string str下载保存目录, string strFileName)
        {
            // Path.Combine returns strFileName unchanged when it is rooted, and throws
            // ArgumentNullException when it is null.
            string path = Path.Combine(str下载保存目录, strFileName);
            // An empty directory is checked against the current directory. The base is given
            // exactly one trailing separator, so a sibling such as C:\d2 does not pass as inside
            // C:\d.
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(str下载保存目录) ? "." : str下载保存目录)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path);
            // Example: directory C:\d with name a.dll resolves to C:\d\a.dll and is accepted. Name
            // ..\a.dll resolves to C:\a.dll and throws. The comparison ignores case, and the
            // combined path, not the full path, is returned.
            if (!full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException(string.Format("文件名[{0}]不在下载保存目录内！", strFileName));
            return path;
        }

        public Down文件下载 GetDown下载文件_检测文件(string str下载保存目录)
        {
            // Uses the dll* fields and passes true as the last argument, unlike the other two
            // builders.
            return new Down文件下载(dllUrlId, Get下载保存路径(str下载保存目录, dllName), dllUploadTime,dllMd5, true);
        }

        public Down文件下载 GetDown下载文件_配置文件(string str下载保存目录)
        {
            // A configuration file descriptor is built only when isNeedDll is 1. Otherwise the
            // result is null, so callers must check for it.
            if (isNeedDll.ToString() == "1")
                return new Down文件下载(configFileUrlId, Get下载保存路径(str下载保存目录, configFileUrlName), configFileUrlUploadTime, configFileUrlMd5, false);
            return null;
        }

        public Down文件下载 GetDown下载文件_驱动(string str下载保存目录)
        {
            // Uses the exe* fields. A null exeName fails in Path.Combine before any descriptor is
            // built.
            return new Down文件下载(exeUrlId, Get下载保存路径(str下载保存目录, exeName), uploadTime,exeMd5,false);
        }
    }


    /// <summary>
    /// Paging envelope: list holds one page and the int fields describe its position. Get列表 returns
    /// list as is, possibly null.
    /// </summary>
    [Serializable]
    public class ConfigureList
    {
        public int totalCount;
        public int pageSize;
        public int pageNo;
        public List<ConfigureData> list;
        public int firstResult;
        public int prePage;
        public int nextPage;
        public int totalPage;
        public int firstPage;
        public int lastPage;

        public List<ConfigureData> Get列表()
        {
            return list;
        }
    }

    [Serializable]
    public class ConfigureData
    {
        /// <summary>
        /// This is the tenant key in AllData解析数据. Entries with an empty id are skipped there.
        /// </summary>
        public string id = "";//租户ID
        public string appId = "";
        public string code;
        /// <summary>
        /// Compared against 租户类型 member names in GetListConfigureData.
        /// </summary>
        public string type;//租户类型
        public string name;
        public string area;
        public string areaInitial;
        public string areaMd5;
        public List<OtherConfigList> otherConfigList;
        public string appSecret;
        public string versionCode;
    }

    [Serializable]
    public class OtherConfigList
    {
        public string id;
        public string tenantId;
        public string sort;
        public string driverName;
        public string url;
        public string software;
    }

    [Serializable]
    public class SignData
    {
        public string id;
        public string backName;
        public string caInfoId;
        public string code;
        public string frontName;
        public string ownSubjectId;
        public string pluginType;
        public string remarks;
        public string signInfoId;
        public string sort;
        public string tenantId;
    }

    [Serializable]
    public class CACAMergeRequest
    {
        // 商户ID（新增）
        public string merchants_id { get; set; }
        // 商户编码
        public string merchants_coding { get; set; }
        // PDF文件转成Base64编码格式
        public string pdfBase64 { get; set; }
        // 电子印章一个或多个
        public List<SealInfo> SealInfo { get; set; }
    }
    // 印章信息
    public class SealInfo
    {
        //电子印章标识
        public string id { get; set; }
        //盖章页码 (一级参数)
        public string page { get; set; }
        //横坐标位置 (一级参数)
        public string lx { get; set; }
        //纵坐标位置 (一级参数)
        public string ly { get; set; }
        //签章图片Base64编码格式
        public string imgBase64 { get; set; }
    }


    [Serializable]
    public class CACFMergeResponse
    {
        //请求方返回状态202：成功；201：异常
        public string code { get; set; }
        //  0：成功；1：失败或者异常
        public string status { get; set; }
        //返回信息
        public string message { get; set; }
        //Pdf文件转成Base64编码格式
        public string outPdfBase64 { get; set; }
    }


    /// <summary>
    /// AllData解析数据 builds one of these per tenant that has an appId, keyed by tenant id.
    /// </summary>
    [Serializable]
    public class SaasData
    {
        public string appId;
        public string appSecret;

        public SaasData()
        {
        }
        public SaasData(string _appId, string _appSecret)
        {
            this.appId = _appId;
            this.appSecret = _appSecret;
        }
    }
}
