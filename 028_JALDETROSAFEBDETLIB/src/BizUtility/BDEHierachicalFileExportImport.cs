/*
 * Converts between CSV or fixed-width text lines and value objects, sizing each field by a width
 * taken from BDEHierachicalExportImportModel. The two-parameter class handles a parent row
 * followed by a child count and then the fields of each child, which live in a C[] property of P;
 * the one-parameter class handles parent fields only. Each class keeps a rowIndex counter that
 * every parse call advances. On import the first call is treated as the top/tail line; on export
 * the <P,C> class pairs the nth call with the nth parent object. Fields are read and written
 * through reflection, matched by property name.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework;


namespace JALDETRO.SAFE.BDE.TLIB.BizUtility
{
    /// <summary>
    /// Hierachical FILE
    /// </summary>
    /// <typeparam name="P"></typeparam>
    /// <typeparam name="C"></typeparam>
    public class BDEHierachicalFileExportImport<P, C> : FileExportImport
    {
        /// <summary>
        /// Parent objects in export order; ParseOutCSV and ParseOutTXT index into this list by
        /// rowIndex to find each row's children.
        /// </summary>
        private IList parentVoList;
        /// <summary>
        /// Counts the lines this instance has parsed in either direction. It is set only by the
        /// constructors and then only incremented, so one instance serves a single pass over a
        /// single file.
        /// </summary>
        int rowIndex = 0;
        Type childVo;
        BDETopTailExportImportModel TopTailExportImportModel;
        BDEHierachicalExportImportModel importExportModel;        
                
        /// <summary>
        /// List constructor, used for import. TopTailExportImportModel is set only here, and the
        /// first line that ParseInCSV reads uses it.
        /// </summary>
        public BDEHierachicalFileExportImport(Object[] voList, BDEHierachicalExportImportModel importExportModel, BDETopTailExportImportModel TopTailExportImportModel)
            : base(voList)
        {            
            rowIndex = 0;
            parentVoList = voList;
            childVo = typeof(C);
            this.importExportModel = importExportModel;
            this.TopTailExportImportModel = TopTailExportImportModel;
        }

        /// <summary>
        /// Grid constructor, used for export. Parents come from the grid's ItemsSource, and no
        /// top/tail model is stored.
        /// </summary>
        public BDEHierachicalFileExportImport(JALDETRODataGrid gridToProcess, BDEHierachicalExportImportModel importExportModel)
            : base(gridToProcess)
        {
            rowIndex = 0;
            parentVoList = (IList)gridToProcess.ItemsSource;
            childVo = typeof(C);
            this.importExportModel = importExportModel;
        }

        /// <summary>
        /// Splits on every comma, with no handling of quotes. The first call handles the top/tail
        /// line; every later call handles a data row laid out as n parent cells, where n is
        /// ParentLength.Length, then a child count at index n, then ChildNames.Length cells for
        /// each child.
        /// </summary>
        public override object[] ParseInCSV(string line)
        {
            String thisLine = line;
            object[] retVal = thisLine.Split(',');
            if (!(rowIndex < 1))
            {
                for (int i = 0; i < importExportModel.ParentNames.Length; i++)
                {
                    // The loop bound comes from ParentNames but the width from ParentLength, so
                    // the two arrays must be the same length, as CheckValidationLogic tests.
                    retVal[i] = StringZeroFiller(retVal[i].ToString(), importExportModel.ParentLength[i]);
                }

                // When the count cell does not parse as an int, no children are built and the C[]
                // slot of the result stays null.
                String len = retVal[importExportModel.ParentLength.Length].ToString();
                C[] childVOList = null;
                int count;

                if (int.TryParse(len, out count))
                {
                    childVOList = new C[count];
                    int cn = importExportModel.ChildNames.Length;
                    int cnt = count;

                    for (int itemCnt = 0; itemCnt < cnt; itemCnt++)
                    {
                        C item = Activator.CreateInstance<C>();
                        for (int j = 0; j < cn; j++)
                        {                            
                            // Cell position of child field j in child itemCnt. Example: with 2
                            // parent fields and 3 child fields, field 0 of the second child
                            // (itemCnt 1) is at 2 + 1 + 3·1 + 0 = 6.
                            int index = importExportModel.ParentLength.Length + 1 + cn * itemCnt + j;
                            int l = importExportModel.ChildLength[j];
                            retVal[index] = StringZeroFiller(retVal[index].ToString(), l);
                            // The padded text is converted to the property's type by SetNamedValue
                            // before it is assigned.
                            SetNamedValue(importExportModel.ChildNames[j], item, childVo, retVal[index].ToString());
                        }
                        childVOList[itemCnt] = item;
                    }
                }
                rowIndex++;
                // The result holds the n padded parent values followed by the C[] at index n; the
                // raw child cells are not returned.
                object[] out_retVal = new object[importExportModel.ParentLength.Length + 1];
                for (int i = 0; i < importExportModel.ParentLength.Length; i++)
                {
                    out_retVal[i] = retVal[i];
                }
                out_retVal[importExportModel.ParentLength.Length] = childVOList;
                return out_retVal;
            }
            else
            {
                // First line only: each top/tail cell is padded by its TopTailExportImportModel
                // width, and the whole split array is returned, including any cells past
                // Names.Length.
                for (int i = 0; i < TopTailExportImportModel.Names.Length; i++)
                {
                    retVal[i] = StringZeroFiller(retVal[i].ToString(), TopTailExportImportModel.Length[i]);
                }
                rowIndex++;
                return retVal;
            }
        }

        /// <summary>
        /// Normalises text read from a file. A positive width left-pads with zeros to that many
        /// characters, for example "42" at width 5 becomes "00042"; text that is already longer is
        /// left as it is. A width of 0 returns the input unchanged.
        /// </summary>
        private String StringZeroFiller(String _literalElement, int length)
        {
            String retVal = "";
            if (length != 0)
            {
                if (length > 0)
                {
                    for (int k = 0; k < length - _literalElement.Length; k++)
                    {
                        retVal += "0";
                    }
                    retVal += _literalElement;
                }
                if (length < 0)
                {
                    // A negative width parses the text as a long, which strips leading zeros
                    // ("00042" becomes "42"). Text that is not numeric throws FormatException.
                    retVal = long.Parse(_literalElement).ToString();
                }
                return retVal;
            }
            else
            {
                return _literalElement;
            }
        }

        /// <summary>
        /// Sizes a field for output, counting bytes in Encoding.Default rather than characters. A
        /// positive width left-pads with zeros ("7" at width 3 becomes "007"); a negative width
        /// right-pads with spaces ("AB" at width -4 becomes "AB  "); a width of 0 leaves the text
        /// unchanged. It is public so BizFileImportExportUtil can build top and tail lines with it.
        /// </summary>
        public String StringZeroFiller2(String _literalElement, int length)
        {
            String retVal = "";
            if (length != 0)
            {
                if (length > 0)
                {
                    for (int k = 0; k < length - Encoding.Default.GetByteCount(_literalElement); k++)
                    {
                        retVal += "0";
                    }
                    retVal += _literalElement;
                }
                if (length < 0)
                {
                    retVal = _literalElement;
                    // When the text is longer than the width, it is cut to its first -length bytes
                    // and decoded back to a string.
                    if (Encoding.Default.GetByteCount(_literalElement) > -length)
                    {
                        byte[] str = Encoding.Default.GetBytes(_literalElement);
                        retVal = Encoding.Default.GetString(str, 0, -length);
                    }
                    else
                    {
                        for (int k = 0; k < -length - Encoding.Default.GetByteCount(_literalElement); k++)
                        {
                            retVal += " ";
                        }
                    }
                }
                return retVal;
            }
            else
            {
                return _literalElement;
            }
        }
        /// <summary>
        /// Returns the value of the first property whose name matches exactly, or null when none
        /// matches. It is public so BizFileImportExportUtil can read top/tail values through it.
        /// </summary>
        public object GetNamedValue(string name, object item, Type t)
        {
            PropertyInfo[] list = GetValueObjectProperties(t);
            for (int i = 0; i < list.Length; i++)
            {
                if (name.Equals(list[i].Name))
                {
                    return list[i].GetValue(item, null);
                }
            }
            return null;
        }

        /// <summary>
        /// Picks the conversion from the property type's name. Properties of any type other than
        /// Int16, Int32, Int64, Double, Decimal or String are left unset. Parse throws
        /// FormatException on text that does not fit the type, such as blank text from a width-0
        /// column.
        /// </summary>
        private void SetNamedValue(string name, object item, Type t, string value)
        {

            PropertyInfo[] list = GetValueObjectProperties(t);
            for (int i = 0; i < list.Length; i++)
            {
                if (name.Equals(list[i].Name))
                {
                    if (list[i].PropertyType.Name.Equals("Int16"))
                    {
                        list[i].SetValue(item, Int16.Parse(value), null);
                    }
                    else if (list[i].PropertyType.Name.Equals("Int32"))
                    {
                        Int32 val = Int32.Parse(value);
                        list[i].SetValue(item, val, null);
                    }
                    else if (list[i].PropertyType.Name.Equals("Int64"))
                    {
                        list[i].SetValue(item, Int64.Parse(value), null);
                    }
                    else if (list[i].PropertyType.Name.Equals("Double"))
                    {
                        Double val = Double.Parse(value);
                        list[i].SetValue(item, val, null);
                    }
                    else if (list[i].PropertyType.Name.Equals("Decimal"))
                    {
                        Decimal val = Decimal.Parse(value);
                        list[i].SetValue(item, val, null);
                    }
                    else if (list[i].PropertyType.Name.Equals("String"))
                    {
                        String val = value;
                        list[i].SetValue(item, val, null);
                    }
                }
            }
        }
        /// <summary>
        /// The array line holds the parent values for one row. Its length must not exceed
        /// ParentLength.Length, because each value is sized by the width at the same index.
        /// </summary>
        public override string ParseOutCSV(object[] line)
        {
            String retVal = "";
            C[] childVOList = null;
            object one = new object();
            for (int i = 0; i < line.Length; i++)
            {
                retVal += StringZeroFiller2(line[i].ToString(), importExportModel.ParentLength[i]);
                retVal += ",";
            }
            // The children are taken from parentVoList at the current rowIndex, so the nth call
            // must be given the values of the nth parent.
            P pvo = (P)parentVoList[rowIndex];
            PropertyInfo[] pli = GetValueObjectProperties(typeof(P));
            for (int i = 0; i < pli.Length; i++)
            {
                // When P has several C[] properties, the last one found wins.
                if (pli[i].PropertyType.Equals(typeof(C[])))
                {
                    childVOList = (C[])pli[i].GetValue(pvo, null);
                }
            }
            if (childVOList != null)
            {
                object test = new object();
                // The child count is written unpadded, unlike the TXT form.
                retVal += childVOList.Length;
                retVal += ",";
                PropertyInfo[] list = GetValueObjectProperties(childVo);
                foreach (C cvo in childVOList)
                {
                    for (int i = 0; i < importExportModel.ChildNames.Length; i++)
                    {
                        String name = "";
                        try
                        {
                            // A missing name or a null value makes ToString throw. The catch turns
                            // that into empty text, which is then padded, for example to "000" at
                            // width 3.
                            name = GetNamedValue(importExportModel.ChildNames[i], cvo, typeof(C)).ToString();
                        }
                        catch (System.NullReferenceException)
                        {
                            name = "";
                        }
                        name = StringZeroFiller2(name, importExportModel.ChildLength[i]);
                        retVal += name;
                        retVal += ",";
                    }
                }
            }
            else
            {
                // When the parent has no child array, the count is 0 and no child cells follow.
                retVal += 0;
                retVal += ",";
            }
            rowIndex++;
            // Removes the trailing comma.
            return retVal.Remove(retVal.Length - 1, 1);
        }
        /// <summary>
        /// Fixed-width form of ParseOutCSV. Fields are concatenated without separators, so every
        /// width must be nonzero for the positions to stay fixed.
        /// </summary>
        public override string ParseOutTXT(object[] line)
        {
            String retVal = "";
            C[] childVOList = null;
            object one = new object();

            for (int i = 0; i < line.Length; i++)
            {
                retVal += StringZeroFiller2(line[i].ToString(), importExportModel.ParentLength[i]);
            }
            P pvo = (P)parentVoList[rowIndex];
            PropertyInfo[] pli = GetValueObjectProperties(typeof(P));
            for (int i = 0; i < pli.Length; i++)
            {
                if (pli[i].PropertyType.Equals(typeof(C[])))
                {
                    childVOList = (C[])pli[i].GetValue(pvo, null);
                }
            }
            if (childVOList != null)
            {
                object test = new object();
                // The child count is always padded to 3 bytes, for example 2 becomes "002". A
                // count of 1000 or more writes all of its digits, which widens the line.
                retVal += StringZeroFiller2(childVOList.Length.ToString(), 3);
                retVal = retVal ?? "" ;
                PropertyInfo[] list = GetValueObjectProperties(childVo);
                foreach (C cvo in childVOList)
                {
                    for (int i = 0; i < importExportModel.ChildNames.Length; i++)
                    {
                        String name = "";
                        try
                        {
                            name = GetNamedValue(importExportModel.ChildNames[i], cvo, typeof(C)).ToString();
                        }
                        catch (System.NullReferenceException)
                        {
                            name = "";
                        }
                        name = StringZeroFiller2(name, importExportModel.ChildLength[i]);
                        retVal += name;
                    }
                }
            }
            else
            {
                // Same 3-byte width as a padded count.
                retVal += "000";
            }
            // Each line ends with a carriage return only.
            retVal += "\r";
            rowIndex++;
            return retVal;
        }

        /// <summary>
        /// Returns the public properties of t, leaving out those whose declaring type is named
        /// "abstractVO". The order is whatever Type.GetProperties gives, and the name lookups above
        /// rely only on names, not on that order.
        /// </summary>
        private PropertyInfo[] GetValueObjectProperties(Type t)
        {
            PropertyInfo[] source = t.GetProperties();
            ArrayList list = new ArrayList();

            for (int i = 0; i < source.Length; i++)
            {
                if (!source[i].DeclaringType.Name.Equals("abstractVO"))
                {
                    list.Add(source[i]);
                }
            }
            PropertyInfo[] dest = new PropertyInfo[list.Count];
            list.CopyTo(dest);
            return dest;
        }
    }

    /// <summary>
    /// Parent-only variant with no child array. Its export never reads parentVoList and uses
    /// rowIndex only to tell the first import line from the rest.
    /// </summary>
    public class BDEHierachicalFileExportImport<P> : FileExportImport
    {
        private IList parentVoList;
        int rowIndex = 0;
       BDETopTailExportImportModel TopTailExportImportModel;
        BDEHierachicalExportImportModel importExportModel;
        

        public BDEHierachicalFileExportImport(Object[] voList, BDEHierachicalExportImportModel importExportModel, BDETopTailExportImportModel TopTailExportImportModel)
            : base(voList)
        {
            rowIndex = 0;
            parentVoList = voList;
            this.importExportModel = importExportModel;
            this.TopTailExportImportModel = TopTailExportImportModel;
        }

        public BDEHierachicalFileExportImport(JALDETRODataGrid gridToProcess, BDEHierachicalExportImportModel importExportModel)
            : base(gridToProcess)
        {
            rowIndex = 0;
            parentVoList = (IList)gridToProcess.ItemsSource;
            this.importExportModel = importExportModel;
        }

        /// <summary>
        /// No top/tail model is stored, so this constructor serves export; the first ParseInCSV
        /// call reads that model.
        /// </summary>
        public BDEHierachicalFileExportImport(Object[] voList, BDEHierachicalExportImportModel importExportModel) 
            : base(voList)
        {
            rowIndex = 0;
            parentVoList = voList;
            this.importExportModel = importExportModel;
        }
        public override object[] ParseInCSV(string line)
        {
            String thisLine = line;
            // Unlike the <P,C> class, splitting here respects quoted fields that contain commas.
            object[] retVal = SplitCsvLine(thisLine);
            if (!(rowIndex < 1))
            {
                for (int i = 0; i < importExportModel.ParentNames.Length; i++)
                {
                    retVal[i] = StringZeroFiller(retVal[i].ToString(), importExportModel.ParentLength[i]);
                }
                rowIndex++;
                // The result keeps one spare trailing slot, left null, to match the
                // parent-plus-child shape of the hierarchical import.
                object[] out_retVal = new object[importExportModel.ParentLength.Length + 1];
                for (int i = 0; i < importExportModel.ParentLength.Length; i++)
                {
                    out_retVal[i] = retVal[i];
                }
                return out_retVal;
            }
            else
            {
                for (int i = 0; i < TopTailExportImportModel.Names.Length; i++)
                {
                    retVal[i] = StringZeroFiller(retVal[i].ToString(), TopTailExportImportModel.Length[i]);
                }
                rowIndex++;
                // The top/tail result is cut to Names.Length values plus a null trailing slot.
                object[] out_retVal = new object[TopTailExportImportModel.Names.Length + 1];
                for (int i = 0; i < TopTailExportImportModel.Names.Length; i++)
                {
                    out_retVal[i] = retVal[i];
                }
                return out_retVal;
            }
        }

        /// <summary>
        /// A quote opens a field only when it is the field's first character. It closes only when
        /// followed by a comma or the end of the line; any other quote inside is kept as text.
        /// Example: a,"x,y",b splits into a | x,y | b. An empty line yields one empty field.
        /// </summary>
        private static object[] SplitCsvLine(string line)
        {
            ArrayList fields = new ArrayList();
            StringBuilder field = new StringBuilder();
            bool inQuotes = false;
            for (int i = 0; i < line.Length; i++)
            {
                char ch = line[i];
                if (inQuotes)
                {
                    if (ch == '"' && (i + 1 == line.Length || line[i + 1] == ','))
                        inQuotes = false;
                    else
                        field.Append(ch);
                }
                else if (ch == '"' && field.Length == 0)
                    inQuotes = true;
                else if (ch == ',')
                {
                    fields.Add(field.ToString());
                    field.Length = 0;
                }
                else
                    field.Append(ch);
            }
            // Adds the last field, which has no comma after it.
            fields.Add(field.ToString());
            return fields.ToArray();
        }

        private String StringZeroFiller(String _literalElement, int length)
        {
            String retVal = "";
            if (length != 0)
            {
                if (length > 0)
                {
                    for (int k = 0; k < length - _literalElement.Length; k++)
                    {
                        retVal += "0";
                    }
                    retVal += _literalElement;
                }
                if (length < 0)
                {
                    retVal = long.Parse(_literalElement).ToString();
                }
                return retVal;
            }
            else
            {
                return _literalElement;
            }
        }

        private String StringZeroFiller2(String _literalElement, int length)
        {
            String retVal = "";
            if (length != 0)
            {
                if (length > 0)
                {
                    for (int k = 0; k < length - Encoding.Default.GetByteCount(_literalElement); k++)
                    {
                        retVal += "0";
                    }
                    retVal += _literalElement;
                }
                if (length < 0)
                {
                    retVal = _literalElement;
                    if (Encoding.Default.GetByteCount(_literalElement) > -length)
                    {
                        byte[] str = Encoding.Default.GetBytes(_literalElement);
                        retVal = Encoding.Default.GetString(str, 0, -length);
                    }
                    else
                    {
                        for (int k = 0; k < -length - Encoding.Default.GetByteCount(_literalElement); k++)
                        {
                            retVal += " ";
                        }
                    }
                }
                return retVal;
            }
            else
            {
                return _literalElement;
            }
        }

        private object GetNamedValue(string name, object item, Type t)
        {
            PropertyInfo[] list = GetValueObjectProperties(t);
            for (int i = 0; i < list.Length; i++)
            {
                if (name.Equals(list[i].Name))
                {
                    return list[i].GetValue(item, null);
                }
            }
            return null;
        }

        private void SetNamedValue(string name, object item, Type t, string value)
        {

            PropertyInfo[] list = GetValueObjectProperties(t);
            for (int i = 0; i < list.Length; i++)
            {
                if (name.Equals(list[i].Name))
                {
                    if (list[i].PropertyType.Name.Equals("Int16"))
                    {
                        list[i].SetValue(item, Int16.Parse(value), null);
                    }
                    else if (list[i].PropertyType.Name.Equals("Int32"))
                    {
                        Int32 val = Int32.Parse(value);
                        list[i].SetValue(item, val, null);
                    }
                    else if (list[i].PropertyType.Name.Equals("Int64"))
                    {
                        list[i].SetValue(item, Int64.Parse(value), null);
                    }
                    else if (list[i].PropertyType.Name.Equals("Double"))
                    {
                        Double val = Double.Parse(value);
                        list[i].SetValue(item, val, null);
                    }
                    else if (list[i].PropertyType.Name.Equals("Decimal"))
                    {
                        Decimal val = Decimal.Parse(value);
                        list[i].SetValue(item, val, null);
                    }
                    else if (list[i].PropertyType.Name.Equals("String"))
                    {
                        String val = value;
                        list[i].SetValue(item, val, null);
                    }
                }
            }
        }

        public override string ParseOutCSV(object[] line)
        {
            String retVal = "";
            object one = new object();
            for (int i = 0; i < line.Length; i++)
            {
                // Fields that contain a comma are wrapped in quotes, matching what SplitCsvLine
                // reads back. The width is applied to the text inside the quotes.
                if (line[i].ToString().Contains(','))
                {
                    retVal += "\"";
                    retVal += StringZeroFiller2(line[i].ToString(), importExportModel.ParentLength[i]);
                    retVal += "\",";
                }

                else
                {
                    
                    retVal += StringZeroFiller2(line[i].ToString(), importExportModel.ParentLength[i]);
                    retVal += ",";
                }
            }
            rowIndex++;
            //drop last ','
            return retVal.Remove(retVal.Length-1, 1);
        }
        /// <summary>
        /// Concatenates the sized fields with no separators and ends with a carriage return.
        /// </summary>
        public override string ParseOutTXT(object[] line)
        {
            String retVal = "";
            object one = new object();
            for (int i = 0; i < line.Length; i++)
            {
                retVal += StringZeroFiller2(line[i].ToString(), importExportModel.ParentLength[i]);
            }
            retVal += "\r";
            rowIndex++;
            return retVal;
        }

        private PropertyInfo[] GetValueObjectProperties(Type t)
        {
            PropertyInfo[] source = t.GetProperties();
            ArrayList list = new ArrayList();

            for (int i = 0; i < source.Length; i++)
            {
                if (!source[i].DeclaringType.Name.Equals("abstractVO"))
                {
                    list.Add(source[i]);
                }
            }
            PropertyInfo[] dest = new PropertyInfo[list.Count];
            list.CopyTo(dest);
            return dest;
        }
    }
}
