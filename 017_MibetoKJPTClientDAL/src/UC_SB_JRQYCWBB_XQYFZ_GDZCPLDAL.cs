/*
 * Reads and writes rows of the UC_SB_JRQYCWBB_XQYFZ_GDZCPL table through the inherited
 * ExecuteQuery and ExecuteCompilation helpers, moving data as UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity
 * objects. Every read passes entityMap so the helper can pair result columns with entity members.
 * Every write builds its SQL text and an OleDbParameter list side by side. Insert, update and
 * filter include a column only when the entity's value is non-empty, or, for the nullable CZWDXH,
 * has a value. Single-row reads and deletes key on ZJ, and a bulk delete keys on CZWDBH.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Only entityMap is instance state here; it is filled once in the constructor and only read
    /// afterwards, and each method builds a fresh command string and parameter list.
    /// </summary>
    public class UC_SB_JRQYCWBB_XQYFZ_GDZCPLDAL : JRQYBaseDAL
    {
        /// <summary>
        /// Column-to-member name pairs handed to every ExecuteQuery call; here each of the eight
        /// names maps to itself, so a column renamed in the SQL strings also needs its entry
        /// changed here.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap once per instance; Dictionary.Add throws on a duplicate key, so listing
        /// a name twice here would make construction fail.
        /// </summary>
        public UC_SB_JRQYCWBB_XQYFZ_GDZCPLDAL()
        {
                  entityMap.Add("BBXMBM","BBXMBM");
        		  entityMap.Add("BBXMMC","BBXMMC");
        		  entityMap.Add("CZWDBH","CZWDBH");
        		  entityMap.Add("CZWDXH","CZWDXH");
        		  entityMap.Add("LJZJ","LJZJ");
        		  entityMap.Add("QMZMJZ","QMZMJZ");
        		  entityMap.Add("YJ","YJ");
        		  entityMap.Add("ZJ","ZJ");
        		 
        }
        /// <summary>
        /// 根据GUID查询资产和负债表_所有者权益变动表_固定资产评估实体
        /// <param name="queryGUID">要查询的GUID</param>
        /// <returns>资产和负债表_所有者权益变动表_固定资产评估实体</returns>
        /// </summary>
        public UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity QueryUC_SB_JRQYCWBB_XQYFZ_GDZCPLByGUID(string queryGUID)
        {
            // Any exception from building or running the command is rethrown to the caller;
            // nothing is swallowed or logged here.
            try
            {
                // Matches ZJ exactly, and the value is sent as a parameter rather than spliced
                // into the text.
                string commandText = "select * from [UC_SB_JRQYCWBB_XQYFZ_GDZCPL] where [ZJ] = @QueryGUID";
                List<OleDbParameter> pars = new List<OleDbParameter>();
                pars.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity> resultList = this.ExecuteQuery<UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity>(commandText,pars,System.Data.CommandType.Text,entityMap);
                // If several rows share the ZJ value, only the first one returned is used; with no
                // match the caller gets null rather than an empty entity.
                if (resultList.Count > 0)
                {
                    return resultList[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询资产和负债表_所有者权益变动表_固定资产评估所有数据
        /// <returns>资产和负债表_所有者权益变动表_固定资产评估实体列表</returns>
        /// </summary>
        public List<UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity> QueryUC_SB_JRQYCWBB_XQYFZ_GDZCPLAll()
        {
            try
            {
                string commandText = "select * from [UC_SB_JRQYCWBB_XQYFZ_GDZCPL]";
                
                // Uses the ExecuteQuery overload without a parameter list, since this statement
                // has no placeholders.
                List<UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity> resultList = this.ExecuteQuery<UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity>(commandText, System.Data.CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must null-check before
                // iterating.
                if (resultList.Count > 0)
                {
                    return resultList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 多条件组合查询资产和负债表_所有者权益变动表_固定资产评估
        /// <param name="entity">实体对象</param>
        /// <returns>资产和负债表_所有者权益变动表_固定资产评估实体列表</returns>
        /// </summary>
        public List<UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity> ScreenUC_SB_JRQYCWBB_XQYFZ_GDZCPL(UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity entity)
        {
            try
            {
                List<OleDbParameter> colpars = new List<OleDbParameter>();
                // Starting with "where 1=1" lets each optional condition below be appended as "
                // and ..." without tracking which one comes first; an entity with every field
                // empty returns the whole table.
                string commandText = "select * from [UC_SB_JRQYCWBB_XQYFZ_GDZCPL] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                  // Text columns are filtered by substring, so a BBXMBM of "01" matches stored
                  // values such as "01", "A01" or "0123". Parameters are added in the same order
                  // as their placeholders, which matters because OleDb binds text-command
                  // parameters by position.
                  commandText += " and [BBXMBM] like '%'+@BBXMBM+'%'"; 
        		  colpars.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
        		}
        		if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                  commandText += " and [BBXMMC] like '%'+@BBXMMC+'%'"; 
        		  colpars.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
        		}
        		if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                  commandText += " and [CZWDBH] like '%'+@CZWDBH+'%'"; 
        		  colpars.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
        		}
        		// CZWDXH is the only nullable, non-text filter, and it is compared by equality
        		// instead of LIKE.
        		if (entity.CZWDXH.HasValue)
                {
                  commandText += " and [CZWDXH] = @CZWDXH"; 
        		  colpars.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
        		}
        		if (!string.IsNullOrEmpty(entity.LJZJ))
                {
                  commandText += " and [LJZJ] like '%'+@LJZJ+'%'"; 
        		  colpars.Add(new OleDbParameter("@LJZJ", entity.LJZJ));
        		}
        		if (!string.IsNullOrEmpty(entity.QMZMJZ))
                {
                  commandText += " and [QMZMJZ] like '%'+@QMZMJZ+'%'"; 
        		  colpars.Add(new OleDbParameter("@QMZMJZ", entity.QMZMJZ));
        		}
        		if (!string.IsNullOrEmpty(entity.YJ))
                {
                  commandText += " and [YJ] like '%'+@YJ+'%'"; 
        		  colpars.Add(new OleDbParameter("@YJ", entity.YJ));
        		}
        		if (!string.IsNullOrEmpty(entity.ZJ))
                {
                  commandText += " and [ZJ] like '%'+@ZJ+'%'"; 
        		  colpars.Add(new OleDbParameter("@ZJ", entity.ZJ));
        		}
                // Results are always sorted by CZWDXH, whatever filters were applied.
                commandText += " order by CZWDXH";

                List<UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity> resultList = this.ExecuteQuery<UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity>(commandText, colpars, System.Data.CommandType.Text, entityMap);
                if (resultList.Count > 0)
                {
                    return resultList;
                }
                // As with the other readers, no matches gives null rather than an empty list.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 添加资产和负债表_所有者权益变动表_固定资产评估
        /// <param name="entity">资产和负债表_所有者权益变动表_固定资产评估实体</param>
        /// <returns>指示是否成功的整数</returns>
        /// </summary>
        public int InsertUC_SB_JRQYCWBB_XQYFZ_GDZCPL(UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity entity)
        {
            try
            {
                //拼接字段
                string commandText = "insert into [UC_SB_JRQYCWBB_XQYFZ_GDZCPL](";
                // The column list here and the values list below come from two passes with
                // identical conditions. They must keep the same field order so the nth column
                // lines up with the nth placeholder and parameter.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "[BBXMBM],";
                }
        		if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "[BBXMMC],";
                }
        		if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "[CZWDBH],";
                }
        		if (entity.CZWDXH.HasValue)
                {
                    commandText += "[CZWDXH],";
                }
        		if (!string.IsNullOrEmpty(entity.LJZJ))
                {
                    commandText += "[LJZJ],";
                }
        		if (!string.IsNullOrEmpty(entity.QMZMJZ))
                {
                    commandText += "[QMZMJZ],";
                }
        		if (!string.IsNullOrEmpty(entity.YJ))
                {
                    commandText += "[YJ],";
                }
        		// ZJ is written only when the caller supplies it; nothing in this method generates
        		// a key.
        		if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "[ZJ],";
                }
                // Drops the trailing comma left by the last included column. For example, with
                // only BBXMBM and CZWDXH set, the text becomes "insert into
                // [UC_SB_JRQYCWBB_XQYFZ_GDZCPL]([BBXMBM],[CZWDXH]" before ") values (" is added.
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += ") values (";
                List<OleDbParameter> pars = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                { 
        		  commandText += "@BBXMBM,";
        		  pars.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
        		}
        		if (!string.IsNullOrEmpty(entity.BBXMMC))
                { 
        		  commandText += "@BBXMMC,";
        		  pars.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
        		}
        		if (!string.IsNullOrEmpty(entity.CZWDBH))
                { 
        		  commandText += "@CZWDBH,";
        		  pars.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
        		}
        		if (entity.CZWDXH.HasValue)
                { 
        		  commandText += "@CZWDXH,";
        		  pars.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
        		}
        		if (!string.IsNullOrEmpty(entity.LJZJ))
                { 
        		  commandText += "@LJZJ,";
        		  pars.Add(new OleDbParameter("@LJZJ", entity.LJZJ));
        		}
        		if (!string.IsNullOrEmpty(entity.QMZMJZ))
                { 
        		  commandText += "@QMZMJZ,";
        		  pars.Add(new OleDbParameter("@QMZMJZ", entity.QMZMJZ));
        		}
        		if (!string.IsNullOrEmpty(entity.YJ))
                { 
        		  commandText += "@YJ,";
        		  pars.Add(new OleDbParameter("@YJ", entity.YJ));
        		}
        		if (!string.IsNullOrEmpty(entity.ZJ))
                { 
        		  commandText += "@ZJ,";
        		  pars.Add(new OleDbParameter("@ZJ", entity.ZJ));
        		}
                // Removes the comma after the last placeholder. Continuing the example, the
                // statement ends "values (@BBXMBM,@CZWDXH)", with two parameters in that order.
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += ")";
                // Returns whatever integer ExecuteCompilation produces for the statement.
                return this.ExecuteCompilation(commandText, pars, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改资产和负债表_所有者权益变动表_固定资产评估
        /// <param name="entity">资产和负债表_所有者权益变动表_固定资产评估实体</param>
        /// <returns>指示是否成功的整数</returns>
        /// </summary>
        public int UpdateUC_SB_JRQYCWBB_XQYFZ_GDZCPL(UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity entity)
        {
            try
            {
                //拼接字段
                string commandText = "update [UC_SB_JRQYCWBB_XQYFZ_GDZCPL] set ";
                List<OleDbParameter> pars = new List<OleDbParameter>();
                // Only non-empty fields are written, so an update cannot clear a column to empty
                // or null; a field left blank keeps its stored value.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                { 
        		  commandText += "BBXMBM = @BBXMBM,";
        		  pars.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
        		}
        		if (!string.IsNullOrEmpty(entity.BBXMMC))
                { 
        		  commandText += "BBXMMC = @BBXMMC,";
        		  pars.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
        		}
        		if (!string.IsNullOrEmpty(entity.CZWDBH))
                { 
        		  commandText += "CZWDBH = @CZWDBH,";
        		  pars.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
        		}
        		if (entity.CZWDXH.HasValue)
                { 
        		  commandText += "CZWDXH = @CZWDXH,";
        		  pars.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
        		}
        		if (!string.IsNullOrEmpty(entity.LJZJ))
                { 
        		  commandText += "LJZJ = @LJZJ,";
        		  pars.Add(new OleDbParameter("@LJZJ", entity.LJZJ));
        		}
        		if (!string.IsNullOrEmpty(entity.QMZMJZ))
                { 
        		  commandText += "QMZMJZ = @QMZMJZ,";
        		  pars.Add(new OleDbParameter("@QMZMJZ", entity.QMZMJZ));
        		}
        		if (!string.IsNullOrEmpty(entity.YJ))
                { 
        		  commandText += "YJ = @YJ,";
        		  pars.Add(new OleDbParameter("@YJ", entity.YJ));
        		}
                // ZJ is never in the SET list and only selects the row. For example, with only YJ
                // set the statement is "update [UC_SB_JRQYCWBB_XQYFZ_GDZCPL] set YJ = @YJ where ZJ
                // = @ZJ".
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder comes last in the text.
                pars.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return this.ExecuteCompilation(commandText, pars, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据GUID删除资产和负债表_所有者权益变动表_固定资产评估
        /// <param name="deleteGUID">要删除的GUID</param>
        /// <returns>指示是否成功的整数</returns>
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_XQYFZ_GDZCPL(string deleteGUID)
        {
            try
            {
                // Removes only rows whose ZJ equals deleteGUID exactly.
                string commandText = "delete from [UC_SB_JRQYCWBB_XQYFZ_GDZCPL] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> pars = new List<OleDbParameter>();
                pars.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(commandText, pars, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        
        /// <summary>
        /// 根据单位GUID删除所有关联的资产和负债表_所有者权益变动表_固定资产评估
        /// <param name="CZWDBH">要删除的单位编号</param>
        /// <returns>指示是否成功的整数</returns>
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_XQYFZ_GDZCPLByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument exactly, unlike the substring
                // match used for CZWDBH in the filter query.
                string commandText = "delete from [UC_SB_JRQYCWBB_XQYFZ_GDZCPL] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> pars = new List<OleDbParameter>();
                pars.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return this.ExecuteCompilation(commandText, pars, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
