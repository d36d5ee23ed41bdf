/*
 * Classifies a one-time-password ID: after trimming, it counts only when it is exactly nine
 * characters long and starts with "OA99".
 */
using System.Windows;

using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BCM.TLIB.OTP
{
    public static class OtpUtils
    {
        public static bool IsVirtuOtp(TaskView sender, string otpId)
        {
            otpId = otpId.Trim();
            if (string.IsNullOrEmpty(otpId))
                return false;

            if (otpId.Length != 9)
            {
                return false;
            }
            else
            {
                // Example: "OA9912345" passes. "OA991234" fails on length first, so Substring
                // never sees fewer than four characters.
                if (otpId.Substring(0, 4).Equals("OA99"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }
}
