/*
 * Names two list display modes, a plain list (0) and a combo (1).
 */
using System.Collections.Generic;

namespace DraraLio
{
    public enum JaldetroListViewType
    {
        List = 0,
        Combo = 1

    }
}
