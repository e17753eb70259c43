/*
 * Produces a new SettingClassInfo on every read of Entity地区系统设置. It assigns region and license
 * values, shared service addresses, CA and signing options, technical tender and bid data with
 * KC-prefixed suffixes, and the business-bid tender, bid and control-price groups. All three
 * encryption flags are false. StrLic下载地址 is assigned twice, and only the later value is returned.
 * Each signature list is its own array: four entries for the technical groups and eight for the
 * business-bid ones.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_黄岛_建设工程_KC : MideVan.ConstSetting2.ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                //地区系统设置
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "HuangDao";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.黄岛);
                entity.Str行业代码 = "JianShe";
                entity.Str行业名称 = Enum行业.建设工程.ToString();
                entity.Str专业代码 = Enum专业.KC.ToString();
                entity.Str专业名称 = "勘察";
                entity.Str服务电话 = "010-12345678";
                entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=00000&group_id=00000&language=zh-cn";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "http://hdggzy.region-c-trading.example";
                // This value is overwritten two lines below, so the returned entity carries the
                // later address. Editing only this line has no effect.
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/HuangDao/";
                entity.Is是否启用智能客服 = true;
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "青岛西海岸新区公共资源交易网";

                //公共云
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Str缴费页面 = "http://ca.vendor.example/";
                entity.Int提示证书将要过期天数 = 30;
                //验证系统版本号
                entity.Is是否验证系统版本 = true;

                //商务标
                entity.Str招标系统Guid = "47b66358800b4f7aace7583ac001fc15";
                entity.Str投标系统Guid = "7f00b31ecc654750a2e086c0761bdf52";
                entity.Str服务CA所属地区 = "黄岛";
                entity.Int证书平台Id = 9;
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();

                //CA证书
                entity.Is显示同时加密不加密选择框 = false;
                entity.Is投标文件必须加密 = false;
                entity.Is投标文件默认加密 = false;
                entity.Is是否写入证书 = true;

                entity.Str驱动名称 = "青岛市黄岛区招投标系列文件驱动程序安装包";
                entity.Str驱动下载地址 = "https://hdggzy.region-c-trading.example/xiazaizhuanqu/xiazaizhuanqu_view.html?guid=8df1846b-ea0b-40e1-9143-9453b90e3e9f";
                entity.Is显示扫码功能 = true;
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                entity.Is是否显示加密证书提示 = true;

                //扫码签章
                entity.Str扫码通信接口地址 = "https://certapp.tradeplatform.example/smfw/";
                entity.Str扫码签章服务地址 = "https://sj-qianzhang.region-c-trading.example/iSignatureServer/OfficeServer.jsp";
                entity.str京东云服务器上地区简称 = "hdTools";
                //技术标招标系统基本信息
                entity.Str招标编制系统名称 = "青岛西海岸新区建设工程勘察技术标招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.13.210401";
                entity.Str招标编制系统版本发布时间 = "2016-08-25 17:00";
                entity.Str范本标准号 = "201310";
                // The technical suffixes carry a KC prefix, unlike the plain .ZBJ/.TBJ forms in
                // other profiles, so this profile's files get their own extensions.
                entity.ZBJ后缀 = ".KCZBJ";
                entity.QZB后缀 = ".KCQZB";
                entity.ZBS后缀 = ".KCZBS";
                entity.Str招标文件签名内容 = new string[]{
                    "机构代码",
                    "机构名称",
                    "法定代表人或负责人代码",
                    "法定代表人或负责人姓名"
                 };

                //技术标投标系统基本信息
                entity.Str投标编制系统名称 = "青岛西海岸新区建设工程勘察技术标投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.8.210401";
                entity.Str投标编制系统版本发布时间 = "2016-08-25 17:00";
                entity.Str投标文件签名内容 = new string[]{
                    "机构代码",
                    "机构名称",
                    "法定代表人或负责人代码",
                    "法定代表人或负责人姓名"
                 };
                entity.TBJ后缀 = ".KCTBJ";
                entity.QTB后缀 = ".KCQTB";
                entity.TBS后缀 = ".KCTBS";
                entity.TBZ后缀 = ".KCTBZ";
                entity.TBY后缀 = ".KCTBY";
                entity.TBT后缀 = ".KCTBT";
                // The value here is 50, against 200 in the 三门峡 and 昭通 profiles.
                entity.D投标文件大小最大限制 = 50;

                //商务标招标文件基本信息
                entity.Str商务标招标编制系统名称 = "青岛市黄岛区房建及市政工程商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.1.160815";
                entity.Str商务标招标编制系统版本发布时间 = "2016-08-15 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "201606";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // This holds two patterns joined by a semicolon, the second with a wildcard,
                // rather than a single suffix.
                entity.Str商务标招标接口文件后缀 = ".QDSWZ;*.QDZ";
                entity.Str商务标招标接口文件类型描述 = "山东省建设工程招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\青岛市黄岛区";
                entity.Str商务标招标文件签名内容 = new string[] {
                    "机构代码",
                    "机构名称",
                    "法定代表人或负责人代码",
                    "法定代表人或负责人姓名",
                    "造价师代码",
                    "造价师姓名",
                    "造价师机构代码",
                    "造价师机构名称"
                };

                //商务标投标
                entity.Str商务标投标编制系统名称 = "青岛市黄岛区房建及市政工程商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.1.160815";
                entity.Str商务标投标编制系统版本发布时间 = "2016-08-15 18:00";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".QDSWT;*.QDZ";
                entity.Str商务标投标接口文件类型描述 = "山东省建设工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] {
                    "机构代码",
                    "机构名称",
                    "法定代表人或负责人代码",
                    "法定代表人或负责人姓名",
                    "造价师代码",
                    "造价师姓名",
                    "造价师机构代码",
                    "造价师机构名称"
                };

                entity.Str商务标招标控制价编制系统名称 = "青岛市黄岛区房建及市政工程商务标招标控制价文件编制系统";
                entity.Str商务标招标控制价编制系统版本号 = "1.0.1.160815";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2016-08-15 18:00";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                // The control-price group reuses the bid interface suffix and description, not the
                // tender ones.
                entity.Str商务标招标控制价接口文件后缀 = ".QDSWT;*.QDZ";
                entity.Str商务标招标控制价接口文件类型描述 = "山东省建设工程招投标数据交换文件";
                entity.Str商务标招标控制价文件签名内容 = new string[] {
                    "机构代码",
                    "机构名称",
                    "法定代表人或负责人代码",
                    "法定代表人或负责人姓名",
                    "造价师代码",
                    "造价师姓名",
                    "造价师机构代码",
                    "造价师机构名称"
                };

                // Only the bid-side field is assigned before the entity is returned; the
                // tender-side counterpart keeps its class default.
                entity.Int商务标投标报表页眉页脚 = 0;
                return entity;
            }
        }
    }
}
