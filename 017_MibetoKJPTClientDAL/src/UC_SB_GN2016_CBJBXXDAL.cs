/*
 * Reads and writes rows of the UC_SB_GN2016_CBJBXX table through parameterized OleDb SQL, passing
 * the SQL text and parameter list to ExecuteQuery or ExecuteCompilation inherited from
 * GLYWWLBaseDAL. The constructor fills entityMap, and each read method passes it along with its
 * query so rows come back as UC_SB_GN2016_CBJBXXEntity objects. Reads fetch one row by ZJ, fetch
 * the whole table, or filter by equality on whichever entity fields are filled. Writes insert only
 * the filled fields, overwrite every non-key field of the row whose ZJ matches, or delete by ZJ or
 * by CZWDBH. Every builder appends placeholders and parameters in the same order, and reads return
 * null rather than an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    ///  UC_SB_GN2016_CBJBXX DAL
    /// </summary>
    public class UC_SB_GN2016_CBJBXXDAL : GLYWWLBaseDAL
    {

        /// <summary>
        /// Name map handed to ExecuteQuery by all three read methods; it holds one entry for each
        /// of the 20 columns these methods touch, and each key is paired with the identical name.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap once per instance, so each DAL object carries its own copy;
        /// Dictionary.Add throws ArgumentException on a repeated key, so a duplicated column here
        /// makes construction fail before any query can run.
        /// </summary>
        public UC_SB_GN2016_CBJBXXDAL()
        {
            //UC_SB_GN2016_CBJBXX
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CBFTXY", "CBFTXY");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("QDRQ", "QDRQ");
            entityMap.Add("SJFSCBZEBZ", "SJFSCBZEBZ");
            entityMap.Add("SJFSCBZEJE", "SJFSCBZEJE");
            entityMap.Add("SJSYZEBZ", "SJSYZEBZ");
            entityMap.Add("SJSYZEJE", "SJSYZEJE");
            entityMap.Add("XH", "XH");
            entityMap.Add("XYQSRQ", "XYQSRQ");
            entityMap.Add("XYZZRQ", "XYZZRQ");
            entityMap.Add("YQSYZEBZ", "YQSYZEBZ");
            entityMap.Add("YQSYZEJE", "YQSYZEJE");
            entityMap.Add("YXSJNR", "YXSJNR");
            entityMap.Add("ZJ", "ZJ");
        }


        /// <summary>
        ///  查询出 UC_SB_GN2016_CBJBXX 根据GUID
        /// </summary>
        /// <param name="queryGUID">查询的GUID</param>
        ///<returns>返回 UC_SB_GN2016_CBJBXX 的 Entity</returns>
        public UC_SB_GN2016_CBJBXXEntity QueryUC_SB_GN2016_CBJBXXByGUID(string queryGUID)
        {
            // Any exception raised while building or running the query reaches the caller; nothing
            // is logged or swallowed in this method, and the same holds for every method below.
            try
            {
                // ZJ is the key column matched here; the GUID travels as a parameter instead of
                // being spliced into the SQL text.
                String sql = "select * from [UC_SB_GN2016_CBJBXX] where [ZJ] = @QueryGUID";

                List<OleDbParameter> param = new List<OleDbParameter>();
                // With a single placeholder the parameter order cannot go wrong, even though OleDb
                // pairs parameters with placeholders by position rather than by name.
                param.Add(new OleDbParameter("@QueryGUID", queryGUID));

                // entityMap lets ExecuteQuery map each returned column onto the entity property of
                // the same name.
                List<UC_SB_GN2016_CBJBXXEntity> result = ExecuteQuery<UC_SB_GN2016_CBJBXXEntity>(sql, param, System.Data.CommandType.Text, entityMap);

                // If several rows share the ZJ value, only the first row in the returned list is
                // used; with no row, null comes back, so callers must test for null before use.
                if (result.Count > 0)
                {
                    return result[0];
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        ///  查询出 UC_SB_GN2016_CBJBXX 所有实体
        /// </summary>
        ///<returns>返回查询出的 UC_SB_GN2016_CBJBXX Entity 的 List</returns>
        public List<UC_SB_GN2016_CBJBXXEntity> QueryUC_SB_GN2016_CBJBXXAll()
        {
            try
            {
                // No WHERE clause, so the whole table is read into one list in memory.
                String sql = "select * from [UC_SB_GN2016_CBJBXX]";

                // This overload takes no parameter list because the SQL text has no placeholders.
                List<UC_SB_GN2016_CBJBXXEntity> result = ExecuteQuery<UC_SB_GN2016_CBJBXXEntity>(sql, System.Data.CommandType.Text, entityMap);

                // An empty table yields null, not an empty list, so a caller that loops over the
                // result needs a null check first.
                if (result.Count > 0)
                {
                    return result;
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        ///  筛选查询出 UC_SB_GN2016_CBJBXX 实体
        /// </summary>
        /// <param name="entity">筛查条件</param>
        ///<returns>返回查询出的 UC_SB_GN2016_CBJBXX Entity 的 List</returns>
        public List<UC_SB_GN2016_CBJBXXEntity> ScreenUC_SB_GN2016_CBJBXX(UC_SB_GN2016_CBJBXXEntity entity)
        {
            try
            {
                // Parameters must be added in exactly the order their placeholders are appended to
                // sql, because OleDb binds them by position.
                List<OleDbParameter> param = new List<OleDbParameter>();

                // The always-true "1=1" lets every later condition start with " and " whether or
                // not an earlier one was added; if no field is filled, the query returns the whole
                // table. The entity itself must not be null, since its properties are read
                // directly.
                String sql = "select * from [UC_SB_GN2016_CBJBXX] where 1=1";
                // A string field becomes a filter only when it is neither null nor empty, so this
                // method cannot search for rows whose column is empty; each filter is an exact
                // equality match, never a partial one.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] = @BBXMBM";
                    param.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] = @BBXMMC";
                    param.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += " and [BZ] = @BZ";
                    param.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CBFTXY))
                {
                    sql += " and [CBFTXY] = @CBFTXY";
                    param.Add(new OleDbParameter("@CBFTXY", entity.CBFTXY));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] = @CZWDBH";
                    param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, not with IsNullOrEmpty, so any non-null
                // value becomes a filter.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] = @GXR";
                    param.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] = @GXSJ";
                    param.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.QDRQ))
                {
                    sql += " and [QDRQ] = @QDRQ";
                    param.Add(new OleDbParameter("@QDRQ", entity.QDRQ));
                }
                if (!string.IsNullOrEmpty(entity.SJFSCBZEBZ))
                {
                    sql += " and [SJFSCBZEBZ] = @SJFSCBZEBZ";
                    param.Add(new OleDbParameter("@SJFSCBZEBZ", entity.SJFSCBZEBZ));
                }
                if (!string.IsNullOrEmpty(entity.SJFSCBZEJE))
                {
                    sql += " and [SJFSCBZEJE] = @SJFSCBZEJE";
                    param.Add(new OleDbParameter("@SJFSCBZEJE", entity.SJFSCBZEJE));
                }
                if (!string.IsNullOrEmpty(entity.SJSYZEBZ))
                {
                    sql += " and [SJSYZEBZ] = @SJSYZEBZ";
                    param.Add(new OleDbParameter("@SJSYZEBZ", entity.SJSYZEBZ));
                }
                if (!string.IsNullOrEmpty(entity.SJSYZEJE))
                {
                    sql += " and [SJSYZEJE] = @SJSYZEJE";
                    param.Add(new OleDbParameter("@SJSYZEJE", entity.SJSYZEJE));
                }
                if (!string.IsNullOrEmpty(entity.XH))
                {
                    sql += " and [XH] = @XH";
                    param.Add(new OleDbParameter("@XH", entity.XH));
                }
                if (!string.IsNullOrEmpty(entity.XYQSRQ))
                {
                    sql += " and [XYQSRQ] = @XYQSRQ";
                    param.Add(new OleDbParameter("@XYQSRQ", entity.XYQSRQ));
                }
                if (!string.IsNullOrEmpty(entity.XYZZRQ))
                {
                    sql += " and [XYZZRQ] = @XYZZRQ";
                    param.Add(new OleDbParameter("@XYZZRQ", entity.XYZZRQ));
                }
                if (!string.IsNullOrEmpty(entity.YQSYZEBZ))
                {
                    sql += " and [YQSYZEBZ] = @YQSYZEBZ";
                    param.Add(new OleDbParameter("@YQSYZEBZ", entity.YQSYZEBZ));
                }
                if (!string.IsNullOrEmpty(entity.YQSYZEJE))
                {
                    sql += " and [YQSYZEJE] = @YQSYZEJE";
                    param.Add(new OleDbParameter("@YQSYZEJE", entity.YQSYZEJE));
                }
                if (!string.IsNullOrEmpty(entity.YXSJNR))
                {
                    sql += " and [YXSJNR] = @YXSJNR";
                    param.Add(new OleDbParameter("@YXSJNR", entity.YXSJNR));
                }
                // Example: with only BZ = "a" and ZJ = "k" filled, sql ends as "select * from
                // [UC_SB_GN2016_CBJBXX] where 1=1 and [BZ] = @BZ and [ZJ] = @ZJ" and param holds
                // @BZ then @ZJ.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] = @ZJ";
                    param.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // The assembled text and its matching parameter list go to ExecuteQuery together
                // with entityMap.
                List<UC_SB_GN2016_CBJBXXEntity> result = ExecuteQuery<UC_SB_GN2016_CBJBXXEntity>(sql, param, System.Data.CommandType.Text, entityMap);

                // As in the other read methods, no matching row gives null rather than an empty
                // list.
                if (result.Count > 0)
                {
                    return result;
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        ///  插入 UC_SB_GN2016_CBJBXX
        /// </summary>
        /// <param name="entity">要插入的信息的实体</param>
        ///<returns>操作成功返回1</returns>
        public int InsertUC_SB_GN2016_CBJBXX(UC_SB_GN2016_CBJBXXEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes that test the same
                // conditions in the same order, so the nth column lines up with the nth
                // placeholder and the nth parameter.
                string sql = "insert into [UC_SB_GN2016_CBJBXX](";
                // Null or empty fields are left out of the statement entirely, so those columns
                // get whatever the database gives to columns omitted from an insert.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.CBFTXY))
                {
                    sql += "[CBFTXY],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // CZWDXH uses a plain null test here, and the values pass below must use the same
                // test or the column and value counts would differ.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.QDRQ))
                {
                    sql += "[QDRQ],";
                }
                if (!string.IsNullOrEmpty(entity.SJFSCBZEBZ))
                {
                    sql += "[SJFSCBZEBZ],";
                }
                if (!string.IsNullOrEmpty(entity.SJFSCBZEJE))
                {
                    sql += "[SJFSCBZEJE],";
                }
                if (!string.IsNullOrEmpty(entity.SJSYZEBZ))
                {
                    sql += "[SJSYZEBZ],";
                }
                if (!string.IsNullOrEmpty(entity.SJSYZEJE))
                {
                    sql += "[SJSYZEJE],";
                }
                if (!string.IsNullOrEmpty(entity.XH))
                {
                    sql += "[XH],";
                }
                if (!string.IsNullOrEmpty(entity.XYQSRQ))
                {
                    sql += "[XYQSRQ],";
                }
                if (!string.IsNullOrEmpty(entity.XYZZRQ))
                {
                    sql += "[XYZZRQ],";
                }
                if (!string.IsNullOrEmpty(entity.YQSYZEBZ))
                {
                    sql += "[YQSYZEBZ],";
                }
                if (!string.IsNullOrEmpty(entity.YQSYZEJE))
                {
                    sql += "[YQSYZEJE],";
                }
                if (!string.IsNullOrEmpty(entity.YXSJNR))
                {
                    sql += "[YXSJNR],";
                }
                // ZJ is inserted only when the caller has filled it; no key value is generated in
                // this method.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Drops the comma left after the last column. Example: with BZ and ZJ filled,
                // "insert into [UC_SB_GN2016_CBJBXX]([BZ],[ZJ]," becomes "insert into
                // [UC_SB_GN2016_CBJBXX]([BZ],[ZJ]".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";


                // Parameters are added in the same sequence as the columns above; because OleDb
                // binds by position, reordering one pass without the other would put values into
                // the wrong columns.
                List<OleDbParameter> param = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    param.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    param.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "@BZ,";
                    param.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CBFTXY))
                {
                    sql += "@CBFTXY,";
                    param.Add(new OleDbParameter("@CBFTXY", entity.CBFTXY));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // Same null test as the column pass for CZWDXH, keeping both lists the same
                // length.
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    param.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    param.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.QDRQ))
                {
                    sql += "@QDRQ,";
                    param.Add(new OleDbParameter("@QDRQ", entity.QDRQ));
                }
                if (!string.IsNullOrEmpty(entity.SJFSCBZEBZ))
                {
                    sql += "@SJFSCBZEBZ,";
                    param.Add(new OleDbParameter("@SJFSCBZEBZ", entity.SJFSCBZEBZ));
                }
                if (!string.IsNullOrEmpty(entity.SJFSCBZEJE))
                {
                    sql += "@SJFSCBZEJE,";
                    param.Add(new OleDbParameter("@SJFSCBZEJE", entity.SJFSCBZEJE));
                }
                if (!string.IsNullOrEmpty(entity.SJSYZEBZ))
                {
                    sql += "@SJSYZEBZ,";
                    param.Add(new OleDbParameter("@SJSYZEBZ", entity.SJSYZEBZ));
                }
                if (!string.IsNullOrEmpty(entity.SJSYZEJE))
                {
                    sql += "@SJSYZEJE,";
                    param.Add(new OleDbParameter("@SJSYZEJE", entity.SJSYZEJE));
                }
                if (!string.IsNullOrEmpty(entity.XH))
                {
                    sql += "@XH,";
                    param.Add(new OleDbParameter("@XH", entity.XH));
                }
                if (!string.IsNullOrEmpty(entity.XYQSRQ))
                {
                    sql += "@XYQSRQ,";
                    param.Add(new OleDbParameter("@XYQSRQ", entity.XYQSRQ));
                }
                if (!string.IsNullOrEmpty(entity.XYZZRQ))
                {
                    sql += "@XYZZRQ,";
                    param.Add(new OleDbParameter("@XYZZRQ", entity.XYZZRQ));
                }
                if (!string.IsNullOrEmpty(entity.YQSYZEBZ))
                {
                    sql += "@YQSYZEBZ,";
                    param.Add(new OleDbParameter("@YQSYZEBZ", entity.YQSYZEBZ));
                }
                if (!string.IsNullOrEmpty(entity.YQSYZEJE))
                {
                    sql += "@YQSYZEJE,";
                    param.Add(new OleDbParameter("@YQSYZEJE", entity.YQSYZEJE));
                }
                if (!string.IsNullOrEmpty(entity.YXSJNR))
                {
                    sql += "@YXSJNR,";
                    param.Add(new OleDbParameter("@YXSJNR", entity.YXSJNR));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    param.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the comma after the last placeholder; the earlier example ends as
                // "values (@BZ,@ZJ)" with param holding @BZ then @ZJ.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Returns whatever ExecuteCompilation in the base class reports for the statement.
                return ExecuteCompilation(sql, param, System.Data.CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        ///  更新 UC_SB_GN2016_CBJBXX
        /// </summary>
        /// <param name="entity">要更新的信息的实体</param>
        ///<returns>操作成功返回1</returns>
        public int UpdateUC_SB_GN2016_CBJBXX(UC_SB_GN2016_CBJBXXEntity entity)
        {
            try
            {
                // Unlike insert, every non-key column is written on each call: filled fields take
                // their value and empty ones are set to DBNull, so an entity with only some fields
                // filled clears the rest of that row.
                string sql = "update [UC_SB_GN2016_CBJBXX] set ";

                List<OleDbParameter> param = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    param.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // The SQL fragment is the same in both branches; only the parameter value
                    // differs, so the text always carries 19 assignments plus the key.
                    sql += "[BBXMBM] = @BBXMBM,";
                    param.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    param.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    param.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ] = @BZ,";
                    param.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    sql += "[BZ] = @BZ,";
                    param.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CBFTXY))
                {
                    sql += "[CBFTXY] = @CBFTXY,";
                    param.Add(new OleDbParameter("@CBFTXY", entity.CBFTXY));
                }
                else
                {
                    sql += "[CBFTXY] = @CBFTXY,";
                    param.Add(new OleDbParameter("@CBFTXY", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    param.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is written as DBNull only when it is null; any other value is written as
                // it is.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    param.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    param.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    param.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    param.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    param.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QDRQ))
                {
                    sql += "[QDRQ] = @QDRQ,";
                    param.Add(new OleDbParameter("@QDRQ", entity.QDRQ));
                }
                else
                {
                    sql += "[QDRQ] = @QDRQ,";
                    param.Add(new OleDbParameter("@QDRQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SJFSCBZEBZ))
                {
                    sql += "[SJFSCBZEBZ] = @SJFSCBZEBZ,";
                    param.Add(new OleDbParameter("@SJFSCBZEBZ", entity.SJFSCBZEBZ));
                }
                else
                {
                    sql += "[SJFSCBZEBZ] = @SJFSCBZEBZ,";
                    param.Add(new OleDbParameter("@SJFSCBZEBZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SJFSCBZEJE))
                {
                    sql += "[SJFSCBZEJE] = @SJFSCBZEJE,";
                    param.Add(new OleDbParameter("@SJFSCBZEJE", entity.SJFSCBZEJE));
                }
                else
                {
                    sql += "[SJFSCBZEJE] = @SJFSCBZEJE,";
                    param.Add(new OleDbParameter("@SJFSCBZEJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SJSYZEBZ))
                {
                    sql += "[SJSYZEBZ] = @SJSYZEBZ,";
                    param.Add(new OleDbParameter("@SJSYZEBZ", entity.SJSYZEBZ));
                }
                else
                {
                    sql += "[SJSYZEBZ] = @SJSYZEBZ,";
                    param.Add(new OleDbParameter("@SJSYZEBZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SJSYZEJE))
                {
                    sql += "[SJSYZEJE] = @SJSYZEJE,";
                    param.Add(new OleDbParameter("@SJSYZEJE", entity.SJSYZEJE));
                }
                else
                {
                    sql += "[SJSYZEJE] = @SJSYZEJE,";
                    param.Add(new OleDbParameter("@SJSYZEJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XH))
                {
                    sql += "[XH] = @XH,";
                    param.Add(new OleDbParameter("@XH", entity.XH));
                }
                else
                {
                    sql += "[XH] = @XH,";
                    param.Add(new OleDbParameter("@XH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XYQSRQ))
                {
                    sql += "[XYQSRQ] = @XYQSRQ,";
                    param.Add(new OleDbParameter("@XYQSRQ", entity.XYQSRQ));
                }
                else
                {
                    sql += "[XYQSRQ] = @XYQSRQ,";
                    param.Add(new OleDbParameter("@XYQSRQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XYZZRQ))
                {
                    sql += "[XYZZRQ] = @XYZZRQ,";
                    param.Add(new OleDbParameter("@XYZZRQ", entity.XYZZRQ));
                }
                else
                {
                    sql += "[XYZZRQ] = @XYZZRQ,";
                    param.Add(new OleDbParameter("@XYZZRQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YQSYZEBZ))
                {
                    sql += "[YQSYZEBZ] = @YQSYZEBZ,";
                    param.Add(new OleDbParameter("@YQSYZEBZ", entity.YQSYZEBZ));
                }
                else
                {
                    sql += "[YQSYZEBZ] = @YQSYZEBZ,";
                    param.Add(new OleDbParameter("@YQSYZEBZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YQSYZEJE))
                {
                    sql += "[YQSYZEJE] = @YQSYZEJE,";
                    param.Add(new OleDbParameter("@YQSYZEJE", entity.YQSYZEJE));
                }
                else
                {
                    sql += "[YQSYZEJE] = @YQSYZEJE,";
                    param.Add(new OleDbParameter("@YQSYZEJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YXSJNR))
                {
                    sql += "[YXSJNR] = @YXSJNR,";
                    param.Add(new OleDbParameter("@YXSJNR", entity.YXSJNR));
                }
                else
                {
                    sql += "[YXSJNR] = @YXSJNR,";
                    param.Add(new OleDbParameter("@YXSJNR", DBNull.Value));
                }
                // Strips the comma after the last assignment. Example: with only BZ filled, the
                // text becomes "update [UC_SB_GN2016_CBJBXX] set [BBXMBM] = @BBXMBM,...,[YXSJNR] =
                // @YXSJNR where ZJ = @ZJ", with one real value, 18 DBNull values and then the key.
                sql = sql.Substring(0, sql.Length - 1);
                sql += " where ZJ = @ZJ";

                // The key parameter goes last because its placeholder comes last in the text; ZJ
                // never appears in the SET list, so this method cannot change a row's key, and if
                // no row has this ZJ nothing is updated.
                param.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // Returns whatever the base class reports for the update statement.
                return ExecuteCompilation(sql, param, System.Data.CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        ///  删除 UC_SB_GN2016_CBJBXX
        /// </summary>
        /// <param name="deleteGUID">删除的GUID</param>
        ///<returns>操作成功返回1</returns>
        public int DeleteUC_SB_GN2016_CBJBXX(string deleteGUID)
        {
            try
            {
                // Deletes by the key column ZJ, with the value passed as a parameter.
                String sql = "delete from [UC_SB_GN2016_CBJBXX] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> param = new List<OleDbParameter>();
                param.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // Returns whatever ExecuteCompilation reports; when no row matches, nothing is
                // deleted.
                return ExecuteCompilation(sql, param, System.Data.CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        ///  删除 UC_SB_GN2016_CBJBXX
        /// </summary>
        /// <param name="deleteGUID">删除的表的网点编号</param>
        ///<returns>操作成功返回1</returns>
        public int DeleteUC_SB_GN2016_CBJBXXALL(string deleteGUID)
        {
            try
            {
                // Despite the parameter name, the match is on CZWDBH, so every row sharing that
                // value is removed by this one statement, not a single row by key.
                String sql = "delete from [UC_SB_GN2016_CBJBXX] where [CZWDBH] = @DeleteGUID";

                List<OleDbParameter> param = new List<OleDbParameter>();
                param.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // All matching rows are deleted in one call; the result is whatever the base class
                // reports for the statement.
                return ExecuteCompilation(sql, param, System.Data.CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }


    }
}
