/*
 * Names every chart style as a read-only instance string property that returns its own name
 * exactly. The H and V names are built from parts joined by underscores: the orientation letter, a
 * series kind such as Area, Bar, Line or Cylinder, then optional parts in a fixed order. That
 * order is Rotational, then 3D, then Accumulative, Percent, Bundle or Zwise, with NoPoint last.
 * Gauge, Pie and Radiant carry no orientation letter. Comparison with == is ordinal and
 * case-sensitive.
 */
namespace valnolin.client.shape.cmd
{
    internal class ChartStyleConst
    {
        /// <summary>
        /// Gauge stands alone, with no orientation letter and no variants.
        /// </summary>
        public string Gauge
        {
            get
            {
                return "Gauge";
            }
        }
        /// <summary>
        /// The H group holds only the Area, Bar, Cone, Custom, Cylinder, Pyramid and Step kinds;
        /// Line, Point and Scatter exist only with V.
        /// </summary>
        public string HArea
        {
            get
            {
                return "HArea";
            }
        }
        /// <summary>
        /// The 3D H-area forms come only with Accumulative or Percent; there is no plain HArea_3D
        /// string.
        /// </summary>
        public string HArea_3D_Accumulative
        {
            get
            {
                return "HArea_3D_Accumulative";
            }
        }
        public string HArea_3D_Percent
        {
            get
            {
                return "HArea_3D_Percent";
            }
        }
        /// <summary>
        /// The 2D H-area variants are HArea_Accumulative and HArea_Percent, alongside plain HArea.
        /// </summary>
        public string HArea_Accumulative
        {
            get
            {
                return "HArea_Accumulative";
            }
        }
        public string HArea_Percent
        {
            get
            {
                return "HArea_Percent";
            }
        }
        /// <summary>
        /// Every HBar name carries a suffix, either a 3D form, Bundle or Percent.
        /// </summary>
        public string HBar_3D_Accumulative
        {
            get
            {
                return "HBar_3D_Accumulative";
            }
        }
        public string HBar_3D_Bundle
        {
            get
            {
                return "HBar_3D_Bundle";
            }
        }
        public string HBar_3D_Percent
        {
            get
            {
                return "HBar_3D_Percent";
            }
        }
        /// <summary>
        /// HBar_Bundle and HBar_Percent are the only 2D HBar strings.
        /// </summary>
        public string HBar_Bundle
        {
            get
            {
                return "HBar_Bundle";
            }
        }
        public string HBar_Percent
        {
            get
            {
                return "HBar_Percent";
            }
        }
        /// <summary>
        /// HCone and HPyramid appear only in 3D forms, and HPyramid has just the Bundle and Percent
        /// ones.
        /// </summary>
        public string HCone_3D_Accumulative
        {
            get
            {
                return "HCone_3D_Accumulative";
            }
        }
        public string HCone_3D_Bundle
        {
            get
            {
                return "HCone_3D_Bundle";
            }
        }
        public string HCone_3D_Percent
        {
            get
            {
                return "HCone_3D_Percent";
            }
        }
        /// <summary>
        /// HCustom has plain, Accumulative and Percent forms but no 3D one.
        /// </summary>
        public string HCustom
        {
            get
            {
                return "HCustom";
            }
        }
        public string HCustom_Accumulative
        {
            get
            {
                return "HCustom_Accumulative";
            }
        }
        public string HCustom_Percent
        {
            get
            {
                return "HCustom_Percent";
            }
        }
        /// <summary>
        /// HCylinder mixes plain and 2D Accumulative forms with 3D Accumulative, Bundle and Percent
        /// forms.
        /// </summary>
        public string HCylinder
        {
            get
            {
                return "HCylinder";
            }
        }
        public string HCylinder_3D_Accumulative
        {
            get
            {
                return "HCylinder_3D_Accumulative";
            }
        }
        public string HCylinder_3D_Bundle
        {
            get
            {
                return "HCylinder_3D_Bundle";
            }
        }
        public string HCylinder_3D_Percent
        {
            get
            {
                return "HCylinder_3D_Percent";
            }
        }
        public string HCylinder_Accumulative
        {
            get
            {
                return "HCylinder_Accumulative";
            }
        }
        public string HPyramid_3D_Bundle
        {
            get
            {
                return "HPyramid_3D_Bundle";
            }
        }
        public string HPyramid_3D_Percent
        {
            get
            {
                return "HPyramid_3D_Percent";
            }
        }
        /// <summary>
        /// HStep and VStep have no variants.
        /// </summary>
        public string HStep
        {
            get
            {
                return "HStep";
            }
        }
        /// <summary>
        /// Pie names have no orientation letter, and in Pie_Split_3D the 3D part comes after Split.
        /// </summary>
        public string Pie
        {
            get
            {
                return "Pie";
            }
        }
        /// <summary>
        /// Each pie style has a 3D twin: Pie with Pie_3D, and Pie_Split with Pie_Split_3D.
        /// </summary>
        public string Pie_3D
        {
            get
            {
                return "Pie_3D";
            }
        }
        public string Pie_Split
        {
            get
            {
                return "Pie_Split";
            }
        }
        public string Pie_Split_3D
        {
            get
            {
                return "Pie_Split_3D";
            }
        }
        /// <summary>
        /// Radiant has plain, Accumulative and Percent forms, each also with a trailing _NoPoint,
        /// giving six strings.
        /// </summary>
        public string Radiant
        {
            get
            {
                return "Radiant";
            }
        }
        public string Radiant_Accumulative
        {
            get
            {
                return "Radiant_Accumulative";
            }
        }
        public string Radiant_Accumulative_NoPoint
        {
            get
            {
                return "Radiant_Accumulative_NoPoint";
            }
        }
        public string Radiant_NoPoint
        {
            get
            {
                return "Radiant_NoPoint";
            }
        }
        public string Radiant_Percent
        {
            get
            {
                return "Radiant_Percent";
            }
        }
        public string Radiant_Percent_NoPoint
        {
            get
            {
                return "Radiant_Percent_NoPoint";
            }
        }
        /// <summary>
        /// VArea has nine strings: plain, 3D, 3D with Accumulative, Percent or Zwise, 2D
        /// Accumulative and Percent, and Rotational_3D with and without Zwise.
        /// </summary>
        public string VArea
        {
            get
            {
                return "VArea";
            }
        }
        /// <summary>
        /// Plain _3D forms with no further suffix exist for VArea, VBar, VCone, VCylinder, VLine,
        /// VPyramid and VCustom, but for no H name.
        /// </summary>
        public string VArea_3D
        {
            get
            {
                return "VArea_3D";
            }
        }
        public string VArea_3D_Accumulative
        {
            get
            {
                return "VArea_3D_Accumulative";
            }
        }
        public string VArea_3D_Percent
        {
            get
            {
                return "VArea_3D_Percent";
            }
        }
        /// <summary>
        /// Zwise appears only on V names and always directly after a 3D part.
        /// </summary>
        public string VArea_3D_Zwise
        {
            get
            {
                return "VArea_3D_Zwise";
            }
        }
        public string VArea_Accumulative
        {
            get
            {
                return "VArea_Accumulative";
            }
        }
        public string VArea_Percent
        {
            get
            {
                return "VArea_Percent";
            }
        }
        /// <summary>
        /// Rotational_3D is used only by VArea, VBar and VLine.
        /// </summary>
        public string VArea_Rotational_3D
        {
            get
            {
                return "VArea_Rotational_3D";
            }
        }
        public string VArea_Rotational_3D_Zwise
        {
            get
            {
                return "VArea_Rotational_3D_Zwise";
            }
        }
        /// <summary>
        /// VBar has the same nine forms as VArea plus VBar_3D_Bundle.
        /// </summary>
        public string VBar
        {
            get
            {
                return "VBar";
            }
        }
        public string VBar_3D
        {
            get
            {
                return "VBar_3D";
            }
        }
        public string VBar_3D_Accumulative
        {
            get
            {
                return "VBar_3D_Accumulative";
            }
        }
        /// <summary>
        /// Bundle appears only with the Bar, Cone, Cylinder and Pyramid kinds, in both the H and V
        /// groups.
        /// </summary>
        public string VBar_3D_Bundle
        {
            get
            {
                return "VBar_3D_Bundle";
            }
        }
        public string VBar_3D_Percent
        {
            get
            {
                return "VBar_3D_Percent";
            }
        }
        public string VBar_3D_Zwise
        {
            get
            {
                return "VBar_3D_Zwise";
            }
        }
        public string VBar_Accumulative
        {
            get
            {
                return "VBar_Accumulative";
            }
        }
        public string VBar_Percent
        {
            get
            {
                return "VBar_Percent";
            }
        }
        /// <summary>
        /// Every name containing Rotational also contains _3D, so a check for "_3D" matches it too.
        /// </summary>
        public string VBar_Rotational_3D
        {
            get
            {
                return "VBar_Rotational_3D";
            }
        }
        public string VBar_Rotational_3D_Zwise
        {
            get
            {
                return "VBar_Rotational_3D_Zwise";
            }
        }
        /// <summary>
        /// VCone and VPyramid exist only in 3D forms: plain 3D plus Accumulative, Bundle, Percent
        /// and Zwise.
        /// </summary>
        public string VCone_3D
        {
            get
            {
                return "VCone_3D";
            }
        }
        public string VCone_3D_Accumulative
        {
            get
            {
                return "VCone_3D_Accumulative";
            }
        }
        public string VCone_3D_Bundle
        {
            get
            {
                return "VCone_3D_Bundle";
            }
        }
        public string VCone_3D_Percent
        {
            get
            {
                return "VCone_3D_Percent";
            }
        }
        public string VCone_3D_Zwise
        {
            get
            {
                return "VCone_3D_Zwise";
            }
        }
        /// <summary>
        /// VCustom's 3D forms, VCustom_3D and VCustom_3D_Zwise, sit at the end of the class rather
        /// than here.
        /// </summary>
        public string VCustom
        {
            get
            {
                return "VCustom";
            }
        }
        /// <summary>
        /// VCustom's 2D variants mirror HCustom's: Accumulative and Percent.
        /// </summary>
        public string VCustom_Accumulative
        {
            get
            {
                return "VCustom_Accumulative";
            }
        }
        public string VCustom_Percent
        {
            get
            {
                return "VCustom_Percent";
            }
        }
        /// <summary>
        /// VCylinder has plain and 3D forms, 3D Accumulative, Bundle, Percent and Zwise, and 2D
        /// Accumulative and Percent, but no Rotational form.
        /// </summary>
        public string VCylinder
        {
            get
            {
                return "VCylinder";
            }
        }
        public string VCylinder_3D
        {
            get
            {
                return "VCylinder_3D";
            }
        }
        public string VCylinder_3D_Accumulative
        {
            get
            {
                return "VCylinder_3D_Accumulative";
            }
        }
        public string VCylinder_3D_Bundle
        {
            get
            {
                return "VCylinder_3D_Bundle";
            }
        }
        public string VCylinder_3D_Percent
        {
            get
            {
                return "VCylinder_3D_Percent";
            }
        }
        public string VCylinder_3D_Zwise
        {
            get
            {
                return "VCylinder_3D_Zwise";
            }
        }
        public string VCylinder_Accumulative
        {
            get
            {
                return "VCylinder_Accumulative";
            }
        }
        public string VCylinder_Percent
        {
            get
            {
                return "VCylinder_Percent";
            }
        }
        /// <summary>
        /// VLine's 3D forms are only VLine_3D, its Zwise form and the Rotational ones. Accumulative
        /// and Percent appear only in 2D, each with a NoPoint twin, as does plain VLine.
        /// </summary>
        public string VLine
        {
            get
            {
                return "VLine";
            }
        }
        public string VLine_3D
        {
            get
            {
                return "VLine_3D";
            }
        }
        public string VLine_3D_Zwise
        {
            get
            {
                return "VLine_3D_Zwise";
            }
        }
        public string VLine_Accumulative
        {
            get
            {
                return "VLine_Accumulative";
            }
        }
        /// <summary>
        /// NoPoint is always the last part of any name that has it.
        /// </summary>
        public string VLine_Accumulative_NoPoint
        {
            get
            {
                return "VLine_Accumulative_NoPoint";
            }
        }
        public string VLine_NoPoint
        {
            get
            {
                return "VLine_NoPoint";
            }
        }
        public string VLine_Percent
        {
            get
            {
                return "VLine_Percent";
            }
        }
        public string VLine_Percent_NoPoint
        {
            get
            {
                return "VLine_Percent_NoPoint";
            }
        }
        public string VLine_Rotational_3D
        {
            get
            {
                return "VLine_Rotational_3D";
            }
        }
        public string VLine_Rotational_3D_Zwise
        {
            get
            {
                return "VLine_Rotational_3D_Zwise";
            }
        }
        /// <summary>
        /// VPoint has plain, Accumulative and Percent forms only.
        /// </summary>
        public string VPoint
        {
            get
            {
                return "VPoint";
            }
        }
        public string VPoint_Accumulative
        {
            get
            {
                return "VPoint_Accumulative";
            }
        }
        public string VPoint_Percent
        {
            get
            {
                return "VPoint_Percent";
            }
        }
        public string VPyramid_3D
        {
            get
            {
                return "VPyramid_3D";
            }
        }
        public string VPyramid_3D_Accumulative
        {
            get
            {
                return "VPyramid_3D_Accumulative";
            }
        }
        public string VPyramid_3D_Bundle
        {
            get
            {
                return "VPyramid_3D_Bundle";
            }
        }
        public string VPyramid_3D_Percent
        {
            get
            {
                return "VPyramid_3D_Percent";
            }
        }
        public string VPyramid_3D_Zwise
        {
            get
            {
                return "VPyramid_3D_Zwise";
            }
        }
        /// <summary>
        /// VStep and VScatter come after VPyramid, outside alphabetical order.
        /// </summary>
        public string VStep
        {
            get
            {
                return "VStep";
            }
        }
        /// <summary>
        /// VScatter has an extra Line part, and its NoPoint form extends VScatter_Line rather than
        /// VScatter.
        /// </summary>
        public string VScatter
        {
            get
            {
                return "VScatter";
            }
        }
        public string VScatter_Line
        {
            get
            {
                return "VScatter_Line";
            }
        }
        public string VScatter_Line_NoPoint
        {
            get
            {
                return "VScatter_Line_NoPoint";
            }
        }
        /// <summary>
        /// VCustom_3D_Zwise keeps the same 3D-then-Zwise order as the other V names.
        /// </summary>
        public string VCustom_3D
        {
            get
            {
                return "VCustom_3D";
            }
        }
        public string VCustom_3D_Zwise
        {
            get
            {
                return "VCustom_3D_Zwise";
            }
        }
    }
}
