/*
 * Returns the settings record for Shenzhen construction-works goods (货物) tools. Each read creates
 * a new SettingClassInfo. It fills region identity, contacts, licence and certificate fields,
 * version checking and a section-verification service address. It then sets tender, bid and
 * evaluation tool data, plus display switches for the evaluation views. It has no commercial
 * sections; instead it adds extra bid suffixes and flags for which documents can be opened.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 深圳建设工程-货物系统设置类
    /// </summary>
    public class SettingClass_深圳_建设工程_HW : ISettingClass
    {
        #region 属性
        /// <summary>
        /// 获取明细实体类
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // Because a new object is built per read, the signature-label arrays are new per call
            // too; sharing them across reads requires keeping the returned instance.
            get
            {
                SettingClassInfo info = new SettingClassInfo();

                info.Int登陆方式 = 1;
                #region 地区及行业信息
                info.Str地区代码 = "ShenZhen";
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.深圳);
                info.Str行业代码 = "JianShe";
                // The trade name is the literal "建设", not an Enum行业 member name as in the Yibin
                // settings.
                info.Str行业名称 = "建设";
                info.Str专业代码 = Enum专业.HW.ToString();
                info.Str专业名称 = "货物";
                #endregion

                #region 客服咨询
                info.Str服务电话 = "010-00000000";
                info.Str服务QQ = "4000000000";


                #endregion

                #region 系统登陆
                info.Is电子签名 = true;
                info.StrLic验证地址 = "http://www.portal-d.example";
                info.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                // Besides the usual download address, this region also sets an IP-based download
                // address.
                info.StrLicIP下载地址 = "http://203.0.113.10:8080/szTools/";
                info.StrLic验证网站 = "深圳市建设工程交易服务网";
                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                // Both the template selection form and the wizard screen are on, whereas Sichuan,
                // Yibin, Tengchong and Ya'an leave the template form off.
                info.Is显示范本选择窗体 = true;
                info.Is显示向导界面 = true;

                info.Is是否验证系统版本 = true;
                info.Is是否显示投标授权信息 = false;
                info.Is是否显示关于按钮 = true;

                // Eight tender signature labels: organisation, legal person, tender agent and the
                // agent's responsible person, each as code then name.
                info.Str招标文件签名内容 = new string[]{"机构代码", "机构名称", "法人代码", "法人名称", 
                    "招标代理代码", "招标代理名称", "招标代理负责人代码", "招标代理负责人名称"};

                info.Is是否显示数字证书服务电话 = false;
                // The service-phone text is filled while its display flag above is false; the two
                // fields are set independently.
                info.Str数字证书服务电话 = "深圳CA：400-112-3838    广东CA：400-886-2801    网证通：400-830-1330    北京CA：010-58515511";

                info.Is是否验证系统版本 = true;
                info.Str招标系统Guid = "YOUR_BIDDING_SYSTEM_GUID";
                info.Str投标系统Guid = "YOUR_TENDER_SYSTEM_GUID";
                info.Str扫码通信接口地址 = "https://www.portal-d.example:8001/smtxfw/";
                info.Str驱动下载地址 = "https://www.portal-d.example:8001/file/downloadFile?fileId=32eee588-eeb5-43fb-b5c2-fe28fa02d189";
                info.Is是否写入证书 = true;
                #region 押金
                info.Is招标版本号读配置 = false;
                // Grouped under 押金 with Is招标版本号读配置 off; the section-verification endpoint is a
                // SOAP service address ending in ?wsdl.
                info.Str深圳标段验证地址 = "https://www.portal-d.example:8001/jy-zhaobiao/services/JYJiaoFeiService?wsdl";
                #endregion
                info.Is是否启用智能客服 = true;

                // Same download address as Str驱动下载地址 above.
                info.Str服务下载地址 = "https://www.portal-d.example:8001/file/downloadFile?fileId=32eee588-eeb5-43fb-b5c2-fe28fa02d189";
                info.Str服务CA所属地区 = "深圳";
                info.Int证书平台Id = 80;
                #endregion

                #region 业务-招标
                #region 编制系统
                info.Str招标编制系统名称 = "深圳市建设工程货物招标文件编制系统";
                info.Str招标编制系统版本号 = "2.3.12.221114";
                info.Str招标编制系统版本发布时间 = "2015-01-15 18：00";
                #endregion

                #region 范本
                info.Str范本标准号 = "201304";
                #endregion

                #region 后缀
                // Goods files use an H prefix; only the ZBJ and QZB tender suffixes are set, so
                // ZBS后缀 keeps SettingClassInfo's initial value.
                info.ZBJ后缀 = ".HZBJ";
                info.QZB后缀 = ".HQZB";
                #endregion
                #endregion

                #region 业务-投标
                #region 编制系统
                info.Str投标编制系统名称 = "深圳市建设工程货物投标文件编制系统";
                info.Str投标编制系统版本号 = "2.1.33.221128";
                info.Str投标编制系统版本发布时间 = "2015-01-15 18：00";
                #endregion

                #region 签名
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称" };
                #endregion

                #region 后缀
                info.TBJ后缀 = ".HTBJ";
                info.QTB后缀 = ".HQTB";
                info.TBS后缀 = ".HTBS";
                info.TBZ后缀 = ".HTBZ";
                // Three more bid suffixes than the other construction settings: TBH, ZXB and TBYJ,
                // the last without the H prefix.
                info.TBH后缀 = ".HTBH";
                info.ZXB后缀 = ".HZXB";
                info.TBYJ后缀 = ".TBYJ";
                #endregion

                #region 其他
                info.D投标文件大小最大限制 = 50;
                #endregion
                #endregion

                #region 业务-备案
                info.Str备案系统名称 = "";
                #endregion

                #region 业务-评标
                info.Str评标系统名称 = "深圳市建设工程货物评标系统";
                info.Str评标系统版本号 = "1.0.0.1";
                info.Str评标系统版本发布时间 = "";
                #endregion

                // Five view buttons on the evaluation side, one per document type (credit,
                // commercial, pre-qualification, bid letter, technical), all enabled.
                info.Is显示查看资信标按钮 = true;
                info.Is显示查看商务标按钮 = true;
                info.Is显示查看资审文件按钮 = true;
                info.Is显示查看投标函按钮 = true;
                info.Is显示查看技术标文件按钮 = true;
                return info;
            }
        }
        #endregion
    }
}
