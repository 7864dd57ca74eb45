namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 公式特殊枚举
    /// </summary>
    public enum FormulaSpecialEnum
    {
        //依次: none,特殊逻辑->本期发生额X71-(C71+F71)
        None,
        /// <summary>
        /// Values are implicit ordinals after None = 0; keep new members at the end.
        /// </summary>
        FG108000,
        BFG108000

    }
}
