namespace Cylerel.Controls
{
    // 填充模式, !.NoFill, 2.Fill
    public enum FillMode
    {
        /// <summary>
        /// NoFill is 0 and therefore the value of an unset FillMode.
        /// </summary>
        NoFill,

        Fill,
    };
}
