/*
 * Defines parameter toolbar items: a combo box and a text field that each ask the controller for a
 * parameter search when built with mode 1. Also defines a key/value holder whose value text is
 * what combo lists display and match on. setNoEvent and setEvent turn the combo's change handling
 * off and on.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using oz.viewer.frame;
using oz.viewer.view;

namespace oz.viewer.ui.item
{
	using System;
	using System.Windows.Controls;
	using System.Windows.Input;

	internal class OZCToolBarCombo : OZCParamToolbarItem
	{
		private OZCMainFrameController controller;
		private int m_nMode;

		public void setNoEvent()
		{
			isEvent = false;
		}

		public void setEvent()
		{
			isEvent = true;
		}

		private oz.util.ui.JComboBox component = new oz.util.ui.JComboBox();

		/// <summary>
		/// Defaults to true; while it is false, actionPerformed ignores selection changes.
		/// </summary>
		private bool isEvent = true;

		public OZCToolBarCombo(OZCMainFrameController controller, int nMode)
		{
			this.controller = controller;
			m_nMode = nMode;

			component.addActionListener(this.actionPerformed);
		}

		public override JComponent getComponent()
		{
			return component;
		}

		public oz.util.ui.JComboBox getComboBox()
		{
			return component;
		}

		private void OnSelchange() // 콤보 박스의 선택 항목이 변경되었을 때 호출됩니다
		{
			// Only mode 1 triggers a parameter search; other modes ignore the change.
			if (1 == m_nMode)
			{
				controller.OnSearchParam();
				return;
			}
		}

		public void actionPerformed(object sender, EventArgs ae)
		{
			if (isEvent)
			{
				// Events from any source other than the wrapped combo are ignored.
				if (sender == component.getOriginal())
				{
					OnSelchange();
				}
			}
		}
	}


	internal class OZCToolBarText : OZCParamToolbarItem
	{
		private OZCMainFrameController controller;
		private int m_nMode;

		private JTextField component = new JTextField();

		public OZCToolBarText(OZCMainFrameController controller, int nMode)
		{
			this.controller = controller;
			m_nMode = nMode;
			component.addKeyListener(null, this.keyPressed);
		}

		public override JComponent getComponent()
		{
			return component;
		}

		public JTextField getTextField()
		{
			return component;
		}

		public void keyPressed(object sender, KeyEventArgs keyevent)
		{
			// Enter triggers the search only in mode 1; all other keys do nothing.
			if (keyevent.Key == Key.Enter && 1 == m_nMode)
			{
				controller.OnSearchParam();
			}

			return;
		}
	}

	internal class ComboBoxValue
	{
		/// <summary>
		/// data key
		/// </summary>
		public object key;
		/// <summary>
		/// data value
		/// </summary>
		public object value;
		/// <summary>
		/// value 와 key 가 다른 객체임을 알림
		/// </summary>
		public bool isCutomValue;

		/// <summary>
		/// property 를 통해 value 에 대한 문자열만 접근 하도록 함
		/// </summary>
		public String Value
		{ 
			get { return JavaStringMethods.toString(value); } 
		}
		public ComboBoxValue(object key, object value)
		{
			this.key = key;
			this.value = value;
		}

		/// <summary>
		/// Returns the value text, not the key; the zoom combo's setText matches items by comparing
		/// against this string.
		/// </summary>
		public override string ToString()
		{
			return JavaStringMethods.toString(value);
		}
	}
}
