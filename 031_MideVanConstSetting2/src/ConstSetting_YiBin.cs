/*
 * Supplies the fixed configuration for the Yibin general-purpose edition. A single read-only
 * property builds a new SettingClassInfo and fills in several groups of settings: region identity,
 * certificate and login options, and the names, versions, file extensions and signature labels for
 * the tender, bid, evaluation and three business-bid tools. It then returns the object. Nothing is
 * cached, so every read yields a separate object, and a caller's changes to one copy never reach
 * the next read. Properties not assigned here keep whatever initial values SettingClassInfo itself
 * gives them.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 宜宾公共资源交易用-通用
    /// </summary>
    public class SettingClass_宜宾_通用_TY : ISettingClass
    {
        #region 地区系统设置


        /// <summary>
        /// 地区系统设置 绝对隐藏
        /// </summary>
        
        public SettingClassInfo Entity地区系统设置
        {
            // The whole object is assembled inside the getter on each access. Any new setting must
            // be assigned before the return at the end of the block to appear in the result.
            get {
                SettingClassInfo entity = new SettingClassInfo();

                #region 声明属性
                entity.Int登陆方式 = 1;   //0=连接中心数据库登录；1=CA登录；2=连接本地SQLite数据库登录
                entity.Str地区代码 = "YiBin";
                // Stores the enum member's underlying integer, not its name. Changing the numeric
                // value of 宜宾 in Enum地区序号 therefore changes this setting as well.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.宜宾);
                entity.Str行业代码 = "TongYong";
                // The industry name and specialty code are taken from enum member names via
                // ToString, so Enum专业.TY yields "TY". Renaming 通用 or TY in their enums changes the
                // stored text.
                entity.Str行业名称 = Enum行业.通用.ToString();
                entity.Str专业代码 = Enum专业.TY.ToString();

                entity.Str服务电话 = "010-00000002";
                entity.Str服务QQ = "https://support-chat.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";

                entity.Is电子签名 = true;

                #region 证书验证
                entity.StrLic验证地址 = "https://ggzy.city-exchange.example";
                entity.StrLic验证网站 = "筑龙招标采购助手";
                entity.StrLic下载地址 = "http://oss.vendor-cloud.example/Config/";
                entity.StrLicWebService验证地址 = "http://lic.vendor-license.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor-ca.example/SZZSWebService.asmx";
                #endregion 证书验证

                entity.Str交易系统编制工具WebService = "http://ggzy.city-exchange.example/ReadJYPTDataWebService/ReadJYPTDataWebService.asmx";
                entity.Str扫码通信接口地址 = "https://certapp.jiaoyi365.com/smfw/";
                entity.Str扫码签章服务地址 = "http://ggzy.city-exchange.example/iSignatureServer/OfficeServer.jsp";

                entity.Is是否显示引导界面 = false;
                entity.Is是否显示操作流程 = true;
                entity.Is是否写入证书 = true;
                entity.Str服务CA所属地区 = "宜宾";//输入名称等用
                entity.Int证书平台Id = 12;//为得到地方专用网站而使用
                entity.Is显示扫码功能 = true;//登陆窗口是否显示扫码
                entity.Is是否使用7Z压缩 = true;
                // The seal type and bid structure type are also stored as enum member names. The
                // stored text follows the exact spelling of those members.
                entity.Str签章类型 = Enum签章类型.金格电子签章支持百成.ToString();
                entity.Str驱动名称 = "宜宾市招投标系列文件驱动程序安装包";
                entity.Str驱动下载地址 = "https://ggzy.city-exchange.example/QuDong_Download.aspx"; //实际驱动程序下载地址
                entity.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                entity.Is查看标书选择不验签操作 = false;
                entity.Is导入招标标书选择不验签操作 = true;
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                entity.Is是否统一二维码 = true;
                entity.Is是否启用智能客服 = true;//设置产品说明里面是否显示智能客服
                entity.Is是否启用微信筑龙服务号咨询 = true;
                entity.Is是否验证系统版本 = true;
                entity.Is招标文件检查 = true;
                entity.Is是否显示登录环境检测 = true;
                entity.Str租户Id = "YOUR_TENANT_ID";

                #region 登录方式
                // Tender and bid logins are set to the same mode. The QR subject type is set to
                // the mutual-recognition mobile certificate so that it matches that login mode.
                entity.Enum招标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                entity.Enum投标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                entity.Str二维码主体类型 = Enum二维码主体类型.移动数字证书互认.ToString();
                #endregion

                #region 招标编制系统设置
                entity.Str招标编制系统名称 = "宜宾市招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.9.231220";    //每进行一次修改发布，该版本号必须递增
                entity.Str招标编制系统版本发布时间 = "2018-11-15 15:00";
                entity.Str范本标准号 = "201306";
                entity.ZBJ后缀 = ".ZBJ";
                entity.QZB后缀 = ".QZB";
                entity.ZBS后缀 = ".ZBS";
                // The tender signature list has two labels, organization code and then name. The
                // bid list below extends it to six labels in three code/name pairs. Each array is
                // created anew on every read.
                entity.Str招标文件签名内容 = new string[]{"机构代码", 
                                                            "机构名称",
                                                            };
                entity.Str招标系统Guid = "59fea23a62c9436bba2a731f94dfffdd";
                #endregion 招标编制系统设置

                #region 投标编制系统设置
                entity.Str投标编制系统名称 = "宜宾市投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.8.211123";
                entity.Str投标编制系统版本发布时间 = "2018-11-15 15:00";
                entity.Str投标文件签名内容 = new string[]{ "机构代码", 
                                                            "机构名称",
                                                            "法人代码", 
                                                            "法人名称",
                                                            "建造师代码", 
                                                            "建造师名称",
                                                            };
                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                // This is the numeric size limit for technical bid files. The business-bid bid
                // limit further down is set separately to 100, so changing one does not affect the
                // other.
                entity.D投标文件大小最大限制 = 200;
                entity.Str投标系统Guid = "a83c06145c974213906d862abe3df881";
                entity.Is是否有双信封按钮 = true;
                #endregion 投标编制系统设置

                #region 评标系统
                entity.Str评标系统名称 = "宜宾市建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-07-01";
                #endregion 评标系统

                entity.Is支持消息 = true;

                #region 商务标招标编制系统设置
                // The business-bid tender, bid and control-price tools each get their own name,
                // GUID, project and document extensions, and signature labels. All three share the
                // .CJZ interface extension and the same exchange-file description text.
                entity.Str商务标招标编制系统名称 = "宜宾市商务标招标书编制系统";
                entity.Str商务标招标系统Guid = "eb88de9d450c4162a1946548410655c2";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "2019.03";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".CJZ";
                entity.Str商务标招标接口文件类型描述 = "宜宾市建设工程招投标数据交换文件";
                // The string is verbatim, so its backslashes are taken literally rather than read
                // as escape sequences.
                entity.Str商务标投标函路径 = @"\Template_TBH\宜宾市";
                entity.Str商务标招标文件签名内容 = new string[]{ 
                    "机构代码",
                    "机构名称",
                    "法定代表人代码",
                    "法定代表人姓名",
                    "造价工程师代码",
                    "造价工程师姓名",
                };
                #endregion 商务标招标编制系统设置

                #region 商务标投标编制系统设置
                entity.Str商务标投标编制系统名称 = "宜宾市商务标投标书编制系统";
                entity.Str商务标投标系统Guid = "1626b26d400b4ff89a5d7164bdd2c585";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                // The business-bid document extensions reuse .ZBS for the tender side and .TBS for
                // the bid side. These are the same extensions assigned to ZBS后缀 and TBS后缀 above.
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".CJZ";
                entity.Str商务标投标接口文件类型描述 = "宜宾市建设工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[]{ 
                    "机构代码",
                    "机构名称",
                    "法定代表人代码",
                    "法定代表人姓名",
                    "造价人员代码",
                    "造价人员姓名",
                };
                entity.D标书最终文件大小限制_商务标投标 = 100;
                #endregion 商务标投标编制系统设置

                #region 商务标招标控制价编制系统设置
                entity.Str商务标招标控制价编制系统名称 = "宜宾市商务标招标控制价文件编制系统";
                entity.Str商务标控制价系统Guid = "64cf4d7425664c769b111e6728379e09";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价接口文件后缀 = ".CJZ";
                entity.Str商务标招标控制价接口文件类型描述 = "宜宾市建设工程招投标数据交换文件";
                entity.Str商务标招标控制价文件签名内容 = new string[]{ 
                    "机构代码",
                    "机构名称",
                    "法人代表",
                    "法人代表姓名",
                    "造价人员代码",
                    "造价人员姓名",
                };
                #endregion 商务标招标控制价编制系统设置

                // Only the bid-side header/footer option for business-bid reports is set here,
                // with the value 0. The tender-side counterpart keeps its initial value.
                entity.Int商务标投标报表页眉页脚 = 0;
                #endregion 声明属性

                return entity;
            }
        }
        #endregion

    }
}
