/*
 * data is this namespace's OrangeVipEntity, alongside mesg and code.
 */
namespace Mibeto.KJPT.ClientEntity
{
   public class OrangeEntity
    {
        //获取桔税通信息返回
        public OrangeVipEntity data { get; set; }
        public string mesg { get; set; }
        public string code { get; set; }
    }
}
