/*
 * A WPF user control that edits a phone number both as three parts (AreaNo, CodeNo, SvcNo) and as
 * one joined string (TotalNo), and keeps the two in step through dependency-property callbacks.
 * Setting any part rebuilds TotalNo by joining the parts with "-". Setting TotalNo from outside
 * splits it on ')' or '-' back into the parts, and SepFieldSetFg stops a rebuilt value from being
 * split again. The constructor loads area codes into static lists shared by all instances, divided
 * into codes starting "01" and the rest. SetType then fills the cboArea combo from those lists
 * according to Type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using JALDETRO.UIFramework.UI;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// JALDETROPhoneNumber.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class JALDETROPhoneNumber : UserControl
    {
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // Member
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::    

        private bool SepFieldSetFg = false;
        /// <summary>
        /// GetTotalNo joins with this alone, so a rebuilt TotalNo uses '-' even when the number was
        /// first entered with ')'.
        /// </summary>
        private static string DELIM = "-";
        /// <summary>
        /// Split characters for incoming TotalNo values: "02)123-4567" and "02-123-4567" both give
        /// the parts 02, 123 and 4567.
        /// </summary>
        private static char[] DELIM_ARRAY = { ')', '-' };

        /// <summary>
        /// Static, so every instance sees the lists from the latest InitAreaCode that found codes;
        /// while they are empty, SetType offers only the placeholder entry.
        /// </summary>
        private static IEnumerable<CommonCodeT> MOBILE_DISTS = Enumerable.Empty<CommonCodeT>();
        /// <summary>
        /// Codes whose description does not begin with "01"; for PhoneType.All they are listed
        /// before the mobile codes.
        /// </summary>
        private static IEnumerable<CommonCodeT> FIXED_DISTS = Enumerable.Empty<CommonCodeT>();

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::    
        // Dependency Property
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::   
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::    

        public static DependencyProperty TypeProperty = DependencyProperty.Register(
            "Type",
            typeof(PhoneType),
            typeof(JALDETROPhoneNumber),
            new PropertyMetadata(PhoneType.None, new PropertyChangedCallback(TypeChanged)));

        /// <summary>
        /// The parts and TotalNo bind two-way by default so edits reach the bound source, and each
        /// callback routes outside changes through the CLR setter below.
        /// </summary>
        public static DependencyProperty AreaNoProperty = DependencyProperty.Register(
            "AreaNo",
            typeof(string),
            typeof(JALDETROPhoneNumber),
            new FrameworkPropertyMetadata(default(string), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(AreaNoChanged)));          
             
        public static DependencyProperty CodeNoProperty = DependencyProperty.Register(
            "CodeNo",
            typeof(string),
            typeof(JALDETROPhoneNumber),
            new FrameworkPropertyMetadata(default(string), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(CodeNoChanged)));            

        public static DependencyProperty SvcNoProperty = DependencyProperty.Register(
            "SvcNo",
            typeof(string),
            typeof(JALDETROPhoneNumber),
            new FrameworkPropertyMetadata(default(string), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(SvcNoChanged)));       
         
        public static DependencyProperty TotalNoProperty = DependencyProperty.Register(
            "TotalNo",
            typeof(string),
            typeof(JALDETROPhoneNumber),
            new FrameworkPropertyMetadata(default(string), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(TotalNoChanged)));     
        
        public static DependencyProperty IsRequiredProperty = DependencyProperty.Register(
            "IsRequired",
            typeof(bool),
            typeof(JALDETROPhoneNumber));
               

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::    
        // CLR Property 
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        public PhoneType Type
        {
            get { return (PhoneType)GetValue(TypeProperty); }
            set { SetValue(TypeProperty, value); }
        }

        public string AreaNo
        {
            get { return (string)GetValue(AreaNoProperty); }
            set
            {
                SetValue(AreaNoProperty, value);
                // The SetValue above raises no second callback when the value is unchanged, so
                // re-entry from AreaNoChanged ends there; the flag around the next write keeps
                // TotalNoChanged from splitting the joined string back over the parts.
                SepFieldSetFg = true;
                SetValue(TotalNoProperty, GetTotalNo());
                SepFieldSetFg = false;
            }
        }
        public string CodeNo
        {
            get { return (string)GetValue(CodeNoProperty); }
            set
            {
                SetValue(CodeNoProperty, value);
                // Same sequence as AreaNo: store the part, then rebuild TotalNo with splitting
                // suppressed.
                SepFieldSetFg = true;
                SetValue(TotalNoProperty, GetTotalNo());
                SepFieldSetFg = false;
            }
        }
        public string SvcNo
        {
            get { return (string)GetValue(SvcNoProperty); }
            set
            {
                SetValue(SvcNoProperty, value);
                // Same sequence as AreaNo: store the part, then rebuild TotalNo with splitting
                // suppressed.
                SepFieldSetFg = true;
                SetValue(TotalNoProperty, GetTotalNo());
                SepFieldSetFg = false;
            }
        }
        public string TotalNo
        {
            // Recomputed from the three parts rather than read from TotalNoProperty, so it can
            // differ from the stored string, e.g. "02-123-4567" while "02)123-4567" is stored.
            get { return GetTotalNo(); }
            set
            {                
                string newValue = value;

                // Skipped when a part setter is the caller, so a value that was just rebuilt is
                // not split again.
                if (!SepFieldSetFg)
                {
                    if (newValue != null && newValue != string.Empty)
                    {
                        string[] areaNo = newValue.Split(DELIM_ARRAY);

                        // Three pieces go in order to AreaNo, CodeNo and SvcNo; each SetValue
                        // still raises that part's callback, which rebuilds TotalNo from the parts
                        // present at that moment.
                        if (areaNo.Length == 3)
                        {
                            this.SetValue(AreaNoProperty, areaNo[0]);
                            this.SetValue(CodeNoProperty, areaNo[1]);
                            this.SetValue(SvcNoProperty, areaNo[2]);
                        }
                        else if (areaNo.Length == 2)
                        {
                            this.SetValue(AreaNoProperty, "");
                            this.SetValue(CodeNoProperty, areaNo[0]);
                            this.SetValue(SvcNoProperty, areaNo[1]);
                        }
                        else
                        {
                            // With one piece or four or more, e.g. "0212345678", the whole string
                            // is put into all three parts.
                            this.SetValue(AreaNoProperty, newValue);
                            this.SetValue(CodeNoProperty, newValue);
                            this.SetValue(SvcNoProperty, newValue);
                        }
                    }
                    else
                    {
                        // Null or empty input clears the parts: AreaNo becomes null and the other
                        // two take the input itself.
                        this.SetValue(AreaNoProperty, null);
                        this.SetValue(CodeNoProperty, newValue);
                        this.SetValue(SvcNoProperty, newValue);
                    }
                }

                // Stores the caller's string as given, not the rebuilt form, after any splitting
                // is done.
                this.SetValue(TotalNoProperty, value);
           }
        }
        public bool IsRequired
        {
            get { return (bool)GetValue(IsRequiredProperty); }
            set { SetValue(IsRequiredProperty, value); }
        }

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::    
        // CLR Method
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::   
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::    


        private string GetTotalNo()
        {            
            // Returns "" only when all three parts are null or empty; otherwise it joins them with
            // null counting as empty, so SvcNo "4567" alone gives "--4567".
            if (!(string.IsNullOrEmpty((string)GetValue(AreaNoProperty)) && string.IsNullOrEmpty((string)GetValue(CodeNoProperty))) || !string.IsNullOrEmpty((string)GetValue(SvcNoProperty)))
            {
                return (string)GetValue(AreaNoProperty) + DELIM + (string)GetValue(CodeNoProperty) + DELIM + (string)GetValue(SvcNoProperty);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Rebuilds cboArea's items for the given type: a placeholder with a null value first, then
        /// one item per code whose text and value are both its description. PhoneType.None keeps
        /// the current items, and every type ends by selecting the item whose Value equals AreaNo.
        /// </summary>
        internal void SetType(PhoneType type)
        {
            if (!type.Equals(PhoneType.None))
            {
                DataItem[] items = null;
                // Slot 0 holds the placeholder, so codes fill from index 1 and each array is sized
                // count + 1.
                int loopCnt = 1;
                if (type.Equals(PhoneType.Fixed))
                {
                    // Count() and the foreach each enumerate the filtered query, so the Where runs
                    // over the loaded codes twice.
                    items = new DataItem[FIXED_DISTS.Count() + 1];
                    items[0] = new DataItem("선택", null);
                    foreach (CommonCodeT item in FIXED_DISTS)
                    {
                        items[loopCnt] = new DataItem(item.CodeValueDescription);
                        loopCnt++;
                    }
                }
                else if (type.Equals(PhoneType.Mobile))
                {
                    items = new DataItem[MOBILE_DISTS.Count() + 1];
                    items[0] = new DataItem("선택", null);
                    foreach (CommonCodeT item in MOBILE_DISTS)
                    {
                        items[loopCnt] = new DataItem(item.CodeValueDescription);
                        loopCnt++;
                    }
                }
                else if (type.Equals(PhoneType.All))
                {
                    // One array holds both counts plus the placeholder, with fixed codes first and
                    // mobile codes after.
                    items = new DataItem[FIXED_DISTS.Count() + MOBILE_DISTS.Count() + 1];
                    items[0] = new DataItem("선택", null);

                    foreach (CommonCodeT item in FIXED_DISTS)
                    {
                        items[loopCnt] = new DataItem(item.CodeValueDescription);
                        loopCnt++;
                    }

                    foreach (CommonCodeT item in MOBILE_DISTS)
                    {
                        items[loopCnt] = new DataItem(item.CodeValueDescription);
                        loopCnt++;
                    }
                }

                // Items are DataItem objects, so the combo shows Text and selects by Value.
                cboArea.DisplayMemberPath = "Text";
                cboArea.SelectedValuePath = "Value";
                cboArea.ItemsSource = items;
            }

            // Runs for None as well, so selection follows AreaNo even when the items are left
            // unchanged.
            cboArea.SelectedValue = AreaNo;
        }

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // CLR Event 
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::   
        
        private static void TypeChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            JALDETROPhoneNumber target = sender as JALDETROPhoneNumber;

            // WPF calls this only when Type actually changes, so the default None never reaches
            // SetType; designer and Blend runs return before touching the code lists.
            if (DesignerProperties.GetIsInDesignMode(target) || ViewBaseInner.IsRunningInBlend())
                return;


            if (target != null)
            {
                target.SetType((PhoneType)e.NewValue);
            }
        }

        private static void AreaNoChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            JALDETROPhoneNumber target = sender as JALDETROPhoneNumber;

            if (DesignerProperties.GetIsInDesignMode(target) || ViewBaseInner.IsRunningInBlend())
                return;

            
            if (target != null)
            {
                // Goes through the CLR setter so TotalNo is rebuilt; the setter's own SetValue
                // carries the same value and raises no second callback.
                target.AreaNo = e.NewValue as string;
            }
        }

        private static void CodeNoChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            JALDETROPhoneNumber target = sender as JALDETROPhoneNumber;

            if (DesignerProperties.GetIsInDesignMode(target) || ViewBaseInner.IsRunningInBlend())
                return;


            if (target != null)
            {
                target.CodeNo = e.NewValue as string;
            }
        }

        private static void SvcNoChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            JALDETROPhoneNumber target = sender as JALDETROPhoneNumber;

            if (DesignerProperties.GetIsInDesignMode(target) || ViewBaseInner.IsRunningInBlend())
                return;


            if (target != null)
            {
                target.SvcNo = e.NewValue as string;
            }
        }

        private static void TotalNoChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            JALDETROPhoneNumber target = sender as JALDETROPhoneNumber;

            if (DesignerProperties.GetIsInDesignMode(target) || ViewBaseInner.IsRunningInBlend())
                return;


            if (target != null)
            {
                // Routes bound or SetValue writes of TotalNo into the splitting setter, where
                // SepFieldSetFg decides whether the parts change.
                target.TotalNo = e.NewValue as string;
            }
        }

        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        // Constructor 
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::
        //::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::

        public JALDETROPhoneNumber()
        {
            InitializeComponent();
            // Runs on every construction and replaces the static lists for all instances whenever
            // codes come back.
            InitAreaCode();
        }

        /// <summary>
        /// 코드 초기화
        /// </summary>
        private void InitAreaCode()
        {
            // Returns early in design tools so the code provider is not queried there.
            if (DesignerProperties.GetIsInDesignMode(this) || ViewBaseInner.IsRunningInBlend())
                return;

            CommonCodeDatabaseProvider commonCodeDatabaseProvider = new CommonCodeDatabaseProvider();
            IList<CommonCodeT> commonCodeT = commonCodeDatabaseProvider.GetCode("TEL_AREA_NO_TPCD");

            // When no codes come back, the lists keep their earlier values and may still be empty.
            if (commonCodeT != null && commonCodeT.Count > 0)
            {
                // Where is lazy, so both lists are queries over commonCodeT that run each time
                // SetType enumerates them; a code counts as mobile when its description starts
                // with "01".
                MOBILE_DISTS = commonCodeT.Where<CommonCodeT>(item => item.CodeValueDescription.Substring(0, 2) == "01");
                FIXED_DISTS = commonCodeT.Where<CommonCodeT>(item => item.CodeValueDescription.Substring(0, 2) != "01");
            }
        }
    }

    /// <summary>
    /// Text & Value Data Item
    /// </summary>
    public class DataItem
    {
        // Constructor
        public DataItem(string val)
        {
            // A single-value item shows and selects by the same string.
            this.Text = val;
            this.Value = val;
        }
        // Constructor
        public DataItem(string txt, string val)
        {
            this.Text = txt;
            this.Value = val;
        }
        // 표시 텍스트
        public string Text { get; set; }
        // value
        public string Value { get; set; }
    }

    /// <summary>
    /// The area codes a JALDETROPhoneNumber offers: none, fixed lines, mobiles ("01"), or both.
    /// </summary>
    public enum PhoneType
    {
        None,
        Fixed,
        Mobile,
        All
    }
}
