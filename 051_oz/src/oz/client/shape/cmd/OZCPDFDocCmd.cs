using System.Windows;

using oz.ce;
using oz.cframework;
using oz.cframework.cp.lang.Object;
using oz.client;
using oz.client.script;
using oz.client.shape.cmd;
using oz.client.shape.impl;
using oz.client.shape.io;
using oz.client.shape.marker;
using oz.client.shape.style;
using oz.client.util;
using oz.wpfex;
using oz.viewer.frame;
using oz.viewer.report;
using oz.viewer.view;
using oz.wpfex.cp.image;
using oz.wpfex.cp.lang;
using oz.wpfex.util;

namespace oz.client.shape.cmd {
    /// <summary>
    /// Adds no members of its own; every script command comes from OZCReportCmd, with the wrapped
    /// object passed through the base constructor.
    /// </summary>
    class OZCPDFDocCmd : OZCReportCmd {

        public OZCPDFDocCmd(object obj) 
                : base(obj) {
        }

        public OZCPDFDocCmd() {
        }

    }
}
