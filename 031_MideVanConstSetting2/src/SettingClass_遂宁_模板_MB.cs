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
                // A new instance is built per read.
                SettingClassInfo ET = new SettingClassInfo();

                ET.Int登陆方式 = 1;///标志表示新项目（地区无关）；

                //////地区信息；
                //地区代码
                ET.Str地区代码 = "YiBin";
                //区域
                ET.Int地区序号 = Convert.ToInt32(Enum地区序号.遂宁);
                //行业
                ET.Str行业代码 = "MoBan";
                ET.Str行业名称 = Enum行业.模板.ToString();
                //专业
                ET.Str专业代码 = Enum专业.MB.ToString();
                ET.Str专业名称 = "模板";



                //////单机版系列；
                //服务电话；
                ET.Str服务电话 = "010-00000000";

                //电话QQ类型
                //Enum电话QQ类型
                //服务QQ；
                ET.Str服务QQ = "https://meldetra.udesk.cn/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID&language=zh-cn";
                ET.StrLic验证地址 = "http://www.ybsggzyjyxxw.com";
                ET.StrLic下载地址 = "http://oss-bj.meldetra.com.cn/Config/";
                //试点;
                ET.Str交易系统编制工具WebService = "http://203.0.113.30:6001/xz-webservice/services/BZXTWebService?wsdl";
                ET.Is是否验证系统版本 = false;
               
                ET.Is是否显示调用模板 = false;
                //服务CA所属地区
                ET.Str服务CA所属地区 = "遂宁";
                ET.Int证书平台Id = 26;
                ET.Is显示扫码功能 = false;
                // Turns off the default login window for this profile.
                ET.Is是否默认登录窗口 = false;
                // 7Z compression is enabled.
                ET.Is是否使用7Z压缩 = true;
                //签章类型
                ET.Str签章类型 = Enum签章类型.点聚电子签章.ToString();

                ET.Str驱动名称 = "遂宁市招投标系列文件驱动程序安装包";
                ET.Str驱动下载地址 = "http://www.snsggzy.com/QuDong_Download";
                // The scan endpoint is set even though the scan feature and the QR code display
                // are off.
                ET.Str扫码通信接口地址 = "http://jdtest.meldetra.com.cn:8081/smfw/";
                ET.Is是否显示二维码 = false;
                ET.str京东云服务器上地区简称 = "snTools";
                ET.Is是否启用智能客服 = true;


                #region 模板编制系统；
                ET.Str模板编制系统名称 = "遂宁模板文件编制工具";
                //版本；
                ET.Str模板编制系统版本号 = "1.0.8.231129";
                // These template suffixes match the other template profile, so files share
                // extensions across the two regions.
                ET.MB后缀 = ".mb";
                ET.QMB后缀 = ".qmb";
                #endregion


                // Tender and bid tool fields stay at their defaults.
                return ET;
            }
        }

        #endregion
    }
}
