/*
 * Builds the 水利 industry, SG discipline preset for the 云南 region, and each read of Entity地区系统设置
 * returns a new SettingClassInfo. It repeats most identity, endpoint and certificate settings of
 * SettingClass_云南_建设工程_SG. It differs mainly in the industry code and name, the tool names, Guids
 * and versions, and file suffixes carrying an SL prefix, so the two presets' suffixes do not
 * collide.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_云南_水利_SG : ISettingClass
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
                entity.Str行业代码 = "ShuiLi";
                // Str行业名称 takes the enum member name text 水利, as the construction preset does with
                // its own member.
                entity.Str行业名称 = Enum行业.水利.ToString();
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";
                entity.Str服务电话 = "020-55550102";
                entity.Str服务QQ = "https://chat.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID";



                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                entity.StrLic验证地址 = "https://www.tools.example/tools/?sourceGuid=zczs_%E4%BA%91%E5%8D%97_%E7%9C%81%E6%9C%AC%E7%BA%A7";
                entity.StrLic验证地址 = "https://ggzy.yn.gov.cn/ynggfwpt-home-api/u/file/downloadFile?fileId=335fa7d1e93741129588ae6589ae0dd7";
                entity.StrLic下载地址 = "http://oss.files.example/Config/";
                entity.StrLic验证网站 = "云南省公共资源交易中心网";
                // Unlike the construction preset, this one assigns no StrLicWebService添加证书信息, so
                // that field keeps the value of a new SettingClassInfo.
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.Is显示范本选择窗体 = false;
                entity.Str缴费页面 = "http://ca.vendor.example/";
                entity.Str申请证书页面 = "http://ca.vendor.example/";
                entity.Int提示证书将要过期天数 = 30;
                entity.Is是否验证系统版本 = true;
                entity.Is是否显示操作流程 = true;
                // Of the two 云南 presets, only this one sets Is关于是否显示验证信息.
                entity.Is关于是否显示验证信息 = true;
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
                entity.Is公平竞争审查 = true;
                entity.Is是否自定义验证地址 = true;
                entity.Is是否强制升级 = true;
                entity.Enum招标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                entity.Enum投标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                entity.Str二维码主体类型 = Enum二维码主体类型.移动数字证书互认.ToString();

                // The technical tender and bid signature lists carry the same four labels but are
                // separate arrays, built anew on every read.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.Str招标编制系统名称 = "云南省水利水电工程技术标招标文件编制系统"; //1508012加载的需要用到
                // Here the technical tender and bid tool versions are equal, but they are still
                // two fields, so one can move without the other.
                entity.Str招标编制系统版本号 = "1.0.13.251222";
                entity.Str招标编制系统版本发布时间 = "2015-12-14 18:00";
                entity.Str范本标准号 = "201304";
                // Every technical suffix inserts SL after the dot of the construction preset's
                // matching suffix, for example .ZBJ becomes .SLZBJ and .TBZ becomes .SLTBZ.
                entity.ZBJ后缀 = ".SLZBJ";
                entity.QZB后缀 = ".SLQZB";
                entity.ZBS后缀 = ".SLZBS";
                entity.Str招标系统Guid = "eb39548e43564035a45381ca7600e63d";

                entity.Str投标编制系统名称 = "云南省水利水电工程技术标投标文件编制系统"; //1508012加载的需要用到
                entity.Str投标编制系统版本号 = "1.0.13.251222";
                entity.Str投标编制系统版本发布时间 = "2015-12-14 18:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.TBJ后缀 = ".SLTBJ";
                entity.QTB后缀 = ".SLQTB";
                entity.TBS后缀 = ".SLTBS";
                entity.TBZ后缀 = ".SLTBZ";
                entity.D投标文件大小最大限制 = 200;
                entity.Str投标系统Guid = "750eb4ab9e8c4c9dac98fe859a778467";

                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "云南省建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";

                //商务标招标文件编写工具配置信息
                entity.Str商务标招标系统Guid = "d6ad0bca069e459f85c90943f682c99a";
                entity.Str商务标招标编制系统名称 = "云南省水利水电工程商务标招标文件编制系统";
                entity.Str商务标招标文件接口版本号 = "8.0.0.2";
                entity.Str商务标范本标准号 = "201610";
                // The commercial project and document suffixes also carry SL (.SLKZB, .SLZBS).
                // .SLZBS equals ZBS后缀 above, which links the technical and commercial tender
                // settings.
                entity.Str商务标招标工程文件后缀 = ".SLKZB";
                entity.Str商务标招标标书文件后缀 = ".SLZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // Interface suffixes use YSL rather than an SL prefix, giving .YSLZ for tender and
                // .YSLT for bid.
                entity.Str商务标招标接口文件后缀 = ".YSLZ";
                entity.Str商务标招标接口文件类型描述 = "云南省水利水电工程招投标数据交换文件";
                // Unlike the construction preset's path, this one has nothing appended to
                // Template_TBH, and the verbatim string keeps each backslash literal.
                entity.Str商务标投标函路径 = @"\Template_TBH\云南省";
                // Commercial tender signatures add two cost-engineer labels to the four technical
                // ones, and the commercial bid list below words its last two labels differently.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" , "造价工程师代码", "造价工程师姓名" };
                // The header and footer integers are 2 for commercial tender and 0 for commercial
                // bid, the same as in the construction preset.
                entity.Int商务标招标报表页眉页脚 = 2;

                //商务标投标文件编写工具配置信息
                entity.Str商务标投标系统Guid = "dc82fca132c84d879321352cce5735cf";
                entity.Str商务标投标编制系统名称 = "云南省水利水电工程商务标投标文件编制系统";
                entity.Str商务标投标工程文件后缀 = ".SLKTB";
                entity.Str商务标投标标书文件后缀 = ".SLTBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YSLT";
                entity.Str商务标投标接口文件类型描述 = "云南省水利水电工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" };
                entity.Int商务标投标报表页眉页脚 = 0;

                return entity;
            }
        }
    }
}
