#region Using directives

using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using QuaneniaSoftware.Windows.Controls.Editors;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using System.Globalization;

#endregion

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
	/// <summary>
	/// Represents a base class for editing different value types.
	/// </summary>
	/// <typeparam name="T">The type of the value being edited.</typeparam>
	public abstract class TypeSpecificPartBase<T> : Part, IPartStatus {
		// InitialValueProperty
		/// <summary>
		/// A static property identifying the initial value for the property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty InitialValueProperty;

		// IsInitialValueAutoUpdatedProperty
		/// <summary>
		/// A static property identifying if the initial value is automatically updated.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty IsInitialValueAutoUpdatedProperty;

		// IsNullAllowedProperty
		/// <summary>
		/// A static property identifying if the null value is allowed.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty IsNullAllowedProperty;

		// MaskProperty
		private static readonly DependencyPropertyKey MaskPropertyKey;
		private SyncBindingWorker _displayValueBindingWorker;
		private T _effectiveValue;

		// PartValueCommitTriggersProperty
		/// <summary>
		/// A static property identifying what triggers value commits in parts.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty PartValueCommitTriggersProperty;

		/// <summary>
		/// A static property identifying a string representation of the property value relative to the DisplayValue dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty StringValueProperty;

		/// <summary>
		/// A static property identifying the value.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty ValueProperty;
		private SyncBindingWorker _valueBindingWorker;
		private int _disableStringValueUpdateRequestCount;
		// DisplayValueProperty
		/// <summary>
		/// A static property identifying the display value for the property.
		/// </summary>
		protected internal static readonly DependencyProperty DisplayValueProperty;

		// MaskProperty
		/// <summary>
		/// A static property identifying if an editing mask.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty MaskProperty;

		/// <summary>
		/// Initializes static members of the <see cref="TypeSpecificPartBase&lt;T&gt;"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static TypeSpecificPartBase() {
			// Register dependency properties
			MaskPropertyKey = DependencyProperty.RegisterReadOnly("Mask", typeof(string), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata(null));
			DisplayValueProperty = DependencyProperty.Register("DisplayValue", typeof(T), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata(default(T), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, null, null, true, UpdateSourceTrigger.LostFocus));
			InitialValueProperty = DependencyProperty.Register("InitialValue", typeof(T), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata(default(T)));
			IsInitialValueAutoUpdatedProperty = DependencyProperty.Register("IsInitialValueAutoUpdated", typeof(bool), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata((bool)true));
			IsNullAllowedProperty = DependencyProperty.Register("IsNullAllowed", typeof(bool), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata((bool)false));
			MaskProperty = TypeSpecificPartBase<T>.MaskPropertyKey.DependencyProperty;
			PartValueCommitTriggersProperty = DependencyProperty.Register("PartValueCommitTriggers", typeof(PartValueCommitTriggers), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata(QuaneniaSoftware.Windows.Controls.Editors.PartValueCommitTriggers.SpinnerChange));
			StringValueProperty = DependencyProperty.Register("StringValue", typeof(string), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata(null));
			ValueProperty = DependencyProperty.Register("Value", typeof(T), typeof(TypeSpecificPartBase<T>), new FrameworkPropertyMetadata(default(T), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(TypeSpecificPartBase<T>.OnValueChanged), new CoerceValueCallback(TypeSpecificPartBase<T>.OnCoerceValue), true, UpdateSourceTrigger.LostFocus));

			// Register key bindings
			CommandManager.RegisterClassInputBinding(typeof(TypeSpecificPartBase<T>), new KeyBinding(Spinner.DecrementValue, new KeyGesture(Key.Down)));
			CommandManager.RegisterClassInputBinding(typeof(TypeSpecificPartBase<T>), new KeyBinding(Spinner.IncrementValue, new KeyGesture(Key.Up)));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TypeSpecificPartBase&lt;T&gt;"/> class.
		/// </summary>
		protected TypeSpecificPartBase() {
			this._displayValueBindingWorker = SyncBinding.CreateBinding(this, ValueProperty, this, DisplayValueProperty);
			DelegateConverter converter = new DelegateConverter();
			converter.ConvertCallback = new DelegateConverter.ConvertDelegate(this.OnStringValueBindingConvert);
			converter.ConvertBackCallback = new DelegateConverter.ConvertDelegate(this.OnStringValueBindingConvertBack);
			this._valueBindingWorker = SyncBinding.CreateBinding(this, DisplayValueProperty, this, StringValueProperty, UpdateSourceTrigger.PropertyChanged, converter, new UpdatedBoundPropertyCallback(this.OnStringValueBindingUpdated));
		}

		bool IPartStatus.HasPendingChanges {
			get {
				return _valueBindingWorker.IsTargetChangePending || _displayValueBindingWorker.IsTargetChangePending;
			}
		}

		/// <summary>
		/// Called when the <see cref="ValueProperty"/> has coerced.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which this change occurred.</param>
		/// <param name="value">The value.</param>
		/// <returns>The coerced value.</returns>
		private static object OnCoerceValue(DependencyObject d, object value) {
			TypeSpecificPartBase<T> part = d as TypeSpecificPartBase<T>;
			if (part != null)
				return part.CoerceValue((T)value);

			return value;
		}

		/// <summary>
		/// Called when the <see cref="ValueProperty"/> has changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which this change occurred.</param>
		/// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> that identifies the property and the double change occurring.</param>
		private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			TypeSpecificPartBase<T> part = d as TypeSpecificPartBase<T>;
			if (part == null)
				return;

			if (e.NewValue == null) {
				part.OnValueChanged((T)e.OldValue, (T)e.NewValue);
				return;
			}

			if ((part.IsInitialValueAutoUpdated) && (!e.NewValue.Equals(part.InitialValue)))
				part.InitialValue = (T)e.NewValue;

			part.OnValueChanged((T)e.OldValue, (T)e.NewValue);
		}

		/// <summary>
		/// Updates the source of the <see cref="ValueProperty"/> binding.
		/// </summary>
		private void UpdateStringValueBinding() {
			BindingExpression expression = this.GetBindingExpression(ValueProperty);
			if (expression == null)
				return;

			Binding binding = expression.ParentBinding;
			if (binding == null)
				return;

			if ((System.Windows.Data.UpdateSourceTrigger.LostFocus != binding.UpdateSourceTrigger) && (System.Windows.Data.UpdateSourceTrigger.Default != binding.UpdateSourceTrigger))
				return;

			if (this.IsKeyboardFocusWithin)
				return;

			expression.UpdateSource();
		}

		/// <summary>
		/// Called to start an update to the <see cref="StringValue" /> property.
		/// </summary>
		protected void BeginStringValueUpdate() {
			this._disableStringValueUpdateRequestCount++;
		}

		/// <summary>
		/// Called to coerce the specified value of the <see cref="Value"/> property.
		/// </summary>
		/// <param name="value">The value to coerce.</param>
		/// <returns>The coerced value.</returns>
		protected virtual T CoerceValue(T value) {
			return value;
		}

		/// <summary>
		/// Called to commit changes to the value.
		/// </summary>
		protected void CommitChangesToValue() {
			this._displayValueBindingWorker.UpdateSource();
		}

		/// <summary>
		/// Called to commit changes to the value based upon the specified trigger.
		/// </summary>
		/// <param name="trigger">The commit trigger to check.</param>
		protected void CommitChangesToValue(PartValueCommitTriggers trigger) {
			if ((this.PartValueCommitTriggers & trigger) != PartValueCommitTriggers.None)
				this.CommitChangesToValue();
		}

		/// <summary>
		/// Gets or sets the display value.
		/// </summary>
		/// <value>The display value.</value>
		public T DisplayValue {
			get {
				return (T)this.GetValue(DisplayValueProperty);
			}
			set {
				this.SetValue(DisplayValueProperty, value);
			}
		}

		/// <summary>
		/// Gets the effective value of both the <see cref="Value"/> and <see cref="InitialValue"/> properties.
		/// </summary>
		/// <value>The effective value of both the <see cref="Value"/> and <see cref="InitialValue"/> properties.</value>
		protected T EffectiveValue {
			get {
				return (this.Value != null ? this.Value : EffectiveValueHelper.CreateSafePropertyValueCopy<T>(this.InitialValue));
			}
		}

		/// <summary>
		/// Called to end an update to the <see cref="StringValue" /> property.
		/// </summary>
		protected void EndStringValueUpdate() {
			if (this._disableStringValueUpdateRequestCount > 0)
				this._disableStringValueUpdateRequestCount--;
		}

		/// <summary>
		/// Gets or sets the initial value
		/// </summary>
		/// <value>The initial value.</value>
		/// <remarks>
		/// The implementation of the setter will also update the <see cref="EffectiveValue"/>.
		/// </remarks>
		public T InitialValue {
			get { 
				return (T)this.GetValue(InitialValueProperty);
			}
			set {
				this.SetValue(InitialValueProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets if the <see cref="InitialValue"/> is automatically updated when the <see cref="Value"/> is set.
		/// </summary>
		/// <value>
		/// <see langword="true"/> if the <see cref="InitialValue"/> should automatically be updated when the <see cref="Value"/> is set; otherwise, <see langword="false"/>.
		/// </value>
		public bool IsInitialValueAutoUpdated {
			get { 
				return (bool)this.GetValue(IsInitialValueAutoUpdatedProperty);
			}
			set {
				this.SetValue(IsInitialValueAutoUpdatedProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets if a <c>null</c> <see cref="Value"/> is allowed.
		/// </summary>
		/// <value>
		/// <see langword="true"/> if <c>null</c> <see cref="Value"/> instances are allowed; otherwise, <see langword="false"/>.
		/// </value>
		public bool IsNullAllowed {
			get { 
				return (bool)this.GetValue(IsNullAllowedProperty);
			}
			set {
				this.SetValue(IsNullAllowedProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the editing mask. This is a dependency property.
		/// </summary>
		public string Mask {
			get {
				return (string)this.GetValue(MaskProperty);
			}
			protected set {
				this.SetValue(MaskPropertyKey, value);
			}
		}

		/// <summary>
		/// Is called when IsKeyboardFocusWithinChanged was changed on PART.
		/// </summary>
		/// <param name="e">Data representing the KeyboardFocusWithin of a PART.</param>
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
			base.OnIsKeyboardFocusWithinChanged(e);

			this._valueBindingWorker.UpdateTarget();

			// When parts lose focus, we need to make sure we can update all of them
			if (this.IsKeyboardFocusWithin)
				return;

			// Nothing is committed while focus stays within the same focus scope
			DependencyObject focusScope = FocusManager.GetFocusScope(this);
			DependencyObject focusedElement = Keyboard.FocusedElement as DependencyObject;
			DependencyObject focusedElementScope = (focusedElement != null) ? FocusManager.GetFocusScope(focusedElement) : null;
			if (focusScope == focusedElementScope)
				return;

			// Force the updating of the value
			this.CommitChangesToValue();

			// We're losing our focus scope, but we need to make sure the BindingExpression is updated
			this.UpdateStringValueBinding();
		}

		/// <summary>
		/// Is called when a key is pressed while the PART has focus.
		/// </summary>
		/// <param name="e">Data about the associated KeyEventArgs event.</param>
		protected override void OnKeyDown(KeyEventArgs e) {
			base.OnKeyDown(e);
			if (e.Handled)
				return;

			switch (e.Key) {
				case Key.Escape:
					e.Handled = this._displayValueBindingWorker.UpdateTarget() || this._valueBindingWorker.UpdateTarget();
					break;

				case Key.Return:
					e.Handled = true;
					this.CommitChangesToValue();
					break;
			}
		}

		/// <summary>
		/// Called when the value has changed.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected virtual void OnValueChanged(T oldValue, T newValue) {
		}

		private object OnStringValueBindingConvert(object value, Type targetType, object parameter, CultureInfo culture) {
			return GetString(this.DisplayValue);
		}

		private object OnStringValueBindingConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
			if (_disableStringValueUpdateRequestCount != 0)
				return Binding.DoNothing;

			T effectiveValue;
			if (this.TryGetEffectiveValue(value as string, out effectiveValue))
				return effectiveValue;

			return Binding.DoNothing;
		}

		private void OnStringValueBindingUpdated(FrameworkElement element, DependencyPropertyDescriptor propertyDescriptor) {
			if (propertyDescriptor == null)
				return;

			if (TypeSpecificPartBase<T>.DisplayValueProperty == propertyDescriptor.DependencyProperty) {
				this.CommitChangesToValue(PartValueCommitTriggers.StringValueChange);
			}
		}

		/// <summary>
		/// Gets or sets what triggers changes of the <see cref="DisplayValue"/> to be committed to the <c>Value</c> property.
		/// </summary>
		/// <value>
		/// The triggers that cause <see cref="DisplayValue"/> changes to be applied to the <c>Value</c> property.
		/// </value>
		public PartValueCommitTriggers PartValueCommitTriggers {
			get {
				return (PartValueCommitTriggers)this.GetValue(PartValueCommitTriggersProperty);
			}
			set {
				this.SetValue(PartValueCommitTriggersProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the string value.
		/// </summary>
		/// <value>The string value.</value>
		public string StringValue {
			get {
				return (string)this.GetValue(StringValueProperty);
			}
			set {
				this.SetValue(StringValueProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		/// <value>The value.</value>
		[SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
		public T Value {
			get {
				return (T)this.GetValue(ValueProperty);
			}
			set {
				this.SetValue(ValueProperty, value);
			}
		}

		/// <summary>
		/// Gets a string that corresponds to the specified value.
		/// </summary>
		/// <param name="value">The value for which to retrieve a string representation.</param>
		/// <returns>A string that corresponds to the specified value.</returns>
		protected abstract string GetString(T value);

		/// <summary>
		/// Tries to retrieve a value that equates to the specified string representation.
		/// </summary>
		/// <param name="stringValue">The string value to parse.</param>
		/// <param name="value">The parsed value.</param>
		/// <returns><c>true</c> if the <paramref name="stringValue"/> equated to a value; otherwise, <c>false</c>.</returns>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string")]
		protected abstract bool TryGetEffectiveValue(string stringValue, out T value);
	}
}
