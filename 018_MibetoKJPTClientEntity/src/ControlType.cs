namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Zero is the explicit default, so an unset ControlType is "defult", which its own comment
    /// treats as a TextBox.
    /// </summary>
    public enum ControlType
    {
        /// <summary>
        /// 默认（TextBox）
        /// </summary>
        defult = 0,
        /// <summary>
        /// 编辑框
        /// </summary>
        TextBox = 1,
        /// <summary>
        /// 文本框
        /// </summary>
        TextBlock = 2,
        /// <summary>
        /// 日期框
        /// </summary>
        DataPicker = 3,
        /// <summary>
        /// 下拉框
        /// </summary>
        ComboBox = 4

    }
}
