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
            // Settings for this client's enterprise-procurement platform. Certificate login is
            // combined with account login, and bid files are always encrypted.
            get
            {
                // A fresh instance per read, so callers cannot change the shared settings.
                SettingClassInfo s = new SettingClassInfo();
                s.Int登陆方式 = 1;//默认为1,0：网站WebService登录，1：网站数据库登录，2：本地数据库登录
                s.Int地区序号 = Convert.ToInt32(Enum地区序号.国投);
                // The actual region number is set to the same enum member as the region number.
                s.Int实际地区序号 = Convert.ToInt32(Enum地区序号.国投);
                s.Str地区代码 = "SelveTia";
                s.Str行业代码 = "QiYeCaiGou";
                s.Str行业名称 = "企业采购";
                s.Str专业代码 = Enum专业.TY.ToString();
                s.Str专业名称 = "通用";
                s.Str服务电话 = "400-555-0100";
                s.Str服务QQ = "4005550100";
                s.Is电子签名 = true;
                //-------------------Lic相关设置--------------------//
                s.StrLic验证地址 = @"https://www.investgroup.example";
                s.StrLic下载地址 = "http://oss.vendor.example/Config/";
                s.Is显示范本选择窗体 = false;
                s.StrLic验证网站 = "电子招标投标交易平台";
                s.Str驱动名称 = "泰和招投标系列文件驱动程序安装包";
                // The document structure type is stored as the enum member's name.
                s.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                s.D标书最终文件大小限制_商务标投标 = 100;
                s.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                s.StrLicWebService添加证书信息 = "https://www.investgroup.example/capt/caws/SZZSWebService.asmx?wsdl";
                // The trading-system and certificate web services point to the client's own host,
                // not the shared vendor host.
                s.Str交易系统编制工具WebService = "https://www.investgroup.example/jy-webservice/services/BZXTWebService?wsdl";
                s.Is显示扫码功能 = false;
                s.Is是否验证系统版本 = true;
                s.Is商务标编制电子签章 = true;
                s.Is是否显示引导界面 = false;
                s.Is是否显示操作流程 = true;
                s.Is是否使用7Z压缩 = true;
                //-----------------证书--------------//
                s.Int证书平台Id = 81;
                s.Str服务CA所属地区 = "国投";
                s.Is是否写入证书 = true;
                s.Is是否显示二维码 = false;
                // The choice between encrypted and unencrypted output is hidden as well, which
                // matches the required encryption below.
                s.Is显示同时加密不加密选择框 = false;
                s.Is生成Bskey文件 = true;

                // Encryption is on by default and also required, and the option to turn it off is
                // hidden. These three settings go together: the user has no path to an unencrypted
                // bid.
                s.Is投标文件默认加密 = true;
                s.Is投标文件必须加密 = true;
                s.Is显示是否加密选项 = false;



                s.Enum电话QQ类型 = Enum电话QQ类型.其他类;
                // Both sides log in with a certificate plus an account, in line with Is是否写入证书
                // above.
                s.Enum招标登录方式 = Enum登录方式.证书登录加帐号登录;
                s.Enum投标登录方式 = Enum登录方式.证书登录加帐号登录;
                // The QQ contact is hidden, and the QQ field holds a phone-style number typed as
                // 其他类.
                s.Is是否显示客服QQ = false;

                //------------------------招标文件编制工具设置-------------------------//
                #region
                s.Str招标文件签名内容 = new string[]
                {
                    "统一社会信用代码",
                    "机构名称"
                };//单元格名称甲方作为签名内容
                s.Str招标编制系统名称 = "泰和招标文件编制工具";
                s.Str招标系统Guid = "5f29640f2acd4c58a764ebe7ac6931a8";
                s.Str招标编制系统版本号 = "1.0.10.251211";
                s.Str招标文件接口版本号 = "1.0";
                s.Str招标编制系统版本发布时间 = "2025-11-10 17:00";
                s.Str范本标准号 = "201509";
                // This client adds a .ZGY file type on the tender side.
                s.ZBJ后缀 = ".ZBJ";//根据以上名称确定文件路径
                s.QZB后缀 = ".QZB";
                s.ZBS后缀 = ".ZBS";
                s.ZGY后缀 = ".ZGY";
                #endregion
                //------------------------投标文件编制工具设置-------------------------//
                #region
                s.Str投标编制系统名称 = "泰和投标文件编制工具";
                s.Str投标编制系统版本号 = "1.0.8.260310";
                s.Str投标文件接口版本号 = "1.0";
                s.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                s.Str投标文件签名内容 = new string[]
                {
                    "统一社会信用代码",
                    "机构名称"
                };//单元格名称乙方作为签名内容
                s.TBJ后缀 = ".TBJ";
                s.QTB后缀 = ".QTB";
                s.TBS后缀 = ".TBS";
                s.TBZ后缀 = ".TBZ";
                s.TBY后缀 = ".TBY";
                // The bid side has more extensions than other regions: .TBY, .TBT, .TBG and .ZGS
                // each stand for a different bid-file kind, as the trailing comments note.
                s.TBT后缀 = ".TBT";//原内文件
                s.TBG后缀 = ".TBG"; //旧格式标包
                s.ZGS后缀 = ".ZGS";   //加密电子标书
                // The bid size cap is 1000 here, far above the 100 or 200 used by the other
                // regions.
                s.D投标文件大小最大限制 = 1000;
                s.Is支持消息 = true;
                s.Str投标系统Guid = "711e290bda1f4fb08aef6c2edc1f21ec";
                #endregion
                //------------------------商务标招标文件编制工具设置-------------------------//
                #region
                s.Str商务标招标编制系统名称 = "泰和工程量清单编制工具";
                s.Str商务标招标系统Guid = "8e7853c0848f471d965a4e20d264093e";
                s.Str商务标招标文件接口版本号 = "8.0.0.1";
                s.Str商务标范本标准号 = "202004";
                //招标工程文件操作
                s.Str商务标招标工程文件后缀 = ".KZB";//根据以上名称确定文件路径
                s.Str商务标招标标书文件后缀 = ".ZBS";
                s.Str商务标招标文件类型描述 = "商务标招标文件";
                s.Str商务标招标接口文件后缀 = ".SWZ";
                s.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                s.Str商务标投标函路径 = "";
                s.Str商务标招标文件签名内容 = new string[]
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
                s.Str商务标投标编制系统名称 = "泰和工程量清单报价工具";
                s.Str商务标投标编制系统版本号 = "1.0.1.200430";
                s.Str商务标投标编制系统版本发布时间 = "2020-04-30 18:00";
                s.Str商务标投标系统Guid = "b57098ed516843b286afc465a6af2cde";
                s.Str商务标投标工程文件后缀 = ".KTB";
                s.Str商务标投标标书文件后缀 = ".TBS";
                s.Str商务标投标文件类型描述 = "商务标投标文件";
                s.Str商务标投标接口文件后缀 = ".SWT;";
                s.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                s.Str商务标投标文件签名内容 = new string[]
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
                s.Str商务标招标控制价编制系统名称 = "泰和控制价清单编制工具";
                s.Str商务标控制价系统Guid = "8b2ba041835c481bb26d6bce41351128";
                s.Str商务标招标控制价工程文件后缀 = ".KBD";
                s.Str商务标招标控制价标书文件后缀 = ".BDS";
                s.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                // The control-price exchange uses .SWT, the same as the commercial-bid side.
                s.Str商务标招标控制价接口文件后缀 = ".SWT";
                s.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                s.Str商务标招标控制价文件签名内容 = new string[]
                {
                   "机构代码",
                   "机构名称",
                   "法定代表人代码",
                   "法人代表姓名",
                   "造价人员代码",
                   "造价人员姓名"
                };//单元格名称甲方作为签名内容
                #endregion
                // Report header and footer mode 0, as described in the trailing comment.
                s.Int商务标投标报表页眉页脚 = 0;//0=页眉为，代码\0P，机构名称\1P，项目名称\2P；页脚为，第0P页共1P页；1=页眉为空，页脚为 测试代码\0E，第0E页共1E页；
                return s;
            }
        }
    }
}
