/*
 * Supplies a fixed set of configuration values through the ISettingClass interface. These include
 * form titles, button captions and image names, visibility flags, version strings, database
 * connection strings, FTP connection settings and web paths. The class has no fields, so each
 * getter computes its value again on every read, either from a literal or from a call to
 * EncryptedStrings.Get with a fixed integer index. The constructor calls RuntimeGuard.Initialize,
 * so for any instance that call has run before the first of its getters can be read. Many
 * properties pass the same index and so share one looked-up string, and most of the per-module
 * form titles return empty strings.
 */
namespace MideVan.ConstSetting
{
    using System;
    using System.Text;

    /// <summary>
    /// Being internal, this class can be named or constructed only from inside its own assembly.
    /// Every member below is a read-only property with no setter, so callers cannot change any
    /// value through an instance.
    /// </summary>
    internal class SettingClass_SN_SG : ISettingClass
    {
        /// <summary>
        /// NoInlining keeps the constructor a call of its own in JIT-compiled code, so the
        /// RuntimeGuard.Initialize call inside it is never merged into the body of whoever creates
        /// the instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SettingClass_SN_SG()
        {
            // This runs before the new object reaches its creator, so it always comes before any
            // property read on this instance; moving it into a getter would change when
            // RuntimeGuard is first called.
            RuntimeGuard.Initialize();
        }

        public bool IsSign
        {
            // Every getter in the class carries this same attribute, so each property read stays a
            // real method call rather than being inlined into the caller, and the value is
            // produced fresh at that call.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // IsSign is a constant true; nothing in this class makes it depend on any other
                // setting.
                return true;
            }
        }

