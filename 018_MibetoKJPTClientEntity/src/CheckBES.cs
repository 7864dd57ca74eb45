namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 勾选型不能编辑栏目枚举
    /// </summary>
    public enum CheckBES
    {
        /// <summary>
        /// 不能编辑ColumnName1文本框的值
        /// </summary>
        Checked,
        /// <summary>
        /// 不能编辑ColumnName2文本框的值
        /// </summary>
        NotCheck
    }
}
