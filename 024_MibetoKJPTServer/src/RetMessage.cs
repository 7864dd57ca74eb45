namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// The answer of the Mibeto_Api / Mibeto_api interfaces, returned as JSON.
    /// </summary>
    public class RetMessage
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public string Data { get; set; }
    }
}
