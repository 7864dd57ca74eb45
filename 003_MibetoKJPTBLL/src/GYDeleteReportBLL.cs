using System;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;
using System.Data.OleDb;
namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// Deletes a whole financial statement across its header, record and twenty detail sections.
    /// All of these deletes share one connection and one transaction.
    /// </summary>
    public class GYDeleteReportBLL : BaseBusiness
    {
        /// <summary>
        /// These are instance fields, so two overlapping calls on the same object would share one
        /// connection and one transaction.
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
                // The connection must be open before the transaction can begin on it.
                conn = this.OpenConnection(conn);
                tansaction = this.BeginTransaction(conn, tansaction);
                // Every section BLL below gets this same object, so all of their deletes run on
                // one connection inside one transaction. IsOpenConnection is set to false for
                // every one of them.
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
                // These rows, like the ones above, are matched by CZWDBH rather than by GUID.
                SB_SBJLBBLL.DeleteSB_SBJLBByCZWDBH(CZWDBH);
                //删除表头（时间）数据
                SB_CWBB_GY_BTBLL SB_CWBB_GY_BTBLL = new SB_CWBB_GY_BTBLL(baseDALEntity);
                // The int returned by each delete is ignored. A section with no rows for this
                // CZWDBH does not stop the operation.
                SB_CWBB_GY_BTBLL.DeleteSB_CWBB_GY_BT(CZWDBH);
                //删除明细数据
                SB_CWBB_GY_1LBLL SB_CWBB_GY_1LBLL = new SB_CWBB_GY_1LBLL(baseDALEntity);
                // There are twenty detail sections, numbered 1L to 20L. A new section must be
                // added here, or its rows will survive the commit.
                SB_CWBB_GY_1LBLL.DeleteSB_CWBB_GY_1LByCZWDBH(CZWDBH);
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
                // Commit runs only after all twenty-two deletes have returned without an
                // exception, so a partial delete is never committed.
                this.Commit(tansaction);
                this.CloseConnection();
                // When the method returns, it always returns true. Any failure reaches the caller
                // as an exception.
                return true;
            }
            catch (Exception ex)
            {
                // Undoes every delete already run in this transaction, then passes the exception
                // up to the caller.
                this.Rollback(tansaction);
                this.CloseConnection();
                throw ex;
            }
            finally
            {
                // Runs on both the success path and the failure path, after the parameterless
                // CloseConnection call.
                this.CloseConnection(conn);
            }
        }
    }
}
