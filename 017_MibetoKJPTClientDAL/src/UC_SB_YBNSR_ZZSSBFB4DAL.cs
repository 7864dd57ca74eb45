/*
 * Reads and writes rows of the [UC_SB_YBNSR_ZZSSBFB4] table, using the ZJ column as the row key
 * for lookup, update and delete. Each method builds a SQL string and a matching list of
 * OleDbParameter objects, then hands them to ExecuteQuery or ExecuteCompilation inherited from
 * VATBaseDAL. Select methods also pass entityMap so the base class can map result columns onto
 * entity properties. Every select returns null rather than an empty list when nothing matches.
 * Insert and screen add only the fields that are set, while update always writes every non-key
 * column.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.SQLite;
using System.Data.Common;
using System.Data.SqlClient;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Table-specific data access class; all database work goes through the VATBaseDAL helpers, and
    /// the only state it holds is entityMap.
    /// </summary>
    public class UC_SB_YBNSR_ZZSSBFB4DAL : VATBaseDAL
    {
		/// <summary>
		/// Filled once in the constructor and passed to every ExecuteQuery call; each of the ten
		/// entries maps a name to the identical name.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		
        /// <summary>
		/// 属性与字段映射
		/// </summary>
		public UC_SB_YBNSR_ZZSSBFB4DAL()
        {
        	// Dictionary.Add throws ArgumentException on a duplicate key, so listing a column
        	// twice here makes the constructor fail.
        	entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("BQFSE", "BQFSE");
			entityMap.Add("BQSJDJSE", "BQSJDJSE");
			entityMap.Add("BQYDJSE", "BQYDJSE");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("QCYE", "QCYE");
			entityMap.Add("QMYE", "QMYE");
			entityMap.Add("ZJ", "ZJ");
		}
		
        /// <summary>
		/// 根据标识查询UC_SB_YBNSR_ZZSSBFB4表实体
		/// </summary>
		/// <param name="queryGUID"></param>
		/// <returns></returns>
		public UC_SB_YBNSR_ZZSSBFB4Entity QueryUC_SB_YBNSR_ZZSSBFB4ByGUID(string queryGUID)
        {
        	// Any exception is caught and thrown again, so failures still reach the caller.
        	try{
        		//定义SQL语句
	            string sql = @"select * from [UC_SB_YBNSR_ZZSSBFB4] where [ZJ] = @QueryGUID";
	            //定义参数集合
				List<OleDbParameter> parms = new List<OleDbParameter>();
	            // Exact match on the key column ZJ, unlike the LIKE match on ZJ in the screen
	            // method.
	            parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
	            //执行查询
	            List<UC_SB_YBNSR_ZZSSBFB4Entity> results = ExecuteQuery<UC_SB_YBNSR_ZZSSBFB4Entity>(sql,parms,CommandType.Text,entityMap);
				//判断集合是否有数据并返回
				if (results.Count > 0)
                {
	                // Only the first row is returned; if several rows share the same ZJ, the rest
	                // are ignored. The order among them is not set by this SQL.
	                return results[0];
                }else{
                	// Callers get null, not an exception, when no row has this key.
                	return null;
                }
	        }catch(Exception ex){
				throw ex;
			}
		}
		
		/// <summary>
		/// 查询UC_SB_YBNSR_ZZSSBFB4表实体
		/// </summary>
		public List<UC_SB_YBNSR_ZZSSBFB4Entity> QueryUC_SB_YBNSR_ZZSSBFB4All()
        {
        	// Reads the whole table with no filter and no ORDER BY, so row order is whatever the
        	// database returns.
        	try{
        		//定义SQL语句
	            string sql = @"select * from [UC_SB_YBNSR_ZZSSBFB4]";
	            //执行查询
	            List<UC_SB_YBNSR_ZZSSBFB4Entity> results = ExecuteQuery<UC_SB_YBNSR_ZZSSBFB4Entity>(sql,CommandType.Text,entityMap);
				//判断集合是否有数据并返回
				if (results.Count > 0)
                {
	                // A non-empty list is returned as is; an empty result becomes null below, so
	                // callers must check for null before iterating.
	                return results;
                }else{
                	return null;
                }
        	}catch(Exception ex){
				throw ex;
			}
		}
		
		/// <summary>
        /// 筛选UC_SB_YBNSR_ZZSSBFB4信息
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
		public List<UC_SB_YBNSR_ZZSSBFB4Entity> ScreenUC_SB_YBNSR_ZZSSBFB4(UC_SB_YBNSR_ZZSSBFB4Entity entity)
        {
			// Builds one filter per non-empty entity field and joins them with AND; a field that
			// is null or an empty string adds no filter.
			try {
                //定义集合
                List<OleDbParameter> parms = new List<OleDbParameter>();

				//定义SQL语句
	            string sql = @"select * from [UC_SB_YBNSR_ZZSSBFB4] where 1=1" ;
                //申报表编码
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Substring match built by string concatenation in SQL, so BBXMBM "01" matches
                    // stored values such as "0105" or "101". The value is always passed as a
                    // parameter, never pasted into the SQL text.
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // Parameters are added in the same order as their placeholders appear in the
                    // SQL, which keeps positional binding (as OleDb uses) correct.
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                //申报表名称
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                //本期发生额
                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sql += " and [BQFSE] like '%'+@BQFSE+'%'";
                    parms.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
                }
                //本期实际抵减税额
                if (!string.IsNullOrEmpty(entity.BQSJDJSE))
                {
                    sql += " and [BQSJDJSE] like '%'+@BQSJDJSE+'%'";
                    parms.Add(new OleDbParameter("@BQSJDJSE", entity.BQSJDJSE));
                }
                //本期应抵减税额
                if (!string.IsNullOrEmpty(entity.BQYDJSE))
                {
                    sql += " and [BQYDJSE] like '%'+@BQYDJSE+'%'";
                    parms.Add(new OleDbParameter("@BQYDJSE", entity.BQYDJSE));
                }
                //财政文单编号
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                //财政文单序号
                if (entity.CZWDXH.HasValue)
                {
                    // The only numeric filter: CZWDXH is nullable, so it is tested with HasValue
                    // and compared with = rather than LIKE.
                    sql += " and [CZWDXH] = @CZWDXH";
                    // When CZWDXH is null, no condition is added, so every value of CZWDXH passes.
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                //上期留抵税额
                if (!string.IsNullOrEmpty(entity.QCYE))
                {
                    sql += " and [QCYE] like '%'+@QCYE+'%'";
                    parms.Add(new OleDbParameter("@QCYE", entity.QCYE));
                }
                //期末留抵税额
                if (!string.IsNullOrEmpty(entity.QMYE))
                {
                    sql += " and [QMYE] like '%'+@QMYE+'%'";
                    parms.Add(new OleDbParameter("@QMYE", entity.QMYE));
                }
                //标识
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is matched by substring here, so a partial key can return several rows.
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                //执行查询
                sql += " order by CZWDXH";
                // With every field empty, the SQL stays "where 1=1 order by CZWDXH" and the whole
                // table is returned sorted.
                List<UC_SB_YBNSR_ZZSSBFB4Entity> results = ExecuteQuery<UC_SB_YBNSR_ZZSSBFB4Entity>(sql, parms, CommandType.Text,entityMap);
				//判断集合并返回
				if (results.Count > 0) {
                	// A non-empty filtered list is returned; no match gives null below, the same
                	// as the other selects.
                	return results;
                }else{
                	return null;
                }
			}
            catch(Exception ex){
				throw ex;
			}
		}

        /// <summary>
        /// 添加UC_SB_YBNSR_ZZSSBFB4表实体
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
		public int InsertUC_SB_YBNSR_ZZSSBFB4(UC_SB_YBNSR_ZZSSBFB4Entity entity)
        {
        	// Builds the column list and the values list in two passes that use the same
        	// conditions in the same order, so the nth column always lines up with the nth
        	// placeholder and the nth parameter.
        	try{
	            //定义SQL语句
            	string sql = @"insert into [UC_SB_YBNSR_ZZSSBFB4](";
                //申报表编码
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Each included column is written with a trailing comma; the last comma is
                    // trimmed after the list is complete.
                    sql += "[BBXMBM],";
                }
                //申报表名称
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                //本期发生额
                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sql += "[BQFSE],";
                }
                //本期实际抵减税额
                if (!string.IsNullOrEmpty(entity.BQSJDJSE))
                {
                    sql += "[BQSJDJSE],";
                }
                //本期应抵减税额
                if (!string.IsNullOrEmpty(entity.BQYDJSE))
                {
                    sql += "[BQYDJSE],";
                }
                //财政文单编号
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                //财政文单序号
                if (entity.CZWDXH.HasValue)
                {
                    // CZWDXH is included only when it has a value, so a null CZWDXH is left to the
                    // table's default.
                    sql += "[CZWDXH],";
                }
                //上期留抵税额
                if (!string.IsNullOrEmpty(entity.QCYE))
                {
                    sql += "[QCYE],";
                }
                //期末留抵税额
                if (!string.IsNullOrEmpty(entity.QMYE))
                {
                    sql += "[QMYE],";
                }
                //标识
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Drops the trailing comma, e.g. "insert into
                // [UC_SB_YBNSR_ZZSSBFB4]([BBXMBM],[ZJ]," becomes "...([BBXMBM],[ZJ]" before ")
                // values (" is added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

            	//定义参数集合
				List<OleDbParameter> parms = new List<OleDbParameter>();
                //申报表编码
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Must test exactly the same fields as the column pass above; changing one
                    // pass without the other makes the column count differ from the value count.
                    sql += "@BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                //申报表名称
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                //本期发生额
                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sql += "@BQFSE,";
                    parms.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
                }
                //本期实际抵减税额
                if (!string.IsNullOrEmpty(entity.BQSJDJSE))
                {
                    sql += "@BQSJDJSE,";
                    parms.Add(new OleDbParameter("@BQSJDJSE", entity.BQSJDJSE));
                }
                //本期应抵减税额
                if (!string.IsNullOrEmpty(entity.BQYDJSE))
                {
                    sql += "@BQYDJSE,";
                    parms.Add(new OleDbParameter("@BQYDJSE", entity.BQYDJSE));
                }
                //财政文单编号
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                //财政文单序号
                if (entity.CZWDXH.HasValue)
                {
                    sql += "@CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                //上期留抵税额
                if (!string.IsNullOrEmpty(entity.QCYE))
                {
                    sql += "@QCYE,";
                    parms.Add(new OleDbParameter("@QCYE", entity.QCYE));
                }
                //期末留抵税额
                if (!string.IsNullOrEmpty(entity.QMYE))
                {
                    sql += "@QMYE,";
                    parms.Add(new OleDbParameter("@QMYE", entity.QMYE));
                }
                //标识
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Same trimming as for the column list, e.g. "values (@BBXMBM,@ZJ," becomes
                // "values (@BBXMBM,@ZJ" and is then closed with ")".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
	            //执行新增
	            return ExecuteCompilation(sql, parms, CommandType.Text);
	        }catch(Exception ex){
				throw ex;
			}
		}
		
        /// <summary>
        /// 修改UC_SB_YBNSR_ZZSSBFB4表实体
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
		public int UpdateUC_SB_YBNSR_ZZSSBFB4(UC_SB_YBNSR_ZZSSBFB4Entity entity)
        {
        	// Unlike insert, every non-key column is always placed in the SET list, so a field
        	// left empty on the entity overwrites the stored value with NULL.
        	try{
	            //定义SQL语句
            	string sql = @"update [UC_SB_YBNSR_ZZSSBFB4] set ";
            	//定义参数集合
				List<OleDbParameter> parms = new List<OleDbParameter>();
                // Each SET clause is followed by its parameter so SQL placeholders and the
                // parameter list stay in the same order.
                sql += "[BBXMBM] = @BBXMBM,";
                // An empty string is stored as DBNull, not as '', so after an update the column
                // cannot hold an empty string.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
            else
                parms.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                sql += "[BBXMMC] = @BBXMMC,";
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
            else
                parms.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                sql += "[BQFSE] = @BQFSE,";
                if (!string.IsNullOrEmpty(entity.BQFSE))
                    parms.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
            else
                parms.Add(new OleDbParameter("@BQFSE", DBNull.Value));
                sql += "[BQSJDJSE] = @BQSJDJSE,";
                if (!string.IsNullOrEmpty(entity.BQSJDJSE))
                parms.Add(new OleDbParameter("@BQSJDJSE", entity.BQSJDJSE));
            else
                parms.Add(new OleDbParameter("@BQSJDJSE", DBNull.Value));
                sql += "[BQYDJSE] = @BQYDJSE,";
                if (!string.IsNullOrEmpty(entity.BQYDJSE))
                parms.Add(new OleDbParameter("@BQYDJSE", entity.BQYDJSE));
            else
                parms.Add(new OleDbParameter("@BQYDJSE", DBNull.Value));
                sql += "[CZWDBH] = @CZWDBH,";
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
            else
                parms.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                sql += "[CZWDXH] = @CZWDXH,";
                // A null CZWDXH clears the stored sequence number the same way.
                if (entity.CZWDXH.HasValue)
                parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
            else
                parms.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                sql += "[QCYE] = @QCYE,";
                if (!string.IsNullOrEmpty(entity.QCYE))
                parms.Add(new OleDbParameter("@QCYE", entity.QCYE));
            else
                parms.Add(new OleDbParameter("@QCYE", DBNull.Value));
                sql += "[QMYE] = @QMYE,";
                if (!string.IsNullOrEmpty(entity.QMYE))
                parms.Add(new OleDbParameter("@QMYE", entity.QMYE));
            else
                parms.Add(new OleDbParameter("@QMYE", DBNull.Value));
                // Removes the comma after the last SET clause so the WHERE clause can follow
                // directly.
                sql = sql.Substring(0, sql.Length - 1);
            	sql +=" where ZJ = @ZJ";
				// The key parameter is added last because @ZJ is the last placeholder, in the
				// WHERE clause; ZJ itself is never changed by this method.
				parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                //执行修改
                return ExecuteCompilation(sql, parms, CommandType.Text);
	        }catch(Exception ex){
				throw ex;
			}
		}
		
        /// <summary>
		/// 根据标识删除UC_SB_YBNSR_ZZSSBFB4表实体
		/// </summary>
		/// <param name="deleteGUID"></param>
		/// <returns></returns>
		public int DeleteUC_SB_YBNSR_ZZSSBFB4(string deleteGUID)
        {
        	// Deletes by exact key match; the result comes straight from ExecuteCompilation.
        	try{
	            //定义SQL语句
	            string sql = @"delete from [UC_SB_YBNSR_ZZSSBFB4] where [ZJ] = @DeleteGUID";
	            //定义参数集合
				List<OleDbParameter> parms = new List<OleDbParameter>();
	            // The parameter name differs from the column name; only the placeholder in the SQL
	            // must match it.
	            parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
	            //执行删除
	            return ExecuteCompilation(sql,parms,CommandType.Text);
			}catch(Exception ex){
				throw ex;
			}
		}

        /// <summary>
        /// 根据CZWDBH删除UC_SB_YBNSR_ZZSSBFB4表实体
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteUC_SB_YBNSR_ZZSSBFB4ByCZWDBH(string CZWDBH)
        {
            // Deletes every row whose CZWDBH equals the argument, so one call can remove many
            // rows.
            try
            {
                //定义SQL语句
                string sql = @"delete from [UC_SB_YBNSR_ZZSSBFB4] where [CZWDBH] = @CZWDBH";
                //定义参数集合
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // Exact equality is used, unlike the LIKE match on CZWDBH in the screen method, so
                // a partial value deletes nothing.
                parms.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                //执行删除
                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
