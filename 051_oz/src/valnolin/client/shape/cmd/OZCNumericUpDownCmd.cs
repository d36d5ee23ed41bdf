/*
 * A command bound to one component through the inherited m_pComp, exposing the increment, minimum
 * and maximum of a spin-edit controller. When no component is bound, the getters return 0 and the
 * setters do nothing. The setters cast m_pComp both to OZParamSpinEditController and to
 * OZCBaseComponent, so the bound object must be both, and after each change they ask the page to
 * update.
 */
using System;
using valnolin.client.shape;
 
using oz.client.shape.cmd;
namespace valnolin.client.shape.cmd
{
    internal class OZCNumericUpDownCmd : OZCOneICCmd
    {
        public OZCNumericUpDownCmd(Object obj)
            : base(obj)
        {
        }

        public OZCNumericUpDownCmd()
            : base()
        {
        }


        public double GetIncrement()
        {
            // A 0 returned because nothing is bound looks the same as a real increment of 0.
            if (m_pComp == null) return 0;
            return ((OZParamSpinEditController)m_pComp).getIncrement();
        }
        public void SetIncrement(double d)
        {
            // The increment change calls UpdatePage(true) with no second argument.
            if (m_pComp == null) return;
            ((OZParamSpinEditController)m_pComp).setIncrement(d);
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }

        public double GetMaxVal()
        {
            if (m_pComp == null) return 0;
            return ((OZParamSpinEditController)m_pComp).getMaxVal();
        }
        public void SetMaxVal(double d)
        {
            // The min and max setters pass 65552 to UpdatePage in addition to true.
            if (m_pComp == null) return;
            ((OZParamSpinEditController)m_pComp).setMaxVal(d);
            ((OZCBaseComponent)m_pComp).UpdatePage(true, 65552);
        }

        public double GetMinVal()
        { if (m_pComp == null) return 0;
            return ((OZParamSpinEditController)m_pComp).getMinVal();
        }
        public void SetMinVal(double d)
        {
            if (m_pComp == null) return;
            ((OZParamSpinEditController)m_pComp).setMinVal(d);
            ((OZCBaseComponent)m_pComp).UpdatePage(true, 65552);
        }
    }
}
