/*
 * Builds the settings for the 太原 government-procurement goods (HW) product as a fresh
 * SettingClassInfo on each read of Entity地区系统设置. Besides region identity and licence endpoints, it
 * configures the scan-signature services, customer-service and about buttons, the certificate
 * platform and writing, PDF tender files and the smart-service flag. Both tender and bid login use
 * the mutual-recognition certificate mode, and the QR subject type is set to match. It ends with
 * the tender and bid tool names, versions, suffix families, signing-field lists and a bid file
 * size limit.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 太原
    /// 政府采购
    /// </summary>
    public class SettingClass_太原_政府采购_HW : ISettingClass
    {
        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo info = new SettingClassInfo();
                #region ////////地区系统信息//////////
                info.Int登陆方式 = 1; //不需要登陆监控
                info.Str地区代码 = "TaiYuan";
                // The enum is converted to its underlying integer, not its name; Str地区代码 carries
                // the text code separately.
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.太原);
                info.Str行业代码 = "ZhengFuCaiGou";
                info.Str行业名称 = Enum行业.政府采购.ToString();
                info.Str专业代码 = Enum专业.HW.ToString();
                info.Str专业名称 = "货物";
                info.Str服务电话 = "010-00000004";
                info.Str服务QQ = "https://meldetra.udesk.cn/im_client/?web_plugin_id=YOUR_WEB_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";
                info.Is电子签名 = true;
                info.Is电子签章 = true;
                ///注册地址
                info.StrLic验证地址 = "http://www.meldetra.com.cn/";
                info.StrLic下载地址 = "http://oss-bj.meldetra.com.cn/Config/";
                #endregion

                #region////////////特殊配置////////////
                info.StrLicWebService验证地址 = "http://lic.meldetra.com.cn/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://caws.meldetra.com.cn/SZZSWebService.asmx";
                info.Str交易系统编制工具WebService = "https://ggzy.publictrading-d.example/ty-control-center-t/api/zbwjmb/getTemplate.do"; //工具接口url
                info.Str扫码通信接口地址 = "https://certapp.fentavo.com/smfw/";
                info.Str扫码签章服务地址 = "http://myb.sxca.com.cn/ESS/api/serviceForAip/";
                info.Str扫码签章服务登陆密码 = "YOUR_PASSWORD";
                info.Str扫码签章签名服务地址 = "http://myb.sxca.com.cn/myb";
                info.StrLic验证网站 = "北京筑龙信息技术有限责任公司";
                #endregion

                #region///////////其他特殊配置信息///////

                #region/////下载验证/////
                info.Is显示范本选择窗体 = false;
                //消息
                info.Is支持消息 = true;
                #endregion
                info.Is是否显示操作流程 = true;
                // Both GUIDs are 32 hex digits without dashes, unlike the default Guid.ToString()
                // form, so any comparison against a generated Guid needs the "N" format.
                info.Str招标系统Guid = "c715c3fcdfc74100a7f2147ebc06dc5b";
                info.Str投标系统Guid = "2908f670c76a49ab8c183ce49566a795";
                info.Str申请证书页面 = "http://ca.meldetra.com.cn";
                info.Is是否显示客服联系方式 = false;//是否显示客服联系方式按钮
                info.Is是否显示关于按钮 = false;//是否显示关于按钮按钮
                info.Int证书平台Id = 79;
                info.Str驱动下载地址 = "";
                info.Str驱动名称 = "太原市招投标系列文件驱动程序安装包";
                info.Is显示扫码功能 = true;
                info.Str服务CA所属地区 = "太原";
                info.Is是否验证系统版本 = true;
                info.Is是否写入证书 = true;
                info.Is包含PDF格式招标文件 = true;
                info.str京东云服务器上地区简称 = "tyTools";
                info.Is是否启用智能客服 = true;
                //切换二维码数字证书不变通用
                info.Is显示选择解密方式 = true;
                // Tender and bid login are set to the same mode, and the QR subject type below
                // names the matching enum member, so changing one login mode alone leaves them out
                // of step.
                info.Enum招标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                info.Enum投标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                // The QR subject type is stored as the enum member's name string, so readers must
                // compare against that name and not the enum's number.
                info.Str二维码主体类型 = Enum二维码主体类型.移动数字证书互认.ToString();

                info.Str招标编制系统名称 = "太原市政府采购招标文件编制系统";
                info.Str招标编制系统版本号 = "1.0.15.250617";
                info.Str招标编制系统版本发布时间 = "2019-07-22 18:00";
                info.Str范本标准号 = "201907";
                info.ZBJ后缀 = ".ZCZBJ";
                info.QZB后缀 = ".ZCQZB";
                info.ZBS后缀 = ".ZCZBS";
                // Each read creates its own array; the tender and bid files list the same four
                // signing fields in the same order.
                info.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" };

                info.Str投标编制系统名称 = "太原市政府采购投标文件编制系统";
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" };
                info.Str投标编制系统版本号 = "1.2.9.250617";
                info.Str投标编制系统版本发布时间 = "2019-07-22 18:00";
                info.TBJ后缀 = ".ZCTBJ";
                info.QTB后缀 = ".ZCQTB";
                info.TBS后缀 = ".ZCTBS";
                info.TBZ后缀 = ".ZCTBZ";
                info.TBY后缀 = ".ZCTBY";
                info.TBT后缀 = ".ZCTBT";
                // The limit here is larger than the 200 set by the 粤海 and 鄂州 settings.
                info.D投标文件大小最大限制 = 500;
                info.Str备案系统名称="";
                #endregion

                return info;
            }
        }


    }
}
