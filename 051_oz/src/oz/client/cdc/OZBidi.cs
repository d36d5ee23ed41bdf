/*
 * Wraps the Uniscribe functions in usp10.dll to split a string into left-to-right and
 * right-to-left runs and to turn text into glyph ids with positions. The constructor itemizes its
 * string with a right-to-left base level and merges neighbouring items of the same direction into
 * runs, which the Java-style getters read back through the parallel runs and run_idxs lists.
 * GetGlyphs cuts the string at the first character the device context's font has no glyph for,
 * then itemizes and shapes each item, places clusters that have more than one glyph, and appends
 * one packed entry per glyph or glyphless character to the caller's three lists. The managed
 * wrappers retry the native calls with larger buffers while those calls fail with
 * OutOfMemoryException, and the script caches created here are passed to ScriptFreeCache once
 * used.
 */
using System;
using System.Runtime.InteropServices;
namespace oz.client.cdc {       
    public
    class OZBidi
    {
        /// <summary>
        /// Kept only so getRunLimit can return the string's length as the end of the last run.
        /// </summary>
        private string m_str;

/// <summary>
/// Wraps one 16-bit value with sequential layout so it can be marshaled into the native arrays and
/// structures below.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct WORD
{
    public ushort Value;
    public override string ToString()
    {
        return Value.ToString();
    }
}

/// <summary>
/// The 32-bit counterpart of WORD, used for the packed control bits and for the ScriptGetCMap
/// flags.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct DWORD
{
    public uint Value;
    public override string ToString()
    {
        return Value.ToString();
    }
}

/// <summary>
/// Holds one pointer-sized field that the native calls fill in and read, so a single instance has
/// to be passed to every call for the same item and then handed to ScriptFreeCache.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public class ScriptCache
{
    private IntPtr ptr;
    public ScriptCache()
    { }
}

/// <summary>
/// Read-only view of a packed 32-bit word; with no setters, an instance created with new always
/// reaches ScriptItemize with every bit zero.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public class ScriptControl
{
    private DWORD data;

    /// <summary>
    /// The low 16 bits; each flag below tests a single bit from bit 16 upward.
    /// </summary>
    public int uDefaultLanguage  { get {
        return (int)(data.Value&0xFFFF);
        } }

    public bool fContextDigits { get {
        return ((data.Value&0x00010000)!=0);
        } }
    public bool fInvertPreBoundDir { get {
        return ((data.Value&0x00020000)!=0);
        } }
    public bool fInvertPostBoundDir { get {
        return ((data.Value&0x00040000)!=0);
        } }
    public bool fLinkStringBefore { get {
        return ((data.Value&0x00080000)!=0);
        } }
    public bool fLinkStringAfter { get {
        return ((data.Value&0x00100000)!=0);
        } }
    public bool fNeutralOverride { get {
        return ((data.Value&0x00200000)!=0);
        } }
    public bool fNumericOverride { get {
        return ((data.Value&0x00400000)!=0);
        } }
    public bool fLegacyBidiClass { get {
        return ((data.Value&0x00800000)!=0);
        } }
    public bool fMergeNeutralItems { get {
        return ((data.Value&0x01000000)!=0);
        } }
};

/// <summary>
/// Packed 16-bit state, with Data public so callers can set the bits directly.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public class ScriptState 
{
    public WORD Data;

    /// <summary>
    /// The low 5 bits, so the range is 0 to 31; writing 1 into Data asks for a right-to-left base
    /// level.
    /// </summary>
    public int uBidiLevel { get {
        return (int)(Data.Value&0x1F);
        } }

    public bool fOverrideDirection { get {
        return ((Data.Value&0x0020)!=0);
        } }
    public bool fInhibitSymSwap { get {
        return ((Data.Value&0x0040)!=0);
        } }
    public bool fCharShape { get {
        return ((Data.Value&0x0080)!=0);
        } }
    public bool fDigitSubstitute { get {
        return ((Data.Value&0x0100)!=0);
        } }
    public bool fInhibitLigate { get {
        return ((Data.Value&0x0200)!=0);
        } }
    public bool fDisplayZWG { get {
        return ((Data.Value&0x0400)!=0);
        } }
    public bool fArabicNumContext { get {
        return ((Data.Value&0x0800)!=0);
        } }
    public bool fGcpClusters { get {
        return ((Data.Value&0x1000)!=0);
        } }
}

/// <summary>
/// Per-glyph visual attributes; GetGlyphs reads fDiacritic to decide which character an extra glyph
/// in a cluster belongs to.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct ScriptVisAttr
{
    private WORD data;

    public int uJustification { get {
        return (int)(data.Value&0x0F);
        } }

    public bool fClusterStart { get {
        return ((data.Value&0x0010)!=0);
        } }
    public bool fDiacritic { get {
        return ((data.Value&0x0020)!=0);
        } }
    public bool fZeroWidth { get {
        return ((data.Value&0x0040)!=0);
        } }
};

/// <summary>
/// Two packed words: Data with the script number and direction flags, and sdata, reached through
/// the s property.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public class ScriptAnalysis 
{
    public WORD Data;
    /// <summary>
    /// Private, so its bits can only be read or replaced as a whole copy through s.
    /// </summary>
    private WORD sdata;

    public int eScript { get {
        return (int)(Data.Value&0x3FF);
        } }

    public bool fRTL { get {
        return ((Data.Value&0x0400)!=0);
        } }
    public bool fLayoutRTL { get {
        return ((Data.Value&0x0800)!=0);
        } }
    public bool fLinkBefore { get {
        return ((Data.Value&0x1000)!=0);
        } }
    public bool fLinkAfter { get {
        return ((Data.Value&0x2000)!=0);
        } }
    public bool fLogicalOrder { get {
        return ((Data.Value&0x4000)!=0);
        } }
    public bool fNoGlyphIndex { get {
        return ((Data.Value&0x8000)!=0);
        } }

    /// <summary>
    /// Both directions copy the word, so changing Data on the returned ScriptState leaves this
    /// object unchanged unless the result is assigned back.
    /// </summary>
    public ScriptState s { 
        get {
            return new ScriptState() { Data = sdata };
        }
        set {
            sdata = value.Data;
        }
    }
}

/// <summary>
/// One itemized run: the index of its first character plus one packed analysis word.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct ScriptItem 
{
    public int iCharPos;
    private WORD aData;
    /// <summary>
    /// Builds a new ScriptAnalysis from the single stored word, so its state word s is always zero;
    /// assigning keeps only the value's Data.
    /// </summary>
    public ScriptAnalysis a { 
        get {
            return new ScriptAnalysis() { Data = aData };
        }
        set {
            aData = value.Data;
        }
    }
}

/// <summary>
/// DX and DY are only aliases that read and write DU and DV.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct GOFFSET
{
    public int DU;
    public int DV;

    public int DX {
      get { return DU; }
      set { DU = value; }
    }

    public int DY {
      get { return DV; }
      set { DV = value; }
    }

    public override string ToString() {
      return DU + "," + DV; 
    }
}

/// <summary>
/// Filled by ScriptPlace; GetGlyphs receives it but reads none of its fields.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct ABC
{
    public int abcA;
    public uint abcB;
    public int abcC;

    public override string ToString() {
      return abcA + "," + abcB + "," + abcC; 
    }
}

