using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using com.oz.t1;
using com.oz.rt;
using com.oz.ie;
using com.oz.png;
using com.oz.dip;
namespace OZ.WPF
{
}
