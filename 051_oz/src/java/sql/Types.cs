namespace java.sql
{
    /// <summary>
    /// The JDBC column type codes the data sources give their fields.
    /// </summary>
    internal class Types
    {
        public const int TINYINT = -6;
        public const int SMALLINT = 5;
        public const int INTEGER = 4;
        public const int BIGINT = -5;
        public const int FLOAT = 6;
        public const int REAL = 7;
        public const int DOUBLE = 8;
        public const int NUMERIC = 2;
        public const int DECIMAL = 3;
        public const int VARCHAR = 12;
    }
}
