/*
 * A user control whose code only loads its XAML layout and holds no state.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace JALDETRO.Document.HelpReader
{
    public partial class Splash : UserControl
    {
        public Splash()
        {
            InitializeComponent();
        }
    }
}
