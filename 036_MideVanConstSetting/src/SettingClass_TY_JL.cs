/*
 * Supplies one fixed configuration profile through ISettingClass: window titles for the ZB, TB and
 * PB programs, sign-block labels, licence-service locations, version labels, button visibility
 * switches and FTP upload settings. The class has no fields and no setters, and every property is
 * a getter that returns a literal, a new array or a library encoding. Because nothing is stored
 * between calls, callers may read the values in any order and as often as they like, and each read
 * gives the same content. The values for a run of the program come from whichever ISettingClass
 * implementation the caller holds.
 */
using System;
using System.Text;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// With no access modifier the class is internal to its assembly. It declares no constructor or
    /// state, so any two instances behave identically.
    /// </summary>
    class SettingClass_TY_JL : ISettingClass
    {

        #region ISettingClass 成员

        public bool IsSign
        {
            get { return false; }
        }

        /// <summary>
        /// Returns the same text as ZB_JL_FormTitle. The TB_FormTitle/TB_JL_FormTitle and
        /// PB_FormTitle/PB_JL_FormTitle pairs also match, so changing one member of a pair without
        /// the other makes them differ.
        /// </summary>
        public string ZB_FormTitle
        {
            get { return "建设工程电子评标(招标)系统 恒信监理专用版V1.0"; }
        }

        /// <summary>
        /// In this profile every ZB_*, TB_* and PB_* title variant other than the general and JL
        /// ones returns an empty string, and so does BA_FormTitle. Only those two titles per
        /// program carry text.
        /// </summary>
        public string ZB_SG_FormTitle
        {
            get { return ""; }
        }

        public string ZB_JL_FormTitle
        {
            get { return "建设工程电子评标(招标)系统 恒信监理专用版V1.0"; }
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
        /// The TB titles put a space before the version suffix, while the ZB and PB titles do not.
        /// Code comparing title text across programs sees them differ at that point.
        /// </summary>
        public string TB_FormTitle
        {
            get { return "建设工程电子投标(投标)系统 恒信监理专用版 V1.0"; }
        }

        public string TB_SG_FormTitle
        {
            get { return ""; }
        }

        public string TB_JL_FormTitle
        {
            get { return "建设工程电子投标(投标)系统 恒信监理专用版 V1.0"; }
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

        public string ZB_DY_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// Returns the same label as TB_ViewBidImageName. Editing one leaves the create and view
        /// screens with different prompts.
        /// </summary>
        public string TB_CreateBidImageName
        {
            get { return "投标人签名--请选择"; }
        }

        public string TB_CreateBidText
        {
            get { return "生成响应性投标文件"; }
        }

        public string TB_ViewBidImageName
        {
            get { return "投标人签名--请选择"; }
        }

        public string TB_ViewBidText
        {
            get { return "(双击打开)"; }
        }

        public string PB_FormTitle
        {
            get { return "建设工程电子投标评标(PB)系统 恒信监理专用版V1.0"; }
        }

        public string PB_SG_FormTitle
        {
            get { return ""; }
        }

        public string PB_JL_FormTitle
        {
            get { return "建设工程电子投标评标(PB)系统 恒信监理专用版V1.0"; }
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

        /// <summary>
        /// A fixed identifier string, returned unchanged on every read.
        /// </summary>
        public string BidBookStandardNumber
        {
            get { return "TYHB-02JL"; }
        }

        public string Area
        {
            get { return "山东济南"; }
        }

        public string AreaSerialNumber
        {
            get { return ""; }
        }


        public string ServicePhone
        {
            get { return "0000-00000000"; }
        }

        #endregion
        /// <summary>
        /// Declared after the ISettingClass region closes but still public. The value 800 is
        /// returned as an int on every read.
        /// </summary>
        public int InputCount
        {
            get { return 800; }
        }



        /// <summary>
        /// These short-named getters return label text, and several of them share a value. QZB and
        /// QTB return the same text, TBY, TBM and TBT return the same text, and ZBS and TBS return
        /// the same text.
        /// </summary>
        public string ZBJ
        {
            get { return "招标价"; }
        }

        public string QZB
        {
            get { return "清单报价"; }
        }

        public string TBJ
        {
            get { return "投标价"; }
        }

        public string QTB
        {
            get { return "清单报价"; }
        }

        public string TBZ
        {
            get { return "投标价主材"; }
        }

        public string TBH
        {
            get { return "投标函"; }
        }

        public string TBY
        {
            get { return "成本管理"; }
        }

        public string TBM
        {
            get { return "成本管理"; }
        }


        public string TBT
        {
            get { return "成本管理"; }
        }


        public string ZXB
        {
            get { return "终止表"; }
        }

        public string ZBS
        {
            get { return "主表"; }
        }

        public string TBS
        {
            get { return "主表"; }
        }

        /// <summary>
        /// The string is verbatim (@), but it holds no backslashes, so the @ changes nothing. Like
        /// LicDownLoadPath, it already ends with a slash, so a name can be appended directly.
        /// </summary>
        public string LicValidtaAddress
        {
            get { return @"http://203.0.113.27:8088/LicValid/"; }
        }

        public string LicDownLoadPath
        {
            get { return "http://203.0.113.27:8088/LicDownLoad/"; }
        }

        /// <summary>
        /// Kept as the string "01" rather than a number, so the leading zero survives. Code that
        /// treats it numerically would read 1.
        /// </summary>
        public string Version
        {
            get { return "01"; }
        }


        public int LicValidWay
        {
            get { return 1; }
        }





        /// <summary>
        /// The M suffix makes the literal a decimal, so the maximum score keeps exact decimal
        /// arithmetic with no double rounding.
        /// </summary>
        public decimal FullMarks
        {
            get { return 100M; }
        }

        /// <summary>
        /// The view switches split as follows: SW, TBH and TBJ are true; ZX, ZS and FA are false.
        /// </summary>
        public bool IsShowZSButton
        {
            get { return false; }
        }

        public bool IsShowSWButton
        {
            get { return true; }
        }

        public bool TB_IsShowCreateDemoFileButton
        {
            get { return false; }
        }


        public bool IsShowGuidForm
        {
            get { return false; }
        }

        public bool IsShowComposingTips
        {
            get { return false; }
        }

        public bool IsShowViewDemoFile
        {
            get { return false; }
        }

        public bool IsShowViewZXButton
        {
            get { return false; }
        }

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
            get { return false; }
        }

        public bool IsShowViewFAButton
        {
            get { return false; }
        }

        public bool IsShowViewTBJButton
        {
            get { return true; }
        }

        public string ProfessionalType
        {
            get { return "监理类"; }
        }

        /// <summary>
        /// These version labels carry a text prefix, so Version.Parse would reject them. They are
        /// display strings, not System.Version values.
        /// </summary>
        public string ZBAssemblyFileVersion
        {
            get { return "TY_JL_ZB_V1.0.2.180"; }
        }

        public string ZBAssemblyFileVersionTime
        {
            get { return "2020-09-23"; }
        }

        public string TBAssemblyFileVersion
        {
            get { return "TY_JL_TB_V1.1.2.197"; }
        }

        public string TBAssemblyFileVersionTime
        {
            get { return "2017-06-03"; }
        }


        public decimal TBFileSize
        {
            get { return 25; }
        }

        public string LoginTileImageName
        {
            get { return "TY_JL_DefaultLoginTileImage.png"; }
        }

        /// <summary>
        /// A new array is built on every read, so a caller that edits the result changes only its
        /// own copy. There are four entries, and the label sits at index 2; its trailing space is
        /// part of the returned text.
        /// </summary>
        public string[] ZBSignContent
        {
            get
            {
                return new string[] { "", "", "招标人： ", "" };
            }
        }

        public string[] TBSignContent
        {
            get
            {
                // There are six entries, with labels at indexes 2 and 4. The runs of trailing
                // spaces inside those strings are returned as they stand.
                return new string[] { "", "", "投标人：     ", "", "投标人代表：     ", "" };
            }
        }

        public string BA_FormTitle
        {
            get { return ""; }
        }

        public string BidBookCheckDBConnectionString
        {
            get { return ""; }
        }

      
        public string WebDBConnectionString
        {
            get { return ""; }
        }



        public string JYZXDBConnectionString
        {
            get { return ""; }
        }



        #region 外网上传

        /// <summary>
        /// All four FTP blocks (default, web, ZBR web and inside) return true for passive mode. All
        /// use UTF-8 except the ZBR block, which uses GB2312.
        /// </summary>
        public string DefaultFtpServerIP
        {
            get { return ""; }
        }

        public string DefaultFtpUserID
        {
            get { return ""; }
        }

        public string DefaultFtpPassword
        {
            get { return ""; }
        }

        /// <summary>
        /// Encoding.UTF8 is a shared static instance. Its GetPreamble returns the UTF-8 byte-order
        /// mark, which matters only if a caller writes the preamble.
        /// </summary>
        public Encoding DefaultFtpEncoding
        {
            get { return Encoding.UTF8; }
        }

        public bool DefaultFtpUsePassive
        {
            get { return true; }
        }

        public string WebFtpServerIP
        {
            get { return ""; }
        }

        public string WebFtpUserID
        {
            get { return ""; }
        }

        public string WebFtpPassword
        {
            get { return ""; }
        }

        public Encoding WebFtpEncoding
        {
            get { return Encoding.UTF8; }
        }

        public bool WebFtpUsePassive
        {
            get { return true; }
        }

        #endregion

        #region ZBR外网上传

        public string WebZBRFtpServerIP
        {
            get { return ""; }
        }

        public string WebZBRFtpUserID
        {
            get { return ""; }
        }

        public string WebZBRFtpPassword
        {
            get { return ""; }
        }

        public Encoding WebZBRFtpEncoding
        {
            // The encoding is looked up by name on each read. On .NET Core and later,
            // GetEncoding("GB2312") throws ArgumentException unless a code-pages encoding provider
            // has been registered; .NET Framework supplies it built in.
            get { return Encoding.GetEncoding("GB2312"); }
        }

        public bool WebZBRFtpUsePassive
        {
            get { return true; }
        }

        #endregion

        #region 院内上传

        public string InsideFtpServerIP
        {
            get { return ""; }
        }

        public string InsideFtpUserID
        {
            get { return ""; }
        }

        public string InsideFtpPassword
        {
            get { return ""; }
        }

        public Encoding InsideFtpEncoding
        {
            get { return Encoding.UTF8; }
        }

        public bool InsideFtpUsePassive
        {
            get { return true; }
        }

        #endregion

        /// <summary>
        /// The switches UploadToWeb, UploadToInside, CallByJYXT and IsAddPrj are carried as the
        /// text "No" rather than as bools. A reader must compare strings, and the comparison's case
        /// sensitivity decides whether "no" would match.
        /// </summary>
        public string UploadToWeb
        {
            get { return "No"; }
        }

        public string UploadToInside
        {
            get { return "No"; }
        }

        public string CallByJYXT
        {
            get { return "No"; }
        }


        public string IsAddPrj
        {
            get { return "No"; }
        }


        public string WebPath_ZBWJ_ZBR
        {
            get { return ""; }
        }

        public string WebPath_BYWJ_ZBR
        {
            get { return ""; }
        }

        public string WebLoginPageURL
        {
            get { return ""; }
        }


        /// <summary>
        /// Like the ZB and TB labels, this is a prefixed display string, not a parseable version
        /// number.
        /// </summary>
        public string PBAssemblyFileVersion
        {
            get { return "TL_PB_V1.1.2.151"; }
        }

        public string PBAssemblyFileVersionTime
        {
            get { return ""; }
        }

        /// <summary>
        /// Unlike LoginTileImageName, this name has no TY_JL prefix, so the two login screens
        /// resolve to different image files.
        /// </summary>
        public string PJLoginTileImageName
        {
            get { return "DefaultLoginTileImage.png"; }
        }

        public string PJAssemblyFileVersion
        {
            get { return "V1.0"; }
        }

        public string PJAssemblyFileVersionTime
        {
            get { return "2012-12-05"; }
        }
    }

}
