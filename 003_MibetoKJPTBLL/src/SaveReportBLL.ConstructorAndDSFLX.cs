/*
 * Declares part of the partial SaveReportBLL class, holding its empty parameterless constructor
 * and a private nested enum.
 */
using Mibeto.KJPT.Entity;
using System.Data.SqlClient;
namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 申报表保存BLL
    /// </summary>
    public partial class SaveReportBLL : BaseBusiness
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public SaveReportBLL()
        {
        }

        /// <summary>
        /// Members take implicit values in declaration order, FLGBXS being 0 through FL being 5, so
        /// reordering changes their numbers.
        /// </summary>
        enum DSFLX
        {
            FLGBXS,
            ZWCZ,
            GQSG,
            ZCSG,
            HB,
            FL
        }
    }
}
