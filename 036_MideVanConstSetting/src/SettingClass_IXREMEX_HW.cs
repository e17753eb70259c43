/*
 * Supplies one fixed set of configuration values through the ISettingClass interface: window
 * titles, button captions and visibility flags, Chinese bidding text fragments, version strings,
 * numeric limits, and FTP and database connection settings. Every getter returns a literal or a
 * library constant, and the class has no fields, so there is no shared state and no call order to
 * respect. Of the form titles that carry a suffix, only the HW ones hold text. All connection
 * strings, FTP hosts and credentials are empty.
 */
using System;
using System.Text;


namespace MideVan.ConstSetting
{


    /// <summary>
    /// SettingClass_IXREMEX_HW 的摘要说明
    /// </summary>
    class SettingClass_IXREMEX_HW : ISettingClass
    {
        /// <summary>
        /// Has nothing to initialise, so every instance returns identical values.
        /// </summary>
        public SettingClass_IXREMEX_HW()
        {
        }

        #region ISettingClass 成员

        /// <summary>
        /// Fixed at true, while most boolean properties further down return false.
        /// </summary>
        public bool IsSign
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns the same literal as ZB_HW_FormTitle, so editing one title without the other
        /// makes them differ.
        /// </summary>
        public string ZB_FormTitle
        {
            get { 
                return "示例银行网上开标-标书编制";
            }
        }
        #region zb
        /// <summary>
        /// Every title in this region except ZB_HW_FormTitle returns an empty string rather than
        /// null, so a caller gets a blank but non-null value.
        /// </summary>
        public string ZB_SG_FormTitle
        {
            get { return ""; }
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
            get { return "示例银行网上开标-标书编制"; }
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
        #endregion
        /// <summary>
        /// Returns the same literal as TB_HW_FormTitle, in the same way that ZB_FormTitle matches
        /// its HW title.
        /// </summary>
        public string TB_FormTitle
        {
            get { return "示例银行网上开标-投标书编制"; }
        }
        #region tb
        /// <summary>
        /// As in the zb region, only the HW title returns text and the rest return empty strings.
        /// </summary>
        public string TB_SG_FormTitle
        {
            get { return ""; }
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
            get { return "示例银行网上开标-投标书编制"; }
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
        #endregion
        #region ks
        /// <summary>
        /// Every title in the ks, ys, kc and dy regions returns an empty string.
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
        #endregion
        #region ys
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
        #endregion
        #region kc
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
        #endregion
        #region dy
        public string ZB_DY_FormTitle
        {
            get { return ""; }
        }
        #endregion
        #region  tb
        /// <summary>
        /// Both image-name properties in this region return empty strings, while the two caption
        /// properties return Chinese button text.
        /// </summary>
        public string TB_CreateBidImageName
        {
            get { return ""; }
        }

        public string TB_CreateBidText
        {
            get { return "生成投标书"; }
        }

        public string TB_ViewBidImageName
        {
            get { return ""; }
        }

        public string TB_ViewBidText
        {
            get { return "查看投标书"; }
        }
        #endregion
        /// <summary>
        /// Returns the same literal as PB_HW_FormTitle.
        /// </summary>
        public string PB_FormTitle
        {
            get { return "示例银行网上开标-评标书编制"; }
        }
        #region pb
        /// <summary>
        /// Only PB_HW_FormTitle in this region returns text.
        /// </summary>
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
            get { return "示例银行网上开标-评标书编制"; }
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
        #endregion

        /// <summary>
        /// Returns a template rather than a finished number: its bracketed Chinese parts name a
        /// section code, the bidder's unit code and a section number, joined around a fixed letter
        /// block and a hyphen.
        /// </summary>
        public string BidBookStandardNumber
        {
            get { return "（标段代码）TLJHWSKBZ-（投标单位单位代码）（标段编号）"; }
        }


        public string Area
        {
            get { return "海王市管局"; }
        }

        /// <summary>
        /// "HW" is the same two letters as the suffix on the only non-empty suffixed form titles in
        /// this class.
        /// </summary>
        public string AreaSerialNumber
        {
            get { return "HW"; }
        }
       
        /// <summary>
        /// Empty, so any display of a service phone has no number to show.
        /// </summary>
        public string ServicePhone
        {
            get { return ""; }
        }

        public int InputCount
        {
            get
            {
                return 500;
            }
        }

        /// <summary>
        /// These short properties return fragments of Chinese bidding terms. The bracketed ones
        /// include their full-width brackets inside the literal.
        /// </summary>
        public string ZBJ
        {
            get { return "招标"; }
        }

        public string QZB
        {
            get { return "潜在招标"; }
        }

        public string TBJ
        {
            get { return "投标"; }
        }

        public string QTB
        {
            get { return "潜在投标"; }
        }
        public string TBZ
        {
            get { return "（投标人）"; }
        }

        public string TBH
        {
            get { return "（投标函）"; }
        }

        public string TBY
        {
            get { return "（投标函附录）"; }
        }

        /// <summary>
        /// Returns the same literal as TBY and TBT, so changing one of the three does not change
        /// the others.
        /// </summary>
        public string TBM
        {
            get { return "（投标函附录）"; }
        }

        public string TBT
        {
            get { return "（投标函附录）"; }
        }

        /// <summary>
        /// This literal ends with a trailing space, which is carried into any text built from it.
        /// </summary>
        public string ZXB
        {
            get { return "中标 "; }
        }

        public string ZBS
        {
            get { return "（中标标示）"; }
        }

        public string TBS
        {
            get { return "（投标书）"; }
        }

        /// <summary>
        /// Returns an empty string.
        /// </summary>
        public string LicValidtaAddress
        {
            get { return ""; }
        }

        public string LicDownLoadPath
        {
            get { return "示范软件有限公司"; }
        }

        public string Version
        {
            get { return "V1.0"; }
        }

        public int LicValidWay
        {
            get { return 1; }
        }

        /// <summary>
        /// Declared as decimal, so the maximum of 100 is held exactly and compares exactly with
        /// other decimal scores.
        /// </summary>
        public decimal FullMarks
        {
            get{return 100;}
        }

        /// <summary>
        /// Every IsShow visibility flag in this class returns false except IsShowViewTBJButton.
        /// </summary>
        public bool IsShowZSButton
        {
            get
            {
                return false;
            }
        }

        public bool IsShowSWButton
        {
            get
            {
                return false;
            }
        }

        public bool TB_IsShowCreateDemoFileButton
        {
            get
            {
                return false;
            }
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
            get
            {
                return false; 
            }
        }

        public bool IsShowViewSWButton
        {
            get
            {
                return false;
            }
        }

        public bool IsShowViewTBHButton
        {
            get
            {
                return false;
            }
        }

        public bool IsShowViewZSButton
        {
            get
            {
                return false;
            }
        }

        public bool IsShowViewFAButton
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The only visibility flag here that returns true.
        /// </summary>
        public bool IsShowViewTBJButton
        {
            get
            {
                return true;
            }
        }

        public string ProfessionalType
        {
            get
            {
                return "室内装饰装修";
            }
        }

        /// <summary>
        /// The ZB, TB and PB assembly file versions share one literal, and each matching time
        /// property returns formatted text rather than a DateTime.
        /// </summary>
        public string ZBAssemblyFileVersion
        {
            get { return "6.1.1057.1"; }
        }

        public string ZBAssemblyFileVersionTime
        {
            get { return "2012年09月26日15:30:00"; }
        }

        public string TBAssemblyFileVersion
        {
            get { return "6.1.1057.1"; }
        }

        public string TBAssemblyFileVersionTime
        {
            get { return "2012年09月26日15:30:00"; }
        }

        /// <summary>
        /// The M suffix makes 50 a decimal literal that matches the property type.
        /// </summary>
        public decimal TBFileSize
        {
            get
            {
                return 50M;
            }
        }

        /// <summary>
        /// Empty, whereas PJLoginTileImageName below names a PNG file.
        /// </summary>
        public string LoginTileImageName
        {
            get { return ""; }
        }

        /// <summary>
        /// Builds a new array on each read, so a caller that edits the returned array does not
        /// affect later reads. This one has six entries.
        /// </summary>
        public string[] ZBSignContent
        {
            get
            {
                return new string[]{
                "市内装饰装修工程招标",
                "市内装饰装修工程采购",
                "市内装饰装修工程谈判",
                "市内装饰装修工程竞价",
                "市内装饰装修工程拍卖",
                "市内装饰装修工程变卖"
                };
            }
        }

        /// <summary>
        /// Has four entries, the same text in the same order as the first four of ZBSignContent.
        /// </summary>
        public string[] TBSignContent
        {
            get
            {
                return new string[]{
                    "市内装饰装修工程招标",
                    "市内装饰装修工程采购",
                    "市内装饰装修工程谈判",
                    "市内装饰装修工程竞价"
                    };
            }
        }

        public string BA_FormTitle
        {
            get
            {
                return "示范软件有限公司（建筑工程招投标市场促进方式改革辅助系统）";
            }
        }

        /// <summary>
        /// The three database connection strings return string.Empty.
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            get { return string.Empty; }
        }

        public string WebDBConnectionString
        {
            get { return string.Empty; }
        }

        public string JYZXDBConnectionString
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Four FTP groups follow: Default, Web, WebZBR and Inside. Each has a host, user,
        /// password, encoding and passive flag. Hosts and credentials are empty, and every passive
        /// flag is true.
        /// </summary>
        public string DefaultFtpServerIP
        {
            get { return string.Empty; }
        }

        public string DefaultFtpUserID
        {
            get { return string.Empty; }
        }

        public string DefaultFtpPassword
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// UTF-8 is the encoding for the Default, Web and Inside groups. Only the WebZBR group uses
        /// a different code page.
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
            get { return string.Empty; }
        }

