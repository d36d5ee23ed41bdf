/*
 * Reads and writes a compact text form of vector paths: op letters M, L, Q, C and Z, each followed
 * by decimal coordinates and an optional ':'-prefixed run of encoded per-point bytes.
 * SVGPathParser provides the cursor-based readers for numbers, quoted strings, hex colours and
 * byte runs, plus the op loop. PointParser adds an optional leading byte-length number and drives
 * a PathTarget. The target decides what each op does: PathContextTarget forwards it to a
 * PathContext, ScaledPathTarget maps coordinates first, and PathStringWriter emits text in the
 * layout PointParser reads. ScriptString holds a plain string value.
 */
using System;
using System.Globalization;
using CUtil = zyuZ;
using JString = JavaStringMethods;

namespace org.eclipse.draw2d.geometry {

/// <summary>
/// setTarget must be called before parse, since parse calls the target unconditionally.
/// </summary>
internal class PointParser : SVGPathParser {
    private PathTarget target;
    public PointParser(string code) {
        setCode(code);
    }
    public override bool parse(bool bEvenOdd) {
        int len = JString.length(code);
        // An empty remainder counts as success and makes no calls on the target.
        if (len == idx)
            return true;
        int pointExtBytesLength = 0;
        try {
            // The leading number packs the byte lengths. If none is present, readFloat rewinds and
            // throws, and 0 is used, so paths without it still parse.
            pointExtBytesLength = (int)readFloat();
        } catch (Exception) {
            pointExtBytesLength = 0;
        }
        // The target receives the length before beginPath, ahead of any op that carries bytes.
        target.setPointExtBytesLength(pointExtBytesLength);
        target.beginPath(bEvenOdd);
        int end = idx;
        // On failure, endPath still runs so begin and end stay paired, and the cursor is left just
        // after the length number.
        if (!base.parse(bEvenOdd)) {
            target.endPath();
            idx = end;
            return false;
        }
        target.endPath();
        return true;
    }
    protected override bool onReadOp(char opCode) {
        // A fresh zeroed 256-byte buffer is used for each op. An op with no ':' run therefore
        // passes zeros, and longer runs are cut at 256 by readBytes.
        byte[] extBytes = new byte[256];
        switch (opCode) {
        case 'M': {
            float x = readFloat();
            float y = readFloat();
            readBytes(extBytes, 256);
            target.moveTo(x, y, extBytes);
            break;
        }
        case 'L': {
            float x = readFloat();
            float y = readFloat();
            readBytes(extBytes, 256);
            target.lineTo(x, y, extBytes);
            break;
        }
        case 'Q': {
            float x1 = readFloat();
            float y1 = readFloat();
            float x2 = readFloat();
            float y2 = readFloat();
            readBytes(extBytes, 256);
            target.quadTo(x1, y1, x2, y2, extBytes);
            break;
        }
        case 'C': {
            float x1 = readFloat();
            float y1 = readFloat();
            float x2 = readFloat();
            float y2 = readFloat();
            float x3 = readFloat();
            float y3 = readFloat();
            readBytes(extBytes, 256);
            target.curveTo(x1, y1, x2, y2, x3, y3, extBytes);
            break;
        }
        // Z reads neither coordinates nor bytes.
        case 'Z': {
            target.closePath();
            break;
        }
        // An unknown letter returns false; the base parse then rewinds to that letter and stops
        // with success, leaving the rest unread.
        default:
            return false;
        }
        return true;
    }
    public void setTarget(PathTarget target) {
        this.target = target;
    }
    public PathTarget getTarget() {
        return target;
    }
}

/// <summary>
/// Forwards every call to the context unchanged; beginPath and endPath do nothing, and canNext is
/// always true.
/// </summary>
internal class PathContextTarget : PathTarget {
    private PathContext context;
    public PathContextTarget(PathContext context) {
        this.context = context;
    }
    public override void beginPath(bool bEvenOdd) {
    }
    public override void endPath() {
    }
    public override bool canNext() {
        return true;
    }
    public override void setPointExtBytesLength(int length) {
        context.setPointExtBytesLength(length);
    }
    public override void closePath() {
        context.closePath();
    }
    public override void moveTo(float x, float y, byte[] extBytes) {
        context.moveTo(x, y, extBytes);
    }
    public override void lineTo(float x, float y, byte[] extBytes) {
        context.lineTo(x, y, extBytes);
    }
    public override void quadTo(float x1, float y1, float x2, float y2, byte[] extBytes) {
        context.quadTo(x1, y1, x2, y2, extBytes);
    }
    public override void curveTo(float x1, float y1, float x2, float y2, float x3, float y3, byte[] extBytes) {
        context.curveTo(x1, y1, x2, y2, x3, y3, extBytes);
    }
}

/// <summary>
/// All readers work on the inherited code string and idx cursor. readFloat and readColor put idx
/// back where they started before throwing ParseException, so a caller can try another form.
/// </summary>
internal abstract class SVGPathParser : TextParser {
    protected abstract bool onReadOp(char opCode);
    public SVGPathParser() {
    }
    /// <summary>
    /// The base resolves every "@" string reference to ""; subclasses override it to look strings
    /// up by number.
    /// </summary>
    protected virtual string onReadString(int sid) {
        return "";
    }
    /// <summary>
    /// States: 0 before the first character, 1 after a sign, 2 inside digits, 3 just after '.',
    /// which must be followed by a digit. Only a sign, digits and one dot are accepted, with no
    /// exponent. Example "-12.5,3": '-' goes to 1, '1' to 2, '.' to 3, '5' to 2, and ',' ends the
    /// number, which parses "-12.5" and leaves idx on the ','.
    /// </summary>
    protected float readFloat() {
        int start = idx;
        int begin = idx;
        int state = 0;
        char ch = '\0';
        if (readFirstChar(ref ch)) {
            if (__isnumber(ch))
                state = 2;
            else if (ch == '-' || ch == '+')
                state = 1;
            else {
                idx = start;
                throw new ParseException();
            }
            // begin steps back one so the character readFirstChar consumed is part of the number.
            begin = idx - 1;
        }
        bool bDot = false;
        int i = idx;
        for (; i < JString.length(code); i++) {
            ch = JString.charAt(code, i);
            switch (state) {
            case 1:
            case 3:
                if (__isnumber(ch))
                    state = 2;
                else {
                    idx = start;
                    throw new ParseException();
                }
                break;
            case 2:
                if (!__isnumber(ch)) {
                    if (ch == '.') {
                        if (bDot) {
                            idx = start;
                            throw new ParseException();
                        }
                        bDot = true;
                        state = 3;
                    }
                    else {
                        float value = (float)CUtil._ttof(JString.substring(code, begin, i));
                        idx = i;
                        return value;
                    }
                }
                break;
            }
        }
        // Reaching the end of the text also ends the number, and whatever was collected from begin
        // is parsed.
        float result = (float)CUtil._ttof(JString.substring(code, begin, i));
        idx = i;
        return result;
    }
    protected string readString() {
        char ch = '\0';
        if (readFirstChar(ref ch)) {
            if (ch == '@') {
                int sid = (int)readFloat();
                return onReadString(sid);
            }
            if (ch == '"') {
                int start = idx;
                for (int i = idx; i < JString.length(code); i++) {
                    ch = JString.charAt(code, i);
                    if (ch == '"') {
                        idx = i + 1;
                        return JString.substring(code, start, i);
                    }
                    if (ch == '\\')
                        i++;
                }
            }
        }
        throw new ParseException();
    }
    /// <summary>
    /// The count of hex digits chooses the form: 1 is a grey nibble doubled, 2 a grey byte, 3 RGB
    /// nibbles, 4 ARGB nibbles, 6 RGB and 8 ARGB. Forms without alpha OR in -16777216, which sets
    /// the top byte to 0xFF. Example "#f80" gives r 0xFF, g 0x88, b 0x00, fully opaque. Any other
    /// count rewinds and throws.
    /// </summary>
    protected int readColor() {
        int start = idx;
        char ch = '\0';
        if (readFirstChar(ref ch) && ch == '#') {
            int begin = idx;
            ch = JString.charAt(code, idx);
            while (__ishex(ch)) {
                idx++;
                ch = JString.charAt(code, idx);
            }
            int a, r, g, b;
            switch (idx - begin) {
            case 1:
                r = __hexToInt(JString.charAt(code, begin));
                r |= r << 4;
                return CUtil.RGB(r, r, r) | -16777216;
            case 2:
                r = __hexToInt(JString.charAt(code, begin)) << 4 | __hexToInt(JString.charAt(code, begin + 1));
                return CUtil.RGB(r, r, r) | -16777216;
            case 3:
                r = __hexToInt(JString.charAt(code, begin));
                r |= r << 4;
                g = __hexToInt(JString.charAt(code, begin + 1));
                g |= g << 4;
                b = __hexToInt(JString.charAt(code, begin + 2));
                b |= b << 4;
                return CUtil.RGB(r, g, b) | -16777216;
            case 4:
                a = __hexToInt(JString.charAt(code, begin));
                a |= a << 4;
                r = __hexToInt(JString.charAt(code, begin + 1));
                r |= r << 4;
                g = __hexToInt(JString.charAt(code, begin + 2));
                g |= g << 4;
                b = __hexToInt(JString.charAt(code, begin + 3));
                b |= b << 4;
                return CUtil.RGB(r, g, b) | a << 24;
            case 6:
                r = __hexToInt(JString.charAt(code, begin)) << 4 | __hexToInt(JString.charAt(code, begin + 1));
                g = __hexToInt(JString.charAt(code, begin + 2)) << 4 | __hexToInt(JString.charAt(code, begin + 3));
                b = __hexToInt(JString.charAt(code, begin + 4)) << 4 | __hexToInt(JString.charAt(code, begin + 5));
                return CUtil.RGB(r, g, b) | -16777216;
            case 8:
                a = __hexToInt(JString.charAt(code, begin)) << 4 | __hexToInt(JString.charAt(code, begin + 1));
                r = __hexToInt(JString.charAt(code, begin + 2)) << 4 | __hexToInt(JString.charAt(code, begin + 3));
                g = __hexToInt(JString.charAt(code, begin + 4)) << 4 | __hexToInt(JString.charAt(code, begin + 5));
                b = __hexToInt(JString.charAt(code, begin + 6)) << 4 | __hexToInt(JString.charAt(code, begin + 7));
                return CUtil.RGB(r, g, b) | a << 24;
            }
        }
        idx = start;
        throw new ParseException();
    }
    /// <summary>
    /// If the next character is not ':', idx is restored and -1 is returned with buf untouched.
    /// Otherwise characters are read up to whitespace or the end, and each must pass isValidByte or
    /// a ParseException is thrown. At most maxLength decoded bytes are copied, but the full decoded
    /// length is returned, which can exceed maxLength.
    /// </summary>
    protected int readBytes(byte[] buf, int maxLength) {
        int start = idx;
        char ch = '\0';
        if (readFirstChar(ref ch) && ch != ':') {
            idx = start;
            return -1;
        }
        int end = idx;
        int begin = idx;
        for (; end < JString.length(code); end++) {
            ch = JString.charAt(code, end);
            if (__isspace(ch))
                break;
            if (!EncodedBytes.isValidByte(ch)) {
                idx = start;
                throw new ParseException();
            }
        }
        string text = JString.substring(code, begin, end);
        EncodedBytes bytes = new EncodedBytes(text);
        for (int count = CUtil.__min(bytes.getLength(), maxLength), i = 0; i < count; i++) {
            buf[i] = (byte)bytes.get(i);
        }
        idx = end;
        return bytes.getLength();
    }
    /// <summary>
    /// Reads op letters until the end. When onReadOp returns false, the cursor goes back to that
    /// letter and the result is true. On any exception, the cursor returns to where this call began
    /// and the result is false, but ops already passed to the target stay delivered.
    /// </summary>
    public virtual bool parse(bool bEvenOdd) {
        int len = JString.length(code);
        if (len == idx)
            return true;
        int start = idx;
        int opStart = -1;
        try {
            char opCode = '\0';
            while (idx < len) {
                opStart = idx;
                if (!readFirstChar(ref opCode))
                    break;
                if (!onReadOp(opCode)) {
                    idx = opStart;
                    return true;
                }
            }
        } catch (Exception) {
            idx = start;
            return false;
        }
        return true;
    }
}

internal class PathStringWriter : PathTarget {
    private TextBuffer buffer;
    private int moveExtLength;
    private int pointExtLength;
    /// <summary>
    /// 0 at the start or after a separator space, 1 after an op letter, 2 after a number, 3 after a
    /// byte run; it decides which separator precedes the next token.
    /// </summary>
    private int state;
    public PathStringWriter(TextBuffer pBuffer) {
        buffer = pBuffer;
        state = 0;
        moveExtLength = 0;
        pointExtLength = 0;
    }
    public override void beginPath(bool bEvenOdd) {
    }
    public override void endPath() {
    }
    public override bool canNext() {
        return true;
    }
    public override void setPointExtBytesLength(int length) {
        // The length packs two counts: bits 4 to 7 give extra bytes for moveTo, and bits 0 to 3
        // give bytes for every point. Example 0x23: moveTo writes 2 + 3 = 5 bytes, and lineTo,
        // quadTo and curveTo write 3. The length is written only when positive, which matches
        // PointParser's optional leading number.
        moveExtLength = length >> 4 & 15;
        pointExtLength = length & 15;
        if (length > 0)
            writeFloat(length);
    }
    public override void closePath() {
        writeOp('Z');
    }
    public override void moveTo(float x, float y, byte[] extBytes) {
        writeOp('M');
        writeFloat(x);
        writeFloat(y);
        // Each op gets one byte run after its last coordinate, so quadTo and curveTo carry a
        // single run for all their points.
        writeBytes(extBytes, moveExtLength + pointExtLength);
    }
    public override void lineTo(float x, float y, byte[] extBytes) {
        writeOp('L');
        writeFloat(x);
        writeFloat(y);
        writeBytes(extBytes, pointExtLength);
    }
    public override void quadTo(float x1, float y1, float x2, float y2, byte[] extBytes) {
        writeOp('Q');
        writeFloat(x1);
        writeFloat(y1);
        writeSeparator();
        writeFloat(x2);
        writeFloat(y2);
        writeBytes(extBytes, pointExtLength);
    }
    public override void curveTo(float x1, float y1, float x2, float y2, float x3, float y3, byte[] extBytes) {
        writeOp('C');
        writeFloat(x1);
        writeFloat(y1);
        writeSeparator();
        writeFloat(x2);
        writeFloat(y2);
        writeSeparator();
        writeFloat(x3);
        writeFloat(y3);
        writeBytes(extBytes, pointExtLength);
    }
    private void writeOp(int ch) {
        // An op letter is preceded by a space except at the very start.
        if (state != 0)
            buffer.writeChar(' ');
        buffer.writeChar((char)ch);
        state = 1;
    }
    private void writeFloat(float f) {
        // A comma goes only after a number or a byte run; a number right after an op letter has no
        // separator, as in "M10,20 L30,40.5 Z".
        if (state == 2 || state == 3)
            buffer.writeChar(',');
        string text;
        // Whole values print as integers (3.0 becomes "3"). Other values use invariant culture so
        // the decimal mark is always '.', then have any exponent expanded and trailing zeros and
        // dot trimmed. The result contains only a sign, digits and a dot, which is all readFloat
        // accepts.
        if (f == (int)f) {
            text = string.Format(CultureInfo.InvariantCulture, "{0}", (int)f);
        }
        else {
            text = expandExponent(string.Format(CultureInfo.InvariantCulture, "{0}", f));
            if (text.IndexOf('.') >= 0) {
                text = CUtil.TrimRight(text, '0');
                text = CUtil.TrimRight(text, '.');
            }
        }
        buffer.write(text);
        state = 2;
    }
    /// <summary>
    /// Rewrites a number in exponent form, such as "1.5E-05", as plain digits with at most one '.'.
    /// </summary>
    private static string expandExponent(string s) {
        // Example: "1.5E-05" gives mant "1.5", exp -5, digits "15" and point 1 - 5 = -4, producing
        // "0.000015". "2.5E+03" gives digits "25" and point 4, producing "2500".
        int e = s.IndexOfAny(new char[] { 'E', 'e' });
        if (e < 0)
            return s;
        int exp = int.Parse(s.Substring(e + 1), NumberStyles.Integer, CultureInfo.InvariantCulture);
        string mant = s.Substring(0, e);
        bool neg = mant.StartsWith("-", StringComparison.Ordinal);
        if (neg)
            mant = mant.Substring(1);
        int dot = mant.IndexOf('.');
        string digits = dot < 0 ? mant : mant.Remove(dot, 1);
        int point = (dot < 0 ? mant.Length : dot) + exp;
        string res;
        // point is the number of digits before the decimal mark: 0 or less needs leading zeros
        // after "0.", and at or past the digit count needs trailing zeros and no mark.
        if (point <= 0)
            res = "0." + new string('0', -point) + digits;
        else if (point >= digits.Length)
            res = digits + new string('0', point - digits.Length);
        else
            res = digits.Substring(0, point) + "." + digits.Substring(point);
        return neg ? "-" + res : res;
    }
    private void writeSeparator() {
        // Separates the point pairs of Q and C with a space. State 0 stops a comma before the next
        // number, giving "Q1,2 3,4".
        buffer.writeChar(' ');
        state = 0;
    }
    private void writeBytes(byte[] buf, int len) {
        // A zero length writes nothing, so no ':' appears when the byte lengths are 0. buf must
        // hold at least len bytes.
        if (len == 0)
            return;
        EncodedBytes bytes = new EncodedBytes(len);
        for (int i = 0; i < len; i++) {
            bytes.set(i, buf[i]);
        }
        buffer.writeChar(':');
        buffer.write(bytes.encode());
        state = 3;
    }
}

/// <summary>
/// Both accessors return the stored text unchanged, and stringify adds no quotes; the base receives
/// type code 4.
/// </summary>
internal class ScriptString : ScriptValue {
    private string value;
    public ScriptString(string v) : base(4) {
        value = v;
    }
    public override string getString() {
        return value;
    }
    public override string stringify() {
        return value;
    }
}

/// <summary>
/// Maps every coordinate before forwarding it to the context. Byte runs, the length call and
/// closePath pass through unchanged.
/// </summary>
internal class ScaledPathTarget : PathTarget {
    private PathContext context;
    private float offsetX;
    private float offsetY;
    private float srcScaleX;
    private float srcScaleY;
    private float dstScaleX;
    private float dstScaleY;
    public ScaledPathTarget(PathMeta meta, PathContext context, float x, float y, float w1, float h1, float w2, float h2) {
        this.context = context;
        offsetX = x;
        offsetY = y;
        srcScaleX = w1;
        srcScaleY = h1;
        dstScaleX = w2;
        dstScaleY = h2;
        // A non-null meta is passed to Clone on the context's meta, and an existing stretch has
        // its ratio reset to 0 before any op arrives.
        if (meta != null)
            context.getMeta().Clone(meta);
        if (context.getStretch() != null)
            context.getStretch().setRatio(0f);
    }
    private float mapX(float x) {
        // Example: x 10, srcScaleX 2, offsetX 5 and dstScaleX 3 give (20 - 5) / 3 = 5; mapY
        // applies the same formula with the Y fields.
        return (x * srcScaleX - offsetX) / dstScaleX;
    }
    private float mapY(float y) {
        return (y * srcScaleY - offsetY) / dstScaleY;
    }
    public override void beginPath(bool bEvenOdd) {
    }
    public override void endPath() {
    }
    public override bool canNext() {
        return true;
    }
    public override void setPointExtBytesLength(int length) {
        context.setPointExtBytesLength(length);
    }
    public override void closePath() {
        context.closePath();
    }
    public override void moveTo(float x, float y, byte[] extBytes) {
        context.moveTo(mapX(x), mapY(y), extBytes);
    }
    public override void lineTo(float x, float y, byte[] extBytes) {
        context.lineTo(mapX(x), mapY(y), extBytes);
    }
    public override void quadTo(float x1, float y1, float x2, float y2, byte[] extBytes) {
        context.quadTo(mapX(x1), mapY(y1), mapX(x2), mapY(y2), extBytes);
    }
    public override void curveTo(float x1, float y1, float x2, float y2, float x3, float y3, byte[] extBytes) {
        context.curveTo(mapX(x1), mapY(y1), mapX(x2), mapY(y2), mapX(x3), mapY(y3), extBytes);
    }
}

}
