/*
 * Three string properties, value, success and resultMap; success is text, not bool.
 */
namespace Mibeto.KJPT.ClientEntity
{
   public class FXFKbodyEntity
    {
       public string value { get; set; }
       public string success { get; set; }
       public string resultMap { get; set; }
    }
}
