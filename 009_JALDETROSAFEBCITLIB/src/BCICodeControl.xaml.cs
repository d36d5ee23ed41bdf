using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Multilingual;

namespace JALDETRO.SAFE.BCI.TLIB
{
    /// <summary>
    /// BCICodeControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class BCICodeControl : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// InitializeComponent is never called here, so the XAML elements are not created by this
        /// constructor.
        /// </summary>
        public BCICodeControl()
        {
        }
    }
}
