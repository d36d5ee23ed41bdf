/// <summary>
/// Keeps one page's bytes, as returned by zyuZ.Clone, with a version number, an in-use flag that
/// starts false, and optional report information.
/// </summary>
internal class PageData {
	
    private byte[] pageBytes;
	
    private int version;
    
    public bool inUse;
    public oz.viewer.report.OZCViewerReportInformation reportInfo;
    
    /// <summary>
    /// page_byte.Length is read first, so a null array throws here before zyuZ.Clone is reached.
    /// </summary>
    public PageData(byte[] page_byte) : this(page_byte, page_byte.Length, 3006, null) {
    }

    /// <summary>
    /// The shorter constructors set the version to 3006 and leave reportInfo null.
    /// </summary>
    public PageData(byte[] page_byte, int length) : this(page_byte, length, 3006, null) {
    }

    public PageData(byte[] page_byte, int length, int version) {
        this.version = version;
        this.pageBytes = zyuZ.Clone(page_byte, length);
        this.inUse = false;
        this.reportInfo = null;
    }

    public PageData(byte[] page_byte, int length, int version, oz.viewer.report.OZCViewerReportInformation pRInfo) {
        this.version = version;
        this.pageBytes = zyuZ.Clone(page_byte, length);
        this.inUse = false;
        this.reportInfo = pRInfo;
    }

    // Returns the internal array itself, not a copy
    public byte[] GetBytes() {
        return this.pageBytes;
    }

    public int GetLength() {
        // Returning -1 tells a missing array apart from an empty one, which gives 0.
        if (this.pageBytes == null) {
            return -1;
        }

        return this.pageBytes.Length;
    }

    public int GetVersion() {
        return this.version;
    }
}
