using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using APPDispatcher = ViewerContext;
using Color = OZColor;
using Graphics = OZGraphics;
using Rectangle = oz.viewer.wpf.awt.Rectangle;

/// <summary>
/// Panel container that keeps its own child list in widgets, in the same order as panel.Children so
/// list index works as stacking order.
/// </summary>
internal class Layout : UIControlHandlerSWT
{
	/// <summary>
	/// ウィジェットと、現在のレイアウト
	/// </summary>
	private Panel panel;
	/// <summary>
	/// OZ独自レイアウトの各描画を実行するハンドラ
	/// </summary>
	protected Graphics peerLayout;
	/// <summary>
	/// 表示時のイベント
	/// </summary>
	private EventHandler componentShown;
	/// <summary>
	/// 非表示時のイベント
	/// </summary>
	private EventHandler componentHidden;
	/// <summary>
	/// アウトラインのアイコン
	/// </summary>
	private ImageIcon _ImageIcon;
	/// <summary>
	/// 背景色
	/// </summary>
	private Color bgColor = Color.White;
	/// <summary>
	/// 子ウィジェット
	/// </summary>
	private TList<UIControlHandlerSWT> widgets = new TList<UIControlHandlerSWT>();
	/// <summary>
	/// コンストラクタ
	/// </summary>
	public Layout() : base()
	{
		panel = new Grid();
		peerLayout = new Graphics(this);
		panel.Margin = new System.Windows.Thickness(0);
		panel.HorizontalAlignment = HorizontalAlignment.Stretch;
		panel.VerticalAlignment = VerticalAlignment.Stretch;
	}

	public Layout(Canvas overrdenCanvas) : base()
	{
		// The supplied canvas becomes the panel, so children are placed at their own X/Y.
		panel = overrdenCanvas;
		peerLayout = new Graphics(this);
		panel.Margin = new System.Windows.Thickness(0);
		panel.HorizontalAlignment = HorizontalAlignment.Stretch;
		panel.VerticalAlignment = VerticalAlignment.Stretch;
	}
	/// <summary>
	/// レイアウトを設定
	/// </summary>
	/// <param name="l">レイアウトのインスタンス</param>
	public void setLayout(object l)
	{
		// A BoxLayout gives a DockPanel, any other layout gives a Grid, and null gives an
		// absolute-position Canvas.
		if (l != null)
        {
			if (l is BoxLayout)
            {
				panel = new DockPanel();
				((DockPanel)panel).LastChildFill = true;
			}
			else
            {
                // JBorderLayoutはGridで再現
                panel = new Grid();
            }
		}
        else
        {
            // Replacing the panel leaves existing children and handlers on the old panel; a new
            // Graphics is then bound.
            panel = new Canvas();
        }
		panel.HorizontalAlignment = HorizontalAlignment.Stretch;
		panel.VerticalAlignment = VerticalAlignment.Stretch;
		panel.Margin = new Thickness(0);
		peerLayout = new Graphics(this);
	}

	/// <summary>
	/// 任意の子ウィジェットの追加
	/// </summary>
	/// <param name="child">子ウィジェット</param>
	public void add(UIControlHandlerSWT child)
	{
        // Default dock is Bottom, which only matters when the panel is a DockPanel.
        this.add(child, Dock.Bottom);
    }

	/// <summary>
	/// 任意の子ウィジェットの追加
	/// </summary>
	/// <param name="child">子ウィジェット</param>
	/// <param name="layoutConst">ドッキング位置</param>
	public void add(UIControlHandlerSWT child, Dock layoutConst)
	{
        child.setParent(this);
        widgets.add(child);
        if (panel is DockPanel)
        {
            DockPanel.SetDock(child.getOriginal(), layoutConst);
        }
        if (panel is Canvas)
        {
            Canvas.SetLeft(child.getOriginal(), child.getX());
            Canvas.SetTop(child.getOriginal(), child.getY());
        }
        if (panel is Grid)
        {
            // 座標も同時に渡さないとおかしな位置の描画になったりする
            child.getOriginal().Margin = new Thickness(child.getX(), child.getY(),0,0);
        }
        Panel p = child.getOriginal().Parent as Panel;
        if (p != null)
        {
            // A WPF element may have only one logical parent, so it is detached first or
            // Children.Add would throw.
            p.Children.Remove(child.getOriginal());
        }
        // 演算結果出力は枠で囲み上下左右をスペースであける
        if (child is OZCalculationResultRenderer)
        {
            Border b;
            // Editors get a 1.0 top border as well; both variants keep 2 at the bottom.
            if (((OZCalculationResultRenderer)child).bEditor)
            {
                b = BorderFactory.createLoweredBevelBorder(0, 1.0, 0, 2);
                b.Child = child.getOriginal();
                // The border is added in place of the child, so remove() and setComponentZOrder,
                // which work on the child element, do not reach it.
                DockPanel.SetDock(b, layoutConst);
                panel.Children.Add(b);
                return;
            }
            else
            {
                var bc = BorderFactory.createLoweredBevelBorder(0, 0, 0, 2);
                bc.Child = child.getOriginal();
                DockPanel.SetDock(bc, layoutConst);
                panel.Children.Add(bc);
                return;
            }
        }
        panel.Children.Add(child.getOriginal());
    }
	/// <summary>
	/// index番目の子ウィジェットを返す
	/// </summary>
	/// <param name="p"></param>
	/// <returns></returns>
	internal UIControlHandlerSWT getChild(int p)
	{
		return widgets[p];
	}

