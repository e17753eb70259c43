/*
 * Supplies the configuration for the Yunnan general-purpose modular edition. A getter builds a new
 * SettingClassInfo on each read and sets region, certificate, support, QR and login options. It
 * then sets the tender, bid and evaluation tool names, versions, interface versions, extensions
 * and GUIDs, and returns the object. Several properties are assigned twice, and the later
 * assignment is the one callers receive. In particular, the QR subject type ends as the
 * mutual-recognition mobile certificate, not the electronic business license.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 云南公共资源交易用-通用
    /// </summary>
    public class SettingClass_云南_通用_TY : ISettingClass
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
                entity.Str行业代码 = "TongYong";
                // The specialty code comes from the enum member name and gives "TY". Unlike the
                // Yibin general edition, this edition never assigns Str行业名称.
                entity.Str专业代码 = Enum专业.TY.ToString();
                entity.Str专业名称 = "通用";

                entity.Str服务电话 = "020-00000001";

                entity.Str服务QQ = "https://support-chat.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID";

                entity.Is电子签名 = true;
                entity.Is电子签章 = true; 
                entity.Is是否筑龙版本 = true;

                // StrLic验证地址 is set here and set again three lines below. Only the later value
                // survives, so that is the line to edit.
                entity.StrLic验证地址 = "https://www.province-portal.example/xzzq/gjxzList";//证书驱动页面
                entity.StrLic下载地址 = "http://oss.vendor-cloud.example/Config/";
                entity.StrLic验证网站 = "云南省公共资源交易中心网";
                entity.StrLic验证地址 = "https://ggzy.province-exchange.example/ynggfwpt-home-api/u/file/downloadFile?fileId=335fa7d1e93741129588ae6589ae0dd7";
                entity.StrLicWebService验证地址 = "http://lic.vendor-license.example/BidLicenseWebservice.asmx";

                entity.Str缴费页面 = "http://ca.vendor-ca.example/"; //点击缴费跳转各地区指定页面
                entity.Str申请证书页面 = "http://ca.vendor-ca.example/"; //点击申请证书跳转各地区指定页面

                // The expiry warning is set to 30 days here and repeated further down. Changing
                // this line alone has no effect.
                entity.Int提示证书将要过期天数 = 30;

                entity.Is是否验证系统版本 = true;

                entity.Is是否显示操作流程 = true;
                entity.Is是否显示导出招标文件按钮 = false;

                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();

                #region 企业资质
                entity.Str企业资质URL = "http://tbzs.vendor-tools.example/editTool/publicFunction/queryZiZhiKuQiYe";

                entity.Str项目负责人URL = "http://tbzs.vendor-tools.example/editTool/publicFunction/queryZiZhiKuUser";
                #endregion 企业资质
                entity.Str扫码通信接口地址 = "https://certapp.jiaoyi365.com/smfw/";
                entity.Str服务CA所属地区 = "云南";//输入名称等用
                entity.Int证书平台Id = 13;//为得到地方专用网站而使用
                entity.Is显示扫码功能 = true;//登陆窗口是否显示扫码
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                entity.Str驱动下载地址 = "https://ggzy.province-exchange.example/ynggfwpt-home-api/u/file/downloadFile?fileId=335fa7d1e93741129588ae6589ae0dd7"; //实际驱动程序下载地址
                entity.Str驱动名称 = "云南省招投标系列文件驱动程序安装包";
                entity.Is显示同时加密不加密选择框 = true;
                entity.Is是否显示加密证书提示 = true;
                entity.str京东云服务器上地区简称 = "ynTools";
                entity.Int提示证书将要过期天数 = 30;  //用户使用证书超过此天数提示，防止急着登陆操作但证书是过期的
                entity.Is是否启用智能客服 = true;//设置产品说明里面是否显示智能客服  
                entity.Is是否启用微信筑龙服务号咨询 = true;

                entity.Is是否使用7Z压缩 = true;
                entity.Str租户Id = "YOUR_TENANT_ID";
                // The login-environment check flag is set to true here and again a few lines
                // below. Removing either assignment on its own changes nothing.
                entity.Is是否显示登录环境检测 = true;
                entity.Str筑龙学习课堂接口 = "http://tbzs.vendor-tools.example/learningClass/learningClass";
                entity.Str投标系统网站 = "http://203.0.113.54:8001/yn-tender/index.html#/login";
                entity.Is是否显示登录环境检测 = true;//获取是否查看本地环境是否OK
                entity.Str签章操作视频地址 = "http://tbzs.vendor-tools.example/editTool/assistantFunction/queryAllPz";
                // This QR subject type is overwritten in the login-mode region below, so the value
                // returned is the mutual-recognition mobile certificate. Change that later line to
                // alter the result.
                entity.Str二维码主体类型 = Enum二维码主体类型.电子营业执照.ToString();
                entity.Is公平竞争审查 = true;
                entity.Str交易系统编制工具WebService = "http://api.vendor-interface.example:18080/yn-jsgc-interface/api/bzInterface/request.do";
                entity.Is是否自定义验证地址 = true;
                entity.Is是否强制升级 = true;

                #region 登录方式
                entity.Enum招标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                entity.Enum投标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                entity.Str二维码主体类型 = Enum二维码主体类型.移动数字证书互认.ToString();
                #endregion
                #region 招标编制系统设置
                entity.Str招标编制系统名称 = "云南省工程建设模块化招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.2.19.251217";    //每进行一次修改发布，该版本号必须递增
                // Both the tender tool and the bid tool carry an interface version string of
                // "1.0", separate from their tool version numbers.
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-05-05 17:00";
                entity.Str范本标准号 = "201306";
                // These extensions use a B prefix, as in .BZBJ and .BTBJ. They differ from the
                // TD-prefixed land edition and from the plain .ZBJ names used for Yibin.
                entity.ZBJ后缀 =".BZBJ";
                entity.QZB后缀 =".BQZB";
                entity.ZBS后缀 = ".BZBS";
                entity.Str招标系统Guid = "17300722aef24113a3ed64a142c02cfd";
                entity.Is全国互认二维码是否有倒计时 = true;
                entity.Str招标文件签名内容 = new string[]{"机构代码", 
                                                            "机构名称",
                                                            "法定代表人或负责人代码", 
                                                            "法定代表人或负责人姓名",
                                                            };
                #endregion 招标编制系统设置
                #region 投标编制系统设置
                entity.Str投标编制系统名称 = "云南省工程建设模块化投标文件编制系统";
                entity.Str投标编制系统版本号 = @"1.2.32.251218";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-05-05 17:00";
                entity.TBJ后缀 = ".BTBJ";
                entity.QTB后缀 = ".BQTB";
                entity.TBS后缀 = ".BTBS";
                entity.TBZ后缀 = ".BTBZ";
                // 调配比
                entity.TBY后缀 = ".BTBY";
                // 调费比
                entity.TBT后缀 = ".BTBT";
                // The bid tool additionally gets the TBY and TBT extensions, and its size limit
                // matches the 200 used in the land edition.
                entity.D投标文件大小最大限制 = 200;

                entity.Str投标文件签名内容 = new string[]{ "机构代码", 
                                                            "机构名称",
                                                            "法定代表人或负责人代码", 
                                                            "法定代表人或负责人姓名",
                                                            };
                entity.Str投标系统Guid = "fd920fb84a3747b2a8c24d11b5c736be";
                #endregion 投标编制系统设置

                #region 备案系统
                entity.Str备案系统名称 = "";
              
                #endregion 备案系统

                #region 评标系统
                entity.Str评标系统名称 = "云南省工程建设标准版计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";
                #endregion 评标系统
                #endregion 声明属性

                return entity;
            }
        }
        #endregion

    }
}
