/*
 * Builds the parameter controls of a report toolbar from the current document's template
 * definitions and keeps them in m_ParamToolbarItems in creation order. init walks the definitions
 * once from the constructor: type 1 becomes a combo box and type 2 a text box, each preceded by a
 * caption label when the caption is non-empty, and other types are skipped. Each input control
 * starts with a display value taken from changed parameter values, form parameters or user info
 * elements. Afterwards the list drives enabling, hiding and adding the components to a toolbar
 * manager.
 */
using CommonUtil = zyuZ;
namespace oz.viewer.ui.item {
	using LabelItem = UILabel;
	using ParamToolBarDef = zWmZ;
	using OptionList = ParameterList;
	using UserInfoElement = OZDataObject;
	using ArrayUtil = StringUtil;

    internal class OZParamToolBar {
        /// <summary>
        /// Width in pixels of the spacer label placed after each item in add.
        /// </summary>
        public const int TOOLBAR_GAP = 3;
        private oz.viewer.frame.OZCMainFrameController controller;
        public Vector<oz.viewer.view.OZCParamToolbarItem> m_ParamToolbarItems;

        public OZParamToolBar(oz.viewer.frame.OZCMainFrameController controller) {
            m_ParamToolbarItems = new Vector<oz.viewer.view.OZCParamToolbarItem>();
            this.controller = controller;
            init();
        }

        public void init() {
            Vector<ParamToolBarDef> aParamToolBar = new Vector<ParamToolBarDef>();
            // Without a document the definition list stays empty and no items are created.
            if (controller.mf.GetDocument() != null)
                aParamToolBar = controller.mf.GetDocument().GetTemplate().X4kbq();
            ParamToolBarDef pParamToolBar = null;

            for (int idx = 0; idx < aParamToolBar.GetCount(); idx++) {
                pParamToolBar = aParamToolBar.GetAt(idx);
                string strODIName = pParamToolBar.getODIName();
                string strFieldName = pParamToolBar.getFieldName();
                string strText = pParamToolBar.getCaption();
                if (pParamToolBar.getType() == 1) {
                    if (JavaStringMethods.length(strText) > 0) {
                     CreateStaticText(pParamToolBar);
                    }
                    CreateComboBox(strODIName, strFieldName, pParamToolBar);
                } else if (pParamToolBar.getType() == 2) {
                    if (JavaStringMethods.length(strText) > 0) {
                        CreateStaticText(pParamToolBar);
                    }
                    CreateTextBox(strODIName, strFieldName, pParamToolBar);
                }
            }
        }

        public void CreateComboBox(string strODIName, string strFieldName, ParamToolBarDef pParamToolBar) {
            OZCToolBarCombo pToolbarItem = new OZCToolBarCombo(controller, pParamToolBar.getAction());
            pToolbarItem.getComboBox().setPreferredSize(new Dimension2D(pParamToolBar.getWidth(), 22));

            Vector<string> vname = null;
            Vector<string> vvalue = null;

            // Item names come from Xmhbq and item values from Xphbq. Either string may point at a
            // connection parameter through the "#OZFormParam." marker instead of the definition's
            // own lists.
            string sValues = pParamToolBar.Xmhbq();
            int nPos     = sValues.IndexOf("#OZFormParam.");
            if(nPos > -1) {
                OptionList ozOptForm = controller.mf.GetDocument().GetOptAll().GetOptConnection().GetParameter();
                if (ozOptForm != null) {
                    // The substring from just after the '#' is compared with parameter names and
                    // also replaces strFieldName, so that value is what GetDisplayVlaue and
                    // set_fieldname receive below.
                    strFieldName = CommonUtil.substr(sValues, nPos + 1, JavaStringMethods.length(sValues) - 1);
                    for(int i = 0; i < ozOptForm.Count; i++) {
                        if (zyuZ.equals(ozOptForm.ElementAt(i).name, strFieldName)){
                            vname = new Vector<string>();
                            // A matching parameter's value is split on "$OZ$" to give the combo
                            // entries. With no parameter list or no match, vname stays null and
                            // the combo gets no items.
                            string[] args = ArrayUtil.split("$OZ$", ozOptForm.ElementAt(i).value);
                            vname.add(args);
                            break;
                        }
                    }
                }
            } else {
                vname = pParamToolBar.getTexts();
            }

            sValues = pParamToolBar.Xphbq();
            nPos     = sValues.IndexOf("#OZFormParam.");
            if(nPos > -1) {
                OptionList ozOptForm = controller.mf.GetDocument().GetOptAll().GetOptConnection().GetParameter();
                if (ozOptForm != null) {
                    strFieldName = CommonUtil.substr(sValues, nPos + 1, JavaStringMethods.length(sValues) - 1);
                    for(int i = 0; i < ozOptForm.Count; i++) {
                        if (zyuZ.equals(ozOptForm.ElementAt(i).name, strFieldName)){
                            vvalue = new Vector<string>();
                            string[] args = ArrayUtil.split("$OZ$", ozOptForm.ElementAt(i).value);
                            vvalue.add(args);
                            break;
                        }
                    }
                }
            } else {
                vvalue = pParamToolBar.getValues();
            }

            // Uses strFieldName as it stands after the marker lookups above.
            string strDispValue = GetDisplayVlaue(strODIName, strFieldName);

            if(vname != null) {
                for(int i = 0; i < vname.GetCount(); i++) {
                    // Names and values pair by index; with three names and two values, the third
                    // item gets an empty value.
                    string strName = vname.GetAt(i);
                    string strValue = "";
                    if(vvalue != null && vvalue.GetCount() > i) {
                        strValue = vvalue.GetAt(i);
                    }

                    // Each add and preselection happens between setNoEvent and setEvent.
                    pToolbarItem.setNoEvent();
                    pToolbarItem.getComboBox().addItem(new ComboBoxValue(strValue,strName));
                    // The item whose value equals the display value is selected, so when several
                    // values match, the last one wins.
                    if(zyuZ.equals(strDispValue, strValue)) {
                        pToolbarItem.getComboBox().setSelectedIndex(i);
                    }
                    pToolbarItem.setEvent();
                }
            }

            // Type codes set in this class are 0 for a combo box, 1 for a text box and 2 for a
            // static label.
            pToolbarItem.set_Type(0);
            pToolbarItem.set_value(strDispValue);
            pToolbarItem.set_odiname(strODIName);
            pToolbarItem.set_fieldname(strFieldName);
            m_ParamToolbarItems.Add(pToolbarItem);

        }

