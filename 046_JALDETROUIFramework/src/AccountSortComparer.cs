/*
 * Orders accounts by one numeric key: the account number followed by the sequence, zero-padded to
 * four digits.
 */
using System;
using System.Collections;

namespace JALDETRO.UIFramework
{
    public class AccountSortComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            AccountT left = (AccountT)x;
            AccountT right = (AccountT)y;
            // The padding is written back onto both accounts. For example, Acopno "123" with
            // Acopseq "7" gives the key 1230007.
            left.Acopseq = left.Acopseq.PadLeft(4, '0');
            right.Acopseq = right.Acopseq.PadLeft(4, '0');
            long leftKey = long.Parse(left.Acopno + left.Acopseq);
            long rightKey = long.Parse(right.Acopno + right.Acopseq);
            return leftKey.CompareTo(rightKey);
        }
    }
}