        /// <summary>
        /// With PreserveSig false, a failing HRESULT from this import and the ones below turns into
        /// a .NET exception, which is how the wrappers notice a buffer that is too small.
        /// </summary>
        [DllImport("usp10.dll", CharSet=CharSet.Unicode, PreserveSig=false)]
        public static extern void ScriptShape(
          [In] IntPtr hdc,
          [In,Out] OZBidi.ScriptCache psc,
          [In] string pwcChars,
          [In] int cChars, 
          [In] int cMaxGlyphs, 
          [In,Out] OZBidi.ScriptAnalysis psa, 
          [Out] OZBidi.WORD[] pwOutGlyphs, 
          [Out] OZBidi.WORD[] pwLogClust,
          [Out] OZBidi.ScriptVisAttr[] psva,
          out int pcGlyphs);

        /// <summary>
        /// cMaxItems limits how many items may be written into pItems; pcItems receives the count
        /// produced.
        /// </summary>
        [DllImport("usp10.dll", CharSet=CharSet.Unicode, PreserveSig=false)]
        public static extern void ScriptItemize(
          [In] string pwcInChars,
          [In] int cInChars, 
          [In] int cMaxItems,
          [In] OZBidi.ScriptControl psControl, 
          [In] OZBidi.ScriptState psState, 
          [Out] OZBidi.ScriptItem[] pItems, 
          out int pcItems);

