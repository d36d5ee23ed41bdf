/*
 * Groups four CornerSize values and compares them member by member.
 */
using System.Windows.Controls;
using common.io;
using System.Windows;
using System.Windows.Interop;
using MessageBox = System.Windows.MessageBox;
using System.Drawing.Printing;
using System.Printing.Interop;
using System.Windows.Threading;

namespace common {
    class CornerSizes {
        public CornerSize m_tl, m_tr, m_br, m_bl;
        public CornerSizes() {        }

        public CornerSizes(CornerSize tl, CornerSize tr, CornerSize br, CornerSize bl) {
            m_tl = tl;m_tr = tr;m_br = br;m_bl = bl;
        }
        /// <summary>
        /// Shares the same CornerSize objects with cp instead of copying them.
        /// </summary>
        public CornerSizes(CornerSizes cp) {
            m_tl=cp.m_tl;m_tr = cp.m_tr;m_br = cp.m_br; m_bl = cp.m_bl;
        }
        public override bool Equals(object obj) {
            return equals(obj);
        }
        /// <summary>
        /// Calls equals on this object's four members, so all of them must be set; the
        /// parameterless constructor leaves them null.
        /// </summary>
        public bool equals(object cp1) {
            if (!(cp1 is CornerSizes)) return false;
            CornerSizes cp=(CornerSizes)cp1;
            return m_tl.equals(cp.m_tl) && m_tr.equals(cp.m_tr) && m_br.equals(cp.m_br) && m_bl.equals(cp.m_bl);
        
        }
    };

}
