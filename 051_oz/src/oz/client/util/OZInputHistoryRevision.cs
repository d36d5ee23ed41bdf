namespace oz.client.util
{
    /// <summary>
    /// One saved revision of a form's input values: the history record it was read from, the
    /// milestone that record carries, and the values the revision set (each with its kind, text and
    /// the slot id of its input in the value list).
    /// </summary>
    internal class OZInputHistoryRevision
    {
        public oz.viewer.ozz.COZZHistory m_history;
        public int m_milestone;

        private readonly IntArray m_types = new IntArray();
        private readonly OZList<string> m_values = new OZList<string>();
        private readonly IntArray m_ids = new IntArray();

        public OZInputHistoryRevision(oz.viewer.ozz.COZZHistory history)
        {
            m_history = history;
            m_milestone = history == null ? 0 : history.GetMilestone();
        }

        public void AddItem(int type, string value, int id)
        {
            m_types.Add(type);
            m_values.Add(value);
            m_ids.Add(id);
        }
    }
}
