/*
 * Six named codes numbered 0 to 5; None is zero.
 */
namespace JALDETRO.SAFE.BCM.TLIB.Utility
{
    public enum UserTpcd
    {
        /// <summary>
        /// Zero makes None the value of any UserTpcd never assigned.
        /// </summary>
        None = 0,
        Jaldetro = 1,
        Org = 2,
        Corp = 3,
        Friner = 4,
        Indi = 5
    }
}
