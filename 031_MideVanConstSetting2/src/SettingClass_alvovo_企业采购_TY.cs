/*
 * Builds the fixed settings for the alvovo region, the 企业采购 industry and the TY specialty, and
 * hands them out through the Entity地区系统设置 property of ISettingClass. The getter creates a new
 * SettingClassInfo, fills it in field by field with literals and enum-derived strings, and returns
 * it. Nothing is cached or shared, so a caller that changes the returned object does not affect
 * the next read. The assignments run top to bottom, so when a field is written twice the later
 * value is the one returned.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_alvovo_企业采购_TY : ISettingClass
    {
        #region 接口实现
        /// <summary>
        /// This read-only property takes no input and has no branches, so every read produces an
        /// object with identical contents.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get 
            {
                // A fresh instance is created on each read, and the caller ends up holding the
                // only reference to it.
                SettingClassInfo oEntity = new SettingClassInfo();

                //登陆方式
                oEntity.Int登陆方式 = 1;

                //地区代码
                oEntity.Str地区代码 = "BelveVan";

                // Convert.ToInt32 on an enum returns the member's underlying number, not its name,
                // so this stores the number behind Enum地区序号.alvovo. Int实际地区序号 is not assigned in
                // this class.
                oEntity.Int地区序号 = Convert.ToInt32(Enum地区序号.alvovo);

                //行业代码
                oEntity.Str行业代码 = "QiYeCaiGou";

                oEntity.Str行业名称 = "企业采购";

                //专业代码
                oEntity.Str专业代码 = Enum专业.TY.ToString();

                //专业名称
                oEntity.Str专业名称 = "通用";

                //服务电话
                oEntity.Str服务电话 = "400-000-0000";

                //服务QQ
                oEntity.Str服务QQ = "4000000000";

                //是否电子签名
                oEntity.Is电子签名 = true;

                // The download address is a plain literal, and nothing in this getter builds on it
                // or checks it.
                oEntity.StrLic下载地址 = "http://oss.vendor.example/Config/";

                //是否完善信息时显示范本选择窗体
                oEntity.Is显示范本选择窗体 = false;

                //--------------------------------------------------------

                #region Webservice地址

                //--------------------------------------------------------

                //验证器Webservice
                oEntity.StrLicWebService验证地址 = "http://gateway.vendor.example:10080/meldetra/lic-validation/BidLicenseWebService.asmx";

                //签章WebService
                oEntity.StrLicWebService添加证书信息 = "http://gateway.vendor.example:10080/capt/caws-welbevex/SZZSWebService.asmx";

                //交易系统工具WebService
                oEntity.Str交易系统编制工具WebService = "http://10.154.134.137:7001/garlafen-web/services/BZXTWebService?wsdl";


                //是否验证系统版本
                oEntity.Is是否验证系统版本 = true;

                //是否显示操作流程
                oEntity.Is是否显示操作流程 = true;

                //是否电子签名
                oEntity.Is电子签名 = false;

                // Is电子签名 was first set to true near the top of the getter. The false assignment
                // just above runs later, so the returned object carries false.
                oEntity.Is是否显示客服联系方式 = false;

                #endregion

                #region 招标文件相关信息

                //----招标文件相关信息-------------------------------------------------

                #region 编制工具相关信息

                oEntity.Str招标编制系统名称 = "湖南移动采购文件编制工具";

                // Version numbers and release times are stored as text exactly as written. Nothing
                // here parses or compares them.
                oEntity.Str招标编制系统版本号 = "1.0.6.201123";

                oEntity.Str招标文件接口版本号 = "1.0";

                oEntity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";

                oEntity.Str范本标准号 = "201509";

                /*
                 * Str招标工程文件后缀
                 * Str招标标书文件后缀
                 * Str招标接口文件后缀
                 */

                oEntity.ZBJ后缀 = Enum后缀类型._招标工程文件_ZBJ.ToString();

                // Each suffix field holds the name of an Enum后缀类型 member, obtained with ToString,
                // so renaming an enum member changes the stored suffix text.
                oEntity.QZB后缀 = Enum后缀类型._加密招标工程_QZB.ToString();

                oEntity.ZBS后缀 = Enum后缀类型._招标标书文件_ZBS.ToString();

                #endregion

                //--------------------------------------------------------

                oEntity.Str招标系统Guid = "";

                #endregion

                #region 投标文件相关信息

                //----投标文件相关信息-------------------------------------------------

                #region 编制工具相关信息

                oEntity.Str投标系统Guid = "";

                oEntity.Str投标编制系统名称 = "湖南移动应答文件编制工具";

                oEntity.Str投标编制系统版本号 = "1.0.7.201123";

                oEntity.Str投标文件接口版本号 = "1.0";

                oEntity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";

                oEntity.TBJ后缀 = Enum后缀类型._投标工程文件_TBJ.ToString();

                oEntity.QTB后缀 = Enum后缀类型._投标加密工程文件_QTB.ToString();

                oEntity.TBS后缀 = Enum后缀类型._投标标书文件_TBS.ToString();

                oEntity.TBZ后缀 = Enum后缀类型._投标压缩文件_TBZ.ToString();

                oEntity.TBY后缀 = Enum后缀类型._投标临时文件_TBY.ToString();

                oEntity.TBT后缀 = Enum后缀类型._投标图纸文件_TBT.ToString();

                // The limit 500 is stored as is, with no unit conversion in this getter.
                oEntity.D投标文件大小最大限制 = 500;

                oEntity.Is支持消息 = true;

                #endregion

                //--------------------------------------------------------

                #endregion

                #region 招标编制系统,商务标部分

                oEntity.Str商务标招标编制系统名称 = "招商局工程量清单编制工具";

                oEntity.Str商务标招标编制系统版本号 = "1.2.2.190815";

                oEntity.Str商务标招标编制系统版本发布时间 = "2019-08-15 18:00";

                oEntity.Str商务标招标文件接口版本号 = "8.0.0.2";

                oEntity.Str商务标范本标准号 = "201612";

                oEntity.Str商务标招标工程文件后缀 = Enum后缀类型._商务标招标文件_KZB.ToString();

                oEntity.Str商务标招标标书文件后缀 = Enum后缀类型._商务标招标标书文件_ZBS.ToString();

                oEntity.Str商务标招标文件类型描述 = "商务标招标文件";

                oEntity.Str商务标招标接口文件后缀 = Enum后缀类型._商务标招标接口文件_SWZ.ToString();

                oEntity.Str商务标招标接口文件类型描述 = "深圳招投标数据交换文件";

                oEntity.Str商务标投标函路径 = "\\Template_TBH\\galrivo";

                // Each of the three 商务标 signature lists in this getter is a separate new array
                // with the same six entries, so editing one at runtime leaves the others
                // unchanged.
                oEntity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region 投标编制系统,商务标部分

                oEntity.Str商务标投标编制系统名称 = "招商局工程量清单报价工具";

                oEntity.Str商务标投标编制系统版本号 = "1.2.2.190815";

                oEntity.Str商务标投标编制系统版本发布时间 = "2019-08-15 18:00";

                oEntity.Str商务标投标工程文件后缀 = Enum后缀类型._商务标投标文件_KTB.ToString();

                oEntity.Str商务标投标标书文件后缀 = Enum后缀类型._商务标投标标书文件_TBS.ToString();

                oEntity.Str商务标投标文件类型描述 = "商务标投标文件";

                // Only this interface suffix gets ";" appended. If the member's name is N, the
                // stored text is N followed by a semicolon. The tender-side and control-price
                // interface suffixes get no separator.
                oEntity.Str商务标投标接口文件后缀 = Enum后缀类型._商务标投标接口文件_SWT.ToString() + ";";

                oEntity.Str商务标投标接口文件类型描述 = "深圳招投标数据交换文件";

                oEntity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region 招标控制价编制系统,商务标部分
                oEntity.Str商务标招标控制价编制系统名称 = "招商局控制价清单编制工具";

                oEntity.Str商务标招标控制价编制系统版本号 = "1.2.2.190815";

                oEntity.Str商务标招标控制价编制系统版本发布时间 = "2019-08-15 18:00";

                oEntity.Str商务标招标控制价工程文件后缀 = Enum后缀类型._商务标控制价文件_KBD.ToString();

                oEntity.Str商务标招标控制价标书文件后缀 = Enum后缀类型._商务标控制价标书文件_BDS.ToString();

                oEntity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";

                oEntity.Str商务标招标控制价接口文件后缀 = Enum后缀类型._商务标控制价接口文件_SWT.ToString();

                oEntity.Str商务标招标控制价接口文件类型描述 = "深圳招投标数据交换文件";

                oEntity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                #endregion

                #region 其他

                // The 商务标 report header/footer option is set explicitly to 0.
                oEntity.Int商务标投标报表页眉页脚 = 0;
                #endregion

                // The object is returned fully populated. No later step in this class touches it.
                return oEntity;
            }
        }
        #endregion
    }
}
