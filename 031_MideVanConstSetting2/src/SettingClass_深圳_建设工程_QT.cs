/*
 * Supplies the fixed configuration for one region, industry and specialty. Each read of
 * Entity地区系统设置 creates a new SettingClassInfo and fills it field by field with constant codes,
 * service and licence addresses, and feature flags. It then adds product names, version text,
 * signature label lists and file extensions for the tender, bid and evaluation systems, and
 * returns the object. Nothing is cached between reads, so a caller that edits the returned object
 * changes only its own copy. Fields not assigned here keep whatever SettingClassInfo holds after
 * construction.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_深圳_建设工程_QT : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                //地区系统设置
                entity.Str地区代码 = "ShenZhen";
                // Convert.ToInt32 stores the enum member's underlying integer, not its name; the
                // text region code on the line above is kept separately.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.深圳);
                entity.Str行业代码 = "JianShe";
                entity.Str行业名称 = "建设";
                // ToString on an enum member yields its name, so this stores "QT", the same
                // letters that prefix most file extensions below.
                entity.Str专业代码 = Enum专业.QT.ToString();
                entity.Str专业名称 = "其他";
                entity.Str服务电话 = "010-55550100";
                entity.Str服务QQ = "4000000000";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "http://www.trade-d.example";//地区URL
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.StrLic验证网站 = "深圳市建设工程交易服务网";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                //证书管理器连接服务器对应参数
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Is显示范本选择窗体 = true;
                entity.Is显示向导界面 = true;
                entity.Is是否验证系统版本 = true;
                entity.Is是否显示投标授权信息 = false;
                entity.Is是否显示关于按钮 = true;
                // The trailing comma after the last label adds no element, so the array has eight
                // entries; a new array is built on every read.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "招标代理代码", "招标代理名称", "招标代理负责人代码", "招标代理负责人名称", };
                entity.Is是否显示数字证书服务电话 = false;
                entity.Str数字证书服务电话 = "深圳CA：400-000-0001    广东CA：400-000-0002    网证通：400-000-0003    北京CA：010-00000004";
                entity.Is是否验证系统版本 = true;
                entity.Str招标系统Guid = "YOUR_TENDER_SYSTEM_GUID";
                entity.Str投标系统Guid = "YOUR_BID_SYSTEM_GUID";
                entity.Str扫码通信接口地址 = "https://www.trade-d.example:8001/smtxfw/";
                entity.Str驱动下载地址 = "https://www.trade-d.example:8001/file/downloadFile?fileId=32eee588-eeb5-43fb-b5c2-fe28fa02d189";
                entity.Is是否写入证书 = true;
                entity.Is招标版本号读配置 = false;
                entity.Str深圳标段验证地址 = "https://www.trade-d.example:8001/jy-zhaobiao/services/JYJiaoFeiService?wsdl";
                entity.Is是否启用智能客服 = true;
                entity.Str服务下载地址 = "https://www.trade-d.example:8001/file/downloadFile?fileId=32eee588-eeb5-43fb-b5c2-fe28fa02d189";
                entity.Str服务CA所属地区 = "深圳";
                entity.Int证书平台Id = 80;

                #region '招标编制系统参数'
                //产品信息设置
                entity.Str招标编制系统名称 = "深圳市建设工程其他类招标文件编制系统";
                entity.Str招标编制系统版本号 = "2.3.13.221114";
                entity.Str招标编制系统版本发布时间 = "2015-01-15";

                //范本配置文件版本号
                entity.Str范本标准号 = "201304";

                //文件后缀名称
                entity.ZBJ后缀 = ".QTZBJ";
                // Extensions keep their leading dot and carry the "QT" prefix, e.g. ".QTZBJ" for
                // the ZBJ extension.
                entity.QZB后缀 = ".QTQZB";


                #endregion '招标编制系统参数'

                #region '投标编制系统'
                //文件签名内容项设置
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", };
                //产品信息设置
                entity.Str投标编制系统名称 = "深圳市建设工程其他类投标文件编制系统";
                entity.Str投标编制系统版本号 = "2.1.19.221128";
                entity.Str投标编制系统版本发布时间 = "2015-01-15";

                //文件后缀名称
                entity.TBJ后缀 = ".QTTBJ";
                entity.QTB后缀 = ".QTQTB";
                entity.TBS后缀 = ".QTTBS";

                entity.TBZ后缀 = ".QTTBZ";

                entity.TBH后缀 = ".QTTBH";

                entity.ZXB后缀 = ".QTZXB";
                // Unlike the other extensions in this file, this one has no "QT" prefix and is the
                // bare ".TBYJ".
                entity.TBYJ后缀 = ".TBYJ";

                #endregion '投标编制系统'

                // The filing system name is stored as an empty string rather than null, as is the
                // evaluation system release time below.
                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "深圳市建设工程货物评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "";

                // All five view-button flags are on; per their comments, a flag set to false falls
                // back to showing the full bid document instead.
                entity.Is显示查看资信标按钮 = true;//是否显示查看资信标按钮，不显示默认完整标书
                entity.Is显示查看商务标按钮 = true;//是否显示查看商务标按钮，不显示默认完整标书
                entity.Is显示查看资审文件按钮 = true;//是否显示查看资审文件按钮，不显示默认完整标书
                entity.Is显示查看投标函按钮 = true;//是否显示查看投标函按钮，不显示默认完整标书
                entity.Is显示查看技术标文件按钮 = true;//是否显示查看技术标按钮，不显示默认完整标书
                return entity;

            }
        }
    }
}
