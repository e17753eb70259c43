using System.Reflection;
using System.Runtime.CompilerServices;

// Information about this assembly is defined by the following attributes. 
// Change them to the values specific to your project.

[assembly: AssemblyTitle("ZalnoZa")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Alvorio")]
[assembly: AssemblyProduct("ZalnoZa")]
[assembly: AssemblyCopyright("Copyright © 4.0")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// The assembly version has following format :
//
// Major.Minor.Build.Revision
//
[assembly: AssemblyVersion("1.0.0.0")]

// The following attributes specify the key for the sign. 
// Delete these attributes if you do not want to sign your assembly
[assembly: AssemblyKeyFile("key.snk")]
