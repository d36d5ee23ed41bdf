/*
 * Declares an empty internal placeholder class in the BizUtility namespace.
 */
namespace JALDETRO.SAFE.BSA.TLIB.BizUtility
{
    internal class Class1
    {

    }
}
