/*
 * Builds the constant settings profile for the 四川 公路 施工 combination behind ISettingClass. Its only
 * member, the Entity地区系统设置 getter, creates a SettingClassInfo and fills it region by region with
 * fixed values: login and licensing values, then tender, bid and evaluation tool details, then the
 * 商务标 tender and bid tool details. It then returns the object. Nothing is read from outside and no
 * state is kept between reads, so the result does not depend on call order.
 */
using System;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 文件运行设置类_四川_公路_施工
    /// </summary>
    public class SettingClass_四川_公路_SG : ISettingClass
    {
        #region SettingClassInfo
        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // A new instance is created on every read, so a caller that edits the returned
                // object changes only its own instance, and the next read starts again from these
                // constants; any property not assigned below keeps whatever SettingClassInfo gives
                // it by default.
                SettingClassInfo entity = new SettingClassInfo();
                #region 地区系统信息
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "SiChuan";
                // Convert.ToInt32 on an enum member yields its underlying integer, so this stores
                // the numeric value of Enum地区序号.四川 rather than its name.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.四川);
                entity.Str行业名称 = "公路";
                entity.Str行业代码 = "GongLu";
                // Enum.ToString returns the member name, so Str专业代码 becomes "SG" here, the same
                // letters that end the class name.
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";
                entity.Str服务电话 = "010-55501234";
                entity.Str服务QQ = "4000000000";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "http://ggzy.yazw.gov.cn";
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/SiChuan/";
                entity.StrLic验证网站 = "四川省公共资源交易网";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Is显示范本选择窗体 = false;
                entity.Is支持消息 = true;
                #endregion

                #region 招标文件信息
                entity.Str招标编制系统名称 = "四川省公路工程技术标招标书编制系统";
                entity.Str招标编制系统版本号 = "1.0.1.170925";
                entity.Str招标编制系统版本发布时间 = "2017-09-25 18:00";
                entity.Str范本标准号 = "201709";
                entity.ZBJ后缀 = ".GLZBJ";
                entity.QZB后缀 = ".GLQZB";
                entity.ZBS后缀 = ".GLZBS";
                #endregion

                #region 投标文件信息
                entity.Str投标编制系统名称 = "四川省公路工程技术标投标书编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.170925";
                entity.Str投标编制系统版本发布时间 = "2017-09-25 18:00";
                // The size in brackets must equal the number of initializers or the code will not
                // compile; the six labels come as three pairs, each 代码 entry followed by its 名称
                // entry.
                entity.Str投标文件签名内容 = new string[6] { "机构代码", "机构名称", "法人代码", "法人名称", "建造师代码", "建造师名称" };
                entity.TBJ后缀 = ".GLTBJ";
                entity.QTB后缀 = ".GLQTB";
                entity.TBS后缀 = ".GLTBS";
                entity.TBZ后缀 = ".GLTBZ";

                entity.Str备案系统名称 = "";
                #endregion

                #region 评标系统信息 范本资料略
                entity.Str评标系统名称 = "四川公路工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2014-06-18";
                #endregion
                #region 四川省商务标招标编制系统
                entity.Str商务标招标编制系统名称 = "四川省公路工程工程量清单招标书编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.1.170921";
                entity.Str商务标招标编制系统版本发布时间 = "2017-09-21 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "201709";
                entity.Str商务标招标工程文件后缀 = ".GLKZB";
                // The 商务标 tender 标书 suffix is the same string as ZBS后缀 above (".GLZBS"), just as
                // the 商务标 bid 标书 suffix below matches TBS后缀 (".GLTBS").
                entity.Str商务标招标标书文件后缀 = ".GLZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".YGLZ";
                entity.Str商务标招标接口文件类型描述 = "四川省公路工程招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\四川省";
                entity.Str商务标招标文件签名内容 = new string[6] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                // The tender and bid sides take different header/footer values: 2 here, and 0 for
                // Int商务标投标报表页眉页脚 at the end of the getter.
                entity.Int商务标招标报表页眉页脚 = 2;
                #endregion
                #region 四川省商务标投标编制系统
                entity.Str商务标投标编制系统名称 = "四川省公路工程投标报价文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.1.170921";
                entity.Str商务标投标编制系统版本发布时间 = "2017-09-21 18:00";
                entity.Str商务标投标工程文件后缀 = ".GLKTB";
                entity.Str商务标投标标书文件后缀 = ".GLTBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YGLT";
                entity.Str商务标投标接口文件类型描述 = "四川省公路工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[6] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                entity.Int商务标投标报表页眉页脚 = 0;
                #endregion
                return entity;
            }
        }
        #endregion
    }
}
