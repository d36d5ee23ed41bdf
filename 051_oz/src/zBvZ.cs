/*
 * Reads one named attribute of a report component for the script interpreter and turns it into a
 * script value. interpret passes getattr the current component, the key held in xv7cQ and this
 * node's position, then pushes the result onto the parser's stack. getattr tests characters at
 * fixed positions of the key to pick a branch, casts the component to the class that branch
 * expects, and maps stored numeric codes to display names. Positions and sizes are converted from
 * pixels through parser.xmjbQ. A key that no branch answers is looked up with comp.getAttr, and a
 * null lookup throws OZScriptException.
 */
using System;
using System.Text;

using System.Text.RegularExpressions;
using System.Drawing.Imaging;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;


/// <summary>
/// Script tree node whose value is an attribute of the component that is current when the node is
/// interpreted.
/// </summary>
internal class zBvZ : ReportScriptNode {
  /// <summary>
  /// Attribute key passed to getattr. Its characters choose the branch, and case matters: 'a' and
  /// 'A' lead to different switches, and most branches never compare the whole key.
  /// </summary>
  public String xv7cQ; 


  ////////////
  // 생성자 
  ////////////

  public zBvZ(OZScriptContext p, int i) : base(p, i) {
  }

  public zBvZ(int i) : base(i) {
  }

  /// <summary>
  /// Converts one hexadecimal digit, in either case, to 0–15. For example 'C' and 'c' both give 12,
  /// and '7' gives 7.
  /// </summary>
  int hex2int(char c) {
    switch (c) {
    case '0': return 0;
    case '1': return 1;
    case '2': return 2;
    case '3': return 3;
    case '4': return 4;
    case '5': return 5;
    case '6': return 6;
    case '7': return 7;
    case '8': return 8;
    case '9': return 9;
    case 'A': 
    case 'a': return 10;
    case 'B': 
    case 'b': return 11;
    case 'C': 
    case 'c': return 12;
    case 'D': 
    case 'd': return 13;
    case 'E': 
    case 'e': return 14;
    case 'F': 
    case 'f': return 15;
    }
    // Any other character is reported through zyuZ.SEND_ERROR, and the method then still returns
    // 0, so callers always get a number.
    zyuZ.SEND_ERROR("hex2int: getattr(color, ...).  invalid hex chracter:[" + c + "]");
    return 0;
  }

  /**
   * 문법 해석 함수 
   */
  public override void interpret() {
    // Evaluates the attribute immediately and pushes it onto the parser's stack xn8cQ. xgbQ.xzcbQ
    // supplies the component, and xlQ and xe8cQ are passed as line and column so that a thrown
    // OZScriptException points at this node.
    xgbQ.xn8cQ.push(getattr(xgbQ, xgbQ.xzcbQ, xv7cQ, xlQ, xe8cQ));
  }

  /// <summary>
  /// Turns a border description into a script value. When XHCq is non-null (the "number color"
  /// form), XJnq's object is returned as is. Otherwise only the number from XGCq is wrapped in
  /// zvxZ. Every border branch below, for label and chart components, goes through this method.
  /// </summary>
  public static Object toAttrObject_BorderThick(OZBorderThick thick) {
    if (thick.XHCq() != null) {  // border number color
      return thick.XJnq();
    } else {  // border number
      return new zvxZ(thick.XGCq());
    }
  }

