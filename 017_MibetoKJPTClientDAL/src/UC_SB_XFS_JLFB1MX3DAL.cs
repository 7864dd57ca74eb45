/*
 * Reads and writes rows of the UC_SB_XFS_JLFB1MX3 table by turning a UC_SB_XFS_JLFB1MX3Entity into
 * SQL text run through the inherited ExecuteQuery and ExecuteCompilation. Which clauses appear
 * depends on which string fields are filled and on whether CZWDXH is null. The screen query
 * filters on filled fields, insert writes only filled fields, update rewrites all fields but ZJ,
 * and the deletes go by ZJ or by CZWDBH. Every method appends to its SQL string and its
 * OleDbParameter list in step, so placeholder and parameter order agree. Reads pass entityMap
 * along and give null, not an empty list, when no row matches.
 */
namespace Mibeto.KJPT.ClientDAL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using Mibeto.KJPT.ClientEntity;

    /// <summary>
    /// Holds no state besides entityMap; every database call goes through the inherited Execute
    /// methods.
    /// </summary>
    public class UC_SB_XFS_JLFB1MX3DAL : XFSBaseDAL
    {

        /// <summary>
        /// Property-to-column map handed to each ExecuteQuery call here; all ten entries map a name
        /// to the identical name.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_SB_XFS_JLFB1MX3DAL()
        {
            // These ten names recur in every builder below, so a column added to the table must be
            // added both here and in each method that lists columns.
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
        /// <returns>UC_SB_XFS_JLFB1MX3Entity.</returns>
        public UC_SB_XFS_JLFB1MX3Entity QueryUC_SB_XFS_JLFB1MX3ByGUID(string queryGUID)
        {
            try
            {
                // Exact match on ZJ, the key this class also uses for update and single-row
                // delete.
                string procedureSQL = "select * from [UC_SB_XFS_JLFB1MX3] where [ZJ] = @QueryGUID";
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                oleDbParameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_XFS_JLFB1MX3Entity> entityList = this.ExecuteQuery<UC_SB_XFS_JLFB1MX3Entity>(procedureSQL, oleDbParameterList, CommandType.Text, this.entityMap);
                // Only the first returned row is kept if ZJ is repeated; no match returns null.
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
                // Failures from SQL building or from ExecuteQuery reach the caller as the same
                // exception object, as in every catch block of this class.
                throw fe;
            }
        }

        /// <summary>
        /// 查询数据--所有.
        /// </summary>
        /// <returns>UC_SB_XFS_JLFB1MX3Entity.</returns>
        public List<UC_SB_XFS_JLFB1MX3Entity> QueryUC_SB_XFS_JLFB1MX3All()
        {
            try
            {
                // No WHERE and no ORDER BY, so the database decides the row order.
                string procedureSQL = "select * from [UC_SB_XFS_JLFB1MX3]";
                List<UC_SB_XFS_JLFB1MX3Entity> entityList = this.ExecuteQuery<UC_SB_XFS_JLFB1MX3Entity>(procedureSQL, System.Data.CommandType.Text, this.entityMap);
                // A table with no rows yields null instead of an empty list, so callers must check
                // for null first.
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
        /// <returns>UC_SB_XFS_JLFB1MX3Entity.</returns>
        public List<UC_SB_XFS_JLFB1MX3Entity> ScreenUC_SB_XFS_JLFB1MX3(UC_SB_XFS_JLFB1MX3Entity entity)
        {
            try
            {
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                // The 1=1 seed lets each filter start with " and" in any combination; an entity
                // with every field empty and CZWDXH null returns the whole table ordered by
                // CZWDXH.
                string procedureSQL = "select * from [UC_SB_XFS_JLFB1MX3] where 1=1";
                // A null entity throws on this first read, and the catch hands that exception to
                // the caller.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // '%' on both sides gives a contains match: BBXMBM "01" finds "A01B".
                    // Wildcards are joined inside SQL so the value stays a parameter, and % or _
                    // in the value itself also match as wildcards.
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
                // CZWDXH is compared exactly, not with LIKE, and any non-null value adds this
                // filter, even an empty or default one.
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
                    // ZJ is a substring match here, not the exact match of
                    // QueryUC_SB_XFS_JLFB1MX3ByGUID, so part of a key can match several rows.
                    procedureSQL += " and [ZJ] like '%'+@ZJ+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Example: DJ "5" alone, CZWDXH null, gives "select * from [UC_SB_XFS_JLFB1MX3]
                // where 1=1 and [DJ] like '%'+@DJ+'%' order by CZWDXH" with the single parameter
                // @DJ.
                procedureSQL += " order by CZWDXH";

                // OLE DB binds text-command parameters by position, so this list has to follow the
                // placeholder order built above.
                List<UC_SB_XFS_JLFB1MX3Entity> entityList = this.ExecuteQuery<UC_SB_XFS_JLFB1MX3Entity>(procedureSQL, oleDbParameterList, System.Data.CommandType.Text, this.entityMap);
                // Null on no match, the same convention as QueryUC_SB_XFS_JLFB1MX3All.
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
        /// <param name="entity">UC_SB_XFS_JLFB1MX3Entity.</param>
        /// <returns>系统提示.</returns>
        public int InsertUC_SB_XFS_JLFB1MX3(UC_SB_XFS_JLFB1MX3Entity entity)
        {
            try
            {
                // Only filled fields enter the column list; empty strings and a null CZWDXH are
                // skipped, so the table's defaults apply to those columns.
                string procedureSQL = "insert into [UC_SB_XFS_JLFB1MX3](";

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
                // ZJ goes in only when filled; no key is generated here.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    procedureSQL += "[ZJ],";
                }

                // Cuts the final comma, so "insert into [UC_SB_XFS_JLFB1MX3]([HM],[SL]," becomes
                // "...([HM],[SL]"; at least one filled field is assumed.
                procedureSQL = procedureSQL.Substring(0,procedureSQL.Length-1);

                procedureSQL += ") values (";

                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();

                // The conditions here must match the first pass one for one and in the same order,
                // so each column pairs with its placeholder and its positional parameter.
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

                // Cuts the final comma of the values, giving "values (@HM,@SL)" for the example
                // above.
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
        /// <param name="entity">UC_SB_XFS_JLFB1MX3Entity.</param>
        /// <returns>系统提示.</returns>
        public int UpdateUC_SB_XFS_JLFB1MX3(UC_SB_XFS_JLFB1MX3Entity entity)
        {
            try
            {
                // Every column except ZJ is assigned on each call, so a partly filled entity
                // overwrites the rest of the stored row.
                string procedureSQL = "update [UC_SB_XFS_JLFB1MX3] set ";
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    procedureSQL += "BBXMBM = @BBXMBM,";
                    oleDbParameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // Null or empty values are sent as DBNull, which clears the column; "" ends up
                    // as NULL in the row.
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
                    // CZWDXH becomes DBNull only when the entity's value is null.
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

                // The nine assignments above always end with a comma after "SL = @SL", which this
                // trim removes.
                procedureSQL = procedureSQL.Substring(0,procedureSQL.Length-1);

                // ZJ is appended as the final placeholder with its parameter added last, matching
                // positional binding; ZJ is not changed, and an unmatched ZJ updates nothing.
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
        public int DeleteUC_SB_XFS_JLFB1MX3(string deleteGUID)
        {
            try
            {
                // Exact ZJ match, the same key QueryUC_SB_XFS_JLFB1MX3ByGUID looks up.
                string procedureSQL = "delete from [UC_SB_XFS_JLFB1MX3] where [ZJ] = @DeleteGUID";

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
        public int DeleteUC_SB_XFS_JLFB1MX3ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes all rows whose CZWDBH equals the argument exactly, in one statement;
                // unlike the LIKE filter in ScreenUC_SB_XFS_JLFB1MX3, "01" leaves a row holding
                // "A01B" in place.
                string procedureSQL = "delete from [UC_SB_XFS_JLFB1MX3] where [CZWDBH] = @CZWDBH";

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
