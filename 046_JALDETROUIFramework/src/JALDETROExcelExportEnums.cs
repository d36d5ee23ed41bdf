namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 가로 정렬 of an exported cell; Default keeps the cell's own (text left, numbers right).
    /// </summary>
    public enum JALDETROExcelExportFieldAlignment
    {
        Default,
        Left,
        Center,
        Right
    }

    /// <summary>
    /// 세로 정렬 of an exported cell.
    /// </summary>
    public enum JALDETROExcelExportFieldVerticalAlignment
    {
        Center
    }

    /// <summary>
    /// The number or date format an exported cell is shown with.
    /// </summary>
    public enum JALDETROExcelExportFieldFormat
    {
        Default,
        Normal,
        Number,
        NumberDefault,
        Numeric,
        Number_Decimal1,
        YYYYMMDD,
        YYYYMMDDSlashSeperated,
        YYYYMMDD_hhmmss
    }

    /// <summary>
    /// What an exported value is written as.
    /// </summary>
    public enum JALDETROExcelExportFieldType
    {
        Default,
        String,
        Number,
        Double,
        Percent,
        NumericField,
        DateTime,
        DateField,
        TimeField,
        LargeTimeField,
        ZipcodeField,
        Custom
    }

    /// <summary>
    /// How a DateField value reads: eight digits (YYYYMMDD), a date, or a span of time.
    /// </summary>
    public enum JALDETROExcelExportDateFieldEx
    {
        YYYYMMDD,
        Date,
        TimeSpan
    }

    /// <summary>
    /// Border of a side of an exported data cell.
    /// </summary>
    public enum JALDETROExcelExportBorderStyle
    {
        None
    }

    /// <summary>
    /// Whether exported data cells show their outline.
    /// </summary>
    public enum ShowCellOutline
    {
        False,
        True
    }

    /// <summary>
    /// Which style a JALDETROExcelCustomData is written with: its HeaderStyle or its DataStyle.
    /// </summary>
    public enum JALDETROExcelCustomType
    {
        Header,
        Data
    }
}
