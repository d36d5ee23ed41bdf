// The engine's obfuscated files name this collection item zloZ.
global using zloZ = OZWPFViewer.TCollectionItem;
namespace OZWPFViewer
{
	using System;
	class TCollectionItem
	{
		public TCollection FCollection;
		public int FID;

		/// <summary>
		/// FCollection starts as null, so SetCollection sees a change and, for a non-null
		/// collection, calls InsertItem, which replaces FID with that collection's next ID. Passing
		/// null leaves the item detached with ID 0.
		/// </summary>
		public TCollectionItem(TCollection Collection)
		{
			FID = 0;
			FCollection = null;
			SetCollection(Collection);
		}

		public void Release()
		{
			SetCollection(null);
		}

		private int GetIndex()
		{
			if (FCollection != null)
			{
				return FCollection.IndexOf(this);
			}
			else
			{
				return -1;
			}
		}

		protected void Changed(bool AllItems)
		{
		}

		protected TCollection GetOwner()
		{
			return null;
		}

		protected virtual byte[] GetDisplayName()
		{
			return null;
		}

		/// <summary>
		/// A move removes the item from the old list first, then appends it to the new one with a
		/// fresh ID.
		/// </summary>
		protected void SetCollection(TCollection Value)
		{
			if (FCollection != Value)
			{
				if (FCollection != null)
				{
					FCollection.RemoveItem(this);
				}
				if (Value != null)
				{
					Value.InsertItem(this);
				}
			}
		}

		/// <summary>
		/// Removes the item and reinserts it at Value in the shortened list. A detached item, or
		/// one already at Value, is left alone.
		/// </summary>
		protected void SetIndex(int Value)
		{
			int i = GetIndex();
			if ((i >= 0) && (i != Value))
			{
				FCollection.FItems.removeAt(i);
				FCollection.FItems.insert(Value, this);
				Changed(true);
			}
		}

		protected void SetDisplayName(byte[] Value)
		{
			Changed(false);
		}

		public virtual void Assign(TCollectionItem Obj)
		{
		}

		public string getNamePath()
		{
			return "";
		}

		public TCollection getCollection()
		{
			return FCollection;
		}

		public void setCollection(TCollection value)
		{
			SetCollection(value);
		}

		public int getID()
		{
			return FID;
		}

		public int getIndex()
		{
			return GetIndex();
		}

		/// <summary>The index (getIndex), as the engine's obfuscated files name it.</summary>
		public int XVnbq()
		{
			return GetIndex();
		}

		/// <summary>The id (getID), as the engine's obfuscated files name it.</summary>
		public int XCJq()
		{
			return FID;
		}

		/// <summary>The owning collection (getCollection), as the engine's obfuscated files name it.</summary>
		public TCollection Xptbq()
		{
			return FCollection;
		}

		public void setIndex(int value)
		{
			SetIndex(value);
		}

		public byte[] getDisplayName()
		{
			return GetDisplayName();
		}

		public void setDisplayName(byte[] value)
		{
			SetDisplayName(value);
		}
	}
}
