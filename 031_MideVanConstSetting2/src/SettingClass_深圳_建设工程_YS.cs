/*
 * Returns the fixed settings profile for 深圳 建设工程 资格预审 through ISettingClass. The single getter
 * builds a fresh SettingClassInfo and assigns system, licensing and certificate display values. It
 * then sets tender, response and evaluation tool details and returns the object. The class has no
 * other member and no shared state.
 */
using System;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 文件运行设置类_深圳_建设工程_资格预审
    /// </summary>
    public class SettingClass_深圳_建设工程_YS : ISettingClass
    {
        #region SettingClassInfo
        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Each property read allocates a new entity, so callers never share one mutable
                // settings object through this class.
                SettingClassInfo entity = new SettingClassInfo();
                #region 地区系统信息
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "ShenZhen";
                // Stores the integer behind Enum地区序号.深圳, not its name.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.深圳);
                entity.Str行业代码 = "JianShe";
                entity.Str行业名称 = "建设";
                // Evaluates to "YS", the name of the enum member.
                entity.Str专业代码 = Enum专业.YS.ToString();
                entity.Str专业名称 = "资格预审";
                entity.Str服务电话 = "010-55501234";
                entity.Str服务QQ = "4000000000";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "http://www.szjsjy.com.cn";
                entity.StrLic下载地址 = "http://www.szjsjy.com.cn/HuiYuan/zbwj/BidSoftLic/";
                entity.StrLicIP下载地址 = "http://203.0.113.5/HuiYuan/zbwj/BidSoftLic/";
                entity.StrLic验证网站 = "深圳市建设工程交易服务网";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "深圳建设工程交易服务网";
                entity.Is是否验证系统版本 = false;
                entity.Is是否显示数字证书服务电话 = true;
                entity.Is是否显示投标授权信息 = false;
                entity.Is是否显示关于按钮 = false;
                entity.Str数字证书服务电话 = "400-000-0000";
                #endregion

                #region 招标文件信息
                entity.Str招标编制系统名称 = "建设工程资格预审文件编制系统";
                entity.Str招标编制系统版本号 = "2.1.3.160118";
                entity.Str招标编制系统版本发布时间 = "2015-04-14 17:00";
                entity.Str范本标准号 = "201504";
                entity.ZBJ后缀 = ".YSZBJ";
                entity.QZB后缀 = ".YSQZB";
                entity.ZBS后缀 = ".YSZBS";
                entity.Is是否显示投标授权信息 = true;
                // Unlike the 四川 profile, this one also fills Str招标文件签名内容; its eight labels form
                // four 代码/名称 pairs, and the array size must match that count.
                entity.Str招标文件签名内容 = new string[8] { "机构代码", "机构名称", "法人代码", "法人名称", "招标代理代码", "招标代理名称", "招标代理负责人代码", "招标代理负责人名称" };
                #endregion

                #region 投标文件信息
                entity.Str投标编制系统名称 = "建设工程资格预审响应文件编制系统";
                entity.Str投标编制系统版本号 = "2.1.4.160118";
                entity.Str投标编制系统版本发布时间 = "2015-04-14 17:00";
                // The response side carries only four labels, two 代码/名称 pairs, half the tender
                // side's count.
                entity.Str投标文件签名内容 = new string[4] { "机构代码", "机构名称", "法人代码", "法人名称" };
                entity.TBJ后缀 = ".YSTBJ";
                entity.QTB后缀 = ".YSQTB";
                entity.TBS后缀 = ".YSTBS";
                entity.TBZ后缀 = ".YSTBZ";
                // Besides the four usual bid suffixes, this profile adds TBYJ后缀, whose value has
                // no region prefix.
                entity.TBYJ后缀 = ".TBYJ";
                // A numeric limit of 50; the 腾冲 and 鄂州 profiles use the same value, while 雅安 国土
                // uses 100.
                entity.D投标文件大小最大限制 = 50;

                entity.Str备案系统名称 = "";
                #endregion

                #region 评标系统信息 范本资料略
                entity.Str评标系统名称 = "深圳市政府采购计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-12-21";
                #endregion
                // Is支持消息 is assigned after the evaluation region, just before return; its position
                // does not matter because no assignment in this getter reads another.
                entity.Is支持消息 = true;
                return entity;
            }
        }
        #endregion
    }
}
