/*
 * Adds a ForEach over any sequence and uses it to clear IsSelected throughout a menu collection,
 * recursing into every submenu.
 */
using System;
using System.Collections.Generic;

namespace JALDETRO.UIFramework
{
    public static class DataModelExtensionscs
    {
        public static void ForEach<T>(this IEnumerable<T> enumerable, Action<T> action)
        {
            foreach (T item in enumerable)
            {
                action(item);
            }
        }

        public static void RemoveSelection(this MenuTCollection menu)
        {
            // A null or empty collection ends the recursion. Every item at this level is cleared
            // before any of its submenus are visited.
            if (menu == null || menu.Count < 1) return;
            menu.ForEach(m => m.IsSelected = false);
            menu.ForEach(m => m.SubMenu.RemoveSelection());
        }
    }
}
