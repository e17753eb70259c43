/*
 * Builds the 鄂州 region's settings for the 建设 industry and TYYS (通用预审) specialty and returns them
 * as a new SettingClassInfo on every read of Entity地区系统设置. The getter sets region, contact,
 * signature, verification and payment values, then pre-qualification tender and application file
 * tools, an empty filing system name, and the evaluation system's name and version. Every value is
 * a literal or an enum-derived string.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_鄂州_建设工程_TYYS : ISettingClass
    {
        #region 接口实现
        public SettingClassInfo Entity地区系统设置
        {
            get 
            {
                // A new instance is created per read, with nothing shared.
                SettingClassInfo oEntity = new SettingClassInfo();

                //是否筑龙版本
                oEntity.Is是否筑龙版本 = false;

                //登陆方式
                oEntity.Int登陆方式 = 1;

                //地区代码
                oEntity.Str地区代码 = "EZhou";

                //地区序号
                oEntity.Int地区序号 = Convert.ToInt32(Enum地区序号.鄂州);

                //行业代码
                oEntity.Str行业代码 = "JianShe";

                //行业名称
                oEntity.Str行业名称 = "建设";

                //专业代码
                oEntity.Str专业代码 = Enum专业.TYYS.ToString();

                //专业名称
                oEntity.Str专业名称 = "通用预审";

                //服务电话
                oEntity.Str服务电话 = "010-55505678";

                //服务QQ
                oEntity.Str服务QQ = "https://chat.vendor.example/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID&language=zh-cn";

                //是否电子签名
                oEntity.Is电子签名 = true;

                //是否电子签章
                oEntity.Is电子签章 = true;

                // StrLic验证地址 holds a sentence rather than an address. Is是否自定义验证地址 is set to true
                // just below.
                oEntity.StrLic验证地址 = "公共资源交易网站下载。";

                //是否自定义验证地址
                oEntity.Is是否自定义验证地址 = true;

                //Lic下载地址
                oEntity.StrLic下载地址 = "http://www.vendor.example/FileVersion/EZhou/";

                // The verification website name is stored as text for display alongside the
                // address above.
                oEntity.StrLic验证网站 = "鄂州市公共资源电子交易平台";

                //验证器Webservice
                oEntity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";

                //签章WebService
                oEntity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                //是否选择范本
                oEntity.Is显示范本选择窗体 = false;

                //缴费页
                oEntity.Str缴费页面 = "http://ca.vendor.example/";

                // The certificate expiry warning threshold is the literal 30.
                oEntity.Int提示证书将要过期天数 = 30;

                //是否验证系统版本号
                oEntity.Is是否验证系统版本 = true;

                //是否显示操作流程
                oEntity.Is是否显示操作流程 = true;

                //是否启用智能客服
                oEntity.Is是否启用智能客服 = true;

                //是否验证驱动版本号
                oEntity.Is驱动版本号验证 = false;

                #region 招标文件相关信息

                //----招标文件相关信息-------------------------------------------------

                oEntity.Str招标系统Guid = "f01448f121b24841bd3d30b33f2d91cc";

                // The tender tool's name, version and release time are independent literals.
                oEntity.Str招标编制系统名称 = "鄂州市工程建设其他预审文件编制系统";

                oEntity.Str招标编制系统版本号 = "1.0.2.190521";

                oEntity.Str招标编制系统版本发布时间 = "2018-05-12 18:00";

                // The template standard number is stored as text.
                oEntity.Str范本标准号 = "201805";

                /*
                 * Str招标工程文件后缀
                 * Str招标标书文件后缀
                 * Str招标接口文件后缀
                 */

                oEntity.ZBJ后缀 = Enum后缀类型._预审招标工程文件_YSBZBJ.ToString();

                // Tender suffixes come from the pre-qualification members of Enum后缀类型, not the
                // ordinary ZBJ/QZB/ZBS members.
                oEntity.QZB后缀 = Enum后缀类型._预审加密招标工程_YSBQZB.ToString();

                oEntity.ZBS后缀 = Enum后缀类型._预审招标标书文件_YSBZBS.ToString();

                // Tender and application files use the same four-entry signature list, built as
                // separate arrays.
                oEntity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };

                //--------------------------------------------------------

                #endregion

                #region 投标文件相关信息


                //-----投标文件相关信息----------------------------------------------

                oEntity.Str投标系统Guid = "e5fdb006cc4943a7b8622442d6a9bc09";

                oEntity.Str投标编制系统名称 = "鄂州市工程建设其他预审申请文件编制系统";

                oEntity.Str投标编制系统版本号 = "1.0.2.190521";

                oEntity.Str投标编制系统版本发布时间 = "2018-05-12 18:00";

                oEntity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };

                // The application suffixes also use the pre-qualification members, and no TBY or
                // TBT suffix is set.
                oEntity.TBJ后缀 = Enum后缀类型._预审申请工程文件_YSBTBJ.ToString();

                oEntity.QTB后缀 = Enum后缀类型._预审加密申请工程_YSBQTB.ToString();

                oEntity.TBS后缀 = Enum后缀类型._预审申请标书文件_YSBTBS.ToString();

                oEntity.TBZ后缀 = Enum后缀类型._预审申请压缩文件_YSBTBZ.ToString();

                // The application file size limit is 100.
                oEntity.D投标文件大小最大限制 = 100;

                //--------------------------------------------------------

                #endregion

                #region 备案

                oEntity.Str备案系统名称 = "";

                #endregion

                #region 评标系统

                // The evaluation system's name, version and release date are set only in this
                // class among the classes in this group.
                oEntity.Str评标系统名称 = "鄂州市建设工程计算机辅助评标系统";

                oEntity.Str评标系统版本号 = "1.0.0.1";

                oEntity.Str评标系统版本发布时间 = "2013-05-31";

                #endregion

                // Returns the populated object. No 商务标 fields are assigned in this class.
                return oEntity;
            }
        }
        #endregion
    }
}
