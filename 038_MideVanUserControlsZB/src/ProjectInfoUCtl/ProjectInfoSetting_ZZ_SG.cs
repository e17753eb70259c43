/*
 * Two plain property classes hold a bidding project's basic details, its tenderer's details and
 * its tender agent's details so that a PropertyGrid can show and edit them. The
 * System.ComponentModel attributes on each property set its group, caption and help text, and each
 * class is shown through the PropertySorter converter together with the PropertyOrder numbers.
 * ProjectInfoSetting_ZZ_SG adds DealNumber and an integer TenderWay. ProjectInfoSetting_TY_JL has
 * neither of these, is marked Serializable and locks two properties in the grid. No getter or
 * setter checks or converts a value, so any value assigned, including null, is read back
 * unchanged.
 */
using System;
using MideVan.Common;
using System.ComponentModel;
using MideVan.ConstSetting;

namespace  MideVan.UserControls.ZB.ProjectInfoUCtl
{
	/// <summary>
	/// 编制工程信息配置类
	/// </summary>
	[TypeConverter(typeof(PropertySorter))]
	[DefaultProperty("DealNumber")]
	public class ProjectInfoSetting_ZZ_SG
	{
		#region 变量
		/// <summary>
		/// Each string field starts as null, so each string property returns null, not an empty
		/// string, until something assigns it.
		/// </summary>
		private string _dealnum;  //　/// 备案编号         F
		private string _pjtname;  //　/// 工程名称         F
		private string _pjtsectionnum;  //　/// 工程标段         F
		private string _projectaddress;  //　/// 工程地点         T
		private string _zbrname;  //　/// 招标人名称       T
		private string _zbraddress;  //　/// 招标人地址       T
		private string _zbrcontact;  //　/// 招标人联系人     T
		private string _zbrphone;  //　/// 招标人联系电话   T
		private string _zbdlname;  //　/// 招标代理名称     T
		private string _zbdladdress;  //　/// 招标代理地址     T
		private string _zbdlcontact;  //　/// 招标代理联系人   T
		private string _zbdlphone;  //　/// 招标代理联系电话 T
		/// <summary>
		/// Holds a number rather than text, and it stays zero until TenderWay is set; how that
		/// number appears in the grid is left to the PropertyGridTenderWay converter on the
		/// property.
		/// </summary>
		private int _tenderway;  //　/// 招标方式         T
		#endregion

		#region 工程基本情况
		/// <summary>
		/// 备案编号
		/// </summary>
		[PropertyOrder(100)]
		[Category("1、项目基本情况")]
		[DisplayName("交易编码")]
		[Description("交易编码")]
		public string DealNumber
		{
			// DealNumber is the name given in DefaultProperty, so the grid selects this row first;
			// renaming the property without changing that string leaves the default pointing at
			// nothing.
			get
			{
				return this._dealnum;
			}
			set
			{
				this._dealnum = value;
			}
		}

		/// <summary>
		/// 工程名称
		/// </summary>
		[PropertyOrder(105)]
		[Category("1、项目基本情况")]
		[DisplayName("项目名称")]
		[Description("项目名称")]
		public string ProjectName
		{
			// The order values rise in steps of five with a 107 tucked between, which leaves
			// unused numbers such as 106 or 108 for new rows without renumbering the rest.
			get
			{
				return this._pjtname;
			}
			set
			{
				this._pjtname = value;
			}
		}

		/// <summary>
		/// 工程标段
		/// </summary>
		[PropertyOrder(107)]
		[Category("1、项目基本情况")]
		[DisplayName("项目标段")]
		[Description("项目标段")]
		public string SectionNumber
		{
			get
			{
				return this._pjtsectionnum;
			}
			set
			{
				this._pjtsectionnum = value;
			}
		}

		/// <summary>
		/// 工程地点
		/// </summary>
		[PropertyOrder(110)]
		[Category("1、项目基本情况")]
		[DisplayName("建设地点")]
		[Description("建设地点")]
		public string ProjectAddress
		{
			// Each category string begins with a numeral, which keeps the groups in 1, 2, 3, 4
			// order when the grid sorts categories by their text.
			get
			{
				return this._projectaddress;
			}
			set
			{
				this._projectaddress = value;
			}
		}
		#endregion

		#region 招标人信息
		/// <summary>
		/// 招标人名称
		/// </summary>
		[PropertyOrder(200)]
		[Category("2、招标人信息")]
		[DisplayName("招标人")]
		[Description("招标人")]
		public string ZBRName
		{
			// The grid groups rows by identical category text, so this string must match the other
			// tenderer properties exactly; a single differing character would put the row in a
			// group of its own.
			get
			{
				return this._zbrname;
			}
			set
			{
				this._zbrname = value;
			}
		}

