/*
 * Keeps an ordered list of named input values and serializes it, either as a full snapshot or as
 * the differences from an earlier list. Each entry lives in a slot that the hash finds by name,
 * while the index array keeps entries in insertion order; removal blanks a slot in place, so slot
 * numbers held by hash and index never shift until clear. The putN methods let one name hold
 * several values by turning its base entry into a counter and storing the values under suffixed
 * names. The getN methods then hand those values out one after another through a cursor entry. The
 * writeWith methods split output into a stream of names and values and a second stream of counts,
 * versions or change records, and each reader must get the streams in the same layout as its
 * matching writer. readWithAlias also records loaded and changed entries in a history revision.
 */
using oz.client.util;
using common.io;
using oz.viewer.ozz;
using oz.viewer.util;
using System;
using OZConvert = zyuZ;
using OZRadioComponent = OZInputRadioButton;

namespace oz.client.util
{
	internal class OZInputValueList
	{
		// Member variables
		public int m_version;
		/// <summary>
		/// Maps each live name to its slot number; _getItemN also stores end markers here with the
		/// value -1, and those have no slot.
		/// </summary>
		private OZHashtable<string, int> hash = new OZHashtable<string, int>();
		/// <summary>
		/// Slot numbers in insertion order; an entry's position here equals the index field of its
		/// slot, and remove keeps the two in step.
		/// </summary>
		private OZIntArray index = new OZIntArray();
		/// <summary>
		/// Slot storage; slots are only appended or blanked, so a slot number stays valid until
		/// clear.
		/// </summary>
		private OZArray<OZInputValueListItem> slots = new OZArray<OZInputValueListItem>();

		// Function : Constructor
		public OZInputValueList()
		{
			// Default format number, replaced by whatever read or the other readers load from a
			// stream.
			m_version = 2003;
		}

		// Function : Remove Slot
		private void removeSlot(int slotIndex)
		{
			// Blanks the slot instead of deleting it, so the slot numbers that hash and index hold
			// for other entries stay correct.
			OZInputValueListItem o = slots.GetAt(slotIndex);
			o.name = "";
			o.value = "";
			o.id = -1;
			o.last_update_ver = -1;
		}

		// Function : Add New Slot and Return Slot Index
		private int addSlot(string name, string value, int id, int last_update_ver, int index)
		{
			OZInputValueListItem slot = new OZInputValueListItem();

			slot.name = name;
			slot.value = value;

			// A negative id means none was given, so the slot's id becomes its own slot number:
			// with three slots already stored, the new slot gets id 3.
			if (id < 0)
				slot.id = slots.GetCount();
			else
				slot.id = id;

			slot.last_update_ver = last_update_ver;
			slot.index = index;

			// Every caller uses Add's return value as the new slot number.
			return slots.Add(slot);
		}

		// Function : Add HashMap by Name and Value
		private int put(string s, string s2, int id, int last_update_ver)
		{
            int idx;
			// An existing name keeps its slot, id and position; only value and version change, and
			// its old id is returned.
			if (hash.containsKey(s))
			{
				idx = hash.get(s);
				OZInputValueListItem item = slots.GetAt(idx);
				item.value = s2;
				item.last_update_ver = last_update_ver;
				return item.id;
			}
			
			// The new entry's position is the current end of the index array, which is where
			// index.Add places it two lines below.
			idx = addSlot(s,s2,id,last_update_ver,index.GetCount());
			hash.put(s, idx);
			index.Add(idx);
			return slots.GetAt(idx).id; // Return new ID
		}

		// Function : Remove All
		public void clear()
		{
			// Replacing the hash also drops the end markers that _getItemN stored, so getN reads
			// start again from the first value.
			hash = new OZHashtable<string, int>();
			slots.RemoveAll();
			index.RemoveAll();
		}

		// Function : Return Length
		public int getLength()
		{
			// Counts every positioned entry, including the counter, suffixed and cursor entries
			// made by putN and _getItemN.
			return index.GetCount();
		}

		// Function : Remove element by name
		public int remove(string s)
		{
			if (hash.containsKey(s))
			{
				// Position and id are read before removeSlot blanks the slot.
				int theIndex = hash.get(s);
				int idx = slots.GetAt(theIndex).index;
				int id = slots.GetAt(theIndex).id;
				removeSlot(theIndex);
				hash.remove(s);

				// Later positions move down by one, so their slots' index fields are lowered
				// before the entry leaves the index array; removing position 1 of 4 sets the slots
				// at positions 2 and 3 to 1 and 2.
				for (int i = idx + 1; i < index.GetCount(); i++)
				{
					int re_idx = index.GetAt(i);
					slots.GetAt(re_idx).index = i - 1;
				}

				index.RemoveAt(idx);
				return id;
			}
			return -1; // Return -1 when no item mathches this name
		}

