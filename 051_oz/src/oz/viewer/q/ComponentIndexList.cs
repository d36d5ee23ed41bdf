/*
 * Tracks integer component indices alongside a counter: addComp appends an index, duplicates
 * included, and delComp removes the first matching entry, so the list and the counter change
 * together. xvbcQ starts false and neither method touches it.
 */
namespace oz.viewer.q
{
    /// <summary>
    /// Keeps xubcQ equal to the number of stored indices; callers read xubcQ directly, so it must
    /// only change through addComp and delComp.
    /// </summary>
    class ComponentIndexList
    {
        public int xubcQ;
        public bool xvbcQ;
        IntList indices;

        // *************************************************************************
        //	ˇ@ÉRÉìÉXÉgÉâÉNÉ^
        // *************************************************************************
        //--------------------------------------------------------------------------
        //	ˇ@ÉfÉtÉHÉãÉg
        //--------------------------------------------------------------------------
        public ComponentIndexList()
        {
            xubcQ = 0;
            xvbcQ = false;
            indices = new IntList();
        }

        //--------------------------------------------------------------------------
        //	ˇ@ÉRÉìÉ|Å[ÉlÉìÉgÇí«â¡Ç∑ÇÈ
        //--------------------------------------------------------------------------
        public void addComp(int index)
        {
            indices.push(index);
            xubcQ++;
        }

        //--------------------------------------------------------------------------
        //	ˇ@ÉRÉìÉ|Å[ÉlÉìÉgÇçÌèúÇ∑ÇÈ
        //--------------------------------------------------------------------------
        public void delComp(int index)
        {
            // Linear scan that removes only the first occurrence, with the early return stopping
            // at it. An index that is absent leaves both the list and xubcQ unchanged.
            for (int i = 0; i < indices.size(); i++)
            {
                if (indices.get(i) == index)
                {
                    indices.RemoveAt(i);
                    xubcQ--;
                    return;
                }
            }
        }
    }
}
