/*
 * Reads and writes rows of the UC_SB_SDSNBA105070MX table through SDSNBBaseDAL. Each public method
 * builds SQL text and a matching list of OleDbParameter objects, then passes both to the base
 * class: ExecuteQuery for reads, always with the shared entityMap, and ExecuteCompilation for
 * writes. Reads can fetch one row by the ZJ key, every row, or rows matching whichever entity
 * fields are filled in. Writes insert only the filled-in fields, overwrite every non-key column of
 * the row whose ZJ matches, or delete by ZJ or by CZWDBH. The SQL text and parameter list grow
 * side by side, so placeholders and parameters appear in the same order, and query methods return
 * null rather than an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// The only field declared here is entityMap, filled once by the constructor and only read
    /// afterwards, so one instance can serve repeated calls without extra setup.
    /// </summary>
    public class UC_SB_SDSNBA105070MXDAL : SDSNBBaseDAL
    {
        /// <summary>
        /// 实体类属性和数据列对应关系
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_SDSNBA105070MXDAL()
        {
            // All sixteen entries map a name to the identical name. The same map goes to every
            // base.ExecuteQuery call below, so keep its entries in step with the columns the SQL
            // builders name.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FGYXJZZZJE", "FGYXJZZZJE");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GYXJZASSGDJSDKCXE", "GYXJZASSGDJSDKCXE");
            entityMap.Add("GYXJZNSTZJE", "GYXJZNSTZJE");
            entityMap.Add("GYXJZSSJE", "GYXJZSSJE");
            entityMap.Add("GYXJZZZJE", "GYXJZZZJE");
            entityMap.Add("HC", "HC");
            entityMap.Add("NSTZJE", "NSTZJE");
            entityMap.Add("SZDWMC", "SZDWMC");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据查询条件查询所有符合条件的记录
        /// </summary>
        /// <param name="queryGUID">标识</param>
        /// <returns>符合条件的记录</returns>
        public UC_SB_SDSNBA105070MXEntity QueryUC_SB_SDSNBA105070MXByGUID(string queryGUID)
        {
            try
            {
                // This is an exact match on the key column, unlike the substring match that
                // ScreenUC_SB_SDSNBA105070MX applies to ZJ.
                string strSql = "select * from [UC_SB_SDSNBA105070MX] where [ZJ] = @QueryGUID";

                List<OleDbParameter> listParams = new List<OleDbParameter>();
                // OleDb binds parameters by their position in the list, not by the @ name in the
                // text. With a single placeholder, only the single entry matters.
                listParams.Add(new OleDbParameter ("@QueryGUID", queryGUID));

                List<UC_SB_SDSNBA105070MXEntity> list = base.ExecuteQuery<UC_SB_SDSNBA105070MXEntity>(strSql, listParams, CommandType.Text, entityMap);
                // If several rows share the key, only the first row the base query returns is
                // used. No rows yields null, so callers must check for null before using the
                // result.
                if(list.Count>0)
                {
                    return list[0];
                }
                return null;
            }
            catch(Exception ex)
            {
                // The caught exception goes straight back to the caller; nothing is logged,
                // wrapped or rolled back here.
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns>符合条件的记录</returns>
        public List<UC_SB_SDSNBA105070MXEntity> QueryUC_SB_SDSNBA105070MXAll()
        {
            try
            {
                string strSql = "select * from [UC_SB_SDSNBA105070MX]";

                // This uses the ExecuteQuery overload without a parameter list, because the
                // statement has no placeholders.
                List<UC_SB_SDSNBA105070MXEntity> list = base.ExecuteQuery<UC_SB_SDSNBA105070MXEntity>(strSql, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so callers iterating the result
                // must check for null first.
                if(list.Count>0)
                {
                    return list;
                }
                return null;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 根据查询条件查询所有符合条件的记录
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>符合条件的记录</returns>
        public List<UC_SB_SDSNBA105070MXEntity> ScreenUC_SB_SDSNBA105070MX(UC_SB_SDSNBA105070MXEntity entity)
        {
            try
            {
                List<OleDbParameter> listParams = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional filter below be appended the same way
                // with a leading and. When no field is set, the statement returns the whole table,
                // sorted.
                string strSql = "select * from [UC_SB_SDSNBA105070MX] where 1=1";

                // Text fields are matched as substrings. The SQL itself concatenates '%' around
                // the parameter, so the value is never pasted into the command text. A null or
                // empty field adds no condition at all.
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // Each parameter is added immediately after its placeholder, which keeps the
                    // positional binding aligned whatever subset of fields is set.
                    listParams.Add(new OleDbParameter ("@BBXMBM", entity.BBXMBM));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    listParams.Add(new OleDbParameter ("@BBXMMC", entity.BBXMMC));
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    listParams.Add(new OleDbParameter ("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than with IsNullOrEmpty, and it is filtered
                // by equality rather than LIKE. Any non-null value adds an exact-match condition.
                if(entity.CZWDXH!=null)
                {
                    strSql += " and [CZWDXH] = @CZWDXH";
                    listParams.Add(new OleDbParameter ("@CZWDXH", entity.CZWDXH));
                }
                if(!string.IsNullOrEmpty(entity.FGYXJZZZJE))
                {
                    strSql += " and [FGYXJZZZJE] like '%'+@FGYXJZZZJE+'%'";
                    listParams.Add(new OleDbParameter ("@FGYXJZZZJE", entity.FGYXJZZZJE));
                }
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += " and [GXR] like '%'+@GXR+'%'";
                    listParams.Add(new OleDbParameter ("@GXR", entity.GXR));
                }
                if(!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    listParams.Add(new OleDbParameter ("@GXSJ", entity.GXSJ));
                }
                if(!string.IsNullOrEmpty(entity.GYXJZASSGDJSDKCXE))
                {
                    strSql += " and [GYXJZASSGDJSDKCXE] like '%'+@GYXJZASSGDJSDKCXE+'%'";
                    listParams.Add(new OleDbParameter ("@GYXJZASSGDJSDKCXE", entity.GYXJZASSGDJSDKCXE));
                }
                if(!string.IsNullOrEmpty(entity.GYXJZNSTZJE))
                {
                    strSql += " and [GYXJZNSTZJE] like '%'+@GYXJZNSTZJE+'%'";
                    listParams.Add(new OleDbParameter ("@GYXJZNSTZJE", entity.GYXJZNSTZJE));
                }
                if(!string.IsNullOrEmpty(entity.GYXJZSSJE))
                {
                    strSql += " and [GYXJZSSJE] like '%'+@GYXJZSSJE+'%'";
                    listParams.Add(new OleDbParameter ("@GYXJZSSJE", entity.GYXJZSSJE));
                }
                if(!string.IsNullOrEmpty(entity.GYXJZZZJE))
                {
                    strSql += " and [GYXJZZZJE] like '%'+@GYXJZZZJE+'%'";
                    listParams.Add(new OleDbParameter ("@GYXJZZZJE", entity.GYXJZZZJE));
                }
                if(!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += " and [HC] like '%'+@HC+'%'";
                    listParams.Add(new OleDbParameter ("@HC", entity.HC));
                }
                if(!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    strSql += " and [NSTZJE] like '%'+@NSTZJE+'%'";
                    listParams.Add(new OleDbParameter ("@NSTZJE", entity.NSTZJE));
                }
                if(!string.IsNullOrEmpty(entity.SZDWMC))
                {
                    strSql += " and [SZDWMC] like '%'+@SZDWMC+'%'";
                    listParams.Add(new OleDbParameter ("@SZDWMC", entity.SZDWMC));
                }
                if(!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += " and [XM] like '%'+@XM+'%'";
                    listParams.Add(new OleDbParameter ("@XM", entity.XM));
                }
                // Here ZJ is a substring filter, so a partial key can match several rows.
                // QueryUC_SB_SDSNBA105070MXByGUID does an exact key lookup.
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] like '%'+@ZJ+'%'";
                    listParams.Add(new OleDbParameter ("@ZJ", entity.ZJ));
                }

                // The sort is appended after all filters. Example: BBXMBM "A1" plus a set CZWDXH
                // gives "select * from [UC_SB_SDSNBA105070MX] where 1=1 and [BBXMBM] like
                // '%'+@BBXMBM+'%' and [CZWDXH] = @CZWDXH order by [CZWDXH]", with those two
                // parameters in that order.
                strSql += " order by [CZWDXH]";

                List<UC_SB_SDSNBA105070MXEntity> list = base.ExecuteQuery<UC_SB_SDSNBA105070MXEntity>(strSql, listParams, CommandType.Text, entityMap);
                // No match gives null rather than an empty list, the same as the other query
                // methods.
                if(list.Count>0)
                {
                    return list;
                }
                return null;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="entity">要插入的UC_SB_SDSNBA105070MXEntity实体</param>
        /// <returns>操作行数</returns>
        public int InsertUC_SB_SDSNBA105070MX(UC_SB_SDSNBA105070MXEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes that test the same
                // conditions in the same order. The nth column therefore lines up with the nth
                // placeholder and the nth parameter, and editing one pass without the other would
                // misalign them.
                string strSql = "insert into [UC_SB_SDSNBA105070MX](";
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM],";
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC],";
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH],";
                }
                // CZWDXH uses a null test instead of IsNullOrEmpty. An unset CZWDXH is left out of
                // the column list, so the database fills that column with its own default.
                if(entity.CZWDXH!=null)
                {
                    strSql += "[CZWDXH],";
                }
                if(!string.IsNullOrEmpty(entity.FGYXJZZZJE))
                {
                    strSql += "[FGYXJZZZJE],";
                }
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "[GXR],";
                }
                if(!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "[GXSJ],";
                }
                if(!string.IsNullOrEmpty(entity.GYXJZASSGDJSDKCXE))
                {
                    strSql += "[GYXJZASSGDJSDKCXE],";
                }
                if(!string.IsNullOrEmpty(entity.GYXJZNSTZJE))
                {
                    strSql += "[GYXJZNSTZJE],";
                }
                if(!string.IsNullOrEmpty(entity.GYXJZSSJE))
                {
                    strSql += "[GYXJZSSJE],";
                }
                if(!string.IsNullOrEmpty(entity.GYXJZZZJE))
                {
                    strSql += "[GYXJZZZJE],";
                }
                if(!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "[HC],";
                }
                if(!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    strSql += "[NSTZJE],";
                }
                if(!string.IsNullOrEmpty(entity.SZDWMC))
                {
                    strSql += "[SZDWMC],";
                }
                if(!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += "[XM],";
                }
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";
                }
                // This drops the comma after the last column. At least one field must be set,
                // because the trim assumes a trailing comma is there. Example: with only XM and ZJ
                // set, the text so far becomes "insert into [UC_SB_SDSNBA105070MX]([XM],[ZJ]".
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                // The parameter list starts only now, because the column pass adds none.
                // Parameters are collected alongside the placeholders in the second pass.
                List<OleDbParameter> listParams = new List<OleDbParameter>();
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "@BBXMBM,";
                    listParams.Add(new OleDbParameter ("@BBXMBM", entity.BBXMBM));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "@BBXMMC,";
                    listParams.Add(new OleDbParameter ("@BBXMMC", entity.BBXMMC));
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    listParams.Add(new OleDbParameter ("@CZWDBH", entity.CZWDBH));
                }
                // This must stay in the same position as the CZWDXH column test above, so that the
                // value binds to that column.
                if(entity.CZWDXH!=null)
                {
                    strSql += "@CZWDXH,";
                    listParams.Add(new OleDbParameter ("@CZWDXH", entity.CZWDXH));
                }
                if(!string.IsNullOrEmpty(entity.FGYXJZZZJE))
                {
                    strSql += "@FGYXJZZZJE,";
                    listParams.Add(new OleDbParameter ("@FGYXJZZZJE", entity.FGYXJZZZJE));
                }
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "@GXR,";
                    listParams.Add(new OleDbParameter ("@GXR", entity.GXR));
                }
                if(!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "@GXSJ,";
                    listParams.Add(new OleDbParameter ("@GXSJ", entity.GXSJ));
                }
                if(!string.IsNullOrEmpty(entity.GYXJZASSGDJSDKCXE))
                {
                    strSql += "@GYXJZASSGDJSDKCXE,";
                    listParams.Add(new OleDbParameter ("@GYXJZASSGDJSDKCXE", entity.GYXJZASSGDJSDKCXE));
                }
                if(!string.IsNullOrEmpty(entity.GYXJZNSTZJE))
                {
                    strSql += "@GYXJZNSTZJE,";
                    listParams.Add(new OleDbParameter ("@GYXJZNSTZJE", entity.GYXJZNSTZJE));
                }
                if(!string.IsNullOrEmpty(entity.GYXJZSSJE))
                {
                    strSql += "@GYXJZSSJE,";
                    listParams.Add(new OleDbParameter ("@GYXJZSSJE", entity.GYXJZSSJE));
                }
                if(!string.IsNullOrEmpty(entity.GYXJZZZJE))
                {
                    strSql += "@GYXJZZZJE,";
                    listParams.Add(new OleDbParameter ("@GYXJZZZJE", entity.GYXJZZZJE));
                }
                if(!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "@HC,";
                    listParams.Add(new OleDbParameter ("@HC", entity.HC));
                }
                if(!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    strSql += "@NSTZJE,";
                    listParams.Add(new OleDbParameter ("@NSTZJE", entity.NSTZJE));
                }
                if(!string.IsNullOrEmpty(entity.SZDWMC))
                {
                    strSql += "@SZDWMC,";
                    listParams.Add(new OleDbParameter ("@SZDWMC", entity.SZDWMC));
                }
                if(!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += "@XM,";
                    listParams.Add(new OleDbParameter ("@XM", entity.XM));
                }
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    listParams.Add(new OleDbParameter ("@ZJ", entity.ZJ));
                }
                // This trims the comma after the last placeholder. Continuing the example gives
                // "values (@XM,@ZJ)" with parameters XM then ZJ.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";

                // The method returns whatever base.ExecuteCompilation returns for the statement.
                return base.ExecuteCompilation(strSql, listParams, CommandType.Text);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="entity">要修改的UC_SB_SDSNBA105070MXEntity实体</param>
        /// <returns>操作行数</returns>
        public int UpdateUC_SB_SDSNBA105070MX(UC_SB_SDSNBA105070MXEntity entity)
        {
            try
            {
                // Unlike insert, every non-key column is written. A null or empty entity field
                // sets its column to NULL, so updating with a partly filled entity clears the
                // fields left empty. Load the row first, for example with
                // QueryUC_SB_SDSNBA105070MXByGUID, when only some fields should change.
                string strSql = "update [UC_SB_SDSNBA105070MX] set ";
                List<OleDbParameter> listParams = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM] = @BBXMBM,";
                    listParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    strSql += "[BBXMBM] = @BBXMBM,";
                    // DBNull.Value, not a C# null, is how ADO.NET sends an SQL NULL. Both branches
                    // emit the same assignment text, so only the bound value differs.
                    listParams.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    listParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    listParams.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    listParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    listParams.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is checked for null instead of empty, and a missing value is likewise
                // written as NULL.
                if (entity.CZWDXH!=null)
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    listParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    listParams.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FGYXJZZZJE))
                {
                    strSql += "[FGYXJZZZJE] = @FGYXJZZZJE,";
                    listParams.Add(new OleDbParameter("@FGYXJZZZJE", entity.FGYXJZZZJE));
                }
                else
                {
                    strSql += "[FGYXJZZZJE] = @FGYXJZZZJE,";
                    listParams.Add(new OleDbParameter("@FGYXJZZZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "[GXR] = @GXR,";
                    listParams.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    strSql += "[GXR] = @GXR,";
                    listParams.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "[GXSJ] = @GXSJ,";
                    listParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    strSql += "[GXSJ] = @GXSJ,";
                    listParams.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GYXJZASSGDJSDKCXE))
                {
                    strSql += "[GYXJZASSGDJSDKCXE] = @GYXJZASSGDJSDKCXE,";
                    listParams.Add(new OleDbParameter("@GYXJZASSGDJSDKCXE", entity.GYXJZASSGDJSDKCXE));
                }
                else
                {
                    strSql += "[GYXJZASSGDJSDKCXE] = @GYXJZASSGDJSDKCXE,";
                    listParams.Add(new OleDbParameter("@GYXJZASSGDJSDKCXE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GYXJZNSTZJE))
                {
                    strSql += "[GYXJZNSTZJE] = @GYXJZNSTZJE,";
                    listParams.Add(new OleDbParameter("@GYXJZNSTZJE", entity.GYXJZNSTZJE));
                }
                else
                {
                    strSql += "[GYXJZNSTZJE] = @GYXJZNSTZJE,";
                    listParams.Add(new OleDbParameter("@GYXJZNSTZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GYXJZSSJE))
                {
                    strSql += "[GYXJZSSJE] = @GYXJZSSJE,";
                    listParams.Add(new OleDbParameter("@GYXJZSSJE", entity.GYXJZSSJE));
                }
                else
                {
                    strSql += "[GYXJZSSJE] = @GYXJZSSJE,";
                    listParams.Add(new OleDbParameter("@GYXJZSSJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GYXJZZZJE))
                {
                    strSql += "[GYXJZZZJE] = @GYXJZZZJE,";
                    listParams.Add(new OleDbParameter("@GYXJZZZJE", entity.GYXJZZZJE));
                }
                else
                {
                    strSql += "[GYXJZZZJE] = @GYXJZZZJE,";
                    listParams.Add(new OleDbParameter("@GYXJZZZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "[HC] = @HC,";
                    listParams.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    strSql += "[HC] = @HC,";
                    listParams.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    strSql += "[NSTZJE] = @NSTZJE,";
                    listParams.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                else
                {
                    strSql += "[NSTZJE] = @NSTZJE,";
                    listParams.Add(new OleDbParameter("@NSTZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SZDWMC))
                {
                    strSql += "[SZDWMC] = @SZDWMC,";
                    listParams.Add(new OleDbParameter("@SZDWMC", entity.SZDWMC));
                }
                else
                {
                    strSql += "[SZDWMC] = @SZDWMC,";
                    listParams.Add(new OleDbParameter("@SZDWMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += "[XM] = @XM,";
                    listParams.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    strSql += "[XM] = @XM,";
                    listParams.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                // Every branch appends a comma, so this trim always finds one to remove. The set
                // list always holds fifteen assignments.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // ZJ only selects the row and is never assigned. Its parameter is added last
                // because @ZJ is the last placeholder in the statement.
                strSql += " where ZJ = @ZJ";
                listParams.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // A ZJ that matches no row changes nothing, and the call still returns normally
                // with whatever ExecuteCompilation reports.
                return base.ExecuteCompilation(strSql, listParams, CommandType.Text);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除一条数据
        /// </summary>
        /// <param name="deleteGUID">要删除的记录GUID</param>
        /// <returns>操作行数</returns>
        public int DeleteUC_SB_SDSNBA105070MX(string deleteGUID)
        {
            try
            {
                // The delete matches the key exactly, so no rows are affected when the given value
                // matches no ZJ.
                string strSql = "delete from [UC_SB_SDSNBA105070MX] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> listParams = new List<OleDbParameter>();
                listParams.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return base.ExecuteCompilation(strSql, listParams, CommandType.Text);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除数据
        /// </summary>
        /// <param name="CZWDBH">要删除记录的条件</param>
        /// <returns>操作行数</returns>
        public int DeleteUC_SB_SDSNBA105070MXByCZWDBH(string CZWDBH)
        {
            try
            {
                // Every row sharing this CZWDBH value is removed, which can be many rows rather
                // than one.
                string strSql = "delete from [UC_SB_SDSNBA105070MX] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> listParams = new List<OleDbParameter>();
                // The argument is bound as a parameter, so the value never becomes part of the SQL
                // text.
                listParams.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                return base.ExecuteCompilation(strSql, listParams, CommandType.Text);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
