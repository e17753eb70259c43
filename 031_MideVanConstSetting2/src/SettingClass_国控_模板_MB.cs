/*
 * Returns template-tool settings for 国控. It is registered under the 企业 region code and sequence,
 * and its own identity goes into Int实际地区序号. Only a small set of fields is filled.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区系统--模板--Default
    /// 
    /// PS：未设定的属性在赋值时根据各地区不同系统做默认赋值
    /// 
    /// 国控模板专用
    /// </summary>
    public class SettingClass_国控_模板_MB : ISettingClass
    {
        #region ISettingClass 成员
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "QiYe";
                // Int地区序号 and Int实际地区序号 differ here. Code that needs the real region has to read
                // the second field, because the first matches the 企业 settings.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.企业);

                entity.Int实际地区序号 = Convert.ToInt32(Enum地区序号.国控);

                entity.Str行业代码 = "MoBan";
                entity.Str行业名称 = "模板";
                entity.Str专业代码 = Enum专业.MB.ToString();
                entity.Str专业名称 = "模板";
                entity.Str服务电话 = "400-000-0004";
                entity.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                entity.Str服务QQ = "http://shang.qq.com/wpa/qunwpa?idkey=YOUR_QQ_GROUP_KEY";

                entity.Str交易系统编制工具WebService = "http://ws.customer-d.example/services/JYFuWuWebService?wsdl";

                // System-version checking is off, unlike the 四川 template class, which turns it on.
                entity.Is是否验证系统版本 = false;

                entity.Is是否东风编制 = true;

                entity.Str模板编制系统名称 = "模板文件编制工具";
                entity.Str模板编制系统版本号 = "1.0.1.180913";

                entity.MB后缀 = ".mb";
                entity.QMB后缀 = ".qmb";

                return entity;
            }
        }
        #endregion
    }
}
