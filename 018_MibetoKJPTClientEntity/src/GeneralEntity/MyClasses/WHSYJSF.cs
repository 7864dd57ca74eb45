/*
 * Holds three string values with no logic; each stays null until assigned.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    public class WHSYJSF
    {
        public string SBB { get; set; }

        public string YSFW { get; set; }        

        public string DKDJ { get; set; }
    }
}
