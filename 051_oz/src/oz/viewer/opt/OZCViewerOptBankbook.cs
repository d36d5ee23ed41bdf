/*
 * Holds two line thickness settings for a bankbook viewer option, set to 0.2 and 0.3 by
 * Initialization in the constructor, and copies them along with the base settings when cloned.
 */
namespace oz.viewer.opt
{
    internal class OZCViewerOptBankbook : OZCViewerOptBase
    {
        private double m_fLineThick1;
        private double m_fLineThick2;

        public OZCViewerOptBankbook( OZCViewerOptAll pOptAll )
            : base(pOptAll)
        {
            Initialization();
        }

        // ---------------------------------------
        // GetOptAll
        // ---------------------------------------
        public override OZCViewerOptAll GetOptAll()
        {
            // Returns the m_pOptAll field inherited from the base, which this class never assigns
            // itself.
            return m_pOptAll;
        }

        // ---------------------------------------
        // Initialization
        // ---------------------------------------
        public void Initialization()
        {
            // Calling this again resets both thicknesses to these defaults, discarding values set
            // through the setters.
            m_fLineThick1    = 0.2;
            m_fLineThick2    = 0.3;
        }

        // ---------------------------------------
        // set/get	: SetlineThick1
        // ---------------------------------------
        public void SetLineThick1( double fThick)
        {
            m_fLineThick1 = fThick;
        }
        public double GetLineThick1()
        {
            return m_fLineThick1;
        }
        // ---------------------------------------
        // set/get	: SetlineThick2
        // ---------------------------------------
        public void SetLineThick2( double fThick)
        {
            m_fLineThick2 = fThick;
        }
        public double GetLineThick2()
        {
            return m_fLineThick2;
        }

        // ---------------------------------------
        // Clone
        // ---------------------------------------
        public override void Clone( OZCViewerOptBase cloneOpt_Base)
        {
            /** In Base*/
            base.Clone(cloneOpt_Base);
            // The target must be an OZCViewerOptBankbook, or this cast throws InvalidCastException
            // after the base part is already copied.
            OZCViewerOptBankbook cloneOpt = (OZCViewerOptBankbook)cloneOpt_Base;
            /** In function*/
            cloneOpt.m_fLineThick1= m_fLineThick1;
            // Only the two thickness fields are copied here; the base call copies what the base
            // class holds.
            cloneOpt.m_fLineThick2= m_fLineThick2;
        }
    }
}
