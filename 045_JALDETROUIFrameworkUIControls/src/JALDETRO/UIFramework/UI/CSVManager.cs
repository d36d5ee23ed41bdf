using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Reads a local comma-separated file row by row (CommonCodeDatabaseProvider's code file). A
    /// path starting with "~" is under the program's folder. The reader is shared: Rows() reads
    /// from where its stream stands, so a caller rewinds Reader.BaseStream to read the file again.
    /// </summary>
    public class CSVManager
    {
        public static StreamReader Reader { get; private set; }

        public CSVManager(string fileName, string path, Encoding encoding)
        {
            if (path.StartsWith("~"))
            {
                path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path.Substring(1).TrimStart('/', '\\'));
            }
            Reader = new StreamReader(Path.Combine(path, fileName), encoding);
        }

        /// <summary>
        /// The rows from the stream's position to its end; read as they are enumerated.
        /// </summary>
        public IEnumerable<CSVRow> Rows()
        {
            Reader.DiscardBufferedData();
            string line;
            while ((line = Reader.ReadLine()) != null)
            {
                yield return new CSVRow(line);
            }
        }
    }

    /// <summary>
    /// One row of a CSV file: its fields, split at commas outside double quotes; a quoted field
    /// loses its quotes and "" in it stands for one quote.
    /// </summary>
    public class CSVRow
    {
        public CSVRow(string line)
        {
            this.ColumnData = Split(line);
        }

        public IList<string> ColumnData { get; private set; }

        private static IList<string> Split(string line)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted)
                {
                    if (c != '"') field.Append(c);
                    else if (i + 1 < line.Length && line[i + 1] == '"') { field.Append('"'); i++; }
                    else quoted = false;
                }
                else if (c == '"') quoted = true;
                else if (c == ',') { fields.Add(field.ToString()); field.Length = 0; }
                else field.Append(c);
            }
            fields.Add(field.ToString());
            return fields;
        }
    }
}
