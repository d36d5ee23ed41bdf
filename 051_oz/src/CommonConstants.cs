/*
 * Holds only integer compile-time constants in one class with no methods or state. Related values
 * share a name prefix, and C# copies each constant into the code that uses it at compile time, so
 * changing a value here only reaches callers that are rebuilt.
 */
using System.Reflection.Emit;
using System.Security.Cryptography;
using System.Printing;
using System.Windows.Threading;
using System.Windows;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;



using System.Windows.Controls;
using System.Windows.Ink;
using DrawingPoint = System.Windows.Point;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Documents.Serialization;

using Microsoft.Win32;

using System.Windows.Controls.Primitives;
using System.Windows.Markup;




class CommonConstants
{
	/// <summary>
	/// Value13 and Value14 have the same numbers as Part13 and Part14 but are separate names, so
	/// changing one pair leaves the other unchanged.
	/// </summary>
	public const int Value13 = 13;
	public const int Value14 = 14;
    /// <summary>
    /// Part6 and Part7 sit here, away from the other Part values below, and together they fill the
    /// run from PartNone to Part19 with no gaps.
    /// </summary>
    public const int Part6 = 6;
    public const int Part7 = 7;

	/// <summary>
	/// The nonzero Flag values are distinct powers of two, so they can be OR-ed together and each
	/// tested with AND without overlapping.
	/// </summary>
	public const int FlagNone = 0;
	public const int Flag1 = 1;
	public const int Flag4 = 4;
	public const int Flag8 = 8;
	public const int Flag16 = 16;
	public const int Flag32 = 32;

	/// <summary>
	/// Options 1, 2, 4 and 8 are single bits, so any mix fits in the low four bits, from OptionNone
	/// = 0 up to 15 with all set.
	/// </summary>
	public const int OptionNone = 0;
	public const int Option1 = 1;
	public const int Option2 = 2;
	public const int Option4 = 4;
	public const int Option8 = 8;

	/// <summary>
	/// Each Mode group counts up by one from zero, so its members are exclusive choices rather than
	/// bits, and equal numbers recur across groups.
	/// </summary>
	public const int ModeA0 = 0;
	public const int ModeA1 = 1;
	public const int ModeA2 = 2;

	public const int ModeB0 = 0;
	public const int ModeB1 = 1;
	public const int ModeB2 = 2;
	
	
    public const int ModeC0 = 0;	
    public const int ModeC1 = 1;	
    public const int ModeC2 = 2;	
    public const int ModeC3 = 3;	
    public const int ModeC4 = 4;	
    
    public const int ModeD0 = 0;	
    public const int ModeD1 = 1;	
    public const int ModeD2 = 2;
    
    public const int ModeE0 = 0;
    public const int ModeE1 = 1;
    public const int ModeE2 = 2;

    public const int ModeF0 = 0;
    public const int ModeF1 = 1;
    public const int ModeF2 = 2;
	public const int ModeF3 = 3;
    public const int ModeF4 = 4;
    public const int ModeF5 = 5;

    public const int ModeG0 = 0;
    public const int ModeG1 = 1;
    public const int ModeG2 = 2;
    public const int ModeG3 = 3;

    public const int ModeH0 = 0;
    public const int ModeH1 = 1;


    public const int ModeI0 = 0;
    public const int ModeI1 = 1;
    public const int ModeI2 = 2;
    public const int ModeI3 = 3;
    
    
    public const int PartNone	=0;
    
    
    public const int Part1	=1;
    public const int Part2	=2;
    public const int Part3	=3;
    public const int Part4	=4;
    public const int Part5	=5;

    public const int Part8	=8;
    public const int Part9	=9;
    public const int Part10	=10;
    public const int Part11	=11;
    public const int Part12	=12;
    public const int Part13	=13;
    public const int Part14	=14;
    public const int Part15	=15;
    public const int Part16	=16;
    public const int Part17	=17;
    public const int Part18	=18;

    public const int Part19	=19;

	public const int ModeJ0 = 0;
	public const int ModeJ1 = 1;
	public const int ModeJ2 = 2;

    /// <summary>
    /// ModeK starts at 1 and has no zero member.
    /// </summary>
    public const int ModeK1 = 1, ModeK2 = 2, ModeK3 = 3, ModeK4 = 4, ModeK5 = 5;
}
