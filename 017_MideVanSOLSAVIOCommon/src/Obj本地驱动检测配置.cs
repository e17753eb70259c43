/*
 * Do执行下载补丁 walks a list of Driver entries and, for each, builds up to three Down文件下载 objects for
 * the directory from Config保存地址配置.Str下载保存目录_检测驱动, runs them through the objects returned by
 * GetBase下载记录, and concatenates the returned texts.
 */
using System;
using System.Collections.Generic;

namespace MideVan.SOLSAVIO.Common
{
    public class Obj本地驱动检测配置
    {
        /// <summary>
        /// 执行下载补丁
        /// </summary>
        public string Do执行下载补丁(List<Driver> listDriver, string str下载地址)
        {
            if (listDriver == null)
            {
                return "下载驱动列表为null";
            }
            if (listDriver.Count == 0)
            {
                return "下载驱动列表数量为 0";
            }

            string str执行结果 = string.Empty;
            try
            {
                // The download path is set once, before the loop and so ahead of every
                // Str下载保存目录_检测驱动 call in it.
                Config保存地址配置.SetDownPath(str下载地址);
                foreach (Driver item in listDriver)
                {

                    Down文件下载 obj检测文件 = item.GetDown下载文件_检测文件(Config保存地址配置.Str下载保存目录_检测驱动(item.pluginName));

                    Down文件下载 obj配置文件 = item.GetDown下载文件_配置文件(Config保存地址配置.Str下载保存目录_检测驱动(item.pluginName));

                    Down文件下载 obj驱动文件 = item.GetDown下载文件_驱动(Config保存地址配置.Str下载保存目录_检测驱动(item.pluginName));

                    str执行结果 += Base下载记录_检测文件.GetBase下载记录().Run下载文件(obj检测文件, true, false);

                    // Only this object is checked for null; the other two are passed on as
                    // returned.
                    if (obj配置文件 != null)
                    {
                        str执行结果 += Base下载记录_检测文件.GetBase下载记录().Run下载文件(obj配置文件, true, false);
                    }
                    

                    str执行结果 += Base下载记录_驱动.GetBase下载记录().Run下载文件(obj驱动文件, true, false);
                }

            }
            catch (Exception e)
            {
                // Any exception ends the loop and returns only its message, so results already
                // collected for earlier drivers are dropped.
                return "执行下载异常：" + e.Message;
            }
            return str执行结果;

        }
    }
}