		// Function : Read CJDataInputStream
		public void read(common.io.CJDataInputStream ins, bool isBackup)
		{
			// The stream holds the format number, an entry count and then a name and a value per
			// entry, in the layout write produces.
			m_version = ins.readInt();

			clear();
            int i = ins.readInt();
            for (int j = 0; j < i; j++)
            {
                string s = ins.readString();
                string s2 = ins.readString();

                // Each entry is stored with no id and version 0; a name repeated in the stream
                // keeps its first position and takes the later value.
                put(s, s2,-1,0);
            }
		}

		// Function : Write CJDataOutputStream
		public void write(CJDataOutputStream s)
		{
            s.writeInt(m_version);
            // Entries go to a memory buffer first because the count must precede them and is known
            // only after filtering.
            MemoryOutputStream mout = new MemoryOutputStream();
            CJDataOutputStream tout = new CJDataOutputStream(mout);

            int size = index.GetCount();
            int count = 0;
            for (int i = 0; i < size; i++)
            {
                int idx = index.GetAt(i);
                OZInputValueListItem item = slots.GetAt(idx);

                // IndexOf returns -1 when the marker is absent, so only names holding the cursor
                // marker after their first character are left out, which drops the cursor entries
                // _getItemN adds.
                if (item.name.IndexOf("$ozdummy#idx&") <= 0)
                {
                    tout.writeString(item.name);
                    tout.writeString(item.value);
                    count++;
                }
            }
            s.writeInt(count);
            // Nothing follows the count when it is zero.
            if (count > 0)
            {
                s.write(mout.GetBufferPointer(), 0, mout.size());
            }
		}

		// Function : Read List with Aliases
		public OZInputHistoryRevision readWithAlias(CJDataInputStream ins1, CJDataInputStream ins2, COZZHistory pHistoryData, OZInputHistoryRevision pHistoryRevision)
		{
            // ins1 carries the format number and the full list; ins2 carries a header number, the
            // latest flag, the same count and then the incremental records.
            m_version = ins1.readInt();
			ins2.readInt();

			// With the flag set, a new revision is built from pHistoryData; otherwise entries are
			// recorded in the revision passed in, which may be null.
			bool bLastest = ins2.readBoolean();

			OZInputHistoryRevision pNewHistoryRevision;
            if (bLastest)
                pNewHistoryRevision = new OZInputHistoryRevision(pHistoryData);
			else
				pNewHistoryRevision = pHistoryRevision;

            clear();

			int i,j;

			// Read All First
            j = ins1.readInt();

            string s, s2;

			int version = ins2.readInt();

            // A count mismatch between the two streams returns null, leaving this list empty
            // because clear has already run.
            if (j != version)
                return null;

            for (i = 0; i < j; i++)
			{
                s = ins1.readString();
                s2 = ins1.readString();
                
                // Every loaded entry is recorded as type 0 with its value and the id that put
                // returned.
                int id = put(s, s2,-1,0);
				if (pNewHistoryRevision != null)
					pNewHistoryRevision.AddItem(0, s2, id);
			}

			// V1 only supports one inputlist revision ( only the latest )
			if( bLastest )
			{
                // After the full list, ins2 holds the changes written by writeIncremental, which
                // are applied on top of it; without the flag null is returned even though the list
                // was loaded.
                readIncremental(ins2, pHistoryRevision, 0);
				return pNewHistoryRevision;
			}
			else
				return null;
		}

		// Function : Write List with Aliases
		public void writeWithAlias(CJDataOutputStream s1, CJDataOutputStream s2, OZInputValueList prev)
		{
			// Header number that readWithAlias reads and ignores.
			s2.writeInt(1001);

			// if prev exists write it only use differences
            if (prev != null)
            {
                // With a previous list, the streams get that list in full followed by the changes
                // that turn it into this list, so a reader ends with this list's contents.
                s2.writeBoolean(true); // lastest list
                prev.writeWithAliasFirst(s1, s2);
                writeIncremental(s2, prev);
            }
			else
			{
				// Without one, only this list is written, and the flag makes readWithAlias return
				// null after loading it.
				s2.writeBoolean(false); // not lastest list
                writeWithAliasFirst(s1, s2);
			}
		}

