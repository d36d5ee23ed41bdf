/*
 * Gives a calculated field access to the context it is evaluated in, and holds its result. Setting
 * stores the template, ODI name, data set name, field name, type code and row index; the getters
 * read these back, and GetDataSetValue and IsDataSetValueNull use them to read other fields. Both
 * lookups resolve a key to a data source the same way, taking the row from the stored index, from
 * the template's xuWbQ map, or zero. They also refuse the field itself and any data set that is
 * not on the master chain. GetDataSetValue answers these failures with null, while
 * IsDataSetValueNull passes them to zyuZ.AfxThrowOleDispatchException.
 */
using System;
using Boolean = System.Boolean;
using Byte = System.Byte;
using Char = System.Char;
using Double = System.Double;
using Exception = System.Exception;
using Float = System.Single;
using Integer = System.Int32;
using Math = System.Math;
using Object = System.Object;
using Override = System.Object;
using RuntimeException = System.Exception;
using Long = System.Int64;
using Comparable = System.Object;
using Iterable = System.Object;
using Pair = System.Object;
using Shape = System.Object;
using Short = System.Int16;
using Thread = System.Object;

namespace oz.client.shape.cmd
{
    /// <summary>
    /// Is is a command to process CalField.
    /// </summary>
    internal class OZCCalFieldCmd : OZCmd
    {
        /**
         * Construct function.
         */
        public OZCCalFieldCmd() : base(null)
        {

        }
        /// <summary>
        /// Stays null until Setting runs, and both lookup methods dereference it, so Setting must
        /// be called before them.
        /// </summary>
        OZReportTemplate m_pTemplate = null;
        string m_strODIName;
        string m_strDataSetName;
        string m_strFieldName;
        /// <summary>
        /// Integer type code that GetFieldType turns into a type name.
        /// </summary>
        int m_nFieldType;
        /// <summary>
        /// Used unchanged as the data source row by both lookups when they read the command's own
        /// data set, while GetDataSetRowIndex reports it plus one.
        /// </summary>
        int m_nRowIndex;
        /// <summary>
        /// Written only by SetFieldData and read by GetFieldData; it stays null until
        /// SetFieldData(object) is given a value.
        /// </summary>
        object m_data;


        /**
         * This method is called after VALNOLIN instantiate the OZCCalFieldCmd class and before other methods are called.
         * Therefore, Xerver and necessary data are given as arguments.
         * @param pTemplate             Object to handle Template.
         * @param strODIName            creator's odi name
         * @param strDataSetName        creator's data set name
         * @param strFieldName          creator's field name
         * @param nFieldType            creator's type
         * @param nRowIndex             rowindex of creator's value.
         */
        public void Setting(OZReportTemplate pTemplate, string strODIName, string strDataSetName, string strFieldName, int nFieldType, int nRowIndex)
        {
            // Setting only copies its arguments and does no lookup or null check, so a wrong data
            // set or ODI name shows up later, when a lookup cannot find its data source.
            m_pTemplate = pTemplate;
            m_strODIName = strODIName;
            m_strDataSetName = strDataSetName;
            m_strFieldName = strFieldName;
            m_nFieldType = nFieldType;
            m_nRowIndex = nRowIndex;
        }

        /**
         * Returns the resultant value for the given data field name.
         * @return Result of calculation
         */
        public object GetFieldData()
        {
            return m_data;
        }

        /**
         * returns the name of DataSet having the data field.
         * @return The name of DataSet.
         */
        public string GetDataSetName()
        {
            return m_strDataSetName;
        }

        /**
         * Returns the name of data field.
         * @return Field name.
         */
        public string GetFieldName()
        {
            return m_strFieldName;
        }

        /// <summary>
        /// Maps the stored type code to a name from the same set as DataFieldTypeConst; for example
        /// a stored 93 returns TIMESTAMP and a stored -112 returns STRING.
        /// </summary>
        public string GetFieldType()
        {
            int type = m_nFieldType;
            switch(type)
            {
                case -7:
                    return "BIT";
                case -6:
                    return "TINYINT";
                case -5:
                    return "BIGINT";
                case -4:
                    return "LONGVARBINARY";
                case -3:
                    return "VARBINARY";
                case -2:
                    return "BINARY";
                case -1:
                    return "LONGVARCHAR";
                case 1:
                    return "CHAR";
                case 2:
                    return "NUMERIC";
                case 3:
                    return "DECIMAL";
                case 4:
                    return "INTEGER";
                case 5:
                    return "SMALLINT";
                case 6:
                    return "FLOAT";
                case 7:
                    return "REAL";
                case 8:
                    return "DOUBLE";
                case 12:
                    return "VARCHAR";
                case -112:
                    return "STRING";
                case 91:
                    return "DATE";
                case 92:
                    return "TIME";
                case 93:
                    return "TIMESTAMP";
                case 2005:
                    return "CLOB";
                case 2004:
                    return "BLOB";
            }
            // Any code not listed, such as 0 or 9, falls through to VARCHAR, the same name that 12
            // maps to.
            return "VARCHAR";

        }
        /**
         * Returns the current row index of of data source.
         * made by DataSet object
         * @return A current position of DataSet
         */
        public int GetDataSetRowIndex()
        {
            // A stored row index of 0 is reported as 1, a stored 4 as 5.
            return (m_nRowIndex + 1);
        }

