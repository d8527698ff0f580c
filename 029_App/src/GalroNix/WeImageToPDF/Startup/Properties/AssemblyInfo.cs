using System.Reflection;
using System.Runtime.InteropServices;

// The program's identity (not in the repo): its name and version show in the title, and the Guid is its AppId.
[assembly: AssemblyTitle("WeImageToPDF")]
[assembly: AssemblyProduct("WeImageToPDF")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: Guid("0f3c2b8e-6a7d-4a51-9d6e-2f1b7c9a4e13")]
