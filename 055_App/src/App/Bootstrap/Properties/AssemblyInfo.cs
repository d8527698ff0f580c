using System.Reflection;
using System.Runtime.InteropServices;

// The program's identity (not in the repo): its name and version show in the title and About box,
// and the Guid is the AppId that keeps it to a single instance.
[assembly: AssemblyTitle("WePaint")]
[assembly: AssemblyProduct("WePaint")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: Guid("0f6b3c2e-8d41-4b7a-9e5f-2a6c1d9b7e34")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("GalroNix.Tests")]
