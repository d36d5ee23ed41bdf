/*
 * Describes one grid summary and computes it. SummaryVO holds the output control, the source
 * fields, an optional condition field with its accepted values, and the operand. Every constructor
 * funnels into SettingSummaryCalculator, wrapping single names or values into one-element arrays.
 * __SummaryCalculator reads that VO: BeginCalculation resets its running result and distinct list,
 * Aggregate folds each record in according to the operand, and EndCalculation formats the total
 * and writes it into the target control.
 */
namespace JALDETRO.SAFE.BDE.TLIB.Utility
{
	using System.Windows;
	using System.ComponentModel;
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.Diagnostics;

	public class SummaryVO : INotifyPropertyChanged
	{
		#region IMEMBERS

		/// <summary>
		/// EndCalculation casts this to JALDETROTextSumNum to write the result, so it has to be
		/// that control type.
		/// </summary>
		private FrameworkElement targetControl;
		public FrameworkElement TargetControl
		{
			get { return targetControl; }
			set { targetControl = value; 
				RaisePropertyChanged("TargetControl"); 
			}
		}

		/// <summary>
		/// When this is null or empty, every record is aggregated and ConditionValues is ignored.
		/// </summary>
		private string conditionField;
		public string ConditionField
		{
			get { return conditionField; }
			set { conditionField = value; 
				RaisePropertyChanged("ConditionField"); 
			}
		}

		/// <summary>
		/// A record counts only when its condition cell's text equals one of these values exactly.
		/// </summary>
		private string[] conditionValues;
		public string[] ConditionValues
		{
			get { return conditionValues; }
			set { conditionValues = value;
				RaisePropertyChanged("ConditionValues"); 
			}
		}

		/// <summary>
		/// Each name is processed once per record, so the array length multiplies COUNT as well as
		/// the sums.
		/// </summary>
		private string[] sourceFieldNames;
		public string[] SourceFieldNames
		{
			get { return sourceFieldNames; }
			set { sourceFieldNames = value;
				RaisePropertyChanged("SourceFieldNames"); 
			}
		}

		/// <summary>
		/// This is compared with Equals against COUNT, DUP_COUNT, SUM and DUP_SUM. Any other value
		/// leaves the result unchanged.
		/// </summary>
		private CaculatorOperand operand;
		public CaculatorOperand Operand
		{
			get { return operand; }
			set { operand = value;
				RaisePropertyChanged("Operand"); 
			}
		}

		#endregion IMEMBERS

		#region CONSTRUCT

		/// <summary>
		/// 생성자
		/// </summary>
		/// <param name="targetControl">출력콘트롤</param>
		/// <param name="sourceFieldName">집계대상컬럼</param>
		/// <param name="operand">연산자</param>
		public SummaryVO(FrameworkElement targetControl, string sourceFieldName, CaculatorOperand operand)
		{
			// A single source name is wrapped into a one-element array, and no condition is set.
			SettingSummaryCalculator(targetControl, new[] { sourceFieldName }, null, null, operand);
		}

		/// <summary>
		/// 생성자
		/// </summary>
		/// <param name="targetControl">출력콘트롤</param>
		/// <param name="sourceFieldNames">집계대상컬럼들</param>
		/// <param name="operand">연산자</param>
		public SummaryVO(FrameworkElement targetControl, string[] sourceFieldNames, CaculatorOperand operand)
		{
			SettingSummaryCalculator(targetControl, sourceFieldNames, null, null, operand);
		}

		/// <summary>
		/// 생성자
		/// </summary>
		/// <param name="targetControl">출력콘트롤</param>
		/// <param name="sourceFieldName">집계대상컬럼</param>
		/// <param name="conditionField">비교대상컬럼</param>
		/// <param name="ifValue">비교대상값</param>
		/// <param name="operand">연산자</param>
		public SummaryVO(FrameworkElement targetControl, string sourceFieldName, string conditionField, string ifValue, CaculatorOperand operand)
		{
			// The single accepted value becomes a one-element ConditionValues array.
			SettingSummaryCalculator(targetControl, new[] { sourceFieldName }, conditionField, new[] { ifValue }, operand);
		}

		/// <summary>
		/// 생성자
		/// </summary>
		/// <param name="targetControl">출력콘트롤</param>
		/// <param name="sourceFieldName">집계대상컬럼</param>
		/// <param name="conditionField">비교대상컬럼</param>
		/// <param name="conditionValues">비교대상값</param>
		/// <param name="operand">연산자</param>
		public SummaryVO(FrameworkElement targetControl, string sourceFieldName, string conditionField, string[] conditionValues, CaculatorOperand operand)
		{
			SettingSummaryCalculator(targetControl, new[] { sourceFieldName }, conditionField, conditionValues, operand);
		}

