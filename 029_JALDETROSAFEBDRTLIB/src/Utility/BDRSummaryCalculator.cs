/*
 * Computes several grid summaries in one pass and writes each into its own text control.
 * BeginCalculation zeroes Sum and clears DistinctList on every entry. Aggregate then runs once per
 * record, folds each source field of each entry into that entry's Sum according to its
 * DivisionValue, and rewrites the control text at once. EndCalculation blanks any control whose
 * Sum is still zero. All state lives in the entry objects the caller passed in.
 */
using System;
using System.Collections.Generic;

using JALDETRO.SAFE.BDR.TLIB.CommVo;

using Infragistics;
using Infragistics.Windows.DataPresenter;
using JALDETRO.UIFramework.UI.Controls;
using System.Windows.Controls;
using System.Linq;

namespace JALDETRO.SAFE.BDR.TLIB.Utility
{
    public class BDRSummaryCalculator : SummaryCalculator
    {
        private DataRecord myCurrentRecord = null;

        /// <summary>
        /// Owned by the caller, and its entries are changed in place.
        /// </summary>
        private List<BDRSummaryCalculatorVO> summaryVoList;

        public BDRSummaryCalculator(List<BDRSummaryCalculatorVO> summaryVoList)
        {
            this.summaryVoList = summaryVoList;
        }

