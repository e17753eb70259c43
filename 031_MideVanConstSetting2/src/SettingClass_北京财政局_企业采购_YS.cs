/*
 * Supplies the configuration for the Beijing finance bureau enterprise procurement
 * prequalification edition. The tender setting slots are reused for a prequalification tool, and
 * the bid slots for an application tool. The getter creates a new SettingClassInfo per read and
 * sets region, support, certificate and login options. It then sets each tool's name, versions,
 * extensions, signature labels and GUID, and returns the object.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 北京财政局企业采购-预审系统
    /// </summary>
    public class SettingClass_北京财政局_企业采购_YS : ISettingClass
    {
        #region 地区系统设置


        /// <summary>
        /// 地区系统设置 绝对隐藏
        /// </summary>
        
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                #region 声明属性
                entity.Int登陆方式 = 1;   //0=连接中心数据库登录；1=CA登录；2=连接本地SQLite数据库登录
                entity.Str地区代码 = "BeiJinCaiZhengJu";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.北京财政局);
                entity.Str行业代码 = "QiYeCaiGou";
                entity.Str专业代码 = Enum专业.YS.ToString();
                entity.Str专业名称 = "预审";

                entity.Str服务电话 = "010-00000002";

                entity.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                entity.Is是否筑龙版本 = false;
                entity.Is是否显示二维码 = false;
                entity.Str服务QQ = "https://support-chat.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID";
                entity.Is电子签名 = true;

                #region 证书验证
                entity.StrLic验证地址 = "http://zbcg.finance-bureau.example/bjczj-portal-site/index.html#/home";
                entity.StrLic下载地址 = "http://oss.vendor-cloud.example/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "电子招标投标交易平台";
                entity.Str驱动名称 = "招投标系列文件驱动程序安装包";
                entity.Is显示扫码功能 = false;
                // Tender and bid logins differ in this edition. Tenders use certificate or account
                // login, while bids use scan, account or electronic business license login. The QR
                // subject type matches the business license option.
                entity.Enum招标登录方式 = Enum登录方式.证书登录加帐号登录;
                entity.Enum投标登录方式 = Enum登录方式.扫码登录加帐号加电子营业执照登录;
                entity.Str二维码主体类型 = Enum二维码主体类型.电子营业执照.ToString();
                #endregion

                entity.StrLicWebService验证地址 = "http://lic.vendor-license.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor-ca.example/SZZSWebService.asmx";



                entity.Str交易系统编制工具WebService = "http://zbcg.finance-bureau.example/gt-jy-webservice/api/bzxt/";
                entity.Str平台接口地址 = "http://csb.finance-bureau.example/csb/";


                entity.Is是否验证系统版本 = true;

                entity.Is商务标编制电子签章 = true;
                entity.Is是否显示引导界面 = false;
                entity.Is是否显示操作流程 = true;

                entity.Is是否使用7Z压缩 = true;

                entity.Int证书平台Id = 90;//为得到地方专用网站而使用
                entity.Str服务CA所属地区 = "北京财政局";//输入名称等用
                entity.Is是否写入证书 = true;
                // Bid files are not required to be encrypted in this edition, while the
                // decryption-method selection is switched on.
                entity.Is投标文件必须加密 = false;
                entity.Is是否显示客服联系方式 = false;
                entity.Str签章类型 = Enum签章类型.北京电子签章.ToString();
                entity.Str标书结构类型 = Enum标书结构类型.标书结构31.ToString();
                entity.Is显示选择解密方式 = true;
                #region 预审编制系统
                entity.Str招标编制系统名称 = "预审文件编制工具";
                entity.Str招标编制系统版本号 = "1.0.5.240416";    //每进行一次修改发布，该版本号必须递增
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                #region 通用支持 写一个类定制一个地区一个请求的的默认范本范本
                entity.Str范本标准号 = "201509";
                // Only the .ZGY/.QZGY and .ZGS/.QZGS extension pairs are set. ZBS, TBS and TBZ are
                // not assigned in this edition, so they keep SettingClassInfo's initial values.
                entity.ZBJ后缀 = ".ZGY";
                entity.QZB后缀 = ".QZGY";
                // Each tool has two signature labels, and the unified social credit code takes the
                // place of the organization code used in the other editions.
                entity.Str招标文件签名内容 = new string[]{"统一社会信用代码", 
                                                            "机构名称",
                                                            };

                entity.Str招标系统Guid = "5df84204dbee47d59f112ca5c1b2b85a";

                #endregion 通用支持 写一个类定制一个地区一个请求的的默认范本范本
                #endregion 预审编制系统设置
                #region 申请编制系统
                entity.Str投标编制系统名称 = "申请文件编制工具";
                entity.Str投标编制系统版本号 = "1.0.5.240416";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str投标文件签名内容 = new string[]{"统一社会信用代码", 
                                                            "机构名称",
                                                           };
                entity.TBJ后缀 = ".ZGS";
                entity.QTB后缀 = ".QZGS";


                entity.D投标文件大小最大限制 = 200;
                // Messaging support is enabled here, in the application tool section, alongside
                // the bid file size limit of 200.
                entity.Is支持消息 = true;
                entity.Str投标系统Guid = "ae0eb62946644887a415bc1f6aed6c38";
                #endregion 申请编制系统设置
                #endregion 声明属性
                return entity;
            }
        }
        #endregion
    }
}
