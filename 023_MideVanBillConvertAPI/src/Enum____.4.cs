namespace MideVan.BillConvert.API
{
    /// <summary>
    /// 接口数据标准枚举
    /// </summary>
    public enum Enum接口标准
    {
        /// <summary>
        /// 数据库接口错误
        /// </summary>
        Invalid = -1,
        /// <summary>
        /// 雄安新区施工建投公司工程造价数据规范
        /// </summary>
        雄安房建施工建投工程造价数据规范 = 100101,
        /// <summary>
        /// 湖北省建设工程造价应用软件数据交换规范
        /// </summary>
        湖北省建设工程造价应用软件数据交换规范 = 110101,
        /// <summary>
        /// 重庆造价数据交换标准清单计价
        /// </summary>
        重庆造价软件数据交换标准清单计价 = 120101,
        /// <summary>
        /// 山东省建设工程造价数据交换及应用标准
        /// </summary>
        山东省建设工程造价数据交换及应用标准 = 130101,
        /// <summary>
        /// 贵州省建设工程造价数据交换标准
        /// </summary>
        贵州省建设工程造价数据交换标准 = 150101,
        /// <summary>
        /// 四川省建设工程造价电子数据标准
        /// </summary>
        四川省建设工程造价电子数据标准 = 160101,

        /// <summary>
        /// Codes follow the pattern of a two- or three-digit prefix plus 0101, the prefix rising by
        /// 10 for each standard, for example 170101 then 180101.
        /// </summary>
        筑龙建设工程电子招标投标数据接口标准 = 170101,
        筑龙建设工程电子招标投标数据接口标准辽宁版 = 180101,

        山东省建设工程造价数据交换及应用标准一汽版 = 190101,

        /// <summary>
        /// 广联达（云标书）建设工程接口书标规范，内部接口。
        /// </summary>
        广联达建设工程接口标书规范 = 200101,
        /// <summary>
        /// Regional variants of the interface each take their own prefix, from 210101 up to 300101.
        /// </summary>
        广联达陕西建设工程接口标书规范 = 210101,
        广联达江苏建设工程接口标书规范 = 220101,
        广联达安徽建设工程接口标书规范 = 230101,
        广联达青海建设工程接口标书规范 = 240101,
        广联达黑龙江建设工程接口标书规范 = 250101,
        广联达上海建设工程接口标书规范 = 260101,
        广联达宁夏建设工程接口标书规范 = 270101,
        广联达山西建设工程接口标书规范 = 280101,
        广联达云南建设工程接口标书规范 = 290101,
        广联达内蒙古建设工程接口标书规范 = 300101,
        /// <summary>
        /// The remaining local standards continue the same step, ending at 340101.
        /// </summary>
        江苏省建设工程专业工具软件数据交换标准 = 310101,
        河南省当地数据接口交换标准 = 320101,
        浙江省当地数据接口交换标准 = 330101,
        广东省当地数据接口交换标准 = 340101
    }
}