        /**
         * Returns the resultant value for the given data field name in DataSet.
         * @param key full name (DataSetName.FieldName).
         * @return Result of calculation
         */
        public object GetDataSetValue(string key)
        {
            // A null key becomes empty, so it resolves to the command's own data set instead of
            // failing on null here.
            if (key == null)
            {
                key = "";
            }
            object v = null;

            string dataSetName = key;
            string fieldName = string.Empty;
            // Both strings are passed by ref to zyuZ.DOTSPLIT, and only what it leaves in them is
            // used from here on: dataSetName to pick the data source and fieldName as the field to
            // read.
            zyuZ.DOTSPLIT(ref dataSetName, ref fieldName);

            IReportDataSource pDataSource = null;
            // With no data set part, the key names a field of the command's own data set, so the
            // stored row index will apply.
            if (dataSetName.length() == 0)
            {
                dataSetName = m_strDataSetName;
            }
            // OZFormParam, OZSystem and OZResource are matched ignoring case and looked up with an
            // empty ODI name; every other data set is looked up under the command's own ODI name.
            if (zyuZ.CompareNoCase(dataSetName, "OZFormParam") == 0 ||
                zyuZ.CompareNoCase(dataSetName, "OZSystem") == 0 ||
                zyuZ.CompareNoCase(dataSetName, "OZResource") == 0)
            {
                pDataSource = m_pTemplate.getDataSourceByName("", dataSetName);
            }
            else
            {
                pDataSource = m_pTemplate.getDataSourceByName(m_strODIName, dataSetName);
            }
            // An unknown data set gives null rather than an error in this method.
            if (pDataSource == null)
            {
                v = null;
                return v;
            }
            // The own data set reads at the stored row and any other starts at row 0, possibly
            // replaced below. Equals here is case-sensitive, unlike the CompareNoCase checks
            // above.
            int rowIndex = dataSetName.Equals(m_strDataSetName) ? m_nRowIndex : 0;

            if (!dataSetName.Equals(m_strDataSetName))
            {
                // Apart from the special names, which here also include OZParam, another data set
                // is accepted only if it lies on the master chain above the command's own data
                // set.
                if (zyuZ.CompareNoCase(dataSetName, "OZFormParam") != 0 &&
                    zyuZ.CompareNoCase(dataSetName, "OZSystem") != 0 &&
                    zyuZ.CompareNoCase(dataSetName, "OZResource") != 0 &&
                    zyuZ.CompareNoCase(dataSetName, "OZParam") != 0)
                {
                    // The walk starts at the command's own data source, steps to its master each
                    // time and compares by reference, ending when a master lookup returns null.
                    // With own set C whose master is B whose master is A, asking for A is found on
                    // the second step, while an unrelated D leaves bFind false and the method
                    // returns null.
                    IReportDataSource pChildDataSource = m_pTemplate.getDataSourceByName(m_strODIName, m_strDataSetName);
                    bool bFind = false;
                    while (pChildDataSource != null)
                    {
                        pChildDataSource = m_pTemplate.getDataSourceByName(pChildDataSource.getMasterODIName(),
                            pChildDataSource.getMasterName());
                        if (pDataSource == pChildDataSource)
                        {
                            bFind = true;
                            break;
                        }
                    }
                    if (bFind == false)
                    {
                        v = null;
                        return v;
                    }
                    // The row for a master data set comes from the template's xuWbQ map, keyed by
                    // its ODI name, a slash and its data source name, such as "odi1/Master";
                    // without an entry, row 0 is used.
                    if (this.m_pTemplate.xuWbQ.ContainsKey(pDataSource.getODIName() + "/" + pDataSource.getDataSourceName()))
                    {
                        rowIndex = this.m_pTemplate.xuWbQ.get(pDataSource.getODIName() + "/" + pDataSource.getDataSourceName());
                    }
                    else
                    {
                        rowIndex = 0;
                    }
                }
            }
            else if (fieldName.Equals(m_strFieldName))
            {
                // Reading the calculated field itself from its own data set returns null, so a
                // field cannot take its own value as input.
                v = null;
                return v;
            }
            try
            {
                // Resolving the field's index and type here turns an unknown field name into a
                // null result through the catch blocks below, before any data is read.
                int type = pDataSource.getFieldType(pDataSource.getFieldIndex(fieldName));
            }
            catch (OZDataBindException e)
            {
                v = null;
                return v;
            }
            catch (OZReportException e)
            {
                v = null;
                return v;
            }
            catch (System.Exception e)
            {
                v = null;
                return v;
            }
            if (pDataSource == null)
            {
                v = null;
                return v;
            }
            try
            {
                // The value is read by OZDataSourceFinder.getdata at the chosen row with the
                // field's type, then converted by OZObjectToVariant; a script error or any other
                // exception makes the result null.
                return OZDataSourceFinder.OZObjectToVariant(OZDataSourceFinder.getdata(null, fieldName, fieldName, pDataSource, rowIndex, pDataSource.getFieldType(pDataSource.getFieldIndex(fieldName)),0, 0 ));
            }
            catch (OZScriptException)
            {
                v = null;
            }
            catch (System.Exception)
            {
                v = null;
            }
            return v;
        }


