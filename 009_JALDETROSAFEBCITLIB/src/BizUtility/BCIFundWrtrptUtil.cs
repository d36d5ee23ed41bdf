/*
 * Fills a JALDETROComboBox with deadline dates fetched from the FLED.FundWrtrptCmmWS service for
 * the caller's FundWrtrptGenSchCondiVO. The proxy is disposed in a finally block before the
 * results are mapped. Each date keeps its raw form as the value, while its display text gets
 * dashes inserted. As with the other combo helpers, an optional leading item is added and index 0
 * is selected.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using JALDETRO.SAFE.BCI.TLIB.FLED.FundWrtrptCmmWS;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.Multilingual;

namespace JALDETRO.SAFE.BCI.TLIB.BizUtility 
{
	public class BCIFundWrtrptUtil
	{
		public static void SetDlineDtCombo(JALDETRO.UIFramework.UI.Controls.JALDETROComboBox comboBox, FundWrtrptGenSchCondiVO condiVo, bool isFirstItem, string firstItemStr)
		{
			JALDETRO.SAFE.BCI.TLIB.FLED.FundWrtrptCmmWS.FLEDFundWrtrptCmmWSPortTypeClient proxy = EndpointFactory.GetProxy<JALDETRO.SAFE.BCI.TLIB.FLED.FundWrtrptCmmWS.FLEDFundWrtrptCmmWSPortTypeClient>("FLED.FundWrtrptCmmWS", null);

			FundWrtrptGenSchResultVO[] schResultVo = null;

			try
			{
				schResultVo = proxy.retrieveDlineDtList(condiVo);
 			}
			finally
			{
				if (proxy != null)
						((IDisposable)proxy).Dispose();
			}

			IList<CommonCodeT> commonCodes = new BindingList<CommonCodeT>();
 			foreach (FundWrtrptGenSchResultVO item in schResultVo)
			{
				CommonCodeT commonCode = new CommonCodeT();
				// Reads the first eight characters as groups of 4, 2 and 2, so dlineDt needs at
				// least eight characters. Example: 12345678 displays as 1234-56-78 while CodeValue
				// stays 12345678.
				String displayDlineDt = item.dlineDt.Substring(0, 4) + "-" + item.dlineDt.Substring(4, 2) + "-" + item.dlineDt.Substring(6, 2);
				commonCode.CodeValueDescription = displayDlineDt;
				commonCode.CodeValue = item.dlineDt;

				commonCodes.Add(commonCode);
			}
 			comboBox.DisplayMemberPath = "CodeValueDescription";
			comboBox.SelectedValuePath = "CodeValue";

			comboBox.ItemsSource = commonCodes;

			if(isFirstItem)
			{
				JALDETROComboBoxUtil.SetFirstItem(comboBox, string.Empty, firstItemStr, true);
			}
			comboBox.SelectedIndex = 0;
		}

	}
}
