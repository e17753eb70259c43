namespace MideVan.BillConvert.API.其他项目
{
    /// <summary>
    /// Codes for rows of the other-project list, running contiguously from 0x01 to 0x28; the region
    /// of added entries continues the same sequence, so a new kind should take the next free code
    /// rather than reuse one, since converters match rows by these numbers.
    /// </summary>
    public enum NodeType
    {
        /// <summary>
        /// 暂列金额
        /// </summary>
        nt暂列金额 = 0x01,

        /// <summary>
        /// 暂估价
        /// </summary>
        nt暂估价 = 0x02,

        /// <summary>
        /// 材料（工程设备）暂估价
        /// </summary>
        nt材料暂估价 = 0x03,

        /// <summary>
        /// 专业工程暂估价
        /// </summary>
        nt专业工程暂估价 = 0x04,

        /// <summary>
        /// 计日工
        /// </summary>
        nt计日工 = 0x05,

        /// <summary>
        /// 总承包服务费
        /// </summary>
        nt总承包服务费 = 0x06,

        /// <summary>
        /// 发包人供应材料
        /// </summary>
        nt发包人供应材料 = 0x07,

        /// <summary>
        /// 其他
        /// </summary>
        nt其他 = 0x08,
        /// <summary>
        /// 合计项
        /// </summary>
        nt合计项 = 0x09,

        /// <summary>
        /// 【其他项目清单标题项】
        /// </summary>
        nt标题项 = 0x0A,

        /// <summary>
        /// 招标人提供材料价格
        /// </summary>
        nt招标人提供材料价格 = 0x0B,

        /// <summary>
        /// 招标人提供施工设施
        /// </summary>
        nt招标人提供施工设施 = 0x0C,

        /// <summary>
        /// 【招标人提供施工设备】
        /// </summary>
        nt招标人提供施工设备 = 0x0D,
        #region ---新增---

        /// <summary>
        /// 工程设备暂估价
        /// </summary>
        nt工程设备暂估价 = 0x0E,

        /// <summary>
        /// 安全文明施工费
        /// </summary>
        nt安全文明施工费 = 0x0F,

        /// <summary>
        /// 规费
        /// </summary>
        nt规费 = 0x10,

        /// <summary>
        /// 【预留金】
        /// </summary>
        nt预留金 = 0x11,

        /// <summary>
        /// 工程分包和材料购置费
        /// </summary>
        nt工程分包和材料购置费 = 0x12,

        /// <summary>
        /// 【工程分包费】
        /// </summary>
        nt工程分包费 = 0x13,

        /// <summary>
        /// 【材料购置费】
        /// </summary>
        nt材料购置费 = 0x14,

        /// <summary>
        /// 【交通机电设施设备、备品备件】
        /// </summary>
        nt交通机电设施备品备件 = 0x15,

        /// <summary>
        /// 【投标人生产电、风、水、砂石料及基础材料】
        /// </summary>
        nt投标人生产电风水砂石基础 = 0x16,

        /// <summary>
        /// 【投标人生产混凝土、砂浆配合比材料】
        /// </summary>
        nt投标人生产混凝土配合比材料 = 0x17,

        /// <summary>
        /// 【投标人自行采购主要材料】
        /// </summary>
        nt投标人自行采购主要材料 = 0x18,

        /// <summary>
        /// 【投标人自备施工机械】
        /// </summary>
        nt投标人自备施工机械 = 0x19,

        /// <summary>
        /// 【索赔与现场签证】 
        /// </summary>
        nt索赔与现场签证 = 0x1A,

        /// <summary>
        /// 【材料检验试验费】
        /// </summary>
        nt材料检验试验费 = 0x1B,

        /// <summary>
        /// 【工程优质费】
        /// </summary>
        nt工程优质费 = 0x1C,

        /// <summary>
        /// 【材料保管费】
        /// </summary>
        nt材料保管费 = 0x1D,

        /// <summary>
        /// 【预算包干费】
        /// </summary>
        nt预算包干费 = 0x1E,

        /// <summary>
        /// 【特殊项目暂估价】
        /// </summary>
        nt特殊项目暂估价 = 0x1F,

        /// <summary>
        /// 【发包人发包的专业工程暂估价】
        /// </summary>
        nt发包人发包的专业工程暂估价 = 0x20,

        /// <summary>
        /// 【专项技术措施暂估价】
        /// </summary>
        nt专项技术措施暂估价 = 0x21,

        /// <summary>
        /// 【优质工程增加费】
        /// </summary>
        nt优质工程增加费 = 0x22,

        /// <summary>
        /// 【提前竣工增加费】
        /// </summary>
        nt提前竣工增加费 = 0x23,

        /// <summary>
        /// 【人工费调整】
        /// </summary>
        nt人工费调整 = 0x24,

        /// <summary>
        /// 【机械燃料动力费价差】
        /// </summary>
        nt机械燃料动力费价差 = 0x25,

        /// <summary>
        /// 【优质优价奖励费】
        /// </summary>
        nt优质优价奖励费 = 0x26,

        /// <summary>
        /// 【现场签证费】
        /// </summary>
        nt现场签证费 = 0x27,

        /// <summary>
        /// 【承包人发包的专业工程暂估价】
        /// </summary>
        nt承包人发包的专业工程暂估价 = 0x28,
        不计价项 = 0x14A,
        #endregion,
        #region 新版本增加
        暂列金额 = nt暂列金额,
        专业工程暂估价 = nt专业工程暂估价,
        材料暂估价 = nt材料暂估价,
        总承包服务费 = nt总承包服务费,
        材料设备暂估价 = nt材料暂估价,
        计日工 = nt计日工,
        其他项目其他费 = 0x100,
        暂估价 = nt暂估价,
        索赔与现场签证费用 = nt索赔与现场签证,
        现场确认费用 = 0x101,
        优质优价增加费 = 0x102,
        工程量清单项目预留金 = nt预留金,
        未计价材料费 = 0x103,
        其他待分析费用 = 0x104,
        设备暂估价 = nt工程设备暂估价,
        ProvisionalSum暂列金额 = nt暂列金额,
        NpCost专业工程暂估价 = nt专业工程暂估价,
        SubConstrAddup总承包服务费 = nt总承包服务费,
        MtrlProvisionalFee材料暂估价 = nt材料暂估价,
        OtherFee其他 = nt其他,
        DayWork计日工 = nt计日工,
        ClaimsVisa索赔与现场签证 = nt索赔与现场签证,
        ProvisionalFee暂估价 = nt暂估价,
        EquipmentProvisionalFee设备暂估价 = nt工程设备暂估价,
        材料暂估单价 = 0x105,
        未定义 = 0x106,
        工程设备暂估单价 = 0x107,
        材料设备0 = 0x108,
        专业工程0 = 0x109,
        计日工0 = 0x10A,
        总包服务0 = 0x10B,
        其他 = nt其他,
        设备0 = 0x10C,
        索赔与现场签证 = nt索赔与现场签证,
        其它 = nt其他,
        材料暂估价_表 = 0x10D,
        专业工程暂估价_表 = 0x10E,
        采购保管费 = nt材料保管费,
        特殊项目暂估价 = nt特殊项目暂估价,
        其它项目_试验 = nt材料检验试验费,
        其它项目其它费 = 0x10F,
        专业工程暂估价_清单 = 0x110,
        承包人专业工程暂估价 = nt承包人发包的专业工程暂估价,
        材料暂估价_清单 = 0x111,
        发包人专业工程暂估价 = nt发包人发包的专业工程暂估价,
        索赔计价表 = 0x112,
        现场签证计价表 = 0x113,
        索赔计价汇总 = 0x114,
        现场签证费 = nt现场签证费,
        _专业工程暂估价 = nt专业工程暂估价,
        _总承包服务费 = nt总承包服务费,
        _材料暂估价 = nt材料暂估价,
        _其他 = nt其他,
        _暂列金额 = nt暂列金额,
        _计日工 = nt计日工,
        _计日工合计 = 0x115,
        _暂估价 = nt暂估价,
        _设备暂估价 = nt工程设备暂估价,
        专业工程暂估价表头 = 0x116,
        计日工表头 = 0x117,
        不可预见费用 = 0x118,
        现场签证计价汇总 = 0x119,
        其他计价表 = 0x11A,
        现场签证计价汇总表 = 0x11B,
        材料池暂估材料 = 0x11C,
        设备暂估单价 = 0x11D,
        总承包服务 = nt总承包服务费,
        索赔计价汇总表 = 0x11E,
        甲供材料 = 0x11F,
        暂估价汇总 = 0x120,
        工程设备暂估价 = nt工程设备暂估价,
        专业工程暂估 = nt专业工程暂估价,
        专项技术措施费暂估价 = nt专项技术措施暂估价,
        材料保管费 = nt材料保管费,
        试验检验费 = nt材料检验试验费,
        #endregion
    }

    /// <summary>
    /// Detail rows inside an other-project item. Values 2 and 3 are unassigned, so a cast from an
    /// unrecognised number yields an unnamed value rather than failing; check with Enum.IsDefined
    /// before trusting a read code.
    /// </summary>
    public enum 明细节点Type
    {
        /// <summary>
        /// 标题项
        /// </summary>
        nt标题项 = 0,

        /// <summary>
        /// 数据项
        /// </summary>
        nt数据项 = 1,

        /// <summary>
        /// 小计项
        /// </summary>
        nt小计项 = 4,

        /// <summary>
        /// 管理费和利润
        /// </summary>
        nt管理费和利润 = 5,

        /// <summary>
        /// 利润
        /// </summary>
        nt利润 = 6,

        /// <summary>
        /// 其他费用
        /// </summary>
        nt其他费用 = 7
    }
}
