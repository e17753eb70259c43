using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Preset for 中资 企业采购 pre-qualification (YS). The tender and bid tools here produce
    /// pre-qualification and application files.
    /// </summary>
    public class SettingClass_中资_企业采购_YS : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo EntityStudent = new SettingClassInfo();
                EntityStudent.Int登陆方式 = 1;
                EntityStudent.Str地区代码 = "ZhongZi";
                // Unlike the valnolix preset, both region numbers use the same enum member.
                EntityStudent.Int地区序号 = Convert.ToInt32(Enum地区序号.中资);
                EntityStudent.Int实际地区序号 = Convert.ToInt32(Enum地区序号.中资);
                EntityStudent.Str行业代码 = "QiYeCaiGou";
                EntityStudent.Str专业代码 = Enum专业.YS.ToString();
                EntityStudent.Str专业名称 = "预审";
                EntityStudent.Str服务电话 = "010-55550103";
                EntityStudent.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                EntityStudent.Is是否筑龙版本 = false;
                EntityStudent.Is是否显示二维码 = false;
                // This preset stores a numeric string in Str服务QQ rather than a link.
                EntityStudent.Str服务QQ = "4005550104";
                EntityStudent.Is电子签名 = true;
                EntityStudent.StrLic下载地址 = "http://oss.files.example/Config/";
                EntityStudent.Is显示范本选择窗体 = false;
                EntityStudent.StrLic验证网站 = "中资阳光采购交易平台";
                EntityStudent.Str驱动名称 = "中资阳光采购招投标系列文件驱动程序安装包";
                EntityStudent.Is显示扫码功能 = false;
                EntityStudent.Str证书平台签名Key = "YOUR_SIGNATURE_KEY";

                EntityStudent.StrLicWebService验证地址 = "http://gw.vendor.example:10080/app/lic-validation/BidLicenseWebService.asmx";
                EntityStudent.StrLicWebService添加证书信息 = "http://gw.vendor.example:10080/capt/caapi-newjypt/api/cert/processdata";
                EntityStudent.Str交易系统编制工具WebService = "http://203.0.113.10/jy-webservice/api/bzxt/";

                EntityStudent.Is是否验证系统版本 = true;
                EntityStudent.Is商务标编制电子签章 = true;
                EntityStudent.Is是否显示引导界面 = false;
                EntityStudent.Is是否显示操作流程 = true;
                EntityStudent.Is是否使用7Z压缩 = true;
                EntityStudent.Int证书平台Id = 88;
                EntityStudent.Str服务CA所属地区 = "中资";
                EntityStudent.Is是否写入证书 = true;
                // Bid files are not required to be encrypted for this preset.
                EntityStudent.Is投标文件必须加密 = false;

                //招标文件编制工具配置信息
                EntityStudent.Str招标编制系统名称 = "中资阳光采购预审文件编制工具"; //1508012加载的需要用到
                EntityStudent.Str招标编制系统版本号 = "1.0.1.201208";
                EntityStudent.Str招标文件接口版本号 = "1.0";
                EntityStudent.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                EntityStudent.Str范本标准号 = "201509";
                EntityStudent.ZBJ后缀 = ".ZGY";
                EntityStudent.QZB后缀 = ".QZGY";
                // Both signature lists use the 统一社会信用代码 field instead of 机构代码, and each list holds
                // only two fields.
                EntityStudent.Str招标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
                EntityStudent.Str招标系统Guid = "df861b9e-1acf-4461-b657-9f8900595afc";

                //投标文件编制工具配置信息
                EntityStudent.Str投标编制系统名称 = "中资阳光采购申请文件编制工具"; //1508012加载的需要用到
                EntityStudent.Str投标编制系统版本号 = "1.0.1.201208";
                EntityStudent.Str投标文件接口版本号 = "1.0";
                EntityStudent.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                EntityStudent.Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
                // Only the TBJ and QTB suffixes are set here. TBS and TBZ keep whatever
                // SettingClassInfo gives them by default.
                EntityStudent.TBJ后缀 = ".ZGS";
                EntityStudent.QTB后缀 = ".QZGS";
                EntityStudent.D投标文件大小最大限制 = 200;

                EntityStudent.Is支持消息 = true;
                EntityStudent.Str投标系统Guid = "8dc5c7da0e674e5e9c26ef29896340af";

                return EntityStudent;
            }
        }
    }
}
