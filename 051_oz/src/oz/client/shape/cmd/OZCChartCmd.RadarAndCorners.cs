/*
 * Part of the chart command class, giving scripts access to chart settings: axis-label tilt, the
 * smooth-line curve, bar background alpha, radar grid shape and start angle, hidden legend and
 * data-label entries, corner radii and value-field aliases. Each member returns a default when no
 * component is bound. Most setters call ThrowJSEventExcuteDeny, write through getChartProperty()
 * and then call reMake() so the chart is rebuilt. The corner-radius members instead branch on
 * whether the component is an OZPageChart or an OZChartComponent, and they do not call reMake.
 * List settings move as comma-separated strings: split and trimmed on the way in, joined with ", "
 * on the way out.
 */
using System;

using oz.cframework.cp.io;

using oz.client.shape;
using zString = zyuZ;

namespace oz.client.shape.cmd
{
    internal partial class OZCChartCmd : OZCCompCmd
    {
        /// <summary>
        /// Sets the tilt of the right Y-axis labels: permission check first, then the property,
        /// then reMake so the change is drawn.
        /// </summary>
        public void SetYAxisRightLabelInclined(bool b)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

            getChartProperty().setYRightLabelInclined(b);
            reMake();
        }

        /// <summary>
        /// A read runs no permission check; it only needs a bound component.
        /// </summary>
        public bool IsZAxisLabelInclined()
        {
            if (m_pComp == null)
                return false;
            return getChartProperty().X2Sq();
        }

        public void SetZAxisLabelInclined(bool b)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

