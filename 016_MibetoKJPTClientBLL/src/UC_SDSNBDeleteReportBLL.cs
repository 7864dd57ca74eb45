/*
 * Removes or saves the records of annual enterprise income tax filings, with each public operation
 * run between the BeginTransaction and Commit calls inherited from SDSBNBaseBusiness. Each delete
 * method first removes the main declaration row keyed by SBZBZJ through UC_SB_SBZBBLL. It then
 * clears the dependent tables by a CZWDBH value and removes the header rows. The save method
 * inserts or updates a header, then applies per-row changes from three lists according to each
 * row's BES state. On any exception the methods call Rollback and rethrow, so callers see the
 * failure rather than a result.
 */
using System;
using System.Data.Common;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// Business class whose methods each run one multi-table operation. The transaction calls come
    /// from the base class, so each method has to reach Commit or Rollback on every path it takes.
    /// </summary>
    public class UC_SDSNBDeleteReportBLL : SDSBNBaseBusiness
    {
        #region 企业所得税年度申报表

        /// <summary>
        /// 删除年度所得税申报表
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteAnnualIncomeTaxReport(string SBZBZJ)
        {
            try
            {
                // The transaction is opened before any delete, so every call below falls between
                // BeginTransaction and the matching Commit or Rollback.
                BeginTransaction();
                // The declaration key itself serves as CZWDBH, with no lookup: for an SBZBZJ of
                // "X", every ByCZWDBH delete below filters on "X". No check is made that such a
                // filing exists before the deletes run.
                var czwdbh = SBZBZJ;
                //删除申报主表信息
                new UC_SB_SBZBBLL().DeleteUC_SB_SBZB(SBZBZJ);
                // Detail tables are cleared one by one with the same czwdbh. A sub-table whose
                // delete is not listed here keeps its rows after the filing is deleted.
                new UC_SB_SDSNBA000000MX1DAL().DeleteUC_SB_SDSNBA000000MX1ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA000000MX2DAL().DeleteUC_SB_SDSNBA000000MX2ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA100000DAL().DeleteUC_SB_SDSNBA100000ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA101010DAL().DeleteUC_SB_SDSNBA101010ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA101020DAL().DeleteUC_SB_SDSNBA101020ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA102010DAL().DeleteUC_SB_SDSNBA102010ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA102020DAL().DeleteUC_SB_SDSNBA102020ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA103000DAL().DeleteUC_SB_SDSNBA103000ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA104000DAL().DeleteUC_SB_SDSNBA104000ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA105000DAL().DeleteUC_SB_SDSNBA105000ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA105010DAL().DeleteUC_SB_SDSNBA105010ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA105020DAL().DeleteUC_SB_SDSNBA105020ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA105030DAL().DeleteUC_SB_SDSNBA105030ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA105040DAL().DeleteUC_SB_SDSNBA105040ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA105050DAL().DeleteUC_SB_SDSNBA105050ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA105060DAL().DeleteUC_SB_SDSNBA105060ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA105070DAL().DeleteUC_SB_SDSNBA105070ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA105070MXDAL().DeleteUC_SB_SDSNBA105070MXByCZWDBH(czwdbh);
                new UC_SB_SDSNBA105080DAL().DeleteUC_SB_SDSNBA105080ByCZWDBH(czwdbh);
                new UC_SB_2016SDSNBA105081DAL().DeleteUC_SB_2016SDSNBA105081byCZWDBH(czwdbh);
                new UC_SB_SDSNBA105090DAL().DeleteUC_SB_SDSNBA105090ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA105091MX1DAL().DeleteUC_SB_SDSNBA105091MX1ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA105091MX2DAL().DeleteUC_SB_SDSNBA105091MX2ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA105091MX3DAL().DeleteUC_SB_SDSNBA105091MX3ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA105091MX4DAL().DeleteUC_SB_SDSNBA105091MX4ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA105091MX5DAL().DeleteUC_SB_SDSNBA105091MX5ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA105100DAL().DeleteUC_SB_SDSNBA105100ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA105110DAL().DeleteUC_SB_SDSNBA105110ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA105120DAL().DeleteUC_SB_SDSNBA105120ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA106000DAL().DeleteUC_SB_SDSNBA106000ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA107010DAL().DeleteUC_SB_SDSNBA107010ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA107011DAL().DeleteUC_SB_SDSNBA107011ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA107012DAL().DeleteUC_SB_SDSNBA107012ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA107013DAL().DeleteUC_SB_SDSNBA107013ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA107014DAL().DeleteUC_SB_SDSNBA107014ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA107020DAL().DeleteUC_SB_SDSNBA107020ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA107030DAL().DeleteUC_SB_SDSNBA107030ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA107040DAL().DeleteUC_SB_SDSNBA107040ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA107041BTDAL().DeleteUC_SB_SDSNBA107041BTByCZWDBH(czwdbh);
                new UC_SB_SDSNBA107041MXDAL().DeleteUC_SB_SDSNBA107041MXByCZWDBH(czwdbh);
                new UC_SB_SDSNBA107042BTDAL().DeleteUC_SB_SDSNBA107042BTByCZWDBH(czwdbh);
                new UC_SB_SDSNBA107042MXDAL().DeleteUC_SB_SDSNBA107042MXByCZWDBH(czwdbh);
                new UC_SB_SDSNBA107050DAL().DeleteUC_SB_SDSNBA107050ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA108000DAL().DeleteUC_SB_SDSNBA108000ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA108010DAL().DeleteUC_SB_SDSNBA108010ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA108020DAL().DeleteUC_SB_SDSNBA108020ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA108030DAL().DeleteUC_SB_SDSNBA108030ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA109000DAL().DeleteUC_SB_SDSNBA109000ByCZWDBH(czwdbh);
                new UC_SB_SDSNBA109010BTDAL().DeleteUC_SB_SDSNBA109010BTByCZWDBH(czwdbh);
                new UC_SB_SDSNBA109010MXDAL().DeleteUC_SB_SDSNBA109010MXByCZWDBH(czwdbh);
                new UC_SB_SDSNBAHZNSYBAYHXXQDBTDAL().DeleteUC_SB_SDSNBAHZNSYBAYHXXQDBTbyCZWDBH(czwdbh);
                new UC_SB_SDSNBAHZNSYBAYHXXQDDAL().DeleteUC_SB_SDSNBAHZNSYBAYHXXQDbyCZWDBH(czwdbh);
                new UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL().DeleteUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBYCZWDBH(czwdbh);
                //删除申报表标头信息
                new UC_SB_SDSNBABTDAL().DeleteUC_SB_SDSNBABTByCZWDBH(czwdbh);
                //删除采掘中间表数据
                new UC_SB_SDSNBA_CZ_ZCHZ_GXBLL().DeleteUC_SB_SDSNBA_CZ_ZCHZ_GXCZWDBH(czwdbh);
                // The two intermediate tables are cleared by the same czwdbh after the header
                // rows, still before Commit.
                new UC_SB_SDSNBA_CZ_ZCHZ_KJCLBLL().DeleteUC_SB_SDSNBA_CZ_ZCHZ_KJCLCZWDBH(czwdbh);
                // Commit is reached only after every delete above has returned without throwing.
                // This method has no path that returns false; it either returns true or throws.
                Commit();
                return true;
            }
            catch (Exception e)
            {
                // Any exception from a delete or from Commit lands here. Rollback is called before
                // the exception is passed on, so the caller gets the exception instead of a return
                // value.
                Rollback();
                throw e;
            }
        }

        #endregion

        #region 居民企业（查账征收）企业所得税年度纳税申报表 年度关联业务往来报告表
        /// <summary>
        /// 删除年度关联业务往来报告表信息
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteYearConnectionTaxReport(string SBZBZJ)
        {
            try
            {
                BeginTransaction();
                // The header row is looked up by SBZBZJ to learn its CZWDBH. Unlike the annual
                // report delete, the detail key here is read from the header rather than being the
                // declaration key itself.
                var ndgl = new UC_SB_NDGLYWWLBTBLL().QueryUC_SB_NDGLYWWLBTByGUID(SBZBZJ);
                // A missing header stops the operation before any delete is run.
                if (ndgl != null)
                {
                    string czwdbh = ndgl.CZWDBH;
                    //删除主表信息
                    new UC_SB_SBZBBLL().DeleteUC_SB_SBZB(SBZBZJ);
                    // Every sub-table's rows are removed by the CZWDBH read from the header, so
                    // the header must still exist when these calls run.
                    new UC_SB_NDGLYWWL001DAL().DeleteUC_SB_NDGLYWWL001ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL002BTDAL().DeleteUC_SB_NDGLYWWL002BTByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL002MXDAL().DeleteUC_SB_NDGLYWWL002MXByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL003MX1DAL().DeleteUC_SB_NDGLYWWL003MX1ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL003MX2DAL().DeleteUC_SB_NDGLYWWL003MX2ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL003MX3DAL().DeleteUC_SB_NDGLYWWL003MX3ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL003MX4DAL().DeleteUC_SB_NDGLYWWL003MX4ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL003MX5DAL().DeleteUC_SB_NDGLYWWL003MX5ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL003MX6DAL().DeleteUC_SB_NDGLYWWL003MX6ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL004MX1DAL().DeleteUC_SB_NDGLYWWL004MX1ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL004MX2DAL().DeleteUC_SB_NDGLYWWL004MX2ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL004MX3DAL().DeleteUC_SB_NDGLYWWL004MX3ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL004MX4DAL().DeleteUC_SB_NDGLYWWL004MX4ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL004MX5DAL().DeleteUC_SB_NDGLYWWL004MX5ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL005DAL().DeleteUC_SB_NDGLYWWL005ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL006DAL().DeleteUC_SB_NDGLYWWL006ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL007BTDAL().DeleteUC_SB_NDGLYWWL007BTByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL007MX1DAL().DeleteUC_SB_NDGLYWWL007MX1ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL007MX2DAL().DeleteUC_SB_NDGLYWWL007MX2ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL007MX3DAL().DeleteUC_SB_NDGLYWWL007MX3ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL007MX4DAL().DeleteUC_SB_NDGLYWWL007MX4ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL008BTDAL().DeleteUC_SB_NDGLYWWL008BTByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL008GFXXDAL().DeleteUC_SB_NDGLYWWL008GFXXByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL008MX1DAL().DeleteUC_SB_NDGLYWWL008MX1ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL008MX2DAL().DeleteUC_SB_NDGLYWWL008MX2ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL008MX3DAL().DeleteUC_SB_NDGLYWWL008MX3ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL008MX4DAL().DeleteUC_SB_NDGLYWWL008MX4ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL009DAL().DeleteUC_SB_NDGLYWWL009ByCZWDBH(czwdbh);
                    new UC_SB_NDGLYWWL009QZDAL().DeleteUC_SB_NDGLYWWL009QZByCZWDBH(czwdbh);
                    // The header is deleted last, by SBZBZJ, after its CZWDBH has already been
                    // read and used for every detail delete above.
                    new UC_SB_NDGLYWWLBTDAL().DeleteUC_SB_NDGLYWWLBT(SBZBZJ);
                }
                else
                {
                    // No header matched SBZBZJ: Rollback closes the transaction opened above, and
                    // false tells the caller that nothing was deleted.
                    Rollback();
                    return false;
                }
                Commit();
                return true;
            }
            catch (Exception e)
            {
                Rollback();
                throw e;
            }
        }
        #endregion

        #region 企业所得税年度纳税申报表(A类) 附报事项信息表
        /// <summary>
        /// 附报实体事项保存方法
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="isFirstSave"></param>
        /// <returns></returns>
        public string SaveAnnualIncomeTaxFZJGReport(UC_SaveAnnualIncomeTaxFZJGReportEntity listReport, bool isFirstSave)
        {
            try
            {
                BeginTransaction();
                // A first save creates both the main declaration row and the header. A later save
                // only updates the header and leaves the main declaration row as it is.
                if (isFirstSave)
                {
                    var uc_sb_sbzbblll = new UC_SB_SBZBBLL();
                    uc_sb_sbzbblll.InsertUC_SB_SBZB(listReport.uc_sb_sbzbEntity);

                    var btbll = new UC_SB_QYSDSNB_FZJG_2014_BTBLL();
                    btbll.InsertUC_SB_QYSDSNB_FZJG_2014_BT(listReport.uc_sb_qysdsnb_fzjg_2014_btEntity);
                }
                else
                {
                    var btbll = new UC_SB_QYSDSNB_FZJG_2014_BTBLL();
                    btbll.UpdateUC_SB_QYSDSNB_FZJG_2014_BT(listReport.uc_sb_qysdsnb_fzjg_2014_btEntity);
                }
                // Each row list may be null, in which case it is skipped. A non-null list is
                // applied row by row, in list order.
                List<UC_SB_QYSDSNB_FZJG_2014_01Entity> list01 = listReport.listUC_SB_QYSDSNB_FZJG_2014_01;
                if (list01 != null)
                {
                    var uc01 = new UC_SB_QYSDSNB_FZJG_2014_01BLL();
                    foreach (var item01 in list01)
                    {
                        // The row's BES state picks the operation: New inserts, Delete removes by
                        // the row's ZJ key, and Update rewrites the row. A row in any other state
                        // matches no case and is left untouched. Example: rows marked New, Delete
                        // and Update give one insert, one delete and one update.
                        switch (item01.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                uc01.InsertUC_SB_QYSDSNB_FZJG_2014_01(item01);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc01.DeleteUC_SB_QYSDSNB_FZJG_2014_01(item01.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                uc01.UpdateUC_SB_QYSDSNB_FZJG_2014_01(item01);
                                break;
                        }
                    }
                }
                List<UC_SB_QYSDSNB_FZJG_2014_02Entity> list02 = listReport.listUC_SB_QYSDSNB_FZJG_2014_02;
                if (list02 != null)
                {
                    var uc02 = new UC_SB_QYSDSNB_FZJG_2014_02BLL();
                    foreach (var item02 in list02)
                    {
                        switch (item02.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                uc02.InsertUC_SB_QYSDSNB_FZJG_2014_02(item02);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc02.DeleteUC_SB_QYSDSNB_FZJG_2014_02(item02.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                uc02.UpdateUC_SB_QYSDSNB_FZJG_2014_02(item02);
                                break;
                        }
                    }
                }

                //增加财务报表
                List<UC_SB_QYSDSNB_FZJG_2014_ZBEntity> listZB = listReport.listUC_SB_QYSDSNB_FZJG_2014_ZB;
                // Financial statement rows follow the same state-driven pattern as the two lists
                // above, with a null list skipped.
                if (listZB != null)
                {
                    var uc02 = new UC_SB_QYSDSNB_FZJG_2014_ZBBLL();
                    foreach (var item02 in listZB)
                    {
                        switch (item02.BES)
                        {
                            case BaseEntity.BaseEntityState.New:
                                uc02.InsertUC_SB_QYSDSNB_FZJG_2014_ZB(item02);
                                break;
                            case BaseEntity.BaseEntityState.Delete:
                                uc02.DeleteUC_SB_QYSDSNB_FZJG_2014_ZB(item02.ZJ);
                                break;
                            case BaseEntity.BaseEntityState.Update:
                                uc02.UpdateUC_SB_QYSDSNB_FZJG_2014_ZB(item02);
                                break;
                        }
                    }
                }



                Commit();
                // After Commit, the header's CZWDBH is returned so the caller can refer to the
                // saved filing. The value is read from the entity passed in, not from the
                // database.
                return listReport.uc_sb_qysdsnb_fzjg_2014_btEntity.CZWDBH;
            }
            catch (Exception e)
            {
                // A failure in any insert, update or delete above leads to Rollback and a rethrow,
                // so no CZWDBH is returned.
                Rollback();
                throw e;
            }
        }
        /// <summary>
        /// 删除附报事项
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteAnnualIncomeTaxFZJGReport(string SBZBZJ)
        {
            try
            {
                BeginTransaction();
                // The header is looked up by SBZBZJ only to confirm that the filing exists; the
                // returned object is not otherwise used.
                var ndgl = new UC_SB_QYSDSNB_FZJG_2014_BTBLL().QueryUC_SB_QYSDSNB_FZJG_2014_BTByGUID(SBZBZJ);
                if (ndgl != null)
                {
                    // The detail key is the declaration key itself here, unlike the year
                    // connection delete, which reads CZWDBH from its header.
                    string czwdbh = SBZBZJ;
                    //删除主表信息
                    new UC_SB_SBZBBLL().DeleteUC_SB_SBZB(SBZBZJ);
                    new UC_SB_QYSDSNB_FZJG_2014_01DAL().DeleteUC_SB_QYSDSNB_FZJG_2014_01ByCZWDBH(czwdbh);
                    new UC_SB_QYSDSNB_FZJG_2014_02DAL().DeleteUC_SB_QYSDSNB_FZJG_2014_02ByCZWDBH(czwdbh);
                    // The header is removed by SBZBZJ between the row-table deletes and the
                    // financial statement delete, all within the same BeginTransaction and Commit
                    // span.
                    new UC_SB_QYSDSNB_FZJG_2014_BTDAL().DeleteUC_SB_QYSDSNB_FZJG_2014_BT(SBZBZJ);
                    //删除财务报表
                    new UC_SB_QYSDSNB_FZJG_2014_ZBDAL().DeleteUC_SB_QYSDSNB_FZJG_2014_ZBByCZWDBH(czwdbh);
                }
                else
                {
                    // No header exists for SBZBZJ: the transaction is rolled back and false is
                    // returned without any delete having run.
                    Rollback();
                    return false;
                }
                Commit();
                return true;
            }
            catch (Exception e)
            {
                // An exception from any delete or from Commit is rolled back and rethrown, so the
                // caller never gets true for a partly run delete.
                Rollback();
                throw e;
            }
        }
        #endregion
    }
}
