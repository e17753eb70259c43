/*
 * Builds the settings record for 资阳 construction-engineering construction work. The getter creates
 * a new SettingClassInfo on every read and fills the common, bid, tender, filing and evaluation
 * groups. It then fills three business-bid tool groups, for bid, tender and control-price files,
 * sets the tender report header/footer mode, and returns the entity through ISettingClass. All
 * three business-bid groups share one interface suffix and description, so changing one without
 * the others would make their exchange files differ.
 */
using System;
namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 资阳_建设工程_施工_通用
    /// </summary>
    public class SettingClass_资阳_建设工程_SG  : ISettingClass
    {
        #region ISettingClass 成员
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                #region 公共配置
                entity.Str地区代码 = "ZiYang";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.资阳);
                entity.Str行业代码 = "JianShe";
                // The industry name is the enum member's name, taken from ToString, rather than a
                // literal like the code above it.
                entity.Str行业名称 = Enum行业.建设工程.ToString();
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";
                entity.Str服务电话 = "010-55501002";
                entity.Str服务QQ = "4000000001";
                entity.Is电子签名 = true;
                // Electronic signature is on but the seal is off for this region.
                entity.Is电子签章 = false;
                entity.StrLic验证地址 = "http://www.region-b.example/";
                entity.StrLic下载地址 = "http://lic.vendor.example/FileVersion/ZiYang/";
                entity.StrLic验证网站 = "资阳市公共资源交易网";
                entity.Is显示范本选择窗体 = false;
                entity.Is支持消息 = true;
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                #endregion

                #region 招标配置
                //招标
                entity.Str招标编制系统名称 = "资阳房建及市政工程技术标招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.1.180409";
                entity.Str招标编制系统版本发布时间 = "2017-05-23 18:00";
                entity.Str范本标准号 = "201405";
                // These technical-bid suffixes carry no region prefix, unlike 南京 or 云南.
                entity.ZBJ后缀 = ".ZBJ";
                entity.QZB后缀 = ".QZB";
                entity.ZBS后缀 = ".ZBS";
                #endregion

                #region 投标配置
                //投标
                entity.Str投标编制系统名称 = "资阳房建及市政工程技术标投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.180409";
                entity.Str投标编制系统版本发布时间 = "2017-05-23 18:00";
                // The tender side signs two labels; no technical bid-side label list is set.
                entity.Str投标文件签名内容 = new String[] { "机构代码", "机构名称" };
                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                #endregion

                #region 备案
                entity.Str备案系统名称 = "";
                #endregion

                #region 开评标
                //开评标
                entity.Str评标系统名称 = "四川省建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-09-31";
                #endregion

                #region 商务标招标文件编制系统
                entity.Str商务标招标编制系统名称 = "资阳市房建及市政工程商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.1.181022";
                entity.Str商务标招标编制系统版本发布时间 = "2018-10-22 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "201803"; 
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // The interface suffix .CJZ is reused by the tender and control-price groups
                // below, so all three tools write exchange files with the same extension.
                entity.Str商务标招标接口文件后缀 = ".CJZ";
                entity.Str商务标招标接口文件类型描述 = "资阳市建设工程招投标数据交换文件";
                // The verbatim string keeps the backslashes; the leading backslash means the path
                // is appended to a base folder.
                entity.Str商务标投标函路径 = @"\Template_TBH\资阳市";
                entity.Str商务标招标文件签名内容 = new String[] { "机构代码", "机构名称", "法人代表", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region 商务标投标文件编制工具
                entity.Str商务标投标编制系统名称 = "资阳市房建及市政工程商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.1.181022";
                entity.Str商务标投标编制系统版本发布时间 = "2018-10-22 18:00";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".CJZ";
                entity.Str商务标投标接口文件类型描述 = "资阳市建设工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new String[] { "机构代码", "机构名称", "法人代表", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region 商务标招标控制价编制系统
                entity.Str商务标招标控制价编制系统名称 = "资阳市房建及市政工程商务标招标控制价文件编制系统";
                entity.Str商务标招标控制价编制系统版本号 = "1.0.1.181022";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2018-10-22 18:00";
                // The control-price tool gets its own project and document suffixes, separate from
                // the bid (.KZB/.ZBS) and tender (.KTB/.TBS) pairs.
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价接口文件后缀 = ".CJZ";
                entity.Str商务标招标控制价接口文件类型描述 = "资阳市建设工程招投标数据交换文件";
                entity.Str商务标招标控制价文件签名内容 = new String[] { "机构代码", "机构名称", "法人代表", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion
                // Set after all three business-bid groups, outside any region; 0 is the tender
                // report header/footer mode.
                entity.Int商务标投标报表页眉页脚 = 0;
                return entity;
            }
        }
        #endregion
       

     }
}
