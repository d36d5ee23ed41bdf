/*
 * JavaMap keyed by int, adding nothing of its own.
 */
using System.Windows;

namespace OZWPFViewer_Lib;

internal class IntKeyMap<V> : JavaMap<int, V>
{
}
