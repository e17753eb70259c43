/*
 * Builds the enterprise-procurement profile for the 国投 region. The Entity地区系统设置 getter creates a
 * SettingClassInfo, sets identity fields, licence and transaction web service addresses,
 * certificate, encryption and login options, then fills the tender, bid and three commercial tool
 * sections with constants. Compared with the regional profiles in this document, it sets both
 * region index fields, requires bid encryption, uses combined certificate-plus-account login on
 * both the tender and bid sides, and adds extra file suffixes for the technical tools. Nothing is
 * kept between reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 电子招投标平台2025
    /// </summary>
    public class SettingClass_国投_企业采购_TY : ISettingClass
    {/// <summary>
     /// 地区代码设置
     /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;//默认为1,0：网站WebService登录，1：网站数据库登录，2：本地数据库登录
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.国投);
                // Int实际地区序号 receives the same enum value as Int地区序号, so the two indices agree. No
                // other profile shown assigns it.
                entity.Int实际地区序号 = Convert.ToInt32(Enum地区序号.国投);
                entity.Str地区代码 = "SelveTia";
                entity.Str行业代码 = "QiYeCaiGou";
                entity.Str行业名称 = "企业采购";
                entity.Str专业代码 = Enum专业.TY.ToString();
                entity.Str专业名称 = "通用";
                entity.Str服务电话 = "400-555-0100";
                // The service contact is a plain number here. It is paired further down with
                // Enum电话QQ类型.其他类 and with Is是否显示客服QQ set to false.
                entity.Str服务QQ = "4005550100";
                entity.Is电子签名 = true;
                //-------------------Lic相关设置--------------------//
                entity.StrLic验证地址 = @"https://www.investgroup.example";
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "电子招标投标交易平台";
                entity.Str驱动名称 = "泰和招投标系列文件驱动程序安装包";
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                // The final commercial bid size ceiling sits among the licence settings. Its
                // position has no effect, because each line is an independent assignment.
                entity.D标书最终文件大小限制_商务标投标 = 100;
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "https://www.investgroup.example/capt/caws/SZZSWebService.asmx?wsdl";
                entity.Str交易系统编制工具WebService = "https://www.investgroup.example/jy-webservice/services/BZXTWebService?wsdl";
                entity.Is显示扫码功能 = false;
                entity.Is是否验证系统版本 = true;
                entity.Is商务标编制电子签章 = true;
                entity.Is是否显示引导界面 = false;
                entity.Is是否显示操作流程 = true;
                entity.Is是否使用7Z压缩 = true;
                //-----------------证书--------------//
                entity.Int证书平台Id = 81;
                entity.Str服务CA所属地区 = "国投";
                // Certificate writing is on here, where the Sichuan profile turns it off.
                entity.Is是否写入证书 = true;
                entity.Is是否显示二维码 = false;
                entity.Is显示同时加密不加密选择框 = false;
                entity.Is生成Bskey文件 = true;

                // These three settings go together: encryption is on by default and required, and
                // the option is hidden, so the values do not contradict one another.
                entity.Is投标文件默认加密 = true;
                entity.Is投标文件必须加密 = true;
                entity.Is显示是否加密选项 = false;



                entity.Enum电话QQ类型 = Enum电话QQ类型.其他类;
                // Both the tender and bid sides use the same combined certificate-and-account
                // member of Enum登录方式.
                entity.Enum招标登录方式 = Enum登录方式.证书登录加帐号登录;
                entity.Enum投标登录方式 = Enum登录方式.证书登录加帐号登录;
                entity.Is是否显示客服QQ = false;

                //------------------------招标文件编制工具设置-------------------------//
                #region
                entity.Str招标文件签名内容 = new string[]
                {
                    "统一社会信用代码",
                    "机构名称"
                };//单元格名称甲方作为签名内容
                // The technical signature lists start with 统一社会信用代码, while the commercial lists
                // below still start with 机构代码.
                entity.Str招标编制系统名称 = "泰和招标文件编制工具";
                entity.Str招标系统Guid = "5f29640f2acd4c58a764ebe7ac6931a8";
                entity.Str招标编制系统版本号 = "1.0.10.251211";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2025-11-10 17:00";
                entity.Str范本标准号 = "201509";
                entity.ZBJ后缀 = ".ZBJ";//根据以上名称确定文件路径
                entity.QZB后缀 = ".QZB";
                entity.ZBS后缀 = ".ZBS";
                // Adds .ZGY to the three tender suffixes that the other profiles also set.
                entity.ZGY后缀 = ".ZGY";
                #endregion
                //------------------------投标文件编制工具设置-------------------------//
                #region
                entity.Str投标编制系统名称 = "泰和投标文件编制工具";
                entity.Str投标编制系统版本号 = "1.0.8.260310";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str投标文件签名内容 = new string[]
                {
                    "统一社会信用代码",
                    "机构名称"
                };//单元格名称乙方作为签名内容
                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                entity.TBY后缀 = ".TBY";
                entity.TBT后缀 = ".TBT";//原内文件
                entity.TBG后缀 = ".TBG"; //旧格式标包
                entity.ZGS后缀 = ".ZGS";   //加密电子标书
                // Bid size ceiling of 1000, five times the 200 used by the Yunnan and Sichuan
                // profiles.
                entity.D投标文件大小最大限制 = 1000;
                entity.Is支持消息 = true;
                entity.Str投标系统Guid = "711e290bda1f4fb08aef6c2edc1f21ec";
                #endregion
                //------------------------商务标招标文件编制工具设置-------------------------//
                #region
                entity.Str商务标招标编制系统名称 = "泰和工程量清单编制工具";
                entity.Str商务标招标系统Guid = "8e7853c0848f471d965a4e20d264093e";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "202004";
                //招标工程文件操作
                entity.Str商务标招标工程文件后缀 = ".KZB";//根据以上名称确定文件路径
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // The commercial tender interface uses .SWZ rather than the .CJZ shared by the
                // Neijiang and Sichuan profiles. Its description names enterprise construction
                // exchange files.
                entity.Str商务标招标接口文件后缀 = ".SWZ";
                entity.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标投标函路径 = "";
                entity.Str商务标招标文件签名内容 = new string[]
                {
               "机构代码",
               "机构名称",
               "法定代表人代码",
               "法人代表姓名",
               "造价人员代码",
               "造价人员姓名"
                };//单元格名称甲方作为签名内容
                #endregion
                //------------------------商务标投标文件编制工具设置-------------------------//
                #region
                entity.Str商务标投标编制系统名称 = "泰和工程量清单报价工具";
                entity.Str商务标投标编制系统版本号 = "1.0.1.200430";
                entity.Str商务标投标编制系统版本发布时间 = "2020-04-30 18:00";
                entity.Str商务标投标系统Guid = "b57098ed516843b286afc465a6af2cde";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".SWT;";
                entity.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[]
                {
                     "机构代码",
                     "机构名称",
                     "法定代表人代码",
                     "法人代表姓名",
                     "造价人员代码",
                     "造价人员姓名"
                };//单元格名称乙方作为签名内容
                #endregion
                //--------------商务标招标控制价-------------//
                #region 
                entity.Str商务标招标控制价编制系统名称 = "泰和控制价清单编制工具";
                entity.Str商务标控制价系统Guid = "8b2ba041835c481bb26d6bce41351128";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价接口文件后缀 = ".SWT";
                entity.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标招标控制价文件签名内容 = new string[]
                {
                   "机构代码",
                   "机构名称",
                   "法定代表人代码",
                   "法人代表姓名",
                   "造价人员代码",
                   "造价人员姓名"
                };//单元格名称甲方作为签名内容
                #endregion
                // This profile sets only the bid report mode, not the tender one, and its position
                // after the control-price region affects no other field.
                entity.Int商务标投标报表页眉页脚 = 0;//0=页眉为，代码\0P，机构名称\1P，项目名称\2P；页脚为，第0P页共1P页；1=页眉为空，页脚为 测试代码\0E，第0E页共1E页；
                return entity;
            }
        }
    }
}
