/*
 * Supplies one fixed set of configuration values through the ISettingClass interface. Every member
 * is a read-only property whose getter either returns a literal constant or looks up text with
 * StringTable.Get by a numeric id. No fields are declared, so instances hold no state and callers
 * may read properties in any order. Nothing is cached, so each read repeats its lookup or
 * allocation. Several properties share one id and therefore always yield equal text.
 */
using System;
using System.Security.Cryptography;
using System.Text;
namespace MideVan.ConstSetting
{
    /// <summary>
    /// Declared internal, so only code in the same assembly can name the type directly; its members
    /// still satisfy the ISettingClass contract.
    /// </summary>
    internal class SettingClass_IXREMEX_SG : ISettingClass
    {
        public bool IsSign { get { return true; } }

        /// <summary>
        /// ZB_FormTitle and ZB_SG_FormTitle both read id 5060, so they return identical text. Every
        /// other ZB_ title in this class returns a literal empty string.
        /// </summary>
        public string ZB_FormTitle { get { return StringTable.Get(5060); } }
        public string ZB_SG_FormTitle { get { return StringTable.Get(5060); } }
        public string ZB_JL_FormTitle { get { return ""; } }
        public string ZB_SJ_FormTitle { get { return ""; } }
        public string ZB_HW_FormTitle { get { return ""; } }
        public string ZB_QT_FormTitle { get { return ""; } }
        public string ZB_SL_FormTitle { get { return ""; } }
        public string ZB_GL_FormTitle { get { return ""; } }
        public string ZB_ALL_FormTitle { get { return ""; } }
        public string ZB_KS_FormTitle { get { return ""; } }
        public string TB_KS_FormTitle { get { return ""; } }
        public string PB_KS_FormTitle { get { return ""; } }
        public string ZB_YS_FormTitle { get { return ""; } }
        public string TB_YS_FormTitle { get { return ""; } }
        public string PB_YS_FormTitle { get { return ""; } }
        public string ZB_GT_FormTitle { get { return ""; } }
        public string TB_GT_FormTitle { get { return ""; } }
        public string PB_GT_FormTitle { get { return ""; } }
        /// <summary>
        /// TB_FormTitle and TB_SG_FormTitle share id 5096, matching the ZB_ pair above. The
        /// remaining TB_ titles, including TB_KS, TB_YS, TB_GT and TB_KC earlier in the list, are
        /// empty literals.
        /// </summary>
        public string TB_FormTitle { get { return StringTable.Get(5096); } }
        public string TB_SG_FormTitle { get { return StringTable.Get(5096); } }
        public string TB_JL_FormTitle { get { return ""; } }
        public string TB_SJ_FormTitle { get { return ""; } }
        public string TB_HW_FormTitle { get { return ""; } }
        public string TB_QT_FormTitle { get { return ""; } }
        public string TB_SL_FormTitle { get { return ""; } }
        public string TB_GL_FormTitle { get { return ""; } }
        public string TB_ALL_FormTitle { get { return ""; } }
        public string ZB_KC_FormTitle { get { return ""; } }
        public string TB_KC_FormTitle { get { return ""; } }
        public string PB_KC_FormTitle { get { return ""; } }
        public string ZB_DY_FormTitle { get { return ""; } }

        /// <summary>
        /// Each of these four getters uses its own id, unlike the title pairs, which share one.
        /// </summary>
        public string TB_CreateBidImageName { get { return StringTable.Get(5132); } }
        public string TB_CreateBidText { get { return StringTable.Get(5148); } }
        public string TB_ViewBidImageName { get { return StringTable.Get(5164); } }
        public string TB_ViewBidText { get { return StringTable.Get(5180); } }

        public string PB_FormTitle { get { return ""; } }
        /// <summary>
        /// Among the PB_ titles only PB_SG_FormTitle performs a lookup. PB_FormTitle itself returns
        /// an empty literal, so it does not mirror its SG counterpart the way the ZB_ and TB_
        /// titles do.
        /// </summary>
        public string PB_SG_FormTitle { get { return StringTable.Get(5196); } }
        public string PB_JL_FormTitle { get { return ""; } }
        public string PB_SJ_FormTitle { get { return ""; } }
        public string PB_HW_FormTitle { get { return ""; } }
        public string PB_QT_FormTitle { get { return ""; } }
        public string PB_SL_FormTitle { get { return ""; } }
        public string PB_GL_FormTitle { get { return ""; } }
        public string PB_ALL_FormTitle { get { return ""; } }

