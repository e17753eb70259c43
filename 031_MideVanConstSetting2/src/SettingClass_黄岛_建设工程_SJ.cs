/*
 * Returns the fixed settings for a construction-design client through ISettingClass. The getter
 * creates a SettingClassInfo and sets one flag before the grouped blocks. It then fills the
 * general settings (login, licence, certificate, scanning and signing services), tender and bid
 * documents, and the three commercial-bid parts, returning a new object on every read.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区系统设置
    /// </summary>
    public class SettingClass_黄岛_建设工程_SJ : ISettingClass
    {
        #region Enity
        /// <summary>
        /// This property is read-only, and each access runs the whole getter again.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {

                SettingClassInfo entity = new SettingClassInfo();
                // Is是否筑龙版本 is assigned before the general block and set false, where the 中燃
                // settings set it true.
                entity.Is是否筑龙版本 = false;
                //通用设置
                {
                    entity.Int登陆方式 = 1;//0：机构登录  1：个人登录
                    entity.Str地区代码 = "HuangDao";
                    // The region index is the integer behind Enum地区序号.黄岛, and the industry and
                    // profession come from enum member names, giving 建设工程 and SJ.
                    entity.Int地区序号 = Convert.ToInt32(Enum地区序号.黄岛);
                    entity.Str行业代码 = "JianShe";
                    entity.Str行业名称 = Enum行业.建设工程.ToString();
                    entity.Str专业代码 = Enum专业.SJ.ToString();
                    entity.Str专业名称 = "方案设计";
                    entity.Str服务电话 = "010-00000001";
                    entity.Str服务QQ = "https://chat.example/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID&language=zh-cn";
                    entity.Is电子签名 = true;
                    entity.Is是否启用智能客服 = true;
                    entity.StrLic验证地址 = "http://exchange.example";
                    entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                    entity.Is显示范本选择窗体 = false;
                    entity.StrLic验证网站 = "青岛西海岸新区公共资源交易网";
                    entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                    entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                    entity.Str缴费页面 = "http://ca.vendor.example/";
                    entity.Int提示证书将要过期天数 = 30;
                    entity.Is是否验证系统版本 = true;
                    // The tender and bid system Guids are set in the general block here, whereas
                    // the quaretro client sets them inside the tender and bid sections.
                    entity.Str招标系统Guid = "4ea3ab3e62bf442aae843c2fb0090525";
                    entity.Str投标系统Guid = "3758d74f74024363b996e32c4a439edf";
                    entity.Str服务CA所属地区 = "黄岛";
                    entity.Int证书平台Id = 9;
                    entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                    // All three bid-encryption flags are false here; none of the other settings
                    // classes assign them.
                    entity.Is显示同时加密不加密选择框 = false;
                    entity.Is投标文件必须加密 = false;
                    entity.Is投标文件默认加密 = false;
                    entity.Is是否写入证书 = true;
                    entity.Str驱动名称 = "青岛市黄岛区招投标系列文件驱动程序安装包";
                    entity.Str驱动下载地址 = "https://exchange.example/xiazaizhuanqu/xiazaizhuanqu_view.html?guid=8df1846b-ea0b-40e1-9143-9453b90e3e9f";
                    // Is显示扫码功能 is true, and the scan communication and scan signing addresses are
                    // set in this same block; the 隆基 settings set the flag false and give no
                    // addresses.
                    entity.Is显示扫码功能 = true;
                    // The structure type is stored as the member-name string 标书结构30, not as the
                    // enum value.
                    entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                    entity.Is是否显示加密证书提示 = true;
                    entity.Str扫码通信接口地址 = "https://certapp.scan.example/smfw/";
                    entity.Str扫码签章服务地址 = "https://sign.exchange.example/iSignatureServer/OfficeServer.jsp";
                }
                //招标文件
                {
                    entity.Str招标编制系统名称 = "青岛西海岸新区建设工程设计招标文件编制系统";
                    entity.str京东云服务器上地区简称 = "hdTools";
                    entity.Str招标编制系统版本号 = "1.1.11.210401";
                    entity.Str招标编制系统版本发布时间 = "2019-02-19 18:00";
                    entity.Str范本标准号 = "201310";
                    // Tender suffixes add an S, .SZBJ instead of .ZBJ, so these extensions differ
                    // from the plain ones the 中燃 settings use.
                    entity.ZBJ后缀 = ".SZBJ";
                    entity.QZB后缀 = ".SQZB";
                    entity.ZBS后缀 = ".SZBS";
                    // The tender and bid signature lists have the same four entries, while the
                    // commercial lists below have six.
                    entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                }
                //投标文件
                {
                    entity.Str投标编制系统名称 = "青岛西海岸新区建设工程设计投标文件编制系统";
                    entity.Str投标编制系统版本号 = "1.1.8.210621";
                    entity.Str投标编制系统版本发布时间 = "2016-08-11 17:00";
                    entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                    // Bid suffixes follow the same S-prefixed pattern for all six types, from
                    // .STBJ to .STBT.
                    entity.TBJ后缀 = ".STBJ";
                    entity.QTB后缀 = ".SQTB";
                    entity.TBS后缀 = ".STBS";
                    entity.TBZ后缀 = ".STBZ";
                    entity.TBY后缀 = ".STBY";
                    entity.TBT后缀 = ".STBT";
                    entity.D投标文件大小最大限制 = 200;//默认的投标文件大小的最大限制（单位：M）
                }
                //商务标
                #region 商务标
                {
                    //招标部分配置
                    {
                        entity.Str商务标招标编制系统名称 = "青岛市黄岛区房建及市政工程商务标招标文件编制系统";
                        entity.Str商务标招标编制系统版本号 = "1.0.1.160520";
                        entity.Str商务标招标编制系统版本发布时间 = "2016-05-20 18:00";
                        entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                        entity.Str商务标范本标准号 = "201605";
                        entity.Str商务标招标工程文件后缀 = ".KZB";
                        entity.Str商务标招标标书文件后缀 = ".ZBS";
                        entity.Str商务标招标文件类型描述 = "商务标招标文件";
                        // The commercial interface suffixes are .QDSWZ for tender and .QDSWT for
                        // both bid and control price, so bid and control-price interface files
                        // share one extension.
                        entity.Str商务标招标接口文件后缀 = ".QDSWZ";
                        entity.Str商务标招标接口文件类型描述 = "山东省建设工程招投标数据交换文件";
                        // The escaped backslashes make this a relative path that starts with a
                        // single backslash and ends in a folder named after the district.
                        entity.Str商务标投标函路径 = "\\Template_TBH\\青岛市黄岛区";
                        entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                    }

                    //投标部分配置
                    {
                        entity.Str商务标投标编制系统名称 = "青岛市黄岛区房建及市政工程商务标投标文件编制系统";
                        // All three commercial parts carry the same version 1.0.1.160520 and
                        // release time, unlike the tender and bid editors above.
                        entity.Str商务标投标编制系统版本号 = "1.0.1.160520";
                        entity.Str商务标投标编制系统版本发布时间 = "2016-05-20 18:00";
                        entity.Str商务标投标工程文件后缀 = ".KTB";
                        entity.Str商务标投标标书文件后缀 = ".TBS";
                        entity.Str商务标投标文件类型描述 = "商务标投标文件";
                        entity.Str商务标投标接口文件后缀 = ".QDSWT";
                        entity.Str商务标投标接口文件类型描述 = "山东省建设工程招投标数据交换文件";
                        entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                    }

                    //招标控制价配置
                    {
                        entity.Str商务标招标控制价编制系统名称 = "青岛市黄岛区房建及市政工程商务标招标控制价文件编制系统";
                        entity.Str商务标招标控制价编制系统版本号 = "1.0.1.160520";
                        entity.Str商务标招标控制价编制系统版本发布时间 = "2016-05-20 18:00";
                        entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                        entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                        entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                        entity.Str商务标招标控制价接口文件后缀 = ".QDSWT";
                        entity.Str商务标招标控制价接口文件类型描述 = "山东省建设工程招投标数据交换文件";
                        entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                    }
                    // Set after and outside the three commercial parts; 0 is a plain integer with
                    // no enum naming it, as in the 中燃 settings.
                    entity.Int商务标投标报表页眉页脚 = 0;

                }
                #endregion
                // No template-file or bill-of-quantities template fields are assigned here, so
                // those keep the SettingClassInfo defaults.
                return entity;
            }
        }
        #endregion
    }
}
