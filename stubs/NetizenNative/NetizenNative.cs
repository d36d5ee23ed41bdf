// Stand-in for the native client that 048_NetizenLib (a C++/CLI wrapper) drives: its manager object CNpnxMgr and
// the C++ runtime's operator new/delete (Module1), which the wrapper calls through pointers. The native client is
// not on this machine: the manager lives in unmanaged memory as the wrapper expects, but starting and closing the
// client does nothing.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The C++ runtime's allocation functions as the wrapper calls them.
/// </summary>
public static unsafe class Module1
{
    /// <summary>
    /// operator new: a block of unmanaged memory of the given size.
    /// </summary>
    public static void* @new(uint size)
    {
        return Marshal.AllocHGlobal((int)size).ToPointer();
    }

    /// <summary>
    /// operator delete: frees a block that @new returned; a null pointer is ignored.
    /// </summary>
    public static void delete(void* block)
    {
        if (block != null)
        {
            Marshal.FreeHGlobal(new IntPtr(block));
        }
    }
}

/// <summary>
/// The native client's manager, 68 bytes as the wrapper allocates it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 68)]
public unsafe struct CNpnxMgr
{
    /// <summary>
    /// Window that shows the client's wait message.
    /// </summary>
    public void* m_hWndWaitWnd;

    /// <summary>
    /// Constructor: clears the manager in the memory it was placed in and returns it.
    /// </summary>
    public CNpnxMgr* Construct()
    {
        fixed (CNpnxMgr* self = &this)
        {
            byte* bytes = (byte*)self;
            for (int i = 0; i < sizeof(CNpnxMgr); i++)
            {
                bytes[i] = 0;
            }
            return self;
        }
    }

    /// <summary>
    /// Starts the client with the given command line; there is no client here.
    /// </summary>
    public void FastRun(sbyte* commandLine)
    {
    }

    /// <summary>
    /// Closes the running client; there is none here.
    /// </summary>
    public void CloseNetizen()
    {
    }

    /// <summary>
    /// Shuts the manager down before its memory is freed; nothing was started here.
    /// </summary>
    public void Exit()
    {
    }
}
