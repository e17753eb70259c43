/*
 * Builds a template-tool configuration as a new SettingClassInfo on each read of its one property.
 * The getter sets region and industry identifiers, license pages, service contacts and login
 * switches. It then fills two tool groups: the template editor with its suffixes, and the
 * list-template editor with its version, suffixes, type description and release time.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 蓝光模板系统付费系统
    /// </summary>
    public class SettingClass_蓝光_模板_MB : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;

                entity.Str地区代码 = "SelriRex";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.蓝光);
                entity.Str行业代码 = "MoBan";
                entity.Str行业名称 = "模板";
                entity.Str专业代码 = Enum专业.MB.ToString();
                entity.Str专业名称 = "模板";
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.StrLic验证网站 = "蓝光智慧采购平台";
                entity.StrLic验证地址 = "http://www.realestate.example/";
                entity.Str服务电话 = "010-55500002";
                entity.Str服务QQ ="4000000002";
                // The same enum member is stored three ways, as name text for the phone type and
                // for the QQ type and as the enum value itself, so changing one without the others
                // leaves them out of step.
                entity.Str服务电话类型 = Enum电话QQ类型.企业类.ToString();
                entity.Str服务QQ类型 = Enum电话QQ类型.企业类.ToString();
                entity.Enum电话QQ类型 = Enum电话QQ类型.企业类;

                entity.Str交易系统编制工具WebService = "https://etp.procurement.example/jy-webservice/services/BZXTWebService?wsdl";
                entity.Is是否验证系统版本 = false;
                entity.Is是否需要CA登陆 = false;
                entity.Is是否显示调用模板 = false;
                entity.Is是否默认登录窗口 = false;
                //模板文件编制字段
                entity.Str模板编制系统名称 = "蓝光BRC模板文件编制工具";
                entity.Str模板编制系统版本号 = "1.2.2.200604";
                entity.MB后缀 = ".mb";
                entity.QMB后缀 = ".qmb";

                //清单模板字段
                entity.Str清单模板编制系统名称 = "蓝光BRC清单模板编制工具";
                // The list-template group sets the commercial tender interface version field; the
                // other fields in this group are specific to the list-template tool.
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str清单模板编制系统版本号 = "1.1.4.200602";
                // The generated list-template file gets .qdmb and the process file .qqdmb, a q
                // after the dot.
                entity.Str商务标清单模板生成文件后缀 = ".qdmb";
                entity.Str清单模板过程文件后缀 = ".qqdmb";
                entity.Str商务标清单模板文件类型描述 = "清单模板文件";
                entity.Str清单模板编制系统版本发布时间 = "2020-06-02 18:00";
                return entity;
            }
        }
    }
}