		/// <summary>
		/// 생성자
		/// </summary>
		/// <param name="targetControl">출력콘트롤</param>
		/// <param name="sourceFieldNames">집계대상컬럼들</param>
		/// <param name="conditionField">비교대상컬럼</param>
		/// <param name="ifValue">비교대상값</param>
		/// <param name="operand">연산자</param>
		public SummaryVO(FrameworkElement targetControl, string[] sourceFieldNames, string conditionField, string ifValue, CaculatorOperand operand)
		{
			SettingSummaryCalculator(targetControl, sourceFieldNames, conditionField, new[] { ifValue }, operand);
		}

		/// <summary>
		/// 생성자
		/// </summary>
		/// <param name="targetControl">출력콘트롤</param>
		/// <param name="sourceFieldNames">집계대상컬럼들</param>
		/// <param name="conditionField">비교대상컬럼</param>
		/// <param name="conditionValues">비교대상값</param>
		/// <param name="operand">연산자</param>
		public SummaryVO(FrameworkElement targetControl, string[] sourceFieldNames, string conditionField, string[] conditionValues, CaculatorOperand operand)
		{
			SettingSummaryCalculator(targetControl, sourceFieldNames, conditionField, conditionValues, operand);
		}
		#endregion CONSTRUCT

		#region Methods

		/// <summary>
		/// 집계계산자 셋팅
		/// </summary>
		/// <param name="targetControl">출력콘트롤</param>
		/// <param name="sourceFieldNames">집계대상컬럼들</param>
		/// <param name="conditionField">비교대상컬럼</param>
		/// <param name="conditionValues">비교대상값</param>
		/// <param name="operand">연산자</param>
		private void SettingSummaryCalculator(FrameworkElement targetControl, string[] sourceFieldNames, string conditionField, string[] conditionValues, CaculatorOperand operand)
		{
			// Assignment goes through the properties, but no handler can be attached yet during
			// construction, so these raise no events.
			TargetControl = targetControl;
			SourceFieldNames = sourceFieldNames;
			ConditionField = conditionField;
			ConditionValues = conditionValues;
			Operand = operand;
		}
		#endregion Methods

		#region INotifyPropertyChanged 구현
		public event PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName)
		{
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion INotifyPropertyChanged 구현
	}

	#region SummaryCalculator 클래스
	/// <summary>
	/// DataGrid 집계 계산자 클래스
	/// </summary>
	class __SummaryCalculator : Infragistics.Windows.DataPresenter.SummaryCalculator
	{
		#region Members
		/// <summary>
		/// The parameterless constructor leaves this null, while Aggregate and EndCalculation both
		/// read it.
		/// </summary>
		SummaryVO __vo;
		long __result;
		Infragistics.Windows.DataPresenter.DataRecord myCurrentRecord;
		/// <summary>
		/// Uniqueness here uses the cell value objects' own Equals, not their text as in
		/// BDESummaryCalculator.
		/// </summary>
		List<object> __distinctList = new List<object>();
		#endregion

		#region Construct

		/// <summary>
		/// 집계계산자 클래스 생성자
		/// </summary>
		public __SummaryCalculator() {}

		/// <summary>
		/// 집계계산자 클래스 생성자
		/// </summary>
		/// <param name="vo">집계계산자 VO</param>
		public __SummaryCalculator(SummaryVO vo)
		{
			__vo = vo;			
		}

		#endregion

		#region SummaryCalculator 구현

		/// <summary>
		/// 값의 자료형을 판단
		/// </summary>
		/// <param name="dataType">자료형</param>
		/// <returns>true-숫자형, false-숫자형아님</returns>
		public override bool CanProcessDataType(Type dataType)
		{
			return Infragistics.Windows.Utilities.IsNumericType(dataType);
		}

		/// <summary>
		/// 계산 초기화
		/// </summary>
		public override void BeginCalculation(Infragistics.Windows.DataPresenter.SummaryResult summaryResult)
		{
			// A fresh list is created each pass, so values from an earlier calculation never
			// suppress new ones.
			__result = 0;
			__distinctList = new List<object>();
			Trace.WriteLine("BeginCalculation " + __result);
		}