        /// <summary>
        /// Fills one advance and one GOFFSET per glyph, used by GetGlyphs for clusters of more than
        /// one glyph.
        /// </summary>
        [DllImport("usp10.dll", CharSet=CharSet.Unicode, PreserveSig=false)]
        public static extern void ScriptPlace(
          [In] IntPtr hdc,
          [In,Out] OZBidi.ScriptCache psc,
          [In] OZBidi.WORD[] pwGlyphs,
          [In] int cGlyphs, 
          [In] OZBidi.ScriptVisAttr[] psva, 
          [In,Out] OZBidi.ScriptAnalysis psa, 
          [Out] int[] piAdvance, 
          [Out] OZBidi.GOFFSET[] goffset,
          out OZBidi.ABC pABC);

        /// <summary>
        /// Writes one glyph id per character, and canDisplayUpTo reads a zero id as a character the
        /// font lacks.
        /// </summary>
        [DllImport("usp10.dll", CharSet=CharSet.Unicode, PreserveSig=false)]
        public static extern void ScriptGetCMap(
          [In] IntPtr hdc, 
          [In,Out] OZBidi.ScriptCache psc, 
          [In] string pwcChars,
          [In] int cChars, 
          [In] OZBidi.DWORD dwFlags, 
          [Out] OZBidi.WORD[] pwOutGlyphs);

        /// <summary>
        /// Private, so only this class releases the caches it creates.
        /// </summary>
        [DllImport("usp10.dll", PreserveSig=false)]
        private static extern void ScriptFreeCache(
          [In,Out] OZBidi.ScriptCache psc);

 
 
    /**
     ScriptShape
    */
    public static int ScriptShape(IntPtr hdc,  OZBidi.ScriptCache cache, string s, OZBidi.ScriptAnalysis psa, out OZBidi.WORD[] pwOutGlyphs, out OZBidi.WORD[] pwLogClust, out OZBidi.ScriptVisAttr[] psva)
    {
        // First guess for the glyph buffer: 1.5 glyphs per character plus 16, e.g. 20 characters
        // give 46.
        int max_glyphs = s.Length*3/2+16;
        // One cluster entry per character; allocated once, because its size does not change when
        // the glyph buffers grow.
        pwLogClust = new OZBidi.WORD[s.Length];
        int pcGlyphs;
        // Allows at most 1000 attempts, each with fresh glyph buffers of the current size.
        for (int run=1000;run>0;run--)
        { 
            OZBidi.WORD[] _pwOutGlyphs = new OZBidi.WORD[max_glyphs];
            OZBidi.ScriptVisAttr[] _psva = new OZBidi.ScriptVisAttr[max_glyphs];
            try {
                // psa is passed in and out, so the caller's analysis object may be updated by the
                // native call.
                OZBidi.ScriptShape(hdc, cache, s, s.Length, max_glyphs, psa, _pwOutGlyphs, pwLogClust, _psva, out pcGlyphs);
                // The result arrays are trimmed to exactly pcGlyphs entries, so callers can use
                // their Length as the glyph count.
                pwOutGlyphs = new OZBidi.WORD[pcGlyphs];
                psva = new OZBidi.ScriptVisAttr[pcGlyphs];
                Array.Copy(_pwOutGlyphs, pwOutGlyphs, pcGlyphs);
                Array.Copy(_psva, psva, pcGlyphs);
                return pcGlyphs;
            } catch (OutOfMemoryException) {
                // The buffer was too small; grow it by half, e.g. 46 to 69, and try again.
                max_glyphs = max_glyphs*3/2;
                continue;
            }
        }

        // Reached only after 1000 failed attempts; max_glyphs in the message is the size of the
        // last buffer tried.
        throw new ApplicationException( 
           "Infinite loop detected -- was trying to turn a "+s.Length+
            " length string into (at most) "+max_glyphs+" glyphs at last attempt.");
    }

