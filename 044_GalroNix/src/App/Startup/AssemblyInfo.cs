using System.Reflection;
using System.Runtime.InteropServices;

// The program's identity (not in the repo): its name shows in the title and keys its trial in the registry.
[assembly: AssemblyTitle("WeZipEasy")]
[assembly: AssemblyProduct("WeZipEasy")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: Guid("5d2e7a90-3c14-4b8e-a6f1-2b9c0e4d7f31")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("GalroNix.Tests")]
