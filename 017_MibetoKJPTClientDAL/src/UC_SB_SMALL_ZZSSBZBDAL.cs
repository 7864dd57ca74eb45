/*
 * Reads and writes rows of the UC_SB_SMALL_ZZSSBZB table through OLE DB. Each method turns an
 * entity or a key into parameterized SQL and hands it to the inherited ExecuteQuery or
 * ExecuteCompilation helpers. Each statement is built as a string with @-named placeholders, and a
 * matching OleDbParameter list is filled in the same order, so the text and the list must stay in
 * step. The entityMap filled by the constructor is shared by the query methods and passed with
 * every read. Queries return null rather than an empty list when nothing matches, and exceptions
 * are rethrown to the caller.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_SMALL_ZZSSBZBDAL数据访问类
    /// </summary>
    public class UC_SB_SMALL_ZZSSBZBDAL : VATBaseDAL
    {
        /// <summary>
        /// 用于匹配实体属性与表字段信息的映射
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
		/// UC_SB_SMALL_ZZSSBZBDAL构造函数
		/// </summary>
        public UC_SB_SMALL_ZZSSBZBDAL()
        {
            // Each key is paired with an identical column name. The eleven entries match the
            // eleven columns the statement builders below handle, so keep this map and those
            // builders in step when the column set changes.
            entityMap.Add("BNLJ_YSFW", "BNLJ_YSFW");
            entityMap.Add("BNLJ_YSHWJLW", "BNLJ_YSHWJLW");
            entityMap.Add("BQS_YSFW", "BQS_YSFW");
            entityMap.Add("BQS_YSHWJLW", "BQS_YSHWJLW");
            entityMap.Add("BY", "BY");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("LC", "LC");
            entityMap.Add("XM1", "XM1");
            entityMap.Add("XM2", "XM2");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据主键查询记录
        /// </summary>
        /// <param name="queryGUID">主键参数</param>
        /// <returns></returns>
        public UC_SB_SMALL_ZZSSBZBEntity QueryUC_SB_SMALL_ZZSSBZBByGUID(String queryGUID)
        {
            // The catch only rethrows, so the method does no cleanup of its own and any OLE DB or
            // conversion error reaches the caller.
            try
            {
                // ZJ is matched exactly here, unlike the substring match ScreenUC_SB_SMALL_ZZSSBZB
                // applies to the same column.
                string sqlCommand = "select * from [UC_SB_SMALL_ZZSSBZB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // The cast to object selects the name/value constructor of OleDbParameter, so the
                // key is passed as a value rather than read as a type code.
                paras.Add(new OleDbParameter("@QueryGUID", (object)queryGUID ));

                List<UC_SB_SMALL_ZZSSBZBEntity> entityList = ExecuteQuery<UC_SB_SMALL_ZZSSBZBEntity>(sqlCommand, paras, CommandType.Text, entityMap);
                // Only the first row is returned. If several rows share the key, the rest are
                // dropped, and an empty result gives null rather than an exception.
                if(entityList.Count > 0)
                {
                    return entityList[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部记录
        /// </summary>
        /// <returns>记录集合</returns>
        public List<UC_SB_SMALL_ZZSSBZBEntity> QueryUC_SB_SMALL_ZZSSBZBAll()
        {
            try
            {
                string sqlCommand = "select * from [UC_SB_SMALL_ZZSSBZB]";
                // No parameters are needed, so the ExecuteQuery overload without a parameter list
                // is used.
                List<UC_SB_SMALL_ZZSSBZBEntity> entityList = ExecuteQuery<UC_SB_SMALL_ZZSSBZBEntity>(sqlCommand, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so callers must null-check before
                // iterating.
                if(entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选记录
        /// </summary>
        /// <param name="entity">筛选参数</param>
        /// <returns></returns>
        public List<UC_SB_SMALL_ZZSSBZBEntity> ScreenUC_SB_SMALL_ZZSSBZB(UC_SB_SMALL_ZZSSBZBEntity entity)
        {
            try
            {
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // The condition 1=1 is always true and gives every optional filter below a clause
                // to join with ' and ', so no branch needs to know whether it is first. With no
                // filters set, the statement returns all rows.
                string sqlCommand = "select * from [UC_SB_SMALL_ZZSSBZB] where 1=1";
                // Each text filter is skipped when its property is null or empty and otherwise
                // becomes a substring match. For example, BNLJ_YSFW = "12" matches stored values
                // "12", "A12" and "120". A % or _ inside the value acts as a LIKE wildcard.
                if(!string.IsNullOrEmpty(entity.BNLJ_YSFW))
                {
                    sqlCommand += " and [BNLJ_YSFW] like '%'+@BNLJ_YSFW+'%'";
                    paras.Add(new OleDbParameter("@BNLJ_YSFW", (object)entity.BNLJ_YSFW ));
                }
                if(!string.IsNullOrEmpty(entity.BNLJ_YSHWJLW))
                {
                    sqlCommand += " and [BNLJ_YSHWJLW] like '%'+@BNLJ_YSHWJLW+'%'";
                    paras.Add(new OleDbParameter("@BNLJ_YSHWJLW", (object)entity.BNLJ_YSHWJLW ));
                }
                if(!string.IsNullOrEmpty(entity.BQS_YSFW))
                {
                    sqlCommand += " and [BQS_YSFW] like '%'+@BQS_YSFW+'%'";
                    paras.Add(new OleDbParameter("@BQS_YSFW", (object)entity.BQS_YSFW ));
                }
                if(!string.IsNullOrEmpty(entity.BQS_YSHWJLW))
                {
                    sqlCommand += " and [BQS_YSHWJLW] like '%'+@BQS_YSHWJLW+'%'";
                    paras.Add(new OleDbParameter("@BQS_YSHWJLW", (object)entity.BQS_YSHWJLW ));
                }
                if(!string.IsNullOrEmpty(entity.BY))
                {
                    sqlCommand += " and [BY] like '%'+@BY+'%'";
                    paras.Add(new OleDbParameter("@BY", (object)entity.BY ));
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlCommand += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paras.Add(new OleDbParameter("@CZWDBH", (object)entity.CZWDBH ));
                }
                // CZWDXH is tested for null rather than emptiness and compared with '=', so it is
                // the one filter that needs an exact value.
                if(entity.CZWDXH != null)
                {
                    sqlCommand += " and [CZWDXH] = @CZWDXH";
                    paras.Add(new OleDbParameter("@CZWDXH", (object)entity.CZWDXH ));
                }
                if(!string.IsNullOrEmpty(entity.LC))
                {
                    sqlCommand += " and [LC] like '%'+@LC+'%'";
                    paras.Add(new OleDbParameter("@LC", (object)entity.LC ));
                }
                if(!string.IsNullOrEmpty(entity.XM1))
                {
                    sqlCommand += " and [XM1] like '%'+@XM1+'%'";
                    paras.Add(new OleDbParameter("@XM1", (object)entity.XM1 ));
                }
                if(!string.IsNullOrEmpty(entity.XM2))
                {
                    sqlCommand += " and [XM2] like '%'+@XM2+'%'";
                    paras.Add(new OleDbParameter("@XM2", (object)entity.XM2 ));
                }
                // Even the key ZJ is a substring filter here, so a partial key can match several
                // rows. QueryUC_SB_SMALL_ZZSSBZBByGUID is the exact lookup.
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlCommand += " and [ZJ] like '%'+@ZJ+'%'";
                    paras.Add(new OleDbParameter("@ZJ", (object)entity.ZJ ));
                }
                
                // Results are always sorted by CZWDXH ascending, whatever filters were applied.
                sqlCommand += " order by [CZWDXH]";

                // paras holds only the parameters of filters that were added, in the same order as
                // their placeholders. OLE DB providers commonly bind parameters by position, so
                // the two must stay aligned.
                List<UC_SB_SMALL_ZZSSBZBEntity> entityList = ExecuteQuery<UC_SB_SMALL_ZZSSBZBEntity>(sqlCommand, paras, CommandType.Text, entityMap);
                // No matching rows gives null rather than an empty list.
                if(entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一条记录
        /// </summary>
        /// <param name="entity">参数</param>
        /// <returns></returns>
        public int InsertUC_SB_SMALL_ZZSSBZB(UC_SB_SMALL_ZZSSBZBEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes that test the same
                // conditions in the same order. This keeps the nth column lined up with the nth
                // placeholder and parameter, and changing one pass without the other misaligns
                // them.
                string sqlCommand = "insert into [UC_SB_SMALL_ZZSSBZB](";
                if(!string.IsNullOrEmpty(entity.BNLJ_YSFW))
                {
                    sqlCommand += "[BNLJ_YSFW],";
                }
                if(!string.IsNullOrEmpty(entity.BNLJ_YSHWJLW))
                {
                    sqlCommand += "[BNLJ_YSHWJLW],";
                }
                if(!string.IsNullOrEmpty(entity.BQS_YSFW))
                {
                    sqlCommand += "[BQS_YSFW],";
                }
                if(!string.IsNullOrEmpty(entity.BQS_YSHWJLW))
                {
                    sqlCommand += "[BQS_YSHWJLW],";
                }
                if(!string.IsNullOrEmpty(entity.BY))
                {
                    sqlCommand += "[BY],";
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlCommand += "[CZWDBH],";
                }
                // CZWDXH is included whenever it is non-null, since it is not tested as a string
                // for emptiness.
                if(entity.CZWDXH != null)
                {
                    sqlCommand += "[CZWDXH],";
                }
                if(!string.IsNullOrEmpty(entity.LC))
                {
                    sqlCommand += "[LC],";
                }
                if(!string.IsNullOrEmpty(entity.XM1))
                {
                    sqlCommand += "[XM1],";
                }
                if(!string.IsNullOrEmpty(entity.XM2))
                {
                    sqlCommand += "[XM2],";
                }
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlCommand += "[ZJ],";
                }
                // Drops the trailing comma left by the last included column, so "[BY],[ZJ],"
                // becomes "[BY],[ZJ]".
                sqlCommand = sqlCommand.Substring(0, sqlCommand.Length -1);
                sqlCommand += ") values (";

                // Properties that are null or empty are left out of the statement entirely, so the
                // database supplies the value for those columns.
                List<OleDbParameter> paras = new List<OleDbParameter>();
                if(!string.IsNullOrEmpty(entity.BNLJ_YSFW))
                {
                    sqlCommand += "@BNLJ_YSFW,";
                    paras.Add(new OleDbParameter("@BNLJ_YSFW", (object)entity.BNLJ_YSFW ));
                }
                if(!string.IsNullOrEmpty(entity.BNLJ_YSHWJLW))
                {
                    sqlCommand += "@BNLJ_YSHWJLW,";
                    paras.Add(new OleDbParameter("@BNLJ_YSHWJLW", (object)entity.BNLJ_YSHWJLW ));
                }
                if(!string.IsNullOrEmpty(entity.BQS_YSFW))
                {
                    sqlCommand += "@BQS_YSFW,";
                    paras.Add(new OleDbParameter("@BQS_YSFW", (object)entity.BQS_YSFW ));
                }
                if(!string.IsNullOrEmpty(entity.BQS_YSHWJLW))
                {
                    sqlCommand += "@BQS_YSHWJLW,";
                    paras.Add(new OleDbParameter("@BQS_YSHWJLW", (object)entity.BQS_YSHWJLW ));
                }
                if(!string.IsNullOrEmpty(entity.BY))
                {
                    sqlCommand += "@BY,";
                    paras.Add(new OleDbParameter("@BY", (object)entity.BY ));
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlCommand += "@CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", (object)entity.CZWDBH ));
                }
                if(entity.CZWDXH != null)
                {
                    sqlCommand += "@CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", (object)entity.CZWDXH ));
                }
                if(!string.IsNullOrEmpty(entity.LC))
                {
                    sqlCommand += "@LC,";
                    paras.Add(new OleDbParameter("@LC", (object)entity.LC ));
                }
                if(!string.IsNullOrEmpty(entity.XM1))
                {
                    sqlCommand += "@XM1,";
                    paras.Add(new OleDbParameter("@XM1", (object)entity.XM1 ));
                }
                if(!string.IsNullOrEmpty(entity.XM2))
                {
                    sqlCommand += "@XM2,";
                    paras.Add(new OleDbParameter("@XM2", (object)entity.XM2 ));
                }
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlCommand += "@ZJ,";
                    paras.Add(new OleDbParameter("@ZJ", (object)entity.ZJ ));
                }
                // The same trim is applied to the placeholder list, giving for example "values
                // (@BY,@ZJ)".
                sqlCommand = sqlCommand.Substring(0, sqlCommand.Length -1);
                sqlCommand += ")";
                
                // The int from ExecuteCompilation is returned unchanged.
                return this.ExecuteCompilation(sqlCommand, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="entity">参数</param>
        /// <returns></returns>
        public int UpdateUC_SB_SMALL_ZZSSBZB(UC_SB_SMALL_ZZSSBZBEntity entity)
        {
            try
            {
                // Unlike the insert, every column except ZJ is always written. A null or empty
                // property is sent as DBNull.Value, so updating from a partly filled entity clears
                // every column it leaves empty.
                string sqlCommand = "update [UC_SB_SMALL_ZZSSBZB] set ";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // Both branches emit the same SET text and differ only in the parameter value.
                // This keeps the placeholder order fixed as BNLJ_YSFW, BNLJ_YSHWJLW, BQS_YSFW,
                // BQS_YSHWJLW, BY, CZWDBH, CZWDXH, LC, XM1, XM2.
                if(!string.IsNullOrEmpty(entity.BNLJ_YSFW))
                {
                    sqlCommand += "[BNLJ_YSFW] = @BNLJ_YSFW,";
                    paras.Add(new OleDbParameter("@BNLJ_YSFW", (object)entity.BNLJ_YSFW ));
                }
                else
                {
                    sqlCommand += "[BNLJ_YSFW] = @BNLJ_YSFW,";
                    paras.Add(new OleDbParameter("@BNLJ_YSFW", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.BNLJ_YSHWJLW))
                {
                    sqlCommand += "[BNLJ_YSHWJLW] = @BNLJ_YSHWJLW,";
                    paras.Add(new OleDbParameter("@BNLJ_YSHWJLW", (object)entity.BNLJ_YSHWJLW ));
                }
                else
                {
                    sqlCommand += "[BNLJ_YSHWJLW] = @BNLJ_YSHWJLW,";
                    paras.Add(new OleDbParameter("@BNLJ_YSHWJLW", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.BQS_YSFW))
                {
                    sqlCommand += "[BQS_YSFW] = @BQS_YSFW,";
                    paras.Add(new OleDbParameter("@BQS_YSFW", (object)entity.BQS_YSFW ));
                }
                else
                {
                    sqlCommand += "[BQS_YSFW] = @BQS_YSFW,";
                    paras.Add(new OleDbParameter("@BQS_YSFW", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.BQS_YSHWJLW))
                {
                    sqlCommand += "[BQS_YSHWJLW] = @BQS_YSHWJLW,";
                    paras.Add(new OleDbParameter("@BQS_YSHWJLW", (object)entity.BQS_YSHWJLW ));
                }
                else
                {
                    sqlCommand += "[BQS_YSHWJLW] = @BQS_YSHWJLW,";
                    paras.Add(new OleDbParameter("@BQS_YSHWJLW", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.BY))
                {
                    sqlCommand += "[BY] = @BY,";
                    paras.Add(new OleDbParameter("@BY", (object)entity.BY ));
                }
                else
                {
                    sqlCommand += "[BY] = @BY,";
                    paras.Add(new OleDbParameter("@BY", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlCommand += "[CZWDBH] = @CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", (object)entity.CZWDBH ));
                }
                else
                {
                    sqlCommand += "[CZWDBH] = @CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is tested for null only, so any non-null value is written as is.
                if(entity.CZWDXH != null)
                {
                    sqlCommand += "[CZWDXH] = @CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", (object)entity.CZWDXH ));
                }
                else
                {
                    sqlCommand += "[CZWDXH] = @CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.LC))
                {
                    sqlCommand += "[LC] = @LC,";
                    paras.Add(new OleDbParameter("@LC", (object)entity.LC ));
                }
                else
                {
                    sqlCommand += "[LC] = @LC,";
                    paras.Add(new OleDbParameter("@LC", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.XM1))
                {
                    sqlCommand += "[XM1] = @XM1,";
                    paras.Add(new OleDbParameter("@XM1", (object)entity.XM1 ));
                }
                else
                {
                    sqlCommand += "[XM1] = @XM1,";
                    paras.Add(new OleDbParameter("@XM1", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.XM2))
                {
                    sqlCommand += "[XM2] = @XM2,";
                    paras.Add(new OleDbParameter("@XM2", (object)entity.XM2 ));
                }
                else
                {
                    sqlCommand += "[XM2] = @XM2,";
                    paras.Add(new OleDbParameter("@XM2", DBNull.Value));
                }
                // Removes the comma after the last SET item. Because all ten columns are always
                // added, the list is never empty at this point.
                sqlCommand = sqlCommand.Substring(0, sqlCommand.Length -1);
                
                // ZJ selects the row and is never itself updated. Its parameter is added last to
                // match its place at the end of the text.
                sqlCommand += " where ZJ = @ZJ";
                paras.Add(new OleDbParameter("@ZJ", (object)entity.ZJ ));

                return this.ExecuteCompilation(sqlCommand, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="deleteGUID">删除主键的参数</param>
        /// <returns></returns>
        public int DeleteUC_SB_SMALL_ZZSSBZB(String deleteGUID)
        {
            try
            {
                // Removes every row whose ZJ equals the argument.
                string sqlCommand = "delete from [UC_SB_SMALL_ZZSSBZB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@DeleteGUID", (object)deleteGUID ));

                return this.ExecuteCompilation(sqlCommand, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据填写单号删除记录
        /// </summary>
        /// <param name="CZWDBH">填写单号</param>
        /// <returns></returns>
        public int DeleteUC_SB_SMALL_ZZSSBZBByCZWDBH(String CZWDBH)
        {
            try
            {
                // Removes every row sharing the given CZWDBH, which may be several rows rather
                // than one.
                string sqlCommand = "delete from [UC_SB_SMALL_ZZSSBZB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@CZWDBH", (object)CZWDBH));

                return this.ExecuteCompilation(sqlCommand, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }

}
