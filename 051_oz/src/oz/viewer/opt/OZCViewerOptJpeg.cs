/*
 * Holds JPEG export settings: a zoom percentage and a compression quality, both defaulting to 100.
 * String setters ignore empty input, parse with Convertor.strToInt, and on an OZCException show an
 * error message and keep the old value; parsed numbers go through the int setters, which clamp
 * them. Clone copies the base state first and then these two fields into the target.
 */
namespace oz.viewer.opt
{
    using oz.viewer.error;
    using oz.viewer.util;

    internal class OZCViewerOptJpeg : OZCViewerOptBase
    {
        /// <summary>
        /// Kept within 10..1000 by SetZoom_Int.
        /// </summary>
        private int m_dzoom;
        /// <summary>
        /// Kept within 0..100 by SetQuality_Int.
        /// </summary>
        private int m_nCompressionQuality;

        public OZCViewerOptJpeg(OZCViewerOptAll pOptAll) : base(pOptAll)
        {
            m_dzoom = 100;
            m_nCompressionQuality = 100;
        }

        /// <summary>
        /// Set the enlargement and reduction ratio string of the image.
        /// </summary>
        public void SetZoom_String(string str)
        {
            // An empty string leaves the zoom unchanged and no parse is attempted.
            if (JavaStringMethods.length(str) == 0)
                return;

            int tmp = 0;
            try
            {
                tmp = Convertor.strToInt(str);
            }
            catch (OZCException e)
            {
                // After the error message the method returns, so the previous zoom stays in
                // effect.
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"), 1020010002, OZCMessage.GetMessageFromStrTable("61127"), OZCMessage.GetErrorMessage(e));
                return;
            }
            SetZoom_Int(tmp);
        }

        /// <summary>
        /// Clone
        /// </summary>
        public override void Clone(OZCViewerOptBase pOptBase)
        {
            base.Clone(pOptBase);
            // The target must be an OZCViewerOptJpeg, or this cast throws InvalidCastException
            // after base.Clone has already copied the base fields.
            OZCViewerOptJpeg optjpeg = (OZCViewerOptJpeg)pOptBase;
            optjpeg.m_dzoom = this.m_dzoom;
            optjpeg.m_nCompressionQuality = this.m_nCompressionQuality;
        }


        /// <summary>
        /// Set the enlargement and reduction ratio of the image - int value
        /// </summary>
        public void SetZoom_Int(int d)
        {
            // Example: 5 becomes 10, 2000 becomes 1000, and 250 is stored as given.
            if (d < 10)
            {
                m_dzoom = 10;
                return;
            }
            else if (d > 1000)
            {
                m_dzoom = 1000;
                return;
            }
            m_dzoom = d;
        }

        public int GetZoom()
        {
            return m_dzoom;
        }


        /// <summary>
        /// Set the image quality of the scaled. - String value
        /// </summary>
        public void SetQuality_String(string strCompressionQuality)
        {
            // Empty input leaves the quality unchanged.
            if (zyuZ.IsEmpty(strCompressionQuality))
                return;

            int tmp = 0;
            try
            {
                tmp = Convertor.strToInt(strCompressionQuality);
            }
            catch (OZCException e)
            {
                // On a parse failure the previous quality stays in effect.
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"), 1020010002, OZCMessage.GetMessageFromStrTable("62021"), OZCMessage.GetErrorMessage(e));
                return;
            }
            SetQuality_Int(tmp);
        }


        /// <summary>
        /// Set the image quality of additionally enlarged.  - int value
        /// </summary>
        public void SetQuality_Int(int nCompressionQuality)
        {
            // Example: -5 becomes 0, 150 becomes 100, and 80 is stored as given.
            if (nCompressionQuality < 0)
            {
                m_nCompressionQuality = 0;
                return;
            }
            else if (nCompressionQuality > 100)
            {
                m_nCompressionQuality = 100;
                return;
            }
            m_nCompressionQuality = nCompressionQuality;
        }

        public int GetQuality()
        {
            return m_nCompressionQuality;
        }
    }
}
