using System.Windows.Forms;

namespace MideVan.驱动检查.Common
{
    /// <summary>
    /// 检查修复类的基类（环境检测列表中的一项）
    /// </summary>
    public class Base检查
    {
        public string CheckResult = "不通过";
        public string Command = "安装";

        public string Name;
        public string Remark;
        public string Version;

        public virtual 检查结果 Check(Control control)
        {
            return 检查结果.不通过;
        }
    }
}
