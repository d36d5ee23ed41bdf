/*
 * Wraps the CheckBox that getOriginal() returns and gives it three integer states: SELECTED,
 * NOT_SELECTED and PARTIAL_SELECTED map to IsChecked true, false and null. Because IsThreeState is
 * false, a user click only toggles between checked and unchecked, so the null state comes only
 * from setState.
 */
using System.Windows.Controls;

namespace oz.viewer.ui.util
{
	internal class OZTriCheckBox : OZCheckBox
	{
		public const int NOT_SELECTED = 1;
		public const int PARTIAL_SELECTED = 2;
		public const int SELECTED = 3;
		
		public OZTriCheckBox()
		{
			((CheckBox)((System.Windows.Controls.Primitives.ToggleButton)this.getOriginal())).IsThreeState = false;
		}
		
		/// <summary>
		/// Any value other than the three constants leaves the box unchanged.
		/// </summary>
		internal void  setState(int p)
		{
			switch (p)
			{
				
				case SELECTED: 
					((CheckBox)((System.Windows.Controls.Primitives.ToggleButton)this.getOriginal())).IsChecked = true; 
					break;
				
				
				case NOT_SELECTED: 
					((CheckBox)((System.Windows.Controls.Primitives.ToggleButton)this.getOriginal())).IsChecked = false; 
					break;
				
				
				case PARTIAL_SELECTED: 
					((CheckBox)((System.Windows.Controls.Primitives.ToggleButton)this.getOriginal())).IsChecked = null; 
					break;
				}
		}
		
		/// <summary>
		/// Reads IsChecked back: null gives PARTIAL_SELECTED, true gives SELECTED and false gives
		/// NOT_SELECTED.
		/// </summary>
		internal int getState()
		{
			if (((CheckBox)((System.Windows.Controls.Primitives.ToggleButton)this.getOriginal())).IsChecked == null)
			{
				return PARTIAL_SELECTED;
			}
			else if (((CheckBox)((System.Windows.Controls.Primitives.ToggleButton)this.getOriginal())).IsChecked == true)
			{
				return SELECTED;
			}
			else
			{
				return NOT_SELECTED;
			}
		}
	}
}