		/// <summary>
		/// 招标人地址
		/// </summary>
		[PropertyOrder(205)]
		[Category("2、招标人信息")]
		[DisplayName("招标单位地址")]
		[Description("招标单位地址")]
		public string ZBRAddress
		{
			get
			{
				return this._zbraddress;
			}
			set
			{
				this._zbraddress = value;
			}
		}

		/// <summary>
		/// 招标人联系人
		/// </summary>
		[PropertyOrder(210)]
		[Category("2、招标人信息")]
		[DisplayName("招标联系人")]
		[Description("招标联系人")]
		public string ZBRContact
		{
			get
			{
				return this._zbrcontact;
			}
			set
			{
				this._zbrcontact = value;
			}
		}

		/// <summary>
		/// 招标人联系电话
		/// </summary>
		[PropertyOrder(215)]
		[Category("2、招标人信息")]
		[DisplayName("招标联系电话")]
		[Description("招标联系电话")]
		public string ZBRPhone
		{
			get
			{
				return this._zbrphone;
			}
			set
			{
				this._zbrphone = value;
			}
		}
		#endregion

		#region 招标代理机构信息
		/// <summary>
		/// 招标代理名称
		/// </summary>
		[PropertyOrder(300)]
		[Category("3、招标代理机构信息")]
		[DisplayName("招标代理人")]
		[Description("招标代理人")]
		public string ZBDLName
		{
			// Agent rows use orders in the 300 range, so they stay numbered apart from the
			// tenderer rows in the 200 range.
			get
			{
				return this._zbdlname;
			}
			set
			{
				this._zbdlname = value;
			}
		}

		/// <summary>
		/// 招标代理地址
		/// </summary>
		[PropertyOrder(305)]
		[Category("3、招标代理机构信息")]
		[DisplayName("招标代理单位地址")]
		[Description("招标代理单位地址")]
		public string ZBDLAddress
		{
			get
			{
				return this._zbdladdress;
			}
			set
			{
				this._zbdladdress = value;
			}
		}

		/// <summary>
		/// 招标代理联系人
		/// </summary>
		[PropertyOrder(310)]
		[Category("3、招标代理机构信息")]
		[DisplayName("招标代理联系人")]
		[Description("招标代理联系人")]
		public string ZBDLContact
		{
			get
			{
				return this._zbdlcontact;
			}
			set
			{
				this._zbdlcontact = value;
			}
		}

		/// <summary>
		/// 招标代理联系电话
		/// </summary>
		[PropertyOrder(315)]
		[Category("3、招标代理机构信息")]
		[DisplayName("招标代理联系电话")]
		[Description("招标代理联系电话")]
		public string ZBDLPhone
		{
			get
			{
				return this._zbdlphone;
			}
			set
			{
				this._zbdlphone = value;
			}
		}
		#endregion

		#region 招标方式
		/// <summary>
		/// 招标方式
		/// </summary>
		[PropertyOrder(400)]
		[Category("4、招标方式")]
		[DisplayName("招标方式")]
		[Description("招标方式")]
		[TypeConverter(typeof(PropertyGridTenderWay))]
		public int TenderWay
		{
			// Any int is accepted here, including negatives or values the converter has no entry
			// for; no range is enforced by the property itself.
			get
			{
				return this._tenderway;
			}
			set
			{
				this._tenderway = value;
			}
		}
		#endregion
	}

