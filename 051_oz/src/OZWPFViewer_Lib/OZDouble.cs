/*
 * Boxes a double with value equality; a null decimal becomes NaN.
 */
using System.Windows;

namespace OZWPFViewer_Lib;

internal class OZDouble
{
  public double value;

  public OZDouble(double d)
  {
    value = d;
  }

  public OZDouble(int d)
  {
    value = d;
  }

  public OZDouble(decimal? d)
  {
    value = (((decimal?)null == d) ? double.NaN : (double)d.Value);
  }

  public override string ToString()
  {
    return zyuZ._toString(value);
  }

  public override bool Equals(object obj)
  {
    return equals(obj);
  }

  public bool equals(object obj)
  {
    if (this == obj)
    {
      return true;
    }
    if (!(obj is OZDouble))
    {
      return false;
    }
    // NaN never equals NaN, so two OZDoubles built from null decimals differ unless they are the
    // same object.
    return value == ((OZDouble)obj).value;
  }

  public double doubleValue()
  {
    return value;
  }

  public double Xs8bq()
  {
    return value;
  }

  /// <summary>
  /// Truncates toward zero: 2.9 gives 2 and -2.9 gives -2.
  /// </summary>
  public int intValue()
  {
    return (int)value;
  }
}
