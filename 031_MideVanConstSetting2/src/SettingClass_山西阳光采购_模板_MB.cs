namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Template-only (MB) profile for 山西阳光采购. It sets no tender or bid tool fields, only the
    /// template tool's name, version, suffixes and Guid. A new object is built on every read.
    /// </summary>
    public class SettingClass_山西阳光采购_模板_MB : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo tmpEntity = new SettingClassInfo();
                tmpEntity.Int登陆方式 = 1;
                tmpEntity.Str地区代码 = "ShanXiYangGuangCaiGou";
                // Only the region number is set here; the actual region number is left at its
                // default.
                tmpEntity.Int地区序号 = System.Convert.ToInt32(Enum地区序号.山西阳光采购);
                tmpEntity.Str行业代码 = "MoBan";
                tmpEntity.Str行业名称 = "模板";
                tmpEntity.Str专业代码 = Enum专业.MB.ToString();
                tmpEntity.Str专业名称 = "模板";
                tmpEntity.Str服务电话 = "010-00000002";
                tmpEntity.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                tmpEntity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                tmpEntity.StrLic验证网站 = "招标投标交易平台";
                // The licence check address is an empty string, and the system version check is
                // off.
                tmpEntity.StrLic验证地址 = "";
                tmpEntity.Str服务QQ = "1000000001";
                tmpEntity.Is是否验证系统版本 = false;
                // CA login is required even though no licence check address is set.
                tmpEntity.Is是否需要CA登陆 = true;
                tmpEntity.Is是否显示调用模板 = false;
                tmpEntity.Int证书平台Id = 95;
                tmpEntity.Is是否使用7Z压缩 = true;
                tmpEntity.Is是否默认登录窗口 = false;
                tmpEntity.Str服务CA所属地区 = "山西阳光采购";
                tmpEntity.Is显示扫码功能 = false;
                tmpEntity.Is是否显示客服QQ = false;
                tmpEntity.Str交易系统编制工具WebService = "https://procure.platform-d.example/ygcg-jy-webservice/api/bzxt/";
                tmpEntity.Is是否显示二维码 = false;
                //模板系统
                tmpEntity.Str模板编制系统名称 = "山西国资数智采购系统模板文件编制工具";
                tmpEntity.Str模板编制系统版本号 = "1.0.3.221020";
                // The template suffixes are lower case, unlike the upper-case suffixes in the
                // other profiles.
                tmpEntity.MB后缀 = ".mb";
                tmpEntity.QMB后缀 = ".qmb";
                tmpEntity.Str模板系统Guid = "13ef73347cc14ae097d573f51a0bb17a";
                return tmpEntity;
            }
        }
    }
}
