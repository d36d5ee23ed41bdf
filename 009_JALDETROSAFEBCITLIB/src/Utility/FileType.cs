/*
 * Integer codes that SaveGridDataAsFile compares fileType against.
 */
namespace JALDETRO.SAFE.BCI.TLIB.Utility
{
    public class FileType
    {
        public const int EXCEL = 0;
        public const int CSV = 1;
    }
}
