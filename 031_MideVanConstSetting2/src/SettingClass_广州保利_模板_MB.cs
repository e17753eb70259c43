/*
 * Builds and returns a new SettingClassInfo each time Entity地区系统设置 is read, holding one
 * template-industry profile. It sets login and licensing values, service contact details, flags
 * for CA login, compression and display options, then the name, version, file suffixes and Guid
 * for the template tool and the list-template tool. Members not assigned here keep whatever value
 * SettingClassInfo gives them.
 */
using System;
using SDK.Common;

namespace MideVan.ConstSetting2
{
    public class SettingClass_广州保利_模板_MB : ISettingClass
    {
        //获取企业版地区系统设置类
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                #region 版本

                entity.Int登陆方式 = 1;                                                     //0-网页登陆 1-客户端登陆

                entity.Str地区代码 = "GuangZhouBaoLi";                                        //用于人员登录等，省去测试流程多次修改本类
                // Same enum-to-int pattern: the stored number is the underlying value of the enum
                // member.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.广州保利);                  //按照地区交易系统管理-取地区地区序号
                entity.Str行业代码 = "MoBan";                                        //用于人员登录等，省去测试流程多次修改本类
                entity.Str行业名称 = "模板";
                entity.Str专业代码 = Enum专业.MB.ToString();		                              //用于人员登录等，省去测试流程多次修改本类
                entity.Str专业名称 = "模板";
                entity.Str服务电话 = "010-55500002";
                entity.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                entity.StrLic下载地址 = "http://oss.vendor-services.example/Config/";
                entity.StrLic验证网站 ="保利发展控股招采平台门户（https://portal.buyer-two.example）";               //登录的系统标题名称
                entity.StrLic验证地址 = "https://portal.buyer-two.example";
                entity.Str服务QQ = "https://im.vendor-services.example/im_client/?web_plugin_id=PLUGIN_ID"; 

                entity.Is是否验证系统版本 = true;                                           //启动时是否验证发新版本

                entity.Is是否需要CA登陆 = true;
                entity.Is是否显示调用模板 = false;

                entity.Int证书平台Id = 92;                                                 //代理端获取SDK.Common.SystemIDS.Int专业ID

                entity.Is是否使用7Z压缩 = true;

                entity.Is是否默认登录窗口 = false;

                entity.Str服务CA所属地区 = "广州保利";

                entity.Is显示扫码功能 = false;                                             //混合模式下，是否显示扫码功能

                // Only the invitation-side login mode is set here, to account login; Enum投标登录方式 is
                // not assigned in this profile.
                entity.Enum招标登录方式 = Enum登录方式.帐号登录;

                entity.Is是否启用智能客服 = true;

                entity.Is是否显示模板帮助 = false;      //是否显示功能按钮,下载电子签章,企业证书驱动
                entity.Is是否显示二维码 = false;      //是否显示功能按钮,下载电子签章,企业证书驱动
                entity.Str交易系统编制工具WebService = "https://portal.buyer-two.example/jy-webservice/api/bzxt/";      //地区交易系统公示异议、投标文件递交等接口WebService处理地址

                #endregion

                #region 模板
                entity.Str模板编制系统名称 = "保利发展控股模板文件编制工具";
                entity.Str模板编制系统版本号 = "1.0.5.220222";		//工具版本号（根据各个地区，各专业实际情况修改）
                entity.MB后缀 = ".mb";			//过程文件后缀
                entity.QMB后缀 = ".qmb";		//生成文件后缀
                entity.Str模板系统Guid = "3160bacc58b84d6a991039b640f5822f";
                #endregion
                #region 商务标清单模板
                entity.Str清单模板编制系统名称 = "保利发展控股清单模板编制工具";	//工具名称（根据行业修改）
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                // Here the generated file is .qdmb and the working file .qqdmb, the opposite of
                // the template section above, where the q-prefixed .qmb is the generated file.
                entity.Str商务标清单模板生成文件后缀 = ".qdmb";		//生成文件后缀
                entity.Str清单模板过程文件后缀 = ".qqdmb";		//过程文件后缀
                entity.Str商务标清单模板文件类型描述 = "清单模板文件";
                entity.Str清单模板编制系统版本发布时间 = "2021-04-20 18:00";
                entity.Str清单模板系统Guid = "6a1e19c0ada046cb9cdbf7588423edae";
                #endregion

                // Returns the newly built object and holds no reference to it.
                return entity;
            }
        }
    }
}
