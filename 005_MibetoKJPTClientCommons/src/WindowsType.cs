namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Windows版本枚举
    /// </summary>
    public enum WindowsType
    {
        /// <summary>
        /// windows2000
        /// </summary>
        Windows2000 = 50,
        /// <summary>
        /// WindowsXP
        /// </summary>
        WindowsXP = 51,
        /// <summary>
        /// Windows2003
        /// </summary>
        Windows2003 = 52,
        /// <summary>
        /// Windows2008
        /// </summary>
        Windows2008 = 60,
        /// <summary>
        /// Windows7
        /// </summary>
        Windows7 = 61,
        /// <summary>
        /// windows8OrWindows8.1
        /// </summary>
        Windows8OrWindows81 = 62,
        /// <summary>
        /// Windows10
        /// </summary>
        Windows10 = 100,
        /// <summary>
        /// Windous版本取值为0，表示没有取到
        /// </summary>
        WindowsNone = 0
    }
}