        public void CreateTextBox(string strODIName, string strFieldName, ParamToolBarDef pParamToolBar) {
            OZCToolBarText pToolbarItem = new OZCToolBarText(controller, pParamToolBar.getAction());
            pToolbarItem.getTextField().setPreferredSize(new Dimension2D(pParamToolBar.getWidth(), 22));
            pToolbarItem.getTextField().setBorder(OZUIConst.blackBorder());
            pToolbarItem.getTextField().setHorizontalAlignment(System.Windows.TextAlignment.Left);
            string strValue = GetDisplayVlaue(strODIName, strFieldName);
            pToolbarItem.getTextField().setText(strValue);
            pToolbarItem.set_Type(1);
            pToolbarItem.set_value(strValue);
            m_ParamToolbarItems.Add(pToolbarItem);
            pToolbarItem.set_odiname(strODIName);
            pToolbarItem.set_fieldname(strFieldName);

        }

        public void CreateStaticText(ParamToolBarDef pParamToolBar) {
            OZCToolBarStatic pToolbarItem = new OZCToolBarStatic();
            pToolbarItem.getLabel().setOpaque(false);
            // The label width is the measured extent of the caption text, at the fixed height of
            // 22 used by every item.
            pToolbarItem.getLabel().setPreferredSize(new Dimension2D(CommonUtil.GetTextExtent(pToolbarItem.getComponent(), pParamToolBar.getCaption()), 22));
            pToolbarItem.set_Type(2);
            pToolbarItem.getLabel().setText(pParamToolBar.getCaption());
            // Static labels get no ODI name or field name.
            m_ParamToolbarItems.Add(pToolbarItem);

        }

        /// <summary>
        /// For "OZFormParam", a changed value keyed as "ODIName,fieldName", such as
        /// "OZFormParam,dept", takes priority over the template's form parameter. Otherwise the
        /// value comes from user info elements whose key matches the ODI name. Returns "" when
        /// nothing matches.
        /// </summary>
        public string GetDisplayVlaue(string strODIName, string strFieldName) {
            string strValue = "";
            if (zyuZ.equals(strODIName, "OZFormParam")) {
                if (controller.mf.GetDocument().m_ParamChangeValues.size() > 0) {
                    string strKey = string.Format("{0},{1}", strODIName, strFieldName);
                    if (controller.mf.GetDocument().m_ParamChangeValues.containsKey(strKey))
                        return controller.mf.GetDocument().m_ParamChangeValues.get(strKey);
                }

                OptionList optForm = controller.mf.GetDocument().GetTemplate().GetFormParams();
                string _strValue = "";
                if (optForm.Lookup(strFieldName, ref _strValue)) {
                    strValue = _strValue;
                }
            } else {
                Vector<UserInfoElement> vUserTag = controller.mf.GetDocument().GetTemplate().XVkbq();
                // The outer loop does not stop at a match, so a later element with the same key
                // and a matching field overrides an earlier value.
                for (int i = 0; i < vUserTag.size(); i++) {
                    UserInfoElement pUserElement = vUserTag.get(i);
                    if (zyuZ.equals(pUserElement.getKey(), strODIName)) {
                        OptionList _optForm = null;
                        _optForm = pUserElement.xEMbQ;

                        if (_optForm != null) {
                            for (int j = 0; j < _optForm.Count; j++) {
                                if (zyuZ.equals(_optForm.ElementAt(j).name, strFieldName)) {
                                    strValue = _optForm.ElementAt(j).value;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return strValue;
        }

        /// <summary>
        /// Applies to every tracked item, labels included.
        /// </summary>
        public void setEnabled(bool b) {
            int count = m_ParamToolbarItems.size();
            for (int idx = 0; idx < count; idx++) {
                m_ParamToolbarItems.get(idx).getComponent().setEnabled(b);
            }
        }

        /// <summary>
        /// The spacer labels added in add are not in m_ParamToolbarItems, so they stay visible.
        /// </summary>
        public void setVisible(bool b) {
            int count = m_ParamToolbarItems.size();
            for (int idx = 0; idx < count; idx++) {
               m_ParamToolbarItems.get(idx).getComponent().setVisible(b);
            }
        }

        /// <summary>
        /// Each item component is followed by a blank label TOOLBAR_GAP pixels wide.
        /// </summary>
        public void add(oz.viewer.ui.main.CToolbarManager toolbarManager) {
            int count = m_ParamToolbarItems.size();
            for (int idx = 0; idx < count; idx++) {
                toolbarManager.add(m_ParamToolbarItems.get(idx).getComponent());

                LabelItem labelWhiteSpace = new LabelItem();
                labelWhiteSpace.setPreferredSize(new Dimension2D(TOOLBAR_GAP, 22));
                toolbarManager.add((UIComponent)labelWhiteSpace);
            }
        }
    }

}
