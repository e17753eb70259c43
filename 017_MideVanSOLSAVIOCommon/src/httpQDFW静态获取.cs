/*
 * Keeps one process-wide AllData解析数据 and refreshes it from an HTTP service. The first call to
 * SetUrlPath loads the cached JSON file, tries one remote fetch, and starts a one-minute timer.
 * When the server's interfaceVersion differs from the loaded one, the timer refetches, replaces
 * the shared instance and rewrites the cache file. Query methods read the instance through the
 * locked ZLDCGData property. While nothing is loaded, they return null with a network error
 * message.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace MideVan.SOLSAVIO.Common
{
    public class httpQDFW静态获取
    {
        /// <summary>
        /// Cleared only after the first remote fetch in SetUrlPath returns without throwing.
        /// </summary>
        public static bool isFirst = true;
        /// <summary>
        /// Endpoint names such as interfaceVersion and listSimpleInfo are appended directly, so the
        /// URL must end with a slash.
        /// </summary>
        public static string strUrl = "http://203.0.113.10:186/api/driver-manager/out/";

        private static Timer timer = null;
        private const int int定时器间隔时间 = 60 * 1000;

        private static int int间隔次数 = 60;
        private static int int当前间隔 = 0;

        private static object checklock = new object();
        /// <summary>
        /// Set to true once the version endpoint answers with no error. Nothing here resets it.
        /// </summary>
        public static bool Is成功查询租户信息 = false;

        public static void SetUrlPath(string url)
        {
            // The URL is replaced on every call. Loading, the first fetch and timer creation
            // happen only while timer is null, so only on the first call.
            strUrl = url;
            if (timer == null)
            {
                Common.Writelog("【SetUrlPath】" + string.Format("设置请求url:{0}", url));

                if (ZLDCGData == null)
                {
                    try
                    {
                        // The cache file is loaded first so queries have data even when the
                        // service is unreachable. A failure here is logged, and the remote fetch
                        // still runs.
                        GetAllLocalData();
                    }
                    catch (Exception ex)
                    {
                        Common.Writelog("【SetUrlPath】初始化【AllData解析数据】 异常：",Common.GetExMessage(ex));
                    }
                    if (isFirst)
                    {
                        try
                        {
                            RequestTenInfo();
                            isFirst = false;
                        }
                        catch (Exception ex)
                        {
                            Common.Writelog("【SetUrlPath】" + "拉取数据异常！" + ex.ToString());
                        }
                    }
                }
                // Due time 0 makes the first tick fire at once, after the fetch above, and then
                // every 60 seconds.
                timer = new Timer(new TimerCallback(CheckVersion), null, 0, int定时器间隔时间);
                Common.Writelog("【SetUrlPath】" + "初始化定时器完成！");
            }
        }

        public static void GetAllLocalData()
        {
            Common.Writelog("【租户数据保存地址】" + Config保存地址配置.Get租户数据保存地址);
            // GetObjByJsonFile returns null for a missing or unreadable file, which leaves
            // ZLDCGData unchanged.
            AllData data = AllData.GetObjByJsonFile(Config保存地址配置.Get租户数据保存地址);
            if (data != null)
            {
                Common.Writelog("【SetUrlPath】" + string.Format("初始化本地数据成功！版本：{0}", data.interfaceVersion));
                ZLDCGData = new AllData解析数据(data);
            }
        }

        /// <summary>
        /// Reads and writes go through objlock. Callers such as Get租户所有配置列表 copy the value into a
        /// local once, so both uses see the same instance.
        /// </summary>
        public static AllData解析数据 ZLDCGData
        {
            get
            {
                lock (objlock)
                {
                    return zldcgData;
                }
            }
            set
            {
                lock (objlock)
                {
                    zldcgData = value;
                }
            }
        }

        private static void CheckVersion(object sender)
        {
            // The counter starts at 0, so the first tick fetches and resets it to 60. The next 60
            // ticks count it down to 0, and the 61st tick fetches again, about every 61 minutes.
            if (int当前间隔 < 1)
            {
                int当前间隔 = int间隔次数;
                // Only one timer-driven fetch runs at a time when ticks overlap.
                lock (checklock)
                {
                    try
                    {
                        RequestTenInfo();
                    }
                    catch (Exception ex)
                    {
                        Common.Writelog("【CheckVersion】" + "定时器执行异常：", Common.GetExMessage(ex));
                    }
                }
            }
            else
            {
                int当前间隔--;
            }
        }

        private static void RequestTenInfo()
        {
            Common.Writelog("【CheckVersion】" + "查询版本号开始");
            // An empty error string from HttpQDQUFJ means success, with version filled in.
            string err = HttpQDQUFJ.GetInterfaceVersion(strUrl + "interfaceVersion", out long version);
            if (string.IsNullOrEmpty(err))
            {
                Is成功查询租户信息 = true;
                Common.Writelog("【CheckVersion】" + string.Format("查询版本号成功！版本：{0}", version));
                // The full data is fetched only when nothing is loaded or the versions differ.
                if (zldcgData == null || zldcgData.Version != version)
                {
                    AllData alldata = GetAllDataByInterface(out err);
                    if (string.IsNullOrEmpty(err))
                    {
                        Common.Writelog("【CheckVersion】" + "查询所有数据成功！");
                        // The new instance replaces the old one before the file is written. The
                        // result of SaveJsonToFile is not checked, so queries see the new data
                        // even if saving fails.
                        ZLDCGData = new AllData解析数据(alldata);
                        //保存到本地
                        alldata.SaveJsonToFile(Config保存地址配置.Get租户数据保存地址);
                        Common.Writelog("【CheckVersion】" + "保存数据成功！");
                    }
                    else
                    {
                        Common.Writelog("【CheckVersion】" + "查询所有数据失败！");
                    }
                }
            }
            else
            {
                Common.Writelog("【CheckVersion】" + "查询版本号失败！错误信息：" + err);
            }
        }

        private static object objlock = new object();
        private static AllData解析数据 zldcgData = null;

        public static List<CertificateAuthority> GetCAList(string _appId, string _appSecret, out string strError)
        {
            if (ZLDCGData != null)
            {
                // When data is loaded but the credentials don't match, strError comes from
                // GetCheckInfoData. On success the returned list is the snapshot's own, not a
                // copy.
                CheckInfoData data = ZLDCGData.GetCheckInfoData(_appId, _appSecret, out strError);
                if (data != null)
                {
                    return data.ca;
                }
            }
            else
            {
                strError = "获取租户数据失败！请检测网络是否连接！";
            }
            return null;
        }

        public static List<Sign> GetSignList(string _appId, string _appSecret, out string strError)
        {
            if (ZLDCGData != null)
            {
                CheckInfoData data = ZLDCGData.GetCheckInfoData(_appId, _appSecret, out strError);
                if (data != null)
                {
                    return data.sign;
                }
            }
            else
            {
                strError = "获取租户数据失败！请检测网络是否连接！";
            }
            return null;
        }

        public static List<Driver> Get检测项(string _appId, string _appSecret, out string strError)
        {
            if (ZLDCGData != null)
            {
                CheckInfoData data = ZLDCGData.GetCheckInfoData(_appId, _appSecret, out strError);
                if (data != null)
                {
                    return data.driver;
                }
            }
            else
            {
                strError = "获取租户数据失败！请检测网络是否连接！";
            }
            return null;
        }

        public static List<Driver> Get检测项(string _appId, string _appSecret,string _sysId, string _sceneId, out string strError)
        {
            List<Driver> list = Get检测项(_appId,_appSecret, out strError);
            // The scene filter runs only with a non-empty sysId and at least one driver. Otherwise
            // the unfiltered list and its error are returned.
            if (list != null && list.Count > 0 && !string.IsNullOrEmpty(_sysId))
            {
                List<string> listPluginId = null;
                // strError now holds the scene lookup's result, replacing the empty error from the
                // credential check.
                strError = HttpQDQUFJ.GetHttpDateBy场景(strUrl + "getPluginIdList", _appId, _appSecret, _sysId, _sceneId, out listPluginId);
                // Drivers are kept only if their pluginId is in the returned list. Example:
                // drivers P1, P2, P3 with ids [P2, P9] give [P2]. Ids [P9], or no ids at all, give
                // back all three.
                if (listPluginId != null && listPluginId.Count > 0)
                {
                    List<Driver> listReturn = new List<Driver>();
                    //重新获取需要检测项
                    foreach (Driver d in list)
                    {
                        if (listPluginId.Contains(d.pluginId))
                        {
                            listReturn.Add(d);
                        }
                    }
                    if (listReturn.Count > 0)
                    {
                        return listReturn;
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 获取租户所有配置列表
        /// </summary>
        /// <param name="tenanttype">配置类型</param>
        public static List<ConfigureData> Get租户所有配置列表(租户类型 tenanttype)
        {
            AllData解析数据 data = ZLDCGData;
            if (data == null)
                return null;
            return data.GetListConfigureData(tenanttype);
        }

        public static ConfigureData GetTenantInfo(string appId, string appSecret)
        {
            AllData解析数据 data = ZLDCGData;
            if (data == null)
                return null;
            return data.GetTenantInfo(appId, appSecret);
        }

        public static List<Sign> GetCA获取Sign列表(string caId, out string strError)
        {
            if (ZLDCGData != null)
            {
                return ZLDCGData.GetListSignByCaId(caId, out strError);
            }
            else
            {
                strError = "获取租户数据失败！请检测网络是否连接！";
                return null;
            }
        }

        public static AllData GetAllDataByInterface(out string strError)
        {
            // An empty error string means result was filled. RequestTenInfo relies on this before
            // building a new instance.
            strError = HttpQDQUFJ.GetLocalDate(strUrl+"listSimpleInfo", out AllData result);
            return result;
        }

        public static SaasData GetAPPIdByTenentId(string tenantId, out string strError)
        {
            if (ZLDCGData != null)
            {
                return ZLDCGData.GetSaasData(tenantId, out strError);
            }
            strError = "获取租户数据失败！请检测网络是否连接！";
            return null;
        }

        public static string GetDownloadUrl(string fileId, out string strError)
        {
            // Asks the downloadUrl endpoint for the URL of fileId. The URL is whatever HttpQDQUFJ
            // returns, and its error goes to strError.
            strError = HttpQDQUFJ.GetDownloadUrl(strUrl + "downloadUrl", fileId, out string url);
            return url;
        }
    }
}
