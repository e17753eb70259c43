/*
 * Serves one tender-document variant a fixed set of constant settings: window titles, file and
 * folder names, feature toggles, signature-content lists, version strings, database connection
 * strings and FTP endpoints. Every member is a read-only property whose getter returns a literal
 * or a newly built value, so the class keeps no state and its members can be read in any order.
 * Titles that return an empty string, rather than null, leave that program unlabelled in this
 * variant. Only the ZB, TB and SL-suffixed titles and the two bid texts carry wording.
 */
using System;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// 工业建设/土建/水利_CA有效
    /// </summary>
    internal class SettingClass_GY_SL : ISettingClass
    {
         #region 自定义

        /// <summary>
        /// 独立程序
        /// </summary>
        public bool IsSign
        {
            // Constant false; no other member of this class reads or depends on it.
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 登录页面标题
        /// </summary>
        public string ZB_FormTitle
        {
            // Returns the same text as ZB_SL_FormTitle, so editing one without the other makes the
            // two titles differ.
            get
            {
                return @"工业建设/土建/水利_经济标_非控制价_开标评分系统";
            }
        }

        public string ZB_SG_FormTitle
        {
            get
            {
                // Empty rather than null, so callers can apply string operations without a null
                // check. The same holds for every other empty title below.
                return @"";
            }
        }

        public string ZB_JL_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string ZB_SJ_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string ZB_HW_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string ZB_QT_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string ZB_SL_FormTitle
        {
            get
            {
                return @"工业建设/土建/水利_经济标_非控制价_开标评分系统";
            }
        }

        public string ZB_GL_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string ZB_ALL_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string ZB_YS_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string TB_YS_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string PB_YS_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string ZB_GT_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string TB_GT_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string PB_GT_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string TB_FormTitle
        {
            get
            {
                // Same literal as TB_SL_FormTitle. Keep the pair in step, as with the ZB pair
                // above.
                return @"工业建设/土建/水利_经济标_非控制价_投标报价系统";
            }
        }

        public string TB_SG_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string TB_JL_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string TB_SJ_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string TB_HW_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string TB_QT_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string TB_SL_FormTitle
        {
            get
            {
                return @"工业建设/土建/水利_经济标_非控制价_投标报价系统";
            }
        }

        public string TB_GL_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string TB_ALL_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string ZB_KS_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string TB_KS_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string PB_KS_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string ZB_KC_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string TB_KC_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string PB_KC_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string ZB_DY_FormTitle
        {
            // Written as "" instead of @"", which yields the identical empty string.
            get { return ""; }
        }

        public string TB_CreateBidImageName
        {
            get
            {
                // A bare file name with no folder, so it resolves against whatever base folder the
                // caller uses. It pairs with TB_CreateBidText as the image and caption of the same
                // entry.
                return "login_SL1.jpg";
            }
        }

        public string TB_CreateBidText
        {
            get
            {
                return @"工业建设/土建/水利_经济标_非控制价_标书制作系统";
            }
        }

        public string TB_ViewBidImageName
        {
            // Paired with TB_ViewBidText, just as login_SL1.jpg is paired with the create-bid
            // text.
            get
            {
                return "login_SL2.jpg";
            }
        }
		
		 public string TB_ViewBidText
        {
            get
            {
                return @"工业建设/土建/水利_经济标_非控制价_标书阅读系统";
            }
        }

        public string PB_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string PB_SG_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string PB_JL_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string PB_SJ_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string PB_HW_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string PB_QT_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string PB_SL_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string PB_GL_FormTitle
        {
            get
            {
                return @"";
            }
        }

        public string PB_ALL_FormTitle
        {
            get
            {
                return @"";
            }
        }

        #endregion

         #region 计费通用

        /// <summary>
        /// 招标投标响应性、符合性基本信息编号 防止增加新的招标投标响应性、符合性，进行覆盖旧数据 也可用于过滤文件类别
        /// </summary>
        public string BidBookStandardNumber
        {
            get
            {
                // Returned verbatim, including the double underscore, so an exact-match comparison
                // or filter must reproduce it character for character.
                return @"SLJJB_FKZJE__20170706";
            }
        }

        /// <summary>
        /// 评标区域
        /// </summary>
        public string Area
        {
            get
            {
                return @"请在这里添加评标区域";
            }
        }

        /// <summary>
        /// 各地市州注册支持组序列号
        /// </summary>
        public string AreaSerialNumber
        {
            get
            {
                // Fixed length literal with no computed part; any change must keep the form
                // expected by whatever validates it.
                return @"PEIT0000000000000000";
            }
        }

        /// <summary>
        /// 技术支持热线
        /// </summary>
        public string ServicePhone
        {
            get
            {
                return @"(技术支持热线：010-00000000";
            }
        }

        /// <summary>
        /// 文本域输入限制字数
        /// </summary>
        public int InputCount
        {
            get
            {
                // An int, so callers compare text length against it directly. For example, a
                // 1001-character entry exceeds the limit by one.
                return 1000;
            }
        }

        /// <summary>
        /// 招标文件
        /// </summary>
        public string ZBJ
        {
            get
            {
                // ZBWJ is also the tail of QZB's QDZBWJ. Any EndsWith or Contains test for this
                // tag therefore also matches the list-type file, so the longer tag must be tested
                // first.
                return @"ZBWJ";
            }
        }

        /// <summary>
        /// 清单招标文件
        /// </summary>
        public string QZB
        {
            get
            {
                return @"QDZBWJ";
            }

        }

        /// <summary>
        /// 投标文件
        /// </summary>
        public string TBJ
        {
            get
            {
                // BYWJ is the tail of both QDBYWJ (QTB) and IDTBYWJ (TBZ). A suffix test for this
                // tag alone cannot tell the three file kinds apart.
                return @"BYWJ";
            }

        }

        /// <summary>
        /// 清单投标文件
        /// </summary>
        public string QTB
        {
            get
            {
                return @"QDBYWJ";
            }

        }
        /// <summary>
        /// 投标解密文件
        /// </summary>
        public string TBZ
        {
            get
            {
                // Ends in BYWJ, so a check against TBJ also accepts this tag unless TBZ is tested
                // first.
                return @"IDTBYWJ";
            }
        }
        /// <summary>
        /// 配置文件 - PEIT_Web.config
        /// </summary>
        public string TBH
        {
            get
            {
                // Bare file name; its folder is left to the caller.
                return @"PEIT_Web.config";
            }
        }

        /// <summary>
        /// browser 设置getFullYear，定义生成年份，此处用于验证时的有效期验证 6.0.3
        /// </summary>
        public string TBY
        {
            get
            {
                // TBY, TBM and TBT all return this same literal, so the three cannot be told apart
                // by value.
                return @"getFullYear:";
            }
        }

        /// <summary>
        /// browser 设置标识，此处用于验证时的有效期验证 6.0.3 
        /// </summary>
        public string TBM
        {
            get
            {
                return @"getFullYear:";
            }
        }

        /// <summary>
        /// browser 设置标识，此处用于验证时的有效期验证 6.0.3
        /// </summary>
        public string TBT
        {
            get
            {
                return @"getFullYear:";
            }
        }

        /// <summary>
        /// 投标合说明文件
        /// </summary>
        public string ZXB
        {
            get
            {
                // Text file name, while ZBS and TBS below name XML files. Callers pick the reader
                // by the member, not by inspecting the content.
                return @"ZXBSMJM.txt";
            }
        }

        /// <summary>
        /// 投标书和投标合说明配置文件
        /// </summary>
        public string ZBS
        {
            get
            {
                return @"publish.xml";
            }
        }

        /// <summary>
        /// 水利评标指标及要素配置文件
        /// </summary>
        public string TBS
        {
            get
            {
                // Bare file name in the same form as ZBS, so both resolve against the same kind of
                // base folder in the caller.
                return @"ZBDLPBZBJYSPZ.xml";
            }
        }

        /// <summary>
        /// 使用授权验证服务地址 web.config
        /// </summary>
        public string LicValidtaAddress
        {
            get
            {
                return @"https://127.0.0.1/Proj/WS_LicValid.asmx"; 
            }
        }
        /// <summary>
        /// 获取授权验证服务地址 web.config
        /// </summary>
        public string LicDownLoadPath
        {
            get
            {
                return @"http://127.0.0.1/EDTK/";  
            }
        }

        /// <summary>
        /// 版本配置
        /// </summary>
        public string Version
        {
            get
            {
                // Same literal as PBAssemblyFileVersion and PJAssemblyFileVersion. Any caller
                // comparing these versions expects the three to agree.
                return @"20180321a";
            }
        }

        /// <summary>
        /// 使用授权的验证方式.0不使用授权通过端口号,1通过加密狗,2 通过HttpClient WebService，3 通过 一般 WebService
        /// </summary>
        public int LicValidWay
        {
            get
            {
                // By the numbering in the summary, 1 selects the dongle option. Only 2 and 3 name
                // web-service options, which is where the validation address above is described as
                // being used.
                return 1;
            }
        }

        /// <summary>
        /// 总分100
        /// </summary>
        public decimal FullMarks
        {
            get
            {
                // A decimal, so score arithmetic stays exact in base ten. For example, 87.5
                // divided by 100 gives exactly 0.875 with no binary rounding.
                return 100;
            }
        }
        /// <summary>
        /// 使用投标登录页面 “制作”功能. true 显示制作功能 false 隐藏制作功能
        /// </summary>
        public bool IsShowZSButton
        {
            get
            {
                // Read independently of IsShowSWButton, which has the same summary text but
                // returns false. The two flags are never derived from each other.
                return true;
            }
        }
        /// <summary>
        /// 使用投标登录页面 “制作”功能. true 显示制作功能 false 隐藏制作功能
        /// </summary>
        public bool IsShowSWButton
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// true 显示 生成演示文件功能 false 隐藏演示文件功能. 生成演示文件功能暂只用于水利演示文件的发放.
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton
        {
            get
            {
                // Together with IsShowViewDemoFile returning true, demo files can be opened in
                // this variant but the button to generate them stays hidden.
                return false;
            }
        }
        /// <summary>
        /// true 使用指引页面  false 不使用指引页面
        /// </summary>
        public bool IsShowGuidForm
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// true 提示返回编制/查看页面 false 不提示返回编制/查看页面
        /// </summary>
        public bool IsShowComposingTips
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// true 允许阅读演示文件 false 不允许阅读演示文件. 阅读演示文件功能暂只用于水利演示文件的发放.
        /// </summary>
        public bool IsShowViewDemoFile
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// 使用投标书阅读页面 “投标函”功能. true 显示投标函 false 隐藏投标函
        /// </summary>
        public bool IsShowViewZXButton
        {
            get
            {
                // IsShowViewZXButton, IsShowViewSWButton, IsShowViewTBHButton and
                // IsShowViewZSButton return true, and IsShowViewFAButton and IsShowViewTBJButton
                // return false. Each flag is read on its own, with no flag implying another.
                return true;
            }
        }
        /// <summary>
        /// 使用投标书阅读页面 “水务”功能. true 显示水务函 false 隐藏水务函
        /// </summary>
        public bool IsShowViewSWButton
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// 使用投标书阅读页面 “投标合”功能. true 显示投标合、印章列表和报价功能 false 隐藏投标合、印章列表和报价功能
        /// </summary>
        public bool IsShowViewTBHButton
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// 使用投标书阅读页面 “制书”功能. true 可以制书 false 不可以制书
        /// </summary>
        public bool IsShowViewZSButton
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// 使用投标书阅读页面 “附加”功能. true 显示附加功能 false 隐藏附加功能
        /// </summary>
        public bool IsShowViewFAButton
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// 使用投标书阅读页面 “投标解密”功能. true 显示投标解密 false 隐藏投标解密
        /// </summary>
        public bool IsShowViewTBJButton
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// 专业类型
        /// </summary>
        public string ProfessionalType
        {
            // A string, not an int, so a caller must compare against the text "0"; comparing
            // against the number 0 does not match.
            get { return "0"; }
        }
        /// <summary>
        /// 评标系统发布文件版本号
        /// </summary>
        public string ZBAssemblyFileVersion
        {
            // Four dot-separated numeric parts, the shape System.Version.Parse accepts.
            get { return @"1.0.0.0"; }
        }
        /// <summary>
        /// 评标系统发布文件版本时间
        /// </summary>
        public string ZBAssemblyFileVersionTime
        {
            // A display string in Chinese date form, not a DateTime. It cannot be ordered
            // chronologically without first being parsed.
            get { return @"2018年3月29日"; }
        }
        /// <summary>
        /// 投标系统发布文件版本号
        /// </summary>
        public string TBAssemblyFileVersion
        {
            get { return @"1.0.0.0"; }
        }
        /// <summary>
        /// 投标系统发布文件版本时间
        /// </summary>
        public string TBAssemblyFileVersionTime
        {
            get { return @"2018年4月18日"; }
        }
        /// <summary>
        /// 投标文件最大25兆
        /// </summary>
        public decimal TBFileSize
        {
            get
            {
                // Per the summary the unit is megabytes. If a megabyte is counted as 1024 × 1024
                // bytes, a byte-level check uses 25 × 1048576 = 26,214,400 bytes as the cap.
                return 25;
            }
        }
        /// <summary>
        /// 登录页面大标题路径
        /// </summary>
        public string LoginTileImageName
        {
            get
            {
                // string.Empty, unlike PJLoginTileImageName, which returns a path. Callers must
                // handle an empty name to mean no image.
                return string.Empty;
            }
        }
        /// <summary>
        /// 投标合评标签章Content值
        /// </summary>
        public string[] ZBSignContent
        {
            // A new array is built on every read, so a caller may change the returned array
            // without affecting later reads. Its four entries keep this fixed order.
            get { return new string[] { "水利投标函", "水利投标合", "水利制书", "水利投标合说明文件" }; }
        }

        /// <summary>
        /// 经济标（非控制价）投标符合性和响应性要素签章类型
        /// </summary>
        public string[] TBSignContent
        {
            // Also built fresh per call, with six entries. The first two match the first two of
            // ZBSignContent, so code matching a signature against either list finds those two in
            // both.
            get { return new string[] { "水利投标函", "水利投标合", "符合性", "水利响应性", "评标标准响应性", "现行标准响应性" }; }
        }

        /// <summary>
        /// 不平衡报价评分过滤标准
        /// </summary>
        public string BA_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标书校验服务器
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            get
            {
                // SqlClient-style keys. Pooling is on with Min Pool Size=0, so no connection opens
                // before first use. Connection Lifetime=900 discards a pooled connection older
                // than 900 seconds when it returns to the pool.
                return "server=203.0.113.23,1433;User ID=dbuser;Password=<db-password>;Initial Catalog=WSK_Edtk;Connection Lifetime=900;Min Pool Size=0;Max Pool Size=1024;pooling=true;Max Pool Size=512";
            }
        }
        /// <summary>
        /// WEB 发布文件的FTP目标服务器连接
        /// </summary>
        public string WebDBConnectionString
        {
            // Identical to JYZXDBConnectionString, so both members currently reach the same server
            // and database until one is edited separately.
            get { return @"server=203.0.113.21,1434;User ID=dbuser;Password=<db-password>;Initial Catalog=WSK_Edtk;Connection Lifetime=900;Min Pool Size=0;Max Pool Size=1024;pooling=true"; }
        }
        /// <summary>
        /// 交易中心服务器
        /// </summary>
        public string JYZXDBConnectionString
        {
            get { return @"server=203.0.113.21,1434;User ID=dbuser;Password=<db-password>;Initial Catalog=WSK_Edtk;Connection Lifetime=900;Min Pool Size=0;Max Pool Size=1024;pooling=true"; }
        }
        /// <summary>
        /// 默认的FTP服务器位置
        /// </summary>
        public string DefaultFtpServerIP
        {
            // The Default, Web, WebZBR and Inside FTP groups return identical server, user,
            // password, encoding and passive-mode values. They diverge only if edited separately.
            get { return @"203.0.113.23"; }
        }
        /// <summary>
        /// 默认的FTP服务器连接的用户名
        /// </summary>
        public string DefaultFtpUserID
        {
            get { return @"ftpuser"; }
        }
        /// <summary>
        /// 默认的FTP服务器连接的密码
        /// </summary>
        public string DefaultFtpPassword
        {
            get { return @"<ftp-password>"; }
        }
        /// <summary>
        /// 默认的FTP服务器连接的字符集
        /// </summary>
        public System.Text.Encoding DefaultFtpEncoding
        {
            // Looks up the gb2312 code page on each read. On .NET Core and later this lookup needs
            // CodePagesEncodingProvider registered first, or GetEncoding throws.
            get { return System.Text.Encoding.GetEncoding("gb2312"); }
        }
        /// <summary>
        /// 在上传文件时，是否启动ftp的被动模式
        /// </summary>
        public bool DefaultFtpUsePassive
        {
            // In FTP passive mode the client opens the data connection to a port the server
            // announces, which lets transfers pass client-side NAT and firewalls.
            get { return true; }
        }
        /// <summary>
        /// WEB发布时需要连接的FTP服务器地址
        /// </summary>
        public string WebFtpServerIP
        {
            get { return @"203.0.113.23"; }
        }
        /// <summary>
        /// WEB发布时连接的FTP用户名
        /// </summary>
        public string WebFtpUserID
        {
            get { return @"ftpuser"; }
        }
        /// <summary>
        /// WEB发布时连接的FTP密码
        /// </summary>
        public string WebFtpPassword
        {
            get { return @"<ftp-password>"; }
        }
        /// <summary>
        /// 发布到WEB时FTP服务器的字符集
        /// </summary>
        public System.Text.Encoding WebFtpEncoding
        {
            get { return System.Text.Encoding.GetEncoding("gb2312"); }
        }
        /// <summary>
        /// 发布到WEB时是否启用FTP被动模式
        /// </summary>
        public bool WebFtpUsePassive
        {
            get { return true; }
        }
        /// <summary>
        /// 发布到WEB的含中标人信息的文件，需要将该文件同步至另一台FTP服务器上，该服务器需要与交易系统通信的FTP服务器一致（用于实现各地市州交易系统的联动）
        /// </summary>
        public string WebZBRFtpServerIP
        {
            // The summary requires this server to match the one the trading system talks to. Here
            // it equals the other FTP server values, so that requirement holds by the literal
            // alone.
            get { return @"203.0.113.23"; }
        }
        /// <summary>
        /// 连接中标人FTP服务器的连接用户名
        /// </summary>
        public string WebZBRFtpUserID
        {
            get { return @"ftpuser"; }
        }
        /// <summary>
        /// 连接中标人FTP服务器的连接密码
        /// </summary>
        public string WebZBRFtpPassword
        {
            get { return @"<ftp-password>"; }
        }
        /// <summary>
        /// 中标人FTP服务器的字符集
        /// </summary>
        public System.Text.Encoding WebZBRFtpEncoding
        {
            // Same gb2312 lookup as DefaultFtpEncoding, with the same registration precondition on
            // newer runtimes.
            get { return System.Text.Encoding.GetEncoding("gb2312"); }
        }
        /// <summary>
        /// 连接中标人FTP服务器是否启用被动模式
        /// </summary>
        public bool WebZBRFtpUsePassive
        {
            get { return true; }
        }
        /// <summary>
        /// 在线投标书上传FTP服务器地址
        /// </summary>
        public string InsideFtpServerIP
        {
            get { return @"203.0.113.23"; }
        }
        /// <summary>
        /// 在线投标书上传FTP服务器的连接用户名
        /// </summary>
        public string InsideFtpUserID
        {
            get { return @"ftpuser"; }
        }
        /// <summary>
        /// 在线投标书上传FTP服务器的连接密码
        /// </summary>
        public string InsideFtpPassword
        {
            get { return @"<ftp-password>"; }
        }
        /// <summary>
        /// 在线投标书上传FTP服务器的字符集
        /// </summary>
        public System.Text.Encoding InsideFtpEncoding
        {
            get { return System.Text.Encoding.GetEncoding("gb2312"); }
        }
        /// <summary>
        /// 在线投标书上传FTP服务器是否启用被动模式
        /// </summary>
        public bool InsideFtpUsePassive
        {
            // Same passive setting as the other three FTP groups.
            get { return true; }
        }
        /// <summary>
        /// 将发布文件分发到FTP，对应设置中的FTP路径
        /// </summary>
        public string UploadToWeb
        {
            // UploadToWeb, UploadToInside and CallByJYXT all return WSK, so the web folder, the
            // upload folder and the called path segment share one name.
            get { return @"WSK"; }
        }
        /// <summary>
        /// 将投标书上传到方案服务器，对应方案服务器中的FTP路径
        /// </summary>
        public string UploadToInside
        {
            get { return @"WSK"; }
        }
        /// <summary>
        /// 被交易系统调用时，对应交易系统http://url/WSK中的WSK
        /// </summary>
        public string CallByJYXT
        {
            get { return @"WSK"; }
        }
        /// <summary>
        /// 是否添加创建人标识到文件名称 0为不添加，1为添加
        /// </summary>
        public string IsAddPrj
        {
            // A string flag, "0" or "1" per its summary, compared as text rather than as a number
            // or bool.
            get { return @"0"; }
        }
        /// <summary>
        /// WEB发布到各地市州FTP目录下的子目录路径（经济标类文件，不需要从发布文件FTP目录进行分发）
        /// </summary>
        public string WebPath_ZBWJ_ZBR
        {
            // Starts and ends with a slash, so appending a file name yields a full path directly.
            // For example, adding a.xml gives /Files/BidBook/SL_ZBWJ_ZBR/a.xml. The folder name
            // embeds the ZBJ tag ZBWJ.
            get { return @"/Files/BidBook/SL_ZBWJ_ZBR/"; }
        }
        /// <summary>
        /// WEB发布到各地市州FTP目录下的子目录路径（经济标类文件，不需要从发布文件FTP目录进行分发）
        /// </summary>
        public string WebPath_BYWJ_ZBR
        {
            // Same shape as WebPath_ZBWJ_ZBR, with the TBJ tag BYWJ in place of ZBWJ.
            get { return @"/Files/BidBook/SL_BYWJ_ZBR/"; }
        }

 
        /// <summary>
        /// 网站登录页面URL，用于退出登录后回到登录页面
        /// </summary>
        public string WebLoginPageURL
        {
            get { return @"http://login.example/"; }
        }

        /// <summary>
        /// 评标系统发布文件版本号
        /// </summary>
        public string PBAssemblyFileVersion
        {
            // Matches Version and PJAssemblyFileVersion. The matching time,
            // PBAssemblyFileVersionTime, is empty.
            get { return @"20180321a"; }
        }

        /// <summary>
        /// 评标系统发布文件版本时间
        /// </summary>
        public string PBAssemblyFileVersionTime
        {
            // Empty string, so a caller that displays it shows nothing beside the version.
            get { return @""; }
        }

        /// <summary>
        /// 登录页面大标题路径
        /// </summary>
        public string PJLoginTileImageName
        {
            get
            {
                // Unlike the bare image names above, this includes a folder segment before the
                // file name, separated by a forward slash.
                return "石河子/login_pb_SL.jpg";
            }
        }

        /// <summary>
        /// 评标系统发布文件版本号
        /// </summary>
        public string PJAssemblyFileVersion
        {
            // Same literal as PBAssemblyFileVersion; update both together if they are meant to
            // agree.
            get { return @"20180321a"; }
        }

        /// <summary>
        /// 评标系统发布文件版本时间
        /// </summary>
        public string PJAssemblyFileVersionTime
        {
            // Empty, like PBAssemblyFileVersionTime.
            get { return @""; }
        }
        #endregion
    }
}
