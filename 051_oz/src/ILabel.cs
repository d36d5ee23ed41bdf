/*
 * Text label contract used for layout and formatting: caption, font, fill, text and line colors,
 * and size, plus paired getters and setters for word wrap, ampersand handling, stretching,
 * alignment, effect, wrap type, auto font size, spacing and pattern. It also gives the raw
 * unformatted value, a time zone, an owner label and several compatibility flags.
 */
using System;
using oz.client.util;

internal interface ILabel
{
    string getCaption();
    OZCFont getOZFont();
    int getFillColor();
    int getTextColor();
    int getTextLineColor();
    double getWidth();
    double getHeight();
    void setWordWrap(bool b);
    bool isWordWrap();
    void setAndSymbol(bool b);
    bool isAndSymbol();
    void setV_Stretch(bool i);
    bool getV_Stretch();
    void setH_Stretch(bool i);
    bool getH_Stretch();
    void setHorzAlign(int i);
    int getHorzAlign();
    void setVertAlign(int i);
    int getVertAlign();
    void setStretch(int i);
    int getStretch();
    void setEffect(int i);
    int getEffect();
    void setWordWrapType(int i);
    int getWordWrapType();
    void setAutoFontSize(int i);
    int getAutoFontSize();
    void setSpacing(double i);
    double getSpacing();
    void setWrapSpace(double i);
    double getWrapSpace();
    double getTextIndent();
    bool isPreWordWraped();
    ILabel getOwnerLabel();
    string getName();
    void setPattern(string ptn);
    string getPattern();
    string getValueNoFormat();
    /// <summary>
    /// The type is fully qualified because System also defines a TimeZone class and both namespaces
    /// are imported.
    /// </summary>
    oz.client.util.TimeZone getTimeZone();
    int getInclined();
    bool getFomatCompatibility();
    bool getHtmlCompatibility();
    bool getHtmlFontSizeCompatibility();
    bool getTrimHtmlLabelCompatibility();
}
