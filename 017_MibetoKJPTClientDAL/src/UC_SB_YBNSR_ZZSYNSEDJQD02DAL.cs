/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZSYNSEDJQD02 table through the query and execute
 * helpers inherited from VATBaseDAL. Each method builds its SQL text by string concatenation but
 * passes every value as an OleDbParameter. Lookups and deletes match on one column, either ZJ or
 * CZWDBH, while the screen, insert and update methods walk the entity fields in one fixed order.
 * The entityMap filled by the constructor is handed to every read so rows come back as entity
 * objects. Reads return null rather than an empty list when nothing matches, and writes return the
 * row count from ExecuteCompilation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 作业：UC_SB_YBNSR_ZZSYNSEDJQD02 的摘要说明。
    /// 版本：2016.08.23-2
    /// 日期：2016年8月23日 
    /// </summary>
    public class UC_SB_YBNSR_ZZSYNSEDJQD02DAL : VATBaseDAL
    {
        /// <summary>
        /// 初始化实体对象的映射信息。
        /// 通过该映射信息，实体类与数据库表之间进行访问。
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数.
        /// 初始化对象的映射信息。
        /// </summary>
        public UC_SB_YBNSR_ZZSYNSEDJQD02DAL()
        {
            //初始化对象的映射信息
            entityMap.Add("BBXMBM", "BBXMBM" );
            entityMap.Add("BBXMMC", "BBXMMC" );
            entityMap.Add("BQSBDJSE", "BQSBDJSE" );
            entityMap.Add("BQWDJSE", "BQWDJSE" );
            entityMap.Add("BQYDJSE", "BQYDJSE" );
            entityMap.Add("CZWDBH", "CZWDBH" );
            entityMap.Add("CZWDXH", "CZWDXH" );
            entityMap.Add("SQWDJSE", "SQWDJSE" );
            entityMap.Add("XJ", "XJ" );
            // Keys and values are identical in all ten entries, so each entity property and its
            // column share one name. ZJ is the column that the GUID lookup, the update's where
            // clause and the GUID delete all match on.
            entityMap.Add("ZJ", "ZJ" );
        }

        /// <summary>
        /// 根据指定GUID条件查询数据库表返回对应的实体对象
        /// </summary>
        /// <returns>
        /// 符合条件的实体对象
        /// </returns>
        /// <remarks>
        /// 此查询返回的对象对应一条数据库的记录数据。
        /// 主键作为查询条件。
        /// </remarks>
        public UC_SB_YBNSR_ZZSYNSEDJQD02Entity QueryUC_SB_YBNSR_ZZSYNSEDJQD02ByGUID(string queryGUID)
        {
            // Matches ZJ by exact equality and keeps only the first element of the result list. If
            // several rows share one ZJ value the others are dropped, and no match yields null.
            try
            {
                //构造SQL语句
                string compilation = "select * from [UC_SB_YBNSR_ZZSYNSEDJQD02] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                //执行SQL语句
                List<UC_SB_YBNSR_ZZSYNSEDJQD02Entity> uc_sb_ybnsr_zzsynsedjqd02List = ExecuteQuery<UC_SB_YBNSR_ZZSYNSEDJQD02Entity>(compilation, parameterList, CommandType.Text, entityMap);

                //创建返回值
                if (uc_sb_ybnsr_zzsynsedjqd02List.Count > 0) return uc_sb_ybnsr_zzsynsedjqd02List[0];
                else return null;
            }
            catch (Exception ex)
            {
                // The catch only rethrows, so an error from building the SQL or from ExecuteQuery
                // reaches the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 查询本数据库表对应的全部对象信息。
        /// </summary>
        /// <returns>
        /// 包含数据库表全部信息的实体对象列表信息。
        /// </returns>
        /// <remarks>
        /// 此查询返回数据库表全部数据信息对应对象列表。
        /// </remarks>
        public List<UC_SB_YBNSR_ZZSYNSEDJQD02Entity> QueryUC_SB_YBNSR_ZZSYNSEDJQD02All()
        {
            // Loads every row with no filter and no order clause. Callers get null, not an empty
            // list, when the table has no rows, so they must test for null before iterating.
            try
            {
                //构造SQL语句
                string compilation = "select * from [UC_SB_YBNSR_ZZSYNSEDJQD02]";

                //执行SQL语句
                List<UC_SB_YBNSR_ZZSYNSEDJQD02Entity> uc_sb_ybnsr_zzsynsedjqd02List = ExecuteQuery<UC_SB_YBNSR_ZZSYNSEDJQD02Entity>(compilation, CommandType.Text, entityMap);

                //创建返回值
                if (uc_sb_ybnsr_zzsynsedjqd02List.Count > 0) return uc_sb_ybnsr_zzsynsedjqd02List;
                else return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照对象中的查询条件（不包含为Null或空的条件）筛选数据库表，返回按CZWDXH排序的实体对象列表。
        /// </summary>
        public List<UC_SB_YBNSR_ZZSYNSEDJQD02Entity> ScreenUC_SB_YBNSR_ZZSYNSEDJQD02(UC_SB_YBNSR_ZZSYNSEDJQD02Entity entity)
        {
            // Builds an AND-only filter. The leading where 1=1 lets every condition start with "
            // and " whether or not an earlier one was added. A null or empty field adds nothing,
            // so an entity with every field empty returns the whole table sorted by CZWDXH.
            try
            {
                //创建参数列表
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                //按照查询条件，构造SQL语句。防止SQL注入。
                string compilation = "select * from [UC_SB_YBNSR_ZZSYNSEDJQD02] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // String fields match as substrings because the '%' wildcards are joined
                    // around the parameter inside the SQL, and the value itself is passed without
                    // them. For example, BBXMBM "01" matches stored values "0102" and "A01".
                    compilation += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    compilation += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BQSBDJSE))
                {
                    compilation += " and [BQSBDJSE] like '%'+@BQSBDJSE+'%'";
                    parameterList.Add(new OleDbParameter("@BQSBDJSE", entity.BQSBDJSE));
                }
                if (!string.IsNullOrEmpty(entity.BQWDJSE))
                {
                    compilation += " and [BQWDJSE] like '%'+@BQWDJSE+'%'";
                    parameterList.Add(new OleDbParameter("@BQWDJSE", entity.BQWDJSE));
                }
                if (!string.IsNullOrEmpty(entity.BQYDJSE))
                {
                    compilation += " and [BQYDJSE] like '%'+@BQYDJSE+'%'";
                    parameterList.Add(new OleDbParameter("@BQYDJSE", entity.BQYDJSE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    compilation += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, not empty, and matched by equality rather
                // than LIKE. For example, BBXMMC "ab" plus CZWDXH 3 yields where 1=1 and [BBXMMC]
                // like '%'+@BBXMMC+'%' and [CZWDXH] = @CZWDXH order by CZWDXH, with two
                // parameters.
                if (entity.CZWDXH != null)
                {
                    compilation += " and [CZWDXH] = @CZWDXH";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.SQWDJSE))
                {
                    compilation += " and [SQWDJSE] like '%'+@SQWDJSE+'%'";
                    parameterList.Add(new OleDbParameter("@SQWDJSE", entity.SQWDJSE));
                }
                if (!string.IsNullOrEmpty(entity.XJ))
                {
                    compilation += " and [XJ] like '%'+@XJ+'%'";
                    parameterList.Add(new OleDbParameter("@XJ", entity.XJ));
                }
                // ZJ is matched as a substring here, unlike the exact match in the GUID lookup and
                // delete, so a partial key can return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    compilation += " and [ZJ] like '%'+@ZJ+'%'";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // The sort is appended after every condition so it stays the last clause. As with
                // the other reads, an empty result comes back as null.
                compilation += " order by CZWDXH";
                //执行SQL语句
                List<UC_SB_YBNSR_ZZSYNSEDJQD02Entity> uc_sb_ybnsr_zzsynsedjqd02List = ExecuteQuery<UC_SB_YBNSR_ZZSYNSEDJQD02Entity>(compilation, parameterList, CommandType.Text, entityMap);

                //创建返回值
                if (uc_sb_ybnsr_zzsynsedjqd02List.Count > 0) return uc_sb_ybnsr_zzsynsedjqd02List;
                else return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 将查询条件的对象信息插入数据到数据库的表中。
        /// </summary>
        /// <returns>
        /// 插入数据的行数（成功：1,失败：0）
        /// </returns>
        /// <remarks>
        /// 将对象中存储的查询条件（不包含为Null或空的查询条件）插入到对应的数据库表中。
        /// </remarks>
        public int InsertUC_SB_YBNSR_ZZSYNSEDJQD02(UC_SB_YBNSR_ZZSYNSEDJQD02Entity entity)
        {
            // Builds the column list and the values list in two passes over the same field tests
            // in the same order. This way the nth column pairs with the nth placeholder and the
            // nth parameter. Null or empty fields are left out of the insert entirely instead of
            // being written as DBNull.
            try
            {
                //构造SQL语句
                string compilation = "insert into [UC_SB_YBNSR_ZZSYNSEDJQD02](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    compilation += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    compilation += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BQSBDJSE))
                {
                    compilation += "[BQSBDJSE],";
                }
                if (!string.IsNullOrEmpty(entity.BQWDJSE))
                {
                    compilation += "[BQWDJSE],";
                }
                if (!string.IsNullOrEmpty(entity.BQYDJSE))
                {
                    compilation += "[BQYDJSE],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    compilation += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    compilation += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.SQWDJSE))
                {
                    compilation += "[SQWDJSE],";
                }
                if (!string.IsNullOrEmpty(entity.XJ))
                {
                    compilation += "[XJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    compilation += "[ZJ],";
                }
                // Every column was appended with a trailing comma, so the last character is cut
                // before the list is closed. For BBXMBM "A" and ZJ "G", the text at this point is
                // insert into [UC_SB_YBNSR_ZZSYNSEDJQD02]([BBXMBM],[ZJ].
                compilation = compilation.Substring(0, compilation.Length - 1);
                compilation += ") values (";
                // Parameters are created only in this second pass, so each is added once and in
                // the order its placeholder appears. This matters because OleDbCommand binds
                // parameters by position rather than by name.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    compilation += "@BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    compilation += "@BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BQSBDJSE))
                {
                    compilation += "@BQSBDJSE,";
                    parameterList.Add(new OleDbParameter("@BQSBDJSE", entity.BQSBDJSE));
                }
                if (!string.IsNullOrEmpty(entity.BQWDJSE))
                {
                    compilation += "@BQWDJSE,";
                    parameterList.Add(new OleDbParameter("@BQWDJSE", entity.BQWDJSE));
                }
                if (!string.IsNullOrEmpty(entity.BQYDJSE))
                {
                    compilation += "@BQYDJSE,";
                    parameterList.Add(new OleDbParameter("@BQYDJSE", entity.BQYDJSE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    compilation += "@CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    compilation += "@CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.SQWDJSE))
                {
                    compilation += "@SQWDJSE,";
                    parameterList.Add(new OleDbParameter("@SQWDJSE", entity.SQWDJSE));
                }
                if (!string.IsNullOrEmpty(entity.XJ))
                {
                    compilation += "@XJ,";
                    parameterList.Add(new OleDbParameter("@XJ", entity.XJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    compilation += "@ZJ,";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Applies the same trailing-comma cut as the column list. The example above
                // finishes as values (@BBXMBM,@ZJ) with two parameters.
                compilation = compilation.Substring(0, compilation.Length - 1);
                compilation += ")";
                return ExecuteCompilation(compilation, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Rethrows so a failure in ExecuteCompilation reaches the caller rather than being
                // turned into a count here.
                throw ex;
            }
        }

        /// <summary>
        /// 更新对象信息到数据库的表中。
        /// </summary>
        /// <returns>
        /// 更新数据的行数（成功：n,失败：0，成功更新的行数可能大于1条，难以控制。）
        /// </returns>
        /// <remarks>
        /// 将对象中存储的信息更新到对应的数据库表中.
        /// 更新的条件为对应的主键。
        /// </remarks>
        public int UpdateUC_SB_YBNSR_ZZSYNSEDJQD02(UC_SB_YBNSR_ZZSYNSEDJQD02Entity entity)
        {
            // Writes every non-key column on each call. A null or empty field is sent as
            // DBNull.Value instead of being skipped, so the update replaces the stored value with
            // NULL, unlike insert, which omits such columns. ZJ is not in the set list and serves
            // only as the match condition.
            try
            {
                //构造SQL语句
                string compilation = "update [UC_SB_YBNSR_ZZSYNSEDJQD02] set ";

                //创建参数化对象的列表
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    compilation += "[BBXMBM] = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    compilation += "[BBXMBM] = @BBXMBM,";
                    // Both branches emit the same set clause and differ only in the parameter
                    // value. This keeps nine set placeholders plus the key, whichever fields are
                    // filled.
                    parameterList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    compilation += "[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    compilation += "[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BQSBDJSE))
                {
                    compilation += "[BQSBDJSE] = @BQSBDJSE,";
                    parameterList.Add(new OleDbParameter("@BQSBDJSE", entity.BQSBDJSE));
                }
                else
                {
                    compilation += "[BQSBDJSE] = @BQSBDJSE,";
                    parameterList.Add(new OleDbParameter("@BQSBDJSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BQWDJSE))
                {
                    compilation += "[BQWDJSE] = @BQWDJSE,";
                    parameterList.Add(new OleDbParameter("@BQWDJSE", entity.BQWDJSE));
                }
                else
                {
                    compilation += "[BQWDJSE] = @BQWDJSE,";
                    parameterList.Add(new OleDbParameter("@BQWDJSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BQYDJSE))
                {
                    compilation += "[BQYDJSE] = @BQYDJSE,";
                    parameterList.Add(new OleDbParameter("@BQYDJSE", entity.BQYDJSE));
                }
                else
                {
                    compilation += "[BQYDJSE] = @BQYDJSE,";
                    parameterList.Add(new OleDbParameter("@BQYDJSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    compilation += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    compilation += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // As elsewhere, CZWDXH is checked only for null, so any non-null value, including
                // a default one, is written.
                if (entity.CZWDXH != null)
                {
                    compilation += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    compilation += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SQWDJSE))
                {
                    compilation += "[SQWDJSE] = @SQWDJSE,";
                    parameterList.Add(new OleDbParameter("@SQWDJSE", entity.SQWDJSE));
                }
                else
                {
                    compilation += "[SQWDJSE] = @SQWDJSE,";
                    parameterList.Add(new OleDbParameter("@SQWDJSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XJ))
                {
                    compilation += "[XJ] = @XJ,";
                    parameterList.Add(new OleDbParameter("@XJ", entity.XJ));
                }
                else
                {
                    compilation += "[XJ] = @XJ,";
                    parameterList.Add(new OleDbParameter("@XJ", DBNull.Value));
                }
                // Removes the comma after the last set clause before the where is added. For
                // BBXMBM "A", ZJ "G" and every other field empty, the text is set [BBXMBM] =
                // @BBXMBM, … ,[XJ] = @XJ where ZJ = @ZJ with ten parameters, eight of them
                // DBNull.Value.
                compilation = compilation.Substring(0, compilation.Length - 1);
                compilation += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder is the last one in the
                // text. It goes in as is, with no empty-string check.
                parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                //执行SQL语句
                return ExecuteCompilation(compilation, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照GUID指定的条件删除数据库中对应的数据。
        /// </summary>
        /// <returns>
        /// 删除数据的行数（成功：1,失败：0）
        /// </returns>
        /// <remarks>
        /// 删除的条件为对应的主键。
        /// </remarks>
        public int DeleteUC_SB_YBNSR_ZZSYNSEDJQD02(string deleteGUID)
        {
            // Removes the row whose ZJ equals the given value exactly and returns the row count
            // passed back by ExecuteCompilation.
            try
            {
                //构造SQL语句
                string compilation = "delete from [UC_SB_YBNSR_ZZSYNSEDJQD02] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // A single parameter lines up with the single placeholder, so the positional
                // binding needs no further ordering.
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                //执行SQL语句
                return ExecuteCompilation(compilation, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照CZWDBH指定的条件删除数据库中对应的数据.
        /// <param name="CZWDBH">纳税申报主单表gui</param>
        /// <returns>
        /// 返回操作数据库命令的结果（删除的行数）。
        /// </returns> 
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZSYNSEDJQD02ByCZWDBH(string CZWDBH)
        {
            // Deletes by exact CZWDBH equality, so every row sharing that value is removed at once
            // and the returned count can exceed one. This is the exact-match counterpart of the
            // substring CZWDBH filter in the screen method.
            try
            {
                //构造SQL语句
                string compilation = "delete from [UC_SB_YBNSR_ZZSYNSEDJQD02] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                //执行SQL语句
                return ExecuteCompilation(compilation, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Rethrows so a failed bulk delete is reported to the caller rather than
                // swallowed.
                throw ex;
            }
        }
    }
}
