using System;
using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle(AssemblyInfo.Product)]
[assembly: AssemblyDescription("Android APKs, Editable in Windows")]
[assembly: AssemblyCompany("GalroNix, Inc.")]
[assembly: AssemblyProduct(AssemblyInfo.Product)]
[assembly: AssemblyCopyright(AssemblyInfo.Copyright)]
[assembly: AssemblyTrademark(AssemblyInfo.Trademark)]
[assembly: AssemblyCulture(AssemblyInfo.Culture)]

// Setting ComVisible to false makes the types in this assembly not visible
// to COM components.  If you need to access a type in this assembly from
// COM, set the ComVisible attribute to true on that type.
[assembly: ComVisible(false)]

               // The assembly version has the format "{Major}.{Minor}.{Build}.{Revision}".
               // The form "{Major}.{Minor}.*" will automatically update the build and revision,
               // and "{Major}.{Minor}.{Build}.*" will update just the revision.
[assembly: AssemblyVersion(AssemblyInfo.Version)]
[assembly: AssemblyFileVersion(AssemblyInfo.Version)]
