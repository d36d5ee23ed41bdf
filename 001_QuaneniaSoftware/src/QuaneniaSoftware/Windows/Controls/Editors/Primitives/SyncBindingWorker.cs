using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Keeps a dependency property of a target element in step with one of a source element, as made by
	/// <see cref="SyncBinding"/>. A change of the source is written to the target at once. A change of the target is
	/// written back to the source at once when the trigger is <see cref="UpdateSourceTrigger.PropertyChanged"/>;
	/// otherwise it stays pending until <see cref="UpdateSource"/> commits it or <see cref="UpdateTarget"/> drops it.
	/// </summary>
	public class SyncBindingWorker {
		private readonly FrameworkElement sourceElement;
		private readonly DependencyPropertyDescriptor sourceDescriptor;
		private readonly FrameworkElement targetElement;
		private readonly DependencyPropertyDescriptor targetDescriptor;
		private readonly UpdateSourceTrigger updateSourceTrigger;
		private readonly IValueConverter converter;
		private readonly UpdatedBoundPropertyCallback updatedBoundPropertyCallback;
		private bool isUpdatingSource;
		private bool isUpdatingTarget;

		/// <summary>Initializes a new instance of the <see cref="SyncBindingWorker"/> class for a source property given by name.</summary>
		public SyncBindingWorker(FrameworkElement sourceElement, string path, FrameworkElement targetElement, object targetProperty, UpdateSourceTrigger updateSourceTrigger, IValueConverter converter, UpdatedBoundPropertyCallback updatedBoundPropertyCallback)
			: this(sourceElement, GetProperty(sourceElement, path), targetElement, targetProperty as DependencyProperty, updateSourceTrigger, converter, updatedBoundPropertyCallback) {
		}

		/// <summary>Initializes a new instance of the <see cref="SyncBindingWorker"/> class.</summary>
		public SyncBindingWorker(FrameworkElement sourceElement, DependencyProperty sourceProperty, FrameworkElement targetElement, DependencyProperty targetProperty, UpdateSourceTrigger updateSourceTrigger, IValueConverter converter, UpdatedBoundPropertyCallback updatedBoundPropertyCallback) {
			if (sourceElement == null) throw new ArgumentNullException("sourceElement");
			if (sourceProperty == null) throw new ArgumentNullException("sourceProperty");
			if (targetElement == null) throw new ArgumentNullException("targetElement");
			if (targetProperty == null) throw new ArgumentNullException("targetProperty");
			this.sourceElement = sourceElement;
			this.sourceDescriptor = GetDescriptor(sourceProperty, sourceElement.GetType());
			this.targetElement = targetElement;
			this.targetDescriptor = GetDescriptor(targetProperty, targetElement.GetType());
			this.updateSourceTrigger = updateSourceTrigger;
			this.converter = converter;
			this.updatedBoundPropertyCallback = updatedBoundPropertyCallback;
			this.sourceDescriptor.AddValueChanged(sourceElement, this.OnSourceChanged);
			this.targetDescriptor.AddValueChanged(targetElement, this.OnTargetChanged);
		}

		/// <summary>Gets whether the target holds a change not yet written to the source.</summary>
		public bool IsTargetChangePending { get; private set; }

		/// <summary>Returns the value of the source converted for the target.</summary>
		public object GetSourceValue() {
			object value = this.sourceElement.GetValue(this.sourceDescriptor.DependencyProperty);
			if (this.converter != null)
				value = this.converter.Convert(value, this.targetDescriptor.PropertyType, null, CultureInfo.CurrentCulture);
			return value;
		}

		/// <summary>Writes the target's value back to the source and drops the pending change.</summary>
		public void UpdateSource() {
			object value = this.targetElement.GetValue(this.targetDescriptor.DependencyProperty);
			if (this.converter != null)
				value = this.converter.ConvertBack(value, this.sourceDescriptor.PropertyType, null, CultureInfo.CurrentCulture);
			this.IsTargetChangePending = false;
			if ((value == Binding.DoNothing) || (value == DependencyProperty.UnsetValue))
				return;
			this.isUpdatingSource = true;
			try {
				this.sourceElement.SetValue(this.sourceDescriptor.DependencyProperty, value);
			}
			finally {
				this.isUpdatingSource = false;
			}
			if (this.updatedBoundPropertyCallback != null)
				this.updatedBoundPropertyCallback(this.sourceElement, this.sourceDescriptor);
		}

		/// <summary>Writes the source's value to the target, dropping a pending change; returns whether the target changed.</summary>
		public bool UpdateTarget() {
			object value = this.GetSourceValue();
			this.IsTargetChangePending = false;
			if ((value == Binding.DoNothing) || (value == DependencyProperty.UnsetValue))
				return false;
			object oldValue = this.targetElement.GetValue(this.targetDescriptor.DependencyProperty);
			if (Equals(oldValue, value))
				return false;
			this.isUpdatingTarget = true;
			try {
				this.targetElement.SetValue(this.targetDescriptor.DependencyProperty, value);
			}
			finally {
				this.isUpdatingTarget = false;
			}
			if (this.updatedBoundPropertyCallback != null)
				this.updatedBoundPropertyCallback(this.targetElement, this.targetDescriptor);
			return true;
		}

		private static DependencyPropertyDescriptor GetDescriptor(DependencyProperty property, Type elementType) {
			DependencyPropertyDescriptor descriptor = DependencyPropertyDescriptor.FromProperty(property, elementType)
				?? DependencyPropertyDescriptor.FromName(property.Name, property.OwnerType, elementType);
			if (descriptor == null)
				throw new ArgumentException("The property does not apply to the element.", "property");
			return descriptor;
		}

		private static DependencyProperty GetProperty(FrameworkElement element, string path) {
			if (element == null) throw new ArgumentNullException("element");
			DependencyPropertyDescriptor descriptor = DependencyPropertyDescriptor.FromName(path, element.GetType(), element.GetType());
			if (descriptor == null)
				throw new ArgumentException("The element has no dependency property of that name.", "path");
			return descriptor.DependencyProperty;
		}

		private void OnSourceChanged(object sender, EventArgs e) {
			if (!this.isUpdatingSource)
				this.UpdateTarget();
		}

		private void OnTargetChanged(object sender, EventArgs e) {
			if (this.isUpdatingTarget)
				return;
			if (this.updateSourceTrigger == UpdateSourceTrigger.PropertyChanged)
				this.UpdateSource();
			else
				this.IsTargetChangePending = true;
		}
	}
}
