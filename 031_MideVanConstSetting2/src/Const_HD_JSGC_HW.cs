using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Settings profile for the 黄岛 region, 建设工程 industry and the HW discipline. It uses H-prefixed
    /// suffixes for the tendering and bidding files.
    /// </summary>
    public class SettingClass_黄岛_建设工程_HW : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // A new object is built on every read, so callers never share one instance.
                SettingClassInfo set = new SettingClassInfo();
                #region 地区系统信息
                set.Is是否筑龙版本 = false;
                set.Int登陆方式 = 1;
                set.Str地区代码 = "HuangDao";
                set.Int地区序号 = Convert.ToInt32(Enum地区序号.黄岛);
                set.Str行业代码 = "JianShe";
                // The industry name comes from the enum member's name rather than a literal,
                // unlike the industry code on the line above.
                set.Str行业名称 = Enum行业.建设工程.ToString();
                set.Str专业代码 = Enum专业.HW.ToString();
                set.Str专业名称 = "货物";
                set.Str服务电话 = "010-55501002";
                set.Str服务QQ = "https://support.example/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID&language=zh-cn";
                set.Is电子签名 = true;
                //项目链接
                set.StrLic验证地址 = "http://trade.example";
                //新下载地址
                set.StrLic下载地址 = "http://download.example/Config/";
                set.Is显示范本选择窗体 = false;
                set.StrLic验证网站 = "青岛西海岸新区公共资源交易网";
                set.StrLicWebService验证地址 = "http://lic.example/BidLicenseWebservice.asmx";
                set.StrLicWebService添加证书信息 = "http://caws.example/SZZSWebService.asmx";
                set.Str缴费页面 = "http://ca.example/";
                // A warning is raised when the certificate has 30 days or fewer left.
                set.Int提示证书将要过期天数 = 30;
                set.Is是否验证系统版本 = true;
                set.Is是否显示导出招标文件按钮 = false;
                set.Is是否启用智能客服 = true;
                set.Str扫码通信接口地址 = "https://certapp.example/smfw/";
                set.Str扫码签章服务地址 = "https://sign.trade.example/iSignatureServer/OfficeServer.jsp";
                set.Str服务CA所属地区 = "黄岛";
                // The platform id goes with the certificate services and signing addresses above,
                // so change them together.
                set.Int证书平台Id = 9;

                set.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                set.Is显示同时加密不加密选择框 = false;
                // Bid files are neither required to be encrypted nor encrypted by default, and the
                // dialog offering both choices together is hidden.
                set.Is投标文件必须加密 = false;
                set.Is投标文件默认加密 = false;
                set.Is是否写入证书 = true;
                set.Str驱动名称 = "青岛市黄岛区招投标系列文件驱动程序安装包";
                set.Str驱动下载地址 = "https://trade.example/xiazaizhuanqu/xiazaizhuanqu_view.html?guid=8df1846b-ea0b-40e1-9143-9453b90e3e9f";
                set.Str招标系统Guid = "d5674a721e1a45e3b2cd4781ff30cad8";
                set.Str投标系统Guid = "8468a9e5ed864e8395d1c39fb06b22a0";
                set.Is显示扫码功能 = true;
                set.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                set.Is是否显示加密证书提示 = true;
                // Short region name used as a key on the cloud server.
                set.str京东云服务器上地区简称 = "hdTools";
                #endregion

                #region 招标编制信息相关
                set.Str招标编制系统名称 = "青岛市西海岸新区工程货物招标文件编制系统";
                set.Str招标编制系统版本号 = "1.0.4.210401";
                set.Str招标编制系统版本发布时间 = "2016-05-17 17:00";
                set.Str范本标准号 = "201310";
                // The H prefix on every suffix keeps files from this profile apart from the plain
                // .ZBJ and .TBJ style suffixes used by other profiles.
                set.ZBJ后缀 = ".HZBJ";
                set.QZB后缀 = ".HQZB";
                set.ZBS后缀 = ".HZBS";
                set.BDS后缀 = ".HBDS";
                set.Str招标文件签名内容 = new String[4] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                #endregion

                #region 投标编制信息相关
                set.Str投标编制系统名称 = "青岛市西海岸新区工程货物投标文件编制系统";
                set.Str投标编制系统版本号 = "1.0.4.210401";
                set.Str投标编制系统版本发布时间 = "2016-05-17 17:00";
                set.Str投标文件签名内容 = new String[4] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                set.TBJ后缀 = ".HTBJ";
                set.QTB后缀 = ".HQTB";
                set.TBS后缀 = ".HTBS";
                set.TBZ后缀 = ".HTBZ";
                set.TBY后缀 = ".HTBY";
                set.TBT后缀 = ".HTBT";
                // Maximum bid file size for this profile.
                set.D投标文件大小最大限制 = 100;
                #endregion
                #region 商务标招标编制信息相关
                set.Str商务标招标编制系统名称 = "青岛市黄岛区房建及市政工程商务标招标文件编制系统";
                set.Str商务标招标编制系统版本号 = "1.0.10.171115";
                set.Str商务标招标编制系统版本发布时间 = "2017-11-15 18:00";
                set.Str商务标招标文件接口版本号 = "8.0.0.1";
                set.Str商务标范本标准号 = "201606";
                set.Str商务标招标工程文件后缀 = ".KZB";
                set.Str商务标招标标书文件后缀 = ".ZBS";
                set.Str商务标招标文件类型描述 = "商务标招标文件";
                // Several patterns are separated by semicolons, and each later pattern starts with
                // "*.". The first pattern keeps only its dot, in the form used for file dialog
                // filters.
                set.Str商务标招标接口文件后缀 = ".QDSWZ;*.QDZ";
                set.Str商务标招标接口文件类型描述 = "山东省建设工程招投标数据交换文件";
                // Relative folder for the bid letter templates. The escaped backslashes make it
                // start with a separator, so it is joined onto a base directory.
                set.Str商务标投标函路径 = "\\Template_TBH\\青岛市黄岛区";
                // Eight signature fields, matching the bid and control price lists in the same
                // order. All three tools must sign the same set.
                set.Str商务标招标文件签名内容 = new String[8] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价师代码", "造价师姓名", "造价师机构代码", "造价师机构名称" };

                #endregion
                #region 商务标投标编制信息相关
                set.Str商务标投标编制系统名称 = "青岛市黄岛区房建及市政工程商务标投标文件编制系统";
                set.Str商务标投标编制系统版本号 = "1.0.12.171117";
                set.Str商务标投标编制系统版本发布时间 = "2017-11-17 18:00";
                set.Str商务标投标工程文件后缀 = ".KTB";
                set.Str商务标投标标书文件后缀 = ".TBS";
                set.Str商务标投标文件类型描述 = "商务标投标文件";
                set.Str商务标投标接口文件后缀 = ".QDSWT;*.QDZ";
                set.Str商务标投标接口文件类型描述 = "山东省建设工程招投标数据交换文件";
                set.Str商务标投标文件签名内容 = new String[8] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价师代码", "造价师姓名", "造价师机构代码", "造价师机构名称" };
                #endregion
                #region 商务标招标控制价编制信息相关
                set.Str商务标招标控制价编制系统名称 = "青岛市黄岛区房建及市政工程商务标招标控制价文件编制系统";
                set.Str商务标招标控制价编制系统版本号 = "1.0.12.171117";
                set.Str商务标招标控制价编制系统版本发布时间 = "2017-11-17 18:00";
                set.Str商务标招标控制价工程文件后缀 = ".KBD";
                set.Str商务标招标控制价标书文件后缀 = ".BDS";
                set.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                // The control price tool reads the same interface suffixes as the bid tool.
                set.Str商务标招标控制价接口文件后缀 = ".QDSWT;*.QDZ";
                set.Str商务标招标控制价接口文件类型描述 = "山东省建设工程招投标数据交换文件";
                set.Str商务标招标控制价文件签名内容 = new String[8] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价师代码", "造价师姓名", "造价师机构代码", "造价师机构名称" };

                #endregion
                #region 商务标投标报表模板
                set.Int商务标投标报表页眉页脚 = 0;
                #endregion
                return set;
            }
        }
    }
}
