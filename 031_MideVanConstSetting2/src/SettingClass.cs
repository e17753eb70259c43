/*
 * Keeps the chosen region, industry and specialty as shared static state and turns them into one
 * settings object. Entity地区系统设置 joins the three values into a key, lets a fixed table redirect
 * that key to another preset name, then uses reflection to create the class named SettingClass_
 * plus that name from this assembly and namespace. The three properties must be set before the
 * settings are read, and a name with no matching class yields default settings.
 */
using System;
using System.Collections.Generic;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 设置的常量：程序先设定 地区、行业、专业，再从 Entity地区系统设置 读取所选预设的设置
    /// </summary>
    public static class SettingClass
    {
        public static Enum地区 地区 { get; set; }

        public static Enum行业 行业 { get; set; }

        public static Enum专业 专业 { get; set; }

        public const string Str投标函 = "投标函";
        public const string Str资格审查文件 = "资格审查文件";
        public const string Str商务标 = "商务标";

        public const string Str工具栏名称生成投标商务文件 = "生成投标商务文件";
        public const string Str工具栏名称查看商务标签 = "查看商务标签";
        public const string Str工具栏名称生成业绩文件 = "生成业绩文件";
        public const string Str工具栏名称查看业绩文件 = "查看业绩文件";

        /// <summary>
        /// 查看工具以自己的名称选定的 地区_行业_专业 → 预设（预设的后缀即该工具所查看的文件后缀）
        /// </summary>
        private static readonly Dictionary<string, string> dict查看工具选定的预设 = new Dictionary<string, string>
        {
            { "绵阳市建设工程_同步工程招投标信息集成系统_建筑专业", "绵阳_建设工程_JL" },   //.JZBJ .JTBJ .JTBZ
            { "绵阳市建设工程_同步工程招投标信息集成系统_安装专业", "绵阳_建设工程_KC" },   //.KSZBJ .KSTBJ .KSTBZ
            { "绵阳市_建设工程_房屋建设工程", "绵阳_建设工程_SG" },
            { "山西_建设工程_装饰装修", "忻州_建设工程_SG" },                                 //.ZBJ .TBJ .ZBS .TBS
            { "山西_建设工程_市政道路", "忻州_企业采购_YS" },                                  //.ZGY .ZGS
            { "合肥_建设工程_土建", "临汾_企业采购_TY" }                                     //.ZBS .TBS .BDS
        };

        /// <summary>
        /// 所选 地区、行业、专业 的预设 SettingClass_地区_行业_专业 的设置；没有该预设时为默认设置
        /// </summary>
        public static SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Enum ToString gives the member name, so values printing as 合肥, 建设工程 and 土建 form
                // 合肥_建设工程_土建, which the table redirects to 临汾_企业采购_TY.
                string str选定 = 地区 + "_" + 行业 + "_" + 专业;
                string str预设;
                if (!dict查看工具选定的预设.TryGetValue(str选定, out str预设))
                {
                    str预设 = str选定;
                }

                System.Type type = typeof(SettingClass).Assembly.GetType(typeof(SettingClass).Namespace + ".SettingClass_" + str预设);
                // Assembly.GetType returns null for an unknown name, so a missing preset, or a
                // class that does not implement ISettingClass, falls back to defaults instead of
                // throwing.
                if (type == null || !typeof(ISettingClass).IsAssignableFrom(type))
                {
                    return new SettingClassInfo();
                }
                // Each read creates a new preset instance, and the presets build a new settings
                // object on every read, so edits to a returned object are not kept.
                return ((ISettingClass)Activator.CreateInstance(type)).Entity地区系统设置;
            }
        }
    }
}
