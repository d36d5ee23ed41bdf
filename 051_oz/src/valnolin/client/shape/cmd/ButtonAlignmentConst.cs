/*
 * Names the two button alignments, Right and Left, as instance string properties that return their
 * own names.
 */
namespace valnolin.client.shape.cmd
{
    internal class ButtonAlignmentConst
    {
        public string Right
        {
            get
            {
                return "Right";
            }
        }
        public string Left
        {
            get
            {
                return "Left";
            }
        }
    }
}
