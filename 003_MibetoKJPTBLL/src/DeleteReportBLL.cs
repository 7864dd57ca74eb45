/*
 * Deletes one filed tax or financial report at a time by removing its rows from a summary table, a
 * log table, a header table and the detail tables of that report type. Each public method opens
 * the connection and begins a transaction into the shared conn and tansaction fields. It wraps
 * both in one BaseDalEntity and hands that entity to every per-table BLL it creates. Most methods
 * first read the report's header by the key they receive and take from it a second key (czwdbh)
 * that addresses the log and detail rows; a missing header means rollback and false. Success
 * commits and returns true, an exception rolls back and is rethrown, and a finally block closes
 * the connection on every exit.
 */
using System;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 删除报表数据
    /// </summary>
    public class DeleteReportBLL : BaseBusiness
    {
        /// <summary>
        /// Connection of the call in progress. Each public method passes the current value to
        /// OpenConnection and stores what comes back, and each finally block hands it to
        /// CloseConnection, so between calls it still holds the last call's connection.
        /// </summary>
        System.Data.OleDb.OleDbConnection conn;
        /// <summary>
        /// Transaction of the call in progress, created from conn by BeginTransaction and later
        /// given to Commit or Rollback. It is reassigned only after OpenConnection returns, so if
        /// opening throws, the catch block rolls back whatever the field already held: null on a
        /// fresh instance, otherwise the previous call's transaction.
        /// </summary>
        System.Data.OleDb.OleDbTransaction tansaction;

        /// <summary>
        /// 删除一般纳税人增值税申报报表
        /// </summary>
        /// <returns></returns>
        public bool DeleteVATGeneralTaxpayerReport(string SBZBZJ)
        {
            // Deletes a general-taxpayer VAT report identified by SBZBZJ. It returns false only
            // when no header matches that key; any other outcome is true after a commit or an
            // exception after a rollback. Example: for SBZBZJ "A" whose header has F_SQZB_ZJ "B",
            // the summary and header deletes receive "A" and the log and all detail deletes
            // receive "B".
            try
            {
                // The field's current value goes in and the returned connection is stored back, so
                // everything below uses whatever OpenConnection produced for this call.
                conn = OpenConnection(conn);
                // Must come after OpenConnection because it is given the conn just stored. The
                // returned transaction is the one Commit and Rollback receive further down.
                tansaction = BeginTransaction(conn, tansaction);

                // This single entity carries the call's connection and transaction, with
                // IsOpenConnection false, to the header reader and to every delete below. Reusing
                // it is what hands all of them the same transaction that is committed or rolled
                // back at the end.
                BaseDalEntity baseEntity = new BaseDalEntity()
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };

                // Reads the header by the summary key before anything is deleted. The entity read
                // here is the only source of the second key used for the log and detail tables.
                SB_YBNSR_ZZSSBBTEntity titleEntity = new SB_YBNSR_ZZSSBBTBLL(baseEntity).QuerySB_YBNSR_ZZSSBBTByGUID(SBZBZJ);

                // A null header is treated as report not found. Nothing is deleted in that case,
                // and control goes to the rollback branch.
                if (titleEntity!=null)
                {
                    // F_SQZB_ZJ becomes czwdbh, the key given to the log delete and to every
                    // ...ByCZWDBH detail delete, while the summary and header deletes use SBZBZJ.
                    // The value is copied into a local before the first delete, so removing the
                    // header row below does not change which detail rows are addressed.
                    string czwdbh = titleEntity.F_SQZB_ZJ;
                    //SB_SBZB 申报总表
                    new SB_SBZBBLL(baseEntity).DeleteSB_SBZB(SBZBZJ);
                     //申报日志表
                    new SB_SBJLBBLL(baseEntity).DeleteSB_SBJLB(czwdbh);
                    //一般纳税人增值税申报表标头
                    new SB_YBNSR_ZZSSBBTBLL(baseEntity).DeleteSB_YBNSR_ZZSSBBT(SBZBZJ);
                    //  一般纳税人增值税申报（增值税纳税申报表主表）
                    new SB_YBNSR_ZZSSBZBBLL(baseEntity).DeleteSB_YBNSR_ZZSSBZBByCZWDBH(czwdbh);
                    //一般纳税人增值税申报（增值税纳税申报表附表）
                    new SB_YBNSR_ZZSSBFB1BLL(baseEntity).DeleteSB_YBNSR_ZZSSBFB1ByCZWDBH(czwdbh);
                    //一般纳税人增值税申报（增值税纳税申报表附表2-01）
                    new SB_YBNSR_ZZSSBFB201BLL(baseEntity).DeleteSB_YBNSR_ZZSSBFB201ByCZWDBH(czwdbh);
                    //一般纳税人增值税申报（增值税纳税申报表附表2-02）
                    new SB_YBNSR_ZZSSBFB202BLL(baseEntity).DeleteSB_YBNSR_ZZSSBFB202ByCZWDBH(czwdbh);
                    //一般纳税人增值税申报（增值税纳税申报表附表2-03）
                    new SB_YBNSR_ZZSSBFB203BLL(baseEntity).DeleteSB_YBNSR_ZZSSBFB203ByCZWDBH(czwdbh);
                    //一般纳税人增值税申报（增值税纳税申报表附表2-04）
                    new SB_YBNSR_ZZSSBFB204BLL(baseEntity).DeleteSB_YBNSR_ZZSSBFB204ByCZWDBH(czwdbh);
                    //一般纳税人增值税申报（增值税纳税申报表附表3）
                    new SB_YBNSR_ZZSSBFB3BLL(baseEntity).DeleteSB_YBNSR_ZZSSBFB3ByCZWDBH(czwdbh);
                    //一般纳税人增值税申报（增值税纳税申报表附表4）
                    new SB_YBNSR_ZZSSBFB4BLL(baseEntity).DeleteSB_YBNSR_ZZSSBFB4ByCZWDBH(czwdbh);
                    //一般纳税人增值税申报（固定资产进项税额抵扣情况表）
                    new SB_YBNSR_ZZSSBGDZCBLL(baseEntity).DeleteSB_YBNSR_ZZSSBGDZCByCZWDBH(czwdbh);
                    //一般纳税人增值税申报（应纳增值税额定期清单表）
                    new SB_YBNSR_ZZSYNSEDJQD01BLL(baseEntity).DeleteSB_YBNSR_ZZSYNSEDJQD01ByCZWDBH(czwdbh);
                    //一般纳税人增值税申报（应纳增值税额定期清单表2）
                    new SB_YBNSR_ZZSYNSEDJQD02BLL(baseEntity).DeleteSB_YBNSR_ZZSYNSEDJQD02ByCZWDBH(czwdbh);
                    //一般纳税人增值税申报（营改增试点纳税人税负分析测算明细表）
                    new SB_YBNSR_ZZSYSFPDKQDBLL(baseEntity).DeleteSB_YBNSR_ZZSYSFPDKQDByCZWDBH(czwdbh);
                    //一般纳税人增值税申报（海关进口增值税专用缴款书抵扣清单）
                    new SB_YBNSR_ZZSHGWSPZDKQDBLL(baseEntity).DeleteSB_YBNSR_ZZSHGWSPZDKQDByCZWDBH(czwdbh);
                    //一般纳税人增值税申报（本期抵扣进项税额结构明细表）
                    new SB_YBNSR_ZZSCPYGXCQKMXBBLL(baseEntity).DeleteSB_YBNSR_ZZSCPYGXCQKMXBByCZWDBH(czwdbh);
                    //一般纳税人增值税申报（成品油消费税征税范围销售情况明细表）
                    new SB_YBNSR_BFCPXSTJBBLL(baseEntity).DeleteSB_YBNSR_BFCPXSTJBByCZWDBH(czwdbh);
                    //一般纳税人增值税申报（减免税明细表1）
                    new SB_YBNSR_ZZSJMSSBMXB_MX1BLL(baseEntity).DeleteSB_YBNSR_ZZSJMSSBMXB_MX1ByCZWDBH(czwdbh);
                    //一般纳税人增值税申报（减免税明细表2）
                    new SB_YBNSR_ZZSJMSSBMXB_MX2BLL(baseEntity).DeleteSB_YBNSR_ZZSJMSSBMXB_MX2ByCZWDBH(czwdbh);
                    //一般纳税人增值税申报（减免税明细表3）
                    new SB_YBNSR_ZZSJMSSBMXB_MX3BLL(baseEntity).DeleteSB_YBNSR_ZZSJMSSBMXB_MX3ByCZWDBH(czwdbh);
                    //一般纳税人增值税申报（抵减企业附征基金1）
                    new SB_YBNSR_ZZSDXQYFZJG_MX1BLL(baseEntity).DeleteSB_YBNSR_ZZSDXQYFZJG_MX1ByCZWDBH(czwdbh);
                    //一般纳税人增值税申报（抵减企业附征基金2）
                    new SB_YBNSR_ZZSDXQYFZJG_MX2BLL(baseEntity).DeleteSB_YBNSR_ZZSDXQYFZJG_MX2ByCZWDBH(czwdbh);
                    // 一般纳税人增值税申报（汇总纳税企业各分支机构信息1）
                    new SB_YBNSR_ZZSHZNSQY_FZJGXXBLL(baseEntity).DeleteSB_YBNSR_ZZSHZNSQY_FZJGXXByCZWDBH(czwdbh);
                    // 一般纳税人增值税申报（汇总纳税企业各分支机构信息2）
                    new SB_YBNSR_ZZSHZNSQY_ZJGXXBLL(baseEntity).DeleteSB_YBNSR_ZZSHZNSQY_ZJGXXByCZWDBH(czwdbh);
                    // 一般纳税人增值税申报（税收实体简径格式申报表）
                    new SB_YBNSR_ZZSSBTLJSJJNSSBBBLL(baseEntity).DeleteSB_YBNSR_ZZSSBTLJSJJNSSBBByCZWDBH(czwdbh);
                    // 一般纳税人增值税申报（增值税预缴税款表）
                    new SB_YBNSR_ZZSSBZZSYJSKBBLL(baseEntity).DeleteSB_YBNSR_ZZSSBZZSYJSKBByCZWDBH(czwdbh);
                    // 一般纳税人增值税申报（本期代扣代缴境外应税行为扣除税额计算明细表）
                    new SB_YBNSR_ZZSSBBQDKJXSEJGMXBBLL(baseEntity).DeleteSB_YBNSR_ZZSSBBQDKJXSEJGMXBByCZWDBH(czwdbh);
                    // 一般纳税人增值税申报（增值税纳税申报表附表5）
                    new SB_YBNSR_ZZSSBFB5BLL(baseEntity).DeleteSB_YBNSR_ZZSSBFB5ByCZWDBH(czwdbh);
                    // 一般纳税人增值税申报（增值税扩大行业试点扣除减计项目明细表）
                    new SB_YBNSR_ZZS_YGZSFFXCSMXBBLL(baseEntity).DeleteSB_YBNSR_ZZS_YGZSFFXCSMXBByCZWDBH(czwdbh);
                    // 一般纳税人增值税申报（增值税原增值税小规模纳税人迁移销项税额明细表1）
                    new SB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL(baseEntity).DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX1CZWDBH(czwdbh);
                    // 一般纳税人增值税申报（增值税原增值税小规模纳税人迁移销项税额明细表2）
                    new SB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL(baseEntity).DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX2CZWDBH(czwdbh);
                    // 一般纳税人增值税申报（增值税大连市频率企业减免增值税计算表表头）
                    new SB_YBNSR_ZZS_DLQY_CDD_BTBLL(baseEntity).DeleteSB_YBNSR_ZZS_DLQY_CDD_BTCZWDBH(czwdbh);
                    // 一般纳税人增值税申报（增值税大连市频率企业减免增值税计算表明细表1）
                    new SB_YBNSR_ZZS_DLQY_CDD_MX1BLL(baseEntity).DeleteSB_YBNSR_ZZS_DLQY_CDD_MX1CZWDBH(czwdbh);
                    // 一般纳税人增值税申报（增值税大连市频率企业减免增值税计算表明细表2）
                    new SB_YBNSR_ZZS_DLQY_CDD_MX2BLL(baseEntity).DeleteSB_YBNSR_ZZS_DLQY_CDD_MX2CZWDBH(czwdbh);
                    // 一般纳税人增值税申报（增值税大连市频率企业减免增值税计算表明细表3）
                    new SB_YBNSR_ZZS_DLQY_CDD_MX3BLL(baseEntity).DeleteSB_YBNSR_ZZS_DLQY_CDD_MX3CZWDBH(czwdbh);
                    // 一般纳税人增值税申报（增值税航空运输企业迁移销项税额明细表1）
                    new SB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL(baseEntity).DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX1CZWDBH(czwdbh);
                    // 一般纳税人增值税申报（增值税航空运输企业迁移销项税额明细表2）
                    new SB_YBNSR_ZZS_HKQY_XXCDD_MX2BLL(baseEntity).DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX2CZWDBH(czwdbh);
                    // 一般纳税人增值税申报（增值税汇总的企业分支机构减免应退增值税税额冲减当期进项税额表明细表1）
                    new SB_YBNSR_ZZS_HZTYCDD_MX1BLL(baseEntity).DeleteSB_YBNSR_ZZS_HZTYCDD_MX1CZWDBH(czwdbh);
                    // 一般纳税人增值税申报（增值税汇总的企业分支机构减免应退增值税税额冲减当期进项税额表明细表2）
                    new SB_YBNSR_ZZS_HZTYCDD_MX2BLL(baseEntity).DeleteSB_YBNSR_ZZS_HZTYCDD_MX2CZWDBH(czwdbh);
                    // 一般纳税人增值税申报（增值税铁路运输企业迁移销项税额明细表1）
                    new SB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL(baseEntity).DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX1CZWDBH(czwdbh);
                    // 一般纳税人增值税申报（增值税铁路运输企业迁移销项税额明细表2）
                    new SB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL(baseEntity).DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX2CZWDBH(czwdbh);
                    // 一般纳税人增值税申报（增值税大连市频率企业减免增值税计算表）
                    new SB_YBNSR_ZZS_DLQY_CDD_BTBLL(baseEntity).DeleteSB_YBNSR_ZZS_DLQY_CDD_BTCZWDBH(czwdbh);
                    // 一般纳税人增值税申报（增值税汇总纳税企业各分支机构缴纳退还增值税明细表）
                    new SB_YBNSR_ZZS_HZNS_ZJGXXBLL(baseEntity).DeleteSB_YBNSR_ZZS_HZNS_ZJGXXByCZWDBH(czwdbh);
                }
                else
                {
                    // The transaction begun above is still open when the header is missing. It is
                    // ended here before returning, even though nothing was deleted.
                    Rollback(tansaction);
                    // false means only that no header matched SBZBZJ. The finally block still runs
                    // after this return and closes the connection.
                    return false;
                }

                // Reached only when every delete above returned without throwing. If any one
                // throws, control jumps to the catch block, and this method commits none of the
                // deletions already issued in this call.
                Commit(tansaction);
                // This success path calls the parameterless CloseConnection here, and the finally
                // block then also calls CloseConnection(conn), so both run after a commit.
                CloseConnection();

                // true says the commit completed. It does not report row counts, so a header whose
                // detail tables held no rows still gives true.
                return true;
            }
            catch (Exception ex)
            {
                // Catches failures from opening, beginning, the header query and any delete alike.
                // The rollback discards this call's work before the exception continues to the
                // caller.
                Rollback(tansaction);
                // As on the success path, the parameterless CloseConnection runs here before the
                // finally block calls CloseConnection(conn).
                CloseConnection();

                // The exception is rethrown after the rollback, so callers see failures as
                // exceptions and never as a false return.
                throw ex;
            }
            finally
            {
                // Runs after the return true, the return false and the rethrow alike, so conn
                // reaches CloseConnection on every exit from the method.
                CloseConnection(conn);
            }

        }
        /// <summary>
        /// 删除增值税预缴表
        /// </summary>
        /// <returns></returns>
        public bool DeleteVATDeclareInAdvance(string SBZBZJ)
        {
            // Deletes a VAT prepayment report. The summary and header deletes receive SBZBZJ,
            // while the log and the prepayment detail deletes receive the header's F_SQZB_ZJ. The
            // detail table is the same SB_YBNSR_ZZSSBZZSYJSKB table that the general-taxpayer
            // delete also clears, so its rows under one czwdbh are removed by either method.
            try
            {
                // Same open-then-begin order as the other methods. The transaction is created from
                // the connection stored on this line.
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);

                // The prepayment header reader and the four deletes below all receive this one
                // entity and therefore the same transaction.
                BaseDalEntity baseEntity = new BaseDalEntity()
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };

                // Looks in the prepayment header table only. A key that belongs to another report
                // type finds nothing here and leads to the false return.
                SB_ZZSYJNSSBBBTEntity titleEntity = new SB_ZZSYJNSSBBBTBLL(baseEntity).QuerySB_ZZSYJNSSBBBTByGUID(SBZBZJ);

                // Deletion happens only for a found header. Its F_SQZB_ZJ is copied before the
                // header row itself is deleted.
                if (titleEntity!=null)
                {
                    //sqzb_zj==czwdbh
                    string czwdbh = titleEntity.F_SQZB_ZJ;

                    //SB_SBZB 申报总表
                    new SB_SBZBBLL(baseEntity).DeleteSB_SBZB(SBZBZJ);
                    
                    //申报日志表
                    new SB_SBJLBBLL(baseEntity).DeleteSB_SBJLB(czwdbh);

                    //增值税预缴表标头
                    new SB_ZZSYJNSSBBBTBLL(baseEntity).DeleteSB_ZZSYJNSSBBBT(SBZBZJ);

                    // 增值税预缴表明细表
                    new SB_YBNSR_ZZSSBZZSYJSKBBLL(baseEntity).DeleteSB_YBNSR_ZZSSBZZSYJSKBByCZWDBH(czwdbh);
                }
                else
                {
                    // Ends the unused transaction before reporting that no prepayment header
                    // exists for SBZBZJ.
                    Rollback(tansaction);
                    // The connection is closed by the finally block after this return.
                    return false;
                }

                // Commits all four deletions together. Unlike the general-taxpayer method, this
                // path leaves closing the connection entirely to the finally block.
                Commit(tansaction);

                // true means the deletions were committed, whether or not each table actually held
                // matching rows.
                return true;
            }
            catch (Exception ex)
            {
                // Undoes whatever deletes had already run in this call when any step throws.
                Rollback(tansaction);

                // Failures reach the caller as the original exception rather than as false.
                throw ex;
            }
            finally
            {
                // Closes the connection after a commit, a not-found return or a rethrow.
                CloseConnection(conn);
            }
        }
        /// <summary>
        /// 删除金融企业财务报表
        /// </summary>
        /// <returns></returns>
        public bool DeleteFinancialEnterprisesReport(string SBZBZJ,string CWBBLB_DM)
        {
            // Deletes a financial-enterprise statement in two layers. First come the summary, log
            // and header rows common to every statement type. Then come the statement tables of
            // the type named by CWBBLB_DM. The header lookup uses SBZBZJ, and the per-type tables
            // are cleared by the header's F_SQZB_ZJ.
            try
            {
                // Opens the connection for this call and stores it in the shared field.
                conn = OpenConnection(conn);
                // Begins the transaction on the connection just opened. Every delete in both
                // layers runs under it.
                tansaction = BeginTransaction(conn, tansaction);

                // Passed to the header reader and to every statement-table BLL, including those
                // inside the switch.
                BaseDalEntity baseEntity = new BaseDalEntity()
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };

                // Looks up the statement header by SBZBZJ. A null result stops the method before
                // any delete.
                SB_JRQYCWBBBTEntity titleEntity = new SB_JRQYCWBBBTBLL(baseEntity).QuerySB_JRQYCWBBBTByGUID(SBZBZJ);

                // The type-independent deletions run only for a found header, and so does the
                // switch that follows them.
                if (titleEntity!=null)
                {
                    //申报总表主键等于财务报表编号
                    string czwdbh = titleEntity.F_SQZB_ZJ;

                    //删除申报总表
                    new SB_SBZBBLL(baseEntity).DeleteSB_SBZB(SBZBZJ);
                    //删除日志
                    new SB_SBJLBBLL(baseEntity).DeleteSB_SBJLB(czwdbh);
                    //删除财务报表标头
                    new SB_JRQYCWBBBTBLL(baseEntity).DeleteSB_JRQYCWBBBT(SBZBZJ);

                    //根据报表类型删除
                    switch (CWBBLB_DM)
                    {
                        //小企业
                        case "ZL1001003":
                            // The switch compares CWBBLB_DM by exact, case-sensitive string
                            // equality. A code matching no case deletes no statement tables, yet
                            // the summary, log and header deletes above still run, are committed,
                            // and give true. Example: "zl1001003" in lower case matches nothing
                            // and clears only those three.
                            new SB_JRQYCWBB_XQY_ZCFZBBLL(baseEntity).DeleteSB_JRQYCWBB_XQY_ZCFZBByCZWDBH(czwdbh);
                            new SB_JRQYCWBB_XQY_LRB_YBBLL(baseEntity).DeleteSB_JRQYCWBB_XQY_LRB_YBByCZWDBH(czwdbh);
                            new SB_JRQYCWBB_XQY_LRB_NBBLL(baseEntity).DeleteSB_JRQYCWBB_XQY_LRB_NBByCZWDBH(czwdbh);
                            new SB_JRQYCWBB_XQY_XJLLB_YBBLL(baseEntity).DeleteSB_JRQYCWBB_XQY_XJLLB_YBByCZWDBH(czwdbh);
                            new SB_JRQYCWBB_XQY_XJLLB_NBBLL(baseEntity).DeleteSB_JRQYCWBB_XQY_XJLLB_NBByCZWDBH(czwdbh);
                            // C# forbids falling from one case into the next, so each code clears
                            // only its own group of tables.
                            break;
                        //银行企业
                        case "ZL1001001":
                            // Every table in this group, like the others, is cleared by czwdbh
                            // rather than by SBZBZJ.
                            new SB_JRQYCWBB_YBQY_ZCFZBBLL(baseEntity).DeleteSB_JRQYCWBB_YBQY_ZCFZBByCZWDBH(czwdbh);//删除资产负债表
                            new SB_JRQYCWBB_YBQY_LRBBLL(baseEntity).DeleteSB_JRQYCWBB_YBQY_LRBByCZWDBH(czwdbh);//删除利润表
                            new SB_JRQYCWBB_YBQY_XJLLBBLL(baseEntity).DeleteSB_JRQYCWBB_YBQY_XJLLBByCZWDBH(czwdbh);//删除现金流量表
                            new SB_JRQYCWBB_YBQY_SYZQYBDBBLL(baseEntity).DeleteSB_JRQYCWBB_YBQY_SYZQYBDBByCZWDBH(czwdbh);//删除所有者权益变动表
                            // Ends the four-table group for this code.
                            break;
                        //银行业
                        case "ZL1001036":
                            // Same four statement kinds as the group above, but in the YHL-named
                            // tables, which are reached only by this code.
                            new SB_JRQYCWBB_YHL_LRBBLL(baseEntity).DeleteSB_JRQYCWBB_YHL_LRBByCZWDBH(czwdbh);//删除利润表
                            new SB_JRQYCWBB_YHL_SYZQYBDBBLL(baseEntity).DeleteSB_JRQYCWBB_YHL_SYZQYBDBByCZWDBH(czwdbh);//删除所有者权益变动表
                            new SB_JRQYCWBB_YHL_XJLLBBLL(baseEntity).DeleteSB_JRQYCWBB_YHL_XJLLBByCZWDBH(czwdbh);//删除现金流量表
                            new SB_JRQYCWBB_YHL_ZCFZBBLL(baseEntity).DeleteSB_JRQYCWBB_YHL_ZCFZBByCZWDBH(czwdbh);//删除资产负债表
                            // Ends the YHL group.
                            break;
                        //保险业
                        case "ZL1001038":
                            // Clears the four BXL-named statement tables for this code.
                            new SB_JRQYCWBB_BXL_LRBBLL(baseEntity).DeleteSB_JRQYCWBB_BXL_LRBByCZWDBH(czwdbh);//删除利润表
                            new SB_JRQYCWBB_BXL_SYZQYBDBBLL(baseEntity).DeleteSB_JRQYCWBB_BXL_SYZQYBDBByCZWDBH(czwdbh);//删除所有者权益变动表
                            new SB_JRQYCWBB_BXL_XJLLBBLL(baseEntity).DeleteSB_JRQYCWBB_BXL_XJLLBByCZWDBH(czwdbh);//删除现金流量表
                            new SB_JRQYCWBB_BXL_ZCFZBBLL(baseEntity).DeleteSB_JRQYCWBB_BXL_ZCFZBByCZWDBH(czwdbh);//删除资产负债表
                            // Ends the BXL group.
                            break;
                        //证券业
                        case "ZL1001037":
                            // Clears the four ZQL-named statement tables for this code.
                            new SB_JRQYCWBB_ZQL_LRBBLL(baseEntity).DeleteSB_JRQYCWBB_ZQL_LRBByCZWDBH(czwdbh);
                            new SB_JRQYCWBB_ZQL_SYZQYBDBBLL(baseEntity).DeleteSB_JRQYCWBB_ZQL_SYZQYBDBByCZWDBH(czwdbh);
                            new SB_JRQYCWBB_ZQL_XJLLBBLL(baseEntity).DeleteSB_JRQYCWBB_ZQL_XJLLBByCZWDBH(czwdbh);
                            new SB_JRQYCWBB_ZQL_ZCFZBBLL(baseEntity).DeleteSB_JRQYCWBB_ZQL_ZCFZBByCZWDBH(czwdbh);
                            // Ends the ZQL group.
                            break;
                        //担保业
                        case "ZL1001039":
                            // This group clears three DBL-named tables rather than four.
                            new SB_JRQYCWBB_DBL_LRJLRFPBBLL(baseEntity).DeleteSB_JRQYCWBB_DBL_LRJLRFPBByCZWDBH(czwdbh);
                            new SB_JRQYCWBB_DBL_SYZQYZJBDBBLL(baseEntity).DeleteSB_JRQYCWBB_DBL_SYZQYZJBDBByCZWDBH(czwdbh);
                            new SB_JRQYCWBB_DBL_ZCFZBBLL(baseEntity).DeleteSB_JRQYCWBB_DBL_ZCFZBByCZWDBH(czwdbh);
                            // Ends the DBL group.
                            break;
                        // This label is two characters long while the others begin with ZL. Only a
                        // CWBBLB_DM of exactly "07" reaches these seven XQYFZ tables.
                        case "07":
                            new SB_JRQYCWBB_XQYFZ_DQTZDPLBLL(baseEntity).DeleteSB_JRQYCWBB_XQYFZ_DQTZDPLByCZWDBH(czwdbh);
                            new SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLBLL(baseEntity).DeleteSB_JRQYCWBB_XQYFZ_YSZKAZLJGPLByCZWDBH(czwdbh);
                            new SB_JRQYCWBB_XQYFZ_CHPLBLL(baseEntity).DeleteSB_JRQYCWBB_XQYFZ_CHPLByCZWDBH(czwdbh);
                            new SB_JRQYCWBB_XQYFZ_GDZCPLBLL(baseEntity).DeleteSB_JRQYCWBB_XQYFZ_GDZCPLByCZWDBH(czwdbh);
                            new SB_JRQYCWBB_XQYFZ_YFZGXCMXBBLL(baseEntity).DeleteSB_JRQYCWBB_XQYFZ_YFZGXCMXBByCZWDBH(czwdbh);
                            new SB_JRQYCWBB_XQYFZ_YJSFMXBBLL(baseEntity).DeleteSB_JRQYCWBB_XQYFZ_YJSFMXBByCZWDBH(czwdbh);
                            new SB_JRQYCWBB_XQYFZ_LRFPBBLL(baseEntity).DeleteSB_JRQYCWBB_XQYFZ_LRFPBByCZWDBH(czwdbh);
                            // Ends the XQYFZ group.
                            break;
                        //银行
                        case "ZL1001002":
                            // Clears the four CWBB2005-named statement tables for this code.
                            new SB_JRQYCWBB_CWBB2005_ZCFZBBLL(baseEntity).DeleteSB_JRQYCWBB_CWBB2005_ZCFZBByCZWDBH(czwdbh);
                            new SB_JRQYCWBB_CWBB2005_SYBBLL(baseEntity).DeleteSB_JRQYCWBB_CWBB2005_SYBByCZWDBH(czwdbh);
                            new SB_JRQYCWBB_CWBB2005_XJLLBBLL(baseEntity).DeleteSB_JRQYCWBB_CWBB2005_XJLLBByCZWDBH(czwdbh);
                            new SB_JRQYCWBB_CWBB2005_SYZQYBBLL(baseEntity).DeleteSB_JRQYCWBB_CWBB2005_SYZQYBByCZWDBH(czwdbh);
                            // Ends the last group. After the switch, control goes straight to the
                            // commit.
                            break;
                    }
                }
                else
                {
                    // No header, so the transaction is rolled back with nothing deleted.
                    Rollback(tansaction);
                    // false here means only that SBZBZJ matched no financial statement header.
                    return false;
                }

                // Commits the common deletions together with whichever statement group the switch
                // chose, or with none if no code matched.
                Commit(tansaction);

                // true is returned even when the switch matched no case.
                return true;
            }
            catch (Exception ex)
            {
                // Any failure in either layer undoes the whole call's deletes.
                Rollback(tansaction);

                // Rethrown so the caller sees the failure itself.
                throw ex;
            }
            finally
            {
                // Closes the connection on every exit from this overload.
                CloseConnection(conn);
            }

        }

        /// <summary>
        /// 删除金融企业财务报表
        /// </summary>
        /// <returns></returns>
        public bool DeleteFinancialEnterprisesReport(string CZWDBH)
        {
            // Overload that deletes by CZWDBH directly, with no header lookup, so it has no false
            // outcome. It commits and returns true whether or not any row matched, or it throws
            // after a rollback. It passes CZWDBH to DeleteSB_JRQYCWBBBT, whereas the two-argument
            // overload passes SBZBZJ to that same method.
            try
            {
                // Opens the connection for this call and stores it in the shared field.
                conn = OpenConnection(conn);
                // Starts the transaction that the five deletes below share.
                tansaction = BeginTransaction(conn, tansaction);

                // The entity goes straight to the deletes, with no query first. Log rows are
                // removed through DeleteSB_SBJLBByCZWDBH rather than the DeleteSB_SBJLB used by
                // the header-driven methods, and this overload never touches the summary table.
                BaseDalEntity baseEntity = new BaseDalEntity()
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };
                    //删除财务报表标头
                    new SB_JRQYCWBBBTBLL(baseEntity).DeleteSB_JRQYCWBBBT(CZWDBH);
                    //删除日志
                    new SB_SBJLBBLL(baseEntity).DeleteSB_SBJLBByCZWDBH(CZWDBH); 
                    //删除主营业务收入成本报表
                    new SB_JRQYCWBB_SRZCBLL(baseEntity).DeleteSB_JRQYCWBB_SRZCByCZWDBH(CZWDBH); 
                    //删除资产负债表
                    new SB_JRQYCWBB_ZCFZBBLL(baseEntity).DeleteSB_JRQYCWBB_ZCFZBByCZWDBH(CZWDBH);//删除资产负债表
                    //删除财政补助收入支出表
                    new SB_JRQYCWBB_CZBZSRZCBBLL(baseEntity).DeleteSB_JRQYCWBB_CZBZSRZCBByCZWDBH(CZWDBH);


                // Reached after all five deletes return, whether or not they found anything to
                // remove.
                Commit(tansaction);

                // The only non-exception result of this overload.
                return true;
            }
            catch (Exception ex)
            {
                // Any delete that throws causes this rollback of the whole call.
                Rollback(tansaction);

                // The failure propagates after the rollback.
                throw ex;
            }
            finally
            {
                // Closes the connection whichever way the method exits.
                CloseConnection(conn);
            }

        }
        /// <summary>
        /// 删除企业所得税Ａ类年度纳税申报表 (2014版)
        /// </summary>
        /// <returns></returns>
        public bool DeleteCorporateIncomeTaxAReport(string SBZBZJ)
        {
            // Deletes a type-A corporate income tax return. Its key comes from the header's CZWDBH
            // property rather than F_SQZB_ZJ, and its list also clears the resident-enterprise
            // (JMQYCGWGQYXXBGB) header and detail tables under that same key.
            try
            {
                // Opens the connection for this call and stores it in the shared field.
                conn = OpenConnection(conn);
                // Starts this call's transaction on the connection just opened.
                tansaction = BeginTransaction(conn, tansaction);

                // Shared by the header reader and every delete in the block below.
                BaseDalEntity baseEntity = new BaseDalEntity()
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };

                //表头
                SB_QYSDS_YJD_A_2014_BTEntity titleEntity = new SB_QYSDS_YJD_A_2014_BTBLL(baseEntity).QuerySB_QYSDS_YJD_A_2014_BTByGUID(SBZBZJ);

                // Only a found header leads to deletion. Note that the header delete in this block
                // receives czwdbh, while the lookup above used SBZBZJ; the summary delete is the
                // only one given SBZBZJ.
                if (titleEntity!=null)
                {
                    //申报类型等于申报日志表ID
                    string czwdbh = titleEntity.CZWDBH;

                    //申报总表
                    new SB_SBZBBLL(baseEntity).DeleteSB_SBZB(SBZBZJ);
                    //申报日志表
                    new SB_SBJLBBLL(baseEntity).DeleteSB_SBJLB(czwdbh);
                    //表头
                    new SB_QYSDS_YJD_A_2014_BTBLL(baseEntity).DeleteSB_QYSDS_YJD_A_2014_BT(czwdbh);
                    //主表
                    new SB_QYSDS_YJD_A_2014BLL(baseEntity).DeleteSB_QYSDS_YJD_A_2014ByCZWDBH(czwdbh);
                    //分支机构分配表2014_01
                    new SB_QYSDS_FZJGSDSFPB_2014_01BLL(baseEntity).DeleteSB_QYSDS_FZJGSDSFPB_2014_01ByCZWDBH(czwdbh);
                    //分支机构分配表2014_02
                    new SB_QYSDS_FZJGSDSFPB_2014_02BLL(baseEntity).DeleteSB_QYSDS_FZJGSDSFPB_2014_02ByCZWDBH(czwdbh);
                    //附表1
                    new SB_QYSDS_YJD_A_2015_FB1BLL(baseEntity).DeleteSB_QYSDS_YJD_A_2015_FB1ByCZWDBH(czwdbh);
                    //附表2
                    new SB_QYSDS_YJD_A_2015_FB2BLL(baseEntity).DeleteSB_QYSDS_YJD_A_2015_FB2ByCZWDBH(czwdbh);
                    //附表3
                    new SB_QYSDS_YJD_A_2015_FB3BLL(baseEntity).DeleteSB_QYSDS_YJD_A_2015_FB3ByCZWDBH(czwdbh);
                    //表头
                    new SB_JMQYCGWGQYXXBGB_BTBLL(baseEntity).DeleteSB_JMQYCGWGQYXXBGB_BT(czwdbh);
                    //明细1
                    new SB_JMQYCGWGQYXXBGB_MX1BLL(baseEntity).DeleteSB_JMQYCGWGQYXXBGB_MX1ByCZWDBH(czwdbh);
                    //明细2
                    new SB_JMQYCGWGQYXXBGB_MX2BLL(baseEntity).DeleteSB_JMQYCGWGQYXXBGB_MX2ByCZWDBH(czwdbh);
                    //明细3
                    new SB_JMQYCGWGQYXXBGB_MX3BLL(baseEntity).DeleteSB_JMQYCGWGQYXXBGB_MX3ByCZWDBH(czwdbh);
                    //明细4
                    new SB_JMQYCGWGQYXXBGB_MX4BLL(baseEntity).DeleteSB_JMQYCGWGQYXXBGB_MX4ByCZWDBH(czwdbh);

                }
                else
                {
                    // Rolls back the transaction, which changed nothing, when the type-A header is
                    // missing.
                    Rollback(tansaction);
                    // Reports not found. The finally block still closes the connection.
                    return false;
                }
                
                // Commits every table cleared above as one unit, including the resident-enterprise
                // tables.
                Commit(tansaction);

                // Success result. A thrown exception is the only other way out besides false.
                return true;
            }
            catch (Exception ex)
            {
                // Undoes the partial deletion if any table delete throws.
                Rollback(tansaction);

                // Passes the failure on to the caller after the rollback.
                throw ex;
            }
            finally
            {
                // Closes the connection on all exits.
                CloseConnection(conn);
            }

        }

        /// <summary>
        /// 删除行政事业单位-文化企事业单位文化事业建设费明细报表
        /// </summary>
        /// <returns></returns>
        public bool DeleteCulturalUndertakingReport(string SBZBZJ, string reportCategory)
        {
            // Deletes a cultural-undertaking-fee report. The common summary, log and header rows
            // go first, then the detail tables chosen by reportCategory. The header is looked up
            // and deleted by SBZBZJ, and its F_SQZB_ZJ addresses the log and detail rows.
            try
            {
                // Opens the connection for this call and stores it in the shared field.
                conn = OpenConnection(conn);
                // Begins the transaction that all deletes in this call share.
                tansaction = BeginTransaction(conn, tansaction);

                // One entity for the header reader and all deletes, including those chosen by the
                // switch.
                BaseDalEntity baseEntity = new BaseDalEntity()
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };

                // A null result here means no cultural-fee header exists for SBZBZJ.
                SB_WHSYJSF_BTEntity titleEntity = new SB_WHSYJSF_BTBLL(baseEntity).QuerySB_WHSYJSF_BTByGUID(SBZBZJ);

                // The switch below runs only after the common deletions for a found header.
                if (titleEntity!=null)
                {
                    //sqzb_zj == czwdbh
                    string czwdbh = titleEntity.F_SQZB_ZJ;

                    //删除申报总表
                    new SB_SBZBBLL(baseEntity).DeleteSB_SBZB(SBZBZJ);

                    //删除日志
                    new SB_SBJLBBLL(baseEntity).DeleteSB_SBJLB(czwdbh);

                    //删除行政事业社会保险费缴费申报报表头
                    new SB_WHSYJSF_BTBLL(baseEntity).DeleteSB_WHSYJSF_BT(SBZBZJ);

                    //根据报表id判断删除
                    switch (reportCategory)
                    {
                        //文化事业建设费缴纳报表
                        case "1":
                            //删除文化事业建设费明细表
                            new SB_WHSYJSF_WHSYJSFSBBBLL(baseEntity).DeleteSB_WHSYJSF_WHSYJSFSBBByCZWDBH(czwdbh);
                            //删除文化体育广播电视事业建设费项目清单
                            new SB_WHSYJSF_YSFWJCXMQDBLL(baseEntity).DeleteSB_WHSYJSF_YSFWJCXMQDByCZWDBH(czwdbh);
                            // reportCategory "1" clears two tables and "2" clears one. Any other
                            // value, null included, matches no case without error, and then only
                            // the summary, log and header deletions are committed, still with a
                            // true result.
                            break;
                        //文化事业建设费退费
                        case "2":
                            //删除文化事业建设费退费
                            new SB_WHSYJSF_WHSYJSFDKDJBGBBLL(baseEntity).DeleteSB_WHSYJSF_WHSYJSFDKDJBGBByCZWDBH(czwdbh);
                            // Ends the one-table group for category "2".
                            break;
                    }
                }
                else
                {
                    // Ends the transaction begun above, when the header is missing.
                    Rollback(tansaction);
                    // false means only that the header was not found.
                    return false;
                }
                

                // Commits the common deletions plus the chosen category's tables.
                Commit(tansaction);

                // Returned for recognised and unrecognised categories alike.
                return true;
            }
            catch (Exception ex)
            {
                // Undoes this call's deletes when any step throws.
                Rollback(tansaction);

                // Rethrows so the caller sees the failure itself.
                throw ex;
            }
            finally
            {
                // Closes the connection on every exit.
                CloseConnection(conn);
            }

        }

        /// <summary>
        /// 删除消费税报表
        /// </summary>
        /// <returns></returns>
        public bool DeleteConsumptionTaxReport(string SBZBZJ , string KSBXFSFLDM)
        {
            // Deletes a consumption-tax report. The summary and header deletes use SBZBZJ, and the
            // log, category and reduction-detail deletes use the header's F_SQZB_ZJ. KSBXFSFLDM
            // picks the category tables; the reduction-detail table after the switch is cleared
            // for every value, matched or not.
            try
            {
                // Opens the connection for this call and stores it in the shared field.
                conn = OpenConnection(conn);
                // Starts the transaction that covers the header, the category tables and the
                // reduction details.
                tansaction = BeginTransaction(conn, tansaction);

                // Shared by the header reader, every category branch and the final
                // reduction-detail delete.
                BaseDalEntity baseEntity = new BaseDalEntity()
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };

                // The header is read before any delete, and its F_SQZB_ZJ becomes the key for
                // everything except the summary and header rows.
                SB_XFS_BTEntity titleEntity = new SB_XFS_BTBLL(baseEntity).QuerySB_XFS_BTByGUID(SBZBZJ);

                // Here the header row is deleted before the log; order does not matter for the
                // keys, because czwdbh was already copied into a local.
                if (titleEntity!=null)
                {
                    //sqzb_zj == czwdbh
                    string czwdbh = titleEntity.F_SQZB_ZJ;


                    //申报总表
                    new SB_SBZBBLL(baseEntity).DeleteSB_SBZB(SBZBZJ);

                    //一般纳税人的消费税总表
                    new SB_XFS_BTBLL(baseEntity).DeleteSB_XFS_BT(SBZBZJ);

                    //日志表
                    new SB_SBJLBBLL(baseEntity).DeleteSB_SBJLB(czwdbh);

                    //根据 KSBXFSFLDM 确定哪些需要删除
                    switch (KSBXFSFLDM)
                    {

                        //卷烟
                        case "001":
                            // Category "001" clears no tables of its own. The method still goes on
                            // to the reduction-detail delete after the switch.
                            break;

                        //酒 
                        case "002":
                            //一般纳税人的酒消费税总表
                            new SB_XFS_JLZBBLL(baseEntity).DeleteSB_XFS_JLZBByCZWDBH(czwdbh);
                            //一般纳税人白酒生产企业消费税纳税人生产经营情况表
                            new SB_XFS_JLFB1MX1BLL(baseEntity).DeleteSB_XFS_JLFB1MX1ByCZWDBH(czwdbh);
                            //一般纳税人白酒生产企业消费税纳税人日常纳税申报适用税率表明细表
                            new SB_XFS_JLFB1MX2BLL(baseEntity).DeleteSB_XFS_JLFB1MX2ByCZWDBH(czwdbh);
                            //一般纳税人白酒生产企业消费税纳税人信息约见谈话明细表
                            new SB_XFS_JLFB1MX3BLL(baseEntity).DeleteSB_XFS_JLFB1MX3ByCZWDBH(czwdbh);
                            //一般纳税人白酒生产企业消费税纳税人生产经营明细表
                            new SB_XFS_JLFB2BLL(baseEntity).DeleteSB_XFS_JLFB2ByCZWDBH(czwdbh);
                            //从量定额计算公式
                            new SB_XFS_JLFB3BLL(baseEntity).DeleteSB_XFS_JLFB3ByCZWDBH(czwdbh);
                            //从价定率计算公式
                            new SB_XFS_JLFB4BLL(baseEntity).DeleteSB_XFS_JLFB4ByCZWDBH(czwdbh);
                            // Ends the seven-table liquor group.
                            break;
 
                        //成品油
                        case "003":
                            //成品油总表
                            new SB_XFS_CPYZBBLL(baseEntity).DeleteSB_XFS_CPYZBByCZWDBH(czwdbh);
                            //纳税人基本信息
                            new SB_XFS_CPYFB1BLL(baseEntity).DeleteSB_XFS_CPYFB1ByCZWDBH(czwdbh);
                            //纳税人生产经营情况表
                            new SB_XFS_CPYFB2BLL(baseEntity).DeleteSB_XFS_CPYFB2ByCZWDBH(czwdbh);
                            //纳税人生产经营明细表
                            new SB_XFS_CPYFB3BLL(baseEntity).DeleteSB_XFS_CPYFB3ByCZWDBH(czwdbh);
                            //纳税人销售（委托加工、自产自用）的应征消费税消费品明细表
                            new SB_XFS_CPYZSPMBLL(baseEntity).DeleteSB_XFS_CPYZSPMByCZWDBH(czwdbh);
                            // Ends the five-table refined-oil group.
                            break;

                        //高档化妆品
                        case "004":
                            // "004" also clears nothing of its own, so only the common rows and
                            // the reduction details go.
                            break;

                        //其他
                        case "005":
                            //其他的消费税总表
                            new SB_XFS_QTZBBLL(baseEntity).DeleteSB_XFS_QTZBByCZWDBH(czwdbh);

                            //纳税人生产经营情况表
                            new SB_XFS_QTFB1BLL(baseEntity).DeleteSB_XFS_QTFB1ByCZWDBH(czwdbh);

                            //纳税人生产经营明细表
                            new SB_XFS_QTFB2BLL(baseEntity).DeleteSB_XFS_QTFB2ByCZWDBH(czwdbh);

                            //纳税人从量定额计算公式
                            new SB_XFS_QTFB3BLL(baseEntity).DeleteSB_XFS_QTFB3ByCZWDBH(czwdbh);

                            //纳税人从价定率计算公式
                            new SB_XFS_QTFB4BLL(baseEntity).DeleteSB_XFS_QTFB4ByCZWDBH(czwdbh);
                            // Ends the five-table QT group for "005".
                            break;

                        //鞭炮、焰火
                        case "006":

                            //金银珠宝首饰生产/批发零售环节金银铂金首饰生产/批发零售明细表
                            new SB_XFS_JYZBMX1BLL(baseEntity).DeleteSB_XFS_JYZBMX1ByCZWDBH(czwdbh);

                            //金银珠宝首饰生产/批发零售环节珠宝玉石生产/批发零售明细表
                            new SB_XFS_JYZBMX2BLL(baseEntity).DeleteSB_XFS_JYZBMX2ByCZWDBH(czwdbh);

                            //金银珠宝首饰生产/批发零售环节纳税人生产经营情况表
                            new SB_XFS_JYFB1BLL(baseEntity).DeleteSB_XFS_JYFB1ByCZWDBH(czwdbh);
                            // Category "006" clears the JYZBMX1, JYZBMX2 and JYFB1 tables.
                            break;

                        //电池总表（2015年2月1日起执行）
                        case "007":

                            //电池生产企业消费税总表
                            new SB_XFS_DCZBBLL(baseEntity).DeleteSB_XFS_DCZBByCZWDBH(czwdbh);

                            //电池消费税纳税人情况
                            new SB_XFS_DCFB1BLL(baseEntity).DeleteSB_XFS_DCFB1ByCZWDBH(czwdbh);

                            //电池产品含铅标准一览表
                            new SB_XFS_DCFB2BLL(baseEntity).DeleteSB_XFS_DCFB2ByCZWDBH(czwdbh);
                            // Ends the three-table battery group for "007".
                            break;

                        //涂料总表（2015年2月1日起执行）
                        case "008":
                            // "008" clears nothing of its own. A value matching no case behaves
                            // the same, leaving only the summary, header, log and reduction-detail
                            // deletes.
                            break;
                    }

                    //减免税明细表
                    new SB_XFS_JMSBMXBLL(baseEntity).DeleteSB_XFS_JMSBMXByCZWDBH(czwdbh);

                }
                else
                {
                    // Rolls back the unused transaction for a missing consumption-tax header.
                    Rollback(tansaction);
                    // Not-found result. The connection still closes in finally.
                    return false;
                }
                

                // Commits every delete issued in this call as one unit.
                Commit(tansaction);

                // Returned for every category code, including codes that cleared nothing beyond
                // the common tables.
                return true;
            }
            catch (Exception ex)
            {
                // Any delete that throws causes this rollback of all deletes in the call.
                Rollback(tansaction);

                // The caller receives the exception after the rollback.
                throw ex;
            }
            finally
            {
                // Closes the connection on every exit.
                CloseConnection(conn);
            }
        }



        /// <summary>
        /// 删除企业所得税年度纳税申报表（A类,2014版）
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteAnnualIncomeTaxReport(string SBZBZJ)
        {
            // Deletes an annual type-A corporate income tax return across its many schedule
            // tables. It uses the header's CZWDBH for the log and schedules, and SBZBZJ for the
            // summary and header rows. Here the header row is deleted near the end rather than
            // right after the log.
            try
            {
                // Opens the connection for this call and stores it in the shared field.
                conn = OpenConnection(conn);
                // Starts the transaction that spans the whole list of schedule deletes.
                tansaction = BeginTransaction(conn, tansaction);

                // This one entity reaches every schedule BLL in the block below.
                BaseDalEntity baseEntity = new BaseDalEntity()
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };
                // Reads the annual return's header by SBZBZJ. It is the only query in this method.
                SB_SDSNBABTEntity titleEntity = new SB_SDSNBABTBLL(baseEntity).QuerySB_SDSNBABTByGUID(SBZBZJ);
                // Every schedule delete below depends on this header being found.
                if (titleEntity!=null)
                {
                    //sqzb_zj == czwdbh
                    string czwdbh = titleEntity.CZWDBH;

                    //申报总表ID
                    new SB_SBZBBLL(baseEntity).DeleteSB_SBZB(SBZBZJ);
                    
                    // 申报日志表
                    new SB_SBJLBBLL(baseEntity).DeleteSB_SBJLB(czwdbh);

                    // 收入明细表
                    new SB_SDSNBA000000MX1BLL(baseEntity).DeleteSB_SDSNBA000000MX1ByCZWDBH(czwdbh);

                    // 收入明细_投资收益明细
                    new SB_SDSNBA000000MX2BLL(baseEntity).DeleteSB_SDSNBA000000MX2ByCZWDBH(czwdbh);

                    // 免税、减计收入及减免税项目明细表
                    new SB_SDSNBA100000BLL(baseEntity).DeleteSB_SDSNBA100000ByCZWDBH(czwdbh);

                    // 一般企业收入明细表
                    new SB_SDSNBA101010BLL(baseEntity).DeleteSB_SDSNBA101010ByCZWDBH(czwdbh);

                    // 金融企业收入明细表
                    new SB_SDSNBA101020BLL(baseEntity).DeleteSB_SDSNBA101020ByCZWDBH(czwdbh);

                    // 一般企业成本支出明细表
                    new SB_SDSNBA102010BLL(baseEntity).DeleteSB_SDSNBA102010ByCZWDBH(czwdbh);

                    // 金融企业成本支出明细表
                    new SB_SDSNBA102020BLL(baseEntity).DeleteSB_SDSNBA102020ByCZWDBH(czwdbh);

                    // 纳税调整项目明细表
                    new SB_SDSNBA103000BLL(baseEntity).DeleteSB_SDSNBA103000ByCZWDBH(czwdbh);

                    // 职工薪酬支出及纳税调整明细表
                    new SB_SDSNBA104000BLL(baseEntity).DeleteSB_SDSNBA104000ByCZWDBH(czwdbh);

                    // 广告费和业务宣传费跨年度纳税调整明细表
                    new SB_SDSNBA105000BLL(baseEntity).DeleteSB_SDSNBA105000ByCZWDBH(czwdbh);

                    // 捐赠支出及纳税调整明细表
                    new SB_SDSNBA105010BLL(baseEntity).DeleteSB_SDSNBA105010ByCZWDBH(czwdbh);

                    // 资产折旧、摊销及纳税调整明细表
                    new SB_SDSNBA105020BLL(baseEntity).DeleteSB_SDSNBA105020ByCZWDBH(czwdbh);

                    // 资产损失税前扣除及纳税调整明细表
                    new SB_SDSNBA105030BLL(baseEntity).DeleteSB_SDSNBA105030ByCZWDBH(czwdbh);

                    // 企业重组及递延纳税事项纳税调整明细表
                    new SB_SDSNBA105040BLL(baseEntity).DeleteSB_SDSNBA105040ByCZWDBH(czwdbh);

                    // 政策性搬迁纳税调整明细表
                    new SB_SDSNBA105050BLL(baseEntity).DeleteSB_SDSNBA105050ByCZWDBH(czwdbh);

                    // 特殊行业准备金纳税调整明细表
                    new SB_SDSNBA105060BLL(baseEntity).DeleteSB_SDSNBA105060ByCZWDBH(czwdbh);

                    // 企业所得税弥补亏损明细表
                    new SB_SDSNBA105070BLL(baseEntity).DeleteSB_SDSNBA105070ByCZWDBH(czwdbh);

                    // 企业所得税弥补亏损明细表－明细部分
                    new SB_SDSNBA105070MXBLL(baseEntity).DeleteSB_SDSNBA105070MXByCZWDBH(czwdbh);

                    // 投资抵免优惠及所得减免税明细表
                    new SB_SDSNBA105080BLL(baseEntity).DeleteSB_SDSNBA105080ByCZWDBH(czwdbh);

                    // 投资抵免优惠及所得减免税明细表
                    new SB_2016SDSNBA105081BLL(baseEntity).DeleteSB_2016SDSNBA105081ByCZWDBH(czwdbh);

                    // 境外所得税抵免计算明细表
                    new SB_SDSNBA105090BLL(baseEntity).DeleteSB_SDSNBA105090ByCZWDBH(czwdbh);

                    // 境外所得税抵免计算明细表-明细部分 境外分支机构境外所得税额_抵免计算表
                    new SB_SDSNBA105091MX1BLL(baseEntity).DeleteSB_SDSNBA105091MX1ByCZWDBH(czwdbh);

                    // 境外所得税抵免计算明细表-明细部分 可抵免税额_抵免计算表
                    new SB_SDSNBA105091MX2BLL(baseEntity).DeleteSB_SDSNBA105091MX2ByCZWDBH(czwdbh);

                    // 境外所得税抵免计算明细表-明细部分 抵免限额_抵免计算表
                    new SB_SDSNBA105091MX3BLL(baseEntity).DeleteSB_SDSNBA105091MX3ByCZWDBH(czwdbh);

                    // 境外所得税抵免计算明细表-明细部分 非抵免境外所得_抵免计算表
                    new SB_SDSNBA105091MX4BLL(baseEntity).DeleteSB_SDSNBA105091MX4ByCZWDBH(czwdbh);

                    //境外所得税抵免计算明细表-明细部分 以前年度境内外盈亏明细_抵免计算表
                    new SB_SDSNBA105091MX5BLL(baseEntity).DeleteSB_SDSNBA105091MX5ByCZWDBH(czwdbh);

                    //跨地区经营汇总纳税企业年度分摊所得税额明细表
                    new SB_SDSNBA105100BLL(baseEntity).DeleteSB_SDSNBA105100ByCZWDBH(czwdbh);

                    //跨地区经营汇总纳税企业所得税汇总纳税分支机构所得税分配表
                    new SB_SDSNBA105110BLL(baseEntity).DeleteSB_SDSNBA105110ByCZWDBH(czwdbh);

                    //跨地区经营汇总纳税企业所得税汇总纳税分支机构所得税分配表
                    new SB_SDSNBA105120BLL(baseEntity).DeleteSB_SDSNBA105120ByCZWDBH(czwdbh);

                    // 减免所得税优惠明细表
                    new SB_SDSNBA106000BLL(baseEntity).DeleteSB_SDSNBA106000ByCZWDBH(czwdbh);

                    // 固定资产加速折旧（扣除）明细表 表头
                    new SB_SDSNBA107010BLL(baseEntity).DeleteSB_SDSNBA107010ByCZWDBH(czwdbh);

                    // 固定资产加速折旧（扣除）明细表
                    new SB_SDSNBA107011BLL(baseEntity).DeleteSB_SDSNBA107011ByCZWDBH(czwdbh);

                    // 固定资产加速折旧（扣除）明细表 是否一次性扣除明细
                    new SB_SDSNBA107012BLL(baseEntity).DeleteSB_SDSNBA107012ByCZWDBH(czwdbh);

                    // 固定资产加速折旧（扣除）明细表 按年限提折旧
                    new SB_SDSNBA107013BLL(baseEntity).DeleteSB_SDSNBA107013ByCZWDBH(czwdbh);

                    // 固定资产加速折旧（扣除）明细表 按年限损失折旧
                    new SB_SDSNBA107014BLL(baseEntity).DeleteSB_SDSNBA107014ByCZWDBH(czwdbh);

                    // 资产加速折旧、摊销明细表
                    new SB_SDSNBA107020BLL(baseEntity).DeleteSB_SDSNBA107020ByCZWDBH(czwdbh);

                    // 高新技术研发费用加计扣除（2008）明细表 表头
                    new SB_SDSNBA107030BLL(baseEntity).DeleteSB_SDSNBA107030ByCZWDBH(czwdbh);

                    // 高新技术研发费用加计扣除（2008）明细表_研发项目
                    new SB_SDSNBA107040BLL(baseEntity).DeleteSB_SDSNBA107040ByCZWDBH(czwdbh);

                    // 研发费用加计扣除情况（2015 版）_表头
                    new SB_SDSNBA107041BTBLL(baseEntity).DeleteSB_SDSNBA107041BTByCZWDBH(czwdbh);

                    // 研发费用加计扣除情况（2015 版）_明细
                    new SB_SDSNBA107041MXBLL(baseEntity).DeleteSB_SDSNBA107041MXByCZWDBH(czwdbh);

                    // 研发费用加计扣除情况（2015 版）_表头
                    new SB_SDSNBA107042BTBLL(baseEntity).DeleteSB_SDSNBA107042BTByCZWDBH(czwdbh);

                    // 研发费用加计扣除情况（2015 版）_明细
                    new SB_SDSNBA107042MXBLL(baseEntity).DeleteSB_SDSNBA107042MXByCZWDBH(czwdbh);

                    //跨年度研发费用加计扣除项目情况明细
                    new SB_SDSNBA107050BLL(baseEntity).DeleteSB_SDSNBA107050ByCZWDBH(czwdbh);

                    // 所得税贷款损失准备金企业股权投资损失跨年度抵扣情况明细表
                    new SB_SDSNBA108000BLL(baseEntity).DeleteSB_SDSNBA108000ByCZWDBH(czwdbh);

                    // 所得税贷款损失准备金企业股权投资损失跨年度抵扣情况明细表
                    new SB_SDSNBA108010BLL(baseEntity).DeleteSB_SDSNBA108010ByCZWDBH(czwdbh);

                    // 所得税贷款损失准备金企业股权投资损失跨年度抵扣情况明细表
                    new SB_SDSNBA108020BLL(baseEntity).DeleteSB_SDSNBA108020ByCZWDBH(czwdbh);

                    // 所得税贷款损失准备金企业股权投资损失跨年度抵扣情况明细表
                    new SB_SDSNBA108030BLL(baseEntity).DeleteSB_SDSNBA108030ByCZWDBH(czwdbh);

                    // 高新技术企业优惠情况及明细表 表头
                    new SB_SDSNBA109000BLL(baseEntity).DeleteSB_SDSNBA109000ByCZWDBH(czwdbh);

                    // 高新技术企业优惠情况及明细表 表头
                    new SB_SDSNBA109010BTBLL(baseEntity).DeleteSB_SDSNBA109010BTByCZWDBH(czwdbh);

                    // 高新技术企业优惠情况及明细表_知识产权相关
                    new SB_SDSNBA109010MXBLL(baseEntity).DeleteSB_SDSNBA109010MXByCZWDBH(czwdbh);

                    // 2015年更新专项研发与其他支出情况归集表
                    new SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL(baseEntity).DeleteSB_SDSNBA_YFXMKJKCYJKFFYQKGJBBYCZWDBH(czwdbh);

                    // 企业所得税年度纳税申报表A类 表头
                    new SB_SDSNBABTBLL(baseEntity).DeleteSB_SDSNBABT(SBZBZJ);

                    // 总机构基本信息表 表头
                    new SB_SDSNBAHZNSYBAYHXXQDBTBLL(baseEntity).DeleteSB_SDSNBAHZNSYBAYHXXQDBTCZWDBH(czwdbh);
                    // The last pair of deletes uses methods named ...CZWDBH without "By" and
                    // receives the same czwdbh. The position of a delete in this list has no
                    // effect on its key, because every key was read before the first delete ran.
                    new SB_SDSNBAHZNSYBAYHXXQDBLL(baseEntity).DeleteSB_SDSNBAHZNSYBAYHXXQDCZWDBH(czwdbh);
                }
                else
                {
                    // Rolls back when no annual return header matches.
                    Rollback(tansaction);
                    // Not-found result. Nothing was deleted.
                    return false;
                }
                
                // Commits all schedule deletions together, or none if an exception reached the
                // catch.
                Commit(tansaction);

                // Success result after the commit.
                return true;
            }
            catch (Exception ex)
            {
                // A failure in any one of the schedule deletes undoes all of them.
                Rollback(tansaction);

                // Rethrown to the caller after the rollback.
                throw ex;
            }
            finally
            {
                // Closes the connection after success, not found or failure.
                CloseConnection(conn);
            }
        }


        /// <summary>
        /// 删除年度个人所得税纳税申报表（A 表）
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteYearConnectionTaxReport(string SBZBZJ)
        {
            // Deletes an annual individual income tax return. Its schedules are cleared by the
            // header's CZWDBH, and the header itself is deleted last by SBZBZJ.
            try
            {
                // Opens the connection for this call and stores it in the shared field.
                conn = OpenConnection(conn);
                // Starts the transaction covering all the schedule tables below.
                tansaction = BeginTransaction(conn, tansaction);

                // Handed to the header reader and to each schedule BLL.
                BaseDalEntity baseEntity = new BaseDalEntity()
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };

                // Looks up the individual return header by SBZBZJ.
                SB_NDGLYWWLBTEntity titleEntity = new SB_NDGLYWWLBTBLL(baseEntity).QuerySB_NDGLYWWLBTByGUID(SBZBZJ);

                // Deletion proceeds only for a found header. The header row is removed at the end
                // of the block, after all schedules.
                if (titleEntity!=null)
                {
                    //sqzb_zj == czwdbh
                    string czwdbh = titleEntity.CZWDBH;

                    //申报总表ID
                    new SB_SBZBBLL(baseEntity).DeleteSB_SBZB(SBZBZJ);

                    // 申报日志表
                    new SB_SBJLBBLL(baseEntity).DeleteSB_SBJLB(czwdbh);

                    // 所得项目明细表
                    new SB_NDGLYWWL001BLL(baseEntity).DeleteSB_NDGLYWWL001ByCZWDBH(czwdbh);

                    // 投资收益明细表 表头
                    new SB_NDGLYWWL002BTBLL(baseEntity).DeleteSB_NDGLYWWL002BTByCZWDBH(czwdbh);

                    // 投资收益明细表 明细
                    new SB_NDGLYWWL002MXBLL(baseEntity).DeleteSB_NDGLYWWL002MXByCZWDBH(czwdbh);

                    // 专项扣除明细表 职工基本养老保险费
                    new SB_NDGLYWWL003MX1BLL(baseEntity).DeleteSB_NDGLYWWL003MX1ByCZWDBH(czwdbh);

                    // 专项扣除明细表 职工基本医疗保险费
                    new SB_NDGLYWWL003MX2BLL(baseEntity).DeleteSB_NDGLYWWL003MX2ByCZWDBH(czwdbh);

                    // 专项扣除明细表 失业保险费
                    new SB_NDGLYWWL003MX3BLL(baseEntity).DeleteSB_NDGLYWWL003MX3ByCZWDBH(czwdbh);

                    // 专项扣除明细表 住房公积金
                    new SB_NDGLYWWL003MX4BLL(baseEntity).DeleteSB_NDGLYWWL003MX4ByCZWDBH (czwdbh);

                    // 专项扣除明细表 房租
                    new SB_NDGLYWWL003MX5BLL(baseEntity).DeleteSB_NDGLYWWL003MX5ByCZWDBH (czwdbh);

                    // 专项扣除明细表 2016年更新 划上住房租金、住房贷款利息
                    new SB_NDGLYWWL003MX6BLL(baseEntity).DeleteSB_NDGLYWWL003MX6ByCZWDBH (czwdbh);

                    // 其他扣除明细表 企业（职业）年金
                    new SB_NDGLYWWL004MX1BLL(baseEntity).DeleteSB_NDGLYWWL004MX1ByCZWDBH(czwdbh);

                    // 其他扣除明细表 商业健康保险费
                    new SB_NDGLYWWL004MX2BLL(baseEntity).DeleteSB_NDGLYWWL004MX2ByCZWDBH(czwdbh);

                    // 其他项目扣除明细表 税延养老保险费
                    new SB_NDGLYWWL004MX3BLL(baseEntity).DeleteSB_NDGLYWWL004MX3ByCZWDBH(czwdbh);

                    // 其他项目扣除明细表 教育支出
                    new SB_NDGLYWWL004MX4BLL(baseEntity).DeleteSB_NDGLYWWL004MX4ByCZWDBH(czwdbh);

                    // 其他项目扣除明细表 大病医疗
                    new SB_NDGLYWWL004MX5BLL(baseEntity).DeleteSB_NDGLYWWL004MX5ByCZWDBH(czwdbh);

                    // 减除费用计算表
                    new SB_NDGLYWWL005BLL(baseEntity).DeleteSB_NDGLYWWL005ByCZWDBH(czwdbh);

                    // 应纳税所得额计算表
                    new SB_NDGLYWWL006BLL(baseEntity).DeleteSB_NDGLYWWL006ByCZWDBH(czwdbh);

                    // 抵免税额明细表表头
                    new SB_NDGLYWWL007BTBLL(baseEntity).DeleteSB_NDGLYWWL007BTByCZWDBH(czwdbh);

                    // 抵免税额明细表 境外
                    new SB_NDGLYWWL007MX1BLL(baseEntity).DeleteSB_NDGLYWWL007MX1ByCZWDBH(czwdbh);

                    // 抵免税额明细表 境外已纳税额
                    new SB_NDGLYWWL007MX2BLL(baseEntity).DeleteSB_NDGLYWWL007MX2ByCZWDBH(czwdbh);

                    // 抵免税额明细表 创投企业
                    new SB_NDGLYWWL007MX3BLL(baseEntity).DeleteSB_NDGLYWWL007MX3ByCZWDBH(czwdbh);

                    // 抵免税额明细表 其他
                    new SB_NDGLYWWL007MX4BLL(baseEntity).DeleteSB_NDGLYWWL007MX4ByCZWDBH(czwdbh);

                    // 减免税额明细表 表头
                    new SB_NDGLYWWL008BTBLL(baseEntity).DeleteSB_NDGLYWWL008BTByCZWDBH(czwdbh);

                    // 减免税额明细表 股息红利
                    new SB_NDGLYWWL008GFXXBLL(baseEntity).DeleteSB_NDGLYWWL008GFXXByCZWDBH(czwdbh);

                    // 减免税额明细表 上市公司股息红利
                    new SB_NDGLYWWL008MX1BLL(baseEntity).DeleteSB_NDGLYWWL008MX1ByCZWDBH(czwdbh);

                    // 减免税额明细表 股权奖励
                    new SB_NDGLYWWL008MX2BLL(baseEntity).DeleteSB_NDGLYWWL008MX2ByCZWDBH(czwdbh);

                    // 减免税额明细表 应税所得
                    new SB_NDGLYWWL008MX3BLL(baseEntity).DeleteSB_NDGLYWWL008MX3ByCZWDBH(czwdbh);

                    // 减免税额明细表 减免税收优惠
                    new SB_NDGLYWWL008MX4BLL(baseEntity).DeleteSB_NDGLYWWL008MX4ByCZWDBH(czwdbh);

                    // 纳税年度内预缴纳税情况表 月份
                    new SB_NDGLYWWL009BLL(baseEntity).DeleteSB_NDGLYWWL009ByCZWDBH(czwdbh);

                    // 纳税年度内预缴纳税情况表 前总
                    new SB_NDGLYWWL009QZBLL(baseEntity).DeleteSB_NDGLYWWL009QZByCZWDBH(czwdbh);

                    // 纳税年度内预缴纳税情况表 合计
                    new SB_NDGLYWWL009HJBLL(baseEntity).DeleteSB_NDGLYWWL009HJByCZWDBH(czwdbh);

                    // 2015年更新综合所得个人所得税纳税申报表（2016版）表头
                    new SB_NDGLYWWLBTBLL(baseEntity).DeleteSB_NDGLYWWLBT(SBZBZJ);

                }
                else
                {
                    // Ends the unused transaction when SBZBZJ has no individual return header.
                    Rollback(tansaction);
                    // false signals that nothing was found; it does not signal a failure.
                    return false;
                }

                // Commits the whole set of schedule deletes.
                Commit(tansaction);

                // Reached only after the commit returns.
                return true;

            }
            catch (Exception ex)
            {
                // Undoes partial deletes on any exception.
                Rollback(tansaction);
                
                // The caller receives the exception after the rollback.
                throw ex;
            }
            finally
            {
                // Closes the connection on every exit.
                CloseConnection(conn);
            }
        }

        /// <summary>
        /// 删除企业所得税年度纳税申报表（B类,2014版）
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteAnnualIncomeTaxFZJGReport(string SBZBZJ)
        {
            // Deletes a branch-organisation (FZJG) annual income tax return. It clears two detail
            // tables and the main table by the header's CZWDBH, and the summary and header rows by
            // SBZBZJ.
            try
            {
                // Opens the connection for this call and stores it in the shared field.
                conn = OpenConnection(conn);
                // Starts this call's transaction on the connection just opened.
                tansaction = BeginTransaction(conn, tansaction);

                // Shared by the header reader and the six deletes.
                BaseDalEntity baseEntity = new BaseDalEntity()
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };

                // Reads the FZJG header by SBZBZJ before anything is deleted.
                SB_QYSDSNB_FZJG_2014_BTEntity titleEntity = new SB_QYSDSNB_FZJG_2014_BTBLL(baseEntity).QuerySB_QYSDSNB_FZJG_2014_BTByGUID(SBZBZJ);

                // The header delete sits between the detail deletes here; that works because
                // czwdbh was copied first.
                if (titleEntity!=null)
                {
                    //sqzb_zj == czwdbh
                    string czwdbh = titleEntity.CZWDBH;

                    //申报总表ID
                    new SB_SBZBBLL(baseEntity).DeleteSB_SBZB(SBZBZJ);

                    // 申报日志表
                    new SB_SBJLBBLL(baseEntity).DeleteSB_SBJLB(czwdbh);

                    // 企业所得税年度纳税申报表（AB 类）分支机构明细表附报事项明细表
                    new SB_QYSDSNB_FZJG_2014_01BLL(baseEntity).DeleteSB_QYSDSNB_FZJG_2014_01ByCZWDBH(czwdbh);

                    // 企业所得税年度纳税申报表（AB 类）分支机构明细表附报事项明细表_总机构基本信息表
                    new SB_QYSDSNB_FZJG_2014_02BLL(baseEntity).DeleteSB_QYSDSNB_FZJG_2014_02ByCZWDBH(czwdbh);

                    // 企业所得税年度纳税申报表（AB 类）分支机构明细表附报事项明细表--表头
                    new SB_QYSDSNB_FZJG_2014_BTBLL(baseEntity).DeleteSB_QYSDSNB_FZJG_2014_BT(SBZBZJ);

                    // 企业所得税年度纳税申报表（AB 类）分支机构明细表附报事项明细表
                    new SB_QYSDSNB_FZJG_2014_ZBBLL(baseEntity).DeleteSB_QYSDSNB_FZJG_2014_ZBByCZWDBH(czwdbh);
                }
                else
                {
                    // Rolls back when the FZJG header is missing.
                    Rollback(tansaction);
                    // Not-found result.
                    return false;
                }
                

                // Commits the six deletions together.
                Commit(tansaction);

                // Success result.
                return true;
            }
            catch (Exception ex)
            {
                // Undoes the call's deletes when one throws.
                Rollback(tansaction);

                // Rethrows after the rollback.
                throw ex;
            }
            finally
            {
                // Closes the connection on every exit.
                CloseConnection(conn);
            }

        }
        /// <summary>
        /// 删除固定资产清理、改扩建工程转出、代建工程转出和代建工程结转资产处理损益纳税调整明细表
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteFixedAssetsReport(string SBZBZJ)
        {
            // Deletes a fixed-asset adjustment report made of a header and one detail table. Its
            // czwdbh comes from the header's CZWDBH.
            try
            {
                // Opens the connection for this call and stores it in the shared field.
                conn = OpenConnection(conn);
                // Starts the transaction for the four deletes.
                tansaction = BeginTransaction(conn, tansaction);

                // Passed to the header reader and to the four deletes.
                BaseDalEntity baseEntity = new BaseDalEntity()
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };
                // Looks up the fixed-asset header by SBZBZJ.
                SB_GDZCJSZJYJQKTJB_BTEntity titleEntity = new SB_GDZCJSZJYJQKTJB_BTBLL(baseEntity).QuerySB_GDZCJSZJYJQKTJB_BTByGUID(SBZBZJ);

                // In this method the log delete is passed SBZBZJ, as are the summary and header
                // deletes. Only the detail table uses czwdbh, so if the two keys differ, log rows
                // are matched by SBZBZJ.
                if (titleEntity!=null)
                {
                    //czwdbh = sqzb_zj
                    string czwdbh = titleEntity.CZWDBH;


                    //申报总表ID
                    new SB_SBZBBLL(baseEntity).DeleteSB_SBZB(SBZBZJ);

                    // 申报日志表
                    new SB_SBJLBBLL(baseEntity).DeleteSB_SBJLB(SBZBZJ);

                    // 固定资产清理、改扩建工程转出、代建工程转出和代建工程结转资产处理损益纳税调整明细表
                    new SB_GDZCJSZJYJQKTJB_BTBLL(baseEntity).DeleteSB_GDZCJSZJYJQKTJB_BT(SBZBZJ);

                    // 固定资产清理、改扩建工程转出、代建工程转出和代建工程结转资产处理损益纳税调整明细表
                    new SB_GDZCJSZJYJQKTJBBLL(baseEntity).DeleteSB_GDZCJSZJYJQKTJBByCZWDBH(czwdbh);
 
                }
                else
                {
                    // Rolls back when no fixed-asset header is found.
                    Rollback(tansaction);
                    // Not-found result.
                    return false;
                }
                

                // Commits the summary, log, header and detail deletes together.
                Commit(tansaction);

                // Success result.
                return true;
            }
            catch (Exception ex)
            {
                // Undoes partial work on any exception.
                Rollback(tansaction);

                // Rethrows to the caller.
                throw ex;
            }
            finally
            {
                // Closes the connection on every exit.
                CloseConnection(conn);
            }
        }

        /// <summary>
        /// 删除海关完税凭证抵扣清单
        /// </summary>
        /// <returns></returns>
        public bool DeleteHGWSPZDKQDReport(string SBZBZJ)
        {
            // Deletes a customs payment-voucher deduction list. The header is looked up and
            // deleted by SBZBZJ, and the list rows are deleted by the header's CZWDBH.
            try
            {
                // Opens the connection for this call and stores it in the shared field.
                conn = OpenConnection(conn);
                // Starts this call's transaction on the connection just opened.
                tansaction = BeginTransaction(conn, tansaction);

                // Shared by the header reader and the four deletes.
                BaseDalEntity baseEntity = new BaseDalEntity()
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };

                // Reads the deduction-list header by SBZBZJ.
                SB_YBNSR_ZZSHGWSPZDKQD_BTEntity titleEntity = new SB_YBNSR_ZZSHGWSPZDKQD_BTBLL(baseEntity).QuerySB_YBNSR_ZZSHGWSPZDKQD_BTByGUID(SBZBZJ);

                // Deletes run only when the header exists.
                if (titleEntity!=null)
                {
                    //czwdbh = sqzb_zj(申报总表_ID)
                    string czwdbh = titleEntity.CZWDBH;

                    //申报总表ID
                    new SB_SBZBBLL(baseEntity).DeleteSB_SBZB(SBZBZJ);

                    // 申报日志表
                    new SB_SBJLBBLL(baseEntity).DeleteSB_SBJLB(czwdbh);

                    // 海关完税凭证抵扣清单表头
                    new SB_YBNSR_ZZSHGWSPZDKQD_BTBLL(baseEntity).DeleteSB_YBNSR_ZZSHGWSPZDKQD_BT(SBZBZJ);

                    // 海关完税凭证抵扣清单表
                    new SB_YBNSR_ZZSHGWSPZDKQDBLL(baseEntity).DeleteSB_YBNSR_ZZSHGWSPZDKQDByCZWDBH(czwdbh);
                }
                else
                {
                    // Rolls back when SBZBZJ has no deduction-list header.
                    Rollback(tansaction);
                    // Not-found result.
                    return false;
                }
                
                // Commits the four deletions.
                Commit(tansaction);

                // Success result.
                return true;
            }
            catch (Exception ex)
            {
                // Undoes partial work on any exception.
                Rollback(tansaction);

                // Rethrows to the caller.
                throw ex;
            }
            finally
            {
                // Closes the connection on every exit.
                CloseConnection(conn);
            }
        }


        /// <summary>
        /// 删除海关缴款书报表
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteHGWSReport(string SBZBZJ)
        {
            // Deletes a customs payment report. It reads its own HGWS header, but it clears detail
            // rows through the same SB_YBNSR_ZZSHGWSPZDKQD table as DeleteHGWSPZDKQDReport. Detail
            // rows under one czwdbh are therefore removed by either method.
            try
            {
                // Opens the connection for this call and stores it in the shared field.
                conn = OpenConnection(conn);
                // Starts the transaction for the four deletes.
                tansaction = BeginTransaction(conn, tansaction);

                // Shared by the header reader and the deletes.
                BaseDalEntity baseEntity = new BaseDalEntity()
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };

                //表头
                SB_HGWS_BTEntity titleEntity = new SB_HGWS_BTBLL(baseEntity).QuerySB_HGWS_BTByGUID(SBZBZJ);

                // Deletion runs only for a found HGWS header. czwdbh is taken from its CZWDBH
                // property.
                if (titleEntity!=null)
                {
                    //申报类型等于申报日志表ID
                    string czwdbh = titleEntity.CZWDBH;

                    //申报总表ID
                    new SB_SBZBBLL(baseEntity).DeleteSB_SBZB(SBZBZJ);

                    // 申报日志表
                    new SB_SBJLBBLL(baseEntity).DeleteSB_SBJLB(czwdbh);

                    // 海关缴款书报表表头
                    new SB_HGWS_BTBLL(baseEntity).DeleteSB_HGWS_BT(SBZBZJ);

                    // 海关缴款书报表
                    new SB_YBNSR_ZZSHGWSPZDKQDBLL(baseEntity).DeleteSB_YBNSR_ZZSHGWSPZDKQDByCZWDBH(czwdbh);
                }
                else
                {
                    // Rolls back when the HGWS header is missing.
                    Rollback(tansaction);
                    // Not-found result.
                    return false;
                }
                

                // Commits the summary, log, header and detail deletes together.
                Commit(tansaction);

                // Success result.
                return true;
            }
            catch (Exception ex)
            {
                // Undoes partial work on any exception.
                Rollback(tansaction);

                // Rethrows to the caller.
                throw ex;
            }
            finally
            {
                // Closes the connection on every exit.
                CloseConnection(conn);
            }
        }


        /// <summary>
        /// 删除矿产资源税纳税申报表
        /// </summary>
        /// <returns></returns>
        public bool DeleteTLReport(string SBZBZJ)
        {
            // Deletes a mineral-resource tax return stored in the XFS_TL tables. The header is
            // looked up and deleted by SBZBZJ, and the two appendices and two main-table detail
            // parts are cleared by the header's CZWDBH.
            try
            {
                // Opens the connection for this call and stores it in the shared field.
                conn = OpenConnection(conn);
                // Starts the transaction for the seven deletes.
                tansaction = BeginTransaction(conn, tansaction);

                // Passed to the header reader and to all seven deletes.
                BaseDalEntity baseEntity = new BaseDalEntity()
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };

                // Reads the TL header by SBZBZJ.
                SB_XFS_TLBTEntity titleEntity = new SB_XFS_TLBTBLL(baseEntity).QuerySB_XFS_TLBTByGUID(SBZBZJ);

                // Only a found header allows the deletes.
                if (titleEntity!=null)
                {
                    //矿产资源税sqzb_zj == czwdbh
                    string czwdbh = titleEntity.CZWDBH;


                    //SB_SBZB 申报总表
                    new SB_SBZBBLL(baseEntity).DeleteSB_SBZB(SBZBZJ);

                    //申报日志表
                    new SB_SBJLBBLL(baseEntity).DeleteSB_SBJLB(czwdbh);

                    // 矿产资源税纳税申报表标头
                    new SB_XFS_TLBTBLL(baseEntity).DeleteSB_XFS_TLBT(SBZBZJ);

                    //3 矿产资源税扣缴税款报告表
                    new SB_XFS_TLFB1BLL(baseEntity).DeleteSB_XFS_TLFB1ByCZWDBH(czwdbh);

                    //4 矿产资源税减免税明细表
                    new SB_XFS_TLFB2BLL(baseEntity).DeleteSB_XFS_TLFB2ByCZWDBH(czwdbh);

                    // 5  矿产资源税纳税申报表主表(一)
                    new SB_XFS_TLZBMX1BLL(baseEntity).DeleteSB_XFS_TLZBMX1ByCZWDBH(czwdbh);

                    // 6 矿产资源税本期情况超市登记表
                    new SB_XFS_TLZBMX2BLL(baseEntity).DeleteSB_XFS_TLZBMX2ByCZWDBH(czwdbh);

                }
                else
                {
                    // Rolls back when no TL header matches.
                    Rollback(tansaction);

                    // Not-found result.
                    return false;
                }
                

                // Commits all seven deletions together.
                Commit(tansaction);
                // Success result.
                return true;

            }
            catch (Exception ex)
            {
                // Undoes partial work on any exception.
                Rollback(tansaction);

                // Rethrows to the caller.
                throw ex;
            }
            finally
            {
                // Closes the connection on every exit.
                CloseConnection(conn);
            }
        }
        /// <summary>
        /// 删除居民企业（2012 版）
        /// </summary>
        /// <returns></returns>
        public bool DeleteResidentEnterpriseReport(string SBZBZJ)
        {
            // Deletes a resident-enterprise report. Unlike the other methods, it deletes the
            // header by the header's own ZJ value rather than by SBZBZJ, and it clears four detail
            // tables by the header's CZWDBH.
            try
            {

                    // Opens the connection for this call and stores it in the shared field.
                    conn = OpenConnection(conn);
                    // Begins the transaction on the connection just stored.
                    tansaction = BeginTransaction(conn, tansaction);

                    // Shared by the header reader and the six deletes.
                    BaseDalEntity baseEntity = new BaseDalEntity()
                    {
                        Conn = conn,
                        Tansaction = tansaction,
                        IsOpenConnection = false
                    };

                    // The header is found through QuerySB_..._BTBySQZBGuid with SBZBZJ, not
                    // through a ...ByGUID query as elsewhere.
                    SB_JMQYCGWGQYXXBGB_BTEntity titleEntity = new SB_JMQYCGWGQYXXBGB_BTBLL(baseEntity).QuerySB_JMQYCGWGQYXXBGB_BTBySQZBGuid(SBZBZJ);

                // Deletes run only for a found header.
                if (titleEntity!=null)
                {
                     // czwdbh addresses the log and detail tables, and titleEntity.ZJ addresses
                     // the header row. Both values are read from the entity fetched above.
                     string czwdbh = titleEntity.CZWDBH;
                    //SB_SBZB 申报操作单头
                    new SB_SBZBBLL(baseEntity).DeleteSB_SBZB(SBZBZJ);

                    //SB_SBJLB 申报日志表
                    new SB_SBJLBBLL(baseEntity).DeleteSB_SBJLB(czwdbh);

                    //居民企业	单笔交易申报表表头
                    new SB_JMQYCGWGQYXXBGB_BTBLL(baseEntity).DeleteSB_JMQYCGWGQYXXBGB_BT(titleEntity.ZJ);

                    //(3) 非中国居民持股数量明细表
                    new SB_JMQYCGWGQYXXBGB_MX1BLL(baseEntity).DeleteSB_JMQYCGWGQYXXBGB_MX1ByCZWDBH(czwdbh);

                    //(4) 境外受控外国企业信息表
                    new SB_JMQYCGWGQYXXBGB_MX2BLL(baseEntity).DeleteSB_JMQYCGWGQYXXBGB_MX2ByCZWDBH(czwdbh);

                    // (5)综合收益情况
                    new SB_JMQYCGWGQYXXBGB_MX3BLL(baseEntity).DeleteSB_JMQYCGWGQYXXBGB_MX3ByCZWDBH(czwdbh);

                    //(6) 未分配利润使用情况
                    new SB_JMQYCGWGQYXXBGB_MX4BLL(baseEntity).DeleteSB_JMQYCGWGQYXXBGB_MX4ByCZWDBH(czwdbh);
                }
                else
                {
                    // Rolls back when no resident-enterprise header is found.
                    Rollback(tansaction);

                    // Not-found result.
                    return false;
                }

                // Commits the six deletions.
                Commit(tansaction);

                // Success result.
                return true;
            }
            catch (Exception ex)
            {
                // Undoes partial work on any exception.
                Rollback(tansaction);

                // Rethrows to the caller.
                throw ex;
            }
            finally
            {
                // Closes the connection on every exit.
                CloseConnection(conn);
            }

        }

        /// <summary>
        /// 删除非居民企业
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteTheSKWGQYtAXReport(string SBZBZJ)
        {
            // Deletes a non-resident-enterprise (SKWGQY) report. Two detail tables are cleared by
            // the header's CZWDBH, and the header row is deleted last by SBZBZJ.
            try
            {
                // Opens the connection for this call and stores it in the shared field.
                conn = OpenConnection(conn);
                // Starts this call's transaction on the connection just opened.
                tansaction = BeginTransaction(conn, tansaction);

                // Shared by the header reader and the five deletes.
                BaseDalEntity baseEntity = new BaseDalEntity()
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };
                // Reads the SKWGQY header by SBZBZJ.
                SB_SKWGQYXXBGB_BTEntity titleEntity = new SB_SKWGQYXXBGB_BTBLL(baseEntity).QuerySB_SKWGQYXXBGB_BTByGUID(SBZBZJ);
                // Deletion proceeds only when the header exists.
                if (titleEntity!=null)
                {
                    // Copied before the deletes, so removing the header at the end of the block
                    // does not affect the detail keys.
                    string czwdbh = titleEntity.CZWDBH;
                    //SB_SBZB 申报操作单头
                    new SB_SBZBBLL(baseEntity).DeleteSB_SBZB(SBZBZJ);

                    //SB_SBJLB 申报日志表
                    new SB_SBJLBBLL(baseEntity).DeleteSB_SBJLB(czwdbh);


                    // 持有的非中国居民企业股权等权益性资产及转让相应情况
                    new SB_CYSKWGQYDZGJMGDCGXXBLL(baseEntity).DeleteSB_CYSKWGQYDZGJMGDCGXXByCZWDBH(czwdbh);
                    // 股息、利润、非货币性资产等分配情况
                    new SB_SKWGLRFPBLL(baseEntity).DeleteSB_SKWGLRFPByCZWDBH(czwdbh);
                    //非居民企业 情况申报表 表头
                    new SB_SKWGQYXXBGB_BTBLL(baseEntity).DeleteSB_SKWGQYXXBGB_BT(SBZBZJ);
                }
                else
                {
                    // Rolls back when the header is missing.
                    Rollback(tansaction);

                    // Not-found result.
                    return false;
                }
                

                // Commits the five deletions together.
                Commit(tansaction);

                // Success result.
                return true;
            }
            catch (Exception ex)
            {
                // Undoes partial work on any exception.
                Rollback(tansaction);

                // Rethrows to the caller.
                throw ex;
            }
            finally
            {
                // Closes the connection on every exit.
                CloseConnection(conn);
            }
        }


        /// <summary>
        /// 删除小规模增值税申报
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteSMALLVATReport(string SBZBZJ)
        {
            // Deletes a small-scale taxpayer VAT return. The summary and header rows are removed
            // by SBZBZJ, and the log, exemption details, appendices and main table are cleared by
            // the header's CZWDBH.
            try
            {
                // Opens the connection for this call and stores it in the shared field.
                conn = OpenConnection(conn);
                // Starts the transaction for all eight deletes.
                tansaction = BeginTransaction(conn, tansaction);

                // Shared by the header reader and every delete.
                BaseDalEntity baseEntity = new BaseDalEntity()
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };
                // Reads the small-scale VAT header by SBZBZJ.
                SB_SMALL_ZZSSBBTEntity titleEntity = new SB_SMALL_ZZSSBBTBLL(baseEntity).QuerySB_SMALL_ZZSSBBTByGUID(SBZBZJ);

                // Only a found header leads to deletion. The header row is removed partway through
                // the list, after czwdbh has been copied.
                if (titleEntity!=null)
                {
                    //czwdbh == sqzb_zj
                     string czwdbh = titleEntity.CZWDBH;
                    //申报总表ID
                    new SB_SBZBBLL(baseEntity).DeleteSB_SBZB(SBZBZJ);

                    // 申报日志表
                    new SB_SBJLBBLL(baseEntity).DeleteSB_SBJLB(czwdbh);

                    // 减免项目明细表 减按计税明细
                    new SB_SMALL_ZZSJMMXB_JMXMBLL(baseEntity).DeleteSB_SMALL_ZZSJMMXB_JMXMByCZWDBH(czwdbh);

                    // 减免项目明细表 免税明细
                    new SB_SMALL_ZZSJMMXB_MSXMBLL(baseEntity).DeleteSB_SMALL_ZZSJMMXB_MSXMByCZWDBH(czwdbh);

                    //小规模纳税人增值税报表表头
                    new SB_SMALL_ZZSSBBTBLL(baseEntity).DeleteSB_SMALL_ZZSSBBT(SBZBZJ);

                    // 小规模纳税人增值税纳税申报表附表一
                    new SB_SMALL_ZZSSBFB1BLL(baseEntity).DeleteSB_SMALL_ZZSSBFB1ByCZWDBH(czwdbh);

                    // 小规模纳税人增值税纳税申报表附表一明细
                    new SB_SMALL_ZZSSBFB1MXBLL(baseEntity).DeleteSB_SMALL_ZZSSBFB1MXByCZWDBH(czwdbh);

                    // 小规模纳税人增值税纳税申报附表四
                    new SB_SMALL_ZZSSBFB4BLL(baseEntity).DeleteSB_SMALL_ZZSSBFB4ByCZWDBH(czwdbh);

                    // 小规模纳税人增值税纳税申报表
                    new SB_SMALL_ZZSSBZBBLL(baseEntity).DeleteSB_SMALL_ZZSSBZBByCZWDBH(czwdbh);
                }
                else
                {
                    // Rolls back when no small-scale header matches.
                    Rollback(tansaction);

                    // Not-found result.
                    return false;
                }
                // Commits the eight deletions together.
                Commit(tansaction);

                // Success result.
                return true;
            }
            catch (Exception ex)
            {
                // Undoes partial work on any exception.
                Rollback(tansaction);

                // Rethrows to the caller.
                throw ex;
            }
            finally
            {
                // Closes the connection on every exit.
                CloseConnection(conn);
            }

        }


        /// <summary>
        /// 删除小规模增值税申报试点
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteSMALLVATTESTReport(string SBZBZJ)
        {
            // Deletes a pilot small-scale taxpayer VAT return from its TEST-named header, main
            // table, appendices and exemption tables. It also clears the non-TEST MSXMMX and ZNSB
            // tables by the same czwdbh.
            try
            {
                // Opens the connection for this call and stores it in the shared field.
                conn = OpenConnection(conn);
                // Starts the transaction covering every table listed below.
                tansaction = BeginTransaction(conn, tansaction);

                // Shared by the header reader and all deletes.
                BaseDalEntity baseEntity = new BaseDalEntity()
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };
                // Reads the pilot header by SBZBZJ.
                SB_SMALL_ZZSSBTESTBTEntity titleEntity = new SB_SMALL_ZZSSBTESTBTBLL(baseEntity).QuerySB_SMALL_ZZSSBTESTBTByGUID(SBZBZJ);

                // Deletion proceeds only for a found pilot header. czwdbh is taken from its CZWDBH
                // property.
                if (titleEntity!=null)
                {
                    //czwdbh = sqzb_zj(申报总表ID)
                     string czwdbh = titleEntity.CZWDBH;
                    //申报总表ID
                    new SB_SBZBBLL(baseEntity).DeleteSB_SBZB(SBZBZJ);

                    // 申报日志表
                    new SB_SBJLBBLL(baseEntity).DeleteSB_SBJLB(czwdbh);

                    //增值税小规模纳税人申报表（试点小规模纳税人）表头
                    new SB_SMALL_ZZSSBTESTBTBLL(baseEntity).DeleteSB_SMALL_ZZSSBTESTBT(SBZBZJ);

                    // **增值税小规模纳税人申报表（试点小规模纳税人）增值税纳税申报表（小规模纳税人适用）主表
                    new SB_SMALL_ZZSSBTESTZBBLL(baseEntity).DeleteSB_SMALL_ZZSSBTESTZBByCZWDBH(czwdbh);

                    // 试点附表一
                    new SB_SMALL_ZZSSBTESTFB1MX1BLL(baseEntity).DeleteSB_SMALL_ZZSSBTESTFB1MX1ByCZWDBH(czwdbh);

                    //试点附表二
                    new SB_SMALL_ZZSSBTESTFB1MX2BLL(baseEntity).DeleteSB_SMALL_ZZSSBTESTFB1MX2ByCZWDBH(czwdbh);

                    // 试点附表三
                    new SB_SMALL_ZZSSBTESTFB1MX3BLL(baseEntity).DeleteSB_SMALL_ZZSSBTESTFB1MX3ByCZWDBH(czwdbh);

                    // 试点附表四
                    new SB_SMALL_ZZSSBTESTFB1MX4BLL(baseEntity).DeleteSB_SMALL_ZZSSBTESTFB1MX4ByCZWDBH(czwdbh);

                    // 减免项目明细表 减税项目明细
                    new SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL(baseEntity).DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMByCZWDBH(czwdbh);

                    // 小规模纳税人增值税纳税申报表(试点小规模纳税人) 内容同:SB_SMALL_ZZSSBBT 不过针对于小规模纳税人
                    // 删除 减免项目明细表 免税明细
                    new SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL(baseEntity).DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1ByCZWDBH(czwdbh);

                    // 小规模纳税人增值税纳税申报表（试点小规模纳税人） 内容同:SB_SMALL_ZZSSBFB1MXBLL 不过针对于小规模纳税人
                    new SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL(baseEntity).DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2ByCZWDBH(czwdbh);

                    // 增值税小规模纳税人申报表（试点小规模纳税人）增值税延期纳税申报附列资料 内容同:SB_SMALL_ZNSBB 不过针对于小规模纳税人
                    new SB_SMALL_ZNSBBLL(baseEntity).DeleteSB_SMALL_ZNSBBYCZWDBH(czwdbh);
                }
                else
                {
                    // Rolls back when the pilot header is missing.
                    Rollback(tansaction);

                    // Not-found result.
                    return false;
                }
                // Commits all the pilot-return deletions together.
                Commit(tansaction);

                // Success result.
                return true;
            }
            catch (Exception ex)
            {
                // Undoes partial work on any exception.
                Rollback(tansaction);

                // Rethrows to the caller.
                throw ex;
            }
            finally
            {
                // Closes the connection on every exit.
                CloseConnection(conn);
            }

        }

        /// <summary>
        /// 删除国地统一文化企业文件文化事业建设费明细表
        /// </summary>
        /// <returns></returns>
        public bool DeleteGLYWWLNBReport(string SBZBZJ)
        {
            // Deletes a GN2016 annual report. It does no header lookup and sets czwdbh equal to
            // SBZBZJ, so it never returns false: it commits and returns true whether or not any
            // rows existed, or it rethrows after a rollback.
            try
            {
                // Opens the connection for this call and stores it in the shared field.
                conn = OpenConnection(conn);
                // Starts the transaction spanning every GN2016 table below.
                tansaction = BeginTransaction(conn, tansaction);

                // Every GN2016 delete receives this one entity.
                BaseDalEntity baseEntity = new BaseDalEntity()
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };

                // 申报总表
                string czwdbh = SBZBZJ;
                // Because czwdbh is just a copy of SBZBZJ, the header-style deletes given SBZBZJ
                // and the ...ALL or ...CZWDBH deletes given czwdbh all receive the same value.
                // Example: SBZBZJ "K" makes every delete in this method use "K".
                new SB_SBZBBLL(baseEntity).DeleteSB_SBZB(SBZBZJ);
                // 申报日志表
                new SB_SBJLBBLL(baseEntity).DeleteSB_SBJLB(czwdbh);

                // 国税2016年度文化企业财务年报
                // 表头

                new SB_GN2016BTBLL(baseEntity).DeleteSB_GN2016BT(SBZBZJ);
                //填报须知
                new SB_GN2016TBXZBLL(baseEntity).DeleteSB_GN2016TBXZ(SBZBZJ);
                // 企业基本信息
                new SB_GN2016_QYNBXXBLL(baseEntity).DeleteSB_GN2016_QYNBXXALL(czwdbh);
                // 负责人和相关人员信息
                new SB_GN2016_GLRYXXBLL(baseEntity).DeleteSB_GN2016_GLRYXXALL(czwdbh);
                // 企业股东情况
                new SB_GN2016_QYGDXXBLL(baseEntity).DeleteSB_GN2016_QYGDXXALL(czwdbh);
                // 关联企业
                // 表头
                new SB_GN2016_GLHZBTBLL(baseEntity).DeleteSB_GN2016_GLHZBT(SBZBZJ);
                // 明细
                new SB_GN2016_GLHZMXBLL(baseEntity).DeleteSB_GN2016_GLHZMXALL(czwdbh);
                // 关联股权投资情况
                new SB_GN2016_GLGXBBLL(baseEntity).DeleteSB_GN2016_GLGXBALL(czwdbh);
                // 有形资产
                new SB_GN2016_YXZCBLL(baseEntity).DeleteSB_GN2016_YXZCALL(czwdbh);
                // 无形资产
                new SB_GN2016_WXZCBLL(baseEntity).DeleteSB_GN2016_WXZCALL(czwdbh);
                // 有形资产使用情况
                new SB_GN2016_YXZCSYBLL(baseEntity).DeleteSB_GN2016_YXZCSYALL(czwdbh);
                // 无形资产使用情况
                new SB_GN2016_WXZCSYBLL(baseEntity).DeleteSB_GN2016_WXZCSYALL(czwdbh);
                // 交易资产交易情况
                new SB_GN2016_JYZCJYBLL(baseEntity).DeleteSB_GN2016_JYZCJYALL(czwdbh);
                // 人才情况
                new SB_GN2016_RTZJBLL(baseEntity).DeleteSB_GN2016_RTZJALL(czwdbh);
                // 贷款融资情况
                new SB_GN2016_GLLWBLL(baseEntity).DeleteSB_GN2016_GLLWALL(czwdbh);
                // 股权情况
                // 企业投资情况
                new SB_GN2016_QYTZQKBLL(baseEntity).DeleteSB_GN2016_QYTZQKALL(czwdbh);
                // 企业分配情况
                new SB_GN2016_QYFPQKBLL(baseEntity).DeleteSB_GN2016_QYFPQKALL(czwdbh);
                // 企业股东情况
                new SB_GN2016_QYGDQKBLL(baseEntity).DeleteSB_GN2016_QYGDQKALL(czwdbh);
                // 重要事项披露
                // 表头
                new SB_GN2016_CBBTBLL(baseEntity).DeleteSB_GN2016_CBBT(SBZBZJ);
                // 承包基本信息
                new SB_GN2016_CBJBXXBLL(baseEntity).DeleteSB_GN2016_CBJBXXALL(czwdbh);
                // 承包方详细
                new SB_GN2016_CYFXXBLL(baseEntity).DeleteSB_GN2016_CYFXXALL(czwdbh);
                // 对外投资情况
                new SB_GN2016_DWZFBLL(baseEntity).DeleteSB_GN2016_DWZFALL(czwdbh);
                // 境外关联交易情况
                new SB_GN2016_JWGLXXBLL(baseEntity).DeleteSB_GN2016_JWGLXXCZWDBH(czwdbh);
                // 财务状况变动情况
                //现金流量表
                new SB_GN2016_CWZKGBBTBLL(baseEntity).DeleteSB_GN2016_CWZKGBBT(SBZBZJ);
                // This header-and-rows pair uses SBZBZJ for the header on the line above and
                // czwdbh for the rows; both are the same value in this method.
                new SB_GN2016_CWZKGBBLL(baseEntity).DeleteSB_GN2016_CWZKGBALL(czwdbh);
                //所有者权益变动表
                new SB_GN2016_CWZKHBBTBLL(baseEntity).DeleteSB_GN2016_CWZKHBBT(SBZBZJ);
                // Same pattern as the pair above: the header is deleted by SBZBZJ on the preceding
                // line and the rows by czwdbh.
                new SB_GN2016_CWZKHBBLL(baseEntity).DeleteSB_GN2016_CWZKHBALL(czwdbh);
                // 资产减值及重组情况
                new SB_GN2016_YSFBBBLL(baseEntity).DeleteSB_GN2016_YSFBBALL(czwdbh);
                // 从业人员工资和福利情况
                new SB_GN2016_CYSTMDBLL(baseEntity).DeleteSB_GN2016_CYSTMDALL(czwdbh);
                //附加说明
                new SB_GN2016_FJSMBLL(baseEntity).DeleteSB_GN2016_FJSMCZWDBH(czwdbh);
                
                // Commits unconditionally once every delete has returned, since no lookup could
                // have stopped the method earlier.
                Commit(tansaction);

                // The only non-exception result of this method.
                return true;
            }
            catch (Exception ex)
            {
                // Undoes the GN2016 deletes already issued when one throws.
                Rollback(tansaction);

                // Rethrows to the caller.
                throw ex;
            }
            finally
            {
                // Closes the connection on every exit.
                CloseConnection(conn);
            }

        }

        /// <summary>
        /// 删除合并财务报表
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public bool DeleteCombinedFinancialStatementReport(string CZWDBH)
        {
            // Deletes a combined financial statement by CZWDBH alone. The summary delete, the log
            // delete and the four statement deletes all receive CZWDBH, and no header is read. The
            // profit-table BLL here is called through a method named DeleteSB_CWBB_ZCFZBbyCZWDBH.
            try
            {
                // Opens the connection for this call and stores it in the shared field.
                conn = OpenConnection(conn);
                // Starts the transaction for the six deletes.
                tansaction = BeginTransaction(conn, tansaction);

                // Shared by the six deletes; no query runs first.
                BaseDalEntity baseEntity = new BaseDalEntity()
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false
                };

                // 申报总表
                new SB_SBZBBLL(baseEntity).DeleteSB_SBZB(CZWDBH);

                // 申报日志表
                new SB_SBJLBBLL(baseEntity).DeleteSB_SBJLBByCZWDBH(CZWDBH);

                //删除资产负债表
                new SB_CWBB_ZCFZBBLL(baseEntity).DeleteSB_CWBB_ZCFZBbyCZWDBH(CZWDBH);

                //删除利润表
                new SB_CWBB_LRBBLL(baseEntity).DeleteSB_CWBB_ZCFZBbyCZWDBH(CZWDBH);

                //删除现金流量表
                new SB_CWBB_XJLLBBLL(baseEntity).DeleteSB_CWBB_XJLLBByCZWDBH(CZWDBH);

                //删除所有者权益变动表
                new SB_CWBB_SYZQYBDBBLL(baseEntity).DeleteSB_CWBB_SYZQYBDBByCZWDBH(CZWDBH);

                // Commits after the six deletes whether or not any row matched, so true does not
                // confirm that the statement existed.
                Commit(tansaction);

                // The only non-exception result.
                return true;
            }
            catch (Exception ex)
            {
                // Undoes partial work on any exception.
                Rollback(tansaction);

                // Rethrows to the caller.
                throw ex;
            }
            finally
            {
                // Closes the connection on every exit.
                CloseConnection(conn);
            }

        }
    }
}
