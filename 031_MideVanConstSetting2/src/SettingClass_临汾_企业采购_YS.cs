/*
 * Supplies the settings profile for one region, industry and specialty through the ISettingClass
 * property Entity地区系统设置. Its getter creates a new SettingClassInfo on every read and returns it,
 * filled with literal strings, flags and numbers plus strings taken from enum member names.
 * Nothing is cached, so a caller that edits the returned object does not change what the next read
 * gets. Any property not assigned here keeps whatever SettingClassInfo gives it.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_临汾_企业采购_YS : ISettingClass
    {
        /// <summary>
        ///地区及行业设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // Each access runs every assignment below again, including building new
            // signature-content arrays, so reading the property repeatedly rebuilds the whole
            // profile each time.
            get
            {
                SettingClassInfo m_Entity地区系统设置 = new SettingClassInfo();

                m_Entity地区系统设置.Int登陆方式 = 1;
                m_Entity地区系统设置.Str地区代码 = "LinFen";
                // Int地区序号 and Int实际地区序号 are filled from two different Enum地区序号 members, each
                // converted to its underlying integer, so code reading one and code reading the
                // other get different numbers for this profile.
                m_Entity地区系统设置.Int地区序号 = Convert.ToInt32(Enum地区序号.忻州);
                m_Entity地区系统设置.Int实际地区序号 = Convert.ToInt32(Enum地区序号.临汾);
                m_Entity地区系统设置.Str行业代码 = "QiYeCaiGou";
                m_Entity地区系统设置.Str行业名称 = "企业采购";
                // Enum.ToString() returns the member name, so Str专业代码 holds the text YS; renaming
                // that enum member would change the stored code.
                m_Entity地区系统设置.Str专业代码 = Enum专业.YS.ToString();
                m_Entity地区系统设置.Str专业名称 = "预审";
                m_Entity地区系统设置.Str服务电话 = "010-00000001";
                m_Entity地区系统设置.Str服务QQ = "https://support.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID";
                m_Entity地区系统设置.Is电子签名 = true;
                m_Entity地区系统设置.StrLic验证地址 = "http://www.vendor.example/";
                m_Entity地区系统设置.StrLic下载地址 = "http://oss.vendor.example/Config/"; ;
                m_Entity地区系统设置.Is显示范本选择窗体 = false;
                m_Entity地区系统设置.StrLic验证网站 = "电子招投标交易平台";
                m_Entity地区系统设置.Str服务CA所属地区 = "临汾";
                m_Entity地区系统设置.Is显示扫码功能 = true;
                // The structure type and the signature type are stored as enum member names rather
                // than enum values, so readers must compare them as text.
                m_Entity地区系统设置.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                m_Entity地区系统设置.Is是否使用7Z压缩 = true;
                m_Entity地区系统设置.Str签章类型 = Enum签章类型.北京电子签章.ToString();
                m_Entity地区系统设置.Str驱动名称 = "临汾招投标系列文件驱动程序安装包";
                m_Entity地区系统设置.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                m_Entity地区系统设置.Str签章操作视频地址 = "http://oss.vendor.example/learningClass/1/5b253b2292ba46cbb96f09cf45e10666/临汾签章操作流程.mp4";
                m_Entity地区系统设置.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                m_Entity地区系统设置.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                m_Entity地区系统设置.Str交易系统编制工具WebService = "http://203.0.113.10:6001/xz-webservice/services/BZXTWebService?wsdl";
                m_Entity地区系统设置.Is是否验证系统版本 = true;
                m_Entity地区系统设置.Is商务标编制电子签章 = true;
                m_Entity地区系统设置.Is是否显示引导界面 = false;

                m_Entity地区系统设置.Int证书平台Id = 53;
                m_Entity地区系统设置.Is是否写入证书 = true;
                m_Entity地区系统设置.Str二维码主体类型 = Enum二维码主体类型.山西省CA互认_扫码.ToString();
                m_Entity地区系统设置.Enum招标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                m_Entity地区系统设置.Enum投标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                m_Entity地区系统设置.Str二维码主体类型 = Enum二维码主体类型.移动数字证书互认.ToString();
                m_Entity地区系统设置.Str招标编制系统名称 = "临汾市工程建设资格预审文件编制系统";
                m_Entity地区系统设置.Str招标编制系统版本号 = "1.0.7.221205";
                m_Entity地区系统设置.Str招标文件接口版本号 = "1.0";
                m_Entity地区系统设置.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                m_Entity地区系统设置.Str范本标准号 = "201509";
                // Suffixes keep their leading dot, so they can be appended to a file name as they
                // are.
                m_Entity地区系统设置.ZBJ后缀 = ".ZGY";
                m_Entity地区系统设置.QZB后缀 = ".QZGY";
                // The tender signature list has two entries, while the bid list further down has
                // four, adding the legal representative's code and name.
                m_Entity地区系统设置.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                m_Entity地区系统设置.Str招标系统Guid = "b85245464c7b4203a12001cac3a64a6f";
                m_Entity地区系统设置.Str投标编制系统名称 = "临汾市工程建设资格申请文件编制系统";
                m_Entity地区系统设置.Str投标编制系统版本号 = "1.0.7.221205";
                m_Entity地区系统设置.Str投标文件接口版本号 = "1.0";
                m_Entity地区系统设置.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                m_Entity地区系统设置.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                m_Entity地区系统设置.TBJ后缀 = ".ZGS";
                m_Entity地区系统设置.QTB后缀 = ".QZGS";
                // A bare number whose unit is set by the code that reads D投标文件大小最大限制.
                m_Entity地区系统设置.D投标文件大小最大限制 = 50;
                m_Entity地区系统设置.Is支持消息 = true;
                m_Entity地区系统设置.Str投标系统Guid = "fe78cae42a8246a7b5b34da15713ea96";
                return m_Entity地区系统设置;
            }
        }
    }
}
