/*
 * Supplies one fixed set of values through ISettingClass: form titles, display flags, version
 * strings, connection strings, FTP settings and web paths. The class has no fields, and every
 * property is get-only. Each getter does one of three things: returns a constant (bool, int,
 * decimal or empty string), returns the result of ProtectedStrings.Decoder.GetString for a number,
 * or builds an array or Encoding from such results. Nothing is cached, so every read runs the
 * getter again. The constructor calls RuntimeProtection.Guard.Initialize before any getter can be
 * reached through the new instance, and many properties pass the same number to GetString, so they
 * change together.
 */
using System;
using System.Diagnostics;
using System.Text;
namespace MideVan.ConstSetting
{
    /// <summary>
    /// 电鱼项目.石林县.
    /// </summary>
    internal class SettingClass_DY_SL : ISettingClass
    {
        /// <summary>
        /// DebuggerHidden on this constructor and on every getter below keeps the debugger from
        /// stopping inside them. Breakpoints placed there are not hit, and stepping passes over
        /// them, so inspecting a value means reading the property from the caller's side.
        /// </summary>
        [DebuggerHidden()]
        public SettingClass_DY_SL()
        {
            // Runs before the constructor returns, so Guard.Initialize has completed before any
            // caller holds this instance and reads a property. If it throws, the caller gets no
            // instance at all.
            RuntimeProtection.Guard.Initialize();
        }

        /// <summary>
        /// IS_SIGN.
        /// </summary>
        public bool IsSign
        {
            [DebuggerHidden()]
            get
            {
                // A constant false, so no run-time state can switch signing on for this
                // configuration; changing it means editing this literal.
                return false;
            }
        }

