/*
 * Supplies one fixed set of configuration values through the ISettingClass contract: window
 * titles, help image names and texts, on/off flags for buttons and pages, version strings, licence
 * settings, database connection strings, FTP endpoints and web paths. Every member is a read-only
 * property whose getter returns a literal or a newly built value. The class holds no fields and no
 * getter reads another member, so values can be read in any order and any number of times.
 * Changing one value never changes another, even where two members return the same text.
 */
namespace MideVan.ConstSetting
{
    
    /// <summary>
    /// Internal, so code outside this assembly can reach these values only through the
    /// ISettingClass interface. Each getter can be edited on its own; no member computes anything
    /// from another.
    /// </summary>
    internal class SettingClass_MY_SG:ISettingClass
    {
                /// <summary>
                /// 是否数字签名客户端
                /// </summary>
                public bool IsSign { get { return true; } }

                /// <summary>
                /// ZB_FormTitle and ZB_SG_FormTitle return identical text but are separate
                /// literals, so editing one leaves the other unchanged.
                /// </summary>
                public string ZB_FormTitle { get { return "恒远工程建设安全生产内业资料及危大工程内控系统"; } }
                public string ZB_SG_FormTitle { get { return "恒远工程建设安全生产内业资料及危大工程内控系统"; } }
                /// <summary>
                /// These titles return an empty string, never null, so string members can be called
                /// on them without a null check. Any special handling of an empty title is left to
                /// the code that reads it.
                /// </summary>
                public string ZB_JL_FormTitle { get { return ""; } }
                public string ZB_SJ_FormTitle { get { return ""; } }
                public string ZB_HW_FormTitle { get { return ""; } }
                public string ZB_QT_FormTitle { get { return ""; } }
                public string ZB_SL_FormTitle { get { return ""; } }
                public string ZB_GL_FormTitle { get { return ""; } }
                public string ZB_ALL_FormTitle { get { return ""; } }

                /// <summary>
                /// The KS, YS, GT and KC groups each have a ZB, TB and PB title, and DY has only a
                /// ZB title; every one of them is empty.
                /// </summary>
                public string ZB_KS_FormTitle
                {
                    get { return ""; }
                } 

                public string TB_KS_FormTitle
                {
                    get { return ""; }
                }

                public string PB_KS_FormTitle
                {
                    get { return ""; }
                }

                public string ZB_YS_FormTitle
                {
                    get { return ""; }
                } 

                public string TB_YS_FormTitle
                {
                    get { return ""; }
                }

                public string PB_YS_FormTitle
                {
                    get { return ""; }
                }

                public string ZB_GT_FormTitle
                {
                    get { return ""; }
                } 

                public string TB_GT_FormTitle
                {
                    get { return ""; }
                }

                public string PB_GT_FormTitle
                {
                    get { return ""; }
                }

                /// <summary>
                /// A regular, non-verbatim literal, so each \n becomes a line feed and the text
                /// spans five lines. TB_SG_FormTitle repeats the same text as a separate literal.
                /// </summary>
                public string TB_FormTitle { get { return "数字签名 并 加密 任意工具生成的 文件\n数据库加密\n文件加密\n防止篡改数据\n系统开发者恒远软件开发有限公司"; } }

                public string TB_SG_FormTitle { get { return"数字签名 并 加密 任意工具生成的 文件\n数据库加密\n文件加密\n防止篡改数据\n系统开发者恒远软件开发有限公司"; } }

                public string TB_JL_FormTitle { get { return ""; } }

                public string TB_SJ_FormTitle { get { return ""; } }

                public string TB_HW_FormTitle { get { return ""; } }

                public string TB_QT_FormTitle { get { return ""; } }

                public string TB_SL_FormTitle { get { return ""; } }

                public string TB_GL_FormTitle { get { return ""; } }

                public string TB_ALL_FormTitle { get { return ""; } } 

                public string ZB_KC_FormTitle
                {
                    get { return ""; }
                } 

                public string TB_KC_FormTitle
                {
                    get { return ""; }
                }

                public string PB_KC_FormTitle
                {
                    get { return ""; }
                }

