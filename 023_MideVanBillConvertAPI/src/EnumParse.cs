/*
 * Converts between project-related values and their Chinese text names, in both directions. Each
 * parser that takes an object first accepts a value already of the target type. Otherwise it
 * compares the argument's ToString() text with fixed strings using exact string equality, and
 * falls back to a per-type default when nothing matches. Each writer produces one canonical name
 * per member, so text that goes through a parser and back may come out as that canonical name. No
 * state is shared: every method is static and stands alone.
 */
using System.Diagnostics;

namespace MideVan.BillConvert.API
{
    /// <summary>
    /// 工程节点类型枚举解析
    /// </summary>
    public class EnumParse
    {
        /// <summary>
        /// 工程节点类型枚举解析
        /// </summary>
        public static 工程节点类型 工程节点类型Parse(object type)
        {
            // The nullable type test matches a boxed value of the type itself. Null never matches,
            // so a null argument goes on to ToString below and throws NullReferenceException.
            if (type is 工程节点类型?)
            {
                Debug.Assert(type != null);
                return (工程节点类型)type;
            }
            else
            {
                // Matching is exact, so extra spaces or any other spelling fall through to the
                // default below.
                switch (type.ToString())
                {
                    case "标段": return 工程节点类型.标段;
                    case "单项工程": return 工程节点类型.单项工程;
                    case "单位工程": return 工程节点类型.单位工程;
                }
                // Unrecognised text becomes 单位工程, the same member the third case returns, so the
                // result alone does not show whether the text matched.
                return 工程节点类型.单位工程;
            }
        }

        /// <summary>
        /// 工程节点类型枚举解析
        /// </summary>
        public static string 工程节点类型Parse(工程节点类型 type)
        {
            // Writes the same text the parser above accepts, so each listed member round-trips. A
            // value with no case, such as an undefined number, gets the "单位工程" text, matching the
            // parser's fallback.
            switch (type)
            {
                case 工程节点类型.标段: return "标段";
                case 工程节点类型.单项工程: return "单项工程";
                case 工程节点类型.单位工程: return "单位工程";
                default: return "单位工程";
            }
        }

