internal interface IBarcode2D
{
    /// <summary>
    /// Getter and setter contract for a two-dimensional barcode: title, margins, print scale, text
    /// gap and position, PDF columns, rows, error correction and mode, X dimension, truncation,
    /// X-to-Y ratio and rotation angle. Every getter here has a matching setter, rotation angle
    /// included.
    /// </summary>
    string getBar2Title();
    double getBar2Margins();
    int getBar2APrintScale();
    double getBar2TextGap();
    int getBar2TextPosition();
    int getBar2PDFColumns();
    int getBar2PDFRows();
    int getBar2PDFErrorCorrection();
    int getBar2PDFMode();
    int getBar2XDimension();
    bool getBar2Truncated();
    double getBar2XtoYRatio();
    int getBar2RotationAngle();
    void setBar2Title(string t);
    void setBar2Margins(double i);
    void setBar2APrintScale(int sc);
    void setBar2TextGap(double i);
    void setBar2TextPosition(int i);
    void setBar2PDFColumns(int i);
    void setBar2PDFRows(int i);
    void setBar2PDFErrorCorrection(int i);
    void setBar2PDFMode(int i);
    void setBar2XDimension(int i);
    void setBar2Truncated(bool flag);
    void setBar2XtoYRatio(double d1);
    void setBar2RotationAngle(int i);
}
