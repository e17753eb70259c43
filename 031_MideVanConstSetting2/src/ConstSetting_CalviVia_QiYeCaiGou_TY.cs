/*
 * Supplies a fixed parameter set for one region, industry and specialty combination through the
 * ISettingClass property below. Its getter allocates a new SettingClassInfo on every read and
 * fills it in one straight pass. It sets login mode, region and industry codes, support contacts,
 * licence and certificate endpoints and UI switches. It then fills groups for tender, bid,
 * commercial tender, commercial bid and control-price files, each with system names, version
 * strings, file suffixes and signature key arrays, and returns the object. Nothing is cached or
 * shared between reads, so no call order is required and every read costs a full rebuild.
 */
using System;

namespace MideVan.ConstSetting2
{
	/// <summary>
	/// 鹏业_企业采购_通用　地区系统参数类
	/// </summary>
	public class SettingClass_鹏业_企业采购_TY : ISettingClass
	{
		#region ISettingClass　成员

		//通用设置，基本所有专业通用
		public SettingClassInfo Entity地区系统设置
		{
			// Runs its whole body on every access, so two reads give two distinct objects with
			// separate string arrays. A caller that edits one result, for example by clearing an
			// entry of Str投标文件签名内容, leaves later reads unaffected.
			get
			{
				// Members this getter never assigns, such as Is是否筑龙版本 and Is电子签章, keep whatever
				// value SettingClassInfo itself starts them with, so their behaviour is decided by
				// that type and not here.
				SettingClassInfo Entity = new SettingClassInfo();
				//系统登陆方式
				//1 单证登陆
				//2 工程师号验证
				Entity.Int登陆方式 = 1;
				//地区代码描述
				Entity.Str地区代码 = "CalviVia";
				//地区序号
				Entity.Int地区序号 = Convert.ToInt32(Enum地区序号.鹏业);
				//行业代码描述
				Entity.Str行业代码 = "QiYeCaiGou";
				// The industry code is an ASCII key string and the Chinese display name is a
				// separate literal; neither is derived from the other, so renaming one means
				// editing both by hand.
				Entity.Str行业名称 = "企业采购";
				//专业代码描述
				Entity.Str专业代码 = Enum专业.TY.ToString();
				// Str专业代码 above comes from Enum专业.TY.ToString(), which yields the member name
				// "TY". This display name is typed independently and must stay in step with that
				// enum member.
				Entity.Str专业名称 = "通用";
				//服务电话
				Entity.Str服务电话 = "010-00000001";
				//服务QQ
				Entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID";
				//是否电子签名
				Entity.Is电子签名 = true;
				//自动获取当前版本的验证地址
				Entity.StrLic验证地址 = "http://www.buyer-platform.example";
				//自动获取当前版本的验证下载地址
				Entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
				//是否显示范本选择窗体
				Entity.Is显示范本选择窗体 = false;
				//自动获取当前版本的验证网站
				Entity.StrLic验证网站 = "黔云招采电子招标采购交易平台";
				//是否启用智能客服
				Entity.Is是否启用智能客服 = true;
				//验证webService地址
				Entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
				//证书webService地址
				Entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
				//招标接口地址
				Entity.Str交易系统编制工具WebService = "http://ws.buyer-platform.example/services/BZXTWebService?wsdl";
				//是否验证系统版本
				Entity.Is是否验证系统版本 = true;
				//是否商务标编制电子签章
				Entity.Is商务标编制电子签章 = true;
				//是否显示引导界面
				Entity.Is是否显示引导界面 = true;
				//是否显示操作流程
				Entity.Is是否显示操作流程 = false;
				//签章操作视频地址
				Entity.Str签章操作视频地址 = "http://www.vendor.example/serve/viedo.html?fileGuid=acf9f961-8851-4cde-90d6-9f872d650f02&fuWuPingTaiName=ExamplePlatform&fuWuPingTaiGuid=c26403f9-06f3-45fb-9cd6-85d1f54bbf16";
				//客服电话QQ类型
				Entity.Enum电话QQ类型 = Enum电话QQ类型.企业类;
				//签章类型
				Entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();
				//证书平台Id
				Entity.Int证书平台Id = 42;
				#region　招标设置
				//招标文件变量键名描述
				Entity.Str招标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
				//系统Guid
				Entity.Str招标系统Guid = "1550fc0e0396439b90219ec352d1d85a";
				//招标编制系统名称
				Entity.Str招标编制系统名称 = "黔云招采招标文件编制系统";
				//招标编制系统版本
				Entity.Str招标编制系统版本号 = "1.0.11.201221";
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
				#endregion
				#region　投标设置
				//投标编制系统名称
				Entity.Str投标编制系统名称 = "黔云招采投标文件编制系统";
				//投标编制系统版本
				Entity.Str投标编制系统版本号 = "1.0.10.201221";
				//投标文件接口版本号
				Entity.Str投标文件接口版本号 = "1.0";
				//投标编制系统版本发布时间
				Entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
				//投标文件变量键名描述
				Entity.Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称", "法定代表人身份证", "法定代表人姓名" };
				//投标文件后缀
				Entity.TBJ后缀 = ".TBJ";
				//投标文件后缀
				Entity.QTB后缀 = ".QTB";
				//投标文件后缀
				Entity.TBS后缀 = ".TBS";
				//投标加密解密文件后缀
				Entity.TBZ后缀 = ".TBZ";
				//投标文件后缀
				Entity.TBY后缀 = ".TBY";
				//投标保留文件后缀
				Entity.TBT后缀 = ".TBT";
				//投标文件大小最大限制
				Entity.D投标文件大小最大限制 = 200;
				//是否支持消息
				Entity.Is支持消息 = true;
				//系统Guid
				Entity.Str投标系统Guid = "4020bd737d274173816e3406a9c840ac";
                #endregion
                #region　招标文件（商务标）
                 
                    //系统名称
                    Entity.Str商务标招标编制系统名称 = "商务标招标清单编制系统（鹏业）";
                    //系统版本
                    Entity.Str商务标招标编制系统版本号 = "1.0.1.170505";
                    //系统版本发布时间
                    Entity.Str商务标招标编制系统版本发布时间 = "2017-05-05 18:00";
                    //系统接口文件版本信息
                    Entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                    //范本标准号
                    Entity.Str商务标范本标准号 = "201612";
                    //工程文件后缀
                    Entity.Str商务标招标工程文件后缀 = ".KZB";
                    //商务标文件后缀
                    Entity.Str商务标招标标书文件后缀 = ".ZBS";
                    //标书文件描述
                    Entity.Str商务标招标文件类型描述 = "商务标招标文件";
                    //接口文件后缀
                    Entity.Str商务标招标接口文件后缀 = ".SWZ";
                    //接口文件描述
                    Entity.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                    //投标函
                    Entity.Str商务标投标函路径 = "\\Template_TBH\\鹏业";
                    //签名
                    Entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                 
                #endregion

                #region　公共部分（20210804）
                // 系统名称
                Entity.Str商务标投标编制系统名称 = "商务标投标清单编制系统（鹏业）";
                // 系统版本
                Entity.Str商务标投标编制系统版本号 = "1.0.1.170505";
                // 系统版本发布时间
                Entity.Str商务标投标编制系统版本发布时间 = "2017-05-05 18:00";
                // 投标工程文件后缀
                Entity.Str商务标投标工程文件后缀 = ".KTB";
                // 投标标书文件后缀
                Entity.Str商务标投标标书文件后缀 = ".TBS";
                // 投标标书文件描述
                Entity.Str商务标投标文件类型描述 = "商务标投标文件";
                // 投标接口文件后缀
                Entity.Str商务标投标接口文件后缀 = ".SWT;";
                // 投标接口文件描述
                Entity.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // 签名
                Entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion
                #region *********************20210804 掌星上线时加入与商务标共用的签名**********************
                #region　招标控制价文件（商务标）
                // 招标系统名称
                Entity.Str商务标招标控制价编制系统名称 = "招标控制价清单编制系统（鹏业）";
                // 招标系统版本
                Entity.Str商务标招标控制价编制系统版本号 = "1.0.1.170505";
                // 系统版本发布时间
                Entity.Str商务标招标控制价编制系统版本发布时间 = "2017-05-05 18:00";
                // 招标工程文件后缀
                Entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                // 招标标书文件后缀
                Entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                // 招标标书文件描述
                Entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                // 招标接口文件后缀
                Entity.Str商务标招标控制价接口文件后缀 = ".SWT";
                // 招标接口文件描述
                Entity.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                //签名
                Entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion
                #endregion
                //投标函页码位置
                Entity.Int商务标投标报表页眉页脚 = 0;

				// Hands the freshly built object to the caller, and the class keeps no reference
				// to it. Several groups hold equal suffix strings as separate assignments: ".ZBS"
				// for both the tender file and the commercial tender file, and ".TBS" for both bid
				// files. Changing one of them does not change its twin.
				return Entity;
			}
		}

		#endregion
	}
}
