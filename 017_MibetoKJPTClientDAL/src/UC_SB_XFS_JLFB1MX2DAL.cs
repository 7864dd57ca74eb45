/*
 * Reads and writes rows of the UC_SB_XFS_JLFB1MX2 table by building SQL text from a
 * UC_SB_XFS_JLFB1MX2Entity and running it through the inherited ExecuteQuery and
 * ExecuteCompilation. The entity's string fields, plus CZWDXH tested against null, decide which
 * clauses appear. The screen query adds one filter per filled field, insert writes only filled
 * fields, update rewrites every field except ZJ, and the two deletes go by ZJ or CZWDBH. Each
 * method builds its SQL string and its OleDbParameter list side by side so placeholders and
 * parameters stay in the same order. Reads pass entityMap along and return null rather than an
 * empty list when nothing matches.
 */
namespace Mibeto.KJPT.ClientDAL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using Mibeto.KJPT.ClientEntity;

    /// <summary>
    /// Holds no state besides entityMap; all database work goes through the two inherited Execute
    /// methods.
    /// </summary>
    public class UC_SB_XFS_JLFB1MX2DAL : XFSBaseDAL
    {

        /// <summary>
        /// Property-to-column map handed to every ExecuteQuery call in this class; each of its ten
        /// entries maps a name to itself.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_SB_XFS_JLFB1MX2DAL()
        {
            // The same ten names appear in each SQL builder below, so a new column has to be added
            // here and in every method that lists columns.
            this.entityMap.Add("BBXMBM", "BBXMBM");
            this.entityMap.Add("BBXMMC", "BBXMMC");
            this.entityMap.Add("CZWDBH", "CZWDBH");
            this.entityMap.Add("CZWDXH", "CZWDXH");
            this.entityMap.Add("DESL", "DESL");
            this.entityMap.Add("DJ", "DJ");
            this.entityMap.Add("HM", "HM");
            this.entityMap.Add("KPRQ", "KPRQ");
            this.entityMap.Add("SL", "SL");
            this.entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 查询数据--按主键.
        /// </summary>
        /// <param name="queryGUID">标识.</param>
        /// <returns>UC_SB_XFS_JLFB1MX2Entity.</returns>
        public UC_SB_XFS_JLFB1MX2Entity QueryUC_SB_XFS_JLFB1MX2ByGUID(string queryGUID)
        {
            try
            {
                // Matches ZJ exactly; ZJ is the key this class uses for single-row lookup, update
                // and delete.
                string procedureSQL = "select * from [UC_SB_XFS_JLFB1MX2] where [ZJ] = @QueryGUID";
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                oleDbParameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_XFS_JLFB1MX2Entity> entityList = this.ExecuteQuery<UC_SB_XFS_JLFB1MX2Entity>(procedureSQL, oleDbParameterList, CommandType.Text, this.entityMap);
                // If several rows carried the same ZJ, only the first row the query returns would
                // be kept; no match gives null.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                else
                {
                    return null;
                }
            }
            catch(Exception fe)
            {
                // Any failure, whether from building the SQL or from ExecuteQuery, reaches the
                // caller as the same exception object; the other catch blocks in this class do the
                // same.
                throw fe;
            }
        }

        /// <summary>
        /// 查询数据--所有.
        /// </summary>
        /// <returns>UC_SB_XFS_JLFB1MX2Entity.</returns>
        public List<UC_SB_XFS_JLFB1MX2Entity> QueryUC_SB_XFS_JLFB1MX2All()
        {
            try
            {
                // No filter and no ORDER BY, so rows come back in whatever order the database
                // returns them.
                string procedureSQL = "select * from [UC_SB_XFS_JLFB1MX2]";
                List<UC_SB_XFS_JLFB1MX2Entity> entityList = this.ExecuteQuery<UC_SB_XFS_JLFB1MX2Entity>(procedureSQL, System.Data.CommandType.Text, this.entityMap);
                // An empty table gives null, not an empty list, so callers must test for null
                // before iterating.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    return null;
                }
            }
            catch(Exception fe)
            {
                throw fe;
            }
        }

        /// <summary>
        /// 查询数据--条件.
        /// </summary>
        /// <param name="entity">entity.</param>
        /// <returns>UC_SB_XFS_JLFB1MX2Entity.</returns>
        public List<UC_SB_XFS_JLFB1MX2Entity> ScreenUC_SB_XFS_JLFB1MX2(UC_SB_XFS_JLFB1MX2Entity entity)
        {
            try
            {
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                // Starting with 1=1 lets each optional filter begin with " and" whichever fields
                // are filled; an entity with every field empty and CZWDXH null returns all rows in
                // CZWDXH order.
                string procedureSQL = "select * from [UC_SB_XFS_JLFB1MX2] where 1=1";
                // entity must not be null, since this first property read would throw and the
                // catch passes that on.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Wildcards on both sides match the value anywhere in the column, so BBXMBM
                    // "01" matches "A01B". The '%' pieces are joined in SQL so the value stays a
                    // parameter, and a % or _ inside the value also acts as a wildcard.
                    procedureSQL += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    procedureSQL += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    procedureSQL += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the one field compared exactly rather than with LIKE, and it is
                // skipped only when null, so any non-null value, even an empty or default one,
                // still adds the filter.
                if (entity.CZWDXH != null)
                {
                    procedureSQL += " and [CZWDXH] = @CZWDXH";
                    oleDbParameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.DESL))
                {
                    procedureSQL += " and [DESL] like '%'+@DESL+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@DESL", entity.DESL));
                }
                if (!string.IsNullOrEmpty(entity.DJ))
                {
                    procedureSQL += " and [DJ] like '%'+@DJ+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@DJ", entity.DJ));
                }
                if (!string.IsNullOrEmpty(entity.HM))
                {
                    procedureSQL += " and [HM] like '%'+@HM+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@HM", entity.HM));
                }
                if (!string.IsNullOrEmpty(entity.KPRQ))
                {
                    procedureSQL += " and [KPRQ] like '%'+@KPRQ+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@KPRQ", entity.KPRQ));
                }
                if (!string.IsNullOrEmpty(entity.SL))
                {
                    procedureSQL += " and [SL] like '%'+@SL+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@SL", entity.SL));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is matched here as a substring, unlike the exact match in
                    // QueryUC_SB_XFS_JLFB1MX2ByGUID, so a partial key can return many rows.
                    procedureSQL += " and [ZJ] like '%'+@ZJ+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Example: with BBXMMC "abc", CZWDXH set and all else empty, the text becomes
                // "select * from [UC_SB_XFS_JLFB1MX2] where 1=1 and [BBXMMC] like '%'+@BBXMMC+'%'
                // and [CZWDXH] = @CZWDXH order by CZWDXH", with two parameters in that order.
                procedureSQL += " order by CZWDXH";

                // OLE DB text commands bind parameters by position, not by name, so the list must
                // keep the same order as the placeholders appended above.
                List<UC_SB_XFS_JLFB1MX2Entity> entityList = this.ExecuteQuery<UC_SB_XFS_JLFB1MX2Entity>(procedureSQL, oleDbParameterList, System.Data.CommandType.Text, this.entityMap);
                // No match gives null, just as in QueryUC_SB_XFS_JLFB1MX2All.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    return null;
                }
            }
            catch(Exception fe)
            {
                throw fe;
            }
        }

        /// <summary>
        /// 插入数据.
        /// </summary>
        /// <param name="entity">UC_SB_XFS_JLFB1MX2Entity.</param>
        /// <returns>系统提示.</returns>
        public int InsertUC_SB_XFS_JLFB1MX2(UC_SB_XFS_JLFB1MX2Entity entity)
        {
            try
            {
                // The first pass builds the column list from filled fields only; empty strings and
                // a null CZWDXH are left out, so those columns get the table's default on insert.
                string procedureSQL = "insert into [UC_SB_XFS_JLFB1MX2](";

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    procedureSQL += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    procedureSQL += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    procedureSQL += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    procedureSQL += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.DESL))
                {
                    procedureSQL += "[DESL],";
                }
                if (!string.IsNullOrEmpty(entity.DJ))
                {
                    procedureSQL += "[DJ],";
                }
                if (!string.IsNullOrEmpty(entity.HM))
                {
                    procedureSQL += "[HM],";
                }
                if (!string.IsNullOrEmpty(entity.KPRQ))
                {
                    procedureSQL += "[KPRQ],";
                }
                if (!string.IsNullOrEmpty(entity.SL))
                {
                    procedureSQL += "[SL],";
                }
                // ZJ is written only when filled; this method generates no key of its own.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    procedureSQL += "[ZJ],";
                }

                // Drops the trailing comma, so "insert into [UC_SB_XFS_JLFB1MX2]([BBXMBM],[ZJ],"
                // becomes "...([BBXMBM],[ZJ]"; the trim assumes at least one field was filled.
                procedureSQL = procedureSQL.Substring(0,procedureSQL.Length-1);

                procedureSQL += ") values (";

                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();

                // This second pass must test the same conditions in the same order as the first,
                // so the Nth column lines up with the Nth placeholder and the Nth positional
                // parameter.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    procedureSQL += "@BBXMBM,";
                    oleDbParameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    procedureSQL += "@BBXMMC,";
                    oleDbParameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    procedureSQL += "@CZWDBH,";
                    oleDbParameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    procedureSQL += "@CZWDXH,";
                    oleDbParameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.DESL))
                {
                    procedureSQL += "@DESL,";
                    oleDbParameterList.Add(new OleDbParameter("@DESL", entity.DESL));
                }
                if (!string.IsNullOrEmpty(entity.DJ))
                {
                    procedureSQL += "@DJ,";
                    oleDbParameterList.Add(new OleDbParameter("@DJ", entity.DJ));
                }
                if (!string.IsNullOrEmpty(entity.HM))
                {
                    procedureSQL += "@HM,";
                    oleDbParameterList.Add(new OleDbParameter("@HM", entity.HM));
                }
                if (!string.IsNullOrEmpty(entity.KPRQ))
                {
                    procedureSQL += "@KPRQ,";
                    oleDbParameterList.Add(new OleDbParameter("@KPRQ", entity.KPRQ));
                }
                if (!string.IsNullOrEmpty(entity.SL))
                {
                    procedureSQL += "@SL,";
                    oleDbParameterList.Add(new OleDbParameter("@SL", entity.SL));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    procedureSQL += "@ZJ,";
                    oleDbParameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Trims the last comma of the values list, giving "values (@BBXMBM,@ZJ)" for the
                // two-field example above.
                procedureSQL = procedureSQL.Substring(0,procedureSQL.Length-1);

                procedureSQL += ")";

                return ExecuteCompilation(procedureSQL, oleDbParameterList, CommandType.Text);
            }
            catch(Exception fe)
            {
                throw fe;
            }
        }

        /// <summary>
        /// 更新数据.
        /// </summary>
        /// <param name="entity">UC_SB_XFS_JLFB1MX2Entity.</param>
        /// <returns>系统提示.</returns>
        public int UpdateUC_SB_XFS_JLFB1MX2(UC_SB_XFS_JLFB1MX2Entity entity)
        {
            try
            {
                // Unlike insert, update sets every column except ZJ on each call, so the caller
                // must pass the complete row, not just the changed fields.
                string procedureSQL = "update [UC_SB_XFS_JLFB1MX2] set ";
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    procedureSQL += "BBXMBM = @BBXMBM,";
                    oleDbParameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // An empty or null value is sent as DBNull, so a field left empty in the
                    // entity clears that column; an empty string is stored as NULL, not as "".
                    procedureSQL += "BBXMBM = @BBXMBM,";
                    oleDbParameterList.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    procedureSQL += "BBXMMC = @BBXMMC,";
                    oleDbParameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    procedureSQL += "BBXMMC = @BBXMMC,";
                    oleDbParameterList.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    procedureSQL += "CZWDBH = @CZWDBH,";
                    oleDbParameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    procedureSQL += "CZWDBH = @CZWDBH,";
                    oleDbParameterList.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    procedureSQL += "CZWDXH = @CZWDXH,";
                    oleDbParameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    procedureSQL += "CZWDXH = @CZWDXH,";
                    // CZWDXH is sent as DBNull only when it is null itself.
                    oleDbParameterList.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DESL))
                {
                    procedureSQL += "DESL = @DESL,";
                    oleDbParameterList.Add(new OleDbParameter("@DESL", entity.DESL));
                }
                else
                {
                    procedureSQL += "DESL = @DESL,";
                    oleDbParameterList.Add(new OleDbParameter("@DESL", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DJ))
                {
                    procedureSQL += "DJ = @DJ,";
                    oleDbParameterList.Add(new OleDbParameter("@DJ", entity.DJ));
                }
                else
                {
                    procedureSQL += "DJ = @DJ,";
                    oleDbParameterList.Add(new OleDbParameter("@DJ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HM))
                {
                    procedureSQL += "HM = @HM,";
                    oleDbParameterList.Add(new OleDbParameter("@HM", entity.HM));
                }
                else
                {
                    procedureSQL += "HM = @HM,";
                    oleDbParameterList.Add(new OleDbParameter("@HM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.KPRQ))
                {
                    procedureSQL += "KPRQ = @KPRQ,";
                    oleDbParameterList.Add(new OleDbParameter("@KPRQ", entity.KPRQ));
                }
                else
                {
                    procedureSQL += "KPRQ = @KPRQ,";
                    oleDbParameterList.Add(new OleDbParameter("@KPRQ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SL))
                {
                    procedureSQL += "SL = @SL,";
                    oleDbParameterList.Add(new OleDbParameter("@SL", entity.SL));
                }
                else
                {
                    procedureSQL += "SL = @SL,";
                    oleDbParameterList.Add(new OleDbParameter("@SL", System.DBNull.Value));
                }

                // Nine assignments always come before this trim, so it always removes the comma
                // after "SL = @SL".
                procedureSQL = procedureSQL.Substring(0,procedureSQL.Length-1);

                // ZJ is the last placeholder and its parameter is added last, which keeps
                // positional binding aligned; ZJ itself is never changed, and a ZJ that matches
                // nothing updates no row.
                procedureSQL += " where ZJ = @ZJ";
                oleDbParameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(procedureSQL, oleDbParameterList, CommandType.Text);
            }
            catch(Exception fe)
            {
                throw fe;
            }
        }

        /// <summary>
        /// 删除数据--按主键.
        /// </summary>
        /// <param name="deleteGUID">标识.</param>
        /// <returns>系统提示.</returns>
        public int DeleteUC_SB_XFS_JLFB1MX2(string deleteGUID)
        {
            try
            {
                // Exact match on ZJ, the same key QueryUC_SB_XFS_JLFB1MX2ByGUID reads by.
                string procedureSQL = "delete from [UC_SB_XFS_JLFB1MX2] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                oleDbParameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(procedureSQL, oleDbParameterList, CommandType.Text);
            }
            catch(Exception fe)
            {
                throw fe;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除子表
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>int</returns>
        public int DeleteUC_SB_XFS_JLFB1MX2ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument exactly, in one statement;
                // unlike the LIKE filter in ScreenUC_SB_XFS_JLFB1MX2, "01" does not remove a row
                // holding "A01B".
                string procedureSQL = "delete from [UC_SB_XFS_JLFB1MX2] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                oleDbParameterList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                return ExecuteCompilation(procedureSQL, oleDbParameterList, CommandType.Text);
            }
            catch(Exception fe)
            {
                throw fe;
            }
        }
    }
}
