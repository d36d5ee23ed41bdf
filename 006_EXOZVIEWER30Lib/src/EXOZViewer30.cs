/*
 * Declares the managed view of a COM control that is reached through IDispatch. One interface
 * sends string commands and parameters to the control, a second is the source interface the
 * control calls back on, and there is one delegate type for each callback. Calls on both
 * interfaces are bound at run time by DispId, so the numeric ids, the parameter order and the
 * BSTR/VARIANT marshalling must stay exactly as declared. Each delegate repeats the parameter list
 * of the event method with the same name, so a change to an event signature has to be made in both
 * places.
 */
namespace EXOZVIEWER30Lib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with a fixed Guid means the runtime never creates this type itself. A COM object
    /// is cast to it, and the Guid is the interface id used in the QueryInterface request. FHidden
    /// only keeps the interface out of type library browsers.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("6628FA30-4ECC-4629-9155-87E018AD0CCF")]
    public interface _DEXOZViewer30
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime declares a method with no managed body. The
        /// runtime turns each call into IDispatch::Invoke with DispId 1 and passes the command as a
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void Script([MarshalAs(UnmanagedType.BStr)] string str_cmd);
        /// <summary>
        /// Dispatched as DispId 2. Inside a dispatch interface, binding depends only on the DispId,
        /// not on the order of declaration.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateReport([MarshalAs(UnmanagedType.BStr)] string str_param);
        /// <summary>
        /// The BSTR the control returns is converted into a managed string before the caller sees
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetInformation([MarshalAs(UnmanagedType.BStr)] string str_param);
        /// <summary>
        /// This is the only command that returns a value, an int. The delimiter goes out as a BSTR
        /// here, while CreateReportEx sends its delimiter as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        int ScriptEx([MarshalAs(UnmanagedType.BStr)] string str_cmd, [MarshalAs(UnmanagedType.BStr)] string str_param, [MarshalAs(UnmanagedType.BStr)] string str_delimiter);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so the delimiter
        /// can be any value the marshaller can wrap, such as a string or a number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void CreateReportEx([MarshalAs(UnmanagedType.BStr)] string str_param, [MarshalAs(UnmanagedType.Struct)] object var_delimiter);
    }

    /// <summary>
    /// Source interface that the control invokes on a sink object. The sink receives callbacks by
    /// DispId, numbered 1 through 11 here.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("705C005C-C01E-453E-8FCF-6B55A4F4C265")]
    public interface _DEXOZViewer30Events
    {
        /// <summary>
        /// Both arguments are passed by reference as BSTRs, so a handler can assign new values and
        /// the control sees them after the call returns.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OZPostCommand([MarshalAs(UnmanagedType.BStr)] ref string cmd, [MarshalAs(UnmanagedType.BStr)] ref string msg);
        /// <summary>
        /// Nine by-reference strings. IDispatch passes arguments by position, so this order must
        /// match what the control sends for DispId 2.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OZPrintCommand([MarshalAs(UnmanagedType.BStr)] ref string msg, [MarshalAs(UnmanagedType.BStr)] ref string code, [MarshalAs(UnmanagedType.BStr)] ref string reportname, [MarshalAs(UnmanagedType.BStr)] ref string printername, [MarshalAs(UnmanagedType.BStr)] ref string printcopy, [MarshalAs(UnmanagedType.BStr)] ref string printpages, [MarshalAs(UnmanagedType.BStr)] ref string printrange, [MarshalAs(UnmanagedType.BStr)] ref string username, [MarshalAs(UnmanagedType.BStr)] ref string printerdrivername);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void OZExportCommand([MarshalAs(UnmanagedType.BStr)] ref string code, [MarshalAs(UnmanagedType.BStr)] ref string path, [MarshalAs(UnmanagedType.BStr)] ref string filename, [MarshalAs(UnmanagedType.BStr)] ref string pagecount);
        /// <summary>
        /// All three values arrive as strings; no numeric step or state type is declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void OZProgressCommand([MarshalAs(UnmanagedType.BStr)] ref string step, [MarshalAs(UnmanagedType.BStr)] ref string state, [MarshalAs(UnmanagedType.BStr)] ref string reportname);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void OZCommand([MarshalAs(UnmanagedType.BStr)] ref string code, [MarshalAs(UnmanagedType.BStr)] ref string args);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void OZErrorCommand([MarshalAs(UnmanagedType.BStr)] ref string code, [MarshalAs(UnmanagedType.BStr)] ref string errmsg, [MarshalAs(UnmanagedType.BStr)] ref string detailmsg, [MarshalAs(UnmanagedType.BStr)] ref string reportname);
        /// <summary>
        /// The only callback with no arguments.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OZExitCommand();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void OZMailCommand([MarshalAs(UnmanagedType.BStr)] ref string code);
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OZUserActionCommand([MarshalAs(UnmanagedType.BStr)] ref string type, [MarshalAs(UnmanagedType.BStr)] ref string args);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OZLinkCommand([MarshalAs(UnmanagedType.BStr)] ref string docIndex, [MarshalAs(UnmanagedType.BStr)] ref string componentName, [MarshalAs(UnmanagedType.BStr)] ref string tag, [MarshalAs(UnmanagedType.BStr)] ref string value);
        /// <summary>
        /// The highest DispId in this interface; a new callback needs a DispId the control actually
        /// raises.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void OZBankBookPrintCommand([MarshalAs(UnmanagedType.BStr)] ref string data);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate out of any type library exported from this assembly.
    /// Its signature mirrors OZBankBookPrintCommand, including the by-reference BSTR.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEXOZViewer30Events_OZBankBookPrintCommandEventHandler([MarshalAs(UnmanagedType.BStr)] ref string data);

    /// <summary>
    /// Same two by-reference strings as OZCommand, in the same order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEXOZViewer30Events_OZCommandEventHandler([MarshalAs(UnmanagedType.BStr)] ref string code, [MarshalAs(UnmanagedType.BStr)] ref string args);

    /// <summary>
    /// Mirrors OZErrorCommand; the four strings must keep that method's order and by-reference
    /// passing.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEXOZViewer30Events_OZErrorCommandEventHandler([MarshalAs(UnmanagedType.BStr)] ref string code, [MarshalAs(UnmanagedType.BStr)] ref string errmsg, [MarshalAs(UnmanagedType.BStr)] ref string detailmsg, [MarshalAs(UnmanagedType.BStr)] ref string reportname);

    /// <summary>
    /// Matches OZExitCommand, which takes no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEXOZViewer30Events_OZExitCommandEventHandler();

    /// <summary>
    /// Mirrors OZExportCommand's four by-reference strings.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEXOZViewer30Events_OZExportCommandEventHandler([MarshalAs(UnmanagedType.BStr)] ref string code, [MarshalAs(UnmanagedType.BStr)] ref string path, [MarshalAs(UnmanagedType.BStr)] ref string filename, [MarshalAs(UnmanagedType.BStr)] ref string pagecount);

    /// <summary>
    /// Mirrors OZLinkCommand; docIndex arrives as a string, not a number.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEXOZViewer30Events_OZLinkCommandEventHandler([MarshalAs(UnmanagedType.BStr)] ref string docIndex, [MarshalAs(UnmanagedType.BStr)] ref string componentName, [MarshalAs(UnmanagedType.BStr)] ref string tag, [MarshalAs(UnmanagedType.BStr)] ref string value);

    /// <summary>
    /// Single by-reference string, matching OZMailCommand.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEXOZViewer30Events_OZMailCommandEventHandler([MarshalAs(UnmanagedType.BStr)] ref string code);

    /// <summary>
    /// Mirrors OZPostCommand's command and message strings.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEXOZViewer30Events_OZPostCommandEventHandler([MarshalAs(UnmanagedType.BStr)] ref string cmd, [MarshalAs(UnmanagedType.BStr)] ref string msg);

    /// <summary>
    /// Mirrors the nine parameters of OZPrintCommand one for one; reordering any of them here would
    /// break the match with that event method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEXOZViewer30Events_OZPrintCommandEventHandler([MarshalAs(UnmanagedType.BStr)] ref string msg, [MarshalAs(UnmanagedType.BStr)] ref string code, [MarshalAs(UnmanagedType.BStr)] ref string reportname, [MarshalAs(UnmanagedType.BStr)] ref string printername, [MarshalAs(UnmanagedType.BStr)] ref string printcopy, [MarshalAs(UnmanagedType.BStr)] ref string printpages, [MarshalAs(UnmanagedType.BStr)] ref string printrange, [MarshalAs(UnmanagedType.BStr)] ref string username, [MarshalAs(UnmanagedType.BStr)] ref string printerdrivername);

    /// <summary>
    /// Mirrors OZProgressCommand's three strings.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEXOZViewer30Events_OZProgressCommandEventHandler([MarshalAs(UnmanagedType.BStr)] ref string step, [MarshalAs(UnmanagedType.BStr)] ref string state, [MarshalAs(UnmanagedType.BStr)] ref string reportname);

    /// <summary>
    /// Mirrors OZUserActionCommand, the last callback in the event interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEXOZViewer30Events_OZUserActionCommandEventHandler([MarshalAs(UnmanagedType.BStr)] ref string type, [MarshalAs(UnmanagedType.BStr)] ref string args);
}
