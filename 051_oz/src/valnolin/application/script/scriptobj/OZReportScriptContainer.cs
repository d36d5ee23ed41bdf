/*
 * Gives report scripts a set of helper calls: building an XML document object, reading report
 * parameters, creating a data-module maker, showing message boxes, tracing, and copying parameter
 * names or values into script arrays. The three parameter collections are public fields that the
 * code here never fills. Only _GetParamValue reads the map, and the two array methods read only
 * the vectors. The repository agent comes from the constructor or is created on the first
 * _GetNewDataModule call and then reused.
 */
using valnolin.application.script.scriptobj;
using System;
using oz.api;
using oz.cframework.cp.client;
using oz.application.script.scriptobj;
using RepositoryAgent = zkjZ;

namespace valnolin.application.script.scriptobj
{
    class OZReportScriptContainer
    {
        public HashMap<string, string> m_mapParam = new HashMap<string, string>();
        public Vector<string> m_ParamNames = new Vector<string>();
        public Vector<string> m_ParamValues = new Vector<string>();
        RepositoryAgent m_pRepositoryAgent = null;
        OZDataManager m_pDataManager = null;
        string m_strODIURL = "";
        string m_strLastError = "";

        public OZReportScriptContainer(RepositoryAgent pRepositoryAgent, OZDataManager pDataManager, string strODIURL)
        {
            this.m_pRepositoryAgent = pRepositoryAgent;
            this.m_pDataManager = pDataManager;
            this.m_strODIURL = strODIURL;
        }
        public Object _CreateObject(Object typeName)
        {
            // A non-string argument throws. A string must contain both "XML" and "DOM",
            // case-insensitively, to get a Document. For example, "xml.dom" upper-cases to
            // "XML.DOM", which matches. Any other string returns null.
            if (JsGlobal.IsJsString(typeName))
            {
                string strClsID = typeName as string;
                if (strClsID != null && strClsID.Length > 0 && strClsID.ToUpper().IndexOf("XML") != -1 && strClsID.ToUpper().IndexOf("DOM") != -1)
                {
					return new global::oz.application.script.scriptobj.xml.Document();
				}
                return null;
			}
			throw new Exception("Argument Type must be string");
        }
        public string _GetModulePath()
        {
			return OZSystemInfo.GetModulePath(false);
		}
        public string _GetParamValue(string paramName)
        {
			string strParamName = paramName;
			// An unknown name gives an empty string rather than null, so a script cannot tell a
			// missing parameter from an empty one.
			string strParamValue = "";
			if (m_mapParam.containsKey(strParamName))
			{
				strParamValue = m_mapParam.get(strParamName);
			}
			return strParamValue;
		}
        public Object _GetNewDataModule()
        {
            // The agent is stored after it is created, so every later maker shares the same agent.
            if (m_pRepositoryAgent == null)
            {
                m_pRepositoryAgent = new RepositoryAgent();
            }
            // Each call returns a new maker set to the ODI URL given at construction.
            ZSOSDMMaker dataModuleMaker = new ZSOSDMMaker(m_pRepositoryAgent, null);
            dataModuleMaker.SetODI_OZURL(m_strODIURL);

            return  dataModuleMaker;
        }
        /// <summary>
        /// The shorter overloads and every alert overload pass empty strings down to the
        /// two-argument _MessageBox.
        /// </summary>
        public void _MessageBox()
        {
			_MessageBox((Object)"");
        }
        public void alert()
        {
			_MessageBox((Object)"");
        }
        public void _MessageBox(Object message)
        {
			_MessageBox(message, (Object)"");
        }
        public void alert(Object message)
        {
            _MessageBox(message);
        }
        public void alert(Object message, Object caption)
        {
			_MessageBox(message, caption);
        }
        public void _MessageBox(Object _message, Object _caption)
        {
            // When OZReportAPI.isAPI() is true, no dialog is shown and the call does nothing.
            if (OZReportAPI.isAPI() == false)
            {
                string message = JsGlobal.ChangeType_Bstr(null, _message, "");
                string caption = JsGlobal.ChangeType_Bstr(null, _caption, "");
                DBox.showMessageDialog(null, message, caption, -1);
            }
        }
        public void _TRACELN(string text)
        {
			JsGlobal.SEND_INFO(text);
		}
        public void _TraceLn(string text)
        {
            JsGlobal.SEND_INFO(text);
        }
        public int _GetParamNames()
        {
            return _GetParamNames(null);
        }
        public int _GetParamNames(Jint.Native.JsValue pArray)
        {
            if (JsGlobal.IsJsArray(pArray))
            {
                JsArray array = pArray as JsArray;
                // The length is set to the vector size before the entries are written under the
                // string keys "0", "1" and so on.
                array.Set("length", m_ParamNames.length());

                for (int i = 0; i < m_ParamNames.length(); i++)
                {
                    array[i.ToString()] = JsGlobal.Wrap(array, m_ParamNames.get(i));
                }
                return m_ParamNames.GetCount();
            }
            // The parameterless overload passes null, which is not an array, so it always returns
            // -1.
            return -1;
        }
        public int _GetParamValues()
        {
            return _GetParamValues(null);
        }
        public int _GetParamValues(Jint.Native.JsValue pArray)
        {
            if (JsGlobal.IsJsArray(pArray))
            {
                JsArray array = pArray as JsArray;
                // This mirrors _GetParamNames but reads the value vector.
                array.Set("length", m_ParamValues.length());

                for (int i = 0; i < m_ParamValues.length(); i++)
                {
                    array[i.ToString()] = JsGlobal.Wrap(array, m_ParamValues.get(i));
                }
                return m_ParamValues.GetCount();
            }
            return -1;
        }
        public void _SetLastErrorMessage(string msg)
        {
            // Each call replaces the previous message.
            m_strLastError = msg;
        }
    }
}
