/*
 * Returns a newly built SettingClassInfo on each read. It holds region settings, CA login and
 * certificate options, a web service address, and the template tool's name, version, suffixes and
 * Guid. No tender or bid tool fields are assigned, so those keep the SettingClassInfo defaults.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_人大_模板_MB : MideVan.ConstSetting2.ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                //地区系统设置
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "RenDa";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.人大);
                entity.Str行业代码 = "MoBan";
                entity.Str行业名称 = "模板";
                entity.Str专业代码 = Enum专业.MB.ToString();
                entity.Str专业名称 = "模板";
                entity.Str服务电话 = "010-12345679";
                entity.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.StrLic验证网站 = "招标投标交易平台";
                entity.StrLic验证地址 = "";
                entity.Str服务QQ = "4000000001";
                // Version checking is off in this profile but on in the other template profile,
                // even though both use the same .mb and .qmb suffixes.
                entity.Is是否验证系统版本 = false;
                entity.Is是否需要CA登陆 = true;
                entity.Is是否显示调用模板 = false;
                // The certificate platform id differs across profiles: 83 here, and 77, 93 and 9
                // in the others.
                entity.Int证书平台Id = 83;
                entity.Is是否使用7Z压缩 = true;
                entity.Is是否默认登录窗口 = false;
                entity.Str服务CA所属地区 = "人大";
                entity.Is显示扫码功能 = false;
                entity.Str驱动名称 = "招投标系列文件驱动程序安装包";
                entity.Is是否显示客服联系方式 = false;
                entity.Str交易系统编制工具WebService = "http://203.0.113.10:8063/gt-jy-webservice/api/bzxt/";
                entity.Is是否显示二维码 = false;
                //专属信息
                entity.Str模板编制系统名称 = "模板文件编制工具";
                entity.Str模板编制系统版本号 = "1.0.1.201111";
                entity.MB后缀 = ".mb";
                entity.QMB后缀 = ".qmb";
                // The template tool Guid is distinct from the one in the evlavan template
                // profile, so both template tools carry their own identity.
                entity.Str模板系统Guid = "58b44ed258de44c4808be9f247430032";

                return entity;

            }
        }
    }
}
