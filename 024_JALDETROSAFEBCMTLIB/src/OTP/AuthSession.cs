namespace JALDETRO.SAFE.BCM.TLIB.OTP
{
    /// <summary>
    /// These are const fields, so their values are compiled into calling assemblies; changing one
    /// means rebuilding every caller, or callers keep the old number.
    /// </summary>
    public static class AuthSession
    {
        // auth responses 
        public const int ACCESS_OK = 0; // access granted
        public const int ACCESS_DENIED = 1; // access for the specified operation denied
        public const int NEXT_CODE_REQUIRED = 2; // next OTP code is required to complete auth
        public const int NEXT_CODE_BAD = 4; // next OTP code failed verification, operation denied
        public const int NEW_PIN_REQUIRED = 5; // new PIN is required to access trusted token database
        public const int PIN_ACCEPTED = 6; // PIN accepted - access to the token database granted
        public const int PIN_REJECTED = 7; // PIN rejected - access to the token database denied
    }
}
