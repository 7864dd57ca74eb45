/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZS_NCPFB5 table by building parameterized SQL text and
 * handing it to the inherited ExecuteQuery or ExecuteCompilation helpers. Reads go through
 * ExecuteQuery together with the entityMap column map filled in the constructor, and come back as
 * UC_SB_YBNSR_ZZS_NCPFB5Entity objects. Inserts, updates and deletes go through ExecuteCompilation
 * and return its int result unchanged. The insert and filter methods add a clause only for fields
 * that hold a value, while the update writes every non-key column on each call. Single rows are
 * found, updated and deleted by the ZJ column, and rows can also be deleted in bulk by CZWDBH.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 数据访问类:UC_SB_YBNSR_ZZS_NCPFB5
    /// </summary>
    public class UC_SB_YBNSR_ZZS_NCPFB5DAL : VATBaseDAL
    {
        #region 初始化列
        /// <summary>
        /// Column map passed unchanged to every ExecuteQuery call in this class, with each key
        /// spelled the same as its value. It is filled in the constructor and not written anywhere
        /// else here, so every instance gets the same content in its own dictionary.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 构造方法
        /// </summary>
        public UC_SB_YBNSR_ZZS_NCPFB5DAL()
        {
            // One entry for each of the sixteen fields the other methods read and write.
            // Dictionary.Add throws ArgumentException on a repeated key, so listing a column twice
            // would make the constructor itself fail.
            entityMap.Add("BBXMBH", "BBXMBH");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CPMC", "CPMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("HYNCPMC", "HYNCPMC");
            entityMap.Add("L1", "L1");
            entityMap.Add("L2", "L2");
            entityMap.Add("L3", "L3");
            entityMap.Add("L4", "L4");
            entityMap.Add("L5", "L5");
            entityMap.Add("L6", "L6");
            entityMap.Add("L7", "L7");
            entityMap.Add("L8", "L8");
            entityMap.Add("XH", "XH");
            // ZJ is the column that the GUID lookup, the update and the first delete method match
            // on.
            entityMap.Add("ZJ", "ZJ");
        }
        #endregion
        #region 获取数据库
        /// <summary>
        /// 通过GUID获得数据列表
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns></returns>
        public UC_SB_YBNSR_ZZS_NCPFB5Entity QueryUC_SB_YBNSR_ZZS_NCPFB5ByGUID(string queryGUID)
        {
            // Looks up a row by exact equality on ZJ, unlike the LIKE matching in
            // ScreenUC_SB_YBNSR_ZZS_NCPFB5. The statement is sent through ExecuteQuery with a
            // single parameter and entityMap, and at most one mapped entity is handed back. If
            // several rows share the ZJ value, only the first is returned and the rest are dropped
            // without notice.
            try
            {
                //定义sql语句
                string sqlText = "select * from [UC_SB_YBNSR_ZZS_NCPFB5] where [ZJ] = @QueryGUID";

                //定义参数
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The key is bound as a parameter rather than concatenated into sqlText, so its
                // characters are never read as SQL.
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                //执行查询并返回查询所的对象集合
                List<UC_SB_YBNSR_ZZS_NCPFB5Entity> objectList = this.ExecuteQuery<UC_SB_YBNSR_ZZS_NCPFB5Entity>(sqlText, parameterList, CommandType.Text, entityMap);

                //如果数据集记录数大于0返回第0个数据对象
                if (objectList.Count > 0)
                {
                    // The statement has no ORDER BY, so when more than one row matches, which one
                    // ends up first is decided by the database and not by this code.
                    return objectList[0];
                }
                else
                {
                    // When no row matches, the result is null rather than an empty entity or an
                    // exception, so callers must test for null before reading fields.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure from building the parameters or from ExecuteQuery goes back to the
                // caller as the same exception object. Nothing is logged, wrapped or retried here,
                // and the other methods handle exceptions the same way.
                throw ex;
            }
        }

        /// <summary>
        /// 获取表中所有的数据
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_YBNSR_ZZS_NCPFB5Entity> QueryUC_SB_YBNSR_ZZS_NCPFB5All()
        {
            // Reads the whole table with no filter. It uses the ExecuteQuery overload that takes
            // no parameter list, and maps the rows through entityMap.
            try
            {
                //定义sql语句
                string sqlText = "select * from [UC_SB_YBNSR_ZZS_NCPFB5]";
                //执行查询并返回查询所的对象集合
                List<UC_SB_YBNSR_ZZS_NCPFB5Entity> objectList = this.ExecuteQuery<UC_SB_YBNSR_ZZS_NCPFB5Entity>(sqlText, CommandType.Text, entityMap);
                //如果数据集记录数大于0返回数据集
                if (objectList.Count > 0)
                {
                    // The list handed back is the one ExecuteQuery built, in the order the
                    // database returned the rows.
                    return objectList;
                }
                else
                {
                    // An empty table yields null, not an empty list, so code that loops over the
                    // result must check for null first.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 查询数据条件
        /// <summary>
        /// 查询方法
        /// </summary>
        /// <param name="entity">实体类条件信息</param>
        /// <returns></returns>
        public List<UC_SB_YBNSR_ZZS_NCPFB5Entity> ScreenUC_SB_YBNSR_ZZS_NCPFB5(UC_SB_YBNSR_ZZS_NCPFB5Entity entity)
        {
            // Builds a filter from whichever fields of entity are set. A text field that is
            // neither null nor empty adds a contains test, placing the value between two %
            // wildcards. CZWDXH adds an equality test when it is not null. All tests are joined
            // with AND, so a row must satisfy every supplied field. An entity with nothing set
            // returns the whole table, just like QueryUC_SB_YBNSR_ZZS_NCPFB5All. A null entity
            // fails with NullReferenceException at the first property read.
            try
            {
                //定义参数设置
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                //定义sql语句
                string sqlText = "select * from [UC_SB_YBNSR_ZZS_NCPFB5] where 1=1";
                //构建条件语句
                if (!string.IsNullOrEmpty(entity.BBXMBH))
                {
                    //字符模糊查询语句
                    sqlText += " and [BBXMBH] like '%'+@BBXMBH+'%'";
                    // OleDbCommand with CommandType.Text binds parameters by position, not by
                    // name. Each Add must therefore come in the same order as its placeholder in
                    // sqlText. Every branch appends its clause and its parameter together to keep
                    // the two aligned, and the fixed "where 1=1" lets the first clause also start
                    // with " and".
                    parameterList.Add(new OleDbParameter("@BBXMBH", entity.BBXMBH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    //字符模糊查询语句
                    sqlText += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CPMC))
                {
                    //字符模糊查询语句
                    sqlText += " and [CPMC] like '%'+@CPMC+'%'";
                    parameterList.Add(new OleDbParameter("@CPMC", entity.CPMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    //字符模糊查询语句
                    sqlText += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is only tested against null, not with IsNullOrEmpty. Any non-null value
                // adds a condition, and that condition is an exact = comparison rather than a
                // contains test.
                if (entity.CZWDXH != null)
                {
                    //数值查询语句
                    sqlText += " and [CZWDXH] = @CZWDXH";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.HYNCPMC))
                {
                    //字符模糊查询语句
                    sqlText += " and [HYNCPMC] like '%'+@HYNCPMC+'%'";
                    parameterList.Add(new OleDbParameter("@HYNCPMC", entity.HYNCPMC));
                }
                // Worked example: with CPMC = "ab", CZWDXH = 3 and everything else empty, sqlText
                // ends as "where 1=1 and [CPMC] like '%'+@CPMC+'%' and [CZWDXH] = @CZWDXH". The
                // list then holds @CPMC followed by @CZWDXH, the same order as the placeholders.
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    //字符模糊查询语句
                    sqlText += " and [L1] like '%'+@L1+'%'";
                    parameterList.Add(new OleDbParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    //字符模糊查询语句
                    sqlText += " and [L2] like '%'+@L2+'%'";
                    parameterList.Add(new OleDbParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    //字符模糊查询语句
                    sqlText += " and [L3] like '%'+@L3+'%'";
                    parameterList.Add(new OleDbParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    //字符模糊查询语句
                    sqlText += " and [L4] like '%'+@L4+'%'";
                    parameterList.Add(new OleDbParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    //字符模糊查询语句
                    sqlText += " and [L5] like '%'+@L5+'%'";
                    parameterList.Add(new OleDbParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    //字符模糊查询语句
                    sqlText += " and [L6] like '%'+@L6+'%'";
                    parameterList.Add(new OleDbParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    //字符模糊查询语句
                    sqlText += " and [L7] like '%'+@L7+'%'";
                    parameterList.Add(new OleDbParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    //字符模糊查询语句
                    sqlText += " and [L8] like '%'+@L8+'%'";
                    parameterList.Add(new OleDbParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.XH))
                {
                    //字符模糊查询语句
                    sqlText += " and [XH] like '%'+@XH+'%'";
                    parameterList.Add(new OleDbParameter("@XH", entity.XH));
                }
                // ZJ is matched with LIKE here as well. A partial key therefore returns every row
                // whose ZJ contains it, unlike the exact match in
                // QueryUC_SB_YBNSR_ZZS_NCPFB5ByGUID.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    //字符模糊查询语句
                    sqlText += " and [ZJ] like '%'+@ZJ+'%'";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                //执行查询并返回查询所的对象集合
                List<UC_SB_YBNSR_ZZS_NCPFB5Entity> objectList = this.ExecuteQuery<UC_SB_YBNSR_ZZS_NCPFB5Entity>(sqlText, parameterList, CommandType.Text, entityMap);

                //如果数据集记录数大于0返回数据集
                if (objectList.Count > 0)
                {
                    // Rows come back in database order; no sorting is applied to the filtered
                    // result.
                    return objectList;
                }
                else
                {
                    // A filter that matches nothing gives null, the same as the other read
                    // methods, so callers need a null check here too.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Errors from the SQL text or from ExecuteQuery, for example a column type that
                // cannot be compared with LIKE, surface here and are passed up unchanged.
                throw ex;
            }
        }
        #endregion
        #region 插入数据

        /// <summary>
        /// 向数据库中插入数据
        /// </summary>
        /// <param name="entity">实体类信息</param>
        public int InsertUC_SB_YBNSR_ZZS_NCPFB5(UC_SB_YBNSR_ZZS_NCPFB5Entity entity)
        {
            // Builds the INSERT in two passes that use identical tests in identical field order.
            // The first pass lists the column names, and the second lists the matching
            // placeholders and adds the parameters. Because the tests correspond one for one,
            // column n, placeholder n and parameter n always refer to the same field. Null or
            // empty text fields, and a null CZWDXH, are left out of the statement entirely, so the
            // database decides what those columns hold in the new row.
            try
            {
                //定义插入sql语句
                string insertSql = "insert into [UC_SB_YBNSR_ZZS_NCPFB5](";

                //判断是否为空
                if (!string.IsNullOrEmpty(entity.BBXMBH))
                {
                    // Each column name is written with a trailing comma, and the last comma is cut
                    // off once all fields have been checked.
                    insertSql += "[BBXMBH],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertSql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CPMC))
                {
                    insertSql += "[CPMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertSql += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    insertSql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.HYNCPMC))
                {
                    insertSql += "[HYNCPMC],";
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    insertSql += "[L1],";
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    insertSql += "[L2],";
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    insertSql += "[L3],";
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    insertSql += "[L4],";
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    insertSql += "[L5],";
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    insertSql += "[L6],";
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    insertSql += "[L7],";
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    insertSql += "[L8],";
                }
                if (!string.IsNullOrEmpty(entity.XH))
                {
                    insertSql += "[XH],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSql += "[ZJ],";
                }
                // Drops the comma left by the last column name. Example: with only BBXMBH and ZJ
                // set, "insert into [UC_SB_YBNSR_ZZS_NCPFB5]([BBXMBH],[ZJ]," becomes
                // "...([BBXMBH],[ZJ]" before ") values (" is appended.
                insertSql = insertSql.Substring(0, insertSql.Length - 1);
                // The values list opens here, and the placeholders that follow are appended in the
                // same step as their parameters.
                insertSql += ") values (";

                //定义参数
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                //判断是否为空
                if (!string.IsNullOrEmpty(entity.BBXMBH))
                {
                    // These tests must stay in step with the column pass above. Changing one
                    // without the other would pair a value with the wrong column, or leave the
                    // column and value counts unequal.
                    insertSql += "@BBXMBH,";
                    parameterList.Add(new OleDbParameter("@BBXMBH", entity.BBXMBH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertSql += "@BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CPMC))
                {
                    insertSql += "@CPMC,";
                    parameterList.Add(new OleDbParameter("@CPMC", entity.CPMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertSql += "@CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // Same null test as in the column pass, so CZWDXH appears in both lists or in
                // neither.
                if (entity.CZWDXH != null)
                {
                    insertSql += "@CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.HYNCPMC))
                {
                    insertSql += "@HYNCPMC,";
                    parameterList.Add(new OleDbParameter("@HYNCPMC", entity.HYNCPMC));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    insertSql += "@L1,";
                    parameterList.Add(new OleDbParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    insertSql += "@L2,";
                    parameterList.Add(new OleDbParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    insertSql += "@L3,";
                    parameterList.Add(new OleDbParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    insertSql += "@L4,";
                    parameterList.Add(new OleDbParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    insertSql += "@L5,";
                    parameterList.Add(new OleDbParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    insertSql += "@L6,";
                    parameterList.Add(new OleDbParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    insertSql += "@L7,";
                    parameterList.Add(new OleDbParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    insertSql += "@L8,";
                    parameterList.Add(new OleDbParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.XH))
                {
                    insertSql += "@XH,";
                    parameterList.Add(new OleDbParameter("@XH", entity.XH));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSql += "@ZJ,";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Same trimming as for the column list. Continuing the example, "values
                // (@BBXMBH,@ZJ," becomes "values (@BBXMBH,@ZJ". After the closing parenthesis the
                // statement reads "insert into [UC_SB_YBNSR_ZZS_NCPFB5]([BBXMBH],[ZJ]) values
                // (@BBXMBH,@ZJ)", with parameters @BBXMBH then @ZJ.
                insertSql = insertSql.Substring(0, insertSql.Length - 1);
                insertSql += ")";

                //执行插入语句
                return ExecuteCompilation(insertSql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                // A rejected insert, such as one with a duplicate key or a missing required
                // column, reaches the caller as an exception rather than through the int return
                // value.
                throw ex;
            }
        }
        #endregion

        #region 修改数据

        /// <summary>
        /// 通过GUID更新数据
        /// </summary>
        /// <param name="entity">条件表达式</param>
        public int UpdateUC_SB_YBNSR_ZZS_NCPFB5(UC_SB_YBNSR_ZZS_NCPFB5Entity entity)
        {
            // Writes every column except ZJ on each call. A field with a value is stored as given,
            // while a null or empty text field, or a null CZWDXH, is stored as database NULL. An
            // entity with only some fields filled therefore clears all the others in the matching
            // row. To change one field, load the row, modify it, and pass the whole entity. ZJ
            // selects the row and is never itself changed, and the int from ExecuteCompilation is
            // returned unchanged.
            try
            {
                //根据GUID修改的SQL语句
                string updateSql = "update [UC_SB_YBNSR_ZZS_NCPFB5] set ";

                //定义参数
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                //添加修改条件（可以修改，也可以置空，也可以不修改）
                if (!string.IsNullOrEmpty(entity.BBXMBH))
                {
                    // Both branches emit the same SET text and differ only in the parameter value.
                    // This keeps the placeholder list and the parameter list the same length and
                    // in the same order, whatever the entity holds.
                    updateSql += "[BBXMBH] = @BBXMBH,";
                    parameterList.Add(new OleDbParameter("@BBXMBH", entity.BBXMBH));
                }
                else
                {
                    updateSql += "[BBXMBH] = @BBXMBH,";
                    // ADO.NET represents a database NULL with DBNull.Value, which is why the empty
                    // case uses it rather than an empty string.
                    parameterList.Add(new OleDbParameter("@BBXMBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    updateSql += "[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    updateSql += "[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CPMC))
                {
                    updateSql += "[CPMC] = @CPMC,";
                    parameterList.Add(new OleDbParameter("@CPMC", entity.CPMC));
                }
                else
                {
                    updateSql += "[CPMC] = @CPMC,";
                    parameterList.Add(new OleDbParameter("@CPMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    updateSql += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    updateSql += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    updateSql += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    updateSql += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HYNCPMC))
                {
                    updateSql += "[HYNCPMC] = @HYNCPMC,";
                    parameterList.Add(new OleDbParameter("@HYNCPMC", entity.HYNCPMC));
                }
                else
                {
                    updateSql += "[HYNCPMC] = @HYNCPMC,";
                    parameterList.Add(new OleDbParameter("@HYNCPMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    updateSql += "[L1] = @L1,";
                    parameterList.Add(new OleDbParameter("@L1", entity.L1));
                }
                else
                {
                    updateSql += "[L1] = @L1,";
                    parameterList.Add(new OleDbParameter("@L1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    updateSql += "[L2] = @L2,";
                    parameterList.Add(new OleDbParameter("@L2", entity.L2));
                }
                else
                {
                    updateSql += "[L2] = @L2,";
                    parameterList.Add(new OleDbParameter("@L2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    updateSql += "[L3] = @L3,";
                    parameterList.Add(new OleDbParameter("@L3", entity.L3));
                }
                else
                {
                    updateSql += "[L3] = @L3,";
                    parameterList.Add(new OleDbParameter("@L3", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    updateSql += "[L4] = @L4,";
                    parameterList.Add(new OleDbParameter("@L4", entity.L4));
                }
                else
                {
                    updateSql += "[L4] = @L4,";
                    parameterList.Add(new OleDbParameter("@L4", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    updateSql += "[L5] = @L5,";
                    parameterList.Add(new OleDbParameter("@L5", entity.L5));
                }
                else
                {
                    updateSql += "[L5] = @L5,";
                    parameterList.Add(new OleDbParameter("@L5", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    updateSql += "[L6] = @L6,";
                    parameterList.Add(new OleDbParameter("@L6", entity.L6));
                }
                else
                {
                    updateSql += "[L6] = @L6,";
                    parameterList.Add(new OleDbParameter("@L6", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    updateSql += "[L7] = @L7,";
                    parameterList.Add(new OleDbParameter("@L7", entity.L7));
                }
                else
                {
                    updateSql += "[L7] = @L7,";
                    parameterList.Add(new OleDbParameter("@L7", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    updateSql += "[L8] = @L8,";
                    parameterList.Add(new OleDbParameter("@L8", entity.L8));
                }
                else
                {
                    updateSql += "[L8] = @L8,";
                    parameterList.Add(new OleDbParameter("@L8", DBNull.Value));
                }
                // XH is the last SET clause. ZJ is left out of the SET list because it identifies
                // the row in the where clause.
                if (!string.IsNullOrEmpty(entity.XH))
                {
                    updateSql += "[XH] = @XH,";
                    parameterList.Add(new OleDbParameter("@XH", entity.XH));
                }
                else
                {
                    updateSql += "[XH] = @XH,";
                    parameterList.Add(new OleDbParameter("@XH", DBNull.Value));
                }

                // Removes the comma after the last SET clause. The SET list always has fifteen
                // clauses, so there is always a trailing comma to remove.
                updateSql = updateSql.Substring(0, updateSql.Length - 1);
                // Every row whose ZJ equals entity.ZJ receives the same values. If no row matches,
                // nothing is written.
                updateSql += " where ZJ = @ZJ";
                // @ZJ is added after all fifteen SET parameters because its placeholder comes last
                // in the text. With binding by position, adding it any earlier would shift every
                // value one column over.
                parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                //执行修改操作
                return ExecuteCompilation(updateSql, parameterList, CommandType.Text);

            }
            catch (Exception ex)
            {
                // Exceptions from ExecuteCompilation, including type mismatches between a field
                // value and its column, propagate from here.
                throw ex;
            }
        }

        #endregion

        #region 删除数据
        /// <summary>
        /// 通过主键删除数据
        /// </summary>
        /// <param name="deleteGUID">主键GUID</param>
        /// <returns>大于0成功，小于等于0失败</returns>
        public int DeleteUC_SB_YBNSR_ZZS_NCPFB5(string deleteGUID)
        {
            // Removes every row whose ZJ exactly equals deleteGUID. The int from
            // ExecuteCompilation is returned as is, and the existing summary reads a value above 0
            // as success.
            try
            {
                //定义sql语句
                string sqlText = "delete from [UC_SB_YBNSR_ZZS_NCPFB5] where [ZJ] = @DeleteGUID";

                //定义参数
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // One parameter for one placeholder, so position and name agree trivially.
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                //执行删除操作返回删除结果
                return ExecuteCompilation(sqlText, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 通过操作文档编号删除数据
        /// </summary>
        /// <param name="deleteGUID">操作文档编号</param>
        /// <returns>大于0成功，小于等于0失败</returns>
        public int DeleteUC_SB_YBNSR_ZZS_NCPFB5ByCZWDBH(string deleteGUID)
        {
            // Removes every row whose CZWDBH equals the argument, which can be many rows at once.
            // The parameter name and the @DeleteGUID placeholder are the same as in the ZJ delete,
            // but the value is compared against CZWDBH.
            try
            {
                //定义sql语句
                string sqlText = "delete from [UC_SB_YBNSR_ZZS_NCPFB5] where [CZWDBH] = @DeleteGUID";

                //定义参数
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // Exact equality, not LIKE, so only rows carrying exactly this CZWDBH value are
                // removed.
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                //执行删除操作返回删除结果
                return ExecuteCompilation(sqlText, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }
}
