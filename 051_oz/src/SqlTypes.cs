/*
 * Integer codes for SQL column types, with the same numbers as JDBC's java.sql.Types, e.g. VarChar
 * 12 and Timestamp 93.
 */
using System;

internal class SqlTypes
{
    /// <summary>
    /// These fields are static readonly rather than const, so they cannot serve as case labels in a
    /// switch.
    /// </summary>
    public static readonly int TinyInt = -6;
    public static readonly int SmallInt = 5;
    public static readonly int BigInt = -5;
    public static readonly int Integer = 4;
    public static readonly int Real = 7;
    public static readonly int Float = 6;
    public static readonly int Double = 8;
    public static readonly int Bit = -7;
    public static readonly int Char = 1;
    public static readonly int VarChar = 12;
    public static readonly int LongVarChar = -1;
    public static readonly int Binary = -2;
    public static readonly int VarBinary = -3;
    public static readonly int LongVarBinary = -4;
    public static readonly int Numeric = 2;
    public static readonly int Decimal = 3;
    public static readonly int Date = 91;
    public static readonly int Time = 92;
    public static readonly int Timestamp = 93;
}
