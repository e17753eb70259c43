/*
 * Builds the preset for one industry and discipline in the 云南 region, and every read of
 * Entity地区系统设置 yields a new SettingClassInfo filled with fixed literals and enum-derived values.
 * The assignments fall into groups that the returned object carries together. These are identity
 * codes, service and licence endpoints, and certificate and login options, followed by the
 * technical tender and bid tool metadata, the evaluation tool names, and the commercial tender and
 * bid tool metadata. Fields not assigned here keep whatever a new SettingClassInfo holds.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_云南_建设工程_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                entity.Is是否筑龙版本 = true;

                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "YunNan";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.云南);
                entity.Str行业代码 = "JianShe";
                // Enum ToString gives the member name, so the industry name stored is the text
                // 建设工程 itself. The same pattern fills the discipline code, signature type, bid
                // structure type and QR subject type below.
                entity.Str行业名称 = Enum行业.建设工程.ToString();
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";
                entity.Str服务电话 = "020-55550102";
                // Str服务QQ holds a web chat link in this preset, whereas some other presets store a
                // digit string in the same field.
                entity.Str服务QQ = "https://chat.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID";

                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                entity.StrLic验证地址 = "https://www.tools.example/tools/?sourceGuid=zczs_%E4%BA%91%E5%8D%97_%E7%9C%81%E6%9C%AC%E7%BA%A7";
                entity.StrLic验证地址 = "https://ggzy.yn.gov.cn/ynggfwpt-home-api/u/file/downloadFile?fileId=335fa7d1e93741129588ae6589ae0dd7";
                entity.StrLic下载地址 = "http://oss.files.example/Config/";
                entity.StrLic验证网站 = "云南省公共资源交易中心网";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Is显示范本选择窗体 = false;
                entity.Str缴费页面 = "http://ca.vendor.example/";
                entity.Str申请证书页面 = "http://ca.vendor.example/";
                entity.Int提示证书将要过期天数 = 30;
                entity.Is是否验证系统版本 = true;
                entity.Is是否显示操作流程 = true;
                entity.Is是否显示导出招标文件按钮 = false;
                entity.Str企业资质URL = "http://tbzs.vendor.example/editTool/publicFunction/queryZiZhiKuQiYe";
                entity.Str项目负责人URL = "http://tbzs.vendor.example/editTool/publicFunction/queryZiZhiKuUser";
                entity.Str扫码通信接口地址 = "https://certapp.trade.example/smfw/";
                entity.Str服务CA所属地区 = "云南";
                entity.Int证书平台Id = 13;
                entity.Is显示扫码功能 = true;
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                entity.Str驱动下载地址 = "https://ggzy.yn.gov.cn/ynggfwpt-home-api/u/file/downloadFile?fileId=335fa7d1e93741129588ae6589ae0dd7";
                entity.Str驱动名称 = "云南省招投标系列文件驱动程序安装包";
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                entity.Is显示同时加密不加密选择框 = true;
                entity.Is是否显示加密证书提示 = true;
                entity.str京东云服务器上地区简称 = "ynTools";
                entity.Int提示证书将要过期天数 = 30;
                entity.Is是否启用智能客服 = true;
                entity.Is是否使用7Z压缩 = true;
                entity.Is是否启用微信筑龙服务号咨询 = true;
                entity.Is保存标书设置SQLite无密码 = true;
                entity.Is保存标书加密SQLite文件头 = true;


                entity.Str租户Id = "YOUR_TENANT_ID";
                entity.Is是否显示登录环境检测 = true;
                entity.Str投标系统网站 = "http://203.0.113.20:8001/yn-tender/index.html#/login";
                entity.Is是否显示登录环境检测 = true;
                entity.Str签章操作视频地址 = "http://tbzs.vendor.example/editTool/assistantFunction/queryAllPz";
                entity.Is公平竞争审查 = true;
                entity.Is是否自定义验证地址 = true;
                entity.Is是否强制升级 = true;
                // Tender-side and bid-side login modes are separate fields set to the same enum
                // member, so changing one does not change the other.
                entity.Enum招标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                entity.Enum投标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                entity.Str二维码主体类型 = Enum二维码主体类型.移动数字证书互认.ToString();

                entity.Is全国互认二维码是否有倒计时 = true;
                entity.Is优先读取网上的公共服务电话 = false;



                //招标文件编制工具配置信息
                //Str招标文件签名内容  专门用于生成签章前端签名数据,如果是用于验证，则去掉，直接去验证返回数据就行了。
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.Str招标编制系统名称 = "云南省房屋建筑及市政工程技术标招标文件编制系统"; //1508012加载的需要用到
                // The technical tender and bid tool versions differ here, so each is maintained on
                // its own.
                entity.Str招标编制系统版本号 = "1.3.18.251212";
                entity.Str招标编制系统版本发布时间 = "2015-12-17 18:00";
                entity.Str范本标准号 = "201304";
                entity.ZBJ后缀 = ".ZBJ";
                entity.QZB后缀 = ".QZB";
                // ZBS后缀 and TBS后缀 share their text with the commercial tender and bid document
                // suffixes later in this getter (.ZBS and .TBS). Changing one without the other
                // makes the technical and commercial settings disagree.
                entity.ZBS后缀 = ".ZBS";
                entity.Str招标系统Guid = "0c27f8212a99475ca9f5ce34e7c7d69d";

                entity.Str投标编制系统名称 = "云南省房屋建筑及市政工程技术标投标文件编制系统"; //1508012加载的需要用到
                entity.Str投标编制系统版本号 = "1.2.28.251218";
                entity.Str投标编制系统版本发布时间 = "2015-12-17 18:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                entity.D投标文件大小最大限制 = 200;
                entity.Str投标系统Guid = "a872069f11314a818fbd8c2dd8987573";

                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "云南省建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";


                //商务标招标文件编写工具配置信息
                entity.Str商务标招标系统Guid = "282ac80ac4984b309977887f2b9f0702";
                entity.Str商务标招标编制系统名称 = "云南省房屋建筑及市政工程商务标招标文件编制系统";
                // The commercial tender interface version is separate from the technical version
                // strings above, and it is the only interface version field this preset assigns.
                entity.Str商务标招标文件接口版本号 = "8.0.0.7";
                entity.Str商务标范本标准号 = "201610";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".YFJZ";
                entity.Str商务标招标接口文件类型描述 = "云南省房屋建筑及市政工程招投标数据交换文件";
                // The verbatim string keeps each backslash literal, and the value begins with a
                // backslash and has no drive.
                entity.Str商务标投标函路径 = @"\Template_TBH-201705\云南省";
                // The commercial tender signature list extends the four technical labels with two
                // cost-engineer labels. The commercial bid list at the end words its final two
                // labels differently, so the two lists are not interchangeable.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师代码", "造价工程师姓名" };
                // The header and footer integers differ between the commercial tender and bid
                // sides (2 and 0), and each is its own field.
                entity.Int商务标招标报表页眉页脚 = 2;

                //商务标投标文件编写工具配置信息
                entity.Str商务标投标系统Guid = "11f030cf7f0f4918b40668de45cb6cb2";
                entity.Str商务标投标编制系统名称 = "云南省房屋建筑及市政工程商务标投标文件编制系统";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YFJT";
                entity.Str商务标投标接口文件类型描述 = "云南省房屋建筑及市政工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" };
                entity.Int商务标投标报表页眉页脚 = 0;

                return entity;
            }
        }
    }
}
