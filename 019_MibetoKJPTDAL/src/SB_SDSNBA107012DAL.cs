/*
 * Reads and writes rows of the quoted table SB_SDSNBA107012 by building parameterized SQL text and
 * passing it to the ExecuteQuery and ExecuteCompilation methods inherited from BaseDAL. The three
 * read methods pass the entityMap filled in the constructor so result columns can be matched to
 * entity properties. Insert, update and the two deletes return the integer that ExecuteCompilation
 * gives back. Every statement uses positional '?' placeholders, so each method appends to its SQL
 * string and to its parameter list in lockstep, and parameters must be added in the same order as
 * their placeholders. ZJ is the column used for single-row lookup, update and delete, while CZWDBH
 * is used to delete groups of rows.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using Mibeto.KJPT.Entity;
namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 概要:实体SB_SDSNBA107012的数据访问层
    /// </summary>
    public class SB_SDSNBA107012DAL : BaseDAL
    {
        /// <summary>
        /// Column-to-property map handed to every ExecuteQuery call. Each key equals its value, so
        /// a column name and its entity property must be spelled the same for the mapping to hold.
        /// It is filled once per instance in the constructor and not changed by any method here.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
            /// <summary>
            /// 构造函数
            /// </summary>
        public SB_SDSNBA107012DAL()
        {
             // Nineteen entries, one per column that the other methods read or write.
             // Dictionary.Add throws on a duplicate key, so listing a column twice makes
             // construction of the DAL fail.
             entityMap.Add("ZJ", "ZJ");
             entityMap.Add("CZWDBH", "CZWDBH");
             entityMap.Add("CZWDXH", "CZWDXH");
             entityMap.Add("BBXMBM", "BBXMBM");
             entityMap.Add("BBXMMC", "BBXMMC");
             entityMap.Add("HC", "HC");
             entityMap.Add("XM", "XM");
             entityMap.Add("SCDCPMC", "SCDCPMC");
             entityMap.Add("ZYZGLYRDZSQDSJ", "ZYZGLYRDZSQDSJ");
             entityMap.Add("ZYZGLYRDZSYXJ", "ZYZGLYRDZSYXJ");
             entityMap.Add("ZYZGLYRDZSBH", "ZYZGLYRDZSBH");
             entityMap.Add("SYZYZGLYQYSDSYHMLLB", "SYZYZGLYQYSDSYHMLLB");
             entityMap.Add("ZGLYDZY", "ZGLYDZY");
             entityMap.Add("ZGLYDZYZSCCPCLDBL", "ZGLYDZYZSCCPCLDBL");
             entityMap.Add("ZYZGLYQYSDSYHMLGDDBZ", "ZYZGLYQYSDSYHMLGDDBZ");
             entityMap.Add("FGTJDZGLYZYSCCPQDDSRZE", "FGTJDZGLYZYSCCPQDDSRZE");
             entityMap.Add("ZGLYZYJJSR", "ZGLYZYJJSR");
             entityMap.Add("GXR", "GXR");
             entityMap.Add("GXSJ", "GXSJ");
            }
        #region  SB_SDSNBA107012查询

            /// <summary>
            /// 概要：SB_SDSNBA107012查询
            /// </summary>
            /// <param name="queryGUID">SB_SDSNBA107012的主键</param>
            /// <returns>查询到的SB_SDSNBA107012实体</returns>
            public SB_SDSNBA107012Entity QuerySB_SDSNBA107012ByGUID(string queryGUID)
            {
            try
                {
                //定义拼写SQL语句
                string sql = "select * from \"SB_SDSNBA107012\" where \"ZJ\" = ?";
                //传入SQL参数
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // OleDb binds '?' placeholders by position, not by name, so the name here is only
                // a label and the single value fills the single placeholder on ZJ.
                paramList.Add(new OleDbParameter("QueryGUID", queryGUID));
                //调用基类方法
                List<SB_SDSNBA107012Entity> lstEntity = ExecuteQuery<SB_SDSNBA107012Entity>(sql, paramList, CommandType.Text,entityMap);
                // A key that matches no row gives an empty list, and the method then returns null,
                // so callers must test for null. If several rows share the key, only the first row
                // in the returned list is used.
                if (lstEntity.Count > 0)
                {
                    return lstEntity[0];
                }
                else
                    return null;
                }
            catch (Exception ex)
                 {
                    throw ex;
                 }
             }

            /// <summary>
            /// 概要：SB_SDSNBA107012查询所有
            /// </summary>
            /// <returns>查询SB_SDSNBA107012实体的列表</returns>
            public List<SB_SDSNBA107012Entity> QuerySB_SDSNBA107012All()
            {
            try
                {
                //定义拼写SQL语句
                string sql = "select * from \"SB_SDSNBA107012\"";
                //调用基类方法
                List<SB_SDSNBA107012Entity> lstEntity = ExecuteQuery<SB_SDSNBA107012Entity>(sql, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, the same convention as the
                // other query methods.
                if (lstEntity.Count > 0)
                {
                    return lstEntity;
                }
                else
                    return null;
                }
            catch (Exception ex)
                 {
                    throw ex;
                 }
             }

         /// <summary>
         /// 概要：筛选SB_SDSNBA107012列队
         /// </summary>
         /// <param name="entity">获取查询条件的SB_SDSNBA107012实体</param>
         /// <returns>查询SB_SDSNBA107012实体的列表</returns>
         public List<SB_SDSNBA107012Entity> ScreenSB_SDSNBA107012(SB_SDSNBA107012Entity entity)
         {
             try
             {
                 // Builds a filter from whichever entity fields are set. Each set field appends
                 // one ' and ...' clause and one parameter in the same order, so the nth '?' in
                 // the text is bound to the nth parameter. The fixed 'where 1=1' prefix lets every
                 // clause begin with ' and' whether or not another clause came first. With no
                 // field set, the query returns the whole table in CZWDXH order.
                 List<OleDbParameter> paramList = new List<OleDbParameter>();
                 //定义拼写SQL语句
                 string sql = "select * from \"SB_SDSNBA107012\" where 1=1";
                 // ZJ and CZWDBH are matched exactly, while most text fields below use a substring
                 // match. A null or empty string means that field is not filtered at all.
                 if (!string.IsNullOrEmpty(entity.ZJ))//类型为 tableStringOracle 编辑框输入项
                 {
                 sql += " and \"ZJ\" = ?";
                 paramList.Add(new OleDbParameter("ZJ",entity.ZJ));
                 }
                 if (!string.IsNullOrEmpty(entity.CZWDBH))//类型为 tableStringOracle 编辑框输入项
                 {
                 sql += " and \"CZWDBH\"  = ?";
                 paramList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                 }
                 // Numeric fields are filtered only when not null and are compared with '='. A
                 // value of zero is not null, so it still filters for rows equal to zero.
                 if (entity.CZWDXH != null)//类型为 tableIntegerOracle 编辑框输入项
                 {
                 sql += " and \"CZWDXH\" = ?";
                 paramList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                 }
                 if (!string.IsNullOrEmpty(entity.BBXMBM))//类型为 tableStringOracle 编辑框输入项
                 {
                 // In Oracle '||' concatenates strings, so the bound value is wrapped in '%' on
                 // both sides when the query runs. For example, BBXMBM = "01" matches "A01B" as
                 // well as "01". The value is bound as typed, so any '%' or '_' it contains also
                 // acts as a LIKE wildcard.
                 sql += " and \"BBXMBM\" like '%'||?||'%'";
                 paramList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                 }
                 if (!string.IsNullOrEmpty(entity.BBXMMC))//类型为 tableStringOracle 编辑框输入项
                 {
                 sql += " and \"BBXMMC\" like '%'||?||'%'";
                 paramList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                 }
                 if (!string.IsNullOrEmpty(entity.HC))//类型为 tableStringOracle 编辑框输入项
                 {
                 sql += " and \"HC\" like '%'||?||'%'";
                 paramList.Add(new OleDbParameter("HC", entity.HC));
                 }
                 if (!string.IsNullOrEmpty(entity.XM))//类型为 tableStringOracle 编辑框输入项
                 {
                 sql += " and \"XM\" like '%'||?||'%'";
                 paramList.Add(new OleDbParameter("XM", entity.XM));
                 }
                 if (!string.IsNullOrEmpty(entity.SCDCPMC))//类型为 tableStringOracle 编辑框输入项
                 {
                 sql += " and \"SCDCPMC\" like '%'||?||'%'";
                 paramList.Add(new OleDbParameter("SCDCPMC", entity.SCDCPMC));
                 }
                 // A date counts as unset when it is null or DateTime.MinValue. Both checks are
                 // needed, because a default DateTime would otherwise filter for the minimum date.
                 if (entity.ZYZGLYRDZSQDSJ != null && entity.ZYZGLYRDZSQDSJ != DateTime.MinValue)//类型为 tableDateTimeOracle 日期时间输入项
                 {
                 sql += " and \"ZYZGLYRDZSQDSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                 // The cast relies on the null check above. The .NET pattern yyyy-MM-dd HH:mm:ss
                 // and the Oracle mask yyyy-mm-dd hh24:mi:ss describe the same layout: .NET uses
                 // MM for the month and mm for minutes, while Oracle uses mm for the month and mi
                 // for minutes. The match is therefore exact to the second. InvariantCulture keeps
                 // the digits and separators fixed whatever the thread culture is.
                 paramList.Add(new OleDbParameter("ZYZGLYRDZSQDSJ", ((DateTime)entity.ZYZGLYRDZSQDSJ).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)));
                 }
                 if (!string.IsNullOrEmpty(entity.ZYZGLYRDZSYXJ))//类型为 tableStringOracle 编辑框输入项
                 {
                 sql += " and \"ZYZGLYRDZSYXJ\" like '%'||?||'%'";
                 paramList.Add(new OleDbParameter("ZYZGLYRDZSYXJ", entity.ZYZGLYRDZSYXJ));
                 }
                 if (!string.IsNullOrEmpty(entity.ZYZGLYRDZSBH))//类型为 tableStringOracle 编辑框输入项
                 {
                 sql += " and \"ZYZGLYRDZSBH\" like '%'||?||'%'";
                 paramList.Add(new OleDbParameter("ZYZGLYRDZSBH", entity.ZYZGLYRDZSBH));
                 }
                 if (!string.IsNullOrEmpty(entity.SYZYZGLYQYSDSYHMLLB))//类型为 tableStringOracle 编辑框输入项
                 {
                 sql += " and \"SYZYZGLYQYSDSYHMLLB\" like '%'||?||'%'";
                 paramList.Add(new OleDbParameter("SYZYZGLYQYSDSYHMLLB", entity.SYZYZGLYQYSDSYHMLLB));
                 }
                 if (!string.IsNullOrEmpty(entity.ZGLYDZY))//类型为 tableStringOracle 编辑框输入项
                 {
                 sql += " and \"ZGLYDZY\" like '%'||?||'%'";
                 paramList.Add(new OleDbParameter("ZGLYDZY", entity.ZGLYDZY));
                 }
                 // Decimal fields, like the integer one, are compared for exact equality, not by
                 // range.
                 if (entity.ZGLYDZYZSCCPCLDBL != null)//类型为 tableDecimalOracle 编辑框输入项
                 {
                 sql += " and \"ZGLYDZYZSCCPCLDBL\" = ?";
                 paramList.Add(new OleDbParameter("ZGLYDZYZSCCPCLDBL", entity.ZGLYDZYZSCCPCLDBL));
                 }
                 if (!string.IsNullOrEmpty(entity.ZYZGLYQYSDSYHMLGDDBZ))//类型为 tableStringOracle 编辑框输入项
                 {
                 sql += " and \"ZYZGLYQYSDSYHMLGDDBZ\" like '%'||?||'%'";
                 paramList.Add(new OleDbParameter("ZYZGLYQYSDSYHMLGDDBZ", entity.ZYZGLYQYSDSYHMLGDDBZ));
                 }
                 if (entity.FGTJDZGLYZYSCCPQDDSRZE != null)//类型为 tableDecimalOracle 编辑框输入项
                 {
                 sql += " and \"FGTJDZGLYZYSCCPQDDSRZE\" = ?";
                 paramList.Add(new OleDbParameter("FGTJDZGLYZYSCCPQDDSRZE", entity.FGTJDZGLYZYSCCPQDDSRZE));
                 }
                 if (entity.ZGLYZYJJSR != null)//类型为 tableDecimalOracle 编辑框输入项
                 {
                 sql += " and \"ZGLYZYJJSR\" = ?";
                 paramList.Add(new OleDbParameter("ZGLYZYJJSR", entity.ZGLYZYJJSR));
                 }
                 // GXR uses the same substring match as the other free-text fields.
                 if (!string.IsNullOrEmpty(entity.GXR))//类型为 tableStringOracle 编辑框输入项
                 {
                 sql += " and \"GXR\" like '%'||?||'%'";
                 paramList.Add(new OleDbParameter("GXR", entity.GXR));
                 }
                 // Same unset rule and string format as the other date filter.
                 if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)//类型为 tableDateTimeOracle 日期时间输入项
                 {
                 sql += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                 paramList.Add(new OleDbParameter("GXSJ", ((DateTime)entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)));
                 }
                // The sort is appended after every filter, because ORDER BY must follow the WHERE
                // clause. Rows with equal CZWDXH come back in no fixed order.
                sql += " order by \"CZWDXH\"";
                 List<SB_SDSNBA107012Entity>  lstSBSDSNBA107012Entity = ExecuteQuery<SB_SDSNBA107012Entity>(sql,paramList,CommandType.Text,entityMap);
                 // No match returns null, not an empty list.
                 if (lstSBSDSNBA107012Entity.Count > 0)
                 {
                     return lstSBSDSNBA107012Entity;
                 }
                 else
                     return null;
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }

         #endregion
            #region  SB_SDSNBA107012增加
            /// <summary>
            /// 概要：SB_SDSNBA107012增加
            /// </summary>
            /// <param name="entity">添加实体SB_SDSNBA107012Entity</param>
            public int InsertSB_SDSNBA107012(SB_SDSNBA107012Entity entity)
            {
                //定义拼写SQL语句
                try
                {
                    // The column list and the values list are built in two separate passes that
                    // test the same conditions in the same order. The nth quoted column must line
                    // up with the nth placeholder and the nth parameter, so a field that is added
                    // or reordered in one pass must be changed the same way in the other. Fields
                    // that are null, empty or DateTime.MinValue are left out entirely, so those
                    // columns get whatever the table supplies for omitted columns.
                    string sql = "insert into \"SB_SDSNBA107012\"(";
                    if (!string.IsNullOrEmpty(entity.ZJ))//类型为tablestring
                    {
                        sql += "\"ZJ\",";
                    }
                    if (!string.IsNullOrEmpty(entity.CZWDBH))//类型为tablestring
                    {
                        sql += "\"CZWDBH\",";
                    }
                    // Numeric fields are included whenever they are not null, so zero is inserted
                    // as zero, not omitted.
                    if (entity.CZWDXH != null)//类型为tableinteger
                    {
                        sql += "\"CZWDXH\",";
                    }
                    if (!string.IsNullOrEmpty(entity.BBXMBM))//类型为tablestring
                    {
                        sql += "\"BBXMBM\",";
                    }
                    if (!string.IsNullOrEmpty(entity.BBXMMC))//类型为tablestring
                    {
                        sql += "\"BBXMMC\",";
                    }
                    if (!string.IsNullOrEmpty(entity.HC))//类型为tablestring
                    {
                        sql += "\"HC\",";
                    }
                    if (!string.IsNullOrEmpty(entity.XM))//类型为tablestring
                    {
                        sql += "\"XM\",";
                    }
                    if (!string.IsNullOrEmpty(entity.SCDCPMC))//类型为tablestring
                    {
                        sql += "\"SCDCPMC\",";
                    }
                    // A DateTime.MinValue date is treated as unset, and its column is omitted just
                    // like a null one.
                    if (entity.ZYZGLYRDZSQDSJ != null && entity.ZYZGLYRDZSQDSJ != DateTime.MinValue)//类型为tabledatetime
                    {
                        sql += "\"ZYZGLYRDZSQDSJ\",";
                    }
                    if (!string.IsNullOrEmpty(entity.ZYZGLYRDZSYXJ))//类型为tablestring
                    {
                        sql += "\"ZYZGLYRDZSYXJ\",";
                    }
                    if (!string.IsNullOrEmpty(entity.ZYZGLYRDZSBH))//类型为tablestring
                    {
                        sql += "\"ZYZGLYRDZSBH\",";
                    }
                    if (!string.IsNullOrEmpty(entity.SYZYZGLYQYSDSYHMLLB))//类型为tablestring
                    {
                        sql += "\"SYZYZGLYQYSDSYHMLLB\",";
                    }
                    if (!string.IsNullOrEmpty(entity.ZGLYDZY))//类型为tablestring
                    {
                        sql += "\"ZGLYDZY\",";
                    }
                    if (entity.ZGLYDZYZSCCPCLDBL != null)//类型为tabledecimal
                    {
                        sql += "\"ZGLYDZYZSCCPCLDBL\",";
                    }
                    if (!string.IsNullOrEmpty(entity.ZYZGLYQYSDSYHMLGDDBZ))//类型为tablestring
                    {
                        sql += "\"ZYZGLYQYSDSYHMLGDDBZ\",";
                    }
                    if (entity.FGTJDZGLYZYSCCPQDDSRZE != null)//类型为tabledecimal
                    {
                        sql += "\"FGTJDZGLYZYSCCPQDDSRZE\",";
                    }
                    if (entity.ZGLYZYJJSR != null)//类型为tabledecimal
                    {
                        sql += "\"ZGLYZYJJSR\",";
                    }
                    if (!string.IsNullOrEmpty(entity.GXR))//类型为tablestring
                    {
                        sql += "\"GXR\",";
                    }
                    if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)//类型为tabledatetime
                    {
                        sql += "\"GXSJ\",";
                    }
                    //去除最后字符串“，”
                    sql = sql.Substring(0, sql.Length - 1);
                    // Each column added above ends with a comma, and the trailing comma is cut off
                    // before this line closes the list and opens the values. For example, an
                    // entity with only ZJ and CZWDXH set turns ("ZJ","CZWDXH", into
                    // ("ZJ","CZWDXH") values (.
                    sql += ") values (";
                    //传入SQL参数
                    List<OleDbParameter> paramList = new List<OleDbParameter>();
                    // Second pass: every test must mirror the first pass exactly so that
                    // placeholders and parameters pair with the columns named above. Continuing
                    // the example, this pass adds ?,?, with parameters ZJ and then CZWDXH.
                    if (!string.IsNullOrEmpty(entity.ZJ))//类型为tablestring
                    {
                        sql += "?,";
                        paramList.Add(new OleDbParameter("ZJ", entity.ZJ));
                    }
                    if (!string.IsNullOrEmpty(entity.CZWDBH))//类型为tablestring
                    {
                        sql += "?,";
                        paramList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                    }
                    if (entity.CZWDXH != null)//类型为tableinteger
                    {
                        sql += "?,";
                        paramList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                    }
                    if (!string.IsNullOrEmpty(entity.BBXMBM))//类型为tablestring
                    {
                        sql += "?,";
                        paramList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                    }
                    if (!string.IsNullOrEmpty(entity.BBXMMC))//类型为tablestring
                    {
                        sql += "?,";
                        paramList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                    }
                    if (!string.IsNullOrEmpty(entity.HC))//类型为tablestring
                    {
                        sql += "?,";
                        paramList.Add(new OleDbParameter("HC", entity.HC));
                    }
                    if (!string.IsNullOrEmpty(entity.XM))//类型为tablestring
                    {
                        sql += "?,";
                        paramList.Add(new OleDbParameter("XM", entity.XM));
                    }
                    if (!string.IsNullOrEmpty(entity.SCDCPMC))//类型为tablestring
                    {
                        sql += "?,";
                        paramList.Add(new OleDbParameter("SCDCPMC", entity.SCDCPMC));
                    }
                    if (entity.ZYZGLYRDZSQDSJ != null && entity.ZYZGLYRDZSQDSJ != DateTime.MinValue)//类型为tabledatetime
                    {
                        // The date placeholder is wrapped in to_date with the Oracle mask
                        // yyyy-mm-dd hh24:mi:ss, and the parameter carries the entity's date
                        // value.
                        sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                        paramList.Add(new OleDbParameter("ZYZGLYRDZSQDSJ", entity.ZYZGLYRDZSQDSJ));
                    }
                    if (!string.IsNullOrEmpty(entity.ZYZGLYRDZSYXJ))//类型为tablestring
                    {
                        sql += "?,";
                        paramList.Add(new OleDbParameter("ZYZGLYRDZSYXJ", entity.ZYZGLYRDZSYXJ));
                    }
                    if (!string.IsNullOrEmpty(entity.ZYZGLYRDZSBH))//类型为tablestring
                    {
                        sql += "?,";
                        paramList.Add(new OleDbParameter("ZYZGLYRDZSBH", entity.ZYZGLYRDZSBH));
                    }
                    if (!string.IsNullOrEmpty(entity.SYZYZGLYQYSDSYHMLLB))//类型为tablestring
                    {
                        sql += "?,";
                        paramList.Add(new OleDbParameter("SYZYZGLYQYSDSYHMLLB", entity.SYZYZGLYQYSDSYHMLLB));
                    }
                    if (!string.IsNullOrEmpty(entity.ZGLYDZY))//类型为tablestring
                    {
                        sql += "?,";
                        paramList.Add(new OleDbParameter("ZGLYDZY", entity.ZGLYDZY));
                    }
                    if (entity.ZGLYDZYZSCCPCLDBL != null)//类型为tabledecimal
                    {
                        sql += "?,";
                        paramList.Add(new OleDbParameter("ZGLYDZYZSCCPCLDBL", entity.ZGLYDZYZSCCPCLDBL));
                    }
                    if (!string.IsNullOrEmpty(entity.ZYZGLYQYSDSYHMLGDDBZ))//类型为tablestring
                    {
                        sql += "?,";
                        paramList.Add(new OleDbParameter("ZYZGLYQYSDSYHMLGDDBZ", entity.ZYZGLYQYSDSYHMLGDDBZ));
                    }
                    if (entity.FGTJDZGLYZYSCCPQDDSRZE != null)//类型为tabledecimal
                    {
                        sql += "?,";
                        paramList.Add(new OleDbParameter("FGTJDZGLYZYSCCPQDDSRZE", entity.FGTJDZGLYZYSCCPQDDSRZE));
                    }
                    if (entity.ZGLYZYJJSR != null)//类型为tabledecimal
                    {
                        sql += "?,";
                        paramList.Add(new OleDbParameter("ZGLYZYJJSR", entity.ZGLYZYJJSR));
                    }
                    if (!string.IsNullOrEmpty(entity.GXR))//类型为tablestring
                    {
                        sql += "?,";
                        paramList.Add(new OleDbParameter("GXR", entity.GXR));
                    }
                    if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)//类型为tabledatetime
                    {
                        sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                        paramList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                    }
                    //去除最后字符串“，”
                    sql = sql.Substring(0, sql.Length - 1);
                    // The final comma is trimmed as in the column list, and the values list is
                    // closed, giving ... values (?,?) in the example. The integer from
                    // ExecuteCompilation is returned to the caller as is.
                    sql += ")";
                    return ExecuteCompilation(sql, paramList, CommandType.Text);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            #endregion
            #region  SB_SDSNBA107012修改
            /// <summary>
            /// 概要：SB_SDSNBA107012修改
            /// </summary>
            /// <param name="entity">修改实体SB_SDSNBA107012Entity</param>
            public int UpdateSB_SDSNBA107012(SB_SDSNBA107012Entity entity)
            {
                //定义拼写SQL语句
                try
                {
                    // Unlike the insert, this statement always writes every column except ZJ. A
                    // set field binds its value, while a null, empty or DateTime.MinValue field
                    // binds DBNull.Value, which stores NULL. Because each branch appends identical
                    // SET text, only the bound values change between calls. Callers must pass a
                    // fully populated entity, since any field left empty clears the stored value.
                    string sql = "update \"SB_SDSNBA107012\" set ";
                    //传入SQL参数
                    List<OleDbParameter> paramList = new List<OleDbParameter>();
                    // An empty string is handled exactly like null, so the column becomes NULL
                    // rather than keeping its old value.
                    if (!string.IsNullOrEmpty(entity.CZWDBH))//类型为tablestring
                    {
                        sql += "\"CZWDBH\" = ?,";
                        paramList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                    }
                    else
                    {
                        sql += "\"CZWDBH\" = ?,";
                        paramList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                    }
                    // Numeric fields use the same null test, and a null numeric field sets the
                    // column to NULL instead of leaving it unchanged.
                    if (entity.CZWDXH != null )//类型为tableinteger
                    {
                        sql += "\"CZWDXH\" = ?,";
                        paramList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                    }
                    else
                    {
                        sql += "\"CZWDXH\" = ?,";
                        paramList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                    }
                    if (!string.IsNullOrEmpty(entity.BBXMBM))//类型为tablestring
                    {
                        sql += "\"BBXMBM\" = ?,";
                        paramList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                    }
                    else
                    {
                        sql += "\"BBXMBM\" = ?,";
                        paramList.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                    }
                    if (!string.IsNullOrEmpty(entity.BBXMMC))//类型为tablestring
                    {
                        sql += "\"BBXMMC\" = ?,";
                        paramList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                    }
                    else
                    {
                        sql += "\"BBXMMC\" = ?,";
                        paramList.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                    }
                    if (!string.IsNullOrEmpty(entity.HC))//类型为tablestring
                    {
                        sql += "\"HC\" = ?,";
                        paramList.Add(new OleDbParameter("HC", entity.HC));
                    }
                    else
                    {
                        sql += "\"HC\" = ?,";
                        paramList.Add(new OleDbParameter("HC", DBNull.Value));
                    }
                    if (!string.IsNullOrEmpty(entity.XM))//类型为tablestring
                    {
                        sql += "\"XM\" = ?,";
                        paramList.Add(new OleDbParameter("XM", entity.XM));
                    }
                    else
                    {
                        sql += "\"XM\" = ?,";
                        paramList.Add(new OleDbParameter("XM", DBNull.Value));
                    }
                    if (!string.IsNullOrEmpty(entity.SCDCPMC))//类型为tablestring
                    {
                        sql += "\"SCDCPMC\" = ?,";
                        paramList.Add(new OleDbParameter("SCDCPMC", entity.SCDCPMC));
                    }
                    else
                    {
                        sql += "\"SCDCPMC\" = ?,";
                        paramList.Add(new OleDbParameter("SCDCPMC", DBNull.Value));
                    }
                    if (entity.ZYZGLYRDZSQDSJ != null && entity.ZYZGLYRDZSQDSJ != DateTime.MinValue)//类型为tabledatetime
                    {
                        sql += "\"ZYZGLYRDZSQDSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                        paramList.Add(new OleDbParameter("ZYZGLYRDZSQDSJ", entity.ZYZGLYRDZSQDSJ));
                    }
                    else
                    {
                        // The placeholder stays inside to_date even when the bound value is
                        // DBNull, because Oracle's to_date of NULL yields NULL and so clears the
                        // column. This also keeps the SQL text the same in both branches.
                        sql += "\"ZYZGLYRDZSQDSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                        paramList.Add(new OleDbParameter("ZYZGLYRDZSQDSJ", DBNull.Value));
                    }
                    if (!string.IsNullOrEmpty(entity.ZYZGLYRDZSYXJ))//类型为tablestring
                    {
                        sql += "\"ZYZGLYRDZSYXJ\" = ?,";
                        paramList.Add(new OleDbParameter("ZYZGLYRDZSYXJ", entity.ZYZGLYRDZSYXJ));
                    }
                    else
                    {
                        sql += "\"ZYZGLYRDZSYXJ\" = ?,";
                        paramList.Add(new OleDbParameter("ZYZGLYRDZSYXJ", DBNull.Value));
                    }
                    if (!string.IsNullOrEmpty(entity.ZYZGLYRDZSBH))//类型为tablestring
                    {
                        sql += "\"ZYZGLYRDZSBH\" = ?,";
                        paramList.Add(new OleDbParameter("ZYZGLYRDZSBH", entity.ZYZGLYRDZSBH));
                    }
                    else
                    {
                        sql += "\"ZYZGLYRDZSBH\" = ?,";
                        paramList.Add(new OleDbParameter("ZYZGLYRDZSBH", DBNull.Value));
                    }
                    if (!string.IsNullOrEmpty(entity.SYZYZGLYQYSDSYHMLLB))//类型为tablestring
                    {
                        sql += "\"SYZYZGLYQYSDSYHMLLB\" = ?,";
                        paramList.Add(new OleDbParameter("SYZYZGLYQYSDSYHMLLB", entity.SYZYZGLYQYSDSYHMLLB));
                    }
                    else
                    {
                        sql += "\"SYZYZGLYQYSDSYHMLLB\" = ?,";
                        paramList.Add(new OleDbParameter("SYZYZGLYQYSDSYHMLLB", DBNull.Value));
                    }
                    if (!string.IsNullOrEmpty(entity.ZGLYDZY))//类型为tablestring
                    {
                        sql += "\"ZGLYDZY\" = ?,";
                        paramList.Add(new OleDbParameter("ZGLYDZY", entity.ZGLYDZY));
                    }
                    else
                    {
                        sql += "\"ZGLYDZY\" = ?,";
                        paramList.Add(new OleDbParameter("ZGLYDZY", DBNull.Value));
                    }
                    if (entity.ZGLYDZYZSCCPCLDBL != null)//类型为tabledecimal
                    {
                        sql += "\"ZGLYDZYZSCCPCLDBL\" = ?,";
                        paramList.Add(new OleDbParameter("ZGLYDZYZSCCPCLDBL", entity.ZGLYDZYZSCCPCLDBL));
                    }
                    else
                    {
                        sql += "\"ZGLYDZYZSCCPCLDBL\" = ?,";
                        paramList.Add(new OleDbParameter("ZGLYDZYZSCCPCLDBL", DBNull.Value));
                    }
                    if (!string.IsNullOrEmpty(entity.ZYZGLYQYSDSYHMLGDDBZ))//类型为tablestring
                    {
                        sql += "\"ZYZGLYQYSDSYHMLGDDBZ\" = ?,";
                        paramList.Add(new OleDbParameter("ZYZGLYQYSDSYHMLGDDBZ", entity.ZYZGLYQYSDSYHMLGDDBZ));
                    }
                    else
                    {
                        sql += "\"ZYZGLYQYSDSYHMLGDDBZ\" = ?,";
                        paramList.Add(new OleDbParameter("ZYZGLYQYSDSYHMLGDDBZ", DBNull.Value));
                    }
                    if (entity.FGTJDZGLYZYSCCPQDDSRZE != null)//类型为tabledecimal
                    {
                        sql += "\"FGTJDZGLYZYSCCPQDDSRZE\" = ?,";
                        paramList.Add(new OleDbParameter("FGTJDZGLYZYSCCPQDDSRZE", entity.FGTJDZGLYZYSCCPQDDSRZE));
                    }
                    else
                    {
                        sql += "\"FGTJDZGLYZYSCCPQDDSRZE\" = ?,";
                        paramList.Add(new OleDbParameter("FGTJDZGLYZYSCCPQDDSRZE", DBNull.Value));
                    }
                    if (entity.ZGLYZYJJSR != null)//类型为tabledecimal
                    {
                        sql += "\"ZGLYZYJJSR\" = ?,";
                        paramList.Add(new OleDbParameter("ZGLYZYJJSR", entity.ZGLYZYJJSR));
                    }
                    else
                    {
                        sql += "\"ZGLYZYJJSR\" = ?,";
                        paramList.Add(new OleDbParameter("ZGLYZYJJSR", DBNull.Value));
                    }
                    if (!string.IsNullOrEmpty(entity.GXR))//类型为tablestring
                    {
                        sql += "\"GXR\" = ?,";
                        paramList.Add(new OleDbParameter("GXR", entity.GXR));
                    }
                    else
                    {
                        sql += "\"GXR\" = ?,";
                        paramList.Add(new OleDbParameter("GXR", DBNull.Value));
                    }
                    // Same rule as the other date column: MinValue and null both clear the stored
                    // value.
                    if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)//类型为tabledatetime
                    {
                        sql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                        paramList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                    }
                    else
                    {
                        sql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                        paramList.Add(new OleDbParameter("GXSJ", DBNull.Value));
                    }
                    //去除最后字符串“，”
                    sql = sql.Substring(0, sql.Length-1);
                    // The key condition comes after all SET clauses, so its parameter must be
                    // added last. OleDb binds by position, so the quoted name given to that
                    // parameter does not affect which placeholder it fills.
                    sql += " where \"ZJ\" = ?";
                    paramList.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                    // If ZJ matches no row, the statement changes nothing. The integer from
                    // ExecuteCompilation is handed back unchanged.
                    return ExecuteCompilation(sql, paramList, CommandType.Text);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                #endregion
            }
        #region  SB_SDSNBA107012的删除
        /// <summary>
        /// 概要：删除立体静态SB_SDSNBA107012
        /// </summary>
        /// <returns>提示信息</returns>
        public int DeleteSB_SDSNBA107012(string deleteGUID)
        {
            try
             {
                 //定义拼写SQL语句
                 string sql = "delete from \"SB_SDSNBA107012\" where \"ZJ\" = ?";
                //传入SQL参数列表
                 List<OleDbParameter> paramList = new List<OleDbParameter>();
                 // The given value is bound as the only positional parameter, and rows whose ZJ
                 // equals it are deleted. The result of ExecuteCompilation is returned as is.
                 paramList.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                 return ExecuteCompilation(sql, paramList, CommandType.Text);
             }
            catch (Exception ex)
             {
                 throw ex;
             }
         }

        /// <summary>
        /// Deletes every row whose CZWDBH equals the argument, which can remove many rows in one
        /// call, whereas DeleteSB_SDSNBA107012 filters on ZJ. The value is bound as a parameter
        /// rather than pasted into the SQL text, and the integer from ExecuteCompilation is
        /// returned unchanged.
        /// </summary>
        public int DeleteSB_SDSNBA107012ByCZWDBH(string CZWDBH)
        {
            try
            {
                //定义拼写SQL语句
                string sql = "delete from \"SB_SDSNBA107012\" where \"CZWDBH\" = ?";
                //传入SQL参数列表
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return ExecuteCompilation(sql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


    } 
}