		// Function : Write InputList with Alias - First
		public void writeWithAliasFirst(CJDataOutputStream s1, CJDataOutputStream s2)
		{
            // s1 receives the format number, count and name-value pairs; s2 receives the same
            // count, which readWithAlias checks against s1.
            s1.writeInt(m_version);

            MemoryOutputStream mout = new MemoryOutputStream();
            MemoryOutputStream mout2= new MemoryOutputStream();

            CJDataOutputStream tout = new CJDataOutputStream(mout);
            CJDataOutputStream tout2 = new CJDataOutputStream(mout2);

            int size = index.GetCount();
            int count = 0;
            for (int i = 0; i < size; i++)
            {
                int idx = index.GetAt(i);
                OZInputValueListItem item = slots.GetAt(idx);
                // Cursor entries are filtered out as in write.
                if (item.name.IndexOf("$ozdummy#idx&") <= 0)
                {
                    tout.writeString(item.name);
                    tout.writeString(item.value);
                    count++;
                }
            }
            s1.writeInt(count);
            s2.writeInt(count);
            if (count > 0)
            {
                s1.write(mout.GetBufferPointer(), 0, mout.size());
                s2.write(mout2.GetBufferPointer(), 0, mout2.size());
            }

		}

		// Function : Read InputList with Version
		public void readWithVer(CJDataInputStream ins1, CJDataInputStream ins2)
		{
            // ins1 holds the format number, count and name-value pairs; ins2 holds a header
            // number, a count that must equal ins1's, and one version per entry, as writeWithVer
            // lays them out.
            m_version = ins1.readInt();

			ins2.readInt(); // Dummy

			clear();

			int i,j;
            j = ins1.readInt();

            string s, s2;
			int iver;

			int ver = ins2.readInt();
            // On a count mismatch the list is left empty.
            if (j != ver)
                return;

            for (i = 0; i < j; i++)
			{
                s = ins1.readString();
                s2 = ins1.readString();
				iver = ins2.readInt();
                // The version read from ins2 becomes the entry's last_update_ver.
                put(s, s2,-1,iver);
			}
		}

		// Function : Write InputList with Version
		public void writeWithVer(CJDataOutputStream s1, CJDataOutputStream s2, OZInputValueList prev, int nHistoryVer)
		{
            s1.writeInt(m_version);
			s2.writeInt(1001);

            MemoryOutputStream mout = new MemoryOutputStream();
            MemoryOutputStream mout2    = new MemoryOutputStream();

            CJDataOutputStream tout  = new CJDataOutputStream(mout);
            CJDataOutputStream tout2 = new CJDataOutputStream(mout2);

            int size = index.GetCount();
            int count = 0;
            for (int i = 0; i < size; i++)
            {
                int idx = index.GetAt(i);
                OZInputValueListItem item = slots.GetAt(idx);
                if (item.name.IndexOf("$ozdummy#idx&") <= 0)
                {
					// iType 0 means new in this list, 2 means changed from prev and -1 means
					// unchanged; iver is replaced by prev's version in every case where it is
					// written.
					int iver = 1;
					int iType = 0;
                    // prev must not be null, since its hash is read for every written entry.
                    if (prev.hash.containsKey(item.name))
                    {
                        idx = prev.hash.get(item.name);
						string sv = prev.slots.GetAt(idx).value;
						iver = prev.slots.GetAt(idx).last_update_ver;
						if(sv.Equals(item.value))
							iType = -1;
						else
							iType = 2;
                    }
					else
					{
						// A name ending in "$ozdummy&0" is the first value of a name that putN
						// split, so it is compared with the plain entry of its base name in prev;
						// for "qty$ozdummy&0" the base name is "qty".
						int pos = item.name.LastIndexOf("$ozdummy&0");
						if(pos > 0 && pos == (item.name.Length-10))
						{
							string bname = item.name.Substring(0, pos);
							if (prev.hash.containsKey(bname))
							{
								idx = prev.hash.get(bname);
								string sv = prev.slots.GetAt(idx).value;
								iver = prev.slots.GetAt(idx).last_update_ver;
								if(sv.Equals(item.value))
									iType = -1;
								else
									iType = 2;
							}
						}
					}
                    tout.writeString(item.name);
                    tout.writeString(item.value);
					// New and changed entries are stamped with nHistoryVer; unchanged ones keep
					// the version they had in prev.
					if(iType == 0 || iType == 2)
						tout2.writeInt(nHistoryVer);
					else
						tout2.writeInt(iver);
                    count++;
                }
            }
            s1.writeInt(count);
            s2.writeInt(count);
            if (count > 0)
            {
                s1.write(mout.GetBufferPointer(), 0, mout.size());
                s2.write(mout2.GetBufferPointer(), 0, mout2.size());
            }
		}

