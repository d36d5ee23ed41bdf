/*
 * Converts a string read for one table field into a typed value in data, chosen by the column
 * type. Integer types become zwxZ, text and date/time types stay strings, and decimal and floating
 * types become zvxZ. A null string gives 0, "" or 0.0. setData returns null on success and an
 * error message when parsing fails.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;

/// <summary>
/// DBItem
/// </summary>
internal class zmxZ
{
	public Object              data;
	public String              odi_key =  "";
	public String              table_name =  "";
	public String              field_name =  "";
	/// <summary>
	/// The three-argument constructor leaves type at -1.
	/// </summary>
	public int                 type =  -1;



	public zmxZ(String _odi_key,String _table_name,String _field_name,int _type)
	{
		odi_key  =_odi_key ;
		table_name = _table_name;
		field_name = _field_name;
		type = _type;
	}

	public zmxZ(String _odi_key,String _table_name,String _field_name)
	{
		odi_key  =_odi_key ;
		table_name = _table_name;
		field_name = _field_name;
	}
	public String setData(String data_string)
	{
		switch(type)
		{
			case ColumnTypes .BIGINT:
			case ColumnTypes .INTEGER:
				if (data_string == null)
				{
					data = new zwxZ (0);
				}
				else
				{
					try
				    {
						data = new zwxZ  (zyuZ._tcstoi(data_string));
			      	}
			      	catch(System.Exception)
			      	{
    			     	// The failure is reported by the returned message rather than thrown, and
    			     	// data keeps whatever it held before.
    			     	return "DBItem: Parse to INT failed for the string: " + data_string;
    			    }
    			}
				break;
			case ColumnTypes .LONGVARCHAR:
			case ColumnTypes .CHAR:
			case ColumnTypes .VARCHAR:
			case ColumnTypes .DATE:
			case ColumnTypes .TIME:
			case ColumnTypes .TIMESTAMP:
				if (data_string == null)
				{
					data =  "";
				}
				else
				{
					data = data_string;
				}
				break;
			case ColumnTypes .DECIMAL:
			case ColumnTypes .NUMERIC:
			case ColumnTypes .DOUBLE:
			case ColumnTypes .FLOAT:
			case ColumnTypes .REAL:
				if (data_string == null)
				{
					data = new zvxZ  (0.0);
				}
				else
				{
					try
				    {
						data = new zvxZ  (zyuZ._tcstod(data_string));
			      	}
			      	catch(System.Exception)
			      	{
    			     	return "DBItem: Parse to DOUBLE failed for the string: " + data_string;
    			    }
    			}
				break;
			default:
				// This path still falls through to return null, so callers see no message.
				zyuZ.SEND_ERROR("DBItem: unsupported data type: " + field_name);
				break;
		}
		return null;
	}
}
