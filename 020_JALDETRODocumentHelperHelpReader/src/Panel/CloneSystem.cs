/*
 * Deep-copies a WPF object graph by walking the MarkupObject description that MarkupWriter gives
 * for the source. CloneManager.Clone creates a CloneInfo for the walk and recurses through
 * properties and collection items with it. CloneInfo maps each source DependencyObject to its
 * single clone, which keeps shared references shared and stops cycles. It also supplies the
 * service provider used to resolve markup extensions. Values that are not DependencyObjects are
 * returned as-is, so clone and source share them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Markup.Primitives;
using System.Windows.Media;
using System.Xml;

namespace JALDETRO.Document.Helper.HelpReader.Panel
{
    class CloneInfo
    {
        object _rootSource;
        /// <summary>
        /// Keyed by the source instance; DependencyObject seals Equals to reference equality, so
        /// lookups are by identity.
        /// </summary>
        Dictionary<object, object> _clonedObjects;
        IServiceProvider _serviceProvider;

        internal CloneInfo(object rootSource)
        {
            _rootSource = rootSource;
            _clonedObjects = new Dictionary<object, object>();
            // The manager is built with no XmlWriter and only serves as the IServiceProvider
            // passed to MarkupExtension.ProvideValue, set to Expression mode first.
            XamlDesignerSerializationManager xdsm = new XamlDesignerSerializationManager((XmlWriter)null);
            xdsm.XamlWriterMode = XamlWriterMode.Expression;
            _serviceProvider = xdsm;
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
            // Dictionary.Add throws on a duplicate key; Clone checks TryGetClonedObject first, so
            // each source is added once.
            _clonedObjects.Add(source, clone);
        }
    }
    class CloneManager
    {
        public CloneManager()
        {
        }

        public object Clone(object source)
        {
            MarkupObject mo = MarkupWriter.GetMarkupObjectFor(source);
            CloneInfo cloneInfo = new CloneInfo(source);
            return this.Clone(mo, cloneInfo);
        }

        protected virtual object Clone(MarkupObject mo, CloneInfo cloneInfo)
        {
            // Three cases: a non-DependencyObject is shared, an already-cloned DependencyObject
            // returns its existing clone, and anything else gets a new instance.
            object result, target = mo.Instance as DependencyObject;
            if (target == null)
                return mo.Instance; // if it isn't a DO, we should share it
            else if (cloneInfo.TryGetClonedObject(target, out result))
                return result; // for DOs we must only make one clone
            else
                result = Activator.CreateInstance(mo.ObjectType);

            DependencyObject source = (DependencyObject)mo.Instance;
            // Registered before the properties are walked, so a property that leads back to this
            // source resolves to this clone instead of recursing again.
            cloneInfo.AddClone(source, result);

            foreach (MarkupProperty mp in mo.Properties)
            {
                // The skip hook is consulted only for dependency properties; the base version
                // skips nothing.
                if (mp.DependencyProperty != null && ShouldSkipProperty(mp))
                    continue;

                object value = GetValue(source, mp);

                // Nested DependencyObjects are cloned with the same CloneInfo, so identity mapping
                // holds across the whole graph.
                if (value is Visual || value is DependencyObject)
                {
                    MarkupObject valueMO = MarkupWriter.GetMarkupObjectFor(value);
                    value = this.Clone(valueMO, cloneInfo);
                }

                MarkupExtension me = value as MarkupExtension;
                if (null != me)
                    value = me.ProvideValue(cloneInfo.ServiceProvider);

                if (mp.DependencyProperty != null)
                {
                    Debug.Assert(result is DependencyObject);

                    // A failed SetValue is only logged and the loop goes on, so the clone can come
                    // back with some properties unset.
                    try
                    {
                        ((DependencyObject)result).SetValue(mp.DependencyProperty, value);
                    }
                    catch (System.Exception ex)
                    {
                        System.Diagnostics.Debug.WriteLine("CLONE ERROR::" + ex.ToString());
                    }
                }
                else
                {
                    if (mp.PropertyDescriptor != null)
                    {
                        // A writable CLR property is assigned directly and needs no item copying;
                        // read-only ones fall through to the collection case.
                        if (!mp.PropertyDescriptor.IsReadOnly)
                        {
                            mp.PropertyDescriptor.SetValue(result, value);
                            continue;
                        }
                    }

                    // For a read-only collection property, the items are cloned into the
                    // collection the new instance already owns; string is excluded because it is
                    // enumerable but not a collection to fill.
                    if (mp.Items != null && mp.PropertyType != typeof(string))
                    {
                        CloneItems(result, mp, cloneInfo);
                    }
                }
            }

            return result;
        }

        protected virtual void CloneItems(object clone, MarkupProperty mp, CloneInfo cloneInfo)
        {
            Debug.Assert(null != mp.PropertyDescriptor);
            Debug.Assert(null != mp.Items);

            if (mp.Items == null || null == mp.PropertyDescriptor)
                return;

            // Reads the collection from the clone, as created by its constructor; if it is not an
            // IList, no items are copied.
            object value = mp.PropertyDescriptor.GetValue(clone);
            IList list = value as IList;
            if (null != list)
            {
                foreach (MarkupObject item in mp.Items)
                {
                    object clonedItem = this.Clone(item, cloneInfo);
                    list.Add(clonedItem);
                }
            }
        }

        protected virtual bool ShouldSkipProperty(MarkupProperty property)
        {
            return false;
        }

        /// <summary>
        /// Enum values are read straight from the source, the local value for dependency
        /// properties; every other value comes from the MarkupProperty's own Value.
        /// </summary>
        static object GetValue(DependencyObject source, MarkupProperty mp)
        {
            object value;
            if (mp.DependencyProperty != null)
            {
                value = source.ReadLocalValue(mp.DependencyProperty);
                if (value is Enum)
                    return value;
            }
            else if (mp.PropertyDescriptor != null)
            {
                value = mp.PropertyDescriptor.GetValue(source);
                if (value is Enum)
                    return value;
            }

            return mp.Value;
        }
    }
}