        public string ZB_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The title is looked up by index 9574 on each read. ZB_SG_FormTitle passes the
                // same index, so the two titles can only diverge if one of them is given a
                // different index.
                return EncryptedStrings.Get(9574);
            }
        }

        public string ZB_SG_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // This reuses index 9574 from ZB_FormTitle, so the general ZB title and the SG
                // title come from one looked-up string.
                return EncryptedStrings.Get(9574);
            }
        }

        public string ZB_JL_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // This returns an empty string, not null, so callers can call string methods on it
                // without a null check; that holds for every title in this class that returns the
                // literal "".
                return "";
            }
        }

        public string ZB_SJ_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string ZB_HW_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string ZB_QT_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string ZB_SL_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string ZB_GL_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string ZB_ALL_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // ZB_ALL_FormTitle is empty like the narrower ZB titles above it. Of all the ZB
                // titles, only ZB_FormTitle and ZB_SG_FormTitle yield a non-empty lookup.
                return "";
            }
        }

        /// <summary>
        /// ZB, TB and PB each have a YS, GT, KS and KC title, and in this class all twelve of these
        /// return empty strings.
        /// </summary>
        public string ZB_YS_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string TB_YS_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string PB_YS_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string ZB_GT_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string TB_GT_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string PB_GT_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string TB_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The TB title is read from index 9612, which TB_SG_FormTitle also uses. Among the
                // TB form titles, these two are the only ones that are not empty.
                return EncryptedStrings.Get(9612);
            }
        }

        public string TB_SG_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // This shares index 9612 with TB_FormTitle, mirroring how the ZB and ZB_SG titles
                // share 9574.
                return EncryptedStrings.Get(9612);
            }
        }

        public string TB_JL_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string TB_SJ_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string TB_HW_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string TB_QT_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string TB_SL_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string TB_GL_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string TB_ALL_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // TB_ALL_FormTitle returns "", matching the other TB sub-titles and
                // ZB_ALL_FormTitle.
                return "";
            }
        }

        public string ZB_KS_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string TB_KS_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string PB_KS_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string ZB_KC_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string TB_KC_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string PB_KC_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string ZB_DY_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // ZB_DY_FormTitle has no TB or PB counterpart in this class, and like most titles
                // here it is empty.
                return "";
            }
        }

        public string TB_CreateBidImageName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The image name comes from index 80 and the caption from index 1968 below.
                // Because they are separate lookups, changing the button image leaves its text
                // untouched.
                return EncryptedStrings.Get(80);
            }
        }

        public string TB_CreateBidText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The create caption uses index 1968, which is kept apart from the view caption's
                // 1984 so that the two buttons can show different text.
                return EncryptedStrings.Get(1968);
            }
        }

        public string TB_ViewBidImageName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The view image is read from index 118, paired with the caption at 1984 in the
                // same way the create image at 80 is paired with 1968.
                return EncryptedStrings.Get(118);
            }
        }

        public string TB_ViewBidText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(1984);
            }
        }

        public string PB_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // PB_FormTitle and every other PB title down to PB_ALL_FormTitle return empty
                // strings here, unlike the main ZB and TB titles.
                return "";
            }
        }

        public string PB_SG_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string PB_JL_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string PB_SJ_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string PB_HW_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string PB_QT_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string PB_SL_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string PB_GL_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string PB_ALL_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "";
            }
        }

        public string BidBookStandardNumber
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The standard number is a string looked up by index 5580, not a numeric type, so
                // callers receive it exactly as stored.
                return EncryptedStrings.Get(5580);
            }
        }

        public string Area
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Area, AreaSerialNumber and ServicePhone each read their own index (2016, 2024
                // and 2032), so any one of them can change without affecting the others.
                return EncryptedStrings.Get(2016);
            }
        }

        public string AreaSerialNumber
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(2024);
            }
        }

        public string ServicePhone
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(2032);
            }
        }

        public int InputCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The count is an int constant written in hex: 0x3e8 is 1000 in decimal.
                return 0x3e8;
            }
        }

        public string ZBJ
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // ZBJ, QZB, TBJ, QTB, TBZ and TBH read distinct indices from 3484 to 3544, so each
                // returns its own string.
                return EncryptedStrings.Get(3484);
            }
        }

        public string QZB
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(3496);
            }
        }

        public string TBJ
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(3508);
            }
        }

        public string QTB
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(3520);
            }
        }

        public string TBZ
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(3532);
            }
        }

        public string TBH
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(3544);
            }
        }

        public string TBY
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // TBY, TBM and TBT all pass index 2170 and therefore return the same string;
                // giving one of them its own text means giving it a different index here.
                return EncryptedStrings.Get(2170);
            }
        }

        public string TBM
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(2170);
            }
        }

        public string TBT
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(2170);
            }
        }

        public string ZXB
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // ZXB reads index 3556, while ZBS and TBS below use 404 and 1672, so none of the
                // three shares a lookup with another property in this class.
                return EncryptedStrings.Get(3556);
            }
        }

        public string ZBS
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(404);
            }
        }

        public string TBS
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(1672);
            }
        }

        public string LicValidtaAddress
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The license validation address and download path come from two separate indices,
                // 2230 and 2276.
                return EncryptedStrings.Get(2230);
            }
        }

        public string LicDownLoadPath
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(2276);
            }
        }

        public string Version
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Version reads index 586. PBAssemblyFileVersion uses the same index, and so does
                // PJAssemblyFileVersion, written as 0x24a, so all three return one string.
                return EncryptedStrings.Get(586);
            }
        }

        public int LicValidWay
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // LicValidWay is the int constant 1; this class offers no other value for it.
                return 1;
            }
        }

        public decimal FullMarks
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The M suffix makes the value a decimal, so 100 is held exactly and arithmetic
                // against it stays in decimal rather than in binary floating point.
                return 100M;
            }
        }

        public bool IsShowZSButton
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The ZS button flag is true while the SW button flag below is false. The two are
                // independent constants, unlike the view flags further down, where ZS and SW are
                // both true.
                return true;
            }
        }

        public bool IsShowSWButton
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return false;
            }
        }

        public bool TB_IsShowCreateDemoFileButton
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The create-demo-file button, the guide form and the composing tips are all
                // switched off through constant false values.
                return false;
            }
        }

        public bool IsShowGuidForm
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return false;
            }
        }

        public bool IsShowComposingTips
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return false;
            }
        }

        public bool IsShowViewDemoFile
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Viewing the demo file is enabled even though the button that creates one is
                // disabled above.
                return true;
            }
        }

        public bool IsShowViewZXButton
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        public bool IsShowViewSWButton
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        public bool IsShowViewTBHButton
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        public bool IsShowViewZSButton
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        public bool IsShowViewFAButton
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Of the IsShowView flags, ZX, SW, TBH and ZS are true, and FA and TBJ are false.
                return false;
            }
        }

        public bool IsShowViewTBJButton
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return false;
            }
        }

        public string ProfessionalType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // ProfessionalType reads index 1034. IsAddPrj reads the same index and is also
                // typed as string, so the two always come from one lookup.
                return EncryptedStrings.Get(1034);
            }
        }

        public string ZBAssemblyFileVersion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The ZB version string and its time string come from separate indices, 5740 and
                // 2366.
                return EncryptedStrings.Get(5740);
            }
        }

        public string ZBAssemblyFileVersionTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(2366);
            }
        }

        public string TBAssemblyFileVersion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The TB version and time use indices 6876 and 9650, which are independent of the
                // ZB pair above.
                return EncryptedStrings.Get(6876);
            }
        }

        public string TBAssemblyFileVersionTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(9650);
            }
        }

        public decimal TBFileSize
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // TBFileSize is the decimal constant 50; the code here does not state its unit.
                return 50M;
            }
        }

        public string LoginTileImageName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // This returns string.Empty, which is the same value as "". PJLoginTileImageName
                // below, by contrast, reads a non-empty index.
                return string.Empty;
            }
        }

        public string[] ZBSignContent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Each read allocates a new four-element array, so a caller that writes into it
                // does not change what later reads return. Positions 0 and 1 use the same indices
                // (704 and 716) as TBSignContent.
                string[] signContent = new string[4];
                signContent[0] = EncryptedStrings.Get(704);
                signContent[1] = EncryptedStrings.Get(716);
                signContent[2] = EncryptedStrings.Get(728);
                signContent[3] = EncryptedStrings.Get(740);
                return signContent;
            }
        }

        public string[] TBSignContent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // This array has six entries. The first two match ZBSignContent, and positions 2
                // to 5 come from the indices 2438 to 2484. Like ZBSignContent, it is rebuilt on
                // every read.
                string[] signContent = new string[6];
                signContent[0] = EncryptedStrings.Get(704);
                signContent[1] = EncryptedStrings.Get(716);
                signContent[2] = EncryptedStrings.Get(2438);
                signContent[3] = EncryptedStrings.Get(2454);
                signContent[4] = EncryptedStrings.Get(2470);
                signContent[5] = EncryptedStrings.Get(2484);
                return signContent;
            }
        }

        public string BA_FormTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // BA_FormTitle returns "", like most of the form titles in this class.
                return "";
            }
        }

        public string BidBookCheckDBConnectionString
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Each of the three connection strings reads its own index (2498, 2640 and 2786),
                // so the three databases are configured separately.
                return EncryptedStrings.Get(2498);
            }
        }

        public string WebDBConnectionString
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(2640);
            }
        }

        public string JYZXDBConnectionString
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(2786);
            }
        }

        public string DefaultFtpServerIP
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The Default, Web, WebZBR and Inside FTP groups all read their server from 956,
                // user from 994, password from 0x3f0 and encoding name from 0x3fa. All four
                // therefore describe one endpoint unless those indices are split.
                return EncryptedStrings.Get(956);
            }
        }

        public string DefaultFtpUserID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(994);
            }
        }

        public string DefaultFtpPassword
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The index is written in hex: 0x3f0 is 1008 in decimal. The other three FTP
                // password getters pass the same value.
                return EncryptedStrings.Get(0x3f0);
            }
        }

        public Encoding DefaultFtpEncoding
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The encoding name is looked up on each read and passed to Encoding.GetEncoding.
                // If the returned name is not a recognized encoding name, that call throws
                // ArgumentException, and so does each FTP encoding getter that uses 0x3fa.
                return Encoding.GetEncoding(EncryptedStrings.Get(0x3fa));
            }
        }

        public bool DefaultFtpUsePassive
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Passive mode is a constant true here and in each of the other three FTP groups.
                return true;
            }
        }

        public string WebFtpServerIP
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The Web group reuses the Default group's indices, so its server, user, password
                // and encoding match the Default values.
                return EncryptedStrings.Get(956);
            }
        }

        public string WebFtpUserID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(994);
            }
        }

        public string WebFtpPassword
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(0x3f0);
            }
        }

        public Encoding WebFtpEncoding
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return Encoding.GetEncoding(EncryptedStrings.Get(0x3fa));
            }
        }

        public bool WebFtpUsePassive
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        public string WebZBRFtpServerIP
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The WebZBR group also reads 956, 994, 0x3f0 and 0x3fa, which makes it identical
                // to the Default and Web groups.
                return EncryptedStrings.Get(956);
            }
        }

        public string WebZBRFtpUserID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(994);
            }
        }

        public string WebZBRFtpPassword
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(0x3f0);
            }
        }

        public Encoding WebZBRFtpEncoding
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return Encoding.GetEncoding(EncryptedStrings.Get(0x3fa));
            }
        }

        public bool WebZBRFtpUsePassive
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        public string InsideFtpServerIP
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The Inside group is the fourth to share these same indices, so changing the
                // entry behind 956 changes the server for all four groups.
                return EncryptedStrings.Get(956);
            }
        }

        public string InsideFtpUserID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(994);
            }
        }

        public string InsideFtpPassword
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(0x3f0);
            }
        }

        public Encoding InsideFtpEncoding
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return Encoding.GetEncoding(EncryptedStrings.Get(0x3fa));
            }
        }

        public bool InsideFtpUsePassive
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        public string UploadToWeb
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // UploadToWeb, UploadToInside and CallByJYXT are strings, not bools, and all three
                // read index 0x410 (1040 in decimal), so they always return the same text.
                return EncryptedStrings.Get(0x410);
            }
        }

        public string UploadToInside
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(0x410);
            }
        }

        public string CallByJYXT
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(0x410);
            }
        }

        public string IsAddPrj
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Although the name starts with Is, the return type is string, and the value comes
                // from index 1034, shared with ProfessionalType.
                return EncryptedStrings.Get(1034);
            }
        }

        public string WebPath_ZBWJ_ZBR
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The two ZBR web paths and the login page URL read their own indices (2934, 3006
                // and 3088).
                return EncryptedStrings.Get(2934);
            }
        }

        public string WebPath_BYWJ_ZBR
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(3006);
            }
        }

        public string WebLoginPageURL
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return EncryptedStrings.Get(3088);
            }
        }

        public string PBAssemblyFileVersion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // This shares index 586 with Version, so the PB assembly version always equals
                // Version.
                return EncryptedStrings.Get(586);
            }
        }

        public string PBAssemblyFileVersionTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The PB version time is empty, unlike the ZB, TB and PJ version times, which are
                // all read by index.
                return "";
            }
        }

        public string PJLoginTileImageName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The PJ login tile image comes from index 1308, while LoginTileImageName above is
                // empty.
                return EncryptedStrings.Get(1308);
            }
        }

        public string PJAssemblyFileVersion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // 0x24a is 586 in decimal, the same index that Version and PBAssemblyFileVersion
                // use, so this returns the same string as both of them.
                return EncryptedStrings.Get(0x24a);
            }
        }

        public string PJAssemblyFileVersionTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The PJ version time reads index 1320, which no other property in this class
                // uses.
                return EncryptedStrings.Get(1320);
            }
        }
    }
}