	public virtual void paint(Graphics g)
	{
	}

	/// <summary>
	/// ウィジェットと、子ウィジェットの全リセット
	/// </summary>
	protected void reset()
	{
		APPDispatcher.InvokeUI(new APPDispatcher.InvokeUIDelegate(() =>
		{
				// レイアウトを更新
				peerLayout.reset();
				// Clears the child list and panel, then re-adds a stored icon so it survives the
				// reset.
				widgets.RemoveAll();
				panel.Children.Clear();
				if (_ImageIcon != null)
                {
					setIcon(_ImageIcon);
				}
		}));
	}

	/// <summary>
	///  repaint内部処理
	/// </summary>
	public override void repaint()
	{
		APPDispatcher.InvokeUI(new APPDispatcher.InvokeUIDelegate(() =>
		{
			// Runs on the UI thread; subclasses draw by overriding paint.
			paint(peerLayout);
		}));
	}

	/// <summary>
	/// repaintします
	/// </summary>
	public void revalidate()
	{
		repaint();
	}

	/// <summary>
	/// repaintします
	/// </summary>
	internal void validate()
	{
		repaint();
	}

	/// <summary>
	/// repaintします
	/// </summary>
	internal void invalidate()
	{
		repaint();
	}
	/// <summary>
	/// Graphics情報を返します
	/// </summary>
	/// <returns></returns>
	public Graphics getGraphics()
	{
		return peerLayout;
	}

	/// <summary>
	/// カーソルのスタイルを変更します
	/// </summary>
	/// <param name="c"></param>
	public override void setCursor(System.Windows.Input.Cursor c)
	{
		panel.Cursor = c;
	}

	/// <summary>
	/// 背景色を設定
	/// </summary>
	/// <param name="c"></param>
	public	void setBackground(Color c)
	{
		panel.Background = c.getBrush();
		bgColor = c;
	}

	/// <summary>
	/// 現在の背景色を返す
	/// </summary>
	/// <returns></returns>
	public Color getBackground()
	{
		return bgColor;
	}

	/// <summary>
	/// 親の画面情報を返す
	/// </summary>
	/// <returns></returns>
	public Rectangle getVisibleRect()
	{
		ScrollViewer sv = null;
		Rectangle rt = null;
		// Runs on the UI thread and the result is read after, so InvokeUI must complete before it
		// returns.
		APPDispatcher.InvokeUI(new APPDispatcher.InvokeUIDelegate(() =>
		{
			sv = panel.Parent as ScrollViewer;
			if (sv == null)
			{
				if (double.IsNaN(panel.Width) || double.IsNaN(panel.Height))
				{
					// An unset size (NaN) yields a 1 by 1 rectangle rather than NaN values.
					rt = new Rectangle(0, 0, 1, 1);
					return;
				}
				rt = new Rectangle(0, 0, panel.Width, panel.Height);
			}
			else
			{
				rt = new Rectangle(0, 0, sv.ViewportWidth, sv.ViewportHeight);
			}
		}));
		return rt;
	}

