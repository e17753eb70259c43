using System;
using System.Text;
using System.Runtime.InteropServices;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// Has no instance state: every member is a getter, and two reads of a native-backed property
    /// each make their own native call.
    /// </summary>
    class SettingClass_SZLG_JL : ISettingClass
    {
		/// <summary>
		/// Each StringBuilder is marshalled as an ANSI (LPStr) character buffer that the native
		/// function writes into, and the runtime copies the text back into the builder after the
		/// call. This import fills server, database, user and password, and no getter here reads
		/// its int result. Its output feeds only BidBookCheckDBConnectionString.
		/// </summary>
		[DllImport("Resources/DataConfig")]
        private static extern int GetBaoAn_BeiAn_ServerInfo( [MarshalAs( UnmanagedType.LPStr )] StringBuilder AServer, [MarshalAs( UnmanagedType.LPStr )] StringBuilder ADBName, [MarshalAs( UnmanagedType.LPStr )] StringBuilder AUser, [MarshalAs( UnmanagedType.LPStr )] StringBuilder APwd );

		/// <summary>
		/// Same four-buffer shape as GetBaoAn_BeiAn_ServerInfo; its output feeds only
		/// WebDBConnectionString.
		/// </summary>
		[DllImport("Resources/DataConfig")]
		private static extern int GetJYZXWeb_ServerInfo( [MarshalAs( UnmanagedType.LPStr )] StringBuilder AServer, [MarshalAs( UnmanagedType.LPStr )] StringBuilder ADBName, [MarshalAs( UnmanagedType.LPStr )] StringBuilder AUser, [MarshalAs( UnmanagedType.LPStr )] StringBuilder APwd );

		/// <summary>
		/// Same four-buffer shape again; its output feeds only JYZXDBConnectionString.
		/// </summary>
		[DllImport("Resources/DataConfig")]
		private static extern int GetJYZX_ServerInfo( [MarshalAs( UnmanagedType.LPStr )] StringBuilder AServer, [MarshalAs( UnmanagedType.LPStr )] StringBuilder ADBName, [MarshalAs( UnmanagedType.LPStr )] StringBuilder AUser, [MarshalAs( UnmanagedType.LPStr )] StringBuilder APwd );

		/// <summary>
		/// Unlike the server-info imports, the FTP-shaped imports have no database buffer. After
		/// server, user and password they add an out port, an out passive flag and an encoding-name
		/// buffer. This import backs the five DefaultFtp* getters.
		/// </summary>
		[DllImport("Resources/DataConfig")]
		private static extern int JYZXBeiAn_FTPInfo( [MarshalAs( UnmanagedType.LPStr )] StringBuilder AServer, [MarshalAs( UnmanagedType.LPStr )] StringBuilder AUser, [MarshalAs( UnmanagedType.LPStr )] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs( UnmanagedType.LPStr )] StringBuilder AEncoding );

		/// <summary>
		/// Same FTP shape; backs the five WebFtp* getters.
		/// </summary>
		[DllImport("Resources/DataConfig")]
		private static extern int GetJYZXWeb_FTPInfo( [MarshalAs( UnmanagedType.LPStr )] StringBuilder AServer, [MarshalAs( UnmanagedType.LPStr )] StringBuilder AUser, [MarshalAs( UnmanagedType.LPStr )] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs( UnmanagedType.LPStr )] StringBuilder AEncoding );

		/// <summary>
		/// Same FTP shape; backs the five InsideFtp* getters.
		/// </summary>
		[DllImport("Resources/DataConfig")]
		private static extern int SCKBeiAn_FTPInfo( [MarshalAs( UnmanagedType.LPStr )] StringBuilder AServer, [MarshalAs( UnmanagedType.LPStr )] StringBuilder AUser, [MarshalAs( UnmanagedType.LPStr )] StringBuilder APwd, out int APort, out bool usePassive, [MarshalAs( UnmanagedType.LPStr )] StringBuilder AEncoding );

        #region 软件分类相关

        /// <summary>
        /// 是否在生成时验证工具名称
        /// true：生成时验证工具名称
        /// false：生成时不验证工具名称
        /// </summary>
        public bool IsSign
        {
            // A constant true, so the tool-name check described above is on for this whole setting
            // set.
            get { return true; }
        }

        /// <summary>
        /// 招标系统的窗口标题
        /// </summary>
        public string ZB_FormTitle
        {
            get
            {
                // For ZB, TB and PB titles, only the general and the JL variants carry text in
                // this class; every other per-category title returns an empty string.
                return "淄博市工程建设项目招标投标管理系统";
            }
        }

        /// <summary>
        /// 招标系统(施工)的窗口标题
        /// </summary>
        public string ZB_SG_FormTitle
        {
            get
            {
                // Returns an empty string, not null; the same holds for each blank title below.
                return "";
            }
        }

        /// <summary>
        /// 招标系统(监理)的窗口标题
        /// </summary>
        public string ZB_JL_FormTitle
        {
            get
            {
                // Same text as ZB_FormTitle, in line with ProfessionalType returning Supervision.
                return "淄博市工程建设项目招标投标管理系统";
            }
        }

        /// <summary>
        /// 招标系统(设计)的窗口标题
        /// </summary>
        public string ZB_SJ_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 招标系统(货物)的窗口标题
        /// </summary>
        public string ZB_HW_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 招标系统(其他)的窗口标题
        /// </summary>
        public string ZB_QT_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 招标系统(服务)的窗口标题
        /// </summary>
        public string ZB_SL_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 招标系统(材料)的窗口标题
        /// </summary>
        public string ZB_GL_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 招标系统(全部工程)的窗口标题
        /// </summary>
        public string ZB_ALL_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 招标系统(勘察)的窗口标题
        /// </summary>
        public string ZB_KS_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标系统(勘察)的窗口标题
        /// </summary>
        public string TB_KS_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标系统(勘察)的窗口标题
        /// </summary>
        public string PB_KS_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 招标系统(勘察)的窗口标题
        /// </summary>
        public string ZB_YS_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标系统(勘察)的窗口标题
        /// </summary>
        public string TB_YS_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标系统(勘察)的窗口标题
        /// </summary>
        public string PB_YS_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 招标系统(定义)的窗口标题
        /// </summary>
        public string ZB_GT_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标系统(定义)的窗口标题
        /// </summary>
        public string TB_GT_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标系统(定义)的窗口标题
        /// </summary>
        public string PB_GT_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标系统的窗口标题
        /// </summary>
        public string TB_FormTitle
        {
            get
            {
                // The identical literal is also returned by ZB_FormTitle, ZB_JL_FormTitle,
                // TB_JL_FormTitle, PB_FormTitle and PB_JL_FormTitle, so changing the window text
                // consistently means editing all six.
                return "淄博市工程建设项目招标投标管理系统";
            }
        }

        /// <summary>
        /// 投标系统(施工)的窗口标题
        /// </summary>
        public string TB_SG_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标系统(监理)的窗口标题
        /// </summary>
        public string TB_JL_FormTitle
        {
            get
            {
                return "淄博市工程建设项目招标投标管理系统";
            }
        }

        /// <summary>
        /// 投标系统(设计)的窗口标题
        /// </summary>
        public string TB_SJ_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标系统(货物)的窗口标题
        /// </summary>
        public string TB_HW_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标系统(其他)的窗口标题
        /// </summary>
        public string TB_QT_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标系统(服务)的窗口标题
        /// </summary>
        public string TB_SL_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标系统(材料)的窗口标题
        /// </summary>
        public string TB_GL_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标系统(全部工程)的窗口标题
        /// </summary>
        public string TB_ALL_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 招标系统(勘察)的窗口标题
        /// </summary>
        public string ZB_KC_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 投标系统(勘察)的窗口标题
        /// </summary>
        public string TB_KC_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标系统(勘察)的窗口标题
        /// </summary>
        public string PB_KC_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 招标系统(设计)的窗口标题
        /// </summary>
        public string ZB_DY_FormTitle
        {
            get
            {
                return "";
            }
        }
        
        #endregion

        #region 创建与查看标书相关
        /// <summary>
        /// 标书封面默认背景图片名称
        /// </summary>
        public string TB_CreateBidImageName
        {
            get
            {
                // Creating and viewing use the same image file name, but they are separate
                // properties, so either can change without affecting the other.
                return "标准封面.Jpg";
            }
        }

        /// <summary>
        /// 标书生成时封面页文本内容模板(换行符使用：||)
        /// </summary>
        public string TB_CreateBidText
        {
            get
            {
                // Split at each ||, this template gives three cover lines: 项目编码：, 投标人(法人章)：, and
                // 投标日期：.
                return "项目编码：||投标人(法人章)：||投标日期：";
            }
        }

        /// <summary>
        /// 标书封面默认背景图片名称
        /// </summary>
        public string TB_ViewBidImageName
        {
            get
            {
                return "标准封面.Jpg";
            }
        }

        /// <summary>
        /// 标书查看时封面页文本内容模板(换行符使用：||)
        /// </summary>
        public string TB_ViewBidText
        {
            get
            {
                // Identical to TB_CreateBidText, so created and viewed covers show the same three
                // labels.
                return "项目编码：||投标人(法人章)：||投标日期：";
            }
        }
        #endregion

        #region 开评标备案相关
		/// <summary>
        /// 评标系统的窗口标题
        /// </summary>
        public string PB_FormTitle
        {
            get
            {
                return "淄博市工程建设项目招标投标管理系统";
            }
        }

        /// <summary>
        /// 评标系统(施工)的窗口标题
        /// </summary>
        public string PB_SG_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标系统(监理)的窗口标题
        /// </summary>
        public string PB_JL_FormTitle
        {
            get
            {
                return "淄博市工程建设项目招标投标管理系统";
            }
        }

        /// <summary>
        /// 评标系统(设计)的窗口标题
        /// </summary>
        public string PB_SJ_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标系统(货物)的窗口标题
        /// </summary>
        public string PB_HW_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标系统(其他)的窗口标题
        /// </summary>
        public string PB_QT_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标系统(服务)的窗口标题
        /// </summary>
        public string PB_SL_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标系统(材料)的窗口标题
        /// </summary>
        public string PB_GL_FormTitle
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// 评标系统(全部工程)的窗口标题
        /// </summary>
        public string PB_ALL_FormTitle
        {
            get
            {
                return "";
            }
        }
        #endregion

        #region 项目投标相应标准
        /// <summary>
        /// 项目投标时对应的相应标准编码如：JR3101001502-0.1.2
        /// 此配置项用于创建标书之后 在上传标书之前 更改项目投标标准
        /// </summary>
        public string BidBookStandardNumber
        {
            get
            {
                // Returned unchanged on every read; its form matches the example in the summary, a
                // code followed by a dash and a dotted version.
                return "A370902-0.1.1";
            }
        }
        #endregion

        #region 开评标模块全局控制参数
        /// <summary>
        /// 行政区划
        /// </summary>
        public string Area
        {
            // Kept as a string rather than a number, as is AreaSerialNumber.
            get { return "370300"; }
        }

        /// <summary>
        /// 区域编号
        /// </summary>
        public string AreaSerialNumber
        {
            get { return "113721"; }
        }

        /// <summary>
        /// 客服电话
        /// </summary>
        public string ServicePhone
        {
            // Holds two numbers in one string separated by a single space; code that needs them
            // apart must split on that space.
            get { return "0000-1234567 0000-1234567"; }
        }

		/// <summary>
		/// 编辑框个数
		/// </summary>
		public int InputCount
		{
			get
			{

				// A plain int constant; nothing in this class bounds or checks how it is used.
				return 1000;
			}
		}
		
		/// <summary>
		/// 综合评标办法模板名称
		/// </summary>
		public string ZBJ
		{
			get
			{

				// The four evaluation-method template names share the XS_ZONGHE_ prefix and differ
				// only in the last part: ZBJ, QZB, TBJ and QTB.
				return "XS_ZONGHE_ZBJ";
			}
		}
		
		/// <summary>
		/// 商务标评标办法模板名称
		/// </summary>
		public string QZB
		{
			get
			{

				return "XS_ZONGHE_QZB";
			}
		}
		
		/// <summary>
		/// 技术标评标办法模板名称
		/// </summary>
		public string TBJ
		{
			get
			{

				return "XS_ZONGHE_TBJ";
			}
		}
		
		/// <summary>
		/// 其他兼容评标办法模板名称
		/// </summary>
		public string QTB
		{
			get
			{

				return "XS_ZONGHE_QTB";
			}
		}
		
		/// <summary>
		/// 综合总表名称
		/// </summary>
		public string TBZ
		{
			get
			{
				// A summary-table name without the ZONGHE part, unlike the four method templates
				// above.
				return "XS_ZHHZB";
			}
		}
		
		/// <summary>
		/// 商务标汇总表模板名称
		/// </summary>
		public string TBH
		{
			get
			{
				return "XS_SWHZB";
			}
		}

		/// <summary>
		/// Has no summary. It returns XS_QZYJ, the same name as TBM and TBT, so all three
		/// properties give one template name.
		/// </summary>
		public string TBY
		{
			get
			{
				return "XS_QZYJ";
			}
		}
		/// <summary>
		/// Same literal as TBY and TBT.
		/// </summary>
		public string TBM
		{
			get
			{
				return "XS_QZYJ";
			}
		}
		
		/// <summary>
		/// 技术标总表模板名称
		/// </summary>
		public string TBT
		{
			get
			{
				return "XS_QZYJ";
			}
		}
		
		/// <summary>
		/// 详细表
		/// </summary>
		public string ZXB
		{
			get
			{
				// ZXB and ZBS both return XS_ZONGHE_ZXB; among the detail-table names only TBS
				// differs.
				return "XS_ZONGHE_ZXB";
			}
		}
		
		/// <summary>
		/// 综合兼容详细表
		/// </summary>
		public string ZBS
		{
			get
			{
				return "XS_ZONGHE_ZXB";
			}
		}

		/// <summary>
		/// 其他兼容详细表
		/// </summary>
		public string TBS
		{
			get
			{
				return "XS_QTJR_ZXB";
			}
		}
	
		/// <summary>
		/// 许可证验证地址
		/// </summary>
		public string LicValidtaAddress
		{
			get
			{
				// The license-check address is an empty string, and so is LicDownLoadPath below.
				return "";
			}
		}
		
		/// <summary>
		/// 许可证下载地址
		/// </summary>
		public string LicDownLoadPath
		{
			get
			{
				return "";
			}
		}
		
		/// <summary>
		/// 版本信息
		/// </summary>
		public string Version
		{
			get
			{
				// The same string as TBAssemblyFileVersion and PJAssemblyFileVersion, while the ZB
				// and PB assembly versions are 4.0.1.0.
				return "4.0.3.0";
			}
		}

        public int LicValidWay
        {
            get
            {
                // An int constant with no summary; the code gives no meaning to 1 beyond returning
                // it.
                return 1;
            }
        }

		/// <summary>
		/// 权重设置默认总分
		/// </summary>
		public decimal FullMarks
		{
			get
			{
				// A decimal literal (m suffix), so arithmetic with it stays decimal; for example
				// 60m + 40m equals this value exactly with no rounding.
				return 100m;
			}
		}
		#endregion

		#region 开评标系统程序集是否显示按钮标志
		/// <summary>
		/// 开评标系统程序集是否显示抽取专家按钮标志
		/// </summary>
		public bool IsShowZSButton
		{
			get
			{
				// In this region IsShowZSButton returns true and IsShowSWButton returns false.
				return true;
			}
		}

		/// <summary>
		/// 开评标系统程序集是否显示随机工具按钮标志
		/// </summary>
		public bool IsShowSWButton
		{
			get
			{
				return false;
			}
		}
		#endregion

		#region BSystem投标系统程序集是否显示按钮标志控制程序是否提示用户创建示范文件
		/// <summary>
		/// BSystem投标系统程序集是否显示示范文件创建按钮标志
		/// </summary>
		public bool TB_IsShowCreateDemoFileButton
		{
			get
			{
				// A constant false, so the demo-file creation button flag is off.
				return false;
			}
		}
		#endregion

		#region Bsystem程序集是否显示按钮标志控制程序是否提示用户创建示范文件
		/// <summary>
		/// Bsystem程序集是否显示引导窗口
		/// </summary>
		public bool IsShowGuidForm
		{
			get
			{
				// Of the Bsystem switches in this region, IsShowViewDemoFile, IsShowViewSWButton
				// and IsShowViewTBJButton return false, and the other six return true.
				return true;
			}
		}

		/// <summary>
		/// Bsystem程序集是否显示组装进度按钮标志
		/// </summary>
		public bool IsShowComposingTips
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Bsystem程序集是否显示查看示范文件按钮标志
		/// </summary>
		public bool IsShowViewDemoFile
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Bsystem程序集是否显示查看软件按钮标志
		/// </summary>
		public bool IsShowViewZXButton
		{
			get
			{
				return true;
			}
		}
		
		/// <summary>
		/// Bsystem程序集是否显示刷卡按钮标志
		/// </summary>
		public bool IsShowViewSWButton
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Bsystem程序集是否显示投标函按钮标志
		/// </summary>
		public bool IsShowViewTBHButton
		{
			get
			{
				return true;
			}
		}
		
		/// <summary>
		/// Bsystem程序集是否显示证书文件按钮标志
		/// </summary>
		public bool IsShowViewZSButton
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Bsystem程序集是否显示法人文件按钮标志
		/// </summary>
		public bool IsShowViewFAButton
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Bsystem程序集是否显示投标文件按钮标志
		/// </summary>
		public bool IsShowViewTBJButton
		{
			get
			{
				return false;
			}
		}
		#endregion

		/// <summary>
		/// 招投标工程类型
		/// 施工 Construction
		/// 监理 Supervision
		/// 勘察 Reconnoiter
		/// 设计 Design
		/// 货物 Goods
		/// 材料 Material
		/// 项目经理 PrjManager
		/// 服务 Service
		/// 其他 Other
		/// 全部工程 AllPrj
		/// 设计新 DesignNew
		/// </summary>
        public string ProfessionalType
        {
            // Exactly one of the names listed in the summary, here Supervision; it is a plain
            // string, so spelling and case are part of the value.
            get { return "Supervision"; }
        }

		/// <summary>
		/// 招标系统程序集版本命名
		/// </summary>
		public string ZBAssemblyFileVersion
		{
			get
			{
				return "4.0.1.0";
			}
		}

		/// <summary>
		/// 招标系统程序集发布日期
		/// </summary>
		public string ZBAssemblyFileVersionTime
		{
			get
			{
				// The release date is returned as fixed text, not a DateTime, so a caller needing
				// a date value must parse it.
				return "2021-11-12";
			}
		}

		/// <summary>
		/// 投标系统程序集版本命名
		/// </summary>
		public string TBAssemblyFileVersion
		{
			get
			{
                return "4.0.3.0";
			}
		}

		/// <summary>
		/// 投标系统程序集发布日期
		/// </summary>
		public string TBAssemblyFileVersionTime
		{
			get
			{
				return "2021-11-12";
			}
		}

		/// <summary>
		/// 投标系统生成文件大小限制(MB)
		/// </summary>
		public decimal TBFileSize
		{
			get
			{
				// The int literal 25 converts implicitly to decimal 25; a fractional limit would
				// need a decimal literal.
				return 25;
			}
		}

		/// <summary>
		/// 淄博登录窗口顶部图片
		/// </summary>
        public string LoginTileImageName
        {
            // Only a file name, with no folder part.
            get { return "zenrotia_logo.png"; }
        }
		/// <summary>
		/// 常量设置
		/// 上传标书时的标书标识列表
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		/// <remarks></remarks>
		public string[] ZBSignContent
		{
			get
			{
				// A new six-slot array is built on every read, so a caller may change the returned
				// array without affecting later reads.
				string[] _ArrList = new string[6];
				_ArrList[0] = "标段代码";
				_ArrList[1] = "建设项目名称";
				_ArrList[2] = "所在区域";
				_ArrList[3] = "投标人";
				// Index 4 is the only position that differs from TBSignContent, which has 软件识别码
				// there; the other five entries match by position.
				_ArrList[4] = "SZY2020";
				_ArrList[5] = "项目编码";
				return _ArrList;
			}
		}
		

		/// <summary>
		/// 常量设置
		/// 下载标书时的标书标识列表
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		/// <remarks></remarks>
		public string[] TBSignContent
		{
			get
			{
				// Uses the same layout as ZBSignContent and also returns a fresh array on each
				// read.
				string[] _ArrList = new string[6];
				_ArrList[0] = "标段代码";
				_ArrList[1] = "建设项目名称";
				_ArrList[2] = "所在区域";
				_ArrList[3] = "投标人";
				_ArrList[4] = "软件识别码";
				_ArrList[5] = "项目编码";
				return _ArrList;
			}
		}

		/// <summary>
		/// BsystemFA投标系统法人窗口标题
		/// </summary>
		public string BA_FormTitle
		{
			get
			{
				// The only window title in this class with the 法人专用 suffix.
				return "淄博市工程建设项目招标投标管理系统法人专用";
			}
		}

        /// <summary>
        /// 备案数据库连接串
        /// </summary>
        public string BidBookCheckDBConnectionString
        {
            get
            {
                // Four 100-character buffers receive server, database name, user and password; a
                // fresh set is created on each read.
                StringBuilder sServer = new StringBuilder(100);
                StringBuilder sDBName = new StringBuilder(100);
                StringBuilder sUser = new StringBuilder(100);
                StringBuilder sPwd = new StringBuilder(100);
                // The int result is discarded, and whatever the buffers hold after the call is
                // formatted; buffers left empty produce keys with empty values.
                GetBaoAn_BeiAn_ServerInfo(sServer, sDBName, sUser, sPwd);
                // The placeholders are out of argument order: {0} is the server, {1} the user, {2}
                // the password and {3} the database. With server "srv ", user "u", password "p"
                // and database "db", trimming gives server=srv;database=db;User ID=u;password=p.
                // Fixed options then follow: a 30-second connection timeout, asynchronous
                // processing on and pooling off.
                return String.Format("server={0};database={3};User ID={1};password={2};connection timeout=30;Asynchronous Processing=true;pooling=false", sServer.ToString().Trim(), sUser.ToString().Trim(), sPwd.ToString().Trim(), sDBName.ToString().Trim());   
            }
        }

		/// <summary>
		/// 外网网站数据库连接串
		/// </summary>
		public string WebDBConnectionString
		{
			get
			{
				StringBuilder sServer = new StringBuilder(100);
				StringBuilder sDBName = new StringBuilder(100);
				StringBuilder sUser = new StringBuilder(100);
				StringBuilder sPwd = new StringBuilder(100);
				// Built the same way as BidBookCheckDBConnectionString, but from
				// GetJYZXWeb_ServerInfo.
				GetJYZXWeb_ServerInfo(sServer, sDBName, sUser, sPwd);
				return String.Format("server={0};database={3};User ID={1};password={2};connection timeout=30;Asynchronous Processing=true;pooling=false", sServer.ToString().Trim(), sUser.ToString().Trim(), sPwd.ToString().Trim(), sDBName.ToString().Trim());
			}
		}

		/// <summary>
		/// 内网交易中心数据库连接串
		/// </summary>
		public string JYZXDBConnectionString
		{
			get
			{
				StringBuilder sServer = new StringBuilder(100);
				StringBuilder sDBName = new StringBuilder(100);
				StringBuilder sUser = new StringBuilder(100);
				StringBuilder sPwd = new StringBuilder(100);
				// The three connection-string getters differ only in which import fills the
				// buffers.
				GetJYZX_ServerInfo(sServer, sDBName, sUser, sPwd);
				return String.Format("server={0};database={3};User ID={1};password={2};connection timeout=30;Asynchronous Processing=true;pooling=false", sServer.ToString().Trim(), sUser.ToString().Trim(), sPwd.ToString().Trim(), sDBName.ToString().Trim());
			}
		}
		/// <summary>
		/// 备案文件系统IP
		/// </summary>
		public string DefaultFtpServerIP
		{
			get
			{
                // The port and passive flag come back as out values. All four buffers must still
                // be passed, even though this getter uses only the server and port.
                bool isPassive;
                int iPort;
                StringBuilder sServer = new StringBuilder(100);
                StringBuilder sUser = new StringBuilder(100);
                StringBuilder sPwd = new StringBuilder(100);
                StringBuilder sEncoding = new StringBuilder(100);

                JYZXBeiAn_FTPInfo(sServer, sUser, sPwd, out iPort, out isPassive, sEncoding);

                return string.Format("ftp://{0}:{1}/", sServer.ToString().Trim(), iPort);
			}
		}

		/// <summary>
		/// 备案文件系统用户名
		/// </summary>
		public string DefaultFtpUserID
		{
			get
			{
                int iPort;
                bool isPassive;
                StringBuilder sServer = new StringBuilder(100);
                StringBuilder sUser = new StringBuilder(100);
                StringBuilder sPwd = new StringBuilder(100);
                StringBuilder sEncoding = new StringBuilder(100);

                JYZXBeiAn_FTPInfo(sServer, sUser, sPwd, out iPort, out isPassive, sEncoding);

                // Unlike the host in DefaultFtpServerIP, the user name is returned without Trim,
                // so any surrounding spaces from the native side stay in it.
                return sUser.ToString();
			}
		}

		/// <summary>
		/// 备案文件系统密码
		/// </summary>
		public string DefaultFtpPassword
		{
			get
			{
                int iPort;
                bool isPassive;
                StringBuilder sServer = new StringBuilder(100);
                StringBuilder sUser = new StringBuilder(100);
                StringBuilder sPwd = new StringBuilder(100);
                StringBuilder sEncoding = new StringBuilder(100);

                JYZXBeiAn_FTPInfo(sServer, sUser, sPwd, out iPort, out isPassive, sEncoding);

                // Every DefaultFtp* getter repeats the full native call, so reading all five calls
                // JYZXBeiAn_FTPInfo five times.
                return sPwd.ToString();
			}
		}

		/// <summary>
		/// 备案文件系统编码
		/// </summary>
		public Encoding DefaultFtpEncoding
		{
			get
			{
                int iPort;
                bool isPassive;
                StringBuilder sServer = new StringBuilder(100);
                StringBuilder sUser = new StringBuilder(100);
                StringBuilder sPwd = new StringBuilder(100);
                StringBuilder sEncoding = new StringBuilder(100);

                JYZXBeiAn_FTPInfo(sServer, sUser, sPwd, out iPort, out isPassive, sEncoding);

                // The comparison is ordinal and case-sensitive: "utf-8" returns Encoding.UTF8,
                // while "UTF-8" or "gb2312" falls through to Encoding.GetEncoding.
                if ("utf-8" == sEncoding.ToString())
                {
                    return Encoding.UTF8;
                }

                // Encoding.GetEncoding throws ArgumentException for a name it does not recognize,
                // so an unknown name from the native side surfaces as an exception from this
                // getter.
                return Encoding.GetEncoding(sEncoding.ToString());
			}
		}

		/// <summary>
		/// 备案文件系统是否被动模式
		/// </summary>
		public bool DefaultFtpUsePassive
		{
			get
			{
                int iPort;
                bool isPassive;
                StringBuilder sServer = new StringBuilder(100);
                StringBuilder sUser = new StringBuilder(100);
                StringBuilder sPwd = new StringBuilder(100);
                StringBuilder sEncoding = new StringBuilder(100);

                JYZXBeiAn_FTPInfo(sServer, sUser, sPwd, out iPort, out isPassive, sEncoding);

                // The out bool has no MarshalAs, so the runtime marshals it as a 4-byte Win32
                // BOOL, where any nonzero value reads as true.
                return isPassive;
			}
		}

		/// <summary>
		/// 外网交易系统IP
		/// </summary>
		public string WebFtpServerIP
		{
			get
			{
                int iPort;
                bool isPassive;
                StringBuilder sServer = new StringBuilder(100);
                StringBuilder sUser = new StringBuilder(100);
                StringBuilder sPwd = new StringBuilder(100);
                StringBuilder sEncoding = new StringBuilder(100);

				GetJYZXWeb_FTPInfo(sServer, sUser, sPwd, out iPort, out isPassive, sEncoding);
				// Same URL shape as DefaultFtpServerIP, built from GetJYZXWeb_FTPInfo.
				return string.Format("ftp://{0}:{1}/", sServer.ToString().Trim(), iPort);
			}
		}

		/// <summary>
		/// 外网交易系统用户名
		/// </summary>
		public string WebFtpUserID
		{
			get
			{
                int iPort;
                bool isPassive;
                StringBuilder sServer = new StringBuilder(100);
                StringBuilder sUser = new StringBuilder(100);
                StringBuilder sPwd = new StringBuilder(100);
                StringBuilder sEncoding = new StringBuilder(100);

				GetJYZXWeb_FTPInfo(sServer, sUser, sPwd, out iPort, out isPassive, sEncoding);
				// Like DefaultFtpUserID, the user is returned untrimmed.
				return sUser.ToString();
			}
		}

		/// <summary>
		/// 外网交易系统密码
		/// </summary>
		public string WebFtpPassword
		{
			get
			{
                int iPort;
                bool isPassive;
                StringBuilder sServer = new StringBuilder(100);
                StringBuilder sUser = new StringBuilder(100);
                StringBuilder sPwd = new StringBuilder(100);
                StringBuilder sEncoding = new StringBuilder(100);

				GetJYZXWeb_FTPInfo(sServer, sUser, sPwd, out iPort, out isPassive, sEncoding);
				return sPwd.ToString();
			}
		}

		/// <summary>
		/// 外网交易系统编码
		/// </summary>
		public Encoding WebFtpEncoding
		{
			get
			{
                int iPort;
                bool isPassive;
                StringBuilder sServer = new StringBuilder(100);
                StringBuilder sUser = new StringBuilder(100);
                StringBuilder sPwd = new StringBuilder(100);
                StringBuilder sEncoding = new StringBuilder(100);

				GetJYZXWeb_FTPInfo(sServer, sUser, sPwd, out iPort, out isPassive, sEncoding);

				// Same utf-8 rule as DefaultFtpEncoding: only the exact lowercase name maps to
				// Encoding.UTF8.
				if ("utf-8" == sEncoding.ToString())
				{
					return Encoding.UTF8;
				}

				return Encoding.GetEncoding(sEncoding.ToString());;
			}
		}

		/// <summary>
		/// 外网交易系统是否被动模式
		/// </summary>
		public bool WebFtpUsePassive
		{
			get
			{
                int iPort;
                bool isPassive;
                StringBuilder sServer = new StringBuilder(100);
                StringBuilder sUser = new StringBuilder(100);
                StringBuilder sPwd = new StringBuilder(100);
                StringBuilder sEncoding = new StringBuilder(100);

				GetJYZXWeb_FTPInfo(sServer, sUser, sPwd, out iPort, out isPassive, sEncoding);
				return isPassive;
			}
		}

		/// <summary>
		/// 外网平台对接资格后审FTPIP
		/// </summary>
		public string WebZBRFtpServerIP
		{
			get
			{
				// Unlike the other FTP groups, every WebZBRFtp* getter returns a literal and never
				// calls the native library.
				return "ftp://203.0.113.10:21/";
			}
		}

		/// <summary>
		/// 外网平台对接资格后审FTP用户名
		/// </summary>
		public string WebZBRFtpUserID
		{
			get
			{
				return "ftpuser";
			}
		}

		/// <summary>
		/// 外网平台对接资格后审FTP密码
		/// </summary>
		public string WebZBRFtpPassword
		{
			get
			{
				return "YOUR_FTP_PASSWORD";
			}
		}

		/// <summary>
		/// 外网平台对接资格后审FTP编码
		/// </summary>
		public Encoding WebZBRFtpEncoding
		{
			get
			{
				// Looks up the gb2312 code page by name on every read through
				// Encoding.GetEncoding.
				return Encoding.GetEncoding("gb2312");
			}
		}

		/// <summary>
		/// 外网平台对接资格后审FTP是否被动模式
		/// </summary>
		public bool WebZBRFtpUsePassive
		{
			get
			{
				// A fixed true, while the passive flag of the other three FTP groups comes from
				// the native call.
				return true;
			}
		}

		/// <summary>
		/// 内网FTPIP
		/// </summary>
		public string InsideFtpServerIP
		{
			get
			{
                int iPort;
                bool isPassive;
                StringBuilder sServer = new StringBuilder(100);
                StringBuilder sUser = new StringBuilder(100);
                StringBuilder sPwd = new StringBuilder(100);
                StringBuilder sEncoding = new StringBuilder(100);

                // The Inside* getters read SCKBeiAn_FTPInfo; otherwise they match the DefaultFtp*
                // getters step for step.
                SCKBeiAn_FTPInfo(sServer, sUser, sPwd, out iPort, out isPassive, sEncoding);

				return string.Format("ftp://{0}:{1}/", sServer.ToString().Trim(), iPort);
			}
		}

		/// <summary>
		/// 内网FTP用户名
		/// </summary>
		public string InsideFtpUserID
		{
			get
			{
                int iPort;
                bool isPassive;
                StringBuilder sServer = new StringBuilder(100);
                StringBuilder sUser = new StringBuilder(100);
                StringBuilder sPwd = new StringBuilder(100);
                StringBuilder sEncoding = new StringBuilder(100);

                SCKBeiAn_FTPInfo(sServer, sUser, sPwd, out iPort, out isPassive, sEncoding);

                return sUser.ToString();
			}
		}

		/// <summary>
		/// 内网FTP密码
		/// </summary>
		public string InsideFtpPassword
		{
			get
			{
                int iPort;
                bool isPassive;
                StringBuilder sServer = new StringBuilder(100);
                StringBuilder sUser = new StringBuilder(100);
                StringBuilder sPwd = new StringBuilder(100);
                StringBuilder sEncoding = new StringBuilder(100);

                SCKBeiAn_FTPInfo(sServer, sUser, sPwd, out iPort, out isPassive, sEncoding);

                // Returned untrimmed, as in the other password getters.
                return sPwd.ToString();
			}
		}

		/// <summary>
		/// 内网FTP编码
		/// </summary>
		public Encoding InsideFtpEncoding
		{
			get
			{
                int iPort;
                bool isPassive;
                StringBuilder sServer = new StringBuilder(100);
                StringBuilder sUser = new StringBuilder(100);
                StringBuilder sPwd = new StringBuilder(100);
                StringBuilder sEncoding = new StringBuilder(100);

                SCKBeiAn_FTPInfo(sServer, sUser, sPwd, out iPort, out isPassive, sEncoding);

                // Same utf-8 rule as DefaultFtpEncoding.
                if ("utf-8" == sEncoding.ToString())
                {
                    return Encoding.UTF8;
                }

                return Encoding.GetEncoding(sEncoding.ToString());
			}
		}

		/// <summary>
		/// 内网FTP是否被动模式
		/// </summary>
		public bool InsideFtpUsePassive
		{
			get
			{
                int iPort;
                bool isPassive;
                StringBuilder sServer = new StringBuilder(100);
                StringBuilder sUser = new StringBuilder(100);
                StringBuilder sPwd = new StringBuilder(100);
                StringBuilder sEncoding = new StringBuilder(100);

                SCKBeiAn_FTPInfo(sServer, sUser, sPwd, out iPort, out isPassive, sEncoding);

                return isPassive;
			}
		}

		/// <summary>
		/// 上传到外网系统
		/// yes:上传到外网系统
		/// no:不要求上传到外网系统
		/// </summary>
		public string UploadToWeb
		{
			get
			{
				// These flags are the strings "yes" or "no" rather than bools, and all four in
				// this group return "yes".
				return "yes";
			}
		}

		/// <summary>
		/// 上传到内网系统
		/// yes:上传到内网系统
		/// no:不要求上传到内网系统
		/// </summary>
		public string UploadToInside
		{
			get
			{
				return "yes";
			}
		}

		/// <summary>
		/// 通过 交易系统 打开 代理系统
		/// yes:允许通过 交易系统 打开 代理系统
		/// no:不允许通过 交易系统 打开 代理系统
		/// </summary>
		public string CallByJYXT
		{
			get
			{
				return "yes";
			}
		}

		/// <summary>
		/// 附属文件可以定义为工程概况
		/// yes:附属文件可以定义为工程概况
		/// no:附属文件不可以定义为工程概况
		/// </summary>
		public string IsAddPrj
		{
			get
			{
				return "yes";
			}
		}

		/// <summary>
		/// 内外网中标人提交招标文件网上地址
		/// </summary>
		public string WebPath_ZBWJ_ZBR
		{
			get
			{
				// This address, WebPath_BYWJ_ZBR and WebLoginPageURL are all empty strings.
				return "";
			}
		}

		/// <summary>
		/// 内外网中标人提交备用网上地址
		/// </summary>
		public string WebPath_BYWJ_ZBR
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// 系统登录页面地址
		/// </summary>
		public string WebLoginPageURL
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// 评标系统程序集版本命名
		/// </summary>
		public string PBAssemblyFileVersion
		{
			get
			{
				return "4.0.1.0";
			}
		}

		/// <summary>
		/// 评标系统程序集发布日期
		/// </summary>
		public string PBAssemblyFileVersionTime
		{
			get
			{
				// Empty, unlike the ZB, TB and PJ release-date getters, which return a date
				// string.
				return "";
			}
		}

		/// <summary>
		/// 淄博评审登录窗口顶部图片
		/// </summary>
        public string PJLoginTileImageName
        {
            // A file name only, like LoginTileImageName.
            get { return "logo_2.png"; }
        }

		/// <summary>
		/// 评审系统程序集版本命名
		/// </summary>
		public string PJAssemblyFileVersion
		{
			get
			{
				return "4.0.3.0";
			}
		}

		/// <summary>
		/// 评审系统程序集发布日期
		/// </summary>
		public string PJAssemblyFileVersionTime
		{
			get
			{
				// Fixed text like the other release dates; it is not parsed anywhere in this
				// class.
				return "2021-04-14";
			}
		}
	}
}
