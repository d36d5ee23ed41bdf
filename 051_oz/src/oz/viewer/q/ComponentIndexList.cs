
namespace oz.viewer.q
{
    /// <summary>
    /// Keeps Count equal to the number of stored indices; callers read Count directly, so it must
    /// only change through addComp and delComp.
    /// </summary>
    class ComponentIndexList
    {
        public int Count;
        public bool Flag;
        IntList indices;

        // *************************************************************************
        //	ˇ@ÉRÉìÉXÉgÉâÉNÉ^
        // *************************************************************************
        //--------------------------------------------------------------------------
        //	ˇ@ÉfÉtÉHÉãÉg
        //--------------------------------------------------------------------------
        public ComponentIndexList()
        {
            Count = 0;
            Flag = false;
            indices = new IntList();
        }

        //--------------------------------------------------------------------------
        //	ˇ@ÉRÉìÉ|Å[ÉlÉìÉgÇí«â¡Ç∑ÇÈ
        //--------------------------------------------------------------------------
        public void addComp(int index)
        {
            indices.push(index);
            Count++;
        }

        //--------------------------------------------------------------------------
        //	ˇ@ÉRÉìÉ|Å[ÉlÉìÉgÇçÌèúÇ∑ÇÈ
        //--------------------------------------------------------------------------
        public void delComp(int index)
        {
            for (int i = 0; i < indices.size(); i++)
            {
                if (indices.get(i) == index)
                {
                    indices.RemoveAt(i);
                    Count--;
                    return;
                }
            }
        }
    }
}
