/*
 * Enumerates the installed font families on the first call and returns that same list on every
 * later call; the lock keeps concurrent first calls from building it twice.
 */
using System.Collections.Generic;
using System.Drawing.Text;

/// <summary>
/// The font families installed on this machine, by name, read once.
/// </summary>
internal class zuyZ
{
    private static List<string> s_fontNames;

    public static List<string> XDhcq()
    {
        lock (typeof(zuyZ))
        {
            if (s_fontNames == null)
            {
                List<string> names = new List<string>();
                using (InstalledFontCollection fonts = new InstalledFontCollection())
                {
                    foreach (System.Drawing.FontFamily family in fonts.Families)
                    {
                        names.Add(family.Name);
                    }
                }
                // Set only once the list is complete, so a failed enumeration leaves the cache
                // null and the next call tries again.
                s_fontNames = names;
            }
            return s_fontNames;
        }
    }
}
