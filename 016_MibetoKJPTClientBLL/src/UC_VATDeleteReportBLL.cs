/*
 * Deletes a saved tax declaration together with the rows that hang off it, with one public method
 * per declaration kind. Each method opens a transaction from the VATBaseBusiness base class and
 * loads a header row by the SBZBZJ key it is given. If no header is found, it rolls back and
 * returns false without deleting anything. Otherwise it deletes the main record and the header by
 * SBZBZJ, clears the child tables by a second key read from the header, commits, and returns true.
 * Any exception along the way rolls the transaction back and is rethrown to the caller.
 */
using System;
using System.Data.SQLite;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// The class keeps no fields of its own. Every method builds fresh DAL or BLL objects on each
    /// call and uses the BeginTransaction, Commit and Rollback methods it inherits from
    /// VATBaseBusiness, so each call stands alone.
    /// </summary>
    public class UC_VATDeleteReportBLL : VATBaseBusiness
    {
        /// <summary>
        /// 删除增值税一般纳税人申报表
        /// </summary>
        public Boolean DeleteVATGeneralTaxpayerReport(String SBZBZJ)
        {
            // The transaction is opened inside the try, so a failure in the lookup or in any
            // delete reaches the catch and its rollback. BeginTransaction itself is covered in the
            // same way.
            try
            {
                this.BeginTransaction();
                // TBBID is only read after it has been overwritten from the header, so its empty
                // starting value never reaches a delete call.
                String TBBID = "";
                // One data-access object is created per table touched below. None of them is used
                // unless the header lookup succeeds.
                UC_SB_SBZBDAL UC_SB_SBZBDAL = new UC_SB_SBZBDAL();
                UC_SB_YBNSR_ZZSSBBTDAL UC_SB_YBNSR_ZZSSBBTDAL = new UC_SB_YBNSR_ZZSSBBTDAL();
                UC_SB_YBNSR_ZZSSBZBDAL UC_SB_YBNSR_ZZSSBZBDAL = new UC_SB_YBNSR_ZZSSBZBDAL();
                UC_SB_YBNSR_ZZSSBFB1DAL UC_SB_YBNSR_ZZSSBFB1DAL = new UC_SB_YBNSR_ZZSSBFB1DAL();
                UC_SB_YBNSR_ZZSSBFB201DAL UC_SB_YBNSR_ZZSSBFB201DAL = new UC_SB_YBNSR_ZZSSBFB201DAL();
                UC_SB_YBNSR_ZZSSBFB202DAL UC_SB_YBNSR_ZZSSBFB202DAL = new UC_SB_YBNSR_ZZSSBFB202DAL();
                UC_SB_YBNSR_ZZSSBFB203DAL UC_SB_YBNSR_ZZSSBFB203DAL = new UC_SB_YBNSR_ZZSSBFB203DAL();
                UC_SB_YBNSR_ZZSSBFB204DAL UC_SB_YBNSR_ZZSSBFB204DAL = new UC_SB_YBNSR_ZZSSBFB204DAL();
                UC_SB_YBNSR_ZZSSBFB3DAL UC_SB_YBNSR_ZZSSBFB3DAL = new UC_SB_YBNSR_ZZSSBFB3DAL();
                UC_SB_YBNSR_ZZSSBFB4DAL UC_SB_YBNSR_ZZSSBFB4DAL = new UC_SB_YBNSR_ZZSSBFB4DAL();
                UC_SB_YBNSR_ZZSSBFB5DAL UC_SB_YBNSR_ZZSSBFB5DAL = new UC_SB_YBNSR_ZZSSBFB5DAL();
                UC_SB_YBNSR_ZZSSBGDZCDAL UC_SB_YBNSR_ZZSSBGDZCDAL = new UC_SB_YBNSR_ZZSSBGDZCDAL();
                UC_SB_YBNSR_ZZSYNSEDJQD01DAL UC_SB_YBNSR_ZZSYNSEDJQD01DAL = new UC_SB_YBNSR_ZZSYNSEDJQD01DAL();
                UC_SB_YBNSR_ZZSYNSEDJQD02DAL UC_SB_YBNSR_ZZSYNSEDJQD02DAL = new UC_SB_YBNSR_ZZSYNSEDJQD02DAL();
                UC_SB_YBNSR_ZZSYSFPDKQDDAL UC_SB_YBNSR_ZZSYSFPDKQDDAL = new UC_SB_YBNSR_ZZSYSFPDKQDDAL();
                UC_SB_YBNSR_ZZSHGWSPZDKQDDAL UC_SB_YBNSR_ZZSHGWSPZDKQDDAL = new UC_SB_YBNSR_ZZSHGWSPZDKQDDAL();
                UC_SB_YBNSR_ZZSCPYGXCQKMXBDAL UC_SB_YBNSR_ZZSCPYGXCQKMXBDAL = new UC_SB_YBNSR_ZZSCPYGXCQKMXBDAL();
                UC_SB_YBNSR_BFCPXSTJBDAL UC_SB_YBNSR_BFCPXSTJBDAL = new UC_SB_YBNSR_BFCPXSTJBDAL();
                UC_SB_YBNSR_ZZSJMSSBMXB_MX1DAL UC_SB_YBNSR_ZZSJMSSBMXB_MX1DAL = new UC_SB_YBNSR_ZZSJMSSBMXB_MX1DAL();
                UC_SB_YBNSR_ZZSJMSSBMXB_MX2DAL UC_SB_YBNSR_ZZSJMSSBMXB_MX2DAL = new UC_SB_YBNSR_ZZSJMSSBMXB_MX2DAL();
                UC_SB_YBNSR_ZZSJMSSBMXB_MX3DAL UC_SB_YBNSR_ZZSJMSSBMXB_MX3DAL = new UC_SB_YBNSR_ZZSJMSSBMXB_MX3DAL();
                UC_SB_YBNSR_ZZSDXQYFZJG_MX1DAL UC_SB_YBNSR_ZZSDXQYFZJG_MX1DAL = new UC_SB_YBNSR_ZZSDXQYFZJG_MX1DAL();
                UC_SB_YBNSR_ZZSDXQYFZJG_MX2DAL UC_SB_YBNSR_ZZSDXQYFZJG_MX2DAL = new UC_SB_YBNSR_ZZSDXQYFZJG_MX2DAL();
                UC_SB_YBNSR_ZZSHZNSQY_FZJGXXDAL UC_SB_YBNSR_ZZSHZNSQY_FZJGXXDAL = new UC_SB_YBNSR_ZZSHZNSQY_FZJGXXDAL();
                UC_SB_YBNSR_ZZSHZNSQY_ZJGXXDAL UC_SB_YBNSR_ZZSHZNSQY_ZJGXXDAL = new UC_SB_YBNSR_ZZSHZNSQY_ZJGXXDAL();
                UC_SB_YBNSR_ZZS_YGZSFFXCSMXBDAL UC_SB_YBNSR_ZZS_YGZSFFXCSMXBDAL = new UC_SB_YBNSR_ZZS_YGZSFFXCSMXBDAL();
                UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1DAL UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1DAL = new UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1DAL();
                UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2DAL UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2DAL = new UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2DAL();
                UC_SB_YBNSR_ZZS_DLQY_CDD_MX1DAL UC_SB_YBNSR_ZZS_DLQY_CDD_MX1DAL = new UC_SB_YBNSR_ZZS_DLQY_CDD_MX1DAL();
                UC_SB_YBNSR_ZZS_DLQY_CDD_MX2DAL UC_SB_YBNSR_ZZS_DLQY_CDD_MX2DAL = new UC_SB_YBNSR_ZZS_DLQY_CDD_MX2DAL();
                UC_SB_YBNSR_ZZS_DLQY_CDD_MX3DAL UC_SB_YBNSR_ZZS_DLQY_CDD_MX3DAL = new UC_SB_YBNSR_ZZS_DLQY_CDD_MX3DAL();
                UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1DAL UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1DAL = new UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1DAL();
                UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2DAL UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2DAL = new UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2DAL();
                UC_SB_YBNSR_ZZS_HZTYCDD_MX1DAL UC_SB_YBNSR_ZZS_HZTYCDD_MX1DAL = new UC_SB_YBNSR_ZZS_HZTYCDD_MX1DAL();
                UC_SB_YBNSR_ZZS_HZTYCDD_MX2DAL UC_SB_YBNSR_ZZS_HZTYCDD_MX2DAL = new UC_SB_YBNSR_ZZS_HZTYCDD_MX2DAL();
                UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1DAL UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1DAL = new UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1DAL();
                UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2DAL UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2DAL = new UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2DAL();
                UC_SB_YBNSR_ZZS_HZNS_ZJGXXDAL UC_SB_YBNSR_ZZS_HZNS_ZJGXXDAL = new UC_SB_YBNSR_ZZS_HZNS_ZJGXXDAL();
                UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBDAL UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBDAL = new UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBDAL();
                UC_SB_YBNSR_ZZS_NCPFB1DAL UC_SB_YBNSR_ZZS_NCPFB1DAL = new UC_SB_YBNSR_ZZS_NCPFB1DAL();
                UC_SB_YBNSR_ZZS_NCPFB2DAL UC_SB_YBNSR_ZZS_NCPFB2DAL = new UC_SB_YBNSR_ZZS_NCPFB2DAL();
                UC_SB_YBNSR_ZZS_NCPFB3DAL UC_SB_YBNSR_ZZS_NCPFB3DAL = new UC_SB_YBNSR_ZZS_NCPFB3DAL();
                UC_SB_YBNSR_ZZS_NCPFB4DAL UC_SB_YBNSR_ZZS_NCPFB4DAL = new UC_SB_YBNSR_ZZS_NCPFB4DAL();
                UC_SB_YBNSR_ZZS_NCPFB5DAL UC_SB_YBNSR_ZZS_NCPFB5DAL = new UC_SB_YBNSR_ZZS_NCPFB5DAL();

                // This lookup decides the whole outcome. For example, an SBZBZJ with no header row
                // yields null, the else branch runs, and the caller gets false with no delete
                // issued.
                Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBBTEntity ZZSSBBTEntity = UC_SB_YBNSR_ZZSSBBTDAL.QueryUC_SB_YBNSR_ZZSSBBTByGUID(SBZBZJ);
                if (ZZSSBBTEntity != null)
                {
                    // The child key is copied out of the header before the header row itself is
                    // deleted below. After that delete it could no longer be queried, so this
                    // assignment must stay ahead of the delete calls.
                    TBBID = ZZSSBBTEntity.F_SQZB_ZJ;
                    // The main record and the header are removed by the incoming SBZBZJ. Every
                    // table after these is matched by TBBID instead.
                    UC_SB_SBZBDAL.DeleteUC_SB_SBZB(SBZBZJ);
                    UC_SB_YBNSR_ZZSSBBTDAL.DeleteUC_SB_YBNSR_ZZSSBBT(SBZBZJ);
                    // From here on each call passes TBBID, so each child table is cleared by the
                    // header's F_SQZB_ZJ value, not by SBZBZJ. Supporting another attached table
                    // means adding its DAL above and one delete call in this block, inside the
                    // found branch so it shares the transaction.
                    UC_SB_YBNSR_ZZSSBZBDAL.DeleteUC_SB_YBNSR_ZZSSBZBByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZSSBFB1DAL.DeleteUC_SB_YBNSR_ZZSSBFB1ByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZSSBFB201DAL.DeleteUC_SB_YBNSR_ZZSSBFB201ByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZSSBFB202DAL.DeleteUC_SB_YBNSR_ZZSSBFB202ByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZSSBFB203DAL.DeleteUC_SB_YBNSR_ZZSSBFB203ByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZSSBFB204DAL.DeleteUC_SB_YBNSR_ZZSSBFB204ByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZSSBFB3DAL.DeleteUC_SB_YBNSR_ZZSSBFB3ByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZSSBFB4DAL.DeleteUC_SB_YBNSR_ZZSSBFB4ByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZSSBFB5DAL.DeleteUC_SB_YBNSR_ZZSSBFB5CZWDBH(TBBID);
                    UC_SB_YBNSR_ZZSSBGDZCDAL.DeleteUC_SB_YBNSR_ZZSSBGDZCByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZSYNSEDJQD01DAL.DeleteUC_SB_YBNSR_ZZSYNSEDJQD01ByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZSYNSEDJQD02DAL.DeleteUC_SB_YBNSR_ZZSYNSEDJQD02ByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZSYSFPDKQDDAL.DeleteUC_SB_YBNSR_ZZSYSFPDKQDByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZSHGWSPZDKQDDAL.DeleteUC_SB_YBNSR_ZZSHGWSPZDKQDByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZSCPYGXCQKMXBDAL.DeleteUC_SB_YBNSR_ZZSCPYGXCQKMXBByCZWDBH(TBBID);
                    UC_SB_YBNSR_BFCPXSTJBDAL.DeleteUC_SB_YBNSR_BFCPXSTJBByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZSJMSSBMXB_MX1DAL.DeleteUC_SB_YBNSR_ZZSJMSSBMXB_MX1ByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZSJMSSBMXB_MX2DAL.DeleteUC_SB_YBNSR_ZZSJMSSBMXB_MX2ByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZSJMSSBMXB_MX3DAL.DeleteUC_SB_YBNSR_ZZSJMSSBMXB_MX3ByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZSDXQYFZJG_MX1DAL.DeleteUC_SB_YBNSR_ZZSDXQYFZJG_MX1ByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZSDXQYFZJG_MX2DAL.DeleteUC_SB_YBNSR_ZZSDXQYFZJG_MX2ByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZSHZNSQY_FZJGXXDAL.DeleteUC_SB_YBNSR_ZZSHZNSQY_FZJGXXByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZSHZNSQY_ZJGXXDAL.DeleteUC_SB_YBNSR_ZZSHZNSQY_ZJGXXByCZWDBH(TBBID);
                    // These calls still pass TBBID, even though their method names spell the
                    // suffix differently from the ones above.
                    UC_SB_YBNSR_ZZS_YGZSFFXCSMXBDAL.DeleteUC_SB_YBNSR_ZZS_YGZSFFXCSMXBCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1DAL.DeleteUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1CZWDBH(TBBID);
                    UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2DAL.DeleteUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2CZWDBH(TBBID);
                    UC_SB_YBNSR_ZZS_DLQY_CDD_MX1DAL.DeleteUC_SB_YBNSR_ZZS_DLQY_CDD_MX1CZWDBH(TBBID);
                    UC_SB_YBNSR_ZZS_DLQY_CDD_MX2DAL.DeleteUC_SB_YBNSR_ZZS_DLQY_CDD_MX2CZWDBH(TBBID);
                    UC_SB_YBNSR_ZZS_DLQY_CDD_MX3DAL.DeleteUC_SB_YBNSR_ZZS_DLQY_CDD_MX3CZWDBH(TBBID);
                    UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1DAL.DeleteUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1CZWDBH(TBBID);
                    UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2DAL.DeleteUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2CZWDBH(TBBID);
                    UC_SB_YBNSR_ZZS_HZTYCDD_MX1DAL.DeleteUC_SB_YBNSR_ZZS_HZTYCDD_MX1CZWDBH(TBBID);
                    UC_SB_YBNSR_ZZS_HZTYCDD_MX2DAL.DeleteUC_SB_YBNSR_ZZS_HZTYCDD_MX2CZWDBH(TBBID);
                    UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1DAL.DeleteUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1CZWDBH(TBBID);
                    UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2DAL.DeleteUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2CZWDBH(TBBID);
                    UC_SB_YBNSR_ZZS_HZNS_ZJGXXDAL.DeleteUC_SB_YBNSR_ZZS_HZNS_ZJGXXbyCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBDAL.DeleteUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBCZWDBH(TBBID);
                    // The five NCPFB tables are cleared last, again by TBBID.
                    UC_SB_YBNSR_ZZS_NCPFB1DAL.DeleteUC_SB_YBNSR_ZZS_NCPFB1ByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZS_NCPFB2DAL.DeleteUC_SB_YBNSR_ZZS_NCPFB2ByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZS_NCPFB3DAL.DeleteUC_SB_YBNSR_ZZS_NCPFB3ByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZS_NCPFB4DAL.DeleteUC_SB_YBNSR_ZZS_NCPFB4ByCZWDBH(TBBID);
                    UC_SB_YBNSR_ZZS_NCPFB5DAL.DeleteUC_SB_YBNSR_ZZS_NCPFB5ByCZWDBH(TBBID);
                }
                else
                {
                    // This is the not-found path. It closes the transaction opened above before
                    // returning false, so the caller can tell "nothing to delete" apart from a
                    // failure, which arrives as an exception.
                    this.Rollback();
                    return false;
                }
                // Commit is reached only when the header existed and every delete call returned
                // without throwing.
                this.Commit();
                return true;
            }
            catch (Exception e)
            {
                // Rolling back here undoes whatever deletes already ran in this call, so a
                // declaration is not left half removed before the exception goes back to the
                // caller.
                this.Rollback();
                throw e;
            }
        }
        /// <summary>
        /// 删除增值税小规模纳税人申报表
        /// </summary>
        public Boolean DeleteSMALLVATReport(String SBZBZJ)
        {
            try
            {
                // This method follows the same transaction pattern as the general taxpayer delete.
                // It differs in the objects used: the header lookup and the main-record delete go
                // through BLL classes, and the remaining tables through DAL classes.
                this.BeginTransaction();
                // CZWDBH starts empty and is replaced from the header before any child delete uses
                // it.
                String CZWDBH = "";
                UC_SB_SMALL_ZZSSBTESTBTBLL UC_SB_SMALL_ZZSSBTESTBTBLL = new UC_SB_SMALL_ZZSSBTESTBTBLL();
                UC_SB_SBZBBLL UC_SB_SBZBBLL = new UC_SB_SBZBBLL();
                UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMDAL UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMDAL = new UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMDAL();
                UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1DAL UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1DAL = new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1DAL();
                UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2DAL UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2DAL = new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2DAL();
                UC_SB_SMALL_ZZSSBTESTBTDAL UC_SB_SMALL_ZZSSBTESTBTDAL = new UC_SB_SMALL_ZZSSBTESTBTDAL();
                UC_SB_SMALL_ZZSSBTESTFB1MX1DAL UC_SB_SMALL_ZZSSBTESTFB1MX1DAL = new UC_SB_SMALL_ZZSSBTESTFB1MX1DAL();
                UC_SB_SMALL_ZZSSBTESTFB1MX2DAL UC_SB_SMALL_ZZSSBTESTFB1MX2DAL = new UC_SB_SMALL_ZZSSBTESTFB1MX2DAL();
                UC_SB_SMALL_ZZSSBTESTFB1MX3DAL UC_SB_SMALL_ZZSSBTESTFB1MX3DAL = new UC_SB_SMALL_ZZSSBTESTFB1MX3DAL();
                UC_SB_SMALL_ZZSSBTESTFB1MX4DAL UC_SB_SMALL_ZZSSBTESTFB1MX4DAL = new UC_SB_SMALL_ZZSSBTESTFB1MX4DAL();
                UC_SB_SMALL_ZZSSBTESTZBDAL UC_SB_SMALL_ZZSSBTESTZBDAL = new UC_SB_SMALL_ZZSSBTESTZBDAL();

                // The header is looked up by SBZBZJ through the BLL. A null result sends control
                // to the rollback-and-false branch.
                Mibeto.KJPT.ClientEntity.UC_SB_SMALL_ZZSSBTESTBTEntity entity = UC_SB_SMALL_ZZSSBTESTBTBLL.QueryUC_SB_SMALL_ZZSSBTESTBTByGUID(SBZBZJ);
                if (entity != null)
                {
                    // CZWDBH is held in a local, so the header delete further down does not stop
                    // the later deletes from knowing which rows to remove.
                    CZWDBH = entity.CZWDBH;
                    // The main record is removed through UC_SB_SBZBBLL here rather than through
                    // the DAL used by the other methods.
                    UC_SB_SBZBBLL.DeleteUC_SB_SBZB(SBZBZJ);
                    UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMDAL.DeleteUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMByCZWDBH(CZWDBH);
                    UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1DAL.DeleteUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1ByCZWDBH(CZWDBH);
                    UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2DAL.DeleteUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2ByCZWDBH(CZWDBH);
                    // The header row is deleted by SBZBZJ partway through the list. This is safe
                    // because its CZWDBH value was copied above, and the remaining calls use only
                    // that local.
                    UC_SB_SMALL_ZZSSBTESTBTDAL.DeleteUC_SB_SMALL_ZZSSBTESTBT(SBZBZJ);
                    UC_SB_SMALL_ZZSSBTESTFB1MX1DAL.DeleteUC_SB_SMALL_ZZSSBTESTFB1MX1ByCZWDBH(CZWDBH);
                    UC_SB_SMALL_ZZSSBTESTFB1MX2DAL.DeleteUC_SB_SMALL_ZZSSBTESTFB1MX2ByCZWDBH(CZWDBH);
                    UC_SB_SMALL_ZZSSBTESTFB1MX3DAL.DeleteUC_SB_SMALL_ZZSSBTESTFB1MX3ByCZWDBH(CZWDBH);
                    UC_SB_SMALL_ZZSSBTESTFB1MX4DAL.DeleteUC_SB_SMALL_ZZSSBTESTFB1MX4ByCZWDBH(CZWDBH);
                    // The ZZSSBTESTZB rows are the last to be removed by CZWDBH before the commit.
                    UC_SB_SMALL_ZZSSBTESTZBDAL.DeleteUC_SB_SMALL_ZZSSBTESTZBByCZWDBH(CZWDBH);
                }
                else
                {
                    this.Rollback();
                    return false;
                }
                // The commit happens only after all the small-scale deletes succeed. A throw from
                // any of them leads to the rollback in the catch instead.
                this.Commit();
                return true;
            }
            catch (Exception e)
            {
                this.Rollback();
                throw e;
            }
        }
        /// <summary>
        /// 删除增值税预缴申报
        /// </summary>
        public Boolean DeleteVATDeclareInAdvance(String SBZBZJ)
        {
            try
            {
                // The advance declaration delete uses the same begin, lookup, delete, commit shape
                // with only three tables.
                this.BeginTransaction();
                UC_SB_ZZSYJNSSBBBTDAL UC_SB_ZZSYJNSSBBBTDAL = new UC_SB_ZZSYJNSSBBBTDAL();
                UC_SB_SBZBDAL UC_SB_SBZBDAL = new UC_SB_SBZBDAL();
                UC_SB_YBNSR_ZZSSBZZSYJSKBDAL UC_SB_YBNSR_ZZSSBZZSYJSKBDAL = new UC_SB_YBNSR_ZZSSBZZSYJSKBDAL();
                // The header entity is used only as an existence check here; none of its fields is
                // read.
                Mibeto.KJPT.ClientEntity.UC_SB_ZZSYJNSSBBBTEntity entity = UC_SB_ZZSYJNSSBBBTDAL.QueryUC_SB_ZZSYJNSSBBBTByGUID(SBZBZJ);
                if (entity != null)
                {
                    // The main record and the header are deleted by SBZBZJ, as in the other
                    // methods.
                    UC_SB_SBZBDAL.DeleteUC_SB_SBZB(SBZBZJ);
                    UC_SB_ZZSYJNSSBBBTDAL.DeleteUC_SB_ZZSYJNSSBBBT(SBZBZJ);
                    // No second key is taken from a header here. The child rows are matched by
                    // passing the incoming SBZBZJ to the ByCZWDBH method.
                    UC_SB_YBNSR_ZZSSBZZSYJSKBDAL.DeleteUC_SB_YBNSR_ZZSSBZZSYJSKBByCZWDBH(SBZBZJ);
                }
                else
                {
                    // A missing header closes the transaction and returns false, matching the
                    // other delete methods.
                    this.Rollback();
                    return false;
                }
                this.Commit();
                return true;
            }
            catch (Exception e)
            {
                this.Rollback();
                throw e;
            }
        }
        /// <summary>
        /// Deletes a saved HGWS report: the main record, its UC_SB_HGWS_BT header, and the rows in
        /// the ZZSHGWSPZDKQD table tied to it, all in one transaction. It returns false if no
        /// header exists for SBZBZJ, and rolls back and rethrows on any exception.
        /// </summary>
        public Boolean DeleteHGWSReport(String SBZBZJ)
        {
            try
            {
                this.BeginTransaction();
                String CZWDBH = "";
                // The header is read through the BLL, while the header delete goes through the DAL
                // created just below.
                UC_SB_HGWS_BTBLL UC_SB_HGWS_BTBLL = new UC_SB_HGWS_BTBLL();
                UC_SB_SBZBBLL UC_SB_SBZBBLL = new UC_SB_SBZBBLL();
                UC_SB_HGWS_BTDAL UC_SB_HGWS_BTDAL = new UC_SB_HGWS_BTDAL();
                UC_SB_YBNSR_ZZSHGWSPZDKQDDAL UC_SB_YBNSR_ZZSHGWSPZDKQDDAL = new UC_SB_YBNSR_ZZSHGWSPZDKQDDAL();

                // If this lookup returns null, the method returns false and nothing is deleted.
                Mibeto.KJPT.ClientEntity.UC_SB_HGWS_BTEntity entity = UC_SB_HGWS_BTBLL.QueryUC_SB_HGWS_BTByGUID(SBZBZJ);
                if (entity != null)
                {
                    // CZWDBH is copied before the header row is deleted on the following lines,
                    // because the child delete needs it afterwards.
                    CZWDBH = entity.CZWDBH;
                    UC_SB_SBZBBLL.DeleteUC_SB_SBZB(SBZBZJ);
                    UC_SB_HGWS_BTDAL.DeleteUC_SB_HGWS_BT(SBZBZJ);
                    // This is the same ZZSHGWSPZDKQD table that the general taxpayer delete clears
                    // by TBBID. Here its rows are matched by the HGWS header's CZWDBH.
                    UC_SB_YBNSR_ZZSHGWSPZDKQDDAL.DeleteUC_SB_YBNSR_ZZSHGWSPZDKQDByCZWDBH(CZWDBH);
                }
                else
                {
                    this.Rollback();
                    return false;
                }
                // The commit is reached only if all three deletes completed. Otherwise the catch
                // rolls them back together.
                this.Commit();
                return true;
            }
            catch (Exception e)
            {
                // The rollback runs before the exception leaves the method, so the transaction
                // opened at the start is always closed on the failure path.
                this.Rollback();
                throw e;
            }
        }

    }
}
