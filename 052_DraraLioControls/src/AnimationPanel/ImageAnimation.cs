/*
 * Shows a row of four tiles, each an image stacked above a wrapping label, inside a stack panel
 * that fills the control. The designer method builds this element tree. On load, the control
 * clears its background and routes mouse input from every element inside each tile up to that
 * tile. It then attaches a separate mouse-over behavior to each of the four tiles.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DraraLio.Component;

namespace DraraLio.Controls.AnimationPanel
{
    public class ImageAnimation : UserControl
    {
        public ImageAnimation()
        {
            // This must run before OnLoad, which reads the tile fields it assigns.
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {

            base.OnLoad(e);
            BackColor = Color.Transparent;

            // The tiles' descendants are switched before the behaviors are attached, so input over
            // an image or label reaches the tile instead of being handled by the child.
            SetChildrenNotifyONMouseInput(this.radStackItemsPanelElement2);
            SetChildrenNotifyONMouseInput(this.radStackItemsPanelElement3);
            SetChildrenNotifyONMouseInput(this.radStackItemsPanelElement4);
            SetChildrenNotifyONMouseInput(this.radStackItemsPanelElement5);

            // Each tile gets its own behavior instance; the outer element holding the four tiles
            // gets none.
            this.radStackItemsPanelElement2.AddBehavior(new WelcomeScreenMouseOverBehavior());
            this.radStackItemsPanelElement3.AddBehavior(new WelcomeScreenMouseOverBehavior());
            this.radStackItemsPanelElement4.AddBehavior(new WelcomeScreenMouseOverBehavior());
            this.radStackItemsPanelElement5.AddBehavior(new WelcomeScreenMouseOverBehavior());
        }

        /// <summary>
        /// Depth-first recursion changes every descendant of item but not item itself; an element
        /// without children ends that branch.
        /// </summary>
        private void SetChildrenNotifyONMouseInput(Telerik.WinControls.RadElement item)
        {
            foreach (var element in item.Children)
            {
                element.NotifyParentOnMouseInput = true;
                element.ShouldHandleMouseInput = false;
                SetChildrenNotifyONMouseInput(element);
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base dispose runs whether or not disposing is true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.radStackItemsPanel1 = new DraraLio.Component.RadStackItemsPanel();
            this.radStackItemsPanelElement1 = new DraraLio.Component.RadStackItemsPanelElement();
            this.radStackItemsPanelElement2 = new DraraLio.Component.RadStackItemsPanelElement();
            this.radImageItem1 = new Telerik.WinControls.UI.RadImageItem();
            this.radLabelElement2 = new Telerik.WinControls.UI.RadLabelElement();
            this.radStackItemsPanelElement3 = new DraraLio.Component.RadStackItemsPanelElement();
            this.radImageItem3 = new Telerik.WinControls.UI.RadImageItem();
            this.radLabelElement6 = new Telerik.WinControls.UI.RadLabelElement();
            this.radStackItemsPanelElement4 = new DraraLio.Component.RadStackItemsPanelElement();
            this.radImageItem2 = new Telerik.WinControls.UI.RadImageItem();
            this.radLabelElement4 = new Telerik.WinControls.UI.RadLabelElement();
            this.radStackItemsPanelElement5 = new DraraLio.Component.RadStackItemsPanelElement();
            this.radImageItem4 = new Telerik.WinControls.UI.RadImageItem();
            this.radLabelElement8 = new Telerik.WinControls.UI.RadLabelElement();
            ((System.ComponentModel.ISupportInitialize)(this.radStackItemsPanel1)).BeginInit();
            this.SuspendLayout();
            // 
            // radStackItemsPanel1
            // 
            this.radStackItemsPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radStackItemsPanel1.ForeColor = System.Drawing.Color.White;
            this.radStackItemsPanel1.Location = new System.Drawing.Point(0, 0);
            this.radStackItemsPanel1.Name = "radStackItemsPanel1";
            this.radStackItemsPanel1.PanelElement.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radStackItemsPanelElement1});
            this.radStackItemsPanel1.Size = new System.Drawing.Size(373, 94);
            this.radStackItemsPanel1.TabIndex = 1;
            this.radStackItemsPanel1.Text = "radStackItemsPanel1";
            // 
            // radStackItemsPanelElement1
            // 
            this.radStackItemsPanelElement1.AccessibleDescription = "radStackItemsPanelElement1";
            this.radStackItemsPanelElement1.AccessibleName = "radStackItemsPanelElement1";
            this.radStackItemsPanelElement1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radStackItemsPanelElement2,
            this.radStackItemsPanelElement3,
            this.radStackItemsPanelElement4,
            this.radStackItemsPanelElement5});
            this.radStackItemsPanelElement1.Name = "radStackItemsPanelElement1";
            this.radStackItemsPanelElement1.Text = "radStackItemsPanelElement1";
            this.radStackItemsPanelElement1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radStackItemsPanelElement2
            // 
            this.radStackItemsPanelElement2.AccessibleDescription = "radStackItemsPanelElement2";
            this.radStackItemsPanelElement2.AccessibleName = "radStackItemsPanelElement2";
            this.radStackItemsPanelElement2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radStackItemsPanelElement2.DefaultSize = new System.Drawing.Size(100, 0);
            this.radStackItemsPanelElement2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radImageItem1,
            this.radLabelElement2});
            this.radStackItemsPanelElement2.MinSize = new System.Drawing.Size(60, 0);
            this.radStackItemsPanelElement2.Name = "radStackItemsPanelElement2";
            this.radStackItemsPanelElement2.StackLayout.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radStackItemsPanelElement2.StackLayout.SerializeProperties = true;
            this.radStackItemsPanelElement2.Text = "radStackItemsPanelElement2";
            this.radStackItemsPanelElement2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            ((Telerik.WinControls.Layouts.StackLayoutPanel)(this.radStackItemsPanelElement2.GetChildAt(0))).Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // radImageItem1
            // 
            this.radImageItem1.AccessibleDescription = "radImageItem1";
            this.radImageItem1.AccessibleName = "radImageItem1";
            this.radImageItem1.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.radImageItem1.Image = global::DraraLio.Controls.Properties.Resources.popup_img_information;
            this.radImageItem1.Margin = new System.Windows.Forms.Padding(12, 5, 12, 5);
            this.radImageItem1.Name = "radImageItem1";
            this.radImageItem1.StretchHorizontally = false;
            this.radImageItem1.Text = "radImageItem1";
            this.radImageItem1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radLabelElement2
            // 
            this.radLabelElement2.AccessibleDescription = "RadConrols";
            this.radLabelElement2.AccessibleName = "RadConrols";
            this.radLabelElement2.ForeColor = System.Drawing.Color.Black;
            this.radLabelElement2.Margin = new System.Windows.Forms.Padding(12, 5, 12, 5);
            this.radLabelElement2.Name = "radLabelElement2";
            this.radLabelElement2.Text = "원격지원";
            this.radLabelElement2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.radLabelElement2.TextWrap = true;
            this.radLabelElement2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radStackItemsPanelElement3
            // 
            this.radStackItemsPanelElement3.AccessibleDescription = "radStackItemsPanelElement3";
            this.radStackItemsPanelElement3.AccessibleName = "radStackItemsPanelElement3";
            this.radStackItemsPanelElement3.DefaultSize = new System.Drawing.Size(100, 0);
            this.radStackItemsPanelElement3.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radImageItem3,
            this.radLabelElement6});
            this.radStackItemsPanelElement3.MinSize = new System.Drawing.Size(60, 0);
            this.radStackItemsPanelElement3.Name = "radStackItemsPanelElement3";
            this.radStackItemsPanelElement3.StackLayout.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radStackItemsPanelElement3.StackLayout.SerializeProperties = true;
            this.radStackItemsPanelElement3.Text = "radStackItemsPanelElement3";
            this.radStackItemsPanelElement3.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            ((Telerik.WinControls.Layouts.StackLayoutPanel)(this.radStackItemsPanelElement3.GetChildAt(0))).Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // radImageItem3
            // 
            this.radImageItem3.AccessibleDescription = "radImageItem3";
            this.radImageItem3.AccessibleName = "radImageItem3";
            this.radImageItem3.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.radImageItem3.Image = global::DraraLio.Controls.Properties.Resources.popup_img_error;
            this.radImageItem3.Margin = new System.Windows.Forms.Padding(12, 5, 12, 5);
            this.radImageItem3.Name = "radImageItem3";
            this.radImageItem3.StretchHorizontally = false;
            this.radImageItem3.Text = "radImageItem3";
            this.radImageItem3.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radLabelElement6
            // 
            this.radLabelElement6.AccessibleDescription = "WinForms";
            this.radLabelElement6.AccessibleName = "WinForms";
            this.radLabelElement6.ForeColor = System.Drawing.Color.Black;
            this.radLabelElement6.Margin = new System.Windows.Forms.Padding(12, 5, 12, 5);
            this.radLabelElement6.Name = "radLabelElement6";
            this.radLabelElement6.Text = "공인인증센터";
            this.radLabelElement6.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.radLabelElement6.TextWrap = true;
            this.radLabelElement6.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radStackItemsPanelElement4
            // 
            this.radStackItemsPanelElement4.AccessibleDescription = "radStackItemsPanelElement4";
            this.radStackItemsPanelElement4.AccessibleName = "radStackItemsPanelElement4";
            this.radStackItemsPanelElement4.DefaultSize = new System.Drawing.Size(100, 0);
            this.radStackItemsPanelElement4.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radImageItem2,
            this.radLabelElement4});
            this.radStackItemsPanelElement4.MinSize = new System.Drawing.Size(60, 0);
            this.radStackItemsPanelElement4.Name = "radStackItemsPanelElement4";
            this.radStackItemsPanelElement4.StackLayout.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radStackItemsPanelElement4.StackLayout.SerializeProperties = true;
            this.radStackItemsPanelElement4.Text = "radStackItemsPanelElement4";
            this.radStackItemsPanelElement4.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            ((Telerik.WinControls.Layouts.StackLayoutPanel)(this.radStackItemsPanelElement4.GetChildAt(0))).Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // radImageItem2
            // 
            this.radImageItem2.AccessibleDescription = "radImageItem2";
            this.radImageItem2.AccessibleName = "radImageItem2";
            this.radImageItem2.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.radImageItem2.BackColor = System.Drawing.SystemColors.Control;
            this.radImageItem2.Image = global::DraraLio.Controls.Properties.Resources.popup_img_confirm;
            this.radImageItem2.Margin = new System.Windows.Forms.Padding(12, 5, 12, 5);
            this.radImageItem2.Name = "radImageItem2";
            this.radImageItem2.StretchHorizontally = false;
            this.radImageItem2.Text = "radImageItem2";
            this.radImageItem2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radLabelElement4
            // 
            this.radLabelElement4.AccessibleDescription = "Learn more";
            this.radLabelElement4.AccessibleName = "Learn more ";
            this.radLabelElement4.ForeColor = System.Drawing.Color.Black;
            this.radLabelElement4.Margin = new System.Windows.Forms.Padding(12, 5, 12, 5);
            this.radLabelElement4.Name = "radLabelElement4";
            this.radLabelElement4.Text = "양식/서식";
            this.radLabelElement4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.radLabelElement4.TextWrap = true;
            this.radLabelElement4.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radStackItemsPanelElement5
            // 
            this.radStackItemsPanelElement5.AccessibleDescription = "radStackItemsPanelElement5";
            this.radStackItemsPanelElement5.AccessibleName = "radStackItemsPanelElement5";
            this.radStackItemsPanelElement5.DefaultSize = new System.Drawing.Size(100, 0);
            this.radStackItemsPanelElement5.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radImageItem4,
            this.radLabelElement8});
            this.radStackItemsPanelElement5.MinSize = new System.Drawing.Size(60, 0);
            this.radStackItemsPanelElement5.Name = "radStackItemsPanelElement5";
            this.radStackItemsPanelElement5.StackLayout.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radStackItemsPanelElement5.StackLayout.SerializeProperties = true;
            this.radStackItemsPanelElement5.Text = "radStackItemsPanelElement5";
            this.radStackItemsPanelElement5.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            ((Telerik.WinControls.Layouts.StackLayoutPanel)(this.radStackItemsPanelElement5.GetChildAt(0))).Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // radImageItem4
            // 
            this.radImageItem4.AccessibleDescription = "radImageItem4";
            this.radImageItem4.AccessibleName = "radImageItem4";
            this.radImageItem4.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.radImageItem4.Image = global::DraraLio.Controls.Properties.Resources.popup_img_alert;
            this.radImageItem4.Margin = new System.Windows.Forms.Padding(12, 5, 12, 5);
            this.radImageItem4.Name = "radImageItem4";
            this.radImageItem4.StretchHorizontally = false;
            this.radImageItem4.Text = "radImageItem4";
            this.radImageItem4.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radLabelElement8
            // 
            this.radLabelElement8.AccessibleDescription = "증권박물관";
            this.radLabelElement8.AccessibleName = "증권박물관";
            this.radLabelElement8.ForeColor = System.Drawing.Color.Black;
            this.radLabelElement8.Margin = new System.Windows.Forms.Padding(12, 5, 12, 5);
            this.radLabelElement8.Name = "radLabelElement8";
            this.radLabelElement8.Text = "증권박물관";
            this.radLabelElement8.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.radLabelElement8.TextWrap = true;
            this.radLabelElement8.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // ImageAnimation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radStackItemsPanel1);
            this.Name = "ImageAnimation";
            this.Size = new System.Drawing.Size(373, 94);
            ((System.ComponentModel.ISupportInitialize)(this.radStackItemsPanel1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private Telerik.WinControls.UI.RadImageItem radImageItem2;
        private RadStackItemsPanel radStackItemsPanel1;
        private RadStackItemsPanelElement radStackItemsPanelElement1;
        /// <summary>
        /// Elements 2 to 5 are the four tiles that OnLoad wires for mouse input.
        /// </summary>
        private RadStackItemsPanelElement radStackItemsPanelElement2;
        private Telerik.WinControls.UI.RadImageItem radImageItem1;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement2;
        private RadStackItemsPanelElement radStackItemsPanelElement3;
        private Telerik.WinControls.UI.RadImageItem radImageItem3;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement6;
        private RadStackItemsPanelElement radStackItemsPanelElement4;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement4;
        private RadStackItemsPanelElement radStackItemsPanelElement5;
        private Telerik.WinControls.UI.RadImageItem radImageItem4;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement8;


    }
}
