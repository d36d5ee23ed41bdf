/*
 * Script accessors for a region component (T_Component, used as OZRegionComponent) held in
 * m_pComp: fixed position, bind direction, and horizontal and vertical gaps. Bind direction
 * crosses to script as a name and is stored as one of the component's BIND_ constants. Gaps are
 * handed to script in the units of xmjbQ's conversion: getters turn the stored pixel value into
 * units, and setters turn units back into pixels before storing. A null m_pComp makes each setter
 * a no-op and each getter return false, an empty string or 0.
 */
using System;
using OZRegionComponent = T_Component;
using EBrowserTypes = zyuZ;

namespace oz.client.shape.cmd
{
    class OZCRegionCmd : OZCReportCmd
    {
        public OZCRegionCmd(Object obj)
            : base(obj)
        {
        }

        public OZCRegionCmd()
        {
        }

        public Boolean IsFixPosition()
        {
            if (m_pComp == null)
            {
                return false;
            }
            // The fixed-position flag is read with XCMq and written with setFixedPosition.
            return ((OZRegionComponent)m_pComp).XCMq();
        }

        public void SetFixPosition(Boolean b)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZRegionComponent)m_pComp).setFixedPosition(b);
        }

        public String GetRegionOutDirection()
        {
            if (m_pComp == null)
            {
                return "";
            }
            int a = ((OZRegionComponent)m_pComp).getBindType();

            switch (a)
            {
                case OZRegionComponent.BIND_HORIZONTAL:
                    return "Horizontal";
                case OZRegionComponent.BIND_VERTICAL:
                    return "Vertical";
                case OZRegionComponent.BIND_BOTH:
                    return "Both";
                case OZRegionComponent.BIND_HORIZONTAL_LIMITED:
                    return "HorizontalLimited";
                case OZRegionComponent.BIND_VERTICAL_LIMITED:
                    return "VerticalLimited";
                case OZRegionComponent.BIND_FITTOPAGEHEIGHT:
                    return "FitToPageHeight";
                // BIND_ONE has no case of its own, so it and any unlisted value come back as
                // "One". Only a missing component yields the empty string.
                default:
                    return "One";
            }
        }

        public void SetRegionOutDirection(String str)
        {
            if (m_pComp == null)
            {
                return;
            }
            str = EBrowserTypes.CMD_Check_String(str);
            System.String a = str;
            // Names are compared with CompareNoCase in the order shown. A name matching none of
            // the seven leaves the bind type as it was, so writing back the "" a missing component
            // reported changes nothing.
            if (EBrowserTypes.CompareNoCase(a, "One") == 0)
            {
                ((OZRegionComponent)m_pComp).setBindType(OZRegionComponent.BIND_ONE);
            }
            else if (EBrowserTypes.CompareNoCase(a, "Horizontal") == 0)
            {
                ((OZRegionComponent)m_pComp).setBindType(OZRegionComponent.BIND_HORIZONTAL);
            }
            else if (EBrowserTypes.CompareNoCase(a, "HorizontalLimited") == 0)
            {
                ((OZRegionComponent)m_pComp).setBindType(OZRegionComponent.BIND_HORIZONTAL_LIMITED);
            }
            else if (EBrowserTypes.CompareNoCase(a, "Vertical") == 0)
            {
                ((OZRegionComponent)m_pComp).setBindType(OZRegionComponent.BIND_VERTICAL);
            }
            else if (EBrowserTypes.CompareNoCase(a, "VerticalLimited") == 0)
            {
                ((OZRegionComponent)m_pComp).setBindType(OZRegionComponent.BIND_VERTICAL_LIMITED);
            }
            else if (EBrowserTypes.CompareNoCase(a, "Both") == 0)
            {
                ((OZRegionComponent)m_pComp).setBindType(OZRegionComponent.BIND_BOTH);
            }
            else if (EBrowserTypes.CompareNoCase(a, "FitToPageHeight") == 0)
            {
                ((OZRegionComponent)m_pComp).setBindType(OZRegionComponent.BIND_FITTOPAGEHEIGHT);
            }
        }

        public double GetHorizontalGap()
        {
            if (m_pComp == null)
            {
                return 0;
            }
            return ((OZRegionComponent)m_pComp).xmjbQ.ConvertPixelToUnit(((OZRegionComponent)m_pComp).getHGap());
        }

        public void SetHorizontalGap(double f)
        {
            if (m_pComp == null)
            {
                return;
            }
            // Script passes units and the component keeps pixels, so the conversion has to happen
            // before setHGap. This mirrors the pixel-to-unit step in GetHorizontalGap.
            f = ((OZRegionComponent)m_pComp).xmjbQ.ConvertUnitToPixel(f); ;
            ((OZRegionComponent)m_pComp).setHGap(f);
        }

        public double GetVerticalGap()
        {
            if (m_pComp == null)
            {
                return 0;
            }
            return ((OZRegionComponent)m_pComp).xmjbQ.ConvertPixelToUnit(((OZRegionComponent)m_pComp).getVGap());
        }

        public void SetVerticalGap(double f)
        {
            if (m_pComp == null)
            {
                return;
            }
            // Same unit-to-pixel conversion as SetHorizontalGap, applied before setVGap.
            f = ((OZRegionComponent)m_pComp).xmjbQ.ConvertUnitToPixel(f);
            ((OZRegionComponent)m_pComp).setVGap(f);
        }
    }
}
