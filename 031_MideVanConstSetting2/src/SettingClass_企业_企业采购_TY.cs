/*
 * Builds the general (通用) enterprise-procurement settings as a SettingClassInfo. Besides tender
 * and bid tool data, it fills three 商务标 groups: tender, bid and control price. Each group has its
 * own tool name, version, project and package suffixes, interface file type and signature labels.
 * The property getter holds no state and returns a new object on every read.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区系统通用默认设置
    /// </summary>
    public class SettingClass_企业_企业采购_TY : ISettingClass
    {
        #region ISettingClass 成员
        /// <summary>
        /// Read-only; every access allocates and fills a fresh SettingClassInfo, so changes made by
        /// a caller are never seen by later reads.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                entity.Int登陆方式 = 1;
                // The same "QiYe" code and 企业 sequence are used by SettingClass_国控_模板_MB. That
                // class tells the two apart through Int实际地区序号.
                entity.Str地区代码 = "QiYe";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.企业);

                entity.Str行业代码 = "QiYeCaiGou";
                entity.Str行业名称 = "企业采购";
                entity.Str专业代码 = Enum专业.TY.ToString();
                entity.Str专业名称 = "通用";
                entity.Str服务电话 = "400-000-0004";
                entity.Str服务QQ = "http://shang.qq.com/wpa/qunwpa?idkey=YOUR_QQ_GROUP_KEY";

                entity.Is电子签名 = true;

                //证书登录
                entity.StrLic验证地址 = "http://www.customer-e.example";
                entity.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "企业招投标电子交易平台";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.customer-e.example/SZZSWebService.asmx";
                entity.Str招标文件服务器签名WebService = "http://203.0.113.40:8001/ServerSignWebService.asmx";
                entity.Str交易系统编制工具WebService = "http://ws.customer-e.example/services/BZXTWebService?wsdl";

                entity.Is是否验证系统版本 = true;

                // Turns on electronic sealing for 商务标 editing, a switch set only here among these
                // classes.
                entity.Is商务标编制电子签章 = true;

                entity.Is是否显示引导界面 = true;
                entity.Is是否强制升级 = true;

                // A second server endpoint, for sealing, stored beside the server-signature
                // service set just above.
                entity.Str招标文件服务器签章WebService = "http://203.0.113.40:8089/iSignatureServer/services/KeyRegisterService";

                entity.Is是否东风编制 = true;
                entity.Is是否写入证书 = false;

                entity.Str招标编制系统名称 = "招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.14.200424";
                entity.Str招标文件接口版本号 = "1.0";

                entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str范本标准号 = "201509";

                // Here the tender suffixes are the plain .ZBJ/.QZB/.ZBS. Other regions derive
                // theirs from these with a prefix, such as .TYZBJ in 湛江.
                entity.ZBJ后缀 = ".ZBJ";
                entity.QZB后缀 = ".QZB";
                entity.ZBS后缀 = ".ZBS";

                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                entity.Str招标系统Guid = "df82ba654f6345439da7af119e920883";

                entity.Str投标编制系统名称 = "投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.9.191023";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                // The bid side has six suffixes (TBJ, QTB, TBS, TBZ, TBY, TBT), against three on
                // the tender side.
                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                entity.TBY后缀 = ".TBY";
                entity.TBT后缀 = ".TBT";
                entity.D投标文件大小最大限制 = 200;

                entity.Is支持消息 = true;

                entity.Str投标系统Guid = "04e89185b8bc4ffeb6356f568bb52ffa";

                //商务标
                entity.Str商务标招标编制系统名称 = "商务标招标清单编制系统（企业版）";
                entity.Str商务标招标编制系统版本号 = "1.2.1.180727";
                entity.Str商务标招标编制系统版本发布时间 = "2018-07-27 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.3";
                entity.Str商务标范本标准号 = "201512";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".xml";
                entity.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // Verbatim string, so the backslashes stay literal. The path begins with a
                // backslash and names a folder under Template_TBH.
                entity.Str商务标投标函路径 = @"\Template_TBH\企业版";

                // Six labels: organisation, legal representative and cost engineer, each as a code
                // and a name. The bid and control-price groups below use the same six.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                entity.Str商务标投标编制系统名称 = "商务标投标清单编制系统（企业版）";
                entity.Str商务标投标编制系统版本号 = "1.2.1.180727";
                entity.Str商务标投标编制系统版本发布时间 = "2018-07-27 18:00";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".xml;";
                entity.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                // 商务标控制价设置
                entity.Str商务标招标控制价编制系统名称 = "招标控制价清单编制系统（企业版）";
                entity.Str商务标招标控制价编制系统版本号 = "1.2.1.180727";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2018-07-27 18:00";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价接口文件后缀 = ".xml";
                entity.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                entity.Int商务标投标报表页眉页脚 = 0;

                return entity;
            }
        }
        #endregion
    }
}
