using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {

	/// <summary>
	/// Represents the parts of a value made of two numbers, such as a point or a vector: one <see cref="DoublePart"/> for
	/// each number, with the list separator between them. <typeparamref name="T"/> is the nullable value type.
	/// </summary>
	public abstract class DoublePairPartGroupBase<T> : RangeTypeSpecificPartGroupBase<T> {
		public static readonly DependencyProperty FormatProperty = DependencyProperty.Register("Format", typeof(string), typeof(DoublePairPartGroupBase<T>), new FrameworkPropertyMetadata("0.00"));

		/// <summary>Gets or sets the number format of the parts.</summary>
		public string Format {
			get { return (string)this.GetValue(FormatProperty); }
			set { this.SetValue(FormatProperty, value); }
		}

		/// <summary>Returns the first number of the value.</summary>
		protected abstract double GetFirst(T value);

		/// <summary>Returns the second number of the value.</summary>
		protected abstract double GetSecond(T value);

		/// <summary>Returns the value made of the two numbers.</summary>
		protected abstract T Create(double first, double second);

		/// <summary>Returns whether the part of the first (<c>true</c>) or second number can be edited.</summary>
		protected abstract bool IsEditable(bool first);

		/// <summary>Makes the part of each number and the separator between them.</summary>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			base.GenerateDefaultItems(defaultItems);
			DoublePart firstPart = this.CreatePart(true);
			TextBlock separator = new TextBlock {
				Margin = new Thickness(0),
				Padding = new Thickness(0),
				Background = Brushes.Transparent,
				Text = CultureInfo.CurrentCulture.TextInfo.ListSeparator + " "
			};
			firstPart.MoveFocusCharacters = separator.Text.Substring(0, 1);
			defaultItems.Add(firstPart);
			defaultItems.Add(separator);
			defaultItems.Add(this.CreatePart(false));
		}

		/// <summary>Updates whether each part can be edited.</summary>
		protected void UpdateEditableParts() {
			foreach (object item in this.DefaultItems) {
				DoublePart part = item as DoublePart;
				if (part != null)
					part.IsEditable = this.IsEditable(part.Tag is bool && (bool)part.Tag);
			}
		}

		private DoublePart CreatePart(bool first) {
			DoublePart part = new DoublePart { Tag = first, IsEditable = this.IsEditable(first) };
			part.SetBinding(DoublePartBase<double?>.FormatProperty, new Binding("Format") { Source = this });
			DelegateConverter converter = new DelegateConverter {
				ConvertCallback = (value, targetType, parameter, culture) => {
					if (value == null) return null;
					return (double?)(first ? this.GetFirst((T)value) : this.GetSecond((T)value));
				},
				ConvertBackCallback = (value, targetType, parameter, culture) => {
					double? number = value as double?;
					if (number == null) return this.IsNullAllowed ? (object)null : Binding.DoNothing;
					T current = this.EffectiveValue;
					double firstNumber = (current != null) ? this.GetFirst(current) : 0.0;
					double secondNumber = (current != null) ? this.GetSecond(current) : 0.0;
					return first ? this.Create(number.Value, secondNumber) : this.Create(firstNumber, number.Value);
				}
			};
			SyncBinding.CreateBinding(this, InitialValueProperty, part, TypeSpecificPartBase<double?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged, converter);
			SyncBinding.CreateBinding(this, ValueProperty, part, TypeSpecificPartBase<double?>.ValueProperty, UpdateSourceTrigger.PropertyChanged, converter);
			return part;
		}
	}
}
