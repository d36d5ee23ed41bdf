/*
 * Attaches one custom summary to a grid's first field layout, driven by a list of
 * BDRSummaryCalculatorVO entries. ExecuteSummary anchors the summary on a field and hands the
 * whole list to a single BDRSummaryCalculator, which then fills each entry's target control as the
 * grid calculates.
 */
using System.Collections.Generic;

using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;

using JALDETRO.UIFramework.Multilingual;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BDR.TLIB.CommVo;

namespace JALDETRO.SAFE.BDR.TLIB.Utility
{
    public class BDRSummary
    {
        public static void ExecuteSummary(JALDETRODataGrid dataGrid, List<BDRSummaryCalculatorVO> summaryVoList)
        {
            // 사용자정의 Summary
            BDRSummaryCalculator bdrSummaryCalculator = new BDRSummaryCalculator(summaryVoList);
            SummaryDefinition mySummaryDefinition = new SummaryDefinition();

            // sourceFieldName만을 결정하기 위한 로직
            string sourceFieldName = string.Empty;

            // Anchors on the first field in layout order that is bound and not collapsed; a field
            // that is hidden but not collapsed still qualifies.
            for (int i = 0; i < dataGrid.FieldLayouts[0].Fields.Count; i++)
            {
                if (dataGrid.FieldLayouts[0].Fields[i].IsUnbound)
                {
                    continue;
                }
                else if (dataGrid.FieldLayouts[0].Fields[i].Visibility == System.Windows.Visibility.Collapsed)
                {
                    continue;
                }
                else
                {
                    sourceFieldName = dataGrid.FieldLayouts[0].Fields[i].Name;
                    break;
                }
            }

            mySummaryDefinition.SourceFieldName = sourceFieldName;
            mySummaryDefinition.Calculator = bdrSummaryCalculator;

            // Each call adds another definition, so calling this twice on one grid attaches two
            // calculators.
            dataGrid.FieldLayouts[0].SummaryDefinitions.Add(mySummaryDefinition);
        }
    }
}
