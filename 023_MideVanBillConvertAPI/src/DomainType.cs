namespace MideVan.BillConvert.API
{
    /// <summary>
    /// Codes 0x01 to 0x33 are contiguous. The display-name region jumps to 0x5D and runs to 0x63 so
    /// that 其他工程 stays at 0x64; 0x34 to 0x5C are unassigned. Invalid is -1 and 0 is undefined, so a
    /// default field holds no named domain.
    /// </summary>
    public enum DomainType
    {
        Invalid = -1,
        /// <summary>
        /// 建筑工程
        /// </summary>
        建筑工程 = 0x01,

        /// <summary>
        /// 装饰工程
        /// </summary>
        装饰工程 = 0x02,

        /// <summary>
        /// 安装工程
        /// </summary>
        安装工程 = 0x03,

        /// <summary>
        /// 市政工程
        /// </summary>
        市政建设工程 = 0x04,

        /// <summary>
        /// 园林建设工程
        /// </summary>
        园林工程 = 0x05,

        /// <summary>
        /// 市政安装工程
        /// </summary>
        市政安装工程 = 0x06,

        /// <summary>
        /// 公路工程
        /// </summary>
        公路工程 = 0x07,

        /// <summary>
        /// 绿化工程
        /// </summary>
        绿化工程 = 0x08,

        /// <summary>
        /// 水利工程
        /// </summary>
        水利工程 = 0x09,

        /// <summary>
        /// 土地开发整理工程
        /// </summary>
        土地开发整理工程 = 0x0A,

        /// <summary>
        /// 房屋修缮工程
        /// </summary>
        房屋修缮工程 = 0x0B,

        /// <summary>
        /// 仿古建材工程
        /// </summary>
        仿古工程 = 0x0C,

        /// <summary>
        /// 轨道交通车站工程
        /// </summary>
        城市轨道交通车站工程 = 0x0D,

        /// <summary>
        /// 轨道交通区间工程
        /// </summary>
        城市轨道交通区间工程 = 0x0E,

        /// <summary>
        /// 轨道交通轨道工程
        /// </summary>
        城市轨道交通轨道工程 = 0x0F,

        /// <summary>
        /// 矿山工程
        /// </summary>
        矿山工程 = 0x10,

        /// <summary>
        /// 构筑物
        /// </summary>
        构筑物工程 = 0x11,

        /// <summary>
        /// 爆破工程
        /// </summary>
        爆破工程 = 0x12,

        /// <summary>
        /// 轨道交通通信
        /// </summary>
        城市轨道交通通信工程 = 0x13,

        /// <summary>
        /// 轨道交通信号
        /// </summary>
        城市轨道交通信号工程 = 0x14,

        /// <summary>
        /// 轨道交通供电
        /// </summary>
        城市轨道交通供电工程 = 0x15,

        /// <summary>
        /// 城轨交通智能控制系统
        /// </summary>
        城市轨道交通智能与控制工程 = 0x16,

        /// <summary>
        /// 城轨交通机电设备安装
        /// </summary>
        城市轨道交通机电设备安装工程 = 0x17,

        /// <summary>
        /// 市政维修工程
        /// </summary>
        市政维修工程 = 0x18,

        /// <summary>
        /// 环卫工程
        /// </summary>
        环卫工程 = 0x19,

        /// <summary>
        /// 水运工程
        /// </summary>
        水运工程 = 0x1A,

        /// <summary>
        /// 水利安装工程
        /// </summary>
        水利安装工程 = 0x1B,

        /// <summary>
        /// 节能工程
        /// </summary>
        节能工程 = 0x1C,

        /// <summary>
        /// 抗震加固工程
        /// </summary>
        抗震加固工程 = 0x1D,
        /// <summary>
        ///  绿色建筑工程
        /// </summary>
        绿色建筑工程 = 0x1E,

        /// <summary>
        /// Number 0x1F follows 绿色建筑工程; each code here is a stored value, so entries must not be
        /// renumbered.
        /// </summary>
        工业建筑工程 = 0x1F,

        地下管廊工程 = 0x20,
        /// <summary>
        /// 装配式建筑工程
        /// </summary>
        装配式建筑工程 = 0x21,

        综合管廊工程 = 0x22,

        /// <summary>
        /// 幕墙装饰工程
        /// </summary>
        幕墙装饰工程 = 0x23,

        石油石化工程 = 0x24,

        桩基础工程 = 0x25,

        路灯工程 = 0x26,

        道路工程 = 0x27,

        古建修缮工程 = 0x28,

        房屋修缮安装工程 = 0x29,

        城市轨道交通地上明挖工程 = 0x2A,

        城市轨道交通盖挖暗挖工程 = 0x2B,

        城市轨道交通盾构工程 = 0x2C,

        城市轨道土建工程 = 0x2D,

        城市轨道安装工程 = 0x2E,

        独立土石方工程 = 0x2F,

        装配式安装工程 = 0x30,

        城市地下综合管廊工程 = 0x31,

        城市地下综合管廊安装工程 = 0x32,

        绿色安装工程 = 0x33,

        #region ---新模板新显示名称变更---

        /// <summary>
        /// These entries fill 0x5D to 0x63 directly below 其他工程; adding one more here would collide
        /// with 0x64.
        /// </summary>
        建筑12层以上工程 = 0x5D,

        建筑工业厂房工程 = 0x5E,

        土石方工程 = 0x5F,

        园林绿化土建工程 = 0x60,

        园林景观工程 = 0x61,

        园林装饰装修工程 = 0x62,

        城市轨道交通专业 = 0x63,
        #endregion ---新模板新显示名称变更---

        /// <summary>
        /// 0x64 is kept apart from the ranges above it and below it.
        /// </summary>
        其他工程 = 0x64,

        /// <summary>
        /// 系级别,目前无计价程序
        /// </summary>
        无计价程序 = 0x80,
        #region 新版本增加
        Unkown = 0,
        #endregion
    };

    /// <summary>
    /// Context sections numbered 0 to 8 without gaps; Invalid is -1 so 分部分项 is the default.
    /// </summary>
    public enum ContextType
    {
        Invalid = -1,
        分部分项 = 0,
        技术措施 = 1,
        组织措施 = 2,
        零星工作 = 3,
        子目增加费 = 4,
        工程建设其他费 = 5,
        设备及工器具购置费费 = 6,
        单项工程其他费 = 7,
        其他项目 = 8
    };

    public enum DataType
    {
        数字 = 0,
        文本 = 1
    }

    public enum Enum清单明细归属类别
    {
        分部分项清单=0,
        措施清单=1,
    }

    public enum 清单规范标准
    {
        Invalid = -1,
        /// <summary>
        /// Mixed scheme: the early editions use ordinals 0 to 2, while the 2013 edition uses its
        /// year, 2013, so the values cannot be compared by size to order editions.
        /// </summary>
        清单规范2003=0,
        清单规范2008=1,
        清单规范试行=2,
        清单规范2013=2013,
        #region 新版本增加
        N2013清单规范 = 清单规范2013,
        #endregion
    }

    public enum 计税方式
    {
        Invalid = -1,
        一般计税=0,
        简易计税=1,
        /// <summary>
        /// Business tax here is 2, unlike 税金计算类型 where it is 0.
        /// </summary>
        营业税 = 2,
        #region 新版本增加
        简易计税方式 = 简易计税,
        #endregion
    }

    /// <summary>
    /// Like 清单规范标准, ordinals 0 to 2 stand for 2008, 2016 and 2018, while later members use the year
    /// itself; 定额2011 = 2011 is larger than 定额2018 = 2 although the year is earlier.
    /// </summary>
    public enum 定额年份
    {
        Invalid = -1,
        定额2008 = 0,
        定额2016 = 1,
        定额2018 = 2,
        定额2011 = 2011,
        定额2015 = 2015,
        定额2020 = 2020,
    }
}
