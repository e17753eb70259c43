/*
 * Produces the Shanxi government procurement construction (SG) settings by filling a new
 * SettingClassInfo each time Entity地区系统设置 is read and returning it. Besides the region codes,
 * certificate endpoints and technical tender and bid tool data, it sets certificate-expiry warning
 * days, registration and payment pages, and three commercial-bid tool blocks: tender, bid and
 * control price. Each block has its own Guid, version, suffixes, signer list and report
 * header/footer setting. Every read builds a fresh object, so nothing a caller sets survives into
 * the next read.
 */
using System;
using System.Xml.Serialization;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 山西_政府采购_招标_施工静态类
    /// </summary>
    public class SettingClass_山西_政府采购_SG : ISettingClass
    {
        #region 实体地区系统设置
        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Model = new SettingClassInfo();
                //基本信息
                Model.Int登陆方式 = 1;//0 登陆后首页   1 登陆前首页
                Model.Str地区代码 = "ShanXi";
                // Convert.ToInt32 on the enum member yields its underlying integer value, which is
                // what Int地区序号 stores.
                Model.Int地区序号 = Convert.ToInt32(Enum地区序号.山西);
                Model.Str行业代码 = "ZhengFuCaiGou";
                // Here the trade name is a literal string, whereas the Yibin edition derives it
                // from Enum行业.
                Model.Str行业名称 = "政府采购";
                Model.Str专业代码 = Enum专业.SG.ToString();
                Model.Str专业名称 = "施工";
                Model.Str服务电话 = "010-12345678";
                Model.Str服务QQ = "4000000000";
                Model.Is电子签名 = true;
                Model.Is电子签章 = true;

                //验证证书时用到
                Model.StrLic验证地址 = "http://www.vendor.example/";
                Model.StrLic下载地址 = "http://oss.vendor.example/Config/";
                Model.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                Model.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                Model.StrLic验证网站 = "示例软件科技有限公司";
                Model.Is显示范本选择窗体 = false;
                Model.Int提示证书将要过期天数 = 30;
                Model.Str申请证书页面 = "http://ca.vendor.example";
                Model.Str申请注册页面 = "http://ptsyf.vendor.example";
                Model.Str缴费页面 = "http://ptsyf.vendor.example";
                Model.Is是否写入证书 = true;
                Model.Str服务CA所属地区 = "山西";
                Model.Int证书平台Id = 30;
                Model.Is是否验证系统版本 = true;
                Model.Is显示扫码功能 = false;
                Model.Is是否显示操作流程 = false;           
                Model.Is关于是否显示验证信息 = true;
                Model.Str签章类型 = Enum签章类型.点聚电子签章.ToString();

                Model.Str驱动下载地址 = "";
                Model.Str驱动名称 = "山西省招投标系列文件驱动程序安装包";

                //招标编制系统中带的信息
                Model.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                Model.Str招标编制系统名称 = "山西政府采购房建市政技术标招标文件编制系统";
                Model.Str招标编制系统版本号 = "1.1.9.200507";
                Model.Str招标编制系统版本发布时间 = "2015-11-10 18:00";
                Model.Str范本标准号 = "201510";
                Model.ZBJ后缀 = ".ZBJ";
                Model.QZB后缀 = ".QZB";
                Model.ZBS后缀 = ".ZBS";
                Model.Str招标系统Guid = "c75b17833f93481ca9d196d573c772ce";

                //投标编制系统中带的信息
                Model.Str投标编制系统名称 = "山西政府采购房建市政技术标投标文件编制系统";
                Model.Str投标编制系统版本号 = "1.1.9.200415";
                Model.Str投标编制系统版本发布时间 = "2015-11-10 18:00";
                Model.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                Model.TBJ后缀 = ".TBJ";
                Model.QTB后缀 = ".QTB";
                Model.TBS后缀 = ".TBS";
                Model.TBZ后缀 = ".TBZ";
                Model.D投标文件大小最大限制 = 100;           
                Model.Str投标系统Guid = "51709f8e428c4d4a9ba0539c5f87b300";
                
                //备案系统中带的信息
                Model.Str备案系统名称 = "";


                //评标系统中带的信息
                Model.Str评标系统名称 = "山西政府采购房建市政计算机辅助评标系统";
                Model.Str评标系统版本号 = "1.0.0.1";
                Model.Str评标系统版本发布时间 = "2015-03-30";

                Model.Str商务标招标编制系统名称 = "山西政府采购房建市政商务标招标文件编制系统";
                // The commercial tender tool version matches the technical tender tool version
                // above, while the commercial bid tool uses its own version string.
                Model.Str商务标招标编制系统版本号 = "1.1.9.200507";         
                Model.Str商务标招标系统Guid = "9832fe80705547cf8d02890bf88c4324";
                Model.Str商务标招标编制系统版本发布时间 = "2020-05-07 18:00";
                Model.Str商务标招标文件接口版本号 = "8.0.0.2";
                Model.Str商务标范本标准号 = "201402";
                Model.Str商务标招标工程文件后缀 = ".KZB";
                Model.Str商务标招标标书文件后缀 = ".ZBS";
                Model.Str商务标招标文件类型描述 = "商务标招标文件";
                Model.Str商务标招标接口文件后缀 = ".ZBIF";
                Model.Str商务标招标接口文件类型描述 = "山西政府采购房建市政招投标数据交换文件";
                Model.Str商务标投标函路径 = "";
                Model.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                // The tender report setting is a raw integer, while the bid and control-price
                // report settings below are set through Enum报表页眉页脚; changing that enum's numbering
                // would affect those two but not this one.
                Model.Int商务标招标报表页眉页脚 = 2;

                Model.Str商务标投标编制系统名称 = "山西政府采购房建市政商务标投标文件编制系统";
                Model.Str商务标投标系统Guid = "243ca2e072ea46fd9a0431060f64119d";
                Model.Str商务标投标编制系统版本号 = "1.1.10.200107";
                Model.Str商务标投标编制系统版本发布时间 = "2020-01-07 18:00";
                Model.Str商务标投标工程文件后缀 = ".KTB";
                Model.Str商务标投标标书文件后缀 = ".TBS";
                Model.Str商务标投标文件类型描述 = "商务标投标文件";
                Model.Str商务标投标接口文件后缀 = ".TBIF";
                Model.Str商务标投标接口文件类型描述 = "山西政府采购房建市政招投标数据交换文件";
                Model.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师", "造价工程师姓名" };
                Model.Int商务标投标报表页眉页脚 = Convert.ToInt32(Enum报表页眉页脚.无页眉页脚);

                // The control-price block mirrors the tender and bid blocks, with its own Guid,
                // the suffixes ".KBD" and ".BDS", and the interface suffix ".DBIF", and it shares
                // one interface type description with them.
                Model.Str商务标招标控制价编制系统名称 = "山西政府采购房建市政商务标招标控制价文件编制系统";
                Model.Str商务标控制价系统Guid = "e57857dd1360482bb418c63c0e415c94";
                Model.Str商务标招标控制价编制系统版本号 = "1.1.9.200507";
                Model.Str商务标招标控制价编制系统版本发布时间 = "2020-05-07 18:00";
                Model.Str商务标招标控制价工程文件后缀 = ".KBD";
                Model.Str商务标招标控制价标书文件后缀 = ".BDS";
                Model.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                Model.Str商务标招标控制价接口文件后缀 = ".DBIF";
                Model.Str商务标招标控制价接口文件类型描述 = "山西政府采购房建市政招投标数据交换文件";                
                Model.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                // Convert.ToInt32 turns the enum member into its underlying number so that it fits
                // the integer property.
                Model.Int商务标招标控制价报表页眉页脚 = Convert.ToInt32(Enum报表页眉页脚.无页眉页脚);

                return Model;
            }
        }
        #endregion
    }
}
