/*
 * Supplies the fixed configuration for one region's enterprise-procurement industry in the general
 * specialty. The only member is a getter that builds a new SettingClassInfo, assigns login,
 * contact, licence-service, signature, packaging, file-suffix and commercial-tender constants to
 * it, and returns it. Nothing is cached, so each read of the property yields a separate object
 * that a caller may change without affecting later reads. Fields the getter never assigns keep
 * whatever values SettingClassInfo gives them on construction.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_galrivo_企业采购_TY : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1; //0用户名密码登陆，1证书登陆
                entity.Str地区代码 = "MiraVex"; //地区代码
                // Converts the enum member to its underlying integer, so the stored index follows
                // the value Enum地区序号 defines for galrivo; renumbering that enum changes this
                // setting with no edit here.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.galrivo);
                entity.Str行业代码 = "QiYeCaiGou"; //行业代码
                entity.Str行业名称 = "企业采购"; //行业名称
                // Derived from the enum member's name rather than typed as a literal, so the
                // stored code is the text "TY", and renaming that member changes it.
                entity.Str专业代码 = Enum专业.TY.ToString(); //专业代码
                entity.Str专业名称 = "通用"; //专业名称
                entity.Str服务电话 = "4000000001"; //咨询电话
                entity.Str服务QQ = "4000000002"; //咨询Q群
                entity.Is电子签名 = true; //是否显示电子签名
                
                entity.StrLic验证地址 = "https://ebid.customer-group.example";  //获取证书下载网址
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";//工程许可验证程序下载
                entity.Is显示范本选择窗体 = false; //是否显示范本对应的标段的模板选择窗体
                entity.StrLic验证网站 = "招商局集团电子招标采购交易网";


                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";//许可证中间件上传工程接口地址
                entity.StrLicWebService添加证书信息 = "http://caws.ebid.customer-group.example/SZZSWebService.asmx";//电子印章中间件添加证书地址




                entity.Str招标文件服务器签名WebService = "http://203.0.113.20:38082/ServerSignWebService/ServerSignWebService.asmx";
                entity.Str交易系统编制工具WebService = "https://ebid.customer-group.example/jy-webservice/services/BZXTWebService?wsdl";//特殊字段 不要删除

                entity.Is是否验证系统版本 = true; //特殊字段 不要删除
                entity.Is商务标编制电子签章 = true;//特殊字段 不要删除 
                entity.Is是否显示操作流程 = true; //是否显示操作流程

                entity.Int证书平台Id = 27; //特殊字段 不要删除
                entity.Str签章操作视频地址 = "https://www.video-host.example/kb/image/video/20221128/1669622525874057573.mp4";
                entity.Str投标文件编制操作视频地址 = "https://www.video-host.example/kb/image/video/20221122/1669105470024032977.mp4";

                // Stores the enum member's name as text, not its numeric value, so any check on
                // Str签章类型 has to compare strings.
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString(); //金格电子签章
                entity.Str编制系统启动项 = "操作流程";//玉林+通用 1220 启动流程设置为可选
                entity.Str服务CA所属地区 = "galrivo";//CA证书制作机构
                entity.Is显示扫码功能 = false;
                entity.Is是否默认登录窗口 = false;//有的话true，没有的话false，其他的都不要动，这个是开发用的
                entity.Is是否使用7Z压缩 = true; //特殊字段 不要删除 20200521 已改旧7z方式
                entity.Str驱动名称 = "招投标系列文件驱动程序安装包"; //特殊字段 不要删除
                entity.Is是否显示调用模板 = false; //特殊字段 不要删除
                // Same name-as-text pattern as the signature type; the 安阳 settings store this same
                // member name.
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();//玉林+通用
                entity.Str驱动包Guid = "2e68d9b31cd44ba8b92ab571bb456728";

                entity.Is投标文件必须加密 = false;//玉林+通用
                entity.Is投标文件默认加密 = false;//玉林+通用
                entity.Is生成Bskey文件 = true;//玉林+通用
                entity.Is显示选择解密方式 = true;//玉林+通用
                entity.Is是否自动弹出操作流程 = false;//玉林+通用
                entity.Is是否显示客服QQ = false;//玉林+通用
                entity.Is包含PDF格式招标文件 = true;//玉林+通用
                entity.Is显示同时加密不加密选择框 = false;//玉林+通用

                #region 通用专用设置




                entity.Str招标编制系统名称 = "招商局招标文件编制工具";
                entity.Str招标编制系统版本号 = "1.2.11.260112";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str范本标准号 = "201509";
                // Suffixes carry their leading dot, so they append straight to a base name: "bid"
                // followed by ZBJ后缀 gives "bid.ZBJ".
                entity.ZBJ后缀 = ".ZBJ";
                entity.QZB后缀 = ".QZB";
                entity.ZBS后缀 = ".ZBS";
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                entity.Str招标系统Guid = "067cb90fdcdc4d93a65f2eaba7541300";


                entity.Str投标编制系统名称 = "招商局投标文件编制工具";
                entity.Str投标编制系统版本号 = "1.1.20.260112";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                // Extends the two tender-side labels with the legal representative's code and
                // name; each array is a new instance, so editing one list leaves the others
                // unchanged.
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                entity.TBY后缀 = ".TBY";
                entity.TBT后缀 = ".TBT";
                // A cap of 200, twice the 100 set for 安阳 and 攀枝花 and four times the 50 set for 十堰.
                entity.D投标文件大小最大限制 = 200;
                entity.Is支持消息 = true;
                entity.Str投标系统Guid = "4263b1ada6b241d0aba43f205becacf4";
                #endregion

                #region 通用电子标设置

                entity.Str商务标招标编制系统名称 = "招商局工程量清单编制工具";
                entity.Str商务标招标文件接口版本号 = "8.0.0.2";
                entity.Str商务标范本标准号 = "201612";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                // Same ".ZBS" text as ZBS后缀, so tender books from the general tool and the
                // commercial tool share one extension; the bid side repeats this with ".TBS".
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".SWZ";
                entity.Str商务标招标接口文件类型描述 = "深圳招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\galrivo";
                // Six labels, adding the cost engineer's code and name to the organisation and
                // legal-representative fields; the commercial bid and control-price lists repeat
                // them as separate arrays.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                entity.Str商务标投标编制系统名称 = "招商局工程量清单报价工具";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".SWT;";
                entity.Str商务标投标接口文件类型描述 = "深圳招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                entity.Str商务标招标控制价编制系统名称 = "招商局控制价清单编制工具";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价接口文件后缀 = ".SWT";
                entity.Str商务标招标控制价接口文件类型描述 = "深圳招投标数据交换文件";
                entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                entity.Int商务标投标报表页眉页脚 = 0; //0包括（招标编号和包件名称），1含有招标编号（标题），2不含有招标编号
                #endregion
                return entity;
            }
        }


    }
}
