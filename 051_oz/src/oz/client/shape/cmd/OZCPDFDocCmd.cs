/*
 * Adds no members to OZCReportCmd beyond its two constructors, so every command comes from the
 * base class.
 */
using System.Windows;

using oz.cframework;
using oz.client;
using oz.client.shape.cmd;
using oz.client.util;
using oz.viewer.frame;
using oz.viewer.report;
using oz.viewer.view;

namespace oz.client.shape.cmd {
    class OZCPDFDocCmd : OZCReportCmd {

        public OZCPDFDocCmd(object obj) 
                : base(obj) {
        }

        public OZCPDFDocCmd() {
        }

    }
}
