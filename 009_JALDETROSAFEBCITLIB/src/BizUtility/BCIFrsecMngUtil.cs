/*
 * Fills JALDETROComboBox controls with code lists fetched from the FLED.CdSrchWS service, and two
 * methods return such a list without binding it. Each method gets its own proxy from
 * EndpointFactory, makes one search call and disposes the proxy in a finally block. It then maps
 * every CmmCdSrchResultVO to a CommonCodeT, with cd as CodeValue and cdNm as the description. The
 * Set methods bind that BindingList through the DisplayMemberPath and SelectedValuePath names,
 * optionally add a leading item through JALDETROComboBoxUtil.SetFirstItem, and then choose an
 * initial selection. Nothing is kept between calls, so every call makes a fresh service request.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.Multilingual;

using JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS;

namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
	public class BCIFrsecMngUtil
	{
		/// <summary>
		/// Binds the list from searchFrsecCurCdList; firstItemStr is used only when isFirstItem is
		/// true.
		/// </summary>
		public static void SetFrsecCurCdCombo(JALDETRO.UIFramework.UI.Controls.JALDETROComboBox comboBox, bool isFirstItem, string firstItemStr)
		{
			JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortTypeClient proxy = EndpointFactory.GetProxy<JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS", null);

			CmmCdSrchResultVO[] cdsrchs = null;

			try
			{
				cdsrchs = proxy.searchFrsecCurCdList();
 			}
			finally
			{
				// The finally block disposes the proxy even when the search call throws. The
				// mapping below works on the array that was already returned, after the proxy is
				// gone.
				if (proxy != null)
						((IDisposable)proxy).Dispose();
			}

			IList<CommonCodeT> commonCodes = new BindingList<CommonCodeT>();
 			foreach (CmmCdSrchResultVO item in cdsrchs)
			{
				CommonCodeT commonCode = new CommonCodeT();
				commonCode.CodeValueDescription = item.cdNm;
				commonCode.CodeValue = item.cd;

				commonCodes.Add(commonCode);
			}
 			// These paths name the CommonCodeT properties set in the loop above, so renaming
 			// either property means changing these strings as well.
 			comboBox.DisplayMemberPath = "CodeValueDescription";
			comboBox.SelectedValuePath = "CodeValue";

			comboBox.ItemsSource = commonCodes;

			// SetFirstItem is called only after ItemsSource is assigned, so the combo it receives
			// already holds the fetched codes.
			if(isFirstItem)
			{
				JALDETROComboBoxUtil.SetFirstItem(comboBox, string.Empty, firstItemStr, true);
			}
			// Index 0 is the leading item when isFirstItem is true; otherwise it is the first code
			// in the order the service returned.
			comboBox.SelectedIndex = 0;
		}
		
		/// <summary>
		/// Same steps as SetFrsecCurCdCombo, but the list comes from searchAlertNationCdList.
		/// </summary>
		public static void SetAlertNationCdCombo(JALDETRO.UIFramework.UI.Controls.JALDETROComboBox comboBox, bool isFirstItem, string firstItemStr)
		{
			JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortTypeClient proxy = EndpointFactory.GetProxy<JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS", null);

			CmmCdSrchResultVO[] cdsrchs = null;

			try
			{
				cdsrchs = proxy.searchAlertNationCdList();
 			}
			finally
			{
				if (proxy != null)
						((IDisposable)proxy).Dispose();
			}

			IList<CommonCodeT> commonCodes = new BindingList<CommonCodeT>();
 			foreach (CmmCdSrchResultVO item in cdsrchs)
			{
				CommonCodeT commonCode = new CommonCodeT();
				commonCode.CodeValueDescription = item.cdNm;
				commonCode.CodeValue = item.cd;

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

		/// <summary>
		/// Runs the same searchAlertNationCdList request and mapping as SetAlertNationCdCombo, but
		/// returns a new BindingList without touching any control, so no leading item is added.
		/// </summary>
		public static IList<CommonCodeT> GetAlertNationCdItemsSource()
		{
			IList<CommonCodeT> commonCodes = new BindingList<CommonCodeT>();

			JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortTypeClient proxy = EndpointFactory.GetProxy<JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS", null);

			CmmCdSrchResultVO[] cdsrchs = null;

			try
			{
				cdsrchs = proxy.searchAlertNationCdList();
 			}
			finally
			{
				if (proxy != null)
						((IDisposable)proxy).Dispose();
			}

 			foreach (CmmCdSrchResultVO item in cdsrchs)
			{
				CommonCodeT commonCode = new CommonCodeT();
				commonCode.CodeValueDescription = item.cdNm;
				commonCode.CodeValue = item.cd;

				commonCodes.Add(commonCode);
			}

			return commonCodes;
		}

		/// <summary>
		/// Same steps as SetFrsecCurCdCombo, but the list comes from searchIsoNationCdList.
		/// </summary>
		public static void SetIsoNationCdCombo(JALDETRO.UIFramework.UI.Controls.JALDETROComboBox comboBox, bool isFirstItem, string firstItemStr)
		{
			JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortTypeClient proxy = EndpointFactory.GetProxy<JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS", null);

			CmmCdSrchResultVO[] cdsrchs = null;

			try
			{
				cdsrchs = proxy.searchIsoNationCdList();
 			}
			finally
			{
				if (proxy != null)
						((IDisposable)proxy).Dispose();
			}

			IList<CommonCodeT> commonCodes = new BindingList<CommonCodeT>();
 			foreach (CmmCdSrchResultVO item in cdsrchs)
			{
				CommonCodeT commonCode = new CommonCodeT();
				commonCode.CodeValueDescription = item.cdNm;
				commonCode.CodeValue = item.cd;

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

		/// <summary>
		/// Unbound counterpart of SetIsoNationCdCombo: one searchIsoNationCdList request per call,
		/// returned as a new BindingList.
		/// </summary>
		public static IList<CommonCodeT> GetIsoNationCdItemsSource()
		{
			IList<CommonCodeT> commonCodes = new BindingList<CommonCodeT>();

			JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortTypeClient proxy = EndpointFactory.GetProxy<JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS", null);

			CmmCdSrchResultVO[] cdsrchs = null;

			try
			{
				cdsrchs = proxy.searchIsoNationCdList();
 			}
			finally
			{
				if (proxy != null)
						((IDisposable)proxy).Dispose();
			}

 			foreach (CmmCdSrchResultVO item in cdsrchs)
			{
				CommonCodeT commonCode = new CommonCodeT();
				commonCode.CodeValueDescription = item.cdNm;
				commonCode.CodeValue = item.cd;

				commonCodes.Add(commonCode);
			}

			return commonCodes;
		}

		/// <summary>
		/// Works like the other Set methods, except that the initial selection is the entry whose
		/// cd equals "EQU" rather than a fixed index 0.
		/// </summary>
		public static void SetFrsecAlertSecTpcdCombo(JALDETRO.UIFramework.UI.Controls.JALDETROComboBox comboBox, bool isFirstItem, string firstItemStr)
		{
			IList<CommonCodeT> commonCodes = new BindingList<CommonCodeT>();

			JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortTypeClient proxy = EndpointFactory.GetProxy<JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS", null);

			CmmCdSrchResultVO[] cdsrchs = null;

			try
			{
				cdsrchs = proxy.searchFrsecAlertSecTpcdList();
 			}
			finally
			{
				if (proxy != null)
						((IDisposable)proxy).Dispose();
			}

			// count tracks the position each code takes in commonCodes, and selectedIndex records
			// where "EQU" landed. If several items match, the last one wins because each later
			// match overwrites the earlier one.
			int count = 0;
			int selectedIndex = 0;

 			foreach (CmmCdSrchResultVO item in cdsrchs)
			{
				CommonCodeT commonCode = new CommonCodeT();
				commonCode.CodeValueDescription = item.cdNm;
				commonCode.CodeValue = item.cd;
				// The comparison is case-sensitive and ordinal, so only the exact text "EQU"
				// matches.
				if(item.cd.Equals("EQU"))
				{
					selectedIndex = count;
				}

				commonCodes.Add(commonCode);
				count++;
			}
 			comboBox.DisplayMemberPath = "CodeValueDescription";
			comboBox.SelectedValuePath = "CodeValue";

			comboBox.ItemsSource = commonCodes;

			if(isFirstItem)
			{
				JALDETROComboBoxUtil.SetFirstItem(comboBox, string.Empty, firstItemStr, true);
				// The code treats the added item as coming before the fetched codes, so the index
				// moves up by one. Example: EQU returned third gives 2, then 3 here. With no EQU
				// match the value becomes 1, which selects the first fetched code rather than the
				// leading item.
				selectedIndex++;
			}
			if(selectedIndex != 0)
			{
				comboBox.SelectedIndex = selectedIndex;
			}
			else
			{
				comboBox.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Searches by the given nation and organization codes, then appends five fixed codes after
		/// the fetched ones. Unlike most methods here, the binding runs inside the try, so the
		/// proxy is disposed only after the combo is filled.
		/// </summary>
		public static void SetAlertSetlOrgCdCombo(JALDETRO.UIFramework.UI.Controls.JALDETROComboBox comboBox, bool isFirstItem, string firstItemStr, String alertNationCd, String alertSetlOrgCd)
		{
			IList<CommonCodeT> commonCodes = new BindingList<CommonCodeT>();

			JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortTypeClient proxy = EndpointFactory.GetProxy<JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS", null);

			CmmCdSrchResultVO[] cdsrchs = null;

			try
			{
				CmmCdSrchCondiVO cmmCdSrchCondiVO = new CmmCdSrchCondiVO();
				cmmCdSrchCondiVO.param1 = alertNationCd;
				cmmCdSrchCondiVO.param2 = alertSetlOrgCd;

				cdsrchs = proxy.searchAlertSetlOrgCdList(cmmCdSrchCondiVO);

				foreach (CmmCdSrchResultVO item in cdsrchs)
				{
					CommonCodeT commonCode = new CommonCodeT();
					commonCode.CodeValueDescription = item.cdNm;
					commonCode.CodeValue = item.cd;

					commonCodes.Add(commonCode);
				}

				// These five entries are always appended in this order after the service results,
				// with display text equal to value. A code the service also returns would appear
				// twice.
				CommonCodeT commonCode1 = new CommonCodeT();
				commonCode1.CodeValueDescription = "CASH";
				commonCode1.CodeValue = "CASH";

				commonCodes.Add(commonCode1);

				commonCode1 = new CommonCodeT();
				commonCode1.CodeValueDescription = "CEDEL";
				commonCode1.CodeValue = "CEDEL";

				commonCodes.Add(commonCode1);
			
				commonCode1 = new CommonCodeT();
				commonCode1.CodeValueDescription = "EURO_CLEAR";
				commonCode1.CodeValue = "EURO_CLEAR";

				commonCodes.Add(commonCode1);

				commonCode1 = new CommonCodeT();
				commonCode1.CodeValueDescription = "PHYSICAL";
				commonCode1.CodeValue = "PHYSICAL";

				commonCodes.Add(commonCode1);

				commonCode1 = new CommonCodeT();
				commonCode1.CodeValueDescription = "UNIVERSAL";
				commonCode1.CodeValue = "UNIVERSAL";

				commonCodes.Add(commonCode1);
				comboBox.DisplayMemberPath = "CodeValueDescription";
				comboBox.SelectedValuePath = "CodeValue";

				comboBox.ItemsSource = commonCodes;

				if(isFirstItem)
				{
					JALDETROComboBoxUtil.SetFirstItem(comboBox, string.Empty, firstItemStr, true);
				}
				comboBox.SelectedIndex = 0;
 			}
			finally
			{
				if (proxy != null)
						((IDisposable)proxy).Dispose();
			}
		}
		
		/// <summary>
		/// Searches by nation and organization code, and puts one fixed literal first when
		/// alertSetlOrgCd is exactly "CEDEL" or "EURO_CLEAR". Without a leading item, that literal
		/// is what SelectedIndex 0 picks.
		/// </summary>
		public static void SetAlertSetlOrgBicCombo(JALDETRO.UIFramework.UI.Controls.JALDETROComboBox comboBox, bool isFirstItem, string firstItemStr, String alertNationCd, String alertSetlOrgCd)
		{
			IList<CommonCodeT> commonCodes = new BindingList<CommonCodeT>();

			JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortTypeClient proxy = EndpointFactory.GetProxy<JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS.FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS", null);

			CmmCdSrchResultVO[] cdsrchs = null;

			try
			{
				CmmCdSrchCondiVO cmmCdSrchCondiVO = new CmmCdSrchCondiVO();
				cmmCdSrchCondiVO.param1 = alertNationCd;
				cmmCdSrchCondiVO.param2 = alertSetlOrgCd;

				cdsrchs = proxy.searchAlertSetlOrgBicList(cmmCdSrchCondiVO);

				if(alertSetlOrgCd.Equals("CEDEL"))
				{
					CommonCodeT commonCode = new CommonCodeT();
					commonCode.CodeValueDescription = "CEDELULL";
					commonCode.CodeValue = "CEDELULL";

					commonCodes.Add(commonCode);
				}
				else if(alertSetlOrgCd.Equals("EURO_CLEAR"))
				{
					CommonCodeT commonCode = new CommonCodeT();
					commonCode.CodeValueDescription = "MGTCBEBE";
					commonCode.CodeValue = "MGTCBEBE";

					commonCodes.Add(commonCode);
				}

				// Fetched codes follow any fixed entry. With "CEDEL" and three results, the combo
				// holds four items, with the literal at index 0.
				foreach (CmmCdSrchResultVO item in cdsrchs)
				{
					CommonCodeT commonCode = new CommonCodeT();
					commonCode.CodeValueDescription = item.cdNm;
					commonCode.CodeValue = item.cd;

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
			finally
			{
				if (proxy != null)
						((IDisposable)proxy).Dispose();
			}
		}
	}
}
