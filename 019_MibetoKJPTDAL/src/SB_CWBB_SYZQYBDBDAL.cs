/*
 * Reads and writes rows of the SB_CWBB_SYZQYBDB table through OleDb by turning entity objects into
 * parameterised SQL text and passing that text to ExecuteQuery or ExecuteCompilation, both
 * inherited from BaseDAL. The constructor fills entityMap, and every read method passes the map
 * along so result columns can be matched to entity properties. The filter, insert and update
 * builders walk the same fixed list of fields in the same order, appending a "?" placeholder and a
 * matching OleDbParameter side by side, because OleDb text commands bind parameters by position
 * rather than by name. String fields count as unset when null or empty, and the other fields count
 * as unset only when null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;//命名空间  
namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// The class holds no connection or transaction of its own; its only field is the map, so the
    /// SQL each method builds depends only on the arguments passed in.
    /// </summary>
    public class SB_CWBB_SYZQYBDBDAL : BaseDAL
    {
        /// <summary>
        /// Keys are entity property names and values are column names. Here every pair is
        /// identical, with one pair per column and 23 pairs in all. The map is filled once per
        /// instance in the constructor and only read afterwards.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Adding a column to the table means adding an entry here and a matching branch in the
        /// filter, insert and update builders, placed at the same position in each of them.
        /// </summary>
        public SB_CWBB_SYZQYBDBDAL()
 	    { 
            //Entity属性字段映射数据表  
            entityMap.Add("ZJ", "ZJ");
            // Dictionary.Add throws on a duplicate key, so each property name may appear only
            // once; a repeated line would make the constructor itself fail.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("XM", "XM");
            entityMap.Add("HC", "HC");
            // The amount columns form two groups of nine, one ending in _BNJE and one ending in
            // _SNJE, listed in the same order within each group. The SQL builders below follow
            // this same order.
            entityMap.Add("SSZB_BNJE", "SSZB_BNJE");
            entityMap.Add("ZBGJ_BNJE", "ZBGJ_BNJE");
            entityMap.Add("JKCG_BNJE", "JKCG_BNJE");
            entityMap.Add("YYGJ_BNJE", "YYGJ_BNJE");
            entityMap.Add("YBFXZB_BNJE", "YBFXZB_BNJE");
            entityMap.Add("WFPLR_BNJE", "WFPLR_BNJE");
            entityMap.Add("QT_BNJE", "QT_BNJE");
            entityMap.Add("SSGDQY_BNJE", "SSGDQY_BNJE");
            entityMap.Add("SSZQYHJ_BNJE", "SSZQYHJ_BNJE");
            entityMap.Add("SSZB_SNJE", "SSZB_SNJE");
            entityMap.Add("ZBGJ_SNJE", "ZBGJ_SNJE");
            entityMap.Add("JKCG_SNJE", "JKCG_SNJE");
            entityMap.Add("YYGJ_SNJE", "YYGJ_SNJE");
            entityMap.Add("YBFXZB_SNJE", "YBFXZB_SNJE");
            entityMap.Add("WFPLR_SNJE", "WFPLR_SNJE");
            entityMap.Add("QT_SNJE", "QT_SNJE");
            entityMap.Add("SSGDQY_SNJE", "SSGDQY_SNJE");
            entityMap.Add("SSZQYHJ_SNJE", "SSZQYHJ_SNJE");
 	    }

        /// <summary>  
        /// 根据guid查询实体  
        /// </summary>  
        /// <param name="queryGUID">guid</param>  
        /// <returns>实体</returns>  
        public SB_CWBB_SYZQYBDBEntity QuerySB_CWBB_SYZQYBDBByGUID(string queryGUID)
        {
            // Looks up one row by its ZJ value. Any error from the provider or from mapping is
            // rethrown by the catch below and reaches the caller.
            try
            {
                // There is a single placeholder, so the single parameter fills it. The parameter
                // name "QueryGUID" is not matched against the text, because OleDb binds by order.
                string cmdText = @"select * from ""SB_CWBB_SYZQYBDB"" where ""ZJ"" = ?";
                List<OleDbParameter> ps = new List<OleDbParameter>(); //创建参数集合  
                ps.Add(new OleDbParameter("QueryGUID", queryGUID));  //添加参数GUID  
                // The map lets ExecuteQuery copy each selected column into the entity property of
                // the same name.
                List<SB_CWBB_SYZQYBDBEntity> entities = ExecuteQuery<SB_CWBB_SYZQYBDBEntity>(cmdText, ps, CommandType.Text, entityMap);  //执行查询操作,结果集合存入实体集合  
                // If several rows share the same ZJ, only the first row the provider returns is
                // used and the rest are dropped. With no ORDER BY, which row comes first is not
                // fixed.
                if (entities.Count > 0)  //结果存在  
                {
                    return entities[0];  //返回实体  
                }
                else  //不存在  
                {
                    // A missing key yields null rather than an exception, so callers must check
                    // for null before using the result.
                    return (SB_CWBB_SYZQYBDBEntity)null;  //返回空  
                }
            }
            catch (Exception ex)  //异常  
            {
                // The catch adds no handling of its own; the same exception object goes on to the
                // caller.
                throw ex;  //抛出异常  
            }
        }  
        /// <summary>  
        /// 查询实体集  
        /// </summary>  
        /// <returns>集合</returns>  
        public List<SB_CWBB_SYZQYBDBEntity> QuerySB_CWBB_SYZQYBDBAll()
        {
            // Reads the whole table. There is no where clause and no ordering, so every row is
            // loaded into memory in whatever order the provider returns.
            try
            {
                string cmdText = @"select * from ""SB_CWBB_SYZQYBDB""";
                // This uses the ExecuteQuery overload without a parameter list, since the text
                // contains no placeholders.
                List<SB_CWBB_SYZQYBDBEntity> entities = ExecuteQuery<SB_CWBB_SYZQYBDBEntity>(cmdText, CommandType.Text, entityMap);  //执行查询操作,结果集合存入实体集合  
                if (entities.Count > 0)  //结果存在  
                {
                    return entities;  //返回结合  
                }
                else  //不存在  
                {
                    // An empty table gives null rather than an empty list, so a caller that loops
                    // over the result must check for null first.
                    return (List<SB_CWBB_SYZQYBDBEntity>)null;  //返回空  
                }
            }
            catch (Exception ex)  //异常  
            {
                throw ex;  //抛出异常  
            }
        }  
        /// <summary>  
        /// 筛选查询  
        /// </summary>  
        /// <param name="entity" >实体实例</param>  
        /// <returns>集合</returns>  
        public List<SB_CWBB_SYZQYBDBEntity> ScreenSB_CWBB_SYZQYBDB(SB_CWBB_SYZQYBDBEntity entity)
        {
            // Builds a query that matches rows equal to every field set on the entity and ignores
            // every field left unset. The entity itself must not be null, because each branch
            // reads a property from it.
            try
            {
                List<OleDbParameter> ps = new List<OleDbParameter>(); //创建参数集合  
                // "1=1" is always true, which lets each condition below start with " and " without
                // tracking whether it is the first one. If no field is set, the text stays as it
                // is and every row is returned.
                string cmdText = @"select * from ""SB_CWBB_SYZQYBDB"" where 1=1";
                // Strings are skipped when they are null or empty. As a result, this method cannot
                // search for rows whose column holds an empty string or NULL; such a field simply
                // adds no filter.
                if (!String.IsNullOrEmpty(entity.ZJ))  //筛选ZJ  
                {
                    // Each condition is exact equality; there is no range, pattern or case-folding
                    // match.
                    cmdText += " and \"ZJ\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("ZJ", entity.ZJ));  //添加参数  
                }
                // For example, an entity with CZWDBH = "A" and SSZB_BNJE = 5, and everything else
                // unset, gives ... where 1=1 and "CZWDBH" = ? and "SSZB_BNJE" = ?, with the
                // parameters ["A", 5] in that order.
                if (!String.IsNullOrEmpty(entity.CZWDBH))  //筛选CZWDBH  
                {
                    cmdText += " and \"CZWDBH\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));  //添加参数  
                }
                // CZWDXH is tested against null rather than for an empty string, like all the
                // amount fields below, so any non-null value adds a condition.
                if (entity.CZWDXH != null)  //筛选CZWDXH  
                {
                    cmdText += " and \"CZWDXH\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));  //添加参数  
                }
                if (!String.IsNullOrEmpty(entity.XM))  //筛选XM  
                {
                    cmdText += " and \"XM\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("XM", entity.XM));  //添加参数  
                }
                if (!String.IsNullOrEmpty(entity.HC))  //筛选HC  
                {
                    cmdText += " and \"HC\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("HC", entity.HC));  //添加参数  
                }
                // The nine _BNJE amounts follow in the same order as in the constructor's map.
                if (entity.SSZB_BNJE != null)  //筛选SSZB_BNJE  
                {
                    cmdText += " and \"SSZB_BNJE\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("SSZB_BNJE", entity.SSZB_BNJE));  //添加参数  
                }
                if (entity.ZBGJ_BNJE != null)  //筛选ZBGJ_BNJE  
                {
                    cmdText += " and \"ZBGJ_BNJE\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("ZBGJ_BNJE", entity.ZBGJ_BNJE));  //添加参数  
                }
                if (entity.JKCG_BNJE != null)  //筛选JKCG_BNJE  
                {
                    cmdText += " and \"JKCG_BNJE\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("JKCG_BNJE", entity.JKCG_BNJE));  //添加参数  
                }
                if (entity.YYGJ_BNJE != null)  //筛选YYGJ_BNJE  
                {
                    cmdText += " and \"YYGJ_BNJE\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("YYGJ_BNJE", entity.YYGJ_BNJE));  //添加参数  
                }
                if (entity.YBFXZB_BNJE != null)  //筛选YBFXZB_BNJE  
                {
                    cmdText += " and \"YBFXZB_BNJE\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("YBFXZB_BNJE", entity.YBFXZB_BNJE));  //添加参数  
                }
                if (entity.WFPLR_BNJE != null)  //筛选WFPLR_BNJE  
                {
                    cmdText += " and \"WFPLR_BNJE\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("WFPLR_BNJE", entity.WFPLR_BNJE));  //添加参数  
                }
                if (entity.QT_BNJE != null)  //筛选QT_BNJE  
                {
                    cmdText += " and \"QT_BNJE\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("QT_BNJE", entity.QT_BNJE));  //添加参数  
                }
                if (entity.SSGDQY_BNJE != null)  //筛选SSGDQY_BNJE  
                {
                    cmdText += " and \"SSGDQY_BNJE\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("SSGDQY_BNJE", entity.SSGDQY_BNJE));  //添加参数  
                }
                if (entity.SSZQYHJ_BNJE != null)  //筛选SSZQYHJ_BNJE  
                {
                    cmdText += " and \"SSZQYHJ_BNJE\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("SSZQYHJ_BNJE", entity.SSZQYHJ_BNJE));  //添加参数  
                }
                // The nine _SNJE amounts mirror the _BNJE group above, field for field.
                if (entity.SSZB_SNJE != null)  //筛选SSZB_SNJE  
                {
                    cmdText += " and \"SSZB_SNJE\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("SSZB_SNJE", entity.SSZB_SNJE));  //添加参数  
                }
                if (entity.ZBGJ_SNJE != null)  //筛选ZBGJ_SNJE  
                {
                    cmdText += " and \"ZBGJ_SNJE\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("ZBGJ_SNJE", entity.ZBGJ_SNJE));  //添加参数  
                }
                if (entity.JKCG_SNJE != null)  //筛选JKCG_SNJE  
                {
                    cmdText += " and \"JKCG_SNJE\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("JKCG_SNJE", entity.JKCG_SNJE));  //添加参数  
                }
                if (entity.YYGJ_SNJE != null)  //筛选YYGJ_SNJE  
                {
                    cmdText += " and \"YYGJ_SNJE\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("YYGJ_SNJE", entity.YYGJ_SNJE));  //添加参数  
                }
                if (entity.YBFXZB_SNJE != null)  //筛选YBFXZB_SNJE  
                {
                    cmdText += " and \"YBFXZB_SNJE\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("YBFXZB_SNJE", entity.YBFXZB_SNJE));  //添加参数  
                }
                if (entity.WFPLR_SNJE != null)  //筛选WFPLR_SNJE  
                {
                    cmdText += " and \"WFPLR_SNJE\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("WFPLR_SNJE", entity.WFPLR_SNJE));  //添加参数  
                }
                if (entity.QT_SNJE != null)  //筛选QT_SNJE  
                {
                    cmdText += " and \"QT_SNJE\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("QT_SNJE", entity.QT_SNJE));  //添加参数  
                }
                if (entity.SSGDQY_SNJE != null)  //筛选SSGDQY_SNJE  
                {
                    cmdText += " and \"SSGDQY_SNJE\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("SSGDQY_SNJE", entity.SSGDQY_SNJE));  //添加参数  
                }
                if (entity.SSZQYHJ_SNJE != null)  //筛选SSZQYHJ_SNJE  
                {
                    cmdText += " and \"SSZQYHJ_SNJE\" = ?";  //添加条件语句  
                    ps.Add(new OleDbParameter("SSZQYHJ_SNJE", entity.SSZQYHJ_SNJE));  //添加参数  
                }
                // Parameters are bound in the order they were added, which is also the order in
                // which their placeholders were appended. Moving the text line of one branch
                // without its parameter line would bind values to the wrong columns.
                List<SB_CWBB_SYZQYBDBEntity> entities = ExecuteQuery<SB_CWBB_SYZQYBDBEntity>(cmdText, ps, CommandType.Text, entityMap);  //执行查询操作,结果集合存入实体集合  
                // When nothing matches, the method returns null rather than an empty list, just as
                // QuerySB_CWBB_SYZQYBDBAll does.
                if (entities.Count > 0)  //结果存在  
                {
                    return entities;  //返回结合  
                }
                else  //不存在  
                {
                    return (List<SB_CWBB_SYZQYBDBEntity>)null;  //返回  
                }
            }
            catch (Exception ex)  //异常  
            {
                throw ex;  //抛出异常  
            }
        }  
        /// <summary>  
        /// 增加  
        /// </summary>  
        /// <param name="entity">实体实例</param>  
        /// <returns>影响行数</returns>  
        public int InsertSB_CWBB_SYZQYBDB(SB_CWBB_SYZQYBDBEntity entity)
        {
            // Builds the insert in two passes: first the column list, then the placeholder list.
            // Both passes use exactly the same tests in the same order, so the nth column lines up
            // with the nth "?" and the nth parameter.
            try
            {
                string cmdText = @"insert into ""SB_CWBB_SYZQYBDB""("; //创建字符串  
                // ZJ is written only when it is non-empty. If it is unset, the column is left out
                // of the insert, and its value comes from the table definition.
                if (!String.IsNullOrEmpty(entity.ZJ))  //ZJ不为空  
                {
                    // Each name is appended with a trailing comma. The extra comma after the last
                    // name is cut off after the loop of tests.
                    cmdText += @"""ZJ"",";  //添加字段语句   
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))  //CZWDBH不为空  
                {
                    cmdText += @"""CZWDBH"",";  //添加字段语句   
                }
                // Unset fields are left out of the column list rather than written as NULL. Any
                // column default in the table therefore applies to them.
                if (entity.CZWDXH != null)  //CZWDXH不为空  
                {
                    cmdText += @"""CZWDXH"",";  //添加字段语句   
                }
                if (!String.IsNullOrEmpty(entity.XM))  //XM不为空  
                {
                    cmdText += @"""XM"",";  //添加字段语句   
                }
                if (!String.IsNullOrEmpty(entity.HC))  //HC不为空  
                {
                    cmdText += @"""HC"",";  //添加字段语句   
                }
                if (entity.SSZB_BNJE != null)  //SSZB_BNJE不为空  
                {
                    cmdText += @"""SSZB_BNJE"",";  //添加字段语句   
                }
                if (entity.ZBGJ_BNJE != null)  //ZBGJ_BNJE不为空  
                {
                    cmdText += @"""ZBGJ_BNJE"",";  //添加字段语句   
                }
                if (entity.JKCG_BNJE != null)  //JKCG_BNJE不为空  
                {
                    cmdText += @"""JKCG_BNJE"",";  //添加字段语句   
                }
                if (entity.YYGJ_BNJE != null)  //YYGJ_BNJE不为空  
                {
                    cmdText += @"""YYGJ_BNJE"",";  //添加字段语句   
                }
                if (entity.YBFXZB_BNJE != null)  //YBFXZB_BNJE不为空  
                {
                    cmdText += @"""YBFXZB_BNJE"",";  //添加字段语句   
                }
                if (entity.WFPLR_BNJE != null)  //WFPLR_BNJE不为空  
                {
                    cmdText += @"""WFPLR_BNJE"",";  //添加字段语句   
                }
                if (entity.QT_BNJE != null)  //QT_BNJE不为空  
                {
                    cmdText += @"""QT_BNJE"",";  //添加字段语句   
                }
                if (entity.SSGDQY_BNJE != null)  //SSGDQY_BNJE不为空  
                {
                    cmdText += @"""SSGDQY_BNJE"",";  //添加字段语句   
                }
                if (entity.SSZQYHJ_BNJE != null)  //SSZQYHJ_BNJE不为空  
                {
                    cmdText += @"""SSZQYHJ_BNJE"",";  //添加字段语句   
                }
                if (entity.SSZB_SNJE != null)  //SSZB_SNJE不为空  
                {
                    cmdText += @"""SSZB_SNJE"",";  //添加字段语句   
                }
                if (entity.ZBGJ_SNJE != null)  //ZBGJ_SNJE不为空  
                {
                    cmdText += @"""ZBGJ_SNJE"",";  //添加字段语句   
                }
                if (entity.JKCG_SNJE != null)  //JKCG_SNJE不为空  
                {
                    cmdText += @"""JKCG_SNJE"",";  //添加字段语句   
                }
                if (entity.YYGJ_SNJE != null)  //YYGJ_SNJE不为空  
                {
                    cmdText += @"""YYGJ_SNJE"",";  //添加字段语句   
                }
                if (entity.YBFXZB_SNJE != null)  //YBFXZB_SNJE不为空  
                {
                    cmdText += @"""YBFXZB_SNJE"",";  //添加字段语句   
                }
                if (entity.WFPLR_SNJE != null)  //WFPLR_SNJE不为空  
                {
                    cmdText += @"""WFPLR_SNJE"",";  //添加字段语句   
                }
                if (entity.QT_SNJE != null)  //QT_SNJE不为空  
                {
                    cmdText += @"""QT_SNJE"",";  //添加字段语句   
                }
                if (entity.SSGDQY_SNJE != null)  //SSGDQY_SNJE不为空  
                {
                    cmdText += @"""SSGDQY_SNJE"",";  //添加字段语句   
                }
                if (entity.SSZQYHJ_SNJE != null)  //SSZQYHJ_SNJE不为空  
                {
                    cmdText += @"""SSZQYHJ_SNJE"",";  //添加字段语句   
                }
                // At least one field must be set. The trim removes the last character, which is a
                // comma only when some column was appended. For example, with ZJ = "k" and XM =
                // "x", the text here becomes insert into "SB_CWBB_SYZQYBDB"("ZJ","XM".
                cmdText = cmdText.Substring(0, cmdText.Length - 1);  //移除末尾多出的","   
                cmdText += ") values (";  //添加字段语句   
                // Only placeholders are spliced into the text; each value travels in its own
                // parameter and is never placed into the SQL string.
                List<OleDbParameter> ps = new List<OleDbParameter>();  //创建参数集合  （避免SQL语句注入风险）  
                // This second pass must repeat the first pass's conditions exactly. If a test here
                // differed, for instance IsNullOrEmpty in one pass and != null in the other, the
                // number of columns and placeholders would no longer match and the statement would
                // be rejected.
                if (!String.IsNullOrEmpty(entity.ZJ))  //ZJ不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"ZJ", entity.ZJ));  //添加参数  
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))  //CZWDBH不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"CZWDBH", entity.CZWDBH));  //添加参数  
                }
                // CZWDXH again uses the null test, matching the column pass above.
                if (entity.CZWDXH != null)  //CZWDXH不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"CZWDXH", entity.CZWDXH));  //添加参数  
                }
                if (!String.IsNullOrEmpty(entity.XM))  //XM不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"XM", entity.XM));  //添加参数  
                }
                if (!String.IsNullOrEmpty(entity.HC))  //HC不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"HC", entity.HC));  //添加参数  
                }
                // The amount branches below repeat the column pass's order, from the _BNJE group
                // through the _SNJE group.
                if (entity.SSZB_BNJE != null)  //SSZB_BNJE不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"SSZB_BNJE", entity.SSZB_BNJE));  //添加参数  
                }
                if (entity.ZBGJ_BNJE != null)  //ZBGJ_BNJE不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"ZBGJ_BNJE", entity.ZBGJ_BNJE));  //添加参数  
                }
                if (entity.JKCG_BNJE != null)  //JKCG_BNJE不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"JKCG_BNJE", entity.JKCG_BNJE));  //添加参数  
                }
                if (entity.YYGJ_BNJE != null)  //YYGJ_BNJE不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"YYGJ_BNJE", entity.YYGJ_BNJE));  //添加参数  
                }
                if (entity.YBFXZB_BNJE != null)  //YBFXZB_BNJE不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"YBFXZB_BNJE", entity.YBFXZB_BNJE));  //添加参数  
                }
                if (entity.WFPLR_BNJE != null)  //WFPLR_BNJE不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"WFPLR_BNJE", entity.WFPLR_BNJE));  //添加参数  
                }
                if (entity.QT_BNJE != null)  //QT_BNJE不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"QT_BNJE", entity.QT_BNJE));  //添加参数  
                }
                if (entity.SSGDQY_BNJE != null)  //SSGDQY_BNJE不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"SSGDQY_BNJE", entity.SSGDQY_BNJE));  //添加参数  
                }
                if (entity.SSZQYHJ_BNJE != null)  //SSZQYHJ_BNJE不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"SSZQYHJ_BNJE", entity.SSZQYHJ_BNJE));  //添加参数  
                }
                if (entity.SSZB_SNJE != null)  //SSZB_SNJE不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"SSZB_SNJE", entity.SSZB_SNJE));  //添加参数  
                }
                if (entity.ZBGJ_SNJE != null)  //ZBGJ_SNJE不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"ZBGJ_SNJE", entity.ZBGJ_SNJE));  //添加参数  
                }
                if (entity.JKCG_SNJE != null)  //JKCG_SNJE不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"JKCG_SNJE", entity.JKCG_SNJE));  //添加参数  
                }
                if (entity.YYGJ_SNJE != null)  //YYGJ_SNJE不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"YYGJ_SNJE", entity.YYGJ_SNJE));  //添加参数  
                }
                if (entity.YBFXZB_SNJE != null)  //YBFXZB_SNJE不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"YBFXZB_SNJE", entity.YBFXZB_SNJE));  //添加参数  
                }
                if (entity.WFPLR_SNJE != null)  //WFPLR_SNJE不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"WFPLR_SNJE", entity.WFPLR_SNJE));  //添加参数  
                }
                if (entity.QT_SNJE != null)  //QT_SNJE不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"QT_SNJE", entity.QT_SNJE));  //添加参数  
                }
                if (entity.SSGDQY_SNJE != null)  //SSGDQY_SNJE不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"SSGDQY_SNJE", entity.SSGDQY_SNJE));  //添加参数  
                }
                if (entity.SSZQYHJ_SNJE != null)  //SSZQYHJ_SNJE不为空  
                {
                    cmdText += @"?,";  //添加参数语句  
                    ps.Add(new OleDbParameter(@"SSZQYHJ_SNJE", entity.SSZQYHJ_SNJE));  //添加参数  
                }
                // This is the same trim as for the column list. Continuing the example, the final
                // text is insert into "SB_CWBB_SYZQYBDB"("ZJ","XM") values (?,?), with the
                // parameters ["k", "x"].
                cmdText = cmdText.Substring(0, cmdText.Length - 1);  //移除末尾多出的","   
                cmdText += ")";  //添加结束括号  
                // The method returns whatever ExecuteCompilation returns, which the summary above
                // calls the affected row count.
                return ExecuteCompilation(cmdText, ps,CommandType.Text);  //执行增加语句  
            }
            catch (Exception ex)  //异常  
            {
                throw ex;  //抛出异常  
            }
        }  
        /// <summary>  
        /// 修改  
        /// </summary>  
        /// <param name="entity">实体实例</param>  
        /// <returns>影响行数</returns>  
        public int UpdateSB_CWBB_SYZQYBDB(SB_CWBB_SYZQYBDBEntity entity)
        {
            // Unlike insert, this writes every non-key column every time. An unset field is sent
            // as NULL, so an update clears any column the entity leaves null or, for strings,
            // empty. To change a single value safely, load the full entity first, for example
            // through QuerySB_CWBB_SYZQYBDBByGUID, edit it, and pass it back.
            try
            {
                string cmdText = @"update ""SB_CWBB_SYZQYBDB"" set ";  //创建字符串            
                List<OleDbParameter> ps = new List<OleDbParameter>();  //创建参数集合  
                // Both branches append the same text and differ only in the value bound: either
                // the entity's value or DBNull.Value, which OleDb sends as SQL NULL.
                if (!String.IsNullOrEmpty(entity.CZWDBH))  //CZWDBH不为空  
                {
                    cmdText += @"""CZWDBH"" = ?,";   //添加字段语句   
                    ps.Add(new OleDbParameter(@"CZWDBH", entity.CZWDBH));  //添加参数  
                }
                else
                {
                    cmdText += @"""CZWDBH"" = ?,";  //添加字段语句   
                    // An empty string for a text field becomes NULL here, not an empty string, so
                    // reading the row back gives null for this property.
                    ps.Add(new OleDbParameter(@"CZWDBH", System.DBNull.Value));  //添加参数  
                }
                // CZWDXH and the amounts use a null test, so any non-null value is written as
                // given.
                if (entity.CZWDXH != null)  //CZWDXH不为空  
                {
                    cmdText += @"""CZWDXH"" = ?,";   //添加字段语句   
                    ps.Add(new OleDbParameter(@"CZWDXH", entity.CZWDXH));  //添加参数  
                }
                else
                {
                    cmdText += @"""CZWDXH"" = ?,";  //添加字段语句   
                    ps.Add(new OleDbParameter(@"CZWDXH", System.DBNull.Value));  //添加参数  
                }
                if (!String.IsNullOrEmpty(entity.XM))  //XM不为空  
                {
                    cmdText += @"""XM"" = ?,";   //添加字段语句   
                    ps.Add(new OleDbParameter(@"XM", entity.XM));  //添加参数  
                }
                else
                {
                    cmdText += @"""XM"" = ?,";  //添加字段语句   
                    ps.Add(new OleDbParameter(@"XM", System.DBNull.Value));  //添加参数  
                }
                if (!String.IsNullOrEmpty(entity.HC))  //HC不为空  
                {
                    cmdText += @"""HC"" = ?,";   //添加字段语句   
                    ps.Add(new OleDbParameter(@"HC", entity.HC));  //添加参数  
                }
                else
                {
                    cmdText += @"""HC"" = ?,";  //添加字段语句   
                    ps.Add(new OleDbParameter(@"HC", System.DBNull.Value));  //添加参数  
                }
                // From here the nine _BNJE amounts are set, in the same order as in the map and
                // the other builders.
                if (entity.SSZB_BNJE != null)  //SSZB_BNJE不为空  
                {
                    cmdText += @"""SSZB_BNJE"" = ?,";   //添加字段语句   
                    ps.Add(new OleDbParameter(@"SSZB_BNJE", entity.SSZB_BNJE));  //添加参数  
                }
                else
                {
                    cmdText += @"""SSZB_BNJE"" = ?,";  //添加字段语句   
                    ps.Add(new OleDbParameter(@"SSZB_BNJE", System.DBNull.Value));  //添加参数  
                }
                if (entity.ZBGJ_BNJE != null)  //ZBGJ_BNJE不为空  
                {
                    cmdText += @"""ZBGJ_BNJE"" = ?,";   //添加字段语句   
                    ps.Add(new OleDbParameter(@"ZBGJ_BNJE", entity.ZBGJ_BNJE));  //添加参数  
                }
                else
                {
                    cmdText += @"""ZBGJ_BNJE"" = ?,";  //添加字段语句   
                    ps.Add(new OleDbParameter(@"ZBGJ_BNJE", System.DBNull.Value));  //添加参数  
                }
                if (entity.JKCG_BNJE != null)  //JKCG_BNJE不为空  
                {
                    cmdText += @"""JKCG_BNJE"" = ?,";   //添加字段语句   
                    ps.Add(new OleDbParameter(@"JKCG_BNJE", entity.JKCG_BNJE));  //添加参数  
                }
                else
                {
                    cmdText += @"""JKCG_BNJE"" = ?,";  //添加字段语句   
                    ps.Add(new OleDbParameter(@"JKCG_BNJE", System.DBNull.Value));  //添加参数  
                }
                if (entity.YYGJ_BNJE != null)  //YYGJ_BNJE不为空  
                {
                    cmdText += @"""YYGJ_BNJE"" = ?,";   //添加字段语句   
                    ps.Add(new OleDbParameter(@"YYGJ_BNJE", entity.YYGJ_BNJE));  //添加参数  
                }
                else
                {
                    cmdText += @"""YYGJ_BNJE"" = ?,";  //添加字段语句   
                    ps.Add(new OleDbParameter(@"YYGJ_BNJE", System.DBNull.Value));  //添加参数  
                }
                if (entity.YBFXZB_BNJE != null)  //YBFXZB_BNJE不为空  
                {
                    cmdText += @"""YBFXZB_BNJE"" = ?,";   //添加字段语句   
                    ps.Add(new OleDbParameter(@"YBFXZB_BNJE", entity.YBFXZB_BNJE));  //添加参数  
                }
                else
                {
                    cmdText += @"""YBFXZB_BNJE"" = ?,";  //添加字段语句   
                    ps.Add(new OleDbParameter(@"YBFXZB_BNJE", System.DBNull.Value));  //添加参数  
                }
                if (entity.WFPLR_BNJE != null)  //WFPLR_BNJE不为空  
                {
                    cmdText += @"""WFPLR_BNJE"" = ?,";   //添加字段语句   
                    ps.Add(new OleDbParameter(@"WFPLR_BNJE", entity.WFPLR_BNJE));  //添加参数  
                }
                else
                {
                    cmdText += @"""WFPLR_BNJE"" = ?,";  //添加字段语句   
                    ps.Add(new OleDbParameter(@"WFPLR_BNJE", System.DBNull.Value));  //添加参数  
                }
                if (entity.QT_BNJE != null)  //QT_BNJE不为空  
                {
                    cmdText += @"""QT_BNJE"" = ?,";   //添加字段语句   
                    ps.Add(new OleDbParameter(@"QT_BNJE", entity.QT_BNJE));  //添加参数  
                }
                else
                {
                    cmdText += @"""QT_BNJE"" = ?,";  //添加字段语句   
                    ps.Add(new OleDbParameter(@"QT_BNJE", System.DBNull.Value));  //添加参数  
                }
                if (entity.SSGDQY_BNJE != null)  //SSGDQY_BNJE不为空  
                {
                    cmdText += @"""SSGDQY_BNJE"" = ?,";   //添加字段语句   
                    ps.Add(new OleDbParameter(@"SSGDQY_BNJE", entity.SSGDQY_BNJE));  //添加参数  
                }
                else
                {
                    cmdText += @"""SSGDQY_BNJE"" = ?,";  //添加字段语句   
                    ps.Add(new OleDbParameter(@"SSGDQY_BNJE", System.DBNull.Value));  //添加参数  
                }
                if (entity.SSZQYHJ_BNJE != null)  //SSZQYHJ_BNJE不为空  
                {
                    cmdText += @"""SSZQYHJ_BNJE"" = ?,";   //添加字段语句   
                    ps.Add(new OleDbParameter(@"SSZQYHJ_BNJE", entity.SSZQYHJ_BNJE));  //添加参数  
                }
                else
                {
                    cmdText += @"""SSZQYHJ_BNJE"" = ?,";  //添加字段语句   
                    ps.Add(new OleDbParameter(@"SSZQYHJ_BNJE", System.DBNull.Value));  //添加参数  
                }
                // The nine _SNJE amounts follow and mirror the _BNJE block.
                if (entity.SSZB_SNJE != null)  //SSZB_SNJE不为空  
                {
                    cmdText += @"""SSZB_SNJE"" = ?,";   //添加字段语句   
                    ps.Add(new OleDbParameter(@"SSZB_SNJE", entity.SSZB_SNJE));  //添加参数  
                }
                else
                {
                    cmdText += @"""SSZB_SNJE"" = ?,";  //添加字段语句   
                    ps.Add(new OleDbParameter(@"SSZB_SNJE", System.DBNull.Value));  //添加参数  
                }
                if (entity.ZBGJ_SNJE != null)  //ZBGJ_SNJE不为空  
                {
                    cmdText += @"""ZBGJ_SNJE"" = ?,";   //添加字段语句   
                    ps.Add(new OleDbParameter(@"ZBGJ_SNJE", entity.ZBGJ_SNJE));  //添加参数  
                }
                else
                {
                    cmdText += @"""ZBGJ_SNJE"" = ?,";  //添加字段语句   
                    ps.Add(new OleDbParameter(@"ZBGJ_SNJE", System.DBNull.Value));  //添加参数  
                }
                if (entity.JKCG_SNJE != null)  //JKCG_SNJE不为空  
                {
                    cmdText += @"""JKCG_SNJE"" = ?,";   //添加字段语句   
                    ps.Add(new OleDbParameter(@"JKCG_SNJE", entity.JKCG_SNJE));  //添加参数  
                }
                else
                {
                    cmdText += @"""JKCG_SNJE"" = ?,";  //添加字段语句   
                    ps.Add(new OleDbParameter(@"JKCG_SNJE", System.DBNull.Value));  //添加参数  
                }
                if (entity.YYGJ_SNJE != null)  //YYGJ_SNJE不为空  
                {
                    cmdText += @"""YYGJ_SNJE"" = ?,";   //添加字段语句   
                    ps.Add(new OleDbParameter(@"YYGJ_SNJE", entity.YYGJ_SNJE));  //添加参数  
                }
                else
                {
                    cmdText += @"""YYGJ_SNJE"" = ?,";  //添加字段语句   
                    ps.Add(new OleDbParameter(@"YYGJ_SNJE", System.DBNull.Value));  //添加参数  
                }
                if (entity.YBFXZB_SNJE != null)  //YBFXZB_SNJE不为空  
                {
                    cmdText += @"""YBFXZB_SNJE"" = ?,";   //添加字段语句   
                    ps.Add(new OleDbParameter(@"YBFXZB_SNJE", entity.YBFXZB_SNJE));  //添加参数  
                }
                else
                {
                    cmdText += @"""YBFXZB_SNJE"" = ?,";  //添加字段语句   
                    ps.Add(new OleDbParameter(@"YBFXZB_SNJE", System.DBNull.Value));  //添加参数  
                }
                if (entity.WFPLR_SNJE != null)  //WFPLR_SNJE不为空  
                {
                    cmdText += @"""WFPLR_SNJE"" = ?,";   //添加字段语句   
                    ps.Add(new OleDbParameter(@"WFPLR_SNJE", entity.WFPLR_SNJE));  //添加参数  
                }
                else
                {
                    cmdText += @"""WFPLR_SNJE"" = ?,";  //添加字段语句   
                    ps.Add(new OleDbParameter(@"WFPLR_SNJE", System.DBNull.Value));  //添加参数  
                }
                if (entity.QT_SNJE != null)  //QT_SNJE不为空  
                {
                    cmdText += @"""QT_SNJE"" = ?,";   //添加字段语句   
                    ps.Add(new OleDbParameter(@"QT_SNJE", entity.QT_SNJE));  //添加参数  
                }
                else
                {
                    cmdText += @"""QT_SNJE"" = ?,";  //添加字段语句   
                    ps.Add(new OleDbParameter(@"QT_SNJE", System.DBNull.Value));  //添加参数  
                }
                if (entity.SSGDQY_SNJE != null)  //SSGDQY_SNJE不为空  
                {
                    cmdText += @"""SSGDQY_SNJE"" = ?,";   //添加字段语句   
                    ps.Add(new OleDbParameter(@"SSGDQY_SNJE", entity.SSGDQY_SNJE));  //添加参数  
                }
                else
                {
                    cmdText += @"""SSGDQY_SNJE"" = ?,";  //添加字段语句   
                    ps.Add(new OleDbParameter(@"SSGDQY_SNJE", System.DBNull.Value));  //添加参数  
                }
                if (entity.SSZQYHJ_SNJE != null)  //SSZQYHJ_SNJE不为空  
                {
                    cmdText += @"""SSZQYHJ_SNJE"" = ?,";   //添加字段语句   
                    ps.Add(new OleDbParameter(@"SSZQYHJ_SNJE", entity.SSZQYHJ_SNJE));  //添加参数  
                }
                else
                {
                    cmdText += @"""SSZQYHJ_SNJE"" = ?,";  //添加字段语句   
                    ps.Add(new OleDbParameter(@"SSZQYHJ_SNJE", System.DBNull.Value));  //添加参数  
                }
                // All 22 set clauses are always present, so the text always ends in a comma and
                // this trim is always valid. The statement now holds 22 placeholders ahead of the
                // where clause.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);  //移除末尾多出的","   
                // ZJ is the only filter, and it is never among the set columns, so this method can
                // change every value in a row except its key.
                cmdText += " where \"ZJ\" = ?";  //添加条件语句  
                // This parameter must be added last because its placeholder comes last. Its quoted
                // name plays no part in binding. Counting it, an update always sends 23
                // parameters, for example 22 values plus the key "k".
                ps.Add(new OleDbParameter(@"""ZJ""", entity.ZJ));  //添加参数  
                // If ExecuteCompilation returns the affected row count as the summary states, then
                // 0 means no row had this ZJ; that case is not treated as an error here.
                return ExecuteCompilation(cmdText, ps, CommandType.Text);  //执行修改语句  
            }
            catch (Exception ex)  //异常  
            {
                // Provider errors, such as a type the column rejects, are rethrown to the caller
                // with nothing written by this method.
                throw ex;  //抛出异常  
            }
        }  
        /// <summary>  
        /// 根据guid删除实体  
        /// </summary>  
        /// <param name="deleteGUID">guid</param>  
        /// <returns>影响行数</returns>  
        public int DeleteSB_CWBB_SYZQYBDB(string deleteGUID)
        {
            // Removes the rows whose ZJ equals the argument. The name "DeleteGUID" is not used for
            // binding; only the position of the single placeholder matters.
            try
            {
                string cmdText = @"delete from ""SB_CWBB_SYZQYBDB"" where ""ZJ"" = ?";
                List<OleDbParameter> ps = new List<OleDbParameter>();  //创建参数集合  
                ps.Add(new OleDbParameter("DeleteGUID", deleteGUID));  //添加参数  
                // A key that matches no row is not an error; the method simply returns whatever
                // ExecuteCompilation reports.
                return ExecuteCompilation(cmdText, ps, CommandType.Text);  //执行删除操作  
            }
            catch (Exception ex)  //异常  
            {
                throw ex;  //抛出异常  
            }
        }

        /// <summary>
        /// Deletes by CZWDBH rather than by the key, so one call removes every row that shares that
        /// value, which may be many rows or none.
        /// </summary>
        public int DeleteSB_CWBB_SYZQYBDBByCZWDBH(string CZWDBH)
        {
            // As in the other methods, the try block only rethrows, so the caller sees any
            // provider error directly.
            try
            {
                // The condition is exact equality on CZWDBH, so the argument must match the stored
                // text exactly for a row to be removed.
                string cmdText = @"delete from ""SB_CWBB_SYZQYBDB"" where ""CZWDBH"" = ?";
                List<OleDbParameter> ps = new List<OleDbParameter>();  //创建参数集合  
                // There is one placeholder and one parameter; binding is by position, so the
                // parameter's name has no effect.
                ps.Add(new OleDbParameter("CZWDBH", CZWDBH));  //添加参数  
                // The returned number comes from ExecuteCompilation and, going by the summaries
                // above, counts the rows removed across all matches.
                return ExecuteCompilation(cmdText, ps, CommandType.Text);  //执行删除操作  
            }
            catch (Exception ex)  //异常  
            {
                throw ex;  //抛出异常  
            }
        }
    }
} 
