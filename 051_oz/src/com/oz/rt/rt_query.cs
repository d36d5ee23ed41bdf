/*
 * Holds the parsed attributes of a query join definition. qmNode records the left and right
 * datasets and ODI names, join type and skip-sorting flag, plus join fields and link field lists;
 * JoinField describes one field of a join side; PutValueInfo is a plain bundle of state for a join
 * pass. Each setAttr maps case-insensitive attribute names to fields and returns false for names
 * it does not know.
 */
using java.util;

namespace com.oz.rt
{
	internal class qmNode : qmObject
	{
		/// <summary>
		/// These public lists are not filled by setAttr and start empty.
		/// </summary>
		public ArrayList<JoinField> JoinCondition = new ArrayList<JoinField>();
		public ArrayList<string> LeftLinkFields = new ArrayList<string>();
		public ArrayList<string> RightLinkFields = new ArrayList<string>();
		private bool BSkipSorting;
		private int IJoinType;
		private string StrLeftODISource;
		private string StrRightODISource;
		private string StrLeftSource;
		private string StrRightSource;

		public qmNode()
		{
			this.StrLeftODISource = "";
			this.StrRightODISource = "";
			this.StrLeftSource = "";
			this.StrRightSource = "";
			this.IJoinType = 0;
			// BEnabled comes from qmObject; a new node starts enabled, as an inner join with
			// sorting.
			this.BEnabled = true;
			this.BSkipSorting = false;
		}

		public string GetLeftODICompName()
		{
			return this.StrLeftODISource;
		}

		public string GetRightODICompName()
		{
			return this.StrRightODISource;
		}

		public string getLeftComponentName()
		{
			return this.StrLeftSource;
		}

		public string getRightComponentName()
		{
			return this.StrRightSource;
		}

		public int getJoinType()
		{
			return this.IJoinType;
		}

		public bool isSkipSorting()
		{
			return this.BSkipSorting;
		}

		public override bool setAttr(string _name, string v)
		{
			// The base class sees each attribute first, so names it accepts never reach the checks
			// below.
			if (base.setAttr(_name, v))
				return true;
			if (Utility.CompareNoCase(_name, "LEFTODI") == 0)
			{
				this.StrLeftODISource = v;
			}
			else if (Utility.CompareNoCase(_name, "RIGHTODI") == 0)
			{
				this.StrRightODISource = v;
			}
			else if (Utility.CompareNoCase(_name, "LEFTDATASET") == 0)
			{
				this.StrLeftSource = v;
			}
			else if (Utility.CompareNoCase(_name, "RIGHTDATASET") == 0)
			{
				this.StrRightSource = v;
			}
			else if (Utility.CompareNoCase(_name, "JOINTYPE") == 0)
			{
				// INNER maps to 0, LEFTOUTER to 1 and CROSS to -1; any other value keeps the
				// previous type, e.g. "RIGHTOUTER" leaves a fresh node at 0.
				this.IJoinType = (Utility.CompareNoCase(v, "INNER") == 0) ? 0 : ((Utility.CompareNoCase(v, "LEFTOUTER") == 0) ? 1 : ((Utility.CompareNoCase(v, "CROSS") == 0) ? -1 : this.IJoinType));
			}
			else if (Utility.CompareNoCase(_name, "SKIPSORTING") == 0)
			{
				// Only "true", in any letter case, sets the flag; every other value clears it.
				this.BSkipSorting = (Utility.CompareNoCase(v, "true") == 0);
			}
			else
				return false;
			return true;
		}
	}
	/// <summary>
	/// Has no methods, so flags start false, indexes 0 and lists empty until a caller fills them.
	/// </summary>
	internal class PutValueInfo
	{
		public bool BFoundOnlyOne;
		public bool BDoubleJoin;
		public bool BFound;
		public int IfoundPos;
		public int IGDSLeft;
		public int IGDSRight;
		public int IGDSResult;
		public ValueList SaSourceValues = new ValueList();
		public ValueList SaResultValues = new ValueList();
		public ArrayList<string> SaCompareFieldLeft = new ArrayList<string>();
		public ArrayList<string> SaCompareFieldRight = new ArrayList<string>();
		public ArrayList<string> SaKeyValues = new ArrayList<string>();
		public PairList JoinPairList = new PairList();
	}
	internal class JoinField
	{
		private bool BIsLeft;
		private string StrFieldName;
		private string StrSourceName;
		private string StrDescription;

		public JoinField()
		{
			this.StrFieldName = "";
			this.StrSourceName = "";
			this.StrDescription = "";
			// A field is on the left side by default; ISLEFT sets left only for "TRUE" in any
			// case, so any other value marks the right side.
			this.BIsLeft = true;
		}

		public string getFieldName()
		{
			return this.StrFieldName;
		}

		public string getSourceName()
		{
			return this.StrSourceName;
		}

		public bool isLeft()
		{
			return this.BIsLeft;
		}

		public string getDescription()
		{
			return this.StrDescription;
		}

		/// <summary>
		/// Returns true when the name was recognized and stored, false otherwise.
		/// </summary>
		public bool setAttr(string _name, string v)
		{
			if (Utility.CompareNoCase(_name, "FIELDNAME") == 0)
			{
				this.StrFieldName = v;
			}
			else if (Utility.CompareNoCase(_name, "SOURCENAME") == 0)
			{
				this.StrSourceName = v;
			}
			else if (Utility.CompareNoCase(_name, "ISLEFT") == 0)
			{
				this.BIsLeft = (Utility.CompareNoCase(v, "TRUE") == 0);
			}
			else if (Utility.CompareNoCase(_name, "DESCRIPTION") == 0)
			{
				this.StrDescription = v;
			}
			else
				return false;
			return true;
		}
	}
}
