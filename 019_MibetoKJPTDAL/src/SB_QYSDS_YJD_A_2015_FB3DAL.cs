/*
 * Reads and writes rows of the SB_QYSDS_YJD_A_2015_FB3 table through OLE DB. Each method builds
 * SQL text with positional ? placeholders and hands it, together with an OleDbParameter list, to
 * ExecuteQuery or ExecuteCompilation inherited from BaseDAL. All three queries pass the shared
 * entityMap, which the constructor fills once. Insert, update and both deletes return the int from
 * ExecuteCompilation unchanged. Placeholders bind by position, so each method must append its SQL
 * fragments and its parameters in the same order, and that pairing must be kept when columns are
 * added.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Instances hold only the column map, so each call builds its own SQL string and parameter
    /// list from scratch.
    /// </summary>
    public class SB_QYSDS_YJD_A_2015_FB3DAL : BaseDAL
    {
        /// <summary>
        /// <para type="string" name="entityMap" value="实体类映射关系"/>
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Maps each of the eight columns to a property of the same name. A column added to the
        /// table needs an entry here as well, since this map is the one given to every ExecuteQuery
        /// call below.
        /// </summary>
        public SB_QYSDS_YJD_A_2015_FB3DAL()
        {
			entityMap.Add("ZJ", "ZJ");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("HC", "HC");
			entityMap.Add("XM", "XM");
			entityMap.Add("BQJE", "BQJE");
			entityMap.Add("LJJE", "LJJE");
			entityMap.Add("JMXZDM", "JMXZDM");
		}

        /// <summary>
        /// 根据GUID查询单个SB_QYSDS_YJD_A_2015_FB3实体
        /// </summary>
        /// <param name="queryGUID">GUID值</param>
        /// <returns>SB_QYSDS_YJD_A_2015_FB3实体</returns>
		public SB_QYSDS_YJD_A_2015_FB3Entity QuerySB_QYSDS_YJD_A_2015_FB3ByGUID(string queryGUID)
		{
			// ZJ is used as the row key here. Only the first returned row is used, and null means
			// no row matched.
			try
			{
				string strSql = "select * from \"SB_QYSDS_YJD_A_2015_FB3\" where \"ZJ\" = ?";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // The name "QueryGUID" plays no part in binding; the single ? takes this value by
                // position.
                paras.Add(new OleDbParameter("QueryGUID", queryGUID));
                IList<SB_QYSDS_YJD_A_2015_FB3Entity> list = ExecuteQuery<SB_QYSDS_YJD_A_2015_FB3Entity>(strSql, paras, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list[0];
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
        /// 查询全部SB_QYSDS_YJD_A_2015_FB3实体
        /// </summary>
        /// <returns>SB_QYSDS_YJD_A_2015_FB3实体集合</returns>
		public List<SB_QYSDS_YJD_A_2015_FB3Entity> QuerySB_QYSDS_YJD_A_2015_FB3All()
		{
			try
			{
				string strSql = "select * from \"SB_QYSDS_YJD_A_2015_FB3\"";
                // This uses the ExecuteQuery overload without a parameter list because the
                // statement has no placeholders.
                IList<SB_QYSDS_YJD_A_2015_FB3Entity> list = ExecuteQuery<SB_QYSDS_YJD_A_2015_FB3Entity>(strSql, CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list, so callers must check for
                // null before iterating.
                if (list.Count > 0)
                {
                    return (List<SB_QYSDS_YJD_A_2015_FB3Entity>)list;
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
        /// 根据筛选条件筛选SB_QYSDS_YJD_A_2015_FB3实体
        /// </summary>
        /// <param name="entity">筛选条件实体</param>
        /// <returns>SB_QYSDS_YJD_A_2015_FB3实体集合</returns>
        public List<SB_QYSDS_YJD_A_2015_FB3Entity> ScreenSB_QYSDS_YJD_A_2015_FB3(SB_QYSDS_YJD_A_2015_FB3Entity entity)
        {
			try
			{
				List<OleDbParameter> paras = new List<OleDbParameter>();
                // The where 1=1 clause lets every optional condition below begin with "and",
                // whatever subset of filters is set, including none.
                string strSql = "select * from \"SB_QYSDS_YJD_A_2015_FB3\" where 1=1";
				// String filters apply only when non-empty, so an empty string means "no
				// condition" and empty stored values cannot be searched for.
				if (!String.IsNullOrEmpty(entity.ZJ))
				{
					strSql += " and \"ZJ\" = ?";
					paras.Add(new OleDbParameter("ZJ", entity.ZJ));
				}
				if (!String.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += " and \"CZWDBH\" = ?";
					paras.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
				}
				// CZWDXH, BQJE and LJJE are tested against null instead of emptiness; any non-null
				// value adds an exact-equality condition.
				if (entity.CZWDXH != null)
				{
					strSql += " and \"CZWDXH\" = ?";
					paras.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
				}
				if (!String.IsNullOrEmpty(entity.HC))
				{
					// HC and XM use substring matching: the parameter is joined between % signs
					// with the || operator. For example, HC = "3" matches stored values such as
					// "3", "13" and "30".
					strSql += " and \"HC\" like '%'||?||'%'";
					paras.Add(new OleDbParameter("HC", entity.HC));
				}
				if (!String.IsNullOrEmpty(entity.XM))
				{
					strSql += " and \"XM\" like '%'||?||'%'";
					paras.Add(new OleDbParameter("XM", entity.XM));
				}
				if (entity.BQJE != null)
				{
					strSql += " and \"BQJE\" = ?";
					paras.Add(new OleDbParameter("BQJE", entity.BQJE));
				}
				if (entity.LJJE != null)
				{
					strSql += " and \"LJJE\" = ?";
					paras.Add(new OleDbParameter("LJJE", entity.LJJE));
				}
				if (!String.IsNullOrEmpty(entity.JMXZDM))
				{
					strSql += " and \"JMXZDM\" = ?";
					paras.Add(new OleDbParameter("JMXZDM", entity.JMXZDM));
				}
                // Results are always sorted by CZWDXH, whichever filters were applied.
                strSql += " order by \"CZWDXH\"";
				IList<SB_QYSDS_YJD_A_2015_FB3Entity> list = ExecuteQuery<SB_QYSDS_YJD_A_2015_FB3Entity>(strSql, paras, CommandType.Text, entityMap);
                // As with the full listing, no match yields null rather than an empty list.
                if (list.Count > 0)
                {
                    return (List<SB_QYSDS_YJD_A_2015_FB3Entity>)list;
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

        #region 插入
        /// <summary>
        /// 插入新的SB_QYSDS_YJD_A_2015_FB3实体
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>执行状态</returns>
        public int InsertSB_QYSDS_YJD_A_2015_FB3(SB_QYSDS_YJD_A_2015_FB3Entity entity)
        {
            try
            {
                // Only columns that carry a value are listed, so omitted columns receive whatever
                // the table gives missing columns. The column list here and the values list below
                // must use identical conditions in identical order.
                string strSql = "insert into \"SB_QYSDS_YJD_A_2015_FB3\"(";
				if (!String.IsNullOrEmpty(entity.ZJ))
				{
					strSql += "\"ZJ\",";
				}
				if (!String.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += "\"CZWDBH\",";
				}
				if (entity.CZWDXH != null)
				{
					strSql += "\"CZWDXH\",";
				}
				if (!String.IsNullOrEmpty(entity.HC))
				{
					strSql += "\"HC\",";
				}
				if (!String.IsNullOrEmpty(entity.XM))
				{
					strSql += "\"XM\",";
				}
				if (entity.BQJE != null)
				{
					strSql += "\"BQJE\",";
				}
				if (entity.LJJE != null)
				{
					strSql += "\"LJJE\",";
				}
				if (!String.IsNullOrEmpty(entity.JMXZDM))
				{
					strSql += "\"JMXZDM\",";
				}
				// Drops the comma that follows the last column name appended above.
				strSql = strSql.Substring(0,strSql.Length - 1);

                strSql += ") values (";

				// Each ? pairs with the column at the same position in the list built above. For
				// example, with only ZJ and XM set, the text becomes insert into
				// "SB_QYSDS_YJD_A_2015_FB3"("ZJ","XM") values (?,?), with parameters ZJ then XM.
				List<OleDbParameter> paras = new List<OleDbParameter>();
				if (!String.IsNullOrEmpty(entity.ZJ))
				{
					strSql += "?,";
					paras.Add(new OleDbParameter("ZJ", entity.ZJ));
				}
				if (!String.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += "?,";
					paras.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH != null)
				{
					strSql += "?,";
					paras.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
				}
				if (!String.IsNullOrEmpty(entity.HC))
				{
					strSql += "?,";
					paras.Add(new OleDbParameter("HC", entity.HC));
				}
				if (!String.IsNullOrEmpty(entity.XM))
				{
					strSql += "?,";
					paras.Add(new OleDbParameter("XM", entity.XM));
				}
				if (entity.BQJE != null)
				{
					strSql += "?,";
					paras.Add(new OleDbParameter("BQJE", entity.BQJE));
				}
				if (entity.LJJE != null)
				{
					strSql += "?,";
					paras.Add(new OleDbParameter("LJJE", entity.LJJE));
				}
				if (!String.IsNullOrEmpty(entity.JMXZDM))
				{
					strSql += "?,";
					paras.Add(new OleDbParameter("JMXZDM", entity.JMXZDM));
				}
				// Drops the comma after the last placeholder before closing the values list.
				strSql = strSql.Substring(0,strSql.Length - 1);
                strSql += ")";

                return ExecuteCompilation(strSql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新SB_QYSDS_YJD_A_2015_FB3实体
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>执行状态</returns>
        public int UpdateSB_QYSDS_YJD_A_2015_FB3(SB_QYSDS_YJD_A_2015_FB3Entity entity)
        {
            try
            {
                // Unlike insert, this writes every non-key column on each call. An empty string or
                // null becomes DBNull, so the call replaces the whole row rather than patching
                // only the fields supplied.
                string strSql = "update \"SB_QYSDS_YJD_A_2015_FB3\" set ";
                List<OleDbParameter> paras = new List<OleDbParameter>();
				if (!String.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += "\"CZWDBH\" = ?,";
					paras.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
				}
				else
				{
					strSql += "\"CZWDBH\" = ?,";
					paras.Add(new OleDbParameter("CZWDBH", DBNull.Value));
				}
				if (entity.CZWDXH != null)
				{
					strSql += "\"CZWDXH\" = ?,";
					paras.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
				}
				else
				{
					strSql += "\"CZWDXH\" = ?,";
					paras.Add(new OleDbParameter("CZWDXH", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.HC))
				{
					strSql += "\"HC\" = ?,";
					paras.Add(new OleDbParameter("HC", entity.HC));
				}
				else
				{
					strSql += "\"HC\" = ?,";
					paras.Add(new OleDbParameter("HC", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.XM))
				{
					strSql += "\"XM\" = ?,";
					paras.Add(new OleDbParameter("XM", entity.XM));
				}
				else
				{
					strSql += "\"XM\" = ?,";
					paras.Add(new OleDbParameter("XM", DBNull.Value));
				}
				if (entity.BQJE != null)
				{
					strSql += "\"BQJE\" = ?,";
					paras.Add(new OleDbParameter("BQJE", entity.BQJE));
				}
				else
				{
					strSql += "\"BQJE\" = ?,";
					paras.Add(new OleDbParameter("BQJE", DBNull.Value));
				}
				if (entity.LJJE != null)
				{
					strSql += "\"LJJE\" = ?,";
					paras.Add(new OleDbParameter("LJJE", entity.LJJE));
				}
				else
				{
					strSql += "\"LJJE\" = ?,";
					paras.Add(new OleDbParameter("LJJE", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.JMXZDM))
				{
					strSql += "\"JMXZDM\" = ?,";
					paras.Add(new OleDbParameter("JMXZDM", entity.JMXZDM));
				}
				else
				{
					strSql += "\"JMXZDM\" = ?,";
					paras.Add(new OleDbParameter("JMXZDM", DBNull.Value));
				}
				// Removes the comma after the JMXZDM assignment, which is always the last one
				// because every branch above appends.
				strSql = strSql.Substring(0,strSql.Length - 1);
                // ZJ selects the row and is never itself changed. Its parameter is added last
                // because its ? is the final placeholder in the statement.
                strSql += " where \"ZJ\" = ?";
                // The quoted parameter name does not affect binding, which goes by position.
                paras.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
				
                return ExecuteCompilation(strSql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 删除
        /// <summary>
        /// 根据GUID删除SB_QYSDS_YJD_A_2015_FB3实体
        /// </summary>
        /// <param name="deleteGUID">GUID值</param>
        /// <returns>执行状态</returns>
        public int DeleteSB_QYSDS_YJD_A_2015_FB3(string deleteGUID)
        {
            try
            {
                // Deletes the rows whose ZJ equals deleteGUID and returns ExecuteCompilation's
                // result.
                string strSql = "delete from \"SB_QYSDS_YJD_A_2015_FB3\" where \"ZJ\" = ?";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(strSql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 按CZWDBH删除
        /// <summary>
        /// 根据CZWDBH删除SB_QYSDS_YJD_A_2015_FB3实体
        /// </summary>
        /// <param name="CZWDBH">CZWDBH值</param>
        /// <returns>执行状态</returns>
        public int DeleteSB_QYSDS_YJD_A_2015_FB3ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every row that shares the given CZWDBH, so one call can remove many
                // rows, unlike the ZJ-based delete above.
                string strSql = "delete from \"SB_QYSDS_YJD_A_2015_FB3\" where \"CZWDBH\" = ?";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("CZWDBH", CZWDBH));

                return ExecuteCompilation(strSql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
