// Stand-in for the framework's connector to the CSR tracking system (ITMS), which no part holds:
// it opens the page of one CSR in the browser, as 020's reader opens it. The tracking system's
// sign-on for the employee number is not made here; the page asks for it itself.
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
