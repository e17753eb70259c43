/*
 * Produces the Neijiang construction-works profile. Each read of Entity地区系统设置 builds a new
 * SettingClassInfo and fills it with constants covering login, region identity, licence and
 * certificate services, scan communication, electronic seal and driver package, the technical
 * tender and bid tools, and three commercial tools (tender, bid, control price). Each tool section
 * sets its own system name, identifier, version, file suffixes and the list of cell names used as
 * signature content. Nothing is cached between reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 电子招投标平台2019
    /// </summary>
    public class SettingClass_内江_建设工程_SG : ISettingClass
    {
        /// <summary>
        /// 地区代码设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                // Set explicitly to false. Unlike the Yunnan profile, no later line here reads it,
                // because every name and description below is a fixed string.
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;//默认为1,0：网站WebService登录，1：网站数据库登录，2：本地数据库登录
                entity.Str地区代码 = "NeiJiang";
                // Numeric value of the 内江 enum member. Nothing links it to the "NeiJiang" code
                // string, so the two are kept consistent by hand.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.内江);
                entity.Str行业代码 = "JianShe";
                entity.Str行业名称 = Enum行业.建设工程.ToString();
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";
                entity.Str服务电话 = "010-55550002";
                entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID";//地区默认的远程客服QQ号码
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                //-------------------Lic相关设置--------------------//
                entity.StrLic验证地址 = "http://www.city-trading.example/";//协议的验证地址
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.StrLic验证网站 = "内江公共资源交易网";//协议里显示的验证网站 
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                //-----------------证书--------------//
                entity.Str服务CA所属地区 = "内江";
                entity.Int证书平台Id = 29;
                entity.Is显示扫码功能 = false;
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Is显示范本选择窗体 = false;
                entity.Int提示证书将要过期天数 = 30;
                entity.Is是否验证系统版本 = true;
                // The identifier strings in this profile are all distinct from one another:
                // tender, bid, driver package, commercial tender, commercial bid and control
                // price.
                entity.Str招标系统Guid = "7918f54eb40e42258adc125a17f8bd41";
                entity.Str投标系统Guid = "29f251b2515d494eacfb97ff7efb174d";

                //-----------------扫码通信-------------//
                entity.Str扫码通信接口地址 = "http://scan.vendor.example:8081/smfw/";
                //-----------------电子签章-------------//
                entity.Str签章类型 = Enum签章类型.四川省中心电子签章.ToString();
                entity.Str驱动名称 = "内江市招投标系列文件驱动程序安装包";
                entity.Str驱动下载地址 = "http://203.0.113.10:8081/neijiang-control-center/qudong/qudongDownload.html";
                entity.Str驱动包Guid = "837168ba436948539d20f7f04e9215f7";
                entity.Is是否启用智能客服 = true;
                //------------------------招标文件编制工具设置-------------------------//
                #region
                entity.Str招标文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称"
                };//单元格名称甲方作为签名内容
                // The technical tender and bid tools list only two signature cells, while each
                // commercial section lists six.
                entity.Str招标编制系统名称 = "内江市房屋建筑及市政工程技术标招标书编制系统";
                entity.Str招标编制系统版本号 = "1.2.5.210709";
                entity.Str招标编制系统版本发布时间 = "2017-03-06 18:00";
                entity.Str范本标准号 = "201703";
                //招标工程文件操作
                entity.ZBJ后缀 = ".ZBJ";
                entity.QZB后缀 = ".QZB";
                //招标标书文件操作
                entity.ZBS后缀 = ".ZBS";
                #endregion
                //------------------------投标文件编制工具设置-------------------------//
                #region
                entity.Str投标编制系统名称 = "内江市房屋建筑及市政工程技术标投标书编制系统";
                entity.Str投标编制系统版本号 = "1.2.6.210709";
                entity.Str投标编制系统版本发布时间 = "2017-03-06 18:00";
                entity.Str投标文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称"
                };//单元格名称乙方作为签名内容
                //投标工程文件操作
                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                //投标标书文件操作
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                // Bid file size ceiling of 100, half the 200 used by the Yunnan railway profile.
                entity.D投标文件大小最大限制 = 100;
                #endregion
                //备案系统
                entity.Str备案系统名称 = "";
                //------------------------评标文件编制工具设置-------------------------//
                #region
                entity.Str评标系统名称 = "云南省建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";
                #endregion
                //------------------------商务标招标文件编制工具设置-------------------------//
                #region
                entity.Str商务标招标编制系统名称 = "内江市房屋建筑及市政工程商务标招标书编制系统";
                entity.Str商务标招标系统Guid = "3471e6b5bf974afc91ab20f446fc4df7";
                entity.Str商务标招标编制系统版本号 = "1.2.4.201125";
                entity.Str商务标招标编制系统版本发布时间 = "2020-11-25 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.3";
                entity.Str商务标范本标准号 = "201703";
                //招标工程文件操作
                entity.Str商务标招标工程文件后缀 = ".KZB";//根据以上名称确定文件路径
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // The commercial tender, bid and control-price sections all use .CJZ with the same
                // description, so interface files from the three tools share one extension.
                entity.Str商务标招标接口文件后缀 = ".CJZ";
                entity.Str商务标招标接口文件类型描述 = "内江市建设工程招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\内江市";
                // A new six-entry array is built on each read. Its cell names differ from the
                // four-entry Yunnan commercial lists.
                entity.Str商务标招标文件签名内容 = new string[]
                {
               "机构代码",
               "机构名称",
               "法人代表",
               "法人代表姓名",
               "造价人员代码",
               "造价人员姓名"
                };//单元格名称甲方作为签名内容
                #endregion
                //------------------------商务标投标文件编制工具设置-------------------------//
                #region
                entity.Str商务标投标编制系统名称 = "内江市房屋建筑及市政工程商务标投标书编制系统";
                entity.Str商务标投标系统Guid = "6b363ca44fc4425c8e40871cc65e03ab";
                entity.Str商务标投标编制系统版本号 = "1.2.4.201125";
                entity.Str商务标投标编制系统版本发布时间 = "2020-11-25 18:00";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".CJZ";
                entity.Str商务标投标接口文件类型描述 = "内江市建设工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[]
                {
                     "机构代码",
                     "机构名称",
                     "法人代表",
                     "法人代表姓名",
                     "造价人员代码",
                     "造价人员姓名"
                };//单元格名称乙方作为签名内容
                // This is a separate field from D投标文件大小最大限制 in the technical bid section, even
                // though both are 100 here. Changing one does not change the other.
                entity.D标书最终文件大小限制_商务标投标 = 100;
                #endregion
                //--------------商务标招标控制价-------------//
                #region
                entity.Str商务标招标控制价编制系统名称 = "内江市房屋建筑及市政工程商务标招标控制价文件编制系统";
                entity.Str商务标控制价系统Guid = "b31ee9b5c2d14e3a9753719e95eeece4";
                entity.Str商务标招标控制价编制系统版本号 = "1.2.4.201125";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2020-11-25 18:00";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价接口文件后缀 = ".CJZ";
                entity.Str商务标招标控制价接口文件类型描述 = "内江市建设工程招投标数据交换文件";
                entity.Str商务标招标控制价文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称",
                    "法人代表",
                    "法人代表姓名",
                    "造价人员代码",
                    "造价人员姓名"
                };//单元格名称甲方作为签名内容
                #endregion
                // Set after the control-price region, but its position has no effect because no
                // assignment in this getter depends on another except through Is是否筑龙版本, which is
                // not read here.
                entity.Int商务标投标报表页眉页脚 = 0;//0=页眉为，代码\0P，机构名称\1P，项目名称\2P；页脚为，第0P页共1P页；1=页眉为空，页脚为 测试代码\0E，第0E页共1E页；
                return entity;
            }
        }
    }
}
