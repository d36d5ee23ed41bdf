using System;

namespace JALDETRO.UIFramework.Multiprocess
{
    /// <summary>
    /// An account the user may work on for a service role, as the parent process hands it over.
    /// </summary>
    [Serializable]
    public class AccountInfo
    {
        public string Acopno { get; set; }
        public string Acopseq { get; set; }
        public string Accacd { get; set; }
        public string AccountName { get; set; }
        public string AccacdNm { get; set; }
        public string IRCBond { get; set; }
        public string IRCStock { get; set; }
        public string IRCUnion { get; set; }
    }
}
