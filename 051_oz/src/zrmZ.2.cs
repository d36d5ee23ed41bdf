using System;
using System.Windows.Media.Media3D;

internal class zrmZ : zdmZ
{
    public zrmZ(zbmZ p) : base(p)
    {
        // Only this constructor sets type 40 and the flags; the copy constructor sets neither.
        setType(40);
        //
        // Flags.
        //
        xeLbQ = false;
        xNLbQ = false;
        x4KbQ = false;
        x6LbQ = true;
    }

    public zrmZ(zrmZ comp, zbmZ p) : base((zdmZ)comp, p)
    {
    }

    public override z9lZ Clone(zbmZ p)
    {
        zrmZ o = new zrmZ(this, p);
        return o;
    }
}
