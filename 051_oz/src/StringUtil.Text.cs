/*
 * Static pass-through methods: each one hands its arguments unchanged to JavaStringMethods or zyuZ
 * and returns that result, except currentTimeMillis, which works its value out here from the UTC
 * clock.
 */
using System;

/// <summary>
/// The string, number and colour helpers the engine calls on StringUtil: Java's String methods
/// (JavaStringMethods) and the C-style ones (zyuZ).
/// </summary>
internal partial class StringUtil {

    /// <summary>
    /// The wrapper adds no null or range checks of its own, so what a call does on null or
    /// out-of-range input is whatever the delegate does.
    /// </summary>
    public static bool equals(string a, string b) { return JavaStringMethods.equals(a, b); }

    public static int length(string s) { return JavaStringMethods.length(s); }

    public static string toString(object o) { return JavaStringMethods.toString(o); }

    public static string getMessage(Exception e) { return JavaStringMethods.getMessage(e); }

    public static string substr(string s, int start) { return zyuZ.substr(s, start); }

    public static string substr(string s, int start, int count) { return zyuZ.substr(s, start, count); }

    public static string Trim(string s) { return zyuZ.Trim(s); }

    public static string TrimLeft(string s) { return zyuZ.TrimLeft(s); }

    public static string TrimRight(string s) { return zyuZ.TrimRight(s); }

    public static string MakeReverse(string s) { return zyuZ.MakeReverse(s); }

    public static bool isEmpty(string s) { return zyuZ.isEmpty(s); }

    public static bool IsEmpty(string s) { return zyuZ.IsEmpty(s); }

    public static string valueOf(object o) { return zyuZ.valueOf(o); }

    public static string _toString<T>(T v) { return zyuZ._toString(v); }

    /// <summary>
    /// Two overloads, so int arguments take the int delegate at compile time; a mix of int and
    /// double resolves to the double overload by the usual implicit widening.
    /// </summary>
    public static int __max(int a, int b) { return zyuZ.__max(a, b); }

    public static double __max(double a, double b) { return zyuZ.__max(a, b); }

    /// <summary>Milliseconds since 1970-01-01 UTC, as Java's System.currentTimeMillis.</summary>
    public static long currentTimeMillis() { return (DateTime.UtcNow.Ticks - 621355968000000000L) / 10000L; }

    /// <summary>
    /// The colour helpers pass the packed int colour through as it is; how the channels lie inside
    /// that int is up to zyuZ.
    /// </summary>
    public static int RGB(int r, int g, int b) { return zyuZ.RGB(r, g, b); }

    public static int GetRValue(int c) { return zyuZ.GetRValue(c); }

    public static int GetGValue(int c) { return zyuZ.GetGValue(c); }

    public static int GetBValue(int c) { return zyuZ.GetBValue(c); }

    public static int brighter(int c) { return zyuZ.brighter(c); }

    public static int darker(int c) { return zyuZ.darker(c); }
}
