/*
 * Names the three shoot actions as read-only strings; OZIDSCanFilterCmd maps these same names to
 * codes 0, 1 and 2.
 */
namespace oz.client.shape.cmd {
    class ShootActionConst {
        public string Default {
            get {
                return "Default";
            }
        }
        public string ForceShoot {
            get {
                return "ForceShoot";
            }
        }
        public string Refocusing {
            get {
                return "Refocusing";
            }
        }
    }
}
