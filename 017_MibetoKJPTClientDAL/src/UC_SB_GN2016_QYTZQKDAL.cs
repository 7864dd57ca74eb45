/*
 * Reads and writes rows of the UC_SB_GN2016_QYTZQK table through OleDb, as an entity-level data
 * access class built on GLYWWLBaseDAL. Each method builds parameterised SQL text, then hands it to
 * the base class: ExecuteQuery for selects, together with entityMap so the result rows become
 * UC_SB_GN2016_QYTZQKEntity objects, or ExecuteCompilation for insert, update and delete. ZJ is
 * the column used to find a single row for lookup, update and delete, while CZWDBH is used to
 * delete a whole group of rows. The screen, insert and update methods decide which columns appear
 * in the SQL by checking which entity properties are set. The read methods return null, not an
 * empty list, when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 数据层UC_SB_GN2016_QYTZQK操作类
    /// </summary>
    public class UC_SB_GN2016_QYTZQKDAL : GLYWWLBaseDAL
    {
        /// <summary>
        /// Column-name to property-name map passed to every ExecuteQuery call in this class; it is
        /// filled once in the constructor and not changed afterwards.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造类
        /// </summary>
        public UC_SB_GN2016_QYTZQKDAL()
            : base()
        {
            // Each key and value are the same name, one entry per table column handled by the
            // methods below; Dictionary.Add throws ArgumentException on a repeated key, so a
            // duplicate entry here would make construction fail.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("PJQYTZJE", "PJQYTZJE");
            entityMap.Add("SSZBJE", "SSZBJE");
            entityMap.Add("SYZQYJE", "SYZQYJE");
            entityMap.Add("YF", "YF");
            entityMap.Add("ZBFJJE", "ZBFJJE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询UC_SB_GN2016_QYTZQK实体
        /// </summary>
        /// <param name="queryGUID">标识列</param>
        /// <returns></returns>
        public UC_SB_GN2016_QYTZQKEntity QueryUC_SB_GN2016_QYTZQKByGUID(String queryGUID)
        {
            // Any exception, including the NullReferenceException a null result list would cause,
            // goes to the catch below and is thrown on to the caller.
            try
            {
                // The argument is matched against ZJ, the same column that
                // UpdateUC_SB_GN2016_QYTZQK and DeleteUC_SB_GN2016_QYTZQK use as the row key.
                string strSqlQuery = "select * from [UC_SB_GN2016_QYTZQK] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_GN2016_QYTZQKEntity> listUC_SB_GN2016_QYTZQKEntity = this.ExecuteQuery<UC_SB_GN2016_QYTZQKEntity>(strSqlQuery, paras, CommandType.Text, entityMap);
                // If several rows share the same ZJ value, only the first row returned by the
                // query is given back; no ordering is applied, so which one comes first depends on
                // the database.
                if (listUC_SB_GN2016_QYTZQKEntity.Count > 0)
                {
                    return listUC_SB_GN2016_QYTZQKEntity[0];
                }
                // No match gives null, so callers must check for null before reading properties of
                // the result.
                return null;
            }
            catch (Exception ex)
            {
                // Nothing is logged or swallowed here; the caller sees the failure from the base
                // class or the database.
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>UC_SB_GN2016_QYTZQK实体列表</returns>
        public List<UC_SB_GN2016_QYTZQKEntity> QueryUC_SB_GN2016_QYTZQKAll()
        {
            try
            {
                // This query has no parameters, so it uses the ExecuteQuery overload that takes no
                // parameter list.
                string strSqlQuery = "select * from [UC_SB_GN2016_QYTZQK]";
                List<UC_SB_GN2016_QYTZQKEntity> listUC_SB_GN2016_QYTZQKEntity = this.ExecuteQuery<UC_SB_GN2016_QYTZQKEntity>(strSqlQuery, CommandType.Text, entityMap);
                if (listUC_SB_GN2016_QYTZQKEntity.Count > 0)
                {
                    return listUC_SB_GN2016_QYTZQKEntity;
                }
                // An empty table gives null rather than an empty list, so a caller that loops over
                // the result must test for null first.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据实体筛选出符合条件的UC_SB_GN2016_QYTZQK实体（用SQL实现）
        /// </summary>
        /// <param name="entity">UC_SB_GN2016_QYTZQK实体</param>
        /// <returns>返回一个符合条件的UC_SB_GN2016_QYTZQK实体列表</returns>
        public List<UC_SB_GN2016_QYTZQKEntity> ScreenUC_SB_GN2016_QYTZQK(UC_SB_GN2016_QYTZQKEntity entity)
        {
            // The entity argument must not be null: its properties are read right away, and a null
            // entity would throw here and be passed on by the catch.
            try
            {
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // The constant condition 1=1 lets every filter below be added with a leading " and
                // ", whether or not an earlier filter was added; for example, setting only BZ and
                // YF gives "... where 1=1 and [BZ] = @BZ and [YF] = @YF" with two parameters.
                string strSqlQuery = "select * from [UC_SB_GN2016_QYTZQK] where 1=1";
                // A null or empty string property adds no filter, so it is not possible to search
                // for rows where a column is empty; an entity with nothing set returns the same
                // rows as QueryUC_SB_GN2016_QYTZQKAll.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Each placeholder and its parameter are added together, in the same order as
                    // in the SQL text; OLE DB matches command parameters by position rather than
                    // by name, so the two must keep the same order if this list is changed.
                    strSqlQuery += " and [BBXMBM] = @BBXMBM";
                    paras.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSqlQuery += " and [BBXMMC] = @BBXMMC";
                    paras.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.BZ))
                {
                    strSqlQuery += " and [BZ] = @BZ";
                    paras.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSqlQuery += " and [CZWDBH] = @CZWDBH";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is only compared with null, unlike the string properties, so any value
                // that is not null becomes a filter.
                if (entity.CZWDXH != null)
                {
                    strSqlQuery += " and [CZWDXH] = @CZWDXH";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    strSqlQuery += " and [GXR] = @GXR";
                    paras.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    strSqlQuery += " and [GXSJ] = @GXSJ";
                    paras.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    strSqlQuery += " and [HC] = @HC";
                    paras.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!String.IsNullOrEmpty(entity.PJQYTZJE))
                {
                    strSqlQuery += " and [PJQYTZJE] = @PJQYTZJE";
                    paras.Add(new OleDbParameter("@PJQYTZJE", entity.PJQYTZJE));
                }
                if (!String.IsNullOrEmpty(entity.SSZBJE))
                {
                    strSqlQuery += " and [SSZBJE] = @SSZBJE";
                    paras.Add(new OleDbParameter("@SSZBJE", entity.SSZBJE));
                }
                if (!String.IsNullOrEmpty(entity.SYZQYJE))
                {
                    strSqlQuery += " and [SYZQYJE] = @SYZQYJE";
                    paras.Add(new OleDbParameter("@SYZQYJE", entity.SYZQYJE));
                }
                if (!String.IsNullOrEmpty(entity.YF))
                {
                    strSqlQuery += " and [YF] = @YF";
                    paras.Add(new OleDbParameter("@YF", entity.YF));
                }
                if (!String.IsNullOrEmpty(entity.ZBFJJE))
                {
                    strSqlQuery += " and [ZBFJJE] = @ZBFJJE";
                    paras.Add(new OleDbParameter("@ZBFJJE", entity.ZBFJJE));
                }
                // Setting ZJ together with other properties requires every given column to match,
                // so a row with that key but one different value is not returned.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    strSqlQuery += " and [ZJ] = @ZJ";
                    paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // All filters are equality tests combined with AND; the result is null when no row
                // matches, as in the other read methods.
                List<UC_SB_GN2016_QYTZQKEntity> listUC_SB_GN2016_QYTZQKEntity = this.ExecuteQuery<UC_SB_GN2016_QYTZQKEntity>(strSqlQuery, paras, CommandType.Text, entityMap);
                if (listUC_SB_GN2016_QYTZQKEntity.Count > 0)
                {
                    return listUC_SB_GN2016_QYTZQKEntity;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入UC_SB_GN2016_QYTZQK实体（若实体某项属性不为空，则插入该属性对应的数据库列值；若实体某项属性为空，则不进行处理）
        /// </summary>
        /// <param name="entity">UC_SB_GN2016_QYTZQK实体</param>
        /// <returns></returns>
        public int InsertUC_SB_GN2016_QYTZQK(UC_SB_GN2016_QYTZQKEntity entity)
        {
            try
            {
                // The column list and the value list are built in two separate passes, and each
                // pass must test the same properties with the same conditions in the same order;
                // otherwise the column count and the value count no longer match.
                string strSqlInsert = "insert into [UC_SB_GN2016_QYTZQK](";
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSqlInsert += "[BBXMBM],";
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSqlInsert += "[BBXMMC],";
                }
                if (!String.IsNullOrEmpty(entity.BZ))
                {
                    strSqlInsert += "[BZ],";
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSqlInsert += "[CZWDBH],";
                }
                // CZWDXH is the one property tested against null instead of IsNullOrEmpty, in both
                // passes, so any value that is not null is inserted.
                if (entity.CZWDXH != null)
                {
                    strSqlInsert += "[CZWDXH],";
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    strSqlInsert += "[GXR],";
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    strSqlInsert += "[GXSJ],";
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    strSqlInsert += "[HC],";
                }
                if (!String.IsNullOrEmpty(entity.PJQYTZJE))
                {
                    strSqlInsert += "[PJQYTZJE],";
                }
                if (!String.IsNullOrEmpty(entity.SSZBJE))
                {
                    strSqlInsert += "[SSZBJE],";
                }
                if (!String.IsNullOrEmpty(entity.SYZQYJE))
                {
                    strSqlInsert += "[SYZQYJE],";
                }
                if (!String.IsNullOrEmpty(entity.YF))
                {
                    strSqlInsert += "[YF],";
                }
                if (!String.IsNullOrEmpty(entity.ZBFJJE))
                {
                    strSqlInsert += "[ZBFJJE],";
                }
                // ZJ is written only when the caller has set it; no key value is generated here.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    strSqlInsert += "[ZJ],";
                }
                // Drops the comma left after the last column name; for example "insert into
                // [UC_SB_GN2016_QYTZQK]([BBXMBM],[ZJ]," becomes "insert into
                // [UC_SB_GN2016_QYTZQK]([BBXMBM],[ZJ]" before the values part is added.
                strSqlInsert = strSqlInsert.Substring(0, strSqlInsert.Length - 1);
                strSqlInsert += ") values (";
                // Parameters are collected only in this second pass, in the same order as the
                // placeholders, because OLE DB binds them by position.
                List<OleDbParameter> paras = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSqlInsert += "@BBXMBM,";
                    paras.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSqlInsert += "@BBXMMC,";
                    paras.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.BZ))
                {
                    strSqlInsert += "@BZ,";
                    paras.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSqlInsert += "@CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    strSqlInsert += "@CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    strSqlInsert += "@GXR,";
                    paras.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    strSqlInsert += "@GXSJ,";
                    paras.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    strSqlInsert += "@HC,";
                    paras.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!String.IsNullOrEmpty(entity.PJQYTZJE))
                {
                    strSqlInsert += "@PJQYTZJE,";
                    paras.Add(new OleDbParameter("@PJQYTZJE", entity.PJQYTZJE));
                }
                if (!String.IsNullOrEmpty(entity.SSZBJE))
                {
                    strSqlInsert += "@SSZBJE,";
                    paras.Add(new OleDbParameter("@SSZBJE", entity.SSZBJE));
                }
                if (!String.IsNullOrEmpty(entity.SYZQYJE))
                {
                    strSqlInsert += "@SYZQYJE,";
                    paras.Add(new OleDbParameter("@SYZQYJE", entity.SYZQYJE));
                }
                if (!String.IsNullOrEmpty(entity.YF))
                {
                    strSqlInsert += "@YF,";
                    paras.Add(new OleDbParameter("@YF", entity.YF));
                }
                if (!String.IsNullOrEmpty(entity.ZBFJJE))
                {
                    strSqlInsert += "@ZBFJJE,";
                    paras.Add(new OleDbParameter("@ZBFJJE", entity.ZBFJJE));
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    strSqlInsert += "@ZJ,";
                    paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Drops the trailing comma after the last placeholder; with BBXMBM and ZJ set, the
                // finished text is "insert into [UC_SB_GN2016_QYTZQK]([BBXMBM],[ZJ]) values
                // (@BBXMBM,@ZJ)".
                strSqlInsert = strSqlInsert.Substring(0, strSqlInsert.Length - 1);
                strSqlInsert += ")";
                // Returns whatever integer ExecuteCompilation reports for the statement.
                return ExecuteCompilation(strSqlInsert, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据UC_SB_GN2016_QYTZQK实体更新数据库表（若实体某项属性不为空，则更新该属性对应的数据库列值，且必须指定主键；若实体某项属性为空，则将对应的数据库列值更新为null）
        /// </summary>
        /// <param name="entity">UC_SB_GN2016_QYTZQK实体</param>
        /// <returns></returns>
        public int UpdateUC_SB_GN2016_QYTZQK(UC_SB_GN2016_QYTZQKEntity entity)
        {
            try
            {
                // Unlike insert, every non-key column is always in the SET list, so the statement
                // shape is fixed and only the parameter values change.
                string strSqlUpdate = "update [UC_SB_GN2016_QYTZQK] set ";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // Both branches add the same SET text; only the value differs, the property value
                // or DBNull.Value; for example BZ set to either null or "" stores NULL in the BZ
                // column.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSqlUpdate += "[BBXMBM] = @BBXMBM,";
                    paras.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    strSqlUpdate += "[BBXMBM] = @BBXMBM,";
                    paras.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSqlUpdate += "[BBXMMC] = @BBXMMC,";
                    paras.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSqlUpdate += "[BBXMMC] = @BBXMMC,";
                    paras.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BZ))
                {
                    strSqlUpdate += "[BZ] = @BZ,";
                    paras.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    strSqlUpdate += "[BZ] = @BZ,";
                    paras.Add(new OleDbParameter("@BZ", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSqlUpdate += "[CZWDBH] = @CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSqlUpdate += "[CZWDBH] = @CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                // CZWDXH goes to NULL only when it is null, since it is not tested with
                // IsNullOrEmpty like the string properties.
                if (entity.CZWDXH != null)
                {
                    strSqlUpdate += "[CZWDXH] = @CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSqlUpdate += "[CZWDXH] = @CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    strSqlUpdate += "[GXR] = @GXR,";
                    paras.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    strSqlUpdate += "[GXR] = @GXR,";
                    paras.Add(new OleDbParameter("@GXR", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    strSqlUpdate += "[GXSJ] = @GXSJ,";
                    paras.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    strSqlUpdate += "[GXSJ] = @GXSJ,";
                    paras.Add(new OleDbParameter("@GXSJ", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    strSqlUpdate += "[HC] = @HC,";
                    paras.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    strSqlUpdate += "[HC] = @HC,";
                    paras.Add(new OleDbParameter("@HC", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.PJQYTZJE))
                {
                    strSqlUpdate += "[PJQYTZJE] = @PJQYTZJE,";
                    paras.Add(new OleDbParameter("@PJQYTZJE", entity.PJQYTZJE));
                }
                else
                {
                    strSqlUpdate += "[PJQYTZJE] = @PJQYTZJE,";
                    paras.Add(new OleDbParameter("@PJQYTZJE", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.SSZBJE))
                {
                    strSqlUpdate += "[SSZBJE] = @SSZBJE,";
                    paras.Add(new OleDbParameter("@SSZBJE", entity.SSZBJE));
                }
                else
                {
                    strSqlUpdate += "[SSZBJE] = @SSZBJE,";
                    paras.Add(new OleDbParameter("@SSZBJE", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.SYZQYJE))
                {
                    strSqlUpdate += "[SYZQYJE] = @SYZQYJE,";
                    paras.Add(new OleDbParameter("@SYZQYJE", entity.SYZQYJE));
                }
                else
                {
                    strSqlUpdate += "[SYZQYJE] = @SYZQYJE,";
                    paras.Add(new OleDbParameter("@SYZQYJE", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.YF))
                {
                    strSqlUpdate += "[YF] = @YF,";
                    paras.Add(new OleDbParameter("@YF", entity.YF));
                }
                else
                {
                    strSqlUpdate += "[YF] = @YF,";
                    paras.Add(new OleDbParameter("@YF", System.DBNull.Value));
                }
                // ZJ is not in the SET list, so this method never changes a row's key; it only
                // selects the row in the WHERE clause below.
                if (!String.IsNullOrEmpty(entity.ZBFJJE))
                {
                    strSqlUpdate += "[ZBFJJE] = @ZBFJJE,";
                    paras.Add(new OleDbParameter("@ZBFJJE", entity.ZBFJJE));
                }
                else
                {
                    strSqlUpdate += "[ZBFJJE] = @ZBFJJE,";
                    paras.Add(new OleDbParameter("@ZBFJJE", System.DBNull.Value));
                }
                // Removes the comma after the last assignment, "[ZBFJJE] = @ZBFJJE", which is
                // always present because every column is always added.
                strSqlUpdate = strSqlUpdate.Substring(0, strSqlUpdate.Length - 1);
                strSqlUpdate += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder is the last one in the
                // text, which keeps the positional binding of OLE DB parameters correct.
                paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // Returns the integer result of ExecuteCompilation; whether a ZJ that matches no
                // row counts as an error is decided there, not here.
                return ExecuteCompilation(strSqlUpdate, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除UC_SB_GN2016_QYTZQK实体
        /// </summary>
        /// <param name="deleteGUID">标识列</param>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016_QYTZQK(String deleteGUID)
        {
            try
            {
                // Removes rows whose ZJ equals the argument, the same key used by
                // QueryUC_SB_GN2016_QYTZQKByGUID and UpdateUC_SB_GN2016_QYTZQK.
                string strSqlUpdate = "delete from [UC_SB_GN2016_QYTZQK] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns the integer result of ExecuteCompilation for the delete.
                return ExecuteCompilation(strSqlUpdate, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除UC_SB_GN2016_QYTZQK实体
        /// </summary>
        /// <param name="deleteGUID">CZWDBH</param>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016_QYTZQKALL(String deleteGUID)
        {
            try
            {
                // The argument is compared with CZWDBH, not ZJ, so every row sharing that CZWDBH
                // value is removed in one statement.
                string strSqlUpdate = "delete from [UC_SB_GN2016_QYTZQK] where [CZWDBH] = @DeleteGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // A value that matches no CZWDBH simply leaves the table unchanged; the integer
                // from ExecuteCompilation is returned as is.
                return ExecuteCompilation(strSqlUpdate, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                // As in the other methods, a failure is passed on to the caller unchanged, with
                // nothing logged or swallowed here.
                throw ex;
            }
        }
    }
}
