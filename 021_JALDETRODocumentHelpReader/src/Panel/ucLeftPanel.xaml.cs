/*
 * Drives a left-hand help navigator made of three collapsible panels. Each panel holds a tree for
 * one help category, and only one panel is open at a time. HelpLoaded fills the trees from
 * MainPage's lists and subscribes to their selection events. A selection, whether made in a tree
 * or reached through search and SetData, is filtered by the open panel, stored in _currentHelpMenu
 * and re-raised as HelpMenuChanged. PanelSetValue switches the open panel, either instantly or
 * with a 200 ms height animation, and dAni1_Completed then applies the final star/auto row sizes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Diagnostics;

using JALDETRO.Document.HelpReader.Common;

namespace JALDETRO.Document.HelpReader.Panel
{
	/// <summary>
	/// ucLeftPanel.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class ucLeftPanel : UserControl
	{
		// +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++.
		// +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++.
		private HelpMenu		_currentHelpMenu	= null;

		/// <summary>
		/// Must be assigned before HelpLoaded or any search, since both read MainPage without a
		/// null check.
		/// </summary>
		public ucReaderMain		MainPage			= null;


		/// <summary>
		/// Raised only when the stored selection actually changes, carrying a new args object with
		/// the current menu.
		/// </summary>
		public event EventHandler<HelpMenuSelectedEventArgs>	HelpMenuChanged;


		// 도움말 컨트롤 셋팅상태
		public HelpMenu CurrentHelpMenu { get { return _currentHelpMenu; } }


		// +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++.
		// +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++.
		#region [생성자 + 도움말 로딩 + 검색]
		public ucLeftPanel()
		{
			this.InitializeComponent();
		}


		/// <summary>전체 도움말 메뉴가 로딩된 후 트리메뉴를 초기화 해주는 함수</summary>
		public void HelpLoaded()
		{
			// Clearing first lets the trees be re-added below without adding a second copy to a
			// grid's children.
			this.uiGridPanel1.Children.Clear();
			this.uiGridPanel2.Children.Clear();
			this.uiGridPanel3.Children.Clear();

			// Any exception is swallowed, including one from an unassigned MainPage. The panels
			// can then be left empty or only partly filled.
			try
			{
				treeMenu1.HelpMenuList = MainPage.HelpListAppBrowser;
				treeMenu2.HelpMenuList = MainPage.HelpListUIHelper;
				treeMenu3.HelpMenuList = MainPage.HelpListWorkKnow;

				treeMenu1.HelpMenuSelected += new EventHandler<HelpMenuSelectedEventArgs>(treeMenu_HelpMenuSelected);
				treeMenu2.HelpMenuSelected += new EventHandler<HelpMenuSelectedEventArgs>(treeMenu_HelpMenuSelected);
				treeMenu3.HelpMenuSelected += new EventHandler<HelpMenuSelectedEventArgs>(treeMenu_HelpMenuSelected);

				this.uiGridPanel1.Children.Add(treeMenu1);
				this.uiGridPanel2.Children.Add(treeMenu2);
				this.uiGridPanel3.Children.Add(treeMenu3);
				// Opens the second panel without animation, so the row sizes are set at once by
				// dAni1_Completed.
				PanelSetValue(this.uiTgButtonPanel2, false);

				Utils.DoEvents();
			}
			catch (Exception) { }
		}


		// 패널검색영역 토글버튼 클릭 이벤트
		private void uiTgButtonSearchArea_Click(object sender, RoutedEventArgs e)
		{
			// Checking shows a 100-pixel result list. Unchecking also empties the query and the
			// results, so a reopened area starts blank.
			if (this.uiTgButtonSearchArea.IsChecked == true)
				this.uiListBoxSearchResult.Height = 100;
			else
			{
				this.uiTextBoxSearch.Text = "";
				this.uiListBoxSearchResult.ItemsSource = null;

				this.uiListBoxSearchResult.Height = 0;
			}
		}


		// 검색 버튼 클릭 이벤트
		private void uiButtonSearch_Click(object sender, RoutedEventArgs e)
		{
			// A query made only of spaces counts as empty. The trimmed text is what is passed to
			// the title search.
			if (this.uiTextBoxSearch.Text.Trim().Length > 0)
			{
				this.uiTgButtonSearchArea.IsChecked = true;
				this.uiListBoxSearchResult.Height = 100;


				List<HelpMenu> searchResultList = MainPage.SearchHelpMenuTitle(this.uiTextBoxSearch.Text.Trim());

				// Both a null and an empty result list count as "no results", and the previous
				// list stays shown.
				if (searchResultList != null && searchResultList.Count > 0)
					this.uiListBoxSearchResult.ItemsSource = searchResultList;
				else
					System.Windows.MessageBox.Show("검색결과가 없습니다.");
			}
			else
			{
				this.uiListBoxSearchResult.Items.Clear();
				System.Windows.MessageBox.Show("검색어를 입력하세요.");
			}
		}


		// 검색 텍스트박스 변경 이벤트
		private void uiTextBoxSearch_TextChanged(object sender, TextChangedEventArgs e)
		{
			// Drops results as soon as the query is edited, so the list never shows hits for text
			// that is no longer typed.
			this.uiListBoxSearchResult.ItemsSource = null;
		}


		// 검색 결과 선택 이벤트
		private void uiListBoxSearchResult_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (this.uiListBoxSearchResult.SelectedItem != null)
			{
				// A non-HelpMenu item becomes null through the as-cast, and SetData returns early
				// on null.
				HelpMenu menu = this.uiListBoxSearchResult.SelectedItem as HelpMenu;
				SetData(menu);
			}
		}


		/// <summary>도움말 메뉴 선택 이벤트 핸들러</summary>
		/// <remarks>각 트리메뉴에서 메뉴가 선택되었을 때 처리</remarks>
		private void treeMenu_HelpMenuSelected(object sender, HelpMenuSelectedEventArgs e)
		{
			System.Diagnostics.Debug.WriteLine("### >>>>>>> treeMenu_HelpMenuSelected() ---");

			// 각각의 트리들은 사용하는 데이터가 다르므로
			// 강제로 메뉴를 선택한 객체가 아닌경우 리턴
			if (sender == null) return;
			// Selections from a tree whose panel is closed are ignored, so only the tree in the
			// open panel can change the current menu.
			if (sender == treeMenu1 && this.uiTgButtonPanel1.IsChecked == false) return;
			if (sender == treeMenu2 && this.uiTgButtonPanel2.IsChecked == false) return;
			if (sender == treeMenu3 && this.uiTgButtonPanel3.IsChecked == false) return;

			// Repeating the same menu does nothing, which avoids raising HelpMenuChanged twice for
			// one choice.
			if (_currentHelpMenu != e.SelectedHelpMenu)
			{
				// 값 저장
				_currentHelpMenu = e.SelectedHelpMenu;

				// 선택한 트리메뉴 제외, 나머지 메뉴는 모두 선택 해제
				if (sender != treeMenu1)	treeMenu1.DeselectedAll();
				// Clears the other trees so that only one tree shows a highlighted item across the
				// three panels.
				if (sender != treeMenu2)	treeMenu2.DeselectedAll();
				if (sender != treeMenu3)	treeMenu3.DeselectedAll();

				// 값 셋팅 되었다는 이벤트 핸들 호출
				if (HelpMenuChanged != null)
					HelpMenuChanged(this, new HelpMenuSelectedEventArgs() { SelectedHelpMenu = this._currentHelpMenu });
			}
		}
		#endregion


		// +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++.
		/// <summary>해당 메뉴를 트리메뉴상에서 선택하도록 함</summary>
		/// <param name="menu">선택할 메뉴객체</param>
		public void SetData(HelpMenu menu)
		{
			// 애니메이션 사용 기본값
			SetData(menu, true);
		}

		/// <summary>해당 메뉴를 트리메뉴상에서 선택하도록 함</summary>
		/// <param name="menu">선택할 메뉴객체</param>
		/// <param name="onAnimation">패널 전환 시 애니메이션 사용 여부</param>
		public void SetData(HelpMenu menu, bool onAnimation)
		{
			// The argument-less SetData overload forwards with onAnimation true.
			System.Diagnostics.Debug.WriteLine("### >>>>>>> SetData() : Menu is '" + (menu == null ? "(null)" : menu.ID) + "' / Animation : " + (onAnimation ? "ON" : "OFF"));

			if (menu == null) return;

			// The panel is opened before SelectItem runs. A selection event raised by that tree
			// therefore already passes the IsChecked guard in treeMenu_HelpMenuSelected. A
			// HelpType outside the three cases does nothing.
			switch (menu.HelpType)
			{
				case HelpTypeCode.AppBrowser:
					PanelSetValue(this.uiTgButtonPanel1, onAnimation);
					treeMenu1.SelectItem(menu);
					break;

				case HelpTypeCode.UIHelper:
					PanelSetValue(this.uiTgButtonPanel2, onAnimation);
					treeMenu2.SelectItem(menu);
					break;

				case HelpTypeCode.WorkKnow:
					PanelSetValue(this.uiTgButtonPanel3, onAnimation);
					treeMenu3.SelectItem(menu);
					break;
			}
		}


		#region [패널관련 이벤트 및 함수]
		private void uiTgButtonPanel1_Click(object sender, RoutedEventArgs e)
		{
			PanelSetValue(this.uiTgButtonPanel1);
		}

		private void uiTgButtonPanel2_Click(object sender, RoutedEventArgs e)
		{
			PanelSetValue(this.uiTgButtonPanel2);
		}

		private void uiTgButtonPanel3_Click(object sender, RoutedEventArgs e)
		{
			PanelSetValue(this.uiTgButtonPanel3);
		}


		/// <summary>선택한 패널을 애니메이션과 함께 펼치는 함수</summary>
		private void PanelSetValue(System.Windows.Controls.Primitives.ToggleButton button)
		{
			PanelSetValue(button, true);
		}

		private void PanelSetValue(System.Windows.Controls.Primitives.ToggleButton button, bool onAnimation)
		{
			if (button == null) return;

			System.Diagnostics.Debug.WriteLine("### >>>>>>> PanelSetValue() : Animation : " + (onAnimation ? "ON" : "OFF"));


			// Unchecking all three and then checking one keeps exactly one panel open. This also
			// re-checks a button whose own click had just unchecked it.
			this.uiTgButtonPanel1.IsChecked = false;
			this.uiTgButtonPanel2.IsChecked = false;
			this.uiTgButtonPanel3.IsChecked = false;

			button.IsChecked = true;


			// The total height of the three rows is the space that moves. For example, with rows
			// at 0, 400 and 0, value is 400.
			double value = uiRowPanel1.ActualHeight + uiRowPanel2.ActualHeight + uiRowPanel3.ActualHeight;

			if (onAnimation == false)
			{
				// 애니메이션을 사용하지 않으므로 바로 사이즈 조절
				dAni1_Completed(null, null);
			}
			else
			{
				// 애니메이션 실행 (0.2초 동안 이동)
				DoubleAnimation dAni1 = new DoubleAnimation
				{
					From = 0,
					To = value,
					Duration = new Duration(TimeSpan.FromMilliseconds(200)),
					FillBehavior = FillBehavior.Stop
				};
				// Only dAni2 has a Completed handler, so the final layout is applied once, after
				// the shrinking panel finishes. FillBehavior.Stop removes each animated value at
				// the end, so the local heights set there take effect.
				DoubleAnimation dAni2 = new DoubleAnimation
				{
					From = value,
					To = 0,
					Duration = new Duration(TimeSpan.FromMilliseconds(200)),
					FillBehavior = FillBehavior.Stop
				};
				dAni2.Completed += new EventHandler(dAni1_Completed);


				// 애니메이션의 종료 시점에 해당행의 크기를 * 로 지정하여,
				// 창크기 변경에 맞도록 Grid 크기도 변경되도록 설정 필요.
				if (uiTgButtonPanel1.IsChecked == true)
				{
					// The animation runs only when the chosen row is collapsed. Otherwise no
					// Completed handler runs and the layout is left as it is. The next panel is
					// shrunk if it has height, else the one after it. For example, clicking panel
					// 1 while panel 2 holds 400 animates grid 1 from 0 to 400 and grid 2 from 400
					// to 0.
					if (uiRowPanel1.ActualHeight <= 0)
					{
						uiGridPanel1.BeginAnimation(Grid.HeightProperty, dAni1);

						if (uiGridPanel2.ActualHeight == double.NaN || uiGridPanel2.ActualHeight <= 0)
							uiGridPanel3.BeginAnimation(Grid.HeightProperty, dAni2);
						else
							uiGridPanel2.BeginAnimation(Grid.HeightProperty, dAni2);
					}
				}
				else if (uiTgButtonPanel2.IsChecked == true)
				{
					if (uiRowPanel2.ActualHeight <= 0)
					{
						uiGridPanel2.BeginAnimation(Grid.HeightProperty, dAni1);

						if (uiGridPanel3.ActualHeight == double.NaN || uiGridPanel3.ActualHeight <= 0)
							uiGridPanel1.BeginAnimation(Grid.HeightProperty, dAni2);
						else
							uiGridPanel3.BeginAnimation(Grid.HeightProperty, dAni2);
					}
				}
				else if (uiTgButtonPanel3.IsChecked == true)
				{
					if (uiRowPanel3.ActualHeight <= 0)
					{
						uiGridPanel3.BeginAnimation(Grid.HeightProperty, dAni1);

						if (uiGridPanel1.ActualHeight == double.NaN || uiGridPanel1.ActualHeight <= 0)
							uiGridPanel2.BeginAnimation(Grid.HeightProperty, dAni2);
						else
							uiGridPanel1.BeginAnimation(Grid.HeightProperty, dAni2);
					}
				}
			}
		}


		/// <summary>
		/// Also called directly with null arguments for the non-animated path. It reads only the
		/// toggle states.
		/// </summary>
		private void dAni1_Completed(object sender, EventArgs e)
		{
			// Grid행의 크기를 * 으로 변경
			uiRowPanel1.Height = (uiTgButtonPanel1.IsChecked == true ? new GridLength(1, GridUnitType.Star) : new GridLength(1, GridUnitType.Auto));
			// The open row takes all remaining height as Star and follows window resizing, while
			// closed rows size as Auto.
			uiRowPanel2.Height = (uiTgButtonPanel2.IsChecked == true ? new GridLength(1, GridUnitType.Star) : new GridLength(1, GridUnitType.Auto));
			uiRowPanel3.Height = (uiTgButtonPanel3.IsChecked == true ? new GridLength(1, GridUnitType.Star) : new GridLength(1, GridUnitType.Auto));


			if (uiTgButtonPanel1.IsChecked == true)
				uiGridPanel1.ClearValue(Grid.HeightProperty);
			else
				uiGridPanel1.Height = 0;

			// Clearing the open grid's local Height lets it stretch to its star row. Closed grids
			// are pinned to 0.
			if (uiTgButtonPanel2.IsChecked == true)
				uiGridPanel2.ClearValue(Grid.HeightProperty);
			else
				uiGridPanel2.Height = 0;

			if (uiTgButtonPanel3.IsChecked == true)
				uiGridPanel3.ClearValue(Grid.HeightProperty);
			else
				uiGridPanel3.Height = 0;
		}
		#endregion
	}
}
