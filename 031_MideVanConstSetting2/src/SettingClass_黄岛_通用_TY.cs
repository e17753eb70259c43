/*
 * Builds the settings record for the region, trade and speciality named in the class, and exposes
 * it through the ISettingClass property Entity地区系统设置. Each read creates a fresh SettingClassInfo,
 * sets its fields in order and returns it, and nothing is cached or shared between reads. Unlike
 * the 太原 class, it also sets the ZBS, TBS, TBZ, TBY and TBT suffixes, a bid-structure type and
 * evaluation-system fields, and it sets the filing-system name to an empty string. Each field here
 * is assigned only once, so no later line overrides an earlier one.
 */
using System;
using SybeLor;

namespace MideVan.ConstSetting2
{
    public class SettingClass_黄岛_通用_TY : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                // Is是否筑龙版本 is assigned explicitly here; the 太原 class leaves it at
                // SettingClassInfo's default.
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1; //1:用户名加密码登录 2:只有证书登录 3:用户名加密码 加 证书登录 

                entity.Str地区代码 = "HuangDao"; //地区代码
                // Only Int地区序号 is set; Int实际地区序号 is not assigned in this class, unlike in the 太原
                // class.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.黄岛);//地区序号
                entity.Str行业代码 = "TongYong";
                entity.Str行业名称 = Enum行业.通用.ToString("g");
                entity.Str专业代码 = Enum专业.TY.ToString("g");
                entity.Str专业名称 = "通用";
                entity.Str服务电话 = "010-00000000";
                entity.Str服务QQ = "https://vendor-chat.example/im_client/?web_plugin_id=93991&group_id=102513&language=zh-cn";

                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "http://portal.city-c.example";
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";

                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "青岛西海岸新区公共资源交易网";

                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                entity.Str缴费页面 = "http://ca.vendor.example/";
                entity.Int提示证书将要过期天数 = 30;

                entity.Is是否验证系统版本 = true;

                entity.Str服务CA所属地区 = "黄岛";

                // This certificate platform id is 9, whereas the 太原 class uses 3.
                entity.Int证书平台Id = 9;   //正式

                // ToString("g") stores the enum member's name 金格电子签章 as text, not its numeric
                // value.
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString("g");

                // All three encryption-related flags are false together.
                entity.Is显示同时加密不加密选择框 = false;
                entity.Is投标文件必须加密 = false;
                entity.Is投标文件默认加密 = false;
                entity.Is是否写入证书 = true;

                entity.Str驱动名称 = "青岛市黄岛区招投标系列文件驱动程序安装包";
                entity.Str驱动下载地址 = "https://portal.city-c.example/xiazaizhuanqu/xiazaizhuanqu_view.html?guid=8df1846b-ea0b-40e1-9143-9453b90e3e9f";

                entity.Str招标系统Guid = "15af9df01e064fe9b70d1fcfdef78a47"; 
                entity.Str投标系统Guid = "6cee8fff7c5747b2856962b1332644e1";  

                entity.Is是否启用智能客服 = true;
                entity.Is显示扫码功能 = true;

                // The bid-structure type is stored as the member name 标书结构30 rather than as a
                // number.
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString("g");

                entity.Is是否显示加密证书提示 = true;

                entity.Str扫码通信接口地址 = "https://certapp.trade-platform.example/smfw/";
                entity.Str扫码签章服务地址 = "https://sign.city-c.example/iSignatureServer/OfficeServer.jsp";
                entity.str京东云服务器上地区简称 = "hdTools";

                //招标文书
                entity.Str招标编制系统名称 = "青岛西海岸新区其它交易招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.4.210401";
                entity.Str招标编制系统版本发布时间 = "2018-04-21 17:00";

                entity.Str范本标准号 = "201310";

                // The suffixes keep their leading dot, and this class adds a ZBS suffix to the
                // ZBJ/QZB pair that the 太原 class also sets.
                entity.ZBJ后缀 = ".QTZBJ";
                entity.QZB后缀 = ".QTQZB";
                entity.ZBS后缀 = ".QTZBS";

                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };

                //投标文书

                entity.Str投标编制系统名称 = "青岛西海岸新区其它交易投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.3.210401";
                entity.Str投标编制系统版本发布时间 = "2018-04-21 17:00";

                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };

                // Six bidding-side suffixes are set here, against two in the 太原 class.
                entity.TBJ后缀 = ".QTTBJ";
                entity.QTB后缀 = ".QTQTB";
                entity.TBS后缀 = ".QTTBS";
                entity.TBZ后缀 = ".QTTBZ";

                entity.TBY后缀 = ".QTTBY";
                entity.TBT后缀 = ".QTTBT";
                // Set to 100 here, half the limit of 200 in the 太原 class.
                entity.D投标文件大小最大限制 = 100;

                //备案系统
                entity.Str备案系统名称 = ""; //备案系统名称

                //评标系统
                entity.Str评标系统名称 = "青岛西海岸新区计算机辅助评标系统";
                // The evaluation-system version and release time are plain strings and are not
                // parsed here.
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-12-21";

                entity.Is支持消息 = true;
                return entity;
            }
        }


        public SettingClass_黄岛_通用_TY()
        {
        }
    }
}
