using System;

namespace MideVan.驱动检查.Common
{
    /// <summary>
    /// 签章控件工具：控件释放后回收其占用的COM资源
    /// </summary>
    public class Init
    {
        public void Release()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
