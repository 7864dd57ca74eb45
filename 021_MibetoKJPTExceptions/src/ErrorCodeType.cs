namespace Mibeto.KJPT.Exceptions
{
    /// <summary>
    /// 异常错误类型编码
    /// </summary>
    public enum ErrorCodeType
    {
        /// <summary>
        /// The numeric order matters if values are stored or compared as integers.
        /// </summary>
        SystemError,//系统异常
        BussinessError,//业务异常
        Undefined,//未定义异常
    }
}
