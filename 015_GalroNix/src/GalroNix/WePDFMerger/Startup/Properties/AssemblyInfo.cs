using System.Reflection;
using System.Runtime.InteropServices;

// The program's identity (not in the repo): its name and version show in the title and About box,
// and the Guid is the AppId that keeps it to a single instance.
[assembly: AssemblyTitle("Easy Merge PDF")]
[assembly: AssemblyProduct("Easy Merge PDF")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: Guid("5c7604e0-4274-4426-a8af-718bcbdb33ff")]
