/*
 * Attaches one summary to a grid's first field layout and computes several totals at once from a
 * list of BDESummaryCalculatorVO entries. ExecuteSummary builds one BDESummaryCalculator over the
 * list and hangs it on a field, and the grid then drives it. BeginCalculation zeroes each entry's
 * Sum and DistinctList. Aggregate runs once per record, updates every entry and writes its running
 * total into that entry's control. EndCalculation then blanks each control whose total stayed
 * zero. The entries are shared state, and their Sum and DistinctList change in place.
 */
namespace JALDETRO.SAFE.BDE.TLIB.Utility
{
	using System;
	using System.Collections.Generic;
	using System.Linq;


	using Infragistics.Windows.DataPresenter;
	using JALDETRO.SAFE.BDE.TLIB.CommVo;
	using JALDETRO.UIFramework.UI.Controls;
	using System.Windows;

	public class BDESummary
	{
		public static void ExecuteSummary(JALDETRODataGrid dataGrid, List<BDESummaryCalculatorVO> summaryVoList)
		{
			BDESummaryCalculator calc = new BDESummaryCalculator(summaryVoList);
			SummaryDefinition summaryDefinition = new SummaryDefinition();
			string sourceField = string.Empty;

			// The summary is hosted on the first field that is bound and not collapsed. If every
			// field is unbound or collapsed, SourceFieldName stays string.Empty.
			for (int i = 0; i < dataGrid.FieldLayouts[0].Fields.Count; i++)
			{
				if (dataGrid.FieldLayouts[0].Fields[i].IsUnbound || dataGrid.FieldLayouts[0].Fields[i].Visibility == Visibility.Collapsed)
				{

				}
				else
				{
					sourceField = dataGrid.FieldLayouts[0].Fields[i].Name;
					break;
				}
			}

			summaryDefinition.SourceFieldName = sourceField;
			summaryDefinition.Calculator = calc;
			// Each call adds another SummaryDefinition to the layout rather than replacing an
			// existing one.
			dataGrid.FieldLayouts[0].SummaryDefinitions.Add(summaryDefinition);
		}
	}

	public class BDESummaryCalculator : Infragistics.Windows.DataPresenter.SummaryCalculator
	{
		/// <summary>
		/// 집계계산자 VO
		/// </summary>
		private List<BDESummaryCalculatorVO> summaryVoList;

		private DataRecord myCurrentRecord;

		public BDESummaryCalculator(List<BDESummaryCalculatorVO> summaryVoList)
		{
			this.summaryVoList = summaryVoList;
		}

