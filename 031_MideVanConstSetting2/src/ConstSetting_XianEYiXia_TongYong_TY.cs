/*
 * Provides general-purpose below-threshold settings through the ISettingClass property, building a
 * new SettingClassInfo on every read. The getter sets identity codes and display names, contacts,
 * and licence and certificate endpoints. It also sets compression, certificate-writing and guide
 * switches, the trading-system web service and scan endpoints, and the signature type. It then
 * fills technical tender and bid groups, followed by commercial tender and bid groups, each with
 * its own Guid, names, suffixes and signature keys. No state survives between calls, and
 * statements run straight through without branching.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 限额以下_通用_通用　地区系统参数类
    /// </summary>
    public class SettingClass_限额以下_通用_TY : ISettingClass
    {
        #region ISettingClass　成员

        //通用设置，基本所有专业通用
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Anything left unassigned in this getter keeps the value SettingClassInfo starts
                // with, so that type decides those defaults, not this class.
                SettingClassInfo Entity = new SettingClassInfo();
                //系统登陆方式
                //1 单证登陆
                //2 工程师号验证
                Entity.Int登陆方式 = 1;
                //地区代码描述
                Entity.Str地区代码 = "XianEYiXia";
                //地区序号
                Entity.Int地区序号 = Convert.ToInt32(Enum地区序号.限额以下);
                //行业代码描述
                Entity.Str行业代码 = "TongYong";
                // Unlike the literal display names beside it, the industry name comes from
                // Enum行业.通用.ToString(), which yields the member name "通用". Renaming that enum
                // member changes this string.
                Entity.Str行业名称 = Enum行业.通用.ToString();
                //专业代码描述
                Entity.Str专业代码 = Enum专业.TY.ToString();
                // The specialty name is a literal, while Str专业代码 above is Enum专业.TY's name "TY",
                // so the two are kept in step by hand.
                Entity.Str专业名称 = "通用";
                //服务电话
                Entity.Str服务电话 = "010-00000000";
                //服务QQ
                Entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID";
                //是否电子签名
                Entity.Is电子签名 = true;
                //自动获取当前版本的验证地址
                Entity.StrLic验证地址 = "http://zbcg-home.trading.example/";
                //自动获取当前版本的验证下载地址
                Entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                //是否显示范本选择窗体
                Entity.Is显示范本选择窗体 = false;
                //自动获取当前版本的验证网站
                Entity.StrLic验证网站 = "大邑县乡镇资源配置阳光E平台";
                // Placed among the licence settings but independent of them; moving it relative to
                // the other assignments has no effect on the result.
                Entity.Is是否启用智能客服 = true;
                //验证webService地址
                Entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx?wsdl";
                //证书webService地址
                Entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx?wsdl";

                //是否验证系统版本
                Entity.Is是否验证系统版本 = true;

                //是否使用7Z压缩
                Entity.Is是否使用7Z压缩 = true;
                //证书平台Id
                Entity.Int证书平台Id = 64;
                //是否写入证书
                Entity.Is是否写入证书 = false;

                //是否显示操作流程
                Entity.Is是否显示操作流程 = true;
                //是否商务标编制电子签章
                Entity.Is商务标编制电子签章 = true;
                //是否显示引导界面
                Entity.Is是否显示引导界面 = true;
                //调用交易系统编制工具的WebService
                Entity.Str交易系统编制工具WebService = "http://xews.trading.example/services/BZXTWebService?wsdl";

                Entity.Str扫码通信接口地址 = "https://certapp.trading.example/smfw/";
                //服务CA所属地区
                Entity.Str服务CA所属地区 = "大邑";

                // Stored as the enum member's name string via ToString(), so the value follows the
                // member name in Enum签章类型 rather than a separate literal.
                Entity.Str签章类型 = Enum签章类型.金格电子签章V9.ToString();

                #region　招标设置
                //招标编制系统名称
                Entity.Str招标编制系统名称 = "大邑县乡镇资源配置阳光e平台招标文件编制系统";
                //招标编制系统版本
                Entity.Str招标编制系统版本号 = "1.0.7.201127";
                //招标文件接口版本号
                Entity.Str招标文件接口版本号 = "1.0";
                //招标编制系统版本发布时间
                Entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                //范本标准号
                Entity.Str范本标准号 = "201509";
                //招标工程文件后缀
                Entity.ZBJ后缀 = ".ZBJ";
                //招标文件后缀
                Entity.QZB后缀 = ".QZB";
                //招标文件后缀
                Entity.ZBS后缀 = ".ZBS";
                // Signature key arrays grow by section: two keys for the tender file, four for the
                // bid file and six for each commercial file. Each array is created anew on every
                // read.
                Entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                //系统Guid
                Entity.Str招标系统Guid = "ce5ba8895ec941b48163851af2c5a978";
                #endregion

                #region　投标设置
                //投标编制系统名称
                Entity.Str投标编制系统名称 = "大邑县乡镇资源配置阳光e平台投标文件编制系统";
                //投标编制系统版本
                Entity.Str投标编制系统版本号 = "1.0.7.210111";
                //投标文件接口版本号
                Entity.Str投标文件接口版本号 = "1.0";
                //投标编制系统版本发布时间
                Entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                //投标文件变量键名描述
                Entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                //投标文件后缀
                Entity.TBJ后缀 = ".TBJ";
                //投标文件后缀
                Entity.QTB后缀 = ".QTB";
                //投标文件后缀
                Entity.TBS后缀 = ".TBS";
                //投标加密解密文件后缀
                Entity.TBZ后缀 = ".TBZ";
                //投标文件减密文件后缀
                Entity.TBY后缀 = ".TBY";
                //投标保留文件后缀
                Entity.TBT后缀 = ".TBT";
                // 投标文件大小最大限制
                Entity.D投标文件大小最大限制 = 200;
                //是否支持消息
                Entity.Is支持消息 = true;
                //系统Guid
                Entity.Str投标系统Guid = "8ba9d2a277b949c58bb1270f1dfcf90f";
                #endregion
                #region　招标文件（商务标）
               
                    //系统名称
                    Entity.Str商务标招标编制系统名称 = "大邑县乡镇资源配置阳光e平台商务标招标编制系统";
                    //系统Guid
                    Entity.Str商务标招标系统Guid = "1313f555109a4ac68134072e0c201c17";
                    //系统接口文件版本信息
                    Entity.Str商务标招标文件接口版本号 = "8.0.0.2";
                    //范本标准号
                    Entity.Str商务标范本标准号 = "201904";
                    //工程文件后缀
                    Entity.Str商务标招标工程文件后缀 = ".KZB";
                    //商务标文件后缀
                    Entity.Str商务标招标标书文件后缀 = ".ZBS";
                    //标书文件描述
                    Entity.Str商务标招标文件类型描述 = "商务标招标文件";
                    //接口文件后缀
                    Entity.Str商务标招标接口文件后缀 = ".CJZ";
                    //接口文件描述
                    Entity.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                    //投标函
                    Entity.Str商务标投标函路径 = "\\Template_TBH\\限额以下";
                    //签名
                    Entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region　投标文件（商务标）
                //系统Guid
                Entity.Str商务标投标系统Guid = "96c1f56288d54103862014eef4b88cff";
                // 系统名称
                Entity.Str商务标投标编制系统名称 = "大邑县乡镇资源配置阳光e平台商务标投标编制系统";
                // 投标工程文件后缀
                Entity.Str商务标投标工程文件后缀 = ".KTB";
                // 投标标书文件后缀
                Entity.Str商务标投标标书文件后缀 = ".TBS";
                // 投标标书文件描述
                Entity.Str商务标投标文件类型描述 = "商务标投标文件";
                // 投标接口文件后缀
                Entity.Str商务标投标接口文件后缀 = ".CJZ;";
                // 投标接口文件描述
                Entity.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // 签名
                Entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                //投标函页码位置
                Entity.Int商务标投标报表页眉页脚 = 0;
                // Returns the object with no reference kept. The commercial groups repeat the
                // technical suffixes as separate literals, ".ZBS" for tender and ".TBS" for bid
                // documents, and both commercial interface suffixes start with ".CJZ".
                return Entity;
            }
        }

        #endregion
    }
}
