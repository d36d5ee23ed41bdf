/*
 * Script-facing accessors for the OZGanttComponent held in the base-class field m_pComp: fixed
 * title, fixed row pivot, ODI name, data source name and fit-to-right-margin mode. Every accessor
 * first tests m_pComp for null and then does nothing or returns false, an empty string or "None".
 * Incoming strings pass through CMD_Check_String before use. The fit mode is translated between
 * the component's integer constants and the names "None", "LastHorizontalPage" and "AllPages".
 */
using System;
using EBrowserTypes = zyuZ;
using OZGanttTaskDiagrammer = OZGanttComponent;

namespace oz.client.shape.cmd
{
    class OZCGanttCmd : OZCCompCmd
    {
        public OZCGanttCmd()
            : base()
        {
        }

        public OZCGanttCmd(Object obj)
            : base(obj)
        {
        }

        public Boolean IsFixTitle()
        {
            if (m_pComp == null)
            {
                return false;
            }
            // The cast requires m_pComp to be an OZGanttComponent, and every accessor below
            // repeats it.
            return ((OZGanttComponent)m_pComp).IsFixedTitle();
        }

        public void SetFixTitle(Boolean b)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZGanttComponent)m_pComp).setFixedTitle(b);
        }

        public Boolean IsFixRowPivot()
        {
            if (m_pComp == null)
            {
                return false;
            }
            return ((OZGanttComponent)m_pComp).IsFixedRowPivot();
        }

        /// <summary>
        /// The row-pivot flag is written through setFixedTable and read back by IsFixRowPivot
        /// through IsFixedRowPivot.
        /// </summary>
        public void SetFixRowPivot(Boolean b)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((OZGanttComponent)m_pComp).setFixedTable(b);
        }

        public String GetODIName()
        {
            if (m_pComp == null)
            {
                return "";
            }
            return ((OZGanttComponent)m_pComp).getODIName();
        }

        public void SetODIName(String str)
        {
            if (m_pComp == null)
            {
                return;
            }
            str = EBrowserTypes.CMD_Check_String(str);
            ((OZGanttComponent)m_pComp).setODIName(str);
        }

        public String GetDataSetName()
        {
            if (m_pComp == null)
            {
                return "";
            }
            return ((OZGanttComponent)m_pComp).getDataSourceName();
        }

        public void SetDataSetName(String str)
        {
            if (m_pComp == null)
            {
                return;
            }
            str = EBrowserTypes.CMD_Check_String(str);
            ((OZGanttComponent)m_pComp).setDataSourceName(str);
        }

        public String GetFitToRightMargin()
        {
            if (m_pComp == null)
            {
                return "None";
            }
            // The component's integer mode becomes its script name here. An unrecognised integer
            // is reported as "None", the same text a missing component gives.
            int a = ((OZGanttComponent)m_pComp).getFitToRightMargin();
            String str = "None";
            switch (a)
            {
                case OZGanttTaskDiagrammer.FITTORIGHTMARGIN_NONE:
                    str = "None";
                    break;
                case OZGanttTaskDiagrammer.FITTORIGHTMARGIN_LASTHORIZONTALPAGE:
                    str = "LastHorizontalPage";
                    break;
                case OZGanttTaskDiagrammer.FITTORIGHTMARGIN_ALLPAGES:
                    str = "AllPages";
                    break;
                default:
                    str = "None";
                    break;
            }
            return str;
        }

        public void SetFitToRightMargin(String str)
        {
            if (m_pComp == null)
            {
                return;
            }
            str = EBrowserTypes.CMD_Check_String(str);
            // Names are matched with EBrowserTypes.equals. A string matching none of the three
            // names falls through every branch and leaves the current mode unchanged.
            if (EBrowserTypes.equals(str, "None"))
            {
                ((OZGanttComponent)m_pComp).setFitToRightMargin(OZGanttTaskDiagrammer.FITTORIGHTMARGIN_NONE);
            }
            else if (EBrowserTypes.equals(str, "LastHorizontalPage"))
            {
                ((OZGanttComponent)m_pComp).setFitToRightMargin(OZGanttTaskDiagrammer.FITTORIGHTMARGIN_LASTHORIZONTALPAGE);
            }
            else if (EBrowserTypes.equals(str, "AllPages"))
            {
                ((OZGanttComponent)m_pComp).setFitToRightMargin(OZGanttTaskDiagrammer.FITTORIGHTMARGIN_ALLPAGES);
            }
        }
    }
}
