/*
 * Plain data holder of four settable string properties, each null until assigned.
 */
namespace Mibeto.KJPT.Server
{
    public class InterFaceEntity
    {
        public string SID { get; set; }
        public string UserID { get; set; }
        public string MD5 { get; set; }
        public string Business { get; set; }
    }
}
