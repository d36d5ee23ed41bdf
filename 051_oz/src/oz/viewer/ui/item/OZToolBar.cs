/*
 * Toolbar panel that holds the viewer's buttons as public fields and gives subclasses a chain of
 * setButton overloads to configure and add them. For ordinary buttons the chain binds Enter, and
 * unless told otherwise clicks, to the controller's shared listener, and turns off border and
 * focus painting. It then sets icons and tooltip through changeButton, and finally sizes, colours
 * and adds the button to this panel. Combo buttons take a shorter path that sets icons, size and
 * colour before adding themselves. buttonSize and toolbarColor are read on every call, so they
 * need values before buttons are added.
 */
using System;
using System.Windows;
using System.Windows.Input;
using CommonUtil = zyuZ;

namespace oz.viewer.ui.item {
	using ToggleButtonItem = ToggleButtonWrapper;
	using AbstractButtonItem = ButtonBaseWrapper;
	using ImageIconItem = ImageIcon;
	using LabelItem = UILabel;
	using ColorValue = OZColor;
    internal class OZToolBar : ToolBarPanel {
        private const long serialVersionUID = -4368601058679565286L;
        protected Dimension2D buttonSize;
        protected ColorValue toolbarColor;
        public oz.viewer.frame.OZCMainFrameController controller;
        public ButtonItem openButton;
        public ButtonItem saveButton;
        public ButtonItem printButton;
        public ToggleButtonItem treeButton;
        public ToggleButtonItem thumbnailButton;
        public ButtonItem refreshButton;
        public ButtonItem parameterButton;
        public ToggleButtonItem memoButton;
        public ToggleButtonItem lineButton;
        public ToggleButtonItem arrowButton;
        public ToggleButtonItem rectButton;
        public ToggleButtonItem circleButton;
        public ButtonItem dataButton;
        public ButtonItem findButton;
        public ToggleButtonItem pageButton;
        public ButtonItem fullUpButton;
        public ButtonItem upButton;
        public ButtonItem downButton;
        public ButtonItem fullDownButton;
        public ButtonItem fullLeftButton;
        public ButtonItem leftButton;
        public ButtonItem rightButton;
        public ButtonItem fullRightButton;
        public ComboBoxButton smallButton;
        public ComboBoxButton bigButton;
        public ComboBoxButton normalButton;
        public OZCZoomCombo m_wndComboZoom;
        public ButtonItem infoButton;
        public ButtonItem helpButton;
        public ButtonItem closeButton;
        public ButtonItem etcButton;
        public ButtonItem exitButton;
        public ButtonItem pageSetupButton;
        public ButtonItem bankBookPrintButton;
        public ButtonItem ozdButton;
        public ButtonItem pdfButton;
        public ButtonItem xlsButton;
        public ButtonItem xlsxButton;
        public ButtonItem nxlButton;
        public ButtonItem docButton;
        public ButtonItem pptButton;
        public ButtonItem htmlButton;
        public ButtonItem csvButton;
        public ButtonItem txtButton;
        public ButtonItem jpgButton;
        public ButtonItem pngButton;
        public ButtonItem gifButton;
        public ButtonItem tifButton;
        public ButtonItem svgButton;
        public ButtonItem hmlButton;
        public ButtonItem hml97Button;
        public ButtonItem mailButton;
        public ButtonItem mhtButton;
        public ButtonItem closeAllButton;
        public ToggleButtonItem toPaperChangeButton;
        public ToggleButtonItem commenttoolButton;
        public LabelItem m_wndStaticPages;
        public OZParamToolBar m_wndParamToolBar;
        public ButtonItem searchParamButton;
        public ButtonItem previousMostButton;
        public ButtonItem previousButton;
        public ButtonItem nextButton;
        public ButtonItem nextMostButton;
        public ToggleButtonItem handtoolButton;
        public ToggleButtonItem edittoolButton;
        public ToggleButtonItem textselecttoolButton;
        public ButtonItem single_fittoframeButton;
        public ButtonItem continuous_fittowidthButton;

        /// <summary>
        /// This page-number field is created with the toolbar itself rather than through setButton.
        /// </summary>
        public oz.viewer.view.OZCPagesEdit m_wndEditPages = new oz.viewer.view.OZCPagesEdit();
        public OZToolBar(oz.viewer.frame.OZCMainFrameController m) {
            this.controller = m;
            this.setBorder(BorderFactory.XJscq());

            this.setFloatable(false); 
        }

        protected void setButton(ComboBoxButton panel, string image, string tooltip) {
            // An image name such as "zoom" loads "_zoom" as the first icon and "_zoom_d" as the
            // second.
            panel.getButton().setIcon(new ImageIconItem(CommonUtil.getImage("_" + image)), new ImageIconItem(CommonUtil.getImage("_" + image + "_d")));
            panel.setButtonToolTipText(OZUIConst.getResource(tooltip));
            panel.setButtonsBorderPainted(false);
            setButton(panel);
        }

        protected void setButton(ComboBoxButton panel) {
            panel.setAutoSize(buttonSize);
            // A null toolbarColor leaves the default background.
            if (toolbarColor != null) {
                panel.setButtonBackground(toolbarColor);
            }
            panel.addForThis(this);
        }

        /// <summary>
        /// With addListener false no click listener is attached, while Enter is still bound to the
        /// shared listener.
        /// </summary>
        protected void setButton(AbstractButtonItem button, string image, string tooltip, bool addListener) {
            button.registerKeyboardAction(new EventHandler(controller.listener.actionPerformed), Key.Enter);

            button.setVerticalAlignment(VerticalAlignment.Center);
            button.setHorizontalAlignment(HorizontalAlignment.Center);
            if (addListener) {
                button.addActionListener(new RoutedEventHandler(controller.listener.actionPerformed));
            }
            button.setBorderPainted(false);
            button.setFocusPainted(false);
            setButton2(button, image, tooltip);
        }

        protected void setButton(AbstractButtonItem button, string image, string tooltip) {
            setButton(button, image, tooltip, true);
        }

        protected void setButton2(AbstractButtonItem button, string image, string tooltip) {

            changeButton(button, image, tooltip);
            // Adding to the panel comes last, after changeButton has been called.
            setButton(button);
        }

        protected void setButton(AbstractButtonItem button) {
            button.setPreferredSize(buttonSize);
            if (toolbarColor != null) {
                button.setBackground(toolbarColor);
            }
            this.add((UIComponent)button);
        }

        //change Image, tootip
        public void changeButton(AbstractButtonItem button, string image, string tooltip) {
            // A null button is ignored. The tooltip argument is a resource key for the visible
            // tooltip, but it is used as given for the icon text and the accessible name and
            // description.
            if (button == null) return;

            // The icon, padding, tooltip and accessibility changes are made together inside one
            // UIInvoker.InvokeUI call.
            UIInvoker.InvokeUI(() =>
            {
                button.setIcon(new ImageIconItem(CommonUtil.getImage("_" + image), tooltip), new ImageIconItem(CommonUtil.getImage("_" + image + "_d"), tooltip));
                button.setThickness(3, 3, 2, 2);
                button.setToolTipText(OZUIConst.getResource(tooltip));
                button.setAccessibleName(tooltip);
                button.setAccessibleDescription(tooltip);
            });
        }
    }
}
