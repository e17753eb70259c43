/*
 * Implements ISettingClass for the 湖北 highway 勘察 configuration. Its getter creates a new
 * SettingClassInfo on every read and assigns fixed region, contact, licence and signature values.
 * It then fills one block per document system and returns the object without keeping it. Unlike
 * the 昆明 and 腾冲 settings, it never assigns Is是否筑龙版本 and uses no conditional expressions, so every
 * name and address below is a literal.
 */
using Config38;
namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 湖北_公路_勘察
    /// </summary>
    public class SettingClass_湖北_公路_KC:ISettingClass 
    {
        /// <summary>
        /// 湖北_公路_勘察
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get  
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1; // 0为无登陆方式 1为账号密码登陆方式 2 为UKey登陆方式

                entity.Str地区代码 = "HuBei";
                // This stores the integer behind Enum地区序号.湖北, so it tracks that enum's numbering.
                entity.Int地区序号 = System.Convert.ToInt32(Enum地区序号.湖北);
                entity.Str行业代码 = "GongLu";
                // 行业名称 is set as a literal here, while the 腾冲 settings derive it from Enum行业.
                entity.Str行业名称 = "公路";
                entity.Str专业代码 = Enum专业.KC.ToString();
                entity.Str专业名称 = "勘察";
                entity.Str服务电话 = "010-55501234";
                entity.Str服务QQ = "4005550123";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                // StrLic验证地址 holds a sentence of text rather than an address. The flag on the next
                // line is set to true together with it, so the two values should be changed as a
                // pair.
                entity.StrLic验证地址 = "公共资源交易网站下载。";
                entity.Is是否自定义验证地址 = true;
                entity.StrLic下载地址 = "http://www.bidsoft.example/FileVersion/hubei/";
                entity.StrLic验证网站 = "湖北省公共资源电子交易平台";
                entity.StrLicWebService验证地址 = "http://lic.bidsoft.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.bidsoft.example/SZZSWebService.asmx";
                entity.Is显示范本选择窗体 = false;
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.Str缴费页面 = "http://ca.bidsoft.example/";
                entity.Int提示证书将要过期天数 = 30;
                #region 招标
                entity.Str招标编制系统名称 = "湖北省公路勘察招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.1.160718";
                entity.Str招标编制系统版本发布时间 = "2016-05-26 18:00";
                entity.Str范本标准号 = "201508";
                // All tender and bid suffixes in this configuration start with KS, which keeps
                // them apart from the suffixes in the 昆明, 绵阳 and 腾冲 settings.
                entity.ZBJ后缀 = ".KSZBJ";
                entity.QZB后缀 = ".KSQZB";
                entity.ZBS后缀 = ".KSZBS";
                #endregion
                #region 投标
                entity.Str投标编制系统名称 = "湖北省公路勘察投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.160708";
                entity.Str投标编制系统版本发布时间 = "2016-05-26 18:00";
                entity.Str投标文件签名内容 = new string[] {
                    "机构代码",
                    "机构名称",
                    "法定代表人或负责人代码",
                    "法定代表人或负责人姓名"
                };
                entity.TBJ后缀 = ".KSTBJ";
                entity.QTB后缀 = ".KSQTB";
                entity.TBS后缀 = ".KSTBS";
                entity.TBZ后缀 = ".KSTBZ";
                // Only four bid suffixes are set above; TBY后缀 and TBT后缀 are not assigned in this
                // getter.
                entity.D投标文件大小最大限制 = 50;
                #endregion
                #region 备案
                entity.Str备案系统名称 = "";
                #endregion
                #region 评标
                entity.Str评标系统名称 = "昆明市建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";
                #endregion
                #region 商务标招标
                entity.Str商务标招标编制系统名称 = "昆明市公路工程商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.1.2.160318";
                entity.Str商务标招标编制系统版本发布时间 = "2016-03-18 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.2";
                entity.Str商务标范本标准号 = "201304";
                entity.Str商务标招标工程文件后缀 = ".GLKZB";
                entity.Str商务标招标标书文件后缀 = ".GLZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".YGLZ";
                entity.Str商务标招标接口文件类型描述 = "昆明市公路工程招投标数据交换文件";
                entity.Str商务标投标函路径 = "\\Template_TBH\\昆明市";
                // This commercial tender list uses the 法定代表人或负责人 labels, while the control-price
                // list below keeps the shorter 法定代表人 labels. Code matching labels by exact text
                // sees different strings for the two systems.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师代码", "造价工程师姓名" };
                // The commercial tender reports use header-footer value 2, while the bid and
                // control-price reports below are set to 0.
                entity.Int商务标招标报表页眉页脚 = 2;
                #endregion
                #region 商务标投标
                entity.Str商务标投标编制系统名称 = "昆明市公路工程商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.1.2.160318";
                entity.Str商务标投标编制系统版本发布时间 = "2016-03-18 18:00";
                entity.Str商务标投标工程文件后缀 = ".GLKTB";
                entity.Str商务标投标标书文件后缀 = ".GLTBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YGLT";
                entity.Str商务标投标接口文件类型描述 = "昆明市公路工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] {
                    "机构代码",
                    "机构名称",
                    "法定代表人或负责人代码",
                    "法定代表人或负责人姓名",
                    "造价工程师或造价员代码",
                    "造价工程师或造价员姓名"
                };
                entity.Int商务标投标报表页眉页脚 = 0;
                #endregion
                #region 商务标招标控制价
                entity.Str商务标招标控制价编制系统名称 = "昆明市公路工程商务标招标控制价文件编制系统";
                entity.Str商务标招标控制价编制系统版本号 = "1.1.1.151210";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2013-11-14 18:00";
                entity.Str商务标招标控制价工程文件后缀 = ".GLKBD";
                entity.Str商务标招标控制价标书文件后缀 = ".GLBDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价文件签名内容 = new string[] {
                    "机构代码",
                    "机构名称",
                    "法定代表人代码",
                    "法定代表人姓名",
                    "造价工程师代码",
                    "造价工程师姓名"
                };
                entity.Int商务标招标控制价报表页眉页脚 = 0;
                #endregion

                // The fresh instance is returned. Each call yields a distinct object with its own
                // arrays.
                return entity;
            }
        }
    }
}
