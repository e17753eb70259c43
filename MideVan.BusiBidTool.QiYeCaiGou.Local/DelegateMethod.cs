using MideVan.BusiBidTool.Interface;
using MideVan.BusiBidTool.SiChuanCommon;

namespace MideVan.BusiBidTool.QiYeCaiGou.Local.DelegateMethod
{
    /// <summary>
    /// 本地化插件：安装接口文件导入、导出的本地化方法
    /// </summary>
    public class DelegateMethod : IDelegate
    {
        public void InstallDelegate()
        {
            ILocalize[] listLocalize = new ILocalize[]
            {
                new DelegateMethod_ImportInterfaceDataMethod_SG_ZB(),
                new DelegateMethod_ExportInterfaceDataMethod_SG_ZB()
            };
            foreach (ILocalize localize in listLocalize)
            {
                localize.Init();
            }
        }
    }
}
