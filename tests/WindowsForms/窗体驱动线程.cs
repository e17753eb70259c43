using System.Threading;
using System.Windows.Forms;

namespace MideVan.Tests
{
    /// <summary>
    /// Mono's X11 driver gives its hidden parent window (and the root window) to the thread that first makes a window
    /// in the domain. A quit that a program run on a helper thread posts with no main form (Application.Exit,
    /// ExitThread) goes to that window, so it lands in that thread's queue; were it the runner's thread, its next
    /// modal dialog would end before it is shown, and the tests that answer dialogs would find none.
    /// So the driver is started here, on a thread of its own, before any test runs.
    /// </summary>
    internal static class 窗体驱动线程
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void 启动()
        {
            // Reading a screen setting starts the driver; no control is made here (the first control a thread makes
            // also fixes which thread the domain's synchronization context posts to).
            Thread thread = new Thread(() => { int buttons = SystemInformation.MouseButtons; });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>The compiler's marker for a module initializer (net48 does not have it).</summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
