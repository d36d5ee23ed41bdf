// The engine's files name a toolbar input field's description zWmZ.
global using zWmZ = OZ.InputFieldInfo;
namespace OZ
{
	/// <summary>
	/// Describes one input field: its names, type, caption, paired display and value strings,
	/// action, width and mode. The fields are fixed at construction except the two lists.
	/// </summary>
	internal class InputFieldInfo
	{
		public const int BND_DIRECT = 1;
        public const int BND_PARENT = 2;

        public const int BND_MODE_SCROLL = 1;
        public const int BND_MODE_VARIABLE = 2;
        public const int BND_MODE_FIXED = 3;

        public const int BND_LIST_TYPE = 0;
        public const int BND_TEXT_TYPE = 1;


        private int type;
        private int action;
        private string caption;
        private OZList<string> texts;
        private OZList<string> values;
        private int width;
        private string odiName;
        private string fieldName;
        private string displayText;
        private string valuesText;
        private int mode;

        /// <summary>
        /// The display text and the values are each split on "$OZ$", so "A$OZ$B" gives the list A,
        /// B. The two splits are separate, so their lengths can differ. The unsplit strings are
        /// kept as well.
        /// </summary>
        public InputFieldInfo(string strODIName, string strFieldName, int type, string strCaption, string strDisplayText, string strValues, int nAction, int nWidth, int nMode)
        {
            fieldName = strFieldName;
            odiName = strODIName;
            this.type = type;
            caption = strCaption;

            displayText = strDisplayText;
            valuesText = strValues;

            texts = new OZList<string>(StringUtil.split("$OZ$", strDisplayText));
            values = new OZList<string>(StringUtil.split("$OZ$", strValues));
            action = nAction;
            width = nWidth;
            mode = nMode;
        }

        public string getODIName()
        {
            return odiName;
        }

        public string getFieldName()
        {
            return fieldName;
        }

        public int getType()
        {
            return type;
        }

        public int getAction()
        {
            return action;
        }

        public string getCaption()
        {
            return caption;
        }

        public OZList<string> getTexts()
        {
            return texts;
        }

        /// <summary>
        /// Replaces only the list; Xmhbq still returns the display text given to the constructor.
        /// </summary>
        public void setTexts(OZList<string> arr)
        {
            texts = arr;
        }

        public OZList<string> getValues()
        {
            return values;
        }

        /// <summary>
        /// Likewise, Xphbq keeps returning the original values string after this.
        /// </summary>
        public void setValues(OZList<string> arr)
        {
            values = arr;
        }

        public int getWidth()
        {
            return width;
        }

        public int getMode()
        {
            return mode;
        }

        /// <summary>
        /// Returns the unsplit display text as passed in.
        /// </summary>
        public string Xmhbq()
        {
            return displayText;
        }

        public string Xphbq()
        {
            return valuesText;
        }
	}
}
