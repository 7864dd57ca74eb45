/*
 * Saves each kind of VAT return handled here as one unit: the general taxpayer return, the
 * prepayment form, two small-scale forms and the customs voucher list. Every public method calls
 * BeginTransaction, writes the shared summary row (UC_SB_SBZB) and the return's header, passes
 * each detail list to SaveRows, and calls Commit only after the last table. An exception from any
 * write goes to Rollback and is thrown again, so Commit is never reached for that call. SaveRows
 * turns each row's BES state into an insert, update or delete through delegates taken from that
 * table's BLL. Only the general taxpayer save also checks whether a header is already stored; each
 * method returns the CZWDBH held on the header entity it was given.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 增值税各申报表的集成保存：每个方法在一个事务中保存综表、报头与明细表，明细行按其状态增、改、删（一般纳税人申报表尚未存储时，除删除的外全部插入）
    /// </summary>
    public class UC_VATSaveReportBLL : VATBaseBusiness
    {
        #region 增值税一般纳税人申报表保存方法
        /// <summary>
        /// 保存增值税一般纳税人申报表集成数据：申报综表、报头与各明细表在一个事务中
        /// </summary>
        /// <param name="insertOrUpdate">首次保存标志(true：首次保存；false：非首次保存)</param>
        /// <returns>报头的 CZWDBH</returns>
        public string SaveVATGeneralTaxpayerReport(UC_SaveVATGeneralTaxpayerReportEntity listReport, bool insertOrUpdate)
        {
            // BeginTransaction sits inside the try, so a failure while opening it also goes to
            // Rollback and is rethrown.
            try
            {
                // Opened before the header lookup, so the lookup, the summary and header writes
                // and every detail table below run between this call and Commit or Rollback.
                BeginTransaction();
                // The header BLL is used twice: first to look the header up by CZWDBH, then to
                // insert or update it. If uc_sb_ybnsr_zzssbbtEntity is null, reading its CZWDBH
                // throws inside the try and Rollback runs.
                UC_SB_YBNSR_ZZSSBBTBLL bt_bll = new UC_SB_YBNSR_ZZSSBBTBLL();
                // With no header stored for the return (a new return, or one the screen deleted
                // before saving it again), nothing of it is stored: the header is inserted and every
                // row not marked Delete is inserted whatever its state, as the server's save does.
                bool insertAll = bt_bll.QueryUC_SB_YBNSR_ZZSSBBTByGUID(listReport.uc_sb_ybnsr_zzssbbtEntity.CZWDBH) == null;
                // Three cases. insertOrUpdate true takes the insert path even when a header with
                // this CZWDBH is already stored. insertOrUpdate false with no stored header also
                // takes the insert path, and insertAll is true. insertOrUpdate false with a stored
                // header takes the update path. Example: a return that was deleted and is now
                // saved with insertOrUpdate false finds no header, so its header is inserted
                // rather than updated, and the detail rows below are inserted too.
                if (insertOrUpdate == true || insertAll)//首次保存
                {
                    //申报综表
                    if (listReport.uc_sb_sbzbEntity != null)
                    {
                        UC_SB_SBZBBLL uc_bll = new UC_SB_SBZBBLL();
                        // The summary row is keyed by ZJ and may already be stored, for example by
                        // an earlier return. It is inserted only when the lookup returns null, and
                        // it is never updated here. On the update path it is not touched at all.
                        if (uc_bll.QueryUC_SB_SBZBByGUID(listReport.uc_sb_sbzbEntity.ZJ) == null)
                        {
                            uc_bll.InsertUC_SB_SBZB(listReport.uc_sb_sbzbEntity);
                        }
                    }
                    // The header is inserted after the summary and before any detail row, all
                    // inside the same transaction.
                    bt_bll.InsertUC_SB_YBNSR_ZZSSBBT(listReport.uc_sb_ybnsr_zzssbbtEntity);
                }
                else
                {
                    // This path is taken only when insertOrUpdate is false and a header with this
                    // CZWDBH was found. That makes insertAll false, so every detail row below is
                    // written by its own BES state.
                    bt_bll.UpdateUC_SB_YBNSR_ZZSSBBT(listReport.uc_sb_ybnsr_zzssbbtEntity);
                }

                UC_SB_YBNSR_ZZSCPYGXCQKMXBBLL uc_sb_ybnsr_zzscpygxcqkmxb_bll = new UC_SB_YBNSR_ZZSCPYGXCQKMXBBLL();
                // Every list-based table below follows this pattern: a new BLL, then SaveRows with
                // that BLL's insert, delete and update methods and row.ZJ as the delete key.
                // Passing insertAll means that, when the check above found no header, rows in
                // Update or any other non-Delete state are inserted instead of updated or skipped.
                SaveRows(listReport.listUC_SB_YBNSR_ZZSCPYGXCQKMXB, uc_sb_ybnsr_zzscpygxcqkmxb_bll.InsertUC_SB_YBNSR_ZZSCPYGXCQKMXB, uc_sb_ybnsr_zzscpygxcqkmxb_bll.DeleteUC_SB_YBNSR_ZZSCPYGXCQKMXB, uc_sb_ybnsr_zzscpygxcqkmxb_bll.UpdateUC_SB_YBNSR_ZZSCPYGXCQKMXB, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZSHGWSPZDKQDBLL uc_sb_ybnsr_zzshgwspzdkqd_bll = new UC_SB_YBNSR_ZZSHGWSPZDKQDBLL();
                // The same customs-list BLL is also used by SaveHGWSReport. There it is called
                // without insertAll, so only this general save inserts these rows wholesale.
                SaveRows(listReport.listUC_SB_YBNSR_ZZSHGWSPZDKQD, uc_sb_ybnsr_zzshgwspzdkqd_bll.InsertUC_SB_YBNSR_ZZSHGWSPZDKQD, uc_sb_ybnsr_zzshgwspzdkqd_bll.DeleteUC_SB_YBNSR_ZZSHGWSPZDKQD, uc_sb_ybnsr_zzshgwspzdkqd_bll.UpdateUC_SB_YBNSR_ZZSHGWSPZDKQD, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZSSBFB1BLL uc_sb_ybnsr_zzssbfb1_bll = new UC_SB_YBNSR_ZZSSBFB1BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZSSBFB1, uc_sb_ybnsr_zzssbfb1_bll.InsertUC_SB_YBNSR_ZZSSBFB1, uc_sb_ybnsr_zzssbfb1_bll.DeleteUC_SB_YBNSR_ZZSSBFB1, uc_sb_ybnsr_zzssbfb1_bll.UpdateUC_SB_YBNSR_ZZSSBFB1, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZSSBFB201BLL uc_sb_ybnsr_zzssbfb201_bll = new UC_SB_YBNSR_ZZSSBFB201BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZSSBFB201, uc_sb_ybnsr_zzssbfb201_bll.InsertUC_SB_YBNSR_ZZSSBFB201, uc_sb_ybnsr_zzssbfb201_bll.DeleteUC_SB_YBNSR_ZZSSBFB201, uc_sb_ybnsr_zzssbfb201_bll.UpdateUC_SB_YBNSR_ZZSSBFB201, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZSSBFB202BLL uc_sb_ybnsr_zzssbfb202_bll = new UC_SB_YBNSR_ZZSSBFB202BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZSSBFB202, uc_sb_ybnsr_zzssbfb202_bll.InsertUC_SB_YBNSR_ZZSSBFB202, uc_sb_ybnsr_zzssbfb202_bll.DeleteUC_SB_YBNSR_ZZSSBFB202, uc_sb_ybnsr_zzssbfb202_bll.UpdateUC_SB_YBNSR_ZZSSBFB202, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZSSBFB203BLL uc_sb_ybnsr_zzssbfb203_bll = new UC_SB_YBNSR_ZZSSBFB203BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZSSBFB203, uc_sb_ybnsr_zzssbfb203_bll.InsertUC_SB_YBNSR_ZZSSBFB203, uc_sb_ybnsr_zzssbfb203_bll.DeleteUC_SB_YBNSR_ZZSSBFB203, uc_sb_ybnsr_zzssbfb203_bll.UpdateUC_SB_YBNSR_ZZSSBFB203, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZSSBFB204BLL uc_sb_ybnsr_zzssbfb204_bll = new UC_SB_YBNSR_ZZSSBFB204BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZSSBFB204, uc_sb_ybnsr_zzssbfb204_bll.InsertUC_SB_YBNSR_ZZSSBFB204, uc_sb_ybnsr_zzssbfb204_bll.DeleteUC_SB_YBNSR_ZZSSBFB204, uc_sb_ybnsr_zzssbfb204_bll.UpdateUC_SB_YBNSR_ZZSSBFB204, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZSSBFB3BLL uc_sb_ybnsr_zzssbfb3_bll = new UC_SB_YBNSR_ZZSSBFB3BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZSSBFB3, uc_sb_ybnsr_zzssbfb3_bll.InsertUC_SB_YBNSR_ZZSSBFB3, uc_sb_ybnsr_zzssbfb3_bll.DeleteUC_SB_YBNSR_ZZSSBFB3, uc_sb_ybnsr_zzssbfb3_bll.UpdateUC_SB_YBNSR_ZZSSBFB3, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZSSBFB4BLL uc_sb_ybnsr_zzssbfb4_bll = new UC_SB_YBNSR_ZZSSBFB4BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZSSBFB4, uc_sb_ybnsr_zzssbfb4_bll.InsertUC_SB_YBNSR_ZZSSBFB4, uc_sb_ybnsr_zzssbfb4_bll.DeleteUC_SB_YBNSR_ZZSSBFB4, uc_sb_ybnsr_zzssbfb4_bll.UpdateUC_SB_YBNSR_ZZSSBFB4, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZSSBGDZCBLL uc_sb_ybnsr_zzssbgdzc_bll = new UC_SB_YBNSR_ZZSSBGDZCBLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZSSBGDZC, uc_sb_ybnsr_zzssbgdzc_bll.InsertUC_SB_YBNSR_ZZSSBGDZC, uc_sb_ybnsr_zzssbgdzc_bll.DeleteUC_SB_YBNSR_ZZSSBGDZC, uc_sb_ybnsr_zzssbgdzc_bll.UpdateUC_SB_YBNSR_ZZSSBGDZC, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZSSBZBBLL uc_sb_ybnsr_zzssbzb_bll = new UC_SB_YBNSR_ZZSSBZBBLL();
                // A null list from the caller leaves this table unchanged. An empty list also
                // writes nothing, so neither removes stored rows.
                SaveRows(listReport.listUC_SB_YBNSR_ZZSSBZB, uc_sb_ybnsr_zzssbzb_bll.InsertUC_SB_YBNSR_ZZSSBZB, uc_sb_ybnsr_zzssbzb_bll.DeleteUC_SB_YBNSR_ZZSSBZB, uc_sb_ybnsr_zzssbzb_bll.UpdateUC_SB_YBNSR_ZZSSBZB, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZSYNSEDJQD01BLL uc_sb_ybnsr_zzsynsedjqd01_bll = new UC_SB_YBNSR_ZZSYNSEDJQD01BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZSYNSEDJQD01, uc_sb_ybnsr_zzsynsedjqd01_bll.InsertUC_SB_YBNSR_ZZSYNSEDJQD01, uc_sb_ybnsr_zzsynsedjqd01_bll.DeleteUC_SB_YBNSR_ZZSYNSEDJQD01, uc_sb_ybnsr_zzsynsedjqd01_bll.UpdateUC_SB_YBNSR_ZZSYNSEDJQD01, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZSYNSEDJQD02BLL uc_sb_ybnsr_zzsynsedjqd02_bll = new UC_SB_YBNSR_ZZSYNSEDJQD02BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZSYNSEDJQD02, uc_sb_ybnsr_zzsynsedjqd02_bll.InsertUC_SB_YBNSR_ZZSYNSEDJQD02, uc_sb_ybnsr_zzsynsedjqd02_bll.DeleteUC_SB_YBNSR_ZZSYNSEDJQD02, uc_sb_ybnsr_zzsynsedjqd02_bll.UpdateUC_SB_YBNSR_ZZSYNSEDJQD02, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZSYSFPDKQDBLL uc_sb_ybnsr_zzsysfpdkqd_bll = new UC_SB_YBNSR_ZZSYSFPDKQDBLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZSYSFPDKQD, uc_sb_ybnsr_zzsysfpdkqd_bll.InsertUC_SB_YBNSR_ZZSYSFPDKQD, uc_sb_ybnsr_zzsysfpdkqd_bll.DeleteUC_SB_YBNSR_ZZSYSFPDKQD, uc_sb_ybnsr_zzsysfpdkqd_bll.UpdateUC_SB_YBNSR_ZZSYSFPDKQD, row => row.ZJ, insertAll);

                UC_SB_YBNSR_BFCPXSTJBBLL uc_sb_ybnsr_bfcpxstjb_bll = new UC_SB_YBNSR_BFCPXSTJBBLL();
                SaveRows(listReport.listUC_SB_YBNSR_BFCPXSTJB, uc_sb_ybnsr_bfcpxstjb_bll.InsertUC_SB_YBNSR_BFCPXSTJB, uc_sb_ybnsr_bfcpxstjb_bll.DeleteUC_SB_YBNSR_BFCPXSTJB, uc_sb_ybnsr_bfcpxstjb_bll.UpdateUC_SB_YBNSR_BFCPXSTJB, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZSJMSSBMXB_MX1BLL uc_sb_ybnsr_zzsjmssbmxb_mx1_bll = new UC_SB_YBNSR_ZZSJMSSBMXB_MX1BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZSJMSSBMXB_MX1, uc_sb_ybnsr_zzsjmssbmxb_mx1_bll.InsertUC_SB_YBNSR_ZZSJMSSBMXB_MX1, uc_sb_ybnsr_zzsjmssbmxb_mx1_bll.DeleteUC_SB_YBNSR_ZZSJMSSBMXB_MX1, uc_sb_ybnsr_zzsjmssbmxb_mx1_bll.UpdateUC_SB_YBNSR_ZZSJMSSBMXB_MX1, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZSJMSSBMXB_MX2BLL uc_sb_ybnsr_zzsjmssbmxb_mx2_bll = new UC_SB_YBNSR_ZZSJMSSBMXB_MX2BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZSJMSSBMXB_MX2, uc_sb_ybnsr_zzsjmssbmxb_mx2_bll.InsertUC_SB_YBNSR_ZZSJMSSBMXB_MX2, uc_sb_ybnsr_zzsjmssbmxb_mx2_bll.DeleteUC_SB_YBNSR_ZZSJMSSBMXB_MX2, uc_sb_ybnsr_zzsjmssbmxb_mx2_bll.UpdateUC_SB_YBNSR_ZZSJMSSBMXB_MX2, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZSJMSSBMXB_MX3BLL uc_sb_ybnsr_zzsjmssbmxb_mx3_bll = new UC_SB_YBNSR_ZZSJMSSBMXB_MX3BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZSJMSSBMXB_MX3, uc_sb_ybnsr_zzsjmssbmxb_mx3_bll.InsertUC_SB_YBNSR_ZZSJMSSBMXB_MX3, uc_sb_ybnsr_zzsjmssbmxb_mx3_bll.DeleteUC_SB_YBNSR_ZZSJMSSBMXB_MX3, uc_sb_ybnsr_zzsjmssbmxb_mx3_bll.UpdateUC_SB_YBNSR_ZZSJMSSBMXB_MX3, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZSDXQYFZJG_MX1BLL uc_sb_ybnsr_zzsdxqyfzjg_mx1_bll = new UC_SB_YBNSR_ZZSDXQYFZJG_MX1BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZSDXQYFZJG_MX1, uc_sb_ybnsr_zzsdxqyfzjg_mx1_bll.InsertUC_SB_YBNSR_ZZSDXQYFZJG_MX1, uc_sb_ybnsr_zzsdxqyfzjg_mx1_bll.DeleteUC_SB_YBNSR_ZZSDXQYFZJG_MX1, uc_sb_ybnsr_zzsdxqyfzjg_mx1_bll.UpdateUC_SB_YBNSR_ZZSDXQYFZJG_MX1, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZSDXQYFZJG_MX2BLL uc_sb_ybnsr_zzsdxqyfzjg_mx2_bll = new UC_SB_YBNSR_ZZSDXQYFZJG_MX2BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZSDXQYFZJG_MX2, uc_sb_ybnsr_zzsdxqyfzjg_mx2_bll.InsertUC_SB_YBNSR_ZZSDXQYFZJG_MX2, uc_sb_ybnsr_zzsdxqyfzjg_mx2_bll.DeleteUC_SB_YBNSR_ZZSDXQYFZJG_MX2, uc_sb_ybnsr_zzsdxqyfzjg_mx2_bll.UpdateUC_SB_YBNSR_ZZSDXQYFZJG_MX2, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZSHZNSQY_FZJGXXBLL uc_sb_ybnsr_zzshznsqy_fzjgxx_bll = new UC_SB_YBNSR_ZZSHZNSQY_FZJGXXBLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZSHZNSQY_FZJGXX, uc_sb_ybnsr_zzshznsqy_fzjgxx_bll.InsertUC_SB_YBNSR_ZZSHZNSQY_FZJGXX, uc_sb_ybnsr_zzshznsqy_fzjgxx_bll.DeleteUC_SB_YBNSR_ZZSHZNSQY_FZJGXX, uc_sb_ybnsr_zzshznsqy_fzjgxx_bll.UpdateUC_SB_YBNSR_ZZSHZNSQY_FZJGXX, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZS_HZNS_ZJGXXBLL uc_sb_ybnsr_zzs_hzns_zjgxx_bll = new UC_SB_YBNSR_ZZS_HZNS_ZJGXXBLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZS_HZNS_ZJGXX, uc_sb_ybnsr_zzs_hzns_zjgxx_bll.InsertUC_SB_YBNSR_ZZS_HZNS_ZJGXX, uc_sb_ybnsr_zzs_hzns_zjgxx_bll.DeleteUC_SB_YBNSR_ZZS_HZNS_ZJGXX, uc_sb_ybnsr_zzs_hzns_zjgxx_bll.UpdateUC_SB_YBNSR_ZZS_HZNS_ZJGXX, row => row.ZJ, insertAll);

                // The head-office information is a single entity rather than a list, so it is
                // upserted here instead of going through SaveRows. A null entity is skipped. The
                // entity's BES state and insertAll are not consulted.
                if (listReport.uc_sb_ybnsr_ZZSHZNSQY_ZJGXXEntity != null)
                {
                    UC_SB_YBNSR_ZZSHZNSQY_ZJGXXBLL uc_sb_ybnsr_zzshznsqy_zjgxx_bll = new UC_SB_YBNSR_ZZSHZNSQY_ZJGXXBLL();
                    // A lookup by ZJ decides the write. Example: on the first save no row with
                    // that ZJ exists, so it is inserted. A later save of the same return finds it
                    // and updates it.
                    if (uc_sb_ybnsr_zzshznsqy_zjgxx_bll.QueryUC_SB_YBNSR_ZZSHZNSQY_ZJGXXByGUID(listReport.uc_sb_ybnsr_ZZSHZNSQY_ZJGXXEntity.ZJ) == null)
                    {
                        uc_sb_ybnsr_zzshznsqy_zjgxx_bll.InsertUC_SB_YBNSR_ZZSHZNSQY_ZJGXX(listReport.uc_sb_ybnsr_ZZSHZNSQY_ZJGXXEntity);
                    }
                    else
                    {
                        // The update takes the whole entity, so the stored row takes the values
                        // the screen sent.
                        uc_sb_ybnsr_zzshznsqy_zjgxx_bll.UpdateUC_SB_YBNSR_ZZSHZNSQY_ZJGXX(listReport.uc_sb_ybnsr_ZZSHZNSQY_ZJGXXEntity);
                    }
                }

                // The list-based tables resume after the single entity. Each table is written in
                // the order of these calls within the one transaction.
                UC_SB_YBNSR_ZZSSBFB5BLL uc_sb_ybnsr_zzssbfb5_bll = new UC_SB_YBNSR_ZZSSBFB5BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZSSBFB5, uc_sb_ybnsr_zzssbfb5_bll.InsertUC_SB_YBNSR_ZZSSBFB5, uc_sb_ybnsr_zzssbfb5_bll.DeleteUC_SB_YBNSR_ZZSSBFB5, uc_sb_ybnsr_zzssbfb5_bll.UpdateUC_SB_YBNSR_ZZSSBFB5, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBBLL uc_sb_ybnsr_zzssbbqdkjxsejgmxb_bll = new UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBBLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity, uc_sb_ybnsr_zzssbbqdkjxsejgmxb_bll.InsertUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB, uc_sb_ybnsr_zzssbbqdkjxsejgmxb_bll.DeleteUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB, uc_sb_ybnsr_zzssbbqdkjxsejgmxb_bll.UpdateUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB, row => row.ZJ, insertAll);

                // SaveRows gets no insertAll argument here, so its default of false applies even
                // for a new return. Rows marked Update are updated, rows in other non-write states
                // are skipped, and only rows marked Insert are added.
                UC_SB_YBNSR_ZZSSBTLJSJJNSSBBBLL uc_sb_ybnsr_zzssbtljsjjnssbb_bll = new UC_SB_YBNSR_ZZSSBTLJSJJNSSBBBLL();
                // UC_VATDeleteReportBLL leaves this table's rows in place, so they stay written by their states.
                SaveRows(listReport.listUC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity, uc_sb_ybnsr_zzssbtljsjjnssbb_bll.InsertUC_SB_YBNSR_ZZSSBTLJSJJNSSBB, uc_sb_ybnsr_zzssbtljsjjnssbb_bll.DeleteUC_SB_YBNSR_ZZSSBTLJSJJNSSBB, uc_sb_ybnsr_zzssbtljsjjnssbb_bll.UpdateUC_SB_YBNSR_ZZSSBTLJSJJNSSBB, row => row.ZJ);

                UC_SB_YBNSR_ZZS_YGZSFFXCSMXBBLL uc_sb_ybnsr_zzs_ygzsffxcsmxb_bll = new UC_SB_YBNSR_ZZS_YGZSFFXCSMXBBLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZSCPYGXCQKMXBEntity, uc_sb_ybnsr_zzs_ygzsffxcsmxb_bll.InsertUC_SB_YBNSR_ZZS_YGZSFFXCSMXB, uc_sb_ybnsr_zzs_ygzsffxcsmxb_bll.DeleteUC_SB_YBNSR_ZZS_YGZSFFXCSMXB, uc_sb_ybnsr_zzs_ygzsffxcsmxb_bll.UpdateUC_SB_YBNSR_ZZS_YGZSFFXCSMXB, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZS_DLQY_CDD_MX1BLL uc_sb_ybnsr_zzs_dlqy_cdd_mx1_bll = new UC_SB_YBNSR_ZZS_DLQY_CDD_MX1BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZS_DLQY_CDD_MX1, uc_sb_ybnsr_zzs_dlqy_cdd_mx1_bll.InsertUC_SB_YBNSR_ZZS_DLQY_CDD_MX1, uc_sb_ybnsr_zzs_dlqy_cdd_mx1_bll.DeleteUC_SB_YBNSR_ZZS_DLQY_CDD_MX1, uc_sb_ybnsr_zzs_dlqy_cdd_mx1_bll.UpdateUC_SB_YBNSR_ZZS_DLQY_CDD_MX1, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZS_DLQY_CDD_MX2BLL uc_sb_ybnsr_zzs_dlqy_cdd_mx2_bll = new UC_SB_YBNSR_ZZS_DLQY_CDD_MX2BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZS_DLQY_CDD_MX2, uc_sb_ybnsr_zzs_dlqy_cdd_mx2_bll.InsertUC_SB_YBNSR_ZZS_DLQY_CDD_MX2, uc_sb_ybnsr_zzs_dlqy_cdd_mx2_bll.DeleteUC_SB_YBNSR_ZZS_DLQY_CDD_MX2, uc_sb_ybnsr_zzs_dlqy_cdd_mx2_bll.UpdateUC_SB_YBNSR_ZZS_DLQY_CDD_MX2, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZS_DLQY_CDD_MX3BLL uc_sb_ybnsr_zzs_dlqy_cdd_mx3_bll = new UC_SB_YBNSR_ZZS_DLQY_CDD_MX3BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZS_DLQY_CDD_MX3, uc_sb_ybnsr_zzs_dlqy_cdd_mx3_bll.InsertUC_SB_YBNSR_ZZS_DLQY_CDD_MX3, uc_sb_ybnsr_zzs_dlqy_cdd_mx3_bll.DeleteUC_SB_YBNSR_ZZS_DLQY_CDD_MX3, uc_sb_ybnsr_zzs_dlqy_cdd_mx3_bll.UpdateUC_SB_YBNSR_ZZS_DLQY_CDD_MX3, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL uc_sb_ybnsr_zzs_hkqy_xxcdd_mx1_bll = new UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1, uc_sb_ybnsr_zzs_hkqy_xxcdd_mx1_bll.InsertUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1, uc_sb_ybnsr_zzs_hkqy_xxcdd_mx1_bll.DeleteUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1, uc_sb_ybnsr_zzs_hkqy_xxcdd_mx1_bll.UpdateUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL uc_sb_ybnsr_zzs_hkqy_xxcdd_mx2_bll = new UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2, uc_sb_ybnsr_zzs_hkqy_xxcdd_mx2_bll.InsertUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2, uc_sb_ybnsr_zzs_hkqy_xxcdd_mx2_bll.DeleteUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2, uc_sb_ybnsr_zzs_hkqy_xxcdd_mx2_bll.UpdateUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZS_HZTYCDD_MX1BLL uc_sb_ybnsr_zzs_hztycdd_mx1_bll = new UC_SB_YBNSR_ZZS_HZTYCDD_MX1BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZS_HZTYCDD_MX1, uc_sb_ybnsr_zzs_hztycdd_mx1_bll.InsertUC_SB_YBNSR_ZZS_HZTYCDD_MX1, uc_sb_ybnsr_zzs_hztycdd_mx1_bll.DeleteUC_SB_YBNSR_ZZS_HZTYCDD_MX1, uc_sb_ybnsr_zzs_hztycdd_mx1_bll.UpdateUC_SB_YBNSR_ZZS_HZTYCDD_MX1, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZS_HZTYCDD_MX2BLL uc_sb_ybnsr_zzs_hztycdd_mx2_bll = new UC_SB_YBNSR_ZZS_HZTYCDD_MX2BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZS_HZTYCDD_MX2, uc_sb_ybnsr_zzs_hztycdd_mx2_bll.InsertUC_SB_YBNSR_ZZS_HZTYCDD_MX2, uc_sb_ybnsr_zzs_hztycdd_mx2_bll.DeleteUC_SB_YBNSR_ZZS_HZTYCDD_MX2, uc_sb_ybnsr_zzs_hztycdd_mx2_bll.UpdateUC_SB_YBNSR_ZZS_HZTYCDD_MX2, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL uc_sb_ybnsr_zzs_tlqy_xxcdd_mx1_bll = new UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1, uc_sb_ybnsr_zzs_tlqy_xxcdd_mx1_bll.InsertUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1, uc_sb_ybnsr_zzs_tlqy_xxcdd_mx1_bll.DeleteUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1, uc_sb_ybnsr_zzs_tlqy_xxcdd_mx1_bll.UpdateUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL uc_sb_ybnsr_zzs_tlqy_xxcdd_mx2_bll = new UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2, uc_sb_ybnsr_zzs_tlqy_xxcdd_mx2_bll.InsertUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2, uc_sb_ybnsr_zzs_tlqy_xxcdd_mx2_bll.DeleteUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2, uc_sb_ybnsr_zzs_tlqy_xxcdd_mx2_bll.UpdateUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL uc_sb_ybnsr_zzs_yzqy_xxcdd_mx1_bll = new UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1, uc_sb_ybnsr_zzs_yzqy_xxcdd_mx1_bll.InsertUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1, uc_sb_ybnsr_zzs_yzqy_xxcdd_mx1_bll.DeleteUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1, uc_sb_ybnsr_zzs_yzqy_xxcdd_mx1_bll.UpdateUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL uc_sb_ybnsr_zzs_yzqy_xxcdd_mx2_bll = new UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2, uc_sb_ybnsr_zzs_yzqy_xxcdd_mx2_bll.InsertUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2, uc_sb_ybnsr_zzs_yzqy_xxcdd_mx2_bll.DeleteUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2, uc_sb_ybnsr_zzs_yzqy_xxcdd_mx2_bll.UpdateUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2, row => row.ZJ, insertAll);

                // The five NCPFB tables are the last detail lists written. Each one passes
                // insertAll like the other tables following the header check.
                UC_SB_YBNSR_ZZS_NCPFB1BLL uc_sb_ybnsr_zzs_ncpfb1_bll = new UC_SB_YBNSR_ZZS_NCPFB1BLL();
                SaveRows(listReport.listSB_YBNSR_ZZS_NCPFB1Entity, uc_sb_ybnsr_zzs_ncpfb1_bll.InsertUC_SB_YBNSR_ZZS_NCPFB1, uc_sb_ybnsr_zzs_ncpfb1_bll.DeleteUC_SB_YBNSR_ZZS_NCPFB1, uc_sb_ybnsr_zzs_ncpfb1_bll.UpdateUC_SB_YBNSR_ZZS_NCPFB1, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZS_NCPFB2BLL uc_sb_ybnsr_zzs_ncpfb2_bll = new UC_SB_YBNSR_ZZS_NCPFB2BLL();
                SaveRows(listReport.listSB_YBNSR_ZZS_NCPFB2Entity, uc_sb_ybnsr_zzs_ncpfb2_bll.InsertUC_SB_YBNSR_ZZS_NCPFB2, uc_sb_ybnsr_zzs_ncpfb2_bll.DeleteUC_SB_YBNSR_ZZS_NCPFB2, uc_sb_ybnsr_zzs_ncpfb2_bll.UpdateUC_SB_YBNSR_ZZS_NCPFB2, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZS_NCPFB3BLL uc_sb_ybnsr_zzs_ncpfb3_bll = new UC_SB_YBNSR_ZZS_NCPFB3BLL();
                SaveRows(listReport.listSB_YBNSR_ZZS_NCPFB3Entity, uc_sb_ybnsr_zzs_ncpfb3_bll.InsertUC_SB_YBNSR_ZZS_NCPFB3, uc_sb_ybnsr_zzs_ncpfb3_bll.DeleteUC_SB_YBNSR_ZZS_NCPFB3, uc_sb_ybnsr_zzs_ncpfb3_bll.UpdateUC_SB_YBNSR_ZZS_NCPFB3, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZS_NCPFB4BLL uc_sb_ybnsr_zzs_ncpfb4_bll = new UC_SB_YBNSR_ZZS_NCPFB4BLL();
                SaveRows(listReport.listSB_YBNSR_ZZS_NCPFB4Entity, uc_sb_ybnsr_zzs_ncpfb4_bll.InsertUC_SB_YBNSR_ZZS_NCPFB4, uc_sb_ybnsr_zzs_ncpfb4_bll.DeleteUC_SB_YBNSR_ZZS_NCPFB4, uc_sb_ybnsr_zzs_ncpfb4_bll.UpdateUC_SB_YBNSR_ZZS_NCPFB4, row => row.ZJ, insertAll);

                UC_SB_YBNSR_ZZS_NCPFB5BLL uc_sb_ybnsr_zzs_ncpfb5_bll = new UC_SB_YBNSR_ZZS_NCPFB5BLL();
                SaveRows(listReport.listSB_YBNSR_ZZS_NCPFB5Entity, uc_sb_ybnsr_zzs_ncpfb5_bll.InsertUC_SB_YBNSR_ZZS_NCPFB5, uc_sb_ybnsr_zzs_ncpfb5_bll.DeleteUC_SB_YBNSR_ZZS_NCPFB5, uc_sb_ybnsr_zzs_ncpfb5_bll.UpdateUC_SB_YBNSR_ZZS_NCPFB5, row => row.ZJ, insertAll);

                // This is reached only if every call above returned without throwing. The int
                // results of the insert, update and delete delegates are not checked, so a write
                // that affects zero rows does not prevent the commit.
                Commit();
                // Returns the CZWDBH the caller put on the header entity. It is read from the
                // entity passed in, not from the database.
                return listReport.uc_sb_ybnsr_zzssbbtEntity.CZWDBH;
            }
            catch (Exception ex)
            {
                // Any exception after the try began lands here: the header lookup, the summary or
                // header write, the single entity upsert or any SaveRows call.
                Rollback();
                // Rethrown so the caller learns the save failed. No CZWDBH is returned on failure.
                throw ex;
            }
        }
        #endregion

        #region 增值税预缴税款表保存方法
        /// <summary>
        /// 保存增值税预缴税款表集成数据：申报综表、报头与各明细表在一个事务中
        /// </summary>
        /// <param name="isFirstSave">首次保存标志(true：首次保存；false：非首次保存)</param>
        /// <returns>报头的 CZWDBH</returns>
        public string SaveZZSYJNSSBReport(UC_SaveVATDeclareInAdvancePeportEntity listReport, bool isFirstSave)
        {
            // Same shape as the general save, with one header, the summary and a single detail
            // list, but without a stored-header check.
            try
            {
                BeginTransaction();
                UC_SB_ZZSYJNSSBBBTBLL bt_bll = new UC_SB_ZZSYJNSSBBBTBLL();
                // Here the choice rests only on isFirstSave, with no lookup of an existing header.
                // isFirstSave false for a header never stored goes to the update path. isFirstSave
                // true for a header already stored goes to the insert path.
                if (isFirstSave == true)//首次保存
                {
                    //申报综表
                    if (listReport.uc_sb_sbzbEntity != null)
                    {
                        UC_SB_SBZBBLL uc_bll = new UC_SB_SBZBBLL();
                        // Same rule as the general save: the shared summary is inserted only when
                        // no row with its ZJ exists, and it is left untouched when isFirstSave is
                        // false.
                        if (uc_bll.QueryUC_SB_SBZBByGUID(listReport.uc_sb_sbzbEntity.ZJ) == null)
                        {
                            uc_bll.InsertUC_SB_SBZB(listReport.uc_sb_sbzbEntity);
                        }
                    }
                    bt_bll.InsertUC_SB_ZZSYJNSSBBBT(listReport.uc_sb_zzsyjnssbbbtEntity);
                }
                else
                {
                    // The non-first save updates only the header. The summary row is not written
                    // on this path.
                    bt_bll.UpdateUC_SB_ZZSYJNSSBBBT(listReport.uc_sb_zzsyjnssbbbtEntity);
                }

                UC_SB_YBNSR_ZZSSBZZSYJSKBBLL uc_sb_ybnsr_zzssbzzsyjskb_bll = new UC_SB_YBNSR_ZZSSBZZSYJSKBBLL();
                // No insertAll is passed, so rows are written strictly by BES. On a first save a
                // row must carry the Insert state to be stored; a row in Update state would be
                // sent as an update instead.
                SaveRows(listReport.listUC_SB_YBNSR_ZZSSBZZSYJSKBEntity, uc_sb_ybnsr_zzssbzzsyjskb_bll.InsertUC_SB_YBNSR_ZZSSBZZSYJSKB, uc_sb_ybnsr_zzssbzzsyjskb_bll.DeleteUC_SB_YBNSR_ZZSSBZZSYJSKB, uc_sb_ybnsr_zzssbzzsyjskb_bll.UpdateUC_SB_YBNSR_ZZSSBZZSYJSKB, row => row.ZJ);

                // Commit follows the single detail table. A failure in either the header or the
                // rows skips it and goes to Rollback.
                Commit();
                // Returns the CZWDBH of the prepayment header as the caller supplied it.
                return listReport.uc_sb_zzsyjnssbbbtEntity.CZWDBH;
            }
            catch (Exception ex)
            {
                // Rolls back this call's header, summary and row writes, then rethrows below.
                Rollback();
                throw ex;
            }
        }
        #endregion

        #region 增值税小规模纳税人申报表（正式）保存方法
        /// <summary>
        /// 保存增值税小规模纳税人申报表集成数据：申报综表、报头与各明细表在一个事务中
        /// </summary>
        /// <param name="isFirstSave">首次保存标志(true：首次保存；false：非首次保存)</param>
        /// <returns>报头的 CZWDBH</returns>
        public string SaveSMALLVATReport(UC_SaveSMALLVATReportEntity listReport, bool isFirstSave)
        {
            // The small-scale save follows the same flag-driven pattern as the prepayment save,
            // with seven detail lists.
            try
            {
                BeginTransaction();
                UC_SB_SMALL_ZZSSBBTBLL bt_bll = new UC_SB_SMALL_ZZSSBBTBLL();
                // isFirstSave alone picks insert or update for the small-scale header; no existing
                // header is looked up.
                if (isFirstSave == true)//首次保存
                {
                    //申报综表
                    if (listReport.uc_sb_sbzbEntity != null)
                    {
                        UC_SB_SBZBBLL uc_bll = new UC_SB_SBZBBLL();
                        // The summary is inserted only if no row with its ZJ exists, so a summary
                        // that is already stored is kept as it is.
                        if (uc_bll.QueryUC_SB_SBZBByGUID(listReport.uc_sb_sbzbEntity.ZJ) == null)
                        {
                            uc_bll.InsertUC_SB_SBZB(listReport.uc_sb_sbzbEntity);
                        }
                    }
                    bt_bll.InsertUC_SB_SMALL_ZZSSBBT(listReport.uc_sb_small_zzssbbtEntity);
                }
                else
                {
                    bt_bll.UpdateUC_SB_SMALL_ZZSSBBT(listReport.uc_sb_small_zzssbbtEntity);
                }

                // Seven detail lists follow, each written by BES with row.ZJ as the delete key and
                // no insertAll. A null list leaves its table as it is.
                UC_SB_SMALL_ZZSJMMXB_JMXMBLL jmxm_bll = new UC_SB_SMALL_ZZSJMMXB_JMXMBLL();
                SaveRows(listReport.listUC_SB_SMALL_ZZSJMMXB_JMXM, jmxm_bll.InsertUC_SB_SMALL_ZZSJMMXB_JMXM, jmxm_bll.DeleteUC_SB_SMALL_ZZSJMMXB_JMXM, jmxm_bll.UpdateUC_SB_SMALL_ZZSJMMXB_JMXM, row => row.ZJ);

                UC_SB_SMALL_ZZSJMMXB_MSXMBLL msxm_bll = new UC_SB_SMALL_ZZSJMMXB_MSXMBLL();
                SaveRows(listReport.listUC_SB_SMALL_ZZSJMMXB_MSXM, msxm_bll.InsertUC_SB_SMALL_ZZSJMMXB_MSXM, msxm_bll.DeleteUC_SB_SMALL_ZZSJMMXB_MSXM, msxm_bll.UpdateUC_SB_SMALL_ZZSJMMXB_MSXM, row => row.ZJ);

                UC_SB_SMALL_ZZSSBFB1BLL fb1_bll = new UC_SB_SMALL_ZZSSBFB1BLL();
                SaveRows(listReport.listUC_SB_SMALL_ZZSSBFB1, fb1_bll.InsertUC_SB_SMALL_ZZSSBFB1, fb1_bll.DeleteUC_SB_SMALL_ZZSSBFB1, fb1_bll.UpdateUC_SB_SMALL_ZZSSBFB1, row => row.ZJ);

                UC_SB_SMALL_ZZSSBFB1MXBLL fb1mx_bll = new UC_SB_SMALL_ZZSSBFB1MXBLL();
                SaveRows(listReport.listUC_SB_SMALL_ZZSSBFB1MX, fb1mx_bll.InsertUC_SB_SMALL_ZZSSBFB1MX, fb1mx_bll.DeleteUC_SB_SMALL_ZZSSBFB1MX, fb1mx_bll.UpdateUC_SB_SMALL_ZZSSBFB1MX, row => row.ZJ);

                UC_SB_SMALL_ZZSSBFB1MX2BLL fb1mx2_bll = new UC_SB_SMALL_ZZSSBFB1MX2BLL();
                SaveRows(listReport.listUC_SB_SMALL_ZZSSBFB1MX2, fb1mx2_bll.InsertUC_SB_SMALL_ZZSSBFB1MX2, fb1mx2_bll.DeleteUC_SB_SMALL_ZZSSBFB1MX2, fb1mx2_bll.UpdateUC_SB_SMALL_ZZSSBFB1MX2, row => row.ZJ);

                UC_SB_SMALL_ZZSSBFB1MX3BLL fb1mx3_bll = new UC_SB_SMALL_ZZSSBFB1MX3BLL();
                SaveRows(listReport.listUC_SB_SMALL_ZZSSBFB1MX3, fb1mx3_bll.InsertUC_SB_SMALL_ZZSSBFB1MX3, fb1mx3_bll.DeleteUC_SB_SMALL_ZZSSBFB1MX3, fb1mx3_bll.UpdateUC_SB_SMALL_ZZSSBFB1MX3, row => row.ZJ);

                UC_SB_SMALL_ZZSSBZBBLL zb_bll = new UC_SB_SMALL_ZZSSBZBBLL();
                // The ZB list is the last table written before Commit.
                SaveRows(listReport.listUC_SB_SMALL_ZZSSBZB, zb_bll.InsertUC_SB_SMALL_ZZSSBZB, zb_bll.DeleteUC_SB_SMALL_ZZSSBZB, zb_bll.UpdateUC_SB_SMALL_ZZSSBZB, row => row.ZJ);

                // Reached only after all seven lists were written without an exception.
                Commit();
                // Returns the CZWDBH from the small-scale header entity passed in.
                return listReport.uc_sb_small_zzssbbtEntity.CZWDBH;
            }
            catch (Exception ex)
            {
                // Any failure in the header, summary or seven lists ends here and is then
                // rethrown.
                Rollback();
                throw ex;
            }
        }
        #endregion

        #region 增值税小规模纳税人申报表保存方法
        /// <summary>
        /// 保存增值税小规模纳税人申报表集成数据：申报综表、报头与各明细表在一个事务中
        /// </summary>
        /// <param name="isFirstSave">首次保存标志(true：首次保存；false：非首次保存)</param>
        /// <returns>报头的 CZWDBH</returns>
        public string SaveSMALLVATReportTest(UC_SaveSMALLVATReportTestEntity listReport, bool isFirstSave)
        {
            // A second small-scale form with its own header table and eight detail lists. It
            // follows the same flag-driven insert-or-update rule.
            try
            {
                BeginTransaction();
                // This header BLL writes uc_sb_sbtestbtEntity, not the header used by
                // SaveSMALLVATReport.
                UC_SB_SMALL_ZZSSBTESTBTBLL bt_bll = new UC_SB_SMALL_ZZSSBTESTBTBLL();
                if (isFirstSave == true)//首次保存
                {
                    //申报综表
                    if (listReport.uc_sb_sbzbEntity != null)
                    {
                        UC_SB_SBZBBLL uc_bll = new UC_SB_SBZBBLL();
                        // Same summary rule: insert only when no row with this ZJ exists.
                        if (uc_bll.QueryUC_SB_SBZBByGUID(listReport.uc_sb_sbzbEntity.ZJ) == null)
                        {
                            uc_bll.InsertUC_SB_SBZB(listReport.uc_sb_sbzbEntity);
                        }
                    }
                    bt_bll.InsertUC_SB_SMALL_ZZSSBTESTBT(listReport.uc_sb_sbtestbtEntity);
                }
                else
                {
                    bt_bll.UpdateUC_SB_SMALL_ZZSSBTESTBT(listReport.uc_sb_sbtestbtEntity);
                }

                // Eight detail lists follow, all written by BES with row.ZJ as the delete key and
                // no insertAll.
                UC_SB_SMALL_ZZSSBTESTZBBLL uc_sb_small_zzssbtestzb_bll = new UC_SB_SMALL_ZZSSBTESTZBBLL();
                SaveRows(listReport.listUC_SB_SMALL_ZZSSBTESTZB, uc_sb_small_zzssbtestzb_bll.InsertUC_SB_SMALL_ZZSSBTESTZB, uc_sb_small_zzssbtestzb_bll.DeleteUC_SB_SMALL_ZZSSBTESTZB, uc_sb_small_zzssbtestzb_bll.UpdateUC_SB_SMALL_ZZSSBTESTZB, row => row.ZJ);

                UC_SB_SMALL_ZZSSBTESTFB1MX1BLL uc_sb_small_zzssbtestfb1mx1_bll = new UC_SB_SMALL_ZZSSBTESTFB1MX1BLL();
                // The lists pair with the BLLs by position: KC3 goes to MX1, JS3 to MX2, KC5 to
                // MX3 and JS5 to MX4.
                SaveRows(listReport.listUC_SB_SMALL_ZZSSBTESTFB1_KC3, uc_sb_small_zzssbtestfb1mx1_bll.InsertUC_SB_SMALL_ZZSSBTESTFB1MX1, uc_sb_small_zzssbtestfb1mx1_bll.DeleteUC_SB_SMALL_ZZSSBTESTFB1MX1, uc_sb_small_zzssbtestfb1mx1_bll.UpdateUC_SB_SMALL_ZZSSBTESTFB1MX1, row => row.ZJ);

                UC_SB_SMALL_ZZSSBTESTFB1MX2BLL uc_sb_small_zzssbtestfb1mx2_bll = new UC_SB_SMALL_ZZSSBTESTFB1MX2BLL();
                SaveRows(listReport.listUC_SB_SMALL_ZZSSBTESTFB1_JS3, uc_sb_small_zzssbtestfb1mx2_bll.InsertUC_SB_SMALL_ZZSSBTESTFB1MX2, uc_sb_small_zzssbtestfb1mx2_bll.DeleteUC_SB_SMALL_ZZSSBTESTFB1MX2, uc_sb_small_zzssbtestfb1mx2_bll.UpdateUC_SB_SMALL_ZZSSBTESTFB1MX2, row => row.ZJ);

                UC_SB_SMALL_ZZSSBTESTFB1MX3BLL uc_sb_small_zzssbtestfb1mx3_bll = new UC_SB_SMALL_ZZSSBTESTFB1MX3BLL();
                SaveRows(listReport.listUC_SB_SMALL_ZZSSBTESTFB1_KC5, uc_sb_small_zzssbtestfb1mx3_bll.InsertUC_SB_SMALL_ZZSSBTESTFB1MX3, uc_sb_small_zzssbtestfb1mx3_bll.DeleteUC_SB_SMALL_ZZSSBTESTFB1MX3, uc_sb_small_zzssbtestfb1mx3_bll.UpdateUC_SB_SMALL_ZZSSBTESTFB1MX3, row => row.ZJ);

                UC_SB_SMALL_ZZSSBTESTFB1MX4BLL uc_sb_small_zzssbtestfb1mx4_bll = new UC_SB_SMALL_ZZSSBTESTFB1MX4BLL();
                SaveRows(listReport.listUC_SB_SMALL_ZZSSBTESTFB1_JS5, uc_sb_small_zzssbtestfb1mx4_bll.InsertUC_SB_SMALL_ZZSSBTESTFB1MX4, uc_sb_small_zzssbtestfb1mx4_bll.DeleteUC_SB_SMALL_ZZSSBTESTFB1MX4, uc_sb_small_zzssbtestfb1mx4_bll.UpdateUC_SB_SMALL_ZZSSBTESTFB1MX4, row => row.ZJ);

                UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL uc_sb_small_zzssbtestjmsbmxb_jsxm_bll = new UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL();
                SaveRows(listReport.listUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM, uc_sb_small_zzssbtestjmsbmxb_jsxm_bll.InsertUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM, uc_sb_small_zzssbtestjmsbmxb_jsxm_bll.DeleteUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM, uc_sb_small_zzssbtestjmsbmxb_jsxm_bll.UpdateUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM, row => row.ZJ);

                UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL uc_sb_small_zzssbjmsbmxb_msxmmx1_bll = new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL();
                SaveRows(listReport.listUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1, uc_sb_small_zzssbjmsbmxb_msxmmx1_bll.InsertUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1, uc_sb_small_zzssbjmsbmxb_msxmmx1_bll.DeleteUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1, uc_sb_small_zzssbjmsbmxb_msxmmx1_bll.UpdateUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1, row => row.ZJ);

                UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL uc_sb_small_zzssbjmsbmxb_msxmmx2_bll = new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL();
                SaveRows(listReport.listUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2, uc_sb_small_zzssbjmsbmxb_msxmmx2_bll.InsertUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2, uc_sb_small_zzssbjmsbmxb_msxmmx2_bll.DeleteUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2, uc_sb_small_zzssbjmsbmxb_msxmmx2_bll.UpdateUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2, row => row.ZJ);

                // Commit runs once, after all eight lists.
                Commit();
                // Returns the CZWDBH on uc_sb_sbtestbtEntity as it was passed in.
                return listReport.uc_sb_sbtestbtEntity.CZWDBH;
            }
            catch (Exception ex)
            {
                // Undoes this call's writes through Rollback before rethrowing.
                Rollback();
                throw ex;
            }
        }
        #endregion

        #region 海关完税凭证抵扣清单保存方法
        /// <summary>
        /// 保存海关完税凭证抵扣清单集成数据：申报综表、报头与各明细表在一个事务中
        /// </summary>
        /// <param name="isFirstSave">首次保存标志(true：首次保存；false：非首次保存)</param>
        /// <returns>报头的 CZWDBH</returns>
        public string SaveHGWSReport(UC_SaveHGWSReportEntity listReport, bool isFirstSave)
        {
            // The customs voucher list save has one header and one detail list, and follows the
            // isFirstSave rule.
            try
            {
                BeginTransaction();
                UC_SB_HGWS_BTBLL bt_bll = new UC_SB_HGWS_BTBLL();
                // isFirstSave picks insert or update for the customs header with no lookup.
                if (isFirstSave == true)//首次保存
                {
                    //申报综表
                    if (listReport.uc_sb_sbzbEntity != null)
                    {
                        UC_SB_SBZBBLL uc_bll = new UC_SB_SBZBBLL();
                        // The shared summary is inserted only when its ZJ is not found.
                        if (uc_bll.QueryUC_SB_SBZBByGUID(listReport.uc_sb_sbzbEntity.ZJ) == null)
                        {
                            uc_bll.InsertUC_SB_SBZB(listReport.uc_sb_sbzbEntity);
                        }
                    }
                    bt_bll.InsertUC_SB_HGWS_BT(listReport.uc_sb_hgws_btEntity);
                }
                else
                {
                    bt_bll.UpdateUC_SB_HGWS_BT(listReport.uc_sb_hgws_btEntity);
                }

                // These rows go to the same table as the customs rows of the general taxpayer
                // save. Here no insertAll is passed, so each row is written by its own state.
                UC_SB_YBNSR_ZZSHGWSPZDKQDBLL uc_sb_ybnsr_zzshgwspzdkqd_bll = new UC_SB_YBNSR_ZZSHGWSPZDKQDBLL();
                SaveRows(listReport.listUC_SB_YBNSR_ZZSHGWSPZDKQD, uc_sb_ybnsr_zzshgwspzdkqd_bll.InsertUC_SB_YBNSR_ZZSHGWSPZDKQD, uc_sb_ybnsr_zzshgwspzdkqd_bll.DeleteUC_SB_YBNSR_ZZSHGWSPZDKQD, uc_sb_ybnsr_zzshgwspzdkqd_bll.UpdateUC_SB_YBNSR_ZZSHGWSPZDKQD, row => row.ZJ);

                // Commit follows the single detail list.
                Commit();
                // Returns the CZWDBH on uc_sb_hgws_btEntity as the caller supplied it.
                return listReport.uc_sb_hgws_btEntity.CZWDBH;
            }
            catch (Exception ex)
            {
                // Rolls back the header, summary and row writes of this call, then rethrows.
                Rollback();
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// 明细行按状态写入：新增的插入、删除的按主键删除、更改的更新，其他状态不写；insertAll 时（表中尚无该申报表）除删除外每行都插入；列表为 null 时不动该表
        /// </summary>
        private static void SaveRows<T>(List<T> rows, Func<T, int> insert, Func<string, int> delete, Func<T, int> update, Func<T, string> key, bool insertAll = false) where T : BaseEntity
        {
            // A null list is treated as "nothing sent for this table" and leaves the table as it
            // is. An empty list also writes nothing, so neither one removes stored rows.
            if (rows == null)
            {
                return;
            }
            // Rows are written one at a time in list order, each through a single delegate call
            // whose int result is ignored. An exception from a delegate stops the loop and reaches
            // the caller's catch.
            foreach (T row in rows)
            {
                // insertAll overrides every state except Delete. Example with four rows in the
                // states Insert, Update, Delete and another state: with insertAll false they give
                // insert, update, delete and no write; with insertAll true they give insert,
                // insert, delete, insert.
                if (insertAll && row.BES != BaseEntity.BaseEntityState.Delete)
                {
                    insert(row);
                    continue;
                }
                // Only these three states cause a write. Any other BES value matches no case, so
                // the row is skipped with no call.
                switch (row.BES)
                {
                    case BaseEntity.BaseEntityState.Insert:
                        insert(row);
                        break;
                    case BaseEntity.BaseEntityState.Delete:
                        // Deletes go by key(row), which every caller here supplies as row.ZJ, so
                        // only that one value of the row is used.
                        delete(key(row));
                        break;
                    case BaseEntity.BaseEntityState.Update:
                        // The whole row entity goes to the table's update method.
                        update(row);
                        break;
                }
            }
        }
    }
}
