/*
 * Supplies one fixed set of region settings through ISettingClass: the Entity地区系统设置 getter builds
 * a SettingClassInfo, fills a general block and then a template-file block, and returns it. No
 * tender, bid or commercial-bid fields are assigned, so those keep whatever SettingClassInfo gives
 * by default.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区系统设置
    /// </summary>
    public class SettingClass_三门峡_模板_MB : ISettingClass
    {
        #region Enity
        public SettingClassInfo Entity地区系统设置
        {
            get
            {

                // A new instance is created on every read, so changes a caller makes to the
                // returned object never reach the next read.
                SettingClassInfo entity = new SettingClassInfo();
                //通用设置
                {
                    entity.Int登陆方式 = 1;//0：机构登录  1：个人登录
                    entity.Str地区代码 = "SanMenXia";
                    // Convert.ToInt32 stores the enum member's underlying integer, while the
                    // ToString calls below store member names, so the industry and profession
                    // fields become the exact strings 模板 and MB.
                    entity.Int地区序号 = Convert.ToInt32(Enum地区序号.三门峡);
                    entity.Str行业代码 = "MoBan";
                    entity.Str行业名称 = Enum行业.模板.ToString();
                    entity.Str专业代码 = Enum专业.MB.ToString();
                    entity.Str专业名称 = "模板";
                    entity.Str服务电话 = "010-00000001";
                    entity.Str服务QQ = "4000000002";
                    entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                    entity.Is是否验证系统版本 = true;
                    entity.Is是否使用7Z压缩 = true;
                    entity.Is是否写入证书 = true;
                    entity.Str服务CA所属地区 = "三门峡";
                    entity.Is是否默认登录窗口 = false;
                    entity.Is默认CA登录 = true;
                    entity.Is是否显示调用模板 = false;
                    entity.Str驱动包Guid = "51d162c72f0c441280d12190d0c14be5";
                    entity.Str驱动名称 = "三门峡市招投标系列文件驱动程序安装包";
                }
                //模板文件
                {
                    entity.Str模板编制系统名称 = "三门峡市标书模板文件编制系统";
                    entity.Str模板编制系统版本号 = "1.0.1.200217";
                    entity.MB后缀 = ".mb";
                    entity.QMB后缀 = ".qmb";
                    entity.Str模板系统Guid = "2932eb4d83b646bd9350c2996db20fa2";
                }
                return entity;
            }
        }
        #endregion
    }
}
