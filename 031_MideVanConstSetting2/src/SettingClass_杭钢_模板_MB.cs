/*
 * Produces a new SettingClassInfo on each read of Entity地区系统设置 for another template-industry
 * profile. It fills login and licensing values, CA and login-mode flags, driver and contact
 * display options, the template tool's name, version, suffixes and Guid, and then the
 * list-template tool's values. The list-template assignments come after the last region instead of
 * inside their own, but they still go into the same returned object.
 */
using System;
using SDK.Common;

namespace MideVan.ConstSetting2
{
    public class SettingClass_杭钢_模板_MB : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                #region 版本

                entity.Int登陆方式 = 1;                                                     //0-网页登陆 1-客户端登陆

                entity.Str地区代码 = "HangGang";                                        //用于人员登录等，省去测试流程多次修改本类
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.杭钢);                  //按照地区交易系统管理-取地区地区序号
                entity.Str行业代码 = "MoBan";                                        //用于人员登录等，省去测试流程多次修改本类
                entity.Str行业名称 = "模板";
                entity.Str专业代码 = Enum专业.MB.ToString();		                              //用于人员登录等，省去测试流程多次修改本类
                entity.Str专业名称 = "模板";
                entity.Str服务电话 = "010-55500002";
                entity.StrLic下载地址 = "http://oss.vendor-services.example/Config/";
                entity.StrLic验证网站 = "电子招标投标交易平台";               //登录的系统标题名称
                entity.StrLic验证地址 = "";
                entity.Str服务QQ = "4005550003";

                // Startup version checking is turned off here, while the other two profiles turn
                // it on.
                entity.Is是否验证系统版本 = false;                                           //启动时是否验证发新版本

                entity.Is是否需要CA登陆 = true;
                entity.Is是否显示调用模板 = false;

                entity.Int证书平台Id = 85;                                                 //代理端获取SDK.Common.SystemIDS.Int专业ID

                entity.Is是否使用7Z压缩 = true;

                entity.Is是否默认登录窗口 = false;

                entity.Str服务CA所属地区 = "杭钢";

                entity.Is是否显示二维码 = true;

                entity.Enum电话QQ类型 = Enum电话QQ类型.企业类;

                // Both the invitation and the bidding side use combined certificate plus account
                // login.
                entity.Enum招标登录方式 = Enum登录方式.证书登录加帐号登录;
                entity.Enum投标登录方式 = Enum登录方式.证书登录加帐号登录;

                entity.Str驱动名称 = "杭钢招投标系列文件驱动程序安装包";

                entity.Is是否显示客服QQ = false;

                entity.Str交易系统编制工具WebService = "https://ebid.buyer-three.example/hg-jy-webservice/services/BZXTWebService?wsdl";      //地区交易系统公示异议、投标文件递交等接口WebService处理地址


                #endregion

                #region 模板
                entity.Str模板编制系统名称 = "杭钢模板文件编制工具";
                entity.Str模板编制系统版本号 = "1.0.5.220602";		//工具版本号（根据各个地区，各专业实际情况修改）
                entity.MB后缀 = ".mb";			//过程文件后缀
                entity.QMB后缀 = ".qmb";		//生成文件后缀

                entity.Str模板系统Guid = "9a0f2c1799844ef5aa9392d6ed0b9bcf";
                #endregion
                // Assigned outside any region; #region only affects editor folding, so this
                // placement does not change behavior.
                entity.Str清单模板系统Guid = "34c25cc08e934a2ab6519cbab5e719db";
                entity.Str清单模板编制系统名称 = "杭钢清单模板编制工具";	//工具名称（根据行业修改）
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                // Unlike the other template profile, this one sets Str清单模板编制系统版本号.
                entity.Str清单模板编制系统版本号 = "1.0.1.211028";
                entity.Str商务标清单模板生成文件后缀 = ".qdmb";		//生成文件后缀
                entity.Str清单模板过程文件后缀 = ".qqdmb";		//过程文件后缀
                entity.Str商务标清单模板文件类型描述 = "清单模板文件";
                entity.Str清单模板编制系统版本发布时间 = "2021-08-28 18:00";

                // Returns the fully populated object as the only result of the getter.
                return entity;
            }
        }
    }
}