	/// <summary>
	/// 現在のスクロールオフセットを返します
	/// </summary>
	/// <returns></returns>
	public Point getViewPosition()
	{
		ScrollViewer sv = null;
		Point rt;
		APPDispatcher.InvokeUI(new APPDispatcher.InvokeUIDelegate(() =>
		{
			sv = panel.Parent as ScrollViewer;
		}));
		if (sv == null)
		{
			rt = new Point(0, 0);
		}
		else
		{
			// Offsets are read outside the UI-thread call.
			rt = new Point(sv.HorizontalOffset, sv.VerticalOffset);
		}
		return rt;
	}
	/// <summary>
	/// set focus event handler
	/// </summary>
	/// <param name="getFocus">focus gained event handler</param>
	/// <param name="lostFocus">focus lost event handler</param>
	public void addFocusListener(RoutedEventHandler getFocus, RoutedEventHandler lostFocus)
	{
		if (getFocus != null)
		{
			panel.GotFocus += getFocus;
		}
		if (lostFocus != null)
		{
			panel.LostFocus += lostFocus;
		}
	}

	/// <summary>
	/// マウスポインタが移動した時のイベント設定 
	/// </summary>
	/// <param name="move">イベント処理</param>
	public void addMouseMotionListener(MouseEventHandler move)
	{
		panel.MouseMove += move;
	}

	/// <summary>
	/// マウス左ボタンが押下離上された時のイベント設定
	/// </summary>
	/// <param name="click">押下時のイベント処理</param>
	/// <param name="up">離上時のイベント処理</param>
	public void addLMouseListener(MouseButtonEventHandler click,MouseButtonEventHandler up)
	{
		// キャプチャーはリスナー追加の時点で発動させるのが一番安全。DispatcherなどでもMouseDownイベントが起きてからでは
		// フォーカスが外れている場合、多くの場合においてMouseUpを取れない。
		// Dispatcherを使用する場合も～の中でCaptureを行うと似たような挙動になるなど注意点がある
		panel.MouseLeftButtonDown += (object sender, MouseButtonEventArgs e) =>
		 {
			 // Capture is taken on press so the release is still received when the pointer leaves
			 // the panel.
			 panel.ReleaseMouseCapture();
			 panel.CaptureMouse();
		 };
		// click以外は外部からaddされているので高速で動いた場合取りこぼしの可能性はあるが一応click以外は優先させる
		if (click != null)
		{
			panel.MouseLeftButtonDown += click;
		}
        if (up != null)
        {
			panel.MouseLeftButtonUp += up;
		}
		// Registered last so the up handler runs before capture is released.
		panel.MouseLeftButtonUp += (object sender, MouseButtonEventArgs e) =>
		{
			panel.ReleaseMouseCapture();
		};
	}

	/// <summary>
	/// マウス右ボタンが押下された時のイベント作成
	/// </summary>
	/// <param name="click">押下時のイベント処理</param>
	/// <param name="up">離上時のイベント処理</param>
	public void addRMouseListener(MouseButtonEventHandler click, MouseButtonEventHandler up)
	{
		// Handlers are added without a null check; unlike the left-button version, no capture is
		// taken.
		panel.MouseRightButtonDown += click;
		panel.MouseRightButtonUp += up;
	}

	/// <summary>
	/// Create KeyListener Events
	/// </summary>
	/// <param name="handelr">event process object.</param>
	public void addKeyListener(KeyEventHandler handelr)
	{
		panel.KeyDown += handelr;
	}

	/// <summary>
	/// A component scroll event.
	/// </summary>
	/// <param name="r"></param>
	internal void scrollRectToVisible(Rectangle r)
	{
		ScrollViewer sv = panel.Parent as ScrollViewer;
		if (sv != null)
		{
			sv.ScrollToVerticalOffset(r.y);
			sv.ScrollToHorizontalOffset(r.x);
		}
	}

	/// <summary>
	/// Return the Original UI element object
	/// </summary>
	/// <returns></returns>
    public override FrameworkElement getOriginal()
    {
        if (xywdQ != null)
        {
            return xywdQ;
        }
        return panel;
    }

	/// <summary>
	/// Changing the UIElements enebled.
	/// </summary>
	/// <param name="enabled">To be changed status, true or false</param>
	public override void setEnabled(bool enabled)
	{
		panel.IsEnabled = enabled;
	}

	/// <summary>
	/// Get the UI element status.
	/// </summary>
	/// <returns>Return the UI element status, true or false.</returns>
	public override bool isEnabled()
	{
		return panel.IsEnabled;
	}

