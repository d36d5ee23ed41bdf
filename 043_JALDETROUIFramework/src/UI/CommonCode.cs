using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// A common code as the parent process hands it to a worker (MainProxy.GetCode and the goods
    /// lists), and the CodeID attached property that fills a list control with the codes of a code
    /// ID.
    /// </summary>
    [Serializable]
    public class CommonCode
    {
        public string CodeID { get; set; }
        public string CodeName { get; set; }
        public string CodeValue { get; set; }
        public string CodeValueDescription { get; set; }
        public string HigherCode { get; set; }
        public string HigherCodeValue { get; set; }
        public string UseCode_YN { get; set; }
        public string UseCodeValue_YN { get; set; }
        public int? ScreenOrder { get; set; }

        /// <summary>
        /// The code as the framework's CommonCodeT.
        /// </summary>
        public CommonCodeT Convert()
        {
            return new CommonCodeT(this.CodeID, this.CodeName, this.CodeValue, this.CodeValueDescription, this.HigherCode, this.HigherCodeValue, this.UseCode_YN, this.UseCodeValue_YN, this.ScreenOrder, this.ScreenOrder.HasValue);
        }

        /// <summary>
        /// Code ID whose codes (from the application's ICommonCodeProvider) become the items of the
        /// list control it is set on; a selector selects by CodeValue.
        /// </summary>
        public static readonly DependencyProperty CodeIDProperty = DependencyProperty.RegisterAttached(
            "CodeID", typeof(string), typeof(CommonCode), new PropertyMetadata(null, OnCodeIDChanged));

        public static string GetCodeID(DependencyObject element)
        {
            return (string)element.GetValue(CodeIDProperty);
        }

        public static void SetCodeID(DependencyObject element, string value)
        {
            element.SetValue(CodeIDProperty, value);
        }

        private static void OnCodeIDChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ItemsControl items = d as ItemsControl;
            string codeID = e.NewValue as string;
            if (items == null || string.IsNullOrEmpty(codeID))
            {
                return;
            }

            ICommonCodeProvider provider = (Application.Current as IApplication).ServiceLocator.GetInstance<ICommonCodeProvider>();
            Selector selector = d as Selector;
            if (selector != null && string.IsNullOrEmpty(selector.SelectedValuePath))
            {
                selector.SelectedValuePath = "CodeValue";
            }
            if (string.IsNullOrEmpty(items.DisplayMemberPath) && items.ItemTemplate == null)
            {
                items.DisplayMemberPath = "CodeValueDescription";
            }
            items.ItemsSource = provider.GetCode(codeID);
        }
    }
}