  /**
   * 속성정보 추출 
   * @param parser 번역객체 
   * @param comp   ReportViewer의 컴포넌트 객체 
   * @param attr   속성값의 키(KEYWORD)
   * @param line   발생한 라인번호 
   * @param column 발생한 컬럼번호 
   */
  public static Object getattr(OZScriptContext parser, OZCBaseComponent comp,
                               String attr, int line, int column) {
    // Starts empty so that a code-to-name switch with no matching case returns "" rather than
    // null. For example, an X6bbq code of 9 yields "". Only one branch runs per call, so these
    // locals are never shared between branches.
    String s = String.Empty;    // 버퍼링 문자열 
    String v;
    String[] items;
    int i, j, d, count;
    char ch;
    double unit;
    IntArray codes;
    OZList<zajZ> points;
    StringBuilder sb;
    String name;
    Object value;

    // Branches on the first character. Nested switches then test other fixed positions, so a key
    // is recognised by a few characters. For example, "autosize" is matched by 'a' at index 0 and
    // 'i' at index 5, and "andsymbol" by 'a' and the 'm' at index 5.
    switch (zyuZ.charAt_check(attr, 0)) {
    case '&':
      return ((LabelComponent) comp).isAndSymbol();
    case 'a':
      switch (zyuZ.charAt_check(attr, 5)) {
      case 'i':
        // Autosize is read from the most specific class first. Any other component is cast to
        // LabelComponent, so a component that is none of these types raises InvalidCastException
        // rather than reaching the getAttr fallback.
        if (comp is OZBand) return ((OZBand) comp).isAutoSize();
        if (comp is OZBand) return ((OZBand) comp).isAutoSize();
        if (comp is CrosstabComponent) return ((CrosstabComponent) comp).isAutoSize();
        if (comp is OZTableComponent) return ((OZTableComponent) comp).isAutoSize();
        return ((LabelComponent) comp).isAutoSize();
      case 'm':
        return ((LabelComponent) comp).isAndSymbol();
      case 'n':
        return ((LabelComponent) comp).XqYq();
      }
      break;
    case 'b':
      // Index 6 'l' selects the bottom border. Label and chart components each have their own
      // getter. Any other component type breaks out to the generic getAttr lookup at the end.
      if (zyuZ.charAt_check(attr, 6) == 'l') {
        if (comp is LabelComponent){
          return toAttrObject_BorderThick(((LabelComponent) comp).getBorderBottom());
        }else if (comp is OZChartComponent){
          return toAttrObject_BorderThick(((OZChartComponent) comp).getBorderBottom());
        }
      }
      break;
    case 'c':
      switch (zyuZ.charAt_check(attr, 1)) {
      case 'a':
        // Caption depends on getType. Type 55 reads Xm7q through OZComboBox, type 87 reads Xm7q
        // through ToggleButtonComponent, and any other label returns getCaption. A non-label
        // component throws a script exception with code 2 at once, with no fallback.
        if (comp is LabelComponent) {
          if (comp.getType() == 55) return ((OZComboBox) comp).Xm7q();
          if (comp.getType() == 87) return ((ToggleButtonComponent) comp).Xm7q();
          return ((LabelComponent) comp).getCaption();
        }
        throw new OZScriptException(line, column, 2, comp.getName() + ":getattr: Component & attributepair mismatch. check available attribute set for thecomponent named '" + comp.getName() + "'.");
      case 'l':
        return ((LabelComponent) comp).isClip();
      case 'r':
        return ((LabelComponent) comp).Xoebq();
      case 'o':
        return ((LabelComponent) comp).XXbbq();
      case 'h':
        return ((LabelComponent) comp).isChangeable();
      }
      break;
    case 'd':
      // Keys starting with 'd' are told apart by index 4 and then, for 't', by index 1. Index 1
      // 'a' names the X6bbq code and 'r' names the Xtcbq code.
      switch (zyuZ.charAt_check(attr, 4)) {
      case 't':
        switch (zyuZ.charAt_check(attr, 1)) {
        case 'a':
          // Codes 1 to 8 have names, for example 5 gives "Expression". Any other code leaves s
          // empty.
          switch (((LabelComponent) comp).X6bbq()) {
          case 1: s = "Normal"; break;
          case 2: s = "Data"; break;
          case 3: s = "System"; break;
          case 4: s = "Parameter"; break;
          case 5: s = "Expression"; break;
          case 6: s = "Group"; break;
          case 7: s = "Summary"; break;
          case 8: s = "Resource"; break;
          }
          return s;
        case 'r':
          // This table also names codes 9 and 10, which the tables under 'p' index 6 'y' and 'D'
          // index 1 'r' do not. Case order does not matter in a switch.
          switch (((LabelComponent) comp).Xtcbq()) {
          case 1: s = "Label"; break;
          case 2: s = "Image"; break;
          case 3: s = "Barcode"; break;
          case 4: s = "2DBarcode"; break;
          case 7: s = "PDF417"; break;
          case 9: s = "QRBarcode"; break;
          case 10: s = "DataMatrixBarcode"; break;
          case 8: s = "HTML"; break;
          case 5: s = "User"; break;
          }
          return s;
        }
        break;
      case 's':
        // A data band reports its DATASOURCENAME attribute and a data expander band its DATASET.
        // Any other component returns "" instead of throwing.
        if (comp is OZDataBand) return ((OZDataBand) comp).getAttr("DATASOURCENAME");
        if (comp is OZDataExpanderBand) return ((OZDataExpanderBand) comp).getAttr("DATASET");
        return "";
      case 'r':
        return ((AutoSizeComponent) comp).XPKq();
      }
      break;
    case 'e':
      switch (zyuZ.charAt_check(attr, 1)) {
      case 'd':
        // Components of type 52, 53 or 54 read X3ebq through zUmZ. Every other type is cast to
        // LabelComponent for isEditable.
        switch (comp.getType()){
        case 52:
        case 53:
        case 54:
          return ((zUmZ) comp).X3ebq();
        default:
          return ((LabelComponent) comp).isEditable();
        }
      case 'f':// effect
        return ((LabelComponent) comp).getAttr("EFFECT");
      case 'm'://emptypagesize
        // Only bands answer this key. Any other component breaks to the getAttr fallback with the
        // original key.
        if (comp is OZBand)
          return ((OZBand) comp).XXKq();
        else if (comp is OZBand)
          return ((OZBand) comp).XXKq();
        break;
      case 'n'://enabledrillthru
        return ((OZBand) comp).isEnabled();
      case 'x':
        // A key with 'r' at index 3 returns X7bbq. Otherwise index 7, and where two keys share it
        // index 8, picks one of the X..Yq getters. These are called on the base component type, so
        // no cast is involved.
        if (zyuZ.charAt_check(attr, 3) == 'r') return ((LabelComponent) comp).X7bbq();
        switch (zyuZ.charAt_check(attr, 7)) {
        case 'A':
          return comp.XJYq();
        case 'B':
          if (zyuZ.charAt_check(attr, 8) == 'y') return comp.XLYq();
          else if (zyuZ.charAt_check(attr, 8) == 'a') return comp.XKYq();
          break;
        case 'N':
          return comp.XUYq();
        case 'c':
          return comp.XMYq();
        case 'd':
          return comp.XNYq();
        case 'h':
          if (zyuZ.charAt_check(attr, 8) == 'm') return comp.XQYq();
          else if (zyuZ.charAt_check(attr, 8) == 't') return comp.XRYq();
          break;
        case 'j':
          return comp.XSYq();
        case 'p':
          if (zyuZ.charAt_check(attr, 8) == 'd') return comp.XVYq();
          else if (zyuZ.charAt_check(attr, 8) == 'p') return comp.XXYq();
          else if (zyuZ.charAt_check(attr, 8) == 'n') return comp.XWYq();
          break;
        case 's':
          return comp.XYYq();
        case 't':
          if (zyuZ.charAt_check(attr, 8) == 'x') return comp.X1Yq();
          else if (zyuZ.charAt_check(attr, 8) == 'i') return comp.XZYq();
          break;
        case 'x':
          return comp.X2Yq();
        case 'm':
          return comp.XTYq();
        case 'g':
          if (zyuZ.charAt_check(attr, 8) == 'u') return comp.XPYq();
          else if (zyuZ.charAt_check(attr, 8) == 'i') return comp.XOYq();
          break;
        }
        break;
      }
      break;
    case 'f':
      switch (zyuZ.charAt_check(attr, 5)) {
      case 'n':
        // Index 1 'i' reads XXbbq from a label. Any other key with 'n' at index 5 is cast to
        // OZBand for X9Kq.
        if (zyuZ.charAt_check(attr, 1) == 'i') return ((LabelComponent) comp).XXbbq();
        return ((OZBand) comp).X9Kq();
      case 'a':
        return ((LabelComponent) comp).XZdbq();
      case 'i':
        switch (zyuZ.charAt_check(attr, 4)) {
        case 'l':
          // A text line colour equal to -268435456 is returned as an empty string. Any other value
          // is formatted as text by OZCDC.RGBToString.
          if (((LabelComponent) comp).getTextLineColor() == -268435456){
            return "";
          }else{
            return OZCDC.RGBToString(((LabelComponent) comp).getTextLineColor());
          }
        case 's':
          return new zwxZ(((LabelComponent) comp).X1dbq());
        }
        break;
      case 't':
        switch (zyuZ.charAt_check(attr, 3)) {
        case 'm':
          return ((LabelComponent) comp).getPattern();
        case 't':
          // Style codes 0 to 3 map to Plain, Bold, Italic and Bold&Italic. An unknown code leaves
          // s as "".
          switch (((LabelComponent) comp).X3dbq()) {
          case 0: s = "Plain"; break;
          case 1: s = "Bold"; break;
          case 2: s = "Italic"; break;
          case 3: s = "Bold&Italic"; break;
          }
          return s;
        }
        break;
      }
      break;
    case 'h':
      switch (zyuZ.charAt_check(attr, 1)) {
      case 'e':
        // Height goes through parser.xmjbQ.ConvertPixelToUnit before being wrapped. The same holds
        // for "leftpos", for 't' index 3 'p' and for 'w' index 2 'd'. The short 'L' and 'T' keys
        // below return raw pixel values.
        return new zvxZ(parser.xmjbQ.ConvertPixelToUnit(comp.getHeight()));
      case 'a':
        // Horizontal alignment codes are 0 Center, 1 Left, 2 Right, 3 Distributed and 4 Justify.
        // Any other code returns "".
        switch (((LabelComponent) comp).getHorzAlign()){
        case 0: return "Center";
        case 1: return "Left";
        case 2: return "Right";
        case 3: return "Distributed";
        case 4: return "Justify";
        default: return "";
        }
      }
      break;
    case 'i':
      switch (zyuZ.charAt_check(attr, 1)) {
      case 'g'://igrid
        return ((OZBand) comp).XaLq();
      case 'm':
        switch (zyuZ.charAt_check(attr, 5)) { //imgstyle
        case 's':
          // A report form reports its background style name. Any other component is cast to
          // LabelComponent and reads its IMGSTYLE attribute.
          if (comp is OZReportForm){
            return ((OZReportForm) comp).getBGStyleName();
          }else{
            return ((LabelComponent) comp).getAttr("IMGSTYLE");
          }
        case 'u':
          // Only OZReportForm supports this key. It is cast without a type check.
          return ((OZReportForm) comp).getBGImage();
        }
        break;
      case 's':
        return ((LabelComponent) comp).isAndSymbol();
      }
      break;
    case 'l':
      switch (zyuZ.charAt_check(attr, 6)) {
      case 'b':
        return ((LabelComponent) comp).XGcbq();
      case 's':
        // Both spellings are matched exactly, since 's' at index 6 is shared with "linedashtype".
        // Both return the left edge converted to report units.
        if (JavaStringMethods.equals(attr, "leftpose") || JavaStringMethods.equals(attr, "leftpos")) {
          return new zvxZ(parser.xmjbQ.ConvertPixelToUnit(comp.getLeft()));
        }
        if (JavaStringMethods.equals(attr, "linedashtype")) {
          // Only an Xvabq value of 0 is named "Dash". Other values fall through to the getAttr
          // lookup with "linedashtype".
          if (((zJmZ) comp).Xvabq() == 0) return "Dash";
        }
        break;
      case 'n':
        if (comp is LabelComponent){
          return toAttrObject_BorderThick(((LabelComponent) comp).getBorderLeft());
        }else if (comp is OZChartComponent){
          return toAttrObject_BorderThick(((OZChartComponent) comp).getBorderLeft());
        }
        break;
      case 'g':
        return ((OZBand) comp).XbLq();
      }
      break;
    case 'm':
      // Every key beginning with lowercase 'm' returns the movable flag, with no further character
      // checks.
      return comp.isMovable();
    case 'n':
      switch (zyuZ.charAt_check(attr, 2)) {
      case 'b':
        return ((LabelComponent) comp).isNoFrame();
      case 'f':
        return comp.isTransparent();
      case 'm':
        return comp.getName();
      case 't':
        return comp.X4Yq();
      }
      break;
    case 'p':
      switch (zyuZ.charAt_check(attr, 6)) {
      case 'd':
        // For a band, only types 10, 19 and 20 may report the page-end-stop flag. Any other band
        // type throws a script exception with code 2.
        if (comp is OZBand) {
          switch (((OZBand) comp).getType()) {
          case 10:
          case 19:
          case 20:
            return ((OZBand) comp).isPageEndStop();
          default:
            throw new OZScriptException(line, column, 2, comp.getName() + ":getattr: \"pageendstop\" can be used only in dummy band");
          }
        }
        if (comp is OZBand) {
          switch (((OZBand) comp).getType()) {
          case 72:
          case 73:
            return ((OZBand) comp).isPageEndStop();
          default:
            throw new OZScriptException(line, column, 2, comp.getName() + ":getattr: \"pageendstop\" can be used only in dummy expander");
          }
        }
        break;
      case 'e':
        switch (zyuZ.charAt_check(attr, 8)) {
        case 'h':
          if (comp is LabelComponent) {
            // Preferred height is computed by getPreferedSize, with the label's xmjbQ.Xikbq()
            // result, 51 and false as arguments. It is then converted to report units and
            // truncated by the int cast, so 37.8 units becomes 37. The 'w' case below does the
            // same for width.
            return new zwxZ((int) parser.xmjbQ.ConvertPixelToUnit(((LabelComponent) comp).getPreferedSize(((LabelComponent) comp).xmjbQ.Xikbq(), 51, false).xHibQ));
          }
          break;
        case 'w':
          if (comp is LabelComponent) {
            return new zwxZ((int) parser.xmjbQ.ConvertPixelToUnit(((LabelComponent) comp).getPreferedSize(((LabelComponent) comp).xmjbQ.Xikbq(), 51, false).xGibQ));
          }
          break;
        }
        break;
      case 'y':
        // The codes here are 1–5, 7 and 8. Codes 9 and 10 are not named in this table, so they
        // yield "".
        switch (((LabelComponent) comp).Xtcbq()) {
        case 1: s = "Label"; break;
        case 2: s = "Image"; break;
        case 3: s = "Barcode"; break;
        case 4: s = "2DBarcode"; break;
        case 7: s = "PDF417"; break;
        case 8: s = "HTML"; break;
        case 5: s = "User"; break;
        }
        return s;
      case 'l':
        // Xucbq holds a list separated by the literal "#%$oz*&^". Each recognised numeric item is
        // replaced by its name, unrecognised items such as "4" or "5" stay as digits, and the
        // result is joined with commas. For example, "1#%$oz*&^3" becomes "Label,Barcode".
        items = StringUtil.split("#%$oz*&^", ((LabelComponent) comp).Xucbq());
        for (i = 0; i < items.Length; i++) {
          if (JavaStringMethods.equals(items[i], "1")) items[i] = "Label";
          else if (JavaStringMethods.equals(items[i], "2")) items[i] = "Image";
          else if (JavaStringMethods.equals(items[i], "3")) items[i] = "Barcode";
          else if (JavaStringMethods.equals(items[i], "7")) items[i] = "PDF417";
          else if (JavaStringMethods.equals(items[i], "8")) items[i] = "HTML";
          else if (JavaStringMethods.equals(items[i], "9")) items[i] = "QRBarcode";
          else if (JavaStringMethods.equals(items[i], "10")) items[i] = "DataMatrixBarcode";
        }
        s = StringUtil.join(",", items);
        return s;
      case 'n':
        return comp.X5Yq();
      case 'b':
        // Returns the negation of the same X4Yq flag that 'n' index 2 't' returns directly.
        return !comp.X4Yq();
      }
      break;
    case 'r':
      switch (zyuZ.charAt_check(attr, 5)) {
      case 'l':
        if (comp is LabelComponent){
          return toAttrObject_BorderThick(((LabelComponent) comp).getBorderRight());
        }else if (comp is OZChartComponent){
          return toAttrObject_BorderThick(((OZChartComponent) comp).getBorderRight());
        }
        break;
      case 't':
        // The repeat number is wrapped in zwxZ. A key starting with '#' returns the same value.
        return new zwxZ(((OZBand) comp).getRepeatNum());
      case 'r':
        return ((AutoSizeComponent) comp).XQKq();
      }
      break;
    case 's':
      switch (zyuZ.charAt_check(attr, 1)) {
      case 'h':
        return ((LabelComponent) comp).XRKq();
      case 'p':
        return ((LabelComponent) comp).getAttr("SPACING");
      case 't':
        // Codes 1 to 6 have names. Any other code, including 0, reads as "Horizontal". The 't'
        // index 3 case below uses the same table.
        switch (((LabelComponent) comp).Xhebq()) {
        case 1: return "Vertical";
        case 2: return "Horizontal";
        case 3: return "Vertical_2BYTE";
        case 4: return "Clockwise";
        case 5: return "CounterClockwise";
        case 6: return "Horizontal_2BYTE";
        default: return "Horizontal";
        }
      }
      break;
    case 't':
      switch (zyuZ.charAt_check(attr, 3)) {
      case 'p':
        return new zvxZ(parser.xmjbQ.ConvertPixelToUnit(comp.getTop()));
      case 'l':
        if (comp is LabelComponent){
          return toAttrObject_BorderThick(((LabelComponent) comp).getBorderTop());
        }else if (comp is OZChartComponent){
          return toAttrObject_BorderThick(((OZChartComponent) comp).getBorderTop());
        }
        break;
      case 'n':
        // Index 10 tells the two keys apart: 't' returns the component's transparency and 'c'
        // returns XSbbq from a label.
        if (zyuZ.charAt_check(attr, 10) == 't') return comp.isTransparent();
        if (zyuZ.charAt_check(attr, 10) == 'c') return ((LabelComponent) comp).XSbbq();
        break;
      case 't':
        switch (((LabelComponent) comp).Xhebq()) {
        case 1: return "Vertical";
        case 2: return "Horizontal";
        case 3: return "Vertical_2BYTE";
        case 4: return "Clockwise";
        case 5: return "CounterClockwise";
        case 6: return "Horizontal_2BYTE";
        default: return "Horizontal";
        }
      }
      break;
    case 'u':
      // Only the exact key is accepted, and it returns the same XGcbq value as 'l' index 6 'b'.
      if (zyuZ.charAt_check(attr, 1) == 'p' && JavaStringMethods.equals(attr, "upperlabelmergeto")) {
        return ((LabelComponent) comp).XGcbq();
      }
      break;
    case 'v':
      switch (zyuZ.charAt_check(attr, 1)) {
      case 'a':
        // Vertical alignment codes are 0 Center, 1 Top, 2 Bottom, 3 Distributed and 4 Justify. Any
        // other code returns "".
        if (JavaStringMethods.equals(attr, "valign")) {
          switch (((LabelComponent) comp).getVertAlign()) { //valign
          case 0: return "Center";
          case 1: return "Top";
          case 2: return "Bottom";
          case 3: return "Distributed";
          case 4: return "Justify";
          default: return "";
          }
        }
        // "value" answers only for labels, giving the value without formatting. Other components,
        // and other keys starting "va", go to the getAttr fallback.
        if (JavaStringMethods.equals(attr, "value") && comp is LabelComponent) {
          return ((LabelComponent) comp).getValueNoFormat();
        }
        break;
      case 'i':
        if (comp is OZBand) return ((OZBand) comp).isVisible();
        if (comp is OZBand) return ((OZBand) comp).isVisible();
        // For components that are neither OZBand nor OZBand, visibility is the negation of X5Yq().
        return !comp.X5Yq();
      }
      break;
    case 'w':
      switch (zyuZ.charAt_check(attr, 2)) {
      case 'r':
        // Without 't' at index 8 the key reads the boolean word-wrap flag. With it, the wrap type
        // codes 1, 2, 4 and 6 are named. Code 6 combines the names of 2 and 4, so it reads
        // "ignorespace,nonasciiword".
        if (zyuZ.charAt_check(attr, 8) != 't') {
          return ((LabelComponent) comp).isWordWrap();
        }
        j = ((LabelComponent) comp).getWordWrapType();
        if (j == 1) return "default";
        if (j == 2) return "ignorespace";
        if (j == 4) return "nonasciiword";
        if (j == 6) return "ignorespace,nonasciiword";
        // A wrap type code other than 1, 2, 4 or 6 breaks to the getAttr fallback.
        break;
      case 'd':
        return new zvxZ(parser.xmjbQ.ConvertPixelToUnit(comp.getWidth()));
      case 'a':
        return ((LabelComponent) comp).getAttr("WRAPSPACE");
      case 'i':
        // The two stretch flags choose one of four direction names. With both true the result is
        // "LeftToRight_TopToBottom", and with both false it is "RightToLeft_BottomToTop".
        if (((LabelComponent) comp).getH_Stretch()) {
          if (((LabelComponent) comp).getV_Stretch()) return "LeftToRight_TopToBottom";
          return "LeftToRight_BottomToTop";
        }
        if (((LabelComponent) comp).getV_Stretch()) return "RightToLeft_TopToBottom";
        return "RightToLeft_BottomToTop";
      }
      break;
    case '#':
      return new zwxZ(((OZBand) comp).getRepeatNum());
    case 'A':
      switch (zyuZ.charAt_check(attr, 6)) {
      case 'H':
        // Align Horz.
        switch (((LabelComponent) comp).getHorzAlign()){
        case 0: return "Center";
        case 1: return "Left";
        case 2: return "Right";
        case 3: return "Distributed";
        case 4: return "Justify";
        default: return "";
        }
      case 'V': //alignv
        switch (((LabelComponent) comp).getVertAlign()){
        case 0: return "Center";
        case 1: return "Top";
        case 2: return "Bottom";
        case 3: return "Distributed";
        case 4: return "Justify";
        default: return "";
        }
      case 'g':
        if (comp is OZChartComponent) {
          // For a chart, the colour from xlmbQ.X5Nq is formatted by OZCDC.RGBToString. Other
          // components fall through to getAttr.
          return OZCDC.RGBToString(((OZChartComponent) comp).xlmbQ.X5Nq());
        }
        break;
      case 'z':
        if (comp is OZBand){
          return ((OZBand) comp).isAutoSize();
        }else{
          return ((LabelComponent) comp).isAutoSize();
        }
      }
      break;
    case 'B':
      switch (zyuZ.charAt_check(attr, 1)) {
      case 'a':
        if (comp is LabelComponent) {
          // The BARCODE_ROTATION attribute is unboxed through zwxZ. Codes 0, 1 and 2 read as "0",
          // "90" and "270". Any other code, and any non-label component, falls through.
          d = ((zwxZ) ((LabelComponent) comp).getAttr("BARCODE_ROTATION")).intValue();
          if (d == 0) return "0";
          if (d == 1) return "90";
          if (d == 2) return "270";
        }
        break;
      case 'o':
        if (comp is LabelComponent){
          return toAttrObject_BorderThick(((LabelComponent) comp).getBorderBottom());
        }else if (comp is OZChartComponent){
          return toAttrObject_BorderThick(((OZChartComponent) comp).getBorderBottom());
        }
        break;
      case 'u':
        // Button type 1 reads "Submit". Every other value, including 0, reads "Cancel".
        d = ((zwxZ) ((LabelComponent) comp).getAttr("BUTTONTYPE")).intValue();
        if (d == 1) return "Submit";
        return "Cancel";
      }
      break;
    case 'C':
      switch (zyuZ.charAt_check(attr, 3)) {
      case 'F':
        return ((LabelComponent) comp).Xoebq();
      case 'p':
        return ((LabelComponent) comp).isClip();
      case 'r':
        // With 'r' at index 3, index 4 'a' returns SPACING. Index 4 't' opens the chart keys,
        // which are selected by index 8. Anything else breaks to getAttr.
        ch = zyuZ.charAt_check(attr, 4);
        if (ch == 'a') {
          return ((LabelComponent) comp).getAttr("SPACING");
        }
        if (ch != 't') break;
        switch (zyuZ.charAt_check(attr, 8)) {
        case 'a':
          if (!(comp is OZChartComponent)) break;
          // Each code in the chart's xIlbQ list is named, and the names are joined with ", ". A
          // null list returns "". Because name is not reset per item, an unmapped code repeats the
          // previous item's name, or "" if it is the first, so [1, 99] reads "LeftInclined,
          // LeftInclined".
          codes = ((OZChartComponent) comp).xlmbQ.X8Mq().xIlbQ;
          if (codes == null) return "";
          count = codes.GetCount();
          sb = new StringBuilder();
          name = "";
          for (i = 0; i < count; i++) {
            if (i > 0) sb.Append(", ");
            switch (codes.get(i)) {
            case 1: name = "LeftInclined"; break;
            case 2: name = "Scissor"; break;
            case 3: name = "Horizontal"; break;
            case 4: name = "RightInclined"; break;
            case 5: name = "Plus"; break;
            case 6: name = "Vertical"; break;
            case 7: name = "LeftInclined2"; break;
            case 8: name = "Scissor2"; break;
            case 9: name = "Horizontal2"; break;
            case 10: name = "RightInclined2"; break;
            case 11: name = "Plus2"; break;
            case 12: name = "Vertical2"; break;
            case 13: name = "Empty"; break;
            }
            sb.Append(name);
          }
          return sb.ToString();
        case 'e':
          if (!(comp is OZChartComponent)) break;
          // Each point contributes its xT3Q and xU3Q values as text separated by a space, and
          // points are joined with ", ". Two points therefore read as "a b, c d". A null list
          // returns "".
          points = ((OZChartComponent) comp).xlmbQ.XHOq().xFpbQ;
          if (points == null) return "";
          count = points.GetCount();
          sb = new StringBuilder();
          for (i = 0; i < count; i++) {
            if (i > 0) sb.Append(", ");
            sb.Append(zyuZ.valueOf(points.get(i).xT3Q));
            sb.Append(" ");
            sb.Append(zyuZ.valueOf(points.get(i).xU3Q));
          }
          return sb.ToString();
        case 'k':
          if (!(comp is OZChartComponent)) break;
          codes = ((OZChartComponent) comp).xlmbQ.XJOq().xHpbQ;
          if (codes == null) return "";
          count = codes.GetCount();
          sb = new StringBuilder();
          for (i = 0; i < count; i++) {
            if (i > 0) sb.Append(", ");
            // Unlike the list above, an unmapped code appends no name, though its separator is
            // still written. So [1, 99] reads "Circle, ".
            switch (codes.get(i)) {
            case 1: sb.Append("Circle"); break;
            case 2: sb.Append("Snow"); break;
            case 3: sb.Append("Rectangle"); break;
            case 4: sb.Append("Triangle"); break;
            case 5: sb.Append("Diamond"); break;
            case 6: sb.Append("LongBar"); break;
            case 7: sb.Append("Scissor"); break;
            case 8: sb.Append("ShortBar"); break;
            case 9: sb.Append("Plus"); break;
            case 10: sb.Append("HorizontalLine1"); break;
            case 11: sb.Append("HorizontalLine2"); break;
            case 12: sb.Append("HorizontalLine3"); break;
            case 13: sb.Append("HorizontalLine4"); break;
            case 14: sb.Append("HorizontalLine5"); break;
            case 15: sb.Append("Empty"); break;
            case 16: sb.Append("VerticalLine"); break;
            case 17: sb.Append("InvertedTriangle"); break;
            case 18: sb.Append("Circle_Transparent"); break;
            case 19: sb.Append("Rectangle_Transparent"); break;
            case 20: sb.Append("Triangle_Transparent"); break;
            case 21: sb.Append("Diamond_Transparent"); break;
            case 22: sb.Append("InvertedTriangle_Transparent"); break;
            case 23: sb.Append("CircleInCircle"); break;
            case 24: sb.Append("Star"); break;
            case 25: sb.Append("Star_Transparent"); break;
            case 26: sb.Append("Doughnut"); break;
            }
          }
          return sb.ToString();
        case 'o':
          // Data-point keys read the parser's single item xq8cQ or its list xr8cQ. With both null,
          // the key falls back to getAttr.
          if (parser.xq8cQ == null && parser.xr8cQ == null) break;
          if (parser.xr8cQ == null) {
            // The single-item form runs when xr8cQ is null. Index 16 and, for 'l', index 14 pick
            // caption, XbJq, XcJq text, XaJq text or value.
            switch (zyuZ.charAt_check(attr, 16)) {
            case 'p':
            case 'x':
              if (parser.xq8cQ.getCaption() == null) {
                s = "";
              } else {
                s = parser.xq8cQ.getCaption();
              }
              return s;
            case 'n':
              return parser.xq8cQ.XbJq();
            case 'w':
              // XcJq's toString writes its text into s through the ref parameter, and s is then
              // returned.
              parser.xq8cQ.XcJq().toString(ref s);
              return s;
            case 'l':
              switch (zyuZ.charAt_check(attr, 14)) {
              case 'c':
                parser.xq8cQ.XaJq().toString(ref s);
                return s;
              case 'v':
                // A NaN value is reported as "" rather than as the text of NaN.
                if (double.IsNaN(parser.xq8cQ.getValue())) {
                  s = "";
                } else {
                  s = zyuZ.valueOf(parser.xq8cQ.getValue());
                }
                return s;
              }
              break;
            }
          }
          // The list form runs only when xq8cQ is null and xr8cQ is set. If both are set, the key
          // falls back to getAttr.
          if (parser.xq8cQ != null) break;
          switch (zyuZ.charAt_check(attr, 16)) {
          case 'p':
          case 'x':
            // Builds a bracketed, comma-separated list of quoted texts. A null caption gives an
            // empty pair of quotes, so captions "A" and null read ["A",""]. The cases below build
            // the same shape.
            count = parser.xr8cQ.GetCount();
            s = "[";
            for (i = 0; i < count; i++) {
              if (i > 0) s += ",";
              s += "\"";
              if (parser.xr8cQ.GetAt(i).getCaption() != null) {
                s += parser.xr8cQ.GetAt(i).getCaption();
              }
              s += "\"";
            }
            s += "]";
            return s;
          case 'n':
            count = parser.xr8cQ.GetCount();
            s = "[";
            for (i = 0; i < count; i++) {
              if (i > 0) s += ",";
              s += "\"";
              s += parser.xr8cQ.GetAt(i).XbJq();
              s += "\"";
            }
            s += "]";
            return s;
          case 'w':
            count = parser.xr8cQ.GetCount();
            s = "[";
            for (i = 0; i < count; i++) {
              if (i > 0) s += ",";
              s += "\"";
              v = "";
              parser.xr8cQ.GetAt(i).XcJq().toString(ref v);
              s += v;
              s += "\"";
            }
            s += "]";
            return s;
          case 'l':
            switch (zyuZ.charAt_check(attr, 14)) {
            case 'c':
              count = parser.xr8cQ.GetCount();
              s = "[";
              for (i = 0; i < count; i++) {
                if (i > 0) s += ",";
                s += "\"";
                v = "";
                parser.xr8cQ.GetAt(i).XaJq().toString(ref v);
                s += v;
                s += "\"";
              }
              s += "]";
              return s;
            case 'v':
              count = parser.xr8cQ.GetCount();
              s = "[";
              for (i = 0; i < count; i++) {
                if (i > 0) s += ",";
                s += "\"";
                if (double.IsNaN(parser.xr8cQ.GetAt(i).getValue())) {
                  v = "";
                } else {
                  v = zyuZ.valueOf(parser.xr8cQ.GetAt(i).getValue());
                }
                s += v;
                s += "\"";
              }
              s += "]";
              return s;
            }
            break;
          }
          break;
        case 'b':
          // Index 17 picks the x, y or z value. Any other character breaks to the getAttr
          // fallback.
          switch (zyuZ.charAt_check(attr, 17)) {
          case 'x': return new zwxZ(((OZChartComponent) comp).xlmbQ.XZOq());
          case 'y': return new zwxZ(((OZChartComponent) comp).xlmbQ.X1Oq());
          case 'z': return new zwxZ(((OZChartComponent) comp).xlmbQ.X2Oq());
          }
          break;
        case 'r':
          switch (zyuZ.charAt_check(attr, 13)) {
          case 'x': return new zwxZ(((OZChartComponent) comp).xlmbQ.X3Oq());
          case 'y': return new zwxZ(((OZChartComponent) comp).xlmbQ.X4Oq());
          case 'z': return new zwxZ(((OZChartComponent) comp).xlmbQ.X5Oq());
          }
          break;
        case 's':
          // Index 16 '1' or '2' returns that axis value. Only the exact key "Chart_baseline_x",
          // matched ignoring case, reads the x value, and it throws when XzQq is 1.
          switch (zyuZ.charAt_check(attr, 16)) {
          case '1':
            return new zvxZ(((OZChartComponent) comp).xlmbQ.XqNq());
          case '2':
            return new zvxZ(((OZChartComponent) comp).xlmbQ.XrNq());
          default:
            if (!JavaStringMethods.equalsIgnoreCase(attr, "Chart_baseline_x")) break;
            if (((OZChartComponent) comp).xlmbQ.XzQq() == 1) {
              throw new OZScriptException(line, column, 2, comp.getName() + ":setattr: \"Chart_baseline_x\" Item cannot be in X-axis");
            }
            return new zvxZ(((OZChartComponent) comp).xlmbQ.XsNq());
          }
          break;
        case 'f':
          switch (zyuZ.charAt_check(attr, 16)) {
          case '1':
            return new zwxZ(((OZChartComponent) comp).xlmbQ.XTOq());
          case '2':
            return new zwxZ(((OZChartComponent) comp).xlmbQ.XUOq());
          default:
            // Each auto flag is returned as 1 or 0 wrapped in zwxZ. "Chart_#ofticks_x" returns
            // XSOq, unless XzQq is 1, in which case it throws.
            if (JavaStringMethods.equalsIgnoreCase(attr, "Chart_#ofticks_auto_x")) {
              return new zwxZ(((OZChartComponent) comp).xlmbQ.XdNq() ? 1 : 0);
            }
            if (JavaStringMethods.equalsIgnoreCase(attr, "Chart_#ofticks_auto_y1")) {
              return new zwxZ(((OZChartComponent) comp).xlmbQ.XiNq() ? 1 : 0);
            }
            if (JavaStringMethods.equalsIgnoreCase(attr, "Chart_#ofticks_auto_y2")) {
              return new zwxZ(((OZChartComponent) comp).xlmbQ.XjNq() ? 1 : 0);
            }
            if (!JavaStringMethods.equalsIgnoreCase(attr, "Chart_#ofticks_x")) break;
            if (((OZChartComponent) comp).xlmbQ.XzQq() == 1) {
              throw new OZScriptException(line, column, 2, comp.getName() + ":setattr: \"Chart_#ofticks_x\" Item cannot be in X-axis");
            }
            return new zwxZ(((OZChartComponent) comp).xlmbQ.XSOq());
          }
          break;
        case 'i':
          ch = zyuZ.charAt_check(attr, 6);
          if (ch == 'u') {
            switch (zyuZ.charAt_check(attr, 19)) {
            case '1':
              return new zvxZ(((OZChartComponent) comp).xlmbQ.XSQq());
            case '2':
              return new zvxZ(((OZChartComponent) comp).xlmbQ.XTQq());
            default:
              // For "Chart_unitofticks_x" the result depends on XzQq. A value of 3 maps XgQq to a
              // time unit, a value of 2 returns the number, and a value of 1 throws. For example
              // 302 reads "2month", while an unlisted code or any other XzQq value falls back to
              // getAttr.
              if (!JavaStringMethods.equalsIgnoreCase(attr, "Chart_unitofticks_x")) break;
              if (((OZChartComponent) comp).xlmbQ.XzQq() == 3) {
                unit = ((OZChartComponent) comp).xlmbQ.XgQq();
                if (unit == 101) return "year";
                if (unit == 102) return "2year";
                if (unit == 103) return "halfyear";
                if (unit == 201) return "quarter";
                if (unit == 302) return "2month";
                if (unit == 301) return "month";
                if (unit == 402) return "2week";
                if (unit == 401) return "week";
                if (unit == 502) return "2day";
                if (unit == 501) return "day";
                if (unit == 601) return "hour";
                if (unit == 702) return "10minute";
                if (unit == 701) return "minute";
                if (unit == 802) return "10second";
                if (unit == 801) return "second";
                break;
              }
              if (((OZChartComponent) comp).xlmbQ.XzQq() == 2) {
                return new zvxZ(((OZChartComponent) comp).xlmbQ.XgQq());
              }
              if (((OZChartComponent) comp).xlmbQ.XzQq() == 1) {
                throw new OZScriptException(line, column, 2, comp.getName() + ":setattr: \"Chart_unitofticks_x\" Item cannot be in X-axis");
              }
              break;
            }
            break;
          }
          if (ch != 'o') break;
          // Index 14 '1' or '2' returns that origin. "Chart_origin_x" reads XXOq and throws when
          // XzQq is 1.
          switch (zyuZ.charAt_check(attr, 14)) {
          case '1':
            return new zvxZ(((OZChartComponent) comp).xlmbQ.XVOq());
          case '2':
            return new zvxZ(((OZChartComponent) comp).xlmbQ.XWOq());
          default:
            if (!JavaStringMethods.equalsIgnoreCase(attr, "Chart_origin_x")) break;
            if (((OZChartComponent) comp).xlmbQ.XzQq() == 1) {
              throw new OZScriptException(line, column, 2, comp.getName() + ":setattr: \"Chart_origin_x\" Item cannot be in X-axis");
            }
            return new zvxZ(((OZChartComponent) comp).xlmbQ.XXOq());
          }
          break;
        case 'n':
          switch (zyuZ.charAt_check(attr, 11)) {
          case '1':
            return new zvxZ(((OZChartComponent) comp).xlmbQ.XHQq());
          case '2':
            return new zvxZ(((OZChartComponent) comp).xlmbQ.XIQq());
          default:
            // Each "auto" key returns its flag as 1 or 0 wrapped in zvxZ. "Chart_min_x" reads XbQq
            // and throws when XzQq is 1.
            if (JavaStringMethods.equalsIgnoreCase(attr, "Chart_min_auto_x")) {
              return new zvxZ(((OZChartComponent) comp).xlmbQ.XcNq() ? 1 : 0);
            }
            if (JavaStringMethods.equalsIgnoreCase(attr, "Chart_min_auto_y1")) {
              return new zvxZ(((OZChartComponent) comp).xlmbQ.XgNq() ? 1 : 0);
            }
            if (JavaStringMethods.equalsIgnoreCase(attr, "Chart_min_auto_y2")) {
              return new zvxZ(((OZChartComponent) comp).xlmbQ.XhNq() ? 1 : 0);
            }
            if (!JavaStringMethods.equalsIgnoreCase(attr, "Chart_min_x")) break;
            if (((OZChartComponent) comp).xlmbQ.XzQq() == 1) {
              throw new OZScriptException(line, column, 2, comp.getName() + ":setattr: \"Chart_min_x\" Item cannot be in X-axis");
            }
            return new zvxZ(((OZChartComponent) comp).xlmbQ.XbQq());
          }
          break;
        case 'x':
          switch (zyuZ.charAt_check(attr, 11)) {
          case '1':
            return new zvxZ(((OZChartComponent) comp).xlmbQ.XFQq());
          case '2':
            return new zvxZ(((OZChartComponent) comp).xlmbQ.XGQq());
          case 'o':
            // The value of XNOq is turned into text, and "_" is appended when XSSq is false.
            j = ((OZChartComponent) comp).xlmbQ.XNOq();
            s = zyuZ.valueOf(j);
            if (!((OZChartComponent) comp).xlmbQ.XSSq()) {
              s += "_";
            }
            return s;
          default:
            // "Chart_max_x" returns XaQq with no check of XzQq. The auto keys return 1 or 0.
            if (JavaStringMethods.equalsIgnoreCase(attr, "Chart_max_x")) {
              return new zvxZ(((OZChartComponent) comp).xlmbQ.XaQq());
            }
            if (JavaStringMethods.equalsIgnoreCase(attr, "Chart_max_auto_x")) {
              return new zvxZ(((OZChartComponent) comp).xlmbQ.XbNq() ? 1 : 0);
            }
            if (JavaStringMethods.equalsIgnoreCase(attr, "Chart_max_auto_y1")) {
              return new zvxZ(((OZChartComponent) comp).xlmbQ.XeNq() ? 1 : 0);
            }
            if (JavaStringMethods.equalsIgnoreCase(attr, "Chart_max_auto_y2")) {
              return new zvxZ(((OZChartComponent) comp).xlmbQ.XfNq() ? 1 : 0);
            }
            break;
          }
          break;
        case 'y':
          // The name is looked up in ChartProperty.xbEbQ by the XiDq value. A missing entry
          // returns "".
          if (ChartProperty.xbEbQ.containsKey(((OZChartComponent) comp).xlmbQ.XiDq())) {
            s = ChartProperty.xbEbQ.get(((OZChartComponent) comp).xlmbQ.XiDq());
          }
          return s;
        case 'u':
          switch (zyuZ.charAt_check(attr, 11)) {
          case 'o':
            switch (zyuZ.charAt_check(attr, 16)) {
            case '1':
              return new zwxZ(((OZChartComponent) comp).xlmbQ.XPOq());
            case '2':
              return new zwxZ(((OZChartComponent) comp).xlmbQ.XQOq());
            default:
              if (!JavaStringMethods.equalsIgnoreCase(attr, "Chart_roundoff_x")) break;
              // When XzQq is 3, XROq maps to a period name, and an unlisted code falls back to
              // getAttr. When XzQq is 2 the number is returned, and when it is 1 the key throws.
              // The roundup case below follows the same pattern with XMOq.
              if (((OZChartComponent) comp).xlmbQ.XzQq() == 3) {
                switch (((OZChartComponent) comp).xlmbQ.XROq()) {
                case 101: return "year_january";
                case 104: return "year_april";
                case 103: return "halfyear_january";
                case 105: return "halfyear_april";
                case 201: return "quarter";
                case 301: return "month";
                case 401: return "week";
                case 501: return "day";
                case 601: return "hour";
                case 701: return "minute";
                case 801: return "second";
                }
                break;
              }
              if (((OZChartComponent) comp).xlmbQ.XzQq() == 2) {
                return new zwxZ(((OZChartComponent) comp).xlmbQ.XROq());
              }
              if (((OZChartComponent) comp).xlmbQ.XzQq() == 1) {
                throw new OZScriptException(line, column, 2, comp.getName() + ":setattr: \"Chart_roundoff_x\" Item cannot be in X-axis");
              }
              break;
            }
            break;
          case 'u':
            switch (zyuZ.charAt_check(attr, 15)) {
            case '1':
              return new zwxZ(((OZChartComponent) comp).xlmbQ.XKOq());
            case '2':
              return new zwxZ(((OZChartComponent) comp).xlmbQ.XLOq());
            default:
              if (!JavaStringMethods.equalsIgnoreCase(attr, "Chart_roundup_x")) break;
              if (((OZChartComponent) comp).xlmbQ.XzQq() == 3) {
                switch (((OZChartComponent) comp).xlmbQ.XMOq()) {
                case 101: return "year_january";
                case 104: return "year_april";
                case 103: return "halfyear_january";
                case 105: return "halfyear_april";
                case 201: return "quarter";
                case 301: return "month";
                case 401: return "week";
                case 501: return "day";
                case 601: return "hour";
                case 701: return "minute";
                case 801: return "second";
                }
                break;
              }
              if (((OZChartComponent) comp).xlmbQ.XzQq() == 2) {
                return new zwxZ(((OZChartComponent) comp).xlmbQ.XMOq());
              }
              if (((OZChartComponent) comp).xlmbQ.XzQq() == 1) {
                throw new OZScriptException(line, column, 2, comp.getName() + ":setattr: \"Chart_roundup_x\" Item cannot be in X-axis");
              }
              break;
            }
            break;
          }
          break;
        }
        break;
      case 't':
        // This uses the same type-55 and type-87 rule as 'c' index 1 'a'. It has no LabelComponent
        // check, so other components fail the cast instead of raising a script exception.
        if (comp.getType() == 55) return ((OZComboBox) comp).Xm7q();
        if (comp.getType() == 87) return ((ToggleButtonComponent) comp).Xm7q();
        return ((LabelComponent) comp).getCaption();
      case 'u':
        return ((LabelComponent) comp).XXbbq();
      case 'n':
        return ((LabelComponent) comp).isChangeable();
      case 's':
        // Index 9 picks one of the crosstab getters. 'p', 't' and 'g' cast without a type check.
        switch (zyuZ.charAt_check(attr, 9)) {
        case 'p':
          return ((CrosstabComponent) comp).XCMq();
        case 't':
          return ((CrosstabComponent) comp).Xm2q();
        case 'g':
          return ((CrosstabComponent) comp).Xn2q();
        case 'f':
          // Only CrosstabComponent components are mapped, with codes 0 to 2 named; other codes and components
          // fall through.
          if (comp is CrosstabComponent) {
            d = ((CrosstabComponent) comp).Xc2q();
            if (d == 0) return "None";
            if (d == 1) return "LastHorzPage";
            if (d == 2) return "AllPage";
          }
          break;
        }
        break;
      case 'c':
        return comp.getAttr("CHECKED");
      }
      break;
    case 'D':
      switch (zyuZ.charAt_check(attr, 1)) {
      case 'a':
        switch (zyuZ.charAt_check(attr, 5)) {
        // Index 5 'S' always returns an empty string.
        case 'S':
          return "";
        case 'T':
          // This is the same code table as 'd' index 1 'a'. Unknown codes give "".
          switch (((LabelComponent) comp).X6bbq()) {
          case 1: s = "Normal"; break;
          case 2: s = "Data"; break;
          case 3: s = "System"; break;
          case 4: s = "Parameter"; break;
          case 5: s = "Expression"; break;
          case 6: s = "Group"; break;
          case 7: s = "Summary"; break;
          case 8: s = "Resource"; break;
          }
          return s;
        }
        break;
      case 'r':
        // Codes 9 and 10 are not named here, so they yield "".
        switch (((LabelComponent) comp).Xtcbq()) {
        case 1: s = "Label"; break;
        case 2: s = "Image"; break;
        case 3: s = "Barcode"; break;
        case 4: s = "2DBarcode"; break;
        case 7: s = "PDF417"; break;
        case 8: s = "HTML"; break;
        case 5: s = "User"; break;
        }
        return s;
      }
      break;
    case 'E':
      // This mirrors the lowercase 'e' branch, without the emptypagesize and drill-through keys.
      switch (zyuZ.charAt_check(attr, 1)) {
      case 'd':
        switch (comp.getType()){
        case 52:
        case 53:
        case 54:
          return ((zUmZ) comp).X3ebq();
        default:
          return ((LabelComponent) comp).isEditable();
        }
      case 'f':// effect
        return ((LabelComponent) comp).getAttr("EFFECT");
      case 'x':
        if (zyuZ.charAt_check(attr, 3) == 'r') return ((LabelComponent) comp).X7bbq();
        switch (zyuZ.charAt_check(attr, 7)) {
        case 'A':
          return comp.XJYq();
        case 'B':
          if (zyuZ.charAt_check(attr, 8) == 'y') return comp.XLYq();
          else if (zyuZ.charAt_check(attr, 8) == 'a') return comp.XKYq();
          break;
        case 'N':
          return comp.XUYq();
        case 'c':
          return comp.XMYq();
        case 'd':
          return comp.XNYq();
        case 'h':
          if (zyuZ.charAt_check(attr, 8) == 'm') return comp.XQYq();
          else if (zyuZ.charAt_check(attr, 8) == 't') return comp.XRYq();
          break;
        case 'j':
          return comp.XSYq();
        case 'p':
          if (zyuZ.charAt_check(attr, 8) == 'd') return comp.XVYq();
          else if (zyuZ.charAt_check(attr, 8) == 'p') return comp.XXYq();
          else if (zyuZ.charAt_check(attr, 8) == 'n') return comp.XWYq();
          break;
        case 's':
          return comp.XYYq();
        case 't':
          if (zyuZ.charAt_check(attr, 8) == 'x') return comp.X1Yq();
          else if (zyuZ.charAt_check(attr, 8) == 'i') return comp.XZYq();
          break;
        case 'x':
          return comp.X2Yq();
        case 'm':
          return comp.XTYq();
        case 'g':
          if (zyuZ.charAt_check(attr, 8) == 'u') return comp.XPYq();
          else if (zyuZ.charAt_check(attr, 8) == 'i') return comp.XOYq();
          break;
        }
        break;
      }
      break;
    case 'F':
      switch (zyuZ.charAt_check(attr, 3)) {
      case 'c':
        return ((OZBand)comp).X9Kq();
      case 'm':
        return ((LabelComponent) comp).getPattern();
      case 't':
        // A four-character key returns XZdbq. A longer key with 'S' at index 5 returns the style
        // name. Anything else falls back to getAttr.
        if (JavaStringMethods.length(attr) == 4){
          return ((LabelComponent) comp).XZdbq();
        }
        if (zyuZ.charAt_check(attr, 5) == 'S') {
          switch (((LabelComponent) comp).X3dbq()) {
          case 0:
            s = "Plain";
            break;
          case 1:
            s = "Bold";
            break;
          case 2:
            s = "Italic";
            break;
          case 3:
            s = "Bold&Italic";
            break;
          }
          return s;
        }
        break;
      }
      break;
    case 'G':
      return comp.getAttr("GROUPNAME");
    case 'H':
      // Every key starting with 'H' returns the height converted to report units.
      return new zvxZ(parser.xmjbQ.ConvertPixelToUnit(comp.getHeight()));
    case 'I':
      switch (zyuZ.charAt_check(attr, 1)) {
      case 'g'://igrid
        return ((OZBand) comp).XaLq();
      case 'm':
        return ((LabelComponent) comp).getAttr("IMGSTYLE");
      case 'n':
        // Cast to OZBand without a check. Other components raise InvalidCastException.
        return ((OZBand) comp).isVisible();
      case 's':
        return ((LabelComponent) comp).isAndSymbol();
      }
      break;
    case 'L':
      switch (zyuZ.charAt_check(attr, 1)) {
      case 'a':
        return ((OZBand) comp).XbLq();
      case 'i':
        return ((LabelComponent) comp).getAttr("WRAPSPACE");
      case 'e':
        // A four-character key returns getLeft in raw pixels, with no unit conversion. A key with
        // 'L' at index 4 returns the left border.
        if (JavaStringMethods.length(attr) == 4) {
          return new zvxZ(((LabelComponent) comp).getLeft());
        }
        if (zyuZ.charAt_check(attr, 4) == 'L') {
          if (comp is LabelComponent){
            return toAttrObject_BorderThick(((LabelComponent) comp).getBorderLeft());
          }else if (comp is OZChartComponent){
            return toAttrObject_BorderThick(((OZChartComponent) comp).getBorderLeft());
          }
        }
        break;
      }
      break;
    case 'M':
      switch (zyuZ.charAt_check(attr, 1)){
      case 'o':
        return comp.isMovable();
      case 'u':
        return comp.getAttr("MULTILINE");
      }
      break;
    case 'N':
      switch (zyuZ.charAt_check(attr, 1)) {
      case 'a':
        return comp.getName();
      case 'o':
        return comp.isTransparent();
      }
      break;
    case 'P':
      // Any key starting with 'P' reads PROTOCOL. A value of 1 is "POST" and every other value is
      // "GET".
      d = ((zwxZ) ((LabelComponent) comp).getAttr("PROTOCOL")).intValue();
      if (d == 1) {
        return "POST";
      }
      return "GET";
    case 'R':
      switch (zyuZ.charAt_check(attr, 1)) {
      case 'e':
        switch (zyuZ.charAt_check(attr, 7)) {
        case 'o'://repeatoriented
          v = "";
          // Bind type codes 1 to 6 are named. Any other code returns "".
          switch (((T_Component) comp).getBindType()){
          case 1:
            v = "One";
            break;
          case 2:
            v = "Horizontal";
            break;
          case 3:
            v = "Vertical";
            break;
          case 4:
            v = "All";
            break;
          case 5:
            v = "H_Limit";
            break;
          case 6:
            v = "V_Limit";
            break;
          }
          return v;
        case 'v':
          // Vertical and horizontal gaps are converted from pixels to report units.
          return new zvxZ(parser.xmjbQ.ConvertPixelToUnit(((T_Component) comp).getVGap()));
        case 'h':
          return new zvxZ(parser.xmjbQ.ConvertPixelToUnit(((T_Component) comp).getHGap()));
        }
        break;
      case 'i':
        if (comp is LabelComponent){
          return toAttrObject_BorderThick(((LabelComponent) comp).getBorderRight());
        }else if (comp is OZChartComponent){
          return toAttrObject_BorderThick(((OZChartComponent) comp).getBorderRight());
        }
        break;
      }
      break;
    case 'S':
      switch (zyuZ.charAt_check(attr, 1)) {
      case 'h':
        if (comp is OZChartComponent) {
          return ((OZChartComponent) comp).xlmbQ.XMRq();
        }
        break;
      case 'i':
        return new zwxZ(((LabelComponent) comp).X1dbq());
      case 't':
        // This follows the same band-type rule as 'p' index 6 'd': only types 10, 19 and 20 are
        // allowed, and other bands throw.
        if (comp is OZBand) {
          switch (((OZBand) comp).getType()) {
          case 10:
          case 19:
          case 20:
            return ((OZBand) comp).isPageEndStop();
          default:
            throw new OZScriptException(line, column, 2, comp.getName() + ":getattr: \"pageendstop\" can be used only in dummy band");
          }
        }
        if (comp is OZBand) {
          switch (((OZBand) comp).getType()) {
          case 72:
          case 73:
            return ((OZBand) comp).isPageEndStop();
          default:
            throw new OZScriptException(line, column, 2, comp.getName() + ":getattr: \"pageendstop\" can be used only in dummy expander");
          }
        }
        break;
      case 'e':
        return comp.getAttr("SELECTEDIDX");
      }
      break;
    case 'T':
      // A three-character key returns getTop in raw pixels, unlike 't' index 3 'p', which
      // converts.
      if (JavaStringMethods.length(attr) == 3) {
        return new zvxZ(comp.getTop());
      }
      switch (zyuZ.charAt_check(attr, 3)) {
      case 'L':
        if (comp is LabelComponent){
          return toAttrObject_BorderThick(((LabelComponent) comp).getBorderTop());
        }else if (comp is OZChartComponent){
          return toAttrObject_BorderThick(((OZChartComponent) comp).getBorderTop());
        }
        break;
      case 'n':
        return ((LabelComponent) comp).XSbbq();
      case 't':
        // Only code 1 reads "Vertical". Everything else, including 3 to 6, reads "Horizontal".
        if (((LabelComponent) comp).Xhebq() == 1) {
          return "Vertical";
        }
        return "Horizontal";
      }
      break;
    case 'U':
      return comp.getAttr("URL");
    case 'W':
      switch (zyuZ.charAt_check(attr, 1)) {
      case 'i':
        return new zvxZ(parser.xmjbQ.ConvertPixelToUnit(comp.getWidth()));
      case 'o':
        return ((LabelComponent) comp).isWordWrap();
      }
      break;
    case 'X':
      // Index 5, then index 6, select a chart axis getter. Non-chart components break to getAttr.
      switch (zyuZ.charAt_check(attr, 5)) {
      case 'B':
        if (comp is OZChartComponent) {
          return ((OZChartComponent) comp).xlmbQ.XlQq();
        }
        break;
      case 'R':
        switch (zyuZ.charAt_check(attr, 6)) {
        case 'e':
          if (comp is OZChartComponent) return ((OZChartComponent) comp).xlmbQ.XMSq();
          break;
        case 'i':
          if (comp is OZChartComponent) return ((OZChartComponent) comp).xlmbQ.XkQq();
          break;
        }
        break;
      }
      break;
    case 'Y':
      switch (zyuZ.charAt_check(attr, 5)) {
      case 'L':
        switch (zyuZ.charAt_check(attr, 10)) {
        case 'i':
          if (comp is OZChartComponent) return ((OZChartComponent) comp).xlmbQ.XdRq();
          break;
        case 'e':
          if (comp is OZChartComponent) return ((OZChartComponent) comp).xlmbQ.XUSq();
          break;
        case 'o':
          if (comp is OZChartComponent) return ((OZChartComponent) comp).xlmbQ.XbRq();
          break;
        }
        break;
      case 'R':
        switch (zyuZ.charAt_check(attr, 11)) {
        case 'i':
          if (comp is OZChartComponent) return ((OZChartComponent) comp).xlmbQ.XeRq();
          break;
        case 'o':
          if (comp is OZChartComponent) return ((OZChartComponent) comp).xlmbQ.XcRq();
          break;
        case 'e':
          if (comp is OZChartComponent) return ((OZChartComponent) comp).xlmbQ.XVSq();
          break;
        }
        break;
      case 's':
        if (comp is OZChartComponent) {
          // Code 0 reads "Default", 1 "Yes" and 2 "No". Any other code returns "".
          switch (((OZChartComponent) comp).xlmbQ.XRQq()) {
          case 0: return "Default";
          case 1: return "Yes";
          case 2: return "No";
          default: return "";
          }
        }
        break;
      }
      break;
    }

    // Every branch that breaks without returning arrives here. The key is looked up exactly as
    // given, and a null result throws a script exception with code 2 that names the component and
    // the key.
    if ((value = comp.getAttr(attr)) == null) {
      throw new OZScriptException(line, column, 2, comp.getName() + ":getattr[0]: unknown attribute tag: [" + attr + "]");
    }
    // The four margin keys, compared case-sensitively in upper case, come back as text. That text
    // is parsed with zyuZ._ttof and converted from pixels to report units. Any other found value
    // is returned unchanged.
    if (JavaStringMethods.equals(attr, "TOPMARGIN") || JavaStringMethods.equals(attr, "BOTTOMMARGIN") || JavaStringMethods.equals(attr, "LEFTMARGIN") || JavaStringMethods.equals(attr, "RIGHTMARGIN")) {
      return new zvxZ(parser.xmjbQ.ConvertPixelToUnit(zyuZ._ttof(JavaStringMethods.toString(value))));
    }
    return value;
  }
} //end of class 
