/*
 * Builds the fixed configuration for the 遂宁 模板 profile behind the ISettingClass property
 * Entity地区系统设置. Each read creates a SettingClassInfo and fills region and specialty identifiers,
 * support links, and the exchange web service. It also sets certificate, seal, driver and scan
 * settings and the template tool name, version and two file suffixes. No tender, bid or evaluation
 * sections are filled, so those members keep defaults, and no state carries between reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区类
    /// 
    /// 
    /// </summary>
    public class SettingClass_遂宁_模板_MB : ISettingClass
    {

        #region ISettingClass 成员

        /// <summary>
        /// 地区系统设置 
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                entity.Int登陆方式 = 1;///标志表示新项目（地区无关）；

                //////地区信息；
                //地区代码
                entity.Str地区代码 = "YiBin";
                //区域
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.遂宁);
                //行业
                entity.Str行业代码 = "MoBan";
                // The display name is the enum member's name, "模板"; the 鄂州 profile writes the same
                // text as a literal.
                entity.Str行业名称 = Enum行业.模板.ToString();
                //专业
                entity.Str专业代码 = Enum专业.MB.ToString();
                entity.Str专业名称 = "模板";



                //////单机版系列；
                //服务电话；
                entity.Str服务电话 = "010-00000000";

                //电话QQ类型
                //Enum电话QQ类型
                //服务QQ；
                entity.Str服务QQ = "https://meldetra.udesk.cn/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID&language=zh-cn";
                entity.StrLic验证地址 = "http://www.ybsggzyjyxxw.com";
                entity.StrLic下载地址 = "http://oss-bj.meldetra.com.cn/Config/";
                //试点;
                entity.Str交易系统编制工具WebService = "http://203.0.113.30:6001/xz-webservice/services/BZXTWebService?wsdl";
                // Version checking and the template-call option are both off for this profile.
                entity.Is是否验证系统版本 = false;
               
                entity.Is是否显示调用模板 = false;
                //服务CA所属地区
                entity.Str服务CA所属地区 = "遂宁";
                entity.Int证书平台Id = 26;
                // The scan flag and QR display are off here even though a scan communication
                // address is set further down.
                entity.Is显示扫码功能 = false;
                entity.Is是否默认登录窗口 = false;
                entity.Is是否使用7Z压缩 = true;
                //签章类型
                entity.Str签章类型 = Enum签章类型.点聚电子签章.ToString();

                entity.Str驱动名称 = "遂宁市招投标系列文件驱动程序安装包";
                entity.Str驱动下载地址 = "http://www.snsggzy.com/QuDong_Download";
                entity.Str扫码通信接口地址 = "http://jdtest.meldetra.com.cn:8081/smfw/";
                entity.Is是否显示二维码 = false;
                entity.str京东云服务器上地区简称 = "snTools";
                entity.Is是否启用智能客服 = true;


                #region 模板编制系统；
                entity.Str模板编制系统名称 = "遂宁模板文件编制工具";
                //版本；
                entity.Str模板编制系统版本号 = "1.0.8.231129";
                // Lower-case suffixes, the same pair as the 鄂州 profile, so files from these two
                // template profiles share extensions.
                entity.MB后缀 = ".mb";
                entity.QMB后缀 = ".qmb";
                #endregion


                return entity;
            }
        }

        #endregion
    }
}
