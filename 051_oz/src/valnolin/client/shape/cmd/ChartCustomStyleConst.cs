/*
 * Names the custom series styles as read-only instance string properties that return their own
 * names, without the H or V prefix used in ChartStyleConst.
 */
namespace valnolin.client.shape.cmd
{
    internal class ChartCustomStyleConst
    {
        /// <summary>
        /// Area, Bar and Line exist both plain and with _3D, while Point, Step and Line_NoPoint
        /// have only plain forms.
        /// </summary>
        public string Area
        {
            get
            {
                return "Area";
            }
        }
        public string Bar
        {
            get
            {
                return "Bar";
            }
        }
        public string Line
        {
            get
            {
                return "Line";
            }
        }
        public string Line_NoPoint
        {
            get
            {
                return "Line_NoPoint";
            }
        }
        public string Point
        {
            get
            {
                return "Point";
            }
        }
        public string Step
        {
            get
            {
                return "Step";
            }
        }
        /// <summary>
        /// The _3D entries are grouped after all the plain ones rather than placed next to their
        /// bases.
        /// </summary>
        public string Line_3D
        {
            get
            {
                return "Line_3D";
            }
        }
        public string Area_3D
        {
            get
            {
                return "Area_3D";
            }
        }
        public string Bar_3D
        {
            get
            {
                return "Bar_3D";
            }
        }
        /// <summary>
        /// Cylinder, Cone and Pyramid exist only as _3D forms, and the 3D part always comes after
        /// the base name.
        /// </summary>
        public string Cylinder_3D
        {
            get
            {
                return "Cylinder_3D";
            }
        }
        public string Cone_3D
        {
            get
            {
                return "Cone_3D";
            }
        }
        public string Pyramid_3D
        {
            get
            {
                return "Pyramid_3D";
            }
        }
    }
}
