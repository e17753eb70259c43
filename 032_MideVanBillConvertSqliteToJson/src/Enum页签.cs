/*
 * Identifies every tab the configuration can declare. The numeric values are sparse and grouped in
 * tens by subject, with related sub-tabs numbered just after their group.
 */
namespace MideVan.BillConvert.SqliteToJson
{
    /// <summary>
    /// 页签Node turns the configured tab name into a member with Enum.Parse. The configuration must
    /// therefore spell these member names exactly, including case.
    /// </summary>
    public enum Enum页签
    {
        tp工程信息 = 1,
        tp总说明 = 2,
        tp填表须知 = 3,
        tp报价说明 = 4,
        tp拦标价公布表 = 10,
        tp分部分项清单 = 30,
        tp综合单价工料分析 = 31,
        tp清单综合单价分析 = 32,
        tp需评审材料及设备的消耗量 = 33,
        tp综合单价主要材料分析 = 34,
        tp技术措施清单 = 40,
        tp措施项目清单 = 45,
        tp组织措施清单 = 50,
        tp其他项目 = 60,
        tp暂列金额 = 61,
        tp材料设备暂估价 = 62,
        tp专业工程暂估价 = 63,
        tp计日工 = 64,
        tp总承包服务费 = 65,
        tp其他 = 66,
        tp专项技术措施暂估价 = 67,
        tp工程设备暂估价 = 68,
        tp材料保管费 = 69,
        tp不计税工程设备 = 70,
        tp材料检验试验费 = 71,
        tp特殊项目暂估价 = 72,
        tp规费税金清单 = 80,
        tp甲供材料 = 90,
        tp主要材料设备 = 100,
        tp人材机 = 110,
        tp造价汇总 = 120,
        tp工程造价汇总 = 121,
        tp承包人提供材料_价格指数差额 = 130,
        tp招标接口工程信息 = 140,
        tp投标接口工程信息 = 141,
        tp控制价接口工程信息 = 142,
        tp评审材料汇总 = 150,
        tp主要清单汇总 = 160,
        tp评标材料表 = 170,
        tp评审清单措施 = 180,
        tp工程概况及特征 = 190,
        tp定额综合单价计算程序 = 200,
        tp定额综合单价计算程序明细 = 201,
        tp按实计算费用 = 210,
        tp需评审材料及设备的清单 = 220
    }
}
