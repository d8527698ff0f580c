using System;
using System.Reflection;

namespace GalroNix.Framework.Reflection
{
    /// <summary>
    /// Scans every assembly of the application domain, those loaded later included, for the
    /// assembly attribute TAttribute. Subclasses override ProcessAssembly to scan types instead.
    /// </summary>
    public abstract class AssemblyAttributeProcessor<TAttribute> where TAttribute : Attribute
    {
        private bool started;

        public void Start()
        {
            if (started)
                return;
            started = true;
            AppDomain.CurrentDomain.AssemblyLoad += CurrentDomain_AssemblyLoad;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                DoProcessAssembly(assembly);
        }

        public void Stop()
        {
            AppDomain.CurrentDomain.AssemblyLoad -= CurrentDomain_AssemblyLoad;
            started = false;
        }

        private void CurrentDomain_AssemblyLoad(object sender, AssemblyLoadEventArgs args)
        {
            DoProcessAssembly(args.LoadedAssembly);
        }

        private void DoProcessAssembly(Assembly assembly)
        {
            if (assembly.IsDynamic)
                return;
            ProcessAssembly(assembly);
        }

        public virtual void ProcessAssembly(Assembly assembly)
        {
            foreach (TAttribute attribute in assembly.GetCustomAttributes(typeof(TAttribute), false))
                ProcessAttribute(attribute);
        }

        public virtual void ProcessAttribute(TAttribute attribute)
        {
        }
    }
}
