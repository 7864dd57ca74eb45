/*
 * Reads and writes rows of the [UC_SB_QYSDS_YJD_A_2015_FB2] table through an OleDb connection,
 * using query and execute helpers inherited from SDSJBBaseDAL. Every method builds a SQL text plus
 * a matching list of OleDbParameter objects and hands both to the base class: ExecuteQuery for
 * reads, together with the column-to-property map built in the constructor, and ExecuteCompilation
 * for writes. The filtered select, insert and update build their SQL at run time, emitting one
 * fragment per entity property in a fixed order and adding each parameter right after its
 * placeholder, so that placeholders and parameters stay aligned. Rows are identified by the ZJ
 * column. Read methods return null rather than an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 企业所得税年度纳税申报基础信息表数据访问类
    /// </summary>
    public class UC_SB_QYSDS_YJD_A_2015_FB2DAL : SDSJBBaseDAL
    {
        /// <summary>
        /// Column-name-to-property-name map that is passed to each ExecuteQuery call in this class;
        /// each key equals its value, so a column is paired with the entity property of the same
        /// name.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap once per instance; the map is only read afterward, so one instance can
        /// run any number of queries with the same map.
        /// </summary>
        public UC_SB_QYSDS_YJD_A_2015_FB2DAL()
        {
            // One entry per column the entity carries, 24 in all, the same set the insert builds
            // its column list from; Dictionary.Add throws on a repeated key, so adding the same
            // column twice would make the constructor fail.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FWJZWBQZJE", "FWJZWBQZJE");
            entityMap.Add("FWJZWLJZJE", "FWJZWLJZJE");
            entityMap.Add("FWJZWYZ", "FWJZWYZ");
            entityMap.Add("HC", "HC");
            entityMap.Add("HJBQZJEJSZJYHTJE", "HJBQZJEJSZJYHTJE");
            entityMap.Add("HJBQZJEKJZJE", "HJBQZJEKJZJE");
            entityMap.Add("HJBQZJENSTZE", "HJBQZJENSTZE");
            entityMap.Add("HJBQZJESSJSZJE", "HJBQZJESSJSZJE");
            entityMap.Add("HJBQZJEZCZJE", "HJBQZJEZCZJE");
            entityMap.Add("HJLJZJEJSZJTJE", "HJLJZJEJSZJTJE");
            entityMap.Add("HJLJZJEKJZJE", "HJLJZJEKJZJE");
            entityMap.Add("HJLJZJENSTZE", "HJLJZJENSTZE");
            entityMap.Add("HJLJZJESSJSZJE", "HJLJZJESSJSZJE");
            entityMap.Add("HJLJZJEZCZJE", "HJLJZJEZCZJE");
            entityMap.Add("HJYZ", "HJYZ");
            entityMap.Add("JQSBHQTGDZCBQZJE", "JQSBHQTGDZCBQZJE");
            entityMap.Add("JQSBHQTGDZCLJZJE", "JQSBHQTGDZCLJZJE");
            entityMap.Add("JQSBHQTGDZCYZ", "JQSBHQTGDZCYZ");
            entityMap.Add("LC", "LC");
            entityMap.Add("XM", "XM");
            entityMap.Add("XM1", "XM1");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询单条记录
        /// </summary>
        /// <param name="queryGUID">记录GUID</param>
        /// <returns>企业所得税年度纳税申报基础信息实体</returns>
        public UC_SB_QYSDS_YJD_A_2015_FB2Entity QueryUC_SB_QYSDS_YJD_A_2015_FB2ByGUID(string queryGUID)
        {
            // Looks up one row whose ZJ equals queryGUID exactly, in contrast to the substring
            // match on ZJ in ScreenUC_SB_QYSDS_YJD_A_2015_FB2.
            try
            {
                //定义SQL语句
                string strSql = "select * from [UC_SB_QYSDS_YJD_A_2015_FB2] where [ZJ] = @QueryGUID";
                // The single placeholder @QueryGUID is filled by the single parameter added next;
                // OleDb binds parameters by their position in the list, so there is nothing else
                // to keep in step here.
                List<OleDbParameter> listParameter = new List<OleDbParameter>();
                //添加参数
                listParameter.Add(new OleDbParameter("@QueryGUID", queryGUID));
                //执行查询
                List<UC_SB_QYSDS_YJD_A_2015_FB2Entity> listReview = this.ExecuteQuery<UC_SB_QYSDS_YJD_A_2015_FB2Entity>(strSql, listParameter, CommandType.Text, entityMap);
                // If more than one row has the same ZJ, only the first row returned is used; the
                // statement has no order by, so which row that is depends on the database.
                if (listReview.Count > 0)
                {
                    return listReview[0];
                }
                // A missing row is reported as null, so callers must check for null before reading
                // any property.
                return null;
            }
            catch (Exception ex)
            {
                // Any failure while building or running the query reaches the caller as an
                // exception; nothing is handled here.
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有企业所得税年度纳税申报基础信息列表
        /// </summary>
        /// <returns>企业所得税年度纳税申报基础信息列表实体</returns>
        public List<UC_SB_QYSDS_YJD_A_2015_FB2Entity> QueryUC_SB_QYSDS_YJD_A_2015_FB2All()
        {
            // Loads every row of the table with no filter and no ordering.
            try
            {
                //定义SQL语句
                string strSql = "select * from [UC_SB_QYSDS_YJD_A_2015_FB2]";
                //执行查询
                List<UC_SB_QYSDS_YJD_A_2015_FB2Entity> listReview = this.ExecuteQuery<UC_SB_QYSDS_YJD_A_2015_FB2Entity>(strSql, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, so callers that loop over
                // the result must test for null first.
                if (listReview.Count > 0)
                {
                    return listReview;
                }
                // Same null-on-empty rule as the single-row lookup; an exception from ExecuteQuery
                // is not turned into null but passed on by the catch below.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件查询企业所得税年度纳税申报基础信息信息列表
        /// </summary>
        /// <param name="entity">企业所得税年度纳税申报基础信息实体</param>
        /// <returns>企业所得税年度纳税申报基础信息列表实体</returns>
        public List<UC_SB_QYSDS_YJD_A_2015_FB2Entity> ScreenUC_SB_QYSDS_YJD_A_2015_FB2(UC_SB_QYSDS_YJD_A_2015_FB2Entity entity)
        {
            try
            {
                // Parameters are appended in the same order as their placeholders are appended to
                // strSql below; OleDb binds by position, so inserting a new condition must keep
                // the two in step.
                List<OleDbParameter> listParameter = new List<OleDbParameter>();
                //定义SQL语句
                string strSql = "select * from [UC_SB_QYSDS_YJD_A_2015_FB2] where 1=1";

                
                // Each condition is added only when its field has a value: strings that are null
                // or "" and a CZWDXH without a value are skipped, so an entity with every field
                // empty returns all rows ordered by CZWDXH. Passing a null entity throws
                // NullReferenceException here, and the starting "where 1=1" lets every condition
                // begin with " and" no matter which one comes first.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    listParameter.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the only field matched exactly and the only one tested with HasValue;
                // every string field is matched as a substring by the LIKE '%'+value+'%' pattern.
                if (entity.CZWDXH.HasValue)
                {
                    strSql += " and [CZWDXH] = @CZWDXH";
                    listParameter.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                // Example of a built query: with CZWDBH = "A01", CZWDXH = 3 and FWJZWBQZJE =
                // "100", strSql becomes "select * from [UC_SB_QYSDS_YJD_A_2015_FB2] where 1=1 and
                // [CZWDBH] like '%'+@CZWDBH+'%' and [CZWDXH] = @CZWDXH and [FWJZWBQZJE] like
                // '%'+@FWJZWBQZJE+'%' order by [CZWDXH]" with three parameters in that same order.
                if (!string.IsNullOrEmpty(entity.FWJZWBQZJE))
                {
                    strSql += " and [FWJZWBQZJE] like '%'+@FWJZWBQZJE+'%'";
                    listParameter.Add(new OleDbParameter("@FWJZWBQZJE", entity.FWJZWBQZJE));
                }
                if (!string.IsNullOrEmpty(entity.FWJZWLJZJE))
                {
                    strSql += " and [FWJZWLJZJE] like '%'+@FWJZWLJZJE+'%'";
                    listParameter.Add(new OleDbParameter("@FWJZWLJZJE", entity.FWJZWLJZJE));
                }
                if (!string.IsNullOrEmpty(entity.FWJZWYZ))
                {
                    strSql += " and [FWJZWYZ] like '%'+@FWJZWYZ+'%'";
                    listParameter.Add(new OleDbParameter("@FWJZWYZ", entity.FWJZWYZ));
                }
                // Substring matching applies to every text column, so a value such as "1" also
                // matches "10", "21" and so on; a caller that needs an exact HC match must filter
                // the result further.
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += " and [HC] like '%'+@HC+'%'";
                    listParameter.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.HJBQZJEJSZJYHTJE))
                {
                    strSql += " and [HJBQZJEJSZJYHTJE] like '%'+@HJBQZJEJSZJYHTJE+'%'";
                    listParameter.Add(new OleDbParameter("@HJBQZJEJSZJYHTJE", entity.HJBQZJEJSZJYHTJE));
                }
                if (!string.IsNullOrEmpty(entity.HJBQZJEKJZJE))
                {
                    strSql += " and [HJBQZJEKJZJE] like '%'+@HJBQZJEKJZJE+'%'";
                    listParameter.Add(new OleDbParameter("@HJBQZJEKJZJE", entity.HJBQZJEKJZJE));
                }
                if (!string.IsNullOrEmpty(entity.HJBQZJENSTZE))
                {
                    strSql += " and [HJBQZJENSTZE] like '%'+@HJBQZJENSTZE+'%'";
                    listParameter.Add(new OleDbParameter("@HJBQZJENSTZE", entity.HJBQZJENSTZE));
                }
                if (!string.IsNullOrEmpty(entity.HJBQZJESSJSZJE))
                {
                    strSql += " and [HJBQZJESSJSZJE] like '%'+@HJBQZJESSJSZJE+'%'";
                    listParameter.Add(new OleDbParameter("@HJBQZJESSJSZJE", entity.HJBQZJESSJSZJE));
                }
                if (!string.IsNullOrEmpty(entity.HJBQZJEZCZJE))
                {
                    strSql += " and [HJBQZJEZCZJE] like '%'+@HJBQZJEZCZJE+'%'";
                    listParameter.Add(new OleDbParameter("@HJBQZJEZCZJE", entity.HJBQZJEZCZJE));
                }
                if (!string.IsNullOrEmpty(entity.HJLJZJEJSZJTJE))
                {
                    strSql += " and [HJLJZJEJSZJTJE] like '%'+@HJLJZJEJSZJTJE+'%'";
                    listParameter.Add(new OleDbParameter("@HJLJZJEJSZJTJE", entity.HJLJZJEJSZJTJE));
                }
                if (!string.IsNullOrEmpty(entity.HJLJZJEKJZJE))
                {
                    strSql += " and [HJLJZJEKJZJE] like '%'+@HJLJZJEKJZJE+'%'";
                    listParameter.Add(new OleDbParameter("@HJLJZJEKJZJE", entity.HJLJZJEKJZJE));
                }
                if (!string.IsNullOrEmpty(entity.HJLJZJENSTZE))
                {
                    strSql += " and [HJLJZJENSTZE] like '%'+@HJLJZJENSTZE+'%'";
                    listParameter.Add(new OleDbParameter("@HJLJZJENSTZE", entity.HJLJZJENSTZE));
                }
                if (!string.IsNullOrEmpty(entity.HJLJZJESSJSZJE))
                {
                    strSql += " and [HJLJZJESSJSZJE] like '%'+@HJLJZJESSJSZJE+'%'";
                    listParameter.Add(new OleDbParameter("@HJLJZJESSJSZJE", entity.HJLJZJESSJSZJE));
                }
                if (!string.IsNullOrEmpty(entity.HJLJZJEZCZJE))
                {
                    strSql += " and [HJLJZJEZCZJE] like '%'+@HJLJZJEZCZJE+'%'";
                    listParameter.Add(new OleDbParameter("@HJLJZJEZCZJE", entity.HJLJZJEZCZJE));
                }
                if (!string.IsNullOrEmpty(entity.HJYZ))
                {
                    strSql += " and [HJYZ] like '%'+@HJYZ+'%'";
                    listParameter.Add(new OleDbParameter("@HJYZ", entity.HJYZ));
                }
                if (!string.IsNullOrEmpty(entity.JQSBHQTGDZCBQZJE))
                {
                    strSql += " and [JQSBHQTGDZCBQZJE] like '%'+@JQSBHQTGDZCBQZJE+'%'";
                    listParameter.Add(new OleDbParameter("@JQSBHQTGDZCBQZJE", entity.JQSBHQTGDZCBQZJE));
                }
                if (!string.IsNullOrEmpty(entity.JQSBHQTGDZCLJZJE))
                {
                    strSql += " and [JQSBHQTGDZCLJZJE] like '%'+@JQSBHQTGDZCLJZJE+'%'";
                    listParameter.Add(new OleDbParameter("@JQSBHQTGDZCLJZJE", entity.JQSBHQTGDZCLJZJE));
                }
                if (!string.IsNullOrEmpty(entity.JQSBHQTGDZCYZ))
                {
                    strSql += " and [JQSBHQTGDZCYZ] like '%'+@JQSBHQTGDZCYZ+'%'";
                    listParameter.Add(new OleDbParameter("@JQSBHQTGDZCYZ", entity.JQSBHQTGDZCYZ));
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    strSql += " and [LC] like '%'+@LC+'%'";
                    listParameter.Add(new OleDbParameter("@LC", entity.LC));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += " and [XM] like '%'+@XM+'%'";
                    listParameter.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    strSql += " and [XM1] like '%'+@XM1+'%'";
                    listParameter.Add(new OleDbParameter("@XM1", entity.XM1));
                }
                // ZJ is matched as a substring here, unlike the exact ZJ match in the GUID lookup
                // and in the delete and update statements.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] like '%'+@ZJ+'%'";
                    listParameter.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // The order by is appended after all conditions so it always ends the statement;
                // rows that share a CZWDXH value come back in an order the database picks.
                strSql += " order by [CZWDXH]";
                //执行查询
                List<UC_SB_QYSDS_YJD_A_2015_FB2Entity> listReview = this.ExecuteQuery<UC_SB_QYSDS_YJD_A_2015_FB2Entity>(strSql, listParameter, CommandType.Text, entityMap);
                // As with the other reads, no match yields null, not an empty list.
                if (listReview.Count > 0)
                {
                    return listReview;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入企业所得税年度纳税申报基础信息
        /// </summary>
        /// <param name="entity">企业所得税年度纳税申报基础信息实体</param>
        /// <returns>影响行数</returns>
        public int InsertUC_SB_QYSDS_YJD_A_2015_FB2(UC_SB_QYSDS_YJD_A_2015_FB2Entity entity)
        {
            // Inserts one row, naming only the columns whose entity values are set; columns left
            // out of the statement get whatever the table itself supplies for them. The column
            // list and the value list are built in two passes that must test the same fields with
            // the same conditions in the same order, or columns and values will pair up wrongly.
            try
            {
                //定义SQL语句
                string strSql = "insert into [UC_SB_QYSDS_YJD_A_2015_FB2](";
                
                
                // Same emptiness rule as the filter: a null or "" string leaves its column out, so
                // an empty string cannot be stored through this method.
                if (!string.IsNullOrEmpty(entity.CZWDBH)) 
                {
                    strSql += "[CZWDBH],";
                }
                // CZWDXH is included when HasValue is true, so a value of 0 is still written.
                if (entity.CZWDXH.HasValue) 
                {
                    strSql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.FWJZWBQZJE)) 
                {
                    strSql += "[FWJZWBQZJE],";
                }
                if (!string.IsNullOrEmpty(entity.FWJZWLJZJE)) 
                {
                    strSql += "[FWJZWLJZJE],";
                }
                if (!string.IsNullOrEmpty(entity.FWJZWYZ)) 
                {
                    strSql += "[FWJZWYZ],";
                }
                if (!string.IsNullOrEmpty(entity.HC)) 
                {
                    strSql += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.HJBQZJEJSZJYHTJE)) 
                {
                    strSql += "[HJBQZJEJSZJYHTJE],";
                }
                if (!string.IsNullOrEmpty(entity.HJBQZJEKJZJE)) 
                {
                    strSql += "[HJBQZJEKJZJE],";
                }
                if (!string.IsNullOrEmpty(entity.HJBQZJENSTZE)) 
                {
                    strSql += "[HJBQZJENSTZE],";
                }
                if (!string.IsNullOrEmpty(entity.HJBQZJESSJSZJE)) 
                {
                    strSql += "[HJBQZJESSJSZJE],";
                }
                if (!string.IsNullOrEmpty(entity.HJBQZJEZCZJE)) 
                {
                    strSql += "[HJBQZJEZCZJE],";
                }
                if (!string.IsNullOrEmpty(entity.HJLJZJEJSZJTJE)) 
                {
                    strSql += "[HJLJZJEJSZJTJE],";
                }
                if (!string.IsNullOrEmpty(entity.HJLJZJEKJZJE)) 
                {
                    strSql += "[HJLJZJEKJZJE],";
                }
                if (!string.IsNullOrEmpty(entity.HJLJZJENSTZE)) 
                {
                    strSql += "[HJLJZJENSTZE],";
                }
                if (!string.IsNullOrEmpty(entity.HJLJZJESSJSZJE)) 
                {
                    strSql += "[HJLJZJESSJSZJE],";
                }
                if (!string.IsNullOrEmpty(entity.HJLJZJEZCZJE)) 
                {
                    strSql += "[HJLJZJEZCZJE],";
                }
                if (!string.IsNullOrEmpty(entity.HJYZ)) 
                {
                    strSql += "[HJYZ],";
                }
                if (!string.IsNullOrEmpty(entity.JQSBHQTGDZCBQZJE)) 
                {
                    strSql += "[JQSBHQTGDZCBQZJE],";
                }
                if (!string.IsNullOrEmpty(entity.JQSBHQTGDZCLJZJE)) 
                {
                    strSql += "[JQSBHQTGDZCLJZJE],";
                }
                if (!string.IsNullOrEmpty(entity.JQSBHQTGDZCYZ)) 
                {
                    strSql += "[JQSBHQTGDZCYZ],";
                }
                if (!string.IsNullOrEmpty(entity.LC)) 
                {
                    strSql += "[LC],";
                }
                if (!string.IsNullOrEmpty(entity.XM)) 
                {
                    strSql += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.XM1)) 
                {
                    strSql += "[XM1],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ)) 
                {
                    // ZJ is treated like any other optional column; if the entity leaves it empty,
                    // the statement names no ZJ column at all.
                    strSql += "[ZJ],";
                }
                
                // Drops the trailing comma left by the last column added; for example "insert into
                // [UC_SB_QYSDS_YJD_A_2015_FB2]([CZWDBH],[ZJ]," becomes "...([CZWDBH],[ZJ]".
                strSql = strSql.Substring(0, strSql.Length - 1);
                // Closes the column list and opens the value list, which the second pass fills
                // with one placeholder per column chosen above.
                strSql += ") values (";

                // Each placeholder in the value list gets its parameter added right after it, so
                // the parameter order follows the column order of the first pass.
                List<OleDbParameter> listParameter = new List<OleDbParameter>();
                //添加参数
                
                
                if (!string.IsNullOrEmpty(entity.CZWDBH)) 
                {
                    // Worked pairing: with only CZWDBH and ZJ set, the finished text is "insert
                    // into [UC_SB_QYSDS_YJD_A_2015_FB2]([CZWDBH],[ZJ]) values (@CZWDBH,@ZJ)" with
                    // parameters @CZWDBH then @ZJ.
                    strSql += "@CZWDBH,";
                    listParameter.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue) 
                {
                    strSql += "@CZWDXH,";
                    // The nullable CZWDXH is handed to OleDbParameter as it stands; only values
                    // that passed HasValue reach this point.
                    listParameter.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FWJZWBQZJE)) 
                {
                    strSql += "@FWJZWBQZJE,";
                    listParameter.Add(new OleDbParameter("@FWJZWBQZJE", entity.FWJZWBQZJE));
                }
                if (!string.IsNullOrEmpty(entity.FWJZWLJZJE)) 
                {
                    strSql += "@FWJZWLJZJE,";
                    listParameter.Add(new OleDbParameter("@FWJZWLJZJE", entity.FWJZWLJZJE));
                }
                if (!string.IsNullOrEmpty(entity.FWJZWYZ)) 
                {
                    strSql += "@FWJZWYZ,";
                    listParameter.Add(new OleDbParameter("@FWJZWYZ", entity.FWJZWYZ));
                }
                if (!string.IsNullOrEmpty(entity.HC)) 
                {
                    strSql += "@HC,";
                    listParameter.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.HJBQZJEJSZJYHTJE)) 
                {
                    strSql += "@HJBQZJEJSZJYHTJE,";
                    listParameter.Add(new OleDbParameter("@HJBQZJEJSZJYHTJE", entity.HJBQZJEJSZJYHTJE));
                }
                if (!string.IsNullOrEmpty(entity.HJBQZJEKJZJE)) 
                {
                    strSql += "@HJBQZJEKJZJE,";
                    listParameter.Add(new OleDbParameter("@HJBQZJEKJZJE", entity.HJBQZJEKJZJE));
                }
                if (!string.IsNullOrEmpty(entity.HJBQZJENSTZE)) 
                {
                    strSql += "@HJBQZJENSTZE,";
                    listParameter.Add(new OleDbParameter("@HJBQZJENSTZE", entity.HJBQZJENSTZE));
                }
                if (!string.IsNullOrEmpty(entity.HJBQZJESSJSZJE)) 
                {
                    strSql += "@HJBQZJESSJSZJE,";
                    listParameter.Add(new OleDbParameter("@HJBQZJESSJSZJE", entity.HJBQZJESSJSZJE));
                }
                if (!string.IsNullOrEmpty(entity.HJBQZJEZCZJE)) 
                {
                    strSql += "@HJBQZJEZCZJE,";
                    listParameter.Add(new OleDbParameter("@HJBQZJEZCZJE", entity.HJBQZJEZCZJE));
                }
                if (!string.IsNullOrEmpty(entity.HJLJZJEJSZJTJE)) 
                {
                    strSql += "@HJLJZJEJSZJTJE,";
                    listParameter.Add(new OleDbParameter("@HJLJZJEJSZJTJE", entity.HJLJZJEJSZJTJE));
                }
                if (!string.IsNullOrEmpty(entity.HJLJZJEKJZJE)) 
                {
                    strSql += "@HJLJZJEKJZJE,";
                    listParameter.Add(new OleDbParameter("@HJLJZJEKJZJE", entity.HJLJZJEKJZJE));
                }
                if (!string.IsNullOrEmpty(entity.HJLJZJENSTZE)) 
                {
                    strSql += "@HJLJZJENSTZE,";
                    listParameter.Add(new OleDbParameter("@HJLJZJENSTZE", entity.HJLJZJENSTZE));
                }
                if (!string.IsNullOrEmpty(entity.HJLJZJESSJSZJE)) 
                {
                    strSql += "@HJLJZJESSJSZJE,";
                    listParameter.Add(new OleDbParameter("@HJLJZJESSJSZJE", entity.HJLJZJESSJSZJE));
                }
                if (!string.IsNullOrEmpty(entity.HJLJZJEZCZJE)) 
                {
                    strSql += "@HJLJZJEZCZJE,";
                    listParameter.Add(new OleDbParameter("@HJLJZJEZCZJE", entity.HJLJZJEZCZJE));
                }
                if (!string.IsNullOrEmpty(entity.HJYZ)) 
                {
                    strSql += "@HJYZ,";
                    listParameter.Add(new OleDbParameter("@HJYZ", entity.HJYZ));
                }
                if (!string.IsNullOrEmpty(entity.JQSBHQTGDZCBQZJE)) 
                {
                    strSql += "@JQSBHQTGDZCBQZJE,";
                    listParameter.Add(new OleDbParameter("@JQSBHQTGDZCBQZJE", entity.JQSBHQTGDZCBQZJE));
                }
                if (!string.IsNullOrEmpty(entity.JQSBHQTGDZCLJZJE)) 
                {
                    strSql += "@JQSBHQTGDZCLJZJE,";
                    listParameter.Add(new OleDbParameter("@JQSBHQTGDZCLJZJE", entity.JQSBHQTGDZCLJZJE));
                }
                if (!string.IsNullOrEmpty(entity.JQSBHQTGDZCYZ)) 
                {
                    strSql += "@JQSBHQTGDZCYZ,";
                    listParameter.Add(new OleDbParameter("@JQSBHQTGDZCYZ", entity.JQSBHQTGDZCYZ));
                }
                if (!string.IsNullOrEmpty(entity.LC)) 
                {
                    strSql += "@LC,";
                    listParameter.Add(new OleDbParameter("@LC", entity.LC));
                }
                if (!string.IsNullOrEmpty(entity.XM)) 
                {
                    strSql += "@XM,";
                    listParameter.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.XM1)) 
                {
                    strSql += "@XM1,";
                    listParameter.Add(new OleDbParameter("@XM1", entity.XM1));
                }
                if (!string.IsNullOrEmpty(entity.ZJ)) 
                {
                    strSql += "@ZJ,";
                    listParameter.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                
                // Removes the trailing comma after the last placeholder before the value list is
                // closed.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // The count returned by ExecuteCompilation is the method's result; its summary
                // calls it the number of affected rows.
                strSql += ")";
                //执行插入
                return ExecuteCompilation(strSql, listParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新企业所得税年度纳税申报基础信息
        /// </summary>
        /// <param name="entity">企业所得税年度纳税申报基础信息实体</param>
        /// <returns>影响行数</returns>
        public int UpdateUC_SB_QYSDS_YJD_A_2015_FB2(UC_SB_QYSDS_YJD_A_2015_FB2Entity entity)
        {
            // Rewrites every non-key column of the row whose ZJ equals entity.ZJ. Unlike the
            // insert, no column is skipped: an empty field sets its column to NULL, so callers
            // must pass a fully loaded entity, or a partly filled one will clear the columns it
            // leaves empty.
            try
            {
                //定义SQL语句
                string strSql = "update [UC_SB_QYSDS_YJD_A_2015_FB2] set ";

                // Parameters are added in SET-clause order with @ZJ added last, matching the
                // position of the where placeholder at the end of the statement.
                List<OleDbParameter> listParameter = new List<OleDbParameter>();
                //添加参数
                
                
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    // Both branches emit the same "[column] = @column," fragment; only the
                    // parameter value differs, so the SET list always holds all 23 non-key columns
                    // and the trailing comma always exists to be trimmed.
                    strSql += "[CZWDBH] = @CZWDBH,";
                    listParameter.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else {
                    // DBNull.Value is how ADO.NET sends SQL NULL, so a null or "" CZWDBH is stored
                    // as NULL rather than as an empty string.
                    strSql += "[CZWDBH] = @CZWDBH,";
                    listParameter.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // A CZWDXH without a value becomes NULL in the row, which affects the order by
                // used in the filtered query.
                if (entity.CZWDXH.HasValue)
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    listParameter.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else {
                    // Same null-writing branch for the numeric column, keeping one SET entry and
                    // one parameter per column in both branches.
                    strSql += "[CZWDXH] = @CZWDXH,";
                    listParameter.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FWJZWBQZJE))
                {
                    strSql += "[FWJZWBQZJE] = @FWJZWBQZJE,";
                    listParameter.Add(new OleDbParameter("@FWJZWBQZJE", entity.FWJZWBQZJE));
                }
                else {
                    strSql += "[FWJZWBQZJE] = @FWJZWBQZJE,";
                    listParameter.Add(new OleDbParameter("@FWJZWBQZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FWJZWLJZJE))
                {
                    strSql += "[FWJZWLJZJE] = @FWJZWLJZJE,";
                    listParameter.Add(new OleDbParameter("@FWJZWLJZJE", entity.FWJZWLJZJE));
                }
                else {
                    strSql += "[FWJZWLJZJE] = @FWJZWLJZJE,";
                    listParameter.Add(new OleDbParameter("@FWJZWLJZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FWJZWYZ))
                {
                    strSql += "[FWJZWYZ] = @FWJZWYZ,";
                    listParameter.Add(new OleDbParameter("@FWJZWYZ", entity.FWJZWYZ));
                }
                else {
                    strSql += "[FWJZWYZ] = @FWJZWYZ,";
                    listParameter.Add(new OleDbParameter("@FWJZWYZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "[HC] = @HC,";
                    listParameter.Add(new OleDbParameter("@HC", entity.HC));
                }
                else {
                    strSql += "[HC] = @HC,";
                    listParameter.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HJBQZJEJSZJYHTJE))
                {
                    strSql += "[HJBQZJEJSZJYHTJE] = @HJBQZJEJSZJYHTJE,";
                    listParameter.Add(new OleDbParameter("@HJBQZJEJSZJYHTJE", entity.HJBQZJEJSZJYHTJE));
                }
                else {
                    strSql += "[HJBQZJEJSZJYHTJE] = @HJBQZJEJSZJYHTJE,";
                    listParameter.Add(new OleDbParameter("@HJBQZJEJSZJYHTJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HJBQZJEKJZJE))
                {
                    strSql += "[HJBQZJEKJZJE] = @HJBQZJEKJZJE,";
                    listParameter.Add(new OleDbParameter("@HJBQZJEKJZJE", entity.HJBQZJEKJZJE));
                }
                else {
                    strSql += "[HJBQZJEKJZJE] = @HJBQZJEKJZJE,";
                    listParameter.Add(new OleDbParameter("@HJBQZJEKJZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HJBQZJENSTZE))
                {
                    strSql += "[HJBQZJENSTZE] = @HJBQZJENSTZE,";
                    listParameter.Add(new OleDbParameter("@HJBQZJENSTZE", entity.HJBQZJENSTZE));
                }
                else {
                    strSql += "[HJBQZJENSTZE] = @HJBQZJENSTZE,";
                    listParameter.Add(new OleDbParameter("@HJBQZJENSTZE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HJBQZJESSJSZJE))
                {
                    strSql += "[HJBQZJESSJSZJE] = @HJBQZJESSJSZJE,";
                    listParameter.Add(new OleDbParameter("@HJBQZJESSJSZJE", entity.HJBQZJESSJSZJE));
                }
                else {
                    strSql += "[HJBQZJESSJSZJE] = @HJBQZJESSJSZJE,";
                    listParameter.Add(new OleDbParameter("@HJBQZJESSJSZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HJBQZJEZCZJE))
                {
                    strSql += "[HJBQZJEZCZJE] = @HJBQZJEZCZJE,";
                    listParameter.Add(new OleDbParameter("@HJBQZJEZCZJE", entity.HJBQZJEZCZJE));
                }
                else {
                    strSql += "[HJBQZJEZCZJE] = @HJBQZJEZCZJE,";
                    listParameter.Add(new OleDbParameter("@HJBQZJEZCZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HJLJZJEJSZJTJE))
                {
                    strSql += "[HJLJZJEJSZJTJE] = @HJLJZJEJSZJTJE,";
                    listParameter.Add(new OleDbParameter("@HJLJZJEJSZJTJE", entity.HJLJZJEJSZJTJE));
                }
                else {
                    strSql += "[HJLJZJEJSZJTJE] = @HJLJZJEJSZJTJE,";
                    listParameter.Add(new OleDbParameter("@HJLJZJEJSZJTJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HJLJZJEKJZJE))
                {
                    strSql += "[HJLJZJEKJZJE] = @HJLJZJEKJZJE,";
                    listParameter.Add(new OleDbParameter("@HJLJZJEKJZJE", entity.HJLJZJEKJZJE));
                }
                else {
                    strSql += "[HJLJZJEKJZJE] = @HJLJZJEKJZJE,";
                    listParameter.Add(new OleDbParameter("@HJLJZJEKJZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HJLJZJENSTZE))
                {
                    strSql += "[HJLJZJENSTZE] = @HJLJZJENSTZE,";
                    listParameter.Add(new OleDbParameter("@HJLJZJENSTZE", entity.HJLJZJENSTZE));
                }
                else {
                    strSql += "[HJLJZJENSTZE] = @HJLJZJENSTZE,";
                    listParameter.Add(new OleDbParameter("@HJLJZJENSTZE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HJLJZJESSJSZJE))
                {
                    strSql += "[HJLJZJESSJSZJE] = @HJLJZJESSJSZJE,";
                    listParameter.Add(new OleDbParameter("@HJLJZJESSJSZJE", entity.HJLJZJESSJSZJE));
                }
                else {
                    strSql += "[HJLJZJESSJSZJE] = @HJLJZJESSJSZJE,";
                    listParameter.Add(new OleDbParameter("@HJLJZJESSJSZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HJLJZJEZCZJE))
                {
                    strSql += "[HJLJZJEZCZJE] = @HJLJZJEZCZJE,";
                    listParameter.Add(new OleDbParameter("@HJLJZJEZCZJE", entity.HJLJZJEZCZJE));
                }
                else {
                    strSql += "[HJLJZJEZCZJE] = @HJLJZJEZCZJE,";
                    listParameter.Add(new OleDbParameter("@HJLJZJEZCZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HJYZ))
                {
                    strSql += "[HJYZ] = @HJYZ,";
                    listParameter.Add(new OleDbParameter("@HJYZ", entity.HJYZ));
                }
                else {
                    strSql += "[HJYZ] = @HJYZ,";
                    listParameter.Add(new OleDbParameter("@HJYZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JQSBHQTGDZCBQZJE))
                {
                    strSql += "[JQSBHQTGDZCBQZJE] = @JQSBHQTGDZCBQZJE,";
                    listParameter.Add(new OleDbParameter("@JQSBHQTGDZCBQZJE", entity.JQSBHQTGDZCBQZJE));
                }
                else {
                    strSql += "[JQSBHQTGDZCBQZJE] = @JQSBHQTGDZCBQZJE,";
                    listParameter.Add(new OleDbParameter("@JQSBHQTGDZCBQZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JQSBHQTGDZCLJZJE))
                {
                    strSql += "[JQSBHQTGDZCLJZJE] = @JQSBHQTGDZCLJZJE,";
                    listParameter.Add(new OleDbParameter("@JQSBHQTGDZCLJZJE", entity.JQSBHQTGDZCLJZJE));
                }
                else {
                    strSql += "[JQSBHQTGDZCLJZJE] = @JQSBHQTGDZCLJZJE,";
                    listParameter.Add(new OleDbParameter("@JQSBHQTGDZCLJZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JQSBHQTGDZCYZ))
                {
                    strSql += "[JQSBHQTGDZCYZ] = @JQSBHQTGDZCYZ,";
                    listParameter.Add(new OleDbParameter("@JQSBHQTGDZCYZ", entity.JQSBHQTGDZCYZ));
                }
                else {
                    strSql += "[JQSBHQTGDZCYZ] = @JQSBHQTGDZCYZ,";
                    listParameter.Add(new OleDbParameter("@JQSBHQTGDZCYZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    strSql += "[LC] = @LC,";
                    listParameter.Add(new OleDbParameter("@LC", entity.LC));
                }
                else {
                    strSql += "[LC] = @LC,";
                    listParameter.Add(new OleDbParameter("@LC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += "[XM] = @XM,";
                    listParameter.Add(new OleDbParameter("@XM", entity.XM));
                }
                else {
                    strSql += "[XM] = @XM,";
                    listParameter.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                // XM1 is the last column in the SET list; ZJ is deliberately absent, so the key
                // itself is never changed by an update.
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    strSql += "[XM1] = @XM1,";
                    listParameter.Add(new OleDbParameter("@XM1", entity.XM1));
                }
                else {
                    strSql += "[XM1] = @XM1,";
                    listParameter.Add(new OleDbParameter("@XM1", DBNull.Value));
                }
                
                // Trims the comma after the last SET entry, XM1, before the where clause is added.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // The row is picked by the ZJ key alone; if no row has that ZJ the statement
                // changes nothing and the returned count shows it.
                strSql += " where ZJ = @ZJ";
                //添加参数
                listParameter.Add(new OleDbParameter("@ZJ", entity.ZJ));

                //执行更新
                return ExecuteCompilation(strSql, listParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除企业所得税年度纳税申报基础信息
        /// </summary>
        /// <param name="deleteGUID">记录GUID</param>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_QYSDS_YJD_A_2015_FB2(string deleteGUID)
        {
            // Removes the rows whose ZJ equals deleteGUID exactly; if no row matches, nothing is
            // removed and the returned count shows it.
            try
            {
                //定义SQL语句
                string strSql = "delete from [UC_SB_QYSDS_YJD_A_2015_FB2] where [ZJ] = @DeleteGUID";
                // One placeholder and one parameter, so positional binding lines up without
                // further care.
                List<OleDbParameter> listParameter = new List<OleDbParameter>();
                //添加参数
                listParameter.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                //执行删除
                return ExecuteCompilation(strSql, listParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除企业所得税年度纳税申报基础信息
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_QYSDS_YJD_A_2015_FB2ByCZWDBH(string CZWDBH)
        {
            // Removes every row whose CZWDBH equals the argument, which can be many rows, not just
            // one; the count returned by ExecuteCompilation tells the caller how many rows were
            // affected.
            try
            {
                //定义SQL语句
                string strSql = "delete from [UC_SB_QYSDS_YJD_A_2015_FB2] where [CZWDBH] = @CZWDBH";
                // The parameter carries the value exactly as passed; no empty-string check is done
                // here, unlike the insert and filter paths.
                List<OleDbParameter> listParameter = new List<OleDbParameter>();
                //添加参数
                listParameter.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                //执行删除
                return ExecuteCompilation(strSql, listParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
