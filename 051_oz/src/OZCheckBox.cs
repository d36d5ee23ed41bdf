global using CheckBoxItem = OZCheckBox;
global using JCheckBox = OZCheckBox;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

/// <summary>
/// This wraps a WPF CheckBox and exposes the set and get style methods the dialog code calls.
/// </summary>
internal class OZCheckBox : OZAbstractButton
{
	public CheckBox checkBox;
	private Style defaultFocusVisualStyle;
	private Style defaultStyle;
	private bool mnemonicApplied;
	private System.String mnemonic = "";

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public OZCheckBox()
	{
		checkBox = new CheckBox();
		// The default styles are saved so that setBorderPainted and setFocusPainted can put them
		// back later.
		defaultFocusVisualStyle = checkBox.FocusVisualStyle;
		defaultStyle = checkBox.Style;
		checkBox.HorizontalContentAlignment = HorizontalAlignment.Left;
		checkBox.VerticalContentAlignment = VerticalAlignment.Top;
	}

	/// <summary>
	/// コンストラクタ
	/// </summary>
	/// <param name="ui">ユーザーインターフェイスのオブジェクト</param>
	public OZCheckBox(UIElement ui)
	{
		// This constructor does not save the default styles, so turning focus painting back on
		// sets FocusVisualStyle to null, and turning borders back on clears the Style.
		checkBox = (CheckBox)ui;
	}
	/// <summary>
	/// テキストを設定
	/// </summary>
	/// <param name="str">設定する文字</param>
	public virtual void setText(System.String str)
	{
		checkBox.Content = str;
	}

	/// <summary>
	/// チェックボックスが選択されているかどうか
	/// </summary>
	/// <returns>選択されていればtrue</returns>
	public bool isSelected()
	{
		// IsChecked is null in the indeterminate state, and this method treats that as not
		// selected.
		if (checkBox.IsChecked == null)
		{
			return false;
		}
		return (checkBox.IsChecked == true);
	}

	/// <summary>
	/// 選択状態にする
	/// </summary>
	/// <param name="selected">選択にする場合はtrue</param>
	public bool X9Bq()
	{
		return isSelected();
	}

	public bool getSelected()
	{
		return isSelected();
	}

	public bool GetSelected()
	{
		return isSelected();
	}

	public bool getIsChecked()
	{
		return isSelected();
	}

	public void setSelected(bool selected)
	{
		/*
		 * 一部環境でUIスレッドから操作しないとイベントが通知されないため、
		 * UIスレッドから操作するようにする。
		 */
		ViewerContext.InvokeUI(delegate()
		{
			checkBox.IsChecked = selected;
		});
	}

	/// <summary>
	/// ニーモニックを設定する
	/// </summary>
	/// <param name="m">キーになる文字</param>
	public void setMnemonic(System.String m)
	{
		mnemonic = m;
		// The mnemonic is applied only once, and only when Content is already a string, so setText
		// must run first.
		if (mnemonic != null && 0 < mnemonic.Length && !mnemonicApplied && checkBox.Content is System.String)
		{
			System.String str = (System.String)checkBox.Content;
			int index = 0;
			// A match at index 0 passes the >= 0 test, so a mnemonic on the first character is also
			// marked.
			if ((index = str.IndexOf(mnemonic)) >= 0)
			{
				// The underscore is WPF access key syntax. For example, Save with S at index 2 is
				// not a match case, but Option with t at index 2 becomes Op_tion. Only one
				// character is skipped, so a mnemonic longer than one character doubles its tail.
				checkBox.Content = str.Substring(0, index) + "_" + mnemonic + str.Substring(index + 1);
				mnemonicApplied = true;
			}
		}
	}

	/// <summary>
	/// 文字色を設定する
	/// </summary>
	/// <param name="c">設定する文字色</param>
	public void setForeground(OZColor c)
	{
		this.checkBox.Foreground = c.XBtcq();
	}
	/// <summary>
	/// 背景色を設定する
	/// </summary>
	/// <param name="c">設定する背景色</param>
	public void setBackground(OZColor c)
	{
		this.checkBox.Background = c.XBtcq();
	}