        /// <summary>
        /// 工作专业类别枚举解析
        /// </summary>
        public static DomainType DomainTypeParse(object type)
        {
            // Handles three kinds of input: a boxed DomainType, a boxed int, or anything else by
            // its text. Null matches neither type test and throws at ToString.
            if (type is DomainType?)
            {
                Debug.Assert(type != null);
                return (DomainType)type;
            }
            else if (type is int?)
            {
                Debug.Assert(type != null);
                // The number is cast to DomainType without checking that it matches a defined
                // member.
                return (DomainType)type;
            }
            else
            {
                // Several aliases lead to one member. For example, "土建工程" and "房屋建筑与装饰工程" both
                // give 建筑工程, which DomainTypeParse(DomainType) then writes back as "建筑工程".
                switch (type.ToString())
                {
                    case "安装工程":
                    case "通用安装工程": return DomainType.安装工程;
                    case "公路工程": return DomainType.公路工程;
                    case "建筑工程":
                    case "房屋建筑与装饰工程":
                    case "一般建筑工程":
                    case "土建工程": return DomainType.建筑工程;
                    case "市政安装工程": return DomainType.市政安装工程;
                    case "市政工程":
                    case "市政建设工程":
                    // The name is accepted both with and without a trailing space.
                    case "一般市政工程":
                    case "一般市政工程 ":
                    case "市政公用工程":
                    case "市政建筑工程": return DomainType.市政建设工程;
                    case "无计价程序": return DomainType.无计价程序;
                    case "园林工程": return DomainType.园林工程;
                    case "装饰工程":
                    case "建筑装饰装修工程":
                    case "一般装饰工程":
                    case "装饰装修工程": return DomainType.装饰工程;
                    case "绿化工程":
                    case "园林绿化工程":
                    case "单独绿化工程": return DomainType.绿化工程;
                    case "水利工程": return DomainType.水利工程;
                    case "仿古工程":
                    case "仿古建筑工程": return DomainType.仿古工程;
                    case "矿山工程": return DomainType.矿山工程;
                    case "构筑物工程": return DomainType.构筑物工程;
                    case "城市轨道交通工程":
                    case "城市轨道交通轨道工程": return DomainType.城市轨道交通轨道工程;
                    case "城市轨道交通车站工程": return DomainType.城市轨道交通车站工程;
                    case "城市轨道交通区间工程": return DomainType.城市轨道交通区间工程;
                    case "爆破工程": return DomainType.爆破工程;
                    case "城市轨道交通通信工程": return DomainType.城市轨道交通通信工程;
                    case "城市轨道交通信号工程": return DomainType.城市轨道交通信号工程;
                    case "城市轨道交通供电工程": return DomainType.城市轨道交通供电工程;
                    case "城市轨道交通智能与控制工程": return DomainType.城市轨道交通智能与控制工程;
                    case "城市轨道交通机电设备安装工程": return DomainType.城市轨道交通机电设备安装工程;
                    case "城市轨道交通专业": return DomainType.城市轨道交通专业;
                    case "市政维修工程": return DomainType.市政维修工程;
                    case "环卫工程": return DomainType.环卫工程;
                    case "土地开发整理工程":
                    case "国土工程": return DomainType.土地开发整理工程;
                    case "节能工程": return DomainType.节能工程;
                    case "抗震加固工程": return DomainType.抗震加固工程;
                    case "绿色建筑工程": return DomainType.绿色建筑工程;
                    case "工业建筑工程": return DomainType.工业建筑工程;
                    case "地下管廊工程": return DomainType.地下管廊工程;
                    case "装配式建筑工程": return DomainType.装配式建筑工程;
                    case "房屋修缮工程":
                    case "房屋修缮土建工程":
                    case "房修工程":
                    case "房屋建筑维修与加固工程": return DomainType.房屋修缮工程;
                    case "水运工程": return DomainType.水运工程;
                    case "水利安装工程": return DomainType.水利安装工程;
                    case "综合管廊工程": return DomainType.综合管廊工程;
                    case "幕墙装饰工程": return DomainType.幕墙装饰工程;
                    case "石油石化工程": return DomainType.石油石化工程;
                    // A second alias for 石油石化工程, written as its own case. Writing the member back
                    // gives "石油石化工程", not this text.
                    case "石油工程": return DomainType.石油石化工程;
                    case "桩基础工程": return DomainType.桩基础工程;
                    case "路灯工程": return DomainType.路灯工程;
                    case "道路工程": return DomainType.道路工程;
                    case "古建修缮工程": return DomainType.古建修缮工程;
                    case "房屋修缮安装工程": return DomainType.房屋修缮安装工程;
                    case "土石方工程": return DomainType.土石方工程;
                    case "其他工程": return DomainType.其他工程;
                    case "城市轨道交通地上明挖工程": return DomainType.城市轨道交通地上明挖工程;
                    case "城市轨道交通盖挖暗挖工程": return DomainType.城市轨道交通盖挖暗挖工程;
                    case "城市轨道交通盾构工程": return DomainType.城市轨道交通盾构工程;
                    case "城市轨道土建工程": return DomainType.城市轨道土建工程;
                    case "城市轨道安装工程": return DomainType.城市轨道安装工程;
                    case "独立土石方工程": return DomainType.独立土石方工程;
                    case "装配式安装工程": return DomainType.装配式安装工程;
                    case "城市地下综合管廊工程": return DomainType.城市地下综合管廊工程;
                    case "城市地下综合管廊安装工程": return DomainType.城市地下综合管廊安装工程;
                    case "绿色安装工程": return DomainType.绿色安装工程;
                }
                // Unknown text gives DomainType.Invalid rather than a real member. The reverse
                // method writes "" for Invalid, and "" parses back to Invalid, so that pair also
                // round-trips.
                return DomainType.Invalid;
            }
        }

