/*
 * A static array of seventeen integer codes indexed by position.
 */
namespace oz.viewer.q
{
    class ComponentTypeTable
    {

        public static readonly int[] Types = new int[] {
		    0,
		    9,8,12,13,11,
		    1,3,5,7,
		    20,27,28,34,37,
		    0,0
	    };

    }
}
