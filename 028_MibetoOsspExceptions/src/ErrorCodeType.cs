namespace Mibeto.Ossp.Exceptions
{
    /// <summary>
    /// Describes the error code type that is used while throwing the exception
    /// </summary>
    public enum ErrorCodeType
    {
        /// <summary>
        /// If system error such as network failure, unable to connect to the database then use this code
        /// </summary>
        SystemError,
        /// <summary>
        /// If bussiness validation failes then use this.
        /// </summary>
        BussinessError,
        /// <summary>
        /// error code is unknown
        /// </summary>
        Undefined
    }
}
