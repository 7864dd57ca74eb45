/*
 * Deletes one saved report inside a transaction. The header row is loaded by the SBZBZJ key and
 * its CZWDBH is kept. Then the shared SBZB row, the detail tables keyed by that CZWDBH and the
 * header row itself are deleted. Both methods follow this pattern for two report families and
 * return true only after Commit. A missing header rolls back and returns false, and any exception
 * rolls back and is thrown on to the caller.
 */
using System;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_DeleteReportBLL : BaseBusiness
    {
        /// <summary>
        /// 删除非增值税类报表
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteSKWGQYReport(string SBZBZJ)
        {
            try
            {
                // The header lookup runs after BeginTransaction, so the read and the deletes all
                // fall between the same BeginTransaction and Commit or Rollback.
                BeginTransaction();

                // The same SBZBZJ value serves as the header's GUID here and again when the SBZB
                // row and the header are deleted, so those three calls share one key.
                UC_SB_SKWGQYXXBGB_BTEntity tmpEntity = new UC_SB_SKWGQYXXBGB_BTBLL().QueryUC_SB_SKWGQYXXBGB_BTByGUID(SBZBZJ);

                if (tmpEntity != null)
                {
                    // The detail tables are keyed by CZWDBH, not SBZBZJ. The value is copied from
                    // the loaded entity, so it stays available after the header row is gone.
                    string CZWDBH = tmpEntity.CZWDBH;
                    new UC_SB_SBZBBLL().DeleteUC_SB_SBZB(SBZBZJ);
                    new UC_SB_CYSKWGQYDZGJMGDCGXXDAL().DeleteUC_SB_CYSKWGQYDZGJMGDCGXXByCZWDBH(CZWDBH);
                    new UC_SB_SKWGLRFPDAL().DeleteUC_SB_SKWGLRFPByCZWDBH(CZWDBH);
                    new UC_SB_SKWGQYXXBGB_BTDAL().DeleteUC_SB_SKWGQYXXBGB_BT(SBZBZJ);
                }
                else
                {
                    // Nothing has been deleted when this branch runs; false tells the caller that
                    // no header matched SBZBZJ.
                    Rollback();
                    return false;
                }

                // The counts returned by the delete calls are not checked, so true means the
                // header existed, not that every table had rows to remove.
                Commit();
                return true;
            }
            catch (Exception ex)
            {
                Rollback();
                throw ex;
            }
        }


        /// <summary>
        /// 删除小规模纳税人增值税
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteSMALLVATReport(string SBZBZJ)
        {
            try
            {
                BeginTransaction();

                UC_SB_SMALL_ZZSSBBTEntity tmpEntity = new UC_SB_SMALL_ZZSSBBTBLL().QueryUC_SB_SMALL_ZZSSBBTByGUID(SBZBZJ);

                if (tmpEntity != null)
                {
                    // Same key split as above: the SBZB and header rows go by SBZBZJ, and the six
                    // detail tables go by this CZWDBH.
                    string CZWDBH = tmpEntity.CZWDBH;
                    new UC_SB_SBZBBLL().DeleteUC_SB_SBZB(SBZBZJ);
                    new UC_SB_SMALL_ZZSJMMXB_JMXMDAL().DeleteUC_SB_SMALL_ZZSJMMXB_JMXMByCZWDBH(CZWDBH);
                    new UC_SB_SMALL_ZZSJMMXB_MSXMDAL().DeleteUC_SB_SMALL_ZZSJMMXB_MSXMByCZWDBH(CZWDBH);
                    // The header is removed between detail deletes here; the later deletes still
                    // work because CZWDBH was already copied out.
                    new UC_SB_SMALL_ZZSSBBTDAL().DeleteUC_SB_SMALL_ZZSSBBT(SBZBZJ);
                    new UC_SB_SMALL_ZZSSBFB1DAL().DeleteUC_SB_SMALL_ZZSSBFB1ByCZWDBH(CZWDBH);
                    new UC_SB_SMALL_ZZSSBFB1MXDAL().DeleteUC_SB_SMALL_ZZSSBFB1MXByCZWDBH(CZWDBH);
                    new UC_SB_SMALL_ZZSSBFB4DAL().DeleteUC_SB_SMALL_ZZSSBFB4ByCZWDBH(CZWDBH);
                    new UC_SB_SMALL_ZZSSBZBDAL().DeleteUC_SB_SMALL_ZZSSBZBByCZWDBH(CZWDBH);
                }
                else
                {
                    Rollback();
                    return false;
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
