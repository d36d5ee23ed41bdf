/*
 * Empty class whose only member is a constructor that does nothing.
 */
namespace oz.viewer.ui.util {
  class OZLineBorder {
    public OZLineBorder() {

    }
  }
}
