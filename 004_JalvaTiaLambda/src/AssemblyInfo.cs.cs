using System;
using System.Reflection;
using System.Security.Permissions;

[assembly: AssemblyTitle("Lambda will")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Example Company")]
[assembly: AssemblyProduct("Lambda")]
[assembly: AssemblyCopyright("Example Company")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: AssemblyVersion("3.0.13.0")]
[assembly: AssemblyFileVersion("3.0.13.0")]
[assembly: System.CLSCompliant(true)]
[assembly: System.Reflection.AssemblyDelaySignAttribute(false)]
[assembly: System.Reflection.AssemblyKeyNameAttribute("")]