                public string ZB_DY_FormTitle
                {
                    get { return ""; }
                } 

                /// <summary>
                /// 创建投标文件示意图片文件路径
                /// </summary>
                public string TB_CreateBidImageName { get { return @"03_制作电子投标书（网页版）.jpg"; } }

                /// <summary>
                /// Instruction text paired with TB_CreateBidImageName. The verbatim @ prefix makes
                /// no difference here because the text holds no backslashes or quotes.
                /// </summary>
                public string TB_CreateBidText { get { return @"为确保制作电子投标书的准确性，请招标代理单位、资格审查电脑都安装好《施工企业_技术标制作_外网》后，"; } }

                /// <summary>
                /// 导入投标信息文件示意图片文件路径
                /// </summary>
                public string TB_ViewBidImageName { get { return @"10_登录电子标书查看软件.jpg"; } }

                /// <summary>
                /// Paired with TB_ViewBidImageName in the same way as the create-bid text above.
                /// </summary>
                public string TB_ViewBidText { get { return @"《施工企业_技术标制作_外网》安装包中含有《技术标查看系统》的安装文件。"; } }

                /// <summary>
                /// PB_FormTitle and all of the PB titles that follow return an empty string.
                /// </summary>
                public string PB_FormTitle
                {
                    get { return ""; }
                } 

                public string PB_SG_FormTitle
                {
                    get { return ""; }
                }

                public string PB_JL_FormTitle
                {
                    get { return ""; }
                }

                public string PB_SJ_FormTitle
                {
                    get { return ""; }
                }

                public string PB_HW_FormTitle
                {
                    get { return ""; }
                }

                public string PB_QT_FormTitle
                {
                    get { return ""; }
                }

                public string PB_SL_FormTitle
                {
                    get { return ""; }
                }

                public string PB_GL_FormTitle
                {
                    get { return ""; }
                }

                public string PB_ALL_FormTitle
                {
                    get { return ""; }
                }
                
                public string BidBookStandardNumber { get { return "CJJ50-2019"; } }

                public string Area { get { return "江苏"; } }

                /// <summary>
                /// Kept as a string rather than an int, so any leading zeros in a replacement value
                /// are preserved. Convert it explicitly before doing arithmetic.
                /// </summary>
                public string AreaSerialNumber { get { return "1012"; } }
                /// <summary>
                /// Two numbers are packed into one string and separated by the ideographic comma 、,
                /// so splitting on that character yields two entries.
                /// </summary>
                public string ServicePhone { get { return "0000-00000000、0000-00000001"; } }

                public int InputCount { get { return 1000; } }

                /// <summary>
                /// The short-named members from here to TBS return role words as plain text. TBJ,
                /// QTB, TBZ, TBH, TBY, TBM and TBT all return the same word, but each is its own
                /// literal.
                /// </summary>
                public string ZBJ { get { return "监理"; } }
                public string QZB { get { return "监理抽签"; } }

                public string TBJ { get { return "施工"; } }
                public string QTB { get { return "施工"; } }
                public string TBZ { get { return "施工"; } }
                
                public string TBH { get { return "施工"; } }

                public string TBY { get { return "施工"; } }

                public string TBM { get { return "施工"; } }

                public string TBT { get { return "施工"; } }

                public string ZXB { get { return "建设"; } }
                public string ZBS { get { return "恒远"; } }
                public string TBS { get { return "挂靠"; } }
                /// <summary>
                /// Holds no trailing slash, unlike the FTP addresses and web paths further down, so
                /// any path joined to it must supply its own leading slash.
                /// </summary>
                public string LicValidtaAddress { get { return "http://203.0.113.10"; } } 
                /// <summary>
                /// Non-verbatim, so \\ becomes a single backslash. The result is a relative folder
                /// name that ends in a separator, so appending a file name x gives the folder
                /// followed by \x.
                /// </summary>
                public string LicDownLoadPath { get { return "证书文件\\"; } }  

                /// <summary>
                /// A four-part dotted version string in the form that System.Version.Parse accepts.
                /// The other assembly version members use the same form.
                /// </summary>
                public string Version { get { return "1.0.0.0"; } }

