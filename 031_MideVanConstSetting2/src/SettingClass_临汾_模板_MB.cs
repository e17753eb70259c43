/*
 * Builds the region, trade and signing settings for one profile as a SettingClassInfo and hands it
 * out through ISettingClass. The getter creates a new instance on every read, so a caller that
 * changes the returned object affects only its own copy. Any field not assigned here keeps
 * whatever value SettingClassInfo starts with.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区系统设置
    /// </summary>
    public class SettingClass_临汾_模板_MB : ISettingClass
    {
        /// <summary>
        /// 系统设置，所有字段可用
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo info = new SettingClassInfo();

                info.Int登陆方式 = 1;//0：盖章登陆《投标机构登陆》，1：密码登陆《投标机构登陆》，2：招标用户登陆《投标机构登陆》，3：【盖章登陆】 ，4：【密码登陆】    （5：安服通）
                info.Str地区代码 = "LinFen";
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.忻州);
                info.Int实际地区序号 = Convert.ToInt32(Enum地区序号.临汾);

                info.Str行业代码 = "MoBan";
                info.Str行业名称 = "模板";
                // Enum ToString yields the member name, so the specialty code is the text MB, and
                // renaming that enum member changes the stored code.
                info.Str专业代码 = Enum专业.MB.ToString();
                info.Str专业名称 = "模板";
                info.Str服务电话 = "010-55500001";
                info.Str服务QQ = "https://vendor.udesk.example/im_client/?web_plugin_id=PLUGIN_ID_1&group_id=GROUP_ID";
                info.StrLic验证地址 = "http://www.vendor.example/";
                info.StrLic下载地址 = "http://oss.vendor.example/Config/";//关系到所有地区控件的下载
                info.Str交易系统编制工具WebService = "http://203.0.113.10:6001/xz-webservice/services/BZXTWebService?wsdl";
                info.Is是否验证系统版本 = false;
                info.Is是否显示调用模板 = false;

                info.Str服务CA所属地区 = "临汾";
                info.Is显示扫码功能 = false;
                info.Is是否默认登录窗口 = false;


                info.Is是否使用7Z压缩 = true;
                info.Str签章类型 = Enum签章类型.北京电子签章.ToString();

                info.Str驱动名称 = "临汾招投标系列文件驱动程序安装包";

                info.Enum电话QQ类型 = Enum电话QQ类型.政府类;

                info.Str模板编制系统名称 = "模板文件编制工具";
                info.Str模板编制系统版本号 = "1.0.4.201202";

                // Both extensions include the leading dot, so they can be appended to a base file
                // name as they are.
                info.MB后缀 = ".mb";
                info.QMB后缀 = ".qmb";
                return info;
            }
        }
    }
}
