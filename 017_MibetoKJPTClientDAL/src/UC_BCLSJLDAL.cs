/*
 * Reads and writes rows of the UC_BCLSJL SQLite table through the inherited ExecuteQuery and
 * ExecuteCompilation helpers, using ZJ as the key for lookup, update and delete. Each method
 * builds its SQL text by concatenation but passes every value as a named SQLiteParameter. Filter
 * and insert statements are built column by column from the entity and leave out empty strings,
 * while the update writes NULL for them. The entityMap filled in the constructor is handed to
 * every query call, and query methods return null rather than an empty list when no row comes
 * back.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data.Common;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_BCLSJLDAL数据访问层。	
    /// </summary>
    public class UC_BCLSJLDAL : SqlLiteSbDBDAL
    {
        /// <summary>
        /// Column-to-property pairs passed to each ExecuteQuery call, where every entry maps a name
        /// to itself. Because Dictionary.Add throws on a repeated key, listing a column twice in
        /// the constructor makes construction fail.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public UC_BCLSJLDAL()
        {
            // Seven entries, one for each column named in the SQL below, including GXSJ, which the
            // filter method never uses.
            entityMap.Add("BCZT", "BCZT");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("LSH", "LSH");
            entityMap.Add("NSRDZDAH", "NSRDZDAH");
            entityMap.Add("PZZLDM", "PZZLDM");
            entityMap.Add("ZJ", "ZJ");

        }

        #region 基本操作

        /// <summary>
        /// 根据ID(查询唯一一条数据)
        /// </summary>
        /// <param name="queryGUID">ID</param>
        public UC_BCLSJLEntity QueryUC_BCLSJLByGUID(string queryGUID)
        {
            try
            {
                // Matches on ZJ; if several rows share a ZJ value, only the first one returned is
                // kept.
                string sql = "select * from [UC_BCLSJL] where [ZJ] = @QueryGUID";
                List<SQLiteParameter> paraList = new List<SQLiteParameter>();
                paraList.Add(new SQLiteParameter("@QueryGUID", queryGUID));
                List<UC_BCLSJLEntity> entityList = this.ExecuteQuery<UC_BCLSJLEntity>(sql, paraList, CommandType.Text, entityMap);
                // No match gives null, so callers must check the result before using it.
                if (entityList.Count > 0)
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
        /// 获取全部数据
        /// </summary>
        public List<UC_BCLSJLEntity> QueryUC_BCLSJLAll()
        {
            try
            {
                string sql = "select * from [UC_BCLSJL]";
                // Uses the ExecuteQuery overload without a parameter list because the statement
                // has no placeholders.
                List<UC_BCLSJLEntity> entityList = this.ExecuteQuery<UC_BCLSJLEntity>(sql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list.
                if (entityList.Count > 0)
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
        /// 不定条件查询
        /// </summary>
        /// <param name="entity">查询条件</param>
        public List<UC_BCLSJLEntity> ScreenUC_BCLSJL(UC_BCLSJLEntity entity)
        {
            try
            {
                // entity must not be null, because the first property read would throw a
                // NullReferenceException.
                List<SQLiteParameter> paraList = new List<SQLiteParameter>();
                // The constant 1=1 lets each optional filter start with " and " whether or not an
                // earlier one was added. When no filter is set, the statement returns every row.
                string sql = "select * from [UC_BCLSJL] where 1=1";

                    
                // A filter applies only when its string is neither null nor empty, so an empty
                // value cannot be used to search for empty columns. GXSJ has no filter here.
                if (!string.IsNullOrEmpty(entity.BCZT))
                {
                    sql += " and [BCZT] = @BCZT";
                    paraList.Add(new SQLiteParameter("@BCZT", entity.BCZT));
                }
                    
                    
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] = @CZWDBH";
                    paraList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                    
                    
                if (!string.IsNullOrEmpty(entity.LSH))
                {
                    sql += " and [LSH] = @LSH";
                    paraList.Add(new SQLiteParameter("@LSH", entity.LSH));
                }
                    
                    
                if (!string.IsNullOrEmpty(entity.NSRDZDAH))
                {
                    sql += " and [NSRDZDAH] = @NSRDZDAH";
                    paraList.Add(new SQLiteParameter("@NSRDZDAH", entity.NSRDZDAH));
                }
                    
                    
                if (!string.IsNullOrEmpty(entity.PZZLDM))
                {
                    sql += " and [PZZLDM] = @PZZLDM";
                    paraList.Add(new SQLiteParameter("@PZZLDM", entity.PZZLDM));
                }
                    
                    
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] = @ZJ";
                    paraList.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                    
                
                // Example: with BCZT "1" and ZJ "k" set and the other fields empty, the text
                // becomes "select * from [UC_BCLSJL] where 1=1 and [BCZT] = @BCZT and [ZJ] = @ZJ"
                // with two parameters.
                List<UC_BCLSJLEntity> entityList = this.ExecuteQuery<UC_BCLSJLEntity>(sql, paraList, CommandType.Text, entityMap);
                if (entityList.Count > 0)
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
        /// 新增一条
        /// </summary>
        /// <param name="entity">新增对象</param>
        /// <returns>受影响行数</returns>
        public int InsertUC_BCLSJL(UC_BCLSJLEntity entity)
        {
            try
            {
                // Two passes with the same tests in the same order build the column list and the
                // value list. SQL pairs columns with values by position, so a column added or
                // changed in one pass must be changed the same way in the other.
                string sql = "insert into [UC_BCLSJL](";

                    
                if (!string.IsNullOrEmpty(entity.BCZT))
                {
                    sql += "[BCZT],";
                }
                    
                    
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                    
                    
                // GXSJ is included when its ToString result is non-empty, unlike the string
                // columns, which are tested directly.
                if (!string.IsNullOrEmpty(entity.GXSJ.ToString()))
                {
                    sql += "[GXSJ],";
                }
                    
                    
                if (!string.IsNullOrEmpty(entity.LSH))
                {
                    sql += "[LSH],";
                }
                    
                    
                if (!string.IsNullOrEmpty(entity.NSRDZDAH))
                {
                    sql += "[NSRDZDAH],";
                }
                    
                    
                if (!string.IsNullOrEmpty(entity.PZZLDM))
                {
                    sql += "[PZZLDM],";
                }
                    
                    
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                    

                // Drops the comma left after the last column name.
                sql = sql.Substring(0, sql.Length - 1);



                sql += ") values (";

                List<SQLiteParameter> paraList = new List<SQLiteParameter>();
                    
                if (!string.IsNullOrEmpty(entity.BCZT))
                {
                    sql += "@BCZT,";
                    paraList.Add(new SQLiteParameter("@BCZT", entity.BCZT));
                }
            
                    
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    paraList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
            
                    
                if (!string.IsNullOrEmpty(entity.GXSJ.ToString()))
                {
                    sql += "@GXSJ,";
                    paraList.Add(new SQLiteParameter("@GXSJ", entity.GXSJ));
                }
            
                    
                if (!string.IsNullOrEmpty(entity.LSH))
                {
                    sql += "@LSH,";
                    paraList.Add(new SQLiteParameter("@LSH", entity.LSH));
                }
            
                    
                if (!string.IsNullOrEmpty(entity.NSRDZDAH))
                {
                    sql += "@NSRDZDAH,";
                    paraList.Add(new SQLiteParameter("@NSRDZDAH", entity.NSRDZDAH));
                }
            
                    
                if (!string.IsNullOrEmpty(entity.PZZLDM))
                {
                    sql += "@PZZLDM,";
                    paraList.Add(new SQLiteParameter("@PZZLDM", entity.PZZLDM));
                }
            
                    
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    paraList.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
            
                // Example: with only BCZT and ZJ set, the first trim leaves "insert into
                // [UC_BCLSJL]([BCZT],[ZJ]". Appending ") values (@BCZT,@ZJ," and trimming again
                // gives "... values (@BCZT,@ZJ" before the closing parenthesis.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Columns left out of the insert take the table's default for them, or NULL if the
                // table defines none.
                int result = this.ExecuteCompilation(sql, paraList, CommandType.Text);

                return result;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 按ID更新
        /// </summary>
        /// <returns>受影响行数</returns>
        public int UpdateUC_BCLSJL(UC_BCLSJLEntity entity)
        {
            try
            {
                // Unlike the insert, every non-key column is always written. A null or empty
                // property sets its column to NULL through DBNull.Value, so callers must pass a
                // fully populated entity to avoid clearing stored data.
                string sql = "update [UC_BCLSJL] set ";
                List<SQLiteParameter> paraList = new List<SQLiteParameter>();                
                if (!string.IsNullOrEmpty(entity.BCZT))
                {
                    sql += "[BCZT] = @BCZT,";
                    paraList.Add(new SQLiteParameter("@BCZT", entity.BCZT));
                }
                else
                {
                    sql += "[BCZT] = @BCZT,";
                    paraList.Add(new SQLiteParameter("@BCZT",  DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    paraList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    paraList.Add(new SQLiteParameter("@CZWDBH",  DBNull.Value));
                }
                
                // GXSJ uses the same ToString test as in the insert and falls back to NULL
                // otherwise.
                if (!string.IsNullOrEmpty(entity.GXSJ.ToString()))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    paraList.Add(new SQLiteParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    paraList.Add(new SQLiteParameter("@GXSJ",  DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.LSH))
                {
                    sql += "[LSH] = @LSH,";
                    paraList.Add(new SQLiteParameter("@LSH", entity.LSH));
                }
                else
                {
                    sql += "[LSH] = @LSH,";
                    paraList.Add(new SQLiteParameter("@LSH",  DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.NSRDZDAH))
                {
                    sql += "[NSRDZDAH] = @NSRDZDAH,";
                    paraList.Add(new SQLiteParameter("@NSRDZDAH", entity.NSRDZDAH));
                }
                else
                {
                    sql += "[NSRDZDAH] = @NSRDZDAH,";
                    paraList.Add(new SQLiteParameter("@NSRDZDAH",  DBNull.Value));
                }
                
                if (!string.IsNullOrEmpty(entity.PZZLDM))
                {
                    sql += "[PZZLDM] = @PZZLDM,";
                    paraList.Add(new SQLiteParameter("@PZZLDM", entity.PZZLDM));
                }
                else
                {
                    sql += "[PZZLDM] = @PZZLDM,";
                    paraList.Add(new SQLiteParameter("@PZZLDM",  DBNull.Value));
                }
                

                // Removes the comma after the last assignment before the where clause is appended.
                sql = sql.Substring(0, sql.Length - 1);
                
                // ZJ is never assigned, so the key cannot be changed here. A ZJ that matches no
                // row updates nothing.
                sql += " where ZJ = @ZJ";
                paraList.Add(new SQLiteParameter("@ZJ", entity.ZJ));    
                int result = this.ExecuteCompilation(sql, paraList, CommandType.Text);

                return result;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// 根据ID删除数据
        /// </summary>
        /// <param name="deleteGUID">ID</param>
        /// <returns>受影响行数</returns>
        public int DeleteUC_BCLSJL(string deleteGUID)
        {
            try
            {
                // Every row whose ZJ equals the argument is removed, and an unmatched value
                // deletes nothing.
                string sql = "delete from [UC_BCLSJL] where [ZJ] = @DeleteGUID";
                List<SQLiteParameter> paraList = new List<SQLiteParameter>();
                paraList.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(sql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {

                throw ex;
            }
           }
        #endregion
    }
}
