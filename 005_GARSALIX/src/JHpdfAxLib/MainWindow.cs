// The coclass interface MainWindow, which the JHpdfAxLib interop files name but do not hold.
namespace JHpdfAxLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new MainWindow()` creates MainWindowClass.
    /// </summary>
    [ComImport, Guid("D95ED005-E8C0-4DB6-9EA4-B68D9A240948"), CoClass(typeof(MainWindowClass))]
    public interface MainWindow : IMainWindow
    {
    }
}
