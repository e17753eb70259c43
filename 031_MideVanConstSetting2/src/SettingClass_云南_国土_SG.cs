/*
 * Supplies the configuration for the Yunnan land-resources construction edition. Its only member
 * is a getter that creates a new SettingClassInfo each time. The getter assigns region identity,
 * certificate, login, signing and feature flags, then the names, versions, extensions, GUIDs and
 * signature labels of the technical tender, technical bid, evaluation and business-bid tools, and
 * returns the object. Assignments run from top to bottom, so wherever a property is assigned more
 * than once, callers see only the last value.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 公共资源交易中心 国土资源厅
    /// 云南公共资源交易用-国土-施工
    /// </summary>
    public class SettingClass_云南_国土_SG : ISettingClass
    {
        #region 地区系统设置


        /// <summary>
        /// 地区系统设置 绝对隐藏
        /// </summary>
        
        public SettingClassInfo Entity地区系统设置
        {
            get {

                SettingClassInfo entity = new SettingClassInfo();

                #region 声明属性
                entity.Int登陆方式 = 1;   //0=连接中心数据库登录；1=CA登录；2=连接本地SQLite数据库登录
                entity.Str地区代码 = "YunNan";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.云南);
                entity.Str行业代码 = "GuoTu";
                entity.Str行业名称 = Enum行业.国土.ToString();
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";

                entity.Str服务电话 = "020-00000001";
                entity.Str服务QQ = "https://support-chat.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID";

                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                // StrLic验证地址 is assigned twice in a row. The second assignment overwrites this
                // one, so only the value on the following line reaches callers.
                entity.StrLic验证地址 = "https://tools.vendor-portal.example/tools/?sourceGuid=zczs_%E4%BA%91%E5%8D%97_%E7%9C%81%E6%9C%AC%E7%BA%A7";
                entity.StrLic验证地址 = "https://ggzy.province-exchange.example/ynggfwpt-home-api/u/file/downloadFile?fileId=335fa7d1e93741129588ae6589ae0dd7";
                entity.StrLic下载地址 = "http://oss.vendor-cloud.example/Config/";
                entity.StrLic验证网站 = "云南省公共资源交易中心网";
                entity.StrLicWebService验证地址 = "http://lic.vendor-license.example/BidLicenseWebservice.asmx";


                entity.Is显示范本选择窗体 = false;
                // Holds four tender signature labels: organization code and name, then the code
                // and name of the legal representative or responsible person. The trailing comma
                // before the closing brace adds no element.
                entity.Str招标文件签名内容 = new string[]{"机构代码", 
                                                            "机构名称",
                                                            "法定代表人或负责人代码", 
                                                            "法定代表人或负责人姓名",
                        
                                                            };
                entity.Str缴费页面 = "http://ca.vendor-ca.example/"; //点击缴费跳转各地区指定页面
                entity.Str申请证书页面 = "http://ca.vendor-ca.example/"; //点击申请证书跳转各地区指定页面
                // The certificate-expiry warning is set to 30 days here and set again to 30
                // further down. Because the later assignment overwrites this one, changing this
                // line alone has no effect.
                entity.Int提示证书将要过期天数 = 30;


                entity.Is是否筑龙版本 = true;


                entity.Is是否验证系统版本 = true;


                entity.Is是否显示操作流程 = true;
                entity.Is是否显示导出招标文件按钮 = false;

                entity.Str企业资质URL = "http://tbzs.vendor-tools.example/editTool/publicFunction/queryZiZhiKuQiYe";

                entity.Str项目负责人URL = "http://tbzs.vendor-tools.example/editTool/publicFunction/queryZiZhiKuUser";

                entity.Str扫码通信接口地址 = "https://certapp.jiaoyi365.com/smfw/";
                entity.Str服务CA所属地区 = "云南";//输入名称等用
                entity.Int证书平台Id = 13;//为得到地方专用网站而使用
                entity.Is显示扫码功能 = true;//登陆窗口是否显示扫码
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                entity.Str驱动下载地址 = "https://ggzy.province-exchange.example/ynggfwpt-home-api/u/file/downloadFile?fileId=335fa7d1e93741129588ae6589ae0dd7"; //实际驱动程序下载地址
                entity.Str驱动名称 = "云南省招投标系列文件驱动程序安装包";

                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                entity.Is显示同时加密不加密选择框 = true;
                entity.Is是否显示加密证书提示 = true;
                entity.str京东云服务器上地区简称 = "ynTools";
                entity.Int提示证书将要过期天数 = 30;  //用户使用证书超过此天数提示，防止急着登陆操作但证书是过期的
                entity.Is是否启用智能客服 = true;//设置产品说明里面是否显示智能客服  

                entity.Is是否使用7Z压缩 = true;
                entity.Str租户Id = "YOUR_TENANT_ID";
                entity.Is保存标书设置SQLite无密码 = true;
                entity.Is是否显示登录环境检测 = true;

                entity.Is保存标书加密SQLite文件头 = true;
                entity.Is公平竞争审查 = true;
                entity.Is是否自定义验证地址 = true;
                entity.Is是否强制升级 = true;

                #region 登录方式
                entity.Enum招标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                entity.Enum投标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                entity.Str二维码主体类型 = Enum二维码主体类型.移动数字证书互认.ToString();
                #endregion
                #region 招标编制系统设置
                entity.Str招标编制系统名称 = "云南省土地开发整理项目技术标招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.19.251222";    //每进行一次修改发布，该版本号必须递增
                entity.Str招标编制系统版本发布时间 = "2015-12-17 18:00";
                entity.Str范本标准号 = "201309";
                // Every technical tender and bid extension carries a TD prefix, as in .TDZBJ and
                // .TDTBJ. This keeps them different from the B-prefixed names of the Yunnan
                // general edition and the plain .ZBJ-style names used for Yibin.
                entity.ZBJ后缀 = ".TDZBJ";
                entity.QZB后缀 = ".TDQZB";
                entity.ZBS后缀 = ".TDZBS";
                entity.Str招标系统Guid = "9347418107674a96ac464250b87ecf51";
                #endregion 招标编制系统设置
                
                #region 投标编制系统设置
                entity.Str投标编制系统名称 = "云南省土地开发整理项目技术标投标文件编制系统";
                // The string is a verbatim literal, but it contains no backslashes, so the @ does
                // not change its value.
                entity.Str投标编制系统版本号 = @"1.0.15.251222";
                entity.Str投标编制系统版本发布时间 = "2015-12-17 18:00";
                entity.TBJ后缀 = ".TDTBJ";
                entity.QTB后缀 = ".TDQTB";
                entity.TBS后缀 = ".TDTBS";
                entity.TBZ后缀 = ".TDTBZ";
               

                entity.Str投标文件签名内容 = new string[]{ "机构代码", 
                                                            "机构名称",
                                                            "法定代表人或负责人代码", 
                                                            "法定代表人或负责人姓名",
                        
                                                            };
                entity.D投标文件大小最大限制 = 200;
                entity.Str投标系统Guid = "8c4d5fd7f18c45369ee4cb0358c3e9bd";
                #endregion 投标编制系统设置

                #region 备案系统
                entity.Str备案系统名称 = "";
              
                #endregion 备案系统

                #region 评标系统
                entity.Str评标系统名称 = "云南省建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";
                #endregion 评标系统
                #region 商务标招标编制系统设置
                // The business-bid tender and bid tools use separate interface extensions, .YTDZ
                // and .YTDT. Both share the same exchange-file description text.
                entity.Str商务标招标系统Guid = "473a7a22799b41a79fc4b8625d41e635";
                entity.Str商务标招标编制系统名称 = "云南省土地开发整理项目商务标招标文件编制系统";
                entity.Str商务标招标文件接口版本号 = "8.0.0.3";
                entity.Str商务标范本标准号 = "201610";
                entity.Str商务标招标工程文件后缀 = ".TDKZB";
                entity.Str商务标招标标书文件后缀 = ".TDZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".YTDZ";
                entity.Str商务标招标接口文件类型描述 = "云南省土地开发整理项目招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\云南省";
                entity.Str商务标招标文件签名内容 = new string[]{ 
                    "机构代码",
                    "机构名称",
                    "法定代表人或负责人代码",
                    "法定代表人或负责人姓名",
                    "造价工程师代码",
                    "造价工程师姓名",
                };
                // The report header/footer option differs by side: 2 for business-bid tender
                // reports and 0 for business-bid bid reports, which are set further down.
                entity.Int商务标招标报表页眉页脚 = 2;
                #endregion 商务标招标编制系统设置

                #region 商务标投标编制系统设置
                entity.Str商务标投标系统Guid = "2b09e4dd201c45488e053a33f6de6d21";
                entity.Str商务标投标编制系统名称 = "云南省土地开发整理项目商务标投标文件编制系统";
                entity.Str商务标投标工程文件后缀 = ".TDKTB";
                entity.Str商务标投标标书文件后缀 = ".TDTBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YTDT";
                entity.Str商务标投标接口文件类型描述 = "云南省土地开发整理项目招投标数据交换文件";
                // Holds six bid labels in code/name pairs. The last pair accepts either a cost
                // engineer or a cost clerk, which is wider than the tender side, where that pair
                // names only a cost engineer.
                entity.Str商务标投标文件签名内容 = new string[]{ 
                    "机构代码",
                    "机构名称",
                    "法定代表人或负责人代码",
                    "法定代表人或负责人姓名",
                    "造价工程师或造价员代码",
                    "造价工程师或造价员姓名",
                };
                entity.Int商务标投标报表页眉页脚 = 0;
                #endregion 商务标投标编制系统设置

                #endregion

                return entity;
            }
        } 
        #endregion

    }
}
