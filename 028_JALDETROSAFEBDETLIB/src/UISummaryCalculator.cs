namespace JALDETRO.SAFE.BDE.TLIB
{
	using System;
	using JALDETRO.UIFramework.UI.Controls;
	using System.Collections.Generic;
	using System.Linq;
	using Infragistics.Windows.DataPresenter;

	/// <summary>
	/// Footer calculator chosen by the SumDivision string; the result goes straight into
	/// TargetControl and EndCalculation returns null to the grid.
	/// </summary>
	public class UISummaryCalculator : SummaryCalculator
	{
		private DataRecord myCurrentRecord;
		/// <summary>
		/// 합계 구분
		/// </summary>
		private string sumDivision;
		/// <summary>
		/// 합계 표출 컨트롤
		/// </summary>
		private JALDETROTextBlockRight targetControl;
		/// <summary>
		/// 합계 보여줄 전체 컬럼들
		/// </summary>
		private string[] targetValues;
		/// <summary>
		/// 합계 보여줄 컬럼
		/// </summary>
		private string targetValue;
		/// <summary>
		/// 합계 보여줄 전체의 합계
		/// </summary>
		private long sumLong;
		/// <summary>
		/// 합계 연산할 조건 필드
		/// </summary>
		private string ifField;
		/// <summary>
		///  합계 연산할 조건 필드의 전체 값들
		/// </summary>
		private string[] ifValues;
		/// <summary>
		/// Collects strings across the whole calculation for the distinct modes; cleared in
		/// BeginCalculation.
		/// </summary>
		private List<string> distinctList = new List<string>();

		/// <summary>
		/// UISummaryCalculator 생성자
		/// </summary>
		public UISummaryCalculator()
		{ 
		}

		/// <summary>
		/// 합계 종류
		/// </summary>
		public string SumDivision
		{
			get { return this.sumDivision; }  
			set { this.sumDivision = value;}
		}

		/// <summary>
		/// 합계 표출 컨트롤
		/// </summary>
		public JALDETROTextBlockRight TargetControl
		{
			get { return this.targetControl; }
			set { this.targetControl = value; }
		}

		/// <summary>
		/// 합계 보여줄 컬럼들
		/// </summary>
		public String[] TargetValues
		{ 
			get { return this.targetValues; }
			set { this.targetValues = value; }
		}

		/// <summary>
		/// 합계 보여줄 컬럼
		/// </summary>
		public String TargetValue
		{
			get { return this.targetValue; }
			set { this.targetValue = value; }
		}

		/// <summary>
		/// 합계 보여줄 전체의 합계
		/// </summary>
		public long SumLong
		{
			get { return this.sumLong; }
			set { this.sumLong = value; }
		}

		/// <summary>
		/// 합계 연산할 조건 필드
		/// </summary>
		public String IfField
		{
			get { return this.ifField; }
			set { this.ifField = value; }
		}
		
		/// <summary>
		///  합계 연산할 조건 필드의 전체 값들
		/// </summary>
		public String[] IfValues
		{ 
			get { return this.ifValues; }
			set { this.ifValues = value; }
		}


		public override void Aggregate(object dataValue, SummaryResult summaryResult, Record record)
		{
			
			this.myCurrentRecord = record as DataRecord;

			// "count" overwrites SumLong with the grid's top-level record count on every call, so
			// the value ignores any condition and equals the count, not a per-record tally.
			if ("count".Equals(this.sumDivision))
			{
				JALDETRODataGrid dataGrid = record.DataPresenter as JALDETRODataGrid;
				this.SumLong = dataGrid.Records.Count;

			}
			else
			{
				if ("division".Equals(this.sumDivision))
				{
					#region division
					// ToString on a non-null value is checked against null as well; only a null
					// cell value skips the record.
					if (myCurrentRecord.Cells[this.ifField].Value != null && myCurrentRecord.Cells[this.ifField].Value.ToString() != null)
					{
						string conValue = myCurrentRecord.Cells[this.ifField].Value.ToString();
						distinctList.Add(conValue);
						// Distinct is recomputed over the whole list per record, so the cost grows
						// with the square of the record count.
						this.SumLong = distinctList.Distinct().Count<String>();
					}
					#endregion
				}
				else
				{
					
					if ("divisionCount".Equals(this.sumDivision))
					{
						#region divisionCount
						if (myCurrentRecord.Cells[this.ifField].Value != null && myCurrentRecord.Cells[this.ifField].Value.ToString() != null)
						{
							string conValue = myCurrentRecord.Cells[this.ifField].Value.ToString();

							// 현재 레코드의 ifField가 ifValues에 존재할 경우 sumLong 연산
							if (this.ifValues.Contains(conValue))
							{
								// Counts matching records, e.g. IfValues {"A","B"} over rows A, C,
								// B gives 2.
								this.SumLong += 1;
							}
						}
						#endregion
					}
					else
					{
						
						if ("divisionSum".Equals(this.sumDivision))
						{
							#region divisionSum
							if (myCurrentRecord.Cells[this.ifField].Value != null && myCurrentRecord.Cells[this.ifField].Value.ToString() != null)
							{
								string conValue = myCurrentRecord.Cells[this.ifField].Value.ToString();

								// 현재 레코드의 ifField가 ifValues에 존재할 경우 TargetValues(0)의 합계 sumLong에 연산
								if (this.ifValues.Contains(conValue) && myCurrentRecord.Cells[this.TargetValues[0]].Value != null)
								{
									// Only the first entry of TargetValues is summed; a null target
									// cell is skipped and an empty one throws.
									this.SumLong += long.Parse(myCurrentRecord.Cells[this.TargetValues[0]].Value.ToString());
								}
							}
							#endregion					
						}
						else
						{
							
							if ("distinct".Equals(this.sumDivision))
							{
								#region distinct
								if (myCurrentRecord.Cells[this.ifField].Value != null && myCurrentRecord.Cells[this.ifField].Value.ToString() != null)
								{
									string conValue = myCurrentRecord.Cells[this.ifField].Value.ToString();

									// 현재 레코드의 ifField가 ifValues에 존재할 경우 중복없이 sumLong 연산
									if (this.ifValues.Contains(conValue))
									{
										distinctList.Add(conValue);
										this.SumLong = distinctList.Distinct().Count<String>();

									}
								}
								#endregion
							}
							else
							{
								
								if ("distinctCount".Equals(this.sumDivision))
								{
									#region distinctCount
									if (myCurrentRecord.Cells[this.ifField].Value != null && myCurrentRecord.Cells[this.ifField].Value.ToString() != null)
									{
										string conValue = myCurrentRecord.Cells[this.ifField].Value.ToString();

										// 현재 레코드의 ifField가 ifValues에 존재할 경우 중복없이 sumLong 연산
										if (this.ifValues.Contains(conValue))
										{
											foreach (string targetValue in this.TargetValues)
											{
												if (myCurrentRecord.Cells[targetValue].Value != null && myCurrentRecord.Cells[targetValue].Value.ToString() != null)
												{
													string targetString = myCurrentRecord.Cells[targetValue].Value.ToString();
													distinctList.Add(targetString);
													// Counts distinct strings across all target columns
													// of matching records, e.g. columns holding X,Y and
													// X,Z give 3.
													this.SumLong = distinctList.Distinct().Count<String>();
												}
											}
										}
									}
									#endregion
								}
								else
								{
									
									if ("distinctSum".Equals(this.sumDivision))
									{
										#region distinctSum

										if (myCurrentRecord.Cells[this.ifField].Value != null && myCurrentRecord.Cells[this.ifField].Value.ToString() != null)
										{
											string conValue = myCurrentRecord.Cells[this.ifField].Value.ToString();

											// 현재 레코드의 ifField가 ifValues에 존재할 경우 대상 컬럼들을 더하여 sumLong 연산
											if (this.ifValues.Contains(conValue))
											{
												foreach (string targetValue in this.TargetValues)
												{
													if (myCurrentRecord.Cells[targetValue].Value != null && myCurrentRecord.Cells[targetValue].Value.ToString() != null)
													{
														string targetString = myCurrentRecord.Cells[targetValue].Value.ToString();
														this.SumLong += long.Parse(targetString);
													}
												}
											}
										}
										#endregion
									}
									else
									{
										
										// Default mode for any other SumDivision value: adds all
										// target columns of every record, with no condition.
										long tempRecordValue = 0;

										foreach (string targetValue in this.TargetValues)
										{ 
											try
											{
												if (myCurrentRecord.Cells[targetValue].Value != null)
												{
													tempRecordValue = tempRecordValue + long.Parse(myCurrentRecord.Cells[targetValue].Value.ToString());
												}
											}
											catch (Exception ex)
											{
												// A value that fails to parse is only written to the
												// console and left out of the sum, while the other
												// columns still count.
												Console.Write(ex.Message);
											}
										}
										
										this.SumLong = this.SumLong + tempRecordValue;
									}
								}
							}
						}
					}

				}
			}


		}
			

		public override void BeginCalculation(SummaryResult summaryResult)
		{
			this.SumLong = 0;
			distinctList.Clear();
		}

		public override bool CanProcessDataType(Type dataType)
		{
			return Infragistics.Windows.Utilities.IsNumericType(dataType);
		}

		public override string Description
		{
			get { return null; }
		}

		public override object EndCalculation(SummaryResult summaryResult)
		{
			// 합계가 0 이면 공백으로 표출
			if (this.SumLong == 0)
			{
				// A zero total shows as empty; negative totals still display with separators.
				this.TargetControl.Text = "";
			}
			else
			{
				this.TargetControl.Text = this.SumLong.ToString("#,##0");
			}
			return null;
		}

		public override string Name
		{
			get { return null; }
		}
	}
}
