/*
 * Produces the settings record for Shenzhen design work. Each read of Entity地区系统设置 allocates a
 * SettingClassInfo, sets the common parameters, then the tender and bid compiler parameters, then
 * the evaluation-system flags, and returns it. Compared with the other region classes, it sets
 * many more bid-file suffixes and several web-service and download endpoints. Every value is a
 * literal or an enum conversion, so the result does not depend on any runtime state.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_深圳_建设工程_SJ : ISettingClass
    {
        /// <summary>返回地区设置信息</summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                #region 通用参数

                entity.Int登陆方式 = 1;

                // Str地区代码 is a literal, while Int地区序号 below comes from the enum; the two are set
                // separately, so both must change together if the region changes.
                entity.Str地区代码 = "ShenZhen";

                // Convert.ToInt32 turns the enum member into its numeric value, and only that
                // number, not the name, is stored.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.深圳);

                entity.Str行业代码 = "JianShe";

                entity.Str专业代码 = Enum专业.SJ.ToString();

                entity.Str专业名称 = "方案设计";

                entity.Str服务电话 = "010-12345678";

                entity.Str服务QQ = "4000000000";

                entity.Is电子签名 = true;

                entity.StrLic验证地址 = "http://www.buildtrade.example";

                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";

                entity.StrLic验证网站 = "深圳市建设工程交易服务网";

                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";

                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                entity.Is显示范本选择窗体 = true;

                entity.Is显示向导界面 = true;

                entity.Is是否验证系统版本 = true;

                entity.Is是否显示投标授权信息 = true;

                entity.Is是否显示关于按钮 = true;

                // The tender signature list has eight labels, while the bid list further down has
                // four; each is a new array on every read.
                entity.Str招标文件签名内容 = new String[] { "机构代码", "机构名称", "法人代码", "法人名称", "招标代理代码", "招标代理名称", "招标代理负责人代码", "招标代理负责人名称" };

                entity.Is是否显示数字证书服务电话 = false;

                entity.Str数字证书服务电话 = "深圳CA：400-112-3838    广东CA：400-886-2801    网证通：400-830-1330    北京CA：010-58515511";

                entity.Str交易系统编制工具WebService = "https://www.buildtrade.example:8001/jy-zhaobiao/services/JYZHAOBIAOWebService?wsdl";

                entity.Is是否验证系统版本 = false;

                entity.Str招标系统Guid = "32ea791690f54900a25673228c98ff61";

                entity.Str招标系统Guid = "098ed57fa523460f9a8203dee9d3a39e";

                entity.Str投标系统Guid = "22228bd45d2446809f9e9ef7b65a6991";

                entity.Str扫码通信接口地址 = "https://www.buildtrade.example:8001/smtxfw/";

                entity.Str驱动下载地址 = "https://www.buildtrade.example:8001/file/downloadFile?fileId=32eee588-eeb5-43fb-b5c2-fe28fa02d189";

                entity.Is是否写入证书 = true;

                entity.Is招标版本号读配置 = false;

                entity.Str深圳标段验证地址 = "https://www.buildtrade.example:8001/jy-zhaobiao/services/JYJiaoFeiService?wsdl";

                entity.Is是否启用智能客服 = true;

                entity.Str服务下载地址 = "https://www.buildtrade.example:8001/file/downloadFile?fileId=32eee588-eeb5-43fb-b5c2-fe28fa02d189";

                entity.Str服务CA所属地区 = "深圳";

                entity.Int证书平台Id = 80;

                #endregion

                #region 招标文件编制系统参数



                
                //招标系统
                entity.Str招标编制系统名称 = "深圳市建设工程设计招标文件编制系统";

                entity.Str招标编制系统版本号 = "2.5.6.221114";

                entity.Str招标编制系统版本发布时间 = "2015-01-15";

                entity.Str范本标准号 = "201212";

                entity.ZBJ后缀 = ".SZBJ";

                entity.QZB后缀 = ".SQZB";
                #endregion

                #region 投标文件编制系统参数



                //投标系统
                entity.Str投标文件签名内容 = new String[] { "机构代码", "机构名称", "法人代码", "法人名称" };

                entity.Str投标编制系统名称 = "深圳市建设工程设计投标文件编制系统";

                entity.Str投标编制系统版本号 = "2.2.25.240102";

                entity.Str投标编制系统版本发布时间 = "2015-01-15";

                // The size limit differs by region: 3072 here, and 100 in the Aba and Huangdao
                // classes.
                entity.D投标文件大小最大限制 = 3072;

                entity.TBJ后缀 = ".STBJ";

                entity.QTB后缀 = ".SQTB";

                entity.TBS后缀 = ".STBS";

                entity.TBZ后缀 = ".STBZ";

                // Beyond the TBJ, QTB, TBS and TBZ suffixes that other regions also set, this
                // class assigns TBH, ZXB, TBY, TBM, TBT, TBYJ and TBIM.
                entity.TBH后缀 = ".STBH";

                entity.ZXB后缀 = ".SZXB";

                entity.TBY后缀 = ".STBY";

                entity.TBM后缀 = ".STBM";

                entity.TBT后缀 = ".STBT";

                entity.TBYJ后缀 = ".TBYJ";

                entity.TBIM后缀 = ".STBIM";
                #endregion

                #region 招标评标系统参数
                entity.Str备案系统名称 = "";
                #endregion

                #region 投标评标系统参数
                entity.Str评标系统名称 = "深圳市建设工程货物评标系统";

                entity.Str评标系统版本号 = "1.0.0.1";

                entity.Str评标系统版本发布时间 = "";

                // All six Is显示查看…按钮 flags are set to true here, and none of the other classes in
                // this set assign them.
                entity.Is显示查看资信标按钮 = true;

                entity.Is显示查看商务标按钮 = true;

                entity.Is显示查看资审文件按钮 = true;

                entity.Is显示查看投标函按钮 = true;

                entity.Is显示查看技术标文件按钮 = true;

                entity.Is显示查看演示文件按钮 = true;
                #endregion

                // Returns the filled instance without further processing.
                return entity;
            }
        }
    }
}
