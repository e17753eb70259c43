/*
 * Holds a flat record of settings as public auto-implemented string properties with no methods,
 * constructors or logic, so the class only carries values that other code assigns and reads back.
 * Every property starts as null, and the class never checks format, range or agreement between
 * related properties.
 */
namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
   /// <summary>
   /// With no constructor declared, the compiler supplies a public parameterless one, so instances
   /// can be built with an object initializer or by any serializer that sets public properties.
   /// </summary>
   public class ZBBidMethod_SG
    {
        /// <summary>
        /// No property is typed as a number, so a value is kept exactly as assigned: "0.6", "60"
        /// and "60%" are all accepted unchanged, and any arithmetic on them needs the caller to
        /// parse the text first.
        /// </summary>
        public string 评标方法名称 { get; set; }
        public string 技术标权重 { get; set; }
        public string 商务标权重 { get; set; }
        public string 信誉标权重 { get; set; }
        public string 信用权重 { get; set; }
        public string 清单单价权重 { get; set; }
        public string 定标方式 { get; set; }
        public string 入围方式 { get; set; }
        public string 是否要求提交技术标书 { get; set; }
        public string 评审方式 { get; set; }
        public string 范本名称 { get; set; }
        public string 合格分 { get; set; }
        public string 范本模版 { get; set; }
        public string 是否采用预选承包商名录 { get; set; }
        public string 抽取投标人类型 { get; set; }
        public string 抽取投标人数量 { get; set; }
        public string 评标基准值计算方法 { get; set; }
        public string 票决抽签定标法抽签人数 { get; set; }
        /// <summary>
        /// This and the property above are independent fields. Setting one never updates or clears
        /// the other.
        /// </summary>
        public string 票决抽签定标法抽签人数2 { get; set; }
        public string 中标候选人数量 { get; set; }
        public string 商务标总价权重 { get; set; }
        public string 票决定标详细 { get; set; }
        public string 其他定标方法参数 { get; set; }

        /// <summary>
        /// These eight properties have no link to one another in code, so any number of them can be
        /// non-null at once. Deciding which one applies is left to whoever reads them.
        /// </summary>
        public string 全部抽签定标 { get; set; }
        public string 票决定标 { get; set; }
        public string 前N名抽签定标 { get; set; }
        public string 直接定标 { get; set; }
        public string 前N名票决定标 { get; set; }
        public string 抽签N { get; set; }
        public string 票决N { get; set; }
        public string 第N低价 { get; set; }

        #region 技术标定性评审表
        /// <summary>
        /// The four numbered properties are separate fields rather than a collection, so code that
        /// walks them by number has to map each number to its property name itself.
        /// </summary>
        public string 技术标定性评审表JDX1 { get; set; }
        public string 技术标定性评审表JDX2 { get; set; }
        public string 技术标定性评审表JDX3 { get; set; }
        public string 技术标定性评审表JDX4 { get; set; }
       #endregion

        #region 评标办法参数
        /// <summary>
        /// The unsuffixed properties and their _方法1 to _方法5 variants are distinct storage.
        /// Assigning 总价分值权重 leaves 总价分值权重_方法1 through _方法5 unchanged, and the reverse is also true.
        /// </summary>
        public string 总价分值权重 { get; set; }
        public string 清单单价分值权重 { get; set; }
        public string 总价分值权重_方法1 { get; set; }
        public string 清单单价分值权重_方法1 { get; set; }
        public string 总价分值权重_方法2 { get; set; }
        public string 清单单价分值权重_方法2 { get; set; }
        public string 总价分值权重_方法3 { get; set; }
        public string 清单单价分值权重_方法3 { get; set; }
        public string 总价分值权重_方法4 { get; set; }
        public string 清单单价分值权重_方法4 { get; set; }
        public string 总价分值权重_方法5 { get; set; }
        public string 清单单价分值权重_方法5 { get; set; }
        public string 下浮率E1_方法2 { get; set; }
        public string 下浮率E2_方法2 { get; set; }
        public string 下浮率E3_方法2 { get; set; }
        public string 下浮率E1_方法3 { get; set; }
        public string 下浮率E2_方法3 { get; set; }
        public string 下浮率E3_方法3 { get; set; }
        public string 每高于基准值百分之1扣分值 { get; set; }
        public string 每低于基准值百分之1扣分值 { get; set; }
        public string 每高于基准值百分之1扣分值_方法1 { get; set; }
        public string 每低于基准值百分之1扣分值_方法1 { get; set; }
        public string 每高于基准值百分之1扣分值_方法2 { get; set; }
        public string 每低于基准值百分之1扣分值_方法2 { get; set; }
        public string 每高于基准值百分之1扣分值_方法3 { get; set; }
        public string 每低于基准值百分之1扣分值_方法3 { get; set; }
        public string 每高于基准值百分之1扣分值_方法4 { get; set; }
        public string 每低于基准值百分之1扣分值_方法4 { get; set; }
        public string 每高于基准值百分之1扣分值_方法5 { get; set; }
        public string 每低于基准值百分之1扣分值_方法5 { get; set; }
        public string 商务标权重A2 { get; set; }
        public string 信誉标权重A3 { get; set; }
        /// <summary>
        /// 投标报价排序 here is separate from the prefixed 信用商务评标基准值_方法4_投标报价排序 and
        /// 综合评估法评标基准值_方法5_投标报价排序, so each of the three has to be set on its own.
        /// </summary>
        public string 投标报价排序 { get; set; }
        public string 有效投标报价低的B { get; set; }
        public string 算术平均值下浮E { get; set; }
        public string 技术标得分前D个_小 { get; set; }
        public string 技术标得分前D个_大 { get; set; }
        public string 有效投标报价低的1_2 { get; set; }
        public string 有效投标报价低的2_3 { get; set; }
        public string 有效投标报价低的3_4 { get; set; }
        /// <summary>
        /// The prefixed groups below are not uniform. The 方法3 group under this prefix has only a
        /// 每高于 deduction property and no 每低于 one, so code that builds property names from a pattern
        /// will not find a match for every method.
        /// </summary>
        public string 信用商务评标基准值_方法1_总价分值权重 { get; set; }
        public string 信用商务评标基准值_方法1_清单单价分值权重 { get; set; }
        public string 信用商务评标基准值_方法1_每高于基准值百分之1扣分值 { get; set; }
        public string 信用商务评标基准值_方法1_每低于基准值百分之1扣分值 { get; set; }
        public string 信用商务评标基准值_方法2_总价分值权重 { get; set; }
        public string 信用商务评标基准值_方法2_清单单价分值权重 { get; set; }
        public string 信用商务评标基准值_方法2_每高于基准值百分之1扣分值 { get; set; }
        public string 信用商务评标基准值_方法2_每低于基准值百分之1扣分值 { get; set; }
        public string 信用商务评标基准值_方法2_算数平均值下浮1 { get; set; }
        public string 信用商务评标基准值_方法2_算数平均值下浮2 { get; set; }
        public string 信用商务评标基准值_方法2_算数平均值下浮3 { get; set; }
        public string 信用商务评标基准值_方法3_每高于基准值百分之1扣分值 { get; set; }
        public string 信用商务评标基准值_方法3_总价分值权重 { get; set; }
        public string 信用商务评标基准值_方法3_清单单价分值权重 { get; set; }
        public string 信用商务评标基准值_方法4_投标报价排序 { get; set; }
        public string 信用商务评标基准值_方法4_总价分值权重 { get; set; }
        public string 信用商务评标基准值_方法4_清单单价分值权重 { get; set; }
        public string 信用商务评标基准值_方法4_每高于基准值百分之1扣分值 { get; set; }
        public string 信用商务评标基准值_方法4_每低于基准值百分之1扣分值 { get; set; }
        public string 信用商务法定标方法_抽签N { get; set; }
        /// <summary>
        /// These properties are separate from the same-named 信用商务评标基准值 set above. Filling one set
        /// does not fill the other.
        /// </summary>
        public string 综合评估法评标基准值_方法1_总价分值权重 { get; set; }
        public string 综合评估法评标基准值_方法1_清单单价分值权重 { get; set; }
        public string 综合评估法评标基准值_方法1_每高于基准值百分之1扣分值 { get; set; }
        public string 综合评估法评标基准值_方法1_每低于基准值百分之1扣分值 { get; set; }
        public string 综合评估法评标基准值_方法2_算数平均值下浮1 { get; set; }
        public string 综合评估法评标基准值_方法2_算数平均值下浮2 { get; set; }
        public string 综合评估法评标基准值_方法2_算数平均值下浮3 { get; set; }
        public string 综合评估法评标基准值_方法2_总价分值权重 { get; set; }
        public string 综合评估法评标基准值_方法2_清单单价分值权重 { get; set; }
        public string 综合评估法评标基准值_方法2_每高于基准值百分之1扣分值 { get; set; }
        public string 综合评估法评标基准值_方法2_每低于基准值百分之1扣分值 { get; set; }
        public string 综合评估法评标基准值_方法3_算数平均值下浮1 { get; set; }
        public string 综合评估法评标基准值_方法3_算数平均值下浮2 { get; set; }
        public string 综合评估法评标基准值_方法3_算数平均值下浮3 { get; set; }
        public string 综合评估法评标基准值_方法3_总价分值权重 { get; set; }
        public string 综合评估法评标基准值_方法3_清单单价分值权重 { get; set; }
        public string 综合评估法评标基准值_方法3_每高于基准值百分之1扣分值 { get; set; }
        public string 综合评估法评标基准值_方法3_每低于基准值百分之1扣分值 { get; set; }
        /// <summary>
        /// Under this prefix, 方法4 has a 每高于 property but no 每低于 one, while 方法5 has both.
        /// </summary>
        public string 综合评估法评标基准值_方法4_总价分值权重 { get; set; }
        public string 综合评估法评标基准值_方法4_清单单价分值权重 { get; set; }
        public string 综合评估法评标基准值_方法4_每高于基准值百分之1扣分值 { get; set; }
        public string 综合评估法评标基准值_方法5_投标报价排序 { get; set; }
        public string 综合评估法评标基准值_方法5_总价分值权重 { get; set; }
        public string 综合评估法评标基准值_方法5_清单单价分值权重 { get; set; }
        public string 综合评估法评标基准值_方法5_每高于基准值百分之1扣分值 { get; set; }
        public string 综合评估法评标基准值_方法5_每低于基准值百分之1扣分值 { get; set; }
        public string 综合评估法定标方法_抽签N { get; set; }
        public string 综合评估法定标方法_票决N { get; set; }
        /// <summary>
        /// This last group follows the same pattern under its own prefix and has only the 每高于
        /// deduction property.
        /// </summary>
        public string 经评审最低_每高于基准值百分之1扣分值 { get; set; }
        public string 经评审最低_总价分值权重 { get; set; }
        public string 经评审最低_清单单价分值权重 { get; set; }
        #endregion

    }
}
