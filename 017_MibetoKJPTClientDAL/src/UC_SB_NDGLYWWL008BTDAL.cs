/*
 * Reads and writes rows of the UC_SB_NDGLYWWL008BT table over OleDb. It turns entity objects into
 * parameterized SQL text and hands that text to the base class's ExecuteQuery and
 * ExecuteCompilation. Reads pass the shared entityMap, which the constructor fills once, and get
 * back lists of UC_SB_NDGLYWWL008BTEntity; writes return the int from ExecuteCompilation
 * unchanged. Each statement is built by appending one fragment per entity field in a fixed order,
 * while the matching OleDbParameter is added in that same order, because OleDb binds parameters by
 * position rather than by name. ZJ selects single rows for lookup, update and delete, and CZWDBH
 * selects rows for bulk deletion.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Data access for one table. Each query and write method wraps its work in a try whose catch
    /// rethrows, so a failure while building SQL or inside the base-class calls reaches the caller
    /// as an exception. An empty query result comes back as null.
    /// </summary>
    public class UC_SB_NDGLYWWL008BTDAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Per-instance name table passed to every ExecuteQuery call in this class. Only the
        /// constructor fills it and nothing changes it afterwards, so one instance can serve many
        /// queries in a row.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Registers all 25 table names in entityMap, each paired with an identical string. These
        /// are the same names used as bracketed columns in the SQL below and as properties read
        /// from the entity. Dictionary.Add throws ArgumentException on a duplicate key, so listing
        /// a name twice here makes construction fail.
        /// </summary>
        public UC_SB_NDGLYWWL008BTDAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BTZWGQYCLSJ", "BTZWGQYCLSJ");
            entityMap.Add("BTZWGQYFDDBR", "BTZWGQYFDDBR");
            entityMap.Add("BTZWGQYFDDBRJZDZ", "BTZWGQYFDDBRJZDZ");
            entityMap.Add("BTZWGQYJZBWHB", "BTZWGQYJZBWHB");
            entityMap.Add("BTZWGQYNSNDQ", "BTZWGQYNSNDQ");
            entityMap.Add("BTZWGQYNSNDZ", "BTZWGQYNSNDZ");
            entityMap.Add("BTZWGQYNSRSBH", "BTZWGQYNSRSBH");
            entityMap.Add("BTZWGQYQYMC", "BTZWGQYQYMC");
            entityMap.Add("BTZWGQYRMBHL", "BTZWGQYRMBHL");
            entityMap.Add("BTZWGQYZCDZ", "BTZWGQYZCDZ");
            entityMap.Add("BTZWGQYZYJYDZ", "BTZWGQYZYJYDZ");
            entityMap.Add("BTZWGQYZYYWFW", "BTZWGQYZYYWFW");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FDSLGJ", "FDSLGJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("LRSFBG", "LRSFBG");
            entityMap.Add("QYJBXXFDDBR", "QYJBXXFDDBR");
            entityMap.Add("QYJBXXNSRSBH", "QYJBXXNSRSBH");
            entityMap.Add("QYJBXXQYMC", "QYJBXXQYMC");
            entityMap.Add("QYJBXXZCDZ", "QYJBXXZCDZ");
            // ZJ is registered like the other names even though Update uses it only in its WHERE
            // clause. A new column needs an entry here as well as a branch in Screen, Insert and
            // Update.
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询UC_SB_NDGLYWWL008BT数据
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>UC_SB_NDGLYWWL008BT对象</returns>
        public UC_SB_NDGLYWWL008BTEntity QueryUC_SB_NDGLYWWL008BTByGUID(string queryGUID)
        {
            // Looks up one row by exact ZJ match. If several rows share that value, the first
            // element of the returned list wins, and with no ORDER BY that order is whatever the
            // database yields.
            try
            {
                // [ZJ] is compared with =, so a partial key finds nothing here; Screen is the
                // method that matches ZJ by substring.
                string sql = "select * from [UC_SB_NDGLYWWL008BT] where [ZJ] = @QueryGUID";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // There is only one placeholder and one parameter, so the name @QueryGUID only has
                // to line up positionally; it does not have to match a column name.
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

                // entityMap goes to the base class together with the SQL and parameters. This
                // method only checks the size of the list that comes back.
                List<UC_SB_NDGLYWWL008BTEntity> list = ExecuteQuery<UC_SB_NDGLYWWL008BTEntity>(sql, parameters, CommandType.Text, entityMap);

                // No match yields null rather than an exception, so callers must null-check before
                // using the result.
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
                // Rethrows whatever the SQL execution raised; nothing is cleaned up or logged at
                // this level.
                throw ex;
            }
        }
        /// <summary>
        /// 查询UC_SB_NDGLYWWL008BT全部数据
        /// </summary>
        /// <returns>UC_SB_NDGLYWWL008BT的list集合</returns>
        public List<UC_SB_NDGLYWWL008BTEntity> QueryUC_SB_NDGLYWWL008BTAll()
        {
            // Returns every row unfiltered. An empty table gives null, not an empty list, so a
            // caller that iterates the result must test for null first.
            try
            {
                string sql = "select * from [UC_SB_NDGLYWWL008BT]";

                // Uses the ExecuteQuery overload without a parameter list, since this SQL has no
                // placeholders.
                List<UC_SB_NDGLYWWL008BTEntity> list = ExecuteQuery<UC_SB_NDGLYWWL008BTEntity>(sql, CommandType.Text, entityMap);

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
        /// 根据输入条件查询UC_SB_NDGLYWWL008BT
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL008BT对象</param>
        /// <returns>UC_SB_NDGLYWWL008BT的list集合</returns>
        public List<UC_SB_NDGLYWWL008BTEntity> ScreenUC_SB_NDGLYWWL008BT(UC_SB_NDGLYWWL008BTEntity entity)
        {
            // Builds a filter from whichever entity fields are set. Each non-empty string adds a
            // substring match, the nullable CZWDXH adds an exact match, and all conditions are
            // joined with AND. A null entity throws NullReferenceException at the first field
            // read, and the catch rethrows it.
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // The always-true 1=1 lets every later condition begin with " and" whether or not
                // an earlier one was added. With no fields set, the query returns the whole table.
                string sql = "select * from [UC_SB_NDGLYWWL008BT] where 1=1";
                // Example: BBXMBM = "A01" and CZWDXH = 3, with everything else empty, gives
                // ...where 1=1 and [BBXMBM] like '%'+@BBXMBM+'%' and [CZWDXH] = @CZWDXH, with
                // parameters in that same order. It matches rows whose BBXMBM contains A01
                // anywhere and whose CZWDXH is 3. An empty string counts as unset, so filtering on
                // an empty value is not possible.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The + concatenation wraps the bound value in % on the database side, so the
                    // value stays a parameter instead of being spliced into the SQL. Any % or _
                    // inside the value still acts as a LIKE wildcard.
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYCLSJ))
                {
                    sql += " and [BTZWGQYCLSJ] like '%'+@BTZWGQYCLSJ+'%'";
                    parameters.Add(new OleDbParameter("@BTZWGQYCLSJ", entity.BTZWGQYCLSJ));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYFDDBR))
                {
                    sql += " and [BTZWGQYFDDBR] like '%'+@BTZWGQYFDDBR+'%'";
                    parameters.Add(new OleDbParameter("@BTZWGQYFDDBR", entity.BTZWGQYFDDBR));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYFDDBRJZDZ))
                {
                    sql += " and [BTZWGQYFDDBRJZDZ] like '%'+@BTZWGQYFDDBRJZDZ+'%'";
                    parameters.Add(new OleDbParameter("@BTZWGQYFDDBRJZDZ", entity.BTZWGQYFDDBRJZDZ));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYJZBWHB))
                {
                    sql += " and [BTZWGQYJZBWHB] like '%'+@BTZWGQYJZBWHB+'%'";
                    parameters.Add(new OleDbParameter("@BTZWGQYJZBWHB", entity.BTZWGQYJZBWHB));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYNSNDQ))
                {
                    sql += " and [BTZWGQYNSNDQ] like '%'+@BTZWGQYNSNDQ+'%'";
                    parameters.Add(new OleDbParameter("@BTZWGQYNSNDQ", entity.BTZWGQYNSNDQ));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYNSNDZ))
                {
                    sql += " and [BTZWGQYNSNDZ] like '%'+@BTZWGQYNSNDZ+'%'";
                    parameters.Add(new OleDbParameter("@BTZWGQYNSNDZ", entity.BTZWGQYNSNDZ));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYNSRSBH))
                {
                    sql += " and [BTZWGQYNSRSBH] like '%'+@BTZWGQYNSRSBH+'%'";
                    parameters.Add(new OleDbParameter("@BTZWGQYNSRSBH", entity.BTZWGQYNSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYQYMC))
                {
                    sql += " and [BTZWGQYQYMC] like '%'+@BTZWGQYQYMC+'%'";
                    parameters.Add(new OleDbParameter("@BTZWGQYQYMC", entity.BTZWGQYQYMC));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYRMBHL))
                {
                    sql += " and [BTZWGQYRMBHL] like '%'+@BTZWGQYRMBHL+'%'";
                    parameters.Add(new OleDbParameter("@BTZWGQYRMBHL", entity.BTZWGQYRMBHL));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYZCDZ))
                {
                    sql += " and [BTZWGQYZCDZ] like '%'+@BTZWGQYZCDZ+'%'";
                    parameters.Add(new OleDbParameter("@BTZWGQYZCDZ", entity.BTZWGQYZCDZ));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYZYJYDZ))
                {
                    sql += " and [BTZWGQYZYJYDZ] like '%'+@BTZWGQYZYJYDZ+'%'";
                    parameters.Add(new OleDbParameter("@BTZWGQYZYJYDZ", entity.BTZWGQYZYJYDZ));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYZYYWFW))
                {
                    sql += " and [BTZWGQYZYYWFW] like '%'+@BTZWGQYZYYWFW+'%'";
                    parameters.Add(new OleDbParameter("@BTZWGQYZYYWFW", entity.BTZWGQYZYYWFW));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the one nullable value field. It is tested with HasValue and compared
                // with = instead of LIKE, so only rows holding exactly that number match, and a
                // value of 0 still counts as a filter.
                if (entity.CZWDXH.HasValue)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FDSLGJ))
                {
                    sql += " and [FDSLGJ] like '%'+@FDSLGJ+'%'";
                    parameters.Add(new OleDbParameter("@FDSLGJ", entity.FDSLGJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.LRSFBG))
                {
                    sql += " and [LRSFBG] like '%'+@LRSFBG+'%'";
                    parameters.Add(new OleDbParameter("@LRSFBG", entity.LRSFBG));
                }
                if (!string.IsNullOrEmpty(entity.QYJBXXFDDBR))
                {
                    sql += " and [QYJBXXFDDBR] like '%'+@QYJBXXFDDBR+'%'";
                    parameters.Add(new OleDbParameter("@QYJBXXFDDBR", entity.QYJBXXFDDBR));
                }
                if (!string.IsNullOrEmpty(entity.QYJBXXNSRSBH))
                {
                    sql += " and [QYJBXXNSRSBH] like '%'+@QYJBXXNSRSBH+'%'";
                    parameters.Add(new OleDbParameter("@QYJBXXNSRSBH", entity.QYJBXXNSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.QYJBXXQYMC))
                {
                    sql += " and [QYJBXXQYMC] like '%'+@QYJBXXQYMC+'%'";
                    parameters.Add(new OleDbParameter("@QYJBXXQYMC", entity.QYJBXXQYMC));
                }
                if (!string.IsNullOrEmpty(entity.QYJBXXZCDZ))
                {
                    sql += " and [QYJBXXZCDZ] like '%'+@QYJBXXZCDZ+'%'";
                    parameters.Add(new OleDbParameter("@QYJBXXZCDZ", entity.QYJBXXZCDZ));
                }
                // ZJ is matched by substring here, unlike the exact match in
                // QueryUC_SB_NDGLYWWL008BTByGUID, so a partial key can return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // parameters was filled in the same order the conditions were appended, and
                // positional OleDb binding depends on that. A new branch must append to the SQL
                // and to the list together.
                List<UC_SB_NDGLYWWL008BTEntity> list = ExecuteQuery<UC_SB_NDGLYWWL008BTEntity>(sql, parameters, CommandType.Text, entityMap);
                // An empty result is returned as null, following the same convention as the other
                // query methods.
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
        /// 增加UC_SB_NDGLYWWL008BT
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL008BT对象</param>
        /// <returns>int</returns>
        public int InsertUC_SB_NDGLYWWL008BT(UC_SB_NDGLYWWL008BTEntity entity)
        {
            // Builds an INSERT that names only the fields that are set, so any column left out
            // takes whatever the table itself supplies. Two separate passes build the column list
            // and the values list, using identical conditions in identical order. If the passes
            // ever disagree, names and values pair up wrongly or their counts differ.
            try
            {
                // Example: with only BBXMBM = "X" and ZJ = "k" set, the result is insert into
                // [UC_SB_NDGLYWWL008BT]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ), with the parameters
                // added as @BBXMBM then @ZJ.
                string sql = "insert into [UC_SB_NDGLYWWL008BT](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYCLSJ))
                {
                    sql += "[BTZWGQYCLSJ],";
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYFDDBR))
                {
                    sql += "[BTZWGQYFDDBR],";
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYFDDBRJZDZ))
                {
                    sql += "[BTZWGQYFDDBRJZDZ],";
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYJZBWHB))
                {
                    sql += "[BTZWGQYJZBWHB],";
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYNSNDQ))
                {
                    sql += "[BTZWGQYNSNDQ],";
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYNSNDZ))
                {
                    sql += "[BTZWGQYNSNDZ],";
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYNSRSBH))
                {
                    sql += "[BTZWGQYNSRSBH],";
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYQYMC))
                {
                    sql += "[BTZWGQYQYMC],";
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYRMBHL))
                {
                    sql += "[BTZWGQYRMBHL],";
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYZCDZ))
                {
                    sql += "[BTZWGQYZCDZ],";
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYZYJYDZ))
                {
                    sql += "[BTZWGQYZYJYDZ],";
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYZYYWFW))
                {
                    sql += "[BTZWGQYZYYWFW],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // CZWDXH is listed only when HasValue is true; a value of 0 still counts as set
                // and is inserted.
                if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.FDSLGJ))
                {
                    sql += "[FDSLGJ],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.LRSFBG))
                {
                    sql += "[LRSFBG],";
                }
                if (!string.IsNullOrEmpty(entity.QYJBXXFDDBR))
                {
                    sql += "[QYJBXXFDDBR],";
                }
                if (!string.IsNullOrEmpty(entity.QYJBXXNSRSBH))
                {
                    sql += "[QYJBXXNSRSBH],";
                }
                if (!string.IsNullOrEmpty(entity.QYJBXXQYMC))
                {
                    sql += "[QYJBXXQYMC],";
                }
                if (!string.IsNullOrEmpty(entity.QYJBXXZCDZ))
                {
                    sql += "[QYJBXXZCDZ],";
                }
                // ZJ is inserted only when it is set, like every other field. The caller supplies
                // the key value, since nothing in this method generates one.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Each column was appended with a trailing comma. Cutting the last character
                // removes the comma after the final column before the list is closed.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                // Second pass: it re-tests the same fields in the same order and appends one
                // placeholder and one parameter for each column listed above.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYCLSJ))
                {
                    sql += "@BTZWGQYCLSJ,";
                    parameters.Add(new OleDbParameter("@BTZWGQYCLSJ", entity.BTZWGQYCLSJ));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYFDDBR))
                {
                    sql += "@BTZWGQYFDDBR,";
                    parameters.Add(new OleDbParameter("@BTZWGQYFDDBR", entity.BTZWGQYFDDBR));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYFDDBRJZDZ))
                {
                    sql += "@BTZWGQYFDDBRJZDZ,";
                    parameters.Add(new OleDbParameter("@BTZWGQYFDDBRJZDZ", entity.BTZWGQYFDDBRJZDZ));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYJZBWHB))
                {
                    sql += "@BTZWGQYJZBWHB,";
                    parameters.Add(new OleDbParameter("@BTZWGQYJZBWHB", entity.BTZWGQYJZBWHB));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYNSNDQ))
                {
                    sql += "@BTZWGQYNSNDQ,";
                    parameters.Add(new OleDbParameter("@BTZWGQYNSNDQ", entity.BTZWGQYNSNDQ));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYNSNDZ))
                {
                    sql += "@BTZWGQYNSNDZ,";
                    parameters.Add(new OleDbParameter("@BTZWGQYNSNDZ", entity.BTZWGQYNSNDZ));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYNSRSBH))
                {
                    sql += "@BTZWGQYNSRSBH,";
                    parameters.Add(new OleDbParameter("@BTZWGQYNSRSBH", entity.BTZWGQYNSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYQYMC))
                {
                    sql += "@BTZWGQYQYMC,";
                    parameters.Add(new OleDbParameter("@BTZWGQYQYMC", entity.BTZWGQYQYMC));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYRMBHL))
                {
                    sql += "@BTZWGQYRMBHL,";
                    parameters.Add(new OleDbParameter("@BTZWGQYRMBHL", entity.BTZWGQYRMBHL));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYZCDZ))
                {
                    sql += "@BTZWGQYZCDZ,";
                    parameters.Add(new OleDbParameter("@BTZWGQYZCDZ", entity.BTZWGQYZCDZ));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYZYJYDZ))
                {
                    sql += "@BTZWGQYZYJYDZ,";
                    parameters.Add(new OleDbParameter("@BTZWGQYZYJYDZ", entity.BTZWGQYZYJYDZ));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYZYYWFW))
                {
                    sql += "@BTZWGQYZYYWFW,";
                    parameters.Add(new OleDbParameter("@BTZWGQYZYYWFW", entity.BTZWGQYZYYWFW));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // Uses the same HasValue test as the column pass, so the placeholder count stays
                // equal to the column count.
                if (entity.CZWDXH.HasValue)
                {
                    sql += "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FDSLGJ))
                {
                    sql += "@FDSLGJ,";
                    parameters.Add(new OleDbParameter("@FDSLGJ", entity.FDSLGJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.LRSFBG))
                {
                    sql += "@LRSFBG,";
                    parameters.Add(new OleDbParameter("@LRSFBG", entity.LRSFBG));
                }
                if (!string.IsNullOrEmpty(entity.QYJBXXFDDBR))
                {
                    sql += "@QYJBXXFDDBR,";
                    parameters.Add(new OleDbParameter("@QYJBXXFDDBR", entity.QYJBXXFDDBR));
                }
                if (!string.IsNullOrEmpty(entity.QYJBXXNSRSBH))
                {
                    sql += "@QYJBXXNSRSBH,";
                    parameters.Add(new OleDbParameter("@QYJBXXNSRSBH", entity.QYJBXXNSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.QYJBXXQYMC))
                {
                    sql += "@QYJBXXQYMC,";
                    parameters.Add(new OleDbParameter("@QYJBXXQYMC", entity.QYJBXXQYMC));
                }
                if (!string.IsNullOrEmpty(entity.QYJBXXZCDZ))
                {
                    sql += "@QYJBXXZCDZ,";
                    parameters.Add(new OleDbParameter("@QYJBXXZCDZ", entity.QYJBXXZCDZ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the comma after the last placeholder before the values list is closed.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Returns ExecuteCompilation's int unchanged.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新UC_SB_NDGLYWWL008BT
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL008BT对象</param>
        /// <returns>int</returns>
        public int UpdateUC_SB_NDGLYWWL008BT(UC_SB_NDGLYWWL008BTEntity entity)
        {
            // Rewrites every non-key column of the row whose ZJ equals entity.ZJ. Unlike Insert, a
            // null or empty field is not skipped but written as DBNull.Value. Passing an entity
            // with only some fields filled therefore clears all the others, so load the full row
            // and change it before calling.
            try
            {
                // Every branch below writes its column, so one parameter per column is always
                // added: 24 SET parameters in all, plus @ZJ at the end.
                string sql = "update [UC_SB_NDGLYWWL008BT] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Both branches append the same SET fragment and differ only in the bound value,
                // so the SQL text is identical on every call.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // Null and empty strings both become DBNull.Value, so this method cannot store
                    // an empty string; the column is set to NULL instead.
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYCLSJ))
                {
                    sql += "[BTZWGQYCLSJ] = @BTZWGQYCLSJ,";
                    parameters.Add(new OleDbParameter("@BTZWGQYCLSJ", entity.BTZWGQYCLSJ));
                }
                else
                {
                    sql += "[BTZWGQYCLSJ] = @BTZWGQYCLSJ,";
                    parameters.Add(new OleDbParameter("@BTZWGQYCLSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYFDDBR))
                {
                    sql += "[BTZWGQYFDDBR] = @BTZWGQYFDDBR,";
                    parameters.Add(new OleDbParameter("@BTZWGQYFDDBR", entity.BTZWGQYFDDBR));
                }
                else
                {
                    sql += "[BTZWGQYFDDBR] = @BTZWGQYFDDBR,";
                    parameters.Add(new OleDbParameter("@BTZWGQYFDDBR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYFDDBRJZDZ))
                {
                    sql += "[BTZWGQYFDDBRJZDZ] = @BTZWGQYFDDBRJZDZ,";
                    parameters.Add(new OleDbParameter("@BTZWGQYFDDBRJZDZ", entity.BTZWGQYFDDBRJZDZ));
                }
                else
                {
                    sql += "[BTZWGQYFDDBRJZDZ] = @BTZWGQYFDDBRJZDZ,";
                    parameters.Add(new OleDbParameter("@BTZWGQYFDDBRJZDZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYJZBWHB))
                {
                    sql += "[BTZWGQYJZBWHB] = @BTZWGQYJZBWHB,";
                    parameters.Add(new OleDbParameter("@BTZWGQYJZBWHB", entity.BTZWGQYJZBWHB));
                }
                else
                {
                    sql += "[BTZWGQYJZBWHB] = @BTZWGQYJZBWHB,";
                    parameters.Add(new OleDbParameter("@BTZWGQYJZBWHB", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYNSNDQ))
                {
                    sql += "[BTZWGQYNSNDQ] = @BTZWGQYNSNDQ,";
                    parameters.Add(new OleDbParameter("@BTZWGQYNSNDQ", entity.BTZWGQYNSNDQ));
                }
                else
                {
                    sql += "[BTZWGQYNSNDQ] = @BTZWGQYNSNDQ,";
                    parameters.Add(new OleDbParameter("@BTZWGQYNSNDQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYNSNDZ))
                {
                    sql += "[BTZWGQYNSNDZ] = @BTZWGQYNSNDZ,";
                    parameters.Add(new OleDbParameter("@BTZWGQYNSNDZ", entity.BTZWGQYNSNDZ));
                }
                else
                {
                    sql += "[BTZWGQYNSNDZ] = @BTZWGQYNSNDZ,";
                    parameters.Add(new OleDbParameter("@BTZWGQYNSNDZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYNSRSBH))
                {
                    sql += "[BTZWGQYNSRSBH] = @BTZWGQYNSRSBH,";
                    parameters.Add(new OleDbParameter("@BTZWGQYNSRSBH", entity.BTZWGQYNSRSBH));
                }
                else
                {
                    sql += "[BTZWGQYNSRSBH] = @BTZWGQYNSRSBH,";
                    parameters.Add(new OleDbParameter("@BTZWGQYNSRSBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYQYMC))
                {
                    sql += "[BTZWGQYQYMC] = @BTZWGQYQYMC,";
                    parameters.Add(new OleDbParameter("@BTZWGQYQYMC", entity.BTZWGQYQYMC));
                }
                else
                {
                    sql += "[BTZWGQYQYMC] = @BTZWGQYQYMC,";
                    parameters.Add(new OleDbParameter("@BTZWGQYQYMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYRMBHL))
                {
                    sql += "[BTZWGQYRMBHL] = @BTZWGQYRMBHL,";
                    parameters.Add(new OleDbParameter("@BTZWGQYRMBHL", entity.BTZWGQYRMBHL));
                }
                else
                {
                    sql += "[BTZWGQYRMBHL] = @BTZWGQYRMBHL,";
                    parameters.Add(new OleDbParameter("@BTZWGQYRMBHL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYZCDZ))
                {
                    sql += "[BTZWGQYZCDZ] = @BTZWGQYZCDZ,";
                    parameters.Add(new OleDbParameter("@BTZWGQYZCDZ", entity.BTZWGQYZCDZ));
                }
                else
                {
                    sql += "[BTZWGQYZCDZ] = @BTZWGQYZCDZ,";
                    parameters.Add(new OleDbParameter("@BTZWGQYZCDZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYZYJYDZ))
                {
                    sql += "[BTZWGQYZYJYDZ] = @BTZWGQYZYJYDZ,";
                    parameters.Add(new OleDbParameter("@BTZWGQYZYJYDZ", entity.BTZWGQYZYJYDZ));
                }
                else
                {
                    sql += "[BTZWGQYZYJYDZ] = @BTZWGQYZYJYDZ,";
                    parameters.Add(new OleDbParameter("@BTZWGQYZYJYDZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BTZWGQYZYYWFW))
                {
                    sql += "[BTZWGQYZYYWFW] = @BTZWGQYZYYWFW,";
                    parameters.Add(new OleDbParameter("@BTZWGQYZYYWFW", entity.BTZWGQYZYYWFW));
                }
                else
                {
                    sql += "[BTZWGQYZYYWFW] = @BTZWGQYZYYWFW,";
                    parameters.Add(new OleDbParameter("@BTZWGQYZYYWFW", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // A CZWDXH with no value sets the column to NULL, just as an empty string does for
                // the text fields.
                if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FDSLGJ))
                {
                    sql += "[FDSLGJ] = @FDSLGJ,";
                    parameters.Add(new OleDbParameter("@FDSLGJ", entity.FDSLGJ));
                }
                else
                {
                    sql += "[FDSLGJ] = @FDSLGJ,";
                    parameters.Add(new OleDbParameter("@FDSLGJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LRSFBG))
                {
                    sql += "[LRSFBG] = @LRSFBG,";
                    parameters.Add(new OleDbParameter("@LRSFBG", entity.LRSFBG));
                }
                else
                {
                    sql += "[LRSFBG] = @LRSFBG,";
                    parameters.Add(new OleDbParameter("@LRSFBG", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYJBXXFDDBR))
                {
                    sql += "[QYJBXXFDDBR] = @QYJBXXFDDBR,";
                    parameters.Add(new OleDbParameter("@QYJBXXFDDBR", entity.QYJBXXFDDBR));
                }
                else
                {
                    sql += "[QYJBXXFDDBR] = @QYJBXXFDDBR,";
                    parameters.Add(new OleDbParameter("@QYJBXXFDDBR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYJBXXNSRSBH))
                {
                    sql += "[QYJBXXNSRSBH] = @QYJBXXNSRSBH,";
                    parameters.Add(new OleDbParameter("@QYJBXXNSRSBH", entity.QYJBXXNSRSBH));
                }
                else
                {
                    sql += "[QYJBXXNSRSBH] = @QYJBXXNSRSBH,";
                    parameters.Add(new OleDbParameter("@QYJBXXNSRSBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYJBXXQYMC))
                {
                    sql += "[QYJBXXQYMC] = @QYJBXXQYMC,";
                    parameters.Add(new OleDbParameter("@QYJBXXQYMC", entity.QYJBXXQYMC));
                }
                else
                {
                    sql += "[QYJBXXQYMC] = @QYJBXXQYMC,";
                    parameters.Add(new OleDbParameter("@QYJBXXQYMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYJBXXZCDZ))
                {
                    sql += "[QYJBXXZCDZ] = @QYJBXXZCDZ,";
                    parameters.Add(new OleDbParameter("@QYJBXXZCDZ", entity.QYJBXXZCDZ));
                }
                else
                {
                    sql += "[QYJBXXZCDZ] = @QYJBXXZCDZ,";
                    parameters.Add(new OleDbParameter("@QYJBXXZCDZ", DBNull.Value));
                }
                // Drops the comma after the last assignment, QYJBXXZCDZ, before the WHERE clause
                // is added.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is not in the SET list, so this method cannot change the key itself.
                sql += " where ZJ = @ZJ";
                // @ZJ is added after all the SET parameters because its placeholder comes last in
                // the text; positional binding would mix values up if it were added earlier. A ZJ
                // that matches no row makes the UPDATE change nothing without raising an error.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // Returns ExecuteCompilation's int unchanged.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除UC_SB_NDGLYWWL008BT数据
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>int</returns>
        public int DeleteUC_SB_NDGLYWWL008BT(string deleteGUID)
        {
            // Deletes by exact ZJ match. The parameter name @DeleteGUID does not need to match the
            // column, because the value is bound by its position.
            try
            {
                string sql = "delete from [UC_SB_NDGLYWWL008BT] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // Returns ExecuteCompilation's int; this method does not itself check whether any
                // row was removed.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除UC_SB_NDGLYWWL008BT数据
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>int</returns>
        public int DeleteUC_SB_NDGLYWWL008BTByCZWDBH(string CZWDBH)
        {
            // Deletes every row whose CZWDBH equals the argument, which can be many rows, unlike
            // the key-based delete above.
            try
            {
                // CZWDBH is compared exactly here, while Screen matches it by substring.
                string sql = "delete from [UC_SB_NDGLYWWL008BT] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                // Returns ExecuteCompilation's int unchanged.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
