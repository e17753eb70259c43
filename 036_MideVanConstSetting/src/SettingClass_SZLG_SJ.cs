/*
 * Implements ISettingClass as one fixed settings profile. Most members return constant form
 * titles, labels, flags, version strings and signature field lists. The database and FTP members
 * instead read their values from a native library under Resources/DataConfig. Each of those
 * getters allocates fresh 100-capacity StringBuilder buffers, calls one native export to fill
 * them, then formats or picks out one value. Nothing is cached, so every property read makes its
 * own native call. Three server exports feed three connection strings, and three FTP exports each
 * feed five properties: server:port, user, password, encoding and passive flag.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
namespace MideVan.ConstSetting
{
    /// <summary>
    /// Only the database and FTP members can vary between runs, because they read the native
    /// library; all other members return literals. Many of the per-type title properties return
    /// empty strings, and only the general and SJ variants carry text.
    /// </summary>
    class SettingClass_SZLG_SJ: ISettingClass
    {
        /// <summary>
        /// Native export read by BidBookCheckDBConnectionString. It fills four caller-allocated
        /// buffers with ANSI text (LPStr), and each StringBuilder's capacity sets the buffer size
        /// the marshaller hands to native code. The int it returns is never read by the callers in
        /// this class.
        /// </summary>
        [DllImport(@"Resources/DataConfig")]
        extern static int GetBaoAn_BeiAn_ServerInfo(
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder AServer,          //服务器IP
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder ADBName,   //数据库名
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder AUser,          //登陆名
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder APwd);

        /// <summary>
        /// Native export read by WebDBConnectionString. It has the same four-buffer shape as the
        /// export above, so it returns server, database name, login and password in the same order.
        /// </summary>
        [DllImport(@"Resources/DataConfig")]
        extern static int GetJYZXWeb_ServerInfo(
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder AServer,          //服务器IP
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder ADBName,   //数据库名
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder AUser,          //登陆名
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder APwd);

        /// <summary>
        /// Native export read by JYZXDBConnectionString. It has the same four-buffer layout as the
        /// other two server exports.
        /// </summary>
        [DllImport(@"Resources/DataConfig")]
        extern static int GetJYZX_ServerInfo(
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder AServer,          //服务器IP
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder ADBName,   //数据库名
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder AUser,          //登陆名
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder APwd);

        /// <summary>
        /// FTP export behind the five DefaultFtp* properties. Server, user, password and encoding
        /// name come back in string buffers, and port and passive mode come back through out
        /// parameters. A bool out parameter is marshalled as a 4-byte Win32 BOOL by default, so the
        /// native side must write a 4-byte value there.
        /// </summary>
        [DllImport(@"Resources/DataConfig")]
        extern static int JYZXBeiAn_FTPInfo(
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder AServer,          //FTP服务器
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder AUser,          //登陆名
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder APwd,          //密码
            out int APort,       //端口
            out bool usePassive,     //是否启用被动模式
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder AEncoding);      //FTP编码

        /// <summary>
        /// FTP export behind the five WebFtp* properties. Its parameter layout matches
        /// JYZXBeiAn_FTPInfo, so the Web getters read it the same way.
        /// </summary>
        [DllImport(@"Resources/DataConfig")]
        extern static int GetJYZXWeb_FTPInfo(
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder AServer,          //FTP服务器
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder AUser,          //登陆名
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder APwd,          //密码
            out int APort,       //端口
            out bool usePassive,     //是否启用被动模式
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder AEncoding);      //FTP编码

        /// <summary>
        /// FTP export behind the five InsideFtp* properties. It uses the same layout as the other
        /// two FTP exports.
        /// </summary>
        [DllImport(@"Resources/DataConfig")]
        extern static int SCKBeiAn_FTPInfo(
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder AServer,          //FTP服务器
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder AUser,          //登陆名
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder APwd,          //密码
            out int APort,       //端口
            out bool usePassive,     //是否启用被动模式
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder AEncoding);      //FTP编码


        /// <summary>
        /// 是否启用数字证书
        /// </summary>
        public bool IsSign { get { return true; } }

        #region 窗体名称
        /// <summary>
        /// The general tender-side title and the SJ variant return the same text. The other
        /// ZB_*_FormTitle variants return empty strings.
        /// </summary>
        public string ZB_FormTitle
        { get { return @"下浮报价表-投标人"; } }
        public string ZB_SG_FormTitle
        { get { return @""; } }
        public string ZB_JL_FormTitle
        { get { return @""; } }
        public string ZB_SJ_FormTitle
        { get { return @"下浮报价表-投标人"; } }
        public string ZB_HW_FormTitle
        { get { return @""; } }
        public string ZB_QT_FormTitle
        { get { return @""; } }
        public string ZB_SL_FormTitle
        { get { return @""; } }
        public string ZB_GL_FormTitle
        { get { return @""; } }
        public string ZB_ALL_FormTitle
        { get { return @""; } }
        public string ZB_KS_FormTitle
        { get { return @""; } }
        public string TB_KS_FormTitle
        { get { return @""; } }
        public string PB_KS_FormTitle
        { get { return @""; } }
        public string ZB_YS_FormTitle
        { get { return @""; } }
        public string ZB_DY_FormTitle
        { get { return @""; } }
        public string TB_YS_FormTitle
        { get { return @""; } }
        public string PB_YS_FormTitle
        { get { return @""; } }
        public string ZB_GT_FormTitle
        { get { return @""; } }
        public string TB_GT_FormTitle
        { get { return @""; } }
        public string PB_GT_FormTitle
        { get { return @""; } }
        /// <summary>
        /// TB_FormTitle and TB_SJ_FormTitle share one title. The remaining TB_* title variants are
        /// empty.
        /// </summary>
        public string TB_FormTitle
        { get { return @"下浮报价表-评标人"; } }
        public string TB_SG_FormTitle
        { get { return @""; } }
        public string TB_JL_FormTitle
        { get { return @""; } }
        public string TB_SJ_FormTitle
        { get { return @"下浮报价表-评标人"; } }
        public string TB_HW_FormTitle
        { get { return @""; } }
        public string TB_QT_FormTitle
        { get { return @""; } }
        public string TB_SL_FormTitle
        { get { return @""; } }
        public string TB_GL_FormTitle
        { get { return @""; } }
        public string TB_ALL_FormTitle
        { get { return @""; } }
        /// <summary>
        /// The image file name is returned as a bare name with no folder, so the code that loads it
        /// decides where to look.
        /// </summary>
        public string TB_CreateBidImageName { get { return @"Image-CreateBid-FTQ.jpg"; } }
        /// <summary>
        /// The literal is verbatim (@), so the \r\n inside it is four plain characters, not a line
        /// break. A line break only appears if the code that shows this text converts those
        /// characters.
        /// </summary>
        public string TB_CreateBidText { get { return @"点击此按钮打开下浮报价样表，请根据招标文件的设置填写。\r\n（默认密码是空格）"; } }
        public string TB_ViewBidImageName { get { return @"Image-TB-View-FTQ.jpg"; } }
        public string TB_ViewBidText { get { return @"点击此按钮打开投标书明细，再点击【下浮报价表】，可查看投标人的下浮报价表。"; } }
        /// <summary>
        /// PB_FormTitle and PB_SJ_FormTitle return the same text, and the other PB_* title variants
        /// are empty.
        /// </summary>
        public string PB_FormTitle
        { get { return @"下浮报价表-浮动"; } }
        public string PB_SG_FormTitle
        { get { return @""; } }
        public string PB_JL_FormTitle
        { get { return @""; } }
        public string PB_SJ_FormTitle
        { get { return @"下浮报价表-浮动"; } }
        public string PB_HW_FormTitle
        { get { return @""; } }
        public string PB_QT_FormTitle
        { get { return @""; } }
        public string PB_SL_FormTitle
        { get { return @""; } }
        public string PB_GL_FormTitle
        { get { return @""; } }
        public string PB_ALL_FormTitle
        { get { return @""; } }

        /// <summary>
        /// The KC title variants for all three roles (ZB, TB, PB) are empty in this profile.
        /// </summary>
        public string ZB_KC_FormTitle
        { get { return @""; } }
        public string TB_KC_FormTitle
        { get { return @""; } }
        public string PB_KC_FormTitle
        { get { return @""; } }
        #endregion

        #region 招标文件相关
        /// <summary>
        /// 标书编制标准号
        /// </summary>
        public string BidBookStandardNumber { get { return @""; } }
        /// <summary>
        /// 地域
        /// </summary>
        public string Area { get { return @""; } }
        /// <summary>
        /// 地域编号
        /// </summary>
        public string AreaSerialNumber { get { return @"BA"; } }

        /// <summary>
        /// 技术服务联系电话
        /// </summary>
        public string ServicePhone { get { return @""; } }

        /// <summary>
        /// 每行输入最大字符数
        /// </summary>
        public int InputCount { get { return 1000; } }

        #region 项目专业类别名称
        /// <summary>
        /// 专业：土建
        /// </summary>
        public string ZBJ { get { return @"土建"; } }
        /// <summary>
        /// 专业：桥梁
        /// </summary>
        public string QZB { get { return @"桥梁"; } }
        /// <summary>
        /// 专业：铁架
        /// </summary>
        public string TBJ { get { return @"铁架"; } }
        /// <summary>
        /// 专业：其它
        /// </summary>
        public string QTB { get { return @"其它"; } }
        /// <summary>
        /// 专业：铁建
        /// </summary>
        public string TBZ { get { return @"铁建"; } }
        /// <summary>
        /// 专业：铁航
        /// </summary>
        public string TBH { get { return @"铁航"; } }
        /// <summary>
        /// 专业：铁军
        /// </summary>
        public string TBY { get { return @"铁军"; } }
        /// <summary>
        /// 专业：铁民
        /// </summary>
        public string TBM { get { return @"铁民"; } }
        /// <summary>
        /// 专业：铁通
        /// </summary>
        public string TBT { get { return @"铁通"; } }
        /// <summary>
        /// 专业：专线
        /// </summary>
        public string ZXB { get { return @"专线"; } }
        /// <summary>
        /// 专业：地铁
        /// </summary>
        public string ZBS { get { return @"地铁"; } }
        /// <summary>
        /// 专业：铁市
        /// </summary>
        public string TBS { get { return @"铁市"; } }
        #endregion

        #region 网络验证相关
        /// <summary>
        /// 网络验证地址
        /// </summary>
        public string LicValidtaAddress { get { return @""; } }
        /// <summary>
        /// 许可证下载地址
        /// </summary>
        public string LicDownLoadPath { get { return @""; } }
        ///// <summary>
        ///// 版本
        ///// </summary>
        public string Version { get { return @"SG000000"; } }
        ///// <summary>
        ///// 验证方式
        ///// </summary>
        public int LicValidWay { get { return 1; } }
        #endregion

        /// <summary>
        /// 满分值
        /// </summary>
        public decimal FullMarks { get { return 100; } }

        /// <summary>
        /// 是否显示证书按钮
        /// </summary>
        public bool IsShowZSButton
        {
            // The certificate button stays hidden (false), while IsShowSWButton below returns
            // true, so only the watermark button shows.
            get { return false; }
        }

        /// <summary>
        /// 是否显示标书创建的水印证书按钮
        /// </summary>
        public bool IsShowSWButton { get { return true; } }
        /// <summary>
        /// 投标人--是否启用创建种子文件的“创建投标书种子文件”按钮
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton { get { return true; } }
        /// <summary>
        /// 是否显示填写指南
        /// </summary>
        public bool IsShowGuidForm
        {
            // The guide form is always enabled in this profile.
            get { return true; }
        }
        /// <summary>
        /// 是否显示排版检测提示
        /// </summary>
        public bool IsShowComposingTips
        {
            get { return true; }
        }

        /// <summary>
        /// 是否显示查看上传文件
        /// </summary>
        public bool IsShowViewDemoFile { get { return true; } }

        /// <summary>
        /// 是否显示查看【证书】按钮
        /// </summary>
        public bool IsShowViewZXButton { get { return false; } }

        /// <summary>
        /// 是否显示查看【水印】按钮
        /// </summary>
        public bool IsShowViewSWButton { get { return false; } }

        /// <summary>
        /// 是否显示查看【投标函】按钮
        /// </summary>
        public bool IsShowViewTBHButton { get { return false; } }

        /// <summary>
        /// 是否显示查看【证书】按钮
        /// </summary>
        public bool IsShowViewZSButton { get { return false; } }

        /// <summary>
        /// 是否显示查看【标书附加信息】按钮
        /// </summary>
        public bool IsShowViewFAButton { get { return true; } }

        /// <summary>
        /// 是否显示查看【投标间查询】按钮
        /// </summary>
        public bool IsShowViewTBJButton { get { return false; } }

        /// <summary>
        /// 本合同段使用专业项目
        /// </summary>
        public string ProfessionalType { get { return @"BA"; } }
        #endregion

        #region zb工具DLL，网站打包文件中配置文件内容参数
        /// <summary>
        /// 制标程序的DLL版本
        /// </summary>
        public string ZBAssemblyFileVersion { get { return @"BA00000V"; } }
        /// <summary>
        /// 制标程序的DLL的生成时间
        /// </summary>
        public string ZBAssemblyFileVersionTime { get { return @"202010301144"; } }
        /// <summary>
        /// 评标程序的DLL版本
        /// </summary>
        public string TBAssemblyFileVersion { get { return @"TBBA000V0001"; } }
        /// <summary>
        /// 评标程序的DLL的生成时间
        /// </summary>
        public string TBAssemblyFileVersionTime { get { return @"202010301144"; } }
        /// <summary>
        /// 评标程序文件大小
        /// </summary>
        public decimal TBFileSize { get { return 1000; } }
        /// <summary>
        /// 登陆图片名称
        /// </summary>
        public string LoginTileImageName { get { return "图片-登录界面-ba.jpg"; } }
        #endregion

        #region 招标人数字证书签章参数

        /// <summary>
        /// 招标文件保存数字证书签章 ，  电子签章的对象标签
        /// </summary> 
        public string[] ZBSignContent
        {
            // A new array is built on every read, so a caller that changes an element does not
            // affect later reads.
            get
            {
                // The order is F1 to F6, and each label starts with its field code, for example
                // "F3-" for the first party's seal. Code that matches these labels by position
                // depends on this order.
                return new string[]
                { 
                    "F1-招标人、招标代理机构名称",
                    "F2-招标人、招标代理机构密码", 
                    "F3-甲方签章1", 
                    "F4-甲方签章1印章识别码", 
                    "F5-监管机关盖章",
                    "F6-发布日期"
                };
            }
        }
        /// <summary>
        /// 投标书保存数字证书签章 ，  电子签章的对象标签
        /// </summary> 
        public string[] TBSignContent
        {
            // A new array is built on each read, and it holds the same first four labels as
            // ZBSignContent in the same order.
            get
            {
                // The F5 and F6 entries of ZBSignContent are left out, so only four labels, F1 to
                // F4, are given for bid documents.
                return new string[] { "F1-招标人、招标代理机构名称", "F2-招标人、招标代理机构密码", "F3-甲方签章1", "F4-甲方签章1印章识别码" };
            }
        }
        #endregion

        #region
        /// <summary>
        /// 标案审查
        /// </summary>
        public string BA_FormTitle { get { return "下浮报价表"; } }
        #endregion

        #region 数据库相关
        /// <summary>
        /// 标案审查
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            // Builds the connection string in three steps: fill four buffers from
            // GetBaoAn_BeiAn_ServerInfo, trim each value, then insert them into a
            // server/database/uid/pwd template.
            get
            {
                // A capacity of 100 is the size of the native buffer, so a value longer than the
                // buffer cannot be returned whole.
                StringBuilder sAServer = new StringBuilder(100);  //服务器
                StringBuilder sADBName = new StringBuilder(100);  //数据库名
                StringBuilder sAUser = new StringBuilder(100);   //登陆名
                StringBuilder sAPwd = new StringBuilder(100);     //登陆密码
                //调用C编写的dll获取数据库服务器信息
                GetBaoAn_BeiAn_ServerInfo(sAServer, sADBName, sAUser, sAPwd);
                // The template has four {n} slots, filled in the same order as the buffers passed
                // to the native call.
                string sConnString = @"server={0};database={1};uid={2};pwd={3}";                                                              //拼接返回数据库连接字符串
                // Each value is trimmed before it goes in. For example, server " db1 ", database
                // "bid", user "u" and password "p" give server=db1;database=bid;uid=u;pwd=p.
                return string.Format(sConnString, sAServer.ToString().Trim(), sADBName.ToString().Trim(), sAUser.ToString().Trim(), sAPwd.ToString().Trim());
            }
        }
        /// <summary>
        /// 电子投标系统【数据发布用】
        /// </summary>
        public string WebDBConnectionString
        {
            // Same steps as BidBookCheckDBConnectionString, but the values come from
            // GetJYZXWeb_ServerInfo.
            get
            {
                // Fresh buffers are allocated on each read, so the string reflects what the native
                // export returns at that moment.
                StringBuilder sAServer = new StringBuilder(100);  //服务器
                StringBuilder sADBName = new StringBuilder(100);  //数据库名
                StringBuilder sAUser = new StringBuilder(100);   //登陆名
                StringBuilder sAPwd = new StringBuilder(100);     //登陆密码
                //调用C编写的dll获取数据库服务器信息
                GetJYZXWeb_ServerInfo(sAServer, sADBName, sAUser, sAPwd);
                // The template and trimming match the other two connection-string getters, so all
                // three give the same key layout.
                string sConnString = @"server={0};database={1};uid={2};pwd={3}";                                                              //拼接返回数据库连接字符串
                return string.Format(sConnString, sAServer.ToString().Trim(), sADBName.ToString().Trim(), sAUser.ToString().Trim(), sAPwd.ToString().Trim());

            }
        }

        /// <summary>
        /// 交易系统【面包屑功能用】
        /// </summary>
        public string JYZXDBConnectionString
        {
            // Same steps again, with values from GetJYZX_ServerInfo.
            get
            {
                StringBuilder sAServer = new StringBuilder(100);  //服务器
                StringBuilder sADBName = new StringBuilder(100);  //数据库名
                StringBuilder sAUser = new StringBuilder(100);   //登陆名
                StringBuilder sAPwd = new StringBuilder(100);     //登陆密码
                //调用C编写的dll获取数据库服务器信息
                GetJYZX_ServerInfo(sAServer, sADBName, sAUser, sAPwd);
                // The four trimmed values fill server, database, uid and pwd in the same order as
                // the buffers.
                string sConnString = @"server={0};database={1};uid={2};pwd={3}";                                                              //拼接返回数据库连接字符串
                return string.Format(sConnString, sAServer.ToString().Trim(), sADBName.ToString().Trim(), sAUser.ToString().Trim(), sAPwd.ToString().Trim());
            }
        }
        #endregion

        #region Ftp参数配置
        /// <summary>
        /// 标案审查
        /// </summary>
        public string DefaultFtpServerIP
        {
            // Calls the FTP export and joins the trimmed server text and the port with a colon.
            // For example, server "host " and port 21 give "host:21".
            get
            {
                StringBuilder sAServer = new StringBuilder(100);
                StringBuilder sAUser = new StringBuilder(100);
                StringBuilder sAPwd = new StringBuilder(100);
                StringBuilder sAEncoding = new StringBuilder(100);
                // The port is used as the native side wrote it; no range check is made before it
                // is put into the string.
                int iPort;
                bool bUsePassive;
                JYZXBeiAn_FTPInfo(sAServer, sAUser, sAPwd, out iPort, out bUsePassive, sAEncoding);
                // Only the server part is trimmed; the port is written as a plain integer.
                return string.Format("{0}:{1}", sAServer.ToString().Trim(), iPort);
            }
        }
        /// <summary>
        /// 标案审查
        /// </summary>
        public string DefaultFtpUserID
        {
            // Makes a full native call just to read the user buffer, and throws away the other
            // outputs.
            get
            {
                StringBuilder sAServer = new StringBuilder(100);
                StringBuilder sAUser = new StringBuilder(100);
                StringBuilder sAPwd = new StringBuilder(100);
                StringBuilder sAEncoding = new StringBuilder(100);
                int iPort;
                bool bUsePassive;
                JYZXBeiAn_FTPInfo(sAServer, sAUser, sAPwd, out iPort, out bUsePassive, sAEncoding);
                // Unlike the server in DefaultFtpServerIP, the user name is returned without Trim,
                // so surrounding spaces stay.
                return sAUser.ToString();
            }
        }
        /// <summary>
        /// 标案审查
        /// </summary>
        public string DefaultFtpPassword
        {
            // Reads only the password buffer from a full native call.
            get
            {
                StringBuilder sAServer = new StringBuilder(100);
                StringBuilder sAUser = new StringBuilder(100);
                StringBuilder sAPwd = new StringBuilder(100);
                StringBuilder sAEncoding = new StringBuilder(100);
                int iPort;
                bool bUsePassive;
                JYZXBeiAn_FTPInfo(sAServer, sAUser, sAPwd, out iPort, out bUsePassive, sAEncoding);
                // The password is returned untrimmed, exactly as the native buffer holds it.
                return sAPwd.ToString();
            }
        }
        /// <summary>
        /// 标案审查
        /// </summary>
        public System.Text.Encoding DefaultFtpEncoding
        {
            // Turns the encoding name from the native export into an Encoding object.
            get
            {
                StringBuilder sAServer = new StringBuilder(100);
                StringBuilder sAUser = new StringBuilder(100);
                StringBuilder sAPwd = new StringBuilder(100);
                StringBuilder sAEncoding = new StringBuilder(100);
                int iPort;
                bool bUsePassive;
                JYZXBeiAn_FTPInfo(sAServer, sAUser, sAPwd, out iPort, out bUsePassive, sAEncoding);
                // The name is compared exactly, with no trimming and with case kept. " UTF-8" or
                // "utf-8" does not match this case and goes to the default branch instead.
                switch (sAEncoding.ToString())
                {
                    case @"UTF-8":
                        // Encoding.UTF8 is the shared UTF-8 instance, whose preamble is the UTF-8
                        // byte order mark.
                        return System.Text.Encoding.UTF8;
                    default:
                        // Any other name is looked up with Encoding.GetEncoding, which throws
                        // ArgumentException when the name is not recognised, so a bad name from
                        // the native side fails on this property read.
                        return System.Text.Encoding.GetEncoding(sAEncoding.ToString());
                }
            }
        }
        /// <summary>
        /// 标案审查
        /// </summary>
        public bool DefaultFtpUsePassive
        {
            // Returns the passive-mode flag from a fresh native call. None of the string buffers
            // are used.
            get
            {
                StringBuilder sAServer = new StringBuilder(100);
                StringBuilder sAUser = new StringBuilder(100);
                StringBuilder sAPwd = new StringBuilder(100);
                StringBuilder sAEncoding = new StringBuilder(100);
                int iPort;
                bool bUsePassive;
                JYZXBeiAn_FTPInfo(sAServer, sAUser, sAPwd, out iPort, out bUsePassive, sAEncoding);
                return bUsePassive;
            }
        }
        /// <summary>
        /// wed外网Ftp
        /// </summary>
        public string WebFtpServerIP
        {
            // External FTP endpoint from GetJYZXWeb_FTPInfo, formatted as trimmed server text plus
            // ":" plus the port, the same way as DefaultFtpServerIP.
            get
            {
                StringBuilder sAServer = new StringBuilder(100);
                StringBuilder sAUser = new StringBuilder(100);
                StringBuilder sAPwd = new StringBuilder(100);
                StringBuilder sAEncoding = new StringBuilder(100);
                int iPort;
                bool bUsePassive;
                GetJYZXWeb_FTPInfo(sAServer, sAUser, sAPwd, out iPort, out bUsePassive, sAEncoding);
                // For example, server "host" and port 2121 give "host:2121".
                return string.Format("{0}:{1}", sAServer.ToString().Trim(), iPort);
            }
        }
        /// <summary>
        /// wed外网Ftp
        /// </summary>
        public string WebFtpUserID
        {
            // Reads only the user buffer of GetJYZXWeb_FTPInfo.
            get
            {
                StringBuilder sAServer = new StringBuilder(100);
                StringBuilder sAUser = new StringBuilder(100);
                StringBuilder sAPwd = new StringBuilder(100);
                StringBuilder sAEncoding = new StringBuilder(100);
                int iPort;
                bool bUsePassive;
                GetJYZXWeb_FTPInfo(sAServer, sAUser, sAPwd, out iPort, out bUsePassive, sAEncoding);
                // Returned untrimmed, like the other FTP user getters.
                return sAUser.ToString();
            }
        }
        /// <summary>
        /// wed外网Ftp
        /// </summary>
        public string WebFtpPassword
        {
            // Reads only the password buffer of GetJYZXWeb_FTPInfo.
            get
            {
                StringBuilder sAServer = new StringBuilder(100);
                StringBuilder sAUser = new StringBuilder(100);
                StringBuilder sAPwd = new StringBuilder(100);
                StringBuilder sAEncoding = new StringBuilder(100);
                int iPort;
                bool bUsePassive;
                GetJYZXWeb_FTPInfo(sAServer, sAUser, sAPwd, out iPort, out bUsePassive, sAEncoding);
                // Returned as the buffer holds it, with no trimming.
                return sAPwd.ToString();
            }
        }
        /// <summary>
        /// wed外网Ftp
        /// </summary>
        public System.Text.Encoding WebFtpEncoding
        {
            // Maps the Web FTP encoding name the same way as DefaultFtpEncoding.
            get
            {
                StringBuilder sAServer = new StringBuilder(100);
                StringBuilder sAUser = new StringBuilder(100);
                StringBuilder sAPwd = new StringBuilder(100);
                StringBuilder sAEncoding = new StringBuilder(100);
                int iPort;
                bool bUsePassive;
                GetJYZXWeb_FTPInfo(sAServer, sAUser, sAPwd, out iPort, out bUsePassive, sAEncoding);
                // Only the exact text "UTF-8" takes the first case; any other value is passed to
                // GetEncoding and throws if it is not a known name.
                switch (sAEncoding.ToString())
                {
                    case @"UTF-8":
                        return System.Text.Encoding.UTF8;
                    default:
                        return System.Text.Encoding.GetEncoding(sAEncoding.ToString());
                }
            }
        }
        /// <summary>
        /// wed外网Ftp
        /// </summary>
        public bool WebFtpUsePassive
        {
            // Returns the passive flag from GetJYZXWeb_FTPInfo and ignores the other outputs.
            get
            {
                StringBuilder sAServer = new StringBuilder(100);
                StringBuilder sAUser = new StringBuilder(100);
                StringBuilder sAPwd = new StringBuilder(100);
                StringBuilder sAEncoding = new StringBuilder(100);
                int iPort;
                bool bUsePassive;
                GetJYZXWeb_FTPInfo(sAServer, sAUser, sAPwd, out iPort, out bUsePassive, sAEncoding);
                return bUsePassive;
            }
        }

        /// <summary>
        /// 为使用主机外网CD采集部署时用
        /// </summary>
        public string WebZBRFtpServerIP { get { return @"10.0.8.102:21"; } }
        /// <summary>
        /// 为使用主机外网CD采集部署时用
        /// </summary>
        public string WebZBRFtpUserID { get { return @"YOUR_FTP_USER"; } }
        /// <summary>
        /// 为使用主机外网CD采集部署时用
        /// </summary>
        public string WebZBRFtpPassword { get { return @"YOUR_FTP_PASSWORD"; } }
        /// <summary>
        /// 为使用主机外网CD采集部署时用
        /// </summary>
        public System.Text.Encoding WebZBRFtpEncoding { get { return System.Text.Encoding.GetEncoding("UTF-8"); } }
        /// <summary>
        /// 为使用主机外网CD采集部署时用
        /// </summary>
        public bool WebZBRFtpUsePassive { get { return true; } }

        /// <summary>
        /// web内网ftp
        /// </summary>
        public string InsideFtpServerIP
        {
            // Internal FTP endpoint from SCKBeiAn_FTPInfo, formatted as trimmed server text, a
            // colon and the port.
            get
            {
                StringBuilder sAServer = new StringBuilder(100);
                StringBuilder sAUser = new StringBuilder(100);
                StringBuilder sAPwd = new StringBuilder(100);
                StringBuilder sAEncoding = new StringBuilder(100);
                int iPort;
                bool bUsePassive;
                SCKBeiAn_FTPInfo(sAServer, sAUser, sAPwd, out iPort, out bUsePassive, sAEncoding);
                // The port from the out parameter is appended after the colon as a plain integer.
                return string.Format("{0}:{1}", sAServer.ToString().Trim(), iPort);
            }
        }
        /// <summary>
        /// web内网ftp
        /// </summary>
        public string InsideFtpUserID
        {
            // Reads only the user buffer of SCKBeiAn_FTPInfo.
            get
            {
                StringBuilder sAServer = new StringBuilder(100);
                StringBuilder sAUser = new StringBuilder(100);
                StringBuilder sAPwd = new StringBuilder(100);
                StringBuilder sAEncoding = new StringBuilder(100);
                int iPort;
                bool bUsePassive;
                SCKBeiAn_FTPInfo(sAServer, sAUser, sAPwd, out iPort, out bUsePassive, sAEncoding);
                // The user name is returned untrimmed.
                return sAUser.ToString();
            }
        }
        /// <summary>
        /// web内网ftp
        /// </summary>
        public string InsideFtpPassword
        {
            // Reads only the password buffer of SCKBeiAn_FTPInfo.
            get
            {
                StringBuilder sAServer = new StringBuilder(100);
                StringBuilder sAUser = new StringBuilder(100);
                StringBuilder sAPwd = new StringBuilder(100);
                StringBuilder sAEncoding = new StringBuilder(100);
                int iPort;
                bool bUsePassive;
                SCKBeiAn_FTPInfo(sAServer, sAUser, sAPwd, out iPort, out bUsePassive, sAEncoding);
                // The password is returned exactly as the native buffer holds it.
                return sAPwd.ToString();
            }
        }
        /// <summary>
        /// web内网ftp
        /// </summary>
        public System.Text.Encoding InsideFtpEncoding
        {
            // Encoding for the internal FTP, mapped the same way as the other two FTP encoding
            // getters.
            get
            {
                StringBuilder sAServer = new StringBuilder(100);
                StringBuilder sAUser = new StringBuilder(100);
                StringBuilder sAPwd = new StringBuilder(100);
                StringBuilder sAEncoding = new StringBuilder(100);
                int iPort;
                bool bUsePassive;
                SCKBeiAn_FTPInfo(sAServer, sAUser, sAPwd, out iPort, out bUsePassive, sAEncoding);
                // The match is exact and case-sensitive, so only "UTF-8" returns Encoding.UTF8
                // directly.
                switch (sAEncoding.ToString())
                {
                    case @"UTF-8":
                        return System.Text.Encoding.UTF8;
                    default:
                        // Other names go to Encoding.GetEncoding, which throws ArgumentException
                        // for names it does not know.
                        return System.Text.Encoding.GetEncoding(sAEncoding.ToString());
                }
            }
        }
        /// <summary>
        /// web内网ftp
        /// </summary>
        public bool InsideFtpUsePassive
        {
            // Returns the passive flag from SCKBeiAn_FTPInfo, making its own native call on each
            // read.
            get
            {
                StringBuilder sAServer = new StringBuilder(100);
                StringBuilder sAUser = new StringBuilder(100);
                StringBuilder sAPwd = new StringBuilder(100);
                StringBuilder sAEncoding = new StringBuilder(100);
                int iPort;
                bool bUsePassive;
                SCKBeiAn_FTPInfo(sAServer, sAUser, sAPwd, out iPort, out bUsePassive, sAEncoding);
                // Only the out flag is used; the four buffers are filled and then thrown away.
                return bUsePassive;
            }
        }
        #endregion

        /// <summary>
        /// 上传外网ftp--是招标人才有的选项
        /// </summary>
        public string UploadToWeb { get { return "1"; } }
        /// <summary>
        /// 上传内网ftp--是招标人才有的选项
        /// </summary>
        public string UploadToInside { get { return "0"; } }


        /// <summary>
        /// 电子投标书（监测器）是否由招标方提供，招标人去调用交易专用的WF.
        /// </summary>
        public string CallByJYXT { get { return "0"; } }

        /// <summary>
        /// 是否是项目化的程序
        /// </summary>
        public string IsAddPrj { get { return "1"; } }

        /// <summary>
        /// 招标文件在招标人端WebPath地址格式
        /// </summary>
        public string WebPath_ZBWJ_ZBR { get { return @""; } }

        /// <summary>
        /// 标记文件在招标人端WebPath地址格式
        /// </summary>
        public string WebPath_BYWJ_ZBR { get { return @""; } }

        /// <summary>
        /// 电子投标系统打开登陆页面的URL地址
        /// </summary>
        public string WebLoginPageURL { get { return @""; } }

        #region 评标工具DDLl，网站打包文件中配置文件内容参数
        /// <summary>
        /// 制标程序的DLL版本
        /// </summary>
        public string PBAssemblyFileVersion { get { return @"PB-BA00000V0001"; } }
        /// <summary>
        /// 制标程序的DLL的生成时间
        /// </summary>
        public string PBAssemblyFileVersionTime { get { return @"202010301144"; } }
        /// <summary>
        /// 评标程序登录界面图片 LoginTitle
        /// </summary>
        public string PJLoginTileImageName { get { return "图片-登录界面-pj-ba.jpg"; } }
        /// <summary>
        /// 制标程序的DLL版本
        /// </summary>
        public string PJAssemblyFileVersion { get { return @"SG000000"; } }
        /// <summary>
        /// 制标程序的DLL的生成时间
        /// </summary>
        public string PJAssemblyFileVersionTime { get { return @"202010301144"; } }
        #endregion


    }

}
