/*
 * Reads and writes rows of the UC_SB_SMALL_ZZSSBBT table through OleDb. Each method builds its SQL
 * text and a parameter list, then hands them to the inherited ExecuteQuery or ExecuteCompilation.
 * The read methods also pass the shared entityMap built in the constructor, while the write
 * methods pass only the SQL, the parameters and CommandType.Text. CZWDBH serves as the row key:
 * the lookup, update and delete match it exactly, whereas the filter method matches every supplied
 * field by substring. In the entity-driven methods a null or empty string property means "not
 * supplied", except in the update, where it clears the column to NULL. No state changes after
 * construction, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 表UC_SB_SMALL_ZZSSBBT 的数据库访问操作类
    /// </summary>
    public class UC_SB_SMALL_ZZSSBBTDAL : VATBaseDAL
    {
        /// <summary>
        /// Name map handed to every ExecuteQuery call. Only the constructor fills it, and nothing
        /// else in the class changes it afterwards. Keep it in step with the per-column branches in
        /// the SQL builders below, which list the same column names.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 无参数构造函数
        /// </summary>
        public UC_SB_SMALL_ZZSSBBTDAL()
        {
            // Each of the 21 entries maps a column name to the identical name. Dictionary.Add
            // throws on a repeated key, so each column may appear only once here.
            entityMap.Add("BBTBRQ", "BBTBRQ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("DJLXBM", "DJLXBM");
            entityMap.Add("F_SQZB_ZJ", "F_SQZB_ZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HYLXBM", "HYLXBM");
            entityMap.Add("QYFRDB", "QYFRDB");
            entityMap.Add("QYKHYH", "QYKHYH");
            entityMap.Add("QYKJMC", "QYKJMC");
            entityMap.Add("QYLXDH", "QYLXDH");
            entityMap.Add("QYLXDZ", "QYLXDZ");
            entityMap.Add("QYSBBH", "QYSBBH");
            entityMap.Add("QYSBMC", "QYSBMC");
            entityMap.Add("QYSBRY", "QYSBRY");
            entityMap.Add("QYYHZH", "QYYHZH");
            entityMap.Add("QYZCDZ", "QYZCDZ");
            entityMap.Add("SKQSRQ", "SKQSRQ");
            entityMap.Add("SKSSSQ", "SKSSSQ");
            entityMap.Add("SKZZRQ", "SKZZRQ");
            entityMap.Add("TBZT", "TBZT");

        }

        /// <summary>
        /// 根据传入的主键查询方法得到此实体
        /// </summary>
        /// <param name="queryGUID">对象GUID</param>
        /// <returns>此对象的实体</returns>
        public UC_SB_SMALL_ZZSSBBTEntity QueryUC_SB_SMALL_ZZSSBBTByGUID(string queryGUID)
        {
            try
            {
                // Exact equality on CZWDBH, so a partial value finds nothing here, unlike
                // ScreenUC_SB_SMALL_ZZSSBBT, which matches by substring.
                string strSql = @"select * from [UC_SB_SMALL_ZZSSBBT] where [CZWDBH] = @QueryGUID";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // OleDb binds parameters by their position in the list rather than by name, so
                // this single entry fills the statement's only placeholder.
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_SMALL_ZZSSBBTEntity> enlist = base.ExecuteQuery<UC_SB_SMALL_ZZSSBBTEntity>(strSql, parameterList, CommandType.Text, entityMap);
                // If several rows share the key, only the first row returned is used. When no row
                // matches, the caller gets null rather than an exception.
                if (enlist.Count > 0)
                {
                    return enlist[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                // Any failure inside the try, including one raised by the base query, reaches the
                // caller as the same exception object.
                throw ex;
            }
        }

        /// <summary>
        /// 查询本表所有数据
        /// </summary>
        /// <returns>本表所有数据，无数据则返回null</returns>
        public List<UC_SB_SMALL_ZZSSBBTEntity> QueryUC_SB_SMALL_ZZSSBBTAll()
        {
            try
            {
                // No where clause and no parameters, so the overload of ExecuteQuery without a
                // parameter list is used.
                string strSql = @"select * from [UC_SB_SMALL_ZZSSBBT]";
                List<UC_SB_SMALL_ZZSSBBTEntity> enlist = base.ExecuteQuery<UC_SB_SMALL_ZZSSBBTEntity>(strSql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must test for null
                // before iterating or reading Count.
                if (enlist.Count > 0)
                {
                    return enlist;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 根据筛选条件查询得到数据
        /// </summary>
        /// <param name="entity">查询条件实体</param>
        /// <returns>根据条件筛选后的数据集合</returns>
        public List<UC_SB_SMALL_ZZSSBBTEntity> ScreenUC_SB_SMALL_ZZSSBBT(UC_SB_SMALL_ZZSSBBTEntity entity)
        {
            try
            {
                // The entity must not be null, because the first property read below would throw
                // before any SQL runs.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // "where 1=1" is always true, so every optional filter below can be appended with
                // a leading " and " without tracking whether it is the first. If no property is
                // set, the statement stays unfiltered and returns every row, just like
                // QueryUC_SB_SMALL_ZZSSBBTAll.
                string strSql = @"select * from [UC_SB_SMALL_ZZSSBBT] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBTBRQ))
                {
                    // '%'+@BBTBRQ+'%' is concatenated inside SQL, so the column matches when it
                    // contains the value anywhere. For example, a value of 12 matches 12, 312 and
                    // 1205.
                    strSql += " and [BBTBRQ] like '%'+@BBTBRQ+'%'";
                    // Each parameter is added right after its placeholder, so the list order
                    // follows the text order that positional OleDb binding depends on.
                    parameterList.Add(new OleDbParameter("@BBTBRQ", entity.BBTBRQ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    // The key column is filtered by substring here, so a partial CZWDBH can return
                    // several rows, unlike the exact lookup by key.
                    strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.DJLXBM))
                {
                    strSql += " and [DJLXBM] like '%'+@DJLXBM+'%'";
                    parameterList.Add(new OleDbParameter("@DJLXBM", entity.DJLXBM));
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    strSql += " and [F_SQZB_ZJ] like '%'+@F_SQZB_ZJ+'%'";
                    parameterList.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += " and [GXR] like '%'+@GXR+'%'";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HYLXBM))
                {
                    strSql += " and [HYLXBM] like '%'+@HYLXBM+'%'";
                    parameterList.Add(new OleDbParameter("@HYLXBM", entity.HYLXBM));
                }
                if (!string.IsNullOrEmpty(entity.QYFRDB))
                {
                    strSql += " and [QYFRDB] like '%'+@QYFRDB+'%'";
                    parameterList.Add(new OleDbParameter("@QYFRDB", entity.QYFRDB));
                }
                if (!string.IsNullOrEmpty(entity.QYKHYH))
                {
                    strSql += " and [QYKHYH] like '%'+@QYKHYH+'%'";
                    parameterList.Add(new OleDbParameter("@QYKHYH", entity.QYKHYH));
                }
                if (!string.IsNullOrEmpty(entity.QYKJMC))
                {
                    strSql += " and [QYKJMC] like '%'+@QYKJMC+'%'";
                    parameterList.Add(new OleDbParameter("@QYKJMC", entity.QYKJMC));
                }
                if (!string.IsNullOrEmpty(entity.QYLXDH))
                {
                    strSql += " and [QYLXDH] like '%'+@QYLXDH+'%'";
                    parameterList.Add(new OleDbParameter("@QYLXDH", entity.QYLXDH));
                }
                if (!string.IsNullOrEmpty(entity.QYLXDZ))
                {
                    strSql += " and [QYLXDZ] like '%'+@QYLXDZ+'%'";
                    parameterList.Add(new OleDbParameter("@QYLXDZ", entity.QYLXDZ));
                }
                if (!string.IsNullOrEmpty(entity.QYSBBH))
                {
                    strSql += " and [QYSBBH] like '%'+@QYSBBH+'%'";
                    parameterList.Add(new OleDbParameter("@QYSBBH", entity.QYSBBH));
                }
                if (!string.IsNullOrEmpty(entity.QYSBMC))
                {
                    strSql += " and [QYSBMC] like '%'+@QYSBMC+'%'";
                    parameterList.Add(new OleDbParameter("@QYSBMC", entity.QYSBMC));
                }
                if (!string.IsNullOrEmpty(entity.QYSBRY))
                {
                    strSql += " and [QYSBRY] like '%'+@QYSBRY+'%'";
                    parameterList.Add(new OleDbParameter("@QYSBRY", entity.QYSBRY));
                }
                if (!string.IsNullOrEmpty(entity.QYYHZH))
                {
                    strSql += " and [QYYHZH] like '%'+@QYYHZH+'%'";
                    parameterList.Add(new OleDbParameter("@QYYHZH", entity.QYYHZH));
                }
                if (!string.IsNullOrEmpty(entity.QYZCDZ))
                {
                    strSql += " and [QYZCDZ] like '%'+@QYZCDZ+'%'";
                    parameterList.Add(new OleDbParameter("@QYZCDZ", entity.QYZCDZ));
                }
                if (!string.IsNullOrEmpty(entity.SKQSRQ))
                {
                    strSql += " and [SKQSRQ] like '%'+@SKQSRQ+'%'";
                    parameterList.Add(new OleDbParameter("@SKQSRQ", entity.SKQSRQ));
                }
                if (!string.IsNullOrEmpty(entity.SKSSSQ))
                {
                    strSql += " and [SKSSSQ] like '%'+@SKSSSQ+'%'";
                    parameterList.Add(new OleDbParameter("@SKSSSQ", entity.SKSSSQ));
                }
                if (!string.IsNullOrEmpty(entity.SKZZRQ))
                {
                    strSql += " and [SKZZRQ] like '%'+@SKZZRQ+'%'";
                    parameterList.Add(new OleDbParameter("@SKZZRQ", entity.SKZZRQ));
                }
                // Every supplied property adds one more AND condition, so each extra non-empty
                // field narrows the result further.
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    strSql += " and [TBZT] like '%'+@TBZT+'%'";
                    parameterList.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                // The parameter count equals the number of non-empty properties, and the
                // placeholders appear in the text in the same order as the parameters.
                List<UC_SB_SMALL_ZZSSBBTEntity> enlist = base.ExecuteQuery<UC_SB_SMALL_ZZSSBBTEntity>(strSql, parameterList, CommandType.Text, entityMap);
                // No matching rows gives null, as in the other query methods, so callers must
                // check for null before using the result.
                if (enlist.Count > 0)
                {
                    return enlist;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入方法
        /// </summary>    
        /// <param name="entity">要插入的数据</param>
        /// <returns>受影响的行数</returns>
        public int InsertUC_SB_SMALL_ZZSSBBT(UC_SB_SMALL_ZZSSBBTEntity entity)
        {
            try
            {
                // The column list and the value list are built by two passes over the same
                // properties. Both passes use the same order and the same emptiness test, so the
                // nth column always pairs with the nth placeholder and the nth parameter. Null or
                // empty properties are left out of the statement, so those columns take whatever
                // the table supplies for omitted columns.
                string strSql = @"insert into [UC_SB_SMALL_ZZSSBBT](";
                // Adding a column means adding a branch both here and in the value pass below, at
                // the same relative position in each.
                if (!string.IsNullOrEmpty(entity.BBTBRQ))
                {
                    strSql += "[BBTBRQ],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH],";
                }
                if (!string.IsNullOrEmpty(entity.DJLXBM))
                {
                    strSql += "[DJLXBM],";
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    strSql += "[F_SQZB_ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HYLXBM))
                {
                    strSql += "[HYLXBM],";
                }
                if (!string.IsNullOrEmpty(entity.QYFRDB))
                {
                    strSql += "[QYFRDB],";
                }
                if (!string.IsNullOrEmpty(entity.QYKHYH))
                {
                    strSql += "[QYKHYH],";
                }
                if (!string.IsNullOrEmpty(entity.QYKJMC))
                {
                    strSql += "[QYKJMC],";
                }
                if (!string.IsNullOrEmpty(entity.QYLXDH))
                {
                    strSql += "[QYLXDH],";
                }
                if (!string.IsNullOrEmpty(entity.QYLXDZ))
                {
                    strSql += "[QYLXDZ],";
                }
                if (!string.IsNullOrEmpty(entity.QYSBBH))
                {
                    strSql += "[QYSBBH],";
                }
                if (!string.IsNullOrEmpty(entity.QYSBMC))
                {
                    strSql += "[QYSBMC],";
                }
                if (!string.IsNullOrEmpty(entity.QYSBRY))
                {
                    strSql += "[QYSBRY],";
                }
                if (!string.IsNullOrEmpty(entity.QYYHZH))
                {
                    strSql += "[QYYHZH],";
                }
                if (!string.IsNullOrEmpty(entity.QYZCDZ))
                {
                    strSql += "[QYZCDZ],";
                }
                if (!string.IsNullOrEmpty(entity.SKQSRQ))
                {
                    strSql += "[SKQSRQ],";
                }
                if (!string.IsNullOrEmpty(entity.SKSSSQ))
                {
                    strSql += "[SKSSSQ],";
                }
                if (!string.IsNullOrEmpty(entity.SKZZRQ))
                {
                    strSql += "[SKZZRQ],";
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    strSql += "[TBZT],";
                }
                // Drops the comma after the last column appended. For example, with only CZWDBH
                // and TBZT set, "...([CZWDBH],[TBZT]," becomes "...([CZWDBH],[TBZT]".
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                // The parameter list is created only now because the column pass adds no
                // parameters. The value pass appends each parameter together with its placeholder.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBTBRQ))
                {
                    strSql += "@BBTBRQ,";
                    parameterList.Add(new OleDbParameter("@BBTBRQ", entity.BBTBRQ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.DJLXBM))
                {
                    strSql += "@DJLXBM,";
                    parameterList.Add(new OleDbParameter("@DJLXBM", entity.DJLXBM));
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    strSql += "@F_SQZB_ZJ,";
                    parameterList.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "@GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "@GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HYLXBM))
                {
                    strSql += "@HYLXBM,";
                    parameterList.Add(new OleDbParameter("@HYLXBM", entity.HYLXBM));
                }
                if (!string.IsNullOrEmpty(entity.QYFRDB))
                {
                    strSql += "@QYFRDB,";
                    parameterList.Add(new OleDbParameter("@QYFRDB", entity.QYFRDB));
                }
                if (!string.IsNullOrEmpty(entity.QYKHYH))
                {
                    strSql += "@QYKHYH,";
                    parameterList.Add(new OleDbParameter("@QYKHYH", entity.QYKHYH));
                }
                if (!string.IsNullOrEmpty(entity.QYKJMC))
                {
                    strSql += "@QYKJMC,";
                    parameterList.Add(new OleDbParameter("@QYKJMC", entity.QYKJMC));
                }
                if (!string.IsNullOrEmpty(entity.QYLXDH))
                {
                    strSql += "@QYLXDH,";
                    parameterList.Add(new OleDbParameter("@QYLXDH", entity.QYLXDH));
                }
                if (!string.IsNullOrEmpty(entity.QYLXDZ))
                {
                    strSql += "@QYLXDZ,";
                    parameterList.Add(new OleDbParameter("@QYLXDZ", entity.QYLXDZ));
                }
                if (!string.IsNullOrEmpty(entity.QYSBBH))
                {
                    strSql += "@QYSBBH,";
                    parameterList.Add(new OleDbParameter("@QYSBBH", entity.QYSBBH));
                }
                if (!string.IsNullOrEmpty(entity.QYSBMC))
                {
                    strSql += "@QYSBMC,";
                    parameterList.Add(new OleDbParameter("@QYSBMC", entity.QYSBMC));
                }
                if (!string.IsNullOrEmpty(entity.QYSBRY))
                {
                    strSql += "@QYSBRY,";
                    parameterList.Add(new OleDbParameter("@QYSBRY", entity.QYSBRY));
                }
                if (!string.IsNullOrEmpty(entity.QYYHZH))
                {
                    strSql += "@QYYHZH,";
                    parameterList.Add(new OleDbParameter("@QYYHZH", entity.QYYHZH));
                }
                if (!string.IsNullOrEmpty(entity.QYZCDZ))
                {
                    strSql += "@QYZCDZ,";
                    parameterList.Add(new OleDbParameter("@QYZCDZ", entity.QYZCDZ));
                }
                if (!string.IsNullOrEmpty(entity.SKQSRQ))
                {
                    strSql += "@SKQSRQ,";
                    parameterList.Add(new OleDbParameter("@SKQSRQ", entity.SKQSRQ));
                }
                if (!string.IsNullOrEmpty(entity.SKSSSQ))
                {
                    strSql += "@SKSSSQ,";
                    parameterList.Add(new OleDbParameter("@SKSSSQ", entity.SKSSSQ));
                }
                if (!string.IsNullOrEmpty(entity.SKZZRQ))
                {
                    strSql += "@SKZZRQ,";
                    parameterList.Add(new OleDbParameter("@SKZZRQ", entity.SKZZRQ));
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    strSql += "@TBZT,";
                    parameterList.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                // Removes the comma after the last placeholder. For the example above, the text
                // ends as "values (@CZWDBH,@TBZT)".
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";

                // Returns the result of the inherited ExecuteCompilation for this statement
                // unchanged.
                return base.ExecuteCompilation(strSql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID更新数据库
        /// </summary>
        /// <param name="entity">实体信息</param>
        /// <returns>受影响的行数</returns>
        public int UpdateUC_SB_SMALL_ZZSSBBT(UC_SB_SMALL_ZZSSBBTEntity entity)
        {
            try
            {
                // Unlike the insert, every column other than CZWDBH is always written, and a null
                // or empty property is sent as DBNull.Value. The stored value is therefore cleared
                // rather than kept. A caller changing one field must pass an entity with all the
                // other properties filled, for example one obtained from
                // QueryUC_SB_SMALL_ZZSSBBTByGUID.
                string strSql = @"update [UC_SB_SMALL_ZZSSBBT] set ";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                // Both branches append the same text and differ only in the bound value. The SQL
                // shape is therefore fixed at 20 assignments whatever the entity holds.
                if (!string.IsNullOrEmpty(entity.BBTBRQ))
                {
                    strSql += "[BBTBRQ] = @BBTBRQ,";
                    parameterList.Add(new OleDbParameter("@BBTBRQ", entity.BBTBRQ));
                }
                else
                {
                    strSql += "[BBTBRQ] = @BBTBRQ,";
                    parameterList.Add(new OleDbParameter("@BBTBRQ", DBNull.Value));
                }
                // CZWDBH has no assignment in the set list because it identifies the row in the
                // where clause added after the loop.
                if (!string.IsNullOrEmpty(entity.DJLXBM))
                {
                    strSql += "[DJLXBM] = @DJLXBM,";
                    parameterList.Add(new OleDbParameter("@DJLXBM", entity.DJLXBM));
                }
                else
                {
                    strSql += "[DJLXBM] = @DJLXBM,";
                    parameterList.Add(new OleDbParameter("@DJLXBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    strSql += "[F_SQZB_ZJ] = @F_SQZB_ZJ,";
                    parameterList.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                else
                {
                    strSql += "[F_SQZB_ZJ] = @F_SQZB_ZJ,";
                    parameterList.Add(new OleDbParameter("@F_SQZB_ZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "[GXR] = @GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    strSql += "[GXR] = @GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "[GXSJ] = @GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    strSql += "[GXSJ] = @GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HYLXBM))
                {
                    strSql += "[HYLXBM] = @HYLXBM,";
                    parameterList.Add(new OleDbParameter("@HYLXBM", entity.HYLXBM));
                }
                else
                {
                    strSql += "[HYLXBM] = @HYLXBM,";
                    parameterList.Add(new OleDbParameter("@HYLXBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYFRDB))
                {
                    strSql += "[QYFRDB] = @QYFRDB,";
                    parameterList.Add(new OleDbParameter("@QYFRDB", entity.QYFRDB));
                }
                else
                {
                    strSql += "[QYFRDB] = @QYFRDB,";
                    parameterList.Add(new OleDbParameter("@QYFRDB", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYKHYH))
                {
                    strSql += "[QYKHYH] = @QYKHYH,";
                    parameterList.Add(new OleDbParameter("@QYKHYH", entity.QYKHYH));
                }
                else
                {
                    strSql += "[QYKHYH] = @QYKHYH,";
                    parameterList.Add(new OleDbParameter("@QYKHYH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYKJMC))
                {
                    strSql += "[QYKJMC] = @QYKJMC,";
                    parameterList.Add(new OleDbParameter("@QYKJMC", entity.QYKJMC));
                }
                else
                {
                    strSql += "[QYKJMC] = @QYKJMC,";
                    parameterList.Add(new OleDbParameter("@QYKJMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYLXDH))
                {
                    strSql += "[QYLXDH] = @QYLXDH,";
                    parameterList.Add(new OleDbParameter("@QYLXDH", entity.QYLXDH));
                }
                else
                {
                    strSql += "[QYLXDH] = @QYLXDH,";
                    parameterList.Add(new OleDbParameter("@QYLXDH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYLXDZ))
                {
                    strSql += "[QYLXDZ] = @QYLXDZ,";
                    parameterList.Add(new OleDbParameter("@QYLXDZ", entity.QYLXDZ));
                }
                else
                {
                    strSql += "[QYLXDZ] = @QYLXDZ,";
                    parameterList.Add(new OleDbParameter("@QYLXDZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYSBBH))
                {
                    strSql += "[QYSBBH] = @QYSBBH,";
                    parameterList.Add(new OleDbParameter("@QYSBBH", entity.QYSBBH));
                }
                else
                {
                    strSql += "[QYSBBH] = @QYSBBH,";
                    parameterList.Add(new OleDbParameter("@QYSBBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYSBMC))
                {
                    strSql += "[QYSBMC] = @QYSBMC,";
                    parameterList.Add(new OleDbParameter("@QYSBMC", entity.QYSBMC));
                }
                else
                {
                    strSql += "[QYSBMC] = @QYSBMC,";
                    parameterList.Add(new OleDbParameter("@QYSBMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYSBRY))
                {
                    strSql += "[QYSBRY] = @QYSBRY,";
                    parameterList.Add(new OleDbParameter("@QYSBRY", entity.QYSBRY));
                }
                else
                {
                    strSql += "[QYSBRY] = @QYSBRY,";
                    parameterList.Add(new OleDbParameter("@QYSBRY", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYYHZH))
                {
                    strSql += "[QYYHZH] = @QYYHZH,";
                    parameterList.Add(new OleDbParameter("@QYYHZH", entity.QYYHZH));
                }
                else
                {
                    strSql += "[QYYHZH] = @QYYHZH,";
                    parameterList.Add(new OleDbParameter("@QYYHZH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYZCDZ))
                {
                    strSql += "[QYZCDZ] = @QYZCDZ,";
                    parameterList.Add(new OleDbParameter("@QYZCDZ", entity.QYZCDZ));
                }
                else
                {
                    strSql += "[QYZCDZ] = @QYZCDZ,";
                    parameterList.Add(new OleDbParameter("@QYZCDZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKQSRQ))
                {
                    strSql += "[SKQSRQ] = @SKQSRQ,";
                    parameterList.Add(new OleDbParameter("@SKQSRQ", entity.SKQSRQ));
                }
                else
                {
                    strSql += "[SKQSRQ] = @SKQSRQ,";
                    parameterList.Add(new OleDbParameter("@SKQSRQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKSSSQ))
                {
                    strSql += "[SKSSSQ] = @SKSSSQ,";
                    parameterList.Add(new OleDbParameter("@SKSSSQ", entity.SKSSSQ));
                }
                else
                {
                    strSql += "[SKSSSQ] = @SKSSSQ,";
                    parameterList.Add(new OleDbParameter("@SKSSSQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKZZRQ))
                {
                    strSql += "[SKZZRQ] = @SKZZRQ,";
                    parameterList.Add(new OleDbParameter("@SKZZRQ", entity.SKZZRQ));
                }
                else
                {
                    strSql += "[SKZZRQ] = @SKZZRQ,";
                    parameterList.Add(new OleDbParameter("@SKZZRQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    strSql += "[TBZT] = @TBZT,";
                    parameterList.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                else
                {
                    strSql += "[TBZT] = @TBZT,";
                    parameterList.Add(new OleDbParameter("@TBZT", DBNull.Value));
                }


                // Removes the comma after the final "[TBZT] = @TBZT" assignment so that the where
                // clause can follow.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // The key condition is last in the text, so its parameter must be added last too.
                // Moving this clause or the Add below earlier would shift every positional binding
                // by one.
                strSql += " where CZWDBH = @CZWDBH";
                // When no row has this CZWDBH, the statement matches nothing and no column
                // anywhere changes.
                parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));

                // Returns the result of the inherited ExecuteCompilation unchanged.
                return base.ExecuteCompilation(strSql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="deleteGUID">要删除的GUID</param>
        /// <returns>受影响的行数</returns>
        public int DeleteUC_SB_SMALL_ZZSSBBT(string deleteGUID)
        {
            try
            {
                // Exact match on CZWDBH, so every row carrying that value is removed, not just the
                // first.
                string strSql = @"delete from [UC_SB_SMALL_ZZSSBBT] where [CZWDBH] = @DeleteGUID";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The parameter name differs from the column name, which is harmless because OleDb
                // only uses its position.
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns the result of ExecuteCompilation unchanged. Any failure propagates
                // through the catch below as the same exception object.
                return base.ExecuteCompilation(strSql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
