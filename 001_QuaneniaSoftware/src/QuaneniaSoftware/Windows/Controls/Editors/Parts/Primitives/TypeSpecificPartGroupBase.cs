using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
	/// <summary>Represents a part that associates a typed value.</summary>
	public abstract class TypeSpecificPartGroupBase<T> : PartGroup {

		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty InitialValueProperty;

		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty IsInitialValueAutoUpdatedProperty;

		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty IsNullAllowedProperty;

		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty PartValueCommitTriggersProperty;

		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty StringValueConverterProperty;

		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty ValueProperty;

		/// <summary>
		/// Initializes static members of the <see cref="TypeSpecificPartGroupBase{T}"/> class.
		/// </summary>
		static TypeSpecificPartGroupBase() {
			InitialValueProperty = TypeSpecificPartBase<T>.InitialValueProperty.AddOwner(typeof(TypeSpecificPartGroupBase<T>));
			IsInitialValueAutoUpdatedProperty = TypeSpecificPartBase<T>.IsInitialValueAutoUpdatedProperty.AddOwner(typeof(TypeSpecificPartGroupBase<T>));
			IsNullAllowedProperty = TypeSpecificPartBase<T>.IsNullAllowedProperty.AddOwner(typeof(TypeSpecificPartGroupBase<T>));
			PartValueCommitTriggersProperty = TypeSpecificPartBase<T>.PartValueCommitTriggersProperty.AddOwner(typeof(TypeSpecificPartGroupBase<T>));
			StringValueConverterProperty = DependencyProperty.Register("StringValueConverter", typeof(IStringValueConverter<T>), typeof(TypeSpecificPartGroupBase<T>), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnStringValueConverterChanged)));
			ValueProperty = TypeSpecificPartBase<T>.ValueProperty.AddOwner(typeof(TypeSpecificPartGroupBase<T>), new FrameworkPropertyMetadata(TypeSpecificPartBase<T>.ValueProperty.DefaultMetadata.DefaultValue, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(OnValuePropertyChanged), new CoerceValueCallback(OnValuePropertyCoerceValueCallback), true, UpdateSourceTrigger.LostFocus));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TypeSpecificPartGroupBase{T}"/> class.
		/// </summary>
		protected TypeSpecificPartGroupBase() {
			this.InputBindings.Add(new KeyBinding(ApplicationCommands.Copy, Key.C, ModifierKeys.Control));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Copy, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));

			this.InputBindings.Add(new KeyBinding(ApplicationCommands.Cut, Key.X, ModifierKeys.Control));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Cut, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));

			this.InputBindings.Add(new KeyBinding(ApplicationCommands.Delete, Key.Delete, ModifierKeys.None));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Delete, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));

			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Paste, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));

			// Pressing backspace should clear the editor
			this.InputBindings.Add(new KeyBinding(EditCommands.Backspace, Key.Back, ModifierKeys.None));
			this.CommandBindings.Add(new CommandBinding(EditCommands.Backspace, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));

			// Pressing ctrl+V should paste from the clipboard
			this.InputBindings.Add(new KeyBinding(EditCommands.PasteFromClipboard, Key.V, ModifierKeys.Control));
			this.CommandBindings.Add(new CommandBinding(EditCommands.PasteFromClipboard, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
		}

		private static object OnValuePropertyCoerceValueCallback(DependencyObject d, object baseValue) {
			TypeSpecificPartGroupBase<T> part = d as TypeSpecificPartGroupBase<T>;
			if (part != null) return part.CoerceValue((T)baseValue);
			return baseValue;
		}

		/// <summary>
		/// Copies the part's value to the clipboard.
		/// </summary>
		/// <returns>
		/// <c>false</c> if there is no value or no data store could be created; otherwise, <c>true</c>.
		/// </returns>
		internal override bool Copy() {
			if (Value == null) return false;

			IDataStore dataSource = ClipboardAccessor.CreateDataStore();
			if (dataSource == null) return false;

			// Store the value as text if it has a textual representation
			string text = this.ConvertToString(Value);
			if (!(string.IsNullOrEmpty(text))) {
				dataSource.SetData(DataFormats.UnicodeText, text, true);
				dataSource.SetData(DataFormats.Text, text, true);
			}

			// If the type supports serialization, store the value itself too
			if (this.IsTypeSerializable) {
				dataSource.SetData(DataFormats.Serializable, Value, false);
			}

			ClipboardAccessor.SetDataStore(dataSource);
			return true;
		}

		/// <summary>
		/// Copies the part's value to the clipboard and clears the value.
		/// </summary>
		/// <returns>A value indicating if the operation was successful.</returns>
		internal override bool Cut() {
			if (!IsNullAllowed) return false;
			if (Copy()) {
				this.FocusFirstFocusable();
				this.Value = default(T);
				return true;
			}
			return false;
		}

		private bool IsTypeSerializable {
			get {
				if (!(isTypeSerializable.HasValue)) {
					Type t = typeof(T);

					// If the generic type is of Nullable<>, look to Nullable<> argument's.
					if (t.IsGenericType) {
						if (t.GetGenericTypeDefinition() == typeof(Nullable<>)) {
							Type[] typeArgs = t.GetGenericArguments();

							if (typeArgs != null) {
								if (typeArgs.Length > 0) {
									t = typeArgs[0];
								}
							}
						}
					}

					isTypeSerializable = t.IsSerializable;
				}
				return isTypeSerializable.Value;
			}
		}
		private static void OnStringValueConverterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			TypeSpecificPartGroupBase<T> part = d as TypeSpecificPartGroupBase<T>;
			if (part == null) return;
			AutomationPeer peer = UIElementAutomationPeer.FromElement(part);
			if (peer == null) return;
			peer.InvalidatePeer();
		}

		private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			TypeSpecificPartGroupBase<T> part = d as TypeSpecificPartGroupBase<T>;
			if (part == null) return;

			if (part.IsInitialValueAutoUpdated) {
				// Resync the initial value
				if ((e.NewValue != null) && (!e.NewValue.Equals(part.InitialValue))) part.InitialValue = (T)e.NewValue;
			}

			// Coerce everything impacted by IsNullable
			part.CoerceValue(IsNullContentVisibleProperty);

			// Resync to peer
			TypeSpecificPartGroupBaseAutomationPeer<T> peer = UIElementAutomationPeer.FromElement(part) as TypeSpecificPartGroupBaseAutomationPeer<T>;
			if (peer == null) return;
			peer.RaiseValueChanged((T)e.OldValue, (T)e.NewValue);
		}

		private void OnValuePropertyTextUpdateSourceTriggerCheck() {
			// Push the value to the binding source when the binding updates on lost focus
			BindingExpression be = this.GetBindingExpression(ValueProperty);
			if (be == null) return;
			Binding b = be.ParentBinding;
			if (b == null) return;

			if ((System.Windows.Data.UpdateSourceTrigger.LostFocus != b.UpdateSourceTrigger) && (b.UpdateSourceTrigger != UpdateSourceTrigger.Default)) return;
			if (this.IsKeyboardFocusWithin) return;

			be.UpdateSource();
		}
		protected override bool CoerceIsNullContentVisible(bool value) {
			// Null content is not visible while there is a value
			if ((value) && (Value != null)) return false;
			return base.CoerceIsNullContentVisible(value);
		}

		protected virtual T CoerceValue(T value) {
			return value;
		}

		/// <summary>
		/// Converts a string representation of a value to its typed value.
		/// </summary>
		/// <param name="text">A <see cref="string"/> representing the value as a string.</param>
		/// <returns>A <see cref="T"/> representing the value.</returns>
		protected internal virtual T ConvertFromString(string text) {
			throw new NotSupportedException();
		}

		/// <summary>
		/// Converts a value to a string representation of that value.
		/// </summary>
		/// <param name="value">A <see cref="T"/> value.</param>
		/// <returns>A <see cref="string"/> value.</returns>
		protected internal virtual string ConvertToString(T value) {
			throw new NotSupportedException();
		}

		protected T EffectiveValue {
			get {
				if (this.Value != null) return this.Value;
				return EffectiveValueHelper.GetValueOrDefault(this.InitialValue);
			}
		}

		/// <summary>
		/// Occurs when it is determined whether a command can execute on this part.
		/// </summary>
		[SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		protected override void OnCanExecuteCommand(object sender, CanExecuteRoutedEventArgs e) {

			if (ApplicationCommands.Copy == e.Command) {
				e.CanExecute = (null != Value);
				e.Handled = true;
				return;

			} else if (ApplicationCommands.Cut == e.Command) {
				e.CanExecute = (IsNullAllowed && (null != this.Value));
				e.Handled = true;
				return;

			} else if ((ApplicationCommands.Delete == e.Command || EditCommands.Backspace == e.Command)) {
				e.CanExecute = (IsNullAllowed && (null != Value));
				e.Handled = true;
				return;

			} else if (ApplicationCommands.Paste == e.Command || EditCommands.PasteFromClipboard == e.Command) {
				e.CanExecute = true;
				e.Handled = true;
				return;
			}
			base.OnCanExecuteCommand(sender, e);
		}

		/// <summary>
		/// Returns class-specific <see cref="System.Windows.Automation.Peers.AutomationPeer"/> subclass
		/// to associate with the <see cref="TypeSpecificPartGroupBase{T}"/> derived instance.
		/// </summary>
		/// <returns>The class-specific <see cref="TypeSpecificPartGroupBase{T}"/> subclass.</returns>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new TypeSpecificPartGroupBaseAutomationPeer<T>(this);
		}

		/// <summary>
		/// Occurs when a command is executed on this part.
		/// </summary>
		[SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		protected override void OnExecutedCommand(object sender, ExecutedRoutedEventArgs e) {
			IDataStore dataObj = null;
			object boxedValue = null;
			T newValue = default(T), newValueFromText = default(T);

			if (ApplicationCommands.Copy == e.Command) {
				e.Handled = this.Copy();
				return;

			} else if (ApplicationCommands.Cut == e.Command) {
				e.Handled = this.Cut();
				return;

			} else if (ApplicationCommands.Delete == e.Command || EditCommands.Backspace == e.Command) {
				if ((this.IsNullAllowed) && (this.Value != null)) {
					this.FocusFirstFocusable();
					this.Value = default(T);
					e.Handled = true;
				}
				return;

			} else if (ApplicationCommands.Paste == e.Command || EditCommands.PasteFromClipboard == e.Command) {
				// Fetch the clipboard data and convert it to a value
				dataObj = ClipboardAccessor.GetDataStore();

				if (dataObj == null) return;

				if (this.IsTypeSerializable) {
					if (dataObj.ContainsData(DataFormats.Serializable)) {
						boxedValue = dataObj.GetData(DataFormats.Serializable);
						if (boxedValue is T) {
							this.Value = (T)boxedValue;
							e.Handled = true;
						}
					}
				}

				if (!e.Handled) {
					if (dataObj.ContainsData(DataFormats.UnicodeText)) {
						newValueFromText = this.ConvertFromString(dataObj.GetData(DataFormats.UnicodeText) as string);
						if ((newValueFromText != null) || (this.IsNullAllowed)) {
							this.Value = newValueFromText;
							e.Handled = true;
						}
					} else if (dataObj.ContainsData(DataFormats.Text)) {
						newValue = this.ConvertFromString(dataObj.GetData(DataFormats.Text) as string);
						if ((newValue != null) || (this.IsNullAllowed)) {
							this.Value = newValue;
							e.Handled = true;
						}
					}
				}

				if (e.Handled) this.FocusFirstFocusable();
				return;
			}
			base.OnExecutedCommand(sender, e);
		}

		/// <summary>
		/// Occurs when the value of the <see cref="UIElement.IsKeyboardFocusWithin"/> property is changed.
		/// </summary>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
			base.OnIsKeyboardFocusWithinChanged(e);

			// If this part has focus, do nothing (forwarding a binding source update could mess things up in the middle of typing)
			if (this.IsKeyboardFocusWithin) return;

			// If the focus change crosses a focus scope, update the binding source
			DependencyObject focusScopeWithin = FocusManager.GetFocusScope(this);
			DependencyObject focusedElementScope = Keyboard.FocusedElement as DependencyObject;
			if (focusedElementScope != null) focusedElementScope = FocusManager.GetFocusScope(focusedElementScope);
			if (focusScopeWithin == focusedElementScope) return;

			this.OnValuePropertyTextUpdateSourceTriggerCheck();
		}

		/// <summary>
		/// Occurs just before the <see cref="UIElement.TextInput"/> event occurs.
		/// </summary>
		/// <param name="e">A <see cref="TextCompositionEventArgs"/> that contains the event data.</param>
		protected override void OnPreviewTextInput(TextCompositionEventArgs e) {
			bool isSelected = this.IsSelected;
			base.OnPreviewTextInput(e);
			if (this.IsExclusive) return;

			if (Value == null) return;

			if (!isSelected) return;

			if (!IsNullAllowed) return;
			Value = default(T);
		}


		/// <summary>
		/// Gets or sets the data commit triggers that the <see cref="Part"/> should use when committing changes.
		/// </summary>
		/// <value>A bitwise combination of <see cref="PartValueCommitTriggers"/> values that indicates the commit triggers.</value>
		public PartValueCommitTriggers PartValueCommitTriggers {
			get { return (PartValueCommitTriggers)this.GetValue(PartValueCommitTriggersProperty); }
			set { this.SetValue(PartValueCommitTriggersProperty, value); }
		}

		/// <summary>
		/// Specifies a reference to an <see cref="IStringValueConverter{T}"/>.
		/// </summary>
		/// <value>Specifies a reference to an <see cref="IStringValueConverter{T}"/>.</value>
		public IStringValueConverter<T> StringValueConverter {
			get { return (IStringValueConverter<T>)this.GetValue(StringValueConverterProperty); }
			set { this.SetValue(StringValueConverterProperty, value); }
		}

		/// <summary>
		/// Gets or sets the typed value.
		/// </summary>
		/// <value>A <see cref="T"/> value.</value>
		[SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
		public T Value {
			get { return (T)this.GetValue(ValueProperty); }
			set { this.SetValue(ValueProperty, value); }
		}

		/// <summary>
		/// Gets or sets the initial typed value.
		/// </summary>
		/// <value>An initial typed value.</value>
		public T InitialValue {
			get { return (T)this.GetValue(InitialValueProperty); }
			set { this.SetValue(InitialValueProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the initial value is automatically updated to match the current value.
		/// </summary>
		/// <value>
		/// <c>true</c> if the initial value is automatically updated to match the current value; otherwise, <c>false</c>.
		/// </value>
		public bool IsInitialValueAutoUpdated {
			get { return (bool)this.GetValue(IsInitialValueAutoUpdatedProperty); }
			set { this.SetValue(IsInitialValueAutoUpdatedProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the part can have a null value.
		/// </summary>
		/// <value>
		/// <c>true</c> if the part can have a null value; otherwise, <c>false</c>.
		/// </value>
		public bool IsNullAllowed {
			get { return (bool)this.GetValue(IsNullAllowedProperty); }
			set { this.SetValue(IsNullAllowedProperty, value); }
		}

		private bool? isTypeSerializable;
	}
}
