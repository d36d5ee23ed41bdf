/*
 * Wraps a WPF Label behind setter and getter methods. The Label is created lazily by CheckInit,
 * which nearly every member calls first, through ViewerContext.InvokeUI. Text passed to the
 * constructor is applied only at that moment. The setters then write straight to the Label's
 * content, alignment, colors, size or event handlers. getOriginal hands out the base-class element
 * when one is set, and otherwise the Label.
 */
global using JLabel = UILabel;
using System.Windows.Controls;
using oz.viewer.ui.item;

// class: UILabel
internal class UILabel : UIComponent
{
	public static readonly System.Windows.HorizontalAlignment xvIQ = System.Windows.HorizontalAlignment.Center;
	public static readonly System.Windows.VerticalAlignment xxIQ = System.Windows.VerticalAlignment.Top;
	public static readonly System.Windows.VerticalAlignment xhwdQ = System.Windows.VerticalAlignment.Center;
	public static readonly System.Windows.HorizontalAlignment LEFT = System.Windows.HorizontalAlignment.Left;
	public static readonly System.Windows.HorizontalAlignment CENTER = System.Windows.HorizontalAlignment.Center;
	public static readonly System.Windows.HorizontalAlignment RIGHT = System.Windows.HorizontalAlignment.Right;
	public static readonly System.Windows.VerticalAlignment V_CENTER = System.Windows.VerticalAlignment.Center;

	public Label xpwdQ;
	private string initialText;

	/// <summary>
	/// Runs only while no Label exists, so later calls reuse the same one. The new Label has no
	/// padding or margin, is left-aligned and vertically centered, and gets initialText only if one
	/// was given.
	/// </summary>
	private void CheckInit()
	{
		if(xpwdQ == null)
		{
			ViewerContext.InvokeUI(() =>
			{
				xpwdQ = new Label();
				xpwdQ.Padding = new System.Windows.Thickness(0);
				xpwdQ.Margin = new System.Windows.Thickness(0);
				xpwdQ.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
				xpwdQ.VerticalAlignment = System.Windows.VerticalAlignment.Center;
				xpwdQ.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
				xpwdQ.VerticalContentAlignment = System.Windows.VerticalAlignment.Center;
				if(initialText != null)
				{
					xpwdQ.Content = initialText;
				}
			});
		}
	}
	
	public UILabel()
	{

	}
	public UILabel(string text):this()
	{
		initialText = text;
	}

	/// <summary>
	/// CheckInit runs first, so text set here replaces any constructor text; unlike creation, the
	/// assignment itself is not routed through InvokeUI.
	/// </summary>
	public void setText(string str)
	{
		CheckInit();
		((ContentControl)xpwdQ).Content = str;
	}

	public string XFLbq()
	{
		CheckInit();
		return zyuZ.valueOf(((ContentControl)xpwdQ).Content);
	}

	public override void setCursor(System.Windows.Input.Cursor c)
	{
		CheckInit();
		xpwdQ.Cursor = c;
	}

	public string getText()
	{
		return XFLbq();
	}

	/// <summary>
	/// Lays the label out again at once.
	/// </summary>
	public void validate()
	{
		CheckInit();
		ViewerContext.InvokeUI(() => xpwdQ.UpdateLayout());
	}

	/// <summary>
	/// Moves the text inside the Label through HorizontalContentAlignment, not the Label within its
	/// parent.
	/// </summary>
	public void setHorizontalAlignment(System.Windows.HorizontalAlignment type)
	{
		CheckInit();
		((Control) xpwdQ).HorizontalContentAlignment = type;
	}

	public void setVerticalAlignment(System.Windows.VerticalAlignment type)
	{
		CheckInit();
			((Control) xpwdQ).VerticalContentAlignment = type;
	}

	/// <summary>
	/// A null target is ignored and does not create the Label.
	/// </summary>
	public void setLabelFor(UIComponent target)
	{
		if (target != null)
		{
			CheckInit();
			xpwdQ.Target = target.getOriginal();
		}
	}

