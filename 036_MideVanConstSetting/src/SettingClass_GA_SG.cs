/*
 * Supplies one fixed configuration profile through ISettingClass: form titles, file extensions,
 * display flags, version captions, database connection strings and FTP settings, each a getter
 * with no stored state. A few properties forward to others, so one edit can move several values:
 * the general tender, bid and evaluation titles read their SG variants, IsAddPrj reads
 * ProfessionalType, the PB and PJ version properties read Version, and PJAssemblyFileVersionTime
 * reads PBAssemblyFileVersionTime. The array properties build a new array on every read. Nothing
 * here depends on call order.
 */
using System;
using System.Text;

namespace MideVan.ConstSetting
{
    class SettingClass_GA_SG : ISettingClass
    {
        #region ISettingClass 成员

        public bool IsSign
        {
            get { return true; }
        }

        /// <summary>
        /// Forwards to ZB_SG_FormTitle, so the general tender title always equals the construction
        /// tender title; change that property, not this one.
        /// </summary>
        public string ZB_FormTitle
        {
            get { return ZB_SG_FormTitle; }
        }
        /// <summary>
        /// Of the tender-side titles from here to ZB_DY_FormTitle, this is the only one with text;
        /// every other category title returns an empty string.
        /// </summary>
        public string ZB_SG_FormTitle
        {
            get { return "施工招标"; }
        }
        public string ZB_JL_FormTitle
        {
            get { return ""; }
        }
        public string ZB_SJ_FormTitle
        {
            get { return ""; }
        }
        public string ZB_HW_FormTitle
        {
            get { return ""; }
        }
        public string ZB_QT_FormTitle
        {
            get { return ""; }
        }
        public string ZB_SL_FormTitle
        {
            get { return ""; }
        }
        public string ZB_GL_FormTitle
        {
            get { return ""; }
        }
        public string ZB_ALL_FormTitle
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
        /// <summary>
        /// Forwards to TB_SG_FormTitle the same way ZB_FormTitle forwards to its SG variant, so
        /// both general titles follow their construction counterparts.
        /// </summary>
        public string TB_FormTitle
        {
            get { return TB_SG_FormTitle; }
        }

        /// <summary>
        /// On the bid side this is the only non-empty category title; the other TB_*_FormTitle
        /// properties return empty strings.
        /// </summary>
        public string TB_SG_FormTitle
        {
            get { return "施工投标"; }
        }
        public string TB_JL_FormTitle
        {
            get { return ""; }
        }
        public string TB_SJ_FormTitle
        {
            get { return ""; }
        }
        public string TB_HW_FormTitle
        {
            get { return ""; }
        }
        public string TB_QT_FormTitle
        {
            get { return ""; }
        }
        public string TB_SL_FormTitle
        {
            get { return ""; }
        }
        public string TB_GL_FormTitle
        {
            get { return ""; }
        }
        public string TB_ALL_FormTitle
        {
            get { return ""; }
        }

