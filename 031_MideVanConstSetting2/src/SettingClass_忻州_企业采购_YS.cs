/*
 * Builds the settings profile for the YS (预审) editors of the XinZhou enterprise purchasing area
 * and returns it through Entity地区系统设置 as a new SettingClassInfo on every read. Its tender and bid
 * suffixes, signature lists, interface versions and size limit of 50 match the ZhongRan YS
 * profile. It adds CA login, certificate writing, 7Z compression, a document structure type and a
 * government-type contact setting. No state is kept between reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_忻州_企业采购_YS : ISettingClass
    {
        #region ISettingClass 成员

        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo info = new SettingClassInfo();

                info.Int登陆方式 = (int)Enum登陆方式.CA登陆;
                info.Str地区代码 = "XinZhou";
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.忻州);
                info.Str行业代码 = "QiYeCaiGou";
                info.Str行业名称 = "企业采购";
                info.Str专业代码 = Enum专业.YS.ToString();
                info.Str专业名称 = "预审";
                info.Str服务电话 = "010-12345678";
                info.Str服务QQ = "4000000001";
                info.Is电子签名 = true;

                info.StrLic验证地址 = "http://www.vendor.example/";
                info.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                info.Is显示范本选择窗体 = false;
                info.StrLic验证网站 = "忻州市电子招投标交易平台";
                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                info.Str交易系统编制工具WebService = "http://203.0.113.10:6001/xz-webservice/services/BZXTWebService?wsdl";
                info.Is是否验证系统版本 = true;
                info.Int证书平台Id = 53;

                info.Is是否显示引导界面 = false;

                // Is是否写入证书 is true here, the opposite of the ZhongRan profile, which sets it to
                // false.
                info.Is是否写入证书 = true;

                info.Is是否需要CA登陆 = true;
                info.Is是否显示调用模板 = false;
                info.Is是否使用7Z压缩 = true;
                info.Is是否默认登录窗口 = false;

                info.Str服务CA所属地区 = "忻州";
                info.Is显示扫码功能 = false;
                info.Str签章类型 = Enum签章类型.北京电子签章.ToString();
                info.Str驱动名称 = "招投标系列文件驱动程序安装包";

                // Here the contact type is the enum member 政府类, against 其他类 in the BingQi profile,
                // and it is stored as an enum rather than a string.
                info.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                info.Str签章类型 = Enum签章类型.点聚电子签章.ToString();

                // The structure type is stored by name as 标书结构30, the same value the YunNan
                // profile uses.
                info.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();

                info.Str招标编制系统名称 = "资格预审文件编制系统";
                info.Str招标编制系统版本号 = "1.0.3.200825";
                info.Str招标文件接口版本号 = "1.0";
                info.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                info.Str范本标准号 = "201509";
                info.ZBJ后缀 = ".ZGY";
                info.QZB后缀 = ".QZGY";
                info.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };

                info.Str投标编制系统名称 = "资格申请文件编制系统";
                info.Str投标编制系统版本号 = "1.0.3.200825";
                info.Str投标文件接口版本号 = "1.0";
                info.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                info.TBJ后缀 = ".ZGS";
                info.QTB后缀 = ".QZGS";
                info.D投标文件大小最大限制 = 50;

                info.Is支持消息 = true;
                return info;
            }
        }

        #endregion
    }
}
