/*
 * Outcome of an import, numbered from 1, so default(ImportResult), which is 0, matches no named
 * member.
 */
using JALDETRO.UIFramework.UI;

namespace JALDETRO.SAFE.BRM.TLIB.Utility
{
    public enum ImportResult
    {
        OK = 1,
        Error = 2,
        Cancel = 3
    }
}
