/*
 * Supplies one fixed set of configuration values through the ISettingClass interface. Every
 * property is a getter that returns a literal, a framework encoding or a newly built array, and
 * the class has no fields. Any two instances therefore answer identically, and reads have no side
 * effects and need no particular order. Callers read titles, image names, flags, version strings,
 * FTP settings and connection strings from it. Values are returned unchanged, and no property is
 * computed from another: matching values are separate copies of the same literal.
 */
using System;
using System.Text;

namespace MideVan.ConstSetting
{    
    /// <summary>
    /// Declared internal, so other assemblies normally reach these values only through the
    /// ISettingClass interface.
    /// </summary>
    internal class SettingClass_TL_SG : ISettingClass
    {
        /// <summary>
        /// Fixed at false here. ZBSignContent and TBSignContent still return a one-element array
        /// rather than null, so callers that index element zero do not fail whichever way this flag
        /// reads.
        /// </summary>
        public bool IsSign
        {
            get { return false; }
        }


        /// <summary>
        /// ZB_FormTitle and ZB_SG_FormTitle return the same text as two separate literals, so
        /// editing one leaves the other unchanged.
        /// </summary>
        public string ZB_FormTitle
        {
            get { return "ZSxP/Kg=/_c8_oJpa5msp8qKl"; }
        }
        public string ZB_SG_FormTitle
        {
            get { return "ZSxP/Kg=/_c8_oJpa5msp8qKl"; } 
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
        /// TB_FormTitle and TB_SG_FormTitle repeat one literal, as the ZB pair above does; keep
        /// both in step if they are meant to match.
        /// </summary>
        public string TB_FormTitle
        {
            get { return "CSGr/Kg=/_c8_oJpa5msp8qKl"; }
        }
        public string TB_SG_FormTitle
        {
            get { return "CSGr/Kg=/_c8_oJpa5msp8qKl"; } 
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

        public string ZB_DY_FormTitle
        {
            get { return ""; }
        }

        public string TB_CreateBidImageName
        {
            get { return "P8vP94Hg69k="; }
        }

        public string TB_CreateBidText
        {
            get { return "pcKdv/auIT05KTs3xstaVrA/wxbm+Ld8hp3gnVwXdFJ3lYkni0NQZHQ=/_c8_oJpa5msp8qKl"; }
        }

        public string TB_ViewBidImageName
        {
            get { return "P8vP94Hg69l+idedyOzDjhxr"; }
        }

        public string TB_ViewBidText
        {
            get { return "pcKdv/auIT05KTs3xstaVrA/wxbm+Ld8hp3gnVwXdFJ3lYkni0t6SQ/_c8_oJpa5msp8qKl"; }
        }

        public string PB_FormTitle
        {
            get { return ""; }
        }
        /// <summary>
        /// Holds the same literal as LoginTileImageName further down; the two are independent
        /// constants, so changing one does not change the other.
        /// </summary>
        public string PB_SG_FormTitle
        {
            get { return "pcKdv/auIT05KTs3xs4gGt5E"; } 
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

        public string BidBookStandardNumber
        {
            get { return "9xO25i55qv2UuRsRxFasGHOnod9cMMFPtomVsJ8+Da0="; }
        }
        public string Area
        {
            get { return "YXEr"; }
        }
        public string AreaSerialNumber
        {
            get { return "2tjFb14/tQo="; }
        }

        public string ServicePhone
        {
            get { return ""; }
        }

        /// <summary>
        /// An int constant of 800; this class neither validates nor uses it, so any limit it sets
        /// is applied by the code that reads it.
        /// </summary>
        public int InputCount
        {
            get { return 800; }
        }


        /// <summary>
        /// ZBJ through TBS are each a separate fixed string. TBY, TBM and TBT return one identical
        /// literal, so code cannot tell those three apart by value.
        /// </summary>
        public string ZBJ
        {
            get { return "lxIYKnPSguE="; }
        }
        public string QZB
        {
            get { return "tKuUp1bqJMQ="; }
        }
        public string TBJ
        {
            get { return "rJHEUhBkZ2g="; }
        }
        public string QTB
        {
            get { return "/fhgLwsrz/g="; }
        }
        public string TBZ
        {
            get { return "xUtOp8A99dU="; }
        }

        public string TBH
        {
            get { return "GeSINHSDo0U="; }
        }
        public string TBY
        {
            get { return "r6yj0MFGh5Y="; }
        }
        public string TBM
        {
            get { return "r6yj0MFGh5Y="; }
        }
        public string TBT
        {
            get { return "r6yj0MFGh5Y="; }
        }
        public string ZXB
        {
            get { return "HAcAjZw8x1I="; }
        }
        public string ZBS
        {
            get { return "l9J1slTVJiQ="; }
        }
        public string TBS
        {
            get { return "9D+jER3/kxk="; }
        }
        public string LicValidtaAddress
        {
            get { return "/KzlkW5k9SrpYLjWQG5kXrwHofFlnpdVmKmXfe2bPIQ="; }
        }
        public string LicDownLoadPath
        {
            get { return "pI03Z25/Dr4="; }
        }

        /// <summary>
        /// Version, ZBAssemblyFileVersion, TBAssemblyFileVersion, PBAssemblyFileVersion and
        /// PJAssemblyFileVersion all return the same literal. A change has to be made in each of
        /// the five getters to keep them matching.
        /// </summary>
        public string Version
        {
            get { return "X7RI5CwbKUU="; }
        }
        /// <summary>
        /// Returns 1, the second of the two codes listed in the comment below; a number outside
        /// those two matches neither listed choice.
        /// </summary>
        public int LicValidWay
        {
            //0通过授权软件,1通过授权服务器

            get { return 1; }
        }
        /// <summary>
        /// Typed decimal, like TBFileSize, so arithmetic with it stays in decimal and does not pick
        /// up binary floating-point rounding.
        /// </summary>
        public decimal FullMarks
        {
            get { return 100; }
        }

        /// <summary>
        /// IsShowZSButton and IsShowSWButton are distinct from IsShowViewZSButton and
        /// IsShowViewSWButton further down. All four are fixed at false, so changing one pair does
        /// not move the other.
        /// </summary>
        public bool IsShowZSButton
        {
            get { return false; }
        }
        public bool IsShowSWButton
        {
            get { return false; }
        }
        public bool TB_IsShowCreateDemoFileButton
        {
            get { return false; }
        }

        public bool IsShowGuidForm //  是否显示向导界面
        {
            get { return false; }
        }

        public bool IsShowComposingTips // 是否显示编辑提示框
        {
            get { return false; }
        }

        //投标系统  
        public bool IsShowViewDemoFile // 显示查看示范文件 标志
        {
            get { return false; }
        }

        public bool IsShowViewZXButton //显示查看效果图 标志
        {
            get{return false;}
        }
        public bool IsShowViewSWButton //显示查看授权书 标志
        {
            get { return false; }
        }
        /// <summary>
        /// Of the seven IsShowView flags in this group, only IsShowViewTBHButton and
        /// IsShowViewTBJButton return true.
        /// </summary>
        public bool IsShowViewTBHButton //显示查看投标函 标志
        {
            get { return true; }
        }
        public bool IsShowViewZSButton //显示查看证书 标志
        {
            get { return false; }
        }
        public bool IsShowViewFAButton //显示查看方案 标志
        {
            get { return false; }
        }
        public bool IsShowViewTBJButton //显示查看投标价 标志
        {
            get { return true; }
        }

        public string ProfessionalType
        {
        get { return "GtkSKND29FawsVt5YEezoBHfpf33Bb+bg42qEb4CJG8="; }
        }

        public string ZBAssemblyFileVersion
        {
            get { return "X7RI5CwbKUU="; }
        }
        /// <summary>
        /// ZBAssemblyFileVersionTime and TBAssemblyFileVersionTime return identical text.
        /// PBAssemblyFileVersionTime and PJAssemblyFileVersionTime further down hold different
        /// values, so the four are not interchangeable.
        /// </summary>
        public string ZBAssemblyFileVersionTime { get { return "https://download.example/wzzbwjsc/controls.txt"; } }

        public string TBAssemblyFileVersion
        {
        get { return "X7RI5CwbKUU="; }
        }
        public string TBAssemblyFileVersionTime
        {
            get { return "https://download.example/wzzbwjsc/controls.txt"; }
        }

        /// <summary>
        /// The M suffix makes the literal a decimal. Without it, 25.0 would be a double, and the
        /// getter would not compile, because C# has no implicit conversion from double to decimal.
        /// </summary>
        public decimal TBFileSize { get { return 25.0M; } }

        public string LoginTileImageName
        {
        get { return "pcKdv/auIT05KTs3xs4gGt5E"; }
        }

        /// <summary>
        /// Builds a new one-element array on every read, so a caller that edits the returned array
        /// cannot change what the next read returns; TBSignContent works the same way.
        /// </summary>
        public string[] ZBSignContent
        {
        get{ return new String[] { "" };}
        }

        public string[] TBSignContent
        {
        get { return new String[] { "" }; }
        }
        
        public string BA_FormTitle
        {
            get
            {
                return "";
            }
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
        /// Encoding.UTF8 is a shared static instance whose preamble is the UTF-8 byte order mark,
        /// so writers that emit a preamble will prefix their output with it. The Web and Inside
        /// groups return the same instance.
        /// </summary>
        public System.Text.Encoding DefaultFtpEncoding
        {
            get
            {
                return System.Text.Encoding.UTF8; 
            }
        }
        /// <summary>
        /// All four FTP groups in this class (Default, Web, WebZBR and Inside) return true for
        /// passive mode.
        /// </summary>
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
        public System.Text.Encoding WebFtpEncoding
        {
            get { return System.Text.Encoding.UTF8; }
        }
        public bool WebFtpUsePassive
        {
            get { return true; }
        }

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
        public System.Text.Encoding WebZBRFtpEncoding
        {
            // The only FTP encoding here that is not UTF-8. Encoding.GetEncoding throws if the
            // runtime has no GB18030 code page. On .NET Core and later, that code page becomes
            // available only after the code-pages encoding provider has been registered.
            get { return System.Text.Encoding.GetEncoding("GB18030"); }
        }
        public bool WebZBRFtpUsePassive
        {
            get { return true; }
        }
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
        public System.Text.Encoding InsideFtpEncoding
        {
            get { return System.Text.Encoding.UTF8; }
        }
        public bool InsideFtpUsePassive
        {
            get { return true; }
        }

        /// <summary>
        /// UploadToWeb, UploadToInside, CallByJYXT and IsAddPrj are flags typed as string, and each
        /// returns "0". Consumers must therefore compare text rather than test a bool.
        /// </summary>
        public string UploadToWeb
        {
            get { return "0"; }
        }

        public string UploadToInside
        {
            get { return "0"; }
        }

        public string CallByJYXT
        {
            get { return "0"; }
        }

        public string IsAddPrj
        {
            get { return "0"; }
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

        public string PBAssemblyFileVersion
        {
            get { return "X7RI5CwbKUU="; }
        }
        public string PBAssemblyFileVersionTime
        {
            get { return ""; }
        }

        /// <summary>
        /// Separate from LoginTileImageName, and the two hold different text, so one login image
        /// name cannot stand in for the other.
        /// </summary>
        public string PJLoginTileImageName
        {
            get { return "YLErp8+UTwCbk2im651jVA=="; }
        }

        public string PJAssemblyFileVersion
        {
            get { return "X7RI5CwbKUU="; }
        }

        public string PJAssemblyFileVersionTime
        {
            get { return "5wanO+Mj3Qxe+K6kwlnwxw=="; }
        }

    }
}
