/*
 * Shows a set of radio buttons in radioPanel and ties the checked one to the CheckedItems string.
 * The buttons are built from a fixed agree/reject pair, from a common-code list resolved through
 * the application's service locator, or from a two-column string array. Every builder appends to
 * the panel and then hooks temp_Checked to each radio button's Checked event. That handler stores
 * the sender's Tag in CheckedItems and passes the event to RadioChecked subscribers, subject to
 * the account test when AccountCheck is set. Selection works by Tag through CheckedItems or by
 * 1-based radio position through CheckedIndex, and Text reads the checked button's Content.
 */
#region

using System;
using System.Windows;
using System.Windows.Controls;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using Microsoft.Practices.ServiceLocation;

#endregion

namespace JALDETRO.SAFE.BCS.TLIB
{
    /// <summary>
    /// RadioSearchGroupPanel.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class RepoRadioSearchGroupPanel : UserControl
    {
        /// <summary>
        /// Delegate behind RadioChecked; temp_Checked tests it for null and calls it directly.
        /// </summary>
        private EventHandler radioCheckedEventHandler;
        
        #region Dependency Properties Api

        /// <summary>
        /// Account consulted by temp_Checked only when AccountCheck is true.
        /// </summary>
        private static readonly DependencyProperty AccountTProperty = DependencyProperty.Register("CurrentAccount",
                                                                                                  typeof (AccountT),
                                                                                                  typeof (
                                                                                                      RepoRadioSearchGroupPanel
                                                                                                      ));

        /// <summary>
        /// Holds the selected button's Tag, starting as the empty string; a real change of value
        /// runs OnCheckedItemsChanged, which re-applies the checked state.
        /// </summary>
        private static readonly DependencyProperty CheckedItemsProperty =
            DependencyProperty.RegisterAttached("CheckedItems", typeof (string),
                                                typeof (RepoRadioSearchGroupPanel),
                                                new PropertyMetadata(string.Empty, OnCheckedItemsChanged));

        public event EventHandler RadioChecked
        {
            add { radioCheckedEventHandler += value; }
            remove { radioCheckedEventHandler -= value; }
        }
        #endregion

        #region Properties Api

        /// <summary>
        /// Enables the account gate in temp_Checked.
        /// </summary>
        private bool accountCheck = false;
        /// <summary>
        /// Controls whether buttons built from common codes share GroupName = Name; with false they
        /// get no GroupName.
        /// </summary>
        private bool isGroup = true;

        /// <summary>
        /// Write-only; the value goes straight to the inner panel.
        /// </summary>
        public Orientation Orientation
        {
            set
            {
                this.radioPanel.Orientation = value;
            }
        }

        public AccountT CurrentAccount
        {
            get { return (AccountT) GetValue(AccountTProperty); }
            set { SetValue(AccountTProperty, value); }
        }

        public bool AccountCheck
        {
            get { return accountCheck; }
            set
            {
                accountCheck = value;
            }
        }

        private bool IsGroup
        {
            get { return isGroup; }
            set { isGroup = value; }
        }

        /// <summary>
        /// Besides the callback that runs on a real change, the setter always calls setRadioCheck
        /// through OnPropertyChanged, so the buttons are re-applied even when the same value is set
        /// again.
        /// </summary>
        public string CheckedItems
        {
            get
            {
                return (string)GetValue(CheckedItemsProperty);
            }
            set
            {
                SetValue(CheckedItemsProperty, value);
                OnPropertyChanged("CheckedItems");
            }
        }

        /// <summary>
        /// Stored 1-based position of the checked radio button; 0 corresponds to no button.
        /// </summary>
        private int checkedIndex = 0;
        /// <summary>
        /// While false, a scan is in progress and the CheckedIndex getter returns the stored index
        /// instead of rescanning.
        /// </summary>
        private bool checkedIndexEvent = true;

        /// <summary>
        /// Reading rescans the panel so the value follows user clicks; writing checks the button at
        /// that position and copies its Tag into CheckedItems.
        /// </summary>
        public int CheckedIndex
        {
            get {
                if (checkedIndexEvent)
                {
                    getCheckedRadioIndex();
                }
               return this.checkedIndex;
            }
            set
            {
                this.checkedIndex = value;
                setRadioCheckByIndex(value);
            }
        }

        /// <summary>
        /// Code group used when setRadioButtons is called without an argument.
        /// </summary>
        private string codeID = "commonCode";
        public string CodeID
        {
            get { return this.codeID; }
            set { this.codeID = value; }
        }

        /// <summary>
        /// Content of the checked radio button; "" when none is checked.
        /// </summary>
        public string Text
        {
            get { return getCheckedRadioDescription(); }
        }

        #endregion

        public RepoRadioSearchGroupPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 서비스 로케이터를 제공합니다.
        /// </summary>
        public IServiceLocator ServiceLocator
        {
            // Null whenever Application.Current is not an IApplication; the common-code path
            // depends on a locator being returned.
            get
            {
                var application = Application.Current as IApplication;
                return application == null ? null : application.ServiceLocator;
            }
        }

        /// <summary>
        /// Dispatches by property name: "CodeID" appends buttons for the current code,
        /// "CheckedItems" re-applies the checked state, and other names are ignored.
        /// </summary>
        private void OnPropertyChanged(string p)
        {
            switch (p)
            {
                case "CodeID":
                    setRadioButtons();
                    break;
                case "CheckedItems":
                    setRadioCheck();
                    break;
            }
        }

        /// <summary>
        /// Static callback demanded by the property metadata; it calls the instance method
        /// setRadioCheck.
        /// </summary>
        private static void OnCheckedItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((RepoRadioSearchGroupPanel) d).setRadioCheck();
        }

