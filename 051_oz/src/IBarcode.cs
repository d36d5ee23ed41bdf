internal interface IBarcode
{
    /// <summary>
    /// Getter and setter contract for a linear barcode's layout: title, data and text gaps and
    /// positions, horizontal alignment, margins, ratio, scale, print scale, style and rotation.
    /// Rotation angle has a getter but no setter, so it cannot be changed through this interface.
    /// </summary>
    string getBarTitle();
    double getBarDataGap();
    int getBarDataPosition();
    int getBarHorizontalAlignment();
    double getBarMargins();
    int getBarRatio();
    int getBarScale();
    int getBarAPrintScale();
    double getBarTextGap();
    int getBarTextPosition();
    int getBarStyle();
    int getBarRotation();
    int getBarRotationAngle();
    void setBarTitle(string t);
    void setBarAPrintScale(int sc);
    void setBarDataGap(double i);
    void setBarDataPosition(int i);
    void setBarHorizontalAlignment(int i);
    void setBarMargins(double i);
    void setBarRatio(int i);
    void setBarScale(int i);
    void setBarTextGap(double i);
    void setBarTextPosition(int i);
    void setBarStyle(int i);
    void setBarRotation(int i);
}
