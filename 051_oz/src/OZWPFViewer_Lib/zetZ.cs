/*
 * Keeps the ordered list of PdfAction objects for one PdfFile. Add appends the action, sets its
 * owner to that file and returns its index, so the first action gets 0. The list accepts
 * duplicates, so Delete keeps removing until IndexOf finds no more matches. Lookups return -1 or
 * null when nothing matches.
 */
using System;

namespace OZWPFViewer_Lib
{
    class zetZ
    {
        PdfFile owner = null;
        OZList<PdfAction> actions = new OZList<PdfAction>();

        public zetZ(PdfFile p_pAOwner)
        {
            this.owner = p_pAOwner;
        }

        public void Clear()
        {
            this.actions.clear();
        }

        public int Add(PdfAction p_pAction)
        {
            int nRetValue = 0;

            this.actions.add(p_pAction);
            p_pAction.setOwner(this.owner);
            nRetValue = this.actions.size() - 1;

            return nRetValue;
        }

        public int IndexOf(PdfAction p_pAction)
        {
            for (int i = 0; i < this.actions.size(); i++)
                if (this.actions.get(i) == p_pAction)
                    return i;

            return -1;
        }

        public void Delete(PdfAction p_pAction)
        {
            for (int nIndex = this.IndexOf(p_pAction); nIndex >= 0; nIndex = this.IndexOf(p_pAction))
            {
                this.actions.removeAt(nIndex);
            }
        }

        public int GetCount()
        {
            return this.actions.size();
        }

        public PdfAction GetAt(int p_nIndex)
        {
            if (p_nIndex < this.actions.size())
                return this.actions.get(p_nIndex);

            return null;
        }

    }
}
