/*
 * Supplies one fixed deployment's settings to code that reads them through ISettingClass: window
 * titles, archive file names, version strings, feature switches, and connection details for three
 * databases and four FTP sites. Most members return literals. The database and FTP members instead
 * call the native DataConfig library through P/Invoke on every read. Each such getter allocates
 * fresh 100-character buffers, lets one native function fill them, and builds its result from one
 * or more of the outputs while discarding the rest. Nothing is cached and no member writes shared
 * state, so the properties can be read in any order and any number of times.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace MideVan.ConstSetting
{
	/// <summary>
	/// 系统关键常量设置
    /// 询价项目
    /// 可査证
	/// </summary>

    internal class SettingClass_SZLG_KC : ISettingClass
	{
		#region WebBid.dll

		/// <summary>
		/// Fills four ANSI buffers in the order server, database name, user, password. The
		/// StringBuilder capacity the caller sets becomes the size of the native buffer.
		/// BidBookCheckDBConnectionString reads through this entry point.
		/// </summary>
		[DllImport("Resources/DataConfig", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
		private static extern int GetBaoAn_BeiAn_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer,
			[MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName,
			[MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser,
			[MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

		/// <summary>
		/// Same four-buffer shape and order as GetBaoAn_BeiAn_ServerInfo; WebDBConnectionString
		/// reads through it.
		/// </summary>
		[DllImport("Resources/DataConfig", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
		private static extern int GetJYZXWeb_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer,
			[MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName,
			[MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser,
			[MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

		/// <summary>
		/// Declared with the same server, database, user, password buffer order as the other
		/// server-info imports.
		/// </summary>
		[DllImport("Resources/DataConfig", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
		private static extern int GetJYZX_ServerInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer,
			[MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName,
			[MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser,
			[MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

		/// <summary>
		/// Same four-buffer shape; JYZXDBConnectionString draws its values from here rather than
		/// from GetJYZX_ServerInfo.
		/// </summary>
		[DllImport("Resources/DataConfig", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
		private static extern int GetNewTYXT([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer,
			[MarshalAs(UnmanagedType.LPStr)] StringBuilder ADBName,
			[MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser,
			[MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd);

		/// <summary>
		/// Returns FTP details: server, user and password in ANSI buffers, the port and
		/// passive-mode flag as out values, and an encoding name in the last buffer. The out bool
		/// marshals by default as a 4-byte Win32 BOOL, where any non-zero value reads as true.
		/// Every DefaultFtp getter calls it.
		/// </summary>
		[DllImport("Resources/DataConfig", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
		private static extern int JYZXBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer,
			[MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser,
			[MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd,
			out Int32 APort,
			out bool usePassive,
			[MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);

		/// <summary>
		/// Same six-output shape as JYZXBeiAn_FTPInfo; the WebFtp getters call it.
		/// </summary>
		[DllImport("Resources/DataConfig", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
		private static extern int GetJYZXWeb_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer,
			[MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser,
			[MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd,
			out Int32 APort,
			out bool usePassive,
			[MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);

		/// <summary>
		/// Same six-output shape as JYZXBeiAn_FTPInfo; the InsideFtp getters call it.
		/// </summary>
		[DllImport("Resources/DataConfig", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
		private static extern int SCKBeiAn_FTPInfo([MarshalAs(UnmanagedType.LPStr)] StringBuilder AServer,
			[MarshalAs(UnmanagedType.LPStr)] StringBuilder AUser,
			[MarshalAs(UnmanagedType.LPStr)] StringBuilder APwd,
			out Int32 APort,
			out bool usePassive,
			[MarshalAs(UnmanagedType.LPStr)] StringBuilder AEncoding);
		#endregion

		#region ISettingClass 成员

		/// <summary>
		/// 该系统中是否有电子签章。
		/// 即是否使用BL.Base中的ProjInfoSealAuthority, SignWithSealForm, PositionForm
		/// </summary>
		public bool IsSign
		{
			get
			{
				// Fixed to true for this setting, so the seal forms named above are always active
				// here.
				return true;
			}
		}
		/// <summary>
		/// 招标文件登录窗口的窗体的抬头
		/// </summary>
		public string ZB_FormTitle
		{
			get
			{
                // In this class the only non-empty titles are the three login titles (ZB, TB, PB),
                // the three KC variants and BA_FormTitle; every other category title returns an
                // empty string.
                return "示例工程单位";
			}
		}

		/// <summary>
		/// 施工单位招标类型 窗口抬头
		/// </summary>
		public string ZB_SG_FormTitle
		{
			get
			{
				// An empty string rather than null, so callers can concatenate it or test its
				// length without a null check.
				return "";
			}
		}
		/// <summary>
		/// 监理单位招标类型 窗口抬头
		/// </summary>
		public string ZB_JL_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 勘察单位招标类型 窗口抬头
		/// </summary>
		public string ZB_SJ_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 工程咨询单位招标类型 窗口抬头
		/// </summary>
		public string ZB_KS_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 勘察设计单位招标类型 窗口抬头
		/// </summary>
		public string ZB_KC_FormTitle
		{
			get
			{
                // Same text as ZB_FormTitle, so the KC category window and the general login
                // window show one title.
                return "示例工程单位";
			}
		}
		/// <summary>
		/// 货物类型 窗口抬头
		/// </summary>
		public string ZB_HW_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 其他类型 窗口抬头
		/// </summary>
		public string ZB_QT_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 监理实验类型 窗口抬头
		/// </summary>
		public string ZB_SL_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 工程造价类型 窗口抬头
		/// </summary>
		public string ZB_GL_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 全过程工程咨询单位 窗口抬头
		/// </summary>
		public string ZB_ALL_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 全过程工程咨询单位 窗口抬头
		/// </summary>
		public string ZB_YS_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 全过程工程咨询单位 窗口抬头
		/// </summary>
		public string TB_YS_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 全过程工程咨询单位 窗口抬头
		/// </summary>
		public string PB_YS_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// EPC项目 窗口抬头
		/// </summary>
		public string ZB_GT_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// EPC项目 窗口抬头
		/// </summary>
		public string TB_GT_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// EPC项目 窗口抬头
		/// </summary>
		public string PB_GT_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 投标登录窗口的窗体的抬头
		/// </summary>
		public string TB_FormTitle
		{
			get
			{
                return "示例工程单位";
			}
		}
		/// <summary>
		/// 施工单位招标类型 窗口抬头
		/// </summary>
		public string TB_SG_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 监理单位招标类型 窗口抬头
		/// </summary>
		public string TB_JL_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 勘察单位招标类型 窗口抬头
		/// </summary>
		public string TB_SJ_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 工程咨询单位招标类型 窗口抬头
		/// </summary>
		public string TB_KS_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 勘察设计单位招标类型 窗口抬头
		/// </summary>
		public string TB_KC_FormTitle
		{
			get
			{
                // Same text as TB_FormTitle, matching the pairing of ZB_KC_FormTitle with
                // ZB_FormTitle.
                return "示例工程单位";
			}
		}
		/// <summary>
		/// 货物类型 窗口抬头
		/// </summary>
		public string TB_HW_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 其他类型 窗口抬头
		/// </summary>
		public string TB_QT_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 监理实验类型 窗口抬头
		/// </summary>
		public string TB_SL_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 工程造价类型 窗口抬头
		/// </summary>
		public string TB_GL_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 全过程工程咨询单位 窗口抬头
		/// </summary>
		public string TB_ALL_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 档案
		/// </summary>
		public string ZB_DY_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 设定生成标书时 保存标书的文件名
		/// </summary>
		public string TB_CreateBidImageName
		{
			get
			{
                // $1:放在暗图 $2：投标人的单位名称 
                return "$2.EBP";
			}
		}
		/// <summary>
		/// 设定生成标书时，在主状态栏上显示的提示语句
		/// </summary>
		public string TB_CreateBidText
		{
			get
			{
                return "请选择该投标项目对应的招标文件。";
			}
		}
		/// <summary>
		/// 设定查看暗图时保存标书的文件名
		/// </summary>	
		public string TB_ViewBidImageName
		{
			// Delegates to ZBJ instead of repeating the literal, so the viewed file name always
			// equals the bid-archive name; changing ZBJ changes both.
			get { return ZBJ; }
		}
		/// <summary>
		/// 设定查看暗图时，在主状态栏上显示的提示语句
		/// </summary>
		public string TB_ViewBidText
		{
            get
            {
                return "请选择向招标工控定义的不可编辑区中写入标书报价及商务偏差清单等的EBP文件，注意不要误选正在进行编写的EBP文件。";
            }
		}
		/// <summary>
		/// 评标登录窗口的窗体的抬头
		/// </summary>
		public string PB_FormTitle
		{
			get
			{
                return "示例工程单位";
			}
		}
		/// <summary>
		/// 施工单位招标类型 窗口抬头
		/// </summary>
		public string PB_SG_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 监理单位招标类型 窗口抬头
		/// </summary>
		public string PB_JL_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 勘察单位招标类型 窗口抬头
		/// </summary>
		public string PB_SJ_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 工程咨询单位招标类型 窗口抬头
		/// </summary>
		public string PB_KS_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 勘察设计单位招标类型 窗口抬头
		/// </summary>
		public string PB_KC_FormTitle
		{
			get
			{
                // Same text as PB_FormTitle, like the ZB and TB KC pairs.
                return "示例工程单位";
			}
		}
		/// <summary>
		/// 货物类型 窗口抬头
		/// </summary>
		public string PB_HW_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 其他类型 窗口抬头
		/// </summary>
		public string PB_QT_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 监理实验类型 窗口抬头
		/// </summary>
		public string PB_SL_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 全过程工程咨询单位 窗口抬头
		/// </summary>
		public string PB_ALL_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 工程造价类型 窗口抬头
		/// </summary>
		public string PB_GL_FormTitle
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// 招标文件范本编号
		/// </summary>
		public string BidBookStandardNumber
		{
            get
            {
                return "2017-YT";
            }
		}
		/// <summary>
		/// 区域名称用于判断入库时取那个表
		/// </summary>
		public string Area
		{
			get
			{
				return "QYYONGHU";
			}
		}
		/// <summary>
		/// 区域名称编号
		/// </summary>
		public string AreaSerialNumber
		{
            get
            {
                return "4428";
            }
		}

		/// <summary>
        /// 服务电话(该系统后台登录使用) 
		/// </summary>
		public string ServicePhone
		{
			get
			{
                return "000-00000000";
			}
		}
		/// <summary>
		/// 系统后台登录可输入的次数
		/// </summary>
		public int InputCount
		{
            get
            {
                // A plain count handed to callers; nothing in this class counts attempts or
                // enforces the limit.
                return 1000;
            }
		}

		/// <summary>
		/// 招标工控暗图的压缩文件名
		/// </summary>
		public string ZBJ
		{
			get
			{
                // The archive names from here on pair a base name with an extension, and several
                // share one: QZB and QTB both end in .QT, and TBJ, TBM and TBT all end in .TB.
                // Code that tells these archives apart must compare the whole name, not only the
                // extension.
                return "ZBJ.ZB";
			}
		}
		/// <summary>
		/// 清标工控暗图的压缩文件名
		/// </summary>
		public string QZB
		{
			get
			{
                return "QZB.QT";
			}
		}
		/// <summary>
		/// 投标工控暗图的压缩文件名
		/// </summary>
		public string TBJ
		{
			get
			{
                return "TBJ.TB";
			}
		}
		/// <summary>
		/// 再次投标工控暗图的压缩文件名
		/// </summary>
		public string QTB
		{
			get
			{
                return "QTB.QT";
			}
		}
		/// <summary>
		/// 投标确认表暗图的压缩文件名
		/// </summary>
		public string TBZ
		{
			get
			{
                // The member is named TBZ while the file name it returns starts with QR, so
                // searches for the name should use the member, not the string.
                return "QR.QE";
			}
		}
		/// <summary>
		/// 投标回执暗图的压缩文件名
		/// </summary>
		public string TBH
		{
			get
			{
                return "HZ.HZ";
			}
		}
		/// <summary>
		/// 投标函暗图的压缩文件名
		/// </summary>
		public string TBY
		{
			get
			{
                return "HY.HY";
			}
		}
		/// <summary>
        /// 存储投标文件中投标联的暗图压缩文件名
		/// </summary>
		public string TBM
		{
			get
			{
                return "LT.TB";
			}
		}
		/// <summary>
		/// 投标文件密文的压缩文件名
		/// </summary>
		public string TBT
		{
			get
			{
                return "WJ.TB";
			}
		}
		/// <summary>
		/// 中标信息暗图的压缩文件名
		/// </summary>
		public string ZXB
		{
			get
			{
                return "ZXB.ZD";
			}
		}
		/// <summary>
		/// 中标结果证书暗图的压缩文件名
		/// </summary>
		public string ZBS
		{
			get
			{
                return "ZS.ZS";
			}
		}
		/// <summary>
		/// 未中标信息暗图的压缩文件名
		/// </summary>
		public string TBS
		{
			get
			{
                return "SW.SW";
			}
		}
		/// <summary>
		/// BL.Base中莫个类使用的验证Lic文件连入网址
		/// </summary>
		public string LicValidtaAddress
		{
			get
			{
                // Built by plain concatenation, so the result is whatever ConstSetting.SERVER_NAME
                // holds followed directly by port 81 and the handler path; no separator or scheme
                // is added here.
                return ConstSetting.SERVER_NAME + ":81/TLBIDSERVICE/UploadBid.ashx";
			}
		}
		/// <summary>
		/// 下载Lic文件的路径
		/// </summary>
		public string LicDownLoadPath
		{
			get
			{
                // A verbatim string, so the backslash is kept literally and the value is a
                // relative Windows path with one separator.
                return @"Lc\LcZZ";
			}
		}
		/// <summary>
		/// 投标系统的版本号
		/// </summary>
		public string Version
		{
			get
			{
                // Version and the ZB, TB, PB and PJ assembly-version members all return this same
                // text, and the last ZBSignContent entry embeds it too. A release bump has to
                // change all six places.
                return "v4.9.13";
            }
		}
		/// <summary>
		/// 是否在异常情况下将未上传的投标文件上传到Web端
		/// 1：在闭标窗口是的“上传”按钮中进行
		/// 2：在闭标窗口是的“查看所有投标文件”按钮进行上传
		/// </summary>
		public int LicValidWay
		{
			get
			{
                // Selects the first of the two ways listed above, the upload button in the closing
                // window.
                return 1;
			}
		}
        /// <summary>
        /// 单个评审项目的满分值
        /// </summary>
        public decimal FullMarks
        {
            get
            {
                // Equal to 100m with scale zero; built fresh on each read.
                return new decimal(100);
            }
        }
		/// <summary>
        /// 是否显示招标文件中的“术语定义”按钮
		/// </summary>
		public bool IsShowZSButton
		{
			get{return false;}
		}
		/// <summary>
        /// 是否显示招标文件中的“评标办法前附表”按钮
		/// </summary>
		public bool IsShowSWButton
		{
			get{return true;}
		}
		/// <summary>
		/// 投标工控窗口上是否显示“生成标书（非标态）”按钮
		/// </summary>
		public bool TB_IsShowCreateDemoFileButton
		{
			get 
			{
				return false;
			}
		}
		/// <summary>
		/// 是否显示手动安装教学模拟系统的窗口
		/// </summary>
		public bool IsShowGuidForm
		{
			get { return true; }
		}
		/// <summary>
		/// 是否显示标示即将投标即将过期的窗体
		/// </summary>
		public bool IsShowComposingTips
		{
			get { return false; }
		}
		/// <summary>
		/// 查看暗图上是否显示“查看示范文本”按钮
		/// </summary>
		public bool IsShowViewDemoFile
		{
			get
			{
				// Among the view-window buttons in this block, ZX, SW, TBH and TBJ are shown,
				// while ZS, FA and the demo-file button are hidden.
				return false;
			}
		}
		/// <summary>
		/// 查看暗图上是否显示“中选结果通知书”按钮
		/// </summary>
		public bool IsShowViewZXButton
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// 查看暗图上是否显示“中标未中标情况表”按钮
		/// </summary>
		public bool IsShowViewSWButton
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// 查看暗图上是否显示“投标函回执”按钮
		/// </summary>
		public bool IsShowViewTBHButton
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// 查看暗图上是否显示“中标结果证明书”按钮
		/// </summary>
		public bool IsShowViewZSButton
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// 查看暗图上是否显示“投标函附录”按钮
		/// </summary>
		public bool IsShowViewFAButton
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// 查看暗图上是否显示“投标保证金单据”按钮
		/// </summary>
		public bool IsShowViewTBJButton
		{
			get
			{
                return true;
			}
		}
		/// <summary>
		/// 设置系统的专业类型字符串。代表是否是审计专业和水利专业。
		/// 0代表不是审计专业和水利专业。
		/// </summary>
		public string ProfessionalType
		{
            get
            {
                return "";
            }
		}
		/// <summary>
		/// 招标工控程序内嵌的BidDemonstration.dll的版本号
		/// </summary>
		public string ZBAssemblyFileVersion
		{
            get { return "v4.9.13"; }
		}
		/// <summary>
		/// 招标工控程序内嵌的BidDemonstration.dll的版本号所发布的日期
		/// </summary>
		public string ZBAssemblyFileVersionTime
		{
            get { return "2023年12月15日"; }
		}
		/// <summary>
		/// 投标工控程序内嵌的BidDemonstration.dll的版本号
		/// </summary>
        public string TBAssemblyFileVersion
        {
            get { return "v4.9.13"; }
        }
		/// <summary>
		/// 投标工控程序内嵌的BidDemonstration.dll的版本号所发布的日期
		/// </summary>
		public string TBAssemblyFileVersionTime
		{
            get { return "2023年12月15日"; }
		}
		/// <summary>
        /// 投标文件的大小。
		/// </summary>
		public decimal TBFileSize
		{
			// A bare decimal with no unit attached here, so the caller decides how 25 is
			// interpreted.
			get { return new decimal(25); }
		}
		/// <summary>
		/// 登录招标工控时显示的图片名
		/// </summary>
		public string LoginTileImageName
		{
            get
            {
                // Read from SETLogin.loginTileNewMax2 rather than given as a literal, so this
                // value follows whatever that member holds.
                return SETLogin.loginTileNewMax2;
            }
		}
		/// <summary>
		/// 招标工控的签章内容。
		/// </summary>
		public string[] ZBSignContent
		{
			get
			{
				// A new array is built on every read, so a caller that edits the returned entries
				// does not affect later reads or other callers.
				string[] strContents = new string[6];

				// Entries 0 and 2 hold names and entries 1 and 3 hold the same registration-number
				// label; entries 4 and 5 are lines that only the ZB seal carries.
				strContents[0] = "示例工程单位";
				strContents[1] = "注册号";
                strContents[2] = "示例工程单位监督管理分部";
				strContents[3] = "注册号";
				strContents[4] = "电子监督系统";
				strContents[5] = "北京市公共资源交易电子服务系统V4.9.13";

				return strContents;
			}
		}
		/// <summary>
		/// 投标工控的签章内容。
		/// </summary>
		public string[] TBSignContent
		{
			get
			{
				// Four entries identical to the first four of ZBSignContent, so a change to a
				// shared line must be made in both getters.
				string[] strContents = new string[4];

				strContents[0] = "示例工程单位";
				strContents[1] = "注册号";
				strContents[2] = "示例工程单位监督管理分部";
				strContents[3] = "注册号";

				return strContents;
			}
		}
        /// <summary>
        /// 报表上传系统抬头的显示
        /// </summary>
        public string BA_FormTitle
        {
            get
            {
                return "示例工程单位";
            }
        }
        /// <summary>
        /// 备案数据存储在Web端的数据库名。
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            get
            {
                // Each buffer's capacity of 100 sets the room the native side has for that field.
                StringBuilder sbDBIP = new StringBuilder(100);
                StringBuilder sbUserName = new StringBuilder(100);
                StringBuilder sbPwd = new StringBuilder(100);
                StringBuilder sbDBName = new StringBuilder(100);
                // Arguments are passed as server, database, user, password to match the import's
                // parameter order. Swapping sbDBName and sbUserName here would silently exchange
                // those fields in the result. The int the call returns is not read.
                GetBaoAn_BeiAn_ServerInfo(sbDBIP, sbDBName, sbUserName, sbPwd);

                // Placeholders follow the argument list below (server, user, password, database),
                // not the native call's order, so {3} takes the database name. For example, native
                // outputs " srv ", "cat", "u", "p" give Data Source=srv;Initial
                // Catalog=cat;Persist Security Info=True;User ID=u;Password=p after Trim strips
                // the padding.
                return string.Format("Data Source={0};Initial Catalog={3};Persist Security Info=True;User ID={1};Password={2}",
                    sbDBIP.ToString().Trim(),
                    sbUserName.ToString().Trim(),
                    sbPwd.ToString().Trim(),
                    sbDBName.ToString().Trim());
            }
        }
        /// <summary>
        /// Web端的数据库名(主要为招标文件的形式检测)。
        /// </summary>
        public string WebDBConnectionString
        {
            get
            {
                StringBuilder sbDBIP = new StringBuilder(100);
                StringBuilder sbUserName = new StringBuilder(100);
                StringBuilder sbPwd = new StringBuilder(100);
                StringBuilder sbDBName = new StringBuilder(100);

                // Same buffer order as the call in BidBookCheckDBConnectionString; only the native
                // source differs.
                GetJYZXWeb_ServerInfo(sbDBIP, sbDBName, sbUserName, sbPwd);

                // Uses the same placeholder mapping as BidBookCheckDBConnectionString, so {3}
                // again receives the database name.
                return string.Format("Data Source={0};Initial Catalog={3};Persist Security Info=True;User ID={1};Password={2}",
                    sbDBIP.ToString().Trim(),
                    sbUserName.ToString().Trim(),
                    sbPwd.ToString().Trim(),
                    sbDBName.ToString().Trim());
            }
        }
        /// <summary>
        /// 交易中心数据库中有关数据的进一步删除的表(3个其中IFrz,IPrj为必须的，IPrjFileBinNew存储暗图的数据为可选的，其余的表为对原有数据的备份，可选的)。
        /// </summary>
        public string JYZXDBConnectionString
        {
            get
            {
                StringBuilder sbDBIP = new StringBuilder(100);
                StringBuilder sbUserName = new StringBuilder(100);
                StringBuilder sbPwd = new StringBuilder(100);
                StringBuilder sbDBName = new StringBuilder(100);
                // The values come from GetNewTYXT.
                GetNewTYXT(sbDBIP, sbDBName, sbUserName, sbPwd);

                return string.Format("Data Source={0};Initial Catalog={3};Persist Security Info=True;User ID={1};Password={2}",
                    sbDBIP.ToString().Trim(),
                    sbUserName.ToString().Trim(),
                    sbPwd.ToString().Trim(),
                    sbDBName.ToString().Trim());
            }
        }
        /// <summary>
        /// 交易中心的软件发布成Web方式，获得相关的服务器地址。
        /// </summary>
        public string DefaultFtpServerIP
        {
            get
            {
                // Each of the five DefaultFtp getters repeats the whole JYZXBeiAn_FTPInfo call and
                // keeps one or two outputs, so reading all five settings makes five separate
                // native calls.
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                // As out arguments these need no initial value; the call must assign them before
                // they are read below.
                int APort;
                bool ausePassive;
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out ausePassive, AEncoding);
                
                return string.Format("ftp://{0}:{1}", AServer.ToString().Trim(), APort);
            }
        }

        public string DefaultFtpUserID
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool ausePassive;
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out ausePassive, AEncoding);

                // Returned untrimmed, unlike the server name, so any spaces the native side writes
                // stay in the user ID.
                return AUser.ToString();
            }
        }

        public string DefaultFtpPassword
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool ausePassive;
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out ausePassive, AEncoding);

                // Also untrimmed, so the password is passed on exactly as the native buffer holds
                // it.
                return APwd.ToString();
            }
        }

        public Encoding DefaultFtpEncoding
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool ausePassive;
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out ausePassive, AEncoding);

                // A C# string switch compares case-sensitively, so only the exact text UTF-8 takes
                // this branch and returns Encoding.UTF8. Any other name, including spellings such
                // as utf-8, goes to Encoding.GetEncoding. That call resolves registered names
                // case-insensitively and throws ArgumentException for a name it does not know.
                switch (AEncoding.ToString())
                {
                    case "UTF-8":
                        return Encoding.UTF8;
                }

                return Encoding.GetEncoding(AEncoding.ToString());
            }
        }

        public bool DefaultFtpUsePassive
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool AIsUsePassive;
                JYZXBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out AIsUsePassive, AEncoding);

                // Whatever non-zero or zero BOOL the native side writes becomes true or false
                // here.
                return AIsUsePassive;
            }
        }

        /// <summary>
        /// 电子远程招标系统FTP站点
        /// </summary>
        public string WebFtpServerIP
        {
            get
            {
                // Same pattern as the DefaultFtp group, with GetJYZXWeb_FTPInfo as the source;
                // each WebFtp getter makes its own native call.
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool AIsUsePassive;
                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out AIsUsePassive, AEncoding);

                // Same formatting as DefaultFtpServerIP: trimmed server, colon, decimal port.
                return string.Format("ftp://{0}:{1}", AServer.ToString().Trim(), APort);
            }
        }

        public string WebFtpUserID
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool AIsUsePassive;
                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out AIsUsePassive, AEncoding);

                // Untrimmed, like DefaultFtpUserID.
                return AUser.ToString();
            }
        }

        public string WebFtpPassword
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool AIsUsePassive;
                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out AIsUsePassive, AEncoding);

                return APwd.ToString();
            }
        }

        public Encoding WebFtpEncoding
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool AIsUsePassive;
                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out AIsUsePassive, AEncoding);

                // Same exact-match UTF-8 branch and GetEncoding fallback as DefaultFtpEncoding.
                switch (AEncoding.ToString())
                {
                    case "UTF-8":
                        return Encoding.UTF8;
                }

                return Encoding.GetEncoding(AEncoding.ToString());
            }
        }

        public bool WebFtpUsePassive
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool AIsUsePassive;
                GetJYZXWeb_FTPInfo(AServer, AUser, APwd, out APort, out AIsUsePassive, AEncoding);

                return AIsUsePassive;
            }
        }
        /// <summary>
        /// 上传备份文件到交易中心的FTP站点。
        /// </summary>
        public string WebZBRFtpServerIP
        {
            // Unlike the Default, Web and Inside groups, the WebZBR members are fixed literals and
            // make no native call.
            get
            { 
                return "ftp://ftp.tradecenter.example:21";
            }
        }

        public string WebZBRFtpUserID
        {
            get
            {
                return "FTP_USER_PLACEHOLDER";
            }
        }

        public string WebZBRFtpPassword
        {
            get
            {
                return "FTP_PASSWORD_PLACEHOLDER";
            }
        }

        public Encoding WebZBRFtpEncoding
        {
            get
            {
                // On .NET Framework this code page is built in. On .NET Core and later,
                // GetEncoding throws for it unless CodePagesEncodingProvider has been registered
                // first.
                return Encoding.GetEncoding("GB2312");
            }
        }

        public bool WebZBRFtpUsePassive
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 内部FTP中心
        /// </summary>		
        public string InsideFtpServerIP
        {
            get
            {
                // The five InsideFtp getters follow the same pattern with SCKBeiAn_FTPInfo as the
                // source, each making its own native call.
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool AIsUsePassive;
                SCKBeiAn_FTPInfo(AServer,AUser,APwd,out APort,out AIsUsePassive,AEncoding);
                return string.Format("ftp://{0}:{1}",AServer.ToString().Trim(), APort);
            }
        }

        public string InsideFtpUserID
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool AIsUsePassive;
                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out AIsUsePassive, AEncoding);

                // Untrimmed, like the other FTP user IDs.
                return AUser.ToString();
            }
        }

        public string InsideFtpPassword
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool AIsUsePassive;
                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out AIsUsePassive, AEncoding);

                return APwd.ToString();
            }
        }

        public Encoding InsideFtpEncoding
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool AIsUsePassive;
                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out AIsUsePassive, AEncoding);

                // Same exact-match UTF-8 branch and GetEncoding fallback as the other FTP encoding
                // getters.
                switch (AEncoding.ToString())
                {
                    case "UTF-8":
                        return Encoding.UTF8;
                }

                return Encoding.GetEncoding(AEncoding.ToString());
            }
        }

        public bool InsideFtpUsePassive
        {
            get
            {
                StringBuilder AServer = new StringBuilder(100);
                StringBuilder AUser = new StringBuilder(100);
                StringBuilder APwd = new StringBuilder(100);
                StringBuilder AEncoding = new StringBuilder(100);
                int APort;
                bool AIsUsePassive;
                SCKBeiAn_FTPInfo(AServer, AUser, APwd, out APort, out AIsUsePassive, AEncoding);

                return AIsUsePassive;
            }
        }

        /// <summary>
        /// 将内部系统生成的文件上传到交易中心FTP上。
        /// </summary>
        public string UploadToWeb
        {
            get
            {
                // The same string is returned by CallByJYXT, so the two members carry one value.
                return "UploadEXE";
            }
        }

        /// <summary>
        /// 将交易中心FTP上的文件传递到内部系统。
        /// </summary>
        public string UploadToInside
        {
            get
            {               
                // The same string is returned by IsAddPrj, so the two members carry one value.
                return "UpdEXESZKC";
            }
        }

        /// <summary>
        /// 可査证系统是否连入交易系统
        /// </summary>
        public string CallByJYXT
        {
            get
            {
                // Returns the same text as UploadToWeb, although the member is typed as a string
                // rather than a flag. A change to UploadToWeb does not carry over here.
                return "UploadEXE";
            }
        }

        /// <summary>
        /// 是否上传项目库项目
        /// </summary>
        public string IsAddPrj
        {
            get
            {
                // Returns the same text as UploadToInside; the two literals must be edited
                // separately to stay equal.
                return "UpdEXESZKC";
            }
        }
        /// <summary>
        /// Web服务器中存储招标文件的路径
        /// </summary>
        public string WebPath_ZBWJ_ZBR
        {
            get
            {
                // Both Web paths begin and end with a slash, so a caller can append a file name
                // directly after the server root.
                return "/ZBRFJTemp/";
            }
        }

        public string WebPath_BYWJ_ZBR
        {
            get
            {
                // Sits two folders deep under the site root, unlike WebPath_ZBWJ_ZBR, which is one
                // folder deep.
                return "/FJTemp/UPLOADBB/";
            }
        }
        /// <summary>
        /// 登录的页面
        /// </summary>
        public string WebLoginPageURL
        {
            get
            {
                return "https://tendererbj.bjeżcb.gov.cn/login.jsp";
            }
        }

        /// <summary>
        /// 评标工控程序内嵌的BidDemonstration.dll的版本号
        /// </summary>
        public string PBAssemblyFileVersion
        {
            get { return "v4.9.13"; }
        }

        /// <summary>
        /// 评标工控程序内嵌的BidDemonstration.dll的版本号所发布的日期
        /// </summary>
        public string PBAssemblyFileVersionTime
        {
            get { return "2018年6月11日"; }
        }

        /// <summary>
        /// 登录评标工控时显示的图片名
        /// </summary>
        public string PJLoginTileImageName
        {
            get
            {
                // A literal file name, unlike LoginTileImageName, which reads its value from
                // SETLogin.
                return "PJLogin6.8ExternalVersion.png";
            }
        }

        /// <summary>
        /// TJY.cs 程序版本号
        /// </summary>
        public string PJAssemblyFileVersion
        {
            get { return "v4.9.13"; }
        }

        /// <summary>
        /// TJY.cs 程序内嵌的版本号所发布的日期
        /// </summary>
        public string PJAssemblyFileVersionTime
        {
            get { return "2023年12月15日"; }
        }
        #endregion

	}
}
