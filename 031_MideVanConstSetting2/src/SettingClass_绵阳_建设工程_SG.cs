/*
 * Implements ISettingClass for the 绵阳 construction 施工 configuration. Its getter builds a new
 * SettingClassInfo on every read, fills region, licence, signature, file-suffix and version values
 * for each document system, and returns it. This getter also sets Is支持消息 and gives the commercial
 * control-price block its own interface suffix and description. Its only header-footer value is
 * assigned after the last block.
 */
using Config38;
namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 绵阳_建设工程_施工
    /// </summary>
    public class SettingClass_绵阳_建设工程_SG:ISettingClass 
    {
        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get  
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1; // 0为无登陆方式 1为账号密码登陆方式 2 为UKey登陆方式

                // The region code is used as it stands. The same text is the last folder of the
                // licence download address two lines below, so the two should change together.
                entity.Str地区代码 = "RenvaVio";
                entity.Int地区序号 = System.Convert.ToInt32(Enum地区序号.绵阳);
                entity.Str行业代码 = "JianShe";
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";
                entity.Str服务电话 = "010-55501234";
                entity.Str服务QQ = "4005550123";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "http://ztb.trading-portal-b.example";
                entity.StrLic下载地址 = "http://www.bidsoft.example/FileVersion/RenvaVio/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLicWebService验证地址 = "http://lic.bidsoft.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.bidsoft.example/SZZSWebService.asmx";
                #region 招标
                entity.Str招标编制系统名称 = "绵阳市建设工程技术标招标书编制系统";
                entity.Str招标编制系统版本号 = "1.1.1.181203";
                entity.Str招标编制系统版本发布时间 = "2016-11-30 18:00";
                entity.Str范本标准号 = "201306";
                entity.ZBJ后缀 = ".ZBJ";
                entity.QZB后缀 = ".QZB";
                entity.ZBS后缀 = ".ZBS";
                // The tender signature list has only the two organisation labels. The bid list
                // below adds legal-representative and constructor labels, for six in all.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                #endregion
                #region 投标
                entity.Str投标编制系统名称 = "绵阳市建设工程技术标投标书编制系统";
                entity.Str投标编制系统版本号 = "1.1.1.181206";
                entity.Str投标编制系统版本发布时间 = "2016-10-11 18:00";
                entity.Str投标文件签名内容 = new string[] {
                    "机构代码",
                    "机构名称",
                    "法人代码",
                    "法人名称",
                    "建造师代码",
                    "建造师名称"
                };
                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                // The bid size limit is 100 here, against 50 in the 昆明, 湖北 and 腾冲 settings.
                entity.D投标文件大小最大限制 = 100;
                #endregion
                #region 备案
                entity.Str备案系统名称 = "";
                #endregion
                #region 评标
                entity.Str评标系统名称 = "绵阳市建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-07-01";
                #endregion
                // Is支持消息 is set between the evaluation and commercial blocks. Among these
                // settings, only this configuration assigns it.
                entity.Is支持消息 = true;
                #region 商务标招标
                entity.Str商务标招标编制系统名称 = "绵阳市建设工程商务标招标书编制系统";
                entity.Str商务标招标编制系统版本号 = "1.1.1.181129";
                entity.Str商务标招标编制系统版本发布时间 = "2018-11-29 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.3";
                // This template standard number contains a dot, unlike the six-digit values in the
                // other blocks. The code here treats it as plain text.
                entity.Str商务标范本标准号 = "2017.05";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // The commercial tender, bid and control-price interface files all use the same
                // .CJZ suffix and description, so the suffix alone cannot tell these three kinds
                // apart.
                entity.Str商务标招标接口文件后缀 = ".CJZ";
                entity.Str商务标招标接口文件类型描述 = "绵阳市建设工程招投标数据交换文件";
                entity.Str商务标投标函路径 = "\\Template_TBH\\绵阳市";
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                #endregion
                #region 商务标投标
                entity.Str商务标投标编制系统名称 = "绵阳市建设工程商务标投标书编制系统";
                entity.Str商务标投标编制系统版本号 = "1.1.1.181206";
                entity.Str商务标投标编制系统版本发布时间 = "2018-12-06 18:00";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".CJZ";
                entity.Str商务标投标接口文件类型描述 = "绵阳市建设工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] {
                    "机构代码",
                    "机构名称",
                    "法定代表人代码",
                    "法定代表人姓名",
                    "造价人员代码",
                    "造价人员姓名"
                };
                #endregion
                #region 商务标招标控制价
                entity.Str商务标招标控制价编制系统名称 = "绵阳市建设工程商务标招标控制价文件编制系统";
                entity.Str商务标招标控制价编制系统版本号 = "1.1.1.181129";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2018-11-29 18:00";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价接口文件后缀 = ".CJZ";
                entity.Str商务标招标控制价接口文件类型描述 = "绵阳市建设工程招投标数据交换文件";
                // The label 法人代表姓名 differs in text from 法定代表人姓名 in the other commercial lists, so
                // exact-text matching treats them as different labels.
                entity.Str商务标招标控制价文件签名内容 = new string[] {
                    "机构代码",
                    "机构名称",
                    "法定代表人代码",
                    "法人代表姓名",
                    "造价人员代码",
                    "造价人员姓名"
                };
                #endregion
                // This is the only header-footer value this getter assigns. It sits after the
                // control-price block rather than inside the commercial bid block it names.
                entity.Int商务标投标报表页眉页脚 = 0;

                // The newly built instance is returned, and nothing is retained between calls.
                return entity;
            }
        }
    }
}
