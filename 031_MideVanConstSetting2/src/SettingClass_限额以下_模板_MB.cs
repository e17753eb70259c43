/*
 * Supplies fixed settings for a below-threshold template-editing tool, and each read of
 * Entity地区系统设置 builds a new SettingClassInfo. It configures only a template system with lowercase
 * .mb and .qmb extensions, with no tender or bid tools. It adds a scan-code service address, 7Z
 * compression, a certificate platform id and a service CA area.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_限额以下_模板_MB : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "XianEYiXia";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.限额以下);
                entity.Str行业代码 = "MoBan";
                entity.Str行业名称 = Enum行业.模板.ToString();
                entity.Str专业代码 = Enum专业.MB.ToString();
                entity.Str专业名称 = "模板";
                entity.Str服务电话 = "010-00000001";
                entity.Str服务QQ = "https://helpdesk.vendor.example/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID";

                entity.StrLic验证地址 = "http://zbcg-home.tradeplatform.example/";
                entity.StrLic验证网站 = "大邑县乡镇资源配置阳光E平台";

                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.Str交易系统编制工具WebService = "http://xews.tradeplatform.example/services/BZXTWebService?wsdl";

                //新增扫码功能
                entity.Str扫码通信接口地址 = "https://certapp.tradeplatform.example/smfw/";

                entity.Is是否验证系统版本 = true;

                //压缩方式
                entity.Is是否使用7Z压缩 = true;

                //新增平台Id
                entity.Int证书平台Id = 64;
                // A certificate platform id is set, but writing certificates is turned off.
                entity.Is是否写入证书 = false;

                //添加服务CA所属地区
                entity.Str服务CA所属地区 = "大邑";

                // The default login window is off, while smart customer service is on.
                entity.Is是否默认登录窗口 = false;
                entity.Is是否启用智能客服 = true;


                entity.Str模板编制系统名称 = "大邑县乡镇资源配置阳光e平台模板文件编制工具";
                entity.Str模板编制系统版本号 = "1.0.5.201127";

                entity.MB后缀 = ".mb";
                entity.QMB后缀 = ".qmb";



                return entity;
            }
        }
    }
}
