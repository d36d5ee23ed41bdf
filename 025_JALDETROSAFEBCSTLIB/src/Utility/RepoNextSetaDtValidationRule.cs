/*
 * Checks the date in RepoNextSetaDt against today and against RepoXpirRpDt, depending on the
 * settlement code. When the code is anything other than "00", including null, the date must not be
 * earlier than today and not later than RepoXpirRpDt. When the code is "00", the date must be
 * empty. Each failure also stores its message in ErrorMessage.
 */
using System;
using System.Globalization;
using Cylerel.Controls.Validation;
using System.Windows.Controls;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    /// <summary>
    /// RepoNextSetaDtValidationRule
    /// </summary>
    /// <remarks>
    ///     Used to validate Repo Next Settle Date(RepoNextSetaDt)
    /// </remarks>
    public class RepoNextSetaDtValidationRule : ValidationRuleBase
    {
        private string _intSetacyCd;

        private string _repoXpriRpDt;

        string _errorMessage;

        public object IntSetacyCd
        {
            get { return _intSetacyCd; }
            set { _intSetacyCd = value as string; }
        }

      public object RepoXpirRpDt
      {
          get { return _repoXpriRpDt; }
          set { _repoXpriRpDt = value as string; }
      }

      public override Object ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value as string; }
        }

        /// <summary>
        /// Dates are compared as yyyyMMdd strings, so ordinal order matches date order. value must
        /// be a DateTime when not null or empty, or the cast throws.
        /// </summary>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // Today is formatted as yyyyMMdd so it can be compared directly with the converted
            // input.
            string strTrsaxaDt         = DateTime.Today.ToString("yyyyMMdd");
            string strRepoNextSetaDt   = Convert.ToString(value);
            bool isSetaYn              = !"00".Equals(_intSetacyCd);
            
            if (!string.IsNullOrEmpty(strRepoNextSetaDt))
            {
                strRepoNextSetaDt = ((DateTime)value).ToString("yyyyMMdd");
            }

            if (isSetaYn)
            {
                // An empty date also fails here, because any non-empty string compares greater
                // than the empty string.
                if (strTrsaxaDt.CompareTo(strRepoNextSetaDt) > 0)
                {
                    ErrorMessage = "★차기정산일은 거래일보다 커야만 합니다";
                    return new ValidationResult(false, ErrorMessage);
                }

                // If RepoXpirRpDt was never set, CompareTo receives null and returns a positive
                // number, so every date fails this check. A non-string assignment to RepoXpirRpDt
                // is also stored as null and has the same effect.
                if (strRepoNextSetaDt.CompareTo(RepoXpirRpDt) > 0)
                {
                    ErrorMessage = "★차기정산일은 만기환매일 보다 작아야만 합니다";
                    return new ValidationResult(false, ErrorMessage);
                }
            }

            if (!isSetaYn && !string.IsNullOrEmpty(strRepoNextSetaDt))
            {
                    ErrorMessage = "★환매시 정산일경우 차기정산일을 입력할 수 없습니다.";
                    return new ValidationResult(false, ErrorMessage);
            }

            return new ValidationResult(true, null);
        }
    }
}
