/*
 * Turns rows of values into fixed-width text records or delimited lines for file export.
 * BCWExportColumnDef holds one column's name, type code and width, and its formatstr pads or cuts
 * a single field to fit that column. BCWFileExporterImporter keeps an array of these definitions
 * as LineFormat. When the base class asks for a CSV or TXT line, it walks that array in order and
 * formats element i of the line with column i. LineFormat must be set before any line is produced;
 * while it is null or empty, every line comes out as an empty string.
 */
using System;
using System.Text;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BCW.TLIB.BizUtility;

namespace JALDETRO.SAFE.BCW.TLIB
{
    public class BCWExportColumnDef
    {
        public String nm;
        public String type;
        public int len;

        public BCWExportColumnDef(String nm, String type, int len)
        {
            this.nm = nm;
            this.type = type;
            this.len = len;
        }

        /// <summary>
        /// The field is first turned into text: a decimal uses its own ToString, and null becomes
        /// "" through Convert.ToString. The type code then picks the layout. A code that is not AH,
        /// AN or N and does not start with ND or NE leaves the result as "".
        /// </summary>
        public string formatstr(Object field)
        {
            /// type
            /// AN : 영숫자 문자열,   부족한 길이는 뒤쪽에 스페이스로 채움
            /// AH : 한글포함 문자열. 한글은 EUC-KR로 변환시 2바이트 한글과 1바이트 숫자 혼용을 사용해야 함.
            ///      참가기관이 잠정적으로는 문제가 없기 때문에 2바이트 한글,1바이트 숫자일 때도 정상처리   (스페이스 처리 주의  - 한문자가 2바이트짜리일 때.)
            ///      참가기관이 한글지원 후에는 수정이 필요함.
            /// N    : 숫자 문자열, 앞쪽을 0으로 채움.
            /// NDn : 숫자 문자열, 소수점 앞뒤 자리수로 나누어  n까지는 소수점 앞
            /// NEn 숫자문자열, ND처럼 자리수를 쓰는데 소수점을 넣음.

            String result = "";
            BCWExportColumnDef colDef = this;
            String formatted = "";
            String locS = "";

            if (field is String)
            {
                formatted = field.ToString();
            }
            else if (field is decimal)
            {
                formatted = Convert.ToString((decimal)field);
            }
            else
            {
                formatted = Convert.ToString(field);
            }

            if (String.IsNullOrEmpty(formatted))
            {
                formatted = "";
            }

            // AH counts width in bytes of Encoding.Default, not in characters. A character that
            // IsKorChar accepts needs two free bytes and any other needs one, and the loop stops
            // at the first character that does not fit. Where the code page stores a Korean
            // syllable in two bytes, len 5 and "가나다" keep "가나" (4 bytes) and the padding adds one
            // space.
            if ("AH".Equals(colDef.type))
            {
                locS = "";
                for (int i = 0; i < formatted.Length; i++)
                {
                    if (BCWUtil.IsKorChar(formatted[i]))
                    {
                        if (colDef.len - Encoding.Default.GetByteCount(locS) >= 2)
                        {
                            locS += formatted.Substring(i, 1);
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        if (colDef.len - Encoding.Default.GetByteCount(locS) >= 1)
                        {
                            locS += formatted.Substring(i, 1);
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                // The padding fills the bytes still free, so the record's byte width equals len
                // and later columns stay in place.
                result = locS + "".PadRight(colDef.len - Encoding.Default.GetByteCount(locS), ' ');
            }

            else if ("AN".Equals(colDef.type))
            {
                // AN cuts on the right by character count and pads on the right. With len 4,
                // "ABCDEF" gives "ABCD" and "AB" gives "AB  ".
                if (formatted.Length > colDef.len) { formatted = formatted.Substring(0, colDef.len); }
                result = formatted.PadRight(colDef.len, ' ');
            }
            else if ("N".Equals(colDef.type))
            {
                // N keeps the rightmost len characters and pads zeros on the left. With len 3,
                // "12345" gives "345" and "7" gives "007".
                if (formatted.Length > colDef.len) { formatted = formatted.Substring(formatted.Length - colDef.len); }
                result = formatted.PadLeft(colDef.len, '0');
            }
            else
            {
                int N1Len; String N1Part;
                String N2Part;

                // The digits after "ND" give the width of the integer part, and the rest of len
                // holds the fraction with no point written. ND3 with len 5 turns "12.5" into "012"
                // + "50" = "01250". Neither pad shortens a part, so a longer part makes the result
                // wider than len.
                if (colDef.type.StartsWith("ND"))
                {
                    N1Len = Convert.ToInt32(colDef.type.Substring(2));
                    N1Part = "";
                    N2Part = "";

                    // Text without a point is all integer part, so with ND3 and len 5, "12" gives
                    // "01200".
                    if (formatted.IndexOf(".") < 0)
                    {
                        N1Part = formatted;
                        N2Part = "0";
                    }
                    else
                    {
                        N1Part = formatted.Substring(0, formatted.IndexOf("."));
                        N2Part = formatted.Substring(formatted.IndexOf(".") + 1);
                    }
                    result = N1Part.PadLeft(N1Len, '0') + N2Part.PadRight(colDef.len - N1Len, '0');
                }
                else if (colDef.type.StartsWith("NE"))
                {
                    // NE3 with len 6 turns "12.5" into "012" + "." + "50" = "012.50".
                    N1Len = Convert.ToInt32(colDef.type.Substring(2));
                    N1Part = "";
                    N2Part = "";

                    if (formatted.IndexOf(".") < 0)
                    {
                        N1Part = formatted;
                        N2Part = "0";
                    }
                    else
                    {
                        N1Part = formatted.Substring(0, formatted.IndexOf("."));
                        N2Part = formatted.Substring(formatted.IndexOf(".") + 1);
                    }
                    // NE adds the point and pads the fraction to len minus N1Len minus one, so the
                    // point is counted within len.
                    result = N1Part.PadLeft(N1Len, '0') + "." + N2Part.PadRight(colDef.len - N1Len - 1, '0');
                }
            }
            // Only the branches above set result, so an unmatched type code returns "".
            return result;
        }
    }

    public class BCWFileExporterImporter : FileExportImport
    {
        /// <summary>
        /// Column layout shared by both line formats; null until LineFormat is set.
        /// </summary>
        private BCWExportColumnDef[] lineFormat = null;

        public BCWFileExporterImporter(JALDETRODataGrid gridToProcess)
            : base(gridToProcess)
        {
        }

        public BCWFileExporterImporter(object[] voList)
            : base(voList)
        {
        }

        /// <summary>
        /// Each entry takes one element of the line in the same position, so a line must have at
        /// least as many elements as there are entries; any extra elements are ignored.
        /// </summary>
        public BCWExportColumnDef[] LineFormat 
        {
            get { return lineFormat; }
            set { lineFormat = value; }
        }

        /// <summary>
        /// Each column is formatted and followed by columnDelimiter. The final Substring then cuts
        /// off the last character to drop the delimiter after the last column, which removes all of
        /// it only when the delimiter is one character long.
        /// </summary>
        public override string ParseOutCSV(Object[] line)
        {
            if (lineFormat == null || line == null || lineFormat.Length == 0 || line.Length == 0) { return ""; }

            String result = "";
            String formatted = "";

            // j always equals i, so column i is always paired with line[i].
            int j = 0;
            for (int i = 0; i < lineFormat.Length; i++)
            {
                formatted = lineFormat[i].formatstr(line[j]); j++;
                result += formatted;
                result += columnDelimiter;
            }

            return result.Substring(0, result.Length - 1);
        }

        public override string ParseOutTXT(object[] line)
        {
            if (lineFormat == null || line == null || lineFormat.Length == 0 || line.Length == 0) { return ""; }

            string result = "";
            string formatted = "";
            int j = 0;

            for (int i = 0; i < lineFormat.Length; i++)
            {
                formatted = lineFormat[i].formatstr(line[j]); j++;

                result += formatted;
            }

            // Fixed-width records are ended with a single carriage return and have no separators
            // between fields.
            return result + "\r";
        }
    }
}
