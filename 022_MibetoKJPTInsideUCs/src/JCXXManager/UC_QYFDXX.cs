/*
 * Row type for the dgFDXXList grid in SWDJB_GTJY_UC, holding four settable string properties on
 * BaseEntity.
 */
using Mibeto.KJPT.ClientEntity ;
namespace Mibeto.KJPT.InsideUCs.JCXXManager
{
    public class UC_QYFDXX:BaseEntity
    {
        public string FDNSRSBH { get; set; }
        
        public string FDMC { get; set; }
       
        public string DH { get; set; }
       
        public string DZ { get;set; }
    }
}
