/*
 * Maps rows of the table SB_SDSNBA107011 to SB_SDSNBA107011Entity objects and back, through the
 * query and execute helpers inherited from BaseDAL. Every method builds one SQL text with
 * positional "?" placeholders plus a list of OleDbParameter objects, then passes both to
 * ExecuteQuery (reads) or ExecuteCompilation (writes). OleDb binds text-command parameters by
 * position, not by name, so each method adds parameters in exactly the order its placeholders
 * appear. The entityMap dictionary is filled once in the constructor and handed to every
 * ExecuteQuery call. Reads return null rather than an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data;
using System.Data.OleDb;
namespace Mibeto.KJPT.DAL
{
  /// <summary>
/// 对表【SB_SDSNBA107011】类型的数据信息的数据访问类
/// </summary>
	public class SB_SDSNBA107011DAL:BaseDAL
	{
		#region 默认实现
	    /// <summary>
	    /// Property-to-column map given to ExecuteQuery; in every entry the key and the value are
	    /// the same name, so renaming an entity property or a column means editing both sides here.
	    /// </summary>
	    private Dictionary<string, string> entityMap = new Dictionary<string, string>();
	    /// <summary>
	    /// Constructor
	    /// </summary>
		public SB_SDSNBA107011DAL()
		{
			// One entry per column, 25 in all; Dictionary.Add throws on a duplicate key, so adding
			// a name twice makes the constructor itself fail.
			entityMap.Add("ZJ", "ZJ");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("HC", "HC");
			entityMap.Add("XM", "XM");
			entityMap.Add("BTZQYTB", "BTZQYTB");
			entityMap.Add("TZXZTB", "TZXZTB");
			entityMap.Add("TZCB", "TZCB");
			entityMap.Add("TZBL", "TZBL");
			entityMap.Add("BTZQYZCLRFPHZGJDSJ", "BTZQYZCLRFPHZGJDSJ");
			entityMap.Add("YJDGSYBGSDLXHLDQYXZTZSYJE", "YJDGSYBGSDLXHLDQYXZTZSYJE");
			entityMap.Add("FDDBTZQYQSSYZC", "FDDBTZQYQSSYZC");
			entityMap.Add("BQSQYLJWFPLRHLJYYGJJYXYBF", "BQSQYLJWFPLRHLJYYGJJYXYBF");
			entityMap.Add("BTZQYQSQRJEYQRDGXSD", "BTZQYQSQRJEYQRDGXSD");
			entityMap.Add("CBTZQYCHHJSTZQDDZC", "CBTZQYCHHJSTZQDDZC");
			entityMap.Add("JSTZBL", "JSTZBL");
			entityMap.Add("SHCSTZBL", "SHCSTZBL");
			entityMap.Add("QDZCZCGHSCSTZCBBF", "QDZCZCGHSCSTZCBBF");
			entityMap.Add("CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ", "CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ");
			entityMap.Add("CHHJSTZQRJEYQRDGXSD", "CHHJSTZQRJEYQRDGXSD");
			entityMap.Add("HJ", "HJ");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
		}
		
		/// <summary>
		/// 根据GUID查询一条数据
		/// </summary>
		public SB_SDSNBA107011Entity QuerySB_SDSNBA107011ByGUID(string queryGUID)
		{
		    // Looks up one row by its ZJ key and returns the first mapped entity, or null when no
		    // row has that key.
		    try
		    {
                // SQL语句
		        string strSQL = "select * from \"SB_SDSNBA107011\" where \"ZJ\" = ?";
		        
                // 存储参数的List
		        List<OleDbParameter> listParam = new List<OleDbParameter>();
		        // The name "QueryGUID" plays no part in matching; the single parameter fills the
		        // single "?" by position.
		        listParam.Add(new OleDbParameter("QueryGUID", queryGUID));

		        // entityMap is passed so the base query helper can relate the selected columns to
		        // the entity's properties.
		        List<SB_SDSNBA107011Entity> list = this.ExecuteQuery<SB_SDSNBA107011Entity>(strSQL, listParam, CommandType.Text, entityMap);
		        // If several rows shared the same ZJ, only the first one returned by the query
		        // would be used; the rest are ignored.
		        if (list.Count > 0) {return list[0];}
		        return null;
		    }
		    catch (Exception ex)
		    {
		        // Any failure from building the command or from ExecuteQuery goes back to the
		        // caller as the same exception object.
		        throw ex;
		    }
		}
		
		/// <summary>
		/// 查询该类型所有数据
		/// </summary>
		public List<SB_SDSNBA107011Entity> QuerySB_SDSNBA107011All()
		{
		    try
		    {
		        // SQL语句
		        string strSQL = "select * from \"SB_SDSNBA107011\"";
		        
		        // This overload takes no parameter list, since the statement has no placeholders
		        // and reads the whole table.
		        List<SB_SDSNBA107011Entity> list = this.ExecuteQuery<SB_SDSNBA107011Entity>(strSQL, CommandType.Text, entityMap);
		        // Callers must check for null: an empty table gives null here, not an empty list.
		        if (list.Count > 0) {return list;}
		        return null;
		    }
		    catch (Exception ex)
		    {
		        throw ex;
		    }
		}

        /// <summary>
        /// 根据条件查询数据(模糊查询)
        /// </summary>
        public List<SB_SDSNBA107011Entity> ScreenSB_SDSNBA107011(SB_SDSNBA107011Entity entity)
        {
            // Filters the table by whichever entity fields are filled in, and ANDs their
            // conditions together. With every field empty, the statement stays "where 1=1" and
            // returns the whole table, as QueryAll does.
            try
            {
                // 存储参数的List
                List<OleDbParameter> listParam = new List<OleDbParameter>();

                // SQL语句
                string strSQL = "select * from \"SB_SDSNBA107011\" where 1=1";

			    // Starting from "where 1=1" lets each filled field append " and ..." the same way,
			    // without tracking whether it is the first condition. ZJ and CZWDBH are the only
			    // text fields matched exactly.
			    if(!string.IsNullOrEmpty(entity.ZJ))
			    {
				    strSQL += " and \"ZJ\" = ?";
			        listParam.Add(new OleDbParameter("ZJ", entity.ZJ));
			    }
			    // A null or empty string counts as "no filter", so this method has no way to
			    // search for rows whose CZWDBH is empty.
			    if(!string.IsNullOrEmpty(entity.CZWDBH))
			    {
				    strSQL += " and \"CZWDBH\"  = ?";
			        listParam.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
			    }
			    // Fields such as CZWDXH are checked only against null, and then matched by plain
			    // equality.
			    if(entity.CZWDXH != null)
			    {
				    strSQL += " and \"CZWDXH\" = ?";
			        listParam.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
			    }
			    if(!string.IsNullOrEmpty(entity.BBXMBM))
			    {
				    // The placeholder is wrapped as '%'||?||'%', so the value is concatenated into
				    // a contains pattern; for example, "10" matches both "A101" and "10". Any % or
				    // _ inside the value also acts as a wildcard.
				    strSQL += " and \"BBXMBM\" like '%'||?||'%'";
			        listParam.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
			    }
			    if(!string.IsNullOrEmpty(entity.BBXMMC))
			    {
				    strSQL += " and \"BBXMMC\" like '%'||?||'%'";
			        listParam.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
			    }
			    if(!string.IsNullOrEmpty(entity.HC))
			    {
				    strSQL += " and \"HC\" like '%'||?||'%'";
			        listParam.Add(new OleDbParameter("HC", entity.HC));
			    }
			    if(!string.IsNullOrEmpty(entity.XM))
			    {
				    strSQL += " and \"XM\" like '%'||?||'%'";
			        listParam.Add(new OleDbParameter("XM", entity.XM));
			    }
			    if(!string.IsNullOrEmpty(entity.BTZQYTB))
			    {
				    strSQL += " and \"BTZQYTB\" like '%'||?||'%'";
			        listParam.Add(new OleDbParameter("BTZQYTB", entity.BTZQYTB));
			    }
			    if(!string.IsNullOrEmpty(entity.TZXZTB))
			    {
				    strSQL += " and \"TZXZTB\" like '%'||?||'%'";
			        listParam.Add(new OleDbParameter("TZXZTB", entity.TZXZTB));
			    }
			    // Numeric fields use exact equality, so a stored value with different precision or
			    // rounding does not match.
			    if(entity.TZCB != null)
			    {
				    strSQL += " and \"TZCB\" = ?";
			        listParam.Add(new OleDbParameter("TZCB", entity.TZCB));
			    }
			    if(entity.TZBL != null)
			    {
				    strSQL += " and \"TZBL\" = ?";
			        listParam.Add(new OleDbParameter("TZBL", entity.TZBL));
			    }
			    // A date filter applies only when the value is neither null nor new DateTime()
			    // (0001-01-01 00:00:00), which the code treats as "not set".
			    if (!(entity.BTZQYZCLRFPHZGJDSJ == null || entity.BTZQYZCLRFPHZGJDSJ == new DateTime()))
			    {
				    strSQL += " and \"BTZQYZCLRFPHZGJDSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
			        // The date is sent as text in "yyyy-MM-dd HH:mm:ss" form, which matches the
			        // 'yyyy-mm-dd hh24:mi:ss' mask given to to_date. Equality therefore holds only
			        // for a stored value identical to the second.
			        listParam.Add(new OleDbParameter("BTZQYZCLRFPHZGJDSJ", Convert.ToDateTime(entity.BTZQYZCLRFPHZGJDSJ).ToString("yyyy-MM-dd HH:mm:ss")));
			    }
			    if(entity.YJDGSYBGSDLXHLDQYXZTZSYJE != null)
			    {
				    strSQL += " and \"YJDGSYBGSDLXHLDQYXZTZSYJE\" = ?";
			        listParam.Add(new OleDbParameter("YJDGSYBGSDLXHLDQYXZTZSYJE", entity.YJDGSYBGSDLXHLDQYXZTZSYJE));
			    }
			    if(entity.FDDBTZQYQSSYZC != null)
			    {
				    strSQL += " and \"FDDBTZQYQSSYZC\" = ?";
			        listParam.Add(new OleDbParameter("FDDBTZQYQSSYZC", entity.FDDBTZQYQSSYZC));
			    }
			    if(entity.BQSQYLJWFPLRHLJYYGJJYXYBF != null)
			    {
				    strSQL += " and \"BQSQYLJWFPLRHLJYYGJJYXYBF\" = ?";
			        listParam.Add(new OleDbParameter("BQSQYLJWFPLRHLJYYGJJYXYBF", entity.BQSQYLJWFPLRHLJYYGJJYXYBF));
			    }
			    if(entity.BTZQYQSQRJEYQRDGXSD != null)
			    {
				    strSQL += " and \"BTZQYQSQRJEYQRDGXSD\" = ?";
			        listParam.Add(new OleDbParameter("BTZQYQSQRJEYQRDGXSD", entity.BTZQYQSQRJEYQRDGXSD));
			    }
			    if(entity.CBTZQYCHHJSTZQDDZC != null)
			    {
				    strSQL += " and \"CBTZQYCHHJSTZQDDZC\" = ?";
			        listParam.Add(new OleDbParameter("CBTZQYCHHJSTZQDDZC", entity.CBTZQYCHHJSTZQDDZC));
			    }
			    if(entity.JSTZBL != null)
			    {
				    strSQL += " and \"JSTZBL\" = ?";
			        listParam.Add(new OleDbParameter("JSTZBL", entity.JSTZBL));
			    }
			    if(entity.SHCSTZBL != null)
			    {
				    strSQL += " and \"SHCSTZBL\" = ?";
			        listParam.Add(new OleDbParameter("SHCSTZBL", entity.SHCSTZBL));
			    }
			    if(entity.QDZCZCGHSCSTZCBBF != null)
			    {
				    strSQL += " and \"QDZCZCGHSCSTZCBBF\" = ?";
			        listParam.Add(new OleDbParameter("QDZCZCGHSCSTZCBBF", entity.QDZCZCGHSCSTZCBBF));
			    }
			    if(entity.CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ != null)
			    {
				    strSQL += " and \"CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ\" = ?";
			        listParam.Add(new OleDbParameter("CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ", entity.CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ));
			    }
			    if(entity.CHHJSTZQRJEYQRDGXSD != null)
			    {
				    strSQL += " and \"CHHJSTZQRJEYQRDGXSD\" = ?";
			        listParam.Add(new OleDbParameter("CHHJSTZQRJEYQRDGXSD", entity.CHHJSTZQRJEYQRDGXSD));
			    }
			    if(entity.HJ != null)
			    {
				    strSQL += " and \"HJ\" = ?";
			        listParam.Add(new OleDbParameter("HJ", entity.HJ));
			    }
			    // GXR is matched as a substring, like the other text fields after CZWDBH.
			    if(!string.IsNullOrEmpty(entity.GXR))
			    {
				    strSQL += " and \"GXR\" like '%'||?||'%'";
			        listParam.Add(new OleDbParameter("GXR", entity.GXR));
			    }
			    // GXSJ follows the same not-set rule and text formatting as BTZQYZCLRFPHZGJDSJ
			    // above.
			    if (!(entity.GXSJ == null || entity.GXSJ == new DateTime()))
			    {
				    strSQL += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
			        listParam.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
			    }

                // Up to 25 parameters are passed, in the same order as the conditions were
                // appended.
                List<SB_SDSNBA107011Entity> list = this.ExecuteQuery<SB_SDSNBA107011Entity>(strSQL, listParam, CommandType.Text, entityMap);
                // As in QueryAll, no match gives null instead of an empty list.
                if (list.Count > 0) { return list; }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
		/// 添加数据
		/// </summary>
		public int InsertSB_SDSNBA107011(SB_SDSNBA107011Entity entity)
		{
		    try
		    {
                // SQL语句
		        string strSQL = "insert into \"SB_SDSNBA107011\"(";

			    // Builds the column list and the values list in two separate passes. Both passes
			    // must use identical conditions in identical order, or the column count, the "?"
			    // count and the parameter order no longer line up.
			    if(!string.IsNullOrEmpty(entity.ZJ))
			    {
				    strSQL += "\"ZJ\",";
			    }
			    if(!string.IsNullOrEmpty(entity.CZWDBH))
			    {
				    strSQL += "\"CZWDBH\",";
			    }
			    if(entity.CZWDXH != null)
			    {
				    strSQL += "\"CZWDXH\",";
			    }
			    if(!string.IsNullOrEmpty(entity.BBXMBM))
			    {
				    strSQL += "\"BBXMBM\",";
			    }
			    if(!string.IsNullOrEmpty(entity.BBXMMC))
			    {
				    strSQL += "\"BBXMMC\",";
			    }
			    if(!string.IsNullOrEmpty(entity.HC))
			    {
				    strSQL += "\"HC\",";
			    }
			    if(!string.IsNullOrEmpty(entity.XM))
			    {
				    strSQL += "\"XM\",";
			    }
			    if(!string.IsNullOrEmpty(entity.BTZQYTB))
			    {
				    strSQL += "\"BTZQYTB\",";
			    }
			    if(!string.IsNullOrEmpty(entity.TZXZTB))
			    {
				    strSQL += "\"TZXZTB\",";
			    }
			    if(entity.TZCB != null)
			    {
				    strSQL += "\"TZCB\",";
			    }
			    if(entity.TZBL != null)
			    {
				    strSQL += "\"TZBL\",";
			    }
			    // Dates use the same not-set rule as in ScreenSB_SDSNBA107011, so a default
			    // DateTime leaves the column out of the insert entirely.
			    if (!(entity.BTZQYZCLRFPHZGJDSJ == null || entity.BTZQYZCLRFPHZGJDSJ == new DateTime()))
			    {
				    strSQL += "\"BTZQYZCLRFPHZGJDSJ\",";
			    }
			    if(entity.YJDGSYBGSDLXHLDQYXZTZSYJE != null)
			    {
				    strSQL += "\"YJDGSYBGSDLXHLDQYXZTZSYJE\",";
			    }
			    if(entity.FDDBTZQYQSSYZC != null)
			    {
				    strSQL += "\"FDDBTZQYQSSYZC\",";
			    }
			    if(entity.BQSQYLJWFPLRHLJYYGJJYXYBF != null)
			    {
				    strSQL += "\"BQSQYLJWFPLRHLJYYGJJYXYBF\",";
			    }
			    if(entity.BTZQYQSQRJEYQRDGXSD != null)
			    {
				    strSQL += "\"BTZQYQSQRJEYQRDGXSD\",";
			    }
			    if(entity.CBTZQYCHHJSTZQDDZC != null)
			    {
				    strSQL += "\"CBTZQYCHHJSTZQDDZC\",";
			    }
			    if(entity.JSTZBL != null)
			    {
				    strSQL += "\"JSTZBL\",";
			    }
			    if(entity.SHCSTZBL != null)
			    {
				    strSQL += "\"SHCSTZBL\",";
			    }
			    if(entity.QDZCZCGHSCSTZCBBF != null)
			    {
				    strSQL += "\"QDZCZCGHSCSTZCBBF\",";
			    }
			    if(entity.CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ != null)
			    {
				    strSQL += "\"CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ\",";
			    }
			    if(entity.CHHJSTZQRJEYQRDGXSD != null)
			    {
				    strSQL += "\"CHHJSTZQRJEYQRDGXSD\",";
			    }
			    if(entity.HJ != null)
			    {
				    strSQL += "\"HJ\",";
			    }
			    if(!string.IsNullOrEmpty(entity.GXR))
			    {
				    strSQL += "\"GXR\",";
			    }
			    if (!(entity.GXSJ == null || entity.GXSJ == new DateTime()))
			    {
				    strSQL += "\"GXSJ\",";
			    }

                // Removes the trailing comma after the last column name. The trim assumes at least
                // one column was appended; with none, it removes the opening parenthesis instead.
                strSQL = strSQL.Substring(0, strSQL.Length - 1);
                // From here on, each condition repeats the matching condition of the column pass
                // above, adding a placeholder and its parameter.
                strSQL += ") values (";

                // 存储参数的List
                List<OleDbParameter> listParam = new List<OleDbParameter>();

                // ZJ is inserted only when non-empty, so an entity without a key produces an
                // insert that omits the ZJ column.
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if(entity.CZWDXH != null)
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if(!string.IsNullOrEmpty(entity.HC))
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("HC", entity.HC));
                }
                if(!string.IsNullOrEmpty(entity.XM))
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("XM", entity.XM));
                }
                if(!string.IsNullOrEmpty(entity.BTZQYTB))
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("BTZQYTB", entity.BTZQYTB));
                }
                if(!string.IsNullOrEmpty(entity.TZXZTB))
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("TZXZTB", entity.TZXZTB));
                }
                if(entity.TZCB != null)
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("TZCB", entity.TZCB));
                }
                if(entity.TZBL != null)
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("TZBL", entity.TZBL));
                }
                if (!(entity.BTZQYZCLRFPHZGJDSJ == null || entity.BTZQYZCLRFPHZGJDSJ == new DateTime()))
                {
                    // The date placeholder is wrapped in to_date with the same mask as the query
                    // method, and must keep the same position as BTZQYZCLRFPHZGJDSJ in the column
                    // list.
                    strSQL += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    listParam.Add(new OleDbParameter("BTZQYZCLRFPHZGJDSJ", entity.BTZQYZCLRFPHZGJDSJ));
                }
                if(entity.YJDGSYBGSDLXHLDQYXZTZSYJE != null)
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("YJDGSYBGSDLXHLDQYXZTZSYJE", entity.YJDGSYBGSDLXHLDQYXZTZSYJE));
                }
                if(entity.FDDBTZQYQSSYZC != null)
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("FDDBTZQYQSSYZC", entity.FDDBTZQYQSSYZC));
                }
                if(entity.BQSQYLJWFPLRHLJYYGJJYXYBF != null)
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("BQSQYLJWFPLRHLJYYGJJYXYBF", entity.BQSQYLJWFPLRHLJYYGJJYXYBF));
                }
                if(entity.BTZQYQSQRJEYQRDGXSD != null)
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("BTZQYQSQRJEYQRDGXSD", entity.BTZQYQSQRJEYQRDGXSD));
                }
                if(entity.CBTZQYCHHJSTZQDDZC != null)
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("CBTZQYCHHJSTZQDDZC", entity.CBTZQYCHHJSTZQDDZC));
                }
                if(entity.JSTZBL != null)
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("JSTZBL", entity.JSTZBL));
                }
                if(entity.SHCSTZBL != null)
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("SHCSTZBL", entity.SHCSTZBL));
                }
                if(entity.QDZCZCGHSCSTZCBBF != null)
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("QDZCZCGHSCSTZCBBF", entity.QDZCZCGHSCSTZCBBF));
                }
                if(entity.CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ != null)
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ", entity.CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ));
                }
                if(entity.CHHJSTZQRJEYQRDGXSD != null)
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("CHHJSTZQRJEYQRDGXSD", entity.CHHJSTZQRJEYQRDGXSD));
                }
                if(entity.HJ != null)
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("HJ", entity.HJ));
                }
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    strSQL += "?,"; 
                    listParam.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (!(entity.GXSJ == null || entity.GXSJ == new DateTime()))
                {
                    strSQL += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    listParam.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }

                // Removes the trailing comma after the last placeholder before closing the values
                // list.
                strSQL = strSQL.Substring(0, strSQL.Length - 1);
                strSQL += ")";

		        // Returns whatever int ExecuteCompilation reports for the insert; errors reach the
		        // caller through the catch below.
		        return this.ExecuteCompilation(strSQL, listParam, CommandType.Text);
		    }
		    catch (Exception ex)
		    {
		        throw ex;
		    }
		}
		
		/// <summary>
		/// 更新数据
		/// </summary>
		public int UpdateSB_SDSNBA107011(SB_SDSNBA107011Entity entity)
		{
		    try
		    {
                // SQL语句
		        string strSQL = "update \"SB_SDSNBA107011\" set ";
                
                // 存储参数的List
		        List<OleDbParameter> listParam = new List<OleDbParameter>();

			    // Unlike the insert, every column except ZJ is always written. A null or empty
			    // field is sent as DBNull, so the update overwrites the whole row, and any field
			    // the caller leaves unset clears the stored value.
			    if(!string.IsNullOrEmpty(entity.CZWDBH))
			    {
				    strSQL += "\"CZWDBH\" = ?,"; 
			        listParam.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
			    }
                else
			    {
				    // Writing DBNull for an empty string means the update stores NULL, not an
				    // empty string, in CZWDBH.
				    strSQL += "\"CZWDBH\" = ?,"; 
			        listParam.Add(new OleDbParameter("CZWDBH", DBNull.Value));
			    }
			    if(entity.CZWDXH != null)
			    {
				    strSQL += "\"CZWDXH\" = ?,"; 
			        listParam.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
			    }
                else
			    {
				    strSQL += "\"CZWDXH\" = ?,"; 
			        listParam.Add(new OleDbParameter("CZWDXH", DBNull.Value));
			    }
			    if(!string.IsNullOrEmpty(entity.BBXMBM))
			    {
				    strSQL += "\"BBXMBM\" = ?,"; 
			        listParam.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
			    }
                else
			    {
				    strSQL += "\"BBXMBM\" = ?,"; 
			        listParam.Add(new OleDbParameter("BBXMBM", DBNull.Value));
			    }
			    if(!string.IsNullOrEmpty(entity.BBXMMC))
			    {
				    strSQL += "\"BBXMMC\" = ?,"; 
			        listParam.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
			    }
                else
			    {
				    strSQL += "\"BBXMMC\" = ?,"; 
			        listParam.Add(new OleDbParameter("BBXMMC", DBNull.Value));
			    }
			    if(!string.IsNullOrEmpty(entity.HC))
			    {
				    strSQL += "\"HC\" = ?,"; 
			        listParam.Add(new OleDbParameter("HC", entity.HC));
			    }
                else
			    {
				    strSQL += "\"HC\" = ?,"; 
			        listParam.Add(new OleDbParameter("HC", DBNull.Value));
			    }
			    if(!string.IsNullOrEmpty(entity.XM))
			    {
				    strSQL += "\"XM\" = ?,"; 
			        listParam.Add(new OleDbParameter("XM", entity.XM));
			    }
                else
			    {
				    strSQL += "\"XM\" = ?,"; 
			        listParam.Add(new OleDbParameter("XM", DBNull.Value));
			    }
			    if(!string.IsNullOrEmpty(entity.BTZQYTB))
			    {
				    strSQL += "\"BTZQYTB\" = ?,"; 
			        listParam.Add(new OleDbParameter("BTZQYTB", entity.BTZQYTB));
			    }
                else
			    {
				    strSQL += "\"BTZQYTB\" = ?,"; 
			        listParam.Add(new OleDbParameter("BTZQYTB", DBNull.Value));
			    }
			    if(!string.IsNullOrEmpty(entity.TZXZTB))
			    {
				    strSQL += "\"TZXZTB\" = ?,"; 
			        listParam.Add(new OleDbParameter("TZXZTB", entity.TZXZTB));
			    }
                else
			    {
				    strSQL += "\"TZXZTB\" = ?,"; 
			        listParam.Add(new OleDbParameter("TZXZTB", DBNull.Value));
			    }
			    if(entity.TZCB != null)
			    {
				    strSQL += "\"TZCB\" = ?,"; 
			        listParam.Add(new OleDbParameter("TZCB", entity.TZCB));
			    }
                else
			    {
				    strSQL += "\"TZCB\" = ?,"; 
			        listParam.Add(new OleDbParameter("TZCB", DBNull.Value));
			    }
			    if(entity.TZBL != null)
			    {
				    strSQL += "\"TZBL\" = ?,"; 
			        listParam.Add(new OleDbParameter("TZBL", entity.TZBL));
			    }
                else
			    {
				    strSQL += "\"TZBL\" = ?,"; 
			        listParam.Add(new OleDbParameter("TZBL", DBNull.Value));
			    }
			    // A null or default DateTime writes NULL through to_date; a set value is bound
			    // inside the same to_date mask used on insert.
			    if (!(entity.BTZQYZCLRFPHZGJDSJ == null || entity.BTZQYZCLRFPHZGJDSJ == new DateTime()))
			    {
				    strSQL += "\"BTZQYZCLRFPHZGJDSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
			        listParam.Add(new OleDbParameter("BTZQYZCLRFPHZGJDSJ", entity.BTZQYZCLRFPHZGJDSJ));
			    }
                else
			    {
				    strSQL += "\"BTZQYZCLRFPHZGJDSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
			        // The to_date wrapper stays even for DBNull, so the placeholder count in this
			        // branch matches the other branch.
			        listParam.Add(new OleDbParameter("BTZQYZCLRFPHZGJDSJ", DBNull.Value));
			    }
			    if(entity.YJDGSYBGSDLXHLDQYXZTZSYJE != null)
			    {
				    strSQL += "\"YJDGSYBGSDLXHLDQYXZTZSYJE\" = ?,"; 
			        listParam.Add(new OleDbParameter("YJDGSYBGSDLXHLDQYXZTZSYJE", entity.YJDGSYBGSDLXHLDQYXZTZSYJE));
			    }
                else
			    {
				    strSQL += "\"YJDGSYBGSDLXHLDQYXZTZSYJE\" = ?,"; 
			        listParam.Add(new OleDbParameter("YJDGSYBGSDLXHLDQYXZTZSYJE", DBNull.Value));
			    }
			    if(entity.FDDBTZQYQSSYZC != null)
			    {
				    strSQL += "\"FDDBTZQYQSSYZC\" = ?,"; 
			        listParam.Add(new OleDbParameter("FDDBTZQYQSSYZC", entity.FDDBTZQYQSSYZC));
			    }
                else
			    {
				    strSQL += "\"FDDBTZQYQSSYZC\" = ?,"; 
			        listParam.Add(new OleDbParameter("FDDBTZQYQSSYZC", DBNull.Value));
			    }
			    if(entity.BQSQYLJWFPLRHLJYYGJJYXYBF != null)
			    {
				    strSQL += "\"BQSQYLJWFPLRHLJYYGJJYXYBF\" = ?,"; 
			        listParam.Add(new OleDbParameter("BQSQYLJWFPLRHLJYYGJJYXYBF", entity.BQSQYLJWFPLRHLJYYGJJYXYBF));
			    }
                else
			    {
				    strSQL += "\"BQSQYLJWFPLRHLJYYGJJYXYBF\" = ?,"; 
			        listParam.Add(new OleDbParameter("BQSQYLJWFPLRHLJYYGJJYXYBF", DBNull.Value));
			    }
			    if(entity.BTZQYQSQRJEYQRDGXSD != null)
			    {
				    strSQL += "\"BTZQYQSQRJEYQRDGXSD\" = ?,"; 
			        listParam.Add(new OleDbParameter("BTZQYQSQRJEYQRDGXSD", entity.BTZQYQSQRJEYQRDGXSD));
			    }
                else
			    {
				    strSQL += "\"BTZQYQSQRJEYQRDGXSD\" = ?,"; 
			        listParam.Add(new OleDbParameter("BTZQYQSQRJEYQRDGXSD", DBNull.Value));
			    }
			    if(entity.CBTZQYCHHJSTZQDDZC != null)
			    {
				    strSQL += "\"CBTZQYCHHJSTZQDDZC\" = ?,"; 
			        listParam.Add(new OleDbParameter("CBTZQYCHHJSTZQDDZC", entity.CBTZQYCHHJSTZQDDZC));
			    }
                else
			    {
				    strSQL += "\"CBTZQYCHHJSTZQDDZC\" = ?,"; 
			        listParam.Add(new OleDbParameter("CBTZQYCHHJSTZQDDZC", DBNull.Value));
			    }
			    if(entity.JSTZBL != null)
			    {
				    strSQL += "\"JSTZBL\" = ?,"; 
			        listParam.Add(new OleDbParameter("JSTZBL", entity.JSTZBL));
			    }
                else
			    {
				    strSQL += "\"JSTZBL\" = ?,"; 
			        listParam.Add(new OleDbParameter("JSTZBL", DBNull.Value));
			    }
			    if(entity.SHCSTZBL != null)
			    {
				    strSQL += "\"SHCSTZBL\" = ?,"; 
			        listParam.Add(new OleDbParameter("SHCSTZBL", entity.SHCSTZBL));
			    }
                else
			    {
				    strSQL += "\"SHCSTZBL\" = ?,"; 
			        listParam.Add(new OleDbParameter("SHCSTZBL", DBNull.Value));
			    }
			    if(entity.QDZCZCGHSCSTZCBBF != null)
			    {
				    strSQL += "\"QDZCZCGHSCSTZCBBF\" = ?,"; 
			        listParam.Add(new OleDbParameter("QDZCZCGHSCSTZCBBF", entity.QDZCZCGHSCSTZCBBF));
			    }
                else
			    {
				    strSQL += "\"QDZCZCGHSCSTZCBBF\" = ?,"; 
			        listParam.Add(new OleDbParameter("QDZCZCGHSCSTZCBBF", DBNull.Value));
			    }
			    if(entity.CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ != null)
			    {
				    strSQL += "\"CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ\" = ?,"; 
			        listParam.Add(new OleDbParameter("CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ", entity.CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ));
			    }
                else
			    {
				    strSQL += "\"CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ\" = ?,"; 
			        listParam.Add(new OleDbParameter("CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ", DBNull.Value));
			    }
			    if(entity.CHHJSTZQRJEYQRDGXSD != null)
			    {
				    strSQL += "\"CHHJSTZQRJEYQRDGXSD\" = ?,"; 
			        listParam.Add(new OleDbParameter("CHHJSTZQRJEYQRDGXSD", entity.CHHJSTZQRJEYQRDGXSD));
			    }
                else
			    {
				    strSQL += "\"CHHJSTZQRJEYQRDGXSD\" = ?,"; 
			        listParam.Add(new OleDbParameter("CHHJSTZQRJEYQRDGXSD", DBNull.Value));
			    }
			    if(entity.HJ != null)
			    {
				    strSQL += "\"HJ\" = ?,"; 
			        listParam.Add(new OleDbParameter("HJ", entity.HJ));
			    }
                else
			    {
				    strSQL += "\"HJ\" = ?,"; 
			        listParam.Add(new OleDbParameter("HJ", DBNull.Value));
			    }
			    // GXR and GXSJ follow the same pattern: an empty value stores NULL.
			    if(!string.IsNullOrEmpty(entity.GXR))
			    {
				    strSQL += "\"GXR\" = ?,"; 
			        listParam.Add(new OleDbParameter("GXR", entity.GXR));
			    }
                else
			    {
				    strSQL += "\"GXR\" = ?,"; 
			        listParam.Add(new OleDbParameter("GXR", DBNull.Value));
			    }
			    if (!(entity.GXSJ == null || entity.GXSJ == new DateTime()))
			    {
				    strSQL += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
			        listParam.Add(new OleDbParameter("GXSJ", entity.GXSJ));
			    }
                else
			    {
				    strSQL += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
			        listParam.Add(new OleDbParameter("GXSJ", DBNull.Value));
			    }

		        // Because 24 assignments are always appended, a trailing comma is always present
		        // here and this trim always removes it.
		        strSQL = strSQL.Substring(0, strSQL.Length - 1);
		        // The key condition comes after all SET placeholders, so its parameter must be
		        // added last.
		        strSQL += " where \"ZJ\" = ?";
		        // The quoted parameter name has no effect on binding; only its position as the
		        // final parameter pairs it with the ZJ placeholder.
		        listParam.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
		        // If entity.ZJ is null or matches no row, no row is changed; the int from
		        // ExecuteCompilation is returned as is.
		        return this.ExecuteCompilation(strSQL, listParam, CommandType.Text);
		    }
		    catch (Exception ex)
		    {
		        throw ex;
		    }
		}
		
		/// <summary>
		/// 删除数据By GUID
		/// </summary>
		public int DeleteSB_SDSNBA107011(string deleteGUID)
		{
		    try
		    {
                // SQL语句
		        string strSQL = "delete from \"SB_SDSNBA107011\" where \"ZJ\" = ?";
		        
                // 存储参数的List
		        List<OleDbParameter> listParam = new List<OleDbParameter>();
		        // Deletes the rows whose ZJ equals deleteGUID; the parameter name is not used for
		        // matching.
		        listParam.Add(new OleDbParameter("DeleteGUID", deleteGUID));

		        // The int result comes straight from ExecuteCompilation, with no check here of how
		        // many rows were removed.
		        return this.ExecuteCompilation(strSQL, listParam, CommandType.Text);
		    }
		    catch (Exception ex)
		    {
		        throw ex;
		    }
		}

        /// <summary>
        /// 删除数据By CZWDBH
        /// </summary>
        public int DeleteSB_SDSNBA107011ByCZWDBH(string CZWDBH)
        {
            try
            {
                // SQL语句
                string strSQL = "delete from \"SB_SDSNBA107011\" where \"CZWDBH\" = ?";

                // 存储参数的List
                List<OleDbParameter> listParam = new List<OleDbParameter>();
                // Removes every row whose CZWDBH equals the argument, which can be more than one
                // row when several share that value.
                listParam.Add(new OleDbParameter("CZWDBH", CZWDBH));

                // Any failure is rethrown by the catch below, in the same way as in the other
                // write methods.
                return this.ExecuteCompilation(strSQL, listParam, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		#endregion
	}
}
