/*
 * Reads and writes rows of the [UC_SB_QYSDS_YJD_A_2015_FB3] table with parameterized SQL text
 * built by string concatenation. Reads go to the inherited ExecuteQuery together with the
 * per-instance column map, and writes go to the inherited ExecuteCompilation, whose int result the
 * insert, update and delete methods return unchanged. Every condition and column list is assembled
 * in a fixed field order, and parameters are added in that same order. The query methods return
 * null instead of an empty list when nothing matches, so callers must check for null. Insert
 * writes only the fields that are set, while update rewrites every non-key column and nulls the
 * empty ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;

using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Every SQL statement here targets one table and uses bracketed column names; the helpers that
    /// run the SQL come from SDSJBBaseDAL.
    /// </summary>
    public class UC_SB_QYSDS_YJD_A_2015_FB3DAL : SDSJBBaseDAL
    {
        #region 属性成员
        /// <summary>
        /// Column map handed to every ExecuteQuery call; each key is paired with an identical
        /// value, so a rename on either the table side or the entity side must be made here too.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        #endregion

        #region 构造函数
        /// <summary>
        /// Fills the map once per instance; Dictionary.Add throws on a duplicate key, so each
        /// column may be listed only once.
        /// </summary>
        public UC_SB_QYSDS_YJD_A_2015_FB3DAL()
        {
            //初始化实体映射关系  //请确保数据库脚本与实体类型对应
            this.entityMap.Add("BQJE", "BQJE");
            this.entityMap.Add("CZWDBH", "CZWDBH");
            this.entityMap.Add("CZWDXH", "CZWDXH");
            this.entityMap.Add("HC", "HC");
            this.entityMap.Add("LJJE", "LJJE");
            this.entityMap.Add("XM", "XM");
            this.entityMap.Add("JMXZDM", "JMXZDM");
            this.entityMap.Add("ZJ", "ZJ");
        }
        #endregion

        #region 查询方法
         /// <summary>
         /// Looks up a row by exact match on [ZJ] and returns the first entity in the list, or null
         /// when the list is empty; if several rows share a ZJ value, the rest are dropped.
         /// </summary>
         public Mibeto.KJPT.ClientEntity.UC_SB_QYSDS_YJD_A_2015_FB3Entity QueryUC_SB_QYSDS_YJD_A_2015_FB3ByGUID(string queryGUID)
        {
            try
            {
                string querySQL = "select * from [UC_SB_QYSDS_YJD_A_2015_FB3] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // OLE DB binds parameters by position rather than by name, so the list order must
                // follow the order of the placeholders in the SQL text.
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_QYSDS_YJD_A_2015_FB3Entity> entityList = this.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_QYSDS_YJD_A_2015_FB3Entity>(querySQL, parameterList, CommandType.Text, this.entityMap);
                // An empty result is turned into null, not an exception, so a missing key surfaces
                // as a null return.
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
        /// Loads the whole table with no parameters; an empty table yields null rather than an
        /// empty list.
        /// </summary>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_QYSDS_YJD_A_2015_FB3Entity> QueryUC_SB_QYSDS_YJD_A_2015_FB3All()
        {
            try
            {
                string querySQL = "select * from [UC_SB_QYSDS_YJD_A_2015_FB3]";

                List<UC_SB_QYSDS_YJD_A_2015_FB3Entity> entityList = this.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_QYSDS_YJD_A_2015_FB3Entity>(querySQL, System.Data.CommandType.Text, this.entityMap);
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
        /// Builds a filter from the fields that are set on the entity, which must not be null
        /// because its properties are read directly; with no fields set, the query returns the
        /// whole table.
        /// </summary>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_QYSDS_YJD_A_2015_FB3Entity> ScreenUC_SB_QYSDS_YJD_A_2015_FB3(Mibeto.KJPT.ClientEntity.UC_SB_QYSDS_YJD_A_2015_FB3Entity entity)
        {
            try
            {
                 List<OleDbParameter> parameterList = new List<OleDbParameter>();
                 // "where 1=1" lets every optional condition be appended uniformly with " and",
                 // whether it comes first or not.
                 string querySQL = "select * from [UC_SB_QYSDS_YJD_A_2015_FB3] where 1=1";
                if (!string.IsNullOrEmpty(entity.BQJE))
                {
                    // A substring match: a BQJE of "12" matches stored values such as "112.5" and
                    // "1200". Any % or _ inside the input also act as LIKE wildcards.
                    querySQL += " and [BQJE] like '%'+@BQJE+'%'";
                    parameterList.Add(new OleDbParameter("@BQJE", entity.BQJE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    querySQL += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is checked only against null and compared with =, so any non-null value,
                // including zero or empty, must match the stored value exactly.
                if (entity.CZWDXH != null)
                {
                    querySQL += " and [CZWDXH] = @CZWDXH";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    querySQL += " and [HC] like '%'+@HC+'%'";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.LJJE))
                {
                    querySQL += " and [LJJE] like '%'+@LJJE+'%'";
                    parameterList.Add(new OleDbParameter("@LJJE", entity.LJJE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    querySQL += " and [XM] like '%'+@XM+'%'";
                    parameterList.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.JMXZDM))
                {
                    querySQL += " and [JMXZDM] like '%'+@JMXZDM+'%'";
                    parameterList.Add(new OleDbParameter("@JMXZDM", entity.JMXZDM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    querySQL += " and [ZJ] like '%'+@ZJ+'%'";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                List<UC_SB_QYSDS_YJD_A_2015_FB3Entity> entityList = this.ExecuteQuery<UC_SB_QYSDS_YJD_A_2015_FB3Entity>(querySQL, parameterList, System.Data.CommandType.Text, this.entityMap);
                // No match yields null, the same as in the other query methods.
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
        #endregion

        #region 更新方法
        /// <summary>
        /// Builds the statement in two passes over the same conditions in the same order, first the
        /// column list and then the placeholders, so the n-th column always lines up with the n-th
        /// parameter. Only fields that are set are written.
        /// </summary>
        public int InsertUC_SB_QYSDS_YJD_A_2015_FB3(Mibeto.KJPT.ClientEntity.UC_SB_QYSDS_YJD_A_2015_FB3Entity entity)
        {
            try
            {
                string insertSQL = "insert into [UC_SB_QYSDS_YJD_A_2015_FB3](";
                if (!string.IsNullOrEmpty(entity.BQJE))
                {
                    insertSQL += "[BQJE],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertSQL += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    insertSQL += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    insertSQL += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.LJJE))
                {
                    insertSQL += "[LJJE],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    insertSQL += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.JMXZDM))
                {
                    insertSQL += "[JMXZDM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSQL += "[ZJ],";
                }
                // Strips the trailing comma after the last column. With only XM and ZJ set, the
                // text becomes "insert into [UC_SB_QYSDS_YJD_A_2015_FB3]([XM],[ZJ]) values
                // (@XM,@ZJ)" after the second trim below.
                insertSQL = insertSQL.Substring(0, insertSQL.Length - 1);
                insertSQL += ") values (";
                // Parameters are added here, and not in the first pass, so that their positional
                // order matches the placeholders in the values list.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BQJE))
                {
                    insertSQL += "@BQJE,";
                    parameterList.Add(new OleDbParameter("@BQJE", entity.BQJE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertSQL += "@CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    insertSQL += "@CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    insertSQL += "@HC,";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.LJJE))
                {
                    insertSQL += "@LJJE,";
                    parameterList.Add(new OleDbParameter("@LJJE", entity.LJJE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    insertSQL += "@XM,";
                    parameterList.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.JMXZDM))
                {
                    insertSQL += "@JMXZDM,";
                    parameterList.Add(new OleDbParameter("@JMXZDM", entity.JMXZDM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSQL += "@ZJ,";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                insertSQL = insertSQL.Substring(0, insertSQL.Length - 1);
                insertSQL += ")";
                return ExecuteCompilation(insertSQL, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets every column except [ZJ] and uses ZJ as the key. A field that is null or empty is
        /// written as DBNull, so leaving a field unset clears the stored value rather than keeping
        /// it.
        /// </summary>
        public int UpdateUC_SB_QYSDS_YJD_A_2015_FB3(Mibeto.KJPT.ClientEntity.UC_SB_QYSDS_YJD_A_2015_FB3Entity entity)
        {
            try
            {
                string updateSQL = "update [UC_SB_QYSDS_YJD_A_2015_FB3] set ";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BQJE))
                {
                    updateSQL += "[BQJE] = @BQJE,";
                    parameterList.Add(new OleDbParameter("@BQJE", entity.BQJE));
                }
                else
                {
                    updateSQL += "[BQJE] = @BQJE,";
                    // The placeholder stays in the SQL for the empty case as well, so the
                    // parameter count and order do not depend on which fields are set.
                    parameterList.Add(new OleDbParameter("@BQJE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    updateSQL += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    updateSQL += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    updateSQL += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    updateSQL += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    updateSQL += "[HC] = @HC,";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    updateSQL += "[HC] = @HC,";
                    parameterList.Add(new OleDbParameter("@HC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LJJE))
                {
                    updateSQL += "[LJJE] = @LJJE,";
                    parameterList.Add(new OleDbParameter("@LJJE", entity.LJJE));
                }
                else
                {
                    updateSQL += "[LJJE] = @LJJE,";
                    parameterList.Add(new OleDbParameter("@LJJE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    updateSQL += "[XM] = @XM,";
                    parameterList.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    updateSQL += "[XM] = @XM,";
                    parameterList.Add(new OleDbParameter("@XM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JMXZDM))
                {
                    updateSQL += "[JMXZDM] = @JMXZDM,";
                    parameterList.Add(new OleDbParameter("@JMXZDM", entity.JMXZDM));
                }
                else
                {
                    updateSQL += "[JMXZDM] = @JMXZDM,";
                    parameterList.Add(new OleDbParameter("@JMXZDM", System.DBNull.Value));
                }
                // Drops the last comma of the set list; the key condition goes after it, and its
                // parameter is added last to keep the positional binding aligned.
                updateSQL = updateSQL.Substring(0, updateSQL.Length - 1);
                updateSQL += " where ZJ = @ZJ";
                // ZJ is passed as given, without an emptiness check, so a null or empty key is
                // still sent to the where clause.
                parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(updateSQL, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs a single-parameter delete and returns the int that ExecuteCompilation yields.
        /// </summary>
        public int DeleteUC_SB_QYSDS_YJD_A_2015_FB3(string deleteGUID)
        {
            try
            {
                string querySQL = "delete from [UC_SB_QYSDS_YJD_A_2015_FB3] where [CZWDBH] = @DeleteGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(querySQL, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }

}
