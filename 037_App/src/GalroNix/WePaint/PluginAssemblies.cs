using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace GalroNix.WePaint
{
    /// <summary>
    /// WePaint's plug-ins: the assemblies in a folder beside the program (Effects, FileTypes), and
    /// in them the classes of a kind, one instance of each.
    /// </summary>
    public static class PluginAssemblies
    {
        /// <summary>
        /// An instance of each class deriving from T in the folder's assemblies; an assembly that
        /// can't be loaded, or a class that can't be made, is left out and written to the trace.
        /// </summary>
        public static List<T> CreateInstances<T>(string folderName)
        {
            List<T> instances = new List<T>();
            string folder = Path.Combine(Path.GetDirectoryName(typeof(PluginAssemblies).Assembly.Location), folderName);
            if (!Directory.Exists(folder))
            {
                return instances;
            }
            foreach (string file in Directory.GetFiles(folder, "*.dll"))
            {
                try
                {
                    foreach (Type type in Assembly.LoadFrom(file).GetTypes())
                    {
                        if (type.IsSubclassOf(typeof(T)) && !type.IsAbstract)
                        {
                            instances.Add((T)Activator.CreateInstance(type));
                        }
                    }
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(string.Format(Strings.DocumentWorkspace_InitializeEffects_DllLoadFailed_Format, file) + Environment.NewLine + ex);
                }
            }
            return instances;
        }
    }
}
