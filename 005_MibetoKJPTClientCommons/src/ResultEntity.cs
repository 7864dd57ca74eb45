namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// The answer of a declaration call: ResultCode ("100" is success, "999" an exception),
    /// ResultMessage, and ResultContent holding the data as JSON.
    /// </summary>
    public class ResultEntity
    {
        public string ResultCode { get; set; }

        public string ResultMessage { get; set; }

        public string ResultContent { get; set; }
    }
}