        /// <summary>
        /// 工作专业类别枚举解析
        /// </summary>
        public static string DomainTypeParse(DomainType type)
        {
            // Only the members listed here get text. Any other value, Invalid included, falls
            // through to the empty string.
            switch (type)
            {
                case DomainType.安装工程: return "安装工程";
                case DomainType.公路工程: return "公路工程";
                case DomainType.建筑工程: return "建筑工程";
                case DomainType.市政安装工程: return "市政安装工程";
                case DomainType.市政建设工程: return "市政建设工程";
                case DomainType.无计价程序: return "无计价程序";
                case DomainType.园林工程: return "园林工程";
                case DomainType.装饰工程: return "装饰工程";
                case DomainType.绿化工程: return "绿化工程";
                case DomainType.水利工程: return "水利工程";
                case DomainType.土地开发整理工程: return "土地开发整理工程";
                case DomainType.仿古工程: return "仿古工程";
                case DomainType.矿山工程: return "矿山工程";
                case DomainType.构筑物工程: return "构筑物工程";
                case DomainType.城市轨道交通轨道工程: return "城市轨道交通轨道工程";
                case DomainType.城市轨道交通车站工程: return "城市轨道交通车站工程";
                case DomainType.爆破工程: return "爆破工程";
                case DomainType.城市轨道交通区间工程: return "城市轨道交通区间工程";
                case DomainType.城市轨道交通通信工程: return "城市轨道交通通信工程";
                case DomainType.城市轨道交通信号工程: return "城市轨道交通信号工程";
                case DomainType.城市轨道交通供电工程: return "城市轨道交通供电工程";
                case DomainType.城市轨道交通智能与控制工程: return "城市轨道交通智能与控制工程";
                case DomainType.城市轨道交通机电设备安装工程: return "城市轨道交通机电设备安装工程";
                case DomainType.城市轨道交通专业: return "城市轨道交通专业";
                case DomainType.市政维修工程: return "市政维修工程";
                case DomainType.环卫工程: return "环卫工程";
                case DomainType.节能工程: return "节能工程";
                case DomainType.抗震加固工程: return "抗震加固工程";
                case DomainType.绿色建筑工程: return "绿色建筑工程";
                case DomainType.工业建筑工程: return "工业建筑工程";
                case DomainType.地下管廊工程: return "地下管廊工程";
                case DomainType.装配式建筑工程: return "装配式建筑工程";
                case DomainType.房屋修缮工程: return "房屋修缮工程";
                case DomainType.水运工程: return "水运工程";
                case DomainType.水利安装工程: return "水利安装工程";
                case DomainType.综合管廊工程: return "综合管廊工程";
                case DomainType.幕墙装饰工程: return "幕墙装饰工程";
                case DomainType.石油石化工程: return "石油石化工程";
                case DomainType.桩基础工程: return "桩基础工程";
                case DomainType.路灯工程: return "路灯工程";
                case DomainType.道路工程: return "道路工程";
                case DomainType.古建修缮工程: return "古建修缮工程";
                case DomainType.房屋修缮安装工程: return "房屋修缮安装工程";
                case DomainType.土石方工程: return "土石方工程";
                case DomainType.其他工程: return "其他工程";
                case DomainType.城市轨道交通地上明挖工程: return "城市轨道交通地上明挖工程";
                case DomainType.城市轨道交通盖挖暗挖工程: return "城市轨道交通盖挖暗挖工程";
                case DomainType.城市轨道交通盾构工程: return "城市轨道交通盾构工程";
                case DomainType.城市轨道土建工程: return "城市轨道土建工程";
                case DomainType.城市轨道安装工程: return "城市轨道安装工程";
                case DomainType.独立土石方工程: return "独立土石方工程";
                case DomainType.装配式安装工程: return "装配式安装工程";
                case DomainType.城市地下综合管廊工程: return "城市地下综合管廊工程";
                case DomainType.城市地下综合管廊安装工程: return "城市地下综合管廊安装工程";
                case DomainType.绿色安装工程: return "绿色安装工程";
            }
            return "";
        }
        /// <summary>
        /// 清单定额类型枚举解析
        /// </summary>
        public static QuantityItemType QuantityItemTypeParse(object type)
        {
            // As in 工程节点类型Parse, a null argument is not matched by the type test and throws at
            // ToString.
            if (type is QuantityItemType?)
            {
                Debug.Assert(type != null);
                return (QuantityItemType)type;
            }
            else
            {
                switch (type.ToString())
                {
                    case "安装增加费子目": return QuantityItemType.安装增加费子目;
                    case "标题项": return QuantityItemType.标题项;
                    case "材料": return QuantityItemType.材料;
                    // The text keeps a trailing space, the same text the reverse method writes for
                    // 工作内容项. So "工作内容项" without the space is not recognised and ends up as 子目项.
                    case "工作内容项 ": return QuantityItemType.工作内容项;
                    case "机械": return QuantityItemType.机械;
                    case "机械台班": return QuantityItemType.机械台班;
                    case "机械增加费子目": return QuantityItemType.机械增加费子目;
                    case "配比材料": return QuantityItemType.配比材料;
                    case "其他": return QuantityItemType.其他;
                    case "清单项": return QuantityItemType.清单项;
                    case "人工": return QuantityItemType.人工;
                    case "设备": return QuantityItemType.设备;
                    case "主材": return QuantityItemType.主材;
                    // "辅材" is the text the reverse mapping writes for 辅材, so it reads back here.
                    case "辅材": return QuantityItemType.辅材;
                    case "子目项": return QuantityItemType.子目项;
                }
                // Unknown text defaults to 子目项, the same member the explicit "子目项" case returns.
                return QuantityItemType.子目项;
            }
        }