	/// <summary>
	/// Changing the UIElements Opacity.
	/// </summary>
	/// <param name="p">To be changed opacity</param>
	internal void setOpacity(double p)
	{
		panel.Opacity = p;
	}
	/// <summary>
	/// Get the panel size.
	/// </summary>
	/// <returns>panel の幅と高さ</returns>
	internal Dimension getPanelSize()
	{
		return new Dimension(panel.Width,panel.Height);
	}

	/// <summary>
	/// Adding a ComponentEvent Listener
	/// </summary>
	/// <param name="opened"></param>
	/// <param name="closed"></param>
	public void addComponentListener(EventHandler opened,EventHandler closed)
	{
        componentShown += opened;
        componentHidden += closed;
        // Each call subscribes the visibility handler again, so repeated calls fire the stored
        // handlers more than once per change.
        panel.IsVisibleChanged += this_IsVisibleChanged;
    }

    private void this_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if ((bool)e.NewValue)
        {
			// 表示
			if (componentShown != null)
			{
				// Handlers receive null event arguments.
				componentShown(sender, null);
			}
		}else
        {
			// 非表示
			if (componentHidden != null)
			{
				componentHidden(sender, null);
			}
		}
    }

    /// <summary>
    /// Get the UI element cursor.
    /// </summary>
    /// <returns></returns>
    internal System.Windows.Input.Cursor getCursor()
	{
		if (panel.Cursor == null)
		{
			// An unset cursor reports as Arrow.
			return Cursors.Arrow;
		}
		return panel.Cursor;
	}

	/// <summary>
	/// 子ウィジェットを削除
	/// </summary>
	/// <param name="child">子ウィジェット</param>
	internal void remove(UIControlHandlerSWT child)
	{
		widgets.Remove(child);
		panel.Children.Remove(child.getOriginal());
	}

	/// <summary>
	/// 子ウィジェット内での特定のコンポネントのZ方向位置を返します
	/// </summary>
	/// <param name="comp">調査対象の子ウィジェット</param>
	/// <returns>peer の現在の挿入順序</returns>
	internal int getComponentZOrder(UIControlHandlerSWT comp)
	{
		return widgets.IndexOf(comp);
	}

	/// <summary>
	/// 子ウィジェットの個数を返します
	/// </summary>
	/// <returns>子ウィジェットの個数</returns>
	internal int getComponentCount()
	{
		return widgets.Count;
	}

	/// <summary>
	/// ウィジェットのZ座標を指定のものへ変更
	/// </summary>
	/// <param name="comp">指定するウィジェット</param>
	/// <param name="index">指定する位置</param>
	internal void setComponentZOrder(UIControlHandlerSWT comp, int index)
	{
		int now = widgets.IndexOf(comp);
		// Components that are not children are ignored.
		if (now < 0)
		{
			return;
		}
		// 前と後では同じIndex番号指定のてつじょがかわる。
		if (now == index)
		{
			return;
		}
		else if (now < index)
		{
			// Removing the component first shifts later slots down by one, so moving it later
			// needs index minus one.
			index--;
		}
		// Indexes past the end move the component to the top of the stack.
		if (widgets.length() - 1 < index)
		{
			index = widgets.length() - 1;
		}
		panel.Children.Remove(comp.getOriginal());
		widgets.Remove(comp);
		panel.Children.Insert(index, comp.getOriginal());
		widgets.Insert(index, comp);
	}

	/// <summary>
	/// 非測試処理 使用するかもしれないので消さない
	/// </summary>
	/// <param name="p"></param>
	internal void setOpaque(bool p)
	{
		if (p)
		{
			panel.Opacity = 1.0;
		}
		else
		{
			panel.Opacity = 0.8;
		}
	}
	/// <summary>
	/// アウトラインにイメージのアイコン追加 
	/// </summary>
	/// <param name="imageIcon"></param>
	internal void setIcon(ImageIcon imageIcon)
	{
		_ImageIcon = imageIcon;
		APPDispatcher.InvokeUI(new APPDispatcher.InvokeUIDelegate(() =>
		{
			// The icon fills this Layout's current size, offset 5 to the left, and is added last
			// so it stacks above earlier children.
			var i = (Image)imageIcon.Xygq();
			i.Margin = new Thickness(-5, 0, 0, 0);
			i.Width = getWidth();
			i.Height = getHeight();
			i.HorizontalAlignment = HorizontalAlignment.Left;
			i.VerticalAlignment = VerticalAlignment.Top;
			i.Stretch = Stretch.Fill;
			panel.Children.Add(i);
		}));
	}
}
