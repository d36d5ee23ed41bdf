/*
 * Holds a fixed-size list of string keys addressed by position and builds one combined string from
 * them, with di as the separator.
 */
namespace oz.client.util {
  // This class represents the index keys for example: "CUST_NO".
  internal class OZCDataKey {
    public const string di = "#%$oz*&^";

    protected OZList<string> keys = new OZList<string>();

    /// <summary>
    /// Every slot starts as an empty string, so unset positions read back as "".
    /// </summary>
    public OZCDataKey(int size) {
      keys.setLength(size);
      for (int i = 0; i < size; i++) {
        keys.set(i, "");
      }
    }

    public string getKey(int i) {
      return keys.get(i);
    }

    public void add(string key, int i) {
      keys.set(i, key);
    }

    public int getSize() {
      return keys.length();
    }

    public string getAllKey() {
      string akey = StringUtil.join(di, keys);
      // Only a non-empty list gets a trailing di.
      if (keys.length() > 0)
        akey += di;
      return akey;
    }

    public override string ToString() {
      return JavaStringMethods.toString(keys);
    }
  }
}