                /// <summary>
                /// 是否在线验证文件：0不需要在线验证 1远程验证 2自行维护数据库 3体验模式
                /// </summary>
                public int LicValidWay { get { return 1; } }

                /// <summary>
                /// Typed decimal, so scores summed or compared against it keep exact decimal
                /// fractions; for example, 0.1 added ten times equals 1 exactly.
                /// </summary>
                public decimal FullMarks { get { return 100; } }  

                /// <summary>
                /// 是否显示 投标书制作界面中 [招标配套文件] 按钮。共有两种情况：
                /// 1，对接《工程建设安全生产内业资料管理系统》客户，需要显示 [招标配套文件] 按钮；
                /// 2，单机版用户，那么设置为 False；
                /// </summary>
                public bool IsShowZSButton { get { return true; } }

                /// <summary>
                /// 定标制作界面中 [生成示范文件] 按钮，对接《工程建设安全生产内业资料管理系统》客户，需要显示 [生成示范文件] 按钮，单机版用户，那么设置为 False。
                /// </summary>
                public bool IsShowSWButton { get { return false; } }

                /// <summary>
                /// False, unlike several of the view-button flags below, which are true.
                /// </summary>
                public bool TB_IsShowCreateDemoFileButton
                {
                    get { return false; }
                }

                /// <summary>
                /// 是否显示合格条件选择页面
                /// </summary>
                public bool IsShowGuidForm { get { return false; } }

                /// <summary>
                /// 属性：投标文件的制作过程中，是否显示提示信息
                /// </summary>
                public bool IsShowComposingTips { get { return false; } }

                /// <summary>
                /// Of the IsShowView flags, DemoFile, ZX, SW, TBH and ZS return true, and FA and
                /// TBJ return false.
                /// </summary>
                public bool IsShowViewDemoFile
                {
                    get { return true; }
                }

                public bool IsShowViewZXButton
                {
                    get { return true; }
                }

                /// <summary>
                /// 是否显示 招标平台生成的示范文件 按钮
                /// </summary>
                public bool IsShowViewSWButton
                {
                    get { return true; }
                }

                public bool IsShowViewTBHButton
                {
                    get { return true; }
                }

                public bool IsShowViewZSButton
                {
                    get { return true; }
                }

                /// <summary>
                /// Returns false, so this button is switched off while the five view flags above
                /// are on.
                /// </summary>
                public bool IsShowViewFAButton
                {
                    get { return false; }
                }

                public bool IsShowViewTBJButton
                {
                    get { return false; }
                }

                /// <summary>
                /// 属性替换：专业类别文件名前缀
                /// </summary>
                public string ProfessionalType { get { return "建筑工程"; } }

                /// <summary>
                /// 证书管理系统中的监理单位客户端最新可用版本
                /// </summary>
                public string ZBAssemblyFileVersion { get { return "1.0.0.0"; } }

                /// <summary>
                /// 证书管理系统中的监理单位客户端最新版本的发布日期
                /// </summary>
                public string ZBAssemblyFileVersionTime { get { return "2019-12-12 10:00:00"; } }

                /// <summary>
                /// 证书管理系统中的投标单位客户端最新可用版本
                /// </summary>
                public string TBAssemblyFileVersion { get { return "1.0.0.0"; } }

                /// <summary>
                /// The time string is in year-month-day hour:minute:second form and matches
                /// ZBAssemblyFileVersionTime, so both parse the same way with DateTime.Parse.
                /// </summary>
                public string TBAssemblyFileVersionTime
                {
                    get { return "2019-12-12 10:00:00"; }
                } 

                /// <summary>
                /// 文件大小限制
                /// </summary>
                public decimal TBFileSize
                {
                    // Typed decimal and returned as a bare number, and nothing here states its
                    // unit. Compare it against a size expressed in the same unit the caller uses.
                    get { return 25; }
                }

                public string LoginTileImageName
                {
                    // Empty, whereas PJLoginTileImageName further down names an image file. A
                    // caller loading an image from this value must handle the empty case.
                    get { return string.Empty; }
                }

