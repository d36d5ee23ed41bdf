/*
 * Builds WPF Border elements for the viewer's dialogs. One kind is a titled wrapper that stacks a
 * caption above another border; the others are plain, rounded or caller-sized outlines drawn with
 * the shared default border brush or a given color. The methods keep no state between calls.
 */
global using OZBorderFactory = BorderFactory;
global using UIBorderFactory = BorderFactory;
using System.Windows.Controls;
using oz.viewer.ui.item;
using System.Windows;

// class: BorderFactory
internal class BorderFactory 
{
	public const int xzvdQ = 0;

	/// <summary>
	/// Puts the title TextBlock in a fixed 15-pixel top row and otherBorder in a star row that
	/// takes the remaining height, inside a zero-thickness outer Border tagged with the
	/// title-border name. otherBorder becomes a grid child, so under WPF it must not already have a
	/// parent. Its opacity is forced to 1.
	/// </summary>
	public static Border createTitledBorder(Border otherBorder, string title)
	{
		var border = new Border();
		border.BorderThickness = new Thickness(0, 0, 0, 0);
		otherBorder.Opacity = 1;
		
		var tb = new TextBlock();
		tb.Text = title;
		var grid = new Grid();

		var rd = new RowDefinition();
		rd.Height = new System.Windows.GridLength(15);
		grid.RowDefinitions.Add(rd);

		rd = new RowDefinition();
		rd.Height = new System.Windows.GridLength(1, GridUnitType.Star);
		grid.RowDefinitions.Add(rd);

		var cd = new ColumnDefinition();
		grid.ColumnDefinitions.Add(cd);
		Grid.SetRow(tb, 0);
		Grid.SetColumn(tb, 0);
		grid.Children.Add(tb);
		Grid.SetRow(otherBorder, 1);
		Grid.SetColumn(otherBorder, 0);
		grid.Children.Add(otherBorder);
		
		border.Child = grid;
		border.Tag = OZUIConst.TITLEBORDERNAME;
		return border;
	}
	/// <summary>
	/// A value of 0 gives the square 1-pixel outline; any other value gives the etched style at
	/// thickness 1, with 5-pixel rounded corners.
	/// </summary>
	public static Border createBevelBorder(int pEtchedBorder)
	{
		if (pEtchedBorder == 0)
			return XMscq();
		else
			return createEtchedBorder(1);
	}

	internal static Border XMscq()
	{
		return new Border()
				{BorderThickness = new Thickness(1, 1, 1, 1),
				BorderBrush = OZUIConst.DEFAULT_BORDER_BRUSH
				};
	}

	internal static Border createLoweredBevelBorder(double nLeft, double nTop, double nRight,
			double nBottom)
	{
		Border b = new Border();
		b.BorderThickness = new Thickness(nLeft, nTop, nRight, nBottom);
		b.BorderBrush = OZUIConst.DEFAULT_BORDER_BRUSH;
		return b;

	}

	internal static Border XJscq()
	{
		return null;
	}

	/// <summary>
	/// The same width i is used on all four sides with 5-pixel rounded corners, so i of 2 gives
	/// Thickness(2,2,2,2).
	/// </summary>
	internal static Border createLineBorder(OZColor color, int i)
	{
		
		var border = new Border(){
            BorderThickness = new Thickness(i,i,i,i),
            CornerRadius = new CornerRadius(5),
            BorderBrush = color.XBtcq()
		};
		return border;
	}

	internal static Border createEtchedBorder(int i)
	{	
		var border = new Border()
				{
				 	BorderThickness = new Thickness(i,i,i,i),
				   	BorderBrush = OZUIConst.DEFAULT_BORDER_BRUSH,
				 	CornerRadius = new CornerRadius(5)
                };
		return border;
	}
} // end of class BorderFactory
