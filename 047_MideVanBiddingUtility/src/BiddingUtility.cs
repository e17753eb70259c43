/*
 * Declares the shared enumerations of the bidding utility namespace: bid, review and opening
 * states, evaluation methods and item kinds, roles, toolbar and menu flags, and message kinds.
 * They hold no logic; where members carry explicit numbers, renumbering changes the integers they
 * cast to.
 */
using System.Windows.Forms;

namespace MideVan.Bidding.Utility
{
	public enum BidType
	{
		AllBid,
		OpenBid,
		HiddenBid
	}

	public enum CheckStatus
	{
		未审核,
		已提交审核,
		审核通过,
		审核不通过
	}

	public enum ComeFrom
	{
		/// <summary>
		/// Numbering starts at 1, so the default value 0 matches no named member.
		/// </summary>
		光盘 = 1,
		网站
	}

	public enum ConditionType
	{
		NotBadBidCondition = 1,
		BadBidField,
		EvalOKField,
		PriorEvalOKField,
		SubmitField,
		PriorSubmitField,
		EvalStatusField,
		TotalScoreField,
		TotalScoreOrderField,
		ChineseText,
		PriorChineseText,
		NextChineseText,
		FirstEvalStatusField,
		BadBidCondition,
		FirstEvalItemType,
		合格数字段名,
		所有子项数字段名
	}

	public enum Enum报表生成方式
	{
		未生成报表,
		生成标段报表,
		生成项目报表,
		本标段不生成报表
	}

	public enum EvalItemType
	{
		/// <summary>
		/// Values run in sequence from 1, so PSHZ is 25.
		/// </summary>
		Tech = 1,
		Busi,
		Accord,
		Warp,
		Competitive,
		OrgBusi,
		DetailBusi,
		Credit,
		TBH,
		TBZ,
		OrgCreditTech,
		PM,
		Other,
		XSPS,
		QB,
		XMJLJG,
		XYYJ,
		RCGZQK,
		CBSC,
		XXSC,
		PF,
		SQH,
		QYYJ,
		ZZXY,
		PSHZ
	}

	public enum EvalMethod
	{
		综合评估法,
		经评审的最低投标价法,
		合格制,
		有限数量制,
		合理低价法,
		经评审的合理低价抽签中标法
	}

	public enum EvalStatus
	{
		NotStart,
		Evalling,
		Finish,
		NotReview
	}

	public enum ItemFlags
	{
		/// <summary>
		/// These are bit values meant to be combined with bitwise OR, for example mfChecked |
		/// mfDisabled gives 10. mfUnchecked, mfString and mfByCommand all equal 0, so they cannot
		/// be told apart after a cast.
		/// </summary>
		mfUnchecked,
		mfString = 0,
		mfDisabled = 2,
		mfGrayed = 1,
		mfChecked = 8,
		mfPopup = 16,
		mfBarBreak = 32,
		mfBreak = 64,
		mfByPosition = 1024,
		mfByCommand = 0,
		mfSeparator = 2048
	}

	public enum LoginResult
	{
		UserError,
		PwdError,
		Success
	}

	public enum OfferWay
	{
		到站价 = 1,
		出厂价
	}

	public enum PWRoleType
	{
		Admin = 1,
		Worker,
		/// <summary>
		/// The numbers are not in declaration order: JSExpert to CGExpert are 7 to 12, while Agent
		/// and Supervisor are 4 and 5.
		/// </summary>
		PwDataReader = 3,
		JSExpert = 7,
		SWExpert,
		ZSExpert,
		TYExpert,
		ZBExpert,
		CGExpert,
		Agent = 4,
		Supervisor,
		UserDefine = 100
	}

	public enum TenderWay
	{
		公开招标 = 1,
		邀请招标
	}

	public enum ToolBarType
	{
		Button = 1,
		Label,
		SplitButton,
		DropDownButton,
		Seperator,
		ComboBox,
		TextBox,
		ProcessBar
	}

	public enum UserType
	{
		Expert,
		Worker,
		Admin,
		FloorWalker,
		ZBDL,
		Supervisor
	}

	public enum WindowMessages
	{
		/// <summary>
		/// 274 is 0x0112, the Win32 system-command window message.
		/// </summary>
		wmSysCommand = 274
	}

	public enum 否决投标结果
	{
		不同意废标,
		同意,
		复核
	}

	public enum 字体大小
	{
		小,
		中,
		大
	}

	public enum 开标阶段状态
	{
		未开标,
		开标中,
		开标完,
		评标中,
		评标完,
		已流标,
		资审中
	}

	public enum 标书文件类型
	{
		技术标招标文件,
		商务标招标文件,
		技术标投标文件,
		商务标投标文件,
		投标函,
		方案演示文件,
		设计模型文件,
		展示图纸文件,
		资审文件,
		标底文件,
		BIM文件
	}

	public enum 消息类型
	{
		普通消息,
		否决投标,
		专家申请回避,
		专家否决投标再想想,
		刷新菜单,
		布尔型消息,
		专家恢复评审流程,
		流程控制窗体消息
	}

	public enum 评审方式
	{
		定性评审 = 1,
		定量评审,
		报价评审,
		自由定性评审,
		自编表格,
		定性合格制,
		投票淘汰制,
		评审,
		商务标定性评审
	}

	public enum 评审流程类型
	{
		招标人定义的评审流程 = 1,
		系统评审流程
	}
}