    /**
     ScriptItemize
    */
    public static OZBidi.ScriptItem[] ScriptItemize(string s, OZBidi.ScriptControl control, OZBidi.ScriptState state)
    {
        // First guess for the item buffer: 1.5 items per character plus 16, e.g. 10 characters
        // give 31 slots.
        int max_items = s.Length*3/2+16;
        OZBidi.ScriptItem[] _pItems = new OZBidi.ScriptItem[max_items];
        for (int run=1000;run>0;run--)
        { 
            try {
                // One slot less than the array is offered as the limit, leaving room for the extra
                // closing item whose iCharPos marks the end of the text.
                OZBidi.ScriptItemize(s, s.Length, _pItems.Length-1, control, state, _pItems, out max_items);
                // max_items was count of items less one.
                max_items+=1;
                OZBidi.ScriptItem[] pItems = new OZBidi.ScriptItem[max_items];
                Array.Copy(_pItems, pItems, max_items);
                return pItems;

            } catch (OutOfMemoryException) {
                // Grows the item array by half, e.g. 31 to 46 slots, and retries.
                _pItems = new OZBidi.ScriptItem[_pItems.Length*3/2];
                continue;
            }
        }

        // Both numbers in this message are the size of the last item buffer, not the string's
        // length.
        throw new ApplicationException( 
           "Infinite loop detected -- was trying to turn a "+_pItems.Length+
            " length string into (at most) "+_pItems.Length+" items at last attempt.");
    }

    /**
     ScriptGetCMap
    */
    public static void ScriptGetCMap(IntPtr hdc, OZBidi.ScriptCache cache, string s, OZBidi.DWORD dwFlags, out OZBidi.WORD[] pwOutGlyphs) {
        // ScriptGetCMap maps characters one to one, so both buffers are exactly s.Length long.
        OZBidi.WORD[] _pwOutGlyphs = new OZBidi.WORD[s.Length];
        OZBidi.ScriptGetCMap(hdc, cache, s, s.Length, dwFlags, _pwOutGlyphs);
        pwOutGlyphs = new OZBidi.WORD[s.Length];
        Array.Copy(_pwOutGlyphs, pwOutGlyphs, s.Length);
    }

    /**
     Java Compatible Interface
     - run의 시작위치를 run의 인덱스로 찾아 낼 수 있게됨.
    */
    private IntArray run_idxs = new IntArray();

    /**
     Java Compatible Interface
     - 논리적인 순서대로 정렬된 run batch array.
       run의 인덱스로 구별되는 각 run에 대한 level을 속성으로 표현.
    */
    private BoolArrayList  runs = new BoolArrayList();

    /// <summary>
    /// An empty string leaves both lists empty, so getRunCount returns 0 and the other getters must
    /// not be called.
    /// </summary>
    public OZBidi(string str) {

        m_str = str;
        
        // The control word stays all zero, since ScriptControl has no setters.
        OZBidi.ScriptControl control = new OZBidi.ScriptControl();
        OZBidi.ScriptState state = new OZBidi.ScriptState();
        // Sets bidi level 1, a right-to-left base direction, for the itemization below.
        state.Data.Value = 1;
        if (str.Length < 1) {
            return;
        }
        // The returned array includes the closing item whose iCharPos is the string's length.
        OZBidi.ScriptItem[] pItems = ScriptItemize( str, control, state);
        bool lastRTL;
        // The starting value does not matter, because i == 0 always adds a run.
        bool RTL = true;
        for (int i=0;i<pItems.Length;i++) {
            
            lastRTL = RTL;
            RTL = pItems[i].a.fRTL;
            // Leaving here on the closing item keeps it from ever becoming a run of its own.
            if (pItems[i].iCharPos >= str.Length) {
                // 마지막에 들어가는 pItems[i].iCharPos 값은 str의 Length랑
                // 같거나 더 크게 들어간다.
                return;
            }
            // Items that keep the previous direction are merged into the current run; e.g. items
            // at 0 (LTR), 3 (LTR) and 5 (RTL) give runs [false, true] and starts [0, 5].
            if (i == 0 || RTL != lastRTL) {
                runs.Add(RTL);
                run_idxs.Add(pItems[i].iCharPos);
            }            
        }
    }

