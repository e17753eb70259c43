/*
 * Builds the water-conservancy construction settings for one city, covering the technical tender
 * and bid tools, evaluation-system names and the commercial-bid tools. The getter creates a new
 * SettingClassInfo per read, fills it with constants and returns it. No bid-size caps, signature
 * type or certificate platform id are assigned, so those fields keep SettingClassInfo's initial
 * values.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_资阳_水利_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1; //0用户名密码登陆，1证书登陆
                entity.Str地区代码 = "ZiYang"; //地区代码
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.资阳);
                entity.Str行业代码 = "ShuiLi"; //行业代码
                entity.Str行业名称 = "水利"; //行业名称
                entity.Str专业代码 = Enum专业.SG.ToString(); //专业代码
                entity.Str专业名称 = "施工"; //专业名称
                entity.Str服务电话 = "010-55501234"; //咨询电话
                entity.Str服务QQ = "4000000003"; //咨询Q群
                entity.Is电子签名 = true; //是否显示电子签名
                entity.StrLic验证地址 = "http://www.region-portal-c.example/";  //获取证书下载网址
                entity.StrLic下载地址 = "http://lic.vendor.example/FileVersion/ZiYang/";//工程许可验证程序下载
                entity.StrLic验证网站 = "资阳市公共资源交易网";

                // Both middleware addresses here point at a region-specific gateway path instead
                // of the licence service shared by the other settings that set one.
                entity.StrLicWebService添加证书信息 = "http://gateway.vendor.example:10080/capt/caws-ziyang/SZZSWebService.asmx";//电子印章中间件添加证书地址
                entity.StrLicWebService验证地址 = "http://gateway.vendor.example:10080/vendor/lic-validation/BidLicenseWebService.asmx";//许可证中间件上传工程接口地址

                entity.Is显示范本选择窗体 = false; //是否显示范本对应的标段的模板选择窗体
                entity.Is是否显示操作流程 = true; //资阳

                #region 水利专用设置
                entity.Str招标编制系统名称 = "资阳市水利工程技术标招标书编制系统";
                entity.Str招标编制系统版本号 = "1.0.5.2";
                entity.Str招标编制系统版本发布时间 = "2016-11-30 18:00";
                entity.Str范本标准号 = "201306";
                // The same SL suffixes as the 攀枝花 settings, so the extension alone does not say
                // which region a file was made for.
                entity.ZBJ后缀 = ".SLZBJ";
                entity.QZB后缀 = ".SLQZB";
                entity.ZBS后缀 = ".SLZBS";
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };

                entity.Str投标编制系统名称 = "资阳市水利工程技术标投标书编制系统";
                entity.Str投标编制系统版本号 = "1.0.4.2";
                entity.Str投标编制系统版本发布时间 = "2016-10-11 18:00";
                // Bid signing adds legal-person and constructor code-and-name pairs to the two
                // tender-side labels.
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "建造师代码", "建造师名称" };
                entity.TBJ后缀 = ".SLTBJ";
                entity.QTB后缀 = ".SLQTB";
                entity.TBS后缀 = ".SLTBS";
                entity.TBZ后缀 = ".SLTBZ";
                entity.Str备案系统名称 = ""; //备案软件专用字段无特殊情况（备用）暂不要操作
                entity.Str评标系统名称 = "资阳市建设工程计算机辅助评标系统"; //备案软件专用字段无特殊情况（备用）暂不要操作
                entity.Str评标系统版本号 = "1.0.0.1"; //备案软件专用字段无特殊情况（备用）暂不要操作
                entity.Str评标系统版本发布时间 = "2013-07-01"; //备案软件专用字段无特殊情况（备用）暂不要操作
                #endregion
                // Each statement writes a different field, so this line's place between the two
                // regions has no effect on the result.
                entity.Is支持消息 = true; //是否支持消息
                #region 水利电子标设置
                entity.Str商务标招标编制系统名称 = "资阳市水利工程商务标招标书编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.1.181022";
                entity.Str商务标招标编制系统版本发布时间 = "2018-10-22 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "2018.08";
                // Commercial project files take SLK suffixes, while book files reuse the
                // technical-side ".SLZBS" and ".SLTBS".
                entity.Str商务标招标工程文件后缀 = ".SLKZB";
                entity.Str商务标招标标书文件后缀 = ".SLZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".YSLZ";
                entity.Str商务标招标接口文件类型描述 = "资阳市水利工程招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\资阳市";
                // Six labels that add the cost engineer's code and name; the commercial bid list
                // below repeats them in a separate array.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                entity.Str商务标投标编制系统名称 = "资阳市水利工程商务标投标书编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.1.181022";
                entity.Str商务标投标编制系统版本发布时间 = "2018-10-22 18:00";
                entity.Str商务标投标工程文件后缀 = ".SLKTB";
                entity.Str商务标投标标书文件后缀 = ".SLTBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YSLT";
                entity.Str商务标投标接口文件类型描述 = "资阳市水利工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };





                #endregion

                return entity;
            }
        }


    }
}
