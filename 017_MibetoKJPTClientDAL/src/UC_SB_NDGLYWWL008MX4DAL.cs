/*
 * Reads and writes rows of the UC_SB_NDGLYWWL008MX4 table through the base class helpers
 * ExecuteQuery and ExecuteCompilation, building each SQL text by hand with OleDb parameters. A
 * dictionary filled in the constructor lists the eleven columns and is handed to every query call
 * for mapping rows onto entities. Lookups and deletes match on ZJ or CZWDBH, a filtered search
 * adds one condition per filled entity field, inserts write only filled fields, and updates write
 * every field but ZJ. The query methods return null instead of an empty list when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data.OleDb;
using System.Data;
using System.Linq;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>  
    /// 数据访问对象：UC_SB_NDGLYWWL008MX4来源与决算单位录入报表数据  
    /// </summary> 
    public class UC_SB_NDGLYWWL008MX4DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// 实体对象与数据库关联的字段Map
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        #region 构造函数

        /// <summary>  
        /// 类UC_SB_NDGLYWWL008MX4DAL的构造函数  
        /// </summary>  
        public UC_SB_NDGLYWWL008MX4DAL()
        {
            //构造实体对象与数据库关联的字段Map  
            entityMap.Add("BBXMBM", "BBXMBM");
            // Each entry maps a name to the identical column name, and the map is passed unchanged
            // to every ExecuteQuery call in this class. Dictionary.Add throws on a repeated key,
            // so listing a field twice makes construction fail.
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BL", "BL");
            entityMap.Add("BNDSJFPGXE", "BNDSJFPGXE");
            entityMap.Add("BNDYFPGXE", "BNDYFPGXE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            // ZJ is the column that the GUID lookup, the update and the GUID delete all match on.
            entityMap.Add("ZJ", "ZJ");
        }
        #endregion

        #region 公共方法

        #region 查询数据UC_SB_NDGLYWWL008MX4
        /// <summary>
        /// 根据GUID查询来源与决算单位录入报表数据（实体）
        /// </summary>
        /// <param name="queryGUID">查询GUID</param>
        public UC_SB_NDGLYWWL008MX4Entity QueryUC_SB_NDGLYWWL008MX4ByGUID(string queryGUID)
        {
            // The GUID is bound as a parameter rather than spliced into the SQL text, so its
            // content cannot change the statement.
            try
            {
                //根据GUID生成查询文本和参数集  
                string query = "select * from [UC_SB_NDGLYWWL008MX4] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                //执行查询  
                List<UC_SB_NDGLYWWL008MX4Entity> entityList = ExecuteQuery<UC_SB_NDGLYWWL008MX4Entity>(query, paraList, CommandType.Text, entityMap);
                // If several rows share one ZJ value, only the first in the returned order is
                // used. The query has no order by, so which row comes first is not fixed here.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                // A GUID with no row gives null rather than an exception, so callers must test the
                // result before using it.
                return null;
            }
            catch (Exception e)
            {
                // The caught exception is passed straight on to the caller, and every method in
                // this class does the same; nothing is logged or wrapped.
                throw e;
            }
        }

        /// <summary>
        /// 查询全部来源与决算单位录入报表数据（实体集）
        /// </summary>
        public List<UC_SB_NDGLYWWL008MX4Entity> QueryUC_SB_NDGLYWWL008MX4All()
        {
            // Reads the whole table with no filter and no order by, using the ExecuteQuery
            // overload that takes no parameter list.
            try
            {
                //生成查询文本  
                string query = "select * from [UC_SB_NDGLYWWL008MX4]";

                //执行查询  
                List<UC_SB_NDGLYWWL008MX4Entity> entityList = ExecuteQuery<UC_SB_NDGLYWWL008MX4Entity>(query, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                // An empty table yields null, not an empty list, so callers that iterate the
                // result need a null check first.
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>  
        /// 根据条件查询来源与决算单位录入报表数据列表  
        /// </summary>  
        /// <param name="entity">查询条件实体数据</param>  
        /// <returns></returns>  
        public List<UC_SB_NDGLYWWL008MX4Entity> ScreenUC_SB_NDGLYWWL008MX4(UC_SB_NDGLYWWL008MX4Entity entity)
        {
            // The text grows step by step. The base "where 1=1" lets every optional condition
            // begin with " and", and each parameter is added right after its condition, so
            // parameters stay in the same order as their placeholders. A null entity throws on the
            // first property read.
            try
            {
                //构造参数集  
                List<OleDbParameter> paraList = new List<OleDbParameter>();

                //组织SQL  
                string query = "select * from [UC_SB_NDGLYWWL008MX4] where 1=1";
                // Text fields are tested with IsNullOrEmpty, so an empty string means no filter on
                // that column and cannot be used to find empty values. Each filled field becomes a
                // substring match with % on both sides. For example, BL "3" matches "3", "13" and
                // "30".
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    query += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // Each parameter name is the column name with an @ prefix, the same as the
                    // placeholder in the text just appended.
                    paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    query += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BL))
                {
                    query += " and [BL] like '%'+@BL+'%'";
                    paraList.Add(new OleDbParameter("@BL", entity.BL));
                }
                if (!string.IsNullOrEmpty(entity.BNDSJFPGXE))
                {
                    query += " and [BNDSJFPGXE] like '%'+@BNDSJFPGXE+'%'";
                    paraList.Add(new OleDbParameter("@BNDSJFPGXE", entity.BNDSJFPGXE));
                }
                if (!string.IsNullOrEmpty(entity.BNDYFPGXE))
                {
                    query += " and [BNDYFPGXE] like '%'+@BNDYFPGXE+'%'";
                    paraList.Add(new OleDbParameter("@BNDYFPGXE", entity.BNDYFPGXE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    query += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than for empty text and is compared with =
                // instead of like, so it matches only the exact value. Example: BL "3" with CZWDXH
                // 5 gives "select * from [UC_SB_NDGLYWWL008MX4] where 1=1 and [BL] like
                // '%'+@BL+'%' and [CZWDXH] = @CZWDXH order by [CZWDXH]", with parameters @BL then
                // @CZWDXH.
                if (entity.CZWDXH != null)
                {
                    query += " and [CZWDXH] = @CZWDXH";
                    paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    query += " and [GXR] like '%'+@GXR+'%'";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    query += " and [GXSJ] like '%'+@GXSJ+'%'";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    query += " and [HC] like '%'+@HC+'%'";
                    paraList.Add(new OleDbParameter("@HC", entity.HC));
                }
                // ZJ is matched by substring here, so a partial key can return several rows,
                // unlike the exact match in QueryUC_SB_NDGLYWWL008MX4ByGUID.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    query += " and [ZJ] like '%'+@ZJ+'%'";
                    paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // This is appended after every condition so that the order by closes the
                // statement, and results come back sorted by CZWDXH.
                query += " order by [CZWDXH]";
                //执行查询  
                List<UC_SB_NDGLYWWL008MX4Entity> entityList = ExecuteQuery<UC_SB_NDGLYWWL008MX4Entity>(query, paraList, CommandType.Text, entityMap);

                if (entityList.Count > 0)
                {
                    return entityList;
                }
                // When no row passes the filters the result is null, the same as in the other
                // query methods.
                return null;

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

        #region 增加数据UC_SB_NDGLYWWL008MX4

        /// <summary>
        /// 增加数据UC_SB_NDGLYWWL008MX4
        /// </summary>
        /// <param name="entity">来源与决算单位录入报表数据实体</param>
        public int InsertUC_SB_NDGLYWWL008MX4(UC_SB_NDGLYWWL008MX4Entity entity)
        {
            // Builds the column list and then the values list in two passes that use the same
            // eleven tests in the same order, so the nth column name always lines up with the nth
            // placeholder and parameter. Null or empty fields are left out of both lists, and the
            // database decides what those columns receive.
            try
            {
                //构造insert语句
                string cmdText = "insert into [UC_SB_NDGLYWWL008MX4](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    cmdText = cmdText + "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    cmdText = cmdText + "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BL))
                {
                    cmdText = cmdText + "[BL],";
                }
                if (!string.IsNullOrEmpty(entity.BNDSJFPGXE))
                {
                    cmdText = cmdText + "[BNDSJFPGXE],";
                }
                if (!string.IsNullOrEmpty(entity.BNDYFPGXE))
                {
                    cmdText = cmdText + "[BNDYFPGXE],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    cmdText = cmdText + "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    cmdText = cmdText + "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdText = cmdText + "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    cmdText = cmdText + "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    cmdText = cmdText + "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText = cmdText + "[ZJ],";
                }
                // Drops the trailing comma after the last column name. At least one field must be
                // filled, because this cuts the last character whatever it is.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                // Example: if only BBXMBM "A" and ZJ "g1" are set, the text here is "insert into
                // [UC_SB_NDGLYWWL008MX4]([BBXMBM],[ZJ]", and it then gets ") values (".
                cmdText = cmdText + ") values (";
                // Parameters are collected only in the second pass, in placeholder order, because
                // the first pass writes column names and nothing else.
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    cmdText = cmdText + "@BBXMBM,";
                    paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    cmdText = cmdText + "@BBXMMC,";
                    paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BL))
                {
                    cmdText = cmdText + "@BL,";
                    paraList.Add(new OleDbParameter("@BL", entity.BL));
                }
                if (!string.IsNullOrEmpty(entity.BNDSJFPGXE))
                {
                    cmdText = cmdText + "@BNDSJFPGXE,";
                    paraList.Add(new OleDbParameter("@BNDSJFPGXE", entity.BNDSJFPGXE));
                }
                if (!string.IsNullOrEmpty(entity.BNDYFPGXE))
                {
                    cmdText = cmdText + "@BNDYFPGXE,";
                    paraList.Add(new OleDbParameter("@BNDYFPGXE", entity.BNDYFPGXE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    cmdText = cmdText + "@CZWDBH,";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    cmdText = cmdText + "@CZWDXH,";
                    paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdText = cmdText + "@GXR,";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    cmdText = cmdText + "@GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    cmdText = cmdText + "@HC,";
                    paraList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText = cmdText + "@ZJ,";
                    paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // The same trim, applied to the placeholder list. In the example above the
                // statement ends as "values (@BBXMBM,@ZJ)", with parameters @BBXMBM and @ZJ in
                // that order.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                cmdText = cmdText + ")";
                //执行插入命令  
                return ExecuteCompilation(cmdText, paraList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 修改数据UC_SB_NDGLYWWL008MX4

        /// <summary>
        /// 修改数据UC_SB_NDGLYWWL008MX4
        /// </summary>
        /// <param name="entity">来源与决算单位录入报表数据实体</param>
        public int UpdateUC_SB_NDGLYWWL008MX4(UC_SB_NDGLYWWL008MX4Entity entity)
        {
            // Unlike the insert, this writes every column except ZJ. For each field the if branch
            // and the else branch append the same assignment and differ only in the value, and a
            // null or empty field is stored as DBNull. An entity with only some fields filled
            // therefore clears all the other columns of the matched row.
            try
            {
                //构造update语句
                string cmdText = "update [UC_SB_NDGLYWWL008MX4] set ";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    cmdText = cmdText + "[BBXMBM] = @BBXMBM,";
                    paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // The placeholder stays in the text even for an empty field, so that column is
                    // explicitly set to null rather than left as it was.
                    cmdText = cmdText + "[BBXMBM] = @BBXMBM,";
                    paraList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    cmdText = cmdText + "[BBXMMC] = @BBXMMC,";
                    paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    cmdText = cmdText + "[BBXMMC] = @BBXMMC,";
                    paraList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BL))
                {
                    cmdText = cmdText + "[BL] = @BL,";
                    paraList.Add(new OleDbParameter("@BL", entity.BL));
                }
                else
                {
                    cmdText = cmdText + "[BL] = @BL,";
                    paraList.Add(new OleDbParameter("@BL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BNDSJFPGXE))
                {
                    cmdText = cmdText + "[BNDSJFPGXE] = @BNDSJFPGXE,";
                    paraList.Add(new OleDbParameter("@BNDSJFPGXE", entity.BNDSJFPGXE));
                }
                else
                {
                    cmdText = cmdText + "[BNDSJFPGXE] = @BNDSJFPGXE,";
                    paraList.Add(new OleDbParameter("@BNDSJFPGXE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BNDYFPGXE))
                {
                    cmdText = cmdText + "[BNDYFPGXE] = @BNDYFPGXE,";
                    paraList.Add(new OleDbParameter("@BNDYFPGXE", entity.BNDYFPGXE));
                }
                else
                {
                    cmdText = cmdText + "[BNDYFPGXE] = @BNDYFPGXE,";
                    paraList.Add(new OleDbParameter("@BNDYFPGXE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    cmdText = cmdText + "[CZWDBH] = @CZWDBH,";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    cmdText = cmdText + "[CZWDBH] = @CZWDBH,";
                    paraList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH uses a null test here too: a set value is written as given and an unset
                // one as DBNull.
                if (entity.CZWDXH != null)
                {
                    cmdText = cmdText + "[CZWDXH] = @CZWDXH,";
                    paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    cmdText = cmdText + "[CZWDXH] = @CZWDXH,";
                    paraList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdText = cmdText + "[GXR] = @GXR,";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    cmdText = cmdText + "[GXR] = @GXR,";
                    paraList.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    cmdText = cmdText + "[GXSJ] = @GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    cmdText = cmdText + "[GXSJ] = @GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    cmdText = cmdText + "[HC] = @HC,";
                    paraList.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    cmdText = cmdText + "[HC] = @HC,";
                    paraList.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                // Removes the comma after the last assignment. All ten assignments are always
                // appended, so this trim always hits a comma.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                // ZJ never appears in the set list and serves only to pick the row. Its parameter
                // is added last because its placeholder comes last in the text. A ZJ that matches
                // no row leaves the table unchanged.
                cmdText = cmdText + " where ZJ = @ZJ";
                paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(cmdText, paraList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 删除数据UC_SB_NDGLYWWL008MX4

        /// <summary>  
        /// 根据GUID删除历史来源与决算单位录入报表数据（本实体）  
        /// </summary>  
        /// <param name="deleteGUID">需删除数据的GUID</param>  
        public int DeleteUC_SB_NDGLYWWL008MX4(string deleteGUID)
        {
            // Deletes by exact match on ZJ, so a GUID with no matching row removes nothing.
            try
            {
                //根据GUID生成删除文本和参数集  
                string query = "delete from [UC_SB_NDGLYWWL008MX4] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                //执行删除  
                return ExecuteCompilation(query, paraList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据操作单编号删除历史记录
        /// </summary>
        /// <param name="CZWDBH">操作单编号</param>
        public int DeleteUC_SB_NDGLYWWL008MX4ByCZWDBH(string CZWDBH)
        {
            // Removes every row whose CZWDBH equals the given value, so all rows sharing that
            // value go together. The match is exact, unlike the substring CZWDBH filter in
            // ScreenUC_SB_NDGLYWWL008MX4.
            try
            {
                //根据操作单编号生成删除文本和参数集  
                string query = "delete from [UC_SB_NDGLYWWL008MX4] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                //执行删除  
                return ExecuteCompilation(query, paraList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #endregion
    }
}
