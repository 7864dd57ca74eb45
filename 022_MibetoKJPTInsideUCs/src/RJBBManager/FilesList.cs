/*
 * Plain data holder with an integer ID and a settable string property FilesPahe.
 */
namespace Mibeto.KJPT.InsideUCs.RJBBManager
{
    public class FilesList
    {
        public int ID { get; set; }
        public string FilesPahe { get; set; }
    }
}
