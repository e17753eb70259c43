/*
 * Builds the template (MB) profile for the 山西阳光采购 region on every read. Unlike the tender and bid
 * profiles, it fills only service, login and certificate values. It also sets the template tool's
 * name, version, suffixes and Guid.
 */
namespace MideVan.ConstSetting2
{
    public class SettingClass_山西阳光采购_模板_MB : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "ShanXiYangGuangCaiGou";
                entity.Int地区序号 = System.Convert.ToInt32(Enum地区序号.山西阳光采购);
                entity.Str行业代码 = "MoBan";
                entity.Str行业名称 = "模板";
                entity.Str专业代码 = Enum专业.MB.ToString();
                entity.Str专业名称 = "模板";
                entity.Str服务电话 = "010-00000002";
                entity.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.StrLic验证网站 = "招标投标交易平台";
                entity.StrLic验证地址 = "";
                entity.Str服务QQ = "1000000001";
                entity.Is是否验证系统版本 = false;
                // Version checking is off while CA login is required for this profile.
                entity.Is是否需要CA登陆 = true;
                entity.Is是否显示调用模板 = false;
                // This profile uses certificate platform id 95, passed on as is.
                entity.Int证书平台Id = 95;
                entity.Is是否使用7Z压缩 = true;
                entity.Is是否默认登录窗口 = false;
                entity.Str服务CA所属地区 = "山西阳光采购";
                entity.Is显示扫码功能 = false;
                entity.Is是否显示客服QQ = false;
                entity.Str交易系统编制工具WebService = "https://procure.platform-d.example/ygcg-jy-webservice/api/bzxt/";
                entity.Is是否显示二维码 = false;
                //模板系统
                entity.Str模板编制系统名称 = "山西国资数智采购系统模板文件编制工具";
                entity.Str模板编制系统版本号 = "1.0.3.221020";
                // The template suffixes are lowercase, unlike the uppercase suffixes in the other
                // profiles.
                entity.MB后缀 = ".mb";
                entity.QMB后缀 = ".qmb";
                entity.Str模板系统Guid = "13ef73347cc14ae097d573f51a0bb17a";
                return entity;
            }
        }
    }
}
