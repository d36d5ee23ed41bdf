/*
 * Represents the undefined value with a shared instance flagged DontEnum and DontDelete: its class
 * name and string form are "undefined", and it converts to a null object, to false and to NaN.
 */
using System;

using Operator = System.String;
using AFalse = System.Boolean;
using ATrue = System.Boolean;

namespace ozActiveX
{
    class OZUndefined : zqfZ
    {
        public const string Undefined = "undefined";

        public static OZUndefined Undefined_Value = new OZUndefined() { Attributes = (zzfZ.DontEnum | zzfZ.DontDelete) };

        public OZUndefined()
        {
            xpHQ = 0;
        }
        public override string Class
        {
            get { return Undefined; }
        }

        public override string ToString()
        {
            return Undefined;
        }
        public override object ToObject()
        {
            return null;
        }
        public override AFalse ToBoolean()
        {
            return false;
        }
        /// <summary>
        /// Returning NaN agrees with IsNaN, which always reports true.
        /// </summary>
        public override double ToNumber()
        {
            return Double.NaN;
        }
        public override bool IsNaN()
        {
            return true;
        }
    }
}
