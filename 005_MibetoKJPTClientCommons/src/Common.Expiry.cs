using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// The expiry check for an enterprise with no report row at hand (the login's pass over the
        /// user's enterprises): the same check as IsZzrq(entity, SB_BBDR), with no row to mark.
        /// </summary>
        public static bool IsZzrq(US_QYXXEntity entity)
        {
            return IsZzrq(entity, null);
        }
    }
}
