/*
 * Four settable strings, body, code, message and requestId, with no logic.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class CaLoginInfo
    {
        public string body { get; set; }
        public string code { get; set; }
        public string message { get; set; }
        public string requestId { get; set; }

    }
}
