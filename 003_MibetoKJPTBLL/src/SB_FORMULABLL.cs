/*
 * Handles SB_FORMULA rows together with their SB_FORMULACELL rows. The screen, insert and update
 * methods apply the optional BaseDalEntity and forward to the field DAL. ScreenSB_FORMULAAndCell
 * reads a formula and its cells through the two field DALs. DeleteSB_FORMULA and
 * InsertSB_FORMULAAndFORMULACell instead open their own connection and transaction through
 * BaseBusiness and give fresh DAL objects a BaseDalEntity built on them. Those two commit or roll
 * back both tables together and ignore the stored BaseDalEntity.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_FORMULA (报表公式)的业务类.(对外接口)
    /// </summary>
    public class SB_FORMULABLL : BaseBusiness
    {
        /// <summary>
        /// Read by the forwarding methods and by ScreenSB_FORMULAAndCell; the two transactional
        /// methods never read it.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        private SB_FORMULADAL dal = new SB_FORMULADAL();
        /// <summary>
        /// Only ScreenSB_FORMULAAndCell uses this field, because the transactional methods declare
        /// local DALs with the same names.
        /// </summary>
        private SB_FORMULACELLDAL cellDal = new SB_FORMULACELLDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_FORMULABLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_FORMULABLL(BaseDalEntity baseDALEntity)
        {
            // Only stored; the two transactional methods below still open their own connection
            // whatever this value is.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据条件查询SB_FORMULA表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_FORMULAEntity> ScreenSB_FORMULA(SB_FORMULAEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity is forwarded unchanged and serves as the filter.
                return dal.ScreenSB_FORMULA(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_FORMULA表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_FORMULA(SB_FORMULAEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Inserts only the formula row; unlike InsertSB_FORMULAAndFORMULACell, it leaves
                // the cells alone.
                return dal.InsertSB_FORMULA(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_FORMULA表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_FORMULA(SB_FORMULAEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Updates only the formula row; its cells stay as they were.
                return dal.UpdateSB_FORMULA(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 在同一事务中删除SB_FORMULA表的某条记录及其引用的单元格（SB_FORMULACELL）
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_FORMULA(string deleteGUID)
        {
            // Declared outside the try so that the catch can roll back and the finally can close
            // whatever was opened.
            OleDbConnection conn = null;
            OleDbTransaction tansaction = null;
            try
            {
                // OpenConnection and BeginTransaction come from BaseBusiness. If either throws,
                // tansaction is still null and the catch skips Rollback.
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                // One BaseDalEntity carrying this connection and transaction, with
                // IsOpenConnection false, is handed to both DAL objects below.
                BaseDalEntity tmp = new BaseDalEntity { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };
                SB_FORMULADAL dal = new SB_FORMULADAL();
                SB_FORMULACELLDAL cellDal = new SB_FORMULACELLDAL();
                dal.SetDALConfig(tmp);
                cellDal.SetDALConfig(tmp);
                // The cells go through DeleteSB_FORMULACELLByF_FORMULA_ZJ with the formula GUID
                // before the formula row is deleted. A failure in either step rolls back both.
                cellDal.DeleteSB_FORMULACELLByF_FORMULA_ZJ(deleteGUID);
                // Only this count is returned; the number of cells removed is not reported.
                int result = dal.DeleteSB_FORMULA(deleteGUID);
                // Nothing is committed until both deletes have succeeded.
                Commit(tansaction);
                return result;
            }
            catch (Exception e)
            {
                // Null here means the failure came before any transaction existed, so there is
                // nothing to roll back.
                if (tansaction != null)
                {
                    Rollback(tansaction);
                }
                throw e;
            }
            finally
            {
                // Runs on both success and failure, after Commit or Rollback.
                CloseConnection(conn);
            }
        }

        /// <summary>
        /// 在同一事务中保存一条公式及其引用的单元格：公式已存在（按主键）时改写公式，并把它原有的单元格换成传入的
        /// </summary>
        /// <param name="SbFormual">公式</param>
        /// <param name="ListSB_formual">公式引用的单元格</param>
        public int InsertSB_FORMULAAndFORMULACell(SB_FORMULAEntity SbFormual, List<SB_FORMULACELLEntity> ListSB_formual)
        {
            OleDbConnection conn = null;
            OleDbTransaction tansaction = null;
            try
            {
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                BaseDalEntity tmp = new BaseDalEntity { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };
                SB_FORMULADAL dal = new SB_FORMULADAL();
                SB_FORMULACELLDAL cellDal = new SB_FORMULACELLDAL();
                dal.SetDALConfig(tmp);
                cellDal.SetDALConfig(tmp);
                int result;
                // ZJ decides the path: an existing formula is updated and its old cells deleted,
                // otherwise the formula is inserted. For example, if a stored formula has 3 cells
                // and is saved again with 2, the 3 old cell rows are deleted and the 2 passed ones
                // inserted. A null SbFormual throws here and the transaction is rolled back.
                if (dal.QuerySB_FORMULAByGUID(SbFormual.ZJ) != null)
                {
                    result = dal.UpdateSB_FORMULA(SbFormual);
                    cellDal.DeleteSB_FORMULACELLByF_FORMULA_ZJ(SbFormual.ZJ);
                }
                else
                {
                    result = dal.InsertSB_FORMULA(SbFormual);
                }
                // A null list inserts no cells, so on the update path the formula is left with
                // none, because its old cells were already deleted. Items are inserted as given,
                // and nothing here links them to SbFormual.
                if (ListSB_formual != null)
                {
                    foreach (SB_FORMULACELLEntity item in ListSB_formual)
                    {
                        cellDal.InsertSB_FORMULACELL(item);
                    }
                }
                // Commits the formula and all cell inserts together. The returned value is the
                // count from the formula insert or update only.
                Commit(tansaction);
                return result;
            }
            catch (Exception e)
            {
                if (tansaction != null)
                {
                    Rollback(tansaction);
                }
                throw e;
            }
            finally
            {
                CloseConnection(conn);
            }
        }

        /// <summary>
        /// 查询一条公式及其引用的单元格，没有该公式时返回null
        /// </summary>
        /// <param name="SBFormualZJ">公式主键</param>
        public FormualAndCellEntity ScreenSB_FORMULAAndCell(string SBFormualZJ)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    // Both field DALs get the same entity, so the formula and its cells are read
                    // under the same configuration.
                    dal.SetDALConfig(this.baseDALEntity);
                    cellDal.SetDALConfig(this.baseDALEntity);
                }
                SB_FORMULAEntity formual = dal.QuerySB_FORMULAByGUID(SBFormualZJ);
                // When no formula is found, no cell query runs and the caller gets null rather
                // than an empty wrapper.
                if (formual == null)
                {
                    return null;
                }
                // The cells are looked up with the same key that was passed in.
                return new FormualAndCellEntity { Formual = formual, ListFormualCell = cellDal.QuerySB_FORMULACELLByF_FORMULA_ZJ(SBFormualZJ) };
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
