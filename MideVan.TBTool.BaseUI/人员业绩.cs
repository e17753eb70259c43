namespace MideVan.TBTool.BaseUI
{
    /// <summary>
    /// 设计人员的一条业绩记录
    /// </summary>
    public class 人员业绩
    {
        public string PRJ_ID { get; set; }
        public string 工程名称 { get; set; }
        public string 工程等级 { get; set; }
        public string 建设单位 { get; set; }
        public string 专业 { get; set; }
        public string 工作职责 { get; set; }
        public string 图纸张数 { get; set; }
        public string 业绩时间 { get; set; }
        public string 问题记录_强条 { get; set; }
        public string 问题记录_其他 { get; set; }
        public string 业绩类型 { get; set; }

        public 人员业绩(string prjID, string str工程名称, string str工程等级, string str建设单位, string str专业, string str工作职责,
            string str图纸张数, string str业绩时间, string str问题记录_强条, string str问题记录_其他, string str业绩类型)
        {
            PRJ_ID = prjID;
            工程名称 = str工程名称;
            工程等级 = str工程等级;
            建设单位 = str建设单位;
            专业 = str专业;
            工作职责 = str工作职责;
            图纸张数 = str图纸张数;
            业绩时间 = str业绩时间;
            问题记录_强条 = str问题记录_强条;
            问题记录_其他 = str问题记录_其他;
            业绩类型 = str业绩类型;
        }
    }
}