                public string[] ZBSignContent
                {
                    get
                    {
                        // A new array is built on every read, so a caller that changes the
                        // returned items does not affect later reads. It holds four items that
                        // repeat as two pairs.
                        string[] item = new string[]
		                { 
			                "企业数字签名证书也滴滴滴地"
                            ,"DDDDDDDDDDDD"
                            ,"企业数字签名证书也滴滴滴地"
                            ,"DDDDDDDDDDDD"
		                };
                        return item;

                    }
                } 

                public string[] TBSignContent
                {
                    get
                    {
                        // Also rebuilt on every read and holds six items. The last item begins
                        // with a carriage return and line feed, so wherever the items are joined,
                        // that sentence starts after a line break.
                        string[] item = new string[]
		                { 
			                "企业数字签名证书也滴滴滴地"
                            ,"DDDDDDDDDDDD"
                            ,"密钥生成时间：2020-01-01 00:00:00"
                            ,"CA证书有效期：2022-12-01 00:00:00"
                            ,"最晚保存时间：2021-12-01 00:00:00"
                            ,"\r\n请确保您的企业证书和加密密钥在招标文件截止前完成，过期无效。"
		                };
                        return item;

                    }
                } 

                public string BA_FormTitle
                {
                    get { return ""; }
                } 

                #region 默认数据库配置

                /// <summary>
                /// 数据库连接
                /// </summary>
                public string BidBookCheckDBConnectionString { get { return @"server=203.0.113.10,55555;database=BidBookCheckDB;uid=Sa;pwd=<db-password>;"; } }

                /// <summary>
                /// 数据库连接
                /// </summary>
                public string WebDBConnectionString { get { return @"server=203.0.113.11,2005;database=WebDB;uid=sa;pwd=<db-password>;"; } }

                /// <summary>
                /// 数据库连接
                /// </summary>
                public string JYZXDBConnectionString { get { return @"server=203.0.113.11,2005;database=JYZXDB;uid=sa;pwd=<db-password>;"; } }

                #endregion

                #region 默认FTP配置

                /// <summary>
                /// FTP服务器IP地址
                /// </summary>
                public string DefaultFtpServerIP { get { return @"ftp://203.0.113.10:20021/"; } }

                /// <summary>
                /// FTP服务器用户名
                /// </summary>
                public string DefaultFtpUserID { get { return @"<ftp-user>"; } }

                /// <summary>
                /// FTP服务器密码
                /// </summary>
                public string DefaultFtpPassword { get { return @"<ftp-password>"; } }

                /// <summary>
                /// FTP服务器传输编码方式
                /// </summary>
                public System.Text.Encoding DefaultFtpEncoding { get { return System.Text.Encoding.GetEncoding("gb2312"); } }

                /// <summary>
                /// Passive mode has the client open the FTP data connection, which works when the
                /// client sits behind NAT or a firewall. The encoding above is looked up by name on
                /// every read; on .NET Core and later, gb2312 resolves only after
                /// CodePagesEncodingProvider is registered, and without that GetEncoding throws.
                /// </summary>
                public bool DefaultFtpUsePassive { get { return true; } }

                #endregion

                #region 外网版FTP配置

                /// <summary>
                /// FTP服务器IP地址
                /// </summary>
                public string WebFtpServerIP { get { return @"ftp://203.0.113.10:20021/"; } }

                /// <summary>
                /// FTP服务器用户名
                /// </summary>
                public string WebFtpUserID { get { return @"<ftp-user>"; } }

                /// <summary>
                /// FTP服务器密码
                /// </summary>
                public string WebFtpPassword { get { return @"<ftp-password>"; } }

                /// <summary>
                /// FTP服务器传输编码方式
                /// </summary>
                public System.Text.Encoding WebFtpEncoding { get { return System.Text.Encoding.GetEncoding("gb2312"); } }

                /// <summary>
                /// The Web group returns the same server, account, encoding and passive flag as the
                /// default group. Each group can still be pointed at a different server on its own.
                /// </summary>
                public bool WebFtpUsePassive { get { return true; } }

                #endregion

                #region 外网版投标人上传FTP配置

