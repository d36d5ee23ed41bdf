// Stand-in for CyroNex, the interop assembly of a COM network client that no machine here has registered. 007
// holds its sink helper and event provider; this project declares the two interfaces they implement. Neither 007
// nor any other part handles an event of it, so both declare no member.
namespace CyroNex
{
    /// <summary>
    /// Event interface of the client; 007's sink helper implements it.
    /// </summary>
    public interface _INClientEvents
    {
    }

    /// <summary>
    /// Event source of the client as it is exposed to managed code; 007's event provider implements it.
    /// </summary>
    public interface _INClientEvents_Event
    {
    }
}
