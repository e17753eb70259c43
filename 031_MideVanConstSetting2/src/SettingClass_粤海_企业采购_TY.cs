/*
 * Builds the 粤海 enterprise-procurement general (TY) settings as a new SettingClassInfo on every
 * read of Entity地区系统设置. It uses the shared 企业 region number and keeps the real region in a
 * separate field. It sets licence and server signing/seal endpoints and flags for version
 * checking, commercial e-seals and the guide screen. The tender and bid tools each get a name,
 * versions, interface version, suffixes, signing fields and GUID. It then fills three
 * commercial-bid tool groups: tender list, bid quotation and tender control price. Each group has
 * its own suffixes, type descriptions and six-field signing list.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 粤海
    /// 企业采购
    /// </summary>
    public class SettingClass_粤海_企业采购_TY : ISettingClass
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
                info.Str地区代码 = "YueHai";
                // The region number is set to 企业, while lorvefen goes into the actual-region field
                // below. Code that needs the real region must read Int实际地区序号.
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.企业);
                info.Int实际地区序号 = Convert.ToInt32(Enum地区序号.粤海);
                info.Str行业代码 = "QiYeCaiGou";
                info.Str行业名称 = Enum行业.企业采购.ToString();
                info.Str专业代码 = Enum专业.TY.ToString();
                info.Str专业名称 = "通用";
                info.Str服务电话 = "0769-00000005";
                info.Str服务QQ = "http://shang.qq.com/wpa/qunwpa?idkey=YOUR_QQ_GROUP_IDKEY";
                info.Is电子签名 = true;
                ///注册地址
                info.StrLic验证地址 = "http://www.tradingplatform-c.example";
                info.StrLic下载地址 = "http://oss-bj.meldetra.com.cn/Config/";
                //不显示范本选择窗体
                info.Is显示范本选择窗体 = false;
                info.StrLic验证网站 = "粤海置业招标采购电子交易平台";
                #endregion

                #region////////////特殊配置////////////
                info.StrLicWebService验证地址 = "http://lic.meldetra.com.cn/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://caws.tradecenter-a.example/SZZSWebService.asmx";
				//粤海置业追加信息
				info.Is是否东风编制     = true;
                // Version checking and the guide screen are enabled here, next to the server
                // signature and seal endpoints used for tender files.
                info.Is是否验证系统版本=true;
                info.Is商务标编制电子签章 = true;
                info.Is是否显示引导界面 = true;
                info.Str招标文件服务器签章WebService = "http://203.0.113.10:8089/iSignatureServer/services/KeyRegisterService";
                info.Str招标文件服务器签名WebService = "http://203.0.113.11:8001/ServerSignWebService.asmx";
                info.Str交易系统编制工具WebService = "http://ws.tradingplatform-c.example/services/BZXTWebService?wsdl"; //工具接口url
                #endregion

                #region///////////其他特殊配置信息///////

                #region ////////招标编制系统信息//////
                info.Str招标编制系统名称 = "粤海置业招标文件编制系统";
                info.Str招标编制系统版本号 = "1.0.3.190718";
                info.Str招标文件接口版本号 = "1.0";
                info.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                info.Str范本标准号 = "201509";
                info.ZBJ后缀 = ".ZBJ";
                info.QZB后缀 = ".QZB";
                info.ZBS后缀 = ".ZBS";
                // The signing lists grow by role: the tender file signs two fields, the bid file
                // four, and each commercial-bid file six.
                info.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                info.Str招标系统Guid = "393722bd71374d42a071e44dca7e7a63";
                #endregion

                #region////投标编制工具信息//////
                info.Str投标编制系统名称 = "粤海置业投标文件编制系统";

                info.Str投标编制系统版本号 = "1.0.3.190711";
                info.Str投标文件接口版本号 = "1.0";
                info.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                info.TBJ后缀 = ".TBJ";
                info.QTB后缀 = ".QTB";
                info.TBS后缀 = ".TBS";
                info.TBZ后缀 = ".TBZ";
                info.TBY后缀 = ".TBY";
                info.TBT后缀 = ".TBT";
                #endregion

                #region //////投标书编制     
                // The bid file size limit is a plain number; the same value is used by the 鄂州
                // settings.
                info.D投标文件大小最大限制 = 200;
                #endregion

                //消息
                info.Is支持消息 = true;

                info.Str投标系统Guid = "b22a532da997472992daa988791cf011";//投标系统GUID
                #endregion



                //商务标招标编制系统参数
                info.Str商务标招标编制系统名称 = "商务标招标清单编制系统（粤海）";
                // The three commercial-bid groups share the version, release time and interface
                // version, so a tool upgrade usually means editing all three groups together.
                info.Str商务标招标编制系统版本号 = "1.0.1.180920";
                info.Str商务标招标编制系统版本发布时间 = "2018-09-20 18:00";
                info.Str商务标招标文件接口版本号 = "8.0.0.1";
                info.Str商务标范本标准号 = "201512";
                info.Str商务标招标工程文件后缀 = ".KZB";
                info.Str商务标招标标书文件后缀 = ".ZBS";
                info.Str商务标招标文件类型描述 = "商务标招标文件";
                info.Str商务标招标接口文件后缀 = ".xml";
                info.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // In a verbatim string the backslashes stay single; because the value starts with
                // one, Path.Combine with a base folder would treat it as rooted and drop the base.
                info.Str商务标投标函路径 = @"\Template_TBH\企业版";
                info.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                //商务标投标文件编制参数
                info.Str商务标投标编制系统名称 = "商务标投标清单编制系统（粤海）";
                info.Str商务标投标编制系统版本号 = "1.0.1.180920";
                info.Str商务标投标编制系统版本发布时间 = "2018-09-20 18:00";
                info.Str商务标投标工程文件后缀 = ".KTB";
                info.Str商务标投标标书文件后缀 = ".TBS";
                info.Str商务标投标文件类型描述 = "商务标投标文件";
                info.Str商务标投标接口文件后缀 = ".xml;";
                info.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                info.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                //商务标招控标文件编制参数
                info.Str商务标招标控制价编制系统名称 = "招标控制价清单编制系统（粤海）";
                info.Str商务标招标控制价编制系统版本号 = "1.0.1.180920";
                info.Str商务标招标控制价编制系统版本发布时间 = "2018-09-20 18:00";
                info.Str商务标招标控制价工程文件后缀 = ".KBD";
                info.Str商务标招标控制价标书文件后缀 = ".BDS";
                info.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                info.Str商务标招标控制价接口文件后缀 = ".xml";
                info.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                info.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                //财八部分页码位置
                info.Int商务标投标报表页眉页脚 = 0;
                // Properties not assigned above, such as the 模板 tool fields, keep the
                // SettingClassInfo defaults.
                return info;
            }
        }


    }
}
