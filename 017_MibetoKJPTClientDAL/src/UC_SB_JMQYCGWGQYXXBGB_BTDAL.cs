/*
 * Reads, filters, inserts, updates and deletes rows of the UC_SB_JMQYCGWGQYXXBGB_BT table. Each
 * method builds its own SQL text and OleDb parameter list, then passes both to the inherited
 * ExecuteQuery for selects or ExecuteCompilation for writes. The entityMap filled in the
 * constructor is the only shared state, and all three select methods pass it to ExecuteQuery
 * unchanged. Rows are addressed by ZJ, or by F_SQZB_ZJ in the last lookup. Selects return null
 * instead of an empty list. A null or empty field is never filtered on and never inserted, and the
 * update writes it as NULL.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_JMQYCGWGQYXXBGB_BT数据库访问类
    /// </summary>
    public class UC_SB_JMQYCGWGQYXXBGB_BTDAL : SDSJBBaseDAL
    {

        /// <summary>
        /// Pairs each of the table's 15 columns with a name of identical spelling, so every key
        /// equals its value. It is filled once in the constructor and only read afterwards. Keep it
        /// in step with the column names used in the SQL below, because every select hands it to
        /// ExecuteQuery as it is.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> entityMap = new Dictionary<string, string>();
        

        /// <summary>
        /// The base constructor runs first, then entityMap is filled. Dictionary.Add throws on a
        /// duplicate key, so a name repeated in this list would make construction itself fail.
        /// </summary>
        public UC_SB_JMQYCGWGQYXXBGB_BTDAL()
            : base()
        {
            
            entityMap.Add("BGRCGBL", "BGRCGBL");
            entityMap.Add("CLD", "CLD");
            entityMap.Add("CLD_WW", "CLD_WW");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("F_SQZB_ZJ", "F_SQZB_ZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("NSRSBH", "NSRSBH");
            entityMap.Add("QYMC", "QYMC");
            entityMap.Add("SZGNSRSBH", "SZGNSRSBH");
            entityMap.Add("TBZT", "TBZT");
            entityMap.Add("WGQYMC", "WGQYMC");
            entityMap.Add("WGQYMC_WW", "WGQYMC_WW");
            // ZJ is the key column that the GUID lookup, the update and the delete below all match
            // on exactly.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZYYWLX", "ZYYWLX");
        }

        /// <summary>
        /// 按页面传入的主键查询UC_SB_JMQYCGWGQYXXBGB_BT数据
        /// </summary>
        /// <param name="queryGUID">页面传入的主键</param>
        /// <returns>UC_SB_JMQYCGWGQYXXBGB_BT实体</returns>
        public UC_SB_JMQYCGWGQYXXBGB_BTEntity QueryUC_SB_JMQYCGWGQYXXBGB_BTByGUID(string queryGUID)
        {
            try
            {
                // Exact match on ZJ. Only the first returned row is kept, and the SQL has no ORDER
                // BY, so if several rows share a ZJ the database decides which one comes back.
                string executeSql = "select * from [UC_SB_JMQYCGWGQYXXBGB_BT] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // queryGUID is bound as a parameter rather than joined into the text, so its
                // content never becomes part of the SQL statement.
                paraList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_JMQYCGWGQYXXBGB_BTEntity> list = ExecuteQuery<UC_SB_JMQYCGWGQYXXBGB_BTEntity>(executeSql, paraList, CommandType.Text, entityMap);
                // A miss yields null rather than an empty entity, so callers must check the result
                // before reading its fields.
                if (list.Count > 0)
                {
                    return list[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or running the query reaches the caller through this
                // rethrow; the select methods return no error code of their own.
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部的UC_SB_JMQYCGWGQYXXBGB_BT数据集合
        /// </summary>
        /// <returns>UC_SB_JMQYCGWGQYXXBGB_BT实体集合</returns>
        public List<UC_SB_JMQYCGWGQYXXBGB_BTEntity> QueryUC_SB_JMQYCGWGQYXXBGB_BTAll()
        {
            try
            {
                string executeSql = "select * from [UC_SB_JMQYCGWGQYXXBGB_BT]";
                // This ExecuteQuery overload takes no parameter list, because the statement has no
                // placeholders and no WHERE clause, so the whole table is loaded into one list.
                List<UC_SB_JMQYCGWGQYXXBGB_BTEntity> list = ExecuteQuery<UC_SB_JMQYCGWGQYXXBGB_BTEntity>(executeSql, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so a caller that loops over the
                // result must test for null first.
                if (list.Count > 0)
                {
                    return list;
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
        /// 按页面传入的UC_SB_JMQYCGWGQYXXBGB_BT筛查实体筛选UC_SB_JMQYCGWGQYXXBGB_BT数据集合
        /// </summary>
        /// <param name="entity">页面传入的entity实体</param>
        /// <returns>UC_SB_JMQYCGWGQYXXBGB_BT实体集合</returns>
        public List<UC_SB_JMQYCGWGQYXXBGB_BTEntity> ScreenUC_SB_JMQYCGWGQYXXBGB_BT(UC_SB_JMQYCGWGQYXXBGB_BTEntity entity)
        {
            try
            {
                // Conditions and parameters are appended in one fixed column order. The parameter
                // list therefore lines up with the placeholders by position, which is how OleDb
                // binds them.
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional condition below begin with " and"
                // without tracking whether it is the first one.
                string executeSql = "select * from [UC_SB_JMQYCGWGQYXXBGB_BT] where 1=1";

                //查询参数传入控制 开始
                if (!string.IsNullOrEmpty(entity.BGRCGBL))
                {
                    //参数传入，SQL添加条件，参数传入变量
                    executeSql += " and [BGRCGBL] like '%'+@BGRCGBL+'%'";
                    // The % wildcards are joined to the bound value inside the SQL. Any % or _
                    // characters inside the value itself still act as LIKE wildcards.
                    paraList.Add(new OleDbParameter("@BGRCGBL", entity.BGRCGBL));
                }
                if (!string.IsNullOrEmpty(entity.CLD))
                {
                    //参数传入，SQL添加条件，参数传入变量
                    executeSql += " and [CLD] like '%'+@CLD+'%'";
                    paraList.Add(new OleDbParameter("@CLD", entity.CLD));
                }
                if (!string.IsNullOrEmpty(entity.CLD_WW))
                {
                    //参数传入，SQL添加条件，参数传入变量
                    executeSql += " and [CLD_WW] like '%'+@CLD_WW+'%'";
                    paraList.Add(new OleDbParameter("@CLD_WW", entity.CLD_WW));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    //参数传入，SQL添加条件，参数传入变量
                    executeSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // F_SQZB_ZJ is also a substring match here, so a partial key can select rows of
                // several parent records.
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    //参数传入，SQL添加条件，参数传入变量
                    executeSql += " and [F_SQZB_ZJ] like '%'+@F_SQZB_ZJ+'%'";
                    paraList.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    //参数传入，SQL添加条件，参数传入变量
                    executeSql += " and [GXR] like '%'+@GXR+'%'";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // GXSJ is matched with LIKE as text, the same as every other field in this filter.
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    //参数传入，SQL添加条件，参数传入变量
                    executeSql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    //参数传入，SQL添加条件，参数传入变量
                    executeSql += " and [NSRSBH] like '%'+@NSRSBH+'%'";
                    paraList.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    //参数传入，SQL添加条件，参数传入变量
                    executeSql += " and [QYMC] like '%'+@QYMC+'%'";
                    // Example: with only QYMC = "abc" set, the statement becomes "select * from
                    // [..] where 1=1 and [QYMC] like '%'+@QYMC+'%'" with one parameter. It returns
                    // rows whose QYMC contains abc anywhere.
                    paraList.Add(new OleDbParameter("@QYMC", entity.QYMC));
                }
                if (!string.IsNullOrEmpty(entity.SZGNSRSBH))
                {
                    //参数传入，SQL添加条件，参数传入变量
                    executeSql += " and [SZGNSRSBH] like '%'+@SZGNSRSBH+'%'";
                    paraList.Add(new OleDbParameter("@SZGNSRSBH", entity.SZGNSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    //参数传入，SQL添加条件，参数传入变量
                    executeSql += " and [TBZT] like '%'+@TBZT+'%'";
                    paraList.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                if (!string.IsNullOrEmpty(entity.WGQYMC))
                {
                    //参数传入，SQL添加条件，参数传入变量
                    executeSql += " and [WGQYMC] like '%'+@WGQYMC+'%'";
                    paraList.Add(new OleDbParameter("@WGQYMC", entity.WGQYMC));
                }
                if (!string.IsNullOrEmpty(entity.WGQYMC_WW))
                {
                    //参数传入，SQL添加条件，参数传入变量
                    executeSql += " and [WGQYMC_WW] like '%'+@WGQYMC_WW+'%'";
                    paraList.Add(new OleDbParameter("@WGQYMC_WW", entity.WGQYMC_WW));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    //参数传入，SQL添加条件，参数传入变量
                    executeSql += " and [ZJ] like '%'+@ZJ+'%'";
                    // Unlike the exact [ZJ] = lookups elsewhere in the class, this is a substring
                    // match, so a partial key can return several rows.
                    paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZYYWLX))
                {
                    //参数传入，SQL添加条件，参数传入变量
                    executeSql += " and [ZYYWLX] like '%'+@ZYYWLX+'%'";
                    paraList.Add(new OleDbParameter("@ZYYWLX", entity.ZYYWLX));
                }
                //查询参数传入控制 结束

                //执行查询
                List<UC_SB_JMQYCGWGQYXXBGB_BTEntity> list = ExecuteQuery<UC_SB_JMQYCGWGQYXXBGB_BTEntity>(executeSql, paraList, CommandType.Text, entityMap);
                // An entity with every field null or empty adds no condition and returns the whole
                // table, as QueryAll does. A null entity fails at the first property read, and
                // that exception reaches the caller through the catch.
                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    // No matching row gives null rather than an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 增加UC_SB_JMQYCGWGQYXXBGB_BT数据
        /// </summary>
        /// <param name="entity">页面传入的entity实体</param>
        /// <returns>处理结果 -1:失败 1:成功</returns>
        public int InsertUC_SB_JMQYCGWGQYXXBGB_BT(UC_SB_JMQYCGWGQYXXBGB_BTEntity entity)
        {
            try
            {
                //执行语句
                string executeSql = "insert into [UC_SB_JMQYCGWGQYXXBGB_BT](";

                // Only non-empty fields become columns, so any column left out takes whatever the
                // table itself supplies. The column list here and the values list below test the
                // same conditions in the same order, which keeps the nth column paired with the
                // nth placeholder and parameter.
                if (!string.IsNullOrEmpty(entity.BGRCGBL))
                {
                    executeSql += "[BGRCGBL],";
                }
                if (!string.IsNullOrEmpty(entity.CLD))
                {
                    executeSql += "[CLD],";
                }
                if (!string.IsNullOrEmpty(entity.CLD_WW))
                {
                    executeSql += "[CLD_WW],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    executeSql += "[CZWDBH],";
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    executeSql += "[F_SQZB_ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    executeSql += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    executeSql += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    executeSql += "[NSRSBH],";
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    executeSql += "[QYMC],";
                }
                if (!string.IsNullOrEmpty(entity.SZGNSRSBH))
                {
                    executeSql += "[SZGNSRSBH],";
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    executeSql += "[TBZT],";
                }
                if (!string.IsNullOrEmpty(entity.WGQYMC))
                {
                    executeSql += "[WGQYMC],";
                }
                if (!string.IsNullOrEmpty(entity.WGQYMC_WW))
                {
                    executeSql += "[WGQYMC_WW],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is inserted only when the caller has set it; this method does not produce
                    // a key value itself.
                    executeSql += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZYYWLX))
                {
                    executeSql += "[ZYYWLX],";
                }
                // Drops the trailing comma left after the last column. Example: with only QYMC and
                // ZJ set, "...BT]([QYMC],[ZJ]," becomes "...BT]([QYMC],[ZJ]" before " values (" is
                // added. This relies on at least one field being non-empty.
                executeSql = executeSql.Substring(0, executeSql.Length - 1);
                executeSql += ") values (";
                // Parameters are collected only while the values list is built, so exactly one is
                // added per placeholder.
                List<OleDbParameter> paraList = new List<OleDbParameter>();

                // These checks must stay identical to the column checks above. Changing one list
                // without the other would shift values into the wrong columns.
                if (!string.IsNullOrEmpty(entity.BGRCGBL))
                {
                    executeSql += "@BGRCGBL,";
                    paraList.Add(new OleDbParameter("@BGRCGBL", entity.BGRCGBL));
                }
                if (!string.IsNullOrEmpty(entity.CLD))
                {
                    executeSql += "@CLD,";
                    paraList.Add(new OleDbParameter("@CLD", entity.CLD));
                }
                if (!string.IsNullOrEmpty(entity.CLD_WW))
                {
                    executeSql += "@CLD_WW,";
                    paraList.Add(new OleDbParameter("@CLD_WW", entity.CLD_WW));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    executeSql += "@CZWDBH,";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    executeSql += "@F_SQZB_ZJ,";
                    paraList.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    executeSql += "@GXR,";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    executeSql += "@GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    executeSql += "@NSRSBH,";
                    paraList.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    executeSql += "@QYMC,";
                    paraList.Add(new OleDbParameter("@QYMC", entity.QYMC));
                }
                if (!string.IsNullOrEmpty(entity.SZGNSRSBH))
                {
                    executeSql += "@SZGNSRSBH,";
                    paraList.Add(new OleDbParameter("@SZGNSRSBH", entity.SZGNSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    executeSql += "@TBZT,";
                    paraList.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                if (!string.IsNullOrEmpty(entity.WGQYMC))
                {
                    executeSql += "@WGQYMC,";
                    paraList.Add(new OleDbParameter("@WGQYMC", entity.WGQYMC));
                }
                if (!string.IsNullOrEmpty(entity.WGQYMC_WW))
                {
                    executeSql += "@WGQYMC_WW,";
                    paraList.Add(new OleDbParameter("@WGQYMC_WW", entity.WGQYMC_WW));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    executeSql += "@ZJ,";
                    paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZYYWLX))
                {
                    executeSql += "@ZYYWLX,";
                    paraList.Add(new OleDbParameter("@ZYYWLX", entity.ZYYWLX));
                }
                // Same trailing-comma trim. The example above ends as ") values (@QYMC,@ZJ)", with
                // two parameters in that order.
                executeSql = executeSql.Substring(0, executeSql.Length - 1);
                executeSql += ")";

                // The result is whatever ExecuteCompilation reports for this one statement;
                // nothing is checked here.
                return ExecuteCompilation(executeSql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改UC_SB_JMQYCGWGQYXXBGB_BT数据
        /// </summary>
        /// <param name="entity">页面传入的entity实体</param>
        /// <returns>处理结果 -1:失败 1:成功</returns>
        public int UpdateUC_SB_JMQYCGWGQYXXBGB_BT(UC_SB_JMQYCGWGQYXXBGB_BTEntity entity)
        {
            try
            {
                //拼写SQL
                //执行语句
                string executeSql = "update [UC_SB_JMQYCGWGQYXXBGB_BT] set ";
                List<OleDbParameter> paraList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BGRCGBL))
                {
                    executeSql += "[BGRCGBL] = @BGRCGBL,";
                    paraList.Add(new OleDbParameter("@BGRCGBL", entity.BGRCGBL));
                }
                else
                {
                    // Both branches emit the same SET fragment and differ only in the bound value.
                    // The shape of the statement and the parameter order therefore never depend on
                    // the entity.
                    executeSql += "[BGRCGBL] = @BGRCGBL,";
                    paraList.Add(new OleDbParameter("@BGRCGBL", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CLD))
                {
                    executeSql += "[CLD] = @CLD,";
                    paraList.Add(new OleDbParameter("@CLD", entity.CLD));
                }
                else
                {
                    executeSql += "[CLD] = @CLD,";
                    paraList.Add(new OleDbParameter("@CLD", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CLD_WW))
                {
                    executeSql += "[CLD_WW] = @CLD_WW,";
                    paraList.Add(new OleDbParameter("@CLD_WW", entity.CLD_WW));
                }
                else
                {
                    executeSql += "[CLD_WW] = @CLD_WW,";
                    paraList.Add(new OleDbParameter("@CLD_WW", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    executeSql += "[CZWDBH] = @CZWDBH,";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    executeSql += "[CZWDBH] = @CZWDBH,";
                    paraList.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    executeSql += "[F_SQZB_ZJ] = @F_SQZB_ZJ,";
                    paraList.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                else
                {
                    executeSql += "[F_SQZB_ZJ] = @F_SQZB_ZJ,";
                    // An empty F_SQZB_ZJ also clears that column, after which the F_SQZB_ZJ lookup
                    // at the end of the class no longer finds the row.
                    paraList.Add(new OleDbParameter("@F_SQZB_ZJ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    executeSql += "[GXR] = @GXR,";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    executeSql += "[GXR] = @GXR,";
                    paraList.Add(new OleDbParameter("@GXR", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    executeSql += "[GXSJ] = @GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    executeSql += "[GXSJ] = @GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    executeSql += "[NSRSBH] = @NSRSBH,";
                    paraList.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
                }
                else
                {
                    executeSql += "[NSRSBH] = @NSRSBH,";
                    paraList.Add(new OleDbParameter("@NSRSBH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    executeSql += "[QYMC] = @QYMC,";
                    paraList.Add(new OleDbParameter("@QYMC", entity.QYMC));
                }
                else
                {
                    executeSql += "[QYMC] = @QYMC,";
                    paraList.Add(new OleDbParameter("@QYMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SZGNSRSBH))
                {
                    executeSql += "[SZGNSRSBH] = @SZGNSRSBH,";
                    paraList.Add(new OleDbParameter("@SZGNSRSBH", entity.SZGNSRSBH));
                }
                else
                {
                    executeSql += "[SZGNSRSBH] = @SZGNSRSBH,";
                    paraList.Add(new OleDbParameter("@SZGNSRSBH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    executeSql += "[TBZT] = @TBZT,";
                    paraList.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                else
                {
                    executeSql += "[TBZT] = @TBZT,";
                    paraList.Add(new OleDbParameter("@TBZT", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.WGQYMC))
                {
                    executeSql += "[WGQYMC] = @WGQYMC,";
                    paraList.Add(new OleDbParameter("@WGQYMC", entity.WGQYMC));
                }
                else
                {
                    executeSql += "[WGQYMC] = @WGQYMC,";
                    paraList.Add(new OleDbParameter("@WGQYMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.WGQYMC_WW))
                {
                    executeSql += "[WGQYMC_WW] = @WGQYMC_WW,";
                    paraList.Add(new OleDbParameter("@WGQYMC_WW", entity.WGQYMC_WW));
                }
                else
                {
                    executeSql += "[WGQYMC_WW] = @WGQYMC_WW,";
                    paraList.Add(new OleDbParameter("@WGQYMC_WW", System.DBNull.Value));
                }
                // ZJ has no SET pair. It is the row key and appears only in the WHERE clause.
                if (!string.IsNullOrEmpty(entity.ZYYWLX))
                {
                    executeSql += "[ZYYWLX] = @ZYYWLX,";
                    paraList.Add(new OleDbParameter("@ZYYWLX", entity.ZYYWLX));
                }
                else
                {
                    executeSql += "[ZYYWLX] = @ZYYWLX,";
                    paraList.Add(new OleDbParameter("@ZYYWLX", System.DBNull.Value));
                }
                // The SET list always holds all 14 non-key pairs, so this always removes a real
                // trailing comma.
                executeSql = executeSql.Substring(0, executeSql.Length - 1);
                executeSql += " where ZJ = @ZJ";
                // @ZJ is added last because its placeholder is last in the text, which keeps the
                // positional order. ZJ is bound without the empty check used for the other fields,
                // and a ZJ that matches no row changes nothing.
                paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(executeSql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按页面传入的GUID删除相应UC_SB_JMQYCGWGQYXXBGB_BT数据
        /// </summary>
        /// <param name="deleteGUID">页面传入的主键</param>
        /// <returns>处理结果 -1:失败 1:成功</returns>
        public int DeleteUC_SB_JMQYCGWGQYXXBGB_BT(string deleteGUID)
        {
            try
            {
                //组合SQL
                string executeSql = "delete from [UC_SB_JMQYCGWGQYXXBGB_BT] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                //执行删除
                return ExecuteCompilation(executeSql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 按页面传入的申请主表主键查询UC_SB_JMQYCGWGQYXXBGB_BT数据
        /// </summary>
        /// <param name="queryGUID">页面传入的申请主表主键</param>
        /// <returns>UC_SB_JMQYCGWGQYXXBGB_BT实体</returns>
        public UC_SB_JMQYCGWGQYXXBGB_BTEntity QueryUC_SB_JMQYCGWGQYXXBGB_BTBySQZBGuid(string queryGUID)
        {
            try
            {
                // Looks rows up by F_SQZB_ZJ, exact match, instead of ZJ. Several rows may share
                // one F_SQZB_ZJ, but only the first returned is kept, with no ORDER BY to fix
                // which one that is.
                string executeSql = "select * from [UC_SB_JMQYCGWGQYXXBGB_BT] where [F_SQZB_ZJ] = @QueryGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_JMQYCGWGQYXXBGB_BTEntity> list = ExecuteQuery<UC_SB_JMQYCGWGQYXXBGB_BTEntity>(executeSql, paraList, CommandType.Text, entityMap);
                // A key that matches no row gives null, as in the ZJ lookup.
                if (list.Count > 0)
                {
                    return list[0];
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
        
	}
}
