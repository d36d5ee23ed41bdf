// Stand-in for the QuaneniaSoftware.Windows.Media part of the vendor's shared WPF framework
// (QuaneniaSoftware.Shared.Wpf30): tree walks over the visual and logical trees and a colour value type.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace QuaneniaSoftware.Windows.Media
{
    /// <summary>Walks the visual tree, stepping over to the logical tree where the visual tree ends.</summary>
    public static class VisualTreeHelperExtended
    {
        /// <summary>Returns all visual descendants of <paramref name="root"/> that are of the specified type.</summary>
        public static IList<DependencyObject> GetAllDescendants(DependencyObject root, Type type)
        {
            var result = new List<DependencyObject>();
            if (root != null)
            {
                foreach (DependencyObject descendant in GetDescendants(root))
                {
                    if ((type == null) || type.IsInstanceOfType(descendant))
                        result.Add(descendant);
                }
            }
            return result;
        }

        /// <summary>Returns the nearest ancestor of <paramref name="element"/> that is of the specified type.</summary>
        public static DependencyObject GetAncestor(DependencyObject element, Type type)
        {
            if (element == null) return null;
            return GetCurrentOrAncestor(GetParent(element), type);
        }

        /// <summary>Returns the <see cref="Popup"/> that hosts <paramref name="element"/>, if any.</summary>
        public static Popup GetAncestorPopup(DependencyObject element)
        {
            while (element != null)
            {
                Popup popup = LogicalTreeHelper.GetParent(element) as Popup;
                if (popup != null) return popup;
                element = GetParent(element);
                popup = element as Popup;
                if (popup != null) return popup;
            }
            return null;
        }

        /// <summary>Returns <paramref name="element"/> or its nearest ancestor that is of the specified type.</summary>
        public static DependencyObject GetCurrentOrAncestor(DependencyObject element, Type type)
        {
            while (element != null)
            {
                if ((type == null) || type.IsInstanceOfType(element))
                    return element;
                element = GetParent(element);
            }
            return null;
        }

        /// <summary>Returns the first visual descendant of <paramref name="root"/> that can take the keyboard focus.</summary>
        public static UIElement GetFirstFocusableDescendant(DependencyObject root)
        {
            if (root == null) return null;
            foreach (DependencyObject descendant in GetDescendants(root))
            {
                UIElement element = descendant as UIElement;
                if (IsFocusable(element))
                    return element;
            }
            return null;
        }

        /// <summary>
        /// Returns the focusable element that follows <paramref name="element"/> in the visual tree of
        /// <paramref name="scope"/>, skipping the descendants of <paramref name="element"/>.
        /// </summary>
        public static UIElement GetNextFocusable(UIElement element, DependencyObject scope)
        {
            List<DependencyObject> order = GetOrder(scope);
            int index = (element == scope) ? -1 : order.IndexOf(element);
            if ((index == -1) && (element != scope)) return null;
            for (int i = index + 1; i < order.Count; i++)
            {
                UIElement candidate = order[i] as UIElement;
                if (IsFocusable(candidate) && !IsAncestorOf(element, candidate))
                    return candidate;
            }
            return null;
        }

        /// <summary>
        /// Returns the focusable element that precedes <paramref name="element"/> in the visual tree of
        /// <paramref name="scope"/>, skipping the ancestors of <paramref name="element"/>.
        /// </summary>
        public static UIElement GetPreviousFocusable(UIElement element, DependencyObject scope)
        {
            if (element == scope) return null;
            List<DependencyObject> order = GetOrder(scope);
            int index = order.IndexOf(element);
            for (int i = index - 1; i >= 0; i--)
            {
                UIElement candidate = order[i] as UIElement;
                if (IsFocusable(candidate) && !IsAncestorOf(candidate, element))
                    return candidate;
            }
            return null;
        }

        private static IEnumerable<DependencyObject> GetDescendants(DependencyObject root)
        {
            if (!(root is Visual) && !(root is Visual3D)) yield break;
            int count = VisualTreeHelper.GetChildrenCount(root);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(root, i);
                yield return child;
                foreach (DependencyObject descendant in GetDescendants(child))
                    yield return descendant;
            }
        }

        private static List<DependencyObject> GetOrder(DependencyObject scope)
        {
            var order = new List<DependencyObject>();
            if (scope != null)
                order.AddRange(GetDescendants(scope));
            return order;
        }

        private static DependencyObject GetParent(DependencyObject element)
        {
            DependencyObject parent = null;
            if ((element is Visual) || (element is Visual3D))
                parent = VisualTreeHelper.GetParent(element);
            if (parent == null)
            {
                FrameworkContentElement contentElement = element as FrameworkContentElement;
                parent = (contentElement != null) ? contentElement.Parent : LogicalTreeHelper.GetParent(element);
            }
            return parent;
        }

        private static bool IsAncestorOf(DependencyObject ancestor, DependencyObject element)
        {
            for (DependencyObject current = GetParent(element); current != null; current = GetParent(current))
            {
                if (current == ancestor) return true;
            }
            return false;
        }

        private static bool IsFocusable(UIElement element)
        {
            return (element != null) && element.Focusable && element.IsVisible && element.IsEnabled;
        }
    }

    /// <summary>Helpers over logical children.</summary>
    public static class LogicalTreeHelperExtended
    {
        /// <summary>Enumerates the items of <paramref name="first"/> and then those of <paramref name="second"/>, each object once.</summary>
        public static IEnumerator Merge(IEnumerator first, IEnumerable second)
        {
            var seen = new List<object>();
            if (first != null)
            {
                while (first.MoveNext())
                {
                    seen.Add(first.Current);
                    yield return first.Current;
                }
            }
            if (second != null)
            {
                foreach (object item in second)
                {
                    if (!seen.Contains(item))
                        yield return item;
                }
            }
        }
    }

    /// <summary>A colour given by its alpha, red, green and blue channels.</summary>
    public struct UIColor
    {
        /// <summary>Initializes a new instance of the <see cref="UIColor"/> structure.</summary>
        public UIColor(byte a, byte r, byte g, byte b)
        {
            this.A = a;
            this.R = r;
            this.G = g;
            this.B = b;
        }

        /// <summary>Gets the alpha channel.</summary>
        public byte A { get; private set; }

        /// <summary>Gets the red channel.</summary>
        public byte R { get; private set; }

        /// <summary>Gets the green channel.</summary>
        public byte G { get; private set; }

        /// <summary>Gets the blue channel.</summary>
        public byte B { get; private set; }

        /// <summary>Returns the complement of <paramref name="color"/> (each colour channel inverted) with the given alpha.</summary>
        public static UIColor FromColorComplement(Color color, byte alpha)
        {
            return new UIColor(alpha, (byte)(255 - color.R), (byte)(255 - color.G), (byte)(255 - color.B));
        }

        /// <summary>Returns the colour as a <see cref="Color"/>.</summary>
        public Color ToColor()
        {
            return Color.FromArgb(this.A, this.R, this.G, this.B);
        }
    }
}
