/*
 * Builds one fixed configuration record for a single region and trade. The property getter creates
 * a new SettingClassInfo, fills its login, identity, contact, licence, packaging and template-tool
 * fields with literal values, and returns it. Because every read builds a new object, a caller
 * that edits the result does not change what later reads return.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_太原_模板_MB : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo info = new SettingClassInfo();

                info.Int登陆方式 = 1;
                info.Str地区代码 = "TaiYuan";//地区代码 
                // Convert.ToInt32 on an enum member yields its underlying integer, so this index
                // is whatever number Enum地区序号 assigns to 太原.
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.太原);
                info.Str行业代码 = "MoBan";
                info.Str行业名称 = Enum行业.模板.ToString();//行业名称
                info.Str专业代码 = Enum专业.MB.ToString();
                info.Str专业名称 = "模板";
                info.Str服务电话 = "020-55501235";
                info.Str服务QQ = "4000000001";

                info.StrLic验证地址 = "http://trade-ty.example";
                info.StrLic下载地址 = @"http://config-storage.example/Config/";

                info.Str交易系统编制工具WebService = "https://trade-tyzf.example/ty-zfcg-fw/services/JYFuWuWebService?wsdl";
                info.Is是否验证系统版本 = false;
                info.Is是否显示调用模板 = false;
                info.Str服务CA所属地区 = "太原";
                info.Int证书平台Id = 12;
                info.Is显示扫码功能 = false;
                info.Is是否默认登录窗口 = false;
                info.Is是否使用7Z压缩 = true;
                info.Is是否显示客服联系方式 = false;
                info.Is是否显示关于按钮 = false;
                info.str京东云服务器上地区简称 = "tyTools";

                info.Str模板编制系统名称 = "太原模板文件编制工具";
                info.Str模板编制系统版本号 = "1.0.18.260130";

                // Only the two template extensions are set in this record. The tender and bid
                // extension fields keep whatever value a new SettingClassInfo starts with.
                info.MB后缀 = ".mb";
                info.QMB后缀 = ".qmb";
                return info;
            }
        }
    }
}
