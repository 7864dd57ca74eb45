/*
 * Saves and deletes report formulas (MX1) and their cells (MX2) as one unit each: every method
 * opens a connection, begins a transaction, gives both DALs the same setting, commits on success,
 * and on failure rolls back and rethrows. Cells point at their formula through F_MX1, so each
 * method orders its steps so that cells are handled around their formulas, never leaving the two
 * tables out of step inside the transaction. Both methods return true on success and throw on
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 报表公式(US_FormulaXML_ZB/MX1/MX2)的整体保存与删除,在同一连接和事务中完成
    /// </summary>
    public class US_FormulaXMLBLL : BaseBusiness
    {
        /// <summary>
        /// 删除某报表(ZBZJ)下的全部公式(明细一)及其单元格(明细二)
        /// </summary>
        /// <param name="ZBZJ">US_FormulaXML_ZB主键</param>
        public bool DeleteFormulaXMLByZBZJ(string ZBZJ)
        {
            OleDbConnection conn = null;
            OleDbTransaction tansaction = null;
            try
            {
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                // The same entity is given to both DALs so formula and cell changes commit or roll
                // back together.
                BaseDalEntity baseDalEntity = new BaseDalEntity { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };
                US_FormulaXML_MX1DAL mx1DAL = new US_FormulaXML_MX1DAL();
                US_FormulaXML_MX2DAL mx2DAL = new US_FormulaXML_MX2DAL();
                mx1DAL.SetDALConfig(baseDalEntity);
                mx2DAL.SetDALConfig(baseDalEntity);

                // ScreenUS_FormulaXML_MX1 matches F_ZB with like, so only exact keys are kept.
                List<US_FormulaXML_MX1Entity> listMX1 = mx1DAL.ScreenUS_FormulaXML_MX1(new US_FormulaXML_MX1Entity { F_ZB = ZBZJ });
                if (listMX1 != null)
                {
                    // Only formula rows are deleted; the US_FormulaXML_ZB row for this key stays
                    // untouched.
                    foreach (US_FormulaXML_MX1Entity mx1 in listMX1.Where(c => c.F_ZB == ZBZJ))
                    {
                        List<US_FormulaXML_MX2Entity> listMX2 = mx2DAL.ScreenUS_FormulaXML_MX2(new US_FormulaXML_MX2Entity { F_MX1 = mx1.ZJ });
                        if (listMX2 != null)
                        {
                            // The same exact-key filter applies to cells, so a cell is deleted
                            // only if it belongs to this very formula.
                            foreach (US_FormulaXML_MX2Entity mx2 in listMX2.Where(c => c.F_MX1 == mx1.ZJ))
                            {
                                mx2DAL.DeleteUS_FormulaXML_MX2(mx2.ZJ);
                            }
                        }
                        // Deleted after its cells, so no cell is left pointing at a formula that
                        // is gone.
                        mx1DAL.DeleteUS_FormulaXML_MX1(mx1.ZJ);
                    }
                }
                // If no formula matches the key, nothing changes and the empty transaction still
                // commits with true.
                Commit(tansaction);
                return true;
            }
            catch (Exception ex)
            {
                if (tansaction != null)
                {
                    Rollback(tansaction);
                }
                throw ex;
            }
            finally
            {
                CloseConnection(conn);
            }
        }

        /// <summary>
        /// 按各行状态(BES)保存公式(明细一)与单元格(明细二):先删除明细二,再处理明细一,最后新增或修改明细二
        /// </summary>
        /// <param name="listMX1">US_FormulaXML_MX1实体集合</param>
        /// <param name="listMX2">US_FormulaXML_MX2实体集合</param>
        public bool SaveFormulaXML(List<US_FormulaXML_MX1Entity> listMX1, List<US_FormulaXML_MX2Entity> listMX2)
        {
            OleDbConnection conn = null;
            OleDbTransaction tansaction = null;
            try
            {
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                BaseDalEntity baseDalEntity = new BaseDalEntity { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };
                US_FormulaXML_MX1DAL mx1DAL = new US_FormulaXML_MX1DAL();
                US_FormulaXML_MX2DAL mx2DAL = new US_FormulaXML_MX2DAL();
                mx1DAL.SetDALConfig(baseDalEntity);
                mx2DAL.SetDALConfig(baseDalEntity);

                // Cells marked Deleted go first, before any formula is deleted in the next step.
                if (listMX2 != null)
                {
                    foreach (US_FormulaXML_MX2Entity mx2 in listMX2.Where(c => c.BES == BaseEntity.BaseEntityState.Deleted))
                    {
                        mx2DAL.DeleteUS_FormulaXML_MX2(mx2.ZJ);
                    }
                }
                if (listMX1 != null)
                {
                    foreach (US_FormulaXML_MX1Entity mx1 in listMX1)
                    {
                        // Rows in any other state are skipped, so unchanged formulas are not
                        // written.
                        switch (mx1.BES)
                        {
                            case BaseEntity.BaseEntityState.Added: mx1DAL.InsertUS_FormulaXML_MX1(mx1); break;
                            case BaseEntity.BaseEntityState.Modified: mx1DAL.UpdateUS_FormulaXML_MX1(mx1); break;
                            case BaseEntity.BaseEntityState.Deleted: mx1DAL.DeleteUS_FormulaXML_MX1(mx1.ZJ); break;
                        }
                    }
                }
                // Runs after the formulas are written, so a new cell can refer to a formula added
                // in this same save.
                if (listMX2 != null)
                {
                    foreach (US_FormulaXML_MX2Entity mx2 in listMX2)
                    {
                        // Deleted cells were already handled in the first loop and fall through
                        // here; other states are skipped.
                        switch (mx2.BES)
                        {
                            case BaseEntity.BaseEntityState.Added: mx2DAL.InsertUS_FormulaXML_MX2(mx2); break;
                            case BaseEntity.BaseEntityState.Modified: mx2DAL.UpdateUS_FormulaXML_MX2(mx2); break;
                        }
                    }
                }
                Commit(tansaction);
                return true;
            }
            catch (Exception ex)
            {
                if (tansaction != null)
                {
                    Rollback(tansaction);
                }
                throw ex;
            }
            finally
            {
                CloseConnection(conn);
            }
        }
    }
}
