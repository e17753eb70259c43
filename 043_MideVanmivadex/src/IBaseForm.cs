/*
 * Defines two form contracts, one internal and one public. Each has control initialisation, search
 * clearing and a settable side-bar control of its own type.
 */
using MideVan.mivadex.ZLUserControl;

namespace MideVan.mivadex
{
    /// <summary>
    /// 名师课堂窗体接口
    /// </summary>
    internal interface IBaseForm_名师课堂
    {
        void IInitControls(string id);

        void IInitClearSearch();

        UC侧边栏_名师课堂 UC侧边栏 { get; set; }
    }

    /// <summary>
    /// 软件管家窗体接口
    /// </summary>
    public interface IBaseForm_软件官家
    {
        void IInitControls();

        void IInitClearSearch();

        UC侧边栏_软件管家 UC侧边栏 { get; set; }
    }
}