                /// <summary>
                /// FTP服务器IP地址
                /// </summary>
                public string WebZBRFtpServerIP { get { return @"ftp://203.0.113.10:20021/"; } }

                /// <summary>
                /// FTP服务器用户名
                /// </summary>
                public string WebZBRFtpUserID { get { return @"<ftp-user>"; } }

                /// <summary>
                /// FTP服务器密码
                /// </summary>
                public string WebZBRFtpPassword { get { return @"<ftp-password>"; } }

                /// <summary>
                /// FTP服务器传输编码方式
                /// </summary>
                public System.Text.Encoding WebZBRFtpEncoding { get { return System.Text.Encoding.GetEncoding("gb2312"); } }

                /// <summary>
                /// The WebZBR group also matches the default group value for value, including
                /// GB2312 encoding and passive mode.
                /// </summary>
                public bool WebZBRFtpUsePassive { get { return true; } }

                #endregion

                #region 内网版FTP配置

                /// <summary>
                /// FTP服务器IP地址
                /// </summary>
                public string InsideFtpServerIP { get { return @"ftp://203.0.113.10:20021/"; } }

                /// <summary>
                /// FTP服务器用户名
                /// </summary>
                public string InsideFtpUserID { get { return @"<ftp-user>"; } }

                /// <summary>
                /// FTP服务器密码
                /// </summary>
                public string InsideFtpPassword { get { return @"<ftp-password>"; } }

                /// <summary>
                /// FTP服务器传输编码方式
                /// </summary>
                public System.Text.Encoding InsideFtpEncoding { get { return System.Text.Encoding.GetEncoding("gb2312"); } }

                /// <summary>
                /// The Inside group is the fourth identical FTP group. Like the other three, its
                /// server address ends in a slash, so relative paths can be appended directly.
                /// </summary>
                public bool InsideFtpUsePassive { get { return true; } }

                #endregion

                #region 文件上传、下载

                /// <summary>
                /// This value and the two below return an empty string, not null.
                /// </summary>
                public string UploadToWeb { get{ return string.Empty; } }

                public string UploadToInside { get{ return string.Empty; } }

                public string CallByJYXT { get{ return string.Empty; } }

                /// <summary>
                /// Despite its Is prefix, this returns text rather than a bool, and the text is the
                /// same as that of ProfessionalType.
                /// </summary>
                public string IsAddPrj { get { return "建筑工程"; } }

                #endregion

                #region 外网文件下载路径

                /// <summary>
                /// Relative paths with no leading slash and with a trailing slash, so they can be
                /// placed after a base address that ends in a slash, and a file name can follow
                /// them directly.
                /// </summary>
                public string WebPath_ZBWJ_ZBR { get { return @"ZBWeb/UpDownFiles/QueryTender/"; } }

                public string WebPath_BYWJ_ZBR { get { return @"ZBWeb/UpDownFiles/QueryDesignFile/"; } }

                public string WebLoginPageURL
                {
                    // An absolute address on the same host as LicValidtaAddress, so moving that
                    // server means editing both values.
                    get { return @"http://203.0.113.10/ZBWeb/OutLogin.aspx"; }
                } 

                #endregion

                /// <summary>
                /// 属性：验证系统中的评标端客户端最新可用版本
                /// </summary>
                public string PBAssemblyFileVersion { get { return "1.0.0.0"; } } 

                /// <summary>
                /// 验证系统中的评标端客户端最新版本的发布日期
                /// </summary>
                public string PBAssemblyFileVersionTime { get { return ""; } }

                public string PJLoginTileImageName
                {
                    // A bare file name with no folder, so it is resolved against whatever
                    // directory the reading code uses.
                    get { return @"评标系统登录背景图片.JPG"; }
                }

                public string PJAssemblyFileVersion
                {
                    // Matches the other assembly version strings in this class.
                    get { return "1.0.0.0"; }
                }

                public string PJAssemblyFileVersionTime
                {
                    // Unlike PBAssemblyFileVersionTime, which returns an empty string, this
                    // returns a timestamp. Code that parses either value must accept an empty
                    // string.
                    get { return "2019-12-12 10:00:00"; }
                }
                
    }
}
