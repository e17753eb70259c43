/*
 * Builds the government-procurement goods settings for one city: the getter creates a new
 * SettingClassInfo on each read, fills it and returns it. Besides login, contact and licence
 * entries it turns on smart support and tender help. It fixes the signature type, the
 * bid-structure type and a commercial-bid final size cap, and sets ZC-prefixed tender and bid
 * suffixes.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_安阳_政府采购_HW : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1; //0用户名密码登陆，1证书登陆
                entity.Str地区代码 = "AnYang"; //地区代码
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.安阳);
                entity.Str行业代码 = "ZhengFuCaiGou"; //行业代码
                // The industry name comes from Enum行业's member name, so it reads exactly as that
                // member is spelled.
                entity.Str行业名称 = Enum行业.政府采购.ToString(); //行业名称
                entity.Str专业代码 = Enum专业.HW.ToString(); //专业代码
                entity.Str专业名称 = "货物"; //专业名称
                entity.Str服务电话 = "010-55501234"; //咨询电话
                // Here the QQ field holds a web chat link rather than a group number; the same
                // link appears in the 攀枝花 and 腾冲 settings.
                entity.Str服务QQ = @"https://support.vendor.example/im_client/?web_plugin_id=WEB_PLUGIN_ID&group_id=GROUP_ID&language=zh-cn"; //咨询Q群
                entity.Is电子签名 = true; //是否显示电子签名
                entity.Is电子签章 = true; //是否显示电子签章
                entity.StrLic验证地址 = "http://www.region-portal-b.example/";  //获取证书下载网址
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";//工程许可验证程序下载
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";//许可证中间件上传工程接口地址
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";//电子印章中间件添加证书地址
                entity.StrLic验证网站 = "安阳市公共资源交易中心网站";
                entity.Is显示范本选择窗体 = false; //是否显示范本对应的标段的模板选择窗体
                entity.Is支持消息 = true; //是否支持消息
                entity.Is是否显示操作流程 = true; //是否要显示操作流程
                entity.Is是否验证系统版本 = true; //是不是要弹出系统版本升级提示窗体

                entity.Str招标系统Guid = "aa450b7e00b84bec9429e93f2970a3bb";
                entity.Str投标系统Guid = "d837049962c9456b8536c84178305972";
                entity.Str服务CA所属地区 = "安阳";//CA证书制作机构
                entity.Int证书平台Id = 35;
                entity.Is显示扫码功能 = false;
                // Stored as the enum member name, so comparisons on Str签章类型 are string
                // comparisons.
                entity.Str签章类型 = Enum签章类型.互诚仟玺电子签章.ToString(); //互诚仟玺电子签章
                entity.Str驱动下载地址 = "";
                entity.Str驱动名称 = "安阳市招投标系列文件驱动程序安装包";
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();//30专用枚举-防止被更改 安阳、淮安、菲律宾
                entity.D标书最终文件大小限制_商务标投标 = 100;//安阳商务标必须小于100m,供应商由于没有做文件合并功能导致文件过大不能上传
                entity.Is显示同时加密不加密选择框 = true;//安阳要求供应商不能电子化投标，也不能纸质投标，将双击不上有问题需要解决，故屏蔽掉双击不，让该操作默认为双击上传
                entity.str京东云服务器上地区简称 = "ayTools";
                entity.Is是否启用智能客服 = true;
                entity.Is是否显示招标帮助 = true;
                #region 政府采购专用设置

                entity.Str招标编制系统名称 = "安阳市政府采购招标文件编制系统";  //设置为真实的系统名称  大坝系统判断用到
                entity.Str招标编制系统版本号 = "1.0.19.220628";
                entity.Str招标编制系统版本发布时间 = "2019-01-23 18:00";
                entity.Str范本标准号 = "201705";
                // The ZC prefix keeps these extensions distinct from the plain ".ZBJ" family and
                // from the SL and KS families used by the other settings.
                entity.ZBJ后缀 = ".ZCZBJ";
                entity.QZB后缀 = ".ZCQZB";
                entity.ZBS后缀 = ".ZCZBS";
                // Same four labels as the bid list below, but a separate array, so changing one
                // does not alter the other.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" };

                entity.Str投标编制系统名称 = "安阳市政府采购投标文件编制系统"; //设置为真实的系统名称  大坝系统判断用到
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" };
                // The bid tool's version string is set separately from the tender tool's and
                // differs from it, so the two tools are versioned independently.
                entity.Str投标编制系统版本号 = "1.0.21.230601";
                entity.Str投标编制系统版本发布时间 = "2019-01-15 18:00";
                entity.TBJ后缀 = ".ZCTBJ";
                entity.QTB后缀 = ".ZCQTB";
                entity.TBS后缀 = ".ZCTBS";
                entity.TBZ后缀 = ".ZCTBZ";
                entity.TBY后缀 = ".ZCTBY";
                entity.TBT后缀 = ".ZCTBT";
                // The general bid cap equals the commercial-bid final size cap set above; both are
                // 100.
                entity.D投标文件大小最大限制 = 100;
                entity.Str备案系统名称 = ""; //备案软件专用字段无特殊情况（备用）暂不要操作
                #endregion



                return entity;
            }
        }
    }
}
