using System.Collections.Generic;
using MideVan.TBTool.BaseUI;

namespace MideVan.TBTool.TBUI
{
    /// <summary>
    /// 拟投入本项目的设计人员汇总表
    /// </summary>
    public class 人员汇总
    {
        public List<人员简历> 人员简历列表 { get; } = new List<人员简历>();
    }
}