		/// <summary>
		/// For each entry, every name in SourceFieldNames is visited once per record. With "sum"
		/// and names {"A","B"}, a record with A=3 and B=4 adds 7. With "count", that record adds 2,
		/// because the count also runs once per source field.
		/// </summary>
		public override void Aggregate(object dataValue, SummaryResult summaryResult, Record record)
		{
			myCurrentRecord = record as DataRecord;

			foreach (var summaryVO in summaryVoList)
			{
				int length = summaryVO.SourceFieldNames.Length;
				for (int rowIndex = 0; rowIndex < length; rowIndex++)
				{
					if (!string.IsNullOrEmpty(summaryVO.IfField))
					{
						string conditionValue = Convert.ToString(myCurrentRecord.Cells[summaryVO.IfField].Value);
						// Here an empty or null condition value skips the field instead of throwing.
						if (string.IsNullOrEmpty(conditionValue)) continue;
						if (summaryVO.IfValues.Contains(conditionValue))
						{
							if ("count".Equals(summaryVO.DivisionValue))
							{
								summaryVO.Sum += 1;
							}
							else
							{
								object sourceOnjVal = myCurrentRecord.Cells[summaryVO.SourceFieldNames[rowIndex]].Value;
								if (sourceOnjVal == null || string.IsNullOrEmpty(sourceOnjVal.ToString())) continue;
								// With a condition field "count", "sum", "dupCount" and "dupSum" are
								// handled.
								if ("sum".Equals(summaryVO.DivisionValue))
								{
									// Only null or empty cells are skipped, so text that is not an
									// integer, such as "1.5", makes long.Parse throw.
									summaryVO.Sum += long.Parse(sourceOnjVal.ToString());
								}
								else if ("dupCount".Equals(summaryVO.DivisionValue))
								{
									// Distinctness is by the cell's text and spans all records and
									// all source fields. Values "A", "A", "B" give Sum 2.
									if (!summaryVO.DistinctList.Contains(sourceOnjVal.ToString()))
									{
										summaryVO.DistinctList.Add(sourceOnjVal.ToString());
										summaryVO.Sum = summaryVO.DistinctList.Count;
									}
								}
								else if ("dupSum".Equals(summaryVO.DivisionValue))
								{
									// Each distinct text is added once: "10", "10", "5" give 15.
									if (!summaryVO.DistinctList.Contains(sourceOnjVal.ToString()))
									{
										summaryVO.Sum = summaryVO.Sum + long.Parse(sourceOnjVal.ToString());
										summaryVO.DistinctList.Add(sourceOnjVal.ToString());
									}
								}
							}
						}
					}
					else
					{
						if ("count".Equals(summaryVO.DivisionValue))
						{
							summaryVO.Sum += 1;
						}
						else
						{
							object sourceOnjVal = myCurrentRecord.Cells[summaryVO.SourceFieldNames[rowIndex]].Value;
							if (sourceOnjVal == null || string.IsNullOrEmpty(sourceOnjVal.ToString())) continue;
							if ("sum".Equals(summaryVO.DivisionValue))
							{
								summaryVO.Sum = summaryVO.Sum + long.Parse(sourceOnjVal.ToString());
							}
							else if ("dupCount".Equals(summaryVO.DivisionValue))
							{
								if (!summaryVO.DistinctList.Contains(sourceOnjVal.ToString()))
								{
									summaryVO.DistinctList.Add(sourceOnjVal.ToString());
									summaryVO.Sum = summaryVO.DistinctList.Count;
								}
							}
							else if ("dupSum".Equals(summaryVO.DivisionValue))
							{
								if (!summaryVO.DistinctList.Contains(sourceOnjVal.ToString()))
								{
									summaryVO.Sum = summaryVO.Sum + long.Parse(sourceOnjVal.ToString());
									summaryVO.DistinctList.Add(sourceOnjVal.ToString());
								}
							}
						}
					}
				}

				// This runs after every record, so the control shows the running total as the grid
				// aggregates. A positive total is formatted like 1234567 → "1,234,567", and
				// anything else shows as empty.
				var type = summaryVO.TargetControl.GetType();
				var fullName = type.FullName;

				// The type is matched by full name; any other control is treated as
				// JALDETROTextBlockRight, and a different type gives null from the cast.
				if (fullName.Equals("JALDETRO.UIFramework.UI.Controls.JALDETROTextSumNum"))
				{
					JALDETROTextSumNum targetControlJALDETRO = summaryVO.TargetControl as JALDETROTextSumNum;
					targetControlJALDETRO.HorizontalContentAlignment = HorizontalAlignment.Right;
					targetControlJALDETRO.Text =  (summaryVO.Sum > 0 ? summaryVO.Sum.ToString("#,##0") : string.Empty);
				}
				else
				{
					JALDETROTextBlockRight targetControlJALDETRO = summaryVO.TargetControl as JALDETROTextBlockRight;
					targetControlJALDETRO.Text =  (summaryVO.Sum > 0 ? summaryVO.Sum.ToString("#,##0") : string.Empty);
				}
			}
		}

		/// <summary>
		/// The entries outlive a single pass, so without this reset a recalculation would add onto
		/// the previous totals.
		/// </summary>
		public override void BeginCalculation(SummaryResult summaryResult)
		{
			foreach(var summaryVO in summaryVoList)
			{
				summaryVO.Sum = 0;
				summaryVO.DistinctList.Clear();
			}
		}

		/// <summary>
		/// The answer comes from Infragistics' numeric-type check on the field's data type.
		/// </summary>
		public override bool CanProcessDataType(Type dataType)
		{
			return Infragistics.Windows.Utilities.IsNumericType(dataType);
		}

		public override string Description
		{
			get { return null; }
		}

		/// <summary>
		/// 합계 보여줄 컨트롤
		/// </summary>
		public override object EndCalculation(SummaryResult summaryResult)
		{
			// Nonzero totals were already written during Aggregate, so this pass only clears
			// controls whose total is zero.
			foreach (var summaryVO in summaryVoList)
			{
				var type = summaryVO.TargetControl.GetType();
				var fullName = type.FullName;

				if (fullName.Equals("JALDETRO.UIFramework.UI.Controls.JALDETROTextSumNum"))
				{
					JALDETROTextSumNum targetControlJALDETRO = summaryVO.TargetControl as JALDETROTextSumNum;

					// 합계가 0 이면 공백으로 표출
					if (summaryVO.Sum == 0)
					{
						targetControlJALDETRO.Text = string.Empty;
					}
				}
				else
				{

					JALDETROTextBlockRight targetControlJALDETRO = summaryVO.TargetControl as JALDETROTextBlockRight;
					// 합계가 0 이면 공백으로 표출
					if (summaryVO.Sum == 0)
					{
						targetControlJALDETRO.Text = string.Empty;
					}
				}
			}

			// The value returned to the grid is a boxed 0, not any of the computed totals.
			return 0;
		}

		public override string Name
		{
			get { return null; }
		}
	}
}
