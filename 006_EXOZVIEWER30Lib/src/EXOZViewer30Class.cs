/*
 * Declares a managed wrapper for a COM control class identified by the GUID below. Each extern
 * method is implemented by the runtime, which forwards the call to the native object and marshals
 * strings as BSTRs. Events raised by the control come through the event interface named in
 * ComSourceInterfaces.
 */
namespace EXOZVIEWER30Lib {
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

/// <summary>
/// ClassInterface None means no class interface is generated, so callers reach members through the
/// implemented interfaces. The type library flags mark the class as creatable and as a control.
/// </summary>
[ComImport, Guid("0DEF32F8-170F-46F8-B1FF-4BF7443F5F25"), ComSourceInterfaces("EXOZVIEWER30Lib._DEXOZViewer30Events\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
public class EXOZViewer30Class : _DEXOZViewer30, EXOZViewer30, _DEXOZViewer30Events_Event
{
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1)]
	public virtual extern void Script([MarshalAs(UnmanagedType.BStr)] string str_cmd);

	/// <summary>
	/// Unlike the BStr delimiter of ScriptEx, var_delimiter is marshaled as a VARIANT, so a boxed
	/// value of any COM-compatible type can be passed.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(5)]
	public virtual extern void CreateReportEx([MarshalAs(UnmanagedType.BStr)] string str_param, [MarshalAs(UnmanagedType.Struct)] object var_delimiter);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(2)]
	public virtual extern void CreateReport([MarshalAs(UnmanagedType.BStr)] string str_param);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(4)]
	public virtual extern int ScriptEx([MarshalAs(UnmanagedType.BStr)] string str_cmd, [MarshalAs(UnmanagedType.BStr)] string str_param, [MarshalAs(UnmanagedType.BStr)] string str_delimiter);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(3)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string GetInformation([MarshalAs(UnmanagedType.BStr)] string str_param);
}
}