		// Function : Put All
		public void putAll(OZInputValueList src)
		{
			// Clearing first makes this a copy of src in src's position order, with ids and
			// versions kept; cursor entries and end markers are not copied.
			clear();
            m_version = src.m_version;

            int i3 = src.index.GetCount();
            int j = 0;
            for (; j < i3; j++)
            {
                int k = src.index.GetAt(j);
                OZInputValueListItem theItem = src.slots.GetAt(k);
				if (theItem.name.IndexOf("$ozdummy#idx&") <= 0)
					put(theItem.name, theItem.value, theItem.id, theItem.last_update_ver);
			}
		}

		// Function : PutN - PreputN - Calc By formCompName(ver)
		public void putN_One(OZSingleInputComponent pComp, int version, string s2)
		{
            // The entry name comes from the component for the given version, and the component's
            // history id becomes the entry id.
            putN(pComp.getFormCompName(version), s2, pComp.historyManager.getHistoryID(pComp));
		}

		// Function : Put N - Preput - CalcBy formCompName(ver)
		public void putN_Radio(OZRadioComponent pComp, int version, string s2)
		{
            putN(pComp.getFormCompName(version), s2, pComp.historyManager.getHistoryID(pComp));
		}

		// Function : Put N - Preput - Blank
		public void putN_Blank(string s, string s2)
		{
			// No id is passed, so addSlot uses the slot number as the id.
			putN(s, s2, -1);
		}

		// Function : PutN
		private void putN(string s, string s2, int id)
		{
            int idx;
			// An existing name gets split: on the second put of "a", the old value moves to
			// "a$ozdummy&0", the base entry becomes the counter "$ozdummy&1" and the new value
			// goes to "a$ozdummy&1"; a third put reads 1 from the counter, raises it to 2 and adds
			// "a$ozdummy&2".
			if (hash.containsKey(s))
			{
				idx = hash.get(s);
				OZInputValueListItem slot = (OZInputValueListItem)slots.GetAt(idx);

				int count = 0;
				// The value must be longer than the nine prefix characters, so a value that is
				// just the prefix is treated as an ordinary value.
				if (slot.value.Length > 9
					&& slot.value.Substring(0, 9).Equals("$ozdummy&"))
				{
                    count = OZConvert._ttoi(slot.value.Substring(9));
				}
				else
				{
					string key = s+"$ozdummy&0";
					idx = addSlot(key, slot.value, slot.id, slot.last_update_ver, index.GetCount());
					hash.put(key, idx);
					index.Add(idx);
				}
				count++;
				
				slot.value = "$ozdummy&" + OZConvert._toString<int>(count);
				// The base entry now holds only the counter, so it loses its id and version.
				slot.id = -1;
				slot.last_update_ver = -1;

				string key2 = s + "$ozdummy&" + OZConvert._toString<int>(count);
                // Values added by putN start with version -1.
                idx = addSlot(key2, s2, id, -1, index.GetCount());
				hash.put(key2, idx);
				index.Add(idx);
			}
			else
			{
                idx = addSlot(s, s2, id, -1, index.GetCount());
				hash.put(s, idx);
				index.Add(idx);
			}
		}

		// Function : GetN - CalcByName
		public bool getN_One(OZSingleInputComponent pComp, int version, ref string s2)
		{
            // Successive calls for the same name walk through its values as _getItemN does; on a
            // hit, the slot id is handed to the component's history manager.
            string s = pComp.getFormCompName(version);

            int idx = _getItemN(s);
			if(idx < 0)
			{
				s2 = "";
				return false;
			}

            OZInputValueListItem slot = (OZInputValueListItem)slots.GetAt(idx);
			s2 = slot.value;
            pComp.historyManager.setHistoryID(pComp, slot.id);
            return true;
		}

		// Function : GetN - Radio
		public bool getN_Radio(OZRadioComponent pComp, int version, ref string s2)
		{
            // Same lookup as getN_One, for a radio component.
            string s = pComp.getFormCompName(version);

            int idx = _getItemN(s);
			if(idx < 0)
			{
				s2 = "";
				return false;
			}

            OZInputValueListItem slot = (OZInputValueListItem)slots.GetAt(idx);
			s2 = slot.value;
            pComp.historyManager.setHistoryID(pComp, slot.id);
            return true;
		}

