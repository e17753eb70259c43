/*
 * Serves one module's fixed settings through ISettingClass. Every getter returns a literal or
 * builds a new value from literals, and the class has no fields. No call depends on another and
 * calls may come in any order. The values fall into a few groups: window titles for each login
 * role and tender category, image names and banner text for the bid forms, and connection strings
 * for a set of SQLite files. The rest are FTP parameters for several servers, flags that show or
 * hide buttons, and version labels. Callers see only the interface, so what they get is whatever
 * these getters return.
 */
using System;
using System.Text;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// 通过此类，保存具体应用模块的设定值（如页面标题等）
    /// 修改变量名，会影响到外围应用程序。
    /// </summary>
    internal class SettingClass_ZZ_SGBSCK : ISettingClass
    {
        /// <summary>
        /// The constructor is empty because nothing needs setting up. Any number of instances can
        /// be created, and they all return identical values.
        /// </summary>
        public SettingClass_ZZ_SGBSCK()
        {
        }
        #region ISettingClass 成员
        /// <summary>
        /// 获取指示对文件是否进行数字签章的签目值
        /// </summary>
        public bool IsSign
        {
            // This is a constant false and nothing in the class can change it at run time. Turning
            // it on means editing this getter.
            get { return false; }
        }

        /// <summary>
        /// 获取招标项目登陆界面窗体标题
        /// </summary>
        public string ZB_FormTitle
        {
            // ZB_SG_FormTitle below returns the same text as a separate literal. Editing one title
            // does not change the other, so keep both in step if the two forms should match.
            get { return "青川区科创局高端品牌建设项目投标文件制作机"; }
        }

        /// <summary>
        /// 获取施工招标登陆界面窗体标题
        /// </summary>
        public string ZB_SG_FormTitle
        {
            get { return "青川区科创局高端品牌建设项目投标文件制作机"; }
        }

        /// <summary>
        /// 获取监理招标的登陆界面窗体标题
        /// </summary>
        public string ZB_JL_FormTitle
        {
            // This and the other category titles return an empty string literal, not null. Callers
            // therefore always get a non-null string.
            get { return ""; }
        }

        /// <summary>
        /// 获取设计招标的登陆界面窗体标题
        /// </summary>
        public string ZB_SJ_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取货物招标的登陆界面窗体标题
        /// </summary>
        public string ZB_HW_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取其它工程招标的登陆界面窗体标题
        /// </summary>
        public string ZB_QT_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取设备及安装招标的登陆界面窗体标题
        /// </summary>
        public string ZB_SL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取勘察招标的登陆界面窗体标题
        /// </summary>
        public string ZB_GL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取全过程、工程总承包、交钥匙、指令性招标招标的登陆界面窗体标题
        /// </summary>
        public string ZB_ALL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取勘察单位投标人登陆界面窗体标题
        /// </summary>
        public string ZB_KS_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取勘察单位投标人登陆界面窗体标题
        /// </summary>
        public string TB_KS_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取勘察单位勘察单位代理机构登陆界面窗体标题
        /// </summary>
        public string PB_KS_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取设计单位招标人登陆界面窗体标题
        /// </summary>
        public string ZB_YS_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取设计单位设计人登陆界面窗体标题
        /// </summary>
        public string TB_YS_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取设计单位代理机构登陆界面窗体标题
        /// </summary>
        public string PB_YS_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取工料分离单位招标人登陆界面窗体标题
        /// </summary>
        public string ZB_GT_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取工料分离投标人登陆界面窗体标题
        /// </summary>
        public string TB_GT_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取工料分离的代理人登陆界面窗体标题
        /// </summary>
        public string PB_GT_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取施工单位的登陆界面窗体标题
        /// </summary>
        public string TB_FormTitle
        {
            // TB_FormTitle and TB_SG_FormTitle share one literal, which is shorter than the
            // tender-side titles above it. They are separate getters and must be edited one by
            // one.
            get { return "高端品牌建设项目投标文件制作机"; }
        }

        /// <summary>
        /// 获取施工单位的登陆界面窗体标题
        /// </summary>
        public string TB_SG_FormTitle
        {
            get { return "高端品牌建设项目投标文件制作机"; }
        }

        /// <summary>
        /// 获取监理单位的登陆界面窗体标题
        /// </summary>
        public string TB_JL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取设计单位的登陆界面窗体标题
        /// </summary>
        public string TB_SJ_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取货物单位的登陆界面窗体标题
        /// </summary>
        public string TB_HW_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取其它工程单位的登陆界面窗体标题
        /// </summary>
        public string TB_QT_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取设备及安装单位的登陆界面窗体标题
        /// </summary>
        public string TB_SL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取供料单位的登陆界面窗体标题
        /// </summary>
        public string TB_GL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取全过程单位的登陆界面窗体标题
        /// </summary>
        public string TB_ALL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取监理招标人登陆界面窗体标题
        /// </summary>
        public string ZB_DY_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取在创建投标文件的窗体上上方插入图片名字
        /// </summary>
        public string TB_CreateBidImageName
        {
            // This is a bare file name with no folder. Where the image is loaded from is left to
            // the caller.
            get { return "01.png"; }
        }

        /// <summary>
        /// 获取在创建投标文件的窗体上方插入文本
        /// </summary>
        public string TB_CreateBidText
        {
            // The create-bid and view-bid banners use identical text held in two separate
            // literals.
            get { return "投标人名称：蓝湾营造社"; }
        }

        /// <summary>
        /// 获取在浏览标书的窗体上上方插入、左插入图片名字
        /// </summary>
        public string TB_ViewBidImageName
        {
            get { return "02.png"; }
        }

        /// <summary>
        /// 获取在浏览标书的窗体上方插入文本
        /// </summary>
        public string TB_ViewBidText
        {
            get { return "投标人名称：蓝湾营造社"; }
        }

        /// <summary>
        /// 代理登录界面窗体标题
        /// </summary>
        public string PB_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 施工代理登录界面窗体标题
        /// </summary>
        public string PB_SG_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 监理代理登录界面窗体标题
        /// </summary>
        public string PB_JL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 设计代理登录界面窗体标题
        /// </summary>
        public string PB_SJ_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 货物代理登录界面窗体标题
        /// </summary>
        public string PB_HW_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 其它工程代理登录界面窗体标题
        /// </summary>
        public string PB_QT_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 设备及安装代理登录界面窗体标题
        /// </summary>
        public string PB_SL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 勘察代理登录界面窗体标题
        /// </summary>
        public string PB_GL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 全过程代理登录界面窗体标题
        /// </summary>
        public string PB_ALL_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 勘察登陆界面窗体标题
        /// </summary>
        public string ZB_KC_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 勘察投标人登陆界面窗体标题
        /// </summary>
        public string TB_KC_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 勘察代理登录界面窗体标题
        /// </summary>
        public string PB_KC_FormTitle
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取投标文件格式使用标准编号
        /// </summary>
        public string BidBookStandardNumber
        {
            // This is kept as a string so that the hyphens and the exact digit groups stay as
            // written. Nothing here parses it.
            get { return "2007207-100007-135"; }
        }

        /// <summary>
        /// 获取在创建标书、浏览标书窗体上使用的区域
        /// </summary>
        public string Area
        {
            get { return "北京3级"; }
        }

        /// <summary>
        /// 获取在创建标书、浏览标书窗体上使用的区域
        /// </summary>
        public string AreaSerialNumber
        {
            // Area and AreaSerialNumber are both plain strings. Nothing in this class ties them
            // together, so changing one leaves the other as it was.
            get { return "3"; }
        }

        /// <summary>
        /// 获取在登录、创建投标文件窗体上使用的有关服务的手机号码
        /// </summary>
        public string ServicePhone
        {
            get { return ""; }
        }

        /// <summary>
        /// 获取商务报价评分项的数量
        /// </summary>
        public int InputCount
        {
            // This is returned as an int constant, so callers can use it directly as a count or a
            // loop bound.
            get { return 1000; }
        }

        /// <summary>
        /// 获取招投标系统数据库连接字符串
        /// </summary>
        public string ZBJ
        {
            // The string is a list of key='value' pairs separated by commas. From ZBJ through TBS,
            // only the DataSource file name changes; DataStore, DataBase, ConnSetting and the
            // credential keys are the same in each. The path is relative, so the file is found
            // according to whatever base folder the consuming data layer uses.
            get { return "DataSource='./AQServDBFile_ZBJ.db3',DataStore = 'Sqlite',DataBase = 'DEFAULT',ConnSetting = 'ASA',UserID = 'DBA',Password = 'SQL'"; }
        }

        /// <summary>
        /// 获取切标数据库连接字符串
        /// </summary>
        public string QZB
        {
            get { return "DataSource='./AQServDBFile_QZB.db3',DataStore = 'Sqlite',DataBase = 'DEFAULT',ConnSetting = 'ASA',UserID = 'DBA',Password = 'SQL'"; }
        }

        /// <summary>
        /// 获取投标营业额数据库连接字符串
        /// </summary>
        public string TBJ
        {
            get { return "DataSource='./AQServDBFile_TBJ.db3',DataStore = 'Sqlite',DataBase = 'DEFAULT',ConnSetting = 'ASA',UserID = 'DBA',Password = 'SQL'"; }
        }

        /// <summary>
        /// 获取评标数据库连接字符串
        /// </summary>
        public string QTB
        {
            get { return "DataSource='./AQServDBFile_QTB.db3',DataStore = 'Sqlite',DataBase = 'DEFAULT',ConnSetting = 'ASA',UserID = 'DBA',Password = 'SQL'"; }
        }

        /// <summary>
        /// 获取投标主文件数据库连接字符串
        /// </summary>
        public string TBZ
        {
            get { return "DataSource='./AQServDBFile_TBZ.db3',DataStore = 'Sqlite',DataBase = 'DEFAULT',ConnSetting = 'ASA',UserID = 'DBA',Password = 'SQL'"; }
        }

        /// <summary>
        /// 获取投标文件存取的数据库连接字符串
        /// </summary>
        public string TBH
        {
            get { return "DataSource='./AQServDBFile_TBH.db3',DataStore = 'Sqlite',DataBase = 'DEFAULT',ConnSetting = 'ASA',UserID = 'DBA',Password = 'SQL'"; }
        }

        /// <summary>
        /// 获取投标系统存取的数据库连接字符串
        /// </summary>
        public string TBY
        {
            // TBY, TBM and TBT all name the same file, so all three open one database. If one of
            // them is pointed at a new file, the other two keep using the old one.
            get { return "DataSource='./AQServDBFile_TB.db3',DataStore = 'Sqlite',DataBase = 'DEFAULT',ConnSetting = 'ASA',UserID = 'DBA',Password = 'SQL'"; }
        }


        /// <summary>
        /// 获取缩印文件存取的数据库连接字符串
        /// </summary>
        public string TBM
        {
            get { return "DataSource='./AQServDBFile_TB.db3',DataStore = 'Sqlite',DataBase = 'DEFAULT',ConnSetting = 'ASA',UserID = 'DBA',Password = 'SQL'"; }
        }

        /// <summary>
        /// 获取投标系统标书数据库连接字符串
        /// </summary>
        public string TBT
        {
            get { return "DataSource='./AQServDBFile_TB.db3',DataStore = 'Sqlite',DataBase = 'DEFAULT',ConnSetting = 'ASA',UserID = 'DBA',Password = 'SQL'"; }
        }

        /// <summary>
        /// 获取专科班数据库连接字符串
        /// </summary>
        public string ZXB
        {
            get { return "DataSource='./AQServDBFile_ZXB.db3',DataStore = 'Sqlite',DataBase = 'DEFAULT',ConnSetting = 'ASA',UserID = 'DBA',Password = 'SQL'"; }
        }

        /// <summary>
        /// 获取各软件系统公共数据库和招标文件密级库数据库连接字符串
        /// </summary>
        public string ZBS
        {
            get { return "DataSource='./AQServDBFile_ZBS.db3',DataStore = 'Sqlite',DataBase = 'DEFAULT',ConnSetting = 'ASA',UserID = 'DBA',Password = 'SQL'"; }
        }

        /// <summary>
        /// 投标系统的投标文件密级库数据库连接字符串
        /// </summary>
        public string TBS
        {
            get { return "DataSource='./AQServDBFile_TBS.db3',DataStore = 'Sqlite',DataBase = 'DEFAULT',ConnSetting = 'ASA',UserID = 'DBA',Password = 'SQL'"; }
        }

        /// <summary>
        /// 服务器认证控件获取验证码的URL_2009-10-17施工
        /// </summary>
        public string LicValidtaAddress
        {
            // LicDownLoadPath points at the same host and port. Moving the licence server means
            // editing both getters.
            get { return "http://www3.lic-server.example:81/_Util/Web_HNLic_Epass/GetKeyCode.aspx"; }
        }

        /// <summary>
        /// 获取服务器认证控件下载的地址_2009-10-17施工
        /// </summary>
        public string LicDownLoadPath
        {
            get { return "http://www3.lic-server.example:81/_Util/Web_HNLic_Epass/GetKeyCodeClientSigned/sgbslogin.exe"; }
        }

        /// <summary>
        /// 获取软件版本_2009-10-17施工
        /// </summary>
        public string Version
        {
            get { return "V1.0.0.0"; }
        }

        /// <summary>
        /// 获取在什么条件下进行评标文件的验证制作验证
        /// 0表示制作评标包时、上传评标包时
        /// 1表示制作评标包时、上传评标包时、登陆时时
        /// 2表示制作评标包时、上传评标包时、登陆时、高级应用时
        /// 3表示制作评标包时、上传评标包时、登陆时、高级应用时、解密招标文件时
        /// </summary>
        public int LicValidWay
        {
            // The summary lists values 0 through 3, and each level adds one more checkpoint to the
            // level before it. The value 1 therefore means checks happen when the marking package
            // is made, when it is uploaded, and at login.
            get { return 1; }
        }

        /// <summary>
        /// 获取商务报价的满分值
        /// </summary>
        public decimal FullMarks
        {
            // new decimal(100) is the exact integer 100 with scale 0. Arithmetic on it carries no
            // rounding from a binary floating-point conversion.
            get { return new decimal(100); }
        }

        /// <summary>
        /// 获取是否显示招标系统中的浏览招标文件单项的功能
        /// </summary>
        public bool IsShowZSButton
        {
            // The visibility flags from here down to IsShowViewTBJButton are independent
            // constants. Each button is shown or hidden only by its own getter.
            get { return true; }
        }

        /// <summary>
        /// 获取是否显示招标系统中的非自主解密招标文件单项的功能
        /// </summary>
        public bool IsShowSWButton
        {
            get { return false; }
        }

        /// <summary>
        /// 获取是否显示投标系统中的制作招标文件示范文件单项的功能
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton
        {
            get { return false; }
        }

        /// <summary>
        /// Unlike its neighbours, this flag has no summary. It is a constant true.
        /// </summary>
        public bool IsShowGuidForm
        {
            get { return true; }
        }

        /// <summary>
        /// This is a constant false with no summary.
        /// </summary>
        public bool IsShowComposingTips
        {
            get { return false; }
        }

        /// <summary>
        /// 获取是否显示浏览招标系统传递的投标文件示范文件单项的功能
        /// </summary>
        public bool IsShowViewDemoFile
        {
            get { return true; }
        }

        /// <summary>
        /// 获取是否显示查看招标系统中的专家评标系统的功能
        /// </summary>
        public bool IsShowViewZXButton
        {
            get { return true; }
        }

        /// <summary>
        /// 获取是否显示查看招标系统中的非自主解密招标文件的功能
        /// </summary>
        public bool IsShowViewSWButton
        {
            get { return true; }
        }


        /// <summary>
        /// 获取是否显示查看招标系统中的制作投标回执单的功能
        /// </summary>
        public bool IsShowViewTBHButton
        {
            get { return true; }
        }

        /// <summary>
        /// 获取是否显示查看招标系统中的制作投标书室的功能
        /// </summary>
        public bool IsShowViewZSButton
        {
            get { return true; }
        }

        /// <summary>
        /// 获取是否显示查看招标系统中的自主解密招标文件的功能
        /// </summary>
        public bool IsShowViewFAButton
        {
            get { return false; }
        }


        /// <summary>
        /// 获取是否显示查看招标系统中的制作第一开标信封的功能
        /// </summary>
        public bool IsShowViewTBJButton
        {
            get { return false; }
        }

        /// <summary>
        /// 获取专业工程类别
        /// </summary>
        public string ProfessionalType
        {
            // The category is returned as the string "1", not a number. Callers must compare it as
            // text.
            get { return "1"; }
        }


        /// <summary>
        /// 获取招标系统中的软件系统程序集版本
        /// </summary>
        public string ZBAssemblyFileVersion
        {
            // ZBAssemblyFileVersion, TBAssemblyFileVersion, Version, PBAssemblyFileVersion and
            // PJAssemblyFileVersion each hold their own copy of the same version text. Raising one
            // does not raise the others.
            get { return "V1.0.0.0"; }
        }

        /// <summary>
        /// 获取招标系统中的软件系统程序集版本时间
        /// </summary>
        public string ZBAssemblyFileVersionTime
        {
            // This returns only a label ending in a colon. No time value follows it in the
            // literal.
            get { return "发布时间："; }
        }

        /// <summary>
        /// 获取河南省投标系统中的软件系统程序集版本
        /// </summary>
        public string TBAssemblyFileVersion
        {
            get { return "V1.0.0.0"; }
        }

        /// <summary>
        /// 获取河南省投标系统中的软件系统程序集版本时间
        /// </summary>
        public string TBAssemblyFileVersionTime
        {
            get { return "发布时间："; }
        }

        /// <summary>
        /// 获取投标文件的大小
        /// </summary>
        public decimal TBFileSize
        {
            // The value is a decimal 25. The code gives no unit, so check how callers compare it
            // before changing the number.
            get { return new decimal(25); }
        }

        /// <summary>
        /// 获取登陆窗体上的位于左上角图片名字
        /// </summary>
        public string LoginTileImageName
        {
            // This returns string.Empty, unlike PJLoginTileImageName, which gives a file name.
            get { return string.Empty; }
        }

        /// <summary>
        /// 获取招标系统中的投标文件的数字签章签目
        /// </summary>
        public string[] ZBSignContent
        {
            get
            {
                // Each read builds a new four-element array. A caller that changes the array it
                // receives does not affect later reads. Elements 0 and 1 hold names, and elements
                // 2 and 3 are empty strings.
                return new string[] { "蓝湾营造社", "青川区招采中心", "", "" };
            }
        }

        /// <summary>
        /// 获取投标系统中的投标文件的数字签章签目
        /// </summary>
        public string[] TBSignContent
        {
            get
            {
                // The content is the same as ZBSignContent but the array is built separately. The
                // two lists can be changed independently.
                return new string[] { "蓝湾营造社", "青川区招采中心", "", "" };
            }
        }

        /// <summary>
        /// 获取业绩的登陆界面窗体标题
        /// </summary>
        public string BA_FormTitle
        {
            // Three items are joined in a single string with the 、 separator. Callers get one
            // title, not a list, and must split it themselves if they need the parts.
            get { return "200号横四路隔声墙维修施工业绩、600号弃土外运施工业绩、城市副中心市政道路施工业绩"; }
        }
        #region 新增加类容
        /// <summary>
        /// 获取在进行标书合法性检查时打开标书Session的数据库连接字符串
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            // This string and the two below have the same key layout as the earlier ones. The
            // difference is that DataBase names a specific database and ConnSetting is empty. All
            // three share that DataBase value and differ only in the file.
            get { return "DataSource='./AQServDBFile_BidBook2.db3',DataStore = 'Sqlite',DataBase = 'AQServDBFile_BidBook',ConnSetting = '',UserID = 'DBA',Password = 'SQL'"; }
        }

        //定义WEB服务器的数据库连接字符串
        public string WebDBConnectionString
        {
            get { return "DataSource='./AQServDBFile_WEBServer.db3',DataStore = 'Sqlite',DataBase = 'AQServDBFile_BidBook',ConnSetting = '',UserID = 'DBA',Password = 'SQL'"; }
        }

        //定义药材批发管理系统服务器的数据库连接字符串
        public string JYZXDBConnectionString
        {
            get { return "DataSource='./AQServDBFile_JYZX.db3',DataStore = 'Sqlite',DataBase = 'AQServDBFile_BidBook',ConnSetting = '',UserID = 'DBA',Password = 'SQL'"; }
        }


        //定义FTP参数_Start
        /////////默认的FTP参数（用于文件上传下载）
        //获取默认的FTP服务器的IP
        public string DefaultFtpServerIP
        {
            // The Default, Web, Inside and WebZBR FTP groups currently return identical host, user
            // and password values. Each group is its own set of getters, so pointing one group at
            // another server leaves the rest unchanged.
            get { return "192.168.1.59"; }
        }

        //获取默认的FTP服务器的UserID
        public string DefaultFtpUserID
        {
            get { return "ftp_user"; }
        }

        //获取默认的FTP服务器的Password
        public string DefaultFtpPassword
        {
            get { return "<FTP_PASSWORD>"; }
        }

        //获取默认的FTP服务器的Encoding(编码)
        public Encoding DefaultFtpEncoding
        {
            get
            {
                // On .NET Framework, the name "gb2312" resolves directly. On .NET Core and later,
                // GetEncoding throws for this name unless CodePagesEncodingProvider has been
                // registered first. The encoding decides how non-ASCII file names are turned into
                // bytes on the FTP connection.
                return Encoding.GetEncoding("gb2312");
            }
        }

        //获取默认的FTP服务器的UsePassive
        public bool DefaultFtpUsePassive
        {
            // In passive FTP mode, the client opens the data connection to the server, not the
            // other way round. This matters when the client sits behind a firewall or NAT.
            get { return true; }
        }


        /////////与WEB服务器交互的FTP参数（用于文件上传下载）
        //获取与WEB服务器交互的FTP服务器的IP
        public string WebFtpServerIP
        {
            get { return "192.168.1.59"; }
        }

        //获取与WEB服务器交互的FTP服务器的UserID
        public string WebFtpUserID
        {
            get { return "ftp_user"; }
        }

        //获取与WEB服务器交互的FTP服务器的Password
        public string WebFtpPassword
        {
            get { return "<FTP_PASSWORD>"; }
        }

        //获取与WEB服务器交互的FTP服务器的Encoding(编码)
        public Encoding WebFtpEncoding
        {
            get
            {
                // This is the same encoding name as the default group, so the same platform rule
                // about registering code pages applies.
                return Encoding.GetEncoding("gb2312");
            }
        }

        //获取与WEB服务器交互的FTP服务器的UsePassive
        public bool WebFtpUsePassive
        {
            get { return true; }
        }


        /////////与企业内网服务器交互的FTP参数（用于文件上传下载）
        //获取与企业内网服务器交互的FTP服务器的IP
        public string InsideFtpServerIP
        {
            get { return "192.168.1.59"; }
        }

        //获取与企业内网服务器交互的FTP服务器的UserID
        public string InsideFtpUserID
        {
            get { return "ftp_user"; }
        }

        //获取与企业内网服务器交互的FTP服务器的Password
        public string InsideFtpPassword
        {
            get { return "<FTP_PASSWORD>"; }
        }

        //获取与企业内网服务器交互的FTP服务器的Encoding(编码)
        public Encoding InsideFtpEncoding
        {
            get
            {
                // This is the same encoding lookup as the other FTP groups. It must resolve for
                // uploads to the inside server to start.
                return Encoding.GetEncoding("gb2312");
            }
        }

        //获取与企业内网服务器交互的FTP服务器的UsePassive
        public bool InsideFtpUsePassive
        {
            get { return true; }
        }

        //定义FTP参数_End


        //投标文件可以上传至WEB服务器
        public string UploadToWeb
        {
            // UploadToWeb, UploadToInside and CallByJYXT all return the same literal. A caller
            // comparing these values against each other cannot tell the three apart.
            get { return "Web"; }
        }

        //投标文件可以上传至企业内网服务器
        public string UploadToInside
        {
            get { return "Web"; }
        }

        //投标系统上传的投标文件数据包被其他系统作为材料使用
        public string CallByJYXT
        {
            get { return "Web"; }
        }

        //改变项目信息表的IsAddPrj字段
        public string IsAddPrj
        {
            // This flag is returned as the string "1", not a bool, so callers test it by string
            // comparison.
            get { return "1"; }
        }

        //////WEB服务器地址追加访问路径常量,供投标系统使用：提取远程招标文件，上传远程招标文件至采购人服务器 Start
        //获取提取远程招标文件访问路径
        public string WebPath_ZBWJ_ZBR
        {
            // Both WebPath_ values are paths that begin with a slash and share the same folder
            // prefix. They are meant to be appended to a server address, so changing that folder
            // means editing both getters.
            get { return "/_Util/Login_TB_Web_Hndw_V20130315/ForSGBS/BiddingDocument"; }
        }

        //获取投标文件访问路径_上传远程招标文件
        public string WebPath_BYWJ_ZBR
        {
            get { return "/_Util/Login_TB_Web_Hndw_V20130315/ForSGBS/MarkingPackage"; }
        }
        //////WEB服务器地址追加访问路径常量,供投标系统使用：提取远程招标文件，上传远程招标文件至采购人服务器 End



        //定义WEB服务器访问的URL
        public string WebLoginPageURL
        {
            // This is a full address with scheme, host, port and page. The WebPath_ getters above
            // give paths only.
            get { return "http://203.0.113.154:82/Login.aspx"; }
        }

        //評標系統軟件版本
        public string PBAssemblyFileVersion
        {
            get { return "V1.0.0.0"; }
        }

        //評標系統軟件版本時間
        public string PBAssemblyFileVersionTime
        {
            // This label uses different character forms from the ZB and TB version-time labels.
            // Code that matches on the text must use this exact literal.
            get { return "發布時間："; }
        }

        //定义WEB服务器上传文件的FTP服务器的IP_2014-11-24统一
        public string WebZBRFtpServerIP
        {
            get { return "192.168.1.59"; }
        }

        //定义WEB服务器上传文件的FTP服务器的UserID_2014-11-24统一
        public string WebZBRFtpUserID
        {
            get { return "ftp_user"; }
        }

        //定义WEB服务器上传文件的FTP服务器的Password_2014-11-24统一
        public string WebZBRFtpPassword
        {
            get { return "<FTP_PASSWORD>"; }
        }

        //定义WEB服务器上传文件的FTP服务器的Encoding(编码)_2014-11-24统一
        public Encoding WebZBRFtpEncoding
        {
            // This is the same encoding name as the other three FTP groups. Before it resolves on
            // .NET Core and later, it needs the code-pages provider registered.
            get { return Encoding.GetEncoding("gb2312"); }
        }

        //定义WEB服务器上传文件的FTP服务器的UsePassive_2014-11-24统一
        public bool WebZBRFtpUsePassive
        {
            get
            {
                // Passive mode here matches every other FTP group in this class.
                return true;
            }
        }

        #endregion

        //平均法系统登陆窗体左上角图片名字
        public string PJLoginTileImageName
        {
            // This image name has a .gif extension, while the bid-form images use .png, so the
            // file on disk must carry the same extension.
            get { return "PJLoginTileImage.gif"; }
        }

        //获取平均法系统程序集版本
        public string PJAssemblyFileVersion
        {
            get { return "V1.0.0.0"; }
        }

        //获取平均法系统程序集版本时间
        public string PJAssemblyFileVersionTime
        {
            // This label uses the same character forms as PBAssemblyFileVersionTime but not those
            // of the ZB and TB labels.
            get { return "發布時間："; }
        }

        #endregion
    }
}
