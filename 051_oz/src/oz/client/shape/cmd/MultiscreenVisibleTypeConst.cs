/*
 * Lists three multiscreen visibility names as read-only instance properties, each returning its
 * own name, with no Default entry.
 */
namespace oz.client.shape.cmd {
    class MultiscreenVisibleTypeConst {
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
