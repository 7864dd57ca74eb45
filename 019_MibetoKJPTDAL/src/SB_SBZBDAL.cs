/*
 * Reads and writes rows of the SB_SBZB table through OleDb, using positional "?" placeholders and
 * the base class's ExecuteQuery and ExecuteCompilation helpers. Each query passes entityMap so
 * result columns can be matched to SB_SBZBEntity properties, and it returns null instead of an
 * empty list when no row matches. The insert and the screening query build their SQL only from
 * whichever of ZJ, SBBLB and BZ are non-empty. Update always writes both SBBLB and BZ for the row
 * whose ZJ matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    public class SB_SBZBDAL : BaseDAL
    {
        /// <summary>
        /// Column-to-property map handed to every ExecuteQuery call in this class; each of the
        /// three columns maps to a name identical to itself.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public SB_SBZBDAL()
		{
			entityMap.Add("ZJ", "ZJ");
			entityMap.Add("SBBLB", "SBBLB");
            entityMap.Add("BZ", "BZ");
		}

        /// <summary>
        /// 根据GUID查询-SB_SBZB
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_SBZBEntity QuerySB_SBZBByGUID(string queryGUID)
        {
            try
            {
                string strSql = "select * from SB_SBZB where ZJ = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // OleDb binds text-command parameters by position, not by name, so "QueryGUID"
                // only has to fill the single "?" slot.
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_SBZBEntity> list = base.ExecuteQuery<SB_SBZBEntity>(strSql, parameters, CommandType.Text, entityMap);

                // Only the first matching row is returned; callers get null, not an exception,
                // when the key is absent.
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
        /// 查询全部-SB_SBZB
        /// </summary>
        /// <returns></returns>
        public List<SB_SBZBEntity> QuerySB_SBZBAll()
        {
            try
            {
                string strSql = "select * from SB_SBZB";

                List<SB_SBZBEntity> list = base.ExecuteQuery<SB_SBZBEntity>(strSql, CommandType.Text, entityMap);
                
                // An empty table yields null rather than an empty list, so callers must null-check
                // before iterating.
                if (list.Count > 0)
                {
                    return list;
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
        /// 动态查询-SB_SBZB
        /// </summary>
        /// <returns></returns>
        public List<SB_SBZBEntity> ScreenSB_SBZB(SB_SBZBEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                
                // The constant "1=1" lets every optional condition below start with " and",
                // whichever ones are present; an entity with all three fields empty returns the
                // whole table.
                string strSql = "select * from SB_SBZB where 1=1";

                // Each condition adds its placeholder and its parameter together, keeping the
                // positional order the same; ZJ is matched exactly, the other two by substring.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and ZJ = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.SBBLB))
                {
                    // The || operator joins the wildcards around the bound value, so SBBLB "ab"
                    // matches a stored "xaby".
                    strSql += " and SBBLB like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("SBBLB", entity.SBBLB));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += " and BZ like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }

                List<SB_SBZBEntity> list = base.ExecuteQuery<SB_SBZBEntity>(strSql, parameters, CommandType.Text, entityMap);
                
                if (list.Count > 0)
                {
                    return list;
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
        /// 保存数据-SB_SBZB
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_SBZB(SB_SBZBEntity entity)
        {
            try
            {
                string strSql = "insert into SB_SBZB(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "ZJ,";
                }
                if (!string.IsNullOrEmpty(entity.SBBLB))
                {
                    strSql += "SBBLB,";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "BZ,";
                }

                // Drops the trailing comma left by the last included column, e.g. "insert into
                // SB_SBZB(ZJ,BZ," becomes "insert into SB_SBZB(ZJ,BZ".
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // These tests must mirror the column tests above in the same order, because each
                // "?" is paired with a column purely by position.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.SBBLB))
                {
                    strSql += "?,";
                    parameters.Add(new OleDbParameter("SBBLB", entity.SBBLB));
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "?,";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }

                // Trims the comma after the last placeholder before closing the values list.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";

                return base.ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改数据-SB_SBZB
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_SBZB(SB_SBZBEntity entity)
        {
            try
            {
                string strSql = "update SB_SBZB set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // A null or empty SBBLB is written as DBNull, so an update clears any column left
                // blank on the entity rather than keeping its stored value.
                if (!string.IsNullOrEmpty(entity.SBBLB))
                {
                    strSql += "SBBLB = ?,";
                    parameters.Add(new OleDbParameter("SBBLB", entity.SBBLB));
                }
                else
                {
                    strSql += "SBBLB = ?,";
                    parameters.Add(new OleDbParameter("SBBLB", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "BZ = ?,";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    strSql += "BZ = ?,";
                    parameters.Add(new OleDbParameter("BZ", DBNull.Value));
                }
                
                // Both branches above always append a comma, so exactly one trailing comma is
                // removed here.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += " where ZJ = ?";
                // The key parameter is added last because its placeholder is the last "?" in the
                // statement.
                parameters.Add(new OleDbParameter("ZJ", entity.ZJ));

                return base.ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除数据-SB_SBZB
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_SBZB(string deleteGUID)
        {
            try
            {
                string strSql = "delete from SB_SBZB where ZJ = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The parameter name is irrelevant to OleDb; the value fills the only placeholder,
                // and the result of ExecuteCompilation is passed back unchanged.
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return base.ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
