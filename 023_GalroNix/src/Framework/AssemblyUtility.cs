using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using GalroNix.Framework.Reflection;
namespace GalroNix.Framework
{
    public class AssemblyUtility
    {
        #region Members

        /// <summary>
        /// A plain Dictionary shared by every caller with no lock, so it is not guarded for
        /// concurrent writes.
        /// </summary>
        public static Dictionary<string, Type> TypeCaches = new Dictionary<string, Type>();

        #endregion

        #region ObjectId & Assembly"

        public static T CreateObjectById<T>(TypeReference typeReference) where T : class
        {
            return CreateObjectById<T>(typeReference.TypeId, typeReference.AssemblyFullName);
        }

        public static T CreateObjectById<T>(string id, string assemblyFullName) where T : class
        {
            Type type = GetObjectType(id, assemblyFullName);
            if (type == null)
                return null;
            // Returns null, not an exception, when the resolved type does not convert to T; a type
            // without a public parameterless constructor still throws.
            return Activator.CreateInstance(type) as T;
        }

        public static Type GetObjectTypeFromCache(string id, string assemblyFullName)
        {
            Type type;

            // The key is the id and assembly name joined with no separator, so two different pairs
            // that join to the same text share one entry.
            if (TypeCaches.TryGetValue(id + assemblyFullName, out type))
                return type;

            return null;
        }
        
        public static void AddObjectTypeToCache(string id, string assemblyFullName, Type commandType)
        {
            TypeCaches[id + assemblyFullName] = commandType;
        }

        public static Type GetObjectType(string id, string assemblyFullName)
        {
            // A cache hit skips loading the assembly entirely, so later changes to that assembly's
            // types are never seen for an id already cached.
            Type type = GetObjectTypeFromCache(id, assemblyFullName);
            if (type != null)
                return type;
            
            Assembly assembly = LoadAssembly(assemblyFullName);

            Type objectType = GetObjectTypeInternal(assembly, id);
            // Misses are not cached, so an unknown id reloads and rescans the assembly on every
            // call.
            if (objectType != null)
                AddObjectTypeToCache(id, assemblyFullName, objectType);
            
            return objectType;
        }

        private static Type GetObjectTypeInternal(Assembly assembly, string id)
        {
            // Search Global Id
            Type globalType = GetGlobalTypeById(assembly, id);
            if (globalType != null)
                return globalType;

            // Search Type
            foreach (Type type in assembly.GetTypes())
                if (string.Compare(GetTypeId(type), id, false) == 0)
                    return type;
            
            return null;
        }

        /// <summary>
        /// 指定Id の AssemblyGlobalTypeAttribute をバインドしているクラスを取得する
        /// Get AssemblyGlobalTypeAttribute class is specified by Id.
        /// </summary>
        public static Type GetGlobalTypeById(Assembly assembly, string id)
        {
            // Attributes are read from the assembly, and the first one whose TypeId matches wins.
            object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyGlobalTypeAttribute), true);
            
            foreach (AssemblyGlobalTypeAttribute attribute in attributes)
                if (string.Compare(attribute.TypeId, id, false) == 0)
                    return attribute.GlobalType;

