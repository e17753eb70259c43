/*
 * Holds the check items for an environment check and builds their Base检查 instances. One
 * constructor wraps each server Driver in a Base检测项配置 and leaves the instance list unset until
 * listBase检查 loads it; the other takes ready Base检查 objects and uses that list as is. listBase检查
 * caches its result on the first call and collects loading errors into Str检查项初始化异常, which
 * Check全部安装 reports. The certificate and signature queries load instances item by item through
 * GetBase检查实例.
 */
using System;
using System.Collections.Generic;

namespace MideVan.SOLSAVIO.Common
{
    /// <summary>
    /// 检查环境
    /// </summary>
    public class Check环境_初始化 : Check环境
    {
        /// <summary>
        /// 驱动信息集合，用于记录驱动是否已安装
        /// </summary>
        List<Base检测项配置> list驱动检测项配置 = new List<Base检测项配置>();
        /// <summary>
        /// Accumulates a name and error line for each item that failed to load during the first
        /// listBase检查 call.
        /// </summary>
        private string Str检查项初始化异常 = "";





        /// <summary>
        /// 检查项类
        /// </summary>
        List<Base检查> list检查 = null;
        /// <summary>
        /// 初始化检测项配置 - 服务器获取的
        /// </summary>
        public Check环境_初始化(List<Driver> listDriver)
        {
            list驱动检测项配置.Clear();
            if (listDriver != null)
            {
                foreach (Driver driver in listDriver)
                {
                    list驱动检测项配置.Add(new Base检测项配置(driver));
                }
            }

        }
        /// <summary>
        /// 初始化检测项配置 - 本地写死代码的
        /// </summary>
        public Check环境_初始化(List<Base检查> _list检查)
        {
            // The given list becomes the cached instance list, so listBase检查 returns it without
            // filtering by Is已下载.
            list检查 = _list检查;
            foreach (Base检查 _base检查 in list检查)
            {
                list驱动检测项配置.Add(new Base检测项配置(_base检查));
            }
        }


        #region 公开方法


        /// <summary>
        /// 初始化检测项配置的DLL
        /// </summary>
        public string Init检测项DLL()
        {
            // Loads every item and collects one name：error line per failure. An empty result means
            // all items loaded.
            string strError = string.Empty;
            foreach (Base检测项配置 _base in list驱动检测项配置)
            {
                string strNOdown;
                if (_base.GetBase检查实例(out strNOdown) == null)
                {
                    strError += _base.名称 + "：" + strNOdown + Environment.NewLine;
                }
            }
            return strError;

        }
        /// <summary>
        /// 检查是否全部都已经安装
        /// </summary>
        /// <returns></returns>
        public bool Check全部安装(out string strError)
        {
            // This loads all items, possibly downloading them. strError carries the load errors
            // even when true is returned, and an item that failed to load is left out instead of
            // failing the check. An empty list returns true.
            List<Base检查> list = listBase检查(false);
            strError = Str检查项初始化异常;
            foreach (Base检查 _base in list)
            {
                if (!_base.CheckIs安装())
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 签名驱动是否安装
        /// </summary>
        /// <param name="strCA名称"></param>
        /// <returns></returns>
        public Dictionary<string, bool> Check签名驱动安装(string strCA名称)
        {
            Dictionary<string, bool> dict = new Dictionary<string, bool>();
            foreach (Base检测项配置 _base in list驱动检测项配置)
            {
                switch (_base.Enum驱动类型)
                {
                    case Enum驱动类型.数字证书驱动:
                    case Enum驱动类型.数字证书加签章驱动:
                        Base检查 base检查 = _base.GetBase检查实例();
                        if (base检查 != null)
                        {
                            // An empty filter includes every certificate driver. Items that share
                            // a CA name overwrite each other, so the last one listed decides.
                            if (string.IsNullOrEmpty(strCA名称) || strCA名称 == _base.StrCA名称)
                            {
                                dict[_base.StrCA名称] = base检查.CheckIs安装();
                            }
                        }
                        break;
                }                
            }
            return dict;
        }
        public Dictionary<string, bool> Check签章驱动安装(string str签章名称)
        {
            Dictionary<string, bool> dict = new Dictionary<string, bool>();
            foreach (Base检测项配置 _base in list驱动检测项配置)
            {
                switch (_base.Enum驱动类型)
                {
                    case Enum驱动类型.签章驱动:
                    case Enum驱动类型.数字证书加签章驱动:
                        Base检查 base检查 = _base.GetBase检查实例();
                        if (base检查 != null)
                        {
                            string str = _base.Str签章名称;
                            // Same filter as for certificates, keyed by Str签章名称, with the same
                            // last-wins rule.
                            if (string.IsNullOrEmpty(str签章名称) || str签章名称 == str)
                            {
                                dict[str] = base检查.CheckIs安装();
                            }
                        }
                        break;
                }
            }
            return dict;
        }
        /// <summary>
        /// 返回检测项集合
        /// </summary>
        /// <returns></returns>
        public List<Base检测项配置> listBase检查配置()
        {
            return list驱动检测项配置;
        }
        /// <summary>
        /// 返回检测项集合
        /// </summary>
        /// <param name="Is已下载">为true代表只取已经初始化了的检测项</param>
        /// <returns></returns>
        public List<Base检查> listBase检查(bool Is已下载)
        {

            // The list is built only once, so Is已下载 affects only the first call; later calls
            // return the cached list whatever the argument. With Is已下载 true, only items already
            // loaded are included.
            if (list检查 == null)
            {
                list检查 = new List<Base检查>();
                string strNo下载;
                foreach (Base检测项配置 _base配置 in list驱动检测项配置)
                {
                    if (!Is已下载 || _base配置.Is初始化检测项())
                    {
                        Base检查 _base检查 = _base配置.GetBase检查实例(out strNo下载);
                        if (_base检查 != null)
                        {
                            list检查.Add(_base检查);
                        }
                        else
                        {
                            Str检查项初始化异常 += _base配置.名称 + "：" + strNo下载 + Environment.NewLine;
                        }
                    }
                }
            }
            return list检查;
        }
        #endregion

    }
}
