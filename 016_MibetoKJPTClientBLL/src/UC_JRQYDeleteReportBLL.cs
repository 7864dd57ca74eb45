/*
 * Deletes a filed financial-enterprise report and its statement rows.
 * DeleteFinancialEnterprisesReport looks up the report's header row by the filing key and reads a
 * second key from it. It then deletes the main filing row and the header, and picks a set of
 * detail-table deleters from the statement category code; these remove rows by the second key.
 * DeleteCombinedFinancialStatementReport deletes the main filing row and four combined-statement
 * tables, all by the filing key. Both methods run their steps between the inherited
 * BeginTransaction and Commit, and on any exception call Rollback and rethrow it.
 */
using System;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// Holds no fields, so every call builds fresh DAL objects; the transaction members
    /// BeginTransaction, Commit and Rollback come from JRQYBaseBusiness.
    /// </summary>
    public class UC_JRQYDeleteReportBLL : JRQYBaseBusiness
    {
        #region//金融企业报表
        /// <summary>
        /// 根据申报主键删除单个表
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns>
        /// true=删除成功
        /// false=删除失败
        /// </returns>
        public bool DeleteFinancialEnterprisesReport(string SBZBZJ, string CWBBLB_DM)
        {
            // The whole body, including BeginTransaction, sits inside this try, so a failure at
            // any step, even in the header lookup, reaches the Rollback in the catch.
            try
            {
                // Must come before any DAL call so that the lookup and deletes run between this
                // call and Commit or Rollback.
                BeginTransaction();
                Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBBBTDAL BTDAL = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBBBTDAL();
                // The header is found by SBZBZJ; a null result sends the method to the else
                // branch, which rolls back and returns false before anything has been deleted.
                Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBBBTEntity BTEntity = BTDAL.QueryUC_SB_JRQYCWBBBTByGUID(SBZBZJ);
                //主键删除申报主表和报表标头
                if (BTEntity != null)
                {
                    // Captured before the header is deleted below, because every detail-table
                    // delete in the switch is keyed on this value, not on SBZBZJ; reading it after
                    // the header delete would no longer be possible from this entity's row.
                    string F_SQZB_ZJ = BTEntity.F_SQZB_ZJ;
                    Mibeto.KJPT.ClientDAL.UC_SB_SBZBDAL SBDAL = new Mibeto.KJPT.ClientDAL.UC_SB_SBZBDAL();
                    // The main filing row and the header are always deleted by SBZBZJ once the
                    // header exists, whatever CWBBLB_DM holds, so even an unmatched category still
                    // removes these two rows.
                    SBDAL.DeleteUC_SB_SBZB(SBZBZJ);
                    BTDAL.DeleteUC_SB_JRQYCWBBBT(SBZBZJ);
                    //判断申报哪张金融企业表，是则删除
                    switch (CWBBLB_DM)
                    {
                        // This category clears five detail tables, the only case with separate
                        // monthly and annual deletes for two of its statements.
                        case "ZL1001003":   //修订后企业
                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQY_ZCFZBDAL xqyzcfzbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQY_ZCFZBDAL();
                            xqyzcfzbdal.DeleteUC_SB_JRQYCWBB_XQY_ZCFZBByCZWDBH(F_SQZB_ZJ);//删除资产负债表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQY_LRB_YBDAL xqylrbybdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQY_LRB_YBDAL();
                            xqylrbybdal.DeleteUC_SB_JRQYCWBB_XQY_LRB_YBByCZWDBH(F_SQZB_ZJ);//删除利润表(月报)

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQY_LRB_NBDAL xqllrbnbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQY_LRB_NBDAL();
                            xqllrbnbdal.DeleteUC_SB_JRQYCWBB_XQY_LRB_NBByCZWDBH(F_SQZB_ZJ);//删除利润表(年报)

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQY_XJLLB_YBDAL xqxjllybdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQY_XJLLB_YBDAL();
                            xqxjllybdal.DeleteUC_SB_JRQYCWBB_XQY_XJLLB_YBByCZWDBH(F_SQZB_ZJ);//删除现金流量表(月报)

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQY_XJLLB_NBDAL xqyxjllnbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQY_XJLLB_NBDAL();
                            xqyxjllnbdal.DeleteUC_SB_JRQYCWBB_XQY_XJLLB_NBByCZWDBH(F_SQZB_ZJ);//删除现金流量表（年报）
                            break;
                        // This category clears four detail tables, each keyed on F_SQZB_ZJ.
                        case "ZL1001001":   //一般企业
                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_YBQY_ZCFZBDAL ybqyzcfzbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_YBQY_ZCFZBDAL();
                            ybqyzcfzbdal.DeleteUC_SB_JRQYCWBB_YBQY_ZCFZBByCZWDBH(F_SQZB_ZJ);//删除资产负债表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_YBQY_LRBDAL ybqylrbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_YBQY_LRBDAL();
                            ybqylrbdal.DeleteUC_SB_JRQYCWBB_YBQY_LRBByCZWDBH(F_SQZB_ZJ);//删除利润表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_YBQY_XJLLBDAL ybqyxjllbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_YBQY_XJLLBDAL();
                            ybqyxjllbdal.DeleteUC_SB_JRQYCWBB_YBQY_XJLLBByCZWDBH(F_SQZB_ZJ);//删除现金流量表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_YBQY_SYZQYBDBDAL ybqysyzqybdbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_YBQY_SYZQYBDBDAL();
                            ybqysyzqybdbdal.DeleteUC_SB_JRQYCWBB_YBQY_SYZQYBDBByCZWDBH(F_SQZB_ZJ);//删除所有者权益表
                            break;
                        // Four detail tables are cleared for this category; the shown code has no
                        // step here that depends on the order of these deletes.
                        case "ZL1001036":   //银行
                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_YHL_LRBDAL yhllrbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_YHL_LRBDAL();
                            yhllrbdal.DeleteUC_SB_JRQYCWBB_YHL_LRBByCZWDBH(F_SQZB_ZJ);//删除利润表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_YHL_SYZQYBDBDAL yhlsyzqybdbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_YHL_SYZQYBDBDAL();
                            yhlsyzqybdbdal.DeleteUC_SB_JRQYCWBB_YHL_SYZQYBDBByCZWDBH(F_SQZB_ZJ);//删除所有者权益表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_YHL_XJLLBDAL yhlxjllbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_YHL_XJLLBDAL();
                            yhlxjllbdal.DeleteUC_SB_JRQYCWBB_YHL_XJLLBByCZWDBH(F_SQZB_ZJ);//删除现金流量表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_YHL_ZCFZBDAL yhlzcfzbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_YHL_ZCFZBDAL();
                            yhlzcfzbdal.DeleteUC_SB_JRQYCWBB_YHL_ZCFZBByCZWDBH(F_SQZB_ZJ);//删除资产负债表
                            break;
                        // Same four-table pattern as the case above, using the BXL-named DAL
                        // classes.
                        case "ZL1001038":   //保险
                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_BXL_LRBDAL bxllrbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_BXL_LRBDAL();
                            bxllrbdal.DeleteUC_SB_JRQYCWBB_BXL_LRBByCZWDBH(F_SQZB_ZJ);//删除利润表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_BXL_SYZQYBDBDAL bxlsyzqybdbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_BXL_SYZQYBDBDAL();
                            bxlsyzqybdbdal.DeleteUC_SB_JRQYCWBB_BXL_SYZQYBDBByCZWDBH(F_SQZB_ZJ);//删除所有者权益表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_BXL_XJLLBDAL bxlxjllbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_BXL_XJLLBDAL();
                            bxlxjllbdal.DeleteUC_SB_JRQYCWBB_BXL_XJLLBByCZWDBH(F_SQZB_ZJ);//删除现金流量表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_BXL_ZCFZBDAL bxlzcfzbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_BXL_ZCFZBDAL();
                            bxlzcfzbdal.DeleteUC_SB_JRQYCWBB_BXL_ZCFZBByCZWDBH(F_SQZB_ZJ);//删除资产负债表
                            break;
                        // Same four-table pattern again, using the ZQL-named DAL classes; the ZQL
                        // BLL classes elsewhere wrap three of these same DALs.
                        case "ZL1001037":   //证券
                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_ZQL_LRBDAL zqzzllrbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_ZQL_LRBDAL();
                            zqzzllrbdal.DeleteUC_SB_JRQYCWBB_ZQL_LRBByCZWDBH(F_SQZB_ZJ);//删除利润表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_ZQL_SYZQYBDBDAL zqzzlsyzqybdbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_ZQL_SYZQYBDBDAL();
                            zqzzlsyzqybdbdal.DeleteUC_SB_JRQYCWBB_ZQL_SYZQYBDBByCZWDBH(F_SQZB_ZJ);//删除所有者权益表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_ZQL_XJLLBDAL zqzzlxjllbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_ZQL_XJLLBDAL();
                            zqzzlxjllbdal.DeleteUC_SB_JRQYCWBB_ZQL_XJLLBByCZWDBH(F_SQZB_ZJ);//删除现金流量表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_ZQL_ZCFZBDAL zqzzlzcfzbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_ZQL_ZCFZBDAL();
                            zqzzlzcfzbdal.DeleteUC_SB_JRQYCWBB_ZQL_ZCFZBByCZWDBH(F_SQZB_ZJ);//删除资产负债表
                            break;
                        // Only three detail tables are cleared for this category.
                        case "ZL1001039":   //担保
                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_DBL_LRJLRFPBDAL dbllrjlrfpbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_DBL_LRJLRFPBDAL();
                            dbllrjlrfpbdal.DeleteUC_SB_JRQYCWBB_DBL_LRJLRFPBByCZWDBH(F_SQZB_ZJ);//删除利润表及利润分配表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_DBL_SYZQYZJBDBDAL dblsyzqyzjbdbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_DBL_SYZQYZJBDBDAL();
                            dblsyzqyzjbdbdal.DeleteUC_SB_JRQYCWBB_DBL_SYZQYZJBDBByCZWDBH(F_SQZB_ZJ);//删除所有者权益（股权）变动表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_DBL_ZCFZBDAL dblzcfzbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_DBL_ZCFZBDAL();
                            dblzcfzbdal.DeleteUC_SB_JRQYCWBB_DBL_ZCFZBByCZWDBH(F_SQZB_ZJ);//删除资产负债表
                            break;
                        // Matches the two-character code "07" exactly and clears seven detail
                        // tables, the largest set of any case.
                        case "07":   //小额信贷企业
                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQYFZ_DQTZDPLDAL xqyfzdqtzdpldal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQYFZ_DQTZDPLDAL();
                            xqyfzdqtzdpldal.DeleteUC_SB_JRQYCWBB_XQYFZ_DQTZDPLByCZWDBH(F_SQZB_ZJ);//删除短期投资对比表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLDAL xqyfzyszkazljgpldal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLDAL();
                            xqyfzyszkazljgpldal.DeleteUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLByCZWDBH(F_SQZB_ZJ);//删除应收账款按账龄计价表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQYFZ_CHPLDAL xqyfzchpldal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQYFZ_CHPLDAL();
                            xqyfzchpldal.DeleteUC_SB_JRQYCWBB_XQYFZ_CHPLByCZWDBH(F_SQZB_ZJ);//删除存货明细表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQYFZ_GDZCPLDAL xqyfzgdzcpldal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQYFZ_GDZCPLDAL();
                            xqyfzgdzcpldal.DeleteUC_SB_JRQYCWBB_XQYFZ_GDZCPLByCZWDBH(F_SQZB_ZJ);//删除固定资产明细表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBDAL xqyfzyfzgxcmxbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBDAL();
                            xqyfzyfzgxcmxbdal.DeleteUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBByCZWDBH(F_SQZB_ZJ);//删除应付职工薪酬明细表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQYFZ_YJSFMXBDAL xqyfzyjsfmxbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQYFZ_YJSFMXBDAL();
                            xqyfzyjsfmxbdal.DeleteUC_SB_JRQYCWBB_XQYFZ_YJSFMXBByCZWDBH(F_SQZB_ZJ);//删除应交税费明细表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQYFZ_LRFPBDAL xqyfzlrfpbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_XQYFZ_LRFPBDAL();
                            xqyfzlrfpbdal.DeleteUC_SB_JRQYCWBB_XQYFZ_LRFPBByCZWDBH(F_SQZB_ZJ);//删除利润分配表
                            break;
                        // This case has no label comment; it clears the four tables whose DAL
                        // names carry CWBB2005.
                        case "ZL1001002":
                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_CWBB2005_ZCFZBDAL cwbb_zcfzbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_CWBB2005_ZCFZBDAL();
                            cwbb_zcfzbdal.DeleteUC_SB_JRQYCWBB_CWBB2005_ZCFZBByCZWDBH(F_SQZB_ZJ);//删除资产负债表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_CWBB2005_SYBDAL cwbb_sybdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_CWBB2005_SYBDAL();
                            cwbb_sybdal.DeleteUC_SB_JRQYCWBB_CWBB2005_SYBByCZWDBH(F_SQZB_ZJ);//删除收益表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_CWBB2005_XJLLBDAL cwbb_xjllbdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_CWBB2005_XJLLBDAL();
                            cwbb_xjllbdal.DeleteUC_SB_JRQYCWBB_CWBB2005_XJLLBByCZWDBH(F_SQZB_ZJ);//删除现金流量表

                            Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_CWBB2005_SYZQYBDAL cwbb_syzqybdal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_CWBB2005_SYZQYBDAL();
                            cwbb_syzqybdal.DeleteUC_SB_JRQYCWBB_CWBB2005_SYZQYBByCZWDBH(F_SQZB_ZJ);//删除所有者权益表
                            break;
                        // Any other code, including null or an empty string, matches no case, and
                        // the method still commits and returns true. Example: a found header with
                        // CWBBLB_DM "X" deletes only the main row and the header, then returns
                        // true.
                        default:
                            break;
                    }
                }
                else
                {
                    //主键错误
                    Rollback();
                    // This is the only path that returns false; callers cannot tell an unknown key
                    // from other outcomes except by this value.
                    return false;
                }

                //删除成功
                Commit();
                // Example: a header found under category ZL1001001 reaches this point after six
                // deletes (the main row, the header and four detail tables) and returns true.
                return true;
            }
            catch (Exception ee)
            {
                //回滚
                Rollback();
                // The exception goes back to the caller after the rollback instead of becoming a
                // false result, so false keeps meaning only that no header was found.
                throw ee;
            }
        }
        #endregion

        #region//合并财务报表
        /// <summary>
        /// 根据申报主键删除一批表（合并财务数据）
        /// </summary>
        /// <returns>true</returns>
        public bool DeleteCombinedFinancialStatementReport(string SBZBZJ)
        {
            // BeginTransaction again sits inside the try, so its own failure also triggers the
            // Rollback below.
            try
            {
                //开启事务
                BeginTransaction();
                // Unlike the single-report delete, nothing is looked up first: all five deletes
                // use SBZBZJ directly, and no check is made that a matching row exists.
                Mibeto.KJPT.ClientDAL.UC_SB_SBZBDAL SBDAL = new Mibeto.KJPT.ClientDAL.UC_SB_SBZBDAL();
                Mibeto.KJPT.ClientDAL.UC_SB_CWBB_ZCFZBDAL CWBB_ZCFZBDAL = new Mibeto.KJPT.ClientDAL.UC_SB_CWBB_ZCFZBDAL();
                Mibeto.KJPT.ClientDAL.UC_SB_CWBB_LRBDAL CWBB_LRBDAL = new Mibeto.KJPT.ClientDAL.UC_SB_CWBB_LRBDAL();
                Mibeto.KJPT.ClientDAL.UC_SB_CWBB_XJLLBDAL CWBB_XJLLBDAL = new Mibeto.KJPT.ClientDAL.UC_SB_CWBB_XJLLBDAL();
                Mibeto.KJPT.ClientDAL.UC_SB_CWBB_SYZQYBDBDAL CWBB_SYZQYBDBDAL = new Mibeto.KJPT.ClientDAL.UC_SB_CWBB_SYZQYBDBDAL();

                //删除申报主表表
                SBDAL.DeleteUC_SB_SBZB(SBZBZJ);
                //删除资产负债表（合并财务数据）
                CWBB_ZCFZBDAL.DeleteUC_SB_CWBB_ZCFZBbyCZWDBH(SBZBZJ);
                //删除利润表（合并财务数据）
                CWBB_LRBDAL.DeleteUC_SB_CWBB_LRBByCZWDBH(SBZBZJ);
                //删除现金流量表（合并财务数据）
                CWBB_XJLLBDAL.DeleteUC_SB_CWBB_XJLLBByCZWDBH(SBZBZJ);
                //删除股东权益变动表（合并财务数据）
                CWBB_SYZQYBDBDAL.DeleteUC_SB_CWBB_SYZQYBDBByCZWDBH(SBZBZJ);
                //提交事务
                Commit();
                // Returns true on every normal exit; the only other outcome is a rethrown
                // exception after rollback.
                return true;
            }
            catch (Exception e)
            {
                //回滚
                Rollback();
                // Rethrows after undoing the transaction, so a failed delete of any one table
                // surfaces to the caller as the original exception.
                throw e;
            }
        }
        #endregion
    }
}
