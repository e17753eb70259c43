using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;


// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly:AssemblyTitle("ZalnoZa")]
[assembly:AssemblyDescription("")]
[assembly:AssemblyConfiguration("")]
[assembly:AssemblyCompany("")]
[assembly:AssemblyProduct("ZalnoZa")]
[assembly:AssemblyCopyright("Copyright ©  2012")]
[assembly:AssemblyTrademark("")]
[assembly:AssemblyCulture("")]		
// AssemblyVersion("1.0.0.0") is set once, by FoxitReaderSDKProLib/ZalnoZa.dll.cs (it stood here as well).
