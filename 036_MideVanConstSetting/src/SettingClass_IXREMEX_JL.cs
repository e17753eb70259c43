/*
 * Supplies fixed configuration answers for one profession code ("JL") through read-only
 * properties: form titles, notice texts, data-file names, UI button switches, version strings,
 * signature text rows, database connection strings and FTP settings. The class holds no fields and
 * no shared state, so properties can be read in any order and any number of times. Most getters
 * return a literal. The connection-string and FTP getters instead build local StringBuilder
 * buffers and format or test their contents, so each read produces a new string or encoding
 * lookup.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// Top-level class with no access modifier, so C# makes it internal to its assembly; outside
    /// code can reach these values only through ISettingClass. Each member is a get-only property,
    /// so changing a setting means editing the literal and rebuilding.
    /// </summary>
    class SettingClass_IXREMEX_JL:ISettingClass
    {
        #region 开标一览表类型配置
        /// <summary>
        /// Constant true with no branch, so any check on this flag in callers always takes the
        /// enabled path for this profession.
        /// </summary>
        public bool IsSign   //是否有enno认证
        {            
            // NoInlining tells the JIT not to inline this getter, so each read stays a real method
            // call rather than a constant folded into the caller. Every getter in this class
            // carries the same attribute, and a new property added here should carry it too to
            // keep reads uniform.
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get 
            {
                return true;
            }
        }

        /// <summary>
        /// Only this title and the JL, TB, TB_JL, PB and PB_JL titles carry text, and all six
        /// return the same string; the other profession-coded titles return an empty string,
        /// matching ProfessionalType "JL".
        /// </summary>
        public string ZB_FormTitle  //招标文件制作-开标一览表-窗体标题
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "投标文件製作";}
        }

        /// <summary>
        /// Titles keyed by other profession codes (SG, SJ, HW, QT, SL, GL, ALL) return an empty
        /// string in this class; only the JL variant of each prefix is filled.
        /// </summary>
        public string ZB_SG_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string ZB_JL_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "投标文件製作"; }
        }

        public string ZB_SJ_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string ZB_HW_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        public string ZB_QT_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string ZB_SL_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string ZB_GL_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string ZB_ALL_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        /// <summary>
        /// The KS, YS, GT and KC codes each appear under the ZB, TB and PB prefixes, while DY
        /// appears only under ZB; all of these return an empty string here.
        /// </summary>
        public string ZB_KS_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string TB_KS_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        public string PB_KS_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string ZB_YS_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string TB_YS_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string PB_YS_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string ZB_GT_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string TB_GT_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string PB_GT_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string ZB_DY_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        /// <summary>
        /// Same text as ZB_FormTitle and PB_FormTitle, so editing one title without the others
        /// makes the three prefixes show different captions.
        /// </summary>
        public string TB_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "投标文件製作"; }
        }

        public string TB_SG_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string TB_JL_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "投标文件製作"; }
        }

        public string TB_SJ_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string TB_HW_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        public string TB_QT_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string TB_SL_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string TB_GL_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string TB_ALL_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        /// <summary>
        /// Despite the name, returns a sentence of instructions rather than a file name: it limits
        /// the check code to 10 characters and says which data the code is built from.
        /// TB_ViewBidImageName returns the identical text, and TB_CreateBidText matches
        /// TB_ViewBidText, so each Create/View pair must be edited together to stay in step.
        /// </summary>
        public string TB_CreateBidImageName
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "校验码10位内,data为“投标文件制作工具投标时间”数字。请见证人到前台光盘室填写“招标文件取走登记表”中的校验码并确认投标时间。"; }
        }

        /// <summary>
        /// Differs from TB_CreateBidImageName in the data source it names for the check code
        /// (letters plus digits rather than digits only) and in adding a clause about disputing the
        /// bid time.
        /// </summary>
        public string TB_CreateBidText
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "校验码10位内,data为“招标文件名称投标时间”字母加数字。如对投标时间有异议，请见证人到前台光盘室填写“招标文件取走登记表”中的校验码并确认投标时间。"; }
        }

        public string TB_ViewBidImageName
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "校验码10位内,data为“投标文件制作工具投标时间”数字。请见证人到前台光盘室填写“招标文件取走登记表”中的校验码并确认投标时间。"; }
        }

        public string TB_ViewBidText
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "校验码10位内,data为“招标文件名称投标时间”字母加数字。如对投标时间有异议，请见证人到前台光盘室填写“招标文件取走登记表”中的校验码并确认投标时间。"; }
        }

        /// <summary>
        /// The PB titles follow the same pattern as the ZB and TB groups: general and JL variants
        /// share the one title text, the other codes are empty.
        /// </summary>
        public string PB_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "投标文件製作"; }
        }

        public string PB_SG_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string PB_JL_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "投标文件製作"; }
        }

        public string PB_SJ_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string PB_HW_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        public string PB_QT_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string PB_SL_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string PB_GL_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string PB_ALL_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        /// <summary>
        /// KC-coded titles for all three prefixes return an empty string.
        /// </summary>
        public string ZB_KC_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string TB_KC_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        public string PB_KC_FormTitle
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        #endregion

        #region 是否需要控制输入值范围，是用于约束选项卡里面的文本框，

        /// <summary>
        /// Returned as a string "1" rather than an int, so callers compare or concatenate it as
        /// text.
        /// </summary>
        public string BidBookStandardNumber //招标书标准编号
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "1"; }
        }

        /// <summary>
        /// Area and AreaSerialNumber are fixed text values with no lookup; changing the area does
        /// not change the code, and the two must be edited as a pair.
        /// </summary>
        public string Area  //区域
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "华北"; }
        }

        public string AreaSerialNumber  //编码
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "HSTL"; }
        }
        
        public string ServicePhone  //客服电话
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }

        /// <summary>
        /// The only int in this region; per the region heading it bounds how many entries the tab
        /// text boxes accept, and here that bound is 1000.
        /// </summary>
        public int InputCount  //输入条目数
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return 1000; }
        }

        /// <summary>
        /// From here to TBS each property returns a bare file name with a .dat extension and no
        /// directory part, so the folder the file is read from is decided by whoever uses the name.
        /// </summary>
        public string ZBJ   //主板机特征码获取的文件名
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "zb.dat"; }
        }

        public string QZB   //前置板特征码获取的文件名
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "qzb.dat"; }
        }

        public string TBJ   //投标机特征码获取的文件名
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "tb.dat"; }
        }

        public string QTB   //前投标机特征码获取的文件名
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "qtb.dat"; }
        }

        public string TBZ   //系统文件加密密碼获取的文件名
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "tbz.dat"; }
        }

        public string TBH   //投标号获取的文件名
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "tbh.dat"; }
        }

        public string TBY   //投标摇号获取的文件名
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return  "tby.dat"; }
        }

        public string TBM //密封码获取的文件名
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return  "tby.dat"; }
        }

        public string TBT //投标时间获取的文件名
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return  "tby.dat"; }
        }

        public string ZXB   //招标书授权码获取的文件名
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "zxb.dat"; }
        }

        public string ZBS   //招标书文件标准码获取的文件名
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return  "zbs.dat"; }
        }

        public string TBS   //投标文件标准码获取的文件名
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "tbs.dat"; }
        }
        #endregion

        #region  壳子工具
        /// <summary>
        /// Returns the stored text unchanged; the getter performs no transformation of it.
        /// </summary>
        public string LicValidtaAddress //验证服务器地址
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "TW1VQ1hWXlNbWVdTWV1WX1lSX1NaVl1UX1lfUVZW"; }
        }

        /// <summary>
        /// Fixed base address with no trailing slash, so anything appended to it needs its own
        /// leading separator.
        /// </summary>
        public string LicDownLoadPath   //文件下载URL
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "http://203.0.113.12/MideVan.JYXT"; }
        }


        /// <summary>
        /// Version string in four dot-separated parts, the same form used by the ZB, TB, PB and PJ
        /// version properties below.
        /// </summary>
        public string Version //版本号
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "1.0.0.0"; }
        }

        /// <summary>
        /// Numeric code returned as int; this class defines no named constants for its possible
        /// values.
        /// </summary>
        public int LicValidWay //验证方式
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return 1; }
        }

        /// <summary>
        /// Decimal rather than double, so score arithmetic against 100 keeps exact decimal
        /// fractions, e.g. 87.5 of 100 stays 87.5 with no binary rounding.
        /// </summary>
        public decimal FullMarks   //满分分数
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return 100; }
        }


        #endregion

        #region 根据专业类型来控制界面的显示
        /// <summary>
        /// From here to IsShowViewTBJButton each flag is a fixed true or false; the visible state
        /// of the matching button changes only by editing the literal.
        /// </summary>
        public bool IsShowZSButton  //是否在招标中显示“制作证书”按钮
        {  
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return true; }
        }

        public bool IsShowSWButton  //是否在招标中显示“生成授权码”按钮
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return false; }
        }

        public bool TB_IsShowCreateDemoFileButton   //是否在投标管理中显示“制作演示文件”按鈕
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return false; }
        }

        /// <summary>
        /// Fixed true like IsShowZSButton; of the flags in this region, IsShowSWButton,
        /// TB_IsShowCreateDemoFileButton, IsShowViewDemoFile, IsShowViewSWButton and
        /// IsShowViewTBJButton are false and the rest true.
        /// </summary>
        public bool IsShowGuidForm
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return true; }
        }

        public bool IsShowComposingTips  //是否显示正在制作提示
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return true; }
        }

        public bool IsShowViewDemoFile  //是否在查看中显示“查看演示文件”按钮
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return false; }
        }

        public bool IsShowViewZXButton  //是否在查看中显示“在线查看”按钮
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return true; }
        }

        public bool IsShowViewSWButton  //是否在查看中显示“输入授权码”按钮
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return false; }
        }

        public bool IsShowViewTBHButton  //是否在查看中显示“查看投标号”按钮
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return true; }
        }

        public bool IsShowViewZSButton  //是否在查看中显示“查看证书”按钮
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return true; }
        }

        public bool IsShowViewFAButton //是否在查看中显示“评分情况”按钮
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return true; }
        }

        public bool IsShowViewTBJButton  //是否在查看中显示“投标机信息”按钮
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return false; }
        }

        /// <summary>
        /// "JL" matches the class name suffix and the JL-coded titles that are the only non-empty
        /// profession titles above.
        /// </summary>
        public string ProfessionalType  //专业类型
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "JL"; }
        }

        #endregion

        #region 文件版本信息

        /// <summary>
        /// Version and its release time are separate strings; the time text uses a "yyyy-MM-dd
        /// HH:mm:ss" layout, so a caller needing a DateTime must parse it.
        /// </summary>
        public string ZBAssemblyFileVersion  //招标版本号
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "1.0.0.0"; }
        }

        public string ZBAssemblyFileVersionTime  //招标发布时间
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "2008-12-20 00:00:00"; }
        }

        /// <summary>
        /// TB version and time strings equal the ZB ones here, so the two ends report the same
        /// release.
        /// </summary>
        public string TBAssemblyFileVersion  //投标版本号
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "1.0.0.0"; }
        }

        public string TBAssemblyFileVersionTime  //投标发布时间
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "2008-12-20 00:00:00"; }
        }

        /// <summary>
        /// Decimal size in megabytes per the comment; a caller comparing against a byte count must
        /// convert, e.g. 25 × 1,048,576 = 26,214,400 bytes if M is taken as 1024 × 1024.
        /// </summary>
        public decimal TBFileSize  //投标文件大小（单位M）
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return 25; }
        }

        #endregion

        #region  广播提示消息配置

        /// <summary>
        /// Bare image file name with its extension, resolved to a folder by the caller.
        /// </summary>
        public string LoginTileImageName  //登录界面左上角图片
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "示例单位.png"; }
        }

        /// <summary>
        /// Builds a new six-element array on every read, so a caller that edits the returned array
        /// does not change what the next read returns. Index 0 is the unit name, 1 a date label, 2
        /// and 3 empty, 4 a notice label and 5 the notice text.
        /// </summary>
        public string[] ZBSignContent  //招标端签章内容
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                // Size 6 fixes the layout; a caller indexing up to [5] depends on this length, so
                // adding rows means checking those readers.
                string[] str = new string[6];
                str[0] = "示例单位";
                str[1] = "日期:";
                str[2] = "";
                str[3] = "";
                str[4] = "广播提示：";
                str[5] = "其他重要通知,请联系相关人员.";
                return str;
            }
        }

        /// <summary>
        /// Same six-slot layout and fresh-array behaviour as ZBSignContent; only slots 4 and 5
        /// differ, holding a bid notice label and a notice about enabling CA checks and sealing.
        /// </summary>
        public string[] TBSignContent  //投标端签章内容
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                string[] str = new string[6];
                str[0] = "示例单位";
                str[1] = "日期:";
                str[2] = "";
                str[3] = "";
                str[4] = "投标提示：";
                str[5] = "浏览器需启用CA判定功能，需盖签章方为有效文件。";
                return str;
            }
        }

        #endregion

       
        #region  评标软件

        /// <summary>
        /// Returns the unit name, the same text as slot 0 of both signature arrays, so renaming the
        /// unit means editing all three.
        /// </summary>
        public string BA_FormTitle  //执行端窗体标题
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return "示例单位";
            }
        }

        /// <summary>
        /// Assembles a connection string from four local StringBuilder buffers (server, catalog,
        /// user, password), each created with capacity 100, which is only the initial buffer size
        /// and not a length limit. Each buffer's content is trimmed and placed into the format in
        /// that order; with server "dbhost", catalog "bids", user "u1" and password "p1" the result
        /// is "Data Source=dbhost;Initial Catalog=bids; User ID=u1;Pwd=p1".
        /// </summary>
        public string BidBookCheckDBConnectionString    //评标书校验数据哭链接字符串
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                //23 服务器

                System.Text.StringBuilder server_ip = new System.Text.StringBuilder(100);

                //22 数据库名

                System.Text.StringBuilder db_name = new System.Text.StringBuilder(100);

                //13 用户名

                System.Text.StringBuilder userid = new System.Text.StringBuilder(100);

                //字段8： 用户密码

                System.Text.StringBuilder password = new System.Text.StringBuilder(100);

                // Placeholders {0} to {3} map to server, catalog, user and password in argument
                // order; swapping two arguments silently puts a value under the wrong key. Trim
                // drops surrounding spaces, so " dbhost " becomes "dbhost".
                return string.Format("Data Source={0};Initial Catalog={1}; User ID={2};Pwd={3}", server_ip.ToString().Trim(), db_name.ToString().Trim(), userid.ToString().Trim(), password.ToString().Trim());

            }
        }



        /// <summary>
        /// Built exactly like BidBookCheckDBConnectionString: four buffers, trimmed, formatted into
        /// the same key layout.
        /// </summary>
        public string WebDBConnectionString //Web数据库链接字符串
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                //23 服务器

                System.Text.StringBuilder server_ip = new System.Text.StringBuilder(100);

                //22 数据库名

                System.Text.StringBuilder db_name = new System.Text.StringBuilder(100);

                //13 用户名

                System.Text.StringBuilder userid = new System.Text.StringBuilder(100);

                //字段8： 用户密码

                System.Text.StringBuilder password = new System.Text.StringBuilder(100);

                return string.Format("Data Source={0};Initial Catalog={1}; User ID={2};Pwd={3}", server_ip.ToString().Trim(), db_name.ToString().Trim(), userid.ToString().Trim(), password.ToString().Trim());

            }
        }

        /// <summary>
        /// Third copy of the same connection-string construction; a change to the key layout has to
        /// be made in all three getters to keep them consistent.
        /// </summary>
        public string JYZXDBConnectionString   //交易中心数据库链接字符串
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                //23 服务器

                System.Text.StringBuilder server_ip = new System.Text.StringBuilder(100);

                //22 数据库名

                System.Text.StringBuilder db_name = new System.Text.StringBuilder(100);

                //13 用户名

                System.Text.StringBuilder userid = new System.Text.StringBuilder(100);

                //字段8： 用户密码

                System.Text.StringBuilder password = new System.Text.StringBuilder(100);

                return string.Format("Data Source={0};Initial Catalog={1}; User ID={2};Pwd={3}", server_ip.ToString().Trim(), db_name.ToString().Trim(), userid.ToString().Trim(), password.ToString().Trim());

            }
        }

        public string DefaultFtpServerIP
        {
            
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                
                System.Text.StringBuilder server_ip = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_user = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_password = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_port= new System.Text.StringBuilder(100);
                
                // Port is the fixed int 21; string.Format renders it as plain digits, since
                // two-digit numbers get no group separator.
                int port = 21;
                return string.Format("ftp://{0}:{1}/", server_ip.ToString().Trim(), port);
            }
        }

        /// <summary>
        /// Returns the user buffer as is, without the Trim applied to the server address, so
        /// surrounding spaces would pass through to the caller.
        /// </summary>
        public string DefaultFtpUserID
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                System.Text.StringBuilder server_ip = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_user = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_password = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_port = new System.Text.StringBuilder(100);
                return server_user.ToString();
            }
        }

        /// <summary>
        /// Like DefaultFtpUserID, returns the password buffer untrimmed.
        /// </summary>
        public string DefaultFtpPassword
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                System.Text.StringBuilder server_ip = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_user = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_password = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_port = new System.Text.StringBuilder(100);
                return server_password.ToString();
            }
        }

        /// <summary>
        /// Picks the encoding by name held in the charset buffer: an exact, case-sensitive match on
        /// "UTF-8" returns Encoding.UTF8; any other text is passed to Encoding.GetEncoding, which
        /// throws ArgumentException for a name it does not recognise.
        /// </summary>
        public Encoding DefaultFtpEncoding
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                System.Text.StringBuilder server_ip = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_user = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_password = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_charset = new System.Text.StringBuilder(100);
                if (server_charset.ToString() == "UTF-8")
                {
                    return Encoding.UTF8;
                }
                return Encoding.GetEncoding(server_charset.ToString());
            }
        }

        /// <summary>
        /// Constant true; the local buffers do not affect the result.
        /// </summary>
        public bool DefaultFtpUsePassive
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                System.Text.StringBuilder server_ip = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_user = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_password = new System.Text.StringBuilder(100);
                return true;
            }
        }

        /// <summary>
        /// Web FTP group mirrors the Default FTP group: URI built from the trimmed server buffer
        /// with fixed port 21, user and password returned untrimmed, encoding chosen by name,
        /// passive fixed true.
        /// </summary>
        public string WebFtpServerIP
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                System.Text.StringBuilder server_ip = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_user = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_password = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_port= new System.Text.StringBuilder(100);
                int port = 21;
                return string.Format("ftp://{0}:{1}/", server_ip.ToString().Trim(), port);
            }
        }

        public string WebFtpUserID
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                System.Text.StringBuilder server_ip = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_user = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_password = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_port = new System.Text.StringBuilder(100);
                return server_user.ToString();
            }
        }

        public string WebFtpPassword
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                System.Text.StringBuilder server_ip = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_user = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_password = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_port = new System.Text.StringBuilder(100);
                return server_password.ToString();
            }
        }

        /// <summary>
        /// Same name test as DefaultFtpEncoding: exact "UTF-8" gives Encoding.UTF8, other names go
        /// to Encoding.GetEncoding.
        /// </summary>
        public Encoding WebFtpEncoding
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                System.Text.StringBuilder server_ip = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_user = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_password = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_charset = new System.Text.StringBuilder(100);
                if (server_charset.ToString() == "UTF-8")
                {
                    return Encoding.UTF8;
                }
                return Encoding.GetEncoding(server_charset.ToString());
            }
        }

        public bool WebFtpUsePassive
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                System.Text.StringBuilder server_ip = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_user = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_password = new System.Text.StringBuilder(100);
                return true;
            }
        }



        public string WebZBRFtpServerIP
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return "203.0.113.208";
            }
        }

        /// <summary>
        /// The ZBR group returns literals directly instead of reading local buffers.
        /// </summary>
        public string WebZBRFtpUserID
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return "ftpuser";
            }
        }

        public string WebZBRFtpPassword
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return "<FTP_PASSWORD>";
            }
        }

        /// <summary>
        /// Fixed to the GB2312 code page instead of choosing by name; on .NET Core and later,
        /// GetEncoding throws for this name unless CodePagesEncodingProvider has been registered
        /// with Encoding.RegisterProvider.
        /// </summary>
        public Encoding WebZBRFtpEncoding
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return Encoding.GetEncoding("GB2312");
            }
        }

        public bool WebZBRFtpUsePassive
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }


        public string InsideFtpServerIP
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                System.Text.StringBuilder server_ip = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_user = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_password = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_port = new System.Text.StringBuilder(100);
                int port = 21;
                return string.Format("ftp://{0}:{1}/", server_ip.ToString().Trim(), port);
            }
        }

        public string InsideFtpUserID
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                System.Text.StringBuilder server_ip = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_user = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_password = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_port = new System.Text.StringBuilder(100);
                return server_user.ToString();
            }
        }

        public string InsideFtpPassword
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                System.Text.StringBuilder server_ip = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_user = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_password = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_port = new System.Text.StringBuilder(100);
                return server_password.ToString();
            }
        }

        /// <summary>
        /// Same exact "UTF-8" match and GetEncoding fallback as the other buffer-based FTP groups.
        /// </summary>
        public Encoding InsideFtpEncoding
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                System.Text.StringBuilder server_ip = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_user = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_password = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_charset = new System.Text.StringBuilder(100);
                if (server_charset.ToString() == "UTF-8")
                {
                    return Encoding.UTF8;
                }
                return Encoding.GetEncoding(server_charset.ToString());
            }
        }

        public bool InsideFtpUsePassive
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                System.Text.StringBuilder server_ip = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_user = new System.Text.StringBuilder(100);
                System.Text.StringBuilder server_password = new System.Text.StringBuilder(100);
                return true;
            }
        }

        /// <summary>
        /// Returns a fixed 14-digit string; UploadToWeb and CallByJYXT return the same value, as do
        /// UploadToInside and IsAddPrj, so editing one of a pair leaves its partner unchanged.
        /// </summary>
        public string UploadToWeb
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return "20130714114200";
            }
        }

        public string UploadToInside
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return "20130714120200";
            }
        }

        public string CallByJYXT
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return "20130714114200";
            }
        }

        /// <summary>
        /// Returns a string, not a bool, so callers compare the text rather than test a flag.
        /// </summary>
        public string IsAddPrj
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get
            {
                return "20130714120200";
            }
        }

        /// <summary>
        /// Relative path with no leading slash and a trailing slash, so a file name can be appended
        /// directly and the whole is joined to a base address elsewhere.
        /// </summary>
        public string WebPath_ZBWJ_ZBR//执行端打开招标文件路径
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "tlbidfiles/ZBPWeb/MideVan.ZBSoft.Help/ZBFile/"; }
        }

        /// <summary>
        /// Shares the same parent folder as WebPath_ZBWJ_ZBR and differs only in the last segment.
        /// </summary>
        public string WebPath_BYWJ_ZBR//执行端文件补遗路径
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "tlbidfiles/ZBPWeb/MideVan.ZBSoft.Help/Files/"; }
        }

        /// <summary>
        /// Absolute address ending in a slash, unlike LicDownLoadPath, which has none.
        /// </summary>
        public string WebLoginPageURL//Web登陆界面路径
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "http://web.midevan.example/ZBPWeb/MideVan.ZBSoft.Help/"; }
        }

        #endregion



        #region 配置现场监督软件版本

        /// <summary>
        /// Supervision-side version in the same four-part form as the other version strings.
        /// </summary>
        public string PBAssemblyFileVersion  //现场监督版本号
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "1.0.0.0"; }
        }

        /// <summary>
        /// Returns an empty string, while the ZB, TB and PJ release-time properties return a full
        /// date-time text.
        /// </summary>
        public string PBAssemblyFileVersionTime //现场监督发布时间
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return ""; }
        }
        #endregion


        #region 配置评标软件版本
        /// <summary>
        /// Bare image file name, separate from LoginTileImageName, so the two programs can show
        /// different images.
        /// </summary>
        public string PJLoginTileImageName  //登陆软件页面左上角图标
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "logo1.png"; }
        }

        public string PJAssemblyFileVersion  //评标版本号
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "1.0.0.0"; }
        }

        /// <summary>
        /// Same date-time text layout as ZBAssemblyFileVersionTime and TBAssemblyFileVersionTime.
        /// </summary>
        public string PJAssemblyFileVersionTime //评标发布时间
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return "2008-12-20 00:00:00"; }
        }


        #endregion
    }
}
