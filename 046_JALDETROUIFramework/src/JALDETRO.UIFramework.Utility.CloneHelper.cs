/*
 * Makes deep copies of WPF object trees by walking the markup view that MarkupWriter exposes for
 * an object. Clone(object) creates one CloneInfo per run, and the protected Clone overload then
 * recurses through properties and item collections. CloneInfo maps each source object to its copy,
 * so an object reached twice is copied only once. Values that are not DependencyObjects are reused
 * as they are, not copied.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Markup.Primitives;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Holds the state for a single clone run: the root object, the map from source to clone, and
    /// the service provider used to resolve markup extensions.
    /// </summary>
    internal class CloneInfo
    {
        private object _rootSource;
        private Dictionary<object, object> _clonedObjects;
        private IServiceProvider _serviceProvider;

        internal CloneInfo(object rootSource)
        {
            _rootSource = rootSource;
            _clonedObjects = new Dictionary<object, object>();

            // 95699 - need the serializer so we can serialize expressions
            XamlDesignerSerializationManager serializer = new XamlDesignerSerializationManager(null);
            // Expression mode keeps expressions such as bindings in the markup view instead of
            // their current values, and the manager then serves as the service provider for
            // ProvideValue.
            serializer.XamlWriterMode = XamlWriterMode.Expression;

            // 68693 - we need to hang onto this so that we can convert expressions for dependency properties
            _serviceProvider = serializer;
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
            // Dictionary.Add throws on a duplicate key, so Clone looks up TryGetClonedObject
            // before it registers a source.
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
            MarkupObject mo = MarkupWriter.GetMarkupObjectFor(source);
            
            CloneInfo cloneInfo = new CloneInfo(source);
            return Clone(mo, cloneInfo);
        }
        
        protected virtual object Clone(MarkupObject mo, CloneInfo cloneInfo)
        {
            object clone = mo.Instance as DependencyObject;

            if (null == clone)
                return mo.Instance;

            // A hit returns the existing copy, so shared and cyclic references end up pointing to
            // one clone. On a miss the out parameter sets clone to null, and the next line
            // replaces it.
            if (cloneInfo.TryGetClonedObject(clone, out clone))
                return clone;

            // The type needs a public parameterless constructor, otherwise Activator throws and
            // the whole run fails.
            clone = Activator.CreateInstance(mo.ObjectType);

            DependencyObject source = (DependencyObject)mo.Instance;
            // The clone is registered before its properties are copied, so a property that points
            // back to this source gets this clone instead of recursing forever.
            cloneInfo.AddClone(source, clone);

            foreach (MarkupProperty mp in mo.Properties)
            {
                // Do not try to set any property without a corresponding
                // DependencyProperty, CLR property or an item collection
                if (null != mp.DependencyProperty && ShouldSkipProperty(mp))
                    continue;

                object value = GetValue(source, mp);

                // Visual derives from DependencyObject, so the second test already covers it.
                if (value is System.Windows.Media.Visual || value is DependencyObject)
                {
                    MarkupObject mpValue = MarkupWriter.GetMarkupObjectFor(value);
                    value = Clone(mpValue, cloneInfo);
                }

                MarkupExtension me = value as MarkupExtension;
                if (null != me)
                    value = me.ProvideValue(cloneInfo.ServiceProvider);

                // first try dependency property.
                if (null != mp.DependencyProperty)
                {
                    Debug.Assert(clone is DependencyObject);

                    // If setting the value fails, the error is only logged and the property keeps
                    // its default on the clone.
                    try
                    {
                        ((DependencyObject)clone).SetValue(mp.DependencyProperty, value);
                    }
                    catch(Exception e)
                    {
                        Debug.WriteLine("CLONE ERROR::" + e.ToString());
                    }
                   
                    continue;
                }

                if (null != mp.PropertyDescriptor)
                {
                    if (!mp.PropertyDescriptor.IsReadOnly)
                    {
                        mp.PropertyDescriptor.SetValue(clone, value); 
                        continue;
                    }
                }

                // Reached only when the property has no DependencyProperty and no writable
                // descriptor. Strings are excluded even when Items is set.
                if (null != mp.Items && mp.PropertyType != typeof(string))
                {
                    // See if this is an item collection
                    CloneItems(clone, mp, cloneInfo);
                    continue;
                }
            }

            return clone;
        }
        
        protected virtual void CloneItems(object clone, MarkupProperty mp, CloneInfo cloneInfo)
        {
            Debug.Assert(null != mp.PropertyDescriptor);
            Debug.Assert(null != mp.Items);

            if (null == mp.Items || null == mp.PropertyDescriptor)
                return;

            // Reads the collection that the clone already has, usually the one its constructor
            // made. If that collection is not an IList, no items are copied.
            object collection = mp.PropertyDescriptor.GetValue(clone);

            System.Collections.IList list = collection as System.Collections.IList;
            if (null != list)
            {   // Clone directly into list
                foreach (MarkupObject mo in mp.Items)
                {
                    object valueClone = Clone(mo, cloneInfo);
                    list.Add(valueClone);
                }
            }
        }   


        protected virtual bool ShouldSkipProperty(MarkupProperty property)
        {
            return false;
        }
        
        /// <summary>
        /// Enum values read directly from the source win over the markup value. For example, a
        /// locally set Visibility.Collapsed is returned as is. Anything else, including UnsetValue
        /// from ReadLocalValue, falls back to mp.Value, which the caller may still have to resolve
        /// as a markup extension.
        /// </summary>
        private static object GetValue(DependencyObject source, MarkupProperty mp)
        {
            object value;

            if (null != mp.DependencyProperty)
            {
                value = source.ReadLocalValue(mp.DependencyProperty);
                if (value is Enum)
                    return value;
            }
            else if (null != mp.PropertyDescriptor)
            {
                value = mp.PropertyDescriptor.GetValue(source);
                if (value is Enum)
                    return value;
            }

            return mp.Value;
        }
    }

}
