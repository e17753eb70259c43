/*
 * Builds the 绵阳 water-conservancy preset for the SG specialty. It covers technical tender and bid
 * tools, evaluation-system identification and a full commercial-standard section. Each read of the
 * getter creates and fills a new SettingClassInfo, so no state is shared between reads. Fields not
 * assigned, including the certificate platform id, keep the class defaults.
 */
using System;


namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 绵阳_水利工程地区系统设置
    /// </summary>
    public class SettingClass_绵阳_水利_SG : ISettingClass
    {
        /// <summary>
        /// 获取地区系统设置对象
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity地区系统设置 = new SettingClassInfo();
                entity地区系统设置.Int登陆方式 = 1;
                entity地区系统设置.Str地区代码 = "RenvaVio";
                entity地区系统设置.Int地区序号 = Convert.ToInt32(Enum地区序号.绵阳);
                entity地区系统设置.Str行业代码 = "ShuiLi";
                entity地区系统设置.Str行业名称 = "水利";
                entity地区系统设置.Str专业代码 = Enum专业.SG.ToString();
                entity地区系统设置.Str专业名称 = "施工";
                entity地区系统设置.Str服务电话 = "010-00000001";
                entity地区系统设置.Str服务QQ = "4000000001";
                entity地区系统设置.Is电子签名 = true;
                // Both electronic signing and the Is电子签章 flag are on, unlike the 彭州 preset, which
                // turns the latter off.
                entity地区系统设置.Is电子签章 = true;
                entity地区系统设置.StrLic验证地址 = "http://tender-portal-a.example";
                // The download address is a region-specific folder, not the shared Config folder
                // that the other presets point to.
                entity地区系统设置.StrLic下载地址 = "http://www.vendor.example/FileVersion/RenvaVio/";
                entity地区系统设置.StrLic验证网站 = "绵阳市公共资源交易网";
                entity地区系统设置.Is显示范本选择窗体 = false;
                entity地区系统设置.Is支持消息 = true;

                entity地区系统设置.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity地区系统设置.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                #region 招标项目
                entity地区系统设置.Str招标编制系统名称 = "绵阳市水利工程技术标招标书编制系统";
                entity地区系统设置.Str招标编制系统版本号 = "2.0.1.181206";
                entity地区系统设置.Str招标编制系统版本发布时间 = "2017-01-03 18:00";
                entity地区系统设置.Str范本标准号 = "201405";
                // Technical suffixes carry an SL prefix. This preset is also the only one shown to
                // assign BDS后缀.
                entity地区系统设置.ZBJ后缀 = ".SLZBJ";
                entity地区系统设置.QZB后缀 = ".SLQZB";
                entity地区系统设置.ZBS后缀 = ".SLZBS";
                entity地区系统设置.BDS后缀 = ".SLBDS";

                entity地区系统设置.Str投标编制系统名称 = "绵阳市水利工程技术标投标书编制系统";
                entity地区系统设置.Str投标编制系统版本号 = "2.0.1.181206";
                entity地区系统设置.Str投标编制系统版本发布时间 = "2017-01-03 18:00";
                // Four bid signature items. No technical tender signature list is set, so that
                // field keeps its default.
                entity地区系统设置.Str投标文件签名内容 = new string[] {"机构代码","机构名称","法定代表人代码","法定代表人名称" };
                entity地区系统设置.TBJ后缀 = ".SLTBJ";
                entity地区系统设置.QTB后缀 = ".SLQTB";
                entity地区系统设置.TBS后缀 = ".SLTBS";
                entity地区系统设置.TBZ后缀 = ".SLTBZ";

                entity地区系统设置.Str备案系统名称 = "";

                // The evaluation-system strings are stored as given, and nothing in this getter
                // parses the version or release text.
                entity地区系统设置.Str评标系统名称 = "绵阳市建设工程计算机辅助评标系统";
                entity地区系统设置.Str评标系统版本号 = "1.0.0.1";
                entity地区系统设置.Str评标系统版本发布时间 = "2013-09-31";
                #endregion


                #region 商务标编制系统
                entity地区系统设置.Str商务标招标编制系统名称 = "绵阳市水利工程商务标招标书编制系统";
                entity地区系统设置.Str商务标招标编制系统版本号 = "1.0.1.181207";
                entity地区系统设置.Str商务标招标编制系统版本发布时间 = "2018-12-07 18:00";
                entity地区系统设置.Str商务标招标文件接口版本号 = "8.0.0.1";
                // The commercial template standard differs from the one used by the Hebei and 忻州
                // presets.
                entity地区系统设置.Str商务标范本标准号 = "201805";
                entity地区系统设置.Str商务标招标工程文件后缀 = ".SLKZB";
                entity地区系统设置.Str商务标招标标书文件后缀 = ".SLZBS";
                entity地区系统设置.Str商务标招标文件类型描述 = "商务标招标文件";
                // The interchange suffixes here (.YSLZ for tender, .YSLT for bid) do not follow
                // the ZBIF/TBIF form used by other presets.
                entity地区系统设置.Str商务标招标接口文件后缀 = ".YSLZ";
                entity地区系统设置.Str商务标招标接口文件类型描述 = "绵阳市水利工程招投标数据交换文件";
                entity地区系统设置.Str商务标投标函路径 = "\\Template_TBH\\绵阳市";
                // Six signature items, naming the legal representative or person in charge. The
                // tender list ends with the cost-engineer code and name, while the bid and
                // control-price lists name a cost engineer or cost clerk.
                entity地区系统设置.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师代码", "造价工程师姓名" };
                // Three header/footer values are set: tender 2, bid 0 and control-price 0. Only
                // this preset assigns the tender and control-price ones, and their meaning is
                // defined outside this getter.
                entity地区系统设置.Int商务标招标报表页眉页脚 = 2;
                entity地区系统设置.Str商务标投标编制系统名称 = "绵阳市水利工程商务标投标书编制系统";
                entity地区系统设置.Str商务标投标编制系统版本号 = "1.0.1.181207";
                entity地区系统设置.Str商务标投标编制系统版本发布时间 = "2018-12-07 18:00";
                entity地区系统设置.Str商务标投标工程文件后缀 = ".SLKTB";
                entity地区系统设置.Str商务标投标标书文件后缀 = ".SLTBS";
                entity地区系统设置.Str商务标投标文件类型描述 = "商务标投标文件";
                entity地区系统设置.Str商务标投标接口文件后缀 = ".YSLT";
                entity地区系统设置.Str商务标投标接口文件类型描述 = "绵阳市水利工程招投标数据交换文件";
                entity地区系统设置.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" };
                entity地区系统设置.Int商务标投标报表页眉页脚 = 0;
                entity地区系统设置.Str商务标招标控制价编制系统名称 = "绵阳市水利工程商务标招标控制价文件编制系统";
                entity地区系统设置.Str商务标招标控制价编制系统版本号 = "1.0.1.181207";
                entity地区系统设置.Str商务标招标控制价编制系统版本发布时间 = "2018-12-07 18:00";
                // The control-price project and document suffixes also carry the SL prefix. No
                // control-price interchange suffix is assigned, so it keeps its default.
                entity地区系统设置.Str商务标招标控制价工程文件后缀 = ".SLKBD";
                entity地区系统设置.Str商务标招标控制价标书文件后缀 = ".SLBDS";
                entity地区系统设置.Str商务标招标控制价文件类型描述 = "绵阳市水利工程招投标数据交换文件";
                entity地区系统设置.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" };
                entity地区系统设置.Int商务标招标控制价报表页眉页脚 = 0;
                #endregion
                return entity地区系统设置;
            }
        }
    }
}
