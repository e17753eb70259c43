/*
 * Supplies one fixed set of configuration values through getter-only properties: window titles,
 * certificate names, version strings, connection strings, FTP settings and on/off switches. There
 * are no fields and no setters, so nothing is shared between calls and no call order matters. Some
 * values are literals written here; others are read from SystemString members, so their text is
 * not set in this file. All four FTP groups (default, web, web terminated-tender and inside) read
 * the same four SystemString members, so they resolve to the same server, user, password and
 * encoding name. Each Encoding property calls Encoding.GetEncoding on every read, which throws if
 * the stored name is not a known encoding.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Security;
using System.Security.Cryptography;

using BDWorks;

using MideVan.CADCommon;
using MideVan.PR;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// Implementing ISettingClass lets any code that holds an ISettingClass reference read these
    /// values without knowing this concrete type. Because every member here only returns a value,
    /// reading one never changes another.
    /// </summary>
    class SettingClass_DZ_SG : ISettingClass
    {
        /// <summary>
        /// 是否签名
        /// </summary>
        public bool IsSign { get { return true;}}

        /// <summary>
        /// 电子投标窗体标题
        /// </summary>
        public string ZB_FormTitle { get { return "青岛市市政公用工程施工招投标管理系统（投标人电脑端）"; } }
        /// <summary>
        /// Returns the same literal as ZB_FormTitle, but the two strings are separate copies, so
        /// editing one does not update the other.
        /// </summary>
        public string ZB_SG_FormTitle { get { return "青岛市市政公用工程施工招投标管理系统（投标人电脑端）"; } }
        /// <summary>
        /// The unused categories return an empty string rather than null, so a caller reading them
        /// always gets a non-null string.
        /// </summary>
        public string ZB_JL_FormTitle { get { return ""; } }
        public string ZB_SJ_FormTitle { get { return ""; } }
        public string ZB_HW_FormTitle { get { return ""; } }
        public string ZB_QT_FormTitle { get { return ""; } }
        public string ZB_SL_FormTitle { get { return ""; } }
        public string ZB_GL_FormTitle { get { return ""; } }
        public string ZB_ALL_FormTitle { get { return ""; } }

        /// <summary>
        /// This group and the next each hold one ZB, one TB and one PB title for a category, and
        /// every title in them is empty here.
        /// </summary>
        public string ZB_YS_FormTitle { get { return ""; } }
        public string TB_YS_FormTitle { get { return ""; } }
        public string PB_YS_FormTitle { get { return ""; } }

        /// <summary>
        /// Same three-title pattern as the group above, again all empty.
        /// </summary>
        public string ZB_GT_FormTitle { get { return ""; } }
        public string TB_GT_FormTitle { get { return ""; } }
        public string PB_GT_FormTitle { get { return ""; } }

        /// <summary>
        /// 评标窗体标题
        /// </summary>
        public string TB_FormTitle { get { return "青岛市市政公用工程施工招投标管理系统（评标局电脑端）"; } }
		/// <summary>
		/// Repeats the TB_FormTitle literal as its own copy; change both if the two titles must
		/// stay equal.
		/// </summary>
		public string TB_SG_FormTitle { get { return "青岛市市政公用工程施工招投标管理系统（评标局电脑端）"; } }
        public string TB_JL_FormTitle { get { return ""; } }
        public string TB_SJ_FormTitle { get { return ""; } }
        public string TB_HW_FormTitle { get { return ""; } }
        public string TB_QT_FormTitle { get { return ""; } }
        public string TB_SL_FormTitle { get { return ""; } }
        public string TB_GL_FormTitle { get { return ""; } }
        public string TB_ALL_FormTitle { get { return ""; } }
        /// <summary>
        /// The KS and KC groups and ZB_DY_FormTitle all return empty strings, the same as the other
        /// unused titles.
        /// </summary>
        public string ZB_KS_FormTitle { get { return ""; } }
        public string TB_KS_FormTitle { get { return ""; } }
        public string PB_KS_FormTitle { get { return ""; } }
        public string ZB_KC_FormTitle { get { return ""; } }
        public string TB_KC_FormTitle { get { return ""; } }
        public string PB_KC_FormTitle { get { return ""; } }
        public string ZB_DY_FormTitle { get { return ""; } }

        /// <summary>
        /// 评标窗体直接生成保证金保函
        /// </summary>
        public string TB_CreateBidImageName { get { return SystemString.System00062; } }
        /// <summary>
        /// Pairs with TB_CreateBidImageName just above: the image name and the caption both come
        /// from SystemString members, not from literals here.
        /// </summary>
        public string TB_CreateBidText { get { return SystemString.System01287; } }

        /// <summary>
        /// 评标窗体查看保证金保函
        /// </summary>
        public string TB_ViewBidImageName { get { return SystemString.System00063; } }
        /// <summary>
        /// Caption for the view button, read from SystemString in the same way as
        /// TB_ViewBidImageName.
        /// </summary>
        public string TB_ViewBidText { get { return SystemString.System01288; } }


        /// <summary>
        /// 评标结果窗体标题
        /// </summary>
        public string PB_FormTitle { get { return ""; } }
        /// <summary>
        /// Every PB result-window title, including PB_FormTitle above, is empty in this settings
        /// class.
        /// </summary>
        public string PB_SG_FormTitle { get { return ""; } }
		public string PB_JL_FormTitle { get { return ""; } }
        public string PB_SJ_FormTitle { get { return ""; } }
        public string PB_HW_FormTitle { get { return ""; } }
        public string PB_QT_FormTitle { get { return ""; } }
        public string PB_SL_FormTitle { get { return ""; } }
        public string PB_GL_FormTitle { get { return ""; } }
        public string PB_ALL_FormTitle { get { return ""; } }

        /// <summary>
        /// 标准号
        /// </summary>
        public string BidBookStandardNumber { get { return "2005−02"; } }

        /// <summary>
        /// 区域
        /// </summary>
        public string Area { get { return "青岛"; } }

        /// <summary>
        /// 区域编号
        /// </summary>
        public string AreaSerialNumber { get { return "370200"; } }

        /// <summary>
        /// 服务热线
        /// </summary>
        public string ServicePhone { get { return "400-000-0000"; } }

        /// <summary>
        /// 企业上传地录入的字数
        /// </summary>
        public int InputCount { get { return 1000; } }

        /// <summary>
        /// 证书名称
        /// </summary>
        public string ZBJ { get { return "施工总承包一级"; } }

        /// <summary>
        /// 证书名称
        /// </summary>
        public string QZB { get { return "青岛市施工总承包一级"; } }

        /// <summary>
        /// TBJ and QTB follow the same pattern as ZBJ and QZB: the Q-prefixed value is the base
        /// name with the area name in front. That prefix is part of each literal and is not built
        /// from Area, so changing Area does not change these strings.
        /// </summary>
        public string TBJ { get { return "市政公用工程施工总承包一级"; } }
        public string QTB { get { return "青岛市市政公用工程施工总承包一级"; } }

        /// <summary>
        /// 证书名称
        /// </summary>
        public string TBZ { get { return "注册一级建造师"; } }
        /// <summary>
        /// TBH is a separate literal from TBZ and does not repeat its text.
        /// </summary>
        public string TBH { get { return "市政公用工程专业二级"; } }
        /// <summary>
        /// TBY, TBM and TBT return the same literal text. They are still separate properties, so
        /// any one of them can be changed without touching the other two.
        /// </summary>
        public string TBY { get { return "证券经纪人资格A类"; } }
        public string TBM { get { return "证券经纪人资格A类"; } }
        public string TBT { get { return "证券经纪人资格A类"; } }

        /// <summary>
        /// 安全证名称
        /// </summary>
        public string ZXB { get { return "建筑施工企业主要负责人安全生产考核合格证书"; } }

        /// <summary>
        /// 安全证名称
        /// </summary>
        public string ZBS { get { return "专职安全生产管理人员"; } }

        /// <summary>
		/// 安全证名称
		/// </summary>
		public string TBS { get { return "专职安全生产管理人员"; } }

        /// <summary>
        /// 保证金保函验证地址
        /// </summary>
        public string LicValidtaAddress { get { return SystemString.System01376; } }

        /// <summary>
        /// 设置文件下载地址
        /// </summary>
        public string LicDownLoadPath { get { return SystemString.System01377; } }

        /// <summary>
        /// 软件版本号
        /// </summary>
        public string Version { get { return "3.0.0.25"; } }

        /// <summary>
        /// 设置Lic验证方式
        /// </summary>
        public int LicValidWay
        { get { return 1; } }
        
        /// <summary>
        /// 评标赋分如果8个评委得分超出该设定值，将打印出各评委的得分，用于检查扣分原因。
        /// </summary>
        public decimal FullMarks { get { return 100; } }

        /// <summary>
        /// 发布招标文件窗体是否显示菜单中的“生成招标文件标准版”按钮
        /// </summary>
        public bool IsShowZSButton { get { return true; } }

        /// <summary>
        /// 发布招标文件窗体是否显示菜单中的“生成标准文本”按钮
        /// </summary>
        public bool IsShowSWButton { get { return false; } }

        /// <summary>
        /// 评标窗体的创建保函按钮是否显示
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton { get { return false; } }

        /// <summary>
        /// 是否先要服务器下载指导文件
        /// </summary>
        public bool IsShowGuidForm { get { return false; } }

        /// <summary>
        /// 浏览标书时是否带温馨提示窗口
        /// </summary>
        public bool IsShowComposingTips { get { return false; } }

        /// <summary>
        /// 是否显示查看 保证金保函按钮
        /// </summary>
        public bool IsShowViewDemoFile { get { return true; } }

        /// <summary>
        /// 是否显示查看 招标文件按钮
        /// </summary>
        public bool IsShowViewZXButton { get { return true; } }

        /// <summary>
        /// 是否显示查看 发布文件按钮
        /// </summary>
        public bool IsShowViewSWButton { get { return true; } }

        /// <summary>
        /// 是否显示查看 投标函按钮
        /// </summary>
        public bool IsShowViewTBHButton { get { return true; } }

        /// <summary>
        /// 是否显示查看 附件资料按钮
        /// </summary>
        public bool IsShowViewZSButton { get { return true; } }

        /// <summary>
        /// 是否显示查看 发起单位提供制作的文件按钮
        /// </summary>
        public bool IsShowViewFAButton { get { return false; } }

        /// <summary>
        /// 是否显示查看 投标书按钮
        /// </summary>
        public bool IsShowViewTBJButton { get { return false; } }

        /// <summary>
        /// 工程类别控制
        /// </summary>
        public string ProfessionalType { get { return "04"; } }

        /// <summary>
        /// 投标人版本号
        /// </summary>
        public string ZBAssemblyFileVersion { get { return "1.0.25"; } }
        /// <summary>
        /// Empty here. PJAssemblyFileVersionTime at the end of the class reads its time from
        /// SystemString instead.
        /// </summary>
        public string ZBAssemblyFileVersionTime { get { return ""; } }

        /// <summary>
        /// 评标局版本号
        /// </summary>
        public string TBAssemblyFileVersion { get { return "1.0.25"; } }
        /// <summary>
        /// Empty, the same as ZBAssemblyFileVersionTime.
        /// </summary>
        public string TBAssemblyFileVersionTime { get { return ""; } }

        /// <summary>
        /// The M suffix makes 25 a decimal literal, which matches the decimal return type. No unit
        /// is stated anywhere in this class.
        /// </summary>
        public decimal TBFileSize { get { return 25M; } }

        /// <summary>
        /// Empty, while PJLoginTileImageName further down reads its image name from SystemString.
        /// </summary>
        public string LoginTileImageName { get { return ""; } }

        /// <summary>
        /// Holds four entries with no summary of its own. Its first two entries are the same
        /// members that start TBSignContent.
        /// </summary>
        public string[] ZBSignContent
        { 
            // A new array is created on every read, so a caller that changes the returned array
            // does not change what later reads return.
            get
            {
                // Element order is fixed: index 0 is System01400, index 1 is System01402, index 2
                // is System01403 and index 3 is System01404. Code that reads entries by index
                // depends on this order.
                string[] Content ={ SystemString.System01400,
                                    SystemString.System01402,
                                    SystemString.System01403,
                                    SystemString.System01404 };
                // Returns the array that was just built, so each caller gets its own copy.
                return Content;
            }
        }

        /// <summary>
        /// 评标局签名结果
        /// </summary>
        public string[] TBSignContent
        {
            // Builds a new six-element array on each read, in the same way as ZBSignContent.
            get
            {
                // Indexes 0 and 1 repeat the first two ZBSignContent entries. Indexes 2 to 5 are
                // System01470 through System01473, so this array is two entries longer than the ZB
                // one.
                string[] Content ={ SystemString.System01400,
                                    SystemString.System01402,
                                    SystemString.System01470,
                                    SystemString.System01471,
                                    SystemString.System01472,
                                    SystemString.System01473};
                // Returned fresh on each read, as in ZBSignContent.
                return Content;
            }
        }

        /// <summary>
        /// 保函表名称
        /// </summary>
        public string BA_FormTitle { get { return ""; } }

        /// <summary>
        /// 招标文件检查器数据库连接
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            // The File Name keyword refers to an OLE DB data link file, so the server and
            // credentials are kept in Conn.udl and not in this string.
            get { return "File Name=Conn.udl;";  }
        }

        #region -----------Web库连接-------------
        /// <summary>
        /// 数据库连接（非加密）
        /// </summary>
        public string WebDBConnectionString
        {
            // Also uses a data link file, WebConn.udl, so the web connection details are kept
            // outside this code.
            get { return "File Name=WebConn.udl;"; }
        }
        #endregion

        #region -----------云转账系统数据库连接------
        /// <summary>
        /// 数据库连接（非加密）：云转账系统数据库连接相关信息
        /// </summary>
        public string JYZXDBConnectionString
        {
            // Points at JYZXConn.udl in the same data-link form as the two connection strings
            // above.
            get { return "File Name= JYZXConn.udl;"; }
        }
        #endregion
        #region ---------------公安版本FTP----------
        /// <summary>
        /// 公安版本 默认的 FTP 服务器 IP
        /// </summary>
        public string DefaultFtpServerIP { get { return SystemString.System01379; } }

        /// <summary>
        /// 公安版本德欧TP 的用户 ID
        /// </summary>
        public string DefaultFtpUserID { get { return SystemString.System01380; } }

        /// <summary>
        /// exe版本FTP 密码
        /// </summary>
        public string DefaultFtpPassword { get { return SystemString.System01381; } }

        /// <summary>
        /// exe版本FTP编码
        /// </summary>
        public Encoding DefaultFtpEncoding { get { return Encoding.GetEncoding(SystemString.System01382); } }

        /// <summary>
        /// exe版本FTP是否使用PASSSive模式
        /// </summary>
        public bool DefaultFtpUsePassive { get { return true; } }
        #endregion
        #region ---------------WEBFTP版本FTP----------
        /// <summary>
        /// 服务器发布版本 默认的 FTP 服务器IP
        /// </summary>
        public string WebFtpServerIP { get { return SystemString.System01379; } }

        /// <summary>
        /// 服务器发布版本FTP 的用户 ID
        /// </summary>
        public string WebFtpUserID { get { return SystemString.System01380; } }

        /// <summary>
        /// 服务器发布版本FTP 密码
        /// </summary>
        public string WebFtpPassword { get { return SystemString.System01381; } }

        /// <summary>
        /// 服务器FTP编码
        /// </summary>
        public Encoding WebFtpEncoding { get { return Encoding.GetEncoding(SystemString.System01382); } }

        /// <summary>
        /// 服务器FTP是否使用PASSSive模式
        /// </summary>
        public bool WebFtpUsePassive { get { return true; } }
        #endregion
        #region ----------WEB版本终止招标文件FTP--------
        /// <summary>
        /// web终止招标文件保存的FTP服务器IP
        /// </summary>
        public string WebZBRFtpServerIP { get { return SystemString.System01379; } }

        /// <summary>
        /// web终止招标文件保存的FTP的用户ID
        /// </summary>
        public string WebZBRFtpUserID { get { return SystemString.System01380; } }

        /// <summary>
        /// web终止招标文件保存的FTP密码
        /// </summary>
        public string WebZBRFtpPassword { get { return SystemString.System01381; } }

        /// <summary>
        /// WEB终止招标文件保存的FTP编码
        /// </summary>
        public Encoding WebZBRFtpEncoding { get { return Encoding.GetEncoding(SystemString.System01382); } }

        /// <summary>
        /// WEB终止招标文件保存的FTP使用PASSIVE模式
        /// </summary>
        public bool WebZBRFtpUsePassive { get { return true; } }
        #endregion
        #region-------------内网FTP保存数据-------------
        /// <summary>
        /// 内网FTP的IP地址 
        /// 标书检查器下载和上传信息
        /// 汇总信息
        /// </summary>
        public string InsideFtpServerIP { get { return SystemString.System01379; } }

        /// <summary>
        /// 内网FTP的IP地址 
        /// 标书检查器下载和上传信息
        /// 汇总信息
        /// </summary>
        public string InsideFtpUserID { get { return SystemString.System01380; } }

        /// <summary>
        /// 内网FTP的IP地址 
        /// 标书检查器下载和上传信息
        /// 汇总信息
        /// </summary>
        public string InsideFtpPassword { get { return SystemString.System01381; } }

        /// <summary>
        /// 内网FTP的IP地址 
        /// 标书检查器下载和上传信息
        /// 汇总信息
        /// </summary>
        public Encoding InsideFtpEncoding { get { return Encoding.GetEncoding(SystemString.System01382); } }

        /// <summary>
        /// 内网FTP的IP地址 
        /// 标书检查器下载和上传信息
        /// 汇总信息
        /// </summary>
        public bool InsideFtpUsePassive { get { return true; } }

        #endregion

        #region-----------------------文件存储控制------------
        //是否向外网同步数据（外网数据库不存在此数据库，调用WebService的方式进行外网数据的实时性存储 “青岛”：true；其它地方目前两处外网地点都是false）
        public string UploadToWeb { get { return SystemString.System01383; } }

        //是否向内网同步数据
        public string UploadToInside { get { return SystemString.System01383; } }

        //是否执行调用交易系统业务：默认：false；单独进行判断 青岛：true；
        public string CallByJYXT { get { return SystemString.System01383; } }

        //是否开启办件记录查询窗体的添加项目功能（弃用）
        public string IsAddPrj { get { return "04"; } }

        /// <summary>
        /// This ZBWJ path, the BYWJ path and the login URL below are all read from SystemString.
        /// The three sync switches above all return System01383, and they are strings, not bools.
        /// </summary>
        public string WebPath_ZBWJ_ZBR { get { return SystemString.System01384; } }

        /// <summary>
        /// Read from SystemString in the same way as WebPath_ZBWJ_ZBR.
        /// </summary>
        public string WebPath_BYWJ_ZBR { get { return SystemString.System01385; } }

        /// <summary>
        /// The login page URL text also comes from SystemString and is not written as a literal
        /// here.
        /// </summary>
        public string WebLoginPageURL { get { return SystemString.System01386; } }
        #endregion

        #region ---------------Web版本信息
        public string PBAssemblyFileVersion { get { return "3.0.0.25"; } }
        /// <summary>
        /// Empty, like the ZB and TB version-time properties.
        /// </summary>
        public string PBAssemblyFileVersionTime { get { return ""; } }
        #endregion

        #region ---------------破界版本信息
        /// <summary>
        /// PJ login image name read from SystemString, unlike LoginTileImageName, which is empty.
        /// </summary>
        public string PJLoginTileImageName { get { return SystemString.System01478; } }
        /// <summary>
        /// 破界版本号
        /// </summary>
        public string PJAssemblyFileVersion { get { return "3.0.0.25"; } }
        /// <summary>
        /// This is the only version-time property that reads a SystemString member; all the others
        /// return an empty string.
        /// </summary>
        public string PJAssemblyFileVersionTime { get { return SystemString.System01477; } }
        #endregion
    }
}