            getChartProperty().setZLabelInclined(b);
            reMake();
        }

        /// <summary>
        /// Splits on single spaces and appends the non-empty pieces to strArray without clearing it
        /// first. Runs of spaces therefore add no empty entries.
        /// </summary>
        void SplitStringToArray(string str, OZList<string> strArray)
        {
            string[] strLst = StringUtil.split(" ", str);
            for (int i = 0; i < strLst.Length; i++)
            {
                if (JavaStringMethods.length(strLst[i]) > 0)
                    strArray.Add(strLst[i]);
            }
        }

        /// <summary>
        /// Returns the chart's visual unit as a script object, or null for an empty binding or a
        /// non-OZPageChart component.
        /// </summary>
        public object GetChartRootUnit()
        {
            if (m_pComp == null)
                return null;

            if (m_pComp is OZPageChart)
            {
                // The unit is repainted first if it is flagged for remake, so the script object
                // reflects current data. The permission check runs only after that.
                RefreshChart();
                ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(26);
                return ((OZPageChart)m_pComp).XbYq().GetIDispatchImpl(true);
            }
            return null;
        }
        /// <summary>
        /// Paints only when the visual unit is flagged for remake; otherwise nothing is painted.
        /// </summary>
        void RefreshChart()
        {
            if ((m_pComp is OZPageChart) && (((OZPageChart)m_pComp).XbYq().isRemake() == true))
            {
                // Binds the chart's drawing on the report's current drawing context, when it has one.
                OZCDC pDC = ((OZCBaseComponent)m_pComp).xmjbQ.Xikbq();
                if (pDC != null)
                {
                    ((OZPageChart)m_pComp).paintMySelf_Bind(pDC);
                }
            }
        }

        public string GetSmoothLineAlgorithm()
        {
            if (m_pComp == null)
                return "";
            // Curve type 2 reads as cardinal_spline; every other value, including 1, reads as
            // cubic_bezier.
            if (getChartProperty().XMNq() == 2)
                return "cardinal_spline";
            return "cubic_bezier";
        }

        public void SetSmoothLineAlgorithm(string str)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

            str = zString.CMD_Check_String(str);
            // Only the two known names change anything. Any other string leaves the curve type
            // alone and skips reMake.
            if (zString.CompareNoCase(str, "cardinal_spline") == 0)
            {
                getChartProperty().setCurveType(2);
                reMake();
            }
            else if (zString.CompareNoCase(str, "cubic_bezier") == 0)
            {
                getChartProperty().setCurveType(1);
                reMake();
            }
        }

        public void SetCustomCompatibilityYCrossBetweenX(bool b)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);
            getChartProperty().setCustomCompatibilityYCrossBetweenX(b);
            reMake();
        }

        public int GetBarBackgroundAlpha()
        {
            if (m_pComp == null)
                return 0;
            return getChartProperty().XHNq();
        }
        public void SetBarBackgroundAlpha(int i)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(768);

            // The int is narrowed to a byte. In the default unchecked context, 300 becomes 44 and
            // -1 becomes 255.
            getChartProperty().setColorAlpha((byte)i);
            reMake();
        }

        public string GetRadarGridType()
        {
            if (m_pComp == null)
                return "";
            // Grid type 1 reads as the OZCIRCLE name; every other value reads as Polygon.
            if (getChartProperty().XhPq() == 1)
                return OZCIRCLE;
            return "Polygon";
        }

        public void SetRadarGridType(string str)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

            string tmpStr = str;
            // Any string other than the OZCIRCLE name, including "Polygon" or a misspelling, sets
            // grid type 0.
            if (zString.CompareNoCase(tmpStr, OZCIRCLE) == 0)
            {
                getChartProperty().setRadarGridType(1);
            }
            else
            {
                getChartProperty().setRadarGridType(0);
            }
            reMake();
        }

        public void SetInvisibleLegendIndexes(string str)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

            // Example: " 1, ,3 " splits into " 1", " " and "3 ". Trimming and dropping empty
            // pieces leaves the list "1", "3".
            string[] strList = StringUtil.split(",", str);
            OZList<string> arrayStr = new OZList<string>();
            for (int i = 0; i < strList.Length; i++)
            {
                strList[i] = zString.Trim(strList[i]);
                if (JavaStringMethods.length(strList[i]) > 0)
                    arrayStr.Add(strList[i]);
            }

            if (arrayStr != null)
                getChartProperty().setUnUseLegend(arrayStr);
            reMake();
        }

        public void SetInvisibleDataLabelIndexes(string str)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

            // Uses the same split-and-trim rule as SetInvisibleLegendIndexes, but stores the list
            // as hidden data labels through setUnUseData.
            string[] strList = StringUtil.split(",", str);
            OZList<string> arrayStr = new OZList<string>();
            for (int i = 0; i < strList.Length; i++)
            {
                strList[i] = zString.Trim(strList[i]);
                if (JavaStringMethods.length(strList[i]) > 0)
                    arrayStr.Add(strList[i]);
            }

            if (arrayStr != null)
                getChartProperty().setUnUseData(arrayStr);
            reMake();
        }

        public string GetInvisibleLegendIndexes()
        {
            if (m_pComp == null)
                return "";
            // Joins the stored entries with ", ". The list "1", "3" gives "1, 3" and an empty list
            // gives "". The setter trims, so the result can be fed straight back.
            string str = "";
            OZList<string> arrayStr = getChartProperty().XOPq();
            for (int i = 0; i < arrayStr.GetCount(); i++)
            {
                if (i > 0)
                    str += ", ";
                str += arrayStr.GetAt(i);
            }
            return str;
        }

        public string GetInvisibleDataLabelIndexes()
        {
            if (m_pComp == null)
                return "";
            string str = "";
            // Builds the same ", "-joined text from the hidden data-label list.
            OZList<string> arrayStr = getChartProperty().XLPq();
            for (int i = 0; i < arrayStr.GetCount(); i++)
            {
                if (i > 0)
                    str += ", ";
                str += arrayStr.GetAt(i);
            }
            return str;
        }

        /// <summary>
        /// Any component that is not a OZPageChart is cast to OZChartComponent, so only those two types may
        /// be bound here.
        /// </summary>
        public string GetTopLeftBorderRadius()
        {
            if (m_pComp == null)
                return "";
            string str = "";
            if (m_pComp is OZPageChart)
                str = ((OZPageChart)m_pComp).XpMq().XJnq();
            else
                str = ((OZChartComponent)m_pComp).XpMq().XJnq();
            return str;
        }

        public void SetTopLeftBorderRadius(object v)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

            // The script value is converted by ChangeVariantToBorderRadius. No reMake or
            // UpdatePage follows, unlike the other chart setters.
            if (m_pComp is OZPageChart)
                ((OZPageChart)m_pComp).setBorderRadiusTopLeft(OZCCompCmd.ChangeVariantToBorderRadius(v));
            else
                ((OZChartComponent)m_pComp).setBorderRadiusTopLeft(OZCCompCmd.ChangeVariantToBorderRadius(v));
        }

        /// <summary>
        /// Same pattern as the top-left corner, reading the radius object through XqMq.
        /// </summary>
        public string GetTopRightBorderRadius()
        {
            if (m_pComp == null)
                return "";
            string str = "";
            if (m_pComp is OZPageChart)
                str = ((OZPageChart)m_pComp).XqMq().XJnq();
            else
                str = ((OZChartComponent)m_pComp).XqMq().XJnq();
            return str;
        }
        public void SetTopRightBorderRadius(object v)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

            if (m_pComp is OZPageChart)
                ((OZPageChart)m_pComp).setBorderRadiusTopRight(OZCCompCmd.ChangeVariantToBorderRadius(v));
            else
                ((OZChartComponent)m_pComp).setBorderRadiusTopRight(OZCCompCmd.ChangeVariantToBorderRadius(v));
        }

        /// <summary>
        /// Same pattern, reading the bottom-right radius through XoMq.
        /// </summary>
        public string GetBottomRightBorderRadius()
        {
            if (m_pComp == null)
                return "";
            string str = "";
            if (m_pComp is OZPageChart)
                str = ((OZPageChart)m_pComp).XoMq().XJnq();
            else
                str = ((OZChartComponent)m_pComp).XoMq().XJnq();
            return str;
        }
        public void SetBottomRightBorderRadius(object v)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

            if (m_pComp is OZPageChart)
                ((OZPageChart)m_pComp).setBorderRadiusBottomRight(OZCCompCmd.ChangeVariantToBorderRadius(v));
            else
                ((OZChartComponent)m_pComp).setBorderRadiusBottomRight(OZCCompCmd.ChangeVariantToBorderRadius(v));
        }

        /// <summary>
        /// Same pattern, reading the bottom-left radius through XnMq.
        /// </summary>
        public string GetBottomLeftBorderRadius()
        {
            if (m_pComp == null)
                return "";
            string str = "";
            if (m_pComp is OZPageChart)
                str = ((OZPageChart)m_pComp).XnMq().XJnq();
            else
                str = ((OZChartComponent)m_pComp).XnMq().XJnq();
            return str;
        }
        public void SetBottomLeftBorderRadius(object v)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

            if (m_pComp is OZPageChart)
                ((OZPageChart)m_pComp).setBorderRadiusBottomLeft(OZCCompCmd.ChangeVariantToBorderRadius(v));
            else
                ((OZChartComponent)m_pComp).setBorderRadiusBottomLeft(OZCCompCmd.ChangeVariantToBorderRadius(v));
        }

        public int GetRadarStartAngle()
        {
            if (m_pComp == null)
                return 0;
            return getChartProperty().XiPq();
        }
        /// <summary>
        /// The angle is stored as given; no range or normalisation is applied here.
        /// </summary>
        public void SetRadarStartAngle(int nValue)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

            getChartProperty().setRadarStartAngle(nValue);
            reMake();
        }

        public double GetLeftAxisMinPosition()
        {
            if (m_pComp == null)
                return 0;
            return getChartProperty().XrOq();
        }
        /// <summary>
        /// The value is passed as is, and reMake then rebuilds the chart with it.
        /// </summary>
        public void SetLeftAxisMinPosition(double v)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

            getChartProperty().setLeftAxisMinPosition(v);
            reMake();
        }

        /// <summary>
        /// The index goes straight to getValueFieldAlias; no bounds check is made here.
        /// </summary>
        public string GetValueFieldDisplayName(int i)
        {
            if (m_pComp == null)
                return "";
            return getChartProperty().getValueFieldAlias(i);
        }
        /// <summary>
        /// The write permission is checked before the type test, and the alias is only set for
        /// non-OZPageChart components.
        /// </summary>
        public void SetValueFieldDisplayName(int i, string s)
        {
            if (m_pComp == null)
                return;
            // The alias is cleaned before the permission check, so the check sees the call only
            // after normalisation.
            s = zString.CMD_Check_String(s);

            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);
            // For a single OZPageChart the alias is never changed, so this call does nothing.
            if (m_pComp is OZPageChart)
                return;

            getChartProperty().setValueFieldAlias(i, s);
        }
    }
}