	/// <summary>
	/// If either size is nonzero, the image takes both sizes unscaled, so a 16 by 0 component gives
	/// an image 16 wide and 0 high; only at 0 by 0 does the image keep its own size.
	/// </summary>
	public void setIcon(ImageIcon Icon)
	{
		CheckInit();

		if(getWidth() != 0 || getHeight() != 0)
		{
			Image regenimage;
			regenimage = (Image)Icon.Xygq();
			regenimage.Width = getWidth();
			regenimage.Height = getHeight();
			regenimage.Stretch = System.Windows.Media.Stretch.None;
			((ContentControl) xpwdQ).Content = regenimage;
		}
		else
		{
			Image regenimage;
			regenimage = (Image)Icon.Xygq();
			((ContentControl) xpwdQ).Content = regenimage;

		}
	}

	/// <summary>
	/// Always sizes the image to the component and centers it, even at 0 by 0.
	/// </summary>
	public void setIcon2(ImageIcon Icon)
	{
		CheckInit();
		
		Image regenimage;
		regenimage = (Image)Icon.Xygq();
		regenimage.Width = getWidth();
		regenimage.Height = getHeight();
		regenimage.Stretch = System.Windows.Media.Stretch.None;
		regenimage.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
		regenimage.VerticalAlignment = System.Windows.VerticalAlignment.Center;
		((ContentControl) xpwdQ).Content = regenimage;

	}

	/// <summary>
	/// A null image leaves the content as it was, though CheckInit has already created the Label.
	/// </summary>
	public void setIcon3(Image source)
	{
		CheckInit();
		if(source == null)
		{
			return;
		}
		source.Width = getWidth();
		source.Height = getHeight();
		source.Stretch = System.Windows.Media.Stretch.None;
		source.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
		source.VerticalAlignment = System.Windows.VerticalAlignment.Center;

		((ContentControl) xpwdQ).Content = source;

	}

	/// <summary>
	/// Only left-button presses reach the handler.
	/// </summary>
	public void addMouseListener(System.Windows.Input.MouseButtonEventHandler handler)
	{
		CheckInit();
		xpwdQ.MouseLeftButtonDown += handler;
	}

	public void Xkucq()
	{
		CheckInit();
	}

	public void setOpaque(bool opaque)
	{
		CheckInit();
	}

	/// <summary>
	/// Returns the base-class element xywdQ whenever it is set, and only otherwise creates and
	/// returns the Label, so styling applied through getOriginal can land on that element instead.
	/// </summary>
	public override System.Windows.FrameworkElement getOriginal()
	{
		if(xywdQ != null)
		{
			return xywdQ;
		}
		CheckInit();
		return xpwdQ;
	}

	public override void setEnabled(bool enabled)
	{
		CheckInit();
		xpwdQ.IsEnabled = enabled;
	}

	public override bool isEnabled()
	{
		CheckInit();
		return xpwdQ.IsEnabled;
	}

	internal void Xeucq()
	{
		CheckInit();
	}

	internal void setBackground(OZColor c)
	{
		CheckInit();
		xpwdQ.Background = c.XBtcq();
	}

	internal void setBackground(System.Windows.Media.SolidColorBrush solidColorBrush)
	{
		CheckInit();
		xpwdQ.Background = solidColorBrush;
	}

	internal void setForeground(OZColor jColor)
	{
		CheckInit();
		xpwdQ.Foreground = jColor.XBtcq();
	}

	internal void setOpacity(double p)
	{
		CheckInit();
		xpwdQ.Opacity = p;
	}

	internal void setHeight(int p)
	{
		CheckInit();
		xpwdQ.Height = p;
	}

	/// <summary>
	/// Like the other setters, this one calls CheckInit, so the label is created if needed.
	/// </summary>
	internal void setMargin(int p)
	{
		CheckInit();
		xpwdQ.Padding = new System.Windows.Thickness(p,p,p,p);
		xpwdQ.Margin = new System.Windows.Thickness(p,p,p,p);
	}

	/// <summary>
	/// Gives the label a status-bar look: status-bar background, a 1-pixel default-colored border,
	/// and stretch with a 1-pixel margin. The stretch and margin go through getOriginal, so they
	/// apply to xywdQ when it is set.
	/// </summary>
	internal void Xjucq()
	{
		CheckInit();
		setBackground(OZUIConst.DEFAULT_STATUS_BAR_COLOR_BRUSH);
		xpwdQ.BorderThickness = new System.Windows.Thickness(1,1,1,1);
		xpwdQ.BorderBrush = OZUIConst.DEFAULT_BORDER_BRUSH;
		getOriginal().HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
		getOriginal().VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
		getOriginal().Margin = new System.Windows.Thickness(1, 1, 1, 1);
	}

} // class: UILabel end
