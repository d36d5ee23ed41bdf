using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using com.oz.rt;
namespace OZ.WPF
{
}