        public string ZB_KS_FormTitle
        {
            get{ return ""; }
        }
        public string TB_KS_FormTitle
        {
            get{ return "";}
        }
        public string PB_KS_FormTitle
        {
            get{ return "";}
        }
        public string ZB_DY_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// Image name that goes with TB_CreateBidText; TB_ViewBidImageName plays the same part for
        /// TB_ViewBidText.
        /// </summary>
        public string TB_CreateBidImageName
        {
            get
            { return "Bid048"; }
        }
        /// <summary>
        /// Multi-line template joined with "\r\n" line breaks, with runs of underscores as blanks.
        /// Its text is the same as TB_ViewBidText, so editing one without the other makes the
        /// create and view templates differ.
        /// </summary>
        public string TB_CreateBidText
        {
            get
            { return "  其年度完成的合同额____________万元,其中本人担任项目负责人的合同额____________万元。目前在施工程项目____________个,其中本人担任项目负责人的在施工程项目____________个。其中本人担任项目负责人的项目：\r\n"
                   + "  赵甲（════）负责的项目：____________，____________，____________\r\n"
                   + "  钱 乙（════）负责的项目：____________，____________，____________\r\n"
                   + "  孙丙丁（════）负责的项目：____________，____________，____________\r\n"
                   + "        　————————————————————————————————\r\n"
                   + "        　————————————————————————————————\r\n"
                   + "        　————————————————————————————————";
            }
        }
        /// <summary>
        /// Differs from TB_CreateBidImageName only in its trailing digits; the two texts they go
        /// with are the same.
        /// </summary>
        public string TB_ViewBidImageName
        {
            get
            {
                return "Bid049";
            }
        }
        /// <summary>
        /// Must be kept in step with TB_CreateBidText by hand, as the two getters hold separate
        /// copies of the same string.
        /// </summary>
        public string TB_ViewBidText
        {
            get
            {return "  其年度完成的合同额____________万元,其中本人担任项目负责人的合同额____________万元。目前在施工程项目____________个,其中本人担任项目负责人的在施工程项目____________个。其中本人担任项目负责人的项目：\r\n"
                   + "  赵甲（════）负责的项目：____________，____________，____________\r\n"
                   + "  钱 乙（════）负责的项目：____________，____________，____________\r\n"
                   + "  孙丙丁（════）负责的项目：____________，____________，____________\r\n"
                   + "        　————————————————————————————————\r\n"
                   + "        　————————————————————————————————\r\n"
                   + "        　————————————————————————————————";
            }
        }
        /// <summary>
        /// Forwards to PB_SG_FormTitle, which returns an empty string here, so this general title
        /// is empty too. Unlike the tender and bid sides, no evaluation title in this profile has
        /// text.
        /// </summary>
        public string PB_FormTitle
        {
            get { return PB_SG_FormTitle; }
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
            get { return "";}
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

        public string BidBookStandardNumber
        {
            get
            {
                return "ZALDATOR-2013-CGB";
            }
        }

        /// <summary>
        /// Area and AreaSerialNumber both return empty strings in this profile.
        /// </summary>
        public string Area
        {
            get { return ""; }
        }

        public string AreaSerialNumber
        {
            get { return ""; }
        }

        public string ServicePhone
        {
            get { return "400-0000-000"; }
        }
        public int InputCount
        {
            get { return 1000; }
        }

        /// <summary>
        /// The extension getters from here to TBS return bare upper-case text with no leading dot.
        /// Any separator has to be added where they are joined to a file name.
        /// </summary>
        public string ZBJ
        {
            get{return "ZBJ";/*招标书文件扩展名*/}
        }
        public string QZB
        {
            get { return "QZB"; }/*清标文件扩展名*/
        }
        public string TBJ
        {
            get { return "TBJ"; }/*投标书文件扩展名*/
        }
        public string QTB
        {
            get { return "QTB"; }/*清标文件扩展名*/
        }
        public string TBZ
        {
            get { return "TBZ"; }/*电子标书文件扩展名*/
        }
        public string TBH
        {
            get { return "TBH"; }/*投标回执单文件扩展名*/
        }
        public string TBY
        {
            get { return "TBY"; }/*擦除文件扩展名*/
        }
        public string TBM
        {
            get { return "TBY"; }/*擦除文件扩展名*/
        }
        public string TBT
        {
            get { return "TBY"; }/*擦除文件扩展名*/
        }
        public string ZXB
        {
            get { return "ZXB"; }/*最新标文件扩展名*/
        }
        public string ZBS
        {
            get { return "ZBS"; }/*招标书文件扩展名*/
        }
        public string TBS
        {
            get { return "TBS"; }/*投标书文件扩展名*/
        }
        public string LicValidtaAddress
        {
            get{ return  @"http://www.license-service.example/Api/Default.aspx";}//许可验证网址
        }

        public string LicDownLoadPath
        {
            // Relative path that uses forward slashes and sits under BaseFiles/Const, the same
            // root as PJLoginTileImageName.
            get { return @"BaseFiles/Const/Download/示例工程 — 副本.Rar"; }
        }

        /// <summary>
        /// PBAssemblyFileVersion and PJAssemblyFileVersion both return this value, so changing it
        /// changes what they report.
        /// </summary>
        public string Version
        {
            get{ return  "A";}//版本号
        }

        public int LicValidWay
        {   
            get
            {
                return 1;
            }//验证许可有效性方式
        }

        /// <summary>
        /// Declared as decimal, so callers comparing scores against it work in decimal arithmetic.
        /// </summary>
        public decimal FullMarks
        {
            get{ return 100;}//总分
        }

        public bool IsShowZSButton
        {
            get
            {
                return true;
            }//是否显示生成证书按钮
        }
        public bool IsShowSWButton
        {
            get
            {
                return false;
            }//是否显示生成水尾按钮
        }

        public bool TB_IsShowCreateDemoFileButton
        {
            get { return false; }//是否显示生成投标示范文件按钮
        }

        public bool IsShowGuidForm
        {
            get { return false; }//是否显示开标导览界面
        }

        public bool IsShowComposingTips
        {
            get { return false; }//是否显示编制提示
        }

        public bool IsShowViewDemoFile
        {
            get { return true; }//是否显示投标示范文件查看按钮
        }

        public bool IsShowViewZXButton
        {
            get { return true; }//是否显示查看招标书为最新标的按钮

        }

        public bool IsShowViewSWButton
        {
            get{ return true;}//是否显示查看水尾按钮
        }

        public bool IsShowViewTBHButton
        {
            get { return true; }//是否显示信封回执单按钮
        }


        public bool IsShowViewZSButton
        {
            get { return true; }//是否显示证书按钮
        }
        public bool IsShowViewFAButton
        {
            get { return false; }//是否显示查看方案按钮
        }

        public bool IsShowViewTBJButton
        {
            get { return false; }//是否显示子单位临时目录下载按钮
        }

        /// <summary>
        /// IsAddPrj returns this property, so a change here also changes IsAddPrj.
        /// </summary>
        public string ProfessionalType
        {
            get { return "建设"; }
        }
        /// <summary>
        /// Built by joining a caption with a version string. TBAssemblyFileVersion joins its own
        /// caption to the same version text, so the two are kept equal only by editing both.
        /// </summary>
        public string ZBAssemblyFileVersion
        {
            get { return "招标文件版本："+"20131102(2013)"; }//招标文件压缩包版本
        }

        /// <summary>
        /// Returns only a time-zone caption with no time value; TBAssemblyFileVersionTime returns
        /// the same text.
        /// </summary>
        public string ZBAssemblyFileVersionTime
        {
            get { return "（北京时间）"; }//招标文件压缩包版本修改时间
        }

        public string TBAssemblyFileVersion
        {
            get { return "投标文件版本："+"20131102(2013)"; }//投标书程序主类版本
        }

        public string TBAssemblyFileVersionTime
        {
            get { return "（北京时间）"; }//投标书程序主类版本修改时间
        }
        public decimal TBFileSize
        {
            get { return 25; }//文件大小控制
        }

        /// <summary>
        /// Empty here, while PJLoginTileImageName returns a relative image path under
        /// BaseFiles/Const/Images.
        /// </summary>
        public string LoginTileImageName
        {
            get
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// A fresh array is made on each read, so a caller that changes its elements cannot affect
        /// later reads. ZBSignContent has four entries and TBSignContent has six, and both start
        /// with the same two.
        /// </summary>
        public string[] ZBSignContent
        {
            get
            {
                return new string[] { "std", "sz", "zt", "exb" };
            }
        }
        public string[] TBSignContent
        {
            get
            {
                return new string[] { "std", "sz","stdj","z1j","z2j","b1j"  };
            }
        }

        public string BA_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// This and the next two connection strings share server, credentials and the Encrypt
        /// option and differ only in the Database name. Moving servers therefore means editing all
        /// three getters.
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            get { return "server=203.0.113.10;uid=<db-user>;pwd=<db-password>;Database=BidBookCheck_SG;Encrypt=yes"; }
        }

        public string WebDBConnectionString
        {
            get
            {
                    return "server=203.0.113.10;uid=<db-user>;pwd=<db-password>;Database=TJB_Web_GA_Const;Encrypt=yes";
            }
        }
        public string JYZXDBConnectionString
        {
            get
            {
                    return "server=203.0.113.10;uid=<db-user>;pwd=<db-password>;Database=MideVanFrame_JYXZXX;Encrypt=yes";
            }
        }
        /// <summary>
        /// The Default, Web, WebZBR and Inside FTP groups each have server IP, user ID, password,
        /// encoding and passive-mode getters. All four groups return the same values now, but each
        /// is separate, so editing one group leaves the others unchanged.
        /// </summary>
        public string DefaultFtpServerIP
        {
            get
            {
                return "203.0.113.10";//ftp服务器IP
            }
        }
        public string DefaultFtpUserID
        {
            get
            {
                return "<ftp-user>";//用户名
            }
        }

        public string DefaultFtpPassword
        {
            get
            {
                return "<ftp-password>";//密码
            }
        }
        /// <summary>
        /// Encoding.GetEncoding looks up UTF-8 by name on every read and returns the framework's
        /// UTF-8 encoding, which is then used for FTP text such as file names.
        /// </summary>
        public Encoding DefaultFtpEncoding
        {
            get
            {
                return Encoding.GetEncoding("UTF-8");//编码
            }
        }
        /// <summary>
        /// Passive mode has the client open the data connection to a port the server names. This
        /// tends to get through client-side firewalls and NAT, where active mode needs the server
        /// to connect back.
        /// </summary>
        public bool DefaultFtpUsePassive
        {
            get
            {
                return true;//ftp服务器的被动模式
            }
        }
        /// <summary>
        /// The Web group repeats the Default group's values; see the note on the four FTP groups.
        /// </summary>
        public string WebFtpServerIP
        {
            get
            {
                return "203.0.113.10";//ftp服务器IP
            }
        }
        public string WebFtpUserID
        {
            get
            {
                return "<ftp-user>";//用户名
            }
        }
        public string WebFtpPassword
        {
            get
            {
                return "<ftp-password>";//密码
            }
        }
        public Encoding WebFtpEncoding
        {
            get
            {
                return Encoding.GetEncoding("UTF-8");//编码
            }
        }
        public bool WebFtpUsePassive
        {
            get
            {
                return true;//ftp服务器的被动模式
            }
        }

        /// <summary>
        /// The WebZBR group is another copy of the same server settings, kept apart so it can point
        /// elsewhere without touching the other groups.
        /// </summary>
        public string WebZBRFtpServerIP
        {
            get
            {
                return "203.0.113.10";//ftp服务器IP
            }
        }
        public string WebZBRFtpUserID
        {
            get
            {
                return "<ftp-user>";//用户名
            }
        }
        public string WebZBRFtpPassword
        {
            get
            {
                return "<ftp-password>";//密码
            }
        }
        public Encoding WebZBRFtpEncoding
        {
            get
            {
                return Encoding.GetEncoding("UTF-8");//编码
            }
        }
        public bool WebZBRFtpUsePassive
        {
            get
            {
                return true;//ftp服务器的被动模式
            }
        }

        /// <summary>
        /// Inside is the last of the four FTP groups and holds the same values as the rest.
        /// </summary>
        public string InsideFtpServerIP
        {
            get
            {
                return "203.0.113.10";//ftp服务器IP
            }
        }
        public string InsideFtpUserID
        {
            get
            {
                return "<ftp-user>";//用户名
            }
        }
        public string InsideFtpPassword
        {
            get
            {
                return "<ftp-password>";//密码
            }
        }
        public Encoding InsideFtpEncoding
        {
            get
            {
                return Encoding.GetEncoding("UTF-8");//编码
            }
        }
        public bool InsideFtpUsePassive
        {
            get
            {
                return true;//ftp服务器的被动模式
            }
        }
        /// <summary>
        /// UploadToWeb, UploadToInside and CallByJYXT are strings, not bools, so callers testing
        /// them do a text comparison against "1".
        /// </summary>
        public string UploadToWeb
        {
            get
            {
                return "1";
            }
        }
        public string UploadToInside
        {
            get
            {
                return "1";
            }
        }
        public string CallByJYXT
        {
            get
            {
                return "1";
            }
        }
        /// <summary>
        /// Returns ProfessionalType rather than a value of its own. Its result is a string, and it
        /// tracks whatever ProfessionalType holds.
        /// </summary>
        public string IsAddPrj
        {
            get
            {
                return ProfessionalType;
            }
        }
        /// <summary>
        /// This path and WebPath_BYWJ_ZBR share a file name and differ only in their first folder.
        /// Both use forward slashes and have no leading separator.
        /// </summary>
        public string WebPath_ZBWJ_ZBR
        {
            get
            {
                return "ZBWJ/待传.rar";
            }
        }
        public string WebPath_BYWJ_ZBR
        {
            get
            {
                return "BYWJ/待传.rar";
            }
        }
        public string WebLoginPageURL
        {
            get
            {
                return "http://www.bid-portal.example/view/default.jsp";
            }
        }
        /// <summary>
        /// Returns the bare Version text, while ZBAssemblyFileVersion and TBAssemblyFileVersion
        /// return a caption plus a dated version string.
        /// </summary>
        public string PBAssemblyFileVersion
        {
            get { return Version; }
        }
        public string PBAssemblyFileVersionTime
        {
            get { return ""; }
        }
        public string PJLoginTileImageName
        {
            get { return "BaseFiles/Const/Images/LoginTitlePB.JPG"; }
        }

        public string PJAssemblyFileVersion
        {
            get { return Version; }
        }
        /// <summary>
        /// Reads PBAssemblyFileVersionTime, which returns an empty string, so this chain gives
        /// empty unless that property changes.
        /// </summary>
        public string PJAssemblyFileVersionTime
        {
            get { return PBAssemblyFileVersionTime; }
        }

        #endregion
    }
}
