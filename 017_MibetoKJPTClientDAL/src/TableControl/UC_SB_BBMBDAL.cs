/*
 * Reads and writes rows of the UC_SB_BBMB table in the Access database through the shared
 * connection of TableControlBaseDAL. Each row is mapped to and from a UC_SB_BBMBEntity whose
 * sixteen mapped properties are all strings. The GUID lookup, the full read and the filtered read
 * all go through ExecuteQuery with entityMap, which copies the matching columns into new entities
 * by reflection. Insert, update and delete go through ExecuteCompilation and return the affected
 * row count. Parameters are added in the same order as their markers because OleDb binds them by
 * position, not by name. The read methods return null instead of an empty list when nothing
 * matches, and rows are picked out by their ZJ value for lookup, update and delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity.TableControl;

namespace Mibeto.KJPT.ClientDAL.TableControl
{
   /// <summary>
   /// Table-specific data access that inherits the static connection and transaction of
   /// TableControlBaseDAL, so every instance of this class and of any other subclass works on one
   /// connection and on any transaction open on it.
   /// </summary>
   public class UC_SB_BBMBDAL:TableControlBaseDAL
    {
       /// <summary>
       /// 实体与数据库的字段关联
       /// </summary>
       Dictionary<string, string> entityMap = new Dictionary<string, string>();

       /// <summary>
       /// Fills entityMap for each instance; keys are property names of UC_SB_BBMBEntity and values
       /// are column names in the result set, identical in every pair here. ExecuteQuery looks up
       /// each key with GetProperty and each value with the reader's column indexer, so a key that
       /// names no property, or a value that names no returned column, makes every query through
       /// this map fail.
       /// </summary>
       public UC_SB_BBMBDAL()
        {
            entityMap.Add("BBH", "BBH");
            entityMap.Add("BBMB", "BBMB");
            entityMap.Add("BBXH", "BBXH");
            entityMap.Add("BNXH", "BNXH");
            // Colunms is used as it stands on both sides; the text must match the table's column
            // name exactly for the reader lookup to succeed.
            entityMap.Add("Colunms", "Colunms");
            entityMap.Add("FORMULANAME", "FORMULANAME");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("ID", "ID");
            entityMap.Add("ITEMNANE", "ITEMNANE");
            entityMap.Add("MD5", "MD5");
            entityMap.Add("MODENAME", "MODENAME");
            entityMap.Add("PZZLDM", "PZZLDM");
            entityMap.Add("PZZLMC", "PZZLMC");
            entityMap.Add("QYZB", "QYZB");
            // ZJ is the column that the GUID lookup, update and delete filter on, so it must be
            // mapped for the read results to carry their own ZJ value.
            entityMap.Add("ZJ", "ZJ");
        }

       #region  //查询其他--数据--表实体数据
       /// <summary>
       /// 通过GUID查询表实体数据
       /// </summary>
       /// <param name="queryGUID">GUID</param>
       /// <returns>表实体</returns>
       public UC_SB_BBMBEntity QueryUC_SB_BBMBByGUID(string queryGUID)
       {
           // Finds the row whose ZJ equals the given string, which is compared as passed with no
           // reformatting, and hands back a single entity or null.
           try
           {
               //sql语句
               string sql = "select * from [UC_SB_BBMB] where [ZJ] = @QueryGUID";

               //参数
               List<OleDbParameter> ops = new List<OleDbParameter>();
               // The only marker in the statement, so position and name agree.
               ops.Add(new OleDbParameter("@QueryGUID", queryGUID));

               // ExecuteQuery opens the shared connection if needed and joins any open
               // transaction; it returns an empty list rather than null when no row matches.
               List<UC_SB_BBMBEntity> result = ExecuteQuery<UC_SB_BBMBEntity>(sql, ops, CommandType.Text, entityMap);

               // If several rows share the same ZJ, only the first one the reader returned is kept
               // and the rest are dropped.
               if (result.Count > 0)
               {
                   return result[0];
               }
               else
               {
                   // No row has this ZJ; callers get null, not an empty entity.
                   return null;
               }
           }
           catch (Exception ex)
           {
               // Database and mapping failures reach the caller as the same exception object.
               throw ex;
           }
       }

       /// <summary>
       /// 查询--所有--表实体数据
       /// </summary>
       /// <returns>表实体集合</returns>
       public List<UC_SB_BBMBEntity> QueryUC_SB_BBMBAll()
       {
           // Reads every row of the table with the parameterless ExecuteQuery overload, since the
           // statement has no markers.
           try
           {
               //sql语句
               string sql = "select * from [UC_SB_BBMB]";
               
               List<UC_SB_BBMBEntity> result = ExecuteQuery<UC_SB_BBMBEntity>(sql, CommandType.Text, entityMap);

               // An empty table yields null, not an empty list, so callers that loop over the
               // result must test for null first.
               if (result.Count > 0)
               {
                   return result;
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
       /// 筛选查询--表实体数据
       /// </summary>
       /// <param name="entity">筛选条件</param>
       /// <returns>表实体集合</returns>
       public List<UC_SB_BBMBEntity> ScreenUC_SB_BBMB(UC_SB_BBMBEntity entity)
       {
           // Builds an AND filter from every entity property that is neither null nor empty. Null
           // or empty properties are left out rather than matched, so this method cannot select
           // rows where a column is empty. The entity itself must not be null, because each
           // property is read unconditionally.
           try
           {
               //参数
               List<OleDbParameter> ops = new List<OleDbParameter>();

               //sql语句
               string sql = "select * from [UC_SB_BBMB] where 1=1";
               // The always-true "where 1=1" above lets each condition start with " and" whichever
               // properties are set. Example: BBH "A" and ZJ "k" give "... where 1=1 and [BBH] =
               // @BBH and [ZJ] = @ZJ", with ops holding @BBH then @ZJ in that order.
               if (!string.IsNullOrEmpty(entity.BBH))
               {
                   sql += " and [BBH] = @BBH";
                   // The parameter name mirrors the marker, but the position in ops is what binds
                   // it, so the add must stay directly next to its matching condition.
                   ops.Add(new OleDbParameter("@BBH", entity.BBH));
               }
               if (!string.IsNullOrEmpty(entity.BBMB))
               {
                   sql += " and [BBMB] = @BBMB";
                   ops.Add(new OleDbParameter("@BBMB", entity.BBMB));
               }
               if (!string.IsNullOrEmpty(entity.BBXH))
               {
                   sql += " and [BBXH] = @BBXH";
                   ops.Add(new OleDbParameter("@BBXH", entity.BBXH));
               }
               if (!string.IsNullOrEmpty(entity.BNXH))
               {
                   sql += " and [BNXH] = @BNXH";
                   ops.Add(new OleDbParameter("@BNXH", entity.BNXH));
               }
               if (!string.IsNullOrEmpty(entity.Colunms))
               {
                   sql += " and [Colunms] = @Colunms";
                   ops.Add(new OleDbParameter("@Colunms", entity.Colunms));
               }
               if (!string.IsNullOrEmpty(entity.FORMULANAME))
               {
                   sql += " and [FORMULANAME] = @FORMULANAME";
                   ops.Add(new OleDbParameter("@FORMULANAME", entity.FORMULANAME));
               }
               if (!string.IsNullOrEmpty(entity.GXR))
               {
                   sql += " and [GXR] = @GXR";
                   ops.Add(new OleDbParameter("@GXR", entity.GXR));
               }
               if (!string.IsNullOrEmpty(entity.GXSJ))
               {
                   sql += " and [GXSJ] = @GXSJ";
                   ops.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
               }
               // ID is filtered like any other text column here; it is a separate column from ZJ,
               // which the GUID methods use.
               if (!string.IsNullOrEmpty(entity.ID))
               {
                   sql += " and [ID] = @ID";
                   ops.Add(new OleDbParameter("@ID", entity.ID));
               }
               if (!string.IsNullOrEmpty(entity.ITEMNANE))
               {
                   sql += " and [ITEMNANE] = @ITEMNANE";
                   ops.Add(new OleDbParameter("@ITEMNANE", entity.ITEMNANE));
               }
               if (!string.IsNullOrEmpty(entity.MD5))
               {
                   sql += " and [MD5] = @MD5";
                   ops.Add(new OleDbParameter("@MD5", entity.MD5));
               }
               if (!string.IsNullOrEmpty(entity.MODENAME))
               {
                   sql += " and [MODENAME] = @MODENAME";
                   ops.Add(new OleDbParameter("@MODENAME", entity.MODENAME));
               }
               if (!string.IsNullOrEmpty(entity.PZZLDM))
               {
                   sql += " and [PZZLDM] = @PZZLDM";
                   ops.Add(new OleDbParameter("@PZZLDM", entity.PZZLDM));
               }
               if (!string.IsNullOrEmpty(entity.PZZLMC))
               {
                   sql += " and [PZZLMC] = @PZZLMC";
                   ops.Add(new OleDbParameter("@PZZLMC", entity.PZZLMC));
               }
               if (!string.IsNullOrEmpty(entity.QYZB))
               {
                   sql += " and [QYZB] = @QYZB";
                   ops.Add(new OleDbParameter("@QYZB", entity.QYZB));
               }
               // ZJ is checked last, so when it is given it appears as the final marker and the
               // final parameter.
               if (!string.IsNullOrEmpty(entity.ZJ))
               {
                   sql += " and [ZJ] = @ZJ";
                   ops.Add(new OleDbParameter("@ZJ", entity.ZJ));
               }

               // With no property set the statement stays "where 1=1" and returns every row, the
               // same as QueryUC_SB_BBMBAll.
               List<UC_SB_BBMBEntity> result = ExecuteQuery<UC_SB_BBMBEntity>(sql, ops, CommandType.Text, entityMap);

               if (result.Count > 0)
               {
                   return result;
               }
               else
               {
                   // No matching rows gives null rather than an empty list, as in the other read
                   // methods.
                   return null;
               }
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }
       #endregion

       #region  //数据--表数据增、删、改
       /// <summary>
       /// 插入数据
       /// </summary>
       /// <param name="entity">表实体</param>
       /// <returns>是否新增成功</returns>
       public int InsertUC_SB_BBMB(UC_SB_BBMBEntity entity)
       {
           // Builds an insert that names only the non-empty properties, in two passes over the
           // same sixteen properties: the first pass writes the column list, the second writes the
           // matching markers and parameters. Both passes must keep identical order and
           // conditions, because OleDb pairs values with columns by position, and any difference
           // would put values into the wrong columns. Columns left out receive whatever the table
           // supplies when no value is given.
           try
           {
               //拼接sql
               string sql = "insert into [UC_SB_BBMB](";

               // Each included column is written with a trailing comma, which is trimmed once the
               // list is complete.
               if (!string.IsNullOrEmpty(entity.BBH))
               {
                   sql += "[BBH],";
               }
               if (!string.IsNullOrEmpty(entity.BBMB))
               {
                   sql += "[BBMB],";
               }
               if (!string.IsNullOrEmpty(entity.BBXH))
               {
                   sql += "[BBXH],";
               }
               if (!string.IsNullOrEmpty(entity.BNXH))
               {
                   sql += "[BNXH],";
               }
               if (!string.IsNullOrEmpty(entity.Colunms))
               {
                   sql += "[Colunms],";
               }
               if (!string.IsNullOrEmpty(entity.FORMULANAME))
               {
                   sql += "[FORMULANAME],";
               }
               if (!string.IsNullOrEmpty(entity.GXR))
               {
                   sql += "[GXR],";
               }
               if (!string.IsNullOrEmpty(entity.GXSJ))
               {
                   sql += "[GXSJ],";
               }
               if (!string.IsNullOrEmpty(entity.ID))
               {
                   sql += "[ID],";
               }
               if (!string.IsNullOrEmpty(entity.ITEMNANE))
               {
                   sql += "[ITEMNANE],";
               }
               if (!string.IsNullOrEmpty(entity.MD5))
               {
                   sql += "[MD5],";
               }
               if (!string.IsNullOrEmpty(entity.MODENAME))
               {
                   sql += "[MODENAME],";
               }
               if (!string.IsNullOrEmpty(entity.PZZLDM))
               {
                   sql += "[PZZLDM],";
               }
               if (!string.IsNullOrEmpty(entity.PZZLMC))
               {
                   sql += "[PZZLMC],";
               }
               if (!string.IsNullOrEmpty(entity.QYZB))
               {
                   sql += "[QYZB],";
               }
               if (!string.IsNullOrEmpty(entity.ZJ))
               {
                   sql += "[ZJ],";
               }

               // Removes the comma after the last included column. Precondition: at least one
               // property is non-empty, since otherwise no comma precedes this point.
               sql = sql.Substring(0, sql.Length - 1);
               // Example: with only BBH "A" and ZJ "k" set, the finished statement is "insert into
               // [UC_SB_BBMB]([BBH],[ZJ]) values (@BBH,@ZJ)", with ops holding @BBH then @ZJ.
               sql += ") values (";

               // Parameters are created only in this second pass, in the same order as the column
               // list built above.
               List<OleDbParameter> ops = new List<OleDbParameter>();

               if (!string.IsNullOrEmpty(entity.BBH))
               {
                   sql += "@BBH,";
                   ops.Add(new OleDbParameter("@BBH", entity.BBH));
               }
               if (!string.IsNullOrEmpty(entity.BBMB))
               {
                   sql += "@BBMB,";
                   ops.Add(new OleDbParameter("@BBMB", entity.BBMB));
               }
               if (!string.IsNullOrEmpty(entity.BBXH))
               {
                   sql += "@BBXH,";
                   ops.Add(new OleDbParameter("@BBXH", entity.BBXH));
               }
               if (!string.IsNullOrEmpty(entity.BNXH))
               {
                   sql += "@BNXH,";
                   ops.Add(new OleDbParameter("@BNXH", entity.BNXH));
               }
               if (!string.IsNullOrEmpty(entity.Colunms))
               {
                   sql += "@Colunms,";
                   ops.Add(new OleDbParameter("@Colunms", entity.Colunms));
               }
               if (!string.IsNullOrEmpty(entity.FORMULANAME))
               {
                   sql += "@FORMULANAME,";
                   ops.Add(new OleDbParameter("@FORMULANAME", entity.FORMULANAME));
               }
               if (!string.IsNullOrEmpty(entity.GXR))
               {
                   sql += "@GXR,";
                   ops.Add(new OleDbParameter("@GXR", entity.GXR));
               }
               if (!string.IsNullOrEmpty(entity.GXSJ))
               {
                   sql += "@GXSJ,";
                   ops.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
               }
               if (!string.IsNullOrEmpty(entity.ID))
               {
                   sql += "@ID,";
                   ops.Add(new OleDbParameter("@ID", entity.ID));
               }
               if (!string.IsNullOrEmpty(entity.ITEMNANE))
               {
                   sql += "@ITEMNANE,";
                   ops.Add(new OleDbParameter("@ITEMNANE", entity.ITEMNANE));
               }
               if (!string.IsNullOrEmpty(entity.MD5))
               {
                   sql += "@MD5,";
                   ops.Add(new OleDbParameter("@MD5", entity.MD5));
               }
               if (!string.IsNullOrEmpty(entity.MODENAME))
               {
                   sql += "@MODENAME,";
                   ops.Add(new OleDbParameter("@MODENAME", entity.MODENAME));
               }
               if (!string.IsNullOrEmpty(entity.PZZLDM))
               {
                   sql += "@PZZLDM,";
                   ops.Add(new OleDbParameter("@PZZLDM", entity.PZZLDM));
               }
               if (!string.IsNullOrEmpty(entity.PZZLMC))
               {
                   sql += "@PZZLMC,";
                   ops.Add(new OleDbParameter("@PZZLMC", entity.PZZLMC));
               }
               if (!string.IsNullOrEmpty(entity.QYZB))
               {
                   sql += "@QYZB,";
                   ops.Add(new OleDbParameter("@QYZB", entity.QYZB));
               }
               if (!string.IsNullOrEmpty(entity.ZJ))
               {
                   sql += "@ZJ,";
                   ops.Add(new OleDbParameter("@ZJ", entity.ZJ));
               }

               // Same trailing-comma trim as for the column list.
               sql = sql.Substring(0, sql.Length - 1);
               sql += ")";

               // Returns the row count reported by ExecuteNonQuery; the insert runs inside the
               // shared transaction when one is open.
               return ExecuteCompilation(sql, ops, CommandType.Text);
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       ///  修改数据
       /// </summary>
       /// <param name="entity">表实体</param>
       /// <returns>是否修改成功</returns>
       public int UpdateUC_SB_BBMB(UC_SB_BBMBEntity entity)
       {
           // Writes every column except ZJ on the rows whose ZJ equals entity.ZJ. Unlike insert
           // and the filter, this method does not skip null or empty properties but writes them as
           // database nulls. The entity must therefore carry every value the row should keep,
           // because an entity with only a few properties set clears all the other columns.
           try
           {
               //拼接sql
               string sql = "update [UC_SB_BBMB] set ";

               //参数
               List<OleDbParameter> ops = new List<OleDbParameter>();

               // Both branches add the same assignment text and only the bound value differs, so
               // the statement and its marker order are identical on every call.
               if (!string.IsNullOrEmpty(entity.BBH))
               {
                   sql += "[BBH] = @BBH,";
                   ops.Add(new OleDbParameter("@BBH", entity.BBH));
               }
               else
               {
                   sql += "[BBH] = @BBH,";
                   // DBNull.Value stores NULL in the column; an empty string in the entity is
                   // stored as NULL as well, not as "".
                   ops.Add(new OleDbParameter("@BBH", DBNull.Value));
               }
               if (!string.IsNullOrEmpty(entity.BBMB))
               {
                   sql += "[BBMB] = @BBMB,";
                   ops.Add(new OleDbParameter("@BBMB", entity.BBMB));
               }
               else
               {
                   sql += "[BBMB] = @BBMB,";
                   ops.Add(new OleDbParameter("@BBMB", DBNull.Value));
               }
               if (!string.IsNullOrEmpty(entity.BBXH))
               {
                   sql += "[BBXH] = @BBXH,";
                   ops.Add(new OleDbParameter("@BBXH", entity.BBXH));
               }
               else
               {
                   sql += "[BBXH] = @BBXH,";
                   ops.Add(new OleDbParameter("@BBXH", DBNull.Value));
               }
               if (!string.IsNullOrEmpty(entity.BNXH))
               {
                   sql += "[BNXH] = @BNXH,";
                   ops.Add(new OleDbParameter("@BNXH", entity.BNXH));
               }
               else
               {
                   sql += "[BNXH] = @BNXH,";
                   ops.Add(new OleDbParameter("@BNXH", DBNull.Value));
               }
               if (!string.IsNullOrEmpty(entity.Colunms))
               {
                   sql += "[Colunms] = @Colunms,";
                   ops.Add(new OleDbParameter("@Colunms", entity.Colunms));
               }
               else
               {
                   sql += "[Colunms] = @Colunms,";
                   ops.Add(new OleDbParameter("@Colunms", DBNull.Value));
               }
               if (!string.IsNullOrEmpty(entity.FORMULANAME))
               {
                   sql += "[FORMULANAME] = @FORMULANAME,";
                   ops.Add(new OleDbParameter("@FORMULANAME", entity.FORMULANAME));
               }
               else
               {
                   sql += "[FORMULANAME] = @FORMULANAME,";
                   ops.Add(new OleDbParameter("@FORMULANAME", DBNull.Value));
               }
               if (!string.IsNullOrEmpty(entity.GXR))
               {
                   sql += "[GXR] = @GXR,";
                   ops.Add(new OleDbParameter("@GXR", entity.GXR));
               }
               else
               {
                   sql += "[GXR] = @GXR,";
                   ops.Add(new OleDbParameter("@GXR", DBNull.Value));
               }
               if (!string.IsNullOrEmpty(entity.GXSJ))
               {
                   sql += "[GXSJ] = @GXSJ,";
                   ops.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
               }
               else
               {
                   sql += "[GXSJ] = @GXSJ,";
                   ops.Add(new OleDbParameter("@GXSJ", DBNull.Value));
               }
               // ID is overwritten like any other column; the row is chosen by ZJ, not by ID.
               if (!string.IsNullOrEmpty(entity.ID))
               {
                   sql += "[ID] = @ID,";
                   ops.Add(new OleDbParameter("@ID", entity.ID));
               }
               else
               {
                   sql += "[ID] = @ID,";
                   ops.Add(new OleDbParameter("@ID", DBNull.Value));
               }
               if (!string.IsNullOrEmpty(entity.ITEMNANE))
               {
                   sql += "[ITEMNANE] = @ITEMNANE,";
                   ops.Add(new OleDbParameter("@ITEMNANE", entity.ITEMNANE));
               }
               else
               {
                   sql += "[ITEMNANE] = @ITEMNANE,";
                   ops.Add(new OleDbParameter("@ITEMNANE", DBNull.Value));
               }
               if (!string.IsNullOrEmpty(entity.MD5))
               {
                   sql += "[MD5] = @MD5,";
                   ops.Add(new OleDbParameter("@MD5", entity.MD5));
               }
               else
               {
                   sql += "[MD5] = @MD5,";
                   ops.Add(new OleDbParameter("@MD5", DBNull.Value));
               }
               if (!string.IsNullOrEmpty(entity.MODENAME))
               {
                   sql += "[MODENAME] = @MODENAME,";
                   ops.Add(new OleDbParameter("@MODENAME", entity.MODENAME));
               }
               else
               {
                   sql += "[MODENAME] = @MODENAME,";
                   ops.Add(new OleDbParameter("@MODENAME", DBNull.Value));
               }
               if (!string.IsNullOrEmpty(entity.PZZLDM))
               {
                   sql += "[PZZLDM] = @PZZLDM,";
                   ops.Add(new OleDbParameter("@PZZLDM", entity.PZZLDM));
               }
               else
               {
                   sql += "[PZZLDM] = @PZZLDM,";
                   ops.Add(new OleDbParameter("@PZZLDM", DBNull.Value));
               }
               if (!string.IsNullOrEmpty(entity.PZZLMC))
               {
                   sql += "[PZZLMC] = @PZZLMC,";
                   ops.Add(new OleDbParameter("@PZZLMC", entity.PZZLMC));
               }
               else
               {
                   sql += "[PZZLMC] = @PZZLMC,";
                   ops.Add(new OleDbParameter("@PZZLMC", DBNull.Value));
               }
               if (!string.IsNullOrEmpty(entity.QYZB))
               {
                   sql += "[QYZB] = @QYZB,";
                   ops.Add(new OleDbParameter("@QYZB", entity.QYZB));
               }
               else
               {
                   sql += "[QYZB] = @QYZB,";
                   ops.Add(new OleDbParameter("@QYZB", DBNull.Value));
               }

               // Removes the comma after "[QYZB] = @QYZB", which is always the last assignment, so
               // the trim is always safe to apply here.
               sql = sql.Substring(0, sql.Length - 1);
               // ZJ is not in the set list, so this method never changes a row's ZJ value.
               sql += " where ZJ = @ZJ";
               // Added after the fifteen set parameters because the where marker comes last in the
               // text and OleDb binds by position.
               ops.Add(new OleDbParameter("@ZJ", entity.ZJ));

               // Returns the affected row count: 0 when no row has this ZJ, and more than 1 if
               // several rows share it.
               return ExecuteCompilation(sql, ops, CommandType.Text);
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       /// 删除数据
       /// </summary>
       /// <param name="deleteGUID">要删除数据的GUID</param>
       /// <returns>是否删除成功</returns>
       public int DeleteUC_SB_BBMB(string deleteGUID)
       {
           // Deletes every row whose ZJ equals the given string and returns how many were removed;
           // 0 means nothing matched and is not treated as an error.
           try
           {
               //sql
               string sql = "delete from [UC_SB_BBMB] where [ZJ] = @DeleteGUID";

               //参数
               List<OleDbParameter> ops = new List<OleDbParameter>();
               ops.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

               // When a shared transaction is open, the delete becomes permanent only after Commit
               // is called on the base class.
               return ExecuteCompilation(sql, ops, CommandType.Text);
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }
       #endregion
    }
}
