namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 里程碑功能升级枚举
    /// None            不升级
    /// SCSB            首次上报
    /// JZNow           首次申报后立即升级
    /// JZLater         升级转后面处理
    /// </summary>
    public enum UpdateType
    {
        /// <summary>
        /// Implicit values None = 0 through JZLater = 3; a default field reads as None.
        /// </summary>
        None,
        SCSB,
        JZNow,
        JZLater
    }
}