        public override void Aggregate(object dataValue, SummaryResult summaryResult, Record record)
        {
            myCurrentRecord = record as DataRecord;

            // DivisionValue modes: "count" adds 1, "sum" adds the parsed value, "dupCount" counts
            // distinct value texts, and "dupSum" adds each distinct text once. Any other value
            // adds nothing, and the comparisons are case-sensitive.
            foreach (BDRSummaryCalculatorVO vo in summaryVoList)
            {
                int targetCount = vo.SourceFieldNames.Length;

                // The filter test runs inside this loop, so "count" adds one per source field
                // name; with two names and three matching records, Sum becomes 6.
                for (int i = 0; i < targetCount; i++)
                {
                    if(!string.IsNullOrEmpty(vo.IfField))
                    {
                        // An IfField cell holding null or an empty string is skipped.
                        string ifFieldValue = Convert.ToString(myCurrentRecord.Cells[vo.IfField].Value);

                        if (string.IsNullOrEmpty(ifFieldValue))
                        {
                            continue;
                        }

                        // Only records whose IfField text appears in IfValues contribute; all
                        // other records leave Sum unchanged.
                        if (vo.IfValues.Contains(ifFieldValue))
                        {
                            if ("count".Equals(vo.DivisionValue))
                            {
                                vo.Sum = vo.Sum + 1;
                            }
                            else
                            {
                                //fieldValue
                                object fieldValue = myCurrentRecord.Cells[vo.SourceFieldNames[i]].Value;

                                // Null or blank cells are skipped before parsing, but a non-blank
                                // text that is not an integer still makes Int64.Parse throw out of
                                // Aggregate.
                                if (fieldValue == null || string.IsNullOrEmpty(fieldValue.ToString()))
                                {
                                    continue;
                                }

                                if ("sum".Equals(vo.DivisionValue))
                                {
                                    vo.Sum = vo.Sum + Int64.Parse(fieldValue.ToString());
                                }

                                if ("dupCount".Equals(vo.DivisionValue))
                                {
                                    // DistinctList belongs to one entry and is shared by all of
                                    // its source fields, so the same text in two fields counts
                                    // once.
                                    if (vo.DistinctList.Contains(fieldValue.ToString()) == false)
                                    {
                                        vo.DistinctList.Add(fieldValue.ToString());
                                        vo.Sum = vo.DistinctList.Count;
                                    }
                                }

                                if ("dupSum".Equals(vo.DivisionValue))
                                {
                                    // Sums only the first occurrence of each text, so "100",
                                    // "200", "100" gives 300; texts are compared as written, so
                                    // "0100" would still be added after "100".
                                    if (vo.DistinctList.Contains(fieldValue.ToString()) == false)
                                    {
                                        vo.Sum = vo.Sum + Int64.Parse(fieldValue.ToString());
                                        vo.DistinctList.Add(fieldValue.ToString());
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no IfField, every record counts under the same mode rules as the
                        // filtered branch.
                        if ("count".Equals(vo.DivisionValue))
                        {
                            vo.Sum = vo.Sum + 1;
                        }
                        else
                        {
                            //fieldValue
                            object fieldValue = myCurrentRecord.Cells[vo.SourceFieldNames[i]].Value;

                            if (fieldValue == null || string.IsNullOrEmpty(fieldValue.ToString()))
                            {
                                continue;
                            }

                            if ("sum".Equals(vo.DivisionValue))
                            {
                                vo.Sum = vo.Sum + Int64.Parse(fieldValue.ToString());
                            }

                            if ("dupCount".Equals(vo.DivisionValue))
                            {
                                if (vo.DistinctList.Contains(fieldValue.ToString()) == false)
                                {
                                    vo.DistinctList.Add(fieldValue.ToString());
                                    vo.Sum = vo.DistinctList.Count;
                                }
                            }

                            if ("dupSum".Equals(vo.DivisionValue))
                            {
                                if (vo.DistinctList.Contains(fieldValue.ToString()) == false)
                                {
                                    vo.Sum = vo.Sum + Int64.Parse(fieldValue.ToString());
                                    vo.DistinctList.Add(fieldValue.ToString());
                                }
                            }
                        }
                    }
                }

                // The control kind is chosen by exact full type name, and any other type is cast
                // to JALDETROTextBlockRight.
                Type targetControlType = vo.TargetControl.GetType();
                string targetControlTypeFN = targetControlType.FullName;

                if (targetControlTypeFN.Equals("JALDETRO.UIFramework.UI.Controls.JALDETROTextSumNum"))
                {
                    JALDETROTextSumNum myTargetControl = vo.TargetControl as JALDETROTextSumNum;
                    myTargetControl.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right;
                    // Written after every record, so the control shows the running value; a zero
                    // or negative Sum shows blank, and 1234 shows "1,234".
                    myTargetControl.Text = (vo.Sum > 0) ? vo.Sum.ToString("#,##0") : string.Empty;
                }
                else
                {
                    JALDETROTextBlockRight myTargetControl = vo.TargetControl as JALDETROTextBlockRight;
                    myTargetControl.Text = (vo.Sum > 0) ? vo.Sum.ToString("#,##0") : string.Empty;
                }

            }
        }

        /// <summary>
        /// Must run before Aggregate each time, since Sum and DistinctList persist in the entries
        /// between calculations.
        /// </summary>
        public override void BeginCalculation(SummaryResult summaryResult)
        {
            foreach (BDRSummaryCalculatorVO vo in summaryVoList)
            {
                vo.Sum = 0;
                vo.DistinctList.Clear();
            }
        }

        public override bool CanProcessDataType(Type dataType)
        {
            return Infragistics.Windows.Utilities.IsNumericType(dataType);
        }

        public override string Description
        {
            get { return null; }
        }

        /// <summary>
        /// Only clears controls whose total is zero; any non-zero text stays as Aggregate last
        /// wrote it. The value 0 is returned as the summary's own result.
        /// </summary>
        public override object EndCalculation(SummaryResult summaryResult)
        {
            foreach (BDRSummaryCalculatorVO vo in summaryVoList)
            {
                Type targetControlType = vo.TargetControl.GetType();
                string targetControlTypeFN = targetControlType.FullName;

                if (targetControlTypeFN.Equals("JALDETRO.UIFramework.UI.Controls.JALDETROTextSumNum"))
                {
                    JALDETROTextSumNum myTargetControl = vo.TargetControl as JALDETROTextSumNum;

                    if (vo.Sum == 0)
                    {
                        myTargetControl.Text = string.Empty;
                    }
                    
                }
                else
                {
                    JALDETROTextBlockRight myTargetControl = vo.TargetControl as JALDETROTextBlockRight;

                    if (vo.Sum == 0)
                    {
                        myTargetControl.Text = string.Empty;
                    }
                }
            }

            return 0;
        }

        public override string Name
        {

            get { return null; }
        }
    }
}