	/// <summary>
	/// コンポーネントの縦方向の揃え
	/// </summary>
	/// <param name="v">揃える値</param>
	internal void setVerticalAlignment(VerticalAlignment v)
	{
		this.checkBox.VerticalContentAlignment = v;
	}

	/// <summary>
	/// コンポーネントの横方向の揃え
	/// </summary>
	/// <param name="h">揃える値</param>
	internal void setHorizontalAlignment(HorizontalAlignment h)
	{
		this.checkBox.HorizontalContentAlignment = h;
	}

	/// <summary>
	/// テキストを取得する
	/// </summary>
	/// <returns>取得したテキストを返す</returns>
	internal System.String getText()
	{
		// The cast throws if Content is not a string.
		return (System.String)this.checkBox.Content;
	}

	/// <summary>
	///  元となるコンポーネントを返します
	/// </summary>
	/// <returns>元となるコンポーネント</returns>
	public override System.Windows.FrameworkElement getOriginal()
	{
		// When xywdQ is set, it takes priority as the element that event senders are compared
		// with.
		if (this.xywdQ != null)
			return this.xywdQ;
		return this.checkBox;
	}

	/// <summary>
	/// チェックボックスの有効無効を設定する
	/// </summary>
	/// <param name="enabled">有効にする場合はtrue</param>
	public override void setEnabled(bool enabled)
	{
		this.checkBox.IsEnabled = enabled;
	}

	/// <summary>
	/// チェックボックスが有効かどうか判定する
	/// </summary>
	/// <returns>有効であればtrue</returns>
	public override bool isEnabled()
	{
		return this.checkBox.IsEnabled;
	}

	/// <summary>
	/// 非透過にするかどうかを変更する
	/// </summary>
	/// <param name="o">非透過にする場合はtrue</param>
	public void setOpaque(bool o)
	{
		System.Windows.Media.Brush b = this.checkBox.Background;
		// The brush is cloned because a shared or frozen brush cannot be changed in place. This
		// throws if Background is null.
		b = b.Clone();
		if (o)
		{
			// The method returns early when the opacity already matches, so the same brush is not
			// reassigned.
			if (b.Opacity == 1.0)
			{
				return;
			}
			b.Opacity = 1.0;
		}
		else
		{
			if (b.Opacity == 0.0)
			{
				return;
			}
			b.Opacity = 0.0;
		}
		this.checkBox.Background = b;
	}

	/// <summary>
	/// ボーダーの描画変更
	/// </summary>
	/// <param name="p">変更する値</param>
	public void setBorderPainted(bool p)
	{
		if (!p)
		{
			// The toolbar check box style is used to get the borderless look; the thickness of 0
			// is applied on top of it.
			Style style = (Style)checkBox.FindResource(ToolBar.CheckBoxStyleKey);
			checkBox.Style = style;
			checkBox.BorderThickness = new Thickness(0.0, 0.0, 0.0, 0.0);
		}
		else
		{
			checkBox.Style = defaultStyle;
			checkBox.BorderThickness = new Thickness(1.0, 1.0, 1.0, 1.0);
		}
	}

	/// <summary>
	/// フォーカス描画変更
	/// </summary>
	/// <param name="p">変更する値</param>
	public void setFocusPainted(bool p)
	{
		if (!p)
		{
			checkBox.FocusVisualStyle = null;
		}
		else
		{
			checkBox.FocusVisualStyle = defaultFocusVisualStyle;
		}
	}

	/// <summary>
	/// フォーカスイベント追加
	/// </summary>
	/// <param name="getFocus">フォーカスを得たイベント</param>
	/// <param name="lostFocus">フォーカスを失くしたイベント</param>
	public void addFocusListener(RoutedEventHandler getFocus, RoutedEventHandler lostFocus)
	{
		if (getFocus != null)
		{
			checkBox.GotFocus += getFocus;
		}
		if (lostFocus != null)
		{
			checkBox.LostFocus += lostFocus;
		}
	}
}
