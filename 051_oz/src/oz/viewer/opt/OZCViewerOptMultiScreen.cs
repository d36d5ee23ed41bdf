namespace oz.viewer.opt
{
	/// <summary>
	/// Holds only the owning option set, so there is nothing for Clone to copy.
	/// </summary>
	internal class OZCViewerOptMultiScreen
	{

        private OZCViewerOptAll m_pOptAll;

        
		
        /// <summary>
        /// 劾失切
        /// </summary>
        /// <param name="pOptAll"> 劾失切 </param>

		public OZCViewerOptMultiScreen(OZCViewerOptAll pOptAll)
		{
            m_pOptAll = pOptAll;
		}

        /// <param name="pMultiScreen"> 劾失砺胸増税 劾失切 </param>

		public void Clone(OZCViewerOptMultiScreen pMultiScreen)
		{

        }
	}
}