        /// <summary>
        /// 制标.FormTitle.
        /// </summary>
        public string ZB_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                // Passes 7940, the same number ZB_SL_FormTitle uses, so both titles return what
                // GetString gives for that one argument. Apart from these two, every 制标 title in
                // this class returns an empty string.
                return ProtectedStrings.Decoder.GetString(7940);
            }
        }

        /// <summary>
        /// 制标.施工_FormTitle.
        /// </summary>
        public string ZB_SG_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                // Like most per-category titles here, this returns an empty string. Only the
                // general and 市量 variants of the 制标 and 投标 titles call GetString.
                return "";
            }
        }

        /// <summary>
        /// 制标.监理_FormTitle.
        /// </summary>
        public string ZB_JL_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 制标.设计_FormTitle.
        /// </summary>
        public string ZB_SJ_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 制标.货物_FormTitle.
        /// </summary>
        public string ZB_HW_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 制标.其他_FormTitle.
        /// </summary>
        public string ZB_QT_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 制标.市量_FormTitle.
        /// </summary>
        public string ZB_SL_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                // Shares argument 7940 with ZB_FormTitle. Giving one of them a different number is
                // the only way to make the two titles differ.
                return ProtectedStrings.Decoder.GetString(7940);
            }
        }

        /// <summary>
        /// 制标.轨道_FormTitle.
        /// </summary>
        public string ZB_GL_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 制标.综合_FormTitle.
        /// </summary>
        public string ZB_ALL_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 制标.预审_FormTitle.
        /// </summary>
        public string ZB_YS_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标.预审_FormTitle.
        /// </summary>
        public string TB_YS_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标.预审_FormTitle.
        /// </summary>
        public string PB_YS_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 制标.概调_FormTitle.
        /// </summary>
        public string ZB_GT_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标.概调_FormTitle.
        /// </summary>
        public string TB_GT_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标.概调_FormTitle.
        /// </summary>
        public string PB_GT_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标.FormTitle.
        /// </summary>
        public string TB_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                // Uses 7978, also passed by TB_SL_FormTitle. These two are the only 投标 titles that
                // do not return an empty string.
                return ProtectedStrings.Decoder.GetString(7978);
            }
        }

        /// <summary>
        /// 投标.施工_FormTitle.
        /// </summary>
        public string TB_SG_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标.监理_FormTitle.
        /// </summary>
        public string TB_JL_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标.设计_FormTitle.
        /// </summary>
        public string TB_SJ_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标.货物_FormTitle.
        /// </summary>
        public string TB_HW_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标.其他_FormTitle.
        /// </summary>
        public string TB_QT_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标.市量_FormTitle.
        /// </summary>
        public string TB_SL_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                // Same argument as TB_FormTitle, so it mirrors the ZB_FormTitle/ZB_SL_FormTitle
                // pairing on the 投标 side.
                return ProtectedStrings.Decoder.GetString(7978);
            }
        }

        /// <summary>
        /// 投标.轨道_FormTitle.
        /// </summary>
        public string TB_GL_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标.综合_FormTitle.
        /// </summary>
        public string TB_ALL_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 制标.勘察_FormTitle.
        /// </summary>
        public string ZB_KS_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标.勘察_FormTitle.
        /// </summary>
        public string TB_KS_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标.勘察_FormTitle.
        /// </summary>
        public string PB_KS_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 制标.DY_FormTitle.
        /// </summary>
        public string ZB_DY_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标.CreateBidImageName.
        /// </summary>
        public string TB_CreateBidImageName
        {
            [DebuggerHidden()]
            get
            {
                // The create-bid and view-bid actions each get an image name and a text: 80 and
                // 1968 for create, 118 and 1984 for view. None of these four numbers is passed by
                // any other property in this class, so each can be changed on its own.
                return ProtectedStrings.Decoder.GetString(80);
            }
        }

        /// <summary>
        /// 投标.CreateBidText.
        /// </summary>
        public string TB_CreateBidText
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(1968);
            }
        }

        /// <summary>
        /// 投标.ViewBidImageName.
        /// </summary>
        public string TB_ViewBidImageName
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(118);
            }
        }

        /// <summary>
        /// 投标.ViewBidText.
        /// </summary>
        public string TB_ViewBidText
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(1984);
            }
        }

        /// <summary>
        /// 评标.FormTitle.
        /// </summary>
        public string PB_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                // Every 评标 title in this class returns an empty string, this general one included,
                // unlike the general 制标 and 投标 titles that decode text.
                return "";
            }
        }

        /// <summary>
        /// 评标.施工_FormTitle.
        /// </summary>
        public string PB_SG_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标.监理_FormTitle.
        /// </summary>
        public string PB_JL_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标.设计_FormTitle.
        /// </summary>
        public string PB_SJ_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标.货物_FormTitle.
        /// </summary>
        public string PB_HW_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标.其他_FormTitle.
        /// </summary>
        public string PB_QT_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标.市量_FormTitle.
        /// </summary>
        public string PB_SL_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标.轨道_FormTitle.
        /// </summary>
        public string PB_GL_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标.综合_FormTitle.
        /// </summary>
        public string PB_ALL_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 制标.看场_FormTitle.
        /// </summary>
        public string ZB_KC_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标.看场_FormTitle.
        /// </summary>
        public string TB_KC_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标.看场_FormTitle.
        /// </summary>
        public string PB_KC_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Bid Book Standard Number.
        /// </summary>
        public string BidBookStandardNumber
        {
            [DebuggerHidden()]
            get
            {
                // BidBookStandardNumber (8016), Area (8032) and AreaSerialNumber (8040) each use a
                // number that no other property shares, so editing one affects only that property.
                return ProtectedStrings.Decoder.GetString(8016);
            }
        }

        /// <summary>
        /// Area.
        /// </summary>
        public string Area
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(8032);
            }
        }

        /// <summary>
        /// AreaSerialNumber.
        /// </summary>
        public string AreaSerialNumber
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(8040);
            }
        }

        /// <summary>
        /// ServicePhone.
        /// </summary>
        public string ServicePhone
        {
            [DebuggerHidden()]
            get
            {
                // ServicePhone decodes 2032 on every read; no other property passes that number.
                return ProtectedStrings.Decoder.GetString(2032);
            }
        }

        /// <summary>
        /// InputCount.
        /// </summary>
        public int InputCount
        {
            [DebuggerHidden()]
            get
            {
                // A plain int constant with no decoding step. Callers get 1000 directly, and the
                // value can only be changed by editing this literal.
                return 1000;
            }
        }

        /// <summary>
        /// 招标价.
        /// </summary>
        public string ZBJ
        {
            [DebuggerHidden()]
            get
            {
                // ZBJ, QZB, TBJ, QTB, TBZ, TBH, ZXB, ZBS and TBS each pass a number used by no
                // other property here. The three that follow TBH (TBY, TBM, TBT) break that
                // pattern.
                return ProtectedStrings.Decoder.GetString(5596);
            }
        }

        /// <summary>
        /// 清标价.
        /// </summary>
        public string QZB
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(5612);
            }
        }

        /// <summary>
        /// 投标价.
        /// </summary>
        public string TBJ
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(5628);
            }
        }

        /// <summary>
        /// 清投报.
        /// </summary>
        public string QTB
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(5644);
            }
        }

        /// <summary>
        /// 投标折.
        /// </summary>
        public string TBZ
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(5660);
            }
        }

        /// <summary>
        /// 投标费.
        /// </summary>
        public string TBH
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(5676);
            }
        }

        /// <summary>
        /// 投标罚.
        /// </summary>
        public string TBY
        {
            [DebuggerHidden()]
            get
            {
                // TBY, TBM and TBT all pass 2170, so despite their different summaries the three
                // return the same text. Separating them means giving each its own argument.
                return ProtectedStrings.Decoder.GetString(2170);
            }
        }

        /// <summary>
        /// 投标外.
        /// </summary>
        public string TBM
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(2170);
            }
        }

        /// <summary>
        /// 投标它.
        /// </summary>
        public string TBT
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(2170);
            }
        }

        /// <summary>
        /// 行业标.
        /// </summary>
        public string ZXB
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(5692);
            }
        }

        /// <summary>
        /// 市量标 .
        /// </summary>
        public string ZBS
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(5708);
            }
        }

        /// <summary>
        /// 投标市.
        /// </summary>
        public string TBS
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(5724);
            }
        }

        /// <summary>
        /// LicValidtaAddress.
        /// </summary>
        public string LicValidtaAddress
        {
            [DebuggerHidden()]
            get
            {
                // Neither the licence address (8048) nor the download path (8102) is kept after
                // the read; each access calls GetString again and returns its result unchanged.
                return ProtectedStrings.Decoder.GetString(8048);
            }
        }

        /// <summary>
        /// LicDownLoadPath.
        /// </summary>
        public string LicDownLoadPath
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(8102);
            }
        }

        /// <summary>
        /// Version.
        /// </summary>
        public string Version
        {
            [DebuggerHidden()]
            get
            {
                // Version passes 586, the same number as PBAssemblyFileVersion and
                // PJAssemblyFileVersion. The ZB and TB assembly versions use 1290 instead, so this
                // class reports two distinct version strings.
                return ProtectedStrings.Decoder.GetString(586);
            }
        }

        /// <summary>
        /// 授权方式:0.离线/1在线.
        /// </summary>
        public int LicValidWay
        {
            [DebuggerHidden()]
            get
            {
                // Returns 1, which the summary's 0/1 scheme marks as online. It is an int rather
                // than a bool, so nothing here restricts it to those two values.
                return 1;
            }
        }

        /// <summary>
        /// 满分.涉及计算的地方,使用此属性.
        /// </summary>
        public decimal FullMarks
        {
            [DebuggerHidden()]
            get
            {
                // new decimal(100) gives 100 with scale 0, keeping score arithmetic in decimal.
                // For example, a score of 85 divided by FullMarks gives 0.85m with no binary
                // rounding.
                return new decimal(100);
            }
        }

        /// <summary>
        /// 是否显示'用法'按钮.
        /// </summary>
        public bool IsShowZSButton
        {
            [DebuggerHidden()]
            get
            {
                // IsShowZSButton returns true while IsShowSWButton, below, returns false. Both are
                // constants with no dependency on any other setting.
                return true;
            }
        }

        /// <summary>
        /// 是否显示'使用文档'按钮.
        /// </summary>
        public bool IsShowSWButton
        {
            [DebuggerHidden()]
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 投标.是否显示'创建空白文件'按钮.一般情况都不显示,除非投标人手动上传时需要.
        /// </summary>
        public bool TB_IsShowCreateDemoFileButton
        {
            [DebuggerHidden()]
            get
            {
                // Returns false in line with the summary's general case, so any code that offers
                // the blank-file button only on a true value will not offer it here.
                return false;
            }
        }

        /// <summary>
        /// 是否显示excel(xml/xls)制作提示窗口.
        /// </summary>
        public bool IsShowGuidForm
        {
            [DebuggerHidden()]
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 是否显示制作投标书时工具条里的按钮提示.
        /// </summary>
        public bool IsShowComposingTips
        {
            [DebuggerHidden()]
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 是否显示'查看范例'按钮.
        /// </summary>
        public bool IsShowViewDemoFile
        {
            [DebuggerHidden()]
            get
            {
                // Of the seven 查看 flags starting here, the first five (范例, 载入, 使用, 投标函, 管理) return
                // true. The last two, 方案 and 投标价, return false.
                return true;
            }
        }

        /// <summary>
        /// 是否显示'查看载入'按鈕.
        /// </summary>
        public bool IsShowViewZXButton
        {
            [DebuggerHidden()]
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 是否显示'查看使用'按鈕.
        /// </summary>
        public bool IsShowViewSWButton
        {
            [DebuggerHidden()]
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 是否显示'查看投标函'按鈕.
        /// </summary>
        public bool IsShowViewTBHButton
        {
            [DebuggerHidden()]
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 是否显示'查看管理'按鈕.
        /// </summary>
        public bool IsShowViewZSButton
        {
            [DebuggerHidden()]
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 是否显示'查看方案'按鈕.
        /// </summary>
        public bool IsShowViewFAButton
        {
            [DebuggerHidden()]
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 是否显示'查看投标价'按鈕.
        /// </summary>
        public bool IsShowViewTBJButton
        {
            [DebuggerHidden()]
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 项目类型.
        /// </summary>
        public string ProfessionalType
        {
            [DebuggerHidden()]
            get
            {
                // IsAddPrj passes the same 1034, so the project type and the add-project setting
                // return the same string. Changing this number without also changing IsAddPrj's
                // makes them diverge. IsAddPrj is a string, not a bool.
                return ProtectedStrings.Decoder.GetString(1034);
            }
        }

        /// <summary>
        /// ZB_Assembly_FileVersion.
        /// </summary>
        public string ZBAssemblyFileVersion
        {
            [DebuggerHidden()]
            get
            {
                // ZBAssemblyFileVersion and TBAssemblyFileVersion both pass 1290, and both
                // version-time properties pass 8172, so the ZB and TB assemblies report identical
                // version and time values.
                return ProtectedStrings.Decoder.GetString(1290);
            }
        }

        /// <summary>
        /// ZB_Assembly_FileVersionTime.
        /// </summary>
        public string ZBAssemblyFileVersionTime
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(8172);
            }
        }

        /// <summary>
        /// TB_OCX_FileVersion.
        /// </summary>
        public string TBAssemblyFileVersion
        {
            [DebuggerHidden()]
            get
            {
                // Same argument as ZBAssemblyFileVersion, so the ZB and TB versions cannot differ
                // while both pass 1290.
                return ProtectedStrings.Decoder.GetString(1290);
            }
        }

        /// <summary>
        /// TB_OCX_FileVersionTime.
        /// </summary>
        public string TBAssemblyFileVersionTime
        {
            [DebuggerHidden()]
            get
            {
                // Matches ZBAssemblyFileVersionTime through the shared 8172. The PB time returns
                // an empty string, and the PJ time uses 1320.
                return ProtectedStrings.Decoder.GetString(8172);
            }
        }

        /// <summary>
        /// TB_FileSize.
        /// </summary>
        public decimal TBFileSize
        {
            [DebuggerHidden()]
            get
            {
                // A decimal constant 25 with scale 0. The getter attaches no unit, so any size
                // check built on it depends on what unit the caller compares against.
                return new decimal(25);
            }
        }

        /// <summary>
        /// LoginTileImageName  (可选,默认使用LoginForm.Designer.cs里指定的上传图片,  格式为:Gif/jpg/png/bmp ).
        /// </summary>
        public string LoginTileImageName
        {
            [DebuggerHidden()]
            get
            {
                // Returns string.Empty instead of decoding a name, whereas PJLoginTileImageName
                // decodes 1308. The two login image settings are therefore handled differently.
                return string.Empty;
            }
        }

        /// <summary>
        /// ZB_SignContent (可选 创建电子标书以哪种文本为主).
        /// </summary>
        public string[] ZBSignContent
        {
            [DebuggerHidden()]
            get
            {
                // A new four-element array is built on every read. A caller that edits the
                // returned array does not change what the next read returns, and two reads give
                // two distinct arrays.
                string[] o = new string[4];
                // Slots 0 and 1 pass 704 and 716, the same numbers as the first two slots of
                // TBSignContent. Slots 2 and 3 (728, 740) appear only here.
                o[0] = ProtectedStrings.Decoder.GetString(704);
                o[1] = ProtectedStrings.Decoder.GetString(716);
                o[2] = ProtectedStrings.Decoder.GetString(728);
                o[3] = ProtectedStrings.Decoder.GetString(740);
                // All four slots are filled before the return, so no element of the returned array
                // is null unless GetString itself returns null.
                return o;
            }
        }

        /// <summary>
        /// TB_SignContent (可选 创建电子投标书以哪种文本为主).
        /// </summary>
        public string[] TBSignContent
        {
            [DebuggerHidden()]
            get
            {
                // Six slots, again in a fresh array each read. Slots 2 to 5 pass 2438, 2454, 2470
                // and 2484, none of which ZBSignContent uses, so the two lists share only their
                // first two entries.
                string[] o = new string[6];
                o[0] = ProtectedStrings.Decoder.GetString(704);
                o[1] = ProtectedStrings.Decoder.GetString(716);
                o[2] = ProtectedStrings.Decoder.GetString(2438);
                o[3] = ProtectedStrings.Decoder.GetString(2454);
                o[4] = ProtectedStrings.Decoder.GetString(2470);
                o[5] = ProtectedStrings.Decoder.GetString(2484);
                return o;
            }
        }

        /// <summary>
        /// 商务标.FormTitle.
        /// </summary>
        public string BA_FormTitle
        {
            [DebuggerHidden()]
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Bid Book CheckDBConnectionString.
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            [DebuggerHidden()]
            get
            {
                // The three connection-string properties pass distinct numbers (2498, 2640, 2786)
                // and return plain strings. No connection is opened here; the caller decides when,
                // or whether, to connect.
                return ProtectedStrings.Decoder.GetString(2498);
            }
        }

        /// <summary>
        /// Web DBConnectionString.
        /// </summary>
        public string WebDBConnectionString
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(2640);
            }
        }

        /// <summary>
        /// 交易中心系统 DBConnectionString.
        /// </summary>
        public string JYZXDBConnectionString
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(2786);
            }
        }

        /// <summary>
        /// Default Ftp Server IP.
        /// </summary>
        public string DefaultFtpServerIP
        {
            [DebuggerHidden()]
            get
            {
                // The Default, Web, WebZBR and Inside FTP groups pass identical numbers: 956 for
                // the server, 994 for the user, 1008 for the password and 1018 for the encoding
                // name. All four therefore yield the same strings, and editing one group's number
                // splits it off from the rest.
                return ProtectedStrings.Decoder.GetString(956);
            }
        }

        /// <summary>
        /// Default Ftp UserID.
        /// </summary>
        public string DefaultFtpUserID
        {
            [DebuggerHidden()]
            get
            {
                // Shares 994 with WebFtpUserID, WebZBRFtpUserID and InsideFtpUserID.
                return ProtectedStrings.Decoder.GetString(994);
            }
        }

        /// <summary>
        /// Default Ftp Password.
        /// </summary>
        public string DefaultFtpPassword
        {
            [DebuggerHidden()]
            get
            {
                // Shares 1008 with the Web, WebZBR and Inside password properties. Each read
                // decodes it again rather than holding the text in a field.
                return ProtectedStrings.Decoder.GetString(1008);
            }
        }

        /// <summary>
        /// Default Ftp Encoding.
        /// </summary>
        public Encoding DefaultFtpEncoding
        {
            [DebuggerHidden()]
            get
            {
                // Encoding.GetEncoding looks up the decoded name on each read and throws
                // ArgumentException if the name is not a recognized encoding. The same lookup runs
                // in all four FTP encoding getters.
                return Encoding.GetEncoding(ProtectedStrings.Decoder.GetString(1018));
            }
        }

        /// <summary>
        /// Default Ftp UsePassive.
        /// </summary>
        public bool DefaultFtpUsePassive
        {
            [DebuggerHidden()]
            get
            {
                // Passive mode is true here and in the other three FTP groups. In passive FTP the
                // client opens the data connection to the server, which usually works through
                // client-side firewalls and NAT.
                return true;
            }
        }

        /// <summary>
        /// Web Ftp Server IP.
        /// </summary>
        public string WebFtpServerIP
        {
            [DebuggerHidden()]
            get
            {
                // Same 956 as DefaultFtpServerIP, so the Web group points at the same server
                // string.
                return ProtectedStrings.Decoder.GetString(956);
            }
        }

        /// <summary>
        /// Web Ftp UserID.
        /// </summary>
        public string WebFtpUserID
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(994);
            }
        }

        /// <summary>
        /// Web Ftp Password.
        /// </summary>
        public string WebFtpPassword
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(1008);
            }
        }

        /// <summary>
        /// Web Ftp Encoding.
        /// </summary>
        public Encoding WebFtpEncoding
        {
            [DebuggerHidden()]
            get
            {
                // Builds a new Encoding lookup from 1018, exactly as DefaultFtpEncoding does.
                return Encoding.GetEncoding(ProtectedStrings.Decoder.GetString(1018));
            }
        }

        /// <summary>
        /// Web Ftp UsePassive.
        /// </summary>
        public bool WebFtpUsePassive
        {
            [DebuggerHidden()]
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Web ZBRFtp Server IP.
        /// </summary>
        public string WebZBRFtpServerIP
        {
            [DebuggerHidden()]
            get
            {
                // The WebZBR group repeats the Default group's arguments one for one, 956 here.
                return ProtectedStrings.Decoder.GetString(956);
            }
        }

        /// <summary>
        /// Web ZBRFtp UserID.
        /// </summary>
        public string WebZBRFtpUserID
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(994);
            }
        }

        /// <summary>
        /// Web ZBRFtp Password.
        /// </summary>
        public string WebZBRFtpPassword
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(1008);
            }
        }

        /// <summary>
        /// Web ZBRFtp Encoding.
        /// </summary>
        public Encoding WebZBRFtpEncoding
        {
            [DebuggerHidden()]
            get
            {
                // Same name lookup as the other FTP encodings. An unrecognized name would make
                // this getter throw too.
                return Encoding.GetEncoding(ProtectedStrings.Decoder.GetString(1018));
            }
        }

        /// <summary>
        /// Web ZBRFtp UsePassive.
        /// </summary>
        public bool WebZBRFtpUsePassive
        {
            [DebuggerHidden()]
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Inside FtpServer IP.
        /// </summary>
        public string InsideFtpServerIP
        {
            [DebuggerHidden()]
            get
            {
                // The Inside group also passes 956, completing the four FTP groups that share one
                // server string.
                return ProtectedStrings.Decoder.GetString(956);
            }
        }

        /// <summary>
        /// Inside FtpUserID.
        /// </summary>
        public string InsideFtpUserID
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(994);
            }
        }

        /// <summary>
        /// Inside FtpPassword.
        /// </summary>
        public string InsideFtpPassword
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(1008);
            }
        }

        /// <summary>
        /// Inside FtpEncoding.
        /// </summary>
        public Encoding InsideFtpEncoding
        {
            [DebuggerHidden()]
            get
            {
                // The fourth identical encoding getter. All four rise or fail together on the name
                // GetString returns for 1018.
                return Encoding.GetEncoding(ProtectedStrings.Decoder.GetString(1018));
            }
        }

        /// <summary>
        /// Inside Ftp UsePassive.
        /// </summary>
        public bool InsideFtpUsePassive
        {
            [DebuggerHidden()]
            get
            {
                return true;
            }
        }

        /// <summary>
        /// UploadToWeb.
        /// </summary>
        public string UploadToWeb
        {
            [DebuggerHidden()]
            get
            {
                // UploadToWeb, UploadToInside and CallByJYXT all pass 1040, so the three return
                // the same string.
                return ProtectedStrings.Decoder.GetString(1040);
            }
        }

        /// <summary>
        /// UploadToInside.
        /// </summary>
        public string UploadToInside
        {
            [DebuggerHidden()]
            get
            {
                // Shares 1040 with UploadToWeb, so the web and inside upload settings cannot
                // differ while both pass that number.
                return ProtectedStrings.Decoder.GetString(1040);
            }
        }

        /// <summary>
        /// CallByJYXT.
        /// </summary>
        public string CallByJYXT
        {
            [DebuggerHidden()]
            get
            {
                // Third user of 1040. It is typed as string, so any caller that treats it as a
                // switch has to parse it.
                return ProtectedStrings.Decoder.GetString(1040);
            }
        }

        /// <summary>
        /// 是否可以新增项目.
        /// </summary>
        public string IsAddPrj
        {
            [DebuggerHidden()]
            get
            {
                // Returns a string, not a bool, and shares 1034 with ProfessionalType. A caller
                // that expects a yes/no value has to interpret this text.
                return ProtectedStrings.Decoder.GetString(1034);
            }
        }

        /// <summary>
        /// WebPath_ZBWJ_ZBR.
        /// </summary>
        public string WebPath_ZBWJ_ZBR
        {
            [DebuggerHidden()]
            get
            {
                // The two web paths (2934, 3006) and WebLoginPageURL (3088) each use a number that
                // no other property shares.
                return ProtectedStrings.Decoder.GetString(2934);
            }
        }

        /// <summary>
        /// WebPath_BYWJ_ZBR.
        /// </summary>
        public string WebPath_BYWJ_ZBR
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(3006);
            }
        }

        /// <summary>
        /// WebLoginPageURL.
        /// </summary>
        public string WebLoginPageURL
        {
            [DebuggerHidden()]
            get
            {
                return ProtectedStrings.Decoder.GetString(3088);
            }
        }

        /// <summary>
        /// PB_FileVersion.
        /// </summary>
        public string PBAssemblyFileVersion
        {
            [DebuggerHidden()]
            get
            {
                // Passes 586 like Version and PJAssemblyFileVersion, so the PB and PJ versions
                // follow the general Version rather than the 1290 used for ZB and TB.
                return ProtectedStrings.Decoder.GetString(586);
            }
        }

        /// <summary>
        /// PB_OCX_FileVersionTime.
        /// </summary>
        public string PBAssemblyFileVersionTime
        {
            [DebuggerHidden()]
            get
            {
                // Unlike the ZB, TB and PJ version times, this returns an empty string with no
                // decoding.
                return "";
            }
        }

        /// <summary>
        /// PJLoginTileImageName.
        /// </summary>
        public string PJLoginTileImageName
        {
            [DebuggerHidden()]
            get
            {
                // Decodes 1308, while the general LoginTileImageName returns string.Empty, so only
                // the PJ login has an image name set here.
                return ProtectedStrings.Decoder.GetString(1308);
            }
        }

        /// <summary>
        /// PJAssemblyFileVersion.
        /// </summary>
        public string PJAssemblyFileVersion
        {
            [DebuggerHidden()]
            get
            {
                // Third property passing 586; Version, PBAssemblyFileVersion and this one change
                // together.
                return ProtectedStrings.Decoder.GetString(586);
            }
        }

        /// <summary>
        /// PJAssemblyFileVersionTime.
        /// </summary>
        public string PJAssemblyFileVersionTime
        {
            [DebuggerHidden()]
            get
            {
                // Passes 1320, which differs from the 8172 shared by the ZB and TB times, so the
                // PJ time can be set on its own.
                return ProtectedStrings.Decoder.GetString(1320);
            }
        }
    }
}
