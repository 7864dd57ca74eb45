/*
 * Reads, filters, inserts, updates and deletes rows of the UC_SB_SDSNBAHZNSYBAYHXXQD table through
 * parameterized OleDb SQL text, and maps rows to UC_SB_SDSNBAHZNSYBAYHXXQDEntity objects. Each
 * method builds an SQL string and its OleDbParameter list side by side. It then hands both to the
 * inherited ExecuteQuery for reads or ExecuteCompilation for writes. The entityMap, filled once in
 * the constructor, goes with every read so ExecuteQuery can pair result columns with entity
 * properties. A string field counts as present when it is neither null nor empty, and CZWDXH
 * counts as present when it is not null; the filter, insert and update builders all apply this
 * test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Gets its query and write helpers from SDSNBBaseDAL. Its only state is the column map, which
    /// nothing changes after construction.
    /// </summary>
    public class UC_SB_SDSNBAHZNSYBAYHXXQDDAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Column-to-property map passed to every ExecuteQuery call. Each key equals its value, so
        /// table columns and entity properties share names one to one. The filter, insert and
        /// update builders below list the same names again by hand, so a new column has to be added
        /// in every one of those places.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_SB_SDSNBAHZNSYBAYHXXQDDAL()
        {
            // Dictionary.Add throws ArgumentException on a duplicate key, so each of the sixteen
            // names may appear only once here or the constructor fails.
            this.entityMap.Add("BBXMBM", "BBXMBM");
            this.entityMap.Add("BBXMMC", "BBXMMC");
            this.entityMap.Add("BY1", "BY1");
            this.entityMap.Add("BY2", "BY2");
            this.entityMap.Add("BY3", "BY3");
            this.entityMap.Add("BY4", "BY4");
            this.entityMap.Add("FZJGZGSWJG", "FZJGZGSWJG");
            this.entityMap.Add("CZWDBH", "CZWDBH");
            this.entityMap.Add("CZWDXH", "CZWDXH");
            this.entityMap.Add("GXR", "GXR");
            this.entityMap.Add("GXSJ", "GXSJ");
            this.entityMap.Add("NSRMC", "NSRMC");
            this.entityMap.Add("NSRSBH", "NSRSBH");
            this.entityMap.Add("YHXMDM", "YHXMDM");
            this.entityMap.Add("YHXMMC", "YHXMMC");
            this.entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 查询纳税人财务报表内部项目对应财务报表小项(UC_SB_SDSNBAHZNSYBAYHXXQD)
        /// </summary>
        /// <param name="queryGUID">主键</param>
        /// <returns>查询到的纳税人财务报表内部项目对应财务报表小项(UC_SB_SDSNBAHZNSYBAYHXXQD)对象</returns>
        public UC_SB_SDSNBAHZNSYBAYHXXQDEntity QueryUC_SB_SDSNBAHZNSYBAYHXXQDByGUID(string queryGUID)
        {
            try
            {
                // Compares ZJ for exact equality, unlike the filter method, which matches the same
                // column with LIKE.
                string strQuerySQL = @"select * from [UC_SB_SDSNBAHZNSYBAYHXXQD] where [ZJ] = @QueryGUID";
                List<OleDbParameter> listParameters = new List<OleDbParameter>();
                // OleDb binds values by their position in the list, so @QueryGUID only marks where
                // the single value goes. One marker matches one parameter.
                listParameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_SDSNBAHZNSYBAYHXXQDEntity> listEntity = ExecuteQuery<UC_SB_SDSNBAHZNSYBAYHXXQDEntity>(strQuerySQL, listParameters, CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first one returned is used. No match
                // gives null rather than an exception, so callers must check for null before using
                // the result.
                if (listEntity.Count > 0)
                {
                    return listEntity[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception err)
            {
                // Every method in this class catches any exception and throws it again, so
                // database and mapping failures reach the caller. Nothing is logged, retried or
                // converted here.
                throw err;
            }
        }

        /// <summary>
        /// 查询所有纳税人财务报表内部项目对应财务报表小项(UC_SB_SDSNBAHZNSYBAYHXXQD)
        /// </summary>
        /// <returns>查询到的所有的纳税人财务报表内部项目对应财务报表小项(UC_SB_SDSNBAHZNSYBAYHXXQD)对象</returns>
        public List<UC_SB_SDSNBAHZNSYBAYHXXQDEntity> QueryUC_SB_SDSNBAHZNSYBAYHXXQDAll()
        {
            try
            {
                string strQuerySQL = @"select * from [UC_SB_SDSNBAHZNSYBAYHXXQD]";
                // Uses the ExecuteQuery overload that takes no parameter list, because the
                // statement has no markers.
                List<UC_SB_SDSNBAHZNSYBAYHXXQDEntity> listEntity = ExecuteQuery<UC_SB_SDSNBAHZNSYBAYHXXQDEntity>(strQuerySQL, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so a caller that loops over the
                // result must test for null first.
                if (listEntity.Count > 0)
                {
                    return listEntity;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 筛选纳税人财务报表内部项目对应财务报表小项(UC_SB_SDSNBAHZNSYBAYHXXQD)
        /// </summary>
        /// <param name="entity">筛选条件</param>
        /// <returns>筛选出来的纳税人财务报表内部项目对应财务报表小项(UC_SB_SDSNBAHZNSYBAYHXXQD)对象</returns>
        public List<UC_SB_SDSNBAHZNSYBAYHXXQDEntity> ScreenUC_SB_SDSNBAHZNSYBAYHXXQD(UC_SB_SDSNBAHZNSYBAYHXXQDEntity entity)
        {
            try
            {
                // The entity must not be null, because the first property read below would throw a
                // NullReferenceException, which the catch then throws again.
                List<OleDbParameter> listParameters = new List<OleDbParameter>();
                // "where 1=1" is always true, so every condition below can start with " and" no
                // matter which filters come first. With no filter set, the statement returns the
                // whole table.
                string strQuerySQL = @"select * from [UC_SB_SDSNBAHZNSYBAYHXXQD] where 1=1";
                // A null or empty string adds no condition, so an empty value means "any" rather
                // than "match empty". The value is wrapped in % on both sides, so BBXMBM "12"
                // matches "12", "A123" and "120".
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strQuerySQL += @" and [BBXMBM] like '%'+@BBXMBM+'%'";
                    listParameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strQuerySQL += @" and [BBXMMC] like '%'+@BBXMMC+'%'";
                    listParameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    strQuerySQL += @" and [BY1] like '%'+@BY1+'%'";
                    listParameters.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    strQuerySQL += @" and [BY2] like '%'+@BY2+'%'";
                    listParameters.Add(new OleDbParameter("@BY2", entity.BY2));
                }
                if (!string.IsNullOrEmpty(entity.BY3))
                {
                    strQuerySQL += @" and [BY3] like '%'+@BY3+'%'";
                    listParameters.Add(new OleDbParameter("@BY3", entity.BY3));
                }
                if (!string.IsNullOrEmpty(entity.BY4))
                {
                    strQuerySQL += @" and [BY4] like '%'+@BY4+'%'";
                    listParameters.Add(new OleDbParameter("@BY4", entity.BY4));
                }
                if (!string.IsNullOrEmpty(entity.FZJGZGSWJG))
                {
                    strQuerySQL += @" and [FZJGZGSWJG] like '%'+@FZJGZGSWJG+'%'";
                    listParameters.Add(new OleDbParameter("@FZJGZGSWJG", entity.FZJGZGSWJG));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strQuerySQL += @" and [CZWDBH] like '%'+@CZWDBH+'%'";
                    listParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null and is compared with = instead of LIKE, so
                // any non-null value becomes an exact-match condition.
                if (entity.CZWDXH != null)
                {
                    strQuerySQL += @" and [CZWDXH] = @CZWDXH";
                    listParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strQuerySQL += @" and [GXR] like '%'+@GXR+'%'";
                    listParameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // GXSJ is filtered as text with LIKE like the other strings, so a partial value
                // such as a leading fragment matches every row whose GXSJ contains it anywhere.
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strQuerySQL += @" and [GXSJ] like '%'+@GXSJ+'%'";
                    listParameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    strQuerySQL += @" and [NSRMC] like '%'+@NSRMC+'%'";
                    listParameters.Add(new OleDbParameter("@NSRMC", entity.NSRMC));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    strQuerySQL += @" and [NSRSBH] like '%'+@NSRSBH+'%'";
                    listParameters.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.YHXMDM))
                {
                    strQuerySQL += @" and [YHXMDM] like '%'+@YHXMDM+'%'";
                    listParameters.Add(new OleDbParameter("@YHXMDM", entity.YHXMDM));
                }
                if (!string.IsNullOrEmpty(entity.YHXMMC))
                {
                    strQuerySQL += @" and [YHXMMC] like '%'+@YHXMMC+'%'";
                    listParameters.Add(new OleDbParameter("@YHXMMC", entity.YHXMMC));
                }
                // ZJ is matched here as a substring, so a partial key can return several rows. Use
                // QueryUC_SB_SDSNBAHZNSYBAYHXXQDByGUID for an exact key lookup.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strQuerySQL += @" and [ZJ] like '%'+@ZJ+'%'";
                    listParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Each block appends its marker and its parameter together and in the same order.
                // OleDb binding by position depends on this. Moving a marker without its parameter
                // would shift every later value onto the wrong column.
                List<UC_SB_SDSNBAHZNSYBAYHXXQDEntity> listEntity = ExecuteQuery<UC_SB_SDSNBAHZNSYBAYHXXQDEntity>(strQuerySQL, listParameters, CommandType.Text, entityMap);
                // No matching rows gives null, just as the other list reads do, so callers cannot
                // tell "no match" from "empty table" by the result alone.
                if (listEntity.Count > 0)
                {
                    return listEntity;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 插入纳税人财务报表内部项目对应财务报表小项(UC_SB_SDSNBAHZNSYBAYHXXQD)
        /// </summary>
        /// <param name="entity">要插入的纳税人财务报表内部项目对应财务报表小项(UC_SB_SDSNBAHZNSYBAYHXXQD)对象</param>
        /// <returns>插入结果（1表示成功）</returns>
        public int InsertUC_SB_SDSNBAHZNSYBAYHXXQD(UC_SB_SDSNBAHZNSYBAYHXXQDEntity entity)
        {
            try
            {
                // The insert is built in two passes, first the column list and then the values
                // list. The same sixteen tests run in the same order in both passes, so the n-th
                // column named always pairs with the n-th marker and parameter.
                string strInsertSQL = @"insert into [UC_SB_SDSNBAHZNSYBAYHXXQD](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                    strInsertSQL += @"[BBXMBM],";
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                    strInsertSQL += @"[BBXMMC],";
                if (!string.IsNullOrEmpty(entity.BY1))
                    strInsertSQL += @"[BY1],";
                if (!string.IsNullOrEmpty(entity.BY2))
                    strInsertSQL += @"[BY2],";
                if (!string.IsNullOrEmpty(entity.BY3))
                    strInsertSQL += @"[BY3],";
                if (!string.IsNullOrEmpty(entity.BY4))
                    strInsertSQL += @"[BY4],";
                if (!string.IsNullOrEmpty(entity.FZJGZGSWJG))
                    strInsertSQL += @"[FZJGZGSWJG],";
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                    strInsertSQL += @"[CZWDBH],";
                // The null test on CZWDXH here must match the one in the values pass below, or the
                // column count and value count would differ.
                if (entity.CZWDXH != null)
                    strInsertSQL += @"[CZWDXH],";
                if (!string.IsNullOrEmpty(entity.GXR))
                    strInsertSQL += @"[GXR],";
                if (!string.IsNullOrEmpty(entity.GXSJ))
                    strInsertSQL += @"[GXSJ],";
                if (!string.IsNullOrEmpty(entity.NSRMC))
                    strInsertSQL += @"[NSRMC],";
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                    strInsertSQL += @"[NSRSBH],";
                if (!string.IsNullOrEmpty(entity.YHXMDM))
                    strInsertSQL += @"[YHXMDM],";
                if (!string.IsNullOrEmpty(entity.YHXMMC))
                    strInsertSQL += @"[YHXMMC],";
                // ZJ is written only if the caller set it, and nothing in this method creates a
                // key.
                if (!string.IsNullOrEmpty(entity.ZJ))
                    strInsertSQL += @"[ZJ],";

                // Removes the comma left after the last column name. Example: with only BBXMBM and
                // ZJ set, the text becomes "insert into [UC_SB_SDSNBAHZNSYBAYHXXQD]([BBXMBM],[ZJ]"
                // before ") values (" is appended.
                strInsertSQL = strInsertSQL.Substring(0, strInsertSQL.Length - 1);
                strInsertSQL += @") values (";

                // Parameters are added only for the fields that the column pass included, in the
                // same order, because OleDb binds them by position.
                List<OleDbParameter> listParameters = new List<OleDbParameter>();
                                // Same condition as the matching column test above. Columns
                                // skipped in both passes are left out of the statement, so the
                                // table's own default or NULL applies to them.
                                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strInsertSQL += @"@BBXMBM,";
                    listParameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strInsertSQL += @"@BBXMMC,";
                    listParameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    strInsertSQL += @"@BY1,";
                    listParameters.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    strInsertSQL += @"@BY2,";
                    listParameters.Add(new OleDbParameter("@BY2", entity.BY2));
                }
                                if (!string.IsNullOrEmpty(entity.BY3))
                {
                    strInsertSQL += @"@BY3,";
                    listParameters.Add(new OleDbParameter("@BY3", entity.BY3));
                }
                                if (!string.IsNullOrEmpty(entity.BY4))
                {
                    strInsertSQL += @"@BY4,";
                    listParameters.Add(new OleDbParameter("@BY4", entity.BY4));
                }
                                if (!string.IsNullOrEmpty(entity.FZJGZGSWJG))
                {
                    strInsertSQL += @"@FZJGZGSWJG,";
                    listParameters.Add(new OleDbParameter("@FZJGZGSWJG", entity.FZJGZGSWJG));
                }
                                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strInsertSQL += @"@CZWDBH,";
                    listParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                                if (entity.CZWDXH != null)
                {
                    strInsertSQL += @"@CZWDXH,";
                    listParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strInsertSQL += @"@GXR,";
                    listParameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strInsertSQL += @"@GXSJ,";
                    listParameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    strInsertSQL += @"@NSRMC,";
                    listParameters.Add(new OleDbParameter("@NSRMC", entity.NSRMC));
                }
                                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    strInsertSQL += @"@NSRSBH,";
                    listParameters.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
                }
                                if (!string.IsNullOrEmpty(entity.YHXMDM))
                {
                    strInsertSQL += @"@YHXMDM,";
                    listParameters.Add(new OleDbParameter("@YHXMDM", entity.YHXMDM));
                }
                                if (!string.IsNullOrEmpty(entity.YHXMMC))
                {
                    strInsertSQL += @"@YHXMMC,";
                    listParameters.Add(new OleDbParameter("@YHXMMC", entity.YHXMMC));
                }
                                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strInsertSQL += @"@ZJ,";
                    listParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                
                // Removes the comma after the last marker. Continuing the example, the full
                // statement ends "values (@BBXMBM,@ZJ)", with two parameters in that order.
                strInsertSQL = strInsertSQL.Substring(0, strInsertSQL.Length - 1);
                strInsertSQL += @")";
                // The statement and parameter list are passed together. The count of markers
                // equals the count of parameters because both came from the same conditions.
                return ExecuteCompilation(strInsertSQL, listParameters, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }  
        
        
        /// <summary>
        /// 更新纳税人财务报表内部项目对应财务报表小项(UC_SB_SDSNBAHZNSYBAYHXXQD)
        /// </summary>
        /// <param name="entity">要更新的纳税人财务报表内部项目对应财务报表小项(UC_SB_SDSNBAHZNSYBAYHXXQD)对象</param>
        /// <returns>更新结果（1表示成功）</returns>
        public int UpdateUC_SB_SDSNBAHZNSYBAYHXXQD(UC_SB_SDSNBAHZNSYBAYHXXQDEntity entity)
        {
            try
            {
                // Unlike the insert, this writes every column except ZJ on each call, so the
                // statement text and the parameter order are the same every time.
                string strUpdateSQL = @"update [UC_SB_SDSNBAHZNSYBAYHXXQD] set ";
                List<OleDbParameter> listParameters = new List<OleDbParameter>();
                                                                                // A null or empty field is written as DBNull.Value,
                                                                                // which clears that column. Example: an entity with
                                                                                // only NSRMC and ZJ set updates NSRMC and sets the
                                                                                // other fourteen non-key columns to NULL. To change
                                                                                // one field safely, load the full row first, for
                                                                                // example with the key query, then change it and
                                                                                // pass it here.
                                                                                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strUpdateSQL += @"[BBXMBM] = @BBXMBM,";
                    listParameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                { 
                    // Both branches append the same SET text and differ only in the value bound.
                    // Every column therefore always gets exactly one marker and one parameter in a
                    // fixed order.
                    strUpdateSQL += @"[BBXMBM] = @BBXMBM,";
                    listParameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                                                        }
                                                                                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strUpdateSQL += @"[BBXMMC] = @BBXMMC,";
                    listParameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                { 
                    strUpdateSQL += @"[BBXMMC] = @BBXMMC,";
                    listParameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                                                        }
                                                                                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    strUpdateSQL += @"[BY1] = @BY1,";
                    listParameters.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                else
                { 
                    strUpdateSQL += @"[BY1] = @BY1,";
                    listParameters.Add(new OleDbParameter("@BY1", DBNull.Value));
                                                        }
                                                                                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    strUpdateSQL += @"[BY2] = @BY2,";
                    listParameters.Add(new OleDbParameter("@BY2", entity.BY2));
                }
                else
                { 
                    strUpdateSQL += @"[BY2] = @BY2,";
                    listParameters.Add(new OleDbParameter("@BY2", DBNull.Value));
                                                        }
                                                                                if (!string.IsNullOrEmpty(entity.BY3))
                {
                    strUpdateSQL += @"[BY3] = @BY3,";
                    listParameters.Add(new OleDbParameter("@BY3", entity.BY3));
                }
                else
                { 
                    strUpdateSQL += @"[BY3] = @BY3,";
                    listParameters.Add(new OleDbParameter("@BY3", DBNull.Value));
                                                        }
                                                                                if (!string.IsNullOrEmpty(entity.BY4))
                {
                    strUpdateSQL += @"[BY4] = @BY4,";
                    listParameters.Add(new OleDbParameter("@BY4", entity.BY4));
                }
                else
                { 
                    strUpdateSQL += @"[BY4] = @BY4,";
                    listParameters.Add(new OleDbParameter("@BY4", DBNull.Value));
                                                        }
                                                                                if (!string.IsNullOrEmpty(entity.FZJGZGSWJG))
                {
                    strUpdateSQL += @"[FZJGZGSWJG] = @FZJGZGSWJG,";
                    listParameters.Add(new OleDbParameter("@FZJGZGSWJG", entity.FZJGZGSWJG));
                }
                else
                { 
                    strUpdateSQL += @"[FZJGZGSWJG] = @FZJGZGSWJG,";
                    listParameters.Add(new OleDbParameter("@FZJGZGSWJG", DBNull.Value));
                                                        }
                                                                                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strUpdateSQL += @"[CZWDBH] = @CZWDBH,";
                    listParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                { 
                    strUpdateSQL += @"[CZWDBH] = @CZWDBH,";
                    listParameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                                                        }
                                                                                // CZWDXH follows the same rule with a null test: a
                                                                                // null value clears the stored column instead of
                                                                                // leaving it unchanged.
                                                                                if (entity.CZWDXH != null)
                {
                    strUpdateSQL += @"[CZWDXH] = @CZWDXH,";
                    listParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                { 
                    strUpdateSQL += @"[CZWDXH] = @CZWDXH,";
                    listParameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                                                        }
                                                                                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strUpdateSQL += @"[GXR] = @GXR,";
                    listParameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                { 
                    strUpdateSQL += @"[GXR] = @GXR,";
                    listParameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                                                        }
                                                                                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strUpdateSQL += @"[GXSJ] = @GXSJ,";
                    listParameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                { 
                    strUpdateSQL += @"[GXSJ] = @GXSJ,";
                    listParameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                                                        }
                                                                                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    strUpdateSQL += @"[NSRMC] = @NSRMC,";
                    listParameters.Add(new OleDbParameter("@NSRMC", entity.NSRMC));
                }
                else
                { 
                    strUpdateSQL += @"[NSRMC] = @NSRMC,";
                    listParameters.Add(new OleDbParameter("@NSRMC", DBNull.Value));
                                                        }
                                                                                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    strUpdateSQL += @"[NSRSBH] = @NSRSBH,";
                    listParameters.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
                }
                else
                { 
                    strUpdateSQL += @"[NSRSBH] = @NSRSBH,";
                    listParameters.Add(new OleDbParameter("@NSRSBH", DBNull.Value));
                                                        }
                                                                                if (!string.IsNullOrEmpty(entity.YHXMDM))
                {
                    strUpdateSQL += @"[YHXMDM] = @YHXMDM,";
                    listParameters.Add(new OleDbParameter("@YHXMDM", entity.YHXMDM));
                }
                else
                { 
                    strUpdateSQL += @"[YHXMDM] = @YHXMDM,";
                    listParameters.Add(new OleDbParameter("@YHXMDM", DBNull.Value));
                                                        }
                                                                                if (!string.IsNullOrEmpty(entity.YHXMMC))
                {
                    strUpdateSQL += @"[YHXMMC] = @YHXMMC,";
                    listParameters.Add(new OleDbParameter("@YHXMMC", entity.YHXMMC));
                }
                else
                { 
                    strUpdateSQL += @"[YHXMMC] = @YHXMMC,";
                    listParameters.Add(new OleDbParameter("@YHXMMC", DBNull.Value));
                                                        }
                                
                // Removes the comma after the last SET item, YHXMMC, before the WHERE clause is
                // added.
                strUpdateSQL = strUpdateSQL.Substring(0, strUpdateSQL.Length - 1);
                // The key condition comes after all SET markers, so its parameter must be added
                // last, as the next line does, to line up with the last marker.
                strUpdateSQL += @" where ZJ = @ZJ";
                // ZJ is used only to find the row and is never in the SET list, so this method
                // cannot change a row's key.
                listParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // If no row has this ZJ, the statement changes nothing and raises no error, so
                // only the returned value shows whether a row was touched.
                return ExecuteCompilation(strUpdateSQL, listParameters, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }   

        /// <summary>
        /// 根据指定主键删除纳税人财务报表内部项目对应财务报表小项(UC_SB_SDSNBAHZNSYBAYHXXQD)
        /// </summary>
        /// <param name="deleteGUID">指定的主键</param>
        /// <returns>删除的记录数量</returns>
        public int DeleteUC_SB_SDSNBAHZNSYBAYHXXQD(string deleteGUID)
        {
            try
            {
                // Compares the key for exact equality, so a partial key deletes nothing, unlike
                // the LIKE match in the filter method.
                string strDeleteSQL = @"delete from [UC_SB_SDSNBAHZNSYBAYHXXQD] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> listParameters = new List<OleDbParameter>();
                listParameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(strDeleteSQL, listParameters, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Deletes every row whose CZWDBH equals the argument exactly. Unlike the key delete, one
        /// call can remove many rows.
        /// </summary>
        public int DeleteUC_SB_SDSNBAHZNSYBAYHXXQDbyCZWDBH(string CZWDBH)
        {
            try
            {
                // The comparison uses = rather than LIKE, so "12" removes rows with CZWDBH "12"
                // but not rows with "120".
                string strDeleteSQL = @"delete from [UC_SB_SDSNBAHZNSYBAYHXXQD] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> listParameters = new List<OleDbParameter>();
                listParameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // Passes back the value from ExecuteCompilation as it is, with nothing checked or
                // changed on the way.
                return ExecuteCompilation(strDeleteSQL, listParameters, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }    
    }
}
