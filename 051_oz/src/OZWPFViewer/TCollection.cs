// The engine's obfuscated files name this collection zkoZ.
global using zkoZ = OZWPFViewer.TCollection;
namespace OZWPFViewer
{
	using System;

	/// <summary>
	/// Keeps items in insertion order and gives each inserted item the next ID, starting at 0. The
	/// counter is never reset, not even by Clear, so IDs are not reused.
	/// </summary>
	class TCollection : IDisposable
	{
		private int FNextID;
		public JList<TCollectionItem> FItems = new JList<TCollectionItem>();

		/// <summary>The items, as the engine's obfuscated files name them.</summary>
		public JList<TCollectionItem> xN4bQ
		{
			get { return FItems; }
		}
		public TCollection()
		{
			;
		}

		public void Dispose()
		{
			;
		}

		public virtual int GetCount()
		{
			return FItems.size();
		}

		public void InsertItem(TCollectionItem item)
		{
			FItems.add(item);
			item.FCollection = this;
			item.FID = FNextID;
			FNextID++;
		}

		/// <summary>
		/// Unlike Delete, this also clears the item's back-reference, even when the item is not in
		/// the list.
		/// </summary>
		public void RemoveItem(TCollectionItem item)
		{
			int i = IndexOf(item);
			if (i > -1)
			{
				Delete(i);
			}
			item.FCollection = null;
		}

		public int IndexOf(TCollectionItem item)
		{
			return FItems.indexOf(item);
		}

		public virtual void Clear()
		{
			FItems.clear();
		}

		public virtual void Delete(int Index)
		{
			FItems.removeAt(Index);
		}

		public virtual int getCount()
		{
			return FItems.size();
		}

		public virtual void Assign(TCollection Source)
		{
		}
	}
}
