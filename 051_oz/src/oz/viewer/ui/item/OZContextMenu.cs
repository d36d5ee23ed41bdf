/*
 * Builds, adjusts and shows the viewer's popup menus from a fixed set of static menu items that
 * every instance shares, with their texts and shortcuts loaded once by the static constructor.
 * LoadMenu rebuilds the three submenus, puts a new popup in one static field, resets the enabled
 * and checked state of the shared items and fills the popup for the edit, chart or screen-tool
 * layout. EnableMenuItem, CheckMenuItem, AppendMenu and RemoveMenu then change items by ID or
 * position before TrackPopupMenu shows the popup. actionPerformed maps the clicked item to a
 * method on the report view that TrackPopupMenu stored weakly.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows;
using oz.viewer.view;

namespace oz.viewer.ui.item
{
	/// <summary>
	/// ポップアップメニュークラス
	/// <br>
	/// [機  能]	ポップアップメニューを作成、表示を行う。				<br>
	/// 			MFCのCMenuに互換の関数を定義する。						<br>	
	/// [備  考]	ビューワの機能選択に使用する他、デザイナの機能選択にも使用する。<br>
	/// </summary>
	internal class OZContextMenu
	{
		
		/// <summary>EDITタイプ</summary>
		public const int IDR_MENU_EDIT = 0;
		/// <summary>チャートタイプ</summary>
		public const int IDR_MENU_CHART = 1;
		/// <summary>スクリーンツール</summary>
		public const int IDR_MENU_SCREENTOOL = 2;
		/// <summary>未有効</summary>
		public const bool MF_GRAYED = false;
		/// <summary>チェックマーク</summary>
		public const bool MF_CHECKED = true;
		/// <summary>印刷しない</summary>
		public const int ID_MENU_DONOTPRINT = 0;
		/// <summary>チャートの編集</summary>
		public const int ID_MENU_CHARTEDIT = 1;
		/// <summary>HTML描画に変更</summary>
		public const int ID_MENU_CHANGE_HTML = 2;
		/// <summary>PDF417に変更</summary>
		public const int ID_MENU_CHANGE_PDF417 = 3;
		/// <summary>バーコードに変更</summary>
		public const int ID_MENU_CHANGE_BARCODE = 4;
		/// <summary>静止画像に変更</summary>
		public const int ID_MENU_CHANGE_IMAGE = 5;
		/// <summary>ラベルに変更</summary>
		public const int ID_MENU_CHANGE_LABEL = 6;
		/// <summary>属性に変更</summary>
		public const int ID_MENU_EDIT = 7;
		/// <summary>前ページ</summary>
		public const int ID_PAGE_PREVIOUS = 8;
		/// <summary>次ページ</summary>
		public const int ID_PAGE_NEXT = 9;
		/// <summary>セパレータID</summary>
		public const int MF_SEPARATOR = 10;
		/// <summary>図形の変更</summary>
		public const int ID_DRAW_TYPE = 11;
		/// <summary>QRバーコードに変更</summary>	
		public const int ID_MENU_CHANGE_QRBARCODE = 12;
		/// <summary>データマトリックスに変更</summary>	
		public const int ID_MENU_CHANGE_DATAMATRIX = 13;
		/// <summary>テキストコピー</summary>	
		public const int ID_TEXT_COPY = 14;
		/// <summary>テキスト全選択</summary>	
		public const int ID_TEXT_SELECT_ALL = 15;
		/// <summary>テキスト選択解除</summary>	
		public const int ID_TEXT_DESELECT_ALL = 16;
		/// <summary>手のひらモードメニューID</summary>
		public const int ID_SCREENTOOL_HAND = 32777 + 112;//32889;
		/// <summary>編集モードメニューID</summary>
		public const int ID_SCREENTOOL_EDIT = 32778 + 112;//32890;
		/// <summary>テキスト選択モードメニューID</summary>
		public const int ID_SCREENTOOL_TEXTSELECT = 32783 + 112;//32895;
		/// <summary>通常表示メニューID</summary>
		public const int ID_VIEW_NORMAL = 32764 + 112;//32876;
		/// <summary>画面サイズに合わせるメニューID</summary>
		public const int ID_VIEW_FITTOFRAME = 32765 + 112;//32877;
		/// <summary>ページ幅に縮小メニューID</summary>
		public const int ID_VIEW_FITTOWIDTH = 32766 + 112;//32878;
		/// <summary>ページ内容に合わせるメニューID</summary>
		public const int ID_VIEW_FITTOCONTENTS = 32767 + 112;//32879;
		/// <summary>印刷幅に合わせるメニューID</summary>
		public const int ID_VIEW_PRINTSIZE = 32768 + 112;//32880;
		/// <summary>１ページ表示メニューID</summary>
		public const int ID_VIEW_SINGLE_PAGE = 32769 + 112;//32881;
		/// <summary>見開き表示メニューID</summary>
		public const int ID_VIEW_SINGLE_PAGE_CONTINUOUS = 32770 + 112;//32882;
		/// <summary>連続表示メニューID</summary>
		public const int ID_VIEW_CONTINUOUS = 32771 + 112;//32883;
		/// <summary>コメント編集モードメニューID</summary>
		public const int ID_SCREENTOOL_COMMENT = 32817 + 112;//32929;
		/// <summary>イメージ保存メニューID(#15187-a High)</summary
		public const int ID_MENU_SAVEASIMAGE = 32759 + 112;
		/// <summary>出力値クリアメニューID(#23584-a)</summary
		public const int ID_MENU_INITIALIZEINPUTDATA = 32760 + 112;
		/// <summary>表イメージ(png)保存メニューID</summary
		public const int ID_MENU_SAVETABLEASPNG = 32761 + 112;
		/// <summary>表データ(html)保存メニューID</summary
		public const int ID_MENU_SAVETABLEASHTML = 32762 + 112;
		/// <summary>指定したウィンドウに対してメニューを描画します。</summary>
		public const int TPM_LEFTALIGN = 0x0000;
		/// <summary>ポップアップメニュー対象</summary>
		private static OZPopupMenu currentPopupMenu = null;
		/// <summary>手のひらモードメニュー項目変数</summary>
		public static readonly OZCheckBoxMenuItem MENU_HAND_MODE = new OZCheckBoxMenuItem();
		/// <summary>編集モードメニュー項目変数</summary>
		public static readonly OZCheckBoxMenuItem MENU_EDIT_MODE = new OZCheckBoxMenuItem();
		/// <summary>テキスト選択モードメニュー項目変数</summary>
		public static readonly OZCheckBoxMenuItem MENU_TEXTSELECT_MODE = new OZCheckBoxMenuItem();
		/// <summary>コメント編集モードメニュー項目変数</summary>
		public static readonly OZCheckBoxMenuItem MENU_COMMENT_MODE = new OZCheckBoxMenuItem();
		/// <summary>前ページメニュー項目変数</summary>
		public static readonly OZMenuItem MENU_PRE_PAGE = new OZMenuItem();
		/// <summary>次ページメニュー項目変数</summary>
		public static readonly OZMenuItem MENU_NEXT_PAGE = new OZMenuItem();
		/// <summary>拡大メニュー項目変数</summary>
		public static readonly OZMenuItem MENU_BIG_PAGE = new OZMenuItem();
		/// <summary>縮小メニュー項目変数</summary>
		public static readonly OZMenuItem MENU_SMALL_PAGE = new OZMenuItem();
		/// <summary>標準メニュー項目変数</summary>
		public static readonly OZMenuItem MENU_NORMAL_PAGE = new OZMenuItem();
		/// <summary>表示サイズ変更メニュー変数</summary>
		private static OZMenu MENU_VIEW_MODE = new OZMenu();
		/// <summary>複数ページ表示メニュー修正変数</summary>
		private static OZMenu MENU_PAGE_DISPLAY = new OZMenu();
		/// <summary>通常表示メニュー項目変数</summary>
		public static readonly OZCheckBoxMenuItem realSizeItem = new OZCheckBoxMenuItem();
		/// <summary>幅に合わせるメニュー項目変数</summary>
		public static readonly OZCheckBoxMenuItem screenItem = new OZCheckBoxMenuItem();
		/// <summary>画面サイズに合わせるメニュー項目変数</summary>
		public static readonly OZCheckBoxMenuItem widthItem = new OZCheckBoxMenuItem();
		/// <summary>ページ内容に合わせるメニュー項目変数</summary>
		public static readonly OZCheckBoxMenuItem contentsItem = new OZCheckBoxMenuItem();
		/// <summary>印刷幅に合わせるメニュー項目変数</summary>
		public static readonly OZCheckBoxMenuItem pirntWidthItem = new OZCheckBoxMenuItem();
        /// <summary>１ページ表示メニュー項目変数</summary>
		public static readonly OZCheckBoxMenuItem singlePageItem = new OZCheckBoxMenuItem();
		/// <summary>見開きページ表示メニュー項目変数</summary>
		public static readonly OZCheckBoxMenuItem singlePageContinuousItem = new OZCheckBoxMenuItem();
		/// <summary>連続表示メニュー項目変数</summary>
		public static readonly OZCheckBoxMenuItem continuousItem = new OZCheckBoxMenuItem();
		/// <summary>属メニュー修正変数</summary>
		public static readonly OZMenuItem MENU_EDIT = new OZMenuItem();
		/// <summary>印刷しないメニュー項目変数</summary>
		public static readonly OZCheckBoxMenuItem MENU_DONOTPRINT = new OZCheckBoxMenuItem();
		/// <summary>チャート編集メニュー項目変数</summary>
		public static readonly OZCheckBoxMenuItem MENU_CHARTEDIT = new OZCheckBoxMenuItem();
		/// <summary>種類変更メニュー変数</summary>
		private static OZMenu MENU_DRAWTYPE = new OZMenu();
		/// <summary>部品の種類変更メニュー項目変数</summary>
		public static readonly OZCheckBoxMenuItem MENU_CHANGE_LABEL = new OZCheckBoxMenuItem();
		/// <summary>部品の種類変更メニュー項目変数</summary>
		public static readonly OZCheckBoxMenuItem MENU_CHANGE_IMAGE = new OZCheckBoxMenuItem();
		/// <summary>部品の種類変更メニュー項目変数</summary>
		public static readonly OZCheckBoxMenuItem MENU_CHANGE_BARCODE = new OZCheckBoxMenuItem();
		/// <summary>部品の種類変更メニュー項目変数</summary>
		public static readonly OZCheckBoxMenuItem MENU_CHANGE_PDF417 = new OZCheckBoxMenuItem();
		/// <summary>部品の種類変更メニュー項目変数</summary>
		public static readonly OZCheckBoxMenuItem MENU_CHANGE_QRBARCODE = new OZCheckBoxMenuItem();
		/// <summary>部品の種類変更メニュー項目変数</summary>
		public static readonly OZCheckBoxMenuItem MENU_CHANGE_DMBARCODE = new OZCheckBoxMenuItem();
		/// <summary>部品の種類変更メニュー項目変数</summary>
		public static readonly OZCheckBoxMenuItem MENU_CHANGE_HTML = new OZCheckBoxMenuItem();
		/// <summary>イメージ保存メニュー項目変数(#15187-a High)</summary
		public static readonly OZMenuItem MENU_SAVEASIMAGE = new OZMenuItem();
		/// <summary>出力値クリアメニュー項目変数(#23584-a)</summary
		public static readonly OZMenuItem MENU_INITIALIZEINPUTDATA = new OZMenuItem();
		/// <summary>表イメージ(png)保存メニュー項目変数</summary
		public static readonly OZMenuItem MENU_SAVETABLEASPNG = new OZMenuItem();
		/// <summary>表データ(html)保存メニュー項目変数</summary
		public static readonly OZMenuItem MENU_SAVETABLEASHTML = new OZMenuItem();
		/// <summary>テキストコピーメニュー項目変数</summary
		public static readonly OZMenuItem MENU_TEXT_COPY = new OZMenuItem();
		/// <summary>テキスト全選択変数</summary
		public static readonly OZMenuItem MENU_TEXT_SELECT_ALL = new OZMenuItem();
		/// <summary>テキスト選択解除変数</summary
		public static readonly OZMenuItem MENU_TEXT_DESELECT_ALL = new OZMenuItem();
		/// <summary>文書ビュー弱参照変数</summary>
		private WeakReference view = null;

		/// <summary>
		/// リソースからメニュー項目を取得して表示リソースを設定する
		/// </summary>
		static OZContextMenu()
		{
			// The field initialisers have already created every shared item when this body runs,
			// once, so each text set here stays on that item for every popup built later; the
			// three submenu titles are fetched in LoadMenu instead, because those submenu objects
			// are recreated there.
			MENU_CHANGE_IMAGE.setText(OZUIConst.getResource("context.menu.image.label"));
			MENU_CHANGE_BARCODE.setText(OZUIConst.getResource("context.menu.barcode.label"));
			MENU_CHANGE_PDF417.setText(OZUIConst.getResource("context.menu.pdf417.label"));
			MENU_CHANGE_QRBARCODE.setText(OZUIConst.getResource("context.menu.qrbarcode.label"));
			MENU_CHANGE_DMBARCODE.setText(OZUIConst.getResource("context.menu.dmbarcode.label"));
			MENU_CHANGE_HTML.setText(OZUIConst.getResource("context.menu.html.label"));
			MENU_CHANGE_LABEL.setText(OZUIConst.getResource("context.menu.label.label"));

			// Texts for attribute edit, do-not-print and chart edit; these items appear in the
			// edit and chart layouts and can also be appended one by one through AppendMenu.
			MENU_EDIT.setText(OZUIConst.getResource("context.menu.chagne.attr.label"));
			MENU_DONOTPRINT.setText(OZUIConst.getResource("context.menu.not.print.label"));
			MENU_CHARTEDIT.setText(OZUIConst.getResource("context.menu.edit.mode.label"));

			//項目リソース設定
			MENU_HAND_MODE.setText(OZUIConst.getResource("hand.mode.label"));
			// Texts for the screen-tool layout: the four mode items, page navigation, zoom, and
			// the view-mode and page-display entries that LoadMenu places into its two submenus.
			MENU_EDIT_MODE.setText(OZUIConst.getResource("edit.mode.label"));
			MENU_TEXTSELECT_MODE.setText(OZUIConst.getResource("textselect.mode.label"));
			MENU_COMMENT_MODE.setText(OZUIConst.getResource("comment.mode.label"));
			MENU_PRE_PAGE.setText(OZUIConst.getResource("hand.popup.pre.page.label"));
			MENU_NEXT_PAGE.setText(OZUIConst.getResource("hand.popup.next.page.label"));
			MENU_BIG_PAGE.setText(OZUIConst.getResource("big.tooltip"));
			MENU_SMALL_PAGE.setText(OZUIConst.getResource("small.tooltip"));
			MENU_NORMAL_PAGE.setText(OZUIConst.getResource("normal.tooltip"));
			realSizeItem.setText(OZUIConst.getResource("realSize.label"));
			screenItem.setText(OZUIConst.getResource("screen.label"));
			widthItem.setText(OZUIConst.getResource("width.label"));
			contentsItem.setText(OZUIConst.getResource("contents.label"));
			pirntWidthItem.setText(OZUIConst.getResource("pirntWidth.label"));
			singlePageItem.setText(OZUIConst.getResource("singlePage.label"));
			singlePageContinuousItem.setText(OZUIConst.getResource("singlePageContinuous.label"));
			continuousItem.setText(OZUIConst.getResource("continuous.label"));
			
			// The save, table-export and input-clear items belong to no LoadMenu layout; they
			// reach a popup only when added through AppendMenu.
			MENU_SAVEASIMAGE.setText(OZUIConst.getResource("context.menu.edit.saveasimage"));

			//++++#14546 ViewerでのSavePNG要望+++
			MENU_SAVETABLEASPNG.setText(OZUIConst.getResource("context.menu.edit.savetablespng"));
			//++++#15235 ViewerでのSavePNG要望+++
			MENU_SAVETABLEASHTML.setText(OZUIConst.getResource("context.menu.edit.savetableshtml"));

			//項目リソース設定
			MENU_INITIALIZEINPUTDATA.setText(OZUIConst.getResource("context.menu.edit.initializeinputdata"));
			// The text copy and select items are likewise added only through AppendMenu, and
			// actionPerformed routes each one to the matching text-selection method on the view.
			MENU_TEXT_COPY.setText(OZUIConst.getResource("context.menu.copy.attr.label"));
			MENU_TEXT_SELECT_ALL.setText(OZUIConst.getResource("context.menu.selectall.attr.label"));
			MENU_TEXT_DESELECT_ALL.setText(OZUIConst.getResource("context.menu.deselectall.attr.label"));

			//項目ショットカットキー設定
			MENU_TEXT_COPY.setAccelerator(Key.C, ModifierKeys.Control);
			// Select-all and deselect-all share the A key and differ only by the Shift modifier.
			MENU_TEXT_SELECT_ALL.setAccelerator(Key.A, ModifierKeys.Control);
			MENU_TEXT_DESELECT_ALL.setAccelerator(Key.A, ModifierKeys.Control | ModifierKeys.Shift);
		}
		


		/// <summary>
		/// メニューインスタンスを取得
		/// </summary>
		public OZContextMenu()
		{

		}

		#region ポップアップメニュー定義処理
		/// <summary>
		/// ポップアップメニューの初期化
		/// </summary>
		public void init()
		{
			// Disposes the popup built by the last LoadMenu and clears the shared field.
			// Afterwards TrackPopupMenu, hidePopupMenu and AppendMenu do nothing until LoadMenu
			// runs again, while RemoveMenu needs a popup to exist before it is called.
			if (currentPopupMenu != null)
			{
				currentPopupMenu.dispose();
				currentPopupMenu = null;
			}

		}


		/// <summary>
		/// ポップアップメニューの初期化
		/// </summary>
		public void LoadMenu(int type)
		{
			// The shared items still sit in the submenus built by the previous call, so those
			// submenus are emptied before the same items are added to the new submenu objects
			// below.
			MENU_DRAWTYPE.removeAll();
			MENU_VIEW_MODE.removeAll();
			MENU_PAGE_DISPLAY.removeAll();

			//Create Sub Menu
			MENU_VIEW_MODE = new OZMenu(OZUIConst.getResource("hand.popup.view.mode.label"));
			// Submenu titles are read from resources on every call, unlike the item texts, because
			// these OZMenu objects are new each time; the static fields now point at them, so an
			// AppendMenu with ID_DRAW_TYPE adds the new change-type submenu.
			MENU_PAGE_DISPLAY = new OZMenu(OZUIConst.getResource("hand.popup.page.display.label"));
			//Create change type submenu
			MENU_DRAWTYPE = new OZMenu(OZUIConst.getResource("context.menu.chagne.type.label"));
			// The change-type submenu is filled for every layout, but only the edit layout or an
			// ID_DRAW_TYPE append puts it into the popup; its order is label, image, barcode,
			// PDF417, QR, DataMatrix, HTML.
			MENU_DRAWTYPE.add(MENU_CHANGE_LABEL);
			MENU_DRAWTYPE.add(MENU_CHANGE_IMAGE);
			MENU_DRAWTYPE.add(MENU_CHANGE_BARCODE);
			MENU_DRAWTYPE.add(MENU_CHANGE_PDF417);
			MENU_DRAWTYPE.add(MENU_CHANGE_QRBARCODE);
			MENU_DRAWTYPE.add(MENU_CHANGE_DMBARCODE);
			MENU_DRAWTYPE.add(MENU_CHANGE_HTML);

			//View mode
			MENU_VIEW_MODE.add(realSizeItem);
			// View-mode entries; which one shows as checked is left to CheckMenuItem with the
			// ID_VIEW_ constants.
			MENU_VIEW_MODE.add(screenItem);
			MENU_VIEW_MODE.add(widthItem);
			MENU_VIEW_MODE.add(contentsItem);
			MENU_VIEW_MODE.add(pirntWidthItem);
			//Page display
			MENU_PAGE_DISPLAY.add(singlePageItem);
			MENU_PAGE_DISPLAY.add(singlePageContinuousItem);
			MENU_PAGE_DISPLAY.add(continuousItem);




			// A new popup replaces the shared one; only init disposes an earlier popup, so this
			// assignment just drops the reference to it.
			currentPopupMenu = new OZPopupMenu();

			// Every shared item is re-enabled here because earlier calls to EnableMenuItem leave
			// their state on the static items.
			MENU_HAND_MODE.setEnabled(true);
			MENU_EDIT_MODE.setEnabled(true);
			MENU_TEXTSELECT_MODE.setEnabled(true);
			MENU_COMMENT_MODE.setEnabled(true);
			MENU_PRE_PAGE.setEnabled(true);
			// For example, EnableMenuItem(ID_PAGE_NEXT, MF_GRAYED) passes false to this item's
			// setEnabled; this call restores true for the next popup.
			MENU_NEXT_PAGE.setEnabled(true);
			MENU_BIG_PAGE.setEnabled(true);
			MENU_SMALL_PAGE.setEnabled(true);
			MENU_NORMAL_PAGE.setEnabled(true);
			MENU_VIEW_MODE.setEnabled(true);
			MENU_PAGE_DISPLAY.setEnabled(true);
			realSizeItem.setEnabled(true);
			screenItem.setEnabled(true);
			widthItem.setEnabled(true);
			contentsItem.setEnabled(true);
			pirntWidthItem.setEnabled(true);
			singlePageItem.setEnabled(true);
			singlePageContinuousItem.setEnabled(true);
			continuousItem.setEnabled(true);
			MENU_EDIT.setEnabled(true);
			MENU_DONOTPRINT.setEnabled(true);
			MENU_CHARTEDIT.setEnabled(true);
			MENU_DRAWTYPE.setEnabled(true);
			MENU_CHANGE_LABEL.setEnabled(true);
			MENU_CHANGE_IMAGE.setEnabled(true);
			MENU_CHANGE_BARCODE.setEnabled(true);
			MENU_CHANGE_PDF417.setEnabled(true);
			MENU_CHANGE_QRBARCODE.setEnabled(true);
			MENU_CHANGE_DMBARCODE.setEnabled(true);
			MENU_CHANGE_HTML.setEnabled(true);
			MENU_SAVEASIMAGE.setEnabled(true);
			MENU_INITIALIZEINPUTDATA.setEnabled(true);
			MENU_SAVETABLEASPNG.setEnabled(true);
			MENU_SAVETABLEASHTML.setEnabled(true);
			MENU_TEXT_COPY.setEnabled(true);
			MENU_TEXT_SELECT_ALL.setEnabled(true);
			MENU_TEXT_DESELECT_ALL.setEnabled(true);

			//チャックの場景設定
			MENU_HAND_MODE.setSelected(false);
			MENU_EDIT_MODE.setSelected(false);
			MENU_TEXTSELECT_MODE.setSelected(false);
			MENU_COMMENT_MODE.setSelected(false);
			MENU_PRE_PAGE.setSelected(false);
			MENU_NEXT_PAGE.setSelected(false);
			MENU_BIG_PAGE.setSelected(false);
			MENU_SMALL_PAGE.setSelected(false);
			MENU_NORMAL_PAGE.setSelected(false);
			MENU_VIEW_MODE.setSelected(false);
			MENU_PAGE_DISPLAY.setSelected(false);
			realSizeItem.setSelected(false);
			screenItem.setSelected(false);
			widthItem.setSelected(false);
			contentsItem.setSelected(false);
			pirntWidthItem.setSelected(false);
			singlePageItem.setSelected(false);
			singlePageContinuousItem.setSelected(false);
			continuousItem.setSelected(false);
			MENU_EDIT.setSelected(false);
			MENU_DONOTPRINT.setSelected(false);
			MENU_CHARTEDIT.setSelected(false);
			MENU_DRAWTYPE.setSelected(false);
			MENU_CHANGE_LABEL.setSelected(false);
			MENU_CHANGE_IMAGE.setSelected(false);
			MENU_CHANGE_BARCODE.setSelected(false);
			MENU_CHANGE_PDF417.setSelected(false);
			MENU_CHANGE_QRBARCODE.setSelected(false);
			MENU_CHANGE_DMBARCODE.setSelected(false);
			MENU_CHANGE_HTML.setSelected(false);
			// The save, table-export and input-clear items are left out of this reset, and
			// CheckMenuItem has no case for them, so this class never changes their checked state.
			MENU_TEXT_COPY.setSelected(false);
			MENU_TEXT_SELECT_ALL.setSelected(false);
			MENU_TEXT_DESELECT_ALL.setSelected(false);


			// type takes the IDR_MENU_ constants; any other value leaves the new popup empty for
			// AppendMenu to fill. These values 0, 1 and 2 equal ID_MENU_DONOTPRINT,
			// ID_MENU_CHARTEDIT and ID_MENU_CHANGE_HTML, so passing a menu ID here picks a layout
			// instead.
			switch (type)
			{
				// Edit layout, five entries in order: attribute edit, separator, change-type
				// submenu, separator, do-not-print.
				case IDR_MENU_EDIT:
					//EDIT
					currentPopupMenu.add(MENU_EDIT);
					currentPopupMenu.addSeparator();
					currentPopupMenu.add(MENU_DRAWTYPE);
					currentPopupMenu.addSeparator();
					currentPopupMenu.add(MENU_DONOTPRINT);
					break;

				// The chart layout has no change-type submenu and ends with chart edit after
				// do-not-print.
				case IDR_MENU_CHART:
					//CHART
					currentPopupMenu.add(MENU_EDIT);
					currentPopupMenu.addSeparator();
					currentPopupMenu.add(MENU_DONOTPRINT);
					currentPopupMenu.addSeparator();
					currentPopupMenu.add(MENU_CHARTEDIT);
					break;

				// Screen-tool layout: four mode check items, page navigation, then the zoom items
				// followed directly by the view-mode and page-display submenus, with no separator
				// between them.
				case IDR_MENU_SCREENTOOL:
					//動作モード
					currentPopupMenu.add(MENU_HAND_MODE);
					currentPopupMenu.add(MENU_EDIT_MODE);
					currentPopupMenu.add(MENU_TEXTSELECT_MODE);
					currentPopupMenu.add(MENU_COMMENT_MODE);
					currentPopupMenu.addSeparator();
					//前後ページ
					currentPopupMenu.add(MENU_PRE_PAGE);
					currentPopupMenu.add(MENU_NEXT_PAGE);
					currentPopupMenu.addSeparator();
					//拡大縮小
					currentPopupMenu.add(MENU_BIG_PAGE);
					currentPopupMenu.add(MENU_SMALL_PAGE);
					currentPopupMenu.add(MENU_NORMAL_PAGE);
					currentPopupMenu.add(MENU_VIEW_MODE);
					//ページ表示
					currentPopupMenu.add(MENU_PAGE_DISPLAY);
					break;
			}
		}

		/// <summary>
		/// ポップアップメニューのメニュー項目を有効にする
		/// </summary>
		public void EnableMenuItem(int type, bool selectType)
		{
			// Looks up the shared item for a menu ID and sets whether it can be chosen; for
			// example, EnableMenuItem(ID_MENU_CHANGE_PDF417, MF_GRAYED) disables the PDF417 entry
			// until the next LoadMenu. IDs with no case, including the screen-tool, zoom, view,
			// select-all and deselect-all IDs, change nothing.
			switch (type)
			{
				case ID_MENU_DONOTPRINT:
					MENU_DONOTPRINT.setEnabled(selectType);
					break;
				case ID_MENU_CHARTEDIT:
					MENU_CHARTEDIT.setEnabled(selectType);
					break;
				case ID_MENU_CHANGE_HTML:
					MENU_CHANGE_HTML.setEnabled(selectType);
					break;
				case ID_MENU_CHANGE_PDF417:
					MENU_CHANGE_PDF417.setEnabled(selectType);
					break;
				case ID_MENU_CHANGE_QRBARCODE:
					MENU_CHANGE_QRBARCODE.setEnabled(selectType);
					break;
				case ID_MENU_CHANGE_DATAMATRIX:
					MENU_CHANGE_DMBARCODE.setEnabled(selectType);
					break;
				case ID_MENU_CHANGE_BARCODE:
					MENU_CHANGE_BARCODE.setEnabled(selectType);
					break;
				case ID_MENU_CHANGE_IMAGE:
					MENU_CHANGE_IMAGE.setEnabled(selectType);
					break;
				case ID_MENU_CHANGE_LABEL:
					MENU_CHANGE_LABEL.setEnabled(selectType);
					break;
				case ID_MENU_EDIT:
					MENU_EDIT.setEnabled(selectType);
					break;
				// Page navigation can be disabled here even though CheckMenuItem ignores these
				// IDs.
				case ID_PAGE_PREVIOUS:
					MENU_PRE_PAGE.setEnabled(selectType);
					break;
				case ID_PAGE_NEXT:
					MENU_NEXT_PAGE.setEnabled(selectType);
					break;
					
				//++++#14187-a High+++ 
				case ID_MENU_SAVEASIMAGE:
					MENU_SAVEASIMAGE.setEnabled(selectType);
					break;
				//++++#23584-a+++ 
				case ID_MENU_INITIALIZEINPUTDATA:
					MENU_INITIALIZEINPUTDATA.setEnabled(selectType);
					break;
				//++++#14546+++ 
				case ID_MENU_SAVETABLEASPNG:
					MENU_SAVETABLEASPNG.setEnabled(selectType);
					break;
				//++++#15235 ViewerでのSavePNG要望+++
				case ID_MENU_SAVETABLEASHTML:
					MENU_SAVETABLEASHTML.setEnabled(selectType);
					break;
				// Copy is the only text item with a case here; the select-all and deselect-all IDs
				// fall to default.
				case ID_TEXT_COPY:
					MENU_TEXT_COPY.setEnabled(selectType);
					break;
				// The separator and change-type submenu IDs are listed only to fall through to
				// default, so they change nothing; the submenu itself is re-enabled only by
				// LoadMenu.
				case ID_DRAW_TYPE:	//ID_DRAW_TYPE = 11;
				case MF_SEPARATOR:	//MF_SEPARATOR = 10;
				default:
					break;
			}


		}

		/// <summary>
		/// ポップアップメニューのメニュー項目を削除する
		/// </summary>
		public void RemoveMenu(int index, bool selectType)
		{
			// index is a position in the current popup, not a menu ID, and selectType is not used;
			// LoadMenu must have created the popup first.
			currentPopupMenu.remove(index);
		}

		/// <summary>
		///  ポップアップメニューの状態変更を行う
		/// </summary>
		public void CheckMenuItem(int type, bool selectType)
		{
			// Sets the checked mark of the item for a menu ID. Each item is set on its own, so
			// checking one view mode leaves any other checked item as it was. The screen-tool and
			// view IDs are their base values plus 112; for example, ID_VIEW_FITTOWIDTH is 32766 +
			// 112 = 32878 and marks widthItem.
			switch (type)
			{
				case ID_MENU_DONOTPRINT:
					MENU_DONOTPRINT.setSelected(selectType);
					break;
				case ID_MENU_CHARTEDIT:
					MENU_CHARTEDIT.setSelected(selectType);
					break;
				case ID_MENU_CHANGE_HTML:
					MENU_CHANGE_HTML.setSelected(selectType);
					break;
				case ID_MENU_CHANGE_PDF417:
					MENU_CHANGE_PDF417.setSelected(selectType);
					break;
				case ID_MENU_CHANGE_QRBARCODE:
					MENU_CHANGE_QRBARCODE.setSelected(selectType);
					break;
				case ID_MENU_CHANGE_DATAMATRIX:
					MENU_CHANGE_DMBARCODE.setSelected(selectType);
					break;
				case ID_MENU_CHANGE_BARCODE:
					MENU_CHANGE_BARCODE.setSelected(selectType);
					break;
				case ID_MENU_CHANGE_IMAGE:
					MENU_CHANGE_IMAGE.setSelected(selectType);
					break;
				case ID_MENU_CHANGE_LABEL:
					MENU_CHANGE_LABEL.setSelected(selectType);
					break;
				case ID_MENU_EDIT:
					MENU_EDIT.setSelected(selectType);
					break;
				// The mode and view items are reachable only through these offset IDs, which lie
				// well above the 0 to 16 range used by the item IDs above.
				case ID_SCREENTOOL_HAND:
					MENU_HAND_MODE.setSelected(selectType);
					break;
				case ID_SCREENTOOL_EDIT:
					MENU_EDIT_MODE.setSelected(selectType);
					break;
				case ID_SCREENTOOL_TEXTSELECT:
					MENU_TEXTSELECT_MODE.setSelected(selectType);
					break;
				case ID_SCREENTOOL_COMMENT:
					MENU_COMMENT_MODE.setSelected(selectType);
					break;
				case ID_VIEW_NORMAL:
					realSizeItem.setSelected(selectType);
					break;
				// ID_VIEW_FITTOFRAME marks screenItem, whose text comes from screen.label, and
				// ID_VIEW_FITTOWIDTH marks widthItem, whose text comes from width.label.
				case ID_VIEW_FITTOFRAME:
					screenItem.setSelected(selectType);
					break;
				case ID_VIEW_FITTOWIDTH:
					widthItem.setSelected(selectType);
					break;
				case ID_VIEW_FITTOCONTENTS:
					contentsItem.setSelected(selectType);
					break;
				case ID_VIEW_PRINTSIZE:
					pirntWidthItem.setSelected(selectType);
					break;
				case ID_VIEW_SINGLE_PAGE:
					singlePageItem.setSelected(selectType);
					break;
				case ID_VIEW_SINGLE_PAGE_CONTINUOUS:
					singlePageContinuousItem.setSelected(selectType);
					break;
				case ID_VIEW_CONTINUOUS:
					continuousItem.setSelected(selectType);
					break;
				// Page navigation, separator and change-type submenu IDs change nothing here;
				// LoadMenu still clears the page items' checked state.
				case ID_PAGE_PREVIOUS:		//PAGE_PREVIOUS = 8;
				case ID_PAGE_NEXT:			//PAGE_NEXT = 9;
				case MF_SEPARATOR:			//MF_SEPARATOR = 10;
				case ID_DRAW_TYPE:			//ID_DRAW_TYPE = 11;
				default:
					break;
			}
		}

		#endregion

		/// <summary>
		/// ポップアップメニューの表示
		/// </summary>
		/// <param name="type">ポップアップメニューの種類</param>
		/// <param name="x">表示x</param>
		/// <param name="y">表示y</param>
		/// <param name="pgComp">ビューワコンポーネント</param>
		public void TrackPopupMenu(int type, int x, int y, OZCViewerReportView pgComp)
		{
			// The view is kept through a WeakReference so the menu does not keep it alive. It is
			// replaced on every call, even when no popup exists, and actionPerformed reads it and
			// then clears it.
			view = new WeakReference(pgComp);
			// Without a popup from LoadMenu, nothing is shown. Otherwise this class's
			// actionPerformed and the main frame controller's listener are both added to the popup
			// before it is shown, so one click reaches both.
			if (currentPopupMenu != null)
			{
				//アクションリスナー取得
				checkActionListener(new RoutedEventHandler(actionPerformed));
				//キー動作用のリスナー取得
				checkActionListener(new RoutedEventHandler(pgComp.m_pMainFrame.getController().listener.actionPerformed));

				//ポップアップメニュー表示
				currentPopupMenu.show(pgComp.thisPanel, x, y);
			}
		}
		/// <summary>
		/// ポップアップメニューの非表示
		/// </summary>
		public void hidePopupMenu()
		{
			// Hides the popup if one was built; with none, the call does nothing.
			if (currentPopupMenu != null)
			{
				//ポップアップメニュー非表示
				currentPopupMenu.hide();
			}
		}
		/// <summary>
		///  ポップアップメニューの動作
		/// </summary>
		public void actionPerformed(Object sender, EventArgs e)
		{
			//項目選択動作
			Object target = sender;

			// A routed event's Source is preferred over sender when it is set; each branch below
			// compares it by reference with the object returned by an item's getOriginal().
			if (e is RoutedEventArgs && (e as RoutedEventArgs).Source != null)
			{
				target = (e as RoutedEventArgs).Source;
			}

			// The click is ignored when TrackPopupMenu never ran, when an earlier click already
			// cleared the view, or when the view has been collected.
			if (view == null || view.Target == null)
			{
				return;
			}

			// The chain checks items in a fixed order and runs at most one view method; clicks on
			// the screen-tool mode, page, zoom and view entries match no branch here, so this
			// handler does nothing for them.
			if (MENU_EDIT.getOriginal() == target)
			{
				((OZCViewerReportView)view.Target).OnMenuEdit();
			}
			else if (MENU_CHANGE_LABEL.getOriginal() == target)
			{
				((OZCViewerReportView)view.Target).OnMenuChangeLabel();
			}
			else if (MENU_CHANGE_IMAGE.getOriginal() == target)
			{
				((OZCViewerReportView)view.Target).OnMenuChangeImage();
			}
			else if (MENU_CHANGE_BARCODE.getOriginal() == target)
			{
				((OZCViewerReportView)view.Target).OnMenuChangeBarcode();
			}
			else if (MENU_CHANGE_PDF417.getOriginal() == target)
			{
				((OZCViewerReportView)view.Target).OnMenuChangePDF417();
			}
			else if (MENU_CHANGE_QRBARCODE.getOriginal() == target)
			{
				((OZCViewerReportView)view.Target).OnMenuChangeQRBarcode();
			}
			else if (MENU_CHANGE_DMBARCODE.getOriginal() == target)
			{
				((OZCViewerReportView)view.Target).OnMenuChangeDMBarcode();
			}
			else if (MENU_CHANGE_HTML.getOriginal() == target)
			{
				((OZCViewerReportView)view.Target).OnMenuChangeHTML();
			}
			else if (MENU_DONOTPRINT.getOriginal() == target)
			{
				((OZCViewerReportView)view.Target).OnMenuDonotprint();
			}
			else if (MENU_CHARTEDIT.getOriginal() == target)
			{
				((OZCViewerReportView)view.Target).OnMenuChartEdit();
			}
			else if (MENU_SAVEASIMAGE.getOriginal() == target)
			{
				((OZCViewerReportView)view.Target).OnMenuSaveAsImage();
			}
			else if (MENU_TEXT_COPY.getOriginal() == target)
			{
				((OZCViewerReportView)view.Target).OnTextSelectCopy();
			}
			else if (MENU_TEXT_SELECT_ALL.getOriginal() == target)
			{
				((OZCViewerReportView)view.Target).OnTextSelectAll();
			}
			else if (MENU_TEXT_DESELECT_ALL.getOriginal() == target)
			{
				((OZCViewerReportView)view.Target).OnTextDeselectAll();
			}
			//++++#23584-a+++ 
			else if (MENU_INITIALIZEINPUTDATA.getOriginal() == target)
			{
				((OZCViewerReportView)view.Target).OnMenuInitilizeInputData();
			}
			//++++#14546+++ 
			else if (MENU_SAVETABLEASPNG.getOriginal() == target)
			{
				((OZCViewerReportView)view.Target).OnMenuSaveTableAsPNG();
			}
			//++++#15235 ViewerでのSavePNG要望+++
			else if (MENU_SAVETABLEASHTML.getOriginal() == target)
			{
				((OZCViewerReportView)view.Target).OnMenuSaveTableAsHTML();
			}

			// The view is cleared after every click, matched or not, so this handler acts at most
			// once per TrackPopupMenu call.
			view = null;
		}

		/// <summary>
		/// ポップアップメニューの追加
		/// </summary>
		public void AppendMenu(int menuType)
		{
			// Appends one shared item to the end of the current popup, and does nothing when
			// LoadMenu has not built one. For example, AppendMenu(MF_SEPARATOR) followed by
			// AppendMenu(ID_MENU_SAVEASIMAGE) adds a separator and then the save-as-image entry.
			if (currentPopupMenu == null)
			{
				return;
			}
			// IDs without a case, such as the HTML, PDF417, barcode, image and label change IDs
			// and all screen-tool IDs, append nothing; those change-type items appear only inside
			// the change-type submenu.
			switch (menuType)
			{
				case ID_MENU_DONOTPRINT:
					currentPopupMenu.add(MENU_DONOTPRINT);
					break;
				case ID_MENU_CHARTEDIT:
					currentPopupMenu.add(MENU_CHARTEDIT);
					break;
				case ID_MENU_EDIT:
					currentPopupMenu.add(MENU_EDIT);
					break;
				case ID_PAGE_PREVIOUS://PAGE_PREVIOUS = 8;
				case ID_PAGE_NEXT://PAGE_NEXT = 9;
					break;
				case MF_SEPARATOR:
					currentPopupMenu.addSeparator();
					break;
				// ID_DRAW_TYPE adds the change-type submenu that the last LoadMenu rebuilt,
				// together with its seven type items.
				case ID_DRAW_TYPE:
					currentPopupMenu.add(MENU_DRAWTYPE);
					break;
				case ID_MENU_CHANGE_QRBARCODE:
				case ID_MENU_CHANGE_DATAMATRIX:
					//バーコードのみ存在、他のは追加しない
					break;
				//++++#14187-a High+++ 
				case ID_MENU_SAVEASIMAGE:
					currentPopupMenu.add(MENU_SAVEASIMAGE);
					break;
				//++++#23584-a+++ 
				case ID_MENU_INITIALIZEINPUTDATA:
					currentPopupMenu.add(MENU_INITIALIZEINPUTDATA);
					break;
				//++++#14546+++ 
				case ID_MENU_SAVETABLEASPNG:
					currentPopupMenu.add(MENU_SAVETABLEASPNG);
					break;

				//++++#15235 ViewerでのSavePNG要望+++
				case ID_MENU_SAVETABLEASHTML:
					currentPopupMenu.add(MENU_SAVETABLEASHTML);
					break;
				// Text items reach a popup only through these three cases; their Ctrl+C and A-key
				// shortcuts were set once in the static constructor.
				case ID_TEXT_COPY:
					currentPopupMenu.add(MENU_TEXT_COPY);
					break;
				case ID_TEXT_SELECT_ALL:
					currentPopupMenu.add(MENU_TEXT_SELECT_ALL);
					break;
				case ID_TEXT_DESELECT_ALL:
					currentPopupMenu.add(MENU_TEXT_DESELECT_ALL);
					break;
			}

		}

		/// <summary>
		/// アクションリスナー取得
		/// </summary>
		private void checkActionListener(RoutedEventHandler al)
		{
			// Adds the handler to the current popup, or drops it when no popup exists;
			// TrackPopupMenu calls this only after its own popup check.
			if (currentPopupMenu != null)
			{
				currentPopupMenu.addActionListener(al);
			}
		}
	}
}