    //============================================================
    // Java Compatible Interface

    public bool isRightToLeft()   { return runs.length()==1 && runs.get(0); }
    /// <summary>
    /// With one run the text has a single direction, so two or more mean mixed text.
    /// </summary>
    public bool isMixed()         { return runs.length()>=2; }

    public int getRunCount() { return runs.length(); }

    /// <summary>
    /// run must lie between 0 and getRunCount() - 1.
    /// </summary>
    public int getRunStart(int run) {
        return run_idxs.get(run);
    }
    public int getRunLimit(int run) {
        // The last run ends at the end of the string; any other run ends where the next one
        // starts.
        if (run >= (runs.length()-1)) {
            return m_str.Length;
        }
        return run_idxs.get(run+1);
    }
    /// <summary>
    /// Only levels 0 and 1 are returned, because each run keeps only a right-to-left flag and not
    /// its nesting depth.
    /// </summary>
    public int getRunLevel(int run) {
        if (!runs.get(run)) {
            return 0; // left to right
        }
        return 1;
    }

    /// <summary>
    /// Each entry in out_glyphs packs a character index shifted left by 16 with a 16-bit glyph id,
    /// where 0xFFFF marks a character with no glyph of its own; the two offset lists hold one x and
    /// one y value per entry, and the return value counts the entries added.
    /// </summary>
    internal static int GetGlyphs( IntPtr hdc, string s, 
                                   IntArray out_glyphs, 
                                   IntArray out_glyphOffets_x, 
                                   IntArray out_glyphOffets_y,
                                   bool ltor) {
      int glyph_count = 0;
      // Only the prefix before the first character without a glyph is shaped; if even the first
      // character is missing, nothing is added and 0 is returned.
      int max_idx = canDisplayUpTo(hdc, s, ltor);
      if (max_idx < 1) {
        return glyph_count;
      }
      s = JavaStringMethods.substring(s, 0, max_idx);
      OZBidi.ScriptControl control = new OZBidi.ScriptControl();
      OZBidi.ScriptState state = new OZBidi.ScriptState();
      // A right-to-left call itemizes with base level 1, in the same way the constructor does.
      if (!ltor) {
        state.Data.Value = 1;   // RTL
      }
      OZBidi.ScriptItem[] pItems = ScriptItemize(s, control, state);
      
      // Shared across items, so after the loop it points near the last character handled and the
      // padding loop continues from there.
      int idx = 0;
      if (ltor) { // ltor
        // Items are visited in logical order and processing stops once there are as many entries
        // as characters.
        for (int i=0;i<pItems.Length && glyph_count<s.Length;i++) {
          // Skips the closing item, which only marks where the text ends.
          if (pItems[i].iCharPos >= s.Length) {
            continue;
          }
          // The next item always exists because the closing item follows the last real one.
          int range = pItems[i+1].iCharPos - pItems[i].iCharPos;
          OZBidi.ScriptAnalysis psa = pItems[i].a;
    
          // A new cache per item, shared by ScriptShape and ScriptPlace and released in the
          // finally block.
          OZBidi.ScriptCache psc = new OZBidi.ScriptCache();

          OZBidi.WORD[] pwOutGlyphs;
          OZBidi.WORD[] pwLogClust;
          OZBidi.ScriptVisAttr[] psva;
          int[] piAdvance;
          OZBidi.GOFFSET[] goffset;
          OZBidi.ABC pABC;

          // ScriptPlace runs at most once per item, and only when a cluster holds more than one
          // glyph, so these stay null for simple text.
          piAdvance = null;
          goffset = null;
          try {
            int cGlyphs = OZBidi.ScriptShape(
              hdc, 
              psc,
              JavaStringMethods.substring(s, pItems[i].iCharPos, pItems[i+1].iCharPos),
              psa, 
              out pwOutGlyphs, 
              out pwLogClust, 
              out psva
            );  

            // From here idx is the index of the current character in the whole string, not within
            // the item.
            idx = pItems[i].iCharPos;

            int rng_start;
            int idx_rng;
            int logCurt;
            int logNext;

            // Each pass handles one cluster, meaning the characters that share a first glyph in
            // pwLogClust, and leaves idx_rng at the next cluster's first character.
            for (idx_rng = 0; idx_rng < range; ) {
              // cluster를 아는 방법
              logCurt = pwLogClust[idx_rng].Value; // 현재 인덱스 
              // The cluster's first glyph goes to its first character with zero offsets.
              out_glyphs.Add( 
                (idx<<16) | pwOutGlyphs[logCurt].Value);
              out_glyphOffets_x.Add(0);
              out_glyphOffets_y.Add(0);
              glyph_count ++;
              // The item's last character is a cluster of its own, and its one glyph has just been
              // added.
              if ((idx_rng+1) >= range) {
                break; // while-loop
              }
              
              // for next
              rng_start = idx_rng;
              idx_rng++;
              idx ++; // 원문의 인덱스
              logNext = pwLogClust[idx_rng].Value; // 현재 인덱스
              // Skips every later character that maps to the same first glyph.
              while(logCurt==logNext && (idx_rng+1)<range) {
                idx_rng ++;
                idx ++; // 다른 원문 인덱스가 할당되어있을 것?
                logNext = pwLogClust[idx_rng].Value;
              }
              // Glyphs in the cluster, e.g. pwLogClust values 0, 0, 2 give 2 glyphs for the first
              // two characters.
              int gNum = logNext - logCurt;
              // The cluster reaches the item's end, so it owns every glyph left, and setting
              // idx_rng to range ends the loop after this cluster.
              if (gNum == 0)
              {
                gNum = cGlyphs - logCurt;
                idx_rng = range;
                idx ++;
              }

              // Advances and offsets are needed only when extra glyphs have to be positioned
              // within a cluster.
              if (gNum>1 && piAdvance == null) {
                  piAdvance = new int[cGlyphs];
                  goffset = new OZBidi.GOFFSET[cGlyphs];
                  OZBidi.ScriptPlace( 
                    hdc, 
                    psc, 
                    pwOutGlyphs, 
                    cGlyphs,
                    psva, 
                    psa,
                    piAdvance,
                    goffset,
                    out pABC);
              }
              
              // TOTAL_ADVANCE is the cluster's whole width; FIRST_ADVANCE accumulates the pen
              // position for each following glyph.
              int TOTAL_ADVANCE = 0;
              int FIRST_ADVANCE = 0;
              if (gNum > 1) {
                for (int m=0; m<gNum; m++) { 
                  TOTAL_ADVANCE += piAdvance[logCurt+m]; 
                }
                FIRST_ADVANCE = piAdvance[logCurt];
              }
              int diaLast=0;
              int dia_add=0;
              // Each further glyph is attached to the first character of the cluster, moved on by
              // one character for each diacritic seen so far.
              for (int k=1; k < gNum; k++) 
              {
                // advance hack for diacritic - 처음 byte와 바뀜
                if (psva[logCurt+k].fDiacritic) { 
                  diaLast ++;
                  // Pulls a diacritic back by a share of the cluster's width, e.g. a total advance
                  // of 10 across 2 characters gives 10 * 1 / 2 = 5 for the first diacritic.
                  dia_add = TOTAL_ADVANCE * diaLast / (idx_rng - rng_start); 
                }
            
                out_glyphs.Add(
                  (((pItems[i].iCharPos+rng_start+diaLast)<<16) | pwOutGlyphs[logCurt+k].Value));
                // The x offset is the advance of all earlier glyphs in the cluster plus the
                // placement offset, minus the diacritic shift.
                out_glyphOffets_x.Add(FIRST_ADVANCE + goffset[logCurt+k].DU - dia_add);
                out_glyphOffets_y.Add(goffset[logCurt+k].DV);
                glyph_count++;
                FIRST_ADVANCE += piAdvance[logCurt+k];
              }
              
              // When a cluster has more characters than glyphs, e.g. 3 characters and 1 glyph, the
              // 2 extra characters get filler entries.
              int offset = (idx_rng-rng_start) - gNum;
              for (int k=0; k < offset; k++) {
                // idx already points at the next cluster, so these are the last offset characters
                // of the current one.
                out_glyphs.Add(((idx-offset+k)<<16) | 0xFFFF);
                out_glyphOffets_x.Add(0);
                out_glyphOffets_y.Add(0);
                glyph_count++;
              }
            }
          } catch (Exception) {
            // Any failure ends the whole call, leaving the entries added so far and returning
            // their count.
            return glyph_count;
          } finally {
            ScriptFreeCache(psc);
          }
        }
        // Pads each character after the last one handled up to the end of s with a filler entry.
        idx += 1;
        for (; idx<s.Length; idx++) {
          out_glyphs.Add((idx << 16) | 0xFFFF);
          out_glyphOffets_x.Add(0);
          out_glyphOffets_y.Add(0);
          glyph_count++;
        }
      } else { // rtol
        // Right-to-left text is emitted in visual order: items from last to first.
        for (int i=pItems.Length-1;i>=0 && glyph_count<s.Length;i--) {
          if (pItems[i].iCharPos >= s.Length) {
            continue;
          }
          // As in the left-to-right branch, the item's end comes from the next item's start.
          int range = pItems[i+1].iCharPos - pItems[i].iCharPos;
          OZBidi.ScriptAnalysis psa = pItems[i].a;
    
          OZBidi.ScriptCache psc = new OZBidi.ScriptCache();

          OZBidi.WORD[] pwOutGlyphs;
          OZBidi.WORD[] pwLogClust;
          OZBidi.ScriptVisAttr[] psva;
          int[] piAdvance;
          OZBidi.GOFFSET[] goffset;
          OZBidi.ABC abc;

          piAdvance = null;
          goffset = null;
          try {
            int cGlyphs = OZBidi.ScriptShape(
              hdc, 
              psc,
              JavaStringMethods.substring(s, pItems[i].iCharPos, pItems[i+1].iCharPos),
              psa, 
              out pwOutGlyphs, 
              out pwLogClust, 
              out psva
            );  

            // Starts at the item's last character and moves backwards.
            idx = pItems[i+1].iCharPos-1;
            int rng_start;
            int idx_rng;
            int logCurt;
            int logNext;
            // Reading pwLogClust at range - idx_rng - 1 walks the characters from the item's end
            // to its start.
            for (idx_rng = 0; idx_rng < range; ) {
              // cluster를 아는 방법
              logCurt = pwLogClust[range-idx_rng-1].Value; // 현재 인덱스 // range-1-x
              // The cluster's first glyph goes to the character currently reached, here the
              // cluster's last one in logical order.
              out_glyphs.Add( 
                (idx<<16) | pwOutGlyphs[logCurt].Value);
              out_glyphOffets_x.Add(0);
              out_glyphOffets_y.Add(0);
              glyph_count ++;
              if ((idx_rng+1) >= range) break;

              rng_start = idx_rng;
              idx_rng++;
              // The rest mirrors the left-to-right walk, with character indexes counting down.
              idx--; // 원문의 인덱스
              logNext = pwLogClust[range-idx_rng-1].Value; // 현재 인덱스
              while(logCurt==logNext && (idx_rng+1)<range) {
                idx_rng ++;
                idx --; // 다른 원문 인덱스가 할당되어있을 것?
                logNext = pwLogClust[range-idx_rng-1].Value;
              }

              // Glyphs in this cluster; zero again means the cluster runs to the start of the item
              // and takes every glyph from logCurt to the end.
              int gNum = logNext - logCurt;

              if (gNum == 0)
              {
                gNum = cGlyphs - logCurt;
                idx_rng = range;
                idx--;
              }

              // Placement is fetched once per item and only for clusters with more than one glyph.
              if (gNum>1 && piAdvance == null) {
                  piAdvance = new int[cGlyphs];
                  goffset = new OZBidi.GOFFSET[cGlyphs];
                  OZBidi.ScriptPlace( 
                    hdc, 
                    psc, 
                    pwOutGlyphs, 
                    cGlyphs,
                    psva, 
                    psa,
                    piAdvance,
                    goffset,
                    out abc);
              }
              
              int TOTAL_ADVANCE = 0;
              int FIRST_ADVANCE = 0;
              if (gNum > 1) {
                for (int m=0; m<gNum; m++) { 
                  TOTAL_ADVANCE += piAdvance[logCurt+m]; 
                }
                FIRST_ADVANCE = piAdvance[logCurt];
              }
              int diaLast=0;
              int dia_add=0;
              // Diacritics get the same proportional pull-back as in the left-to-right branch.
              for (int k=1; k < gNum; k++) 
              {
                // advance hack for diacritic - 처음 byte와 바뀜
                if (psva[logCurt+k].fDiacritic) { 
                  diaLast ++;
                  dia_add = TOTAL_ADVANCE * diaLast / (idx_rng - rng_start); 
                }
            
                // Extra glyphs are tied to characters counted back from the item's last character.
                out_glyphs.Add(((pItems[i+1].iCharPos-1 - rng_start - diaLast)<<16) | pwOutGlyphs[logCurt+k].Value);
                out_glyphOffets_x.Add(FIRST_ADVANCE + goffset[logCurt+k].DU - dia_add);
                out_glyphOffets_y.Add(goffset[logCurt+k].DV);
                glyph_count++;
                FIRST_ADVANCE += piAdvance[logCurt+k];
              }
              
              // Filler entries for characters left over once each glyph has a character.
              int offset = (idx_rng-rng_start) - gNum;
              for (int k=0; k < offset; k++) {
                // idx is already past the cluster, so counting up from it names the cluster's
                // remaining characters.
                out_glyphs.Add(((idx+offset-k)<<16) | 0xFFFF);
                out_glyphOffets_x.Add(0);
                out_glyphOffets_y.Add(0);
                glyph_count++;
              }
            }
          } catch (Exception) {
            return glyph_count;
          } finally {
            ScriptFreeCache(psc);
          }
        }
        // Pads every character still below the last one handled, down to index 0.
        idx --;
        for (; idx >= 0; idx--) {
          out_glyphs.Add((idx << 16) | 0xFFFF);
          out_glyphOffets_x.Add(0);
          out_glyphOffets_y.Add(0);
          glyph_count++;
        }
      }
      return glyph_count; 
    }

