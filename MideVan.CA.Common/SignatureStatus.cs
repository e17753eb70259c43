namespace MideVan.CA.Common
{
    /// <summary>
    /// 签章任务状态（按任务编号登记在Sign动态调用Base.listJobs中）
    /// </summary>
    public class SignatureStatus
    {
    }
}
