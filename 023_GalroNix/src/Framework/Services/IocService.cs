using System;
using System.Collections.Generic;
using System.Reflection;

namespace GalroNix.Framework.Services
{
    /// <summary>
    /// Finds the implementation of a service interface among the loaded assemblies: the first
    /// public concrete class that implements it and has a parameterless constructor.
    /// </summary>
    public static class IocService
    {
        private static readonly Dictionary<Type, object> singles = new Dictionary<Type, object>();

        /// <summary>
        /// A new instance of the implementation, or null when there is none.
        /// </summary>
        public static T Get<T>() where T : class
        {
            Type type = FindImplementation(typeof(T));
            return type == null ? null : (T)Activator.CreateInstance(type);
        }

        /// <summary>
        /// The one shared instance of the implementation, created on first use.
        /// </summary>
        public static T GetSingle<T>() where T : class
        {
            lock (singles)
            {
                object instance;
                if (!singles.TryGetValue(typeof(T), out instance) || instance == null)
                {
                    instance = Get<T>();
                    singles[typeof(T)] = instance;
                }
                return (T)instance;
            }
        }

        private static Type FindImplementation(Type serviceType)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic)
                    continue;
                if (assembly != serviceType.Assembly && !AssemblyUtility.IsAssemblyReference(assembly, serviceType.Assembly))
                    continue;
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types;
                }
                foreach (Type type in types)
                {
                    if (type == null || !type.IsClass || type.IsAbstract || !type.IsPublic)
                        continue;
                    if (serviceType.IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
                        return type;
                }
            }
            return null;
        }
    }
}
