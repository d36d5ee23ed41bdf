/*
 * Helpers that walk WPF visual, logical and item trees. They refresh bindings on elements of one
 * type, find the nearest ancestor of a type within a depth limit, and collect the first or all
 * descendants of a type. The binding and item walks compare exact runtime types, so subclasses do
 * not match there. The generic ancestor and Select methods use is, so subclasses do match.
 */
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Data;

namespace Cylerel.Controls
{
    public static class WpfTreeHelper
    {
        public static void UpdateBindingTarget(Visual visual, System.Type type, DependencyProperty dependencyProperty)
        {
            int count = VisualTreeHelper.GetChildrenCount(visual);
            for (int i = 0; i < count; i++)
            {
                Visual child = (Visual)VisualTreeHelper.GetChild(visual, i);
                // A matching child is refreshed but not descended into, so a match nested inside
                // another match is skipped; a match with no binding on the property is left alone.
                if (child.GetType().Equals(type))
                {
                    BindingExpression expression = BindingOperations.GetBindingExpression(child, dependencyProperty);
                    if (expression != null)
                        expression.UpdateTarget();
                }
                else
                {
                    UpdateBindingTarget(child, type, dependencyProperty);
                }
            }
        }

        public static void UpdateBindingSource(Visual visual, System.Type type, DependencyProperty dependencyProperty)
        {
            int count = VisualTreeHelper.GetChildrenCount(visual);
            for (int i = 0; i < count; i++)
            {
                Visual child = (Visual)VisualTreeHelper.GetChild(visual, i);
                // Same walk as UpdateBindingTarget, but each matched binding pushes its target
                // value back to the source.
                if (child.GetType().Equals(type))
                {
                    BindingExpression expression = BindingOperations.GetBindingExpression(child, dependencyProperty);
                    if (expression != null)
                        expression.UpdateSource();
                }
                else
                {
                    UpdateBindingSource(child, type, dependencyProperty);
                }
            }
        }

        public static T FindParentInVisualTreeNode<T>(this DependencyObject current, int depth)
            where T : class
        {
            // Depth counts ancestors checked: depth 5 looks at the parent through the fifth
            // ancestor, then returns null. A negative depth never reaches zero, so the search runs
            // up to the tree's root.
            if (depth == 0)
                return null;
            var parentObject = VisualTreeHelper.GetParent(current);

            //we've reached the end of the tree
            if (parentObject == null) return null;

            //check if the parent matches the type we're looking for
            if (parentObject is T)
            {
                return parentObject as T;
            }
            else
            {
                return FindParentInVisualTreeNode<T>(parentObject, depth - 1);
            }
        }

        public static IList<T> FindObjectInTreeNode<T>(ItemsControl current)
        {
            IList<T> rst = new List<T>();

            // Walks Items, not the visual tree, and recurses only into items that are themselves
            // ItemsControls, so a matched item is not searched further. Nested matches are added
            // in place, which keeps item order.
            foreach (var item in current.Items)
            {
                if (typeof(T).Equals(item.GetType()))
                {
                    rst.Add((T)item);
                }
                else if (item is ItemsControl)
                {
                    var items = FindObjectInTreeNode<T>(item as ItemsControl);
                    if (items.Count > 0)
                    {
                        foreach (var temp in items)
                        {
                            rst.Add(temp);
                        }
                    }
                }
            }
            return rst;
        }

        public static List<T> SelectObjects<T>(this DependencyObject current)
            where T : DependencyObject
        {
            List<T> result = new List<T>();
            // Collects visual descendants in pre-order, each element before its subtree, and
            // descends into matches too. Direct logical children not already found are then added.
            // Because each recursive call does the same, logical children are reached only from
            // elements on the visual path.
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(current); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(current, i);
                if (child is T)
                {
                    result.Add(child as T);
                }
                result.AddRange(child.SelectObjects<T>());
            }
            foreach (var item in LogicalTreeHelper.GetChildren(current))
            {
                var obj = item as DependencyObject;
                if (obj == null) continue;
                if (obj is T && result.Contains(obj as T) == false)
                {
                    result.Add(obj as T);
                }
            }
            return result;
        }

        public static T SelectFirstObject<T>(this DependencyObject current)
            where T : DependencyObject
        {
            // An element with no visual children falls back to its direct logical children.
            if (VisualTreeHelper.GetChildrenCount(current) == 0)
            {
                foreach (var item in LogicalTreeHelper.GetChildren(current))
                {
                    if (item is T)
                    {
                        return item as T;
                    }
                }
            }
            // Direct children are checked before any subtree. So if A's grandchild and B itself
            // both match, B is returned. Deeper levels are then searched one whole subtree at a
            // time, not level by level.
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(current); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(current, i);
                if (child is T)
                {
                    return child as T;
                }
            }
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(current); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(current, i);
                var result = child.SelectFirstObject<T>();
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }

    }
}
