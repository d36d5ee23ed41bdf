// The PDF writer and the PDF objects name the dictionary zBsZ.
global using zBsZ = org.apache.pdfbox.cos.COSDictionary;
using System.Collections.Generic;
using System.Text;

namespace org.apache.pdfbox.cos
{
	using ICOSVisitor = global::COSWriter;

	/**
	 * This class represents a PDF Dictionary object.
	 */
	internal class COSDictionary : COSBase
	{
		/**
		 * Map of COSName to COSBase objects.
		 */
		protected JavaMap<string, COSBase> items = new JavaMap<string, COSBase>();

		/// <summary>
		/// Keeps each key once, in the order it was first set, because items is keyed by name
		/// string and holds no order; setItem keeps the two in step, and getValues, addAll and the
		/// text form all walk this list.
		/// </summary>
		protected OZList<COSName> nameKeys = new OZList<COSName>();

		/**
		 * Constructor.
		 */

		public COSDictionary()
		{

		}

		/**
		 * This will get the number of objects in the dictionary.
		 *
		 * @return The number of objects in the dictionary.
		 */
		public int size()
		{
			// The count comes from the key-to-value map, so it matches the number of entries in
			// nameKeys as long as setItem is the only way entries change.
			return items.size();
		}

		public COSBase getDictionaryObject_Second(COSName firstKey, COSName secondKey)
		{
			
			// The second key is tried only when the first yields null, which includes a missing
			// entry, a COSNull value or a reference that resolves to null.
			COSBase retval = getDictionaryObject(firstKey);
			if (retval == null && secondKey != null)
			{
				retval = getDictionaryObject(secondKey);
			}
			return retval;
		}

		public COSBase getDictionaryObject(COSName key)
		{
			// References are followed through XlSbq, and an explicit COSNull is reported as null,
			// so callers cannot tell a null entry from a missing one.
			COSBase retval = items.get(key.getName());
			if (retval is COSObject)
			{
				retval = ((COSObject)retval).XlSbq();
			}
			if (retval is COSNull)
			{
				retval = null;
			}
			return retval;
		}

		public void setItem(COSName key, COSBase value)
		{
			// A null value removes the entry from both the map and the key list; a key that is not
			// present is left alone.
			if (value == null)
			{
				if (items.ContainsKey(key.getName()))
				{
					items.remove(key.getName());
					nameKeys.removeValue(key);
				}
			}
			else
			{
				// Overwriting an existing key keeps its first position in nameKeys, so writing the
				// same key twice never adds a second copy.
				if (!items.ContainsKey(key.getName()))
				{
					nameKeys.Add(key);
				}
				items.put(key.getName(), value);
			}
		}

		public bool getBoolean(COSName key, bool defaultValue)
		{
			// The default is returned when the entry is missing, null, or of any type other than
			// COSBoolean.
			bool retval = defaultValue;
			COSBase value = getDictionaryObject(key);

			if (value is COSBoolean)
			{
				retval = ((COSBoolean)value).getValue();
			}
			return retval;
		}

		public void setBoolean(COSName key, bool value)
		{
			setItem(key, COSBoolean.getBoolean(value));
		}

		public void setName(COSName key, string value)
		{
			// A null string passes null to setItem, which removes the key rather than storing a
			// name.
			COSName newName = null;
			if (value != null)
			{
				newName = COSName.getPDFName(value);
			}
			setItem(key, newName);
		}

		public void setInt(COSName key, int value)
		{
			setItem(key, COSInteger.get(value));
		}

		public COSName getCOSName(COSName key)
		{
			COSBase retval = getDictionaryObject(key);

			if (retval is COSName)
			{
				return (COSName)retval;
			}
			else
			{
				return null;
			}
		}

		public string getNameAsString(COSName key) {
			string retString = null;
			COSBase retval = getDictionaryObject(key);

			// Both a name and a string value are accepted; any other type gives null.
			if (retval is COSName)
			{
				retString = ((COSName)retval).getName();
			}
			else if (retval is COSString)
			{
				retString = ((COSString)retval).getString();
			}
			return retString;
		}

