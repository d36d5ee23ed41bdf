/*
 * Opens a local file as a FilterInputStream: it passes null to the base, then builds the inner
 * FileInputStream itself. String paths have forward slashes turned into backslashes first.
 */
using System;

using java.io;

namespace common.io.@file
{
    internal class OZFileInputStream : FilterInputStream
    {


        public OZFileInputStream(String s) : base(null)
        {
            s = s != null ? s.Replace("\\", "\\").Replace("/", "\\") : null;
            _in = new FileInputStream(s);
        }

        public OZFileInputStream(File file) : base(null)
        {
            file = file is OZFile ? file : new OZFile(file.getAbsolutePath());

            _in = new FileInputStream(file);
        }

    }

}
