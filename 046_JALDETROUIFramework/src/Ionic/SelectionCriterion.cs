/*
 * Decides whether a zip entry or a file on disk matches a size condition. The abstract base gives
 * each criterion an Evaluate overload for entries and one for file names, plus a trace helper.
 * SizeCriterion reads the entry's uncompressed size or the file's length on disk. It passes either
 * value to one comparison against Size, using the chosen Operator.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using Ionic.Zip;

namespace Ionic
{
    internal abstract class SelectionCriterion
    {
        internal abstract bool Evaluate(ZipEntry entry);
        internal abstract bool Evaluate(System.String filename);

        /// <summary>
        /// Because of the Conditional attribute, calls to this method are dropped entirely unless
        /// the TRACE symbol is defined.
        /// </summary>
        [Conditional("TRACE")]
        protected void CriterionTrace(string format, params object[] args)
        {
            // The two-space prefix indents trace lines under the caller's output.
            System.Console.WriteLine("  " + format, args);
        }

    }

    internal class SizeCriterion : SelectionCriterion
    {
        internal ComparisonOperator Operator;
        internal long Size;

        internal override bool Evaluate(ZipEntry entry)
        {
            // Uses the uncompressed size, so archive compression does not change the result.
            return _Evaluate(entry.UncompressedSize);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("size ")
                .Append(EnumUtil.GetDescription(Operator))
                .Append(" ")
                .Append(Size.ToString());

            return sb.ToString();
        }

        internal override bool Evaluate(string filename)
        {
            // FileInfo.Length throws FileNotFoundException when the path does not name an existing
            // file.
            System.IO.FileInfo fi = new System.IO.FileInfo(filename);
            return _Evaluate(fi.Length);
        }

        /// <summary>
        /// Compares the actual length on the left with Size on the right. For example, with Size
        /// 1000 and GreaterThan, a length of 1000 gives false and 1001 gives true.
        /// </summary>
        private bool _Evaluate(Int64 Length)
        {
            bool result = false;
            switch (Operator)
            {
                case ComparisonOperator.GreaterThanOrEqualTo:
                    result = Length >= Size;
                    break;

                case ComparisonOperator.GreaterThan:
                    result = Length > Size;
                    break;

                case ComparisonOperator.LesserThanOrEqualTo:
                    result = Length <= Size;
                    break;

                case ComparisonOperator.LesserThan:
                    result = Length < Size;
                    break;

                case ComparisonOperator.EqualTo:
                    result = Length == Size;
                    break;

                case ComparisonOperator.NotEqualTo:
                    result = Length != Size;
                    break;

                // An Operator value outside the six handled cases throws instead of returning a
                // result.
                default:
                    throw new ArgumentException("Operator");
            }
            return result;
        }
    }
}
