/*
 * Builds the label editor for a label component. Both the stereotype-8 branch and the default
 * branch create an OZLabelEditSpread, and the component is attached before it is returned.
 */
#define TRACE
using System.Drawing.Drawing2D;
using System.Resources;

namespace OZ.Viewer.GraphicsObj
{
    internal class OZLabelEditFactory
    {
        public static OZLabelEdit Create(OZLabel pComp)
        {
            OZLabelEdit pEdit = null;
            if (pComp.getStereotype() == 8)
            {
                OZOptionSetting.NOT_YET("OZLabelEditFactory -> Html editor");
                pEdit = new OZLabelEditSpread();
            }
            else
            {
                pEdit = new OZLabelEditSpread();
            }
            pEdit.SetComponent(pComp);
            return pEdit;
        }
    }
}
