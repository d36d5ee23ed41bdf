/*
 * Holds one name and value pair with an index and a nextSlot link; a new item has empty strings
 * and -1 in both ints.
 */
using System;

using common;

namespace oz.client.util
{
    internal class CJOZAttributeListItem
    {
        public String name;			
        public String value;		
        public int index;			
        public int nextSlot;		

        public CJOZAttributeListItem()
        {
            this.name = "";
            this.value = "";
            this.index = -1;
            this.nextSlot = -1;
        }
    }
}
