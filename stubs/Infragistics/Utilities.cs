using System;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Windows
{
    /// <summary>Helpers for types and the visual tree.</summary>
    public static class Utilities
    {
        /// <summary>True for the numeric CLR types, nullable or not.</summary>
        public static bool IsNumericType(Type type)
        {
            return NumericTypes.Is(type);
        }

        /// <summary>The nearest ancestor of the given type; the element itself too unless the type must be strict.</summary>
        public static DependencyObject GetAncestorFromType(DependencyObject descendant, Type type, bool allowSubclassOfType)
        {
            for (DependencyObject d = descendant == null ? null : GetParent(descendant); d != null; d = GetParent(d))
            {
                if (Matches(d, type, allowSubclassOfType))
                    return d;
            }
            return null;
        }

        /// <summary>The first descendant (breadth first) of the given type.</summary>
        public static DependencyObject GetDescendantFromType(DependencyObject ancestor, Type type, bool allowSubclassOfType)
        {
            return FindDescendant(ancestor, d => Matches(d, type, allowSubclassOfType));
        }

        /// <summary>The first descendant (breadth first) with the given name.</summary>
        public static FrameworkElement GetDescendantFromName(DependencyObject ancestor, string name)
        {
            return FindDescendant(ancestor, d => d is FrameworkElement fe && fe.Name == name) as FrameworkElement;
        }

        private static bool Matches(DependencyObject d, Type type, bool allowSubclassOfType)
        {
            return allowSubclassOfType ? type.IsInstanceOfType(d) : d.GetType() == type;
        }

        private static DependencyObject GetParent(DependencyObject d)
        {
            // A report page's section is where a page element's ancestors go on.
            if (d is Reporting.ReportPagePresenter page)
                return page.Section;
            DependencyObject parent = (d is Visual || d is System.Windows.Media.Media3D.Visual3D) ? VisualTreeHelper.GetParent(d) : null;
            if (parent == null && d is FrameworkElement fe)
                parent = fe.Parent ?? fe.TemplatedParent;
            else if (parent == null && d is FrameworkContentElement fce)
                parent = fce.Parent;
            return parent;
        }

        private static DependencyObject FindDescendant(DependencyObject ancestor, Func<DependencyObject, bool> match)
        {
            if (ancestor == null)
                return null;
            var queue = new System.Collections.Generic.Queue<DependencyObject>();
            queue.Enqueue(ancestor);
            while (queue.Count > 0)
            {
                DependencyObject d = queue.Dequeue();
                if (d is FrameworkElement fe)
                    fe.ApplyTemplate();
                int count = d is Visual ? VisualTreeHelper.GetChildrenCount(d) : 0;
                for (int i = 0; i < count; i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(d, i);
                    if (match(child))
                        return child;
                    queue.Enqueue(child);
                }
            }
            return null;
        }
    }

    /// <summary>The numeric-type test, apart from the visual-tree helpers so it runs without the WPF assemblies.</summary>
    internal static class NumericTypes
    {
        internal static bool Is(Type type)
        {
            if (type == null)
                return false;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum)
                return false;
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return true;
            }
            return false;
        }
    }
}
