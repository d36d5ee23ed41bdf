/*
 * Stores a sheet's cells in an IntMap keyed by the value Col2RC.ColRowToRC builds, and works out
 * the occupied row and column bounds on request. The bounds change only when CalcDimensions or
 * CalcDataDimensions runs, so call one of them after edits and before reading the bound getters.
 */
namespace OZWPFViewer
{
	using System;
	using System.Collections.Generic;

	class TCellList : IDisposable
	{
		private TCell FCells;
		private int FMinCol;
		private int FMaxCol;
		private int FMinRow;
		private int FMaxRow;
		private IntMap<TCell> FList = new IntMap<TCell>();
		public TCellList()
		{
			;
		}

		public void Dispose()
		{
			Clear();
		}

		public IntMap<TCell> getList()
		{
			return FList;
		}

		private TCell GetCells(int RC)
		{
			TCell result = null;
			FList.TryGetValue(RC, out result);
			return result;
		}

		/// <summary>
		/// When a key is replaced, an incoming cell with format 0 or less inherits the old cell's
		/// format. If a format-5 cell at 515 is replaced by a format-0 cell, the new cell gets
		/// format 5.
		/// </summary>
		private void SetCells(int RC, TCell Value)
		{
			TCell c = null;
			if (FList.TryGetValue(RC, out c))
			{
				int FI = c.getFormatIndex();
				c = null;
				if ((Value != null) && (Value.getFormatIndex() <= 0)) Value.setFormatIndex(FI);
			}
			FList.put(RC, Value);
		}

		public void Clear()
		{
			FList.Clear();
		}

		public void Delete(int RC)
		{
			FList.Remove(RC);
		}

		/// <summary>
		/// Acts only on a blank cell, which it replaces with a new TBlankCell that has the same key
		/// and format.
		/// </summary>
		public void DeleteFmt(int RC)
		{
			TCell cell = FList.get(RC);
			if (cell != null)
			{
				FCells = cell;
				TBlankCell X1 = FCells as TBlankCell;
				if (X1 != null)
				{
					int FI = FCells.getFormatIndex();
					FList.put(RC, new TBlankCell(RC, FI));
				}
			}
		}

		public void SetNil(int RC)
		{
			FList.Remove(RC);
		}

		/// <summary>
		/// The low byte of each key sets the column bounds and the rest sets the row bounds, so key
		/// 515 is column 3, row 2. An empty map leaves all four bounds at 0.
		/// </summary>
		public void CalcDimensions()
		{
			FMinCol = int.MaxValue;
			FMaxCol = 0;
			FMinRow = int.MaxValue;
			FMaxRow = 0;
			foreach (int RC in FList.Keys)
			{
				int C = RC >> 8;
				int R = RC & 0xff;
				if (R < FMinCol)
				{
					FMinCol = R;
				}
				if (R > FMaxCol)
				{
					FMaxCol = R;
				}
				if (C < FMinRow)
				{
					FMinRow = C;
				}
				if (C > FMaxRow)
				{
					FMaxRow = C;
				}
			}
			if (FList.Count == 0)
			{
				FMinCol = 0;
				FMinRow = 0;
			}
		}

		/// <summary>
		/// Skips type-1 (blank) cells. If every cell is blank, the minimums stay at int.MaxValue
		/// and the maximums at 0.
		/// </summary>
		public void CalcDataDimensions()
		{
			FMinCol = int.MaxValue;
			FMaxCol = 0;
			FMinRow = int.MaxValue;
			FMaxRow = 0;
			foreach (int RC in FList.Keys)
			{
				TCell cell = FList.get(RC);
				if (cell.CellType() == 1)
					continue;

				int C = RC >> 8;
				int R = RC & 0xff;
				if (R < FMinCol)
				{
					FMinCol = R;
				}
				if (R > FMaxCol)
				{
					FMaxCol = R;
				}
				if (C < FMinRow)
				{
					FMinRow = C;
				}
				if (C > FMaxRow)
				{
					FMaxRow = C;
				}
			}
			if (FList.Count == 0)
			{
				FMinCol = 0;
				FMinRow = 0;
			}
		}

		public TCell getCells(int RC)
		{
			return GetCells(RC);
		}

		public void setCells(int RC, TCell value)
		{
			SetCells(RC, value);
		}

		public TCell getCells2(int Col, int Row)
		{
			return GetCells(Col2RC.ColRowToRC(Col, Row));
		}

		public int getMinCol()
		{
			return FMinCol;
		}

		public int getMaxCol()
		{
			return FMaxCol;
		}

		public int getMinRow()
		{
			return FMinRow;
		}

		public int getMaxRow()
		{
			return FMaxRow;
		}
	}
}