        /// <summary>
        /// 清单定额类型枚举解析
        /// </summary>
        public static string QuantityItemTypeParse(QuantityItemType type)
        {
            switch (type)
            {
                case QuantityItemType.安装增加费子目: return "安装增加费子目";
                case QuantityItemType.标题项: return "标题项";
                case QuantityItemType.材料: return "材料";
                // The trailing space is kept here so QuantityItemTypeParse(object) reads the text
                // back to the same member.
                case QuantityItemType.工作内容项: return "工作内容项 ";
                case QuantityItemType.机械: return "机械";
                case QuantityItemType.机械台班: return "机械台班";
                case QuantityItemType.机械增加费子目: return "机械增加费子目";
                case QuantityItemType.配比材料: return "配比材料";
                case QuantityItemType.其他: return "其他";
                case QuantityItemType.清单项: return "清单项";
                case QuantityItemType.人工: return "人工";
                case QuantityItemType.设备: return "设备";
                case QuantityItemType.主材: return "主材";
                case QuantityItemType.子目项: return "子目项";
                case QuantityItemType.辅材: return "辅材";
            }
            // Values with no case, such as an undefined number, are written as "子目项", matching the
            // parser's default.
            return "子目项";
        }

        /// <summary>
        /// 人工等级枚举解析
        /// </summary>
        public static 人工等级 人工等级Parse(object type)
        {
            if (type is 人工等级?)
            {
                Debug.Assert(type != null);
                return (人工等级)type;
            }
            else
            {
                // Only the two grade names are recognised. Any other text, including extra spaces,
                // defaults to 甲类工, and null throws at ToString.
                switch (type.ToString())
                {
                    case "甲类工": return 人工等级.甲类工;
                    case "乙类工": return 人工等级.乙类工;
                }
                return 人工等级.甲类工;
            }
        }

        /// <summary>
        /// 单项工程其它费用类别枚举解析
        /// </summary>
        public static string 单项工程其它费费用类别TypeParse(单项工程其它费费用类别 type)
        {
            // This category is only converted from value to text. An unlisted value is written as
            // "暂列金额", the same text as its first member.
            switch (type)
            {
                case 单项工程其它费费用类别.暂列金额: return "暂列金额";
                case 单项工程其它费费用类别.专业工程暂估价: return "专业工程暂估价";
                case 单项工程其它费费用类别.优质优价奖励费: return "优质优价奖励费";
            }
            return "暂列金额";
        }

        /// <summary>
        /// 税金计算类型枚举解析
        /// </summary>
        public static string 税金计算类型Parse(税金计算类型 type)
        {
            // An unlisted value is written as "营业税", the same text as the first case.
            switch (type)
            {
                case 税金计算类型.营业税: return "营业税";
                case 税金计算类型.增值税: return "增值税";
            }
            return "营业税";
        }

        /// <summary>
        /// 计税方式枚举解析
        /// </summary>
        public static string 计税方式Parse(计税方式 type)
        {
            switch (type)
            {
                case 计税方式.简易计税: return "简易计税";
                case 计税方式.一般计税: return "一般计税";
            }
            // Unlike the other writers, an unlisted value gives the literal text "Invalid" rather
            // than a member name.
            return "Invalid";
        }
    }
}
