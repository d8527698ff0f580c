using System.Reflection;
using System.Runtime.InteropServices;

// The program's identity (not in the repo): its name and version show in the title, and the Guid is its AppId.
[assembly: AssemblyTitle("WePDFImageExtractor")]
[assembly: AssemblyProduct("WePDFImageExtractor")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: Guid("b2e6d4f1-3c8a-4e7b-a9d0-6f5c1e2b8a34")]
