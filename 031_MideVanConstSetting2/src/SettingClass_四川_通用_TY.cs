/*
 * Returns the general-purpose Sichuan profile. Each read of Entity地区系统设置 allocates a
 * SettingClassInfo and sets region and industry identity from enum members. It then turns on a
 * wide set of feature switches (messages, operation flow, scan, key file, decryption choice, 7Z
 * compression, SQLite storage options, double-envelope button, tender file check) before filling
 * the technical and commercial tool sections. Unlike every other profile in this document, it
 * disables system version checking, and it leaves electronic sealing off while keeping electronic
 * signing on.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_四川_通用_TY : ISettingClass
    {
        /// <summary>
        /// 地区代码设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // A fresh instance is created on every read, and the getter has no side effects.
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;//默认为1,0：网站WebService登录，1：网站数据库登录，2：本地数据库登录
                entity.Str地区代码 = "SiChuan";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.四川);
                entity.Str行业代码 = "TongYong";
                entity.Str行业名称 = Enum行业.通用.ToString();
                entity.Str专业代码 = Enum专业.TY.ToString();
                entity.Str服务电话 = "010-55550002";
                entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID&language=zh-cn";//地区默认的远程客服QQ号码
                entity.Is电子签名 = true;
                // Signing is on but sealing is off, whereas the Yunnan and Neijiang profiles
                // enable both.
                entity.Is电子签章 = false;
                //-------------------Lic相关设置--------------------//
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.StrLic验证地址 = "";
                entity.StrLic验证网站 = "天衡招标采购助手";//协议里显示的验证网站 
                entity.Is显示范本选择窗体 = false;
                entity.Is支持消息 = true;
                entity.Is是否显示操作流程 = true;
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Str交易系统编制工具WebService = "https://www.vendor.example/bsbzs/webService/getTemplate?projectOwnerName=";
                // This is the only profile shown that turns system version checking off.
                entity.Is是否验证系统版本 = false;
                entity.Str招标系统Guid = "2993d21aad644265a4b6699efcfb2f05";
                entity.Str投标系统Guid = "6718bb1ac6c64abd8d9a7436761a77ec";
                entity.Is是否写入证书 = false;
                entity.Is关于是否显示验证信息 = true;

                //-----------------扫码通信-------------//
                entity.Str扫码通信接口地址 = "http://scan.vendor.example:8081/smfw/";
                //-----------------证书--------------//
                entity.Str服务CA所属地区 = "阿坝";
                entity.Int证书平台Id = 34;
                entity.Is显示扫码功能 = true;
                //-----------------电子签章-------------//
                entity.Str签章类型 = Enum签章类型.四川省中心电子签章.ToString();
                entity.Str驱动名称 = "阿坝州招投标系列文件驱动程序安装包";
                entity.Str驱动下载地址 = "http://ggzyjy.prefecture.example/QuDong_Download.aspx";
                entity.Str驱动包Guid = "05b6a3f44b3345d4a16bf8434931ba04";
                // Among the profiles shown, only this one assigns this field.
                entity.str京东云服务器上地区简称 = "abTools";
                entity.Is生成Bskey文件 = true;
                entity.Is显示选择解密方式 = true;
                entity.Is是否启用智能客服 = true;
                entity.Is是否使用7Z压缩 = true;
                // Stores the member name 标书结构30 as text. The 国投 profile uses the same value.
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                entity.Is保存标书设置SQLite无密码 = true;
                entity.Is保存标书加密SQLite文件头 = true;
                entity.Is导入招标标书选择不验签操作 = true;
                entity.Is是否有双信封按钮 = true;
                entity.Is招标文件检查 = true;
                entity.Str投标系统网站 = "http://203.0.113.11:8001/yn-tender/index.html#/login";
                entity.Str签章操作视频地址 = "http://tbzs.vendor.example/editTool/assistantFunction/queryAllPz";
                //------------------------招标文件编制工具设置-------------------------//
                #region
                entity.Str招标编制系统名称 = "四川标准版招标文件编制系统";
                entity.Str招标文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称"
                };//单元格名称甲方作为签名内容
                entity.Str招标编制系统版本号 = "1.1.25.260327";
                entity.Str招标编制系统版本发布时间 = "2021-04-19 18:00";
                entity.Str范本标准号 = "202104";
                //招标工程文件操作
                entity.ZBJ后缀 = ".ZBJ";
                entity.QZB后缀 = ".QZB";
                //招标标书文件操作
                entity.ZBS后缀 = ".ZBS";
                #endregion
                //------------------------投标文件编制工具设置-------------------------//
                #region
                entity.Str投标编制系统名称 = "四川标准版投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.1.20.260311";
                entity.Str投标编制系统版本发布时间 = "2021-04-19 18:00";
                // The bid list has six cells against the tender list's two: it adds the legal
                // representative and builder code/name pairs.
                entity.Str投标文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称",
                    "法定代表人代码",
                    "法定代表人名称",
                    "建造师代码",
                    "建造师名称"
                };//单元格名称乙方作为签名内容
                //投标工程文件操作
                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                //投标标书文件操作
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                // Bid size ceiling of 200, twice the 100 set for the final commercial bid file
                // further down.
                entity.D投标文件大小最大限制 = 200;
                #endregion
                //备案系统
                entity.Str备案系统名称 = "";
                //------------------------评标文件编制工具设置-------------------------//
                #region
                entity.Str评标系统名称 = "阿坝州计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-09-31";
                #endregion
                //------------------------商务标招标文件编制工具设置-------------------------//
                #region
                entity.Str商务标招标编制系统名称 = "四川标准版商务标招标文件编制系统";
                entity.Str商务标招标系统Guid = "b8d231dda88445caacc1e8a913ca034c";
                entity.Str商务标招标文件接口版本号 = "8.0.0.2";
                entity.Str商务标范本标准号 = "202004";
                //招标工程文件操作
                entity.Str商务标招标工程文件后缀 = ".KZB";//根据以上名称确定文件路径
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".CJZ";
                // The commercial tender, bid and control-price sections share the .CJZ suffix and
                // one generic description, unlike Neijiang, which names the city in it.
                entity.Str商务标招标接口文件类型描述 = "招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\四川";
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
                entity.Str商务标投标编制系统名称 = "四川标准版商务标投标文件编制系统";
                entity.Str商务标投标系统Guid = "4bcb77bc6bc94ebe98e34dc84c4b459e";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".CJZ";
                entity.Str商务标投标接口文件类型描述 = "招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称",
                    "法人代表",
                    "法人代表姓名",
                    "造价人员代码",
                    "造价人员姓名"
                };//单元格名称乙方作为签名内容
                entity.D标书最终文件大小限制_商务标投标 = 100;
                #endregion
                //--------------商务标招标控制价-------------//
                #region
                entity.Str商务标招标控制价编制系统名称 = "四川标准版商务标最高投标限价文件编制系统";
                entity.Str商务标控制价系统Guid = "6e6882dd79d84d659f04bb97cc5c02cc";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标最高投标限价文件";
                entity.Str商务标招标控制价接口文件后缀 = ".CJZ";
                entity.Str商务标招标控制价接口文件类型描述 = "招投标数据交换文件";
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
                // Bid report header/footer mode 0, matching every other profile here that sets
                // this field.
                entity.Int商务标投标报表页眉页脚 = 0;
                return entity;
            }
        }
    }
}
