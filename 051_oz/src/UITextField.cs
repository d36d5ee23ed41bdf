/*
 * Wraps a WPF TextBox that is created with the object. It exposes text access, alignment, enabled
 * and read-only state, scroll bars, colors, key and focus handlers, and an optional filter that
 * blocks non-numeric typing. Text is written through ViewerContext.InvokeUI but read directly, and
 * getOriginal returns the base-class element when one is set.
 */
global using TextFieldItem = UITextField;
global using JTextField = UITextField;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using oz.viewer.ui.item;

// class: UITextField
internal class UITextField : UIComponent
{
	public static readonly System.Windows.TextAlignment xuIQ = System.Windows.TextAlignment.Left;
	public static readonly System.Windows.TextAlignment xwIQ = System.Windows.TextAlignment.Right;
	public static readonly System.Windows.TextAlignment xvIQ = System.Windows.TextAlignment.Center;
	public static readonly System.Windows.TextAlignment LEFT = System.Windows.TextAlignment.Left;
	public static readonly System.Windows.TextAlignment RIGHT = System.Windows.TextAlignment.Right;
	
	private TextBox textBox = new TextBox();
	
	public UITextField()
	{
		textBox.Margin = new System.Windows.Thickness(0);

		textBox.HorizontalAlignment = System.Windows.HorizontalAlignment.Left; 
		
		textBox.VerticalAlignment = System.Windows.VerticalAlignment.Center;
	}

	/// <summary>
	/// Marks the input handled, which stops it, when the typed text contains any character other
	/// than a digit, '.' or '-'. So '5' and '-' pass, while 'a' or '5a' is blocked. Each input is
	/// checked on its own, so the filter does not enforce a number's shape: '1-2' can still be
	/// typed.
	/// </summary>
	private static void NumberValidationTextBox(object sender, System.Windows.Input.TextCompositionEventArgs  e)
	{
		Regex regex = new Regex("[^0-9.-]+"); //regex that matches disallowed text 
		
		e.Handled = regex.IsMatch(e.Text);
	}
	/// <summary>
	/// Registers the filter on this text box only. Repeated calls keep a single registration.
	/// </summary>
	public void XSvcq()
	{
		textBox.RemoveHandler(TextBox.PreviewTextInputEvent, new System.Windows.Input.TextCompositionEventHandler(NumberValidationTextBox));
		// The third argument makes the handler run even for input that another handler has already
		// marked handled.
		textBox.AddHandler(TextBox.PreviewTextInputEvent, new System.Windows.Input.TextCompositionEventHandler(NumberValidationTextBox), true);

	}
	public void setText(string str)
	{
		ViewerContext.InvokeUI(() => textBox.Text = str);
	}

	/// <summary>
	/// Returns the text as typed, with no trimming; GetText_NoTrim returns the same value.
	/// </summary>
	public string XFLbq()
	{
		return textBox.Text;
	}

	/// <summary>
	/// The text without the spaces around it.
	/// </summary>
	public string getText()
	{
		return XFLbq().Trim();
	}

	public string GetText_NoTrim()
	{
		return XFLbq();
	}

	/// <summary>
	/// The handler runs when Enter is pressed in the field.
	/// </summary>
	public void addActionListener(System.Windows.RoutedEventHandler handler)
	{
		// Each call attaches a new anonymous KeyDown delegate that cannot be detached later, and
		// the handler receives this wrapper, not the TextBox, as sender.
		textBox.KeyDown += delegate (object sender, System.Windows.Input.KeyEventArgs e)
		{
			if (e.Key == System.Windows.Input.Key.Enter)
			{
				handler(this, e);
			}
		};
	}

	public void setHorizontalAlignment(System.Windows.TextAlignment type)
	{
		textBox.TextAlignment = type;
	}

	public override System.Windows.FrameworkElement getOriginal()
	{
		if(xywdQ != null)
		{
			return xywdQ;
		}
		return textBox;
	}

	public override void setEnabled(bool enabled)
	{
		textBox.IsEnabled = enabled;
	}

	public override bool isEnabled()
	{
		return textBox.IsEnabled;
	}

	internal void setEditable(bool p)
	{
		textBox.IsReadOnly = !p;
	}

	internal void addFocusListener(System.Windows.RoutedEventHandler gain, System.Windows.RoutedEventHandler lost)
	{
		if(gain != null)
		{
			textBox.GotFocus += gain;
		}
		if(lost != null)
		{
			textBox.LostFocus += lost;
		}
	}

	/// <summary>
	/// Either handler may be null and is then skipped.
	/// </summary>
	internal void addKeyListener(System.Windows.Input.KeyEventHandler up, System.Windows.Input.KeyEventHandler down)
	{
		if(up != null)
		{
			textBox.KeyUp += up;
		}
		if(down != null)
		{
			textBox.KeyDown += down;
		}
	}

	internal void setForeground(OZColor c)
	{
		textBox.Foreground = c.XBtcq();
	}

	/// <summary>
	/// false hides both scroll bars outright; true shows each one only when the content overflows.
	/// </summary>
	internal void setAutoscrolls(bool p)
	{
		if(p)
		{
			textBox.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
			textBox.HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
		}
		else
		{
			textBox.VerticalScrollBarVisibility = ScrollBarVisibility.Hidden;
			textBox.HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden;
		}
	}

	internal void setBackground(System.Windows.Media.SolidColorBrush solidColorBrush)
	{
		textBox.Background = solidColorBrush;
	}
} // class: UITextField end
