/*
 * Keeps a fixed-length array of int keys in which -1 marks an empty slot; the constructor sets the
 * length and fills every slot with -1. OZCIntSearchKey adds copying, clearing and per-slot
 * removal.
 */
using System;

namespace oz.client.util
{
    internal class OZCIntDataKey
    {
        protected IntArray keys = new IntArray();

        public OZCIntDataKey(int size)
        {
            keys.setLength(size);
            for (int i = 0; i < size; i++)
            {
                keys.set(i, -1);
            }
        }

        public int getKey(int i)
        {
            return keys.get(i);
        }

        /// <summary>
        /// Takes the value first and the slot second: add(7, 2) puts 7 into slot 2, overwriting
        /// what was there.
        /// </summary>
        public void add(int key, int i)
        {
            keys.set(i, key);
        }

        public int getSize()
        {
            return keys.length();
        }
        public override String ToString()
        {
            return keys.ToString();
        }

        /// <summary>
        /// Returns the internal array, so changes made through it change this key.
        /// </summary>
        public IntArray getKeys()
        {
            return this.keys;
        }
    }

    //-----------------------------------------------------------------------//

    internal class OZCIntSearchKey:OZCIntDataKey
    {
        public OZCIntSearchKey(int size)
            : base(size)
        {
            for (int i = 0; i < size; i++)
            {
                keys.set(i, -1);
            }
        }

        /// <summary>
        /// Builds a new key of the same length and copies each slot, so later changes to either key
        /// stay separate.
        /// </summary>
        public OZCIntSearchKey copyMe()
        {
            OZCIntSearchKey copy = new OZCIntSearchKey(keys.length());
            for (int i = 0; i < keys.length(); i++)
                copy.keys.set(i, this.keys.get(i));
            return copy;
        }

        public void clear()
        {
            for (int i = 0; i < keys.length(); i++)
            {
                keys.set(i, -1);
            }
        }

        public void remove(int pos)
        {
            keys.set(pos, -1);
        }
    }
}
