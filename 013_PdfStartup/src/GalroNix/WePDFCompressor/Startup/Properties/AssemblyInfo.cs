using System.Reflection;
using System.Runtime.InteropServices;

// The program's identity (not in the repo): its name and version show in the title, and the Guid is its AppId.
[assembly: AssemblyTitle("WePDFCompressor")]
[assembly: AssemblyProduct("WePDFCompressor")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: Guid("7d41a0c2-9b3e-4f6a-8c25-5e0b9a3d1f47")]
