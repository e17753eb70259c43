/*
 * Supplies area-specific settings to the rest of the program through static properties. An area
 * (EnumArea) and a stage (EnumStage) together pick one ISettingClass profile, and most properties
 * forward to that profile. AreaType and Stage start as RenvaVio and GT in memory. Each is read
 * from Config.xml beside the executing assembly only after its setter stores a sentinel (NoArea,
 * or the stage value 255), and a successful read is stored back. AreaSettingClass is evaluated
 * again on every forwarded read, so a setter change affects every property read after it, and
 * configuration errors surface from whichever property first triggers the lookup. BDS, BYWJUrl and
 * the fixed Chinese titles work without the profile.
 */
using System;
using System.IO;
using System.Xml;
using System.Reflection;
using System.Text;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// 设置的常量
    /// </summary>
    public class SettingClass
    {
        /// <summary>
        /// Parsed Config.xml shared by AreaType, Stage and BYWJUrl. It is assigned only when the
        /// file exists, and it is then kept for the life of the process.
        /// </summary>
        private static XmlDocument configDoc = null;
        /// <summary>
        /// Loads the document lazily and returns the same object on later calls. Callers test this
        /// property for null and then use the configDoc field directly. That works because a
        /// non-null result here is always the object held in the field.
        /// </summary>
        private static XmlDocument ConfigDoc
        {
            get
            {
                if (configDoc == null)
                {
                    // Assembly.Location is the full path of this assembly's file, so
                    // GetDirectoryName yields its folder. The file name is then appended with a
                    // literal backslash separator.
                    string currentPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                    // A missing file returns null without storing anything, so every later access
                    // checks the disk again and picks the file up once it appears. Until then the
                    // callers return their built-in defaults.
                    if (File.Exists(currentPath + @"\Config.xml"))
                    {
                        configDoc = new XmlDocument();
                        // XmlDocument.Load throws for malformed XML or an unreadable file. Nothing
                        // in this getter catches that, so the exception reaches whichever property
                        // triggered the load.
                        configDoc.Load(currentPath + @"\Config.xml");
                        return configDoc;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return configDoc;
                }
            }
        }

        /// <summary>
        /// AreaType reads the config only while the field is NoArea. The field starts as RenvaVio, so
        /// the file is consulted only after the setter has assigned NoArea.
        /// </summary>
        private static EnumArea areaType = EnumArea.RenvaVio;
        /// <summary>
        /// To make the next read use the file, assign NoArea. Any other assigned value is returned
        /// as is and overrides the file. Example: after AreaType = EnumArea.NoArea, with
        /// &lt;AreaType&gt;BeiJing&lt;/AreaType&gt; under Root, the next read returns BeiJing and
        /// stores it, so later reads skip the file.
        /// </summary>
        public static EnumArea AreaType
        {
            get
            {
                if(areaType == EnumArea.NoArea)
                {
                    // The property call triggers the lazy load, so the field read on the lines
                    // below is already set.
                    if (ConfigDoc != null)

                    {
                        // This local shadows the static field of the same name, which is why the
                        // field is written as SettingClass.areaType below.
                        string areaType = string.Empty;
                        // SelectSingleNode returns null when /Root/AreaType is absent, so
                        // InnerText throws. The catch turns that, or an XPath failure, into a
                        // general Exception with a fixed message and does not keep the inner
                        // exception.
                        try
                        {
                            areaType = configDoc.SelectSingleNode(@"/Root/AreaType").InnerText;
                        }
                        catch
                        {
                            throw new Exception("获取区域配置失败");
                        }

                        // Enum.IsDefined with a string accepts only an exact, case-sensitive
                        // member name. ShenZhen passes, while shenzhen, a value with surrounding
                        // spaces, or a numeric string such as 1 fails and throws below.
                        if (Enum.IsDefined(typeof(EnumArea), areaType))
                        {
                            // Because IsDefined already demanded the exact name, the ignoreCase
                            // flag never changes the result. Storing the parsed value moves the
                            // field off NoArea, so later reads return it without opening the file.
                            SettingClass.areaType = (EnumArea)Enum.Parse(typeof(EnumArea), areaType, true);
                            return SettingClass.areaType;
                        }
                        else
                        {
                            throw new Exception("区域配置内未匹配的区域设置");
                        }
                    }
                    else
                    {
                        // Without Config.xml the area reads as ShenZhen, but the field stays
                        // NoArea. Each read therefore looks for the file again.
                        return EnumArea.ShenZhen;
                    }
                }
                else
                {
                    return SettingClass.areaType;
                }
            }
            // The value is stored unchecked. Because the profile is selected on every access, the
            // new area applies to the very next forwarded property read.
            set
            {
                SettingClass.areaType = value;
            }
        }

        /// <summary>
        /// The starting value GT, together with the starting area RenvaVio, selects
        /// SettingClass_MY_GT until a setter changes either value.
        /// </summary>
        private static EnumStage stage = EnumStage.GT;
        /// <summary>
        /// Follows the same pattern as AreaType. The stored stage is returned unless its underlying
        /// value is 255; in that case /Root/Stage is read, checked as an exact member name and
        /// stored.
        /// </summary>
        public static EnumStage Stage
        {
            get
            {
                // Convert.ToInt32 yields the enum's underlying number. The sentinel is matched by
                // that number, not by a member name, so a caller forces a reload by assigning the
                // stage whose value is 255.
                if (Convert.ToInt32(stage) == 255)
                {
                    if (ConfigDoc != null)
                    {
                        string stageType = string.Empty;
                        try
                        {
                            // A missing /Root/Stage node makes InnerText throw a
                            // NullReferenceException, which the catch replaces with a general
                            // Exception and no inner exception.
                            stageType = configDoc.SelectSingleNode(@"/Root/Stage").InnerText;
                        }
                        catch
                        {
                            throw new Exception("获取区域配置失败");
                        }

                        // Only an exact, case-sensitive member name passes. On success the stage
                        // is stored over the sentinel, so later reads skip the file.
                        if (Enum.IsDefined(typeof(EnumStage), stageType))
                        {
                            stage = (EnumStage)Enum.Parse(typeof(EnumStage), stageType, true);
                            return stage;
                        }
                        else
                        {
                            throw new Exception("区域配置内未匹配的区域设置");
                        }
                    }
                    else
                    {
                        // Without Config.xml the stage reads as JL, and the sentinel stays in the
                        // field, so the file is looked for again on each read.
                        return EnumStage.JL;
                    }
                }
                else
                {
                    return SettingClass.stage;
                }
            }
            set
            {
                // Stored unchecked. As with AreaType, the next forwarded property read selects its
                // profile from this value.
                SettingClass.stage = value;
            }
        }

        /// <summary>
        /// The getter tests this field but returns each profile without storing it, so the field
        /// stays null. Every forwarding property therefore builds its own profile object.
        /// </summary>
        private static ISettingClass areaSettingClass = null;
        /// <summary>
        /// Chooses the profile from the current AreaType and then, for areas with several profiles,
        /// the current Stage. Every call re-reads both selectors, which may trigger a Config.xml
        /// read along with its exceptions.
        /// </summary>
        private static ISettingClass AreaSettingClass
        {
            get
            {
                if (areaSettingClass == null)
                {
                    switch (AreaType)
                    {
                        case EnumArea.ShenZhen:
                            // Here the stage is matched by its enum name as a string. A stage not
                            // listed, such as SG, falls to the JL profile.
                            switch (Stage.ToString())
                            {
                                case "JL":
                                    return new SettingClass_SZ_JL();
                                case "SJ":
                                    return new SettingClass_SZ_SJ();
                                case "HW":
                                    return new SettingClass_SZ_HW();
                                case "QT":
                                    return new SettingClass_SZ_QT();
                                case "KS":
                                    return new SettingClass_SZ_KS();
                                case "KC":
                                    return new SettingClass_SZ_KC();
                                case "WY":
                                    return new SettingClass_SZ_WY();
                                case "ALL":
                                    return new SettingClass_SZ_ALL();
                                default:
                                    return new SettingClass_SZ_JL();
                            }
                        // Only SGBSCK has its own profile. Every other stage, including ones never
                        // listed, uses SettingClass_ZZ_SG.
                        case EnumArea.ZhengZhou:
                            switch (Stage.ToString())
                            {
                                case "SGBSCK":
                                    return new SettingClass_ZZ_SGBSCK();
                                default:
                                    return new SettingClass_ZZ_SG();
                            }
                        // Areas that return a profile without an inner switch never read Stage, so
                        // a bad Stage entry in Config.xml raises no error for them.
                        case EnumArea.PuYang:
                            return new SettingClass_PY_SG();
                        case EnumArea.RenvaVio:
                            // With the starting field values (RenvaVio and GT), this branch
                            // returns SettingClass_MY_GT.
                            switch (Stage.ToString())
                            {
                                case "SL":
                                    return new SettingClass_MY_SL();
                                case "GL":
                                    return new SettingClass_MY_GL();
                                case "GT":
                                    return new SettingClass_MY_GT();
                                default:
                                    return new SettingClass_MY_SG();
                            }
                        case EnumArea.ZiBian:
                            return new SettingClass_ZB_ALL();
                        case EnumArea.BeiJing:
                            return new SettingClass_BJ_SG();
                        case EnumArea.ShenZhenLongGang:
                            // Uses the same stage names as ShenZhen except KS, WY and ALL, which
                            // fall to the JL profile here. Example: ShenZhenLongGang with stage KS
                            // gives SettingClass_SZLG_JL.
                            switch (Stage.ToString())
                            {
                                case "JL":
                                    return new SettingClass_SZLG_JL();
                                case "SJ":
                                    return new SettingClass_SZLG_SJ();
                                case "HW":
                                    return new SettingClass_SZLG_HW();
                                case "QT":
                                    return new SettingClass_SZLG_QT();
                                case "KC":
                                    return new SettingClass_SZLG_KC();
                                default:
                                    return new SettingClass_SZLG_JL();
                            }
                        case EnumArea.ShenZhenBaoAn:
                            // Mirrors the ShenZhenLongGang mapping: KS, WY and ALL also end in the
                            // JL profile here.
                            switch (Stage.ToString())
                            {
                                case "JL":
                                    return new SettingClass_SZBA_JL();
                                case "SJ":
                                    return new SettingClass_SZBA_SJ();
                                case "HW":
                                    return new SettingClass_SZBA_HW();
                                case "QT":
                                    return new SettingClass_SZBA_QT();
                                case "KC":
                                    return new SettingClass_SZBA_KC();
                                default:
                                    return new SettingClass_SZBA_JL();
                            }
                        case EnumArea.TaiYuan:
                            // From this area on, the inner switches compare enum values rather
                            // than names. That gives the same result for any named member.
                            switch (Stage)
                            {
                                case EnumStage.SG:
                                    return new SettingClass_TY_SG();
                                case EnumStage.JL:
                                    return new SettingClass_TY_JL();
                                case EnumStage.HW:
                                    return new SettingClass_TY_HW();
                                default:
                                    return new SettingClass_TY_SG();
                            }
                        case EnumArea.RiZhao:
                            switch (Stage)
                            {
                                case EnumStage.SG:
                                    return new SettingClass_RZ_SG();
                                case EnumStage.JL:
                                    return new SettingClass_RZ_JL();
                                case EnumStage.YS:
                                    return new SettingClass_RZ_YS();
                                default:
                                    return new SettingClass_RZ_SG();
                            }
                        case EnumArea.AnYang:
                            return new SettingClass_AY_SG();
                        case EnumArea.HJ:
                            return new SettingClass_HJ_QT();
                        case EnumArea.SuiNing:
                            switch (Stage)
                            {
                                case EnumStage.SL:
                                    return new SettingClass_SN_SL();
                                case EnumStage.GL:
                                    return new SettingClass_SN_GL();
                                case EnumStage.GT:
                                    return new SettingClass_SN_GT();
                                default:
                                    return new SettingClass_SN_SG();
                            }
                        case EnumArea.DeYang:
                            switch (Stage)
                            {
                                case EnumStage.GL:
                                    return new SettingClass_DY_GL();
                                case EnumStage.SL:
                                    return new SettingClass_DY_SL();
                                default:
                                    return new SettingClass_DY_SG();
                            }
                        case EnumArea.DaZhou:
                            switch (Stage)
                            {
                                case EnumStage.GL:
                                    return new SettingClass_DZ_GL();
                                case EnumStage.SL:
                                    return new SettingClass_DZ_SL();
                                case EnumStage.JL:
                                    return new SettingClass_DZ_JL();
                                default:
                                    return new SettingClass_DZ_SG();
                            }
                        case EnumArea.GuangYuan:
                            // Stage JL and the default both produce SettingClass_GY_SG, so only GL
                            // and SL get their own profiles.
                            switch (Stage)
                            {
                                case EnumStage.GL:
                                    return new SettingClass_GY_GL();
                                case EnumStage.SL:
                                    return new SettingClass_GY_SL();
                                case EnumStage.JL:
                                    return new SettingClass_GY_SG();
                                default:
                                    return new SettingClass_GY_SG();
                            }
                        case EnumArea.LuZhou:
                            // Every stage, listed or not, maps to SettingClass_LZ_SG.
                            switch (Stage)
                            {
                                case EnumStage.GL:
                                    return new SettingClass_LZ_SG();
                                case EnumStage.SL:
                                    return new SettingClass_LZ_SG();
                                case EnumStage.JL:
                                    return new SettingClass_LZ_SG();
                                default:
                                    return new SettingClass_LZ_SG();
                            }
                        case EnumArea.BeiJingTieLu:
                            // YS and SGYS share one profile. Any stage not listed falls back to
                            // the same profile as the HW case.
                            switch (Stage)
                            {
                                case EnumStage.HW:
                                    return new SettingClass_IXREMEX_HW();
                                case EnumStage.SG:
                                    return new SettingClass_IXREMEX_SG();
                                case EnumStage.YS:
                                case EnumStage.SGYS:
                                    return new SettingClass_IXREMEX_YS();
                                case EnumStage.JL:
                                    return new SettingClass_IXREMEX_JL();
                                case EnumStage.DY:
                                    return new SettingClass_IXREMEX_DY();
                                default:
                                    return new SettingClass_IXREMEX_HW();
                            }
                        case EnumArea.GuangAn:
                            switch (Stage)
                            {
                                case EnumStage.SG:
                                    return new SettingClass_GA_SG();
                                default:
                                    return new SettingClass_GA_SG();
                            }
                        case EnumArea.ZhuLong:
                            switch (Stage)
                            {
                                case EnumStage.SG:
                                    return new SettingClass_TL_SG();
                                default:
                                    return new SettingClass_TL_SG();
                            }
                        // Any area not listed above, including NoArea, gets the ShenZhen JL profile.
                        default:
                            return new SettingClass_SZ_JL();
                    }
                }
                else
                {
                    return areaSettingClass;
                }
            }
        }

        /// <summary>
        /// Like most properties below, this forwards to a freshly selected profile. Its value
        /// follows AreaType and Stage as they stand at the moment of the call.
        /// </summary>
        public static bool IsSign
        {
            get
            {
                return AreaSettingClass.IsSign;
            }
        }
        /// <summary>
        /// The ZB_ titles, like the TB_ and PB_ groups below, come one per stage code from the
        /// active profile. This class adds no fallback text of its own.
        /// </summary>
        public static string ZB_FormTitle
        {
            get
            {
                return AreaSettingClass.ZB_FormTitle;
            }
        }
        public static string ZB_SG_FormTitle
        {
            get
            {
                return AreaSettingClass.ZB_SG_FormTitle;
            }
        }
        public static string ZB_JL_FormTitle
        {
            get
            {
                return AreaSettingClass.ZB_JL_FormTitle;
            }
        }
        public static string ZB_SJ_FormTitle
        {
            get
            {
                return AreaSettingClass.ZB_SJ_FormTitle;
            }
        }
        public static string ZB_HW_FormTitle
        {
            get
            {
                return AreaSettingClass.ZB_HW_FormTitle;
            }
        }
        public static string ZB_QT_FormTitle
        {
            get
            {
                return AreaSettingClass.ZB_QT_FormTitle;
            }
        }
        public static string ZB_KS_FormTitle
        {
            get
            {
                return AreaSettingClass.ZB_KS_FormTitle;
            }
        }
        public static string ZB_KC_FormTitle
        {
            get
            {
                return AreaSettingClass.ZB_KC_FormTitle;
            }
        }
        public static string ZB_SL_FormTitle
        {
            get
            {
                return AreaSettingClass.ZB_SL_FormTitle;
            }
        }
        public static string ZB_GL_FormTitle
        {
            get
            {
                return AreaSettingClass.ZB_GL_FormTitle;
            }
        }
        public static string ZB_ALL_FormTitle
        {
            get
            {
                return AreaSettingClass.ZB_ALL_FormTitle;
            }
        }
        public static string ZB_YS_FormTitle
        {
            get
            {
                return AreaSettingClass.ZB_YS_FormTitle;
            }
        }
        public static string ZB_DY_FormTitle
        {
            get
            {
                return AreaSettingClass.ZB_DY_FormTitle;
            }
        }
        public static string ZB_GT_FormTitle
        {
            get
            {
                return AreaSettingClass.ZB_GT_FormTitle;
            }
        }
        public static string TB_FormTitle
        {
            get
            {
                return AreaSettingClass.TB_FormTitle;
            }
        }
        public static string TB_SG_FormTitle
        {
            get
            {
                return AreaSettingClass.TB_SG_FormTitle;
            }
        }
        public static string TB_JL_FormTitle
        {
            get
            {
                return AreaSettingClass.TB_JL_FormTitle;
            }
        }
        public static string TB_SJ_FormTitle
        {
            get
            {
                return AreaSettingClass.TB_SJ_FormTitle;
            }
        }
        public static string TB_HW_FormTitle
        {
            get
            {
                return AreaSettingClass.TB_HW_FormTitle;
            }
        }
        public static string TB_QT_FormTitle
        {
            get
            {
                return AreaSettingClass.TB_QT_FormTitle;
            }
        }
        public static string TB_KS_FormTitle
        {
            get
            {
                return AreaSettingClass.TB_KS_FormTitle;
            }
        }
        public static string TB_KC_FormTitle
        {
            get
            {
                return AreaSettingClass.TB_KC_FormTitle;
            }
        }
        public static string TB_SL_FormTitle
        {
            get
            {
                return AreaSettingClass.TB_SL_FormTitle;
            }
        }
        public static string TB_GL_FormTitle
        {
            get
            {
                return AreaSettingClass.TB_GL_FormTitle;
            }
        }
        public static string TB_ALL_FormTitle
        {
            get
            {
                return AreaSettingClass.TB_ALL_FormTitle;
            }
        }
        public static string TB_YS_FormTitle
        {
            get
            {
                return AreaSettingClass.TB_YS_FormTitle;
            }
        }
        public static string TB_GT_FormTitle
        {
            get
            {
                return AreaSettingClass.TB_GT_FormTitle;
            }
        }
        /// <summary>
        /// Image-name and caption pairs, each read separately from the profile. A setter change
        /// between two reads can pair values from different profiles.
        /// </summary>
        public static string TB_CreateBidImageName
        {
            get
            {
                return AreaSettingClass.TB_CreateBidImageName;
            }
        }
        public static string TB_CreateBidText
        {
            get
            {
                return AreaSettingClass.TB_CreateBidText;
            }
        }
        public static string TB_ViewBidImageName
        {
            get
            {
                return AreaSettingClass.TB_ViewBidImageName;
            }
        }
        public static string TB_ViewBidText
        {
            get
            {
                return AreaSettingClass.TB_ViewBidText;
            }
        }
        public static string PB_FormTitle
        {
            get
            {
                return AreaSettingClass.PB_FormTitle;
            }
        }
        public static string PB_SG_FormTitle
        {
            get
            {
                return AreaSettingClass.PB_SG_FormTitle;
            }
        }
        public static string PB_JL_FormTitle
        {
            get
            {
                return AreaSettingClass.PB_JL_FormTitle;
            }
        }
        public static string PB_SJ_FormTitle
        {
            get
            {
                return AreaSettingClass.PB_SJ_FormTitle;
            }
        }
        public static string PB_HW_FormTitle
        {
            get
            {
                return AreaSettingClass.PB_HW_FormTitle;
            }
        }
        public static string PB_QT_FormTitle
        {
            get
            {
                return AreaSettingClass.PB_QT_FormTitle;
            }
        }
        public static string PB_KS_FormTitle
        {
            get
            {
                return AreaSettingClass.PB_KS_FormTitle;
            }
        }
        public static string PB_KC_FormTitle
        {
            get
            {
                return AreaSettingClass.PB_KC_FormTitle;
            }
        }
        public static string PB_SL_FormTitle
        {
            get
            {
                return AreaSettingClass.PB_SL_FormTitle;
            }
        }
        public static string PB_GL_FormTitle
        {
            get
            {
                return AreaSettingClass.PB_GL_FormTitle;
            }
        }
        public static string PB_ALL_FormTitle
        {
            get
            {
                return AreaSettingClass.PB_ALL_FormTitle;
            }
        }
        public static string PB_YS_FormTitle
        {
            get
            {
                return AreaSettingClass.PB_YS_FormTitle;
            }
        }
        public static string PB_GT_FormTitle
        {
            get
            {
                return AreaSettingClass.PB_GT_FormTitle;
            }
        }
        /// <summary>
        /// Identifying strings come straight from the profile. The Area text is not derived from
        /// the AreaType enum here.
        /// </summary>
        public static string BidBookStandardNumber
        {
            get
            {
                return AreaSettingClass.BidBookStandardNumber;
            }
        }
        public static string Area
        {
            get
            {
                return AreaSettingClass.Area;
            }
        }
        public static string AreaSerialNumber
        {
            get
            {
                return AreaSettingClass.AreaSerialNumber;
            }
        }
        public static string ServicePhone
        {
            get
            {
                return AreaSettingClass.ServicePhone;
            }
        }
        /// <summary>
        /// An int passed through from the profile, with no range check in this class.
        /// </summary>
        public static int InputCount
        {
            get
            {
                return AreaSettingClass.InputCount;
            }
        }
        /// <summary>
        /// These short-named strings are passed through from the active profile unchanged.
        /// </summary>
        public static string ZBJ
        {
            get
            {
                return AreaSettingClass.ZBJ;
            }
        }
        public static string QZB
        {
            get
            {
                return AreaSettingClass.QZB;
            }
        }
        public static string TBJ
        {
            get
            {
                return AreaSettingClass.TBJ;
            }
        }
        public static string QTB
        {
            get
            {
                return AreaSettingClass.QTB;
            }
        }
        public static string TBZ
        {
            get
            {
                return AreaSettingClass.TBZ;
            }
        }
        public static string TBH
        {
            get
            {
                return AreaSettingClass.TBH;
            }
        }
        public static string TBY
        {
            get
            {
                return AreaSettingClass.TBY;
            }
        }
        public static string TBM
        {
            get
            {
                return AreaSettingClass.TBM;
            }
        }
        public static string TBT
        {
            get
            {
                return AreaSettingClass.TBT;
            }
        }
        public static string ZXB
        {
            get
            {
                return AreaSettingClass.ZXB;
            }
        }
        public static string ZBS
        {
            get
            {
                return AreaSettingClass.ZBS;
            }
        }
        public static string TBS
        {
            get
            {
                return AreaSettingClass.TBS;
            }
        }
        /// <summary>
        /// Computed here without the profile. For BeiJingTieLu the stage name is compared exactly,
        /// so only YS returns K; every other stage, and every other area, returns ¥. Stage is read
        /// only in the BeiJingTieLu case.
        /// </summary>
        public static string BDS
        {
            get
            {
                switch (AreaType)
                {
                    case EnumArea.BeiJingTieLu:
                        if (Stage.ToString() == "YS")
                        {
                            return "K";
                        }
                        else
                        {
                            return "¥";
                        }
                    default:
                        return "¥";
                }
            }
        }
        /// <summary>
        /// License values come straight from the profile. This class does not check LicValidWay
        /// against any set of accepted values.
        /// </summary>
        public static string LicValidtaAddress
        {
            get
            {
                return AreaSettingClass.LicValidtaAddress;
            }
        }
        public static string LicDownLoadPath
        {
            get
            {
                return AreaSettingClass.LicDownLoadPath;
            }
        }
        public static string Version
        {
            get
            {
                return AreaSettingClass.Version;
            }
        }
        public static int LicValidWay
        {
            get
            {
                return AreaSettingClass.LicValidWay;
            }
        }
        /// <summary>
        /// A decimal from the profile, returned without rounding or bounds checks.
        /// </summary>
        public static decimal FullMarks
        {
            get
            {
                return AreaSettingClass.FullMarks;
            }
        }

        /// <summary>
        /// The titles from here to ZZXY are fixed Chinese strings. They do not depend on the area
        /// or stage and never touch the profile or Config.xml.
        /// </summary>
        public static string TBBook
        {
            get
            {
                return "投标函";
            }
        }
        public static string QualifyBid
        {
            get
            {
                return "资格审查自审表";
            }
        }
        public static string BussBid
        {
            get
            {
                return "商务标";
            }
        }
        public static string TBLetter
        {
            get
            {
                return "投标书";
            }
        }
        public static string OtherBid
        {
            get
            {
                return "其他材料附件";
            }
        }
        public static string Qualification
        {
            get
            {
                return "企业及项目负责人证书";
            }
        }
        public static string ConstructionDesign
        {
            get
            {
                return "投标函";
            }
        }
        public static string ProjectORG
        {
            get
            {
                return "项目组织机构";
            }
        }
        public static string Synthesis
        {
            get
            {
                return "施工措施、进度计划及主要机械设备";
            }
        }
        public static string SubProject
        {
            get
            {
                return "分部分项工程综合单价组成表";
            }
        }
        public static string Video
        {
            get
            {
                return "施工组织设计视频文件";
            }
        }
        public static string ThreeDimensionalModels
        {
            get
            {
                return "三维模型文件";
            }
        }
        public static string JLDG
        {
            get
            {
                return "监理组织机构及人员资质";
            }
        }
        public static string XMJLJG
        {
            get
            {
                return "项目经理机构人员资质";
            }
        }
        public static string XYYJ
        {
            get
            {
                return "企业响应药剂投标承诺书及声明对东莞地区的国标及省标选择下塌电价的说明";
            }
        }
        public static string SQLetter
        {
            get
            {
                return "无偿授权书文件";
            }
        }
        public static string ZGYSSQWJ
        {
            get
            {
                return "暂估量使用材料的生产厂家同意承诺";
            }
        }
        public static string QYYJ
        {
            get
            {
                return "授权委托书";
            }
        }
        public static string ZZXY
        {
            get
            {
                return "召开进度协调会，管理制度上纳入各相关单位完工计划目标的说明";
            }
        }
        /// <summary>
        /// Visibility flags, each read from the profile on every access. A caller that keeps one in
        /// a local keeps the old profile's answer after a setter change.
        /// </summary>
        public static bool IsShowZSButton
        {
            get
            {
                return AreaSettingClass.IsShowZSButton;
            }
        }
        public static bool IsShowSWButton
        {
            get
            {
                return AreaSettingClass.IsShowSWButton;
            }
        }
        public static bool TB_IsShowCreateDemoFileButton
        {
            get
            {
                return AreaSettingClass.TB_IsShowCreateDemoFileButton;
            }
        }
        public static bool IsShowGuidForm
        {
            get
            {
                return AreaSettingClass.IsShowGuidForm;
            }
        }
        public static bool IsShowComposingTips
        {
            get
            {
                return AreaSettingClass.IsShowComposingTips;
            }
        }
        public static bool IsShowViewDemoFile
        {
            get
            {
                return AreaSettingClass.IsShowViewDemoFile;
            }
        }
        public static bool IsShowViewZXButton
        {
            get
            {
                return AreaSettingClass.IsShowViewZXButton;
            }
        }
        public static bool IsShowViewSWButton
        {
            get
            {
                return AreaSettingClass.IsShowViewSWButton;
            }
        }
        public static bool IsShowViewTBHButton
        {
            get
            {
                return AreaSettingClass.IsShowViewTBHButton;
            }
        }
        public static bool IsShowViewZSButton
        {
            get
            {
                return AreaSettingClass.IsShowViewZSButton;
            }
        }
        public static bool IsShowViewFAButton
        {
            get
            {
                return AreaSettingClass.IsShowViewFAButton;
            }
        }
        public static bool IsShowViewTBJButton
        {
            get
            {
                return AreaSettingClass.IsShowViewTBJButton;
            }
        }
        public static string ProfessionalType
        {
            get
            {
                return AreaSettingClass.ProfessionalType;
            }
        }


        /// <summary>
        /// Version strings and their timestamps belong to the profile, so switching area or stage
        /// switches the reported values.
        /// </summary>
        public static string ZBAssemblyFileVersion
        {
            get
            {
                return AreaSettingClass.ZBAssemblyFileVersion;
            }
        }
        public static string ZBAssemblyFileVersionTime
        {
            get
            {
                return AreaSettingClass.ZBAssemblyFileVersionTime;
            }
        }


        public static string TBAssemblyFileVersion
        {
            get
            {
                return AreaSettingClass.TBAssemblyFileVersion;
            }
        }
        public static string TBAssemblyFileVersionTime
        {
            get
            {
                return AreaSettingClass.TBAssemblyFileVersionTime;
            }
        }


        /// <summary>
        /// A decimal from the profile. No unit conversion or bounds check is done here.
        /// </summary>
        public static decimal TBFileSize
        {
            get
            {
                return AreaSettingClass.TBFileSize;
            }
        }
        /// <summary>
        /// 登录窗口左上角图片名
        /// </summary>
        public static string LoginTileImageName
        {
            get
            {
                return AreaSettingClass.LoginTileImageName;
            }
        }
        /// <summary>
        /// 招标右上角签章文本数组
        /// </summary>
        public static string[] ZBSignContent
        {
            // This getter passes the profile's array along without copying it.
            get
            {
                return AreaSettingClass.ZBSignContent;
            }
        }
        /// <summary>
        /// 投标右上角签章文本数组
        /// </summary>
        public static string[] TBSignContent
        {
            get
            {
                return AreaSettingClass.TBSignContent;
            }
        }
        public static string BA_FormTitle
        {
            get
            {
                return AreaSettingClass.BA_FormTitle;
            }
        }

        /// <summary>
        /// 标书检验数据库链接
        /// </summary>
        public static string BidBookCheckDBConnectionString
        {
            // Connection strings come from the profile as plain text. Nothing here opens or
            // validates them.
            get
            {
                return AreaSettingClass.BidBookCheckDBConnectionString;
            }
        }
        /// <summary>
        /// 互联网数据库链接
        /// </summary>
        public static string WebDBConnectionString
        {
            get
            {
                return AreaSettingClass.WebDBConnectionString;
            }
        }
        /// <summary>
        /// 交易中心数据库链接
        /// </summary>
        public static string JYZXDBConnectionString
        {
            get
            {
                return AreaSettingClass.JYZXDBConnectionString;
            }
        }
        /// <summary>
        /// 外网Ftp地址
        /// </summary>
        public static string DefaultFtpServerIP
        {
            // Each FTP target has a group of address, account, password, encoding and passive
            // flag. Each value is fetched through a separate profile selection, so reading a group
            // across a setter change can mix profiles.
            get
            {
                return AreaSettingClass.DefaultFtpServerIP;
            }
        }
        /// <summary>
        /// 外网Ftp账号
        /// </summary>
        public static string DefaultFtpUserID
        {
            get
            {
                return AreaSettingClass.DefaultFtpUserID;
            }
        }
        /// <summary>
        /// 外网Ftp密码
        /// </summary>
        public static string DefaultFtpPassword
        {
            get
            {
                return AreaSettingClass.DefaultFtpPassword;
            }
        }
        /// <summary>
        /// 外网Ftp编码
        /// </summary>
        public static Encoding DefaultFtpEncoding
        {
            get
            {
                return AreaSettingClass.DefaultFtpEncoding;
            }
        }
        /// <summary>
        /// 外网Ftp是否被动
        /// </summary>
        public static bool DefaultFtpUsePassive
        {
            get
            {
                return AreaSettingClass.DefaultFtpUsePassive;
            }
        }
        /// <summary>
        /// 互联网Ftp地址
        /// </summary>
        public static string WebFtpServerIP
        {
            get
            {
                return AreaSettingClass.WebFtpServerIP;
            }
        }
        /// <summary>
        /// 互联网Ftp账号
        /// </summary>
        public static string WebFtpUserID
        {
            get
            {
                return AreaSettingClass.WebFtpUserID;
            }
        }
        /// <summary>
        /// 互联网Ftp密码
        /// </summary>
        public static string WebFtpPassword
        {
            get
            {
                return AreaSettingClass.WebFtpPassword;
            }
        }
        /// <summary>
        /// 互联网Ftp编码
        /// </summary>
        public static Encoding WebFtpEncoding
        {
            get
            {
                return AreaSettingClass.WebFtpEncoding;
            }
        }
        /// <summary>
        /// 互联网Ftp是否被动
        /// </summary>
        public static bool WebFtpUsePassive
        {
            get
            {
                return AreaSettingClass.WebFtpUsePassive;
            }
        }
        /// <summary>
        /// 互联网战备库Ftp地址
        /// </summary>
        public static string WebZBRFtpServerIP
        {
            get
            {
                return AreaSettingClass.WebZBRFtpServerIP;
            }
        }
        /// <summary>
        /// 互联网战备库Ftp账号
        /// </summary>
        public static string WebZBRFtpUserID
        {
            get
            {
                return AreaSettingClass.WebZBRFtpUserID;
            }
        }
        /// <summary>
        /// 互联网战备库Ftp密码
        /// </summary>
        public static string WebZBRFtpPassword
        {
            get
            {
                return AreaSettingClass.WebZBRFtpPassword;
            }
        }
        /// <summary>
        /// 互联网战备库Ftp编码
        /// </summary>
        public static Encoding WebZBRFtpEncoding
        {
            get
            {
                return AreaSettingClass.WebZBRFtpEncoding;
            }
        }
        /// <summary>
        /// 互联网战备库Ftp是否被动
        /// </summary>
        public static bool WebZBRFtpUsePassive
        {
            get
            {
                return AreaSettingClass.WebZBRFtpUsePassive;
            }
        }
        /// <summary>
        /// 内网Ftp地址
        /// </summary>
        public static string InsideFtpServerIP
        {
            get
            {
                return AreaSettingClass.InsideFtpServerIP;
            }
        }
        /// <summary>
        /// 内网Ftp账号
        /// </summary>
        public static string InsideFtpUserID
        {
            get
            {
                return AreaSettingClass.InsideFtpUserID;
            }
        }
        /// <summary>
        /// 内网Ftp密码
        /// </summary>
        public static string InsideFtpPassword
        {
            get
            {
                return AreaSettingClass.InsideFtpPassword;
            }
        }
        /// <summary>
        /// 内网Ftp编码
        /// </summary>
        public static Encoding InsideFtpEncoding
        {
            get
            {
                return AreaSettingClass.InsideFtpEncoding;
            }
        }
        /// <summary>
        /// 内网Ftp是否被动
        /// </summary>
        public static bool InsideFtpUsePassive
        {
            get
            {
                return AreaSettingClass.InsideFtpUsePassive;
            }
        }
        /// <summary>
        /// 是否将电子标书上传到互联网Ftp
        /// </summary>
        public static string UploadToWeb
        {
            // This flag is typed as string and returned exactly as the profile gives it. Any
            // parsing is left to the caller.
            get
            {
                return AreaSettingClass.UploadToWeb;
            }
        }
        /// <summary>
        /// 是否将电子标书上传到内网Ftp
        /// </summary>
        public static string UploadToInside
        {
            get
            {
                return AreaSettingClass.UploadToInside;
            }
        }
        /// <summary>
        /// More string-typed values passed through unchanged from the profile.
        /// </summary>
        public static string CallByJYXT
        {
            get
            {
                return AreaSettingClass.CallByJYXT;
            }
        }
        public static string IsAddPrj
        {
            get
            {
                return AreaSettingClass.IsAddPrj;
            }
        }
        /// <summary>
        /// 招标文件战备库文件名路径
        /// </summary>
        public static string WebPath_ZBWJ_ZBR
        {
            // Path values from the profile. No combining or normalizing is done in this class.
            get
            {
                return AreaSettingClass.WebPath_ZBWJ_ZBR;
            }
        }
        /// <summary>
        /// 补遗文件战备库文件名路径
        /// </summary>
        public static string WebPath_BYWJ_ZBR
        {
            get
            {
                return AreaSettingClass.WebPath_BYWJ_ZBR;
            }
        }
        /// <summary>
        /// 互联网登录界面URL
        /// </summary>
        public static string WebLoginPageURL
        {
            // A URL string returned as the profile gives it, without validation.
            get
            {
                return AreaSettingClass.WebLoginPageURL;
            }
        }

        /// <summary>
        /// Version values follow the same per-profile pattern as the other version properties.
        /// </summary>
        public static string PBAssemblyFileVersion
        {
            get
            {
                return AreaSettingClass.PBAssemblyFileVersion;
            }
        }
        public static string PBAssemblyFileVersionTime
        {
            get
            {
                return AreaSettingClass.PBAssemblyFileVersionTime;
            }
        }
        /// <summary>
        /// A fixed note string that depends on neither area nor stage.
        /// </summary>
        public static string PWAddHint
        {
            get
            {
                return "（备注：如已在分部分项工程综合单价组成表内，因施工企业选用机械浆砌片石排水沟，造成单价编制时使用非常规的定额且反复修改导致分部分项工程综合单价组成表内主材及机械设备单价表数量与该表不一致时，应以该表数量为准，并由业主委托方封闭相关PDF文件。）";
            }
        }

        /// <summary>
        /// Read from Config.xml on each access rather than from the profile.
        /// </summary>
        public static string BYWJUrl
        {
            get
            {
                if (ConfigDoc != null)
                {
                    // Unlike AreaType and Stage, a missing node is not wrapped. InnerText on the
                    // null result throws NullReferenceException straight to the caller.
                    return configDoc.SelectSingleNode(@"/Root/ThirdPartyComponents/BYWJUrl").InnerText;
                }
                else
                {
                    // Without Config.xml a built-in address is returned, and the file is looked
                    // for again on the next read.
                    return "http://bidfiles.example:809/Sys/GetData_DA.aspx?fid=";
                }
            }
        }
        /// <summary>
        /// A fixed string that depends on neither area, stage nor Config.xml.
        /// </summary>
        public static string BELVOVIAGuid
        {
            get
            {
                return "00000000-0000-0000-0000-000000000000";
            }
        }

        /// <summary>
        /// These image and version values follow the same per-profile pattern as the other modules'
        /// properties.
        /// </summary>
        public static string PJLoginTileImageName
        {
            get
            {
                return AreaSettingClass.PJLoginTileImageName;
            }
        }
        public static string PJAssemblyFileVersion
        {
            get
            {
                return AreaSettingClass.PJAssemblyFileVersion;
            }
        }
        public static string PJAssemblyFileVersionTime
        {
            get
            {
                return AreaSettingClass.PJAssemblyFileVersionTime;
            }
        }
    }
}
