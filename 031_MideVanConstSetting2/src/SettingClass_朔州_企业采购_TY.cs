/*
 * Builds the settings for the 朔州 enterprise-procurement TY tools. The getter of Entity地区系统设置
 * creates a new SettingClassInfo and fills in region and industry identity, license and
 * web-service addresses and feature switches. It then sets the names, extensions and signature
 * labels of the technical and commercial tools and returns the object. Nothing is cached, so each
 * read yields a fresh object and fresh arrays, and fields not assigned here keep
 * SettingClassInfo's own defaults.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_朔州_企业采购_TY : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Creating the instance inside the getter keeps callers apart; a cached field
                // would let one caller's edits show up in every later read.
                SettingClassInfo Entity = new SettingClassInfo();

                Entity.Int登陆方式 = 1;
                Entity.Str地区代码 = "ShuoZhou";
                // Convert.ToInt32 on an enum returns its underlying integer, so the numeric value
                // of Enum地区序号.朔州 is stored, not its name; renumbering that enum changes this
                // value.
                Entity.Int地区序号 = Convert.ToInt32(Enum地区序号.朔州);
                // The license-check region number comes from 忻州, not 朔州, which matches the CA
                // region 忻州 set further down; changing one without the other leaves them pointing
                // at different regions.
                Entity.IntLic验证时地区序号 = Convert.ToInt32(Enum地区序号.忻州);
                Entity.Str行业代码 = "QiYeCaiGou";
                Entity.Str行业名称 = "企业采购";
                // Enum.ToString yields the member name, so the stored speciality code is the text
                // TY; renaming that member changes the code.
                Entity.Str专业代码 = Enum专业.TY.ToString();
                Entity.Str专业名称 = "通用";
                Entity.Str服务电话 = "010-55501234";
                Entity.Str服务QQ = "https://chat.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID";
                Entity.Is电子签名 = true;

                Entity.StrLic验证地址 = "http://www.vendor.example/";
                Entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                Entity.Is显示范本选择窗体 = false;//控制是否显示 招标文件编制系统 左上角的 范本库选择框
                Entity.StrLic验证网站 = "朔州市电子招投标交易平台";
                Entity.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                Entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                Entity.StrLicWebService添加证书信息 = "http://ca.vendor.example/SZZSWebService.asmx";
                Entity.Str交易系统编制工具WebService = "http://203.0.113.10:6001/xz-webservice/services/BZXTWebService?wsdl";
                Entity.Is是否验证系统版本 = true; //true 代表登陆验证时 通过webservice 验地区版本  ，false 代表 通过 babicuserservice的 CheckClientVersion方法进行 验证
                Entity.Is商务标编制电子签章 = true;
                //只做商务标，界面不需要显示
                Entity.Is是否显示引导界面 = false;
                Entity.Int证书平台Id = 53;
                Entity.Is是否写入证书 = true;
                Entity.Is是否使用7Z压缩 = true;

                Entity.Str服务CA所属地区 = "忻州";
                // The seal type is stored as the member name text, as with the speciality code,
                // not as a number.
                Entity.Str签章类型 = Enum签章类型.北京电子签章.ToString();

                Entity.Is显示扫码功能 = false;
                
                Entity.Str驱动名称 = "招投标系列文件驱动程序安装包";
                Entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();


                Entity.Is是否启用智能客服 = true;//true 为使用呼叫中心的客服系统 false时 使用 在线升级工具及专属客服UI

                //招标编制系统 -- 技术标
                Entity.Str招标编制系统名称 = "朔州招标文件编制系统";
                Entity.Str招标编制系统版本号 = "1.0.3.210114";
                Entity.Str招标文件接口版本号 = "1.0";
                Entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                Entity.Str范本标准号 = "201509";


                Entity.ZBJ后缀 = ".ZBJ";
                Entity.QZB后缀 = ".QZB";
                Entity.ZBS后缀 = ".ZBS";
                // The technical tender signature list holds two labels, while the technical bid
                // list below holds four.
                Entity.Str招标文件签名内容 = new string[]{"机构代码",
                                                          "机构名称"};
                Entity.Str招标系统Guid = "YOUR_ZB_SYSTEM_GUID";

                //投标编制系统 -- 技术标
                Entity.Str投标编制系统名称 = "朔州投标文件编制系统";
                Entity.Str投标编制系统版本号 = "1.0.2.201209";
                Entity.Str投标文件接口版本号 = "1.0";
                Entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";

                Entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                Entity.TBJ后缀 = ".TBJ";
                Entity.QTB后缀 = ".QTB";
                Entity.TBS后缀 = ".TBS";
                Entity.TBZ后缀 = ".TBZ";
                Entity.TBY后缀 = ".TBY";
                Entity.TBT后缀 = ".TBT";

                // The Puyang SG settings give this field 150 and the RenvaVio SGPDFL settings give
                // it 100.
                Entity.D投标文件大小最大限制 = 200;

                Entity.Is支持消息 = true;
                Entity.Str投标系统Guid = "YOUR_TB_SYSTEM_GUID";


                //招标编制系统 -- 商务标
                Entity.Str商务标招标编制系统名称 = "朔州招标清单编制工具";
                Entity.Str商务标招标系统Guid = "YOUR_SWB_ZB_SYSTEM_GUID";
                Entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                Entity.Str商务标范本标准号 = "201807";
                Entity.Str商务标招标工程文件后缀 = ".KZB";
                // The commercial tender extension .ZBS is the same text as the technical ZBS后缀,
                // and .TBS below likewise matches TBS后缀, so the extension alone does not tell
                // these files apart.
                Entity.Str商务标招标标书文件后缀 = ".ZBS";
                Entity.Str商务标招标文件类型描述 = "商务标招标文件";
                Entity.Str商务标招标接口文件后缀 = ".ZBIF";
                Entity.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                Entity.Str商务标投标函路径 = @"\Template_TBH\朔州市";

                // The commercial tender, bid and control-price lists hold the same six labels in
                // the same order; 法人代表姓名 differs in wording from 法定代表人姓名 in the technical bid
                // list.
                Entity.Str商务标招标文件签名内容 = new string[] { "机构代码",
                                                                  "机构名称", 
                                                                  "法定代表人代码", 
                                                                  "法人代表姓名",
                                                                  "造价人员代码",
                                                                  "造价人员姓名" };


                //投标编制系统 -- 商务标
                Entity.Str商务标投标编制系统名称 = "朔州投标报价编制工具";
                Entity.Str商务标投标系统Guid = "YOUR_SWB_TB_SYSTEM_GUID";
                Entity.Str商务标投标工程文件后缀 = ".KTB";
                Entity.Str商务标投标标书文件后缀 = ".TBS";
                Entity.Str商务标投标文件类型描述 = "商务标投标文件";
                Entity.Str商务标投标接口文件后缀 = ".TBIF;";
                Entity.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";

                Entity.Str商务标投标文件签名内容 = new string[] { "机构代码", 
                                                                  "机构名称", 
                                                                  "法定代表人代码", 
                                                                  "法人代表姓名",
                                                                  "造价人员代码",
                                                                  "造价人员姓名" };


                //控制价编制系统 -- 商务标
                Entity.Str商务标招标控制价编制系统名称 = "朔州招标控制价清单编制工具";
                // No version number or release time is assigned to the control-price tool, so
                // those fields keep their defaults.
                Entity.Str商务标控制价系统Guid = "YOUR_SWB_KZJ_SYSTEM_GUID";
                Entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                Entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                Entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                Entity.Str商务标招标控制价接口文件后缀 = ".DBIF";
                Entity.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";

                Entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", 
                                                                   "机构名称", 
                                                                   "法定代表人代码", 
                                                                   "法人代表姓名",
                                                                   "造价人员代码",
                                                                   "造价人员姓名" };


                //投标报表打印页面  页眉、页脚
                Entity.Int商务标投标报表页眉页脚 = 0;

                return Entity;
            }

        }



    }
}
