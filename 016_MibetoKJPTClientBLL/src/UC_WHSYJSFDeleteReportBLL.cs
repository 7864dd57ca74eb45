/*
 * Removes one cultural-fee filing. The header is loaded through the key given, and the summary row
 * and header are deleted by that key. Detail rows are then deleted according to the report
 * category. A missing header gives false after a rollback, and a failing delete rolls back and the
 * exception is thrown on.
 */
using System;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 从本地库删除整份文化事业建设费申报，在一个事务中逐表删除
    /// </summary>
    public class UC_WHSYJSFDeleteReportBLL : BaseBusiness
    {
        /// <summary>
        /// 删除文化事业建设费申报
        /// </summary>
        /// <param name="SBZBZJ">申报总表主键（报头的CZWDBH）</param>
        /// <param name="reportCategory">报表类别 1：文化事业建设费申报表 2：文化事业建设费代扣代缴报告表</param>
        /// <returns>true=删除成功 false=没有这份申报</returns>
        public bool DeleteCulturalUndertakingReport(string SBZBZJ, string reportCategory)
        {
            try
            {
                BeginTransaction();
                UC_SB_WHSYJSF_BTDAL btDAL = new UC_SB_WHSYJSF_BTDAL();
                UC_SB_WHSYJSF_BTEntity titleEntity = btDAL.QueryUC_SB_WHSYJSF_BTByGUID(SBZBZJ);
                if (titleEntity == null)
                {
                    // Nothing is deleted before this point, so the rollback just ends the
                    // transaction.
                    Rollback();
                    return false;
                }
                //明细行的CZWDBH为报头的F_SQZB_ZJ
                string czwdbh = titleEntity.F_SQZB_ZJ;
                new UC_SB_SBZBDAL().DeleteUC_SB_SBZB(SBZBZJ);
                btDAL.DeleteUC_SB_WHSYJSF_BT(SBZBZJ);
                if ("1".Equals(reportCategory))
                {
                    new UC_SB_WHSYJSF_WHSYJSFSBBDAL().DeleteUC_SB_WHSYJSF_WHSYJSFSBBByCZWDBH(czwdbh);
                    new UC_SB_WHSYJSF_YSFWJCXMQDDAL().DeleteUC_SB_WHSYJSF_YSFWJCXMQDByCZWDBH(czwdbh);
                }
                // Any category other than "1" or "2", null included, deletes no detail rows. It
                // still commits and returns true after removing the summary row and header.
                if ("2".Equals(reportCategory))
                {
                    new UC_SB_WHSYJSF_WHSYJSFDKDJBGBDAL().DeleteUC_SB_WHSYJSF_WHSYJSFDKDJBGBByCZWDBH(czwdbh);
                }
                Commit();
                return true;
            }
            catch (Exception ex)
            {
                Rollback();
                throw ex;
            }
        }
    }
}
