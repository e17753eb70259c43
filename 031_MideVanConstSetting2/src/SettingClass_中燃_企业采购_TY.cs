/*
 * Returns the fixed settings for one enterprise-procurement client through ISettingClass. The
 * Entity地区系统设置 getter creates a SettingClassInfo and fills it in grouped blocks: general login,
 * licence and web-service settings, then tender documents, bid documents and commercial bids, the
 * last split into tender, bid and control-price parts. The braces only group assignments; nothing
 * is shared between blocks, and fields left unassigned keep the SettingClassInfo defaults.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区系统设置
    /// </summary>
    public class SettingClass_中燃_企业采购_TY : ISettingClass
    {
        #region Enity
        /// <summary>
        /// This property has only a getter, so callers can read the settings but cannot replace
        /// them through it.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {

                // Built fresh on each read, so every caller gets its own object and its own
                // signature arrays; edits to one result are not seen by later reads.
                SettingClassInfo entity = new SettingClassInfo();
                //通用设置
                {
                    entity.Int登陆方式 = 1;//0：机构登录  1：个人登录
                    entity.Str地区代码 = "ZhongRan";
                    // The region index is the underlying integer of the enum member, while the
                    // profession code a few lines down is the member name, here TY.
                    entity.Int地区序号 = Convert.ToInt32(Enum地区序号.中燃);
                    entity.Str行业代码 = "QiYeCaiGou";
                    entity.Str行业名称 = "企业采购";
                    entity.Str专业代码 = Enum专业.TY.ToString();
                    entity.Str专业名称 = "通用";
                    entity.Str服务电话 = "400-000-0001";
                    entity.Str服务QQ = "4000000001";
                    entity.Is电子签名 = true;
                    entity.StrLic验证地址 = "http://203.0.113.10:8083/zr-center-home-web/";
                    entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                    entity.Is显示范本选择窗体 = false;
                    entity.StrLic验证网站 = "中燃电子招标采购平台";
                    entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                    entity.StrLicWebService添加证书信息 = "https://buyer-one.example/capt/caws/SZZSWebService.asmx";
                    entity.Str招标文件服务器签名WebService = "http://203.0.113.11:38082/ServerSignWebService/ServerSignWebService.asmx";
                    entity.Str交易系统编制工具WebService = "http://buyer-one.example/jy-webservice/services/BZXTWebService?wsdl";


                    entity.Is是否验证系统版本 = true;
                    entity.Is商务标编制电子签章 = true;
                    entity.Is是否显示操作流程 = true;
                    // This client turns off certificate writing and forced upgrades but keeps
                    // version checking on; Is是否筑龙版本 is true here, whereas the 黄岛 settings set it
                    // to false.
                    entity.Is是否写入证书 = false;
                    entity.Is是否筑龙版本 = true;
                    entity.Is是否强制升级 = false;
                    entity.Int证书平台Id = 67;
                    entity.Str签章操作视频地址 = "http://www.vendor.example/serve/viedo.html?fileGuid=acf9f961-8851-4cde-90d6-9f872d650f02";
                    // The seal type is stored as the enum member's name string rather than as the
                    // enum value.
                    entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                }
                //招标文件
                {
                    entity.Str招标编制系统名称 = "中燃招标文件编制工具";
                    entity.Str招标编制系统版本号 = "1.0.2.191112";
                    entity.Str招标文件接口版本号 = "1.0";//接口文件标识，便于区分数据交换格式
                    entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                    entity.Str范本标准号 = "201509";
                    // The tender suffixes are the plain .ZBJ, .QZB and .ZBS; the commercial tender
                    // part below reuses .ZBS as its book suffix, and the commercial bid part
                    // reuses .TBS, so the same extension appears in two fields.
                    entity.ZBJ后缀 = ".ZBJ";
                    entity.QZB后缀 = ".QZB";
                    entity.ZBS后缀 = ".ZBS";
                    // The tender signature content has two entries, while the bid list further
                    // down has four and each commercial list six.
                    entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                    entity.Str招标系统Guid = "9a5579a88b50450c96eb9d24e1270a63";
                }
                //投标文件
                {
                    entity.Str投标编制系统名称 = "中燃投标文件编制工具";
                    entity.Str投标编制系统版本号 = "1.0.3.211122";
                    entity.Str投标文件接口版本号 = "1.0";
                    entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                    entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                    entity.TBJ后缀 = ".TBJ";
                    entity.QTB后缀 = ".QTB";
                    entity.TBS后缀 = ".TBS";
                    entity.TBZ后缀 = ".TBZ";
                    entity.TBY后缀 = ".TBY";
                    entity.TBT后缀 = ".TBT";
                    entity.D投标文件大小最大限制 = 200;//默认的投标文件大小的最大限制（单位：M）
                    entity.Is支持消息 = true;
                    entity.Str投标系统Guid = "349d63be790344ef985d2f054eef9c1a";
                }
                //商务标
                #region 商务标
                {
                    //招标部分配置
                    {
                        entity.Str商务标招标编制系统名称 = "中燃工程量清单编制工具";
                        entity.Str商务标招标编制系统版本号 = "1.0.1.190730";
                        entity.Str商务标招标编制系统版本发布时间 = "2019-07-30 18:00";
                        entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                        entity.Str商务标范本标准号 = "201612";
                        // The three commercial parts follow one pattern: editor name, version and
                        // date, a project-file suffix (.KZB, .KTB, .KBD), a book suffix, an
                        // interface suffix and the same six-entry signature list.
                        entity.Str商务标招标工程文件后缀 = ".KZB";
                        entity.Str商务标招标标书文件后缀 = ".ZBS";
                        entity.Str商务标招标文件类型描述 = "商务标招标文件";
                        entity.Str商务标招标接口文件后缀 = ".SWZ";
                        entity.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                        // Backslashes are escaped, so the stored relative path starts with a
                        // single backslash before Template_TBH.
                        entity.Str商务标投标函路径 = "\\Template_TBH\\galrivo";
                        entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                    }

                    //投标部分配置
                    {
                        entity.Str商务标投标编制系统名称 = "中燃工程量清单报价工具";
                        entity.Str商务标投标编制系统版本号 = "1.0.2.190903";
                        entity.Str商务标投标编制系统版本发布时间 = "2019-09-03 18:00";
                        entity.Str商务标投标工程文件后缀 = ".KTB";
                        entity.Str商务标投标标书文件后缀 = ".TBS";
                        entity.Str商务标投标文件类型描述 = "商务标投标文件";
                        entity.Str商务标投标接口文件后缀 = ".SWT;";
                        entity.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                        entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                    }

                    //招标控制价配置
                    {
                        entity.Str商务标招标控制价编制系统名称 = "中燃控制价清单编制工具";
                        entity.Str商务标招标控制价编制系统版本号 = "1.0.1.190730";
                        entity.Str商务标招标控制价编制系统版本发布时间 = "2019-07-30 18:00";
                        entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                        entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                        entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                        entity.Str商务标招标控制价接口文件后缀 = ".SWT";
                        entity.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                        entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                    }
                    // Set after and outside the three commercial parts; 0 is a plain integer with
                    // no enum naming its meaning.
                    entity.Int商务标投标报表页眉页脚 = 0;

                }
                #endregion
                // No template-file fields are assigned in this class, so those keep their
                // defaults.
                return entity;
            }
        }
        #endregion
    }
}
