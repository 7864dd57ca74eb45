/*
 * Reads and writes rows of the UC_SB_NDGLYWWL008MX3 table through OLE DB. Each method builds one
 * SQL statement as text, binds its values as OleDbParameter objects, and passes both to the
 * inherited ExecuteQuery or ExecuteCompilation helper. Reads pass the shared entityMap so that
 * rows come back as UC_SB_NDGLYWWL008MX3Entity lists, and the single-row, all-rows and filtered
 * reads return null rather than an empty list when nothing matches. Insert, filter and update
 * visit the columns in one fixed order and append each placeholder and its parameter together,
 * because OLE DB binds parameters by position rather than by name. ZJ is the key for the
 * single-row read, the update and one delete, and CZWDBH is the key for the other delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;


namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// Inherits the SQL execution helpers from SDSNBBaseDAL. Apart from entityMap, each instance
	/// keeps no state between calls, and every public method builds a new statement and parameter
	/// list.
	/// </summary>
	public class UC_SB_NDGLYWWL008MX3DAL : SDSNBBaseDAL
    {
		/// <summary>
		/// Column-to-property map passed to ExecuteQuery on every read. Each of its twelve entries
		/// maps a name to itself, so column and property names here are identical. Keep it in step
		/// with the column branches in the insert, filter and update builders, which use the same
		/// names.
		/// </summary>
		private Dictionary<string,string> entityMap=new Dictionary<string,string>();
		
        /// <summary>
        /// Fills entityMap once per instance. Dictionary.Add throws on a duplicate key, so each
        /// name may appear only once.
        /// </summary>
        public UC_SB_NDGLYWWL008MX3DAL()
        {
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("HC", "HC");
			entityMap.Add("JE_1", "JE_1");
			entityMap.Add("JE_2", "JE_2");
			entityMap.Add("XM_1", "XM_1");
			entityMap.Add("XM_2", "XM_2");
			entityMap.Add("ZJ", "ZJ");

        }

        #region QueryUC_SB_NDGLYWWL008MX3

        /// <summary>
        /// 根据ZJ主键查询单条数据
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_NDGLYWWL008MX3Entity QueryUC_SB_NDGLYWWL008MX3ByGUID(string queryGUID)
        {
            try
            {
                // Exact match on ZJ, with the key bound as a parameter rather than pasted into the
                // SQL text.
                string sqlString = @"select * from [UC_SB_NDGLYWWL008MX3] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID",queryGUID));
                List<UC_SB_NDGLYWWL008MX3Entity> queryList = this.ExecuteQuery<UC_SB_NDGLYWWL008MX3Entity>(sqlString,parameters,CommandType.Text,this.entityMap);
                // If several rows share this ZJ, only the first one returned is used. If no row
                // matches, the caller gets null rather than an exception.
                if (queryList.Count > 0)
                {
                    return queryList[0];
                }
                else return null;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL008MX3Entity> QueryUC_SB_NDGLYWWL008MX3All()
        {
            try
            {
                string sqlString = @"select * from [UC_SB_NDGLYWWL008MX3]";
                // Unfiltered read, using the overload that takes only the SQL, the command type
                // and the map, with no parameter list.
                List<UC_SB_NDGLYWWL008MX3Entity> queryList = this.ExecuteQuery<UC_SB_NDGLYWWL008MX3Entity>(sqlString,CommandType.Text, this.entityMap);
                // An empty table yields null rather than an empty list, so callers must check for
                // null before iterating.
                if (queryList.Count > 0)
                {
                    return queryList;
                }
                else return null;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion


        #region ScreenMethodUC_SB_NDGLYWWL008MX3
		
		/// <summary>
        /// ScreenMethodUC_SB_NDGLYWWL008MX3
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL008MX3Entity> ScreenUC_SB_NDGLYWWL008MX3(UC_SB_NDGLYWWL008MX3Entity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // "where 1=1" lets every optional filter below begin with " and", whichever of
                // them are present, so the first condition needs no special case.
                string sqlString = "select * from [UC_SB_NDGLYWWL008MX3] where 1=1";
                // A string field that is null or empty adds no condition at all. An entity with
                // every field blank therefore returns all rows, sorted by CZWDXH.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The wildcards are joined to the bound value inside the SQL, which gives a
                    // substring match: for example, BBXMBM "12" matches stored values "012" and
                    // "123". A % or _ inside the value also acts as a LIKE wildcard.
                    sqlString = sqlString + " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // The parameter is added straight after its placeholder is appended, so
                    // parameter order follows placeholder order in the text.
                    parameters.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString = sqlString + " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString = sqlString + " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                }
                // CZWDXH is tested only for null and compared with =, so it is an exact match,
                // unlike the substring matches on the string fields.
                if (entity.CZWDXH != null)
                {
                    sqlString = sqlString + " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlString = sqlString + " and [GXR] like '%'+@GXR+'%'";
                    parameters.Add(new OleDbParameter("@GXR",entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlString = sqlString + " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameters.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlString = sqlString + " and [HC] like '%'+@HC+'%'";
                    parameters.Add(new OleDbParameter("@HC",entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JE_1))
                {
                    sqlString = sqlString + " and [JE_1] like '%'+@JE_1+'%'";
                    parameters.Add(new OleDbParameter("@JE_1",entity.JE_1));
                }
                if (!string.IsNullOrEmpty(entity.JE_2))
                {
                    sqlString = sqlString + " and [JE_2] like '%'+@JE_2+'%'";
                    parameters.Add(new OleDbParameter("@JE_2",entity.JE_2));
                }
                if (!string.IsNullOrEmpty(entity.XM_1))
                {
                    sqlString = sqlString + " and [XM_1] like '%'+@XM_1+'%'";
                    parameters.Add(new OleDbParameter("@XM_1",entity.XM_1));
                }
                if (!string.IsNullOrEmpty(entity.XM_2))
                {
                    sqlString = sqlString + " and [XM_2] like '%'+@XM_2+'%'";
                    parameters.Add(new OleDbParameter("@XM_2",entity.XM_2));
                }
                // ZJ is also matched as a substring here, so a partial key can return several
                // rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString = sqlString + " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ",entity.ZJ));
                }
				// Results are ordered by CZWDXH whichever filters were applied.
				sqlString = sqlString + " order by [CZWDXH]";
                List<UC_SB_NDGLYWWL008MX3Entity> queryList = this.ExecuteQuery<UC_SB_NDGLYWWL008MX3Entity>(sqlString,parameters,CommandType.Text, this.entityMap);
                // No match returns null, the same convention as the other reads.
                if (queryList.Count > 0)
                {
                    return queryList;
                }
                else return null;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        #endregion
		
        #region InsertUC_SB_NDGLYWWL008MX3
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_NDGLYWWL008MX3(UC_SB_NDGLYWWL008MX3Entity entity)
        {
            try
            {
                // The column list and the values list are built in two passes that test the same
                // conditions in the same order, so the Nth column lines up with the Nth
                // placeholder and parameter. A field left null or empty is left out of both, and
                // the database gives that column its own default or NULL.
                string sqlString = "insert into [UC_SB_NDGLYWWL008MX3](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlString = sqlString + "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString = sqlString + "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString = sqlString + "[CZWDBH],";
                }
                // Any non-null CZWDXH is included, whereas the string fields are also skipped when
                // they are empty strings.
                if (entity.CZWDXH != null)
                {
                    sqlString = sqlString + "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlString = sqlString + "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlString = sqlString + "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlString = sqlString + "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.JE_1))
                {
                    sqlString = sqlString + "[JE_1],";
                }
                if (!string.IsNullOrEmpty(entity.JE_2))
                {
                    sqlString = sqlString + "[JE_2],";
                }
                if (!string.IsNullOrEmpty(entity.XM_1))
                {
                    sqlString = sqlString + "[XM_1],";
                }
                if (!string.IsNullOrEmpty(entity.XM_2))
                {
                    sqlString = sqlString + "[XM_2],";
                }
                // ZJ is written only when it is non-empty; this method never generates a key value
                // itself.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString = sqlString + "[ZJ],";
                }
				// Drops the trailing comma left by the last column appended. For example,
				// "...([BBXMBM],[HC]," becomes "...([BBXMBM],[HC]" before ") values (" is added.
				sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString = sqlString + ") values (";
                // Parameters are collected only in the values pass, in the same order as the
                // placeholders.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlString = sqlString + "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString = sqlString + "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString = sqlString + "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sqlString = sqlString + "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlString = sqlString + "@GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlString = sqlString + "@GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlString = sqlString + "@HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JE_1))
                {
                    sqlString = sqlString + "@JE_1,";
                    parameters.Add(new OleDbParameter("@JE_1", entity.JE_1));
                }
                if (!string.IsNullOrEmpty(entity.JE_2))
                {
                    sqlString = sqlString + "@JE_2,";
                    parameters.Add(new OleDbParameter("@JE_2", entity.JE_2));
                }
                if (!string.IsNullOrEmpty(entity.XM_1))
                {
                    sqlString = sqlString + "@XM_1,";
                    parameters.Add(new OleDbParameter("@XM_1", entity.XM_1));
                }
                if (!string.IsNullOrEmpty(entity.XM_2))
                {
                    sqlString = sqlString + "@XM_2,";
                    parameters.Add(new OleDbParameter("@XM_2", entity.XM_2));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString = sqlString + "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
				// Same trim on the values list: "@BBXMBM,@HC," becomes "@BBXMBM,@HC" before the
				// closing parenthesis.
				sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString = sqlString + ")";
                // Returns whatever ExecuteCompilation reports for the statement, unchanged.
                int result = this.ExecuteCompilation(sqlString, parameters, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region UpdateUC_SB_NDGLYWWL008MX3
        /// <summary>
        /// 根据实体更新数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_NDGLYWWL008MX3(UC_SB_NDGLYWWL008MX3Entity entity)
        {
            try
            {
                // Every column except ZJ is always set. A non-empty value is written as given, and
                // a null or empty one is written as DBNull, so a partly filled entity clears in
                // the database every field it leaves blank.
                string sqlString = "update [UC_SB_NDGLYWWL008MX3] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The two branches differ only in the value bound; the SET text is the same either
                // way, so the placeholder count is fixed.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlString = sqlString + "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sqlString = sqlString + "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString = sqlString + "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sqlString = sqlString + "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString = sqlString + "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlString = sqlString + "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is written as NULL only when the entity's value is null.
                if (entity.CZWDXH != null)
                {
                    sqlString = sqlString + "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlString = sqlString + "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlString = sqlString + "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sqlString = sqlString + "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlString = sqlString + "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sqlString = sqlString + "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlString = sqlString + "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sqlString = sqlString + "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JE_1))
                {
                    sqlString = sqlString + "[JE_1] = @JE_1,";
                    parameters.Add(new OleDbParameter("@JE_1", entity.JE_1));
                }
                else
                {
                    sqlString = sqlString + "[JE_1] = @JE_1,";
                    parameters.Add(new OleDbParameter("@JE_1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JE_2))
                {
                    sqlString = sqlString + "[JE_2] = @JE_2,";
                    parameters.Add(new OleDbParameter("@JE_2", entity.JE_2));
                }
                else
                {
                    sqlString = sqlString + "[JE_2] = @JE_2,";
                    parameters.Add(new OleDbParameter("@JE_2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM_1))
                {
                    sqlString = sqlString + "[XM_1] = @XM_1,";
                    parameters.Add(new OleDbParameter("@XM_1", entity.XM_1));
                }
                else
                {
                    sqlString = sqlString + "[XM_1] = @XM_1,";
                    parameters.Add(new OleDbParameter("@XM_1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM_2))
                {
                    sqlString = sqlString + "[XM_2] = @XM_2,";
                    parameters.Add(new OleDbParameter("@XM_2", entity.XM_2));
                }
                else
                {
                    sqlString = sqlString + "[XM_2] = @XM_2,";
                    parameters.Add(new OleDbParameter("@XM_2", DBNull.Value));
                }
				// All eleven SET clauses are always appended, so there is always a trailing comma
				// to remove here.
				sqlString = sqlString.Substring(0, sqlString.Length - 1);
                // The row is chosen by an exact match on ZJ, and ZJ itself is never changed by
                // this method.
                sqlString = sqlString + " where ZJ = @ZJ";
                // The ZJ placeholder comes last in the text, so its parameter must be added after
                // the eleven SET parameters to keep positional binding aligned.
                parameters.Add(new OleDbParameter("@ZJ",entity.ZJ));
                int result = this.ExecuteCompilation(sqlString, parameters, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        #endregion

        #region DeleteUC_SB_NDGLYWWL008MX3

        /// <summary>
        /// 根据ZJ主键删除数据
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_NDGLYWWL008MX3(string deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ equals the key exactly and returns
                // ExecuteCompilation's result.
                string sqlString = @"delete from [UC_SB_NDGLYWWL008MX3] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters =new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID",deleteGUID));                
                return ExecuteCompilation(sqlString,parameters,CommandType.Text);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 根据CZWDBH删除数据
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteUC_SB_NDGLYWWL008MX3ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the given value, so one call can delete
                // many rows. This is an exact match, unlike the substring filter on CZWDBH in the
                // screen method.
                string sqlString = @"delete from [UC_SB_NDGLYWWL008MX3] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters =new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH",CZWDBH));                
                return ExecuteCompilation(sqlString,parameters,CommandType.Text);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion
    }
}
