/*
 * Declares the collection items that describe sheet areas and names. There are anchor ranges with
 * two corners and separate offsets, plain cell ranges, and defined names holding definition bytes,
 * an area name, options, a tab index and a link to a TWorkbookName. Each item derives from
 * TCollectionItem, so constructing one with a collection adds it to that collection and gives it
 * that collection's next ID. TWorkbookName adds a sheet index and a tab index on top of TNameBase,
 * and TDefinedNames is the TCollection subclass declared for defined names.
 */
namespace OZWPFViewer
{
	using System;
	using System.Text;
	using OZWPFViewer;

	/// <summary>
	/// Each corner has a row, a column and its own offset pair. All start at 0, with
	/// FHasValidPosition false, and change only through the setters.
	/// </summary>
	class TAnchorRange : TCollectionItem, IDisposable
	{
		protected int FRow1;
		protected int FCol1;
		protected int FRow1Offset;
		protected int FCol1Offset;
		protected int FRow2;
		protected int FCol2;
		protected int FRow2Offset;
		protected int FCol2Offset;
		protected int FReserved;
		protected bool FHasValidPosition;
		public TAnchorRange(TCollection Collection) : 
			base(Collection)
		{
			FRow1 = 0;
			FCol1 = 0;
			FRow1Offset = 0;
			FCol1Offset = 0;
			FRow2 = 0;
			FCol2 = 0;
			FRow2Offset = 0;
			FCol2Offset = 0;
			FReserved = 0;
			FHasValidPosition = false;
		}

		public virtual void Dispose()
		{
		}

		public void Clear()
		{
		}

		public int getCol1()
		{
			return FCol1;
		}

		public void setCol1(int value)
		{
			FCol1 = value;
		}

		public int getCol1Offset()
		{
			return FCol1Offset;
		}

		public void setCol1Offset(int value)
		{
			FCol1Offset = value;
		}

		public int getCol2()
		{
			return FCol2;
		}

		public void setCol2(int value)
		{
			FCol2 = value;
		}

		public int getCol2Offset()
		{
			return FCol2Offset;
		}

		public void setCol2Offset(int value)
		{
			FCol2Offset = value;
		}

		public int getRow1()
		{
			return FRow1;
		}

		public void setRow1(int value)
		{
			FRow1 = value;
		}

		public int getRow1Offset()
		{
			return FRow1Offset;
		}

		public void setRow1Offset(int value)
		{
			FRow1Offset = value;
		}

		public int getRow2()
		{
			return FRow2;
		}

		public void setRow2(int value)
		{
			FRow2 = value;
		}

		public int getRow2Offset()
		{
			return FRow2Offset;
		}

		public void setRow2Offset(int value)
		{
			FRow2Offset = value;
		}

		public bool getHasValidPosition()
		{
			return FHasValidPosition;
		}

		public void setHasValidPosition(bool value)
		{
			FHasValidPosition = value;
		}
	}

	/// <summary>
	/// Stores a rectangle from (FRow1, FCol1) to (FRow2, FCol2) as plain ints. The setters do not
	/// check that the first corner comes before the second.
	/// </summary>
	class TCellRange : TCollectionItem
	{
		private int FRow1;
		private int FRow2;
		private int FCol1;
		private int FCol2;
		public TCellRange(TCollection AOwner)
			: base(AOwner)
		{
			;
		}

		public int getRow1()
		{
			return FRow1;
		}

		public void setRow1(int value)
		{
			FRow1 = value;
		}

		public int getRow2()
		{
			return FRow2;
		}

		public void setRow2(int value)
		{
			FRow2 = value;
		}

		public int getCol1()
		{
			return FCol1;
		}

		public void setCol1(int value)
		{
			FCol1 = value;
		}

		public int getCol2()
		{
			return FCol2;
		}

		public void setCol2(int value)
		{
			FCol2 = value;
		}
	}

	class TDefinedName : TCollectionItem
	{
		private byte[] FNameDef;//byte[]
		private int FNameDefLen;
		private string FAreaName;//String
		private int FOptions;
		private int FTabIndex;//int
		private TWorkbookName FWorkbookName;
		public TDefinedName(TCollection Collection) 
			: base(Collection)
		{
		}

		public void Reset()
		{
		}

		private void SetAreaName(string Value)
		{
		}

		protected override byte[] GetDisplayName()
		{
			return null;
		}

		public void AddRaw(byte[] Def, int Len)
		{
		}

		public string getAreaNameIgnoreDup()
		{
			return FAreaName;
		}

		/// <summary>
		/// Writes FAreaName directly; getAreaName and getAreaNameIgnoreDup both read this field.
		/// </summary>
		public void setAreaNameIgnoreDup(string value)
		{
			FAreaName = value;
		}

		public byte[] getNameDef()
		{
			return FNameDef;
		}

		public int getNameDefLen()
		{
			return FNameDefLen;
		}

		public TWorkbookName getWorkbookName()
		{
			return FWorkbookName;
		}

		public void setWorkbookName(TWorkbookName value)
		{
			FWorkbookName = value;
		}

		public string getAreaName()
		{
			return FAreaName;
		}

		public void setAreaName(string value)
		{
			SetAreaName(value);
		}

		public int getOptions()
		{
			return FOptions;
		}

		public void setOptions(int value)
		{
			FOptions = value;
		}

		public int getTabIndex()
		{
			return FTabIndex;
		}

		public void setTabIndex(int value)
		{
			FTabIndex = value;
		}
	}

	/// <summary>
	/// The public setters route through the private SetSheetIndex and SetTabIndex, which only
	/// assign the value.
	/// </summary>
	class TWorkbookName : TNameBase
	{
		private int FSheetIndex;
		private int FTabIndex;
		private void SetSheetIndex(int Value)
		{
			FSheetIndex = Value;
		}

		private void SetTabIndex(int Value)
		{
			FTabIndex = Value;
		}

		public int getSheetIndex()
		{
			return FSheetIndex;
		}

		public void setSheetIndex(int value)
		{
			SetSheetIndex(value);
		}

		public int getTabIndex()
		{
			return FTabIndex;
		}

		public void setTabIndex(int value)
		{
			SetTabIndex(value);
		}
	}

	class TDefinedNames : TCollection
	{
		public VarRecord FEncoder;
		protected TWorkbook FOwner;
		public TDefinedNames(TWorkbook AOwner, Object GetNameMethod, VarRecord Encoder)
		{

		}

		public void Release()
		{
		}

		public TDefinedName GetAreaName(int Index)
		{
			return null;
		}

		protected TWorkbook GetOwner()
		{
			return null;
		}

		public override void Clear()
		{
		}

		public TDefinedName Add()
		{
			return null;
		}

		public void AddFunction(string Name)
		{
		}

		public TDefinedName FindName(string Name)
		{
			return null;
		}

		public int GetNameId(string Name)
		{
			return 0;
		}
		public TDefinedName getItems(int Index)
		{
			return GetAreaName(Index);
		}
	}
}
