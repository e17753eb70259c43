/*
 * Supplies the fixed settings for one region, industry and specialty. Each read of Entity地区系统设置
 * builds a new SettingClassInfo, fills it with login, licensing, service, file-format and version
 * values, and returns it. Nothing is cached or shared, so a caller that edits the returned object
 * changes only its own instance, and the next read gives back the values set here. The values fall
 * into general settings, the tender and bid document tools, messaging, and the commercial-bid
 * tools for tendering, bidding and control pricing. Several string fields come from enum member
 * names, so they follow those names exactly.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_临汾_企业采购_TY : ISettingClass
    {
        /// <summary>
        /// The getter does all the work; there is no backing field, so every access runs the full
        /// set of assignments again.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo settingEntity = new SettingClassInfo();

                // Only the plain certificate mode is stored here as an int; the separate tender
                // and bid login modes further down use the combined certificate plus
                // mobile-certificate mutual-recognition mode, so code reading different fields
                // sees different modes.
                settingEntity.Int登陆方式 = (int)Enum登录方式.证书登录;//0:传统方式登录招投标系统 1：证书方式登录招投标系统 2：授权码方式登录
                settingEntity.Str地区代码 = "LinFen";
                // The general region index takes the 忻州 enum member while the actual index takes
                // 临汾, so code reading each field sees a different region; both are converted to
                // their underlying int by Convert.ToInt32.
                settingEntity.Int地区序号 = Convert.ToInt32(Enum地区序号.忻州);
                settingEntity.Int实际地区序号 = Convert.ToInt32(Enum地区序号.临汾);//配置标书文件中实际地区序号
                settingEntity.Str行业代码 = "QiYeCaiGou";
                // These names are produced by enum ToString, so renaming the 企业采购 or TY members
                // changes the stored strings.
                settingEntity.Str行业名称 = Enum行业.企业采购.ToString();
                settingEntity.Str专业代码 = Enum专业.TY.ToString();
                settingEntity.Str专业名称 = "通用";
                settingEntity.Str服务电话 = "010-12345678";
                settingEntity.Str服务QQ = "https://support.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID";
                settingEntity.Is电子签名 = true;
                settingEntity.StrLic验证地址 = "http://www.vendor.example/";
                settingEntity.StrLic下载地址 = "http://files.example/Config/";
                settingEntity.Is显示范本选择窗体 = false;
                settingEntity.StrLic验证网站 = "电子招投标交易平台";
                settingEntity.Str服务CA所属地区 = "临汾";
                settingEntity.Is显示扫码功能 = true;
                settingEntity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();

                settingEntity.Is是否使用7Z压缩 = true;

                settingEntity.Str签章类型 = Enum签章类型.北京电子签章.ToString();
                settingEntity.Str驱动名称 = "临汾招投标系列文件驱动程序安装包";
                settingEntity.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                settingEntity.Str签章操作视频地址 = "http://files.example/learningClass/1/5b253b2292ba46cbb96f09cf45e10666/临汾签章操作流程.mp4";
                settingEntity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                settingEntity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                settingEntity.Str交易系统编制工具WebService = "http://203.0.113.10:6001/xz-webservice/services/BZXTWebService?wsdl";
                settingEntity.Is是否验证系统版本 = true;
                settingEntity.Is商务标编制电子签章 = true;
                settingEntity.Is是否显示引导界面 = false;
                settingEntity.Int证书平台Id = 53;
                settingEntity.Is是否写入证书 = true;
                settingEntity.Str招标系统Guid = "301268ccc1b440edbe44290385185fab";
                settingEntity.Str投标系统Guid = "ed2b39703fa849089ec5bf217ac1c281";
                settingEntity.Is是否有双信封按钮 = true;
                // This value does not last: a later assignment to the same field replaces it, so
                // callers receive the mutual-recognition member.
                settingEntity.Str二维码主体类型 = Enum二维码主体类型.山西省CA互认_扫码.ToString();
                settingEntity.Enum招标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                settingEntity.Enum投标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                settingEntity.Str二维码主体类型 = Enum二维码主体类型.移动数字证书互认.ToString();


                #region      招标文件编制系统配置项

                settingEntity.Str招标编制系统名称 = "招标文件编制系统";
                settingEntity.Str招标编制系统版本号 = "1.0.10.260319";
                settingEntity.Str招标文件接口版本号 = "1.0";
                settingEntity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                settingEntity.Str范本标准号 = "201509";
                settingEntity.ZBJ后缀 = ".ZBJ";
                settingEntity.QZB后缀 = ".QZB";
                settingEntity.ZBS后缀 = ".ZBS";
                // Tender documents sign two items; the bid list below has four, adding the legal
                // representative's code and name, and each commercial-bid list has six.
                settingEntity.Str招标文件签名内容 = new string[2] { "机构代码", "机构名称" };

                #endregion

                #region      投标文件编制系统配置项

                settingEntity.Str投标编制系统名称 = "投标文件编制系统";
                settingEntity.Str投标编制系统版本号 = "1.0.9.260324";
                settingEntity.Str投标文件接口版本号 = "1.0";
                settingEntity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                settingEntity.Str投标文件签名内容 = new string[4] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                settingEntity.TBJ后缀 = ".TBJ";
                settingEntity.QTB后缀 = ".QTB";
                settingEntity.TBS后缀 = ".TBS";
                settingEntity.TBZ后缀 = ".TBZ";
                settingEntity.TBY后缀 = ".TBY";
                settingEntity.TBT后缀 = ".TBT";
                // Allows 200 for the bid document, while the commercial bid limit further down is
                // 100, so the two caps differ.
                settingEntity.D投标文件大小最大限制 = 200;

                #endregion


                #region      消息支持
                settingEntity.Is支持消息 = true;
                #endregion

                #region      商务标编制系统配置项

                //招标文件编制系统
                settingEntity.Str商务标招标编制系统名称 = "招标清单编制工具（临汾）";
                // Each commercial tool gets its own GUID string, separate from the tender and bid
                // system GUIDs set earlier.
                settingEntity.Str商务标招标系统Guid = "fd4d3e4f709c4e9fb2456a7e45e99ef1";
                settingEntity.Str商务标招标编制系统版本号 = "1.0.2.190926";
                settingEntity.Str商务标招标编制系统版本发布时间 = "2019-09-26 18:00";
                settingEntity.Str商务标招标文件接口版本号 = "8.0.0.2";
                settingEntity.Str商务标范本标准号 = "201807";
                settingEntity.Str商务标招标工程文件后缀 = ".KZB";
                // .ZBS matches ZBS后缀 above, and the commercial bid document below uses .TBS like
                // TBS后缀, so both kinds of tool share final document extensions.
                settingEntity.Str商务标招标标书文件后缀 = ".ZBS";
                settingEntity.Str商务标招标文件类型描述 = "商务标招标文件";
                settingEntity.Str商务标招标接口文件后缀 = ".ZBIF";
                settingEntity.Str商务标招标接口文件类型描述 = "建设工程招投标数据交换文件";
                settingEntity.Str商务标投标函路径 = @"\Template_TBH\临汾市";
                // The tender, bid and control-price commercial lists all carry the same six items,
                // ending with the cost staff code and name.
                settingEntity.Str商务标招标文件签名内容 = new string[6] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                //投标文件编制系统
                settingEntity.Str商务标投标编制系统名称 = "投标报价编制工具（临汾）";
                settingEntity.Str商务标投标系统Guid = "cdf393a50a834e749e4121c22309340b";
                settingEntity.Str商务标投标编制系统版本号 = "1.0.2.191031";
                settingEntity.Str商务标投标编制系统版本发布时间 = "2019-10-31 18:00";
                settingEntity.Str商务标投标工程文件后缀 = ".KTB";
                settingEntity.Str商务标投标标书文件后缀 = ".TBS";
                settingEntity.Str商务标投标文件类型描述 = "商务标投标文件";
                settingEntity.Str商务标投标接口文件后缀 = ".TBIF;";
                settingEntity.Str商务标投标接口文件类型描述 = "建设工程招投标数据交换文件";
                settingEntity.Str商务标投标文件签名内容 = new string[6] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                settingEntity.D标书最终文件大小限制_商务标投标 = 100;  //电子标书文件大小限制

                //招标控制价编制系统
                settingEntity.Str商务标招标控制价编制系统名称 = "招标控制价清单编制工具（临汾）";
                settingEntity.Str商务标控制价系统Guid = "df53962675994827b0c438488be42897";
                settingEntity.Str商务标招标控制价编制系统版本号 = "1.0.2.190926";
                settingEntity.Str商务标招标控制价编制系统版本发布时间 = "2019-09-26 18:00";
                settingEntity.Str商务标招标控制价工程文件后缀 = ".KBD";
                settingEntity.Str商务标招标控制价标书文件后缀 = ".BDS";
                settingEntity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                settingEntity.Str商务标招标控制价接口文件后缀 = ".DBIF";
                settingEntity.Str商务标招标控制价接口文件类型描述 = "建设工程招投标数据交换文件";
                settingEntity.Str商务标招标控制价文件签名内容 = new string[6] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                // 0 is used for commercial bid report headers and footers; the 昆明 class uses the
                // same 0 for bid reports but 2 for tender reports.
                settingEntity.Int商务标投标报表页眉页脚 = 0;
                #endregion

                return settingEntity;
            }
        }
    }
}
