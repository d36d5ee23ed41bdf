/*
 * Sorts dash-separated number strings by padding and rejoining their first three parts and
 * comparing the results as text; it is a non-generic IComparer, so it suits calls such as
 * ArrayList.Sort.
 */
using System;
using System.Collections;


namespace JALDETRO.SAFE.BRM.TLIB.Utility
{
    // 예탁번호 정렬을 위한 comparer
    public class BRMDeporNoSortComparer : IComparer
    {
        public BRMDeporNoSortComparer() { }

        int IComparer.Compare(object x, object y)
        {
            string str1 = "";
            string str2 = "";

            str1 = Convert.ToString(x);
            str2 = Convert.ToString(y);

            string[] strArryMem1 = str1.Split('-');
            string[] strArryMem2 = str2.Split('-');

            // The first part is left-padded with zeros to six characters and joined to the next
            // two, so "12-34-5" becomes "000012345" and sorts before "100-00-1" ("000100001").
            // Each value needs at least two dashes or the indexing throws, and parts past the
            // third are ignored.
            string pad_str1 = strArryMem1[0].PadLeft(6, '0') + strArryMem1[1] + strArryMem1[2];
            string pad_str2 = strArryMem2[0].PadLeft(6, '0') + strArryMem2[1] + strArryMem2[2];

            // string.Compare here uses the current culture's rules, not ordinal order.
            return string.Compare(pad_str1, pad_str2);
        }
    }
    
}
