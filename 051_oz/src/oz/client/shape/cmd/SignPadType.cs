/*
 * Lists five sign pad names as read-only instance properties, each returning its own name. Keypad
 * is also a SignInputModeConst name, and Default appears in several other sets.
 */
namespace oz.client.shape.cmd {
    class SignPadType {
        public string Default {
            get {
                return "Default";
            }
        }
        public string Keypad {
            get {
                return "Keypad";
            }
        }
        public string Direct {
            get {
                return "Direct";
            }
        }
        public string Dialog {
            get {
                return "Dialog";
            }
        }
        public string Zoom {
            get {
                return "Zoom";
            }
        }
    }
}
