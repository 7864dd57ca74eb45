namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 业务类型
    /// Init            初始化
    /// Loading         正在加载
    /// Loaded          加载完成
    /// refresh         刷新
    /// LoadError
    /// LoadStatusError
    /// LoadPayMentError
    /// Close           关闭
    /// defult 
    /// </summary>
    public enum BatchDataStaus
    {
        /// <summary>
        /// Implicit ordinals from Init = 0; the three error states sit between Loaded and Close.
        /// </summary>
        Init,
        Loading,
        Loaded,
        refresh,
        LoadError,
        LoadStatusError,
        LoadPayMentError,
        Close,
        defult,
        // The names the client's modules use for these values.
        init,
        Initialize,
        EnterpriseInfoStatus,
        OK,
        Success,
        Failure,
        正常,
        申报未完成,
        申报被迫中断,
    }
}