        /// <summary>
        /// BidBookStandardNumber, Area and AreaSerialNumber each read a distinct id, while
        /// ServicePhone is an empty literal.
        /// </summary>
        public string BidBookStandardNumber { get { return StringTable.Get(5232); } }
        public string Area { get { return StringTable.Get(5248); } }
        public string AreaSerialNumber { get { return StringTable.Get(5260); } }
        public string ServicePhone { get { return ""; } }

        /// <summary>
        /// A plain int literal, so every read returns 1000 whatever StringTable contains.
        /// </summary>
        public int InputCount { get { return 1000; } }

        public string ZBJ { get { return StringTable.Get(3484); } }
        public string QZB { get { return StringTable.Get(3496); } }
        public string TBJ { get { return StringTable.Get(3508); } }
        public string QTB { get { return StringTable.Get(3520); } }
        public string TBZ { get { return StringTable.Get(3532); } }
        public string TBH { get { return StringTable.Get(3544); } }
        /// <summary>
        /// TBY, TBM and TBT all read id 376, so these three always return equal strings.
        /// </summary>
        public string TBY { get { return StringTable.Get(376); } }
        public string TBM { get { return StringTable.Get(376); } }
        public string TBT { get { return StringTable.Get(376); } }
        public string ZXB { get { return StringTable.Get(3556); } }
        public string ZBS { get { return StringTable.Get(404); } }
        public string TBS { get { return StringTable.Get(1672); } }
        public string LicValidtaAddress { get { return StringTable.Get(4086); } }
        public string LicDownLoadPath { get { return StringTable.Get(5268); } }
        /// <summary>
        /// Reads id 586, the same id as PJAssemblyFileVersion further down, so the two values stay
        /// equal.
        /// </summary>
        public string Version { get { return StringTable.Get(586); } }

        /// <summary>
        /// Fixed at 1. The class only reports this value and does nothing else with it.
        /// </summary>
        public int LicValidWay
        {
            get { return 1; }
        }

        public decimal FullMarks
        {
            get { return 100; }
        }

        /// <summary>
        /// Of the IsShow flags in this class, only IsShowViewTBHButton and IsShowViewTBJButton
        /// return true. Every other button, form, tip and demo flag returns false.
        /// </summary>
        public bool IsShowZSButton { get { return false; } }
        public bool IsShowSWButton { get { return false; } }

        public bool TB_IsShowCreateDemoFileButton { get { return false; } }

        public bool IsShowGuidForm
        {
            get { return false; }
        }

        public bool IsShowComposingTips { get { return false; } }
        public bool IsShowViewDemoFile { get { return false; } }
        public bool IsShowViewZXButton { get { return false; } }
        public bool IsShowViewSWButton { get { return false; } }
        public bool IsShowViewTBHButton { get { return true; } }
        public bool IsShowViewZSButton { get { return false; } }
        public bool IsShowViewFAButton { get { return false; } }
        public bool IsShowViewTBJButton { get { return true; } }

        public string ProfessionalType
        {
            get { return StringTable.Get(1034); }
        }
        /// <summary>
        /// The ZB, TB and PB assembly versions all read id 1290. The ZB and TB version times share
        /// id 5354, while PBAssemblyFileVersionTime returns an empty literal instead.
        /// </summary>
        public string ZBAssemblyFileVersion { get { return StringTable.Get(1290); } }
        public string ZBAssemblyFileVersionTime { get { return StringTable.Get(5354); } }

        public string TBAssemblyFileVersion { get { return StringTable.Get(1290); } }
        public string TBAssemblyFileVersionTime { get { return StringTable.Get(5354); } }

        public decimal TBFileSize { get { return 25; } }

        public string LoginTileImageName
        {
            get
            {
                return StringTable.Get(5390);
            }
        }

