/*
 * Reads and writes rows of the UC_SB_NDGLYWWL006 table over OLE DB, turning rows into
 * UC_SB_NDGLYWWL006Entity objects and entities back into parameterised SQL text. Each method
 * builds a SQL string and a list of OleDbParameter objects in locals and hands both to the
 * inherited ExecuteQuery or ExecuteCompilation helpers. The only state an instance carries is the
 * column map filled by the constructor and passed to every read. Lookups and one delete key on the
 * ZJ column, and a filtered read adds one condition per filled entity field. Inserts name only
 * filled fields, while updates write every non-key field. The .NET OLE DB provider binds
 * parameters by position, not by name, so each method adds parameters in exactly the order their
 * placeholders appear in the text.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Data access for a single table. Its methods never touch one another's SQL or parameter
    /// lists, so they can be called in any order on the same instance.
    /// </summary>
    public class UC_SB_NDGLYWWL006DAL:SDSNBBaseDAL
    {
        /// <summary>
        /// Pairs each of the 19 column names with the entity property name of the same text; here
        /// every key equals its value. The same map is handed to all three read methods through
        /// ExecuteQuery, so a column added to the table needs an entry here before any read passes
        /// its name along.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap once per instance, in the same column order the SQL builders below use.
        /// Dictionary.Add throws ArgumentException on a repeated key, so listing a name twice makes
        /// construction itself fail.
        /// </summary>
        public UC_SB_NDGLYWWL006DAL()
        {     
            entityMap.Add("BBXMBM","BBXMBM");
            entityMap.Add("BBXMMC","BBXMMC");
            entityMap.Add("BBXMMC1","BBXMMC1");
            entityMap.Add("CRJNFGLJYJE","CRJNFGLJYJE");
            entityMap.Add("CRJNGLJYJE","CRJNGLJYJE");
            entityMap.Add("CRJWFGLJYJE","CRJWFGLJYJE");
            entityMap.Add("CRJWGLJYJE","CRJWGLJYJE");
            entityMap.Add("CRZJYJE","CRZJYJE");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("GXR","GXR");
            entityMap.Add("GXSJ","GXSJ");
            entityMap.Add("HC","HC");
            entityMap.Add("SRJNFGLJYJE","SRJNFGLJYJE");
            entityMap.Add("SRJNGLJYJE","SRJNGLJYJE");
            entityMap.Add("SRJWFGLJYJE","SRJWFGLJYJE");
            entityMap.Add("SRJWGLJYJE","SRJWGLJYJE");
            entityMap.Add("SRZJYJE","SRZJYJE");
            entityMap.Add("ZJ","ZJ");
        }
             
        /// <summary>
        /// 根据ID获取UC_SB_NDGLYWWL006Entity
        /// </summary>     
        public UC_SB_NDGLYWWL006Entity QueryUC_SB_NDGLYWWL006ByGUID(string queryGUID)
        {         
            // Looks up a row by an exact match on ZJ. If ZJ is repeated in the table, the list can
            // hold several rows, but only the first one is returned. An empty result yields null
            // rather than an empty entity, so callers must test the return value before using it.
            try
            {
                string Sql = "select * from [UC_SB_NDGLYWWL006] where [ZJ] = @QueryGUID";

                List<OleDbParameter> paras = new List<OleDbParameter>();
                // The caller's string goes into the single placeholder as is. Nothing here trims
                // it or checks it for null before the query runs.
                paras.Add(new OleDbParameter("@QueryGUID", queryGUID));

                // Reads use the same entityMap as the other two read methods, so all three return
                // entities built from the same column list.
                List<UC_SB_NDGLYWWL006Entity> list = this.ExecuteQuery<UC_SB_NDGLYWWL006Entity>(Sql, paras, System.Data.CommandType.Text, entityMap);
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
        /// 获取全部的UC_SB_NDGLYWWL006Entity
        /// </summary>
        public List<UC_SB_NDGLYWWL006Entity> QueryUC_SB_NDGLYWWL006All()
        {
            // Reads the whole table with no condition and no ordering. An empty table returns null
            // instead of an empty list, so code that loops over the result must check for null
            // first.
            try
            {
                string Sql = "select * from [UC_SB_NDGLYWWL006]";
                // Uses the ExecuteQuery overload without a parameter list, because this SQL has no
                // placeholders.
                List<UC_SB_NDGLYWWL006Entity> list = this.ExecuteQuery<UC_SB_NDGLYWWL006Entity>(Sql, System.Data.CommandType.Text, entityMap);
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

        public List<UC_SB_NDGLYWWL006Entity> ScreenUC_SB_NDGLYWWL006(UC_SB_NDGLYWWL006Entity entity)
        {
            try
            {
                List<OleDbParameter> paras = new List<OleDbParameter>();

                // The fixed 1=1 lets every later condition start with " and " without tracking
                // whether it is the first one. With no fields filled, the query returns all rows
                // in CZWDXH order.
                string Sql = "select * from [UC_SB_NDGLYWWL006] where 1=1";
                #region 条件判断

                #region string条件
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The '%' signs are joined to the value inside the SQL, so "01" matches 01,
                    // 101 or A01B. The user text itself stays a parameter and is never spliced
                    // into the SQL string.
                    Sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    paras.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    Sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    paras.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    Sql += " and [BBXMMC1] like '%'+@BBXMMC1+'%'";
                    paras.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                if (!string.IsNullOrEmpty(entity.CRJNFGLJYJE))
                {
                    Sql += " and [CRJNFGLJYJE] like '%'+@CRJNFGLJYJE+'%'";
                    paras.Add(new OleDbParameter("@CRJNFGLJYJE", entity.CRJNFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRJNGLJYJE))
                {
                    Sql += " and [CRJNGLJYJE] like '%'+@CRJNGLJYJE+'%'";
                    paras.Add(new OleDbParameter("@CRJNGLJYJE", entity.CRJNGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRJWFGLJYJE))
                {
                    Sql += " and [CRJWFGLJYJE] like '%'+@CRJWFGLJYJE+'%'";
                    paras.Add(new OleDbParameter("@CRJWFGLJYJE", entity.CRJWFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRJWGLJYJE))
                {
                    Sql += " and [CRJWGLJYJE] like '%'+@CRJWGLJYJE+'%'";
                    paras.Add(new OleDbParameter("@CRJWGLJYJE", entity.CRJWGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRZJYJE))
                {
                    Sql += " and [CRZJYJE] like '%'+@CRZJYJE+'%'";
                    paras.Add(new OleDbParameter("@CRZJYJE", entity.CRZJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    Sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than with string.IsNullOrEmpty, and it is
                // matched with = instead of LIKE. Only rows holding exactly that value pass this
                // condition.
                if (entity.CZWDXH!=null)
                {
                    Sql += " and [CZWDXH] = @CZWDXH";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    Sql += " and [GXR] like '%'+@GXR+'%'";
                    paras.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // GXSJ is a string on the entity, so it is filtered like the other text fields, by
                // a substring of its text.
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    Sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    paras.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    Sql += " and [HC] like '%'+@HC+'%'";
                    paras.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.SRJNFGLJYJE))
                {
                    Sql += " and [SRJNFGLJYJE] like '%'+@SRJNFGLJYJE+'%'";
                    paras.Add(new OleDbParameter("@SRJNFGLJYJE", entity.SRJNFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRJNGLJYJE))
                {
                    Sql += " and [SRJNGLJYJE] like '%'+@SRJNGLJYJE+'%'";
                    paras.Add(new OleDbParameter("@SRJNGLJYJE", entity.SRJNGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRJWFGLJYJE))
                {
                    Sql += " and [SRJWFGLJYJE] like '%'+@SRJWFGLJYJE+'%'";
                    paras.Add(new OleDbParameter("@SRJWFGLJYJE", entity.SRJWFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRJWGLJYJE))
                {
                    Sql += " and [SRJWGLJYJE] like '%'+@SRJWGLJYJE+'%'";
                    paras.Add(new OleDbParameter("@SRJWGLJYJE", entity.SRJWGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRZJYJE))
                {
                    Sql += " and [SRZJYJE] like '%'+@SRZJYJE+'%'";
                    paras.Add(new OleDbParameter("@SRZJYJE", entity.SRZJYJE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // Filtering on ZJ is also a substring match here, unlike the exact ZJ match in
                    // the lookup and delete methods. A short ZJ fragment can therefore return many
                    // rows.
                    Sql += " and [ZJ] like '%'+@ZJ+'%'";
                    paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                #endregion

                #endregion  

                // The ORDER BY clause must follow every WHERE condition, so any new condition
                // belongs above this line.
                Sql += " order by [CZWDXH]";

                List<UC_SB_NDGLYWWL006Entity> list = this.ExecuteQuery<UC_SB_NDGLYWWL006Entity>(Sql, paras, System.Data.CommandType.Text, entityMap);
                // As in the other reads, an empty result becomes null rather than an empty list.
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
        /// 添加UC_SB_NDGLYWWL006Entity
        /// </summary>
        public int InsertUC_SB_NDGLYWWL006(UC_SB_NDGLYWWL006Entity entity)
        {
            // Builds an INSERT that names only the filled fields. Empty strings and a null CZWDXH
            // are left out, so those columns take the table's default or NULL. Two passes walk the
            // fields in the same order with the same tests: the first writes column names, the
            // second writes placeholders and their parameters. The passes must stay in step, or
            // values land in the wrong columns. For example, BBXMBM = "A" and ZJ = "k" give insert
            // into [UC_SB_NDGLYWWL006]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ). ZJ is written only
            // when filled, so a row inserted without it cannot be found later by the ZJ lookup.
            int count;
            try
            {
                #region 组织SQL
                // The opening parenthesis is part of this fixed text, and each column name
                // appended after it ends with a comma.
                string sql = "insert into [UC_SB_NDGLYWWL006](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "[BBXMMC1],";
                }
                if (!string.IsNullOrEmpty(entity.CRJNFGLJYJE))
                {
                    sql += "[CRJNFGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.CRJNGLJYJE))
                {
                    sql += "[CRJNGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.CRJWFGLJYJE))
                {
                    sql += "[CRJWFGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.CRJWGLJYJE))
                {
                    sql += "[CRJWGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.CRZJYJE))
                {
                    sql += "[CRZJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // CZWDXH again uses a null test, so a set CZWDXH is inserted even when it holds a
                // zero or default value.
                if (entity.CZWDXH!=null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.SRJNFGLJYJE))
                {
                    sql += "[SRJNFGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.SRJNGLJYJE))
                {
                    sql += "[SRJNGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.SRJWFGLJYJE))
                {
                    sql += "[SRJWFGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.SRJWGLJYJE))
                {
                    sql += "[SRJWGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.SRZJYJE))
                {
                    sql += "[SRZJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }

                // Drops the comma after the last column name. With "([BBXMBM],[ZJ]," this leaves
                // "([BBXMBM],[ZJ]" before ") values (" is appended.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // Parameters are collected only in the second pass, because that pass emits
                // placeholders in the same order the provider binds values.
                List<OleDbParameter> paras = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    paras.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    paras.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "@BBXMMC1,";
                    paras.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                if (!string.IsNullOrEmpty(entity.CRJNFGLJYJE))
                {
                    sql += "@CRJNFGLJYJE,";
                    paras.Add(new OleDbParameter("@CRJNFGLJYJE", entity.CRJNFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRJNGLJYJE))
                {
                    sql += "@CRJNGLJYJE,";
                    paras.Add(new OleDbParameter("@CRJNGLJYJE", entity.CRJNGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRJWFGLJYJE))
                {
                    sql += "@CRJWFGLJYJE,";
                    paras.Add(new OleDbParameter("@CRJWFGLJYJE", entity.CRJWFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRJWGLJYJE))
                {
                    sql += "@CRJWGLJYJE,";
                    paras.Add(new OleDbParameter("@CRJWGLJYJE", entity.CRJWGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRZJYJE))
                {
                    sql += "@CRZJYJE,";
                    paras.Add(new OleDbParameter("@CRZJYJE", entity.CRZJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH!=null)
                {
                    sql += "@CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    paras.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    paras.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "@HC,";
                    paras.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.SRJNFGLJYJE))
                {
                    sql += "@SRJNFGLJYJE,";
                    paras.Add(new OleDbParameter("@SRJNFGLJYJE", entity.SRJNFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRJNGLJYJE))
                {
                    sql += "@SRJNGLJYJE,";
                    paras.Add(new OleDbParameter("@SRJNGLJYJE", entity.SRJNGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRJWFGLJYJE))
                {
                    sql += "@SRJWFGLJYJE,";
                    paras.Add(new OleDbParameter("@SRJWFGLJYJE", entity.SRJWFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRJWGLJYJE))
                {
                    sql += "@SRJWGLJYJE,";
                    paras.Add(new OleDbParameter("@SRJWGLJYJE", entity.SRJWGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRZJYJE))
                {
                    sql += "@SRZJYJE,";
                    paras.Add(new OleDbParameter("@SRZJYJE", entity.SRZJYJE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the comma after the last placeholder, turning "@BBXMBM,@ZJ," into
                // "@BBXMBM,@ZJ" before the closing parenthesis.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                #endregion

                // The result of ExecuteCompilation is held in count and returned after the try
                // block.
                count = ExecuteCompilation(sql, paras, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return count;
        }
      
        /// <summary>
        /// 修改UC_SB_NDGLYWWL006Entity
        /// </summary>
        public int UpdateUC_SB_NDGLYWWL006(UC_SB_NDGLYWWL006Entity entity)
        {
            // Rewrites every non-key column of the row whose ZJ matches entity.ZJ. Unlike the
            // insert, every field is always written: a filled value is sent as is, while an empty
            // string or a null CZWDXH is sent as DBNull.Value. The update therefore clears any
            // column the caller left empty instead of keeping its stored value. To change one
            // field, load the row first, change that field and pass the whole entity back.
            int count;
            try
            {
                // The SET list starts right after this text. Each assignment below ends with a
                // comma that is trimmed once the list is complete.
                string sql = "update [UC_SB_NDGLYWWL006] set ";

                List<OleDbParameter> paras = new List<OleDbParameter>();
                // Both branches write the same assignment text and differ only in the parameter
                // value. This keeps the placeholder count and order fixed at 18 SET placeholders
                // followed by ZJ.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    paras.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    // An empty string is stored as database NULL, not as an empty string, so ""
                    // and null on the entity end up the same in the table.
                    paras.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    paras.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    paras.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "[BBXMMC1] = @BBXMMC1,";
                    paras.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    sql += "[BBXMMC1] = @BBXMMC1,";
                    paras.Add(new OleDbParameter("@BBXMMC1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CRJNFGLJYJE))
                {
                    sql += "[CRJNFGLJYJE] = @CRJNFGLJYJE,";
                    paras.Add(new OleDbParameter("@CRJNFGLJYJE", entity.CRJNFGLJYJE));
                }
                else
                {
                    sql += "[CRJNFGLJYJE] = @CRJNFGLJYJE,";
                    paras.Add(new OleDbParameter("@CRJNFGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CRJNGLJYJE))
                {
                    sql += "[CRJNGLJYJE] = @CRJNGLJYJE,";
                    paras.Add(new OleDbParameter("@CRJNGLJYJE", entity.CRJNGLJYJE));
                }
                else
                {
                    sql += "[CRJNGLJYJE] = @CRJNGLJYJE,";
                    paras.Add(new OleDbParameter("@CRJNGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CRJWFGLJYJE))
                {
                    sql += "[CRJWFGLJYJE] = @CRJWFGLJYJE,";
                    paras.Add(new OleDbParameter("@CRJWFGLJYJE", entity.CRJWFGLJYJE));
                }
                else
                {
                    sql += "[CRJWFGLJYJE] = @CRJWFGLJYJE,";
                    paras.Add(new OleDbParameter("@CRJWFGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CRJWGLJYJE))
                {
                    sql += "[CRJWGLJYJE] = @CRJWGLJYJE,";
                    paras.Add(new OleDbParameter("@CRJWGLJYJE", entity.CRJWGLJYJE));
                }
                else
                {
                    sql += "[CRJWGLJYJE] = @CRJWGLJYJE,";
                    paras.Add(new OleDbParameter("@CRJWGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CRZJYJE))
                {
                    sql += "[CRZJYJE] = @CRZJYJE,";
                    paras.Add(new OleDbParameter("@CRZJYJE", entity.CRZJYJE));
                }
                else
                {
                    sql += "[CRZJYJE] = @CRZJYJE,";
                    paras.Add(new OleDbParameter("@CRZJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH uses a null test, as in the filter and the insert. A null value clears
                // the stored one, while any set value, zero included, is written.
                if (entity.CZWDXH!=null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    paras.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    paras.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    paras.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    paras.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC] = @HC,";
                    paras.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql += "[HC] = @HC,";
                    paras.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SRJNFGLJYJE))
                {
                    sql += "[SRJNFGLJYJE] = @SRJNFGLJYJE,";
                    paras.Add(new OleDbParameter("@SRJNFGLJYJE", entity.SRJNFGLJYJE));
                }
                else
                {
                    sql += "[SRJNFGLJYJE] = @SRJNFGLJYJE,";
                    paras.Add(new OleDbParameter("@SRJNFGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SRJNGLJYJE))
                {
                    sql += "[SRJNGLJYJE] = @SRJNGLJYJE,";
                    paras.Add(new OleDbParameter("@SRJNGLJYJE", entity.SRJNGLJYJE));
                }
                else
                {
                    sql += "[SRJNGLJYJE] = @SRJNGLJYJE,";
                    paras.Add(new OleDbParameter("@SRJNGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SRJWFGLJYJE))
                {
                    sql += "[SRJWFGLJYJE] = @SRJWFGLJYJE,";
                    paras.Add(new OleDbParameter("@SRJWFGLJYJE", entity.SRJWFGLJYJE));
                }
                else
                {
                    sql += "[SRJWFGLJYJE] = @SRJWFGLJYJE,";
                    paras.Add(new OleDbParameter("@SRJWFGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SRJWGLJYJE))
                {
                    sql += "[SRJWGLJYJE] = @SRJWGLJYJE,";
                    paras.Add(new OleDbParameter("@SRJWGLJYJE", entity.SRJWGLJYJE));
                }
                else
                {
                    sql += "[SRJWGLJYJE] = @SRJWGLJYJE,";
                    paras.Add(new OleDbParameter("@SRJWGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SRZJYJE))
                {
                    sql += "[SRZJYJE] = @SRZJYJE,";
                    paras.Add(new OleDbParameter("@SRZJYJE", entity.SRZJYJE));
                }
                else
                {
                    sql += "[SRZJYJE] = @SRZJYJE,";
                    paras.Add(new OleDbParameter("@SRZJYJE", DBNull.Value));
                }
                // Trims the comma after the last assignment, "[SRZJYJE] = @SRZJYJE,", so the WHERE
                // clause can follow directly.
                sql = sql.Substring(0, sql.Length - 1);

                // ZJ is only matched, never assigned, so this method cannot change a row's key. A
                // ZJ that matches no row updates nothing.
                sql += " where ZJ = @ZJ";
                // Added last because its placeholder comes last in the text. Moving it ahead of
                // the SET parameters would bind values to the wrong placeholders under positional
                // matching.
                paras.Add(new OleDbParameter("@ZJ", entity.ZJ));

                count = ExecuteCompilation(sql, paras, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return count;
        }
         
        /// <summary>
        /// 删除UC_SB_NDGLYWWL006Entity
        /// </summary>
        public int DeleteUC_SB_NDGLYWWL006(string deleteGUID)
        {
            // Removes the row or rows whose ZJ equals deleteGUID exactly and returns the
            // ExecuteCompilation result. When no row matches, the table is left unchanged.
            try
            {
                string Sql = "delete from [UC_SB_NDGLYWWL006] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> paras = new List<OleDbParameter>();
                // The placeholder is named @DeleteGUID rather than @ZJ. This works because the
                // name in the parameter only has to line up by position with the one placeholder
                // in the text.
                paras.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(Sql, paras, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除
        /// </summary>
        public int DeleteUC_SB_NDGLYWWL006ByCZWDBH(string CZWDBH)
        {
            // Deletes by CZWDBH instead of ZJ, so one call removes every row that shares that
            // value. The match is exact, unlike the substring match on CZWDBH in the filter
            // method.
            try
            {
                string Sql = "delete from [UC_SB_NDGLYWWL006] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> paras = new List<OleDbParameter>();
                // The parameter name repeats the method argument name, and it is the only value
                // bound, so its position matches the single placeholder.
                paras.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                return ExecuteCompilation(Sql, paras, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
