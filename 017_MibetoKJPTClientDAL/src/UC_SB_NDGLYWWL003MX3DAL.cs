/*
 * Reads and writes rows of the UC_SB_NDGLYWWL003MX3 table through OleDb, converting between result
 * rows and UC_SB_NDGLYWWL003MX3Entity objects. Every query passes entityMap to the inherited
 * ExecuteQuery to match result columns to entity members, and every write goes through the
 * inherited ExecuteCompilation with a parameter list built here. The column ZJ serves as the row
 * key for lookup, update and delete, while CZWDBH lets a whole group of rows be deleted at once.
 * SQL text is assembled by concatenation, but every value travels as an OleDbParameter, and since
 * OleDb binds parameters by position, placeholders and added parameters must stay in the same
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Table access class built on SDSNBBaseDAL for execution; the only state declared here is the
    /// column map filled in the constructor.
    /// </summary>
    public class UC_SB_NDGLYWWL003MX3DAL : SDSNBBaseDAL
    {
        //ORM映射关系(key是对应数据结果集的字段名，value是相对应实体类中的字段的名字)
        Dictionary<string,string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_NDGLYWWL003MX3DAL()
        {
            //初始化ORM实体类映射表
            entityMap.Add("BBXMBM","BBXMBM");
            // Keys and values are identical, so each result column feeds the entity member of the
            // same name. A new column must be added here and also in the screen, insert and update
            // methods, since those list fields by hand.
            entityMap.Add("BBXMMC","BBXMMC");
            entityMap.Add("BZ","BZ");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("DJFF","DJFF");
            entityMap.Add("GJDQ","GJDQ");
            entityMap.Add("GXR","GXR");
            entityMap.Add("GXSJ","GXSJ");
            entityMap.Add("HC","HC");
            entityMap.Add("JWGLFFMC","JWGLFFMC");
            entityMap.Add("JYJE","JYJE");
            // ZJ is the column that the by-key query, the update and the delete by GUID match on.
            entityMap.Add("ZJ","ZJ");
        }
        
        /// <summary>
        /// 查询UC_SB_NDGLYWWL003MX3实体By GUID（GUID为主键GUID）
        /// </summary>
        /// <param name="queryGUID">GUID主键</param>
        /// <returns>符合条件的实体</returns>
        public UC_SB_NDGLYWWL003MX3Entity QueryUC_SB_NDGLYWWL003MX3ByGUID(string queryGUID)
        {
            try
            {
                //定义操作该表的sql语句
                string sql = "select * from [UC_SB_NDGLYWWL003MX3] where [ZJ] = @QueryGUID";
                
                //定义表的参数数组
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Only one parameter is bound, so positional binding cannot misalign here.
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));                
                
                //数据库操作
                List<UC_SB_NDGLYWWL003MX3Entity> UC_SB_NDGLYWWL003MX3List = ExecuteQuery<UC_SB_NDGLYWWL003MX3Entity>(sql, parameters, CommandType.Text, entityMap);
                // Only the first row is returned even if several rows share the same ZJ; there is
                // no ORDER BY, so the database decides which row comes first.
                if (UC_SB_NDGLYWWL003MX3List.Count > 0)
                {
                    return UC_SB_NDGLYWWL003MX3List[0];
                }
                else { 
                    // No match yields null rather than an exception, so callers must check for it.
                    return null; 
                }
            }
            catch (Exception ex)
            {
                // Any failure from ExecuteQuery reaches the caller; nothing is logged or retried
                // here.
                throw ex;
            }            
        }
        
        /// <summary>
        /// 查询UC_SB_NDGLYWWL003MX3全部实体
        /// </summary>
        /// <returns>结果集</returns>
        public List<UC_SB_NDGLYWWL003MX3Entity> QueryUC_SB_NDGLYWWL003MX3All()
        {
            try
            {
                //定义操作该表的sql语句
                string sql = "select * from [UC_SB_NDGLYWWL003MX3]";

                //数据库操作
                List<UC_SB_NDGLYWWL003MX3Entity> UC_SB_NDGLYWWL003MX3List = ExecuteQuery<UC_SB_NDGLYWWL003MX3Entity>(sql, CommandType.Text, entityMap);
                if (UC_SB_NDGLYWWL003MX3List.Count > 0)
                {
                    return UC_SB_NDGLYWWL003MX3List;
                }
                else
                {
                    // An empty table gives null, not an empty list, so callers that iterate the
                    // result must check for null first.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 筛选UC_SB_NDGLYWWL003MX3（筛选条件同实体）
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns>结果集</returns>
        public List<UC_SB_NDGLYWWL003MX3Entity> ScreenUC_SB_NDGLYWWL003MX3(UC_SB_NDGLYWWL003MX3Entity entity)
        {
            // Builds a filter from each non-empty member of entity. String members match as
            // substrings via LIKE, CZWDXH matches exactly, and null or empty members are left out.
            // Example: BZ = "ab" and CZWDXH = 3, all else empty, gives "select * from
            // [UC_SB_NDGLYWWL003MX3] where 1=1 and [BZ] like '%'+@BZ+'%' and [CZWDXH] = @CZWDXH
            // order by [CZWDXH]" with parameters @BZ then @CZWDXH. With nothing set, the whole
            // table comes back ordered by CZWDXH. A null entity fails on the first member access.
            try
            {
                //定义参数数组
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                
                //定义条件SQL语句
                string sql = "select * from [UC_SB_NDGLYWWL003MX3] where 1=1";
                //模糊查询BBXMBM
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The wildcards are joined in SQL, so the value itself stays a parameter; any
                    // % or _ inside the value still acts as a LIKE wildcard.
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
                }
                //模糊查询BBXMMC
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
                }
                //模糊查询BZ
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += " and [BZ] like '%'+@BZ+'%'";
                    parameters.Add(new OleDbParameter("@BZ",entity.BZ));
                }
                //模糊查询CZWDBH
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                }
                //精确查询CZWDXH
                if (entity.CZWDXH != null)
                {
                    // Unlike the other members, CZWDXH is checked only against null and compared
                    // with =, so any non-null value filters exactly.
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                }
                //模糊查询DJFF
                if (!string.IsNullOrEmpty(entity.DJFF))
                {
                    sql += " and [DJFF] like '%'+@DJFF+'%'";
                    parameters.Add(new OleDbParameter("@DJFF",entity.DJFF));
                }
                //模糊查询GJDQ
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += " and [GJDQ] like '%'+@GJDQ+'%'";
                    parameters.Add(new OleDbParameter("@GJDQ",entity.GJDQ));
                }
                //模糊查询GXR
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    parameters.Add(new OleDbParameter("@GXR",entity.GXR));
                }
                //模糊查询GXSJ
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameters.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
                }
                //模糊查询HC
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += " and [HC] like '%'+@HC+'%'";
                    parameters.Add(new OleDbParameter("@HC",entity.HC));
                }
                //模糊查询JWGLFFMC
                if (!string.IsNullOrEmpty(entity.JWGLFFMC))
                {
                    sql += " and [JWGLFFMC] like '%'+@JWGLFFMC+'%'";
                    parameters.Add(new OleDbParameter("@JWGLFFMC",entity.JWGLFFMC));
                }
                //模糊查询JYJE
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += " and [JYJE] like '%'+@JYJE+'%'";
                    parameters.Add(new OleDbParameter("@JYJE",entity.JYJE));
                }
                //模糊查询ZJ
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is matched by substring here, unlike the exact match in
                    // QueryUC_SB_NDGLYWWL003MX3ByGUID, so a partial key can select several rows.
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ",entity.ZJ));
                }
                //排序
                sql += " order by [CZWDXH]";
                //数据库操作
                List<UC_SB_NDGLYWWL003MX3Entity> UC_SB_NDGLYWWL003MX3List = ExecuteQuery<UC_SB_NDGLYWWL003MX3Entity>(sql, parameters, CommandType.Text, entityMap);
                // The ORDER BY is appended after every filter so it ends the statement; an empty
                // result becomes null, as in the other queries.
                if (UC_SB_NDGLYWWL003MX3List.Count > 0)
                {
                    return UC_SB_NDGLYWWL003MX3List;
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
        /// 添加UC_SB_NDGLYWWL003MX3实体
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL003MX3实体实例</param>
        /// <returns>返回被影响的行数</returns>
        public int InsertUC_SB_NDGLYWWL003MX3(UC_SB_NDGLYWWL003MX3Entity entity)
        {
            // Builds the column list and the value list in two passes that must apply the same
            // tests in the same order, so the nth column lines up with the nth placeholder and the
            // nth positional parameter. Null or empty members are left out entirely, so the table
            // decides what those columns receive. Example: with only BZ and ZJ set, the result is
            // "insert into [UC_SB_NDGLYWWL003MX3]([BZ],[ZJ]) values (@BZ,@ZJ)".
            try
            {
                //声明sql语句前段和后段和一个parameter参数集合
                string sqlBefore = "insert into [UC_SB_NDGLYWWL003MX3](";

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlBefore += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlBefore += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlBefore += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlBefore += "[CZWDBH],";
                }
                // CZWDXH is tested against null here and again in the values pass; the two tests
                // must stay identical or the column and value counts diverge.
                if (entity.CZWDXH != null)
                {
                    sqlBefore += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.DJFF))
                {
                    sqlBefore += "[DJFF],";
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sqlBefore += "[GJDQ],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlBefore += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlBefore += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlBefore += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.JWGLFFMC))
                {
                    sqlBefore += "[JWGLFFMC],";
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sqlBefore += "[JYJE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlBefore += "[ZJ],";
                }
                // Drops the trailing comma. At least one member must be set: with none, this
                // removes the opening parenthesis instead, and the statement ends up as "insert
                // into [UC_SB_NDGLYWWL003MX3]) values )".
                sqlBefore = sqlBefore.Substring(0, sqlBefore.Length - 1);
                sqlBefore += ") values (";
                // Parameters are collected only in the values pass, so their order follows the
                // placeholders exactly.
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // Second pass: the same conditions, in the same order as the column pass above.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlBefore += "@BBXMBM,";                    
                    parameters.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlBefore += "@BBXMMC,";                    
                    parameters.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlBefore += "@BZ,";                    
                    parameters.Add(new OleDbParameter("@BZ",entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlBefore += "@CZWDBH,";                    
                    parameters.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sqlBefore += "@CZWDXH,";                    
                    parameters.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.DJFF))
                {
                    sqlBefore += "@DJFF,";                    
                    parameters.Add(new OleDbParameter("@DJFF",entity.DJFF));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sqlBefore += "@GJDQ,";                    
                    parameters.Add(new OleDbParameter("@GJDQ",entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlBefore += "@GXR,";                    
                    parameters.Add(new OleDbParameter("@GXR",entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlBefore += "@GXSJ,";                    
                    parameters.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlBefore += "@HC,";                    
                    parameters.Add(new OleDbParameter("@HC",entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JWGLFFMC))
                {
                    sqlBefore += "@JWGLFFMC,";                    
                    parameters.Add(new OleDbParameter("@JWGLFFMC",entity.JWGLFFMC));
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sqlBefore += "@JYJE,";                    
                    parameters.Add(new OleDbParameter("@JYJE",entity.JYJE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlBefore += "@ZJ,";                    
                    parameters.Add(new OleDbParameter("@ZJ",entity.ZJ));
                }
                // Same trim for the value list; the closing parenthesis is added after it.
                sqlBefore = sqlBefore.Substring(0, sqlBefore.Length - 1);
                sqlBefore += ")";

                //数据库操作
                return ExecuteCompilation(sqlBefore, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 修改UC_SB_NDGLYWWL003MX3实体
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL003MX3实体实例</param>
        /// <returns>返回被影响的行数</returns>
        public int UpdateUC_SB_NDGLYWWL003MX3(UC_SB_NDGLYWWL003MX3Entity entity)
        {
            // Every column except ZJ is written on each call. A null or empty member sets its
            // column to NULL through DBNull.Value instead of leaving it unchanged, so the entity
            // must carry all the values the row should keep. Example: an entity with only BZ and
            // ZJ set clears BBXMBM, CZWDXH and every other column of that row.
            try
            {
                //声明sql语句前段和后段和一个parameter参数集合
                string sqlBefore = "update [UC_SB_NDGLYWWL003MX3] set ";

                // Because every SET item is always present, the list always holds twelve SET
                // values followed by @ZJ.
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                //字段BBXMBM为空时写入空值
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlBefore += "[BBXMBM] = @BBXMBM,";                    
                    parameters.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
                }
                else
                {
                    // Both branches append the same placeholder text and only the bound value
                    // differs, which keeps every parameter position fixed.
                    sqlBefore += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM",DBNull.Value));
                }
                //字段BBXMMC为空时写入空值
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlBefore += "[BBXMMC] = @BBXMMC,";                    
                    parameters.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
                }
                else
                {
                    sqlBefore += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC",DBNull.Value));
                }
                //字段BZ为空时写入空值
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlBefore += "[BZ] = @BZ,";                    
                    parameters.Add(new OleDbParameter("@BZ",entity.BZ));
                }
                else
                {
                    sqlBefore += "[BZ] = @BZ,";
                    parameters.Add(new OleDbParameter("@BZ",DBNull.Value));
                }
                //字段CZWDBH为空时写入空值
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlBefore += "[CZWDBH] = @CZWDBH,";                    
                    parameters.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                }
                else
                {
                    sqlBefore += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH",DBNull.Value));
                }
                //字段CZWDXH为空时写入空值
                if (entity.CZWDXH != null)
                {
                    sqlBefore += "[CZWDXH] = @CZWDXH,";                    
                    parameters.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                }
                else
                {
                    sqlBefore += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH",DBNull.Value));
                }
                //字段DJFF为空时写入空值
                if (!string.IsNullOrEmpty(entity.DJFF))
                {
                    sqlBefore += "[DJFF] = @DJFF,";                    
                    parameters.Add(new OleDbParameter("@DJFF",entity.DJFF));
                }
                else
                {
                    sqlBefore += "[DJFF] = @DJFF,";
                    parameters.Add(new OleDbParameter("@DJFF",DBNull.Value));
                }
                //字段GJDQ为空时写入空值
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sqlBefore += "[GJDQ] = @GJDQ,";                    
                    parameters.Add(new OleDbParameter("@GJDQ",entity.GJDQ));
                }
                else
                {
                    sqlBefore += "[GJDQ] = @GJDQ,";
                    parameters.Add(new OleDbParameter("@GJDQ",DBNull.Value));
                }
                //字段GXR为空时写入空值
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlBefore += "[GXR] = @GXR,";                    
                    parameters.Add(new OleDbParameter("@GXR",entity.GXR));
                }
                else
                {
                    sqlBefore += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR",DBNull.Value));
                }
                //字段GXSJ为空时写入空值
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlBefore += "[GXSJ] = @GXSJ,";                    
                    parameters.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
                }
                else
                {
                    sqlBefore += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ",DBNull.Value));
                }
                //字段HC为空时写入空值
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlBefore += "[HC] = @HC,";                    
                    parameters.Add(new OleDbParameter("@HC",entity.HC));
                }
                else
                {
                    sqlBefore += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC",DBNull.Value));
                }
                //字段JWGLFFMC为空时写入空值
                if (!string.IsNullOrEmpty(entity.JWGLFFMC))
                {
                    sqlBefore += "[JWGLFFMC] = @JWGLFFMC,";                    
                    parameters.Add(new OleDbParameter("@JWGLFFMC",entity.JWGLFFMC));
                }
                else
                {
                    sqlBefore += "[JWGLFFMC] = @JWGLFFMC,";
                    parameters.Add(new OleDbParameter("@JWGLFFMC",DBNull.Value));
                }
                //字段JYJE为空时写入空值
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sqlBefore += "[JYJE] = @JYJE,";                    
                    parameters.Add(new OleDbParameter("@JYJE",entity.JYJE));
                }
                else
                {
                    sqlBefore += "[JYJE] = @JYJE,";
                    parameters.Add(new OleDbParameter("@JYJE",DBNull.Value));
                }
                // The SET list is never empty here, so this always removes a comma.
                sqlBefore = sqlBefore.Substring(0, sqlBefore.Length - 1);
                // ZJ is never in the SET list, so this method cannot change a row's key; a ZJ that
                // matches no row changes nothing.
                sqlBefore += " where ZJ = @ZJ";
                // @ZJ is added last because its placeholder comes last in the statement; adding it
                // earlier would bind values to the wrong columns.
                parameters.Add(new OleDbParameter("@ZJ",entity.ZJ));

                //数据库操作
                return ExecuteCompilation(sqlBefore, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 删除UC_SB_NDGLYWWL003MX3实体 By GUID（GUID为主键GUID）
        /// </summary>
        /// <param name="deleteGUID">GUID主键</param>
        /// <returns>返回被影响的行数</returns>
        public int DeleteUC_SB_NDGLYWWL003MX3(string deleteGUID)
        {
            // Matches ZJ exactly and passes on whatever count ExecuteCompilation returns.
            try
            {
                //定义操作该表的sql语句
                string sql = "delete from [UC_SB_NDGLYWWL003MX3] where [ZJ] = @DeleteGUID";

                //定义表的参数数组
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                //数据库操作
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按CZWDBH删除UC_SB_NDGLYWWL003MX3实体
        /// </summary>
        /// <returns>返回被影响的行数</returns>
        public int DeleteUC_SB_NDGLYWWL003MX3ByCZWDBH(string CZWDBH)
        {
            // Deletes every row whose CZWDBH equals the argument, which may be many rows or none.
            // This is an exact match, unlike the LIKE used for CZWDBH in the screen method.
            try
            {
                //定义操作该表的sql语句
                string sql = "delete from [UC_SB_NDGLYWWL003MX3] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                //数据库操作
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }        
    }
}