	/// <summary>
	/// 编制工程信息配置类
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(PropertySorter))]
	[DefaultProperty("ProjectName")]
	public class ProjectInfoSetting_TY_JL
	{
		/// <summary>
		/// Because the class is Serializable, binary serialization writes these private fields
		/// under their names, so renaming or removing one can stop previously saved data from
		/// loading.
		/// </summary>
		private string _jl_pjtname; //		工程名称
		private string _jl_pjtsectionnum; //		工程标段
		private string _jl_projectaddress; //		项目建设地点
		private string _jl_zbrname; //		招标人名称
		private string _jl_zbraddress; //		招标人地址
		private string _jl_zbrcontact; //		招标人联系人
		private string _jl_zbrphone; //		招标人联系电话
		private string _jl_zbdlname; //		招标代理名称
		private string _jl_zbdladdress; //		招标代理地址
		private string _jl_zbdlcontact; //		招标代理联系人
		private string _jl_zbdlphone; //		招标代理联系电话

		#region 属性
		/// <summary>
		/// 工程名称
		/// </summary>
		[PropertyOrder(105)]
		[Category("1、项目基本情况")]
		[DisplayName("项目名称")]
		[Description("项目名称")]
		public string ProjectName
		{
			// This class has no DealNumber, so ProjectName is the default property, and the grid
			// selects this row first.
			get
			{
				return this._jl_pjtname;
			}
			set
			{
				this._jl_pjtname = value;
			}
		}

		/// <summary>
		/// 工程标段
		/// </summary>
		[PropertyOrder(107)]
		[Category("1、项目基本情况")]
		[DisplayName("项目编号")]
		[Description("项目编号")]
		[ReadOnly(true)]
		public string SectionNumber
		{
			// ReadOnly(true) only blocks editing in the grid, and code can still assign this
			// property through its setter. Its caption reads 项目编号 here, while the same property in
			// ProjectInfoSetting_ZZ_SG reads 项目标段.
			get
			{
				return this._jl_pjtsectionnum;
			}
			set
			{
				this._jl_pjtsectionnum = value;
			}
		}

		/// <summary>
		/// 项目建设地点
		/// </summary>
		[PropertyOrder(110)]
		[Category("1、项目基本情况")]
		[DisplayName("建设地点")]
		[Description("建设地点")]
		public string ProjectAddress
		{
			get
			{
				return this._jl_projectaddress;
			}
			set
			{
				this._jl_projectaddress = value;
			}
		}

		/// <summary>
		/// 招标人名称
		/// </summary>
		[PropertyOrder(200)]
		[Category("2、招标人信息")]
		[DisplayName("招标人")]
		[Description("招标人")]
		public string ZBRName
		{
			get
			{
				return this._jl_zbrname;
			}
			set
			{
				this._jl_zbrname = value;
			}
		}

		/// <summary>
		/// 招标人地址
		/// </summary>
		[PropertyOrder(205)]
		[Category("2、招标人信息")]
		[DisplayName("招标单位地址")]
		[Description("招标单位地址")]
		public string ZBRAddress
		{
			get
			{
				return this._jl_zbraddress;
			}
			set
			{
				this._jl_zbraddress = value;
			}
		}

		/// <summary>
		/// 招标人联系人
		/// </summary>
		[PropertyOrder(210)]
		[Category("2、招标人信息")]
		[DisplayName("招标联系人")]
		[Description("招标联系人")]
		public string ZBRContact
		{
			get
			{
				return this._jl_zbrcontact;
			}
			set
			{
				this._jl_zbrcontact = value;
			}
		}

		/// <summary>
		/// 招标人联系电话
		/// </summary>
		[PropertyOrder(215)]
		[Category("2、招标人信息")]
		[DisplayName("招标联系电话")]
		[Description("招标联系电话")]
		public string ZBRPhone
		{
			get
			{
				return this._jl_zbrphone;
			}
			set
			{
				this._jl_zbrphone = value;
			}
		}

		/// <summary>
		/// 招标代理名称
		/// </summary>
		[PropertyOrder(300)]
		[Category("3、招标代理机构信息")]
		[DisplayName("招标代理人")]
		[Description("招标代理人")]
		[ReadOnly(true)]
		public string ZBDLName
		{
			// Like SectionNumber, this property is read-only in the grid only, so its value has to
			// come from code that calls this setter.
			get
			{
				return this._jl_zbdlname;
			}
			set
			{
				this._jl_zbdlname = value;
			}
		}

		/// <summary>
		/// 招标代理地址
		/// </summary>
		[PropertyOrder(305)]
		[Category("3、招标代理机构信息")]
		[DisplayName("招标代理单位地址")]
		[Description("招标代理单位地址")]
		public string ZBDLAddress
		{
			// Unlike ZBDLName above it, the agent address stays editable in the grid, so a user
			// can change it while the agent name stays fixed.
			get
			{
				return this._jl_zbdladdress;
			}
			set
			{
				this._jl_zbdladdress = value;
			}
		}

		/// <summary>
		/// 招标代理联系人
		/// </summary>
		[PropertyOrder(310)]
		[Category("3、招标代理机构信息")]
		[DisplayName("招标代理联系人")]
		[Description("招标代理联系人")]
		public string ZBDLContact
		{
			get
			{
				return this._jl_zbdlcontact;
			}
			set
			{
				this._jl_zbdlcontact = value;
			}
		}

		/// <summary>
		/// 招标代理联系电话
		/// </summary>
		[PropertyOrder(315)]
		[Category("3、招标代理机构信息")]
		[DisplayName("招标代理联系电话")]
		[Description("招标代理联系电话")]
		public string ZBDLPhone
		{
			// The order number, category and captions here match ZBDLPhone in
			// ProjectInfoSetting_ZZ_SG, so both classes group and caption this row the same way; a
			// change made to one class's attributes is not carried over to the other.
			get
			{
				return this._jl_zbdlphone;
			}
			set
			{
				this._jl_zbdlphone = value;
			}
		}
		#endregion
	}
}
