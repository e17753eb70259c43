/*
 * Turns one AllData snapshot into lookup tables and answers tenant queries from them. The
 * constructor runs once per snapshot. It indexes tenants by appId and by tenant id, gathers CA,
 * sign and driver entries into one CheckInfoData per tenant, and maps CA ids to sign lists through
 * the relations. The query methods only read these tables and report a miss through an out error
 * string with a null or empty result. httpQDFW静态获取 swaps in a whole new instance when data
 * changes.
 */
using System.Collections.Generic;

namespace MideVan.SOLSAVIO.Common
{
    public class AllData解析数据
    {
        public long Version
        {
            get { return interfaceVersion; }
        }

        /// <summary>
        /// This is the same list object as AllData.tenantList, not a copy.
        /// </summary>
        private List<ConfigureData> listConfigureData = new List<ConfigureData>();
        private Dictionary<string, ConfigureData> dicAppidToData = new Dictionary<string, ConfigureData>();//按appid索引
        private Dictionary<string, SaasData> dicSaasData = new Dictionary<string, SaasData>();//按tenantid索引
        private Dictionary<string, CheckInfoData> dicCheckInfoData = new Dictionary<string, CheckInfoData>();//按tenantid索引
        private Dictionary<string, List<Sign>> dicCaidToSign = new Dictionary<string, List<Sign>>();
        private long interfaceVersion = -1;

        public AllData解析数据(AllData allData)
        {
            interfaceVersion = allData.interfaceVersion;
            listConfigureData = allData.tenantList;
            foreach (ConfigureData cdata in listConfigureData)
            {
                // A tenant without an id is skipped, so it gets no CheckInfoData, and its CA, sign
                // and driver entries are dropped below.
                if (string.IsNullOrEmpty(cdata.id))
                    continue;
                // Only tenants with an appId can be found by GetTenantId or GetSaasData. A later
                // tenant with the same appId or id overwrites the earlier entry.
                if (!string.IsNullOrEmpty(cdata.appId))
                {
                    dicAppidToData[cdata.appId] = cdata;
                    dicSaasData[cdata.id] = new SaasData(cdata.appId, cdata.appSecret);
                }
                // Every tenant with an id gets an empty CheckInfoData here, so the loops below
                // attach items only to tenants that already exist. An item whose tenantId is
                // unknown is ignored.
                dicCheckInfoData[cdata.id] = new CheckInfoData();//初始化所有租户的
            }
            //CA证书
            foreach (CertificateAuthority ca in allData.caListWithoutSysAndScene)
            {
                if (string.IsNullOrEmpty(ca.tenantId))
                    continue;

                if (dicCheckInfoData.TryGetValue(ca.tenantId, out CheckInfoData data))
                {
                    data.ca.Add(ca);
                }
            }
            //CA获取签章
            var dicPluginIdToSign = new Dictionary<string, Sign>();
            foreach (Sign sign in allData.signListWithoutSysAndScene)
            {
                if (string.IsNullOrEmpty(sign.tenantId))
                    continue;

                if (dicCheckInfoData.TryGetValue(sign.tenantId, out CheckInfoData data))
                {
                    data.sign.Add(sign);
                }
                // Signs are indexed by pluginId even when their tenant is unknown. If two signs
                // share a pluginId, the last one wins.
                dicPluginIdToSign[sign.pluginId] = sign;
            }
            //驱动
            foreach (Driver driver in allData.drivers)
            {
                if (string.IsNullOrEmpty(driver.tenantId))
                    continue;
                if (dicCheckInfoData.TryGetValue(driver.tenantId, out CheckInfoData data))
                {
                    data.driver.Add(driver);
                }
            }

            //配置关系
            foreach (Relation rela in allData.relations)
            {
                if (string.IsNullOrEmpty(rela.caConfigId) || string.IsNullOrEmpty(rela.signConfigId))
                    continue;

                // The key is created before the sign lookup. Example: relation {caConfigId A,
                // signConfigId X} where no sign has pluginId X gives dicCaidToSign[A] = an empty
                // list, and GetListSignByCaId("A") then reports the empty-configuration error. A
                // duplicate relation adds the same Sign again.
                if (!dicCaidToSign.TryGetValue(rela.caConfigId, out List<Sign> listSign))
                {
                    listSign = new List<Sign>();
                    dicCaidToSign.Add(rela.caConfigId, listSign);
                }

                if (dicPluginIdToSign.TryGetValue(rela.signConfigId, out Sign signapi))
                {
                    listSign.Add(signapi);
                }
            }
        }

