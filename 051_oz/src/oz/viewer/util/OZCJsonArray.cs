using common;


namespace oz.viewer.util
{

/**
 * The Class OZCJsonArray.
 */
 class OZCJsonArray
{	/** The m str context. */
	private string m_strContext = "";

	/**
	 * Instantiates a new oZC json array.
	 */
	public OZCJsonArray ()
	{
		this.m_strContext = "[ ";
	}

	public void setAttribute (object args0, object args1)
	{
		// With an int key and a true flag, 1 becomes true and any other int becomes false. With a
		// false flag the int is written as it is.
		if (args1 is bool) {
			bool val = (bool)args1;
			
			
			if (args0 is int) {
				if (val) {
					int value = (int)args0;
					m_strContext += ((value == 1) ? "true" : "false") + ",";
				} else {
					m_strContext += args0 + ",";
				}
			} else {
				bool value = (bool)args1;
				m_strContext += "\"" + args0 + "\": \"" + ((value == true) ? "true" : "false") + "\",";
			}
		} else if (zyuZ.IsNumber (args1)) {
			m_strContext += "\"" + args0 + "\": " + System.Convert.ToString (args1, System.Globalization.CultureInfo.InvariantCulture) + ",";
		} else if (args1 is OZCJson) {
			// An empty key appends the nested JSON with no name, as an array element.
			if (0 == JavaStringMethods.length (JavaStringMethods.toString(args0))) {
				m_strContext += ((OZCJson)args1).GetString() + ",";
			} else {
				m_strContext += "\"" + args0 + "\": " + ((OZCJson)args1).GetString () + ",";
			}
		}
	}

	/**
	 * Sets the attribute.
	 * 
	 * @param args the args
	 */   
	//setAttribute for Array Code Start
	public void setAttribute (object args)
	{
		//Array
		if (args is string) {
			m_strContext += OZCJson.ConvertString (JavaStringMethods.toString(args)) + ",";
		} else if (args is int) {
			m_strContext += args + ",";
		}
	}
	//setAttribute for Array Code End
	
	/**
	 * Gets the strContext.
	 * 
	 * @return the strContext
	 */
	public string GetString ()
	{
		// Trailing commas are removed before closing the bracket. Calling GetString again appends
		// another " ]".
		while (JavaStringMethods.length (m_strContext) > 0) {
			string value = (m_strContext.Substring (JavaStringMethods.length (m_strContext) - 1));
			if (!JavaStringMethods.equals (value,",")) {
				break;
			}
			m_strContext = zyuZ.substr (m_strContext, 0, JavaStringMethods.length (m_strContext) - 1);
		}
		m_strContext += " ]";
		return m_strContext;
	}
}

}
