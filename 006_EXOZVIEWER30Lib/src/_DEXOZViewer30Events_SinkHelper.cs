/*
 * Receives the callbacks declared by _DEXOZViewer30Events and forwards each one to a managed
 * delegate. Each method checks its own delegate field and calls it with the same arguments, passed
 * by reference, so any string the handler replaces is seen by the caller. If the field is unset,
 * the method simply returns. The fields start empty and are public, so the code that connects this
 * sink must set the handlers it wants and keep the cookie.
 */
namespace EXOZVIEWER30Lib {
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
public sealed class _DEXOZViewer30Events_SinkHelper : _DEXOZViewer30Events 
{
	/// <summary>
	/// The constructor sets this to 0, and nothing in this class reads it. It is public so the code
	/// that connects or disconnects this sink can store and read it.
	/// </summary>
	public int m_dwCookie;
	/// <summary>
	/// There is one field per event method, and a null field means that event is ignored. Being
	/// public, each field can be set, combined or cleared from outside.
	/// </summary>
	public _DEXOZViewer30Events_OZPostCommandEventHandler m_OZPostCommandDelegate;
	public _DEXOZViewer30Events_OZPrintCommandEventHandler m_OZPrintCommandDelegate;
	public _DEXOZViewer30Events_OZExportCommandEventHandler m_OZExportCommandDelegate;
	public _DEXOZViewer30Events_OZProgressCommandEventHandler m_OZProgressCommandDelegate;
	public _DEXOZViewer30Events_OZCommandEventHandler m_OZCommandDelegate;
	public _DEXOZViewer30Events_OZErrorCommandEventHandler m_OZErrorCommandDelegate;
	public _DEXOZViewer30Events_OZExitCommandEventHandler m_OZExitCommandDelegate;
	public _DEXOZViewer30Events_OZMailCommandEventHandler m_OZMailCommandDelegate;
	public _DEXOZViewer30Events_OZUserActionCommandEventHandler m_OZUserActionCommandDelegate;
	public _DEXOZViewer30Events_OZLinkCommandEventHandler m_OZLinkCommandDelegate;
	public _DEXOZViewer30Events_OZBankBookPrintCommandEventHandler m_OZBankBookPrintCommandDelegate;

	public void OZPostCommand(ref string a, ref string b)
	{
		// Without this check, a call with no handler attached would throw NullReferenceException
		// back to the sender. Every method below uses the same guard.
		if (m_OZPostCommandDelegate != null)
		{
			m_OZPostCommandDelegate(ref a, ref b);
		}
		return;
	}

	/// <summary>
	/// All nine strings pass through in order, and the handler may replace any of them.
	/// </summary>
	public void OZPrintCommand(ref string a, ref string b, ref string c, ref string d, ref string e, ref string f, ref string g, ref string h, ref string i)
	{
		if (m_OZPrintCommandDelegate != null)
		{
			m_OZPrintCommandDelegate(ref a, ref b, ref c, ref d, ref e, ref f, ref g, ref h, ref i);
		}
		return;
	}

	public void OZExportCommand(ref string a, ref string b, ref string c, ref string d)
	{
		if (m_OZExportCommandDelegate != null)
		{
			m_OZExportCommandDelegate(ref a, ref b, ref c, ref d);
		}
		return;
	}

	public void OZProgressCommand(ref string a, ref string b, ref string c)
	{
		if (m_OZProgressCommandDelegate != null)
		{
			m_OZProgressCommandDelegate(ref a, ref b, ref c);
		}
		return;
	}

	public void OZCommand(ref string a, ref string b)
	{
		if (m_OZCommandDelegate != null)
		{
			m_OZCommandDelegate(ref a, ref b);
		}
		return;
	}

	public void OZErrorCommand(ref string a, ref string b, ref string c, ref string d)
	{
		if (m_OZErrorCommandDelegate != null)
		{
			m_OZErrorCommandDelegate(ref a, ref b, ref c, ref d);
		}
		return;
	}

	/// <summary>
	/// This is the only event without arguments.
	/// </summary>
	public void OZExitCommand()
	{
		if (m_OZExitCommandDelegate != null)
		{
			m_OZExitCommandDelegate();
		}
		return;
	}

	public void OZMailCommand(ref string a)
	{
		if (m_OZMailCommandDelegate != null)
		{
			m_OZMailCommandDelegate(ref a);
		}
		return;
	}

	public void OZUserActionCommand(ref string a, ref string b)
	{
		if (m_OZUserActionCommandDelegate != null)
		{
			m_OZUserActionCommandDelegate(ref a, ref b);
		}
		return;
	}

	public void OZLinkCommand(ref string a, ref string b, ref string c, ref string d)
	{
		if (m_OZLinkCommandDelegate != null)
		{
			m_OZLinkCommandDelegate(ref a, ref b, ref c, ref d);
		}
		return;
	}

	public void OZBankBookPrintCommand(ref string a)
	{
		if (m_OZBankBookPrintCommandDelegate != null)
		{
			m_OZBankBookPrintCommandDelegate(ref a);
		}
		return;
	}

	/// <summary>
	/// Being internal, only code in this assembly can create a sink. The sink starts with no
	/// handlers and a zero cookie until its owner fills them in.
	/// </summary>
	internal _DEXOZViewer30Events_SinkHelper () 
	{
		m_dwCookie = 0;
		m_OZPostCommandDelegate = null;
		m_OZPrintCommandDelegate = null;
		m_OZExportCommandDelegate = null;
		m_OZProgressCommandDelegate = null;
		m_OZCommandDelegate = null;
		m_OZErrorCommandDelegate = null;
		m_OZExitCommandDelegate = null;
		m_OZMailCommandDelegate = null;
		m_OZUserActionCommandDelegate = null;
		m_OZLinkCommandDelegate = null;
		m_OZBankBookPrintCommandDelegate = null;
	}
}
}
