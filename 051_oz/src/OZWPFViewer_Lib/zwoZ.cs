/*
 * List-style interface over zvoZ entries, with add, clear, delete and indexed access. The public
 * getItems and getCount forward to private helpers of the same role.
 */
using System;
using OZWPFViewer_Lib;

    class zwoZ
    {
        public zwoZ()
        {
        }
        public void Xxubq()
        {
        }
        private zvoZ GetItems(int Index)
        {
            return null;
        }
        private int GetCount()
        {
            return 0;
        }
        public zvoZ Add(Object Parent)
        {
            return null;
        }
        public void Clear()
        {
        }
        public void Delete(int Index)
        {
        }
        public zvoZ getItems(int Index) { return GetItems(Index); }
        public int getCount() { return GetCount(); }
    }

