using System;
using System.Collections.Generic;

/// <summary>
/// The alternative font map of a report: a face name the report asks for (compared without
/// regard to case) and the face drawn in its place.
/// </summary>
internal class AlternativeFontManager
{
    private readonly Dictionary<string, string> map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

    /// <summary>Draws alternative for base when bAlternative is set; otherwise base is drawn as it is.</summary>
    public void SetStringToMAp(string baseName, string alternative, bool bAlternative)
    {
        if (baseName == null) return;
        if (bAlternative && !string.IsNullOrEmpty(alternative))
        {
            map[baseName] = alternative;
        }
        else
        {
            map.Remove(baseName);
        }
    }

    /// <summary>
    /// Follows chained alternatives to their end (A drawn as B and B as C gives A drawn as C), so
    /// that every lookup takes one step. A chain that comes back to a face it passed stops there.
    /// </summary>
    public void FontInfoSort()
    {
        foreach (string baseName in new List<string>(map.Keys))
        {
            HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { baseName };
            string face = map[baseName];
            string next;
            while (map.TryGetValue(face, out next) && seen.Add(face))
            {
                face = next;
            }
            map[baseName] = face;
        }
    }

    /// <summary>The face drawn for name.</summary>
    public string Lookup(string name)
    {
        string alternative;
        if (name != null && map.TryGetValue(name, out alternative)) return alternative;
        return name;
    }
}
