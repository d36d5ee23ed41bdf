namespace oz.client.util
{
	using common.io;

	/// <summary>
	/// CJOZAttributeList
	/// 
	/// AttributeList kept both in a hash and in an array
	/// </summary>
	public class CJOZAttributeList
	{
		private void InitializeInstanceFields()
		{
			hash = new HashMap<string, int>();
		}

		private int freeList;

		private HashMap<string, int> hash;
		private CIntArray index = new CIntArray();

		private CArray<CJOZAttributeListItem> slots = new CArray<CJOZAttributeListItem>();

		public CJOZAttributeList(CJOZAttributeList cp)
		{
		InitializeInstanceFields();
			freeList = -1;
			if (cp != null)
			{
				int n = cp.getLength();
				for (int i = 0; i < n; i++)
				{
					put(cp.getName(i), cp.getValue(i));
				}
			}
		}

		public CJOZAttributeList()
		{
		InitializeInstanceFields();
			freeList = -1;
		}

		//////////////////////////////////////////////////////////////////////////
		// private functions
		//////////////////////////////////////////////////////////////////////////

		private void removeSlot(int slotIndex)
		{
			CJOZAttributeListItem pItem = slots.GetAt(slotIndex);
			pItem.name = "";
			pItem.value = "";
			// A freed slot is pushed onto the free list, so the next addSlot reuses it rather than
			// growing slots.
			pItem.nextSlot = freeList;

			freeList = slotIndex;

			return;
		}

		private int addSlot(string name, string value, int index)
		{
			int item = freeList;
			if (item == -1)
			{
				CJOZAttributeListItem addNew = new CJOZAttributeListItem();
				item = slots.Add(addNew);
			}

			CJOZAttributeListItem slot = slots.GetAt(item);

			// The free list is popped only when it supplied the slot; a freshly appended slot
			// leaves it unchanged.
			if (freeList != -1)
			{
				freeList = slot.nextSlot;
			}

			slot.name = name;
			slot.value = value;
			slot.index = index;
			slot.nextSlot = -1;

			return item;
		}

		//////////////////////////////////////////////////////////////////////////
		// public functions
		//////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Adds a CJOZAttributeListItem made of name and value, or updates its value.
		/// </summary>
		/// <param name="s"> : name </param>
		/// <param name="s2"> : value </param>
		public void put(string s, string s2)
		{
            // Putting an existing name changes only its value; it keeps its original position in
            // the order.
            if (hash.containsKey(s))
			{
                int nResult = hash.get(s);
				slots.GetAt(nResult).value = s2;
			}
			else
			{
				int nResult = addSlot(s, s2, index.GetCount());
                hash.put(s, nResult);
                index.Add(nResult);
			}

			return;
		}

		/// <summary>
		/// Returns the value of the given key
		/// </summary>
		/// <param name="s"> : key
		///  </param>
		/// <returns> : value, or "" when the key does not exist</returns>
		public string get(string s)
		{
            if (hash.containsKey(s))
			{
                int index = hash.get(s);
				return slots.GetAt(index).value;
			}
			else
			{
				return "";
			}
		}

		public void clear()
		{
			// A fresh map replaces the old one instead of clearing it.
			hash = new HashMap<string, int>();
			slots.RemoveAll();
			index.RemoveAll();
			freeList = -1;

			return;
		}

		/// <summary>
		/// Returns the number of items
		/// </summary>
		/// <returns> : number of keys in the list
		///  </returns>
		public int getLength()
		{
			return index.GetCount();
		}

		/// <summary>
		/// Returns the i-th key
		/// </summary>
		/// <param name="i"> : index
		///  </param>
		/// <returns> : i-th key</returns>
		public string getName(int i)
		{
			if (i >= 0 && i < index.GetCount())
			{
                int key = index.GetAt(i);
				return slots.GetAt(key).name;
			}
			else
			{
				throw new System.Exception("out of index bound. public function getName");
			}
		}

		/// <summary>
		/// Returns the i-th value
		/// </summary>
		/// <param name="i"> : index
		///  </param>
		/// <returns> : i-th value</returns>
		public string getValue(int i)
		{
			if (i >= 0 && i < index.GetCount())
			{
                int key = index.GetAt(i);
				return slots.GetAt(key).value;
			}
			else
			{
				throw new System.Exception("out of index bound. public function getValue");
			}
		}

		/// <summary>
		/// Removes the item with key s.
		/// </summary>
		public void remove(string s)
		{
            if (hash.containsKey(s))
			{
                int key = hash.get(s);
				int indexI = slots.GetAt(key).index;

				removeSlot(key);

				hash.remove(s);

				// Every later entry's stored position is shifted down by one so that it still
				// matches its place in index after the removal.
				for (int i = indexI + 1; i < index.GetCount(); i++)
				{
                    key = index.GetAt(i);
					CJOZAttributeListItem item = slots.GetAt(key);
					item.index = i - 1;
				}

				index.RemoveAt(indexI);
			}
		}

		public string getContentString()
		{
			string ret = "";
			for (int i = 0, count = index.GetCount(); i < count; i++)
			{
                int key = index.GetAt(i);
				CJOZAttributeListItem item = slots.GetAt(key);

				ret += item.name;
				ret += " -> ";
				ret += item.value;
				ret += "\n";
			}
			return ret;
		}

		/// <summary>
		/// Returns the entry's position in insertion order and puts its value in rst. A missing tag
		/// gives -1 and an empty rst.
		/// </summary>
		public int find(string tag, ref string rst)
		{
			int key = - 1;
            if (hash.containsKey(tag))
			{
                key = hash.get(tag);
				CJOZAttributeListItem item = slots.GetAt(key);
				rst = item.value;
				return item.index;
			}
			else
			{
				rst = "";
				return -1;
			}
		}

		internal void findKeys(string start, OZList<string> rst)
		{
            int len = start.Length;
            // Keys come back in hash order, not insertion order.
            System.Collections.Generic.IEnumerator<string> enumerator = hash.Keys.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string aTag = enumerator.Current;
                if (JavaStringMethods.equals(zyuZ.left(aTag, len), start))
				{
					rst.push(aTag);
				}
			}
		}

		public void read(CJDataInputStream ins)
		{
			// Reading replaces the whole content. A name that repeats in the stream keeps its last
			// value at its first position.
			clear();
			{
				int size = ins.readInt();
				for (int i = 0; i < size; i++)
				{
					string name = ins.readString();
					string value = ins.readString();
					put(name, value);
				}
			}
		}

		public void write(CJDataOutputStream s)
		{
			s.writeInt(getLength());
			for (int i = 0, count = index.GetCount(); i < count; i++)
			{
                int key = index.GetAt(i);
				CJOZAttributeListItem item = slots.GetAt(key);
				s.writeString(item.name);
				s.writeString(item.value);
			}
		}

		/// <summary>
		/// add in all the name/value pair from another CJOZAttributeList
		/// </summary>
		public void update(CJOZAttributeList rhs)
		{
			for (int i = 0, loopTo = rhs.index.GetCount(); i < loopTo; i++)
			{
                int key = rhs.index.GetAt(i);
				CJOZAttributeListItem item = rhs.slots.GetAt(key);
				put(item.name, item.value);
			}
		}

		public void putAll(CJOZAttributeList src)
		{
			for (int i = 0, count = src.index.GetCount(); i < count; i++)
			{
                int key = src.index.GetAt(i);
				CJOZAttributeListItem item = src.slots.GetAt(key);
				put(item.name, item.value);
			}
		}

		public void trace()
		{
			zyuZ.SEND_DEBUG(JavaStringMethods.toString(this));
		}

	}
}
