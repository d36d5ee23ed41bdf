/*
 * Lists four multiscreen enable names as read-only instance properties, each returning its own
 * name, adding Default to the three names MultiscreenVisibleTypeConst has.
 */
namespace oz.client.shape.cmd {
    class MultiscreenEnableTypeConst {
        public string Default {
            get {
                return "Default";
            }
        }
        public string Always {
            get {
                return "Always";
            }
        }
        public string MainScreenOnly {
            get {
                return "MainScreenOnly";
            }
        }
        public string SubScreenOnly {
            get {
                return "SubScreenOnly";
            }
        }
    }
}
