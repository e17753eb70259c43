/*
 * Fills one SettingClassInfo with the fixed settings for an enterprise-procurement
 * pre-qualification (预审) toolset: region and trade codes, service and certificate endpoints,
 * feature switches, tool names and versions, and tender and bid file suffixes. The getter of the
 * single ISettingClass property builds and returns that object. It keeps no state between reads,
 * and the class needs no call order.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区系统预审设置
    /// </summary>
    public class SettingClass_galrivo_企业采购_YS : ISettingClass
    {
        #region ISettingClass 成员
        /// <summary>
        /// Each get creates a new SettingClassInfo. A caller that edits the returned object changes
        /// only that instance, and the next read starts again from these values.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "ZhaoShanJu";
                // Stores the enum member's numeric value rather than its name, so the region is
                // held as an integer while Str地区代码 carries its text code.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.galrivo);

                entity.Str行业代码 = "QiYeCaiGou";
                // ToString on an enum member returns the member name, so this field becomes "YS".
                // Str签章类型 and Str标书结构类型 below are filled the same way.
                entity.Str专业代码 = Enum专业.YS.ToString();
                entity.Str专业名称 = "预审";
                entity.Str服务电话 = "4000000002";
                entity.Str服务QQ = "4000000003";

                entity.Is电子签名 = true;

                //证书登录
                entity.StrLic验证地址 = "https://dzzb.customer-b.example";

                entity.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "招商局集团电子招标采购交易网";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.dzzb.customer-b.example/SZZSWebService.asmx";//17号文件更改为 http 协议

                entity.Str招标文件服务器签名WebService = "http://203.0.113.10:38082/ServerSignWebService/ServerSignWebService.asmx";

                entity.Str交易系统编制工具WebService = "https://dzzb.customer-b.example/jy-webservice/services/BZXTWebService?wsdl";

                entity.Is是否验证系统版本 = true;

                entity.Is是否显示操作流程 = true;

                entity.Int证书平台Id = 27;

                entity.Str签章操作视频地址 = "https://www.video-host.example/kb/image/video/20221128/1669622525874057573.mp4";

                entity.Str投标文件编制操作视频地址 = "https://www.video-host.example/kb/image/video/20221122/1669105470024032977.mp4";

                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();

                entity.Str服务CA所属地区 = "galrivo";

                entity.Is显示扫码功能 = false;

                entity.Is是否默认登录窗口 = false;

                entity.Is是否使用7Z压缩 = true;

                entity.Str驱动名称 = "招投标系列文件驱动程序安装包";

                entity.Is是否显示调用模板 = false;

                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();

                entity.Str驱动包Guid = "2e68d9b31cd44ba8b92ab571bb456728";

                // Encryption of bid files is neither required nor on by default, yet Is显示选择解密方式
                // below still shows the choice of decryption method.
                entity.Is投标文件必须加密 = false;

                entity.Is投标文件默认加密 = false;

                entity.Is生成Bskey文件 = true;

                entity.Is显示选择解密方式 = true;

                entity.Is是否自动弹出操作流程 = true;

                entity.Is是否显示客服QQ = false;

                entity.Is包含PDF格式招标文件 = true;

                entity.Is显示同时加密不加密选择框 = false;

                entity.Str招标编制系统名称 = "招商局预审文件编制工具";
                entity.Str招标编制系统版本号 = "1.2.7.260112";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str范本标准号 = "201509";

                // This region uses its own tender suffixes instead of the plain .ZBJ/.QZB set in
                // the 企业 general settings. They pair with the TBJ/QTB suffixes set further down.
                entity.ZBJ后缀 = ".ZGY";
                entity.QZB后缀 = ".QZGY";

                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                entity.Str招标系统Guid = "12fb70e8b5654b0a997752e2ccc44323";

                entity.Str投标编制系统名称 = "招商局申请文件编制工具";
                entity.Str投标编制系统版本号 = "1.1.11.260112";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                // Bid files list two more signature labels than tender files: the legal
                // representative's code and name.
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity.TBJ后缀 = ".ZGS";
                entity.QTB后缀 = ".QZGS";
                // This region allows a bid-file size of 200, four times the 50 set for 十堰, 湛江 and
                // 贵阳.
                entity.D投标文件大小最大限制 = 200;
                entity.Is支持消息 = true;
                entity.Str投标系统Guid = "8863f76bc2e14033bc9ca514fb6c2c49";

                return entity;
            }
        }
        #endregion
    }

}
