/*
 * Writes and reads int lists, string lists and nested lists of doubles on CJDataOutputStream and
 * CJDataInputStream in a count-prefixed binary layout. Each list level starts with an int count,
 * and a count of -1 stands for a null list, which the matching reader turns back into null. Each
 * string is preceded by a boolean flag, so null and "" are written the same way and both read back
 * as "". The stream carries no type tags, so data must be read back with the reader that matches
 * each writer, in the order it was written.
 */
global using zejZ = @internal.model.worker.CJArrayStreamHelper;
using common.io;

namespace @internal.model.worker
{
	internal class CJArrayStreamHelper
	{
		public CJArrayStreamHelper()
		{
		}

		/// <summary>
		/// A null array writes only -1; for example [5, 7] writes the ints 2, 5, 7.
		/// </summary>
		public static void writeIntArray(CJDataOutputStream _out, IntArray arr)
		{
			int count = arr == null ? -1 : arr.GetCount();
			_out.writeInt(count);
			for (var i = 0; i < count; i++) {
				_out.writeInt(arr.@get(i));
			}
		}

		/// <summary>
		/// Both null and empty items write a single false flag; any other item writes true followed
		/// by writeUTF2.
		/// </summary>
		public static void writeStringArray(CJDataOutputStream _out, OZList<string> arr)
		{
			int count = arr == null ? -1 : arr.length();
			_out.writeInt(count);
			for (var i = 0; i < count; i++) {
				string item = arr.@get(i);
				if (item == null || JavaStringMethods.equals(item, "")) {
					_out.writeBoolean(false);
				}
				else {
					_out.writeBoolean(true);
					_out.writeUTF2(item);
				}
			}
		}

		/// <summary>
		/// Each row gets its own count, so a null row inside a non-null list is written as -1 and
		/// its position is kept.
		/// </summary>
		public static void writeStringArrayArray(CJDataOutputStream _out, OZList<OZList<string>> arr)
		{
			int count = arr == null ? -1 : arr.length();
			_out.writeInt(count);
			for (var i = 0; i < count; i++) {
				OZList<string> row = arr.@get(i);
				int rowCount = row == null ? -1 : row.GetCount();
				_out.writeInt(rowCount);
				for (var j = 0; j < rowCount; j++) {
					string item = row.@get(j);
					if (item == null || JavaStringMethods.equals(item, "")) {
						_out.writeBoolean(false);
					}
					else {
						_out.writeBoolean(true);
						_out.writeUTF2(item);
					}
				}
			}
		}

		public static void writeDoubleArrayArray(CJDataOutputStream _out, OZList<zWuZ> arr)
		{
			int count = arr == null ? -1 : arr.length();
			_out.writeInt(count);
			for (var i = 0; i < count; i++) {
				zWuZ row = arr.@get(i);
				int rowCount = row == null ? -1 : row.length();
				_out.writeInt(rowCount);
				for (var j = 0; j < rowCount; j++) {
					_out.writeDouble(row.@get(j));
				}
			}
		}

		/// <summary>
		/// Three nested count levels (tables, rows, values); a null at any level writes -1 and
		/// nothing below it.
		/// </summary>
		public static void writeDoubleArrayArrayArray(CJDataOutputStream _out, OZList<OZList<zWuZ>> arr)
		{
			int count = arr == null ? -1 : arr.length();
			_out.writeInt(count);
			for (var i = 0; i < count; i++) {
				OZList<zWuZ> table = arr.@get(i);
				int tableCount = table == null ? -1 : table.length();
				_out.writeInt(tableCount);
				for (var j = 0; j < tableCount; j++) {
					zWuZ row = table.@get(j);
					int rowCount = row == null ? -1 : row.length();
					_out.writeInt(rowCount);
					for (var k = 0; k < rowCount; k++) {
						_out.writeDouble(row.@get(k));
					}
				}
			}
		}

		/// <summary>
		/// Any negative count, not only -1, returns null.
		/// </summary>
		public static IntArray readIntArray(CJDataInputStream _in)
		{
			int count = _in.readInt();
			if (count < 0) {
				return null;
			}
			var result = new IntArray();
			for (var i = 0; i < count; i++) {
				result.push(_in.readInt());
			}
			return result;
		}

		/// <summary>
		/// A false flag adds "" at that position, so the result always has exactly count entries.
		/// </summary>
		public static OZList<string> readStringArray(CJDataInputStream _in)
		{
			int count = _in.readInt();
			if (count < 0) {
				return null;
			}
			var result = new OZList<string>();
			for (var i = 0; i < count; i++) {
				if (_in.readBoolean()) {
					result.Add(_in.readUTF2());
				}
				else {
					result.Add("");
				}
			}
			return result;
		}

		public static OZList<OZList<string>> readStringArrayArray(CJDataInputStream _in)
		{
			int count = _in.readInt();
			if (count < 0) {
				return null;
			}
			var result = new OZList<OZList<string>>();
			for (var i = 0; i < count; i++) {
				int rowCount = _in.readInt();
				// A negative row count gives a null row; the inner loop then does not run, and the
				// null is added to the result in its place.
				OZList<string> row = rowCount < 0 ? null : new OZList<string>();
				for (var j = 0; j < rowCount; j++) {
					if (_in.readBoolean()) {
						row.Add(_in.readUTF2());
					}
					else {
						row.Add("");
					}
				}
				result.Add(row);
			}
			return result;
		}

		public static OZList<zWuZ> readDoubleArrayArray(CJDataInputStream _in)
		{
			int count = _in.readInt();
			if (count < 0) {
				return null;
			}
			var result = new OZList<zWuZ>();
			for (var i = 0; i < count; i++) {
				int rowCount = _in.readInt();
				// As in the string reader, a negative count adds a null row instead of an empty
				// one.
				zWuZ row = rowCount < 0 ? null : new zWuZ();
				for (var j = 0; j < rowCount; j++) {
					row.Add(_in.readDouble());
				}
				result.Add(row);
			}
			return result;
		}

		public static OZList<OZList<zWuZ>> readDoubleArrayArrayArray(CJDataInputStream _in)
		{
			int count = _in.readInt();
			if (count < 0) {
				return null;
			}
			var result = new OZList<OZList<zWuZ>>();
			for (var i = 0; i < count; i++) {
				int tableCount = _in.readInt();
				// A negative table or row count yields null at that level; the count being
				// negative also stops the loop below, so nothing is added to the null.
				OZList<zWuZ> table = tableCount < 0 ? null : new OZList<zWuZ>();
				for (var j = 0; j < tableCount; j++) {
					int rowCount = _in.readInt();
					zWuZ row = rowCount < 0 ? null : new zWuZ();
					for (var k = 0; k < rowCount; k++) {
						row.Add(_in.readDouble());
					}
					table.Add(row);
				}
				result.Add(table);
			}
			return result;
		}
	}
}
