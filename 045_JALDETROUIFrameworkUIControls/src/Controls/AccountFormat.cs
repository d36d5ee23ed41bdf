using System;
using System.Collections.Generic;
using System.Text;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 계좌번호 형식. The business libraries name the formats in many ways; each name is one of three
    /// kinds (AccountNumberFormat.KindOf): the account number and its sequence ("12345-6789"), the
    /// number, sequence and category ("12345-6789-01", the "642" format), or the text as typed.
    /// Every name has a value of its own, so ToString gives back the name the caller set.
    /// </summary>
    public enum AccountFormat
    {
        // number-sequence
        Default,
        Standard,
        AccountNo,
        AccNum,
        AccountNumber,
        ACCOUNT_NO,
        ACOPNO__ACOPSEQ,
        AcopnoAcopseq,
        SEQUENCE,
        CPOSEQ,
        FORMAT,
        ACCOUNTNOS,
        Hyphon,
        SHORT,
        Old,
        F6_4,
        F6_2,
        Code,
        CodeType,
        BankCode,
        ContractCode3,
        TRADING_PARTNER,
        SkewX1YY,
        NameY0X20,
        계좌번호코드,
        // number-sequence-category
        AccountNo_642,
        F6_4_2,
        AcopnoAcopseqAccacd,
        ACCACD,
        All,
        // as typed
        NoFormatting,
        NONE
    }

    public enum AccountFormatKind
    {
        NumberSequence,
        NumberSequenceCategory,
        Unformatted
    }

    /// <summary>
    /// 계좌 선택 우선순위: which of several accounts a search found the control takes by itself.
    /// </summary>
    public enum SelectPriorityFormat
    {
        /// <summary>Asks the user whenever more than one account matches.</summary>
        Default,
        /// <summary>Takes the first account found.</summary>
        SELECT_FIRST,
        /// <summary>Takes the account whose number is the one typed.</summary>
        Account,
        /// <summary>Takes the account whose name is the one typed.</summary>
        AccountName,
        /// <summary>Takes the first account that is one of the control's specific accounts.</summary>
        SPECIFIC,
        /// <summary>Takes the account whose number is the one typed; the service looks first by the second key (business number).</summary>
        SecSelectPriority
    }

    /// <summary>
    /// The parts of an account number: the account number (ACOPNO), its sequence (ACOPSEQ, the last
    /// four digits) and, in the "642" format, the category (ACCACD, the last two digits).
    /// </summary>
    public sealed class AccountNumberParts
    {
        public AccountNumberParts(string acopno, string acopseq, string accacd)
        {
            Acopno = acopno;
            Acopseq = acopseq;
            Accacd = accacd;
        }

        public string Acopno { get; private set; }

        public string Acopseq { get; private set; }

        public string Accacd { get; private set; }
    }

    /// <summary>
    /// Reads and writes account numbers in the account formats.
    /// </summary>
    public static class AccountNumberFormat
    {
        public const int SequenceLength = 4;
        public const int CategoryLength = 2;

        public static AccountFormatKind KindOf(AccountFormat format)
        {
            switch (format)
            {
                case AccountFormat.AccountNo_642:
                case AccountFormat.F6_4_2:
                case AccountFormat.AcopnoAcopseqAccacd:
                case AccountFormat.ACCACD:
                case AccountFormat.All:
                    return AccountFormatKind.NumberSequenceCategory;
                case AccountFormat.NoFormatting:
                case AccountFormat.NONE:
                    return AccountFormatKind.Unformatted;
                default:
                    return AccountFormatKind.NumberSequence;
            }
        }

        /// <summary>
        /// Splits typed text into the parts of the format: text with hyphens is split at them, plain
        /// digits are cut from the right (the last four are the sequence; in the 642 format the last
        /// two are the category and the four before them the sequence). Null when the text does not make a number of the
        /// format (or the format takes the text as typed).
        /// </summary>
        public static AccountNumberParts Parse(AccountFormat format, string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            AccountFormatKind kind = KindOf(format);
            if (kind == AccountFormatKind.Unformatted) return null;
            string t = text.Trim();
            int parts = kind == AccountFormatKind.NumberSequenceCategory ? 3 : 2;

            if (t.IndexOf('-') >= 0)
            {
                string[] split = t.Split('-');
                foreach (string s in split)
                    if (s.Length == 0 || !IsDigits(s)) return null;
                if (split.Length == parts)
                    return new AccountNumberParts(split[0], split[1], parts == 3 ? split[2] : null);
                // a number with its category typed in the two-part formats: the category is dropped
                if (split.Length == 3 && parts == 2)
                    return new AccountNumberParts(split[0], split[1], split[2]);
                return null;
            }

            if (!IsDigits(t)) return null;
            int tail = parts == 3 ? SequenceLength + CategoryLength : SequenceLength;
            if (t.Length <= tail) return null;
            string acopno = t.Substring(0, t.Length - tail);
            string acopseq = t.Substring(t.Length - tail, SequenceLength);
            string accacd = parts == 3 ? t.Substring(t.Length - CategoryLength) : null;
            return new AccountNumberParts(acopno, acopseq, accacd);
        }

        /// <summary>
        /// The account number as the format shows it ("12345-6789", "12345-6789-01"); the text as
        /// typed for the unformatted kind. Empty parts are left out at the end.
        /// </summary>
        public static string Format(AccountFormat format, string acopno, string acopseq, string accacd)
        {
            if (string.IsNullOrEmpty(acopno) && string.IsNullOrEmpty(acopseq) && string.IsNullOrEmpty(accacd))
                return string.Empty;
            AccountFormatKind kind = KindOf(format);
            StringBuilder sb = new StringBuilder(acopno ?? string.Empty);
            if (kind == AccountFormatKind.Unformatted)
                return sb.Append(acopseq).Append(accacd).ToString();
            sb.Append('-').Append(acopseq ?? string.Empty);
            if (kind == AccountFormatKind.NumberSequenceCategory && !string.IsNullOrEmpty(accacd))
                sb.Append('-').Append(accacd);
            return sb.ToString();
        }

        /// <summary>
        /// The code handed to the search service for typed text: the number in the format's form
        /// when the text makes one, else the text trimmed.
        /// </summary>
        public static string Normalize(AccountFormat format, string text)
        {
            AccountNumberParts p = Parse(format, text);
            if (p == null) return text == null ? string.Empty : text.Trim();
            return Format(format, p.Acopno, p.Acopseq, p.Accacd);
        }

        private static bool IsDigits(string s)
        {
            foreach (char c in s)
                if (c < '0' || c > '9') return false;
            return s.Length > 0;
        }
    }

    /// <summary>
    /// Picks the account a search found by the control's select priority.
    /// </summary>
    public static class AccountSelection
    {
        /// <summary>
        /// The index of the account to take without asking, -1 to ask the user (or when nothing
        /// was found). One account is always taken.
        /// </summary>
        public static int Choose<T>(IList<T> accounts, SelectPriorityFormat priority, string typed,
            Func<T, string> accountNo, Func<T, string> accountName, Func<T, bool> isSpecific)
        {
            if (accounts == null || accounts.Count == 0) return -1;
            if (accounts.Count == 1) return 0;
            switch (priority)
            {
                case SelectPriorityFormat.SELECT_FIRST:
                    return 0;
                case SelectPriorityFormat.Account:
                case SelectPriorityFormat.SecSelectPriority:
                    return Single(accounts, a => SameNumber(accountNo(a), typed));
                case SelectPriorityFormat.AccountName:
                    return Single(accounts, a => !string.IsNullOrEmpty(typed) && string.Equals(accountName(a), typed.Trim(), StringComparison.CurrentCultureIgnoreCase));
                case SelectPriorityFormat.SPECIFIC:
                    if (isSpecific != null)
                        for (int i = 0; i < accounts.Count; i++)
                            if (isSpecific(accounts[i])) return i;
                    return -1;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Two account numbers are the same when their digits are ("12345-6789" and "123456789").
        /// </summary>
        public static bool SameNumber(string a, string b)
        {
            if (string.IsNullOrEmpty(a) || string.IsNullOrEmpty(b)) return false;
            return Digits(a) == Digits(b);
        }

        private static string Digits(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s)
                if (char.IsDigit(c)) sb.Append(c);
            return sb.ToString();
        }

        private static int Single<T>(IList<T> accounts, Func<T, bool> match)
        {
            int found = -1;
            for (int i = 0; i < accounts.Count; i++)
            {
                if (!match(accounts[i])) continue;
                if (found >= 0) return -1;
                found = i;
            }
            return found;
        }
    }
}

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// Sorts a grid column of account numbers ("12345-6789", "12345-6789-01") part by part by their
    /// numbers, so "9-1" comes before "10-1"; empty values come first, text that is no account
    /// number after the numbers, in text order.
    /// </summary>
    public class JALDETROAccountSortComparer : System.Collections.IComparer
    {
        public int Compare(object x, object y)
        {
            string a = x == null ? string.Empty : x.ToString().Trim();
            string b = y == null ? string.Empty : y.ToString().Trim();
            if (a.Length == 0 || b.Length == 0) return a.Length.CompareTo(b.Length);

            long[] pa = Parts(a), pb = Parts(b);
            if (pa == null || pb == null)
            {
                if (pa != null) return -1;
                if (pb != null) return 1;
                return string.CompareOrdinal(a, b);
            }
            for (int i = 0; i < Math.Min(pa.Length, pb.Length); i++)
            {
                int c = pa[i].CompareTo(pb[i]);
                if (c != 0) return c;
            }
            return pa.Length.CompareTo(pb.Length);
        }

        private static long[] Parts(string s)
        {
            string[] split = s.Split('-');
            long[] parts = new long[split.Length];
            for (int i = 0; i < split.Length; i++)
                if (!long.TryParse(split[i], System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out parts[i])) return null;
            return parts;
        }
    }
}
