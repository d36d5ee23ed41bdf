/*
 * Report error exception that carries an error code, a message of its own and a flag deciding
 * whether ReportError shows it. Message and getMessage return that own message, not the one passed
 * to the base class. ReportError logs the innermost cause through printStackTrace_Debug and shows
 * the message and code in a dialog. Static helpers send log lines and check exception chains for
 * OutOfMemoryException.
 */
using System;
namespace oz.viewer.common
{
	
	internal class COZSystemError:System.Exception
	{
		
		protected int _nCode;
		
		protected bool _bReport;

		private System.String _strLastError = "";
		
		///<summary>
		/// <p> for test</p>
		/// </summary>
		public static bool OZCSHARPDEBUG = true;

		/// <summary>
		/// Holds the exception types whose traces printStackTrace_Debug skips. Lookup uses the
		/// exact runtime type, so a subclass of a registered type is still logged.
		/// </summary>
		private static readonly System.Collections.Generic.Dictionary<Type, Boolean> supressErrorMap = new System.Collections.Generic.Dictionary<Type, Boolean>(); 

        public const int OZC_SUCCESS = 0;
		public COZSystemError()
		{
			SetErrorMessage("");
			_nCode = 0;
			_bReport = true;
		}
		
		/// <summary>
		/// Wrapping another COZSystemError keeps its code and message and turns reporting on. Any
		/// other exception gives code 0 with reporting off, so ReportError on such a wrapper
		/// returns 2 and shows nothing.
		/// </summary>
		public COZSystemError(System.Exception t):base(t.Message, t)
		{
			if (t is COZSystemError)
			{
				COZSystemError t2 = (COZSystemError) t;
				_nCode = t2.GetErrorCode();
				_bReport = true;
				_strLastError = t2.getMessage();
			}
			else
			{
				_nCode = 0;
				_bReport = false;
				_strLastError = OZException.getMessage(t);
			}
		}

        /// <summary>
        /// Only the inner chain is checked: an OutOfMemoryException passed in directly gives false,
        /// while one wrapped at any depth gives true.
        /// </summary>
        public static bool isOutOfMemoryError(Exception t)
        {
            for (Exception e = t.InnerException; e!=null; e = e.InnerException)
            {
                if (e is System.OutOfMemoryException)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Runs the wrapping constructor first, then replaces its message with msg; the code and
        /// report flag stay as that constructor set them.
        /// </summary>
        public COZSystemError(System.Exception t, System.String msg):this(t)
		{
			_strLastError = msg;
		}
		
		public COZSystemError(System.String msg)
		{
			SetErrorMessage(msg);
			_nCode = 0;
			_bReport = true;
		}
		
		public COZSystemError(int nCode)
		{
			SetErrorMessage("");
			_nCode = nCode;
			_bReport = true;
		}
		
		public COZSystemError(System.String msg, int nCode)
		{
			SetErrorMessage(msg);
			_nCode = nCode;
			_bReport = true;
		}
		
		public COZSystemError(bool bAutoDelete, System.String msg)
		{
			_strLastError = msg;
			_nCode = 0;
			_bReport = true;
		}
		
		public COZSystemError(bool bAutoDelete, int nCode)
		{
			_strLastError = "";
			_nCode = nCode;
			_bReport = true;
		}
		
		public COZSystemError(bool bAutoDelete, System.String msg, int nCode)
		{
			_strLastError = msg;
			_nCode = nCode;
			_bReport = true;
		}
		
		public COZSystemError(COZSystemError right)
		{
			_strLastError = right._strLastError;
			_nCode = right._nCode;
			_bReport = right._bReport;
		}
		
		public int GetErrorCode()
		{
			return _nCode;
		}
		
		public void  SetErrorCode(int nCode)
		{
			_nCode = nCode;
		}
		
		public int ReportError()
		{
			return ReportError(0, 0);
		}
		
		public int ReportError(int nType)
		{
			return ReportError(nType, 0);
		}
		
		/// <summary>
		/// Returns 2 when reporting is off and 1 after the dialog. Example: code 5 with message
		/// "Disk full" shows "Disk full", then a new line and "Error code : 5".
		/// </summary>
		public int ReportError(int nType, int nMessageID)
		{
			if (!_bReport)
				return 2;
			
			printStackTrace_Debug(this);

			System.String s = System.String.Format("\nError code : {0}", _nCode);
			System.String s1 = _strLastError + s;
			NewMessageBox.showMessageDialog(null, s1, "", 0);
		    return 1;
		}

        public virtual String GetErrorMessageSuper()
        {
            return _strLastError;
        }

		public bool GetErrorMessage(out System.String lpszError, int nMaxError)
		{
			return GetErrorMessage(out lpszError, nMaxError, 0);
		}
		
		/// <summary>
		/// Always returns true. The text is cut to nMaxError characters, so "Disk full" with 4
		/// gives "Disk", while any larger limit returns it whole.
		/// </summary>
		public bool GetErrorMessage(out System.String lpszError, int nMaxError, int pnHelpContext)
		{
			lpszError = _strLastError.Substring(0, Math.Min(nMaxError, _strLastError.Length));
			return true;
		}
		
		public void  SetErrorMessage(System.String msg)
		{
			_strLastError = msg;
		}
		
		public void  SetEnableErrorReport(bool bEnable)
		{
			_bReport = bEnable;
		}
		public override string Message
		{
			get
			{
				return _strLastError;
			}
			
		}


        public virtual System.String getMessage()
		{
			return _strLastError;
		}
		
        public virtual System.Exception getInnerException()
        {
            return this.InnerException;
        }
		
		/// <summary>
		/// Dictionary.Add throws ArgumentException when the same type is registered twice.
		/// </summary>
		public static void  supressThrowable_Debug(Type c)
		{
			supressErrorMap.Add(c, false);
		}
		
		public static void  printStackTrace_Debug(System.Exception e)
		{
			if (OZCSHARPDEBUG && !supressErrorMap.ContainsKey(e.GetType()))
			{
                Exception eInner = e;
                // Follows InnerException to the end, so the deepest cause is the one logged.
                for (Exception i = e; i!=null; i=i.InnerException)
                {
                    eInner = i;
                }

                OZ.Util.COZUtil.SEND_DEBUG("", eInner);
			}
		}
		
		public static void  SEND_INFO(System.String str)
		{
			if (str == null)
				str = "";
			oz.util.OZLogger.__INFO(str);
		}
		public static void  SEND_DEBUG(System.String str)
		{
			if (str == null)
				str = "";
			oz.util.OZLogger.__DEBUG(str);
		}
		public static void  SEND_ERROR(System.String str)
		{
			if (str == null)
				str = "";
			oz.util.OZLogger.__ERROR(str);
		}
		public static void  SEND_ERROR(System.String str, System.Exception t)
		{
			if (str == null)
				str = "";
			SEND_ERROR("[Error]" + str + "\r\n" + makeStackTrace(t));
		}

        /// <summary>
        /// Returns an empty string for null instead of throwing.
        /// </summary>
        public static String makeStackTrace(System.Exception t)
        {
            if (t == null)
            {
                return "";
            }
            return t.StackTrace;
        }
	}
}
