/*
 * Supplies the settings entity for 攀枝花 勘察 (KC) tools under the 建设 industry code. The getter
 * creates a SettingClassInfo and sets region identity, support, licence, CA, scan, seal and driver
 * fields. It then fills the 招标, 投标, 备案 and 评标 sections and returns the entity. No 行业名称 is
 * assigned, so that property keeps its constructor value. Each read makes a new entity and new
 * arrays.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_攀枝花_建设工程_KC : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Entity = new SettingClassInfo();

                Entity.Int登陆方式 = 1;
                Entity.Str地区代码 = "PanZhiHua";
                // The index is the integer behind Enum地区序号.攀枝花, not a literal, so it moves with
                // the enum.
                Entity.Int地区序号 = Convert.ToInt32(Enum地区序号.攀枝花);
                Entity.Str行业代码 = "JianShe";
                Entity.Str专业代码 = Enum专业.KC.ToString();
                Entity.Str专业名称 = "勘察";
                Entity.Str服务电话 = "010-00000000";
                // Here 服务QQ holds a web address for a chat page rather than a number, and
                // Is是否启用智能客服 is switched on further down to go with it.
                Entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=WEB_PLUGIN_ID_2&group_id=GROUP_ID_2&language=zh-cn";
                Entity.Is电子签名 = true;
                Entity.Is电子签章 = false;
                Entity.StrLic验证地址 = "http://www.bidportal-a.example/";
                Entity.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                Entity.StrLic验证网站 = "攀枝花市公共资源交易网";
                Entity.Is显示范本选择窗体 = false;
                Entity.Is支持消息 = true;
                Entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                Entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                Entity.Is是否验证系统版本 = true;

                Entity.Str招标系统Guid = "ZB_SYSTEM_GUID_2";
                Entity.Str投标系统Guid = "TB_SYSTEM_GUID_2";
                Entity.Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/";

                Entity.Str服务CA所属地区 = "攀枝花";
                Entity.Int证书平台Id = 36;

                Entity.Is显示扫码功能 = false;

                // The seal type is stored as the enum member's name through ToString, so anything
                // reading it compares text, not the enum value.
                Entity.Str签章类型 = Enum签章类型.点聚电子签章.ToString();
                Entity.Str驱动名称 = "攀枝花招投标系列文件驱动程序安装包";
                Entity.Str驱动下载地址 = "http://ggzy.bidportal-b.example/control-center/qudong/qudongDownload.html";

                #region 驱动校验

                Entity.Is验证机构证书和加密证书一致 = true;

                #endregion

                #region Bskey

                // Bskey file generation is switched off explicitly instead of relying on the
                // default.
                Entity.Is生成Bskey文件 = false;
                #endregion

                Entity.str京东云服务器上地区简称 = "pzhTools";

                Entity.Is是否启用智能客服 = true;

                #region 招标文件

                Entity.Str招标编制系统名称 = "攀枝花勘察设计技术标招标文件编制系统";
                Entity.Str招标编制系统版本号 = "1.1.7.210416";
                Entity.Str招标编制系统版本发布时间 = "2016-10-11 18:00";
                Entity.Str范本标准号 = "201310";
                Entity.ZBJ后缀 = ".KSZBJ";
                Entity.QZB后缀 = ".KSQZB";
                Entity.ZBS后缀 = ".KSZBS";
                // This 招标 signature list has two entries, while the 投标 list below has six and adds
                // the 法人 and 项目负责人 code and name pairs.
                Entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };

                #endregion


                #region 投标文件

                Entity.Str投标编制系统名称 = "攀枝花勘察设计技术标投标文件编制系统";
                Entity.Str投标编制系统版本号 = "1.1.4.210204";
                Entity.Str投标编制系统版本发布时间 = "2016-10-11 18:00";
                Entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "项目负责人代码", "项目负责人名称" };

                Entity.TBJ后缀 = ".KSTBJ";
                Entity.QTB后缀 = ".KSQTB";
                Entity.TBS后缀 = ".KSTBS";
                Entity.TBZ后缀 = ".KSTBZ";
                // The 投标 file size limit here is 100, twice the 50 used by the 十堰, 晋中, 湖北 and 鄂州
                // classes.
                Entity.D投标文件大小最大限制 = 100;

                #endregion

                #region 备案文件

                Entity.Str备案系统名称 = "";

                #endregion

                #region 评标系统

                Entity.Str评标系统名称 = "宜宾市勘察设计工程计算机辅助评标系统";
                Entity.Str评标系统版本号 = "1.0.0.1";
                Entity.Str评标系统版本发布时间 = "2013-07-01";

                #endregion

                // Is支持消息 ends up true; it is also set true earlier in the same getter.
                Entity.Is支持消息 = true;

                return Entity;
            }
        }
    }
}
