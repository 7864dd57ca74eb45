/*
 * Reads and writes rows of the UC_SB_GN2016_QYFPQK table. It builds SQL text at run time and
 * passes it, with a list of OleDbParameter objects, to ExecuteQuery or ExecuteCompilation
 * inherited from GLYWWLBaseDAL. Reads come back as UC_SB_GN2016_QYFPQKEntity objects, with
 * entityMap, filled by the constructor, passed as the name map. Column ZJ picks the row for the
 * single lookup, the update and one delete, while CZWDBH picks the rows for the bulk delete. A
 * string field counts as absent when it is null or empty, and CZWDXH counts as absent when it has
 * no value. An absent field is left out of the insert and the filter, and the update writes DBNull
 * for it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 数据库访问类:UC_SB_GN2016_QYFPQK。
    /// </summary>
    public class UC_SB_GN2016_QYFPQKDAL : GLYWWLBaseDAL
	{
        #region 映射

        /// <summary>
        /// Name map passed to ExecuteQuery on every read. Every entry pairs a name with itself, one
        /// entry for each of the fourteen columns the methods below use. It is an instance field,
        /// so each DAL object fills its own copy.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap once per instance. Dictionary.Add throws on a repeated key, so listing a
        /// column twice here makes construction fail.
        /// </summary>
        public UC_SB_GN2016_QYFPQKDAL()
        {
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("BZ", "BZ");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("GXHLJE", "GXHLJE");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("HC", "HC");
			entityMap.Add("JNFGLJE", "JNFGLJE");
			entityMap.Add("JNGLJE", "JNGLJE");
			entityMap.Add("JWFGLJE", "JWFGLJE");
			entityMap.Add("JWGLJE", "JWGLJE");
			entityMap.Add("ZJ", "ZJ");
        }

        #endregion

        #region 方法
        /// <summary>
        /// 查询UC_SB_GN2016_QYFPQK表的记录
        /// </summary>
        /// <returns>UC_SB_GN2016_QYFPQKEntity</returns>
        public UC_SB_GN2016_QYFPQKEntity QueryUC_SB_GN2016_QYFPQKByGUID(string queryGUID)
        {
            try
            {
                // Matches on ZJ, so the argument must be a ZJ value. If several rows share it,
                // only the first row in the returned list is kept.
                string query = "select * from [UC_SB_GN2016_QYFPQK] where [ZJ] = @QueryGUID";

                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_GN2016_QYFPQKEntity> entityList = ExecuteQuery<UC_SB_GN2016_QYFPQKEntity>(query, paramList, CommandType.Text, entityMap);
                // No match yields null rather than an exception, so callers must check the result
                // for null.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询UC_SB_GN2016_QYFPQK表的全部记录
        /// </summary>
        /// <returns>UC_SB_GN2016_QYFPQKEntityList</returns>
        public List<UC_SB_GN2016_QYFPQKEntity> QueryUC_SB_GN2016_QYFPQKAll()
        {
            try
            {
                string query = "select * from [UC_SB_GN2016_QYFPQK]";

                // Unfiltered read of the whole table, using the overload without a parameter list.
                List<UC_SB_GN2016_QYFPQKEntity> entityList = ExecuteQuery<UC_SB_GN2016_QYFPQKEntity>(query, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so callers that loop over the
                // result must test for null first.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询UC_SB_GN2016_QYFPQK表的记录
        /// </summary>
        /// <returns>UC_SB_GN2016_QYFPQKEntityList</returns>
        public List<UC_SB_GN2016_QYFPQKEntity> ScreenUC_SB_GN2016_QYFPQK(UC_SB_GN2016_QYFPQKEntity entity)
        {
            try
            {
                // Parameters are added in the same order as their placeholders appear in the text,
                // so a provider that binds OLE DB parameters by position still pairs each value
                // with its column.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // The constant 1=1 condition lets every optional filter below start with " and",
                // whichever filters come before it. With no field set, the query returns every
                // row. Example: BZ = "a" and HC = "3" with all else empty gives "where 1=1 and
                // [BZ] = @BZ and [HC] = @HC" with two parameters in that order.
                string query = "select * from [UC_SB_GN2016_QYFPQK] where 1=1";

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    query += " and [BBXMBM] = @BBXMBM";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    query += " and [BBXMMC] = @BBXMMC";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    query += " and [BZ] = @BZ";
                    paramList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    query += " and [CZWDBH] = @CZWDBH";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested with HasValue rather than IsNullOrEmpty, so any value it holds,
                // including its type's default, still becomes a filter.
                if (entity.CZWDXH.HasValue)
                {
                    query += " and [CZWDXH] = @CZWDXH";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXHLJE))
                {
                    query += " and [GXHLJE] = @GXHLJE";
                    paramList.Add(new OleDbParameter("@GXHLJE", entity.GXHLJE));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    query += " and [GXR] = @GXR";
                    paramList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    query += " and [GXSJ] = @GXSJ";
                    paramList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    query += " and [HC] = @HC";
                    paramList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JNFGLJE))
                {
                    query += " and [JNFGLJE] = @JNFGLJE";
                    paramList.Add(new OleDbParameter("@JNFGLJE", entity.JNFGLJE));
                }
                if (!string.IsNullOrEmpty(entity.JNGLJE))
                {
                    query += " and [JNGLJE] = @JNGLJE";
                    paramList.Add(new OleDbParameter("@JNGLJE", entity.JNGLJE));
                }
                if (!string.IsNullOrEmpty(entity.JWFGLJE))
                {
                    query += " and [JWFGLJE] = @JWFGLJE";
                    paramList.Add(new OleDbParameter("@JWFGLJE", entity.JWFGLJE));
                }
                if (!string.IsNullOrEmpty(entity.JWGLJE))
                {
                    query += " and [JWGLJE] = @JWGLJE";
                    paramList.Add(new OleDbParameter("@JWGLJE", entity.JWGLJE));
                }
                // ZJ is accepted as a filter too, so passing only ZJ matches the same rows as
                // QueryUC_SB_GN2016_QYFPQKByGUID but returns them as a list.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    query += " and [ZJ] = @ZJ";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Each chosen column is compared for exact equality, and the conditions are joined
                // with and. No matching row gives null, as in the other reads.
                List<UC_SB_GN2016_QYFPQKEntity> entityList = ExecuteQuery<UC_SB_GN2016_QYFPQKEntity>(query, paramList, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 增加UC_SB_GN2016_QYFPQK表的记录
        /// </summary>
        /// <returns></returns>
        public int InsertUC_SB_GN2016_QYFPQK(UC_SB_GN2016_QYFPQKEntity entity)
        {
            try
            {
                // Builds "insert into [table](columns) values (placeholders)" from only the fields
                // the entity actually holds, so omitted columns take whatever the table supplies
                // for them.
                string query = "insert into [UC_SB_GN2016_QYFPQK](";

				
				// Column names are appended under the same conditions and in the same order as the
				// placeholders further down. The two sequences must stay in step, or values land
				// in the wrong columns.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
               { 
                   query += "[BBXMBM],";
               }
               if (!string.IsNullOrEmpty(entity.BBXMMC))
               { 
                   query += "[BBXMMC],";
               }
               if (!string.IsNullOrEmpty(entity.BZ))
               { 
                   query += "[BZ],";
               }
               if (!string.IsNullOrEmpty(entity.CZWDBH))
               { 
                   query += "[CZWDBH],";
               }
               if (entity.CZWDXH.HasValue)
               { 
                   query += "[CZWDXH],";
               }
               if (!string.IsNullOrEmpty(entity.GXHLJE))
               { 
                   query += "[GXHLJE],";
               }
               if (!string.IsNullOrEmpty(entity.GXR))
               { 
                   query += "[GXR],";
               }
               if (!string.IsNullOrEmpty(entity.GXSJ))
               { 
                   query += "[GXSJ],";
               }
               if (!string.IsNullOrEmpty(entity.HC))
               { 
                   query += "[HC],";
               }
               if (!string.IsNullOrEmpty(entity.JNFGLJE))
               { 
                   query += "[JNFGLJE],";
               }
               if (!string.IsNullOrEmpty(entity.JNGLJE))
               { 
                   query += "[JNGLJE],";
               }
               if (!string.IsNullOrEmpty(entity.JWFGLJE))
               { 
                   query += "[JWFGLJE],";
               }
               if (!string.IsNullOrEmpty(entity.JWGLJE))
               { 
                   query += "[JWGLJE],";
               }
               if (!string.IsNullOrEmpty(entity.ZJ))
               { 
                   query += "[ZJ],";
               }

                // Drops the comma after the last column name. This relies on at least one field
                // being set, since otherwise the last character here is the opening parenthesis.
                query = query.Substring(0, query.Length - 1);

                query += ") values (";

                // The parameters are created only in the second pass, alongside their
                // placeholders, so their order follows the placeholder order exactly.
                List<OleDbParameter> paramList = new List<OleDbParameter>();

				
				// Example: an entity with only BZ = "a" and ZJ = "k" produces "insert into
				// [UC_SB_GN2016_QYFPQK]([BZ],[ZJ]) values (@BZ,@ZJ)" with two parameters.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
                { 
                    query += "@BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
				
				if (!string.IsNullOrEmpty(entity.BBXMMC))
                { 
                    query += "@BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
				
				if (!string.IsNullOrEmpty(entity.BZ))
                { 
                    query += "@BZ,";
                    paramList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
				
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                { 
                    query += "@CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
				
				if (entity.CZWDXH.HasValue)
                { 
                    query += "@CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
				
				if (!string.IsNullOrEmpty(entity.GXHLJE))
                { 
                    query += "@GXHLJE,";
                    paramList.Add(new OleDbParameter("@GXHLJE", entity.GXHLJE));
                }
				
				if (!string.IsNullOrEmpty(entity.GXR))
                { 
                    query += "@GXR,";
                    paramList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
				
				if (!string.IsNullOrEmpty(entity.GXSJ))
                { 
                    query += "@GXSJ,";
                    paramList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
				
				if (!string.IsNullOrEmpty(entity.HC))
                { 
                    query += "@HC,";
                    paramList.Add(new OleDbParameter("@HC", entity.HC));
                }
				
				if (!string.IsNullOrEmpty(entity.JNFGLJE))
                { 
                    query += "@JNFGLJE,";
                    paramList.Add(new OleDbParameter("@JNFGLJE", entity.JNFGLJE));
                }
				
				if (!string.IsNullOrEmpty(entity.JNGLJE))
                { 
                    query += "@JNGLJE,";
                    paramList.Add(new OleDbParameter("@JNGLJE", entity.JNGLJE));
                }
				
				if (!string.IsNullOrEmpty(entity.JWFGLJE))
                { 
                    query += "@JWFGLJE,";
                    paramList.Add(new OleDbParameter("@JWFGLJE", entity.JWFGLJE));
                }
				
				if (!string.IsNullOrEmpty(entity.JWGLJE))
                { 
                    query += "@JWGLJE,";
                    paramList.Add(new OleDbParameter("@JWGLJE", entity.JWGLJE));
                }
				
				// ZJ is inserted only when the caller supplies it, so any key value must already
				// be set on the entity before this call.
				if (!string.IsNullOrEmpty(entity.ZJ))
                { 
                    query += "@ZJ,";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Removes the comma after the last placeholder before the values list is closed.
                query = query.Substring(0, query.Length - 1);

                query += ")";

                // Returns whatever integer ExecuteCompilation reports for the statement.
                return ExecuteCompilation(query, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改UC_SB_GN2016_QYFPQK表的记录
        /// </summary>
        /// <returns></returns>
        public int UpdateUC_SB_GN2016_QYFPQK(UC_SB_GN2016_QYFPQKEntity entity)
        {
            try
            {
                // Builds "update ... set col = @col, ... where ZJ = @ZJ" covering every column
                // except ZJ.
                string query = "update [UC_SB_GN2016_QYFPQK] set ";
                List<OleDbParameter> paramList = new List<OleDbParameter>();

				
				// Unlike the insert, every non-key column is always written. A null or empty field
				// becomes DBNull, so an update clears any column the entity leaves blank. To
				// change one field, pass an entity that still holds all the other current values.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
                { 
                    query += "[BBXMBM] = @BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
				else
				{
				    query += "[BBXMBM] = @BBXMBM,";
				    paramList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}
				
				if (!string.IsNullOrEmpty(entity.BBXMMC))
                { 
                    query += "[BBXMMC] = @BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
				else
				{
				    query += "[BBXMMC] = @BBXMMC,";
				    paramList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				}
				
				if (!string.IsNullOrEmpty(entity.BZ))
                { 
                    query += "[BZ] = @BZ,";
                    paramList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
				else
				{
				    query += "[BZ] = @BZ,";
				    paramList.Add(new OleDbParameter("@BZ", DBNull.Value));
				}
				
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                { 
                    query += "[CZWDBH] = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
				else
				{
				    query += "[CZWDBH] = @CZWDBH,";
				    paramList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}
				
				// A CZWDXH with no value is written as DBNull as well, so it is cleared the same
				// way as an empty string field.
				if (entity.CZWDXH.HasValue)
                { 
                    query += "[CZWDXH] = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
				else
				{
				    query += "[CZWDXH] = @CZWDXH,";
				    paramList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}
				
				if (!string.IsNullOrEmpty(entity.GXHLJE))
                { 
                    query += "[GXHLJE] = @GXHLJE,";
                    paramList.Add(new OleDbParameter("@GXHLJE", entity.GXHLJE));
                }
				else
				{
				    query += "[GXHLJE] = @GXHLJE,";
				    paramList.Add(new OleDbParameter("@GXHLJE", DBNull.Value));
				}
				
				if (!string.IsNullOrEmpty(entity.GXR))
                { 
                    query += "[GXR] = @GXR,";
                    paramList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
				else
				{
				    query += "[GXR] = @GXR,";
				    paramList.Add(new OleDbParameter("@GXR", DBNull.Value));
				}
				
				if (!string.IsNullOrEmpty(entity.GXSJ))
                { 
                    query += "[GXSJ] = @GXSJ,";
                    paramList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
				else
				{
				    query += "[GXSJ] = @GXSJ,";
				    paramList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
				}
				
				if (!string.IsNullOrEmpty(entity.HC))
                { 
                    query += "[HC] = @HC,";
                    paramList.Add(new OleDbParameter("@HC", entity.HC));
                }
				else
				{
				    query += "[HC] = @HC,";
				    paramList.Add(new OleDbParameter("@HC", DBNull.Value));
				}
				
				if (!string.IsNullOrEmpty(entity.JNFGLJE))
                { 
                    query += "[JNFGLJE] = @JNFGLJE,";
                    paramList.Add(new OleDbParameter("@JNFGLJE", entity.JNFGLJE));
                }
				else
				{
				    query += "[JNFGLJE] = @JNFGLJE,";
				    paramList.Add(new OleDbParameter("@JNFGLJE", DBNull.Value));
				}
				
				if (!string.IsNullOrEmpty(entity.JNGLJE))
                { 
                    query += "[JNGLJE] = @JNGLJE,";
                    paramList.Add(new OleDbParameter("@JNGLJE", entity.JNGLJE));
                }
				else
				{
				    query += "[JNGLJE] = @JNGLJE,";
				    paramList.Add(new OleDbParameter("@JNGLJE", DBNull.Value));
				}
				
				if (!string.IsNullOrEmpty(entity.JWFGLJE))
                { 
                    query += "[JWFGLJE] = @JWFGLJE,";
                    paramList.Add(new OleDbParameter("@JWFGLJE", entity.JWFGLJE));
                }
				else
				{
				    query += "[JWFGLJE] = @JWFGLJE,";
				    paramList.Add(new OleDbParameter("@JWFGLJE", DBNull.Value));
				}
				
				if (!string.IsNullOrEmpty(entity.JWGLJE))
                { 
                    query += "[JWGLJE] = @JWGLJE,";
                    paramList.Add(new OleDbParameter("@JWGLJE", entity.JWGLJE));
                }
				else
				{
				    query += "[JWGLJE] = @JWGLJE,";
				    paramList.Add(new OleDbParameter("@JWGLJE", DBNull.Value));
				}

                // Every branch above adds a column, so there is always a trailing comma for this
                // trim to remove.
                query = query.Substring(0, query.Length - 1);

                // ZJ is only matched and never set. Its parameter is added last because its
                // placeholder comes last in the text, and it is passed without the empty check the
                // other fields get.
                query += " where ZJ = @ZJ";
                paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(query, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除UC_SB_GN2016_QYFPQK表的记录
        /// </summary>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016_QYFPQK(string deleteGUID)
        {
            try
            {
                // Removes the row or rows whose ZJ equals the argument, and returns
                // ExecuteCompilation's integer result.
                string query = "delete from [UC_SB_GN2016_QYFPQK] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(query, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除UC_SB_GN2016_QYFPQK表的记录
        /// </summary>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016_QYFPQKALL(string deleteGUID)
        {
            try
            {
                // Matches CZWDBH, not ZJ, so one call removes every row sharing that CZWDBH value,
                // even though the parameter is named like a row key.
                string query = "delete from [UC_SB_GN2016_QYFPQK] where [CZWDBH] = @DeleteGUID";

                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(query, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		#endregion
    }
}