        /// <summary>
        /// Builds a new six-element array on every read, so a caller can modify the result without
        /// changing what later reads return. The first four ids, 704 through 740, are the ones
        /// TBSignContent uses; 752 and 768 follow.
        /// </summary>
        public string[] ZBSignContent
        {
            get
            {
                return new string[] { StringTable.Get(704), StringTable.Get(716), StringTable.Get(728), StringTable.Get(740), StringTable.Get(752), StringTable.Get(768) };
            }
        }

        /// <summary>
        /// Returns a fresh four-element array on each read, holding the same leading entries as
        /// ZBSignContent but without its last two.
        /// </summary>
        public string[] TBSignContent
        {
            get
            {
                return new string[] { StringTable.Get(704), StringTable.Get(716), StringTable.Get(728), StringTable.Get(740) };
            }
        }


        public string BA_FormTitle { get { return StringTable.Get(5426); } }


        /// <summary>
        /// These connection strings and the FTP addresses, user IDs and passwords below are literal
        /// empty strings. None of them is read from StringTable.
        /// </summary>
        public string BidBookCheckDBConnectionString { get { return ""; } }
        public string WebDBConnectionString { get { return ""; } }
        public string JYZXDBConnectionString { get { return ""; } }

        public string DefaultFtpServerIP { get { return ""; } }
        public string DefaultFtpUserID { get { return ""; } }
        public string DefaultFtpPassword { get { return ""; } }
        /// <summary>
        /// Encoding.UTF8 returns a shared static instance, so the UTF8-valued properties allocate
        /// nothing per read.
        /// </summary>
        public Encoding DefaultFtpEncoding { get { return Encoding.UTF8; } }
        public bool DefaultFtpUsePassive { get { return true; } }


        public string WebFtpServerIP { get { return ""; } }
        public string WebFtpUserID { get { return ""; } }
        public string WebFtpPassword { get { return ""; } }
        public Encoding WebFtpEncoding { get { return Encoding.UTF8; } }
        public bool WebFtpUsePassive { get { return true; } }

        public string WebZBRFtpServerIP { get { return ""; } }
        public string WebZBRFtpUserID { get { return ""; } }
        public string WebZBRFtpPassword { get { return ""; } }
        /// <summary>
        /// Unlike the other FTP encodings, this one resolves a name from id 1018 through
        /// Encoding.GetEncoding on every read. GetEncoding throws ArgumentException when the name
        /// is not a supported encoding, so an unusable table entry surfaces as an exception at read
        /// time.
        /// </summary>
        public Encoding WebZBRFtpEncoding { get { return System.Text.Encoding.GetEncoding(StringTable.Get(1018)); } }
        public bool WebZBRFtpUsePassive { get { return true; } }

        public string InsideFtpServerIP { get { return ""; } }
        public string InsideFtpUserID { get { return ""; } }
        public string InsideFtpPassword { get { return ""; } }
        public Encoding InsideFtpEncoding { get { return Encoding.UTF8; } }
        public bool InsideFtpUsePassive { get { return true; } }


        /// <summary>
        /// UploadToWeb, UploadToInside, CallByJYXT and IsAddPrj all read id 1040, so they always
        /// return the same text, and callers receive a string rather than a bool.
        /// </summary>
        public string UploadToWeb { get { return StringTable.Get(1040); } }
        public string UploadToInside { get { return StringTable.Get(1040); } }


        public string CallByJYXT { get { return StringTable.Get(1040); } }
        public string IsAddPrj { get { return StringTable.Get(1040); } }


        public string WebPath_ZBWJ_ZBR { get { return ""; } }
        public string WebPath_BYWJ_ZBR { get { return ""; } }


        public string WebLoginPageURL { get { return ""; } }

        //评标相关设定
        public string PBAssemblyFileVersion { get { return StringTable.Get(1290); } }
        public string PBAssemblyFileVersionTime { get { return ""; } }
        /// <summary>
        /// Uses id 1308, which differs from the 5390 used by LoginTileImageName.
        /// </summary>
        public string PJLoginTileImageName
        {
            get
            {
                return StringTable.Get(1308);
            }
        }

        /// <summary>
        /// Reads 586 like Version rather than the 1290 shared by the ZB, TB and PB versions. Its
        /// time reads 1320 rather than 5354.
        /// </summary>
        public string PJAssemblyFileVersion { get { return StringTable.Get(586); } }
        public string PJAssemblyFileVersionTime { get { return StringTable.Get(1320); } }
    }
}
