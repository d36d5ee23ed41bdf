/*
 * Declares a tail band command with only constructors, so all of its behaviour comes from
 * OZCBandCmd.
 */
namespace oz.client.shape.cmd
{
  class OZCTailBandCmd : OZCBandCmd
  {
    public OZCTailBandCmd(object obj)
      : base(obj)
    {
    }
    public OZCTailBandCmd()
    {
    }

  }
}
