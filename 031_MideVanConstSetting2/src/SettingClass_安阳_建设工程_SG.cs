/*
 * Builds the settings record for the 安阳 region, 建设工程 industry and SG specialty. The Entity地区系统设置
 * getter creates a new SettingClassInfo on every read, fills it with constants grouped by tool
 * (technical tender and bid editors, filing, evaluation, business-bid and price-ceiling editors)
 * and returns it. Nothing is cached, so a caller that edits the returned object does not affect
 * the next read. Several names are computed from Is是否筑龙版本, which is assigned before every line
 * that reads it, so those ternaries always take their false branch here.
 */
using System;
namespace MideVan.ConstSetting2
{
    public class SettingClass_安阳_建设工程_SG : ISettingClass
    {
        #region ISettingClass 成员
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // A fresh instance on each read. Fields not assigned below keep whatever
                // SettingClassInfo gives them by default.
                SettingClassInfo model = new SettingClassInfo();
                model.Int登陆方式 = 1;
                model.Str地区代码 = "AnYang";
                // Convert.ToInt32 on an enum member yields its underlying numeric value, so the
                // region number follows the declaration of Enum地区序号.安阳 rather than a literal here.
                model.Int地区序号 = Convert.ToInt32(Enum地区序号.安阳);
                model.Str行业代码 = "JianShe";
                // An enum member's ToString() returns its name, so this stores the text "建设工程".
                // Renaming the enum member changes the stored value.
                model.Str行业名称 = Enum行业.建设工程.ToString();
                // The same name-as-text pattern gives the specialty code "SG", which matches the
                // class name's suffix.
                model.Str专业代码 = Enum专业.SG.ToString();
                model.Str专业名称 = "施工";
                model.Str服务电话 = "010-55500001";
                model.Str服务QQ = "https://chat.example/im_client/?web_plugin_id=<plugin-id>&group_id=<group-id>&language=zh-cn";
                model.Is电子签名 = true;
                model.Is电子签章 = true;
                model.StrLic验证地址 = "http://portal4.example/";
                model.StrLic下载地址 = "http://files.example/FileVersion/AnYang/";
                model.StrLic下载地址 = "http://oss.example/Config/";
                model.StrLic验证网站 = "安阳市公共资源交易中心网站";
                model.StrLicWebService验证地址 = "http://lic.example/BidLicenseWebservice.asmx";
                model.StrLicWebService添加证书信息 = "http://cert.example/SZZSWebService.asmx";
                model.Is显示范本选择窗体 = false;
                model.Is支持消息 = true;
                model.Is是否显示操作流程 = true;
                model.Is是否筑龙版本 = false;
                model.Is是否验证系统版本 = true;

                // The technical tender and bid system GUIDs are left empty, while the business-bid
                // and price-ceiling tools below get fixed GUID strings.
                model.Str招标系统Guid = "";
                model.Str投标系统Guid = "";

                model.Str服务CA所属地区 = "安阳";
                model.Int证书平台Id = 35;

                model.Is显示扫码功能 = false;

                // The seal type is stored as the enum member's name, in the same way as the
                // industry and specialty.
                model.Str签章类型 = Enum签章类型.互诚仟玺电子签章.ToString();
                model.Str驱动下载地址 ="";
                model.Str驱动名称 = "安阳市招投标系列文件驱动程序安装包";
                // The bid-book structure is stored as an enum name.
                model.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                model.D标书最终文件大小限制_商务标投标 = 100;
                model.Is显示同时加密不加密选择框 = true;

                model.str京东云服务器上地区简称 = "ayTools";
                model.Is是否启用智能客服 = true;

                #region 招标编制系统相关

                model.Is是否显示招标帮助 = true;

                model.Str招标编制系统名称 = "安阳市建设工程电子招标文件（技术标）编制系统";
                model.Str招标编制系统版本号 = "2.1.1.231024";
                model.Str招标编制系统版本发布时间 = "2017-06-02 18:00";
                // A new array is built on each read, so callers can change it without touching
                // later reads. The order of the labels is kept as written.
                model.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" };
                model.Str范本标准号 = "201410";
                model.ZBJ后缀 = ".ZBJ";
                model.QZB后缀 = ".QZB";
                model.ZBS后缀 = ".ZBS";

