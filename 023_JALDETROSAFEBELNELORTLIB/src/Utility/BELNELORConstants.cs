/*
 * Shared static numbers: a wait time and fixed bank numbers. They are not readonly, so any code
 * can reassign them at runtime.
 */
namespace JALDETRO.SAFE.BELNELOR.TLIB.Utility
{
    public class BELNELORConstants
    {
        public static int WAIT_TIME = 5000;

        public static int BANK_NO_TALLAVIK = 1;
        public static int BANK_NO_SH = 26;
        public static int BANK_NO_WR = 20;
        public static int BANK_NO_KEB = 5;
        public static int BANK_NO_ICBC = 62;
        public static int BANK_NO_BOC = 63;
    }
}
