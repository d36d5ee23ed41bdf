/*
 * A single shared null marker whose text is "null"; its constructor is private.
 */
using System.Windows;

namespace OZWPFViewer_Lib;

internal class OZNull
{
  public static readonly OZNull Instance = new OZNull();

  private OZNull()
  {
  }

  public override string ToString()
  {
    return "null";
  }
}