                #endregion


                #region 投标编制系统相关

                model.Str投标编制系统名称 = "安阳市建设工程电子投标文件（技术标）编制系统";
                model.Str投标编制系统版本号 = "2.1.1.231020";
                model.Str投标编制系统版本发布时间 = "2017-06-02 18:00";
                model.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" };
                model.TBJ后缀 = ".TBJ";
                model.QTB后缀 = ".QTB";
                model.TBS后缀 = ".TBS";
                model.TBZ后缀 = ".TBZ";

                #endregion

                #region 备案系统相关
                model.Str备案系统名称 = "";

                #endregion

                #region 评标系统相关
                model.Str评标系统名称 = "安阳市建设工程计算机辅助评标系统";
                model.Str评标系统版本号 = "1.0.0.1";
                model.Str评标系统版本发布时间 = "2014-10-08";

                #endregion

                #region 商务标招标、投标编制系统相关

                model.Str商务标招标编制系统名称 = model.Is是否筑龙版本 ? "商务标招标书编制系统" : "安阳市建设工程商务标招标文件编制系统";
                model.Str商务标招标系统Guid = "d8d1256b6d4448678c407c69075394c8";
                model.Str商务标招标文件接口版本号 = "8.0.0.1";
                model.Str商务标范本标准号 = "2017.05";
                model.Str商务标招标工程文件后缀 = ".KZB";
                model.Str商务标招标标书文件后缀 = ".ZBS";
                model.Str商务标招标文件类型描述 = "商务标招标文件";
                // The value holds two extensions joined by ";*.". The same string is used for the
                // bid and price-ceiling interface files below.
                model.Str商务标招标接口文件后缀 = ".YDB;*.YDBX";
                model.Str商务标招标接口文件类型描述 = model.Is是否筑龙版本 ? "建设工程招投标数据交换文件" : "安阳市建设工程招投标数据交换文件";
                model.Str商务标投标函路径 = @"\Template_TBH\安阳市2013-05-13";
                // Business-bid signature lists carry six labels. They add the cost-engineer code
                // and name to the four labels used by the technical tools.
                model.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人姓名", "造价师代码", "造价师姓名" };


                model.Str商务标投标编制系统名称 = model.Is是否筑龙版本 ? "电子投标文件（商务标）编制系统" : "安阳市建设工程商务标投标文件编制系统";
                model.Str商务标投标系统Guid = "b91d9d35ef0048c7b77846eec47c63c6";
                model.Str商务标投标工程文件后缀 = ".KTB";
                model.Str商务标投标标书文件后缀 = ".TBS";
                model.Str商务标投标文件类型描述 = "商务标投标文件";
                model.Str商务标投标接口文件后缀 = ".YDB;*.YDBX";
                model.Str商务标投标接口文件类型描述 = model.Is是否筑龙版本 ? "建设工程招投标数据交换文件" : "安阳市建设工程招投标数据交换文件";
                model.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人姓名", "造价师代码", "造价师姓名" };
                


                #endregion

                #region 商务标拦标价编制系统相关

                #region 【每次发布版本注意修改此项】
                // This ternary reads the same flag, so it resolves to "安阳市建设工程商务标拦标价文件编制系统".
                model.Str商务标招标控制价编制系统名称 = model.Is是否筑龙版本 ? "商务标招标控制价文件编制系统" : "安阳市建设工程商务标拦标价文件编制系统";
                model.Str商务标控制价系统Guid = "dfeb0c1be3c2414d9867ea7560a37535";
                model.Str商务标招标控制价编制系统版本发布时间 = "2020-06-20 18:00";
                model.Str商务标招标控制价工程文件后缀 = ".KBD";
                model.Str商务标招标控制价标书文件后缀 = ".BDS";
                model.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                model.Str商务标招标控制价接口文件后缀 = ".YDB;*.YDBX";
                model.Str商务标招标控制价接口文件类型描述 = model.Is是否筑龙版本 ? "建设工程招投标数据交换文件" : "安阳市建设工程招投标数据交换文件";
                model.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人姓名", "造价师代码", "造价师姓名" };
                #endregion


                #endregion
                model.Int商务标投标报表页眉页脚 = 0;
                return model;

            }
        }
        #endregion
    }
}
