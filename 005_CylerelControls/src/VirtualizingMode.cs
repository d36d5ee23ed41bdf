namespace Cylerel.Controls
{
    /// <summary>
    /// 虚拟化数据
    /// </summary>
    public enum VirtualizingMode
    {
        /// <summary>
        /// 默认的不虚拟化数据
        /// </summary>
        None = 0,
        /// <summary>
        /// 按页进行数据虚拟化
        /// </summary>
        Page = 1
    }
}
