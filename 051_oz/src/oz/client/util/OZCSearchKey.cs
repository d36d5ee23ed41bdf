/*
 * Marks empty slots with null_flag instead of an empty string. clear and remove reset slots to
 * that marker, and copyMe fills a new key of the same size with the same values.
 */
namespace oz.client.util {
  internal class OZCSearchKey : OZCDataKey {
    public const string null_flag = "^%OZ_VIRTUAL_NULL$#";
    public OZCSearchKey(int size) : base(size) {
      for (int i = 0; i < size; i++) {
        keys.set(i, null_flag);
      }
    }

    public OZCSearchKey copyMe() {
      OZCSearchKey nkey = new OZCSearchKey(keys.length());
      for (int i = 0; i < keys.length(); i++) {
        nkey.keys.set(i, keys.get(i));
      }
      return nkey;
    }

    /// <summary>
    /// Returns the live list, so changes made through it alter this key.
    /// </summary>
    public OZList<string> getKeys() {
      return keys;
    }

    public void clear() {
      for (int i = 0; i < keys.length(); i++) {
        keys.set(i, null_flag);
      }
    }

    public string toString() {
      if (ReferenceEquals(keys, null)) return "null";
      string firstKey = StringUtil.join(" ", keys);
      // A leading space is added only when there are keys.
      if (keys.length() > 0) firstKey = " " + firstKey;
      return firstKey;
    }

    public void remove(int pos) {
      keys.set(pos, null_flag);
    }
  }
}
