namespace oz.client.util
{
    /// <summary>
    /// A time zone named by its id (for example "Asia/Seoul" or "GMT+09:00").
    /// </summary>
    internal class TimeZone
    {
        private readonly string m_strID;

        public TimeZone(string id)
        {
            m_strID = id;
        }

        public string getID()
        {
            return m_strID;
        }
    }

    /// <summary>
    /// The process-wide default time zone: the machine's own zone until setDefault names another.
    /// </summary>
    internal static class TimeZoneUtil
    {
        private static TimeZone s_default;

        public static TimeZone getDefault()
        {
            TimeZone zone = s_default;
            if (zone == null)
            {
                zone = new TimeZone(System.TimeZoneInfo.Local.Id);
            }
            return zone;
        }

        /// <summary>
        /// An empty id goes back to the machine's own zone.
        /// </summary>
        public static void setDefault(string id)
        {
            s_default = string.IsNullOrEmpty(id) ? null : new TimeZone(id);
        }
    }
}
