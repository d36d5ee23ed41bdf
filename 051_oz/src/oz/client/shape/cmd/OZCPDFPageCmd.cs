/*
 * Adds only constructors to OZCBandCmd, so it exposes exactly the inherited band commands.
 */
using System.Windows;

using oz.cframework;
using oz.client;
using oz.client.shape.cmd;
using oz.client.util;

namespace oz.client.shape.cmd {
    class OZCPDFPageCmd : OZCBandCmd {

        public OZCPDFPageCmd(object obj) 
                : base(obj) {
        }

        public OZCPDFPageCmd() {
        }
    }
}