            return null;
        }

        /// <summary>
        /// 指定カテゴリの AssemblyGlobalTypeAttribute をバインドしているクラスを取得する
        /// Get AssemblyGlobalTypeAttribute class is specified by Category. 
        /// </summary>
        public static Type GetGlobalTypeByCategory(Assembly assembly, string category)
        {
            object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyGlobalTypeAttribute), true);

            // Category need not be unique; only the first matching attribute is used.
            foreach (AssemblyGlobalTypeAttribute attribute in attributes)
                if (string.Compare(attribute.Category, category, false) == 0)
                    return attribute.GlobalType;

            return null;
        }
        
        /// <summary>
        /// このオブジェクトのType に付けられたTypeIdAttribute を取得する
        /// Get a TypeIdAttribute is given to the type of the object. 
        /// </summary>
        public static string GetTypeId(object obj)
        {
            return GetTypeId(obj.GetType());
        }

        /// <summary>
        /// このオブジェクトのType に付けられたTypeIdAttribute を取得する
        /// Get a TypeIdAttribute is given to the type of the object.
        /// </summary>
        public static string GetTypeId(object obj, bool inherit)
        {
            return GetTypeId(obj.GetType(), inherit);
        }

        /// <summary>
        /// このオブジェクトのType に付けられたTypeIdAttribute を取得する
        /// Get a TypeIdAttribute is given to the type of the object.
        /// </summary>
        public static string GetTypeId(Type objectType, bool inherit = true)
        {
            TypeIdAttribute typeIdAttr = AttributeUtility.GetCustomAttribute<TypeIdAttribute>(objectType, inherit);

            // Types without a TypeIdAttribute use their short name, so same-named classes in
            // different namespaces get the same id.
            if (typeIdAttr == null)
                return objectType.Name;

            return typeIdAttr.Id;
        }

        /// <summary>
        /// 文字列でAssembly をロードする
        /// Load the Assembly string.
        /// </summary>
        public static Assembly LoadAssembly(string identifier)
        {
            // Expects a display name such as a full assembly name, not a file path.
            return Assembly.Load(identifier);
        }

        #endregion

        #region AssemblyFullName

        /// <summary>
        /// このオブジェクトのAssemblyFullName を取得します
        /// Get AssemblyFullName from this object.
        /// </summary>
        public static string GetObjectAssemblyFullName(object obj)
        {
            if (obj == null)
                throw new ArgumentNullException();

            return GetTypeAssemblyFullName(obj.GetType());
        }

        /// <summary>
        /// このオブジェクトのAssemblyFullName を取得します
        /// Get AssemblyFullName from this object.
        /// </summary>
        public static string GetTypeAssemblyFullName(Type type)
        {
            return type.Assembly.FullName;
        }
        
        #endregion

        #region File System
        
        /// <summary>
        /// Assembly File があるディレクトリを取得します.
        /// Get directory that the specified assembly is on the file.
        /// </summary>
        public static string GetAssemblyDirectory(Assembly assembly)
        {
            // Location is empty for assemblies loaded from bytes, and Path.GetDirectoryName then
            // gives null or throws instead of returning a directory.
            return Path.GetDirectoryName(assembly.Location);
        }


        /// <summary>
        /// 現在のディレクトリを取得する
        /// Get current directory.
        /// </summary>
        public static string GetExecutingAssemblyDirectory()
        {
            // This is the directory of the assembly holding this code, not the process working
            // directory.
            return GetAssemblyDirectory(Assembly.GetExecutingAssembly());
        }

        #endregion

        #region Types
        public static List<Type> GetTypes(System.Collections.IEnumerable types, Type baseType)
        {
            List<Type> templist = new List<Type>();

            foreach (Type type in types)
                if (TypeUtility.IsClassOrSubClass(type, baseType) == true)
                    templist.Add(type);

            return templist;
        }

        public static List<Type> GetTypes(Assembly assembly, Type baseType)
        {
            return GetTypes(assembly.GetTypes(), baseType);
        }

        public static List<Type> GetTypes(Type baseType)
        {
            List<Type> types = new List<Type>();

            // Only assemblies already loaded into the domain are scanned; one that throws on
            // GetTypes aborts the whole search.
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                types.AddRange(GetTypes(assembly, baseType));
            
            return types;
        }

        #endregion

        #region Assembly相手の参照関係

        /// <summary>
        /// Assembly が相手のAssembly を参照しているかを返す。
        /// Return wheather assembly is referencing to the referencedAssembly as boolean. 
        /// </summary>
        public static bool IsAssemblyReference(Assembly assembly, Assembly referencedAssembly)
        {
            AssemblyName[] names = assembly.GetReferencedAssemblies();
            
            foreach (AssemblyName name in names)
                if (StringUtility.IsEqual(referencedAssembly.FullName, name.FullName))
                    return true;
            
            return false;
        }

        /// <summary>
        /// Assembly が指定Typeのreferenceop を持っているかを取得する
        /// Returns whether Assembly has a reference to type. 
        /// </summary>
        public static bool IsAssemblyReference(Assembly assembly, Type referencedType)
        {
            return IsAssemblyReference(assembly, referencedType.Assembly);
        }

        #endregion

        #region Run-time state

        /// <summary>
        /// Debug buildとしてビルドされてたらtrue
        /// True if build as a Debug build. 
        /// </summary>
        public static bool IsAssemblyDebugBuild(string filepath)
        {
            try
            {
                // Any failure, such as a missing file or an image that is not a .NET assembly,
                // reports false rather than throwing.
                return IsAssemblyDebugBuild(Assembly.LoadFile(Path.GetFullPath(filepath)));
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Debug buildとしてビルドされているアセンブリかどうか(Assemblyオブジェクト版)
        /// Whether it is built as a Debug build (Assembly Object Edition) 
        /// </summary>
        public static bool IsAssemblyDebugBuild(Assembly assembly)
        {
            foreach (object attribute in assembly.GetCustomAttributes(false))
            {
                DebuggableAttribute debuggableAttribute = attribute as DebuggableAttribute;
                if (debuggableAttribute != null)
                    return debuggableAttribute.IsJITTrackingEnabled;
            }
            
            return false;
        } 
        #endregion
    }
}
