/*
 * Reads and writes rows of one table over OleDb using positional "?" placeholders. Each method
 * builds SQL text and a parameter list in matching order, then passes both to ExecuteQuery or
 * ExecuteCompilation from BaseDAL. The entityMap filled in the constructor is passed to every
 * ExecuteQuery call, and each of its eleven keys maps to an identical name. Query methods return
 * null rather than an empty list when nothing matches. Rows are keyed by ZJ: insert writes only
 * the fields that are set, while update rewrites every non-key column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    public class SB_YBNSR_ZZS_HZTYCDD_MX2DAL : BaseDAL
    {
        /// <summary>
        /// Shared by all three query methods and filled once per instance in the constructor;
        /// Dictionary.Add throws on a duplicate key, so listing a column twice would make
        /// construction fail.
        /// </summary>
        System.Collections.Generic.Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public SB_YBNSR_ZZS_HZTYCDD_MX2DAL()
		{
            // There is one entry for each of the eleven columns that the insert, update and filter
            // methods below refer to.
            entityMap.Add("ZJ","ZJ");
			entityMap.Add("CZWDBH","CZWDBH");
			entityMap.Add("CZWDXH","CZWDXH");
			entityMap.Add("BBXMBM","BBXMBM");
			entityMap.Add("BBXMMC","BBXMMC");
			entityMap.Add("BQFSJX","BQFSJX");
			entityMap.Add("MSHWY","MSHWY");
			entityMap.Add("FZCSS","FZCSS");
			entityMap.Add("QT","QT");
			entityMap.Add("XJ","XJ");
			entityMap.Add("BQSJDKE","BQSJDKE");

		}

		/// <summary>
		/// 按GUID查询
		/// </summary>
		/// <returns>Entity Class</returns>
		public SB_YBNSR_ZZS_HZTYCDD_MX2Entity QuerySB_YBNSR_ZZS_HZTYCDD_MX2ByGUID(string queryGUID)
		{
			try
			{
				// OleDb binds parameters by position, not by name, so the name "QueryGUID" is
				// never matched against the SQL text; only its place as the first parameter
				// counts.
				string queryString = "select * from \"SB_YBNSR_ZZS_HZTYCDD_MX2\" where \"ZJ\" = ?";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("QueryGUID", queryGUID));

				List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity> list = ExecuteQuery<SB_YBNSR_ZZS_HZTYCDD_MX2Entity>(queryString, parameters, CommandType.Text,entityMap);
				// Only the first returned row is used, so if several rows share a ZJ the rest are
				// dropped; no match yields null.
				if (list.Count > 0)
				{
					return list[0];
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
		/// 查询
		/// </summary>
		/// <returns>Entity Class</returns>
		public List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity> QuerySB_YBNSR_ZZS_HZTYCDD_MX2All()
		{
			try
			{
				string queryString = "select * from \"SB_YBNSR_ZZS_HZTYCDD_MX2\"";
				
				List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity> list = ExecuteQuery<SB_YBNSR_ZZS_HZTYCDD_MX2Entity>(queryString, CommandType.Text, entityMap);
				// An empty table gives null rather than an empty list, so callers must check for
				// null before iterating.
				if (list.Count > 0)
				{
					return list;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// 按所有条件查询
		/// </summary>
		/// <returns>Entity Class</returns>
		public List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity> ScreenSB_YBNSR_ZZS_HZTYCDD_MX2(SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity)
		{
			try
			{
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				// The constant "1=1" lets every filter begin with " and " whichever one comes
				// first; if no field of the entity is set, the query returns the whole table.
				string queryString = "select * from \"SB_YBNSR_ZZS_HZTYCDD_MX2\" where 1=1";

				// String fields count as unset when they are null or empty, so an empty string
				// adds no filter; the other fields are tested only against null.
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					queryString += " and \"ZJ\"  = ?"; 
					parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
				}

				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					queryString += " and \"CZWDBH\"  = ?"; 
					parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
				}

				if (entity.CZWDXH != null)
				{
					queryString += " and \"CZWDXH\" = ?";
					parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
				}

				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					// Unlike the exact-match filters, BBXMBM and BBXMMC are wrapped in '%' with
					// the SQL || operator, so a value "12" matches a stored "A123".
					queryString += " and \"BBXMBM\" like '%'||?||'%'"; 
					parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
				}

				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					queryString += " and \"BBXMMC\" like '%'||?||'%'"; 
					parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
				}

				if (entity.BQFSJX != null)
				{
					queryString += " and \"BQFSJX\" = ?";
					parameters.Add(new OleDbParameter("BQFSJX", entity.BQFSJX));
				}

				if (entity.MSHWY != null)
				{
					queryString += " and \"MSHWY\" = ?";
					parameters.Add(new OleDbParameter("MSHWY", entity.MSHWY));
				}

				if (entity.FZCSS != null)
				{
					queryString += " and \"FZCSS\" = ?";
					parameters.Add(new OleDbParameter("FZCSS", entity.FZCSS));
				}

				if (entity.QT != null)
				{
					queryString += " and \"QT\" = ?";
					parameters.Add(new OleDbParameter("QT", entity.QT));
				}

				if (entity.XJ != null)
				{
					queryString += " and \"XJ\" = ?";
					parameters.Add(new OleDbParameter("XJ", entity.XJ));
				}

				if (entity.BQSJDKE != null)
				{
					queryString += " and \"BQSJDKE\" = ?";
					parameters.Add(new OleDbParameter("BQSJDKE", entity.BQSJDKE));
				}

				 // The parameters were added in the same order as their "?" placeholders, which is
				 // what binds each value to its condition.
				 List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity> list = ExecuteQuery<SB_YBNSR_ZZS_HZTYCDD_MX2Entity>(queryString, parameters, CommandType.Text, entityMap);
				// A filter set that matches no rows returns null, the same as in the method above.
				if (list.Count > 0)
				{
					return list;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


        /// <summary>
        /// 插入一条新的
        /// </summary>
		public int InsertSB_YBNSR_ZZS_HZTYCDD_MX2(SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity)
		{
			try
			{
				// The column list and the values list are built in two separate passes, and both
				// must test the same conditions in the same order; otherwise the values would be
				// bound to the wrong columns.
				string insertString = "insert into \"SB_YBNSR_ZZS_HZTYCDD_MX2\"(";

				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					insertString += "\"ZJ\",";
				}

				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					insertString += "\"CZWDBH\",";
				}

				if (entity.CZWDXH != null)
				{
					insertString += "\"CZWDXH\",";
				}

				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					insertString += "\"BBXMBM\",";
				}

				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					insertString += "\"BBXMMC\",";
				}

				if (entity.BQFSJX != null)
				{
					insertString += "\"BQFSJX\",";
				}

				if (entity.MSHWY != null)
				{
					insertString += "\"MSHWY\",";
				}

				if (entity.FZCSS != null)
				{
					insertString += "\"FZCSS\",";
				}

				if (entity.QT != null)
				{
					insertString += "\"QT\",";
				}

				if (entity.XJ != null)
				{
					insertString += "\"XJ\",";
				}

				if (entity.BQSJDKE != null)
				{
					insertString += "\"BQSJDKE\",";
				}

				// When at least one field is set, this strips the comma after the last column
				// name. For example, with only ZJ and XJ set, the statement becomes ("ZJ","XJ")
				// values (?,?).
				insertString = insertString.Substring(0, insertString.Length - 1);
				insertString += ") values (";

				List<OleDbParameter> parameters = new List<OleDbParameter>();

				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					insertString += "?,";
					parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
				}

				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					insertString += "?,";
					parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
				}

				if (entity.CZWDXH != null)
				{
					insertString += "?,";
					parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
				}

				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					insertString += "?,";
					parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
				}

				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					insertString += "?,";
					parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
				}

				if (entity.BQFSJX != null)
				{
					insertString += "?,";
					parameters.Add(new OleDbParameter("BQFSJX", entity.BQFSJX));
				}

				if (entity.MSHWY != null)
				{
					insertString += "?,";
					parameters.Add(new OleDbParameter("MSHWY", entity.MSHWY));
				}

				if (entity.FZCSS != null)
				{
					insertString += "?,";
					parameters.Add(new OleDbParameter("FZCSS", entity.FZCSS));
				}

				if (entity.QT != null)
				{
					insertString += "?,";
					parameters.Add(new OleDbParameter("QT", entity.QT));
				}

				if (entity.XJ != null)
				{
					insertString += "?,";
					parameters.Add(new OleDbParameter("XJ", entity.XJ));
				}

				if (entity.BQSJDKE != null)
				{
					insertString += "?,";
					parameters.Add(new OleDbParameter("BQSJDKE", entity.BQSJDKE));
				}

				// This strips the trailing comma of the last placeholder, so the number of "?"
				// equals both the number of listed columns and parameters.count.
				insertString = insertString.Substring(0, insertString.Length - 1);
				insertString += ")";

				// The value from ExecuteCompilation is returned to the caller unchanged.
				return ExecuteCompilation(insertString, parameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 更新
		/// </summary>
		public int UpdateSB_YBNSR_ZZS_HZTYCDD_MX2(SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity)
		{
			try
			{
				// Every non-key column is always assigned. A null or empty field is written as
				// DBNull, so updating from a partly filled entity clears the columns it leaves
				// unset. ZJ never appears in the set list; it only selects the row.
				string updateString = "update \"SB_YBNSR_ZZS_HZTYCDD_MX2\" set ";
				List<OleDbParameter> parameters = new List<OleDbParameter>();

				// For the string columns, an empty string is stored as NULL, the same as a null
				// value.
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					updateString += "\"CZWDBH\" = ?,";
					parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
				}
				else
				{
					updateString += "\"CZWDBH\" = ?,";
					parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
				}

				if(entity.CZWDXH != null)
				{
					updateString += "\"CZWDXH\" = ?,";
					parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
				}
				else
				{
					updateString += "\"CZWDXH\" = ?,";
					parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
				}

				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
					updateString += "\"BBXMBM\" = ?,";
					parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
				}
				else
				{
					updateString += "\"BBXMBM\" = ?,";
					parameters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
				}

				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
					updateString += "\"BBXMMC\" = ?,";
					parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
				}
				else
				{
					updateString += "\"BBXMMC\" = ?,";
					parameters.Add(new OleDbParameter("BBXMMC", DBNull.Value));
				}

				if(entity.BQFSJX != null)
				{
					updateString += "\"BQFSJX\" = ?,";
					parameters.Add(new OleDbParameter("BQFSJX", entity.BQFSJX));
				}
				else
				{
					updateString += "\"BQFSJX\" = ?,";
					parameters.Add(new OleDbParameter("BQFSJX", DBNull.Value));
				}

				if(entity.MSHWY != null)
				{
					updateString += "\"MSHWY\" = ?,";
					parameters.Add(new OleDbParameter("MSHWY", entity.MSHWY));
				}
				else
				{
					updateString += "\"MSHWY\" = ?,";
					parameters.Add(new OleDbParameter("MSHWY", DBNull.Value));
				}

				if(entity.FZCSS != null)
				{
					updateString += "\"FZCSS\" = ?,";
					parameters.Add(new OleDbParameter("FZCSS", entity.FZCSS));
				}
				else
				{
					updateString += "\"FZCSS\" = ?,";
					parameters.Add(new OleDbParameter("FZCSS", DBNull.Value));
				}

				if(entity.QT != null)
				{
					updateString += "\"QT\" = ?,";
					parameters.Add(new OleDbParameter("QT", entity.QT));
				}
				else
				{
					updateString += "\"QT\" = ?,";
					parameters.Add(new OleDbParameter("QT", DBNull.Value));
				}

				if(entity.XJ != null)
				{
					updateString += "\"XJ\" = ?,";
					parameters.Add(new OleDbParameter("XJ", entity.XJ));
				}
				else
				{
					updateString += "\"XJ\" = ?,";
					parameters.Add(new OleDbParameter("XJ", DBNull.Value));
				}

				if(entity.BQSJDKE != null)
				{
					updateString += "\"BQSJDKE\" = ?,";
					parameters.Add(new OleDbParameter("BQSJDKE", entity.BQSJDKE));
				}
				else
				{
					updateString += "\"BQSJDKE\" = ?,";
					parameters.Add(new OleDbParameter("BQSJDKE", DBNull.Value));
				}

				// Ten assignments are always appended, so there is always a trailing comma here to
				// remove.
				updateString = updateString.Substring(0, updateString.Length - 1);

                updateString += " where \"ZJ\" = ?";
				// The key parameter must come after all ten set values because its "?" is the last
				// one in the text. The quotes in its name have no effect, since binding is by
				// position.
				parameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

				return ExecuteCompilation(updateString, parameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
        /// 按GUID删除
        /// </summary>
		public int DeleteSB_YBNSR_ZZS_HZTYCDD_MX2(string deleteGUID)
		{
			try
			{
				// The row is matched on ZJ, the same key used by the lookup and the update.
				string deleteString = "delete from \"SB_YBNSR_ZZS_HZTYCDD_MX2\" where \"ZJ\" = ?";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));

				return ExecuteCompilation(deleteString, parameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
        /// 按CZWDBH删除
        /// </summary>
		public int DeleteSB_YBNSR_ZZS_HZTYCDD_MX2CZWDBH(string CZWDBH)
		{
			try
			{
				// Unlike the ZJ delete, this removes every row that shares the given CZWDBH, which
				// may be many rows or none.
				string deleteString = "delete from \"SB_YBNSR_ZZS_HZTYCDD_MX2\" where \"CZWDBH\" = ?";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));

				// The caller receives whatever ExecuteCompilation returns, with no check on how
				// many rows were removed.
				return ExecuteCompilation(deleteString, parameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
