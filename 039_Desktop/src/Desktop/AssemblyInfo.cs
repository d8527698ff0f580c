using System.Reflection;
using System.Runtime.InteropServices;

// The program's identity (not in the repo): its name shows in the title and keys its trial in the registry.
[assembly: AssemblyTitle("WeRARExtractor")]
[assembly: AssemblyProduct("WeRARExtractor")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: Guid("0b8f3c52-6a41-4f0e-9d2b-3e7c5a1f9d64")]
