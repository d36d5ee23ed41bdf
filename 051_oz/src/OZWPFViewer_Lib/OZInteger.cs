/*
 * Boxes an int with value equality: equals is true for the same object or for another OZInteger
 * holding the same number.
 */
using System.Windows;

namespace OZWPFViewer_Lib;

internal class OZInteger
{
  public int value;

  public OZInteger(int i)
  {
    value = i;
  }

  public override string ToString()
  {
    return value.ToString();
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
    if (!(obj is OZInteger))
    {
      return false;
    }
    return value == ((OZInteger)obj).value;
  }

  public int intValue()
  {
    return value;
  }
}
