/*
 * Subclass of ViewerException that adds no members of its own.
 */
using System.Windows;

namespace OZWPFViewer_Lib;

internal class DataSetException : ViewerException
{
}
