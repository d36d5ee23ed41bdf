/*
 * Builds the comment toolbar on top of the button toolbar and keeps public references to its pen,
 * eraser, clear, size and colour buttons. Buttons are registered through setButton, which wires
 * mouse clicks and the Enter key to the frame controller's listener, then runs setButton2.
 * setButton2 applies the look through changeButton and then sizes the button, colours it and adds
 * it to the toolbar. Every button added this way shares the controller's actionPerformed handler.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using oz.viewer.frame;

namespace oz.viewer.ui.item
{
	using OZTextUtil = JavaStringMethods;
	using OZImageUtil = zyuZ;
	using OZImageIcon = ImageIcon;
	using OZCToolBar = oz.viewer.ui.item.ToolBarPanel;
	using OZCButton = oz.viewer.ui.item.ButtonItem;
	using OZTMSize = Dimension2D;
	using OZViewer = ViewerContext;
    using oz.viewer.frame;
    using oz.viewer.ui.util;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// 주석도구막대
    ///<br></br>
    /// 버튼툴막대(OZCToolBar)를 상속받음 
    /// </summary>
    class OZCommentToolBar : OZCToolBar
    {
        private const long serialVersionUID = -4368601058679565286l;

        /// <summary>
        /// 버튼 사이즈
        /// <br></br>
        /// 버튼 생성시 이 값은 버튼사이즈로 사용됨
        /// </summary>
        protected OZTMSize buttonSize;

        /// <summary>
        /// Optional background for buttons; when null, setButton leaves the button's own
        /// background.
        /// </summary>
        protected OZColor toolbarColor;
        /// <summary>
        /// 보고서 뷰어 프레임의 제어자
        /// </summary>
        public OZCMainFrameController controller;

        // 주석숨김
        public OZCButton hideCommentButton;
        /// <summary>
        /// Pen, highlight pen, eraser and clear buttons, which are ordinary image buttons.
        /// </summary>
        public OZCButton PenButton;
        public OZCButton HPenButton;
        public OZCButton EraserPenButton;
        public OZCButton ClearButton;

        /// <summary>
        /// Size buttons whose contents OZShapeButton draws as a dot sized by its type and pen type.
        /// </summary>
        public OZShapeButton Size2Button;
        public OZShapeButton Size10Button;
        public OZShapeButton Size18Button;

        /// <summary>
        /// Colour buttons, which OZShapeButton fills with a rectangle in the chosen colour.
        /// </summary>
        public OZShapeButton Color1Button;
        public OZShapeButton Color2Button;
        public OZShapeButton Color3Button;
        public OZShapeButton Color4Button;
        public OZShapeButton Color5Button;
        public OZShapeButton Color6Button;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="m"> 보고서 뷰어 프레임의 제어자 </param>
        public OZCommentToolBar(OZCMainFrameController m)
        {
            // Turns off the default layout before any button is added.
            this.defaultLayout = false;
            controller = m;
            this.setBorder(BorderFactory.XJscq());
            this.setFloatable(false);
        }

        protected void setButton(ButtonBaseWrapper button, String image, String tooltip)
        {
            // Enter on a focused button fires the same handler as a click.
            button.registerKeyboardAction(this.controller.listener.actionPerformed, Key.Enter);

            button.setVerticalAlignment(VerticalAlignment.Center);
            button.setHorizontalAlignment(HorizontalAlignment.Center);

            button.addActionListener(this.controller.listener.actionPerformed);

            // Draws neither a border nor a focus ring, so only the icon or shape shows.
            button.setBorderPainted(false);
            button.setFocusPainted(false);

            // The listeners are wired first, then setButton2 handles the look and adds the button
            // to the toolbar.
            setButton2(button, image, tooltip);
        }

        protected void setButton2(ButtonBaseWrapper button, String image, String tooltip)
        {
            // Appearance is set before the button is added to the toolbar.
            this.changeButton(button, image, tooltip);
            setButton(button);
        }

        protected  void setButton(ButtonBaseWrapper button)
        {
            // The shared buttonSize is applied to every button added here, so it should be
            // assigned before buttons are registered.
            button.setPreferredSize(this.buttonSize);
            if (this.toolbarColor != null)
            {
                button.setBackground(this.toolbarColor);
            }
            this.add(button);
        }

        /// <summary>
        /// 버튼모양 바꾸기
        /// </summary>        
        public void changeButton(ButtonBaseWrapper button, String image, String tooltip)
        {
            if (button == null)
            {
                return;
            }
            // Icon, tooltip and accessibility changes run through InvokeUI, which lets callers
            // change a button's look from any thread.
            OZViewer.InvokeUI(delegate
            {
                // An empty or missing image name keeps the current icon but still updates the
                // tooltip.
                if (OZTextUtil.length(image) > 0)
                {
                    // The normal image is looked up as "_" plus the name and the second image as
                    // that plus "_d". For "pen" these are "_pen" and "_pen_d".
                    button.setIcon(new OZImageIcon(OZImageUtil.getImage("_" + image), tooltip),
                        new OZImageIcon(OZImageUtil.getImage("_" + image + "_d"), tooltip));
                }
                button.setThickness(3, 3, 2, 2);
                // The visible tooltip is the localized resource for the key, while the accessible
                // name and description below use the raw key.
                button.setToolTipText(OZUIConst.getResource(tooltip));
                // 접근성
                button.setAccessibleName(tooltip);
                button.setAccessibleDescription(tooltip);
            });
        }
    }
}
