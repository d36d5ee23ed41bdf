/*
 * Exposes name/value pairs from a report template as a data source with exactly one row. The
 * constructor builds two index-aligned lists: fields (UserSource descriptors, then copies of
 * calculated fields) and values (the stored text of the user fields only). The typed getters first
 * check the index. Fields whose getType() is 2 go through processCalculatedField and its per-name
 * cache; every other field is parsed from its stored string. Row navigation only ever sets
 * currentRow to -1 (before the row) or 0 (on it), and the row counts report 1.
 */
using System;
using OZ.Util;

namespace Oz.Data
{
    /// <summary>
    /// Field descriptor for one user-supplied entry. It keeps the name and type code given at
    /// construction and reports kind 1, so OZFormParamSource reads it from stored text rather than
    /// evaluating it.
    /// </summary>
    internal class UserSource : SystemSource
    {
        /// <summary>
        /// Holds the name. The base class's setFieldName does nothing, but the override below
        /// replaces this value.
        /// </summary>
        private string fieldName;
        public UserSource(string name, int type)
            : base(type)
        {
            fieldName = name;
        }
        /// <summary>
        /// Kind code 1. The base returns 0, and OZFormParamSource treats only 2 as calculated.
        /// </summary>
        public override int getType()
        {
            return 1;
        }
        /// <summary>
        /// Returns the type code passed to the constructor or last given to setType, kept in the
        /// inherited dataType.
        /// </summary>
        public override int getFieldType()
        {
            return dataType;
        }
        public override void setType(int type)
        {
            dataType = type;
        }
        public override string getFieldName()
        {
            return fieldName;
        }
        public override void setFieldName(string name)
        {
            fieldName = name;
        }
        public string getTypeName()
        {
            return "Field";
        }

        /// <summary>
        /// This descriptor cannot read from a buffer; every call throws OZException.
        /// </summary>
        public override void readValue(IZBufMgr buff)
        {
            throw new OZException("unsupported");
        }
    }

