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
using oz.wpfex.cp.image;
using oz.wpfex.cp.lang;
using oz.wpfex.util;

namespace oz.client.shape.cmd {
    /// <summary>
    /// Band commands for a page; it inherits every accessor from OZCBandCmd and adds no members.
    /// </summary>
    class OZCPDFPageCmd : OZCBandCmd {

        public OZCPDFPageCmd(object obj) 
                : base(obj) {
        }

        public OZCPDFPageCmd() {
        }
    }
}
