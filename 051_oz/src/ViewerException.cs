// ViewerException's base is the viewer's COZSystemError.
using System;
using ViewerExceptionBase = oz.viewer.common.COZSystemError;

/// <summary>
/// Adds no state or behaviour of its own; each constructor passes its arguments unchanged to the
/// matching COZSystemError constructor, so msg, code and autoDelete mean whatever the base makes of
/// them.
/// </summary>
internal class ViewerException : ViewerExceptionBase
	{
		public ViewerException()
		{
		}

		public ViewerException(string msg) : base(msg)
		{
		}

		public ViewerException(int code) : base(code)
		{
		}

		public ViewerException(string msg, int code) : base(msg, code)
		{
		}

		public ViewerException(bool autoDelete, string msg) : base(autoDelete, msg)
		{
		}

		public ViewerException(bool autoDelete, int code) : base(autoDelete, code)
		{
		}

		public ViewerException(bool autoDelete, string msg, int code) : base(autoDelete, msg, code)
		{
		}

		public ViewerException(ViewerExceptionBase right) : base(right)
		{
		}

		/// <summary>
		/// Takes the exception first and the message second, unlike the overloads that start with a
		/// string.
		/// </summary>
		public ViewerException(Exception e, string msg) : base(e, msg)
		{
		}

		public ViewerException(Exception t) : base(t)
		{
		}
	}