        /// <summary>
        /// The sender's Tag is stored in CheckedItems before the gate, so the selection changes
        /// even when no notification follows.
        /// </summary>
        private void temp_Checked(object sender, RoutedEventArgs e)
        {
            CheckedItems = ((JALDETRORadioButton) (sender)).Tag.ToString();
            if (radioCheckedEventHandler != null)
            {
                // With the gate on, the account must be non-null and its three fields non-empty; |
                // evaluates all three checks without short-circuiting.
                if (AccountCheck)
                {
                    if (CurrentAccount != null)
                    {
                        if (string.IsNullOrEmpty(CurrentAccount.Acopno) | string.IsNullOrEmpty(CurrentAccount.Acopseq) |
                            string.IsNullOrEmpty(CurrentAccount.Accacd))
                        {
                            return;
                        }
                        radioCheckedEventHandler(sender, e);
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    radioCheckedEventHandler(sender, e);
                }
            }
        }

        /// <summary>
        /// 라디오버튼 IsEnable 처리(index로)
        /// </summary>
        /// <param name="index"></param>
        /// <param name="isEnabled"></param>
        public void SetRadioButtonEnable(int index, bool isEnabled)
        {
            // Counts radio buttons only, from 1, so text blocks do not take a position; 0 or an
            // index beyond the last button leaves everything unchanged. Example: [radio A, text,
            // radio B] with index 2 changes B.
            int i = 0;
            foreach (UIElement element in this.radioPanel.Children)
            {
                if (element is JALDETRORadioButton)
                {
                    var vh = element as JALDETRORadioButton;
                    i += 1;
                    if (i == index)
                    {
                        vh.IsEnabled = isEnabled;
                    }
                }
            }
        }

        /// <summary>
        /// 라디오버튼 IsEnable 처리(상태값으로)
        /// </summary>
        /// <param name="codeValue"></param>
        /// <param name="isEnabled"></param>
        public void SetRadioButtonEnable(string codeValue, bool isEnabled)
        {
            // Changes every radio button whose Tag text equals codeValue, so repeated tags are all
            // affected; each radio button needs a non-null Tag.
            foreach (UIElement element in this.radioPanel.Children)
            {
                if (element is JALDETRORadioButton)
                {
                    var vh = element as JALDETRORadioButton;
                    if (vh.Tag.ToString() == codeValue)
                    {
                        vh.IsEnabled = isEnabled;
                    }
                }
            }
        }

        /// <summary>
        /// Lowers the guard during the scan, like getCheckedRadioIndex, and returns the Content of
        /// the last checked radio in panel order.
        /// </summary>
        public string getCheckedRadioDescription()
        {
            checkedIndexEvent = false;

            string ret = "";
            foreach (UIElement element in this.radioPanel.Children)
            {
                if (element is JALDETRORadioButton)
                {
                    var vh = element as JALDETRORadioButton;
                    if (vh.IsChecked == true)
                    {
                        ret = vh.Content.ToString();
                    }
                }
            }

            checkedIndexEvent = true;

            return ret;
        }

        /// <summary>
        /// Puts an "all" button with an empty Tag first, making it position 1 and the match for
        /// CheckedItems "". Its handler is attached to Click, so checking it from code reaches
        /// temp_Checked only after a later SetEventHandler call.
        /// </summary>
        public void SetFirstItemAll()
        {
            // 전체
            this.radioPanel.Children.Insert(0,
                                            new JALDETRORadioButton
                                            {
                                                Name = "전체",
                                                Content = "전체",
                                                Tag = "",
                                                GroupName = Name
                                            });

            ((JALDETRORadioButton)radioPanel.Children[0]).Click += this.temp_Checked;
        }

        /// <summary>
        /// Variant whose front button carries value as its Tag, which clicking then writes into
        /// CheckedItems.
        /// </summary>
        public void SetFirstItemAll(string value)
        {
            // 전체
            this.radioPanel.Children.Insert(0,
                                            new JALDETRORadioButton
                                            {
                                                Name = "전체",
                                                Content = "전체",
                                                Tag = value,
                                                GroupName = Name
                                            });

            ((JALDETRORadioButton)radioPanel.Children[0]).Click += this.temp_Checked;
        }

        /// <summary>
        /// Both overloads add to the panel's current children rather than replacing them.
        /// </summary>
        public void setRadioButtons()
        {
            SetRadioPanelByCommonCode(this.CodeID);
        }

        public void setRadioButtons(string code)
        {
            SetRadioPanelByCommonCode(code);
        }

        /// <summary>
        /// foreach walks a string[,] row by row, so j toggling 0,1 takes column 0 as value and
        /// column 1 as label, assuming two columns. Example: {{"A","x"},{"%BLANK%","--"}} yields a
        /// radio with Content "A" and Tag "x", then a text block "--".
        /// </summary>
        public void setRadioButtonByStringArray(string[,] items)
        {
            string value = "";
            string label = "";

            int j = 0;

            foreach (string availableTime in items)
            {

                // Returning j to 0 here keeps it alternating 0,1 from row to row.
                if (j == 2)
                {
                    j = 0;
                }
                if (j == 0)
                {
                    value = availableTime;
                }
                if (j == 1)
                {
                    label = availableTime;
                    // "%BLANK%" rows produce a text block showing the label; such rows are ignored
                    // by the index-based methods, which count radio buttons only.
                    if (value.Equals(@"%BLANK%"))
                    {
                        radioPanel.Children.Add(new JALDETROTextBlock { Text = label });
                    }
                    else
                    {
                        // The visible Content is column 0 and the Tag that CheckedItems matches is
                        // column 1. Every button made here is named "radio1", since j equals 1 at
                        // this point.
                        radioPanel.Children.Add(
                            new JALDETRORadioButton
                            {
                                Name = "radio" + j,
                                Content = value,
                                Tag = label,
                                GroupName = Name
                            });
                    }
                }


                j++;
            }

            // Hooks all radio buttons in the panel, so buttons from an earlier build gain an extra
            // Checked subscription.
            SetEventHandler();
        }

        /// <summary>
        /// The empty CheckedItems first checks any button whose Tag is "". CheckedIndex = 0 then
        /// matches no position and clears every radio button, so nothing stays checked and
        /// CheckedItems is "".
        /// </summary>
        public void Clear()
        {
            CheckedItems = "";
            CheckedIndex = 0;
        }

        #region Private Api

        /// <summary>
        /// Sets the value-th radio button (1-based) checked and the rest unchecked, then stores the
        /// checked Tag in CheckedItems, which re-applies the state by Tag.
        /// </summary>
        private void setRadioCheckByIndex(int value)
        {
            int i = 0;
            foreach (UIElement element in this.radioPanel.Children)
            {
                if (element is JALDETRORadioButton)
                {
                    var vh = element as JALDETRORadioButton;
                    i += 1;
                    if (i == value)
                    {
                        vh.IsChecked = true;
                        CheckedItems = vh.Tag.ToString();
                    }
                    else
                    {
                        vh.IsChecked = false;
                    }
                }
            }
        }

        /// <summary>
        /// The last checked radio in panel order decides the index; if none is checked,
        /// checkedIndex is left as it was.
        /// </summary>
        private void getCheckedRadioIndex()
        {
            checkedIndexEvent = false;

            int i = 0;
            foreach (UIElement element in this.radioPanel.Children)
            {
                if (element is JALDETRORadioButton)
                {
                    i += 1;
                    var vh = element as JALDETRORadioButton;
                    if (vh.IsChecked == true)
                    {
                        this.checkedIndex = i;
                    }
                }
            }

            checkedIndexEvent = true;
        }

        /// <summary>
        /// Checks each radio whose Tag text equals CheckedItems and unchecks the others; a value
        /// that matches no Tag leaves every radio button unchecked.
        /// </summary>
        private void setRadioCheck()
        {
            foreach (UIElement element in this.radioPanel.Children)
            {
                if (element is JALDETRORadioButton)
                {
                    var vh1 = element as JALDETRORadioButton;
                    if (vh1.Tag.ToString().Equals(CheckedItems))
                    {
                        vh1.IsChecked = true;
                    }
                    else
                    {
                        vh1.IsChecked = false;
                    }
                }
            }
        }

        /// <summary>
        /// 코드설정,코드에 따라
        /// </summary>
        /// <param name="code"></param>
        private void SetRadioPanelByCommonCode(string code)
        {
            // The code "AGREE_BLANK_REJCT" is handled locally with "Y" and "N" buttons separated
            // by a spacer text block. Other codes go to ICommonCodeProvider. A null code fails at
            // this Equals call.
            if (code.Equals("AGREE_BLANK_REJCT"))
            {
                this.radioPanel.Children.Add(new JALDETRORadioButton
                {
                    Name = "동의",
                    Content = "동의",
                    Tag = "Y",
                    GroupName = Name
                });


                this.radioPanel.Children.Add(new JALDETROTextBlock
                {
                    Text = "        "
                });


                this.radioPanel.Children.Add(new JALDETRORadioButton
                {
                    Name = "거절",
                    Content = "거절",
                    Tag = "N",
                    GroupName = Name
                });

                SetEventHandler();
            }
            else
            {
                var service = ServiceLocator.GetInstance<ICommonCodeProvider>();
                var commonCodes = service.GetCode(code);
                // Each entry yields one radio button, with the description as Content and the code
                // value as Tag.
                foreach (var commonCodeT in commonCodes)
                {
                    if (IsGroup)
                        this.radioPanel.Children.Add(new JALDETRORadioButton
                        {
                            Name = ToElementName(commonCodeT.CodeValueDescription),
                            Content = commonCodeT.CodeValueDescription,
                            Tag = commonCodeT.CodeValue,
                            GroupName = Name
                        });
                    else
                        this.radioPanel.Children.Add(new JALDETRORadioButton
                        {
                            Name = ToElementName(commonCodeT.CodeValueDescription),
                            Content = commonCodeT.CodeValueDescription,
                            Tag = commonCodeT.CodeValue
                        });
                }
                SetEventHandler();
                // An empty code list gets a placeholder showing "[code]"; it is added after
                // SetEventHandler, so it has an empty Tag and no handler.
                if (this.radioPanel.Children.Count == 0)
                {
                    this.radioPanel.Children.Add(new JALDETRORadioButton
                    {
                        Content = "[" + code + "]",
                        Tag = string.Empty
                    });
                }
            }
        }

        /// <summary>
        /// Builds an element name from a description: non-letter, non-digit characters other than
        /// '_' become '_', and a '_' is prefixed when the result is empty or starts with a digit.
        /// Example: "2 way" becomes "_2_way"; null becomes "_".
        /// </summary>
        private static string ToElementName(string text)
        {
            var chars = (text ?? string.Empty).ToCharArray();
            for (int k = 0; k < chars.Length; k++)
            {
                if (!char.IsLetterOrDigit(chars[k]) && chars[k] != '_')
                {
                    chars[k] = '_';
                }
            }
            var name = new string(chars);
            return name.Length == 0 || char.IsDigit(name[0]) ? "_" + name : name;
        }

        /// <summary>
        /// Attaches temp_Checked to each radio button present without detaching earlier
        /// subscriptions, so repeated calls make the handler run several times per check.
        /// </summary>
        private void SetEventHandler()
        {
            foreach (UIElement element in this.radioPanel.Children)
            {
                if (element is JALDETRORadioButton)
                {
                    ((JALDETRORadioButton) element).Checked += temp_Checked;
                }
            }
        }

        #endregion
    }
}
