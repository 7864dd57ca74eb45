/*
 * Reads and writes rows of the [UC_SB_JRQYCWBB_ZQL_SYZQYBDB] table through SQL text assembled at
 * run time. Each method builds a statement and a matching list of OleDbParameter values, then
 * hands both to the base class. ExecuteQuery returns entity lists for reads, using the shared
 * entityMap, and ExecuteCompilation runs writes and returns an affected-row count. Rows are keyed
 * by ZJ, CZWDBH can match many rows at once, and CZWDXH sets the screening order. Null values and
 * empty strings count as unset: insert leaves those columns out, update writes them as DBNull, and
 * screening ignores them.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Data;
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// The only state is entityMap, filled once by the constructor and never changed afterwards.
    /// All database access goes through the base class, so each method call is independent of the
    /// others and needs no particular call order.
    /// </summary>
    public class UC_SB_JRQYCWBB_ZQL_SYZQYBDBDAL : JRQYBaseDAL
    {
        /// <summary>
        /// 构造函数处理，需要映射的字段添加到Dictionary中
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap with 23 pairs, each mapping a column to the entity property of the same
        /// name. All three read methods pass this map to ExecuteQuery. A new column needs a pair
        /// here and a branch in Screen, Insert and Update. Adding the same key twice makes
        /// Dictionary.Add throw, which fails construction.
        /// </summary>
        public UC_SB_JRQYCWBB_ZQL_SYZQYBDBDAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");//报表项目编码 nvarchar
            entityMap.Add("BBXMMC", "BBXMMC");//报表项目名称 nvarchar
            entityMap.Add("CZWDBH", "CZWDBH");//财报模板编号 nvarchar
            // CZWDXH is the only int column. It is nullable on the entity, so the methods below
            // test HasValue instead of IsNullOrEmpty.
            entityMap.Add("CZWDXH", "CZWDXH");//财务序号 int
            entityMap.Add("JKCG_BNJE", "JKCG_BNJE");//监控表名-借款金额(本年金额) nvarchar
            entityMap.Add("JKCG_SNJE", "JKCG_SNJE");//监控表名-借款金额(上年金额) nvarchar
            entityMap.Add("QT_BNJE", "QT_BNJE");//监控表名-其他金额(本年金额) nvarchar
            entityMap.Add("QT_SNJE", "QT_SNJE");//监控表名-其他金额(上年金额) nvarchar
            entityMap.Add("SSGDQY_BNJE", "SSGDQY_BNJE");//监控表名-实收国有权益金额(本年金额) nvarchar
            entityMap.Add("SSGDQY_SNJE", "SSGDQY_SNJE");//监控表名-实收国有权益金额(上年金额) nvarchar
            entityMap.Add("SSZB_BNJE", "SSZB_BNJE");//监控表名-实收资本金额(本年金额) nvarchar
            entityMap.Add("SSZB_SNJE", "SSZB_SNJE");//监控表名-实收资本金额(上年金额) nvarchar
            entityMap.Add("SSZQYHJ_BNJE", "SSZQYHJ_BNJE");//监控表名-实收资本（或股本）、其他权益工具、资本公积、其他综合收益、股份支付(本年金额) nvarchar
            entityMap.Add("SSZQYHJ_SNJE", "SSZQYHJ_SNJE");//监控表名-实收资本（或股本）、其他权益工具、资本公积、其他综合收益、股份支付(上年金额) nvarchar
            entityMap.Add("WFPLR_BNJE", "WFPLR_BNJE");//监控表名-未分配利润(本年金额) nvarchar
            entityMap.Add("WFPLR_SNJE", "WFPLR_SNJE");//监控表名-未分配利润(上年金额) nvarchar
            entityMap.Add("YBFXZB_BNJE", "YBFXZB_BNJE");//监控表名-一般风险准备(本年金额) nvarchar
            entityMap.Add("YBFXZB_SNJE", "YBFXZB_SNJE");//监控表名-一般风险准备(上年金额) nvarchar
            entityMap.Add("YYGJ_BNJE", "YYGJ_BNJE");//监控表名-盈余公积(本年金额) nvarchar
            entityMap.Add("YYGJ_SNJE", "YYGJ_SNJE");//监控表名-盈余公积(上年金额) nvarchar
            entityMap.Add("ZBGJ_BNJE", "ZBGJ_BNJE");//监控表名-资本公积(本年金额) nvarchar
            entityMap.Add("ZBGJ_SNJE", "ZBGJ_SNJE");//监控表名-资本公积(上年金额) nvarchar
            // ZJ is the key that the by-GUID query, the update and the by-GUID delete all match on
            // exactly.
            entityMap.Add("ZJ", "ZJ");//主键 nvarchar
        }
        /// <summary>
        /// 根据GUID查询对应的数据库中的表内容
        /// </summary>
        /// <param name="queryGUID">唯一识别码</param>
        /// <returns>数据库中对应的实体</returns>
        public UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity QueryUC_SB_JRQYCWBB_ZQL_SYZQYBDBByGUID(string queryGUID)
        {
            try
            {
                // Matches ZJ exactly and returns the first row from the base result. If several
                // rows shared one key, only that first one would come back.
                string sql = "select * from [UC_SB_JRQYCWBB_ZQL_SYZQYBDB] where [ZJ] = @QueryGUID";

                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // queryGUID goes into the parameter unchanged; this method does no null or empty
                // check of its own before running the query.
                paramList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity> listResultData = base.ExecuteQuery<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity>(sql, paramList, CommandType.Text, this.entityMap);

                // No match gives null rather than an exception, so callers must null-check before
                // using the entity.
                if (listResultData.Count > 0)
                {
                    return listResultData[0];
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
        /// 数据库中对应的全部数据
        /// </summary>
        /// <returns>实体的List列表</returns>
        public List<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity> QueryUC_SB_JRQYCWBB_ZQL_SYZQYBDBAll()
        {
            try
            {
                // Reads the whole table with no ORDER BY, so row order is whatever the database
                // returns.
                string sql = "select * from [UC_SB_JRQYCWBB_ZQL_SYZQYBDB]";
                List<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity> listResultData = base.ExecuteQuery<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity>(sql, CommandType.Text, this.entityMap);

                // An empty table yields null, not an empty list, so callers must test for null
                // before iterating.
                if (listResultData.Count > 0)
                {
                    return listResultData;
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
        /// 根据实体传入的非NULL属性查询数据库
        /// </summary>
        /// <param name="entity">传入的实体，用于设置查询条件</param>
        /// <returns>查询满足条件的实体List列表</returns>
        public List<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity> ScreenUC_SB_JRQYCWBB_ZQL_SYZQYBDB(UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity entity)
        {
            try
            {
                // entity must not be null, because the first condition below reads its properties
                // directly.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                //基础语句
                string sql = "select * from [UC_SB_JRQYCWBB_ZQL_SYZQYBDB] where 1=1";

				// The base text ends in where 1=1 so every condition can be appended as " and ..."
				// without tracking which one comes first. With no property set, the query returns
				// every row.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					// String columns match as substrings because the value is wrapped in % on the
					// SQL side. For example, BBXMBM = "01" selects "01", "101" and "0102".
					// Characters such as % or _ inside the value keep their LIKE meaning.
					sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					// Each placeholder is appended together with its parameter, so paramList order
					// always follows placeholder order in sql.
					paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH.HasValue)
				{
					// CZWDXH is compared with = rather than LIKE. Because only HasValue is tested,
					// a value of 0 still acts as a filter.
					sql += " and [CZWDXH] = @CZWDXH";
					paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.JKCG_BNJE))
				{
					sql += " and [JKCG_BNJE] like '%'+@JKCG_BNJE+'%'";
					paramList.Add(new OleDbParameter("@JKCG_BNJE", entity.JKCG_BNJE));
				}
				if (!string.IsNullOrEmpty(entity.JKCG_SNJE))
				{
					sql += " and [JKCG_SNJE] like '%'+@JKCG_SNJE+'%'";
					paramList.Add(new OleDbParameter("@JKCG_SNJE", entity.JKCG_SNJE));
				}
				if (!string.IsNullOrEmpty(entity.QT_BNJE))
				{
					sql += " and [QT_BNJE] like '%'+@QT_BNJE+'%'";
					paramList.Add(new OleDbParameter("@QT_BNJE", entity.QT_BNJE));
				}
				if (!string.IsNullOrEmpty(entity.QT_SNJE))
				{
					sql += " and [QT_SNJE] like '%'+@QT_SNJE+'%'";
					paramList.Add(new OleDbParameter("@QT_SNJE", entity.QT_SNJE));
				}
				if (!string.IsNullOrEmpty(entity.SSGDQY_BNJE))
				{
					sql += " and [SSGDQY_BNJE] like '%'+@SSGDQY_BNJE+'%'";
					paramList.Add(new OleDbParameter("@SSGDQY_BNJE", entity.SSGDQY_BNJE));
				}
				if (!string.IsNullOrEmpty(entity.SSGDQY_SNJE))
				{
					sql += " and [SSGDQY_SNJE] like '%'+@SSGDQY_SNJE+'%'";
					paramList.Add(new OleDbParameter("@SSGDQY_SNJE", entity.SSGDQY_SNJE));
				}
				if (!string.IsNullOrEmpty(entity.SSZB_BNJE))
				{
					sql += " and [SSZB_BNJE] like '%'+@SSZB_BNJE+'%'";
					paramList.Add(new OleDbParameter("@SSZB_BNJE", entity.SSZB_BNJE));
				}
				if (!string.IsNullOrEmpty(entity.SSZB_SNJE))
				{
					sql += " and [SSZB_SNJE] like '%'+@SSZB_SNJE+'%'";
					paramList.Add(new OleDbParameter("@SSZB_SNJE", entity.SSZB_SNJE));
				}
				if (!string.IsNullOrEmpty(entity.SSZQYHJ_BNJE))
				{
					sql += " and [SSZQYHJ_BNJE] like '%'+@SSZQYHJ_BNJE+'%'";
					paramList.Add(new OleDbParameter("@SSZQYHJ_BNJE", entity.SSZQYHJ_BNJE));
				}
				if (!string.IsNullOrEmpty(entity.SSZQYHJ_SNJE))
				{
					sql += " and [SSZQYHJ_SNJE] like '%'+@SSZQYHJ_SNJE+'%'";
					paramList.Add(new OleDbParameter("@SSZQYHJ_SNJE", entity.SSZQYHJ_SNJE));
				}
				if (!string.IsNullOrEmpty(entity.WFPLR_BNJE))
				{
					sql += " and [WFPLR_BNJE] like '%'+@WFPLR_BNJE+'%'";
					paramList.Add(new OleDbParameter("@WFPLR_BNJE", entity.WFPLR_BNJE));
				}
				if (!string.IsNullOrEmpty(entity.WFPLR_SNJE))
				{
					sql += " and [WFPLR_SNJE] like '%'+@WFPLR_SNJE+'%'";
					paramList.Add(new OleDbParameter("@WFPLR_SNJE", entity.WFPLR_SNJE));
				}
				if (!string.IsNullOrEmpty(entity.YBFXZB_BNJE))
				{
					sql += " and [YBFXZB_BNJE] like '%'+@YBFXZB_BNJE+'%'";
					paramList.Add(new OleDbParameter("@YBFXZB_BNJE", entity.YBFXZB_BNJE));
				}
				if (!string.IsNullOrEmpty(entity.YBFXZB_SNJE))
				{
					sql += " and [YBFXZB_SNJE] like '%'+@YBFXZB_SNJE+'%'";
					paramList.Add(new OleDbParameter("@YBFXZB_SNJE", entity.YBFXZB_SNJE));
				}
				if (!string.IsNullOrEmpty(entity.YYGJ_BNJE))
				{
					sql += " and [YYGJ_BNJE] like '%'+@YYGJ_BNJE+'%'";
					paramList.Add(new OleDbParameter("@YYGJ_BNJE", entity.YYGJ_BNJE));
				}
				if (!string.IsNullOrEmpty(entity.YYGJ_SNJE))
				{
					sql += " and [YYGJ_SNJE] like '%'+@YYGJ_SNJE+'%'";
					paramList.Add(new OleDbParameter("@YYGJ_SNJE", entity.YYGJ_SNJE));
				}
				if (!string.IsNullOrEmpty(entity.ZBGJ_BNJE))
				{
					sql += " and [ZBGJ_BNJE] like '%'+@ZBGJ_BNJE+'%'";
					paramList.Add(new OleDbParameter("@ZBGJ_BNJE", entity.ZBGJ_BNJE));
				}
				if (!string.IsNullOrEmpty(entity.ZBGJ_SNJE))
				{
					sql += " and [ZBGJ_SNJE] like '%'+@ZBGJ_SNJE+'%'";
					paramList.Add(new OleDbParameter("@ZBGJ_SNJE", entity.ZBGJ_SNJE));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					// ZJ is also matched by substring here, so a partial key can return several
					// rows. The by-GUID query is the exact-match path.
					sql += " and [ZJ] like '%'+@ZJ+'%'";
					paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}

                // Appended after every condition so ORDER BY stays the last clause. Results come
                // back sorted by CZWDXH.
                sql += " order by CZWDXH";
                List<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity> listResultData = base.ExecuteQuery<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity>(sql, paramList, CommandType.Text, this.entityMap);

                // As in the other reads, no matching row gives null, not an empty list.
                if (listResultData.Count > 0)
                {
                    return listResultData;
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
        /// 将实体中所有有内容的数据插入到数据库中（自动过滤实体属性中的NULL）
        /// </summary>
        /// <param name="entity">传入要插入的实体数据</param>
        /// <returns>影响行数</returns>
        public int InsertUC_SB_JRQYCWBB_ZQL_SYZQYBDB(UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes that use the same
                // conditions in the same order. That keeps the nth column aligned with the nth
                // placeholder. Changing one pass without the other would shift values into the
                // wrong columns.
                string sql = "insert into [UC_SB_JRQYCWBB_ZQL_SYZQYBDB](";
				// An empty string is treated like null and its column is left out of the
				// statement, so this method never writes an empty string.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "[BBXMBM],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "[BBXMMC],";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "[CZWDBH],";
				}
				if (entity.CZWDXH.HasValue)
				{
					sql += "[CZWDXH],";
				}
				if (!string.IsNullOrEmpty(entity.JKCG_BNJE))
				{
					sql += "[JKCG_BNJE],";
				}
				if (!string.IsNullOrEmpty(entity.JKCG_SNJE))
				{
					sql += "[JKCG_SNJE],";
				}
				if (!string.IsNullOrEmpty(entity.QT_BNJE))
				{
					sql += "[QT_BNJE],";
				}
				if (!string.IsNullOrEmpty(entity.QT_SNJE))
				{
					sql += "[QT_SNJE],";
				}
				if (!string.IsNullOrEmpty(entity.SSGDQY_BNJE))
				{
					sql += "[SSGDQY_BNJE],";
				}
				if (!string.IsNullOrEmpty(entity.SSGDQY_SNJE))
				{
					sql += "[SSGDQY_SNJE],";
				}
				if (!string.IsNullOrEmpty(entity.SSZB_BNJE))
				{
					sql += "[SSZB_BNJE],";
				}
				if (!string.IsNullOrEmpty(entity.SSZB_SNJE))
				{
					sql += "[SSZB_SNJE],";
				}
				if (!string.IsNullOrEmpty(entity.SSZQYHJ_BNJE))
				{
					sql += "[SSZQYHJ_BNJE],";
				}
				if (!string.IsNullOrEmpty(entity.SSZQYHJ_SNJE))
				{
					sql += "[SSZQYHJ_SNJE],";
				}
				if (!string.IsNullOrEmpty(entity.WFPLR_BNJE))
				{
					sql += "[WFPLR_BNJE],";
				}
				if (!string.IsNullOrEmpty(entity.WFPLR_SNJE))
				{
					sql += "[WFPLR_SNJE],";
				}
				if (!string.IsNullOrEmpty(entity.YBFXZB_BNJE))
				{
					sql += "[YBFXZB_BNJE],";
				}
				if (!string.IsNullOrEmpty(entity.YBFXZB_SNJE))
				{
					sql += "[YBFXZB_SNJE],";
				}
				if (!string.IsNullOrEmpty(entity.YYGJ_BNJE))
				{
					sql += "[YYGJ_BNJE],";
				}
				if (!string.IsNullOrEmpty(entity.YYGJ_SNJE))
				{
					sql += "[YYGJ_SNJE],";
				}
				if (!string.IsNullOrEmpty(entity.ZBGJ_BNJE))
				{
					sql += "[ZBGJ_BNJE],";
				}
				if (!string.IsNullOrEmpty(entity.ZBGJ_SNJE))
				{
					sql += "[ZBGJ_SNJE],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "[ZJ],";
				}

                // Drops the trailing comma left by the last column. At least one property must be
                // set; with none, the character removed would be the opening parenthesis instead.
                // Example: with only BBXMBM and ZJ set, the text is now insert into
                // [UC_SB_JRQYCWBB_ZQL_SYZQYBDB]([BBXMBM],[ZJ] before ") values (" is added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                // The parameter list is created only for the second pass, because the first pass
                // only names columns.
                List<OleDbParameter> paramList = new List<OleDbParameter>();

				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "@BBXMBM,";
					paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "@BBXMMC,";
					paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "@CZWDBH,";
					paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH.HasValue)
				{
					sql += "@CZWDXH,";
					paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.JKCG_BNJE))
				{
					sql += "@JKCG_BNJE,";
					paramList.Add(new OleDbParameter("@JKCG_BNJE", entity.JKCG_BNJE));
				}
				if (!string.IsNullOrEmpty(entity.JKCG_SNJE))
				{
					sql += "@JKCG_SNJE,";
					paramList.Add(new OleDbParameter("@JKCG_SNJE", entity.JKCG_SNJE));
				}
				if (!string.IsNullOrEmpty(entity.QT_BNJE))
				{
					sql += "@QT_BNJE,";
					paramList.Add(new OleDbParameter("@QT_BNJE", entity.QT_BNJE));
				}
				if (!string.IsNullOrEmpty(entity.QT_SNJE))
				{
					sql += "@QT_SNJE,";
					paramList.Add(new OleDbParameter("@QT_SNJE", entity.QT_SNJE));
				}
				if (!string.IsNullOrEmpty(entity.SSGDQY_BNJE))
				{
					sql += "@SSGDQY_BNJE,";
					paramList.Add(new OleDbParameter("@SSGDQY_BNJE", entity.SSGDQY_BNJE));
				}
				if (!string.IsNullOrEmpty(entity.SSGDQY_SNJE))
				{
					sql += "@SSGDQY_SNJE,";
					paramList.Add(new OleDbParameter("@SSGDQY_SNJE", entity.SSGDQY_SNJE));
				}
				if (!string.IsNullOrEmpty(entity.SSZB_BNJE))
				{
					sql += "@SSZB_BNJE,";
					paramList.Add(new OleDbParameter("@SSZB_BNJE", entity.SSZB_BNJE));
				}
				if (!string.IsNullOrEmpty(entity.SSZB_SNJE))
				{
					sql += "@SSZB_SNJE,";
					paramList.Add(new OleDbParameter("@SSZB_SNJE", entity.SSZB_SNJE));
				}
				if (!string.IsNullOrEmpty(entity.SSZQYHJ_BNJE))
				{
					sql += "@SSZQYHJ_BNJE,";
					paramList.Add(new OleDbParameter("@SSZQYHJ_BNJE", entity.SSZQYHJ_BNJE));
				}
				if (!string.IsNullOrEmpty(entity.SSZQYHJ_SNJE))
				{
					sql += "@SSZQYHJ_SNJE,";
					paramList.Add(new OleDbParameter("@SSZQYHJ_SNJE", entity.SSZQYHJ_SNJE));
				}
				if (!string.IsNullOrEmpty(entity.WFPLR_BNJE))
				{
					sql += "@WFPLR_BNJE,";
					paramList.Add(new OleDbParameter("@WFPLR_BNJE", entity.WFPLR_BNJE));
				}
				if (!string.IsNullOrEmpty(entity.WFPLR_SNJE))
				{
					sql += "@WFPLR_SNJE,";
					paramList.Add(new OleDbParameter("@WFPLR_SNJE", entity.WFPLR_SNJE));
				}
				if (!string.IsNullOrEmpty(entity.YBFXZB_BNJE))
				{
					sql += "@YBFXZB_BNJE,";
					paramList.Add(new OleDbParameter("@YBFXZB_BNJE", entity.YBFXZB_BNJE));
				}
				if (!string.IsNullOrEmpty(entity.YBFXZB_SNJE))
				{
					sql += "@YBFXZB_SNJE,";
					paramList.Add(new OleDbParameter("@YBFXZB_SNJE", entity.YBFXZB_SNJE));
				}
				if (!string.IsNullOrEmpty(entity.YYGJ_BNJE))
				{
					sql += "@YYGJ_BNJE,";
					paramList.Add(new OleDbParameter("@YYGJ_BNJE", entity.YYGJ_BNJE));
				}
				if (!string.IsNullOrEmpty(entity.YYGJ_SNJE))
				{
					sql += "@YYGJ_SNJE,";
					paramList.Add(new OleDbParameter("@YYGJ_SNJE", entity.YYGJ_SNJE));
				}
				if (!string.IsNullOrEmpty(entity.ZBGJ_BNJE))
				{
					sql += "@ZBGJ_BNJE,";
					paramList.Add(new OleDbParameter("@ZBGJ_BNJE", entity.ZBGJ_BNJE));
				}
				if (!string.IsNullOrEmpty(entity.ZBGJ_SNJE))
				{
					sql += "@ZBGJ_SNJE,";
					paramList.Add(new OleDbParameter("@ZBGJ_SNJE", entity.ZBGJ_SNJE));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "@ZJ,";
					paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}

                // Applies the same trim to the values list. With the example above, the text ends
                // ([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ) and the list holds two parameters in that
                // order.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Returns the affected-row count from the base class. ZJ is not generated here, so
                // the caller must supply the key on the entity.
                int resultData = base.ExecuteCompilation(sql, paramList, CommandType.Text);

                return resultData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 将实体中所有有内容的数据更新到数据库中（自动过滤实体属性中的NULL）
        /// </summary>
        /// <param name="entity">传入要更新的实体数据</param>
        /// <returns>影响行数</returns>
        public int UpdateUC_SB_JRQYCWBB_ZQL_SYZQYBDB(UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity entity)
        {
            try
            {
                // Unlike Insert, every column except ZJ is written. A set property sends its value
                // and an unset one sends DBNull.Value, so the update replaces the whole row and
                // clears any column the entity leaves empty. To change one field, load the row
                // first and pass back the full entity.
                string sql = "update [UC_SB_JRQYCWBB_ZQL_SYZQYBDB] set ";

                List<OleDbParameter> paramList = new List<OleDbParameter>();

				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "[BBXMBM] = @BBXMBM,";
					paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				else
				{
					sql += "[BBXMBM] = @BBXMBM,";
					// The else branch appends the same SET text as the if branch; only the
					// parameter value changes to DBNull, so placeholder order never depends on
					// which branch ran.
					paramList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "[BBXMMC] = @BBXMMC,";
					paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				else
				{
					sql += "[BBXMMC] = @BBXMMC,";
					paramList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "[CZWDBH] = @CZWDBH,";
					paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
					sql += "[CZWDBH] = @CZWDBH,";
					paramList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}

				// A null CZWDXH writes DBNull, while 0 is written as 0, because the test is
				// HasValue.
				if (entity.CZWDXH.HasValue)
				{
					sql += "[CZWDXH] = @CZWDXH,";
					paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
					sql += "[CZWDXH] = @CZWDXH,";
					paramList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.JKCG_BNJE))
				{
					sql += "[JKCG_BNJE] = @JKCG_BNJE,";
					paramList.Add(new OleDbParameter("@JKCG_BNJE", entity.JKCG_BNJE));
				}
				else
				{
					sql += "[JKCG_BNJE] = @JKCG_BNJE,";
					paramList.Add(new OleDbParameter("@JKCG_BNJE", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.JKCG_SNJE))
				{
					sql += "[JKCG_SNJE] = @JKCG_SNJE,";
					paramList.Add(new OleDbParameter("@JKCG_SNJE", entity.JKCG_SNJE));
				}
				else
				{
					sql += "[JKCG_SNJE] = @JKCG_SNJE,";
					paramList.Add(new OleDbParameter("@JKCG_SNJE", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.QT_BNJE))
				{
					sql += "[QT_BNJE] = @QT_BNJE,";
					paramList.Add(new OleDbParameter("@QT_BNJE", entity.QT_BNJE));
				}
				else
				{
					sql += "[QT_BNJE] = @QT_BNJE,";
					paramList.Add(new OleDbParameter("@QT_BNJE", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.QT_SNJE))
				{
					sql += "[QT_SNJE] = @QT_SNJE,";
					paramList.Add(new OleDbParameter("@QT_SNJE", entity.QT_SNJE));
				}
				else
				{
					sql += "[QT_SNJE] = @QT_SNJE,";
					paramList.Add(new OleDbParameter("@QT_SNJE", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.SSGDQY_BNJE))
				{
					sql += "[SSGDQY_BNJE] = @SSGDQY_BNJE,";
					paramList.Add(new OleDbParameter("@SSGDQY_BNJE", entity.SSGDQY_BNJE));
				}
				else
				{
					sql += "[SSGDQY_BNJE] = @SSGDQY_BNJE,";
					paramList.Add(new OleDbParameter("@SSGDQY_BNJE", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.SSGDQY_SNJE))
				{
					sql += "[SSGDQY_SNJE] = @SSGDQY_SNJE,";
					paramList.Add(new OleDbParameter("@SSGDQY_SNJE", entity.SSGDQY_SNJE));
				}
				else
				{
					sql += "[SSGDQY_SNJE] = @SSGDQY_SNJE,";
					paramList.Add(new OleDbParameter("@SSGDQY_SNJE", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.SSZB_BNJE))
				{
					sql += "[SSZB_BNJE] = @SSZB_BNJE,";
					paramList.Add(new OleDbParameter("@SSZB_BNJE", entity.SSZB_BNJE));
				}
				else
				{
					sql += "[SSZB_BNJE] = @SSZB_BNJE,";
					paramList.Add(new OleDbParameter("@SSZB_BNJE", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.SSZB_SNJE))
				{
					sql += "[SSZB_SNJE] = @SSZB_SNJE,";
					paramList.Add(new OleDbParameter("@SSZB_SNJE", entity.SSZB_SNJE));
				}
				else
				{
					sql += "[SSZB_SNJE] = @SSZB_SNJE,";
					paramList.Add(new OleDbParameter("@SSZB_SNJE", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.SSZQYHJ_BNJE))
				{
					sql += "[SSZQYHJ_BNJE] = @SSZQYHJ_BNJE,";
					paramList.Add(new OleDbParameter("@SSZQYHJ_BNJE", entity.SSZQYHJ_BNJE));
				}
				else
				{
					sql += "[SSZQYHJ_BNJE] = @SSZQYHJ_BNJE,";
					paramList.Add(new OleDbParameter("@SSZQYHJ_BNJE", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.SSZQYHJ_SNJE))
				{
					sql += "[SSZQYHJ_SNJE] = @SSZQYHJ_SNJE,";
					paramList.Add(new OleDbParameter("@SSZQYHJ_SNJE", entity.SSZQYHJ_SNJE));
				}
				else
				{
					sql += "[SSZQYHJ_SNJE] = @SSZQYHJ_SNJE,";
					paramList.Add(new OleDbParameter("@SSZQYHJ_SNJE", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.WFPLR_BNJE))
				{
					sql += "[WFPLR_BNJE] = @WFPLR_BNJE,";
					paramList.Add(new OleDbParameter("@WFPLR_BNJE", entity.WFPLR_BNJE));
				}
				else
				{
					sql += "[WFPLR_BNJE] = @WFPLR_BNJE,";
					paramList.Add(new OleDbParameter("@WFPLR_BNJE", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.WFPLR_SNJE))
				{
					sql += "[WFPLR_SNJE] = @WFPLR_SNJE,";
					paramList.Add(new OleDbParameter("@WFPLR_SNJE", entity.WFPLR_SNJE));
				}
				else
				{
					sql += "[WFPLR_SNJE] = @WFPLR_SNJE,";
					paramList.Add(new OleDbParameter("@WFPLR_SNJE", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.YBFXZB_BNJE))
				{
					sql += "[YBFXZB_BNJE] = @YBFXZB_BNJE,";
					paramList.Add(new OleDbParameter("@YBFXZB_BNJE", entity.YBFXZB_BNJE));
				}
				else
				{
					sql += "[YBFXZB_BNJE] = @YBFXZB_BNJE,";
					paramList.Add(new OleDbParameter("@YBFXZB_BNJE", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.YBFXZB_SNJE))
				{
					sql += "[YBFXZB_SNJE] = @YBFXZB_SNJE,";
					paramList.Add(new OleDbParameter("@YBFXZB_SNJE", entity.YBFXZB_SNJE));
				}
				else
				{
					sql += "[YBFXZB_SNJE] = @YBFXZB_SNJE,";
					paramList.Add(new OleDbParameter("@YBFXZB_SNJE", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.YYGJ_BNJE))
				{
					sql += "[YYGJ_BNJE] = @YYGJ_BNJE,";
					paramList.Add(new OleDbParameter("@YYGJ_BNJE", entity.YYGJ_BNJE));
				}
				else
				{
					sql += "[YYGJ_BNJE] = @YYGJ_BNJE,";
					paramList.Add(new OleDbParameter("@YYGJ_BNJE", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.YYGJ_SNJE))
				{
					sql += "[YYGJ_SNJE] = @YYGJ_SNJE,";
					paramList.Add(new OleDbParameter("@YYGJ_SNJE", entity.YYGJ_SNJE));
				}
				else
				{
					sql += "[YYGJ_SNJE] = @YYGJ_SNJE,";
					paramList.Add(new OleDbParameter("@YYGJ_SNJE", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.ZBGJ_BNJE))
				{
					sql += "[ZBGJ_BNJE] = @ZBGJ_BNJE,";
					paramList.Add(new OleDbParameter("@ZBGJ_BNJE", entity.ZBGJ_BNJE));
				}
				else
				{
					sql += "[ZBGJ_BNJE] = @ZBGJ_BNJE,";
					paramList.Add(new OleDbParameter("@ZBGJ_BNJE", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.ZBGJ_SNJE))
				{
					sql += "[ZBGJ_SNJE] = @ZBGJ_SNJE,";
					paramList.Add(new OleDbParameter("@ZBGJ_SNJE", entity.ZBGJ_SNJE));
				}
				else
				{
					sql += "[ZBGJ_SNJE] = @ZBGJ_SNJE,";
					paramList.Add(new OleDbParameter("@ZBGJ_SNJE", DBNull.Value));
				}


                // Removes the trailing comma. Twenty-two SET clauses are always appended, so the
                // list is never empty here. Example: with BBXMBM set and BBXMMC empty, the text
                // begins set [BBXMBM] = @BBXMBM,[BBXMMC] = @BBXMBM's neighbour @BBXMMC, and the
                // second parameter holds DBNull.
                sql = sql.Substring(0, sql.Length - 1);
                sql += " where ZJ = @ZJ";

                // The key parameter is added last because @ZJ is the last placeholder in the text,
                // after every SET placeholder. ZJ appears only in the WHERE clause, so an update
                // never changes a row's key.
                paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // Returns the number of rows updated. A result of 0 means no row had that ZJ, and
                // in that case no new row is inserted.
                int resultData = base.ExecuteCompilation(sql, paramList, CommandType.Text);

                return resultData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据GUID的值进行删除
        /// </summary>
        /// <param name="deleteGUID">唯一识别码</param>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_JRQYCWBB_ZQL_SYZQYBDB(string deleteGUID)
        {
            try
            {
                // Deletes by exact ZJ match and returns the affected count, which is 0 when the
                // key does not exist.
                string sql = "delete from [UC_SB_JRQYCWBB_ZQL_SYZQYBDB] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                int resultData = base.ExecuteCompilation(sql, paramList, CommandType.Text);

                return resultData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据CZWDBH的值进行删除
        /// </summary>
        /// <param name="CZWDBH">财报模板编号</param>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_JRQYCWBB_ZQL_SYZQYBDBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the value exactly, so one call can delete
                // many rows and return a count above 1. Unlike Screen, this match uses = with no
                // substring matching.
                string sql = "delete from [UC_SB_JRQYCWBB_ZQL_SYZQYBDB] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                int resultData = base.ExecuteCompilation(sql, paramList, CommandType.Text);

                return resultData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
