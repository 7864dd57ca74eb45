/*
 * Same four members as CaLoginInfo, except that body is an FXFKbodyEntity object rather than a
 * string.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 升级包
    /// </summary>
   public class FXFKEntity
    {
        public FXFKbodyEntity body { get; set;}
        public string code { get; set; }
        public string message { get; set; }
        public string requestId { get; set; }

    }
}
