/*
 * Reads and writes shape component settings through m_pComp, which comes from the base class. Each
 * getter casts it to z5mZ, and each setter also casts it to OZCBaseComponent to call UpdatePage
 * after changing the value. When m_pComp is null, getters return an empty string or false and
 * setters do nothing. Visible and Printable are stored inverted, as print-only and no-print flags.
 */
using System;
using Boolean = System.Boolean;
using Byte = System.Byte;
using Char = System.Char;
using Double = System.Double;
using Exception = System.Exception;
using Float = System.Single;
using Integer = System.Int32;
using Math = System.Math;
using Object = System.Object;
using Override = System.Object;
using RuntimeException = System.Exception;
using Long = System.Int64;
using Comparable = System.Object;
using Iterable = System.Object;
using Pair = System.Object;
using Shape = System.Object;
using Short = System.Int16;
using Thread = System.Object;

namespace oz.client.shape.cmd
{
    /// <summary>
    /// Shape, layout type component command base
    /// </summary>
    internal class OZCShapeCmd : OZCCompCmd
    {
        public OZCShapeCmd(object obj)
            : base(obj)
        {
        }

        public OZCShapeCmd()
        {
        }

        public string GetPenThickness()
        {
            if (m_pComp == null) return "";
            return  zyuZ._toStringTrim( ((z5mZ)m_pComp).Xrmbq());
        }

        /// <summary>
        /// The thickness text passes through zyuZ.CMD_Check_String and then zyuZ._ttof before it is
        /// set. The page is then updated with true, as SetVisible does, while the other setters
        /// pass false.
        /// </summary>
        public void SetPenThickness(string f)
        {
            if (m_pComp == null) return;
            f = zyuZ.CMD_Check_String(f);
            ((z5mZ)m_pComp).setThickness(zyuZ._ttof(f));
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }

        public bool IsMovable()
        {
            if (m_pComp == null) return false;
            return ((z5mZ)m_pComp).isMovable();

        }

        public void SetMovable(bool b)
        {
            if (m_pComp == null) return;
            ((z5mZ)m_pComp).setMovable(b);
            ((OZCBaseComponent)m_pComp).UpdatePage(false);
        }

        public bool IsEditable()
        {
            if (m_pComp == null) return false;
            return ((z5mZ)m_pComp).isEditable();

        }

        public void SetEditable(bool b)
        {
            if (m_pComp == null) return;
            ((z5mZ)m_pComp).setEditable(b);
            ((OZCBaseComponent)m_pComp).UpdatePage(false);
        }

        public bool IsChangeable()
        {
            if (m_pComp == null) return false;
            return ((z5mZ)m_pComp).isChangeable();
        }

        public void SetChangeable(bool b )
        {
            if (m_pComp == null) return;
            ((z5mZ)m_pComp).setChangeable(b);
            ((OZCBaseComponent)m_pComp).UpdatePage(false);
        }

        /// <summary>
        /// Visible is true exactly when the component is not print-only, so SetVisible(false) turns
        /// print-only on.
        /// </summary>
        public bool IsVisible()
        {
            if (m_pComp == null) return false;
            return !((z5mZ)m_pComp).isPrintOnly();
        }

        public void SetVisible(bool b )
        {
            if (m_pComp == null) return;
            ((z5mZ)m_pComp).setPrintOnly(!b);
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }

        /// <summary>
        /// Printable is the opposite of the no-print flag, so SetPrintable(true) clears that flag
        /// and SetPrintable(false) sets it.
        /// </summary>
        public bool IsPrintable()
        {
            if (m_pComp == null) return false;
            return !((z5mZ)m_pComp).isNoPrint();
        }

        public void SetPrintable(bool b)
        {
            if (m_pComp == null) return;
            ((z5mZ)m_pComp).setNoPrint(!b);
            ((OZCBaseComponent)m_pComp).UpdatePage(false);
        }
    }
}
