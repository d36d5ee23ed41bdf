using System;
using System.Reflection;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Calls static methods of classes the caller cannot reference, by their full type name, in
    /// the assemblies the program has loaded.
    /// </summary>
    public class ReflectionUtils
    {
        public static readonly ReflectionUtils Instance = new ReflectionUtils();

        /// <summary>
        /// The result of the public static method, or null when no loaded assembly holds the type.
        /// </summary>
        public object InvokeMethodResult(string typeName, string methodName, object[] param)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(typeName, false);
                if (type != null)
                {
                    return type.GetMethod(methodName, BindingFlags.Public | BindingFlags.Static).Invoke(null, param);
                }
            }
            return null;
        }
    }
}
