/*
 * Removes one income-tax prepayment filing. The header row is loaded first through the key passed
 * in, then the summary row, the header and the child tables keyed by the header's CZWDBH are
 * deleted. If no header is found, the opened transaction is rolled back and false is returned with
 * nothing touched. A failing lookup or delete rolls back and the exception is thrown on.
 */
using System;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// Deletes whole income-tax prepayment filings (A and B returns) from the local database, each in
    /// one transaction, table by table as the server does.
    /// </summary>
    public class UC_SDSJBDeleteReportBLL : SDSJBBaseBusiness
    {
        /// <summary>
        /// 删除企业所得税月(季)度预缴纳税申报表(A类)
        /// </summary>
        /// <returns>true=删除成功 false=没有这份申报</returns>
        public bool DeleteCorporateIncomeTaxAReport(string SBZBZJ)
        {
            try
            {
                BeginTransaction();
                UC_SB_QYSDS_YJD_A_2014_BTDAL btDAL = new UC_SB_QYSDS_YJD_A_2014_BTDAL();
                // SBZBZJ serves as the header's key, and a missing header is the only case that
                // yields false.
                UC_SB_QYSDS_YJD_A_2014_BTEntity titleEntity = btDAL.QueryUC_SB_QYSDS_YJD_A_2014_BTByGUID(SBZBZJ);
                if (titleEntity == null)
                {
                    // Nothing has been deleted yet, so this rollback only ends the transaction
                    // opened above.
                    Rollback();
                    return false;
                }
                // Every A-form child table is found through this header value, not through SBZBZJ.
                string czwdbh = titleEntity.CZWDBH;
                new UC_SB_SBZBDAL().DeleteUC_SB_SBZB(SBZBZJ);
                // In the A form the header is removed by its CZWDBH, while the summary row above
                // is removed by SBZBZJ.
                btDAL.DeleteUC_SB_QYSDS_YJD_A_2014_BT(czwdbh);
                new UC_SB_QYSDS_YJD_A_2014DAL().DeleteUC_SB_QYSDS_YJD_A_2014ByCZWDBH(czwdbh);
                new UC_SB_QYSDS_FZJGSDSFPB_2014_01DAL().DeleteUC_SB_QYSDS_FZJGSDSFPB_2014_01ByCZWDBH(czwdbh);
                new UC_SB_QYSDS_FZJGSDSFPB_2014_02DAL().DeleteUC_SB_QYSDS_FZJGSDSFPB_2014_02ByCZWDBH(czwdbh);
                // Some deletes here have no ByCZWDBH suffix in their names, but they are passed
                // the same CZWDBH.
                new UC_SB_QYSDS_YJD_A_2015_FB1DAL().DeleteUC_SB_QYSDS_YJD_A_2015_FB1(czwdbh);
                new UC_SB_QYSDS_YJD_A_2015_FB2DAL().DeleteUC_SB_QYSDS_YJD_A_2015_FB2ByCZWDBH(czwdbh);
                new UC_SB_QYSDS_YJD_A_2015_FB3DAL().DeleteUC_SB_QYSDS_YJD_A_2015_FB3(czwdbh);
                new UC_SB_JMQYCGWGQYXXBGB_BTDAL().DeleteUC_SB_JMQYCGWGQYXXBGB_BT(czwdbh);
                new UC_SB_JMQYCGWGQYXXBGB_MX1DAL().DeleteUC_SB_JMQYCGWGQYXXBGB_MX1ByCZWDBH(czwdbh);
                new UC_SB_JMQYCGWGQYXXBGB_MX2DAL().DeleteUC_SB_JMQYCGWGQYXXBGB_MX2ByCZWDBH(czwdbh);
                new UC_SB_JMQYCGWGQYXXBGB_MX3DAL().DeleteUC_SB_JMQYCGWGQYXXBGB_MX3ByCZWDBH(czwdbh);
                new UC_SB_JMQYCGWGQYXXBGB_MX4DAL().DeleteUC_SB_JMQYCGWGQYXXBGB_MX4ByCZWDBH(czwdbh);
                Commit();
                return true;
            }
            catch (Exception ex)
            {
                // Covers any failing lookup or delete; the rollback runs before the exception is
                // passed on.
                Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// 删除企业所得税月(季)度预缴纳税申报表(B类)
        /// </summary>
        /// <returns>true=删除成功 false=没有这份申报</returns>
        public bool DeleteCorporateIncomeTaxBReport(string SBZBZJ)
        {
            try
            {
                BeginTransaction();
                UC_SB_QYSDSBLBTDAL btDAL = new UC_SB_QYSDSBLBTDAL();
                UC_SB_QYSDSBLBTEntity titleEntity = btDAL.QueryUC_SB_QYSDSBLBTByGUID(SBZBZJ);
                if (titleEntity == null)
                {
                    Rollback();
                    return false;
                }
                string czwdbh = titleEntity.CZWDBH;
                new UC_SB_SBZBDAL().DeleteUC_SB_SBZB(SBZBZJ);
                // The B-form header is removed by SBZBZJ, whereas its detail rows are removed by
                // the header's CZWDBH.
                btDAL.DeleteUC_SB_QYSDSBLBT(SBZBZJ);
                new UC_SB_QYSDSBLMXDAL().DeleteUC_SB_QYSDSBLMXByCZWDBH(czwdbh);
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
