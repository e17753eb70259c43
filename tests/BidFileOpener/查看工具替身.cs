using System.CodeDom.Compiler;
using System.IO;
using Microsoft.CSharp;
using Xunit;

namespace MideVan.Tests
{
    /// <summary>
    /// A viewer program for the openers to start: an exe that notes its arguments through a DLL beside it, so it
    /// starts only when it finds its own folder, as the real viewers need their DLLs.
    /// </summary>
    internal static class 查看工具替身
    {
        internal static void 生成(string exe, string log)
        {
            string dll = Path.Combine(Path.GetDirectoryName(exe), "ViewerStandInLog.dll");
            CSharpCodeProvider provider = new CSharpCodeProvider();
            Assert.Empty(provider.CompileAssemblyFromSource(new CompilerParameters { OutputAssembly = dll },
                "public static class ViewerStandInLog { public static void Write(string[] args) { System.IO.File.AppendAllText(@\"" + log + "\", string.Join(\" \", args) + \"\\n\"); } }").Errors);
            CompilerParameters exeParameters = new CompilerParameters { OutputAssembly = exe, GenerateExecutable = true };
            exeParameters.ReferencedAssemblies.Add(dll);
            Assert.Empty(provider.CompileAssemblyFromSource(exeParameters, "static class Viewer { static void Main(string[] args) { ViewerStandInLog.Write(args); } }").Errors);
        }
    }
}
