/// <summary>
/// Reads the six fields of a TrueType font's offset table in order from the stream's current
/// position: version, minor version, table count and three search fields. read neither seeks nor
/// checks, so the caller must position the stream first.
/// </summary>
internal class zQyZ
    {
        public int version;
        public int versionMinor;
        public int numTables;
        public int searchRange;
        public int entrySelector;
        public int rangeShift;
        public zQyZ()
        {
            this.version = 0;
            this.versionMinor = 0;
            this.numTables = 0;
            this.searchRange = 0;
            this.entrySelector = 0;
            this.rangeShift = 0;
        }
        public void read(OZStreamBase stream)
        {
            version = stream.Xaqbq();
            versionMinor = stream.Xaqbq();
            numTables = stream.Xaqbq();
            searchRange = stream.Xaqbq();
            entrySelector = stream.Xaqbq();
            rangeShift = stream.Xaqbq();
        }
    }
