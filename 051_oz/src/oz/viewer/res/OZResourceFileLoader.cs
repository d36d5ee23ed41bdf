using common;
using common.io.file;


namespace oz.viewer.res
{

/// <summary>
/// Load되어 있는 String들을 관리하는 class
/// </summary>
/// <param name="Resouroefile 이름">
/// config.xml -> stringResourceFile 속성에 보여지는 File 이름을 의미</param>
/// <example>
/// <code>
/// String test = m_pFrame.GetViewerResFile().GetResourceString("TOOLBAR_HIDDEN_TOPBACK");
/// </code>
/// </example>
/// <remarks>
/// <p>CreateResourceString(strRoot + "/language/", ViewerReource.xml, "en-US");<br></br>
/// m_pFrame.GetViewerResFile().GetResourceString("TOOLBAR_HIDDEN_TOPBACK");</p>
/// <p> xml파일은 다음과 같은 형식을 사용하여야 한다.<br></br>
/// <code>
/// <string>
/// <root>
/// <element key="1010">Open</element>
/// <element key="1020">Close</element>
/// </root>
/// </string>
/// </code>
/// </p>
/// <p>파일을 Load하기 위해 CreateResourceString 메서드는 3개의 Parameter를 받는다.<br></br>
/// before createResourceString(String,String).<br></br>
/// -> str_path : root directory having xml file<br></br>
/// -> strLang : the language the program will use (en-US, Ko-KR)<br></br>
/// -> str_file : file that will be the resource</p>
/// </remarks>
class OZResourceFileLoader
{

	private JavaMap<string, string> m_CodeMap = new JavaMap<string, string>();

	public OZResourceFileLoader()
	{

	}

	/**
	 * string 형태로 값을 반환함.<br>
	 * - 다중 Language를 필요로 할 경우 Language를  xml 파일에 미리 선언해서 사용함.
	 * 
	 * @exception -
	 * @param - id - string형식
	 * 			  
	 * @return - string값
	 */
	public string GetResourceString (string id)
	{
		if (m_CodeMap.containsKey (id)) {
			string v = m_CodeMap.@get (id);
			
			if (zyuZ.IsEmpty (v)) {
				v = "";
			}
			
			return v;
		}
		return "";
		
	}

	/** find xml file on the root drectory
	 * 
	 * map each element from file and store
	 * 
	 * @param str_path
	 * @param "en" set default / or "ko" for example stres-ko.xml
	 * @return
	 */
	public bool CreateResourceString (string str_path, string strLang)
	{
		if (zyuZ.IsEmpty (strLang)) {
			// An empty language falls back to the value from LocaleUtil, and a code like "ko_kr" is
			// normalised to "ko_KR".
			strLang = LocaleUtil.XA3bq ();
		}
		strLang = zyuZ.Trim (strLang);

		if (2 == strLang.IndexOf ("_") && 5 == JavaStringMethods.length (strLang)) {
			strLang = zyuZ.left (strLang, 2).ToLower () + "_" + zyuZ.right (strLang, 2).ToUpper ();
		}

		string str_file = "";
		// automatically add language to file xml file (..._ko_KR.xml)
		if (0 == zyuZ.CompareNoCase (zyuZ.right (str_path, 4), ".xml")) {
			str_file = zyuZ.left (str_path, JavaStringMethods.length (str_path) - 4) + "_" + strLang + zyuZ.right (str_path, 4);
		}

		ByteArrayStream stream = null;
	
		try {
			bool isDefualtLang = false;
			if (!zyuZ.isEmpty (str_file)) {
				if (CResourceLoader.IsURL (str_file)) {
					try {
						stream = CResourceLoader.GetFileFromURLorLocal (str_file);
					} catch (System.Exception) {
						if (null == stream) {
							isDefualtLang = true;
							stream = CResourceLoader.GetFileFromURLorLocal (str_path);
						}
					}
				} else {
					java.io.File f = new java.io.File (str_file);
					if (!f.isDirectory () && f.exists ()) {
						stream = CResourceLoader.GetFileFromURLorLocal (str_file);
					}
				}
			}
			// A local language file that is missing also falls back to the base path.
			if (null == stream && !isDefualtLang) {
				stream = CResourceLoader.GetFileFromURLorLocal (str_path);
			}

		
		} catch (System.Exception) {

			return false;
		}
		
		if (null != stream) {
			// in file
			OZResourceFileParser pHandler = new OZResourceFileParser (this);
			// The parser fills the map by calling back AddElement.
			pHandler.Parse (stream.XW6bq (), stream.size ());	
		} else {
			return false;
		}
		return true;
	}

	/**
	 * m_CodeMap에 id value를 담는 메서드<br>
	 * 
	 * @exception -
	 * @param id 정수형이외의 값은 입력값으로 사용하면 안됨.
	 *         msg는 id 와 쌍을 이룸
	  * @return -
	 */
	public void AddElement (string id, string msg)
	{
		// A duplicate id replaces the earlier text.
		m_CodeMap.put (id, msg);
	}

	private byte[] getXMLResourceByte (string str_file, ref int size)
	{
		byte[] xmlBytes = null;
		
		java.io.InputStream inputStream = null;
		
		try {
	
				inputStream = new OZFileInputStream(str_file);
	
				java.io.ByteArrayOutputStream buffer = new java.io.ByteArrayOutputStream();
	
				int nRead = 0;
				byte[] data = new byte[1024];
	
				while ((nRead = inputStream.read (data)) > 0) {
					buffer.write (data, 0, nRead);
				}
	
				xmlBytes = buffer.toByteArray ();
				size = xmlBytes.Length;
			
		} catch (System.Exception) {
			size = 0;
			return null;
		} finally {
			try {
				if (inputStream != null)
					inputStream.close ();
			} catch (System.Exception) {
			}
		}
		
		return xmlBytes;
	}

}

}
