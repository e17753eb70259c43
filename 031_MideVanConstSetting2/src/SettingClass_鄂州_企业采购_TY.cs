/*
 * Builds the 鄂州 enterprise-procurement general (TY) settings, returned as a new SettingClassInfo
 * on each read of Entity地区系统设置. It sets the real 鄂州 region number directly, then configures
 * licence and tool endpoints and the scan/QR and CA options. It also sets certificate writing, 7z
 * compression, the bid-structure type and manual template import. After that come the tender and
 * bid tools with their E-prefixed suffixes and signing lists, messaging, and the three
 * commercial-bid tool groups. Unlike 粤海, those groups use custom interface suffixes rather than
 * XML.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// The class exposes one property whose getter rebuilds the whole settings object every time it
    /// is read.
    /// </summary>
    public class SettingClass_鄂州_企业采购_TY : ISettingClass
    {
        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo info = new SettingClassInfo();
                #region ////////地区系统信息//////////
                info.Int登陆方式 = 1; //不需要登陆监控
                info.Str地区代码 = "EZhou";
                // The region number is the 鄂州 value itself, unlike 粤海, which stores 企业 here and
                // puts its real region in Int实际地区序号.
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.鄂州);
                info.Str行业代码 = "QiYeCaiGou";
                info.Str行业名称 = Enum行业.企业采购.ToString();
                info.Str专业代码 = Enum专业.TY.ToString();
                info.Str专业名称 = "通用";
                info.Str服务电话 = "010-00000004";
                info.Str服务QQ = "https://meldetra.udesk.cn/im_client/?web_plugin_id=YOUR_WEB_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";
                info.Is电子签名 = true;
                ///注册地址
                info.StrLic验证地址 = "http://www.publictrading-b.example/fuwuzhinan/fwzn.html?caidanbh=3&xiazai=1";
                info.StrLic下载地址 = "http://oss-bj.meldetra.com.cn/Config/";
                //不显示范本选择窗体
                info.Is显示范本选择窗体 = false;
                info.StrLic验证网站 = "鄂州市电子招投标交易平台";
                #endregion

                #region////////////特殊配置////////////
                info.StrLicWebService验证地址 = "http://lic.meldetra.com.cn/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://caws.meldetra.com.cn/SZZSWebService.asmx";
                info.Str交易系统编制工具WebService = "http://www.publictrading-b.example/jy-fuwu/services/JYFuWuWebService?wsdl"; //工具接口url
                info.Str扫码通信接口地址 = "https://api.app.ebidsun.com/";
                info.Is显示扫码功能 = true;
                // Both the QR subject type and the bid-structure type below are stored as enum
                // member names, so readers must match the name text.
                info.Str二维码主体类型 = Enum二维码主体类型.标信.ToString();
                info.Is显示选择解密方式 = false;
                info.Str服务CA所属地区 = "湖北";
                info.Int证书平台Id = 5;
                info.Is是否使用7Z压缩 = true;
                info.Str驱动名称 = "湖北省招投标系列文件驱动程序安装包";
                info.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                info.Is是否写入证书 = true;
                info.Is是否手动导入模版 = true;
                #endregion

                #region///////////其他特殊配置信息///////

                #region/////下载验证/////
                // The same flag is set to true again in the tender block; both assignments agree,
                // so the result stays true even if one of them is removed.
                info.Is是否验证系统版本 = true;
                #endregion

                #region//投标书样式  
                info.Is商务标编制电子签章 = true;
                info.Is是否显示引导界面 = false;
                #endregion

                #region/////////招标编制系统/////////
                info.Is是否验证系统版本 = true;
                info.Str招标系统Guid = "07aba8fa6048409183fab73a877a20b9";
                info.Str投标系统Guid = "90de4aea4d4c48e2acab8b9f1d256e5e";

                //官网版
                info.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                // Smart customer service is on, while the Bskey file and the driver version check
                // are both switched off.
                info.Is是否启用智能客服 = true;
                info.Is生成Bskey文件 = false;
                info.Is驱动版本号验证 = false;

                info.Str招标编制系统名称 = "鄂州招标文件编制系统";
                info.Str招标编制系统版本号 = "1.1.7.211104";
                info.Str招标文件接口版本号 = "1.0";
                info.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                info.Str范本标准号 = "201509";
                // The tender and bid suffixes add an E prefix to the plain names used by 粤海, so
                // files made by one tool set do not share an extension with the other.
                info.ZBJ后缀 = ".EZBJ";
                info.QZB后缀 = ".EQZB";
                info.ZBS后缀 = ".EZBS";
                info.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                #endregion

                #region /////////投标编制系统/////////

                #region////编制工具信息//////
                info.Str投标编制系统名称 = "鄂州投标文件编制系统";
                info.Str投标编制系统版本号 = "1.0.9.220110";
                info.Str投标文件接口版本号 = "1.0";
                info.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                info.TBJ后缀 = ".ETBJ";
                info.QTB后缀 = ".EQTB";
                info.TBS后缀 = ".ETBS";
                info.TBZ后缀 = ".ETBZ";
                info.TBY后缀 = ".ETBY";
                info.TBT后缀 = ".ETBT";
                #endregion
                // The bid file size limit matches the 200 used by the 粤海 settings.
                info.D投标文件大小最大限制 = 200;
                #endregion



                //消息
                info.Is支持消息 = true;

                #region ////////商务标招标文件编制////////
                //商务标招标文件编制工具参数
                info.Str商务标招标编制系统名称 = "招标清单制工具";
                info.Str商务标招标编制系统版本号 = "1.0.1.180918";
                info.Str商务标招标编制系统版本发布时间 = "2018-09-18 18:00";
                info.Str商务标招标文件接口版本号 = "8.0.0.1";
                info.Str商务标范本标准号 = "201807";
                info.Str商务标招标工程文件后缀 = ".KZB";
                info.Str商务标招标标书文件后缀 = ".ZBS";
                info.Str商务标招标文件类型描述 = "商务标招标文件";
                // The interface files get their own suffixes (ZBIF, TBIF, DBIF) in place of the
                // .xml used by 粤海 for the same roles.
                info.Str商务标招标接口文件后缀 = ".ZBIF";
                info.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // Because this verbatim path starts with a backslash, Path.Combine with a base
                // folder would treat it as rooted and drop the base.
                info.Str商务标投标函路径 = @"\Template_TBH\忻州市";
                info.Str商务标招标文件签名内容=new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region ////////商务标投标文件编制////////
                //商务标投标文件编制工具参数
                info.Str商务标投标编制系统名称 = "投标报价编制工具";
                info.Str商务标投标编制系统版本号 = "1.0.2.181012";
                info.Str商务标投标编制系统版本发布时间 = "2018-10-12 18:00";
                info.Str商务标投标工程文件后缀 = ".KTB";
                info.Str商务标投标标书文件后缀 = ".TBS";
                info.Str商务标投标文件类型描述 = "商务标投标文件";
                info.Str商务标投标接口文件后缀 = ".TBIF;";
                info.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // All three commercial-bid groups list the same six signing fields in the same
                // order, each as its own array.
                info.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region ////////商务标招控标文件编制////////
                //商务标招控标文件编制工具参数
                info.Str商务标招标控制价编制系统名称 = "招标控制价清单编制工具";
                info.Str商务标招标控制价编制系统版本号 = "1.0.1.180918";
                info.Str商务标招标控制价编制系统版本发布时间 = "2018-09-18 18:00";
                info.Str商务标招标控制价工程文件后缀 = ".KBD";
                info.Str商务标招标控制价标书文件后缀 = ".BDS";
                info.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                info.Str商务标招标控制价接口文件后缀 = ".DBIF";
                info.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                info.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                
                //财八部分页码位置
                info.Int商务标投标报表页眉页脚 = 0;
                #endregion
                // The returned object is not cached or shared; the next read builds a new one with
                // the same values.
                return info;
            }
        }
    }
}