		public override void Aggregate(object dataValue, Infragistics.Windows.DataPresenter.SummaryResult summaryResult, Infragistics.Windows.DataPresenter.Record record)
		{
			myCurrentRecord = (record as Infragistics.Windows.DataPresenter.DataRecord);
			
			int fieldCnt = __vo.SourceFieldNames.Length;
			for (int rowIndex = 0; rowIndex < fieldCnt; rowIndex++)
			{
				if(!string.IsNullOrEmpty(__vo.ConditionField))
				{
					// A null or empty condition cell matches no condition value, so the record is
					// skipped for this field.
					string conditionValue = Convert.ToString(myCurrentRecord.Cells[__vo.ConditionField].Value);   
					if(string.IsNullOrEmpty(conditionValue)) continue;
					if(__vo.ConditionValues.Contains(conditionValue))
					{
						// COUNT adds one per source field for each matching record. With two
						// source fields and three matching records, the result is 6.
						if( CaculatorOperand.COUNT.Equals(__vo.Operand))
						{   
							__result++;
						}
						else if ( CaculatorOperand.DUP_COUNT.Equals(__vo.Operand))
						{
							object value = myCurrentRecord.Cells[__vo.SourceFieldNames[rowIndex]].Value;
							if(value == null || string.IsNullOrEmpty(value.ToString())) continue;
							// Only the first occurrence of a value is counted: 7, 7, 9 give 2.
							if(!__distinctList.Contains(value))
							{
								__distinctList.Add(value);
								__result++;
							}
						}
						else if ( CaculatorOperand.SUM.Equals(__vo.Operand))
						{   
							object value = myCurrentRecord.Cells[__vo.SourceFieldNames[rowIndex]].Value;
							if(value == null || string.IsNullOrEmpty(value.ToString())) continue;
							// long.Parse uses the current culture with integer style, so text such
							// as "1,000" or "12.5" throws.
							__result = __result + long.Parse(value.ToString());
						}
						else if ( CaculatorOperand.DUP_SUM.Equals(__vo.Operand))
						{   
							object value = myCurrentRecord.Cells[__vo.SourceFieldNames[rowIndex]].Value;
							if(value == null || string.IsNullOrEmpty(value.ToString())) continue;
							// Each distinct value is added once: 10, 10, 5 give 15.
							if(!__distinctList.Contains(value))
							{
								__distinctList.Add(value);
								__result = __result + long.Parse(value.ToString());
							}
						}
					}
				}
				else
				{
					// Without a condition field every record is aggregated for each operand.
					if(CaculatorOperand.COUNT.Equals(__vo.Operand))
					{   
						__result++;
					}
					else if (CaculatorOperand.DUP_COUNT.Equals(__vo.Operand))
					{
						object value = myCurrentRecord.Cells[__vo.SourceFieldNames[rowIndex]].Value;
						if(value == null || string.IsNullOrEmpty(value.ToString())) continue;
						if(!__distinctList.Contains(value))
						{
							__distinctList.Add(value);
							__result++;
						}
					}
					else if (CaculatorOperand.SUM.Equals(__vo.Operand))
					{	
						// The same null or empty skip and integer parse apply as in the
						// conditional SUM branch.
						object value = myCurrentRecord.Cells[__vo.SourceFieldNames[rowIndex]].Value;
						if(value == null || string.IsNullOrEmpty(value.ToString())) continue;
						__result = __result + long.Parse(value.ToString());
					}
					else if (CaculatorOperand.DUP_SUM.Equals(__vo.Operand))
					{
						object value = myCurrentRecord.Cells[__vo.SourceFieldNames[rowIndex]].Value;
						if(value == null || string.IsNullOrEmpty(value.ToString())) continue;
						if(!__distinctList.Contains(value))
						{
							__distinctList.Add(value);
							__result = __result + long.Parse(value.ToString());
						}
					}
				}
			}
		}

		/// <summary>
		/// 계산 종료
		/// </summary>
		/// <param name="summaryResult">계산 결과</param>
		public override object EndCalculation(Infragistics.Windows.DataPresenter.SummaryResult summaryResult)
		{
			Trace.WriteLine("EndCalculation " + __result);
			// A positive total is formatted with group separators, e.g. 1234567 → "1,234,567".
			// Zero or a negative total yields empty text.
			string result = __result > 0? __result.ToString("#,##0") : string.Empty;
			(__vo.TargetControl as JALDETRO.UIFramework.UI.Controls.JALDETROTextSumNum).Text = result;
			// The same text written into the control is returned as the summary value.
			return result;
		}

		/// <summary>
		/// 계산자 명
		/// </summary>
		public override string Name { get { return null; } }

		/// <summary>
		/// 계산자 설명
		/// </summary>
		public override string Description { get { return null; } }

		#endregion
	}
	#endregion SummaryCalculator 클래스
}
