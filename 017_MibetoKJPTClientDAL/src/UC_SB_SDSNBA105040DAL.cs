/*
 * Reads and writes rows of the table UC_SB_SDSNBA105040 through the query and command helpers of
 * SDSNBBaseDAL. It can look up one row by ZJ, read the whole table, run a filtered search, insert,
 * update by ZJ, and delete by ZJ or by CZWDBH. Each method builds its SQL text and a matching list
 * of OleDb parameters in the same order as the placeholders appear. Reads go through
 * base.ExecuteQuery, together with the entityMap filled in the constructor, and writes go through
 * base.ExecuteCompilation. Read methods return null rather than an empty list when nothing
 * matches, so callers must test for null before iterating.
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
    /// Data-access class for one table; it holds no state besides the column map, so one instance
    /// can serve any number of calls.
    /// </summary>
    public class UC_SB_SDSNBA105040DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Column-to-member map handed to every ExecuteQuery call in this class; here each key
        /// equals its value, so a result column is paired with the entity member of the same name.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Registers 23 columns in the map, from BBXMBM to ZJ; a repeated key would make
        /// Dictionary.Add throw, so a new column needs a name that is not yet listed.
        /// </summary>
        public UC_SB_SDSNBA105040DAL()
        {
            this.entityMap.Add("BBXMBM", "BBXMBM");
            this.entityMap.Add("BBXMMC", "BBXMMC");
            this.entityMap.Add("CZWDBH", "CZWDBH");
            this.entityMap.Add("CZWDXH", "CZWDXH");
            this.entityMap.Add("CZXZJ", "CZXZJ");
            this.entityMap.Add("FYHZCJE", "FYHZCJE");
            this.entityMap.Add("GXR", "GXR");
            this.entityMap.Add("GXSJ", "GXSJ");
            this.entityMap.Add("HC", "HC");
            this.entityMap.Add("JE", "JE");
            this.entityMap.Add("JRBNSYDJE", "JRBNSYDJE");
            this.entityMap.Add("JYJE", "JYJE");
            this.entityMap.Add("QDND", "QDND");
            this.entityMap.Add("QERND", "QERND");
            this.entityMap.Add("QSANND", "QSANND");
            this.entityMap.Add("QSIND", "QSIND");
            this.entityMap.Add("QWUND", "QWUND");
            this.entityMap.Add("QYIND", "QYIND");
            this.entityMap.Add("SJCZJE", "SJCZJE");
            this.entityMap.Add("XM", "XM");
            this.entityMap.Add("YJRBNYSSRJE", "YJRBNYSSRJE");
            this.entityMap.Add("ZCJE", "ZCJE");
            this.entityMap.Add("ZJ", "ZJ");
            }

        /// <summary>
        /// Returns the row whose ZJ equals queryGUID, or null when there is none; only the first of
        /// several matches is returned.
        /// </summary>
        public UC_SB_SDSNBA105040Entity QueryUC_SB_SDSNBA105040ByGUID(string queryGUID)
        {
            try
            {
                // ZJ is the lookup column both here and in the update and delete methods.
                string sql = "select * from [UC_SB_SDSNBA105040] where [ZJ] = @QueryGUID";
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                // OleDb binds parameters by position rather than by name, which is harmless here
                // because there is only one placeholder.
                oleDbParameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                // The base helper runs the query and fills one UC_SB_SDSNBA105040Entity per row,
                // using entityMap to place the column values.
                List<UC_SB_SDSNBA105040Entity> queryList = base.ExecuteQuery<UC_SB_SDSNBA105040Entity>(sql, oleDbParameterList,CommandType.Text,this.entityMap);
                // An empty result is turned into null, not an empty entity, so the caller's null
                // test is the way to detect "not found".
                if (queryList.Count > 0)
                {
                    return queryList[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the query reaches the caller; nothing is retried or converted
                // here.
                throw ex;
            }
        }

        /// <summary>
        /// 获取所有数据
        /// </summary>
        public List<UC_SB_SDSNBA105040Entity> QueryUC_SB_SDSNBA105040All()
        {
            // Reads the full table without filtering or ordering, so the row order is whatever the
            // data source returns.
            try
            {
                string sql = "select * from [UC_SB_SDSNBA105040]";

                // This overload of ExecuteQuery takes no parameter list, because the SQL has no
                // placeholders.
                List<UC_SB_SDSNBA105040Entity> queryList = base.ExecuteQuery<UC_SB_SDSNBA105040Entity>(sql,CommandType.Text,this.entityMap);
                // As with the other reads, zero rows gives null instead of an empty list.
                if (queryList.Count > 0)
                {
                    return queryList;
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
        /// Filtered search in which each non-empty string field of the entity adds a substring
        /// match and a non-null CZWDXH adds an exact match. All conditions are joined with AND and
        /// the result is sorted by CZWDXH. The entity itself must not be null, because every branch
        /// reads its members.
        /// </summary>
        public List<UC_SB_SDSNBA105040Entity> ScreenUC_SB_SDSNBA105040(UC_SB_SDSNBA105040Entity entity)
        {
            try
            {
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                // Starting with "where 1=1" lets every filter be appended as " and ..." without
                // tracking whether it is the first one; with no filters set, the query returns
                // every row.
                string sql = "select * from [UC_SB_SDSNBA105040] where 1=1";
                // string.IsNullOrEmpty treats null and "" as "no filter", but a string of spaces
                // still counts and adds a condition.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Wrapping the parameter in '%' makes this a contains-match: with BBXMBM "12",
                    // a row holding "A123" matches. Any % or _ typed by the user also acts as a
                    // LIKE wildcard.
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                    }if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    // Placeholders and parameters are appended together in each branch, so the
                    // positional binding of OleDb stays in step however many filters are set.
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                    }if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                    }if (entity.CZWDXH != null)
                {
                    // CZWDXH is the one member tested against null rather than with IsNullOrEmpty,
                    // and it is compared with = instead of LIKE. The same split appears in the
                    // insert and update methods.
                    sql += " and [CZWDXH] = @CZWDXH";
                    oleDbParameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                    }if (!string.IsNullOrEmpty(entity.CZXZJ))
                {
                    sql += " and [CZXZJ] like '%'+@CZXZJ+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@CZXZJ", entity.CZXZJ));
                    }if (!string.IsNullOrEmpty(entity.FYHZCJE))
                {
                    sql += " and [FYHZCJE] like '%'+@FYHZCJE+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@FYHZCJE", entity.FYHZCJE));
                    }if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                    }if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                    }if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += " and [HC] like '%'+@HC+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@HC", entity.HC));
                    }if (!string.IsNullOrEmpty(entity.JE))
                {
                    sql += " and [JE] like '%'+@JE+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@JE", entity.JE));
                    }if (!string.IsNullOrEmpty(entity.JRBNSYDJE))
                {
                    sql += " and [JRBNSYDJE] like '%'+@JRBNSYDJE+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@JRBNSYDJE", entity.JRBNSYDJE));
                    }if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += " and [JYJE] like '%'+@JYJE+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@JYJE", entity.JYJE));
                    }if (!string.IsNullOrEmpty(entity.QDND))
                {
                    sql += " and [QDND] like '%'+@QDND+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@QDND", entity.QDND));
                    }if (!string.IsNullOrEmpty(entity.QERND))
                {
                    sql += " and [QERND] like '%'+@QERND+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@QERND", entity.QERND));
                    }if (!string.IsNullOrEmpty(entity.QSANND))
                {
                    sql += " and [QSANND] like '%'+@QSANND+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@QSANND", entity.QSANND));
                    }if (!string.IsNullOrEmpty(entity.QSIND))
                {
                    sql += " and [QSIND] like '%'+@QSIND+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@QSIND", entity.QSIND));
                    }if (!string.IsNullOrEmpty(entity.QWUND))
                {
                    sql += " and [QWUND] like '%'+@QWUND+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@QWUND", entity.QWUND));
                    }if (!string.IsNullOrEmpty(entity.QYIND))
                {
                    sql += " and [QYIND] like '%'+@QYIND+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@QYIND", entity.QYIND));
                    }if (!string.IsNullOrEmpty(entity.SJCZJE))
                {
                    sql += " and [SJCZJE] like '%'+@SJCZJE+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@SJCZJE", entity.SJCZJE));
                    }if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += " and [XM] like '%'+@XM+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@XM", entity.XM));
                    }if (!string.IsNullOrEmpty(entity.YJRBNYSSRJE))
                {
                    sql += " and [YJRBNYSSRJE] like '%'+@YJRBNYSSRJE+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@YJRBNYSSRJE", entity.YJRBNYSSRJE));
                    }if (!string.IsNullOrEmpty(entity.ZCJE))
                {
                    sql += " and [ZCJE] like '%'+@ZCJE+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@ZCJE", entity.ZCJE));
                    }if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is matched as a substring here as well, unlike the exact match used by
                    // the lookup and delete methods. Example: with XM "a" and CZWDXH 3 set, the
                    // text becomes "... where 1=1 and [CZWDXH] = @CZWDXH and [XM] like '%'+@XM+'%'
                    // order by [CZWDXH]", and the two parameters are listed in that same order.
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                    }
                // The sort is appended after all filters so that it ends the statement; a filter
                // added after this line would produce invalid SQL.
                sql += " order by [CZWDXH]";

                // The parameter list may be empty when no filter is set, and the query is still
                // run with it.
                List <UC_SB_SDSNBA105040Entity> dataList = base.ExecuteQuery<UC_SB_SDSNBA105040Entity>(sql, oleDbParameterList,CommandType.Text,this.entityMap);
                if (dataList.Count > 0)
                {
                    return dataList;
                }
                else
                {
                    // No matching row gives null, the same contract as the other read methods.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts a row containing only the members that are set (non-empty strings and a non-null
        /// CZWDXH); omitted columns get whatever the table supplies by itself. The return value is
        /// the int from base.ExecuteCompilation.
        /// </summary>
        public int InsertUC_SB_SDSNBA105040(UC_SB_SDSNBA105040Entity entity)
        {
            try 
            {
                // The column list and the value list are built in two separate passes with
                // identical conditions in identical order, so the n-th column always lines up with
                // the n-th placeholder and the n-th parameter.
                string sql = "insert into [UC_SB_SDSNBA105040](";
                // Each included column is written with a trailing comma, and the comma after the
                // last one is removed below.
                if (!string.IsNullOrEmpty(entity.BBXMBM)){
                     sql += "[BBXMBM],";
                    }if (!string.IsNullOrEmpty(entity.BBXMMC)){
                     sql += "[BBXMMC],";
                    }if (!string.IsNullOrEmpty(entity.CZWDBH)){
                     sql += "[CZWDBH],";
                    }if (entity.CZWDXH != null){
                     sql += "[CZWDXH],";
                    }if (!string.IsNullOrEmpty(entity.CZXZJ)){
                     sql += "[CZXZJ],";
                    }if (!string.IsNullOrEmpty(entity.FYHZCJE)){
                     sql += "[FYHZCJE],";
                    }if (!string.IsNullOrEmpty(entity.GXR)){
                     sql += "[GXR],";
                    }if (!string.IsNullOrEmpty(entity.GXSJ)){
                     sql += "[GXSJ],";
                    }if (!string.IsNullOrEmpty(entity.HC)){
                     sql += "[HC],";
                    }if (!string.IsNullOrEmpty(entity.JE)){
                     sql += "[JE],";
                    }if (!string.IsNullOrEmpty(entity.JRBNSYDJE)){
                     sql += "[JRBNSYDJE],";
                    }if (!string.IsNullOrEmpty(entity.JYJE)){
                     sql += "[JYJE],";
                    }if (!string.IsNullOrEmpty(entity.QDND)){
                     sql += "[QDND],";
                    }if (!string.IsNullOrEmpty(entity.QERND)){
                     sql += "[QERND],";
                    }if (!string.IsNullOrEmpty(entity.QSANND)){
                     sql += "[QSANND],";
                    }if (!string.IsNullOrEmpty(entity.QSIND)){
                     sql += "[QSIND],";
                    }if (!string.IsNullOrEmpty(entity.QWUND)){
                     sql += "[QWUND],";
                    }if (!string.IsNullOrEmpty(entity.QYIND)){
                     sql += "[QYIND],";
                    }if (!string.IsNullOrEmpty(entity.SJCZJE)){
                     sql += "[SJCZJE],";
                    }if (!string.IsNullOrEmpty(entity.XM)){
                     sql += "[XM],";
                    }if (!string.IsNullOrEmpty(entity.YJRBNYSSRJE)){
                     sql += "[YJRBNYSSRJE],";
                    }if (!string.IsNullOrEmpty(entity.ZCJE)){
                     sql += "[ZCJE],";
                    }if (!string.IsNullOrEmpty(entity.ZJ)){
                     sql += "[ZJ],";
                    }
                    // Cuts the final character, which is the trailing comma after the last column,
                    // before the list is closed and the values part begins.
                    sql = sql.Substring(0, sql.Length - 1);
                    sql += ") values (";
                
                // Parameters are created only in the second pass, one per placeholder, keeping the
                // positional binding of OleDb in step with the text.
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                // This condition must stay the same as the one in the column pass; if the two
                // passes differ, columns and values shift against each other.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    oleDbParameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                    }if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    oleDbParameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                    }if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    oleDbParameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                    }if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    oleDbParameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                    }if (!string.IsNullOrEmpty(entity.CZXZJ))
                {
                    sql += "@CZXZJ,";
                    oleDbParameterList.Add(new OleDbParameter("@CZXZJ", entity.CZXZJ));
                    }if (!string.IsNullOrEmpty(entity.FYHZCJE))
                {
                    sql += "@FYHZCJE,";
                    oleDbParameterList.Add(new OleDbParameter("@FYHZCJE", entity.FYHZCJE));
                    }if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    oleDbParameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                    }if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    oleDbParameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                    }if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "@HC,";
                    oleDbParameterList.Add(new OleDbParameter("@HC", entity.HC));
                    }if (!string.IsNullOrEmpty(entity.JE))
                {
                    sql += "@JE,";
                    oleDbParameterList.Add(new OleDbParameter("@JE", entity.JE));
                    }if (!string.IsNullOrEmpty(entity.JRBNSYDJE))
                {
                    sql += "@JRBNSYDJE,";
                    oleDbParameterList.Add(new OleDbParameter("@JRBNSYDJE", entity.JRBNSYDJE));
                    }if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += "@JYJE,";
                    oleDbParameterList.Add(new OleDbParameter("@JYJE", entity.JYJE));
                    }if (!string.IsNullOrEmpty(entity.QDND))
                {
                    sql += "@QDND,";
                    oleDbParameterList.Add(new OleDbParameter("@QDND", entity.QDND));
                    }if (!string.IsNullOrEmpty(entity.QERND))
                {
                    sql += "@QERND,";
                    oleDbParameterList.Add(new OleDbParameter("@QERND", entity.QERND));
                    }if (!string.IsNullOrEmpty(entity.QSANND))
                {
                    sql += "@QSANND,";
                    oleDbParameterList.Add(new OleDbParameter("@QSANND", entity.QSANND));
                    }if (!string.IsNullOrEmpty(entity.QSIND))
                {
                    sql += "@QSIND,";
                    oleDbParameterList.Add(new OleDbParameter("@QSIND", entity.QSIND));
                    }if (!string.IsNullOrEmpty(entity.QWUND))
                {
                    sql += "@QWUND,";
                    oleDbParameterList.Add(new OleDbParameter("@QWUND", entity.QWUND));
                    }if (!string.IsNullOrEmpty(entity.QYIND))
                {
                    sql += "@QYIND,";
                    oleDbParameterList.Add(new OleDbParameter("@QYIND", entity.QYIND));
                    }if (!string.IsNullOrEmpty(entity.SJCZJE))
                {
                    sql += "@SJCZJE,";
                    oleDbParameterList.Add(new OleDbParameter("@SJCZJE", entity.SJCZJE));
                    }if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "@XM,";
                    oleDbParameterList.Add(new OleDbParameter("@XM", entity.XM));
                    }if (!string.IsNullOrEmpty(entity.YJRBNYSSRJE))
                {
                    sql += "@YJRBNYSSRJE,";
                    oleDbParameterList.Add(new OleDbParameter("@YJRBNYSSRJE", entity.YJRBNYSSRJE));
                    }if (!string.IsNullOrEmpty(entity.ZCJE))
                {
                    sql += "@ZCJE,";
                    oleDbParameterList.Add(new OleDbParameter("@ZCJE", entity.ZCJE));
                    }if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    oleDbParameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                    }
                // Same trailing-comma trim as for the column list, then the values list is closed.
                // Example: with only XM "a" and ZJ "k" set, the result is "insert into
                // [UC_SB_SDSNBA105040]([XM],[ZJ]) values (@XM,@ZJ)" with parameters XM and ZJ in
                // that order.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // ExecuteCompilation is called without the base qualifier here, which still
                // resolves to the inherited member because this class declares no method of that
                // name.
                int returnInt = ExecuteCompilation(sql, oleDbParameterList,CommandType.Text);
                return returnInt;
            }
            catch (Exception ex)
            {
                throw ex;
            } 
        }

        /// <summary>
        /// Overwrites every column except ZJ on the row whose ZJ equals entity.ZJ. Members that are
        /// null or empty are written as database NULL, not skipped, so a partly filled entity
        /// clears the columns it leaves empty.
        /// </summary>
        public int UpdateUC_SB_SDSNBA105040(UC_SB_SDSNBA105040Entity entity)
        {
            try
            {
                // Unlike insert, the SET list always holds the same 22 assignments, from BBXMBM to
                // ZCJE, so the statement text is the same on every call and only the parameter
                // values change.
                string sql = "update [UC_SB_SDSNBA105040] set ";
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                // Both branches append the same assignment text and differ only in the parameter
                // value: the field's value, or DBNull.Value when it is null or empty.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    oleDbParameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                    }
                else
                {
                    // System.DBNull.Value is what tells OleDb to send SQL NULL, so an empty string
                    // ends up stored as NULL rather than "".
                    sql += "[BBXMBM] = @BBXMBM,";
                    oleDbParameterList.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                    }if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    oleDbParameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                    }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    oleDbParameterList.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
                    }if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    oleDbParameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                    }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    oleDbParameterList.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                    }if (entity.CZWDXH != null)
                {
                    // CZWDXH is tested only against null, so any value that is present, whatever
                    // it is, is written as given.
                    sql += "[CZWDXH] = @CZWDXH,";
                    oleDbParameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                    }
                else
                {
                    // A null CZWDXH clears the column in the same way as an empty string does for
                    // the other columns.
                    sql += "[CZWDXH] = @CZWDXH,";
                    oleDbParameterList.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                    }if (!string.IsNullOrEmpty(entity.CZXZJ))
                {
                    sql += "[CZXZJ] = @CZXZJ,";
                    oleDbParameterList.Add(new OleDbParameter("@CZXZJ", entity.CZXZJ));
                    }
                else
                {
                    sql += "[CZXZJ] = @CZXZJ,";
                    oleDbParameterList.Add(new OleDbParameter("@CZXZJ", System.DBNull.Value));
                    }if (!string.IsNullOrEmpty(entity.FYHZCJE))
                {
                    sql += "[FYHZCJE] = @FYHZCJE,";
                    oleDbParameterList.Add(new OleDbParameter("@FYHZCJE", entity.FYHZCJE));
                    }
                else
                {
                    sql += "[FYHZCJE] = @FYHZCJE,";
                    oleDbParameterList.Add(new OleDbParameter("@FYHZCJE", System.DBNull.Value));
                    }if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    oleDbParameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                    }
                else
                {
                    sql += "[GXR] = @GXR,";
                    oleDbParameterList.Add(new OleDbParameter("@GXR", System.DBNull.Value));
                    }if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    oleDbParameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                    }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    oleDbParameterList.Add(new OleDbParameter("@GXSJ", System.DBNull.Value));
                    }if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC] = @HC,";
                    oleDbParameterList.Add(new OleDbParameter("@HC", entity.HC));
                    }
                else
                {
                    sql += "[HC] = @HC,";
                    oleDbParameterList.Add(new OleDbParameter("@HC", System.DBNull.Value));
                    }if (!string.IsNullOrEmpty(entity.JE))
                {
                    sql += "[JE] = @JE,";
                    oleDbParameterList.Add(new OleDbParameter("@JE", entity.JE));
                    }
                else
                {
                    sql += "[JE] = @JE,";
                    oleDbParameterList.Add(new OleDbParameter("@JE", System.DBNull.Value));
                    }if (!string.IsNullOrEmpty(entity.JRBNSYDJE))
                {
                    sql += "[JRBNSYDJE] = @JRBNSYDJE,";
                    oleDbParameterList.Add(new OleDbParameter("@JRBNSYDJE", entity.JRBNSYDJE));
                    }
                else
                {
                    sql += "[JRBNSYDJE] = @JRBNSYDJE,";
                    oleDbParameterList.Add(new OleDbParameter("@JRBNSYDJE", System.DBNull.Value));
                    }if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += "[JYJE] = @JYJE,";
                    oleDbParameterList.Add(new OleDbParameter("@JYJE", entity.JYJE));
                    }
                else
                {
                    sql += "[JYJE] = @JYJE,";
                    oleDbParameterList.Add(new OleDbParameter("@JYJE", System.DBNull.Value));
                    }if (!string.IsNullOrEmpty(entity.QDND))
                {
                    sql += "[QDND] = @QDND,";
                    oleDbParameterList.Add(new OleDbParameter("@QDND", entity.QDND));
                    }
                else
                {
                    sql += "[QDND] = @QDND,";
                    oleDbParameterList.Add(new OleDbParameter("@QDND", System.DBNull.Value));
                    }if (!string.IsNullOrEmpty(entity.QERND))
                {
                    sql += "[QERND] = @QERND,";
                    oleDbParameterList.Add(new OleDbParameter("@QERND", entity.QERND));
                    }
                else
                {
                    sql += "[QERND] = @QERND,";
                    oleDbParameterList.Add(new OleDbParameter("@QERND", System.DBNull.Value));
                    }if (!string.IsNullOrEmpty(entity.QSANND))
                {
                    sql += "[QSANND] = @QSANND,";
                    oleDbParameterList.Add(new OleDbParameter("@QSANND", entity.QSANND));
                    }
                else
                {
                    sql += "[QSANND] = @QSANND,";
                    oleDbParameterList.Add(new OleDbParameter("@QSANND", System.DBNull.Value));
                    }if (!string.IsNullOrEmpty(entity.QSIND))
                {
                    sql += "[QSIND] = @QSIND,";
                    oleDbParameterList.Add(new OleDbParameter("@QSIND", entity.QSIND));
                    }
                else
                {
                    sql += "[QSIND] = @QSIND,";
                    oleDbParameterList.Add(new OleDbParameter("@QSIND", System.DBNull.Value));
                    }if (!string.IsNullOrEmpty(entity.QWUND))
                {
                    sql += "[QWUND] = @QWUND,";
                    oleDbParameterList.Add(new OleDbParameter("@QWUND", entity.QWUND));
                    }
                else
                {
                    sql += "[QWUND] = @QWUND,";
                    oleDbParameterList.Add(new OleDbParameter("@QWUND", System.DBNull.Value));
                    }if (!string.IsNullOrEmpty(entity.QYIND))
                {
                    sql += "[QYIND] = @QYIND,";
                    oleDbParameterList.Add(new OleDbParameter("@QYIND", entity.QYIND));
                    }
                else
                {
                    sql += "[QYIND] = @QYIND,";
                    oleDbParameterList.Add(new OleDbParameter("@QYIND", System.DBNull.Value));
                    }if (!string.IsNullOrEmpty(entity.SJCZJE))
                {
                    sql += "[SJCZJE] = @SJCZJE,";
                    oleDbParameterList.Add(new OleDbParameter("@SJCZJE", entity.SJCZJE));
                    }
                else
                {
                    sql += "[SJCZJE] = @SJCZJE,";
                    oleDbParameterList.Add(new OleDbParameter("@SJCZJE", System.DBNull.Value));
                    }if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM] = @XM,";
                    oleDbParameterList.Add(new OleDbParameter("@XM", entity.XM));
                    }
                else
                {
                    sql += "[XM] = @XM,";
                    oleDbParameterList.Add(new OleDbParameter("@XM", System.DBNull.Value));
                    }if (!string.IsNullOrEmpty(entity.YJRBNYSSRJE))
                {
                    sql += "[YJRBNYSSRJE] = @YJRBNYSSRJE,";
                    oleDbParameterList.Add(new OleDbParameter("@YJRBNYSSRJE", entity.YJRBNYSSRJE));
                    }
                else
                {
                    sql += "[YJRBNYSSRJE] = @YJRBNYSSRJE,";
                    oleDbParameterList.Add(new OleDbParameter("@YJRBNYSSRJE", System.DBNull.Value));
                    }if (!string.IsNullOrEmpty(entity.ZCJE))
                {
                    sql += "[ZCJE] = @ZCJE,";
                    oleDbParameterList.Add(new OleDbParameter("@ZCJE", entity.ZCJE));
                    }
                else
                {
                    sql += "[ZCJE] = @ZCJE,";
                    oleDbParameterList.Add(new OleDbParameter("@ZCJE", System.DBNull.Value));
                    }
                // Removes the trailing comma after the last assignment; because all 22 assignments
                // are always present, this cut always removes a comma.
                sql = sql.Substring(0, sql.Length - 1);

                // The key condition comes after the SET list, so its parameter must be added last,
                // as the next line does, to match OleDb's positional binding.
                sql += " where ZJ = @ZJ";
                // ZJ is used only to find the row and is never among the assigned columns, so this
                // method cannot change a row's key. Example: ZJ "k" and XM "a" with everything
                // else empty sets XM to "a" and the other 21 columns to NULL on row "k".
                oleDbParameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // The int from ExecuteCompilation is passed back unchanged; the caller decides
                // what a given value means.
                int returnInt = base.ExecuteCompilation(sql, oleDbParameterList,CommandType.Text);
                return returnInt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by the ZJ column, using the same exact-match key as the lookup and update
        /// methods.
        /// </summary>
        public int DeleteUC_SB_SDSNBA105040(string deleteGUID)
        {
            try
            {
                // The parameter name differs from the column name, which is fine because the name
                // is only a placeholder label and binding is by position.
                string sql = "delete from [UC_SB_SDSNBA105040] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                oleDbParameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // Whatever ExecuteCompilation returns for the delete is handed straight back, and
                // any exception it throws reaches the caller.
                int returnInt = base.ExecuteCompilation(sql, oleDbParameterList,CommandType.Text);
                return returnInt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes every row whose CZWDBH equals the argument exactly; unlike the ZJ delete, this
        /// can remove several rows in one call.
        /// </summary>
        public int DeleteUC_SB_SDSNBA105040ByCZWDBH(string CZWDBH)
        {
            try
            {
                // The comparison uses = rather than the substring LIKE used for CZWDBH in the
                // search method, so a partial value removes nothing.
                string sql = "delete from [UC_SB_SDSNBA105040] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                oleDbParameterList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                // The returned int comes directly from ExecuteCompilation, as in the other write
                // methods.
                int returnInt = base.ExecuteCompilation(sql, oleDbParameterList,CommandType.Text);
                return returnInt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
