// The connector to the CSR tracking system (ITMS): it opens the page of one CSR in the browser; the page asks
// for the tracking system's sign-on itself.
namespace JALDETRO.UIFramework.KSDITMSConnector
{
    using System;
    using System.Diagnostics;

    public class KSDITMSConnector
    {
        /// <summary>
        /// Opens url for the CSR csrNo, with mainPage as the page shown inside it.
        /// </summary>
        public void ITMSConnect(string empNo, string url, string csrNo, string mainPage)
        {
            Process.Start("iexplore.exe", url + "?csrNo=" + Uri.EscapeDataString(csrNo) + "&mainPage=" + mainPage);
        }
    }
}
