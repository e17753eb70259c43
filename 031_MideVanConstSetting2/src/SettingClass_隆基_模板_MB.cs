/*
 * Returns the fixed settings for a template-only client through ISettingClass: the getter fills
 * general login and licence settings, then template-file and bill-of-quantities template settings,
 * and returns a new SettingClassInfo on each read. No tender, bid or commercial-bid editor names
 * are assigned, so those fields keep their defaults.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区系统设置
    /// </summary>
    public class SettingClass_隆基_模板_MB : ISettingClass
    {
        #region Enity
        public SettingClassInfo Entity地区系统设置
        {
            get
            {

                SettingClassInfo entity = new SettingClassInfo();
                //通用设置
                {
                    entity.Int登陆方式 = 1;//0：机构登录  1：个人登录
                    entity.Str地区代码 = "LongJi";
                    // The region index is the enum's underlying integer, but the industry name
                    // here is the literal 模板 rather than an enum member name.
                    entity.Int地区序号 = Convert.ToInt32(Enum地区序号.隆基);
                    entity.Str行业代码 = "MoBan";
                    entity.Str行业名称 = "模板";
                    entity.Str专业代码 = Enum专业.MB.ToString();
                    entity.Str专业名称 = "模板";
                    entity.Str服务电话 = "010-00000002";
                    // Str服务QQ below holds a web address instead of a digit string, with Enum电话QQ类型
                    // set to 企业类 alongside it.
                    entity.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                    entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                    entity.StrLic验证网站 = "保利发展控股招采平台门户（https://buyer-two.example）";
                    entity.StrLic验证地址 = "https://buyer-two.example";
                    entity.Str服务QQ = "https://chat.example/im_client/?web_plugin_id=PLUGIN_ID";
                    entity.Is是否验证系统版本 = true;
                    entity.Is是否需要CA登陆 = true;
                    entity.Is是否显示调用模板 = false;
                    entity.Int证书平台Id = 92;
                    entity.Is是否使用7Z压缩 = true;
                    entity.Is是否默认登录窗口 = false;
                    entity.Str服务CA所属地区 = "广州保利";
                    entity.Is显示扫码功能 = false;
                    // Tendering login uses the account mode of Enum登录方式, while Is是否需要CA登陆 above is
                    // also true.
                    entity.Enum招标登录方式 = Enum登录方式.帐号登录;
                    entity.Is是否启用智能客服 = true;
                    entity.Is是否显示模板帮助 = false;
                    entity.Is是否显示二维码 = false;
                    entity.Str交易系统编制工具WebService= "https://buyer-two.example/jy-webservice/api/bzxt/";
                }
                //模板文件
                {
                    entity.Str模板编制系统名称 = "保利发展控股模板文件编制工具";
                    entity.Str模板编制系统版本号 = "1.0.5.220222";
                    entity.MB后缀 = ".mb";
                    entity.QMB后缀 = ".qmb";
                    entity.Str模板系统Guid = "3160bacc58b84d6a991039b640f5822f";
                }
                //清单模板文件
                {
                    entity.Str清单模板编制系统名称 = "保利发展控股清单模板编制工具";
                    entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                    entity.Str商务标清单模板生成文件后缀 = ".qdmb";
                    entity.Str清单模板过程文件后缀 = ".qqdmb";
                    entity.Str商务标清单模板文件类型描述 = "清单模板文件";
                    entity.Str清单模板编制系统版本发布时间 = "2021-04-20 18:00";
                    entity.Str清单模板系统Guid = "6a1e19c0ada046cb9cdbf7588423edae";
                }
                return entity;
            }
        }
        #endregion
    }
}
