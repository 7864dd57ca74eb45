/*
 * Deletes one report, keyed by CZWDBH, either entirely or only for selected detail forms, inside
 * one transaction. Both methods open a connection and begin a transaction into the conn and
 * tansaction fields. They wrap these in a BaseDalEntity and hand it to the section BLLs or to
 * SB_CWBB_GYDAL, so every delete runs on that one connection. Each method commits only after its
 * whole sequence succeeds. On any exception it rolls back and rethrows, so a caller gets either
 * true or an exception.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;
using System.Data.OleDb;
namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// Deletes a whole financial statement across its header, record and thirty detail sections.
    /// All of these deletes share one connection and one transaction.
    /// </summary>
    public class GYDeleteReportBLL : BaseBusiness
    {
        /// <summary>
        /// These are instance fields, not locals, so both methods and repeated calls on one
        /// instance reuse them. Each method passes the current value into OpenConnection or
        /// BeginTransaction and stores what comes back.
        /// </summary>
        private OleDbConnection conn;
        private OleDbTransaction tansaction;

        /// <summary>
        /// 通用删除报表信息
        /// </summary>
        /// <param name="CZWDBH">文档编号</param>
        public bool CommonDeleteFinancialStatementReport(string CZWDBH)
        {
            try
            {
                // The connection has to be open before a transaction is begun on it. Both must
                // exist before the BaseDalEntity below captures them.
                conn = this.OpenConnection(conn);
                tansaction = this.BeginTransaction(conn, tansaction);
                // All thirty-three BLLs below share this one BaseDalEntity. Each section BLL calls
                // SetDALConfig with it before its DAL call, which puts every delete on this
                // connection and transaction.
                BaseDalEntity baseDALEntity = new BaseDalEntity
                {
                    Conn = conn,
                    Tansaction = tansaction,
                    IsOpenConnection = false,
                };
                //删除说明表
                SB_SBZBBLL SB_SBZBBLL = new SB_SBZBBLL(baseDALEntity);
                //删除出来的报表是没有guid的，所以通过CZWDBH来删除
                SB_SBZBBLL.DeleteSB_SBZB(CZWDBH);
                //删除司局级事由信息表
                SB_SBJLBBLL SB_SBJLBBLL = new SB_SBJLBBLL(baseDALEntity);
                SB_SBJLBBLL.DeleteSB_SBJLBByCZWDBH(CZWDBH);
                //删除表头（时间）数据
                SB_CWBB_GY_BTBLL SB_CWBB_GY_BTBLL = new SB_CWBB_GY_BTBLL(baseDALEntity);
                SB_CWBB_GY_BTBLL.DeleteSB_CWBB_GY_BT(CZWDBH);
                //删除明细数据
                SB_CWBB_GY_1LBLL SB_CWBB_GY_1LBLL = new SB_CWBB_GY_1LBLL(baseDALEntity);
                // There are thirty detail sections, numbered 1L to 30L. A new section must be
                // added here, or its rows will survive the commit.
                SB_CWBB_GY_1LBLL.DeleteSB_CWBB_GY_1LByCZWDBH(CZWDBH);
                // The int each delete returns is discarded, so a section with no rows for this
                // CZWDBH does not stop the sequence. Only an exception aborts it.
                SB_CWBB_GY_2LBLL SB_CWBB_GY_2LBLL = new SB_CWBB_GY_2LBLL(baseDALEntity);
                SB_CWBB_GY_2LBLL.DeleteSB_CWBB_GY_2LByCZWDBH(CZWDBH);
                SB_CWBB_GY_3LBLL SB_CWBB_GY_3LBLL = new SB_CWBB_GY_3LBLL(baseDALEntity);
                SB_CWBB_GY_3LBLL.DeleteSB_CWBB_GY_3LByCZWDBH(CZWDBH);
                SB_CWBB_GY_4LBLL SB_CWBB_GY_4LBLL = new SB_CWBB_GY_4LBLL(baseDALEntity);
                SB_CWBB_GY_4LBLL.DeleteSB_CWBB_GY_4LByCZWDBH(CZWDBH);
                SB_CWBB_GY_5LBLL SB_CWBB_GY_5LBLL = new SB_CWBB_GY_5LBLL(baseDALEntity);
                SB_CWBB_GY_5LBLL.DeleteSB_CWBB_GY_5LByCZWDBH(CZWDBH);
                SB_CWBB_GY_6LBLL SB_CWBB_GY_6LBLL = new SB_CWBB_GY_6LBLL(baseDALEntity);
                SB_CWBB_GY_6LBLL.DeleteSB_CWBB_GY_6LByCZWDBH(CZWDBH);
                SB_CWBB_GY_7LBLL SB_CWBB_GY_7LBLL = new SB_CWBB_GY_7LBLL(baseDALEntity);
                SB_CWBB_GY_7LBLL.DeleteSB_CWBB_GY_7LByCZWDBH(CZWDBH);
                SB_CWBB_GY_8LBLL SB_CWBB_GY_8LBLL = new SB_CWBB_GY_8LBLL(baseDALEntity);
                SB_CWBB_GY_8LBLL.DeleteSB_CWBB_GY_8LByCZWDBH(CZWDBH);
                SB_CWBB_GY_9LBLL SB_CWBB_GY_9LBLL = new SB_CWBB_GY_9LBLL(baseDALEntity);
                SB_CWBB_GY_9LBLL.DeleteSB_CWBB_GY_9LByCZWDBH(CZWDBH);
                SB_CWBB_GY_10LBLL SB_CWBB_GY_10LBLL = new SB_CWBB_GY_10LBLL(baseDALEntity);
                SB_CWBB_GY_10LBLL.DeleteSB_CWBB_GY_10LByCZWDBH(CZWDBH);
                SB_CWBB_GY_11LBLL SB_CWBB_GY_11LBLL = new SB_CWBB_GY_11LBLL(baseDALEntity);
                SB_CWBB_GY_11LBLL.DeleteSB_CWBB_GY_11LByCZWDBH(CZWDBH);
                SB_CWBB_GY_12LBLL SB_CWBB_GY_12LBLL = new SB_CWBB_GY_12LBLL(baseDALEntity);
                SB_CWBB_GY_12LBLL.DeleteSB_CWBB_GY_12LByCZWDBH(CZWDBH);
                SB_CWBB_GY_13LBLL SB_CWBB_GY_13LBLL = new SB_CWBB_GY_13LBLL(baseDALEntity);
                SB_CWBB_GY_13LBLL.DeleteSB_CWBB_GY_13LByCZWDBH(CZWDBH);
                SB_CWBB_GY_14LBLL SB_CWBB_GY_14LBLL = new SB_CWBB_GY_14LBLL(baseDALEntity);
                SB_CWBB_GY_14LBLL.DeleteSB_CWBB_GY_14LByCZWDBH(CZWDBH);
                SB_CWBB_GY_15LBLL SB_CWBB_GY_15LBLL = new SB_CWBB_GY_15LBLL(baseDALEntity);
                SB_CWBB_GY_15LBLL.DeleteSB_CWBB_GY_15LByCZWDBH(CZWDBH);
                SB_CWBB_GY_16LBLL SB_CWBB_GY_16LBLL = new SB_CWBB_GY_16LBLL(baseDALEntity);
                SB_CWBB_GY_16LBLL.DeleteSB_CWBB_GY_16LByCZWDBH(CZWDBH);
                SB_CWBB_GY_17LBLL SB_CWBB_GY_17LBLL = new SB_CWBB_GY_17LBLL(baseDALEntity);
                SB_CWBB_GY_17LBLL.DeleteSB_CWBB_GY_17LByCZWDBH(CZWDBH);
                SB_CWBB_GY_18LBLL SB_CWBB_GY_18LBLL = new SB_CWBB_GY_18LBLL(baseDALEntity);
                SB_CWBB_GY_18LBLL.DeleteSB_CWBB_GY_18LByCZWDBH(CZWDBH);
                SB_CWBB_GY_19LBLL SB_CWBB_GY_19LBLL = new SB_CWBB_GY_19LBLL(baseDALEntity);
                SB_CWBB_GY_19LBLL.DeleteSB_CWBB_GY_19LByCZWDBH(CZWDBH);
                SB_CWBB_GY_20LBLL SB_CWBB_GY_20LBLL = new SB_CWBB_GY_20LBLL(baseDALEntity);
                SB_CWBB_GY_20LBLL.DeleteSB_CWBB_GY_20LByCZWDBH(CZWDBH);
                SB_CWBB_GY_21LBLL SB_CWBB_GY_21LBLL = new SB_CWBB_GY_21LBLL(baseDALEntity);
                SB_CWBB_GY_21LBLL.DeleteSB_CWBB_GY_21LByCZWDBH(CZWDBH);
                SB_CWBB_GY_22LBLL SB_CWBB_GY_22LBLL = new SB_CWBB_GY_22LBLL(baseDALEntity);
                SB_CWBB_GY_22LBLL.DeleteSB_CWBB_GY_22LByCZWDBH(CZWDBH);
                SB_CWBB_GY_23LBLL SB_CWBB_GY_23LBLL = new SB_CWBB_GY_23LBLL(baseDALEntity);
                SB_CWBB_GY_23LBLL.DeleteSB_CWBB_GY_23LByCZWDBH(CZWDBH);
                SB_CWBB_GY_24LBLL SB_CWBB_GY_24LBLL = new SB_CWBB_GY_24LBLL(baseDALEntity);
                SB_CWBB_GY_24LBLL.DeleteSB_CWBB_GY_24LByCZWDBH(CZWDBH);
                SB_CWBB_GY_25LBLL SB_CWBB_GY_25LBLL = new SB_CWBB_GY_25LBLL(baseDALEntity);
                SB_CWBB_GY_25LBLL.DeleteSB_CWBB_GY_25LByCZWDBH(CZWDBH);
                SB_CWBB_GY_26LBLL SB_CWBB_GY_26LBLL = new SB_CWBB_GY_26LBLL(baseDALEntity);
                SB_CWBB_GY_26LBLL.DeleteSB_CWBB_GY_26LByCZWDBH(CZWDBH);
                SB_CWBB_GY_27LBLL SB_CWBB_GY_27LBLL = new SB_CWBB_GY_27LBLL(baseDALEntity);
                SB_CWBB_GY_27LBLL.DeleteSB_CWBB_GY_27LByCZWDBH(CZWDBH);
                SB_CWBB_GY_28LBLL SB_CWBB_GY_28LBLL = new SB_CWBB_GY_28LBLL(baseDALEntity);
                SB_CWBB_GY_28LBLL.DeleteSB_CWBB_GY_28LByCZWDBH(CZWDBH);
                SB_CWBB_GY_29LBLL SB_CWBB_GY_29LBLL = new SB_CWBB_GY_29LBLL(baseDALEntity);
                SB_CWBB_GY_29LBLL.DeleteSB_CWBB_GY_29LByCZWDBH(CZWDBH);
                SB_CWBB_GY_30LBLL SB_CWBB_GY_30LBLL = new SB_CWBB_GY_30LBLL(baseDALEntity);
                SB_CWBB_GY_30LBLL.DeleteSB_CWBB_GY_30LByCZWDBH(CZWDBH);
                // Commit runs only after all thirty-three deletes have returned without an
                // exception, so a partial delete is never committed.
                this.Commit(tansaction);
                this.CloseConnection();
                // There is no false return: this line is reached only after a successful commit,
                // and every other path leaves through the rethrow in the catch.
                return true;
            }
            catch (Exception ex)
            {
                // Undoes the deletes already run on this transaction. For example, if section 17L
                // throws, the deletes of the record table, the header and sections 1L to 16L are
                // all undone.
                this.Rollback(tansaction);
                this.CloseConnection();
                throw ex;
            }
            finally
            {
                // Runs on both the success and the failure path, so CloseConnection(conn) is
                // called whether the deletes committed or not.
                this.CloseConnection(conn);
            }
        }

        /// <summary>
        /// 在同一事务中删除一份报表中已不再选择的表单：每项为“栏数|模板名”，删除该栏数明细表中
        /// 这份报表（CZWDBH）该模板（MBMC）的记录
        /// </summary>
        /// <param name="CZWDBH">文档编号</param>
        /// <param name="List">表单，“栏数|模板名”</param>
        public bool CommonDeleteReportByCZWDBHAndMBZJ(string CZWDBH, List<string> List)
        {
            try
            {
                conn = this.OpenConnection(conn);
                tansaction = this.BeginTransaction(conn, tansaction);
                // Uses the general DAL directly instead of one BLL per section, because the
                // section number arrives as data in each item and is passed as an argument.
                SB_CWBB_GYDAL dal = new SB_CWBB_GYDAL();
                dal.SetDALConfig(new BaseDalEntity { Conn = conn, Tansaction = tansaction, IsOpenConnection = false });
                // Items are deleted in list order on one transaction. An empty list runs no delete
                // but still commits and returns true. A null list throws at the foreach inside the
                // try, so it is rolled back and rethrown.
                foreach (string item in List)
                {
                    // Example: "12|X" splits into "12" and "X" and deletes the rows of section 12
                    // for this CZWDBH with MBMC "X". An item with no '|' makes report[1] throw
                    // IndexOutOfRangeException, and a non-numeric first part makes int.Parse throw
                    // FormatException. Either one rolls back the items already done. Text after a
                    // second '|' is ignored.
                    string[] report = item.Split('|');
                    dal.DeleteByCZWDBHAndMBMC(int.Parse(report[0]), CZWDBH, report[1]);
                }
                this.Commit(tansaction);
                return true;
            }
            catch (Exception ex)
            {
                // Skips the rollback while the field is still null, as when the connection fails
                // to open before any transaction was begun on this instance.
                if (tansaction != null)
                {
                    this.Rollback(tansaction);
                }
                throw ex;
            }
            finally
            {
                // Called on both paths, so the connection opened above is handed to
                // CloseConnection whether the deletes committed or not.
                this.CloseConnection(conn);
            }
        }
    }
}
