/*
 * Supplies the fixed parameter set for the 黄岛 region, the 采购 industry and the QT specialty through
 * ISettingClass.Entity地区系统设置. Its getter returns one new SettingClassInfo holding client,
 * certificate and licence settings, the 招标 and 投标 editing tools, the 评标 system name and the
 * message switch. No 商务标 tool settings are given, so those fields keep their SettingClassInfo
 * defaults.
 */
using System;
namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 参数设置类-[市地区]采购-其他文件
    /// </summary>
    public class SettingClass_黄岛_采购_QT : ISettingClass
    {
        /// <summary>
        /// 地区系统默认设置实体
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // No field backs the property. Each read runs the initializer again and hands back a
            // separate object, so edits by one caller are not seen by the next.
            get
            {
                // Str行业名称 comes from Enum行业.采购.ToString(), so it reads "采购". Every 招标 and 投标 file
                // suffix carries a ZC prefix, for example .ZCZBJ and .ZCTBS. These differ from the
                // plain .ZBJ and .TBS used by the 中资 and 乌兰察布 classes. Bid-file encryption is not
                // offered as a choice, not required and not on by default. The certificate expiry
                // warning starts 30 days ahead and the bid file size limit is 100. The seal type
                // is the name of Enum签章类型.金格电子签章.
                return new SettingClassInfo
                {
                    #region 客户端
                    Is是否筑龙版本 = false,
                    Int登陆方式 = 1,
                    Str地区代码 = "HuangDao",
                    Int地区序号 = Convert.ToInt32(Enum地区序号.黄岛),
                    Str行业代码 = "CaiGou",
                    Str行业名称 = Enum行业.采购.ToString(),
                    Str专业代码 = Enum专业.QT.ToString(),
                    Str专业名称 = "其他",
                    Str服务电话 = "010-12345678",
                    Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn",
                    Is电子签名 = true,
                    StrLic验证地址 = "http://hdggzy.qdxhaggzy.com",
                    StrLic下载地址 = "http://oss.vendor.example/Config/",
                    Is显示范本选择窗体 = false,
                    StrLic验证网站 = "青岛西海岸新区公共资源交易网",
                    StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
                    StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx",
                    Str缴费页面 = "http://ca.vendor.example/",
                    Int提示证书将要过期天数 = 30,
                    Is是否验证系统版本 = true,
                    Str扫码通信接口地址 = "https://certapp.jiaoyi365.com/smfw/",
                    Str扫码签章服务地址 = "https://sj-qianzhang.qdxhaggzy.com/iSignatureServer/OfficeServer.jsp",
                    Str服务CA所属地区 = "黄岛",
                    Int证书平台Id = 9,
                    Str签章类型 = Enum签章类型.金格电子签章.ToString(),
                    Is显示同时加密不加密选择框=false,
                    Is投标文件必须加密=false,
                    Is投标文件默认加密=false,
                    Is是否写入证书 = true,
                    Str驱动名称="青岛市黄岛区招投标系列文件驱动程序安装包",
                    Str驱动下载地址 = "https://hdggzy.qdxhaggzy.com/xiazaizhuanqu/xiazaizhuanqu_view.html?guid=8df1846b-ea0b-40e1-9143-9453b90e3e9f",
                    #endregion

                    #region 招标文件编制工具
                    Str招标系统Guid = "1cefa81202b04a12a90f04aab1b7e016",
                    Str投标系统Guid = "8985c65ce000457d86a7be8dcc0dae00",
                    str京东云服务器上地区简称="hdTools",
                    Is显示扫码功能=true,
                    Str标书结构类型 =Enum标书结构类型.标书结构30.ToString(),
                    Is是否显示加密证书提示 = true,
                    Is是否启用智能客服 = true,
                    Str招标编制系统名称 = "青岛西海岸新区采购项目招标编制系统",
                    Str招标编制系统版本号 = "1.0.5.210401",
                    Str招标编制系统版本发布时间 = "2018-04-21 17:00",
                    Str范本标准号 = "201310",
                    ZBJ后缀 = ".ZCZBJ",
                    QZB后缀 = ".ZCQZB",
                    ZBS后缀 = ".ZCZBS",
                    Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" },
                    #endregion

                    #region 投标文件编制工具
                    Str投标编制系统名称 = "青岛西海岸新区采购项目投标编制系统",
                    Str投标编制系统版本号 = "1.0.5.210401",
                    Str投标编制系统版本发布时间 = "2018-04-21 17:00",
                    Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" },
                    TBJ后缀 = ".ZCTBJ",
                    QTB后缀 = ".ZCQTB",
                    TBS后缀 = ".ZCTBS",
                    TBZ后缀 = ".ZCTBZ",
                    TBY后缀 =".ZCTBY",
                    TBT后缀 =".ZCTBT",
                    D投标文件大小最大限制 = 100,
                    #endregion

                    #region 备案文件编制工具
                    Str备案系统名称 = "",
                    #endregion

                    #region 评标文件
                    Str评标系统名称 = "青岛西海岸新区计算机辅助评标系统",
                    Str评标系统版本号 = "1.0.0.1",
                    Str评标系统版本发布时间 = "2013-12-21",
                    #endregion

                    #region 消息模块功能

                    Is支持消息 = true,

                    #endregion

                };
            }
        }
    }
}
