/*
 * Holds one full tenant configuration snapshot (version, CA, sign, driver, tenant and relation
 * lists) and stores it as UTF-8 JSON through Newtonsoft.Json. SaveJsonToFile writes the whole
 * object and GetObjByJsonFile reads it back, after which AllData解析数据 indexes it. The other classes
 * are plain serializable records.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace MideVan.SOLSAVIO.Common
{
    [Serializable]
    public class AllData
    {
        /// <summary>
        /// -1 means no version is known. It is kept when the JSON has no interfaceVersion property,
        /// and it is the value compared with the server's version to decide whether to refetch.
        /// </summary>
        public long interfaceVersion = -1;
        /// <summary>
        /// The lists start empty, so a freshly constructed snapshot, or JSON that omits a list, can
        /// be iterated without null checks.
        /// </summary>
        public List<CertificateAuthority> caListWithoutSysAndScene = new List<CertificateAuthority>();
        public List<Sign> signListWithoutSysAndScene = new List<Sign>();
        public List<Driver> drivers = new List<Driver>();//驱动
        public List<ConfigureData> tenantList = new List<ConfigureData>();
        public List<Relation> relations = new List<Relation>();

        public bool SaveJsonToFile(string Str保存地址)
        {
            bool b = false;
            // When Common.WriteFile is false, nothing is written and the result is false, the same
            // as a failed write.
            if (Common.WriteFile == false)
            {
                return false;
            }
            try
            {
                string str = JsonConvert.SerializeObject(this);
                File.WriteAllText(Str保存地址, str, Encoding.UTF8);
                b = true;
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad path, no access or a serialization error, is logged
                // with its stack trace instead of thrown, so the caller sees only false.
                Common.Writelog(string.Format("[MideVan.SOLSAVIO.Common.AllData.SaveJsonToFile({0})]执行异常：{1}", Str保存地址, ex.Message + Environment.NewLine + ex.StackTrace));
            }
            return b;
        }

        public static AllData GetObjByJsonFile(string Str保存地址)
        {
            try
            {
                if (File.Exists(Str保存地址))
                {
                    string str = File.ReadAllText(Str保存地址, Encoding.UTF8);
                    return JsonConvert.DeserializeObject<AllData>(str);
                }
            }
            catch (Exception ex)
            {
                Common.Writelog(string.Format("[MideVan.SOLSAVIO.Common.AllData.GetObjByJsonFile({0})]执行异常：{1}", Str保存地址, ex.Message + Environment.NewLine + ex.StackTrace));
            }
            // Null covers a missing file, a read or parse failure, and a file containing JSON
            // null, so callers must null-check.
            return null;
        }
    }

    [Serializable]
    public class AllCa
    {
        public string pluginId;
        public string tenantId;
        public string backName;
        public string frontName;
    }

    [Serializable]
    public class AllSign
    {
        public string pluginId;
        public string pluginName;
        public int sort;
        public string tenantId;
        public string backName;
        public string frontName;
    }

    [Serializable]
    public class AllTenantList
    {
        public string id;
        public string code;
        public string type;
        public string name;
        public string area;//所属区县
        public string areaInitial;//区县编码
        public string areaMd5;
        public List<OtherConfigList> otherConfigList;
        public string appId;
        public string appSecret;
    }

    [Serializable]
    public class AllOtherConfigList
    {
        public string id;
        public string tenantId;
        public string sort;
        public string driverName;
        public string url;
        public string software;
    }

    [Serializable]
    public class Relation
    {
        /// <summary>
        /// AllData解析数据 uses a relation only when caConfigId and signConfigId are both non-empty.
        /// signConfigId is matched against Sign.pluginId, and caConfigId becomes the key for
        /// GetListSignByCaId.
        /// </summary>
        public string id = "";//配置主键ID
        public string tenantId = "";//租户ID
        public string caConfigId = "";//ca PluginID
        public string signConfigId;//Sign  PluginID
    }
}
