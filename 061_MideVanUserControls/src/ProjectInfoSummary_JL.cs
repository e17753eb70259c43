namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// 招标情况介绍（监理）：施工的各项，另有变动情况介绍（在建议的评标要点之前）
    /// </summary>
    public class ProjectInfoSummary_JL : ProjectInfoSummary_SG
    {
        public ProjectInfoSummary_JL()
            : base("工程地址", "工程规模", "工期及质量要求", "现场条件及周围环境情况", "工程地质情况", "工程主要部位特征", "其它", "工程主要特点", "变动情况介绍", "建议的评标要点")
        {
        }
    }
}
