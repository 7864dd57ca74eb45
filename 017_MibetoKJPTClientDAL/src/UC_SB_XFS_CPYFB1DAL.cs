/*
 * Reads and writes rows of the UC_SB_XFS_CPYFB1 table as UC_SB_XFS_CPYFB1Entity objects, using the
 * ExecuteQuery and ExecuteCompilation methods inherited from XFSBaseDAL, with the constructor's
 * entityMap passed on every read. ZJ is the key for the single-row lookup, the update and
 * DeleteUC_SB_XFS_CPYFB1. CZWDBH, the column UC_SB_XFS_BTDAL keys on, is an ordinary settable
 * column here: the filtered search narrows by it, and DeleteUC_SB_XFS_CPYFB1ByCZWDBH removes every
 * row holding a given value. CZWDXH is matched exactly and orders the filtered results. Each write
 * appends placeholders and OleDbParameter objects in step, and the reads return null instead of an
 * empty list.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_XFS_CPYFB1DAL: XFSBaseDAL
    {
        /// <summary>
        /// sqliteDB对象到实体对象的字段值映射
        ///Key:数据对象的字段值
        ///Value:对应实体类的属性名称
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap with eleven pairs, one per column, each mapping a column to the property
        /// of the same name. A duplicate key would make Dictionary.Add throw ArgumentException
        /// during construction.
        /// </summary>
        public UC_SB_XFS_CPYFB1DAL()
        {
            entityMap.Add("BBXMBM","BBXMBM");
            entityMap.Add("BBXMMC","BBXMMC");
            entityMap.Add("CY","CY");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("HJ","HJ");
            entityMap.Add("QY","QY");
            entityMap.Add("RHY","RHY");
            entityMap.Add("RLY","RLY");
            entityMap.Add("SNY","SNY");
            entityMap.Add("ZJ","ZJ");
        }

        #region 查询
        /// <summary>
        /// UC_SB_XFS_CPYFB1--根据查询条件查询：主键--返回一个实体对象
        /// </summary>
        /// <param name="queryGUID">主键的查询值</param>
        /// <returns>UC_SB_XFS_CPYFB1Entity的实体对象</returns>
        public UC_SB_XFS_CPYFB1Entity QueryUC_SB_XFS_CPYFB1ByGUID(string queryGUID)
        {
            try
            {
                // Matches ZJ exactly, the same column UpdateUC_SB_XFS_CPYFB1 and
                // DeleteUC_SB_XFS_CPYFB1 use to pick their row.
                string sql = "select * from [UC_SB_XFS_CPYFB1] where [ZJ] = @QueryGUID";
                List<OleDbParameter> pList = new List<OleDbParameter>();
                pList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_XFS_CPYFB1Entity> funcRightList = this.ExecuteQuery<UC_SB_XFS_CPYFB1Entity>(sql, pList, CommandType.Text, entityMap);
                // Only the first returned row is given back; with no match the caller gets null.
                if (funcRightList.Count > 0)
                {
                    return funcRightList[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// UC_SB_XFS_CPYFB1--查询表中所有的记录--返回一个实体对象列表
        /// </summary>
        /// <returns>UC_SB_XFS_CPYFB1Entity的实体对象列表</returns>
        public List<UC_SB_XFS_CPYFB1Entity> QueryUC_SB_XFS_CPYFB1All()
        {
            try
            {
                string sql = "select * from [UC_SB_XFS_CPYFB1]";
                // Uses the ExecuteQuery overload without parameters, since the SQL has no
                // placeholders.
                List<UC_SB_XFS_CPYFB1Entity> funcRightList = this.ExecuteQuery<UC_SB_XFS_CPYFB1Entity>(sql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list.
                if (funcRightList.Count > 0)
                {
                    return funcRightList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// UC_SB_XFS_CPYFB1--带筛选条件的查询--返回一个实体对象列表
        /// </summary>
        /// <param name="entity">UC_SB_XFS_CPYFB1Entity实体对象的筛选条件</param>
        /// <returns>UC_SB_XFS_CPYFB1Entity的实体对象列表</returns>
        public List<UC_SB_XFS_CPYFB1Entity> ScreenUC_SB_XFS_CPYFB1(UC_SB_XFS_CPYFB1Entity entity)
        {
            try
            {
                List<OleDbParameter> pList = new List<OleDbParameter>();
                // The always-true 1=1 lets each filter below start with " and", whichever subset
                // of fields is set.
                string sql = "select * from [UC_SB_XFS_CPYFB1] where 1=1";
                // String filters are substring matches built from % on both sides of the
                // placeholder: a BBXMBM of 01 matches 010 and 201. A null or empty string adds no
                // filter.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    pList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    pList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.CY))
                {
                    sql = sql + " and [CY] like '%'+@CY+'%'";
                    pList.Add(new OleDbParameter("@CY", entity.CY));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    pList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, not for emptiness, and is compared with =.
                // It therefore filters only when set, and then by exact value: 3 matches 3 but not
                // 13.
                if (entity.CZWDXH != null)
                {
                    sql = sql + " and [CZWDXH] = @CZWDXH";
                    pList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.HJ))
                {
                    sql = sql + " and [HJ] like '%'+@HJ+'%'";
                    pList.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                if (!String.IsNullOrEmpty(entity.QY))
                {
                    sql = sql + " and [QY] like '%'+@QY+'%'";
                    pList.Add(new OleDbParameter("@QY", entity.QY));
                }
                if (!String.IsNullOrEmpty(entity.RHY))
                {
                    sql = sql + " and [RHY] like '%'+@RHY+'%'";
                    pList.Add(new OleDbParameter("@RHY", entity.RHY));
                }
                if (!String.IsNullOrEmpty(entity.RLY))
                {
                    sql = sql + " and [RLY] like '%'+@RLY+'%'";
                    pList.Add(new OleDbParameter("@RLY", entity.RLY));
                }
                if (!String.IsNullOrEmpty(entity.SNY))
                {
                    sql = sql + " and [SNY] like '%'+@SNY+'%'";
                    pList.Add(new OleDbParameter("@SNY", entity.SNY));
                }
                // ZJ is a substring match here even though it is the key elsewhere, so a ZJ filter
                // can return several rows.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + " and [ZJ] like '%'+@ZJ+'%'";
                    pList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Results are always sorted by CZWDXH ascending. The order by must stay after the
                // last and clause, or the SQL would be malformed.
                sql = sql + " order by [CZWDXH]";
                List<UC_SB_XFS_CPYFB1Entity> funcRightList = this.ExecuteQuery<UC_SB_XFS_CPYFB1Entity>(sql, pList, CommandType.Text, entityMap);
                // No match gives null rather than an empty list.
                if (funcRightList.Count > 0)
                {
                    return funcRightList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion 查询

        #region 新增
        /// <summary>
        /// UC_SB_XFS_CPYFB1--新增一条数据--返回操作的行数
        /// </summary>
        /// <param name="entity">UC_SB_XFS_CPYFB1Entity的实体对象</param>
        /// <returns>操作成功的行数</returns>
        public int InsertUC_SB_XFS_CPYFB1(UC_SB_XFS_CPYFB1Entity entity)
        {
            try
            {
                // The column pass and the values pass below must test the same conditions in the
                // same order, so the nth column lines up with the nth placeholder and pList entry.
                string sql = "insert into [UC_SB_XFS_CPYFB1](";
                // Every column here is optional, ZJ included. A null or empty string, or a null
                // CZWDXH, leaves that column out of the statement.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "[BBXMBM],";
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + "[BBXMMC],";
                }
                if (!String.IsNullOrEmpty(entity.CY))
                {
                    sql = sql + "[CY],";
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + "[CZWDXH],";
                }
                if (!String.IsNullOrEmpty(entity.HJ))
                {
                    sql = sql + "[HJ],";
                }
                if (!String.IsNullOrEmpty(entity.QY))
                {
                    sql = sql + "[QY],";
                }
                if (!String.IsNullOrEmpty(entity.RHY))
                {
                    sql = sql + "[RHY],";
                }
                if (!String.IsNullOrEmpty(entity.RLY))
                {
                    sql = sql + "[RLY],";
                }
                if (!String.IsNullOrEmpty(entity.SNY))
                {
                    sql = sql + "[SNY],";
                }
                // ZJ is inserted only when set, and the ZJ-keyed lookup, update and delete can
                // reach the row only through whatever ZJ value it ends up with.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "[ZJ],";
                }
                // Precondition: at least one field must be set. Unlike the date columns in
                // UC_SB_XFS_BTDAL, no column here is always listed, and only with one present is
                // the removed character a trailing comma.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ") values (";
                List<OleDbParameter> pList = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "@BBXMBM,";
                    pList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + "@BBXMMC,";
                    pList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.CY))
                {
                    sql = sql + "@CY,";
                    pList.Add(new OleDbParameter("@CY", entity.CY));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "@CZWDBH,";
                    pList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is passed to OleDbParameter as it is, not formatted as text like the
                // dates in UC_SB_XFS_BTDAL.
                if (entity.CZWDXH != null)
                {
                    sql = sql + "@CZWDXH,";
                    pList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.HJ))
                {
                    sql = sql + "@HJ,";
                    pList.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                if (!String.IsNullOrEmpty(entity.QY))
                {
                    sql = sql + "@QY,";
                    pList.Add(new OleDbParameter("@QY", entity.QY));
                }
                if (!String.IsNullOrEmpty(entity.RHY))
                {
                    sql = sql + "@RHY,";
                    pList.Add(new OleDbParameter("@RHY", entity.RHY));
                }
                if (!String.IsNullOrEmpty(entity.RLY))
                {
                    sql = sql + "@RLY,";
                    pList.Add(new OleDbParameter("@RLY", entity.RLY));
                }
                if (!String.IsNullOrEmpty(entity.SNY))
                {
                    sql = sql + "@SNY,";
                    pList.Add(new OleDbParameter("@SNY", entity.SNY));
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "@ZJ,";
                    pList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the comma after the last placeholder, given the same precondition as the
                // column list.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ")";
                // Returns ExecuteCompilation's count unchanged.
                return this.ExecuteCompilation(sql, pList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion 新增

        #region 修改
        /// <summary>
        /// UC_SB_XFS_CPYFB1--修改一条数据--返回操作的行数
        /// </summary>
        /// <param name="entity">UC_SB_XFS_CPYFB1Entity的实体对象</param>
        /// <returns>操作成功的行数</returns>
        public int UpdateUC_SB_XFS_CPYFB1(UC_SB_XFS_CPYFB1Entity entity)
        {
            try
            {
                // Overwrites every column except ZJ, CZWDBH and CZWDXH included. Empty strings and
                // a null CZWDXH become DBNull, so a partly filled entity clears the fields it
                // lacks.
                string sql = "update [UC_SB_XFS_CPYFB1] set ";
                List<OleDbParameter> pList = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "[BBXMBM] = @BBXMBM,";
                    pList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql = sql + "[BBXMBM] = @BBXMBM,";
                    pList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + "[BBXMMC] = @BBXMMC,";
                    pList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql = sql + "[BBXMMC] = @BBXMMC,";
                    pList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CY))
                {
                    sql = sql + "[CY] = @CY,";
                    pList.Add(new OleDbParameter("@CY", entity.CY));
                }
                else
                {
                    sql = sql + "[CY] = @CY,";
                    pList.Add(new OleDbParameter("@CY", DBNull.Value));
                }
                // CZWDBH is an ordinary settable column here, so an update can move a row to a
                // different CZWDBH value, or clear it if the entity's CZWDBH is empty.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "[CZWDBH] = @CZWDBH,";
                    pList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql = sql + "[CZWDBH] = @CZWDBH,";
                    pList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // A null CZWDXH writes DBNull, which also removes the row from any CZWDXH filter
                // in ScreenUC_SB_XFS_CPYFB1.
                if (entity.CZWDXH != null)
                {
                    sql = sql + "[CZWDXH] = @CZWDXH,";
                    pList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql = sql + "[CZWDXH] = @CZWDXH,";
                    pList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.HJ))
                {
                    sql = sql + "[HJ] = @HJ,";
                    pList.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                else
                {
                    sql = sql + "[HJ] = @HJ,";
                    pList.Add(new OleDbParameter("@HJ", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.QY))
                {
                    sql = sql + "[QY] = @QY,";
                    pList.Add(new OleDbParameter("@QY", entity.QY));
                }
                else
                {
                    sql = sql + "[QY] = @QY,";
                    pList.Add(new OleDbParameter("@QY", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.RHY))
                {
                    sql = sql + "[RHY] = @RHY,";
                    pList.Add(new OleDbParameter("@RHY", entity.RHY));
                }
                else
                {
                    sql = sql + "[RHY] = @RHY,";
                    pList.Add(new OleDbParameter("@RHY", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.RLY))
                {
                    sql = sql + "[RLY] = @RLY,";
                    pList.Add(new OleDbParameter("@RLY", entity.RLY));
                }
                else
                {
                    sql = sql + "[RLY] = @RLY,";
                    pList.Add(new OleDbParameter("@RLY", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.SNY))
                {
                    sql = sql + "[SNY] = @SNY,";
                    pList.Add(new OleDbParameter("@SNY", entity.SNY));
                }
                else
                {
                    sql = sql + "[SNY] = @SNY,";
                    pList.Add(new OleDbParameter("@SNY", DBNull.Value));
                }
                // The SNY assignment is always the last one, so the character removed is its
                // trailing comma.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ alone selects the row and is never itself set. Its parameter is added last to
                // match its placeholder at the end of the text.
                sql = sql + " where ZJ = @ZJ";
                pList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return this.ExecuteCompilation(sql, pList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion 修改

        #region 删除
        /// <summary>
        /// UC_SB_XFS_CPYFB1--删除一条数据--返回操作的行数
        /// </summary>
        /// <param name="deleteGUID">删除条件：主键</param>
        /// <returns>操作成功的行数</returns>
        public int DeleteUC_SB_XFS_CPYFB1(string deleteGUID)
        {
            try
            {
                // Deletes by exact ZJ match, the single-row counterpart of
                // DeleteUC_SB_XFS_CPYFB1ByCZWDBH.
                string sql = "delete from [UC_SB_XFS_CPYFB1] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> pList = new List<OleDbParameter>();
                pList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(sql, pList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// UC_SB_XFS_CPYFB1--根据CZWDBH删除--返回操作的行数
        /// </summary>
        /// <param name="CZWDBH">删除条件：CZWDBH</param>
        /// <returns>操作成功的行数</returns>
        public int DeleteUC_SB_XFS_CPYFB1ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument exactly, so one call can
                // delete many rows. The int result is whatever count ExecuteCompilation reports.
                string sql = "delete from [UC_SB_XFS_CPYFB1] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> pList = new List<OleDbParameter>();
                pList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return this.ExecuteCompilation(sql, pList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion 删除
    }
}
