/*
 * Builds the water-conservancy construction settings for one city, for both the technical tender
 * and bid tools and the commercial-bid tools: the getter creates a new SettingClassInfo per read,
 * assigns constants and returns it. Electronic signing is on while electronic sealing is off, a
 * certificate-consistency check is enabled, and Bskey generation is switched off. Its SL-prefixed
 * suffixes match the 资阳 water-conservancy settings exactly.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_攀枝花_水利_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1; //0用户名密码登陆，1证书登陆
                entity.Str地区代码 = "PanZhiHua"; //地区代码
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.攀枝花);
                entity.Str行业代码 = "ShuiLi"; //行业代码
                entity.Str行业名称 = Enum行业.水利.ToString(); //行业名称
                entity.Str专业代码 = Enum专业.SG.ToString(); //专业代码
                entity.Str专业名称 = "施工"; //专业名称
                entity.Str服务电话 = "010-55501234"; //咨询电话
                entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=WEB_PLUGIN_ID&group_id=GROUP_ID&language=zh-cn";  //咨询Q群
                entity.Is电子签名 = true; //是否显示电子签名
                // Signing is enabled but sealing disabled, unlike 十堰 and 安阳, which enable both.
                entity.Is电子签章 = false; //是否显示电子签章
                entity.StrLic验证地址 = "http://www.region-portal-a.example/";  //获取证书下载网址
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/PanZhiHua/";//工程许可验证程序下载
                entity.StrLic验证网站 = "攀枝花市公共资源交易网";
                entity.Is显示范本选择窗体 = false; //是否显示范本对应的标段的模板选择窗体
                entity.Is支持消息 = true; //是否支持消息

                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";//许可证中间件上传工程接口地址
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";//电子印章中间件添加证书地址
                // Set even though Is显示扫码功能 is assigned false below; the two are independent
                // fields.
                entity.Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/";  //招标文件生成二维码地址固定

                entity.Str服务CA所属地区 = "攀枝花";//CA证书制作机构
                entity.Int证书平台Id = 36;
                entity.Is显示扫码功能 = false;

                entity.Str招标系统Guid = "cd32007c62004565bbc27cc2690870d2";
                entity.Str投标系统Guid = "b129b4f804ee493ab666e5ca7aa5d3d6";
                entity.Str签章类型 = Enum签章类型.点聚电子签章.ToString(); //点聚电子签章
                entity.Str驱动名称 = "攀枝花招投标系列文件驱动程序安装包";
                entity.Str驱动下载地址 = "http://drivers.region-portal-a.example/control-center/qudong/qudongDownload.html";
                // Only this class among these settings turns on the check that the organisation
                // certificate matches the encryption certificate.
                entity.Is验证机构证书和加密证书一致 = true;


                // Bskey generation is off here, whereas the enterprise-procurement settings turn
                // it on.
                entity.Is生成Bskey文件 = false;
                entity.str京东云服务器上地区简称 = "pzhTools";
                entity.Is是否启用智能客服 = true;

                #region 水利专用设置




                entity.Str招标编制系统名称 = "攀枝花水利工程技术标招标书编制系统";
                entity.Str招标编制系统版本号 = "1.0.1.161128";
                entity.Str招标编制系统版本发布时间 = "2016-07-21 18:00";
                entity.Str范本标准号 = "201306";
                // Identical SL suffixes to the 资阳 water-conservancy settings, so a file's
                // extension alone does not tell the two regions apart.
                entity.ZBJ后缀 = ".SLZBJ";
                entity.QZB后缀 = ".SLQZB";
                entity.ZBS后缀 = ".SLZBS";
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };


                entity.Str投标编制系统名称 = "攀枝花水利工程技术标投标书编制系统";
                entity.Str投标编制系统版本号 = "1.0.2.161229";
                entity.Str投标编制系统版本发布时间 = "2016-07-21 18:00";
                // Six bid signature labels: organisation, legal person and constructor
                // code-and-name pairs, against only two on the tender side.
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "建造师代码", "建造师名称" };
                entity.TBJ后缀 = ".SLTBJ";
                entity.QTB后缀 = ".SLQTB";
                entity.TBS后缀 = ".SLTBS";
                entity.TBZ后缀 = ".SLTBZ";
                entity.D投标文件大小最大限制 = 100;
                entity.Str备案系统名称 = "";
                #endregion

                #region 水利电子标设置

                entity.Str商务标招标编制系统名称 = "攀枝花市水利工程商务标招标书编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.1.191113";
                entity.Str商务标招标编制系统版本发布时间 = "2019-11-13 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "2016.08";
                // Commercial files use SLK-prefixed project suffixes, while the book suffixes
                // reuse ".SLZBS" and ".SLTBS" from the technical side.
                entity.Str商务标招标工程文件后缀 = ".SLKZB";
                entity.Str商务标招标标书文件后缀 = ".SLZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".YSLZ";
                entity.Str商务标招标接口文件类型描述 = "攀枝花市水利工程招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\攀枝花市";
                // Same six labels as the commercial bid list, kept as two separate arrays.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                entity.Str商务标投标编制系统名称 = "攀枝花市水利工程商务标投标书编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.1.191113";
                entity.Str商务标投标编制系统版本发布时间 = "2019-11-13 18:00";
                entity.Str商务标投标工程文件后缀 = ".SLKTB";
                entity.Str商务标投标标书文件后缀 = ".SLTBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YSLT";
                entity.Str商务标投标接口文件类型描述 = "攀枝花市水利工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                // The commercial-bid final size cap matches the technical bid cap of 100.
                entity.D标书最终文件大小限制_商务标投标 = 100;
                #endregion

                return entity;
            }
        }


    }
}