		// Function : Blank
		public bool getN_Blank(string s, ref string s2)
		{
			// Uses the same advancing lookup but sets no history id.
			int idx = _getItemN(s);
			if(idx < 0)
			{
				s2 = "";
				return false;
			}
            OZInputValueListItem slot = (OZInputValueListItem)slots.GetAt(idx);
			s2 = slot.value;
            return true;
		}

		// Function : Ignore Count
		public bool getN_IgnoreCount(string s, ref string s2)
		{
            // Reads without advancing or marking anything: a plain entry gives its value, and a
            // split name gives its first value from "$ozdummy&0", or false when that entry is
            // missing.
            int idx = -1;
			if (hash.containsKey(s))
			{
				idx = hash.get(s);
				OZInputValueListItem slot = (OZInputValueListItem)slots.GetAt(idx);
				if (slot.value.Length > 9
					&& slot.value.Substring(0, 9).Equals("$ozdummy&"))
				{
					string key = s+"$ozdummy&0";
					if (hash.containsKey(key))
					{
						idx = hash.get(key);
					}
					else
					{
						idx = -1;
					}
				}
			}

			if(idx < 0)
			{
				s2 = "";
				return false;
			}
            OZInputValueListItem slot2 = (OZInputValueListItem)slots.GetAt(idx);
			s2 = slot2.value;
            return true;
		}

		// Function : Item N - Calc By N
		public OZInputValueListItem getItemN(string s)
		{
            // Advances the same cursor as the getN methods, so each call consumes a value.
            int idx = _getItemN(s);
            if (idx < 0)
                return null;
            return (OZInputValueListItem)slots.GetAt(idx);
		}

		// Function : Private Item N
		private int _getItemN(string s)
		{
			if (hash.containsKey(s))
			{
                
				int idx = hash.get(s);
				OZInputValueListItem slot = (OZInputValueListItem)slots.GetAt(idx);
				// For a split name, the cursor entry s+"$ozdummy#idx&" counts the values already
				// handed out: the first call creates it with "0" and returns the "&0" slot, and
				// each later call raises it by one, so with counter "$ozdummy&2" the calls return
				// the &0, &1 and &2 slots and then -1 from then on.
				if (slot.value.Length > 9
					&& slot.value.Substring(0, 9).Equals("$ozdummy&"))
				{
                    string sLabeledDummySuffix = "$ozdummy&";
					
					int nMaxCount = OZConvert._ttoi( slot.value.Substring(sLabeledDummySuffix.Length) );
					string key = s + "$ozdummy#idx&";
					int nSubIdx = 0;
					if (hash.containsKey(key))
					{
						idx = hash.get(key);
						OZInputValueListItem subslot = (OZInputValueListItem)slots.GetAt(idx);
						nSubIdx = OZConvert._ttoi(subslot.value)+1;
						if (nSubIdx > nMaxCount) 
							return -1;
						subslot.value = OZConvert._toString<int>(nSubIdx);
						subslot.id = -1;
						subslot.last_update_ver = -1;
					}
					else
					{
						idx = addSlot(key, "0", -1, -1, index.GetCount());
						hash.put(key, idx);
						index.Add(idx);
					}
					
					key = s + sLabeledDummySuffix + OZConvert._toString<int>(nSubIdx);
					// A missing suffixed entry gives -1, while the cursor has still moved on.
					if (hash.containsKey(key))
					{
						idx = hash.get(key);
						return idx;
					}
					else
						return -1;
				}
				// A plain name is returned once: the first lookup stores an end marker in the hash
				// with no slot, and every later lookup returns -1 until clear replaces the hash.
				if (hash.containsKey(s + "$ozdummy#end&")) {
					return -1;
				}
				hash.put(s + "$ozdummy#end&", -1);

				return idx;
			}
			return -1;
		}