		public int getInt(COSName firstKey, int defaultValue)
		{
			int retval = defaultValue;
			COSBase cosInt = getDictionaryObject(firstKey);
			if (cosInt is COSInteger)
			{
				retval = ((COSInteger)cosInt).intValue();
			}
			return retval;
		}

		public int getInt_Second(COSName firstKey, COSName secondKey, int defaultValue)
		{
			int retval = defaultValue;
			COSBase cosInt = getDictionaryObject_Second(firstKey, secondKey);

			if (cosInt is COSInteger)
			{
				retval = ((COSInteger)cosInt).intValue();
			}
			return retval;
		}

		public COSBase getItem(COSName key)
		{
			// Unlike getDictionaryObject, the raw stored value is returned, so indirect references
			// and COSNull come back as they are.
			return items.get(key.getName());
		}

		public OZList<COSName> XWSbq()
		{
			// This is the dictionary's own key list, so a caller that changes it also changes this
			// dictionary's key order and contents.
			return nameKeys;
		}

		public Vector<COSBase> getValues()
		{
			Vector<COSBase> vec = new Vector<COSBase>();
			// Values are gathered in key order and left unresolved.
			for (int i = 0; i < nameKeys.GetCount(); i++)
			{ 
				COSName key = nameKeys.GetAt(i);
				COSBase item= getItem(key);
				vec.Add(item);
			}
			return vec;
		}

		/**
		 * {@inheritDoc}
		 */
		public override void accept(ICOSVisitor visitor)
		{
			visitor.visitFromDictionary(this);
		}

		public void addAll(COSDictionary dic)
		{
			OZList<COSName> vec = dic.XWSbq();
			for ( int i = 0; i < vec.GetCount(); i++)
			{
				COSName key = vec.GetAt(i);
				COSBase val = dic.getItem(key);
				// Every key overwrites this dictionary except "Size", which is copied only when
				// none is present yet; for example, with Size 10 here and 20 in dic, Size stays
				// 10.
				if (!JavaStringMethods.equals(key.getName(), "Size") || !items.containsKey("Size"))
				{
					setItem(key, val);
				}
			}
		}

		public bool containsKey(COSName name) {
			return items.containsKey(name.getName());
		}

		public override string ToString()
		{
			try
			{
				// Each call starts a new visited list, so marks from earlier calls do not carry
				// over.
				return getDictionaryString(this, new Vector<COSBase>());
			}
			catch (common.io.CJIOException e)
			{
				return "COSDictionary{" + e.getMessage() + "}";
			}
		}

		private static string getDictionaryString(COSBase @base, Vector<COSBase> objs)
		{
			if (@base == null)
			{
				return "null";
			}
			// An object already in the visited list is printed as the literal text "hashCode",
			// which stops the recursion when a dictionary contains itself.
			if (objs.indexOf(@base) >= 0)
			{
				return "hashCode";
			}
			objs.add(@base);
			if (@base is COSDictionary)
			{
				StringBuilder builder = new StringBuilder();
				builder.Append("COSDictionary{");
				OZList<COSName> keyList = ((COSDictionary)@base).XWSbq();
				for (int i = 0; i < keyList.GetCount(); i++)
				{ 
					COSName key= keyList.GetAt(i);
					COSBase val = ((COSDictionary)@base).getItem(key);
					builder.Append(key.getName());
					builder.Append(":");
					builder.Append(getDictionaryString(val, objs));
					builder.Append(";");
				}
				builder.Append("}");
				// A stream prints its dictionary entries first, followed by the fixed text
				// COSStream{hashCode}.
				if (@base is COSStream)
				{
					((COSStream)@base).getFilteredLength();
					builder.Append("COSStream{");
					builder.Append("hashCode");
					builder.Append("}");
				}
				return builder.ToString();
			}
			else
			{
				if (@base is COSObject)
				{
					COSObject obj = (COSObject)@base;
					// The value the reference points to is printed inside the wrapper and shares
					// the visited list.
					return "COSObject{" + getDictionaryString(obj.XlSbq(), objs) + "}";
				}
				else
				{
					return @base.ToString();
				}
			}
		}

	}
}