    /// <summary>
    /// Returns the index of the first character the font maps to glyph 0, or s.Length if all of
    /// them have glyphs, e.g. 2 for mapped, mapped, missing.
    /// </summary>
    public static int canDisplayUpTo(IntPtr hdc, string s, bool ltor) {
      // An empty string gives 0, the same result as a string whose first character is missing.
      if (s.Length <1) {
        return 0;
      }
      OZBidi.WORD[] glyphs;
      OZBidi.ScriptCache psc = new OZBidi.ScriptCache();
      OZBidi.DWORD dwFlags;
      if (ltor) {
        dwFlags.Value = 0;
      } else {
        // The flag asks the mapping to treat the text as right-to-left.
        dwFlags.Value = 1;   // SGCM_RTL
      }
      OZBidi.ScriptGetCMap(
        hdc,
        psc,
        s,
        dwFlags,
        out glyphs);
      // The cache is only needed for this one call.
      ScriptFreeCache(psc);

      // Glyph id 0 is read as a missing glyph.
      for (int i=0;i<s.Length;i++) {
        if (glyphs[i].Value==0) { 
          return i;
        }
      }

      return s.Length; 
    }  

    /// <summary>
    /// The reverse check: returns the index of the first character that does have a glyph, or
    /// s.Length if none has.
    /// </summary>
    public static int cannotDisplayUpTo(IntPtr hdc, string s, bool ltor) {
      if (s.Length <1) {
        return 0;
      }
      OZBidi.WORD[] glyphs;
      OZBidi.ScriptCache psc = new OZBidi.ScriptCache();
      OZBidi.DWORD dwFlags;
      if (ltor) {
        dwFlags.Value = 0;
      } else {
        dwFlags.Value = 1;   // SGCM_RTL
      }
      OZBidi.ScriptGetCMap(
        hdc,
        psc,
        s,
        dwFlags,
        out glyphs);
      ScriptFreeCache(psc);

      // Stops at the first nonzero glyph id, so a string with no missing characters gives 0.
      for (int i=0;i<s.Length;i++) {
        if (!(glyphs[i].Value==0)) { 
          return i;
        }
      }

      return s.Length; 
    }  
    }
}
