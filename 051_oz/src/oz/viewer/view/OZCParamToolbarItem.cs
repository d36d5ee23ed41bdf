using System.Windows;
using System.Windows.Controls;

namespace oz.viewer.view
{
	/*
	* 파라미터 입력 툴바에 들어가는 아이템을 위한 추상 클래스
	*/

	internal abstract class OZCParamToolbarItem
	{
		/**
		* 컴포넌트 타입을 설정
		*/
		public void set_Type(int type)
		{
			// One of TYPE_COMBOBOX, TYPE_TEXTBOX or TYPE_STATIC.
			m_nType = type;
		}

		/**
		* 컴포넌트 타입을 반환
		*/	
		public int get_type()
		{
			return m_nType;
		}
		
		/**
		* 컴포넌트 값을 설정
		*/
		public void set_value(string strValue)
		{
			m_strValue = strValue;
		}

		/**
		* 컴포넌트 값을 반환
		*/
		public string get_value()
		{
			return m_strValue;
		}
		
		/**
		* 컴포넌트명을 변경할 경우 이렇게 폼에서 사용하는 컨트롤명을 설정
		*/
		public void set_fieldname(string strName)
		{
			m_strFieldName = strName;
		}

		/**
		* 컴포넌트명을 변경할 경우 이렇게 폼에서 사용하는 컨트롤명을 반환
		*/
		public string get_fieldname()
		{
			return m_strFieldName;
		}
		
		/**
		* 원래 컴포넌트명을 설정
		*/
		public void set_odiname(string strName)
		{
			m_strODIName = strName;
		}

		/**
		* 원래 컴포넌트명을 반환
		*/
		public string get_odiname()
		{
			return m_strODIName;
		}

		/**
		* 컴포넌트 반환
		*/
		public abstract JComponent getComponent();

		/// <summary>
		/// Type codes stored by set_Type. The subclasses shown here do not set them themselves.
		/// </summary>
		public const int TYPE_COMBOBOX = 0;
		public const int TYPE_TEXTBOX = 1;
		public const int TYPE_STATIC = 2;
		
		private int m_nType;
		private string m_strValue;
		private string m_strFieldName;
		private string m_strODIName;
	}
}
