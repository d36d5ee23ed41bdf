/*
 * Declares a table element that adds nothing to its cny_nonTextBlock base.
 */
namespace OZWPFViewer
{
    class cny_table : cny_nonTextBlock
    {
        // FunctionDefinition

        public cny_table()
        {
        }
    }
}
