using System;

namespace oz.viewer.ozz
{
    /// <summary>
    /// The parameter block of an OZD set: Parse takes the block as saved, GetData copies its bytes
    /// into the caller's buffer (as many as fit).
    /// </summary>
    internal class OZDParamBlock
    {
        private byte[] m_data = new byte[0];

        public void Parse(byte[] block)
        {
            m_data = block ?? new byte[0];
        }

        public int GetData(byte[] buffer)
        {
            int n = Math.Min(m_data.Length, buffer.Length);
            Array.Copy(m_data, 0, buffer, 0, n);
            return n;
        }
    }
}
