/*
 * Returns Aba's supervision-discipline settings. Each read of Entity地区系统设置 creates a
 * SettingClassInfo and fills it with constants for the common block, the technical tender and bid
 * compilers, the evaluation system, and the commercial tender, bid and control-price compilers.
 * There is no shared or cached state, so each call gets a new object and new signature arrays.
 * Unlike the Beijing supervision class, it also sets the version-check flag, the system Guid
 * values, a signing type and driver download details.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_阿坝_建设工程_JL : ISettingClass
    {
        /// <summary>返回地区设置信息</summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;

                entity.Str地区代码 = "ABa";

                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.阿坝);

                entity.Str行业代码 = "JianShe";

                // Str行业名称 is an Enum行业 member name, whereas Str行业代码 above is a literal, so the two
                // are kept in step by hand.
                entity.Str行业名称 = Enum行业.建设工程.ToString();

                entity.Str专业代码 = Enum专业.JL.ToString();

                entity.Str专业名称 = "监理";

                entity.Str服务电话 = "010-12345678";

                // Str服务QQ receives a link string here, while other classes store digit strings;
                // the property is a string, so it takes either.
                entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=00002&group_id=00000&language=zh-cn";

                entity.Is电子签名 = true;

                entity.StrLic验证地址 = "http://www.regiontrade.example";

                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/ABa/";

                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";

                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                entity.StrLic验证网站 = "阿坝藏族羌族自治州招标投标交易网";

                entity.Is显示范本选择窗体 = false;

                entity.Is支持消息 = true;

                entity.Is是否验证系统版本 = true;

                entity.Str招标系统Guid = "351c504a525f46849261c92abb14d304";

                entity.Str投标系统Guid = "6abb301e5d804832854009e367b41872";

                entity.Str扫码通信接口地址 = "http://test.vendor.example:8081/smfw/";

                entity.Str服务CA所属地区 = "阿坝";

                entity.Int证书平台Id = 34;

                entity.Is显示扫码功能 = false;

                // The signing type is stored as the name of an Enum签章类型 member, so the stored text
                // changes if that member is renamed.
                entity.Str签章类型 = Enum签章类型.金格电子签章V9.ToString();

                entity.Str驱动下载地址 = "http://portal.prefecture.example/QuDong_Download.aspx";

                entity.Str驱动名称 = "阿坝州招投标系列文件驱动程序安装包";

                entity.str京东云服务器上地区简称 = "abTools";

                entity.Is生成Bskey文件 = false;

                entity.Is是否启用智能客服 = true;
                //技术标招标，投标文件信息
                #region 技术标招标，投标文件信息

                entity.Str招标编制系统名称 = "阿坝州建设工程监理技术标招标书编制系统";

                entity.Str招标编制系统版本号 = "1.0.2.191120";

                entity.Str招标编制系统版本发布时间 = "2014-05-15 18:00";

                // The tender and bid signature lists here hold only two labels each, fewer than in
                // any other class of this set that assigns these lists.
                entity.Str招标文件签名内容 = new String[] { "机构代码", "机构名称" };
                
                entity.Str范本标准号 = "201405";

                entity.ZBJ后缀 = ".JZBJ";

                entity.QZB后缀 = ".JQZB";

                entity.ZBS后缀 = ".JZBS";

                entity.Str投标编制系统名称 = "阿坝州建设工程监理技术标投标书编制系统";

                entity.Str投标编制系统版本号 = "1.0.3.200429";

                entity.Str投标编制系统版本发布时间 = "2014-05-15 18:00";

                entity.Str投标文件签名内容 = new String[] { "机构代码", "机构名称" };

                entity.TBJ后缀 = ".JTBJ";

                entity.QTB后缀 = ".JQTB";

                entity.TBS后缀 = ".JTBS";

                entity.TBZ后缀 = ".JTBZ";

                // D投标文件大小最大限制 is 100 here, as in the Huangdao class, against 3072 in the Shenzhen
                // class.
                entity.D投标文件大小最大限制 = 100;
                #endregion

                //评标系统信息
                #region 评标系统信息
                //备案系统
                entity.Str备案系统名称 = "";

                //评标系统
                entity.Str评标系统名称 = "阿坝州建设工程计算机辅助评标系统";

                entity.Str评标系统版本号 = "1.0.0.1";

                entity.Str评标系统版本发布时间 = "2013-09-31";

                #endregion

              

                #region 商务标招标编制系统参数
                //招标系统

                entity.Str商务标招标编制系统名称 = "阿坝州房建及市政工程商务标招标文件编制系统";

                entity.Str商务标招标编制系统版本号 = "1.1.2.170919";

                entity.Str商务标招标编制系统版本发布时间 = "2017-09-19 18:00";

                entity.Str商务标招标文件接口版本号 = "8.0.0.2";

                entity.Str商务标范本标准号 = "201512";

                entity.Str商务标招标工程文件后缀 = ".KZB";

                entity.Str商务标招标标书文件后缀 = ".ZBS";

                entity.Str商务标招标文件类型描述 = "商务标招标文件";

                // The tender, bid and control-price interface suffixes all use .CJZ, so for this
                // region the suffix alone does not tell the three interface file kinds apart.
                entity.Str商务标招标接口文件后缀 = ".CJZ";

                entity.Str商务标招标接口文件类型描述 = "阿坝州建设工程招投标数据交换文件";

                // The backslashes are escaped in the literal, so the stored value is a path that
                // begins with a backslash and has single backslashes between its parts.
                entity.Str商务标投标函路径 = "\\Template_TBH\\阿坝州";

                entity.Str商务标招标文件签名内容 = new String[] { "机构代码", "机构名称", "法人代表", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region 商务标投标编制系统参数
                //投标系统
                entity.Str商务标投标编制系统名称 = "阿坝州房建及市政工程商务标投标文件编制系统";

                entity.Str商务标投标编制系统版本号 =  "1.1.2.171103";

                entity.Str商务标投标编制系统版本发布时间 = "2017-11-03 18:00";

                entity.Str商务标投标工程文件后缀 = ".KTB";

                entity.Str商务标投标标书文件后缀 = ".TBS";

                entity.Str商务标投标文件类型描述 = "商务标投标文件";

                entity.Str商务标投标接口文件后缀 = ".CJZ";

                entity.Str商务标投标接口文件类型描述 = "阿坝州建设工程招投标数据交换文件";

                entity.Str商务标投标文件签名内容 = new String[] { "机构代码", "机构名称", "法人代表", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region 商务标招标控制价编制系统参数

                entity.Str商务标招标控制价编制系统名称 = "阿坝州房建及市政工程商务标招标控制价文件编制系统";

                entity.Str商务标招标控制价编制系统版本号 = "1.1.1.170703";

                entity.Str商务标招标控制价编制系统版本发布时间 = "2017-07-03 18:00";

                entity.Str商务标招标控制价工程文件后缀 = ".KBD";

                entity.Str商务标招标控制价标书文件后缀 = ".BDS";

                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";

                entity.Str商务标招标控制价接口文件后缀 = ".CJZ";

                entity.Str商务标招标控制价接口文件类型描述 = "阿坝州建设工程招投标数据交换文件";

                entity.Str商务标招标控制价文件签名内容 = new String[] { "机构代码", "机构名称", "法人代表", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                // Set outside the commercial regions. The matching tender and control-price
                // Int…页眉页脚 properties are not assigned in this class and keep their initial
                // values.
                entity.Int商务标投标报表页眉页脚 = 0;

                // Hands back the fully assigned instance.
                return entity;
            }
        }
    }
}
