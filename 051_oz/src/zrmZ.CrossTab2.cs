/*
 * A crosstab component variant: fresh instances set a type code and four flags, while Clone builds
 * one through the copy constructor.
 */
using System;
using System.Windows.Media.Media3D;

internal class zrmZ : CrosstabComponent
{
    public zrmZ(OZContainer p) : base(p)
    {
        setType(40);
        //
        // Flags.
        //
        xeLbQ = false;
        xNLbQ = false;
        x4KbQ = false;
        x6LbQ = true;
    }

    /// <summary>
    /// Does not repeat the type and flag setup; it leaves that to the base constructor.
    /// </summary>
    public zrmZ(zrmZ comp, OZContainer p) : base((CrosstabComponent)comp, p)
    {
    }

    public override OZCBaseComponent Clone(OZContainer p)
    {
        zrmZ o = new zrmZ(this, p);
        return o;
    }
}
