using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// SettingClass_交易365山西_企业采购_YS
    /// </summary>
    public class SettingClass_交易365山西_企业采购_YS : ISettingClass
    {
        #region 地区系统设置

        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // The getter builds a new SettingClassInfo on every read, so changes a caller makes to
            // the returned object are not seen by later reads.
            get
            {
                SettingClassInfo thisObject = new SettingClassInfo();

                #region 结点信息

				thisObject.Int登陆方式 = 1;
                thisObject.Str地区代码 = "JiaoYi365ShanXi";
                // The region index and the actual region index are both set from the same enum
                // value here, so the profile reports one region in both places.
                thisObject.Int地区序号 = Convert.ToInt32(Enum地区序号.交易365山西);
                thisObject.Int实际地区序号 = Convert.ToInt32(Enum地区序号.交易365山西);
                thisObject.Str行业代码 = "QiYeCaiGou";
                // The string concatenation turns the enum member into its name, so the stored code
                // is the member name as text, not its numeric value.
                thisObject.Str专业代码 = "" + Enum专业.YS;
                thisObject.Str专业名称 = "预审";
                thisObject.Str服务电话 = "010-00000002";
                thisObject.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                thisObject.Is是否筑龙版本 = false;
                thisObject.Is是否显示客服联系方式 = false;
                thisObject.Str签章类型 = "" + Enum签章类型.北京电子签章;
                thisObject.Str标书结构类型 = "" + Enum标书结构类型.标书结构30;
                // Login rules differ by role: the tendering side accepts certificate or account
                // login, while the bidding side accepts certificate login only.
                thisObject.Enum招标登录方式 = Enum登录方式.证书登录加帐号登录;
                thisObject.Enum投标登录方式 = Enum登录方式.证书登录;
                thisObject.Str服务QQ = "4000000000";
                thisObject.Is电子签名 = true;
                thisObject.StrLic验证地址 = "https://www.purchase-portal.example";
                thisObject.StrLic下载地址 = "http://oss-bj.meldetra.com.cn/Config/";
                thisObject.Is显示范本选择窗体 = false;
                thisObject.StrLic验证网站 = "电子招标投标交易平台";
                thisObject.Str驱动名称 = "交易365招投标系列文件驱动程序安装包";
                thisObject.Is显示扫码功能 = false;
                thisObject.Is包含PDF格式招标文件 = true;
                thisObject.StrLicWebService验证地址 = "http://lic.meldetra.com.cn/BidLicenseWebservice.asmx";
                thisObject.Str交易系统编制工具WebService = "https://sx.trade-platform.example/sx-jy-webservice/api/bzxt/";
                thisObject.StrLicWebService添加证书信息 = "http://caws.meldetra.com.cn/SZZSWebService.asmx";
                thisObject.Is是否验证系统版本 = true;
				thisObject.Is商务标编制电子签章 = true;
                thisObject.Is是否显示引导界面 = false;
                thisObject.Is是否显示操作流程 = true;
				thisObject.Is是否使用7Z压缩 = true;
                thisObject.Int证书平台Id = 86;
                thisObject.Str服务CA所属地区 = "交易365山西";
                thisObject.Is是否写入证书 = true;
				thisObject.Is投标文件必须加密 = false;

                thisObject.Str招标编制系统名称 = "筑龙交易365预审文件编制工具";
                thisObject.Str招标编制系统版本号 = "1.0.2.201229";
                thisObject.Str招标文件接口版本号 = "1.0";
                thisObject.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                thisObject.Str范本标准号 = "201509";
                // The tender file and signed tender file extensions must stay distinct from the
                // bid extensions below, since the pair is how the two file kinds are told apart.
                thisObject.ZBJ后缀 = ".ZGY";
                thisObject.QZB后缀 = ".QZGY";
                thisObject.Str招标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
                thisObject.Str招标系统Guid = "281fe9f839894a72b2cff41944ed1441";

                thisObject.Str投标编制系统名称 = "筑龙交易365申请文件编制工具";
                thisObject.Str投标编制系统版本号 = "1.1.1.210305";
                thisObject.Str投标文件接口版本号 = "1.0";
                thisObject.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                thisObject.Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
                thisObject.TBJ后缀 = ".ZGS";
                thisObject.QTB后缀 = ".QZGS";
                // The bid file size limit is 200, in whatever unit SettingClassInfo uses for this
                // field.
                thisObject.D投标文件大小最大限制 = 200;
                thisObject.Is支持消息 = true;
                thisObject.Str投标系统Guid = "7d0d18478205406799d69119150a8cf8";
                #endregion

                return thisObject;
            }
        }
        #endregion

        public SettingClass_交易365山西_企业采购_YS() { }

    }
}
