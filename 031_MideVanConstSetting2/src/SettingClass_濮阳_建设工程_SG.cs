/*
 * Produces the Puyang construction SG settings as a fresh SettingClassInfo on every read of
 * Entity地区系统设置. Identity and license values and feature switches come first, then the technical
 * tender and bid tool names, extensions and signature labels, then the commercial tender, bid and
 * control-price tool data. The getter keeps no state, so a caller may change the returned object
 * and its arrays without affecting later reads. Unassigned fields keep SettingClassInfo's
 * defaults.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Settings for the Puyang construction SG tools; this file sets more login, certificate, seal
    /// and customer-service switches than the Renvavio files.
    /// </summary>
    public class SettingClass_濮阳_建设工程_SG : ISettingClass
    {
        /// <summary>
        /// Though it reads like a stored value, every access rebuilds the whole object, so code
        /// that reads it repeatedly allocates a new instance and new arrays each time.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Entity = new SettingClassInfo();
                
                Entity.Int登陆方式 = 1;
                Entity.Str地区代码 = "PuYang";
                // Unlike the 朔州 settings, no separate license region number is assigned, so
                // IntLic验证时地区序号 keeps its default.
                Entity.Int地区序号 = Convert.ToInt32(Enum地区序号.濮阳);
                Entity.Str行业代码 = "JianShe";
                // The industry name is the member name of Enum行业.建设工程 turned into text; the 朔州 and
                // highway settings write a literal instead, and the SGPDFL settings leave it
                // unset.
                Entity.Str行业名称 = Enum行业.建设工程.ToString();
                Entity.Str专业代码 = Enum专业.SG.ToString();
                Entity.Str专业名称 = "施工";
                Entity.Str服务电话 = "010-55501234";
                Entity.Str服务QQ = "https://chat.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID";
                Entity.Is电子签名 = true;
                Entity.Is电子签章 = true;//是否显示电子签章

                Entity.StrLic验证地址 = "http://portal-b.example/";
                Entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                Entity.StrLic验证网站 = "濮阳公共资源交易网";
                Entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";

                Entity.StrLicWebService添加证书信息 = "http://ca.vendor.example/SZZSWebService.asmx";

                Entity.Is显示范本选择窗体 = false;//控制是否显示 招标文件编制系统 左上角的 范本库选择框
                Entity.Is支持消息 = true;// true 代表支持消息功能 
                Entity.Is是否写入证书 = true;//登陆到主程序时，是否默认写入证书
                Entity.Is是否验证系统版本 = true; //true 代表登陆验证时 通过webservice 验地区版本  ，false 代表 通过 babicuserservice的 CheckClientVersion方法进行 验证
                Entity.Str招标系统Guid = "YOUR_ZB_SYSTEM_GUID";
                Entity.Str投标系统Guid = "YOUR_TB_SYSTEM_GUID";
                Entity.Is是否显示操作流程 = true;
                Entity.Str服务CA所属地区 = "濮阳";
                Entity.Int证书平台Id = 44;

                Entity.Is显示扫码功能 = false;
                // A different Enum签章类型 member is chosen here than in the 朔州 settings, and its name
                // is what gets stored.
                Entity.Str签章类型 = Enum签章类型.互诚仟玺电子签章.ToString();
                Entity.Str驱动下载地址 = "";
                Entity.Str驱动名称 = "濮阳市招投标系列文件驱动程序安装包";
                Entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
				


                // This final-size limit for commercial bid files is a separate field from
                // D投标文件大小最大限制 below, and the two carry different numbers, 100 and 150.
                Entity.D标书最终文件大小限制_商务标投标 = 100;
                Entity.Is显示选择解密方式 = true;

                // The short name pyTools is separate from the region code PuYang, so code that
                // needs this name has to read this field, not Str地区代码.
                Entity.str京东云服务器上地区简称 = "pyTools";//计算签名的时候 用到这个地区简称
                Entity.Is是否启用智能客服 = true;//true 为使用呼叫中心的客服系统 false时 使用 在线升级工具及专属客服UI


                //招标编制系统
                Entity.Str招标编制系统名称 = "濮阳市房屋建筑和市政工程施工技术标招标文件编制系统";
                Entity.Str招标编制系统版本号 = "1.0.8.210312";
                Entity.Str招标文件接口版本号 = "1.0";
                Entity.Str招标编制系统版本发布时间 = "2018-03-14 17:00";
                Entity.Str范本标准号 = "201801";

                Entity.ZBJ后缀 = ".ZBJ";
                Entity.QZB后缀 = ".QZB";
                Entity.ZBS后缀 = ".ZBS";
                // Puyang also sets a BDS extension for the technical tools, which the Renvavio
                // construction file does not.
                Entity.BDS后缀 = ".BDS";
                // The technical tender and bid signature lists hold the same four labels here,
                // whereas in the 朔州 settings the tender list has only two.
                Entity.Str招标文件签名内容 = new string[]{"机构代码",
                                                          "机构名称",
                                                          "法定代表人代码",
                                                          "法定代表人名称"};

                //投标编制系统

                Entity.Str投标编制系统名称 = "濮阳市房屋建筑和市政工程施工技术标投标文件编制系统";
                Entity.Str投标编制系统版本号 = "1.0.9.210312";
                Entity.Str投标文件接口版本号 = "1.0";
                Entity.Str投标编制系统版本发布时间 = "2018-03-14 17:00";

                Entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" };
                Entity.TBJ后缀 = ".TBJ";
                Entity.QTB后缀 = ".QTB";
                Entity.TBS后缀 = ".TBS";
                Entity.TBZ后缀 = ".TBZ";
                Entity.TBY后缀 = ".TBY";
                Entity.TBT后缀 = ".TBT";
				
				
                Entity.D投标文件大小最大限制 = 150;

                Entity.Is支持消息 = true;


                //招标编制系统 -- 商务标
                Entity.Str商务标招标编制系统名称 = "濮阳市建设工程商务标招标文件编制系统";
                // Each commercial tool here gets its own version number and release time, fields
                // the 朔州 settings leave unassigned.
                Entity.Str商务标招标编制系统版本号 = "1.0.5.210402";
                Entity.Str商务标招标编制系统版本发布时间 = "2020-11-23 18:00";
                Entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                Entity.Str商务标范本标准号 = "201803";
                Entity.Str商务标招标工程文件后缀 = ".KZB";
                Entity.Str商务标招标标书文件后缀 = ".ZBS";
                Entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // All three commercial tools use the interface extension .YDBX, so unlike in the
                // 朔州 settings the extension does not tell tender, bid and control-price interface
                // files apart.
                Entity.Str商务标招标接口文件后缀 = ".YDBX";
                Entity.Str商务标招标接口文件类型描述 = "濮阳市建设工程招投标数据交换文件";
                // This template path is relative and dated, and it differs from the Renvavio path
                // of the same kind.
                Entity.Str商务标投标函路径 = @"\Template_TBH\濮阳市2018-05-17";

                // The commercial labels use the shorter 法人 and 造价师 wording, while the technical
                // lists above use 法定代表人; each string is kept exactly as written.
                Entity.Str商务标招标文件签名内容 = new string[] { "机构代码",
                                                                  "机构名称", 
                                                                  "法人代码",
                                                                  "法人姓名",
                                                                  "造价师代码",
                                                                  "造价师姓名"};


                //投标编制系统 -- 商务标
                Entity.Str商务标投标编制系统名称 = "濮阳市建设工程商务标投标文件编制系统";
                Entity.Str商务标投标编制系统版本号 = "1.0.7.210402";
                Entity.Str商务标投标编制系统版本发布时间 = "2020-11-23 18:00";
                Entity.Str商务标投标工程文件后缀 = ".KTB";
                Entity.Str商务标投标标书文件后缀 = ".TBS";
                Entity.Str商务标投标文件类型描述 = "商务标投标文件";
                Entity.Str商务标投标接口文件后缀 = ".YDBX";
                Entity.Str商务标投标接口文件类型描述 = "濮阳市建设工程招投标数据交换文件";

                Entity.Str商务标投标文件签名内容 = new string[] { "机构代码", 
                                                                  "机构名称", 
                                                                  "法人代码",
                                                                  "法人姓名",
                                                                  "造价师代码",
                                                                  "造价师姓名"};


                //控制价编制系统 -- 商务标
                Entity.Str商务标招标控制价编制系统名称 = "濮阳市建设工程商务标拦标价文件编制系统";
                // The control-price tool is named a 拦标价 system, but its values go into the same
                // 招标控制价 fields as in the other settings.
                Entity.Str商务标招标控制价编制系统版本号 = "1.0.6.210402";
                Entity.Str商务标招标控制价编制系统版本发布时间 = "2020-11-23 18:00";
                Entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                // .BDS is also the technical BDS后缀 above, so both properties hold the same
                // extension.
                Entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                Entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                Entity.Str商务标招标控制价接口文件后缀 = ".YDBX";
                Entity.Str商务标招标控制价接口文件类型描述 = "濮阳市建设工程招投标数据交换文件";

                Entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", 
                                                                         "机构名称", 
                                                                         "法人代码",
                                                                         "法人姓名",
                                                                         "造价师代码",
                                                                         "造价师姓名"};


                //投标报表打印页面  页眉、页脚
                Entity.Int商务标投标报表页眉页脚 = 0;
				
				

                return Entity;
            }
       
        }


    }
}
