using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Represents an editing control for <see cref="Nullable{Vector}"/> values.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    public class VectorEditBox : DoubleEditBoxBase<Nullable<Vector>> {
		// Dependency Properties
		/// <summary>Identifies the <see cref="EditableParts"/> dependency property.</summary>
		public static readonly DependencyProperty EditablePartsProperty;

		#region Static Constructor
		/// <summary>
		/// Called to initialize the type.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static VectorEditBox() {

			// Register dependency properties
			EditablePartsProperty = VectorPartGroup.EditablePartsProperty.AddOwner(typeof(VectorEditBox));

			// Override metadata
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(VectorEditBox), new FrameworkPropertyMetadata(typeof(VectorEditBox)));

		}
		#endregion

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VectorEditBox"/> class.
		/// </summary>
		public VectorEditBox() : base() {
        }
		#endregion
		
		#region Protected Members
		
		/// <param name="text">The text to evaluate.</param>
		/// <returns>The <see cref="Nullable{Vector}"/> value.</returns>
		protected internal override Nullable<Vector> ConvertFromString(string text) {
			
			// Validate the value using the IValueConverter
			try {
				IStringValueConverter<Nullable<Vector>> converter = this.StringValueConverter;
				if ((converter != null) && (converter.CanConvertFromString(text))) return converter.ConvertFromString(text);

				Nullable<Vector> result = VectorHelper.ParseVector(text, this.ExportFormatResolved);
				return VectorHelper.MergeVectorParts(this.EditableParts, this.EffectiveValue, result);
			}
			catch (Exception ex) {
				if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.ExceptionHelper.IsCriticalException(ex)) throw;
			}
			
			return null;
		}
		
		/// <param name="value">The value to evaluate.</param>
		/// <returns>The <c>Vector</c> string representation.</returns>
		protected internal override string ConvertToString(Nullable<Vector> value) {
			// Validate the value using the IValueConverter
			try {
				IStringValueConverter<Nullable<Vector>> converter = this.StringValueConverter;
				if ((converter != null) && (converter.CanConvertToString(value))) return converter.ConvertToString(value);

				return VectorHelper.FormatVector(value, this.ExportFormatResolved);
			}
			catch (Exception ex) {
				if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.ExceptionHelper.IsCriticalException(ex)) throw;
			}
			
			return null;
		}
		
		/// <summary>
		/// Generates the default editing content.
		/// </summary>
		/// <param name="defaultItems">The collection of default item controls to add to.</param>
		protected override void GenerateDefaultItems(QuaneniaSoftware.Windows.Controls.Editors.Primitives.SlottedItemCollection defaultItems) {
			base.GenerateDefaultItems(defaultItems);
			
			// Part group
			VectorPartGroup partGroup = new VectorPartGroup();
			QuaneniaSoftware.Windows.Controls.Editors.Primitives.SyncBinding.CreateBinding(this, TypeSpecificEditBoxBase<Nullable<Vector>>.InitialValueProperty, partGroup, VectorPartGroup.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			QuaneniaSoftware.Windows.Controls.Editors.Primitives.SyncBinding.CreateBinding(this, TypeSpecificEditBoxBase<Nullable<Vector>>.ValueProperty, partGroup, VectorPartGroup.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			defaultItems.Add(partGroup);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the <see cref="VectorEditableParts"/> that are editable.
		/// </summary>
		public VectorEditableParts EditableParts {
			get { return (VectorEditableParts)this.GetValue(VectorEditBox.EditablePartsProperty); }
			set { this.SetValue(VectorEditBox.EditablePartsProperty, value); }
		}
		#endregion

	}
}