    /// <summary>
    /// Fields and values share indices: values[i] is the text of fields[i] for the user fields,
    /// which come first. The calculated fields follow them and have no entry in values.
    /// </summary>
    internal class OZFormParamSource : OZDataSource
    {
        /// <summary>
        /// Snapshot of fields.length() taken at the end of the constructor. getFieldIndex and the
        /// setters are bounded by it, while the typed getters check fields.GetCount().
        /// </summary>
        private int fieldCount;
        /// <summary>
        /// -1 before the single row and 0 on it; _getCurrentRow reports it one-based.
        /// </summary>
        private int currentRow;
        private double reserved = 0.0;
        private OZArrayList<string> values = null;
        /// <summary>
        /// Cache of calculated results keyed by field name, created on first use by
        /// processCalculatedField. Each list holds the result in slot 0.
        /// </summary>
        private OZHashtable<string, OZArrayList<Object>> calculatedResults = null;
        private OZArrayList<OZFieldBase> fields;
        /// <summary>
        /// The data source name chooses the input. 'OZFormParam' reads typed parameters and then
        /// adds calculated fields; 'OZResource' reads resource strings, each typed 12; any other
        /// name leaves both lists empty.
        /// </summary>
        public OZFormParamSource(OZReportTemplate pReportTemplate,string strDataSourceName)
            : base(pReportTemplate, "", strDataSourceName)
        {
            fields = new OZArrayList<OZFieldBase>();
            values = new OZArrayList<string>();
            string name,value;
            int rowIndex = 0;
            if (StringUtil.equals(strDataSourceName, "OZFormParam"))
            {
                // Each matrix row gives one parameter: xqQ is its name and xzhQ its text.
                OZStringArrayDataMatrix reader = pReportTemplate.Xykbq();
                OZHashtable<string, int> ht_type = pReportTemplate.X6kbq();
                OZArrayList<OZFieldBase> ods_fields = pReportTemplate.Xkkbq();

                for (int rows = 0; rows < reader.XDrq(); rows++)
                {
                    name = reader.ElementAt(rows).xqQ;
                    value = reader.ElementAt(rows).xzhQ;
                    // Every parameter needs an entry in the template's type table. A name without
                    // one throws OZSyntaxException from the constructor, so no source object is
                    // returned.
                    if (ht_type.containsKey(name))
                    {
                        // Grows values so that rowIndex is a valid slot before set. Because values
                        // starts empty, each accepted entry adds one slot: the third parameter
                        // grows the size from 2 to 3 and is stored at index 2, next to the third
                        // UserSource.
                        if (values.size() <= rowIndex)
                        {
                            values.setSize(rowIndex + 1);
                        }
                        values.set(rowIndex, value);
                        rowIndex++;
                        int dataType = ht_type.get(name);
                        fields.Add(new UserSource(name, dataType));
                    }
                    else
                    {
                        throw new OZSyntaxException(strDataSourceName + " '" + name + "' has no field_type");
                    }
                }
                // Calculated fields go after all parameters, each copied through the
                // CalculatedField copy constructor. The cast throws InvalidCastException if the
                // template list holds any other field type.
                rowIndex = 0;
                for (; rowIndex < ods_fields.GetCount(); rowIndex++)
                {
                    fields.Add(new CalculatedField((CalculatedField)ods_fields.GetAt(rowIndex)));
                }
            }
            else if (StringUtil.equals(strDataSourceName, "OZResource"))
            {
                OZStringArrayDataMatrix reader = pReportTemplate.Xalbq();
                for (int rows = 0; rows < reader.XDrq(); rows++)
                {
                    name = reader.ElementAt(rows).xqQ;
                    value = reader.ElementAt(rows).xzhQ;
                    if (values.size() <= rowIndex)
                    {
                        values.setSize(rowIndex + 1);
                    }
                    values.set(rowIndex, value);
                    rowIndex++;
                    fields.Add(new UserSource(name, 12));
                }
            }
            // fieldCount is fixed from here on.
            fieldCount = fields.length();
            currentRow = -1;
        }
        public override int getFieldCount()
        {
            return fieldCount;
        }
        /// <summary>
        /// Returns -1 here, while getTotalRowCount and getFetchedRowCount both report 1.
        /// </summary>
        public override int getRowCount(int gds)
        {
            return -1;
        }
        /// <summary>
        /// The name is fixed at construction; every call throws.
        /// </summary>
        public override void setDataSourceName(string name)
        {
            throw new OZException("SystemSource can not set name");
        }
        /// <summary>
        /// Calculated fields must yield an OZTime or NO_DATA. Stored text is parsed by
        /// OZFormat.convertDate in this source's time zone. gds is only handed to
        /// processCalculatedField, which does not use it.
        /// </summary>
        public override long getDate(int gds, int index)
        {
            if (index < 0 || index >= fields.GetCount())
            {
                throw new OZDataException("OZCFormParamSource: getDate: illigal field index number: " + index, xHLQ, "");
            }
            // Only fields reporting kind 2 are evaluated; UserSource entries report 1 and take the
            // stored-text path at the end.
            if (fields.GetAt(index).getType() == 2)
            {
                OZFieldBase field = fields.GetAt(index);
                try
                {
                    Object val = processCalculatedField(gds, index, field);
                    // NO_DATA gives 0 when SUPPRESS_EXCEPTION is set and otherwise throws
                    // OZNullDataException.
                    if (val == OZDataValue.NO_DATA)
                    {
                        if (SUPPRESS_EXCEPTION)
                        {
                            return 0L;
                        }
                        throw new OZNullDataException(xHLQ, getFieldName(index));
                    }
                    return ((OZTime)val).getTime();
                }
                catch (OZException e)
                {
                    throw new OZDataException("getDate: field is not date type.", xHLQ, getFieldName(index));
                }
            }
            OZTime value = oz.client.util.OZFormat.convertDate(StringUtil.toString(values.get(index)),getTimeZone());
            return value.getTime();
        }
        /// <summary>
        /// Converts a calculated result by its runtime type. true and false become 1 and 0, OZInt
        /// and OZDouble give their numbers, OZTime and string are parsed as text through _ttof, and
        /// any other type is reported as null data. For example, an OZInt of 7 returns 7.0.
        /// </summary>
        public override double getDouble(int gds, int index)
        {
            if (index < 0 || index >= fields.GetCount())
            {
                throw new OZDataException("OZCFormParamSource: getDouble: illigal field index number: " + index, xHLQ, "");
            }
            if (fields.GetAt(index).getType() == 2)
            {
                OZFieldBase field = fields.GetAt(index);
                try
                {
                    Object val = processCalculatedField(gds, index, field);
                    if (val == OZDataValue.NO_DATA)
                    {
                        if (SUPPRESS_EXCEPTION)
                        {
                            return 0.0;
                        }
                        throw new OZNullDataException(xHLQ, getFieldName(index));
                    }
                    if (val is bool)
                    {
                        return ((bool)val) ? 1 : 0;
                    }
                    else if (val is OZDouble)
                    {
                        return ((OZDouble)val).Xs8bq();
                    }
                    else if (val is OZInt)
                    {
                        return ((OZInt)val).intValue();
                    }
                    else if (val is OZTime)
                    {
                        return OZUtil._ttof(((OZTime)val).XJnq());
                    }
                    else if (val is string)
                    {
                        return OZUtil._ttof(((string)val));
                    }
                    throw new OZNullDataException(xHLQ, getFieldName(index));
                }
                catch (OZNullDataException e)
                {
                    throw e;
                }
                catch (OZException e)
                {
                    throw new OZDataException("getDouble: field is not date type.", xHLQ, getFieldName(index));
                }
            }
            return OZUtil._ttof(StringUtil.toString(values.get(index)));
        }
        /// <summary>
        /// Same dispatch as getDouble, except that OZDouble goes through intValue, strings go
        /// through _ttoi, and an OZTime is refused as null data instead of being converted.
        /// </summary>
        public override int getInt(int gds, int index)
        {
            if (index < 0 || index >= fields.GetCount())
            {
                throw new OZDataException("OZCFormParamSource: getInt: illigal field index number: " + index, xHLQ, "");
            }
            if (fields.GetAt(index).getType() == 2)
            {
                OZFieldBase field = fields.GetAt(index);
                try
                {
                    Object val = processCalculatedField(gds, index, field);
                    if (val == OZDataValue.NO_DATA)
                    {
                        if (SUPPRESS_EXCEPTION)
                        {
                            return 0;
                        }
                        throw new OZNullDataException(xHLQ, getFieldName(index));
                    }
                    if (val is bool)
                    {
                        return ((bool)val) ? 1 : 0;
                    }
                    else if (val is OZDouble)
                    {
                        return ((OZDouble)val).intValue();
                    }
                    else if (val is OZInt)
                    {
                        return ((OZInt)val).intValue();
                    }
                    else if (val is OZTime)
                    {
                        throw new OZNullDataException(xHLQ, getFieldName(index));
                    }
                    else if (val is string)
                    {
                        return OZUtil._ttoi(((string)val));
                    }
                    throw new OZNullDataException(xHLQ, getFieldName(index));
                }
                catch (OZNullDataException e)
                {
                    throw e;
                }
                catch (OZException e)
                {
                    throw new OZDataException("getInt: field is not date type.", xHLQ, getFieldName(index));
                }
            }
            return OZUtil._ttoi(StringUtil.toString(values.get(index)));
        }
        /// <summary>
        /// Returns calculated results as text. Field type codes 91, 92 and 93 format the OZTime
        /// through the shared formatter xd4Q as date, time or date-time with milliseconds. Other
        /// codes fall back to the value's runtime type. Stored fields return their text unchanged.
        /// </summary>
        public override string getString(int gds, int index)
        {
            if (index < 0 || index >= fields.GetCount())
            {
                throw new OZDataException("OZCFormParamSource: getString: illigal field index number: " + index, xHLQ, "");
            }
            if (fields.GetAt(index).getType() == 2)
            {
                OZFieldBase field = fields.GetAt(index);
                try
                {
                    Object val = processCalculatedField(gds, index, field);
                    if (val == OZDataValue.NO_DATA)
                    {
                        // With SUPPRESS_EXCEPTION, NO_DATA becomes '0' for the listed type codes
                        // and '' for every other code. For example, code 4 gives '0' and code 12
                        // gives ''.
                        if (SUPPRESS_EXCEPTION)
                        {
                            switch (field.getFieldType())
                            {
                                case -6:
                                case -5:
                                case 2:
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                case 7:
                                case 8:
                                    return "0";
                                default:
                                    return "";
                            }
                        }
                        throw new OZNullDataException(xHLQ, getFieldName(index));
                    }
                    switch (field.getFieldType())
                    {
                        case 91:
                            {
                                // xd4Q is shared by all three cases, so its time zone and time are
                                // set again on each call before formatting.
                                xd4Q.setTimeZone(getTimeZone());
                                OZTime tProcessedValue = (OZTime)val;
                                xd4Q.setTime(tProcessedValue);
                                string cp = xd4Q.format("yyyy-MM-dd");
                                return cp;
                            }
                        case 92:
                            {
                                xd4Q.setTimeZone(getTimeZone());
                                OZTime tProcessedValue = (OZTime)val;
                                xd4Q.setTime(tProcessedValue);
                                string cp = xd4Q.format("HH:mm:ss");
                                return cp;
                            }
                        case 93:
                            {
                                xd4Q.setTimeZone(getTimeZone());
                                OZTime tProcessedValue = (OZTime)val;
                                xd4Q.setTime(tProcessedValue);
                                // This pattern separates the milliseconds with a colon, not a dot.
                                string cp = xd4Q.format("yyyy-MM-dd HH:mm:ss:SSS");
                                return cp;
                            }
                        default:
                            break;
                    }
                    // Codes without their own format are rendered by runtime type; an OZTime here
                    // uses its own XJnq() text.
                    if (val is bool)
                    {
                        return OZUtil.valueOf(val);
                    }
                    else if (val is OZDouble)
                    {
                        return StringUtil.toString((OZDouble)val);
                    }
                    else if (val is OZInt)
                    {
                        return StringUtil.toString((OZInt)val);
                    }
                    else if (val is OZTime)
                    {
                        return ((OZTime)val).XJnq();
                    }
                    else if (val is string)
                    {
                        return ((string)val);
                    }
                    throw new OZNullDataException(xHLQ, getFieldName(index));
                }
                catch (OZNullDataException e)
                {
                    throw e;
                }
                catch (OZException e)
                {
                    throw new OZDataException("getString: field is not date type.", xHLQ, getFieldName(index));
                }
            }
            return StringUtil.toString(values.get(index));
        }
        /// <summary>
        /// Unlike the typed getters, this does not check the index; an out-of-range value fails
        /// inside fields.GetAt.
        /// </summary>
        public override string getFieldName(int index)
        {
            return fields.GetAt(index).getFieldName();
        }
        /// <summary>
        /// Returns the descriptor kind (1 for UserSource), the same value the getters compare with
        /// 2, not the field's type code.
        /// </summary>
        public int getDataType(int index)
        {
            return fields.GetAt(index).getType();
        }
        /// <summary>
        /// A negative index, such as the -1 that getFieldIndex returns for an unknown name, yields
        /// 12 instead of throwing. So getFieldType(string) reports 12 for any unknown name.
        /// </summary>
        public override int getFieldType(int index)
        {
            if (index < 0)
            {
                return 12;
            }
            return fields.GetAt(index).getFieldType();
        }
        public override int getFieldType(string fName)
        {
            return getFieldType(getFieldIndex(fName));
        }
        /// <summary>
        /// Overwrites the stored text of a column. Negative columns and columns at or beyond
        /// fieldCount are ignored without error.
        /// </summary>
        public void setObject(object val, int col)
        {
            if (col < 0)
            {
                return;
            }
            if (col < fieldCount)
            {
                values.set(col, StringUtil.toString(val));
            }
        }
        /// <summary>
        /// Stores the decimal text of val; for example, 42 is kept as '42', which getInt parses
        /// back with _ttoi.
        /// </summary>
        public void setInt(int val, int col)
        {
            if (col < 0)
            {
                return;
            }
            if (col < fieldCount)
            {
                values.set(col, val.ToString());
            }
        }
        public void setString(string val, int col)
        {
            if (col < 0)
            {
                return;
            }
            if (col < fieldCount)
            {
                values.set(col, val);
            }
        }
        /// <summary>
        /// Linear search over the first fieldCount descriptors. When names repeat, the first match
        /// wins; -1 means no match.
        /// </summary>
        public override int getFieldIndex(string colName)
        {
            for (int i = 0; i < fieldCount; i++)
            {
                if (StringUtil.equals(colName, fields.GetAt(i).getFieldName()))
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// One-based position: 0 before the row (currentRow -1) and 1 on it.
        /// </summary>
        public override int _getCurrentRow(int gds)
        {
            return currentRow + 1;
        }
        public override string ToString()
        {
            string retValue = "DATASET NAME is " + xHLQ;
            return retValue;
        }
        /// <summary>
        /// Converts more loosely than getDouble. Strings go through OZUtil.ToNumber and fail with
        /// an OZDataException quoting the text. OZTime gives its getTime() value. NO_DATA gives 0
        /// or throws, depending on SUPPRESS_EXCEPTION. A calculated value of any unlisted type
        /// reaches the final return 0.
        /// </summary>
        public override double getForcedDouble(int gds, int index)
        {
            if (index < 0 || index >= fields.GetCount())
            {
                throw new OZDataException("OZCFormParamSource: getForcedDouble: illigal field index number: " + index, xHLQ, "");
            }
            if (fields.GetAt(index).getType() == 2)
            {
                OZFieldBase field = fields.GetAt(index);
                try
                {
                    Object val = processCalculatedField(gds, index, field);
                    if (val is string)
                    {
                        try
                        {
                            return OZUtil.ToNumber(((string)val));
                        }
                        catch (System.Exception e)
                        {
                            throw new OZDataException("OZCDataSource: getForcedDouble: CalculatedField: not a number representation: " + getFieldName(index) + ": '" + ((string)val) + "'", xHLQ, getFieldName(index));
                        }
                    }
                    else if (val is OZTime)
                    {
                        return ((OZTime)val).getTime();
                    }
                    else if (val is OZInt)
                    {
                        return ((OZInt)val).intValue();
                    }
                    else if (val is OZDouble)
                    {
                        return ((OZDouble)val).Xs8bq();
                    }
                    else if (val == OZDataValue.NO_DATA)
                    {
                        if (SUPPRESS_EXCEPTION)
                        {
                            return 0.0;
                        }
                        throw new OZNullDataException(xHLQ, getFieldName(index));
                    }
                }
                catch (OZNullDataException e)
                {
                    throw e;
                }
                catch (OZException e)
                {
                    throw new OZDataException("getForcedDouble: field is not date type.", xHLQ, getFieldName(index));
                }
            }
            else
            {
                return OZUtil._ttof(StringUtil.toString(values.get(index)));
            }
            return 0;
        }
        /// <summary>
        /// Decimal counterpart of getForcedDouble. Strings use _ttom, OZTime uses its getTime()
        /// value, OZInt converts exactly, and OZDouble goes through doubleToDecimal. Unlisted types
        /// fall through to decimal 0, and only a SystemException from _ttom is rewrapped.
        /// </summary>
        public override decimal? getForcedDecimal(int gds, int index)
        {
            if (index < 0 || index >= fields.GetCount())
            {
                throw new OZDataException("OZCFormParamSource: getForcedDouble: illigal field index number: " + index, xHLQ, "");
            }
            if (fields.GetAt(index).getType() == 2)
            {
                OZFieldBase field = fields.GetAt(index);
                try
                {
                    Object val = processCalculatedField(gds, index, field);
                    if (val is string)
                    {
                        try
                        {
                            return OZUtil._ttom(((string)val));
                        }
                        catch (System.SystemException e)
                        {
                            throw new OZDataException("OZCDataSource: getForcedDouble: CalculatedField: not a number representation: " + getFieldName(index) + ": '" + ((string)val) + "'", xHLQ, getFieldName(index));
                        }
                    }
                    else if (val is OZTime)
                    {
                        return new decimal((long)((OZTime)val).getTime());
                    }
                    else if (val is OZInt)
                    {
                        return new decimal(((OZInt)val).intValue());
                    }
                    else if (val is OZDouble)
                    {
                        return OZUtil.doubleToDecimal(((OZDouble)val).Xs8bq());
                    }
                    else if (val == OZDataValue.NO_DATA)
                    {
                        if (SUPPRESS_EXCEPTION)
                        {
                            // decimal(0, 0, 0, false, 1) is zero with scale 1: it equals 0m but
                            // prints as '0.0'.
                            return new decimal(0, 0, 0, false, 1);
                        }
                        throw new OZNullDataException(xHLQ, getFieldName(index));
                    }
                }
                catch (OZNullDataException e)
                {
                    throw e;
                }
                catch (OZException e)
                {
                    throw new OZDataException("getForcedDouble: field is not date type.", xHLQ, getFieldName(index));
                }
            }
            else
            {
                return OZUtil._ttom(StringUtil.toString(values.get(index)));
            }
            return new decimal(0);
        }
        /// <summary>
        /// Allows one advance: from -1 it moves to 0 and returns true, and on row 0 it returns
        /// false. After rewind or first, the next call succeeds again.
        /// </summary>
        public override bool _nextRow(int gds)
        {
            if (currentRow == 0)
            {
                return false;
            }
            currentRow++;
            return true;
        }
        /// <summary>
        /// Requires currentRow to be at least 1; since the other members only set -1 or 0, this
        /// returns false.
        /// </summary>
        public override bool _previousRow(int gds)
        {
            if (currentRow < 1)
            {
                return false;
            }
            currentRow--;
            return true;
        }
        public override int _setRowIndex(int gds, int idx)
        {
            return _setRowIndex(gds, idx, false);
        }
        /// <summary>
        /// Maps a one-based index onto the single row. 0 or less moves before the row, 1 moves onto
        /// it, and anything larger leaves the position alone. Returns the one-based position held
        /// before the call, for example 0 right after construction.
        /// </summary>
        public override int _setRowIndex(int gds, int idx, bool bChekcIndex)
        {
            int prevIndex = _getCurrentRow(gds);
            if (idx <= 0)
            {
                first(gds);
            }
            else if (idx == 1)
            {
                currentRow = idx - 1;
            }
            return prevIndex;
        }
        /// <summary>
        /// Only the sign is checked, so any positive index, such as 5, is accepted.
        /// </summary>
        public override bool _IsValidRowIndex(int gds, int idx)
        {
            if (idx <= 0)
            {
                return false;
            }
            return true;
        }
        public override void rewind()
        {
            currentRow = -1;
        }
        public override bool isContainData(int gds)
        {
            return true;
        }
        /// <summary>
        /// True once the row has been reached (currentRow 0) and false only before it.
        /// </summary>
        public override bool _EOF(int gds)
        {
            return currentRow >= 0;
        }
        public override void first(int gds)
        {
            currentRow = -1;
        }
        /// <summary>
        /// A single row, matching the navigation methods.
        /// </summary>
        public override int getTotalRowCount(int gds)
        {
            return 1;
        }
        public override int getFetchedRowCount(int gds)
        {
            return 1;
        }
        public override int getGroupIndex(int gds)
        {
            return 0;
        }
        /// <summary>
        /// Evaluates each calculated field once and caches the result by field name in slot 0. gds
        /// and index are not used, and evaluation always passes 0. A null result is recomputed on
        /// the next call, whereas NO_DATA stays cached. Fields with the same name share one entry.
        /// </summary>
        public override object processCalculatedField(int gds, int index, OZFieldBase field)
        {
            OZArrayList<object> fieldResult = null;
            // The table is created on the first calculated read.
            if (calculatedResults == null)
            {
                calculatedResults = new OZHashtable<string, OZArrayList<object>>();
                fieldResult = new OZArrayList<object>();
                calculatedResults.put(field.getFieldName(), fieldResult);
            }
            else if (!calculatedResults.containsKey(field.getFieldName()))
            {
                fieldResult = new OZArrayList<object>();
                calculatedResults.put(field.getFieldName(), fieldResult);
            }
            else
            {
                fieldResult = calculatedResults.get(field.getFieldName());
            }
            //현재의 값의 작업은 하지 않는다.
            if (fieldResult.GetCount() > 0 && fieldResult.GetAt(0) != null)
            {
                return fieldResult.GetAt(0);
            }
            // SetAtGrow stores index 0 whether the list is empty or holds null there.
            fieldResult.SetAtGrow(0, real_processCalculatedField(0, field));
            return fieldResult.GetAt(0);
        }
        /// <summary>
        /// An unknown name throws OZDataException with -1 in the message. User fields are never
        /// null; a calculated field is null only when its cached result is NO_DATA.
        /// </summary>
        public override bool isFieldNull(int gds, string fName)
        {
            int fidx = getFieldIndex(fName);
            if (fidx < 0)
            {
                throw new OZDataException("OZCFormParamSource: isFieldNull: illigal field index number: " + fidx, xHLQ, "");
            }
            if (fields.GetAt(fidx).getType() == 2)
            {
                OZFieldBase field = fields.GetAt(fidx);
                Object val = processCalculatedField(gds, fidx, field);
                if (val == OZDataValue.NO_DATA)
                {
                    return true;
                }
            }
            return false;
        }
        public override int getHCGroupIndex()
        {
            return 0;
        }
    }
}