        /// <summary>
        /// 获取该租户ID
        /// </summary>
        /// <param name="_appId">必填，用为身份认证</param>
        public string GetTenantId(string _appId, string _appSecret, out string strError)
        {
            strError = string.Empty;
            // The appId must match exactly and the secret must be equal by ordinal comparison. An
            // unknown appId and a wrong secret give the same message and an empty string. A null
            // appId makes TryGetValue throw ArgumentNullException.
            if (dicAppidToData.TryGetValue(_appId, out ConfigureData data))
            {
                if (data.appSecret == _appSecret)
                    return data.id;
            }
            strError = string.Format("无法查询到该租户，请确认传入租户[{0}]是否正确！", _appId);
            return string.Empty;
        }

        /// <summary>
        /// 获取该租户下检测项
        /// </summary>
        /// <param name="_appId">必填，用为身份认证</param>
        public CheckInfoData GetCheckInfoData(string _appId, string _appSecret, out string strError)
        {
            string tenantId = GetTenantId(_appId, _appSecret, out strError);
            // Success is judged by strError being empty, not by tenantId. The CheckInfoData
            // returned is the shared instance, not a copy.
            if (string.IsNullOrEmpty(strError))
                return GetCheckInfoData(tenantId, out strError);
            return null;
        }

        /// <summary>
        /// 获取该租户下检测项
        /// </summary>
        /// <param name="_tenantId">必填，用为身份认证</param>
        public CheckInfoData GetCheckInfoData(string _tenantId, out string strError)
        {
            strError = string.Empty;
            if (dicCheckInfoData.TryGetValue(_tenantId, out CheckInfoData data))
            {
                return data;
            }
            strError = string.Format("无法查询到该租户，请确认传入租户[{0}]是否正确！", _tenantId);
            return null;
        }

        /// <summary>
        /// 根据CAid，从缓存中返回数据
        /// </summary>
        public List<Sign> GetListSignByCaId(string caId, out string strError)
        {
            strError = "";
            if (dicCaidToSign.TryGetValue(caId, out List<Sign> listData))
            {
                // A CA that appears in relations but resolved to no signs gets a different message
                // from a CA with no relation at all. Both return null.
                if (listData.Count == 0)
                {
                    strError = string.Format("读取配置为空！");
                    return null;
                }
                return listData;
            }
            strError = string.Format("未配置对应caId[{0}]签章列表！", caId);
            return null;
        }

        /// <summary>
        /// 获取租户所有配置列表
        /// </summary>
        /// <param name="tenanttype">配置类型</param>
        public List<ConfigureData> GetListConfigureData(租户类型 tenanttype)
        {
            // all returns the internal list itself. Any other value returns a new list of the
            // tenants whose type string equals the enum member's name.
            if (tenanttype == 租户类型.all)
                return listConfigureData;
            var type = tenanttype.ToString();
            return listConfigureData.FindAll(x => x.type == type);
        }

        public ConfigureData GetTenantInfo(string appId, string appSecret)
        {
            List<ConfigureData> list = null;
            // With a non-empty secret, both appId and secret must match. With a null or empty
            // secret, appId alone is enough. The first match in tenant order is returned, or null
            // if there is none.
            if (!string.IsNullOrEmpty(appSecret))
            {
                list = listConfigureData.FindAll(c => c.appId == appId && c.appSecret == appSecret);
            }
            else
            {
                list = listConfigureData.FindAll(c => c.appId == appId);
            }
            if (list != null && list.Count > 0)
            {
                return list[0];
            }
            return null;
        }

        public SaasData GetSaasData(string _tenantId, out string strError)
        {
            strError = string.Empty;
            // dicSaasData only holds tenants that had an appId, so a known tenant without one
            // still gets null and the error.
            if (dicSaasData.TryGetValue(_tenantId, out SaasData data))
            {
                return data;
            }
            strError = string.Format("无法查询到该租户，请确认传入租户[{0}]是否正确！", _tenantId);
            return null;
        }
    }
}