        public string WebFtpUserID
        {
            get { return string.Empty; }
        }

        public string WebFtpPassword
        {
            get { return string.Empty; }
        }

        public Encoding WebFtpEncoding
        {
            get { return Encoding.UTF8; }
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

        /// <summary>
        /// Code page 936 is built in on .NET Framework. On .NET Core and later, GetEncoding(936)
        /// throws unless a code-pages encoding provider was registered first.
        /// </summary>
        public Encoding WebZBRFtpEncoding
        {
            get { return Encoding.GetEncoding(936); }
        }

        public bool WebZBRFtpUsePassive
        {
            get { return true; }
        }

        public string InsideFtpServerIP
        {
            get { return string.Empty; }
        }

        public string InsideFtpUserID
        {
            get { return string.Empty; }
        }

        public string InsideFtpPassword
        {
            get { return string.Empty; }
        }

        public Encoding InsideFtpEncoding
        {
            get { return Encoding.UTF8; }
        }

        public bool InsideFtpUsePassive
        {
            get { return true; }
        }

        /// <summary>
        /// UploadToWeb and UploadToInside return captions. CallByJYXT returns the same text as
        /// UploadToWeb, and IsAddPrj returns the same text as UploadToInside.
        /// </summary>
        public string UploadToWeb
        {
            get { return "上传WEB端"; }
        }

        public string UploadToInside
        {
            get { return "上传内部库"; }
        }

        public string CallByJYXT
        {
            get { return "上传WEB端"; }
        }

        public string IsAddPrj
        {
            get { return "上传内部库"; }
        }

        /// <summary>
        /// Both web paths and the login page URL return string.Empty.
        /// </summary>
        public string WebPath_ZBWJ_ZBR
        {
            get { return string.Empty; }
        }

        public string WebPath_BYWJ_ZBR
        {
            get { return string.Empty; }
        }

        public string WebLoginPageURL
        {
            get { return string.Empty; }
        }

        public string PBAssemblyFileVersion
        {
            get { return "6.1.1057.1"; }
        }

        /// <summary>
        /// Empty, unlike the other assembly time properties, which hold formatted text.
        /// </summary>
        public string PBAssemblyFileVersionTime
        {
            get { return ""; }
        }

        public string PJLoginTileImageName
        {
            get { return "tldxWelcomePJ.png"; }
        }

        /// <summary>
        /// Uses the same "V1.0" form as Version rather than the four-part form of the other
        /// assembly versions.
        /// </summary>
        public string PJAssemblyFileVersion
        {
            get { return "V1.0"; }
        }

        public string PJAssemblyFileVersionTime
        {
            get { return "2012年09月26日"; }
        }

        #endregion



    }
}