		// Function : Read Incremental
        public void readIncremental(CJDataInputStream ins, OZInputHistoryRevision pHistoryRevision, int ver)
        {
            // Skips the two header ints that writeIncremental writes, 1001 and the format number.
            ins.readInt();
            ins.readInt();

            int i, j;
            j = ins.readInt();
            for (i = 0; i < j; i++)
            {
                // Removed section: each named entry is removed from this list, and a type 1
                // history item with the old id is recorded only when the writer's flag is set.
                bool bRemoved = ins.readBoolean();
                string s = ins.readString();
                int id = remove(s);
                if (bRemoved && pHistoryRevision != null)
                    pHistoryRevision.AddItem(1, "", id);
            }

            j = ins.readInt();
            for (i = 0; i < j; i++)
            {
                int version = ins.readInt();
                string s = ins.readString();
                string s2 = ins.readString();
                int iver;
                // Added section: types 0 and 2 take ver as their version and every other type gets
                // -1; history items are recorded only for types 0 and above.
                if (version == 0 || version == 2)
                    iver = ver;
                else
                    iver = -1;

                int id = put(s, s2, -1, iver);
                if (version >= 0 && pHistoryRevision != null)
                    pHistoryRevision.AddItem(version, s2, id);
            }
        }

		// Function : Write Incremental
        public void writeIncremental(CJDataOutputStream s, OZInputValueList prev)
        {
            // Layout: 1001, this list's format number, then the count and records of removed
            // names, then the count and records of added or changed entries, each section buffered
            // so that its count comes first.
            s.writeInt(1001);
            s.writeInt(m_version);

            int size = prev.index.GetCount();
            int count = 0;
            java.io.ByteArrayOutputStream ostream = new java.io.ByteArrayOutputStream();
            CJDataOutputStream dtream = new CJDataOutputStream(ostream);
            for (int i = 0; i < size; i++)
            {
                // Look for the same item in the current inputlist
                // Look for the removed item.
                int idx = prev.index.GetAt(i);
                OZInputValueListItem item = prev.slots.GetAt(idx);
                // An entry of prev that this list lacks is reported as removed, except cursor
                // entries.
                if (item.name.IndexOf("$ozdummy#idx&") <= 0 && hash.containsKey(item.name) == false)
                {
                    count++;
                    bool bAddSI = true;
                    int pos = item.name.LastIndexOf("$ozdummy&0");
                    // bAddSI is false when the removed name is the "&0" copy that putN made and
                    // its base name still exists here, so the reader drops it without a history
                    // item.
                    if (pos > 0 && pos == (item.name.Length - 10))
                    {
                        string bname = item.name.Substring(0, pos);
                        if (hash.containsKey(bname) == true)
                            bAddSI = false;
                    }
                    dtream.writeBoolean(bAddSI);
                    dtream.writeString(item.name);
                }
            }
            s.writeInt(count);
            if (count > 0)
            {
                s.write(ostream.GetBufferPointer(), 0, ostream.size());
            }
            // Emptying the buffer lets it hold the second section.
            ostream.reset();

            // Write the added items.
            size = index.GetCount();
            count = 0;
            for (int i = 0; i < size; i++)
            {
                // Look for the item in the prev inputlist	
                int idx = index.GetAt(i);
                OZInputValueListItem item = slots.GetAt(idx);
                if (item.name.IndexOf("$ozdummy#idx&") <= 0)
                {
                    int iType = 0;
                    // Entries matching prev in name and value are skipped, same-named entries with
                    // a new value are type 2 and names new to prev are type 0; a first split value
                    // that matches prev's plain value is written as -1, so the reader stores it
                    // without a history item.
                    if (prev.hash.containsKey(item.name))
                    {
                        idx = prev.hash.get(item.name);
                        string sv = prev.slots.GetAt(idx).value;
                        if (sv.Equals(item.value))
                        {
                            continue;
                        }
                        iType = 2;
                    }
                    else
                    {
                        int pos = item.name.LastIndexOf("$ozdummy&0");
                        if (pos > 0 && pos == (item.name.Length - 10))
                        {
                            string bname = item.name.Substring(0, pos);
                            if (prev.hash.containsKey(bname))
                            {
                                idx = prev.hash.get(bname);
                                string sv = prev.slots.GetAt(idx).value;
                                if (sv.Equals(item.value))
                                {
                                    iType = -1;
                                }
                                else
                                    iType = 2;
                            }
                        }
                    }

                    dtream.writeInt(iType);
                    dtream.writeString(item.name);
                    dtream.writeString(item.value);
                    count++;
                }
            }

            s.writeInt(count);
            if (count > 0)
            {
                s.write(ostream.GetBufferPointer(), 0, ostream.size());
            }
        }

		// Function : Get Item By Slot Index
		public OZInputValueListItem getBySlot(int slot_idx)
		{
            // Only the upper bound is checked; blanked slots are still returned, with an empty
            // name, id -1 and version -1.
            if (slot_idx >= slots.GetCount())
            {
                return null;
            }

			return (OZInputValueListItem)slots.GetAt(slot_idx);
		}
	}
}
