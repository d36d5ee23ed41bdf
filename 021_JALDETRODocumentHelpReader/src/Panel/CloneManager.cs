/*
 * Deep-copies a WPF object tree by walking its XAML markup view instead of its runtime members.
 * The public Clone wraps the source in a MarkupObject and a fresh CloneInfo, then the recursive
 * Clone builds a new instance for each DependencyObject and copies its markup properties one by
 * one. CloneInfo maps each source object to its copy, so an object reached twice, or through a
 * cycle, is cloned only once per call. It also supplies a serialization manager in expression mode
 * for resolving markup extensions. Subclasses can change the walk by overriding Clone, CloneItems
 * or ShouldSkipProperty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Markup.Primitives;
using System.Windows.Media;

namespace JALDETRO.Document.HelpReader.Panel
{
	internal class CloneInfo
	{
		private object _rootSource;
		private Dictionary<object, object> _clonedObjects;
		private IServiceProvider _serviceProvider;

		internal CloneInfo(object rootSource)
		{
			_rootSource = rootSource;
			_clonedObjects = new Dictionary<object, object>();

			XamlDesignerSerializationManager manager = new XamlDesignerSerializationManager(null);
			manager.XamlWriterMode = XamlWriterMode.Expression;
			_serviceProvider = manager;
		}

		public object RootSource
		{
			get { return _rootSource; }
		}

		public IServiceProvider ServiceProvider
		{
			get { return _serviceProvider; }
		}

		public bool TryGetClonedObject(object source, out object clone)
		{
			return _clonedObjects.TryGetValue(source, out clone);
		}

		public void AddClone(object source, object clone)
		{
			_clonedObjects.Add(source, clone);
		}
	}

	internal class CloneManager
	{
		public CloneManager()
		{
		}

		public object Clone(object source)
		{
			MarkupObject markupObject = MarkupWriter.GetMarkupObjectFor(source);
			CloneInfo cloneInfo = new CloneInfo(source);
			return Clone(markupObject, cloneInfo);
		}

		protected virtual object Clone(MarkupObject mo, CloneInfo cloneInfo)
		{
			// Anything that is not a DependencyObject is returned as it is, so it ends up shared
			// between the source and the clone rather than copied.
			object clone = mo.Instance as DependencyObject;
			if (clone == null) return mo.Instance;
			// On a miss TryGetValue sets clone to null, but the next line overwrites it.
			if (cloneInfo.TryGetClonedObject(clone, out clone)) return clone;

			// The type needs a public parameterless constructor, or Activator throws and the whole
			// clone fails.
			clone = (DependencyObject)Activator.CreateInstance(mo.ObjectType);
			DependencyObject source = (DependencyObject)mo.Instance;
			// The copy is registered before its properties are walked, so a child that points back
			// to this source gets this same copy instead of recursing forever.
			cloneInfo.AddClone(source, clone);

			foreach (MarkupProperty property in mo.Properties)
			{
				// ShouldSkipProperty is only asked about dependency properties. Plain CLR
				// properties are always copied.
				if (property.DependencyProperty != null && ShouldSkipProperty(property)) continue;

				object value = GetValue(source, property);
				if (value is Visual || value is DependencyObject)
				{
					MarkupObject childObject = MarkupWriter.GetMarkupObjectFor(value);
					value = Clone(childObject, cloneInfo);
				}

				MarkupExtension extension = value as MarkupExtension;
				// Markup extensions such as bindings are turned into concrete values through the
				// expression-mode service provider before they are assigned.
				if (extension != null) value = extension.ProvideValue(cloneInfo.ServiceProvider);

				if (property.DependencyProperty != null)
				{
					Debug.Assert(clone is DependencyObject);
					// A failed SetValue is only logged, so that property keeps its default on the
					// clone and copying goes on.
					try
					{
						((DependencyObject)clone).SetValue(property.DependencyProperty, value);
					}
					catch (Exception ex)
					{
						Debug.WriteLine("CLONE ERROR::" + ex.ToString());
					}
				}
				else
				{
					if (property.PropertyDescriptor != null && !property.PropertyDescriptor.IsReadOnly)
					{
						property.PropertyDescriptor.SetValue(clone, value);
						continue;
					}

					// A read-only CLR property that is not a string is treated as a collection,
					// and its items are appended to the clone's own collection.
					if (property.Items != null && property.PropertyType != typeof(string))
					{
						CloneItems(clone, property, cloneInfo);
					}
				}
			}

			return clone;
		}

		protected virtual void CloneItems(object clone, MarkupProperty mp, CloneInfo cloneInfo)
		{
			Debug.Assert(mp.PropertyDescriptor != null);
			Debug.Assert(mp.Items != null);
			if (mp.Items == null || mp.PropertyDescriptor == null) return;

			// This relies on the clone's constructor having already created the collection. If the
			// value is null or not an IList, the items are dropped without any error.
			object collection = mp.PropertyDescriptor.GetValue(clone);
			IList list = collection as IList;
			if (list != null)
			{
				foreach (MarkupObject item in mp.Items)
				{
					object clonedItem = Clone(item, cloneInfo);
					list.Add(clonedItem);
				}
			}
		}

		protected virtual bool ShouldSkipProperty(MarkupProperty property)
		{
			return false;
		}

		/// <summary>
		/// Enum values are read straight from the source object, because the markup value may be a
		/// text form. For any other value the markup value is returned.
		/// </summary>
		private static object GetValue(DependencyObject source, MarkupProperty mp)
		{
			if (mp.DependencyProperty != null)
			{
				object localValue = source.ReadLocalValue(mp.DependencyProperty);
				if (localValue is Enum) return localValue;
			}
			else if (mp.PropertyDescriptor != null)
			{
				object propertyValue = mp.PropertyDescriptor.GetValue(source);
				if (propertyValue is Enum) return propertyValue;
			}
			return mp.Value;
		}
	}
}
