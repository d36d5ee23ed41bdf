using QuaneniaSoftware.Properties.Shared;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls.Editors;
using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Data;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// Represents a type-specific text-based edit box.
	/// </summary>
	/// <typeparam name="T">The type of value for which the display and editing support is being provided by this <see cref="PartEditBox"/> instance.</typeparam>
	public abstract class TypeSpecificEditBoxBase<T> : PartEditBox {
		
		/// <summary>
		/// Identifies the <see cref="ValueChanged"/> routed event.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent(SharedModule.Instance.NamePrefix + "ValueChanged", RoutingStrategy.Bubble, typeof(EventHandler<PropertyChangedRoutedEventArgs<T>>), typeof(TypeSpecificEditBoxBase<T>));
		
		/// <summary>
		/// Identifies the <see cref="ValueChanging"/> routed event.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly RoutedEvent ValueChangingEvent = EventManager.RegisterRoutedEvent(SharedModule.Instance.NamePrefix + "ValueChanging", RoutingStrategy.Bubble, typeof(EventHandler<PropertyChangingRoutedEventArgs<T>>), typeof(TypeSpecificEditBoxBase<T>));
		
		/// <summary>
		/// Identifies the <see cref="InitialValue"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty InitialValueProperty = TypeSpecificPartBase<T>.InitialValueProperty.AddOwner(typeof(TypeSpecificEditBoxBase<T>));

		/// <summary>
		/// Identifies the <see cref="IsInitialValueAutoUpdated"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty IsInitialValueAutoUpdatedProperty = TypeSpecificPartBase<T>.IsInitialValueAutoUpdatedProperty.AddOwner(typeof(TypeSpecificEditBoxBase<T>));

		/// <summary>
		/// Identifies the <see cref="IsNullAllowed"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty IsNullAllowedProperty = TypeSpecificPartGroupBase<T>.IsNullAllowedProperty.AddOwner(typeof(TypeSpecificEditBoxBase<T>), new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Identifies the <see cref="PartValueCommitTriggers"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty PartValueCommitTriggersProperty = TypeSpecificPartBase<T>.PartValueCommitTriggersProperty.AddOwner(typeof(TypeSpecificEditBoxBase<T>));

		/// <summary>
		/// Identifies the <see cref="StringValueConverter"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty StringValueConverterProperty = TypeSpecificPartGroupBase<T>.StringValueConverterProperty.AddOwner(typeof(TypeSpecificEditBoxBase<T>), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(TypeSpecificEditBoxBase<T>.OnStringValueConverterChanged)));

		/// <summary>
		/// Identifies the <see cref="Value"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty ValueProperty = TypeSpecificPartBase<T>.ValueProperty.AddOwner(typeof(TypeSpecificEditBoxBase<T>), new FrameworkPropertyMetadata(TypeSpecificPartBase<T>.ValueProperty.DefaultMetadata.DefaultValue, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(TypeSpecificEditBoxBase<T>.OnValuePropertyChanged), new CoerceValueCallback(TypeSpecificEditBoxBase<T>.OnValueCoerced), isAnimationProhibited: true, defaultUpdateSourceTrigger: UpdateSourceTrigger.LostFocus));

		/// <summary>
		/// Occurs when the <see cref="Value"/> property is changed.
		/// </summary>
		[Description("Occurs when the Value property is changed.")]
		public event EventHandler<PropertyChangedRoutedEventArgs<T>> ValueChanged { add { AddHandler(TypeSpecificEditBoxBase<T>.ValueChangedEvent, value); } remove { RemoveHandler(TypeSpecificEditBoxBase<T>.ValueChangedEvent, value); } }

		/// <summary>
		/// Occurs when the <see cref="Value"/> property is changing.
		/// </summary>
		[Description("Occurs when the Value property is changing.")]
		public event EventHandler<PropertyChangingRoutedEventArgs<T>> ValueChanging { add { AddHandler(TypeSpecificEditBoxBase<T>.ValueChangingEvent, value); } remove { RemoveHandler(TypeSpecificEditBoxBase<T>.ValueChangingEvent, value); } }

		// Member variables
		private bool normalizing;

		/// <summary>
		/// Initializes the <see cref="TypeSpecificEditBoxBase{T}"/> class.
		/// </summary>
		static TypeSpecificEditBoxBase() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TypeSpecificEditBoxBase{T}"/> class.
		/// </summary>
		protected TypeSpecificEditBoxBase() {
		}

		/// <summary>
		/// Called to coerce the value for the <see cref="Value"/> property.
		/// </summary>
		private static object OnValueCoerced(DependencyObject o, object baseValue) {
			TypeSpecificEditBoxBase<T> editBox = o as TypeSpecificEditBoxBase<T>;
			if (editBox != null) {
				T oldValue = (T)o.GetValue(TypeSpecificEditBoxBase<T>.ValueProperty);
				T newValue = editBox.CoerceValue((T)baseValue);

				PropertyChangingRoutedEventArgs<T> e = new PropertyChangingRoutedEventArgs<T>(ValueChangingEvent, oldValue, newValue);
				e.Source = editBox;
				editBox.OnValueChanging(e);
				if (e.Cancel)
					return e.OldValue;

				return e.NewValue;
			}

			return baseValue;
		}

		/// <summary>
		/// Coerces the specified value.
		/// </summary>
		/// <param name="value">The value to coerce.</param>
		/// <returns>The coerced value.</returns>
		protected virtual T CoerceValue(T value) => value;

		/// <summary>
		/// Called when the string value converter has changed.
		/// </summary>
		private static void OnStringValueConverterChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) {
			TypeSpecificEditBoxBase<T> editBox = o as TypeSpecificEditBoxBase<T>;
			if (editBox != null) {
				AutomationPeer peer = UIElementAutomationPeer.FromElement(editBox);
				if (peer != null)
					peer.InvalidatePeer();
			}
		}

		/// <summary>
		/// Called when the <see cref="Value"/> property is changed.
		/// </summary>
		private static void OnValuePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) {
			TypeSpecificEditBoxBase<T> editBox = o as TypeSpecificEditBoxBase<T>;
			if (editBox != null) {
				// Update the initial value
				if ((editBox.IsInitialValueAutoUpdated) && (e.NewValue != null) && (!e.NewValue.Equals(editBox.InitialValue)))
					editBox.InitialValue = (T)e.NewValue;

				// Raise the event
				editBox.OnValueChanged(new PropertyChangedRoutedEventArgs<T>(ValueChangedEvent, (T)e.OldValue, (T)e.NewValue) { Source = editBox });

				// Notify the automation peer
				TypeSpecificEditBoxBaseAutomationPeer<T> peer = UIElementAutomationPeer.FromElement(editBox) as TypeSpecificEditBoxBaseAutomationPeer<T>;
				if (peer != null)
					peer.RaiseValueChanged((T)e.OldValue, (T)e.NewValue);
			}
		}

		/// <summary>
		/// Synchronizes the checked state with the <see cref="Value"/> property, or normalizes the <see cref="Value"/> property from the checked state.
		/// </summary>
		/// <param name="isTheValueChanging">A flag indicating if the <see cref="Value"/> property is changing.</param>
		private void DoUpdateOrNormalizeTheValue(bool isTheValueChanging) {
			// Prevent a normalization loop
			if (normalizing)
				return;

			try {
				T value;
				normalizing = true;

				if (isTheValueChanging) {
					IsChecked = (Value != null);
					return;
				}

				// Normalize the value to the default
				if (this.IsChecked)
					value = this.EffectiveValue;
				else
					value = default;
				this.Value = value;
			}
			finally {
				normalizing = false;
			}
		}

		/// <summary>
		/// Updates the source for the <see cref="Value"/> property.
		/// </summary>
		private void DoUpdateSource() {
			BindingExpression bindingExpression = this.GetBindingExpression(ValueProperty);
			if (bindingExpression == null)
				return;
			Binding binding = bindingExpression.ParentBinding;
			if (binding == null)
				return;
			// Only update when the binding commits on lost focus
			if ((binding.UpdateSourceTrigger != UpdateSourceTrigger.LostFocus) && (binding.UpdateSourceTrigger != UpdateSourceTrigger.Default))
				return;
			if (this.IsKeyboardFocusWithin)
				return;
			bindingExpression.UpdateSource();
		}

		/// <summary>
		/// Converts the specified text string to an object of a type supported by the <see cref="TypeSpecificEditBoxBase{T}"/> class.
		/// </summary>
		/// <param name="text">The text to convert.</param>
		/// <returns>A <typeparamref name="T"/>.</returns>
		protected internal virtual T ConvertFromString(string text) => throw new NotSupportedException();

		/// <summary>
		/// Provides a means by which an <see cref="PartEditBox"/> class can convert the data stored in its <see cref="PartEditBox.DataSource"/> property to a text string in order to display it in its text editor.
		/// </summary>
		/// <param name="value">The data value to convert to the equivalent string representation.</param>
		/// <returns>A <see cref="string"/> that can be displayed in a text editor.</returns>
		protected internal virtual string ConvertToString(T value) => throw new NotSupportedException();

		/// <summary>
		/// Gets the value to synchronize with the <see cref="PartTextBoxBase.Text"/> property.
		/// </summary>
		protected T EffectiveValue => (this.Value != null ? this.Value : EffectiveValueHelper.GetEffectiveValue(this.InitialValue));

		/// <summary>
		/// Gets or sets the value to use when initializing the <see cref="Value"/> property.
		/// </summary>
		/// <value>The value to use when initializing the <see cref="Value"/> property.</value>
		public T InitialValue { get => (T)GetValue(InitialValueProperty); set => SetValue(InitialValueProperty, value); }

		/// <summary>
		/// Gets or sets a value indicating whether the <see cref="InitialValue"/> property is automatically updated each time the <see cref="Value"/> property changes.
		/// </summary>
		/// <value>A value indicating whether the <see cref="InitialValue"/> property is automatically updated each time the <see cref="Value"/> property changes.</value>
		public bool IsInitialValueAutoUpdated { get => (bool)GetValue(IsInitialValueAutoUpdatedProperty); set => SetValue(IsInitialValueAutoUpdatedProperty, value); }

		/// <summary>
		/// Gets or sets a value indicating whether the value can be set to <c>null</c> (i.e. nullable).
		/// </summary>
		/// <value>A value indicating whether the value can be set to <c>null</c> (i.e. nullable).</value>
		public bool IsNullAllowed { get => (bool)GetValue(IsNullAllowedProperty); set => SetValue(IsNullAllowedProperty, value); }

		/// <summary>
		/// Called when the <see cref="PartCheckableBase.NullifyValueCommand"/> command is invoked.
		/// </summary>
		/// <param name="e">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data.</param>
		protected override void OnCanExecuteNullifyValue(CanExecuteRoutedEventArgs e) {
			e.CanExecute = (this.Value != null);
			e.Handled = true;
		}

		/// <summary>
		/// Creates an <see cref="AutomationPeer"/> instance for this element.
		/// </summary>
		/// <returns>The <see cref="AutomationPeer"/> instance.</returns>
		protected override AutomationPeer OnCreateAutomationPeer() => new TypeSpecificEditBoxBaseAutomationPeer<T>(this);

		/// <summary>
		/// Called when the <see cref="PartTextBoxBase.DecrementValueCommand"/> command is invoked.
		/// </summary>
		/// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
		protected override void OnExecutedDecrementValue(ExecutedRoutedEventArgs e) {
			base.OnExecutedDecrementValue(e);

			if (e.Handled)
				this.DoUpdateSource();
		}

		/// <summary>
		/// Called when the <see cref="PartTextBoxBase.IncrementValueCommand"/> command is invoked.
		/// </summary>
		/// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
		protected override void OnExecutedIncrementValue(ExecutedRoutedEventArgs e) {
			base.OnExecutedIncrementValue(e);

			if (e.Handled)
				this.DoUpdateSource();
		}

		/// <summary>
		/// Called when the <see cref="PartCheckableBase.NullifyValueCommand"/> command is invoked.
		/// </summary>
		/// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
		protected override void OnExecutedNullifyValue(ExecutedRoutedEventArgs e) {
			this.Value = default(T);
			this.DoUpdateSource();
		}

		/// <summary>
		/// Performs actions when the <see cref="PartBase.IsChecked"/> property value changes.
		/// </summary>
		/// <param name="oldValue">The old property value.</param>
		/// <param name="newValue">The new property value.</param>
		protected override void OnIsCheckedChanged(bool oldValue, bool newValue) {
			base.OnIsCheckedChanged(oldValue, newValue);

			this.DoUpdateOrNormalizeTheValue(false);
		}

		/// <summary>
		/// Invoked when an unhandled <see cref="UIElement.IsKeyboardFocusWithinChanged"/> attached event reaches an element in its route that is derived from this class. Implement this method to add class handling for this event.
		/// </summary>
		/// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
			// Call the base implementation
			base.OnIsKeyboardFocusWithinChanged(e);

			// If still in same focus scope...
			if (this.IsKeyboardFocusWithin)
				return;
			DependencyObject currFocusScope = FocusManager.GetFocusScope(this),
				newFocusElem = Keyboard.FocusedElement as DependencyObject,
				newFocusScope = (newFocusElem != null ? FocusManager.GetFocusScope(newFocusElem) : null);
			if (currFocusScope == newFocusScope)
				return;

			// Update the binding source
			this.DoUpdateSource();
		}

		/// <summary>
		/// Called when the <see cref="Value"/> property is changed.
		/// </summary>
		/// <param name="e">The <see cref="PropertyChangedRoutedEventArgs{T}"/> instance containing the event data.</param>
		protected virtual void OnValueChanged(PropertyChangedRoutedEventArgs<T> e) {
			this.DoUpdateOrNormalizeTheValue(true);
			this.RaiseEvent(e);
		}

		/// <summary>
		/// Called when the <see cref="Value"/> property is changing.
		/// </summary>
		/// <param name="e">The <see cref="PropertyChangingRoutedEventArgs{T}"/> instance containing the event data.</param>
		protected virtual void OnValueChanging(PropertyChangingRoutedEventArgs<T> e) => this.RaiseEvent(e);

		/// <summary>
		/// Gets or sets the conditions when the <see cref="PartTextBoxBase.Text"/> property synchronizes with the <see cref="Value"/> property.
		/// </summary>
		/// <value>A <see cref="PartValueCommitTriggers"/> value indicating the conditions when the <see cref="PartTextBoxBase.Text"/> property synchronizes with the <see cref="Value"/> property.</value>
		public PartValueCommitTriggers PartValueCommitTriggers { get => (PartValueCommitTriggers)GetValue(PartValueCommitTriggersProperty); set => SetValue(PartValueCommitTriggersProperty, value); }

		/// <summary>
		/// Gets or sets the <see cref="IStringValueConverter{T}"/> to use to support the conversion of string values to and from <typeparamref name="T"/> values for display purposes.
		/// </summary>
		/// <value>The <see cref="IStringValueConverter{T}"/> to use to support the conversion of string values to and from <typeparamref name="T"/> values for display purposes.</value>
		public IStringValueConverter<T> StringValueConverter { get => (IStringValueConverter<T>)GetValue(StringValueConverterProperty); set => SetValue(StringValueConverterProperty, value); }

		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		/// <value>The value.</value>
		[SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
		public T Value { get => (T)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
	}
}
