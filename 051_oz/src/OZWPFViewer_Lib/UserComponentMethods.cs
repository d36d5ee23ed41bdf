using System;
using System.Reflection;

namespace OZWPFViewer_Lib
{
    /// <summary>
    /// The methods a user component class (oz.ucomp.*) offers, looked up once by name and number of
    /// parameters; a method the class does not have stays null and its call is left out.
    /// </summary>
    class UserComponentMethods
    {
        /// <summary>setWorkPath(path)</summary>
        public MethodInfo xJ2bQ;
        /// <summary>setOCXPath(path)</summary>
        public MethodInfo xK2bQ;
        /// <summary>setExtraParam(param)</summary>
        public MethodInfo xL2bQ;
        /// <summary>setAttr(name, value)</summary>
        public MethodInfo xM2bQ;
        /// <summary>getAttr(name)</summary>
        public MethodInfo xN2bQ;
        /// <summary>writeMe(stream)</summary>
        public MethodInfo xO2bQ;
        /// <summary>readMe(stream)</summary>
        public MethodInfo xP2bQ;
        /// <summary>print(canvas, caption, x, y, width, height, scale, offsetX, offsetY)</summary>
        public MethodInfo xQ2bQ;
        /// <summary>paint(canvas, caption, x, y, width, height, scale, offsetX, offsetY)</summary>
        public MethodInfo xR2bQ;
        /// <summary>paint(canvas, caption, x, y, width, height, scale)</summary>
        public MethodInfo xS2bQ;
        /// <summary>getVectorImage(caption, width, height)</summary>
        public MethodInfo xT2bQ;
        /// <summary>getAutosize(canvas, caption, width, height)</summary>
        public MethodInfo xU2bQ;
        /// <summary>getTooltip(x, y)</summary>
        public MethodInfo xV2bQ;
        /// <summary>splitBind(canvas, caption, firstHeight, firstCount, nextHeight, width)</summary>
        public MethodInfo xW2bQ;
        /// <summary>splitBind(canvas, caption, firstHeight, nextHeight, width)</summary>
        public MethodInfo xX2bQ;

        public UserComponentMethods(Type userType)
        {
            xJ2bQ = Find(userType, "setWorkPath", 1);
            xK2bQ = Find(userType, "setOCXPath", 1);
            xL2bQ = Find(userType, "setExtraParam", 1);
            xM2bQ = Find(userType, "setAttr", 2);
            xN2bQ = Find(userType, "getAttr", 1);
            xO2bQ = Find(userType, "writeMe", 1);
            xP2bQ = Find(userType, "readMe", 1);
            xQ2bQ = Find(userType, "print", 9);
            xR2bQ = Find(userType, "paint", 9);
            xS2bQ = Find(userType, "paint", 7);
            xT2bQ = Find(userType, "getVectorImage", 3);
            xU2bQ = Find(userType, "getAutosize", 4);
            xV2bQ = Find(userType, "getTooltip", 2);
            xW2bQ = Find(userType, "splitBind", 6);
            xX2bQ = Find(userType, "splitBind", 5);
        }

        /// <summary>
        /// The public instance method of that name with that many parameters, or null.
        /// </summary>
        private static MethodInfo Find(Type type, string name, int parameterCount)
        {
            if (type == null)
            {
                return null;
            }
            foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                if (method.Name == name && method.GetParameters().Length == parameterCount)
                {
                    return method;
                }
            }
            return null;
        }
    }
}
