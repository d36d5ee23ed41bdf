/*
 * Forwards log messages to an object supplied at runtime that implements an interface named OZLog,
 * without the interface type being known at compile time. setCategory checks for the interface,
 * stores the object in shared static fields and emits one small method per level that calls the
 * interface's Debug, Info or Error. debug, info and error invoke those delegates, and until
 * setCategory accepts an object they do nothing.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;

namespace oz.api
{
    public class OZLogger
    {
        private static object sv_logger;

        private static OZLogMethod _log_debug;
        private static OZLogMethod _log_info;
        private static OZLogMethod _log_error;

        private static DynamicMethod _debug;
        private static DynamicMethod _info;
        private static DynamicMethod _error;

        private static OZLogMethod GenerateMethod(DynamicMethod dyMethod, MethodInfo targetMethod, object targetObj)
        {
            ILGenerator generator = dyMethod.GetILGenerator();

            // Argument 0 is the stored logger object and argument 1 the message; callvirt
            // dispatches through the interface method to the object's own implementation.
            generator.Emit(OpCodes.Ldarg_0);
            generator.Emit(OpCodes.Ldarg_1);
            generator.EmitCall(OpCodes.Callvirt, targetMethod, null);
            generator.Emit(OpCodes.Ret);

            return (OZLogMethod)dyMethod.CreateDelegate(typeof(OZLogMethod));
        }

        private static MethodInfo FindMethod(MemberInfo[] methods, String methodName)
        {
            foreach (MemberInfo member in methods)
            {
                // Returns the first method member with exactly this name, so with overloads
                // whichever GetMembers lists first is used; no match yields null.
                if (member.MemberType == MemberTypes.Method && member.Name.Equals(methodName))
                {
                    return (MethodInfo)member;
                }
            }
            return null;
        }

        public static void setCategory(object cat)
        {
            Type t = cat.GetType();
            Type inf = t.GetInterface("OZLog");
            // An object without the interface is ignored, and any previously set logger and
            // delegates stay in place.
            if (inf != null && inf.Name.Equals("OZLog")) 
            {
                sv_logger = cat;

                _debug = new DynamicMethod("OZLog_Debug", typeof(void), new Type[] { typeof(object), typeof(string) }, typeof(OZLogger).Module);
                _info = new DynamicMethod("OZLog_Info", typeof(void), new Type[] { typeof(object), typeof(string) }, typeof(OZLogger).Module);
                _error = new DynamicMethod("OZLog_Error", typeof(void), new Type[] { typeof(object), typeof(string) }, typeof(OZLogger).Module);

                MemberInfo[] methods = inf.GetMembers();
                _log_debug = GenerateMethod(_debug, FindMethod(methods, "Debug"), cat);
                _log_info = GenerateMethod(_info, FindMethod(methods, "Info"), cat);
                _log_error = GenerateMethod(_error, FindMethod(methods, "Error"), cat);
            }
        }

        public static void debug(String msg)
        {
            // Messages are silently dropped while no logger has been set.
            if (_log_debug != null) {
                _log_debug(sv_logger, msg);
            }
        }

        public static void info(String msg)
        {
            if (_log_info != null) {
                _log_info(sv_logger, msg);
            }
        }

        public static void error(String msg)
        {
            if (_log_error != null) {
                _log_error(sv_logger, msg);
            }
        }
    }
}
