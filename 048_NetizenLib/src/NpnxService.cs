/*
 * Wraps one native CNpnxMgr, allocated raw and constructed in place, and forwards window-handle,
 * run and close calls to it. The instance owns the pointer until Dispose(true) calls Exit, frees
 * it and clears the field, so the forwarding methods need a live, undisposed object.
 */
using System;
using System.Runtime.InteropServices;

namespace NetizenLib
{
    public class NpnxService : System.IDisposable
    {
        private unsafe CNpnxMgr* m_pNpnx;

        public unsafe NpnxService()
        {
            // Allocation and construction are separate steps so the raw memory can still be freed
            // if Construct throws.
            CNpnxMgr* pMemory = (CNpnxMgr*)Module1.@new(68u);
            CNpnxMgr* pNpnx = null;

            try
            {
                if (pMemory != null)
                {
                    pNpnx = pMemory->Construct();
                }
            }
            catch
            {
                // Frees the unconstructed block before rethrowing, so no half-built object leaks
                // or is kept.
                Module1.delete(pMemory);
                throw;
            }

            // If allocation returned null, the field stays null.
            m_pNpnx = pNpnx;
        }

        private unsafe void CleanUp()
        {
            CNpnxMgr* pNpnx;

            pNpnx = m_pNpnx;
            if (pNpnx != null)
            {
                pNpnx->Exit();
                Module1.delete(pNpnx);
            }

            m_pNpnx = null;
        }

        public unsafe void SetHwnd(IntPtr windowHandle)
        {
            this.m_pNpnx->m_hWndWaitWnd = windowHandle.ToPointer();
        }

        public unsafe void FastRun()
        {
            this.m_pNpnx->FastRun(null);
        }

        public unsafe void CloseNetizen()
        {
            this.m_pNpnx->CloseNetizen();
        }

        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool fStatus)
        {
            CNpnxMgr* pNpnx;

            // With false nothing is released.
            if (fStatus)
            {
                pNpnx = this.m_pNpnx;
                if (pNpnx != null)
                {
                    pNpnx->Exit();
                    Module1.delete(pNpnx);
                }

                // Clearing the field makes a repeated Dispose a no-op.
                m_pNpnx = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