        /**
         * Sets the resultant value to the object, m_data.
         * @param v
         */
        public void SetFieldData()
        {
            // The parameterless overload clears the stored result by setting it to null.
            SetFieldData(null);
        }

        public void SetFieldData(object v)
        {
            m_data = v;
        }

        /// <summary>
        /// Resolves the key exactly as GetDataSetValue does, but every failure goes to
        /// zyuZ.AfxThrowOleDispatchException with code 1003 and a message naming the key or the
        /// caught error, instead of returning null.
        /// </summary>
        public bool IsDataSetValueNull(string key)
        {
            if (key == null)
            {
                key = "";
            }
            string dataSetName = key;
            string fieldName = string.Empty;
            zyuZ.DOTSPLIT(ref dataSetName, ref fieldName);

            IReportDataSource pDataSource = null;
            if (dataSetName.length() == 0)
            {
                dataSetName = m_strDataSetName;
            }
            if (zyuZ.CompareNoCase(dataSetName, "OZFormParam") == 0||
                zyuZ.CompareNoCase(dataSetName, "OZSystem") == 0 ||
                zyuZ.CompareNoCase(dataSetName, "OZResource") == 0)
            {
                pDataSource = m_pTemplate.getDataSourceByName("", dataSetName);
            }
            else
            {
                pDataSource = m_pTemplate.getDataSourceByName(m_strODIName, dataSetName);
            }
            if (pDataSource == null)
            {
                // The same "data set not found" message is used below when the data set is not on
                // the master chain.
                zyuZ.AfxThrowOleDispatchException(1003, "data set not found : " + key);
            }
            int rowIndex = dataSetName.Equals(m_strDataSetName) ? m_nRowIndex : 0;

            if (!dataSetName.Equals(m_strDataSetName))
            {
                if (zyuZ.CompareNoCase(dataSetName, "OZFormParam") != 0 &&
                    zyuZ.CompareNoCase(dataSetName, "OZSystem") != 0 &&
                    zyuZ.CompareNoCase(dataSetName, "OZResource") != 0 &&
                    zyuZ.CompareNoCase(dataSetName, "OZParam") != 0)
                {
                    IReportDataSource chidDataSource = m_pTemplate.getDataSourceByName(m_strODIName, m_strDataSetName);
                    bool bFind = false;
                    while (chidDataSource != null)
                    {
                        chidDataSource = m_pTemplate.getDataSourceByName(chidDataSource.getMasterODIName(),
                            chidDataSource.getMasterName());
                        if (pDataSource == chidDataSource)
                        {
                            bFind = true;
                            break;
                        }
                    }
                    if (bFind == false)
                    {
                        zyuZ.AfxThrowOleDispatchException(1003, "data set not found : " + key);
                    }
                    else if(!this.m_pTemplate.xuWbQ.ContainsKey(pDataSource.getODIName() + "/" +  pDataSource.getDataSourceName()))
                    {
                        // No xuWbQ entry for the master data set means row 0, as in
                        // GetDataSetValue.
                        rowIndex = 0;
                    }
                    else
                    {
                        rowIndex = this.m_pTemplate.xuWbQ.get(pDataSource.getODIName() + "/" + pDataSource.getDataSourceName());
                    }

                }
            }
            else if (fieldName.Equals(m_strFieldName))
            {
                // Asking whether the field itself is null is reported as "data field is myself".
                zyuZ.AfxThrowOleDispatchException(1003, "data field is myself : " + key);
            }
            try
            {
                // isFieldNull takes the row index first and the field name second, the name being
                // the one left by the split.
                return pDataSource.isFieldNull(rowIndex, fieldName);
            }
            catch (OZDataBindException e)
            {
                zyuZ.AfxThrowOleDispatchException(1003, "IsDataSetValueNull: " + e.GetErrorMessageSuper());
            }
            catch (OZReportException e)
            {
                zyuZ.AfxThrowOleDispatchException(1003, "IsDataSetValueNull: " + e.GetErrorMessageSuper());
            }
            catch (System.Exception e)
            {
                zyuZ.AfxThrowOleDispatchException(1003, "IsDataSetValueNull: " +  e.getMessage());
            }
            // Reached only after a catch block has run, so false comes back here only when
            // AfxThrowOleDispatchException has returned instead of leaving the method.
            return false;
        }
    }
}
