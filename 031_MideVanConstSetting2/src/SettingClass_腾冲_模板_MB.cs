/*
 * Builds the template-tool settings for one city: the getter creates a new SettingClassInfo on
 * every read and sets login, contact, licence, scan and signature constants. It then fills only
 * the template-tool name, version and suffix fields, not tender or bid tool ones. Version checking
 * is off and the scan feature is on.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_腾冲_模板_MB : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1; //0用户名密码登陆(保密功能前台系统调用操作)，1证书登陆
                entity.Str地区代码 = "TengChong"; //地区代码
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.腾冲);
                entity.Str行业代码 = "MoBan"; //行业代码
                entity.Str行业名称 = "模板"; //行业名称
                entity.Str专业代码 = Enum专业.MB.ToString(); //专业代码
                entity.Str专业名称 = "模板"; //专业名称
                entity.Str服务电话 = "010-55501234"; //咨询电话
                entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=WEB_PLUGIN_ID&group_id=GROUP_ID&language=zh-cn"; //咨询Q群
                entity.StrLic验证地址 = "http://www.region-portal-d.example";  //获取证书下载网址,地区专用地址
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";//工程许可验证程序下载
                entity.StrLic验证网站 = "腾冲市公共资源交易网";

                entity.Str交易系统编制工具WebService = "http://203.0.113.10:8082/ez-jsgc-jy-fuwu/services/JYFuWuWebService?wsdl";//特殊字段 不要删除

                entity.Is是否验证系统版本 = false;
                entity.Is是否显示调用模板 = false; //特殊字段 不要删除
                // The scan address is paired with Is显示扫码功能 set true a few lines below; this is the
                // only class in the set that assigns that flag true.
                entity.Str扫码通信接口地址 = "https://certapp.cert-service.example/smfw/";  //招标文件生成二维码地址固定
                entity.Str服务CA所属地区 = "腾冲";//CA证书制作机构
                entity.Int证书平台Id = 6;
                entity.Is显示扫码功能 = true;
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString(); //金格电子签章
                entity.Str驱动下载地址 = "";
                entity.Str驱动名称 = "云南省招投标系列文件驱动程序安装包";
                entity.Is是否显示加密证书提示 = true;
                entity.Is同时加密不加密选择框默认勾选 = true;
                entity.str京东云服务器上地区简称 = "tcTools";
                entity.Is是否默认登录窗口 = false;
                entity.Is是否启用智能客服 = true;
                entity.Is是否使用7Z压缩 = true; //特殊字段 不要删除 20200521 为保持和武汉一致，写死旧7z方式
                #region 
                entity.Str模板编制系统名称 = "腾冲模板文件编制工具";
                entity.Str模板编制系统版本号 = "1.0.1.210317";
                // Template suffixes are lowercase, unlike the uppercase suffixes in the other
                // settings, which matters wherever extensions are compared case-sensitively.
                entity.MB后缀 = ".mb";
                entity.QMB后缀 = ".qmb";
                #endregion
                return entity;
            }        
        }


    }
}
