/*
 * Reads and writes rows of the [UC_SB_NDGLYWWL001] table through OLE DB and turns them into
 * UC_SB_NDGLYWWL001Entity objects. The constructor fills a property-to-column map, and every query
 * passes that map to the inherited ExecuteQuery. Inserts, updates and deletes go through the
 * inherited ExecuteCompilation and hand back its int result unchanged. Each statement is built as
 * text with @-named OleDbParameter values, and placeholders and parameters are appended in the
 * same order. ZJ serves as the row key for lookup, update and delete by GUID, while CZWDBH gives a
 * second delete path that can remove several rows at once.
 */
using System;
using System.Data.OleDb;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_NDGLYWWL001 数据访问类
    /// </summary>
    public  class UC_SB_NDGLYWWL001DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// 实体类和表字段的映射
        /// </summary>
        private Dictionary<string, string> entityMap = new System.Collections.Generic.Dictionary<string, string>();
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_NDGLYWWL001DAL()
        {
            // Each of the 14 entries maps a property name to a column of the same name.
            // Dictionary.Add throws on a repeated key, so a name may appear only once. Adding a
            // column means adding an entry here as well as matching branches in the screen, insert
            // and update builders.
            entityMap.Add("BBXMBM","BBXMBM");
            entityMap.Add("BBXMMC","BBXMMC");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("DZ","DZ");
            entityMap.Add("FDDBR","FDDBR");
            entityMap.Add("GJDQ","GJDQ");
            entityMap.Add("GLFMC","GLFMC");
            entityMap.Add("GLGXLX","GLGXLX");
            entityMap.Add("GXR","GXR");
            entityMap.Add("GXSJ","GXSJ");
            entityMap.Add("HC","HC");
            entityMap.Add("NSRSBH","NSRSBH");
            entityMap.Add("ZJ","ZJ");
        }

        /// <summary>
        /// 根据guid查询UC_SB_NDGLYWWL001的一条记录
        /// </summary>
        /// <returns>UC_SB_NDGLYWWL001Entity的一条记录</returns>
        public UC_SB_NDGLYWWL001Entity QueryUC_SB_NDGLYWWL001ByGUID(string queryGUID)
        {
            try
            {
                // ZJ is the lookup key here, and the GUID is bound as a parameter rather than
                // spliced into the command text.
                string cmdText = "select * from [UC_SB_NDGLYWWL001] where [ZJ] = @QueryGUID";

                // OleDbCommand binds text-command parameters by position rather than by name. For
                // that reason every builder in this class adds parameters in the same order their
                // placeholders appear.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add( new OleDbParameter("@QueryGUID" ,queryGUID) );
                List<UC_SB_NDGLYWWL001Entity> entity = ExecuteQuery<UC_SB_NDGLYWWL001Entity>(cmdText, parameters, CommandType.Text, entityMap);
                // If several rows share the ZJ value, only the first one returned is used. No
                // matching row gives null, so callers must test the result for null instead of
                // expecting an exception.
                if (entity.Count > 0)
                {
                    return entity[0];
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
        /// 实体查询
        /// </summary>
        public List<UC_SB_NDGLYWWL001Entity> QueryUC_SB_NDGLYWWL001All()
        {
            try
            {
                string cmdText = "select * from [UC_SB_NDGLYWWL001]";
                // This overload takes no parameter list, and the whole table comes back in
                // whatever order the provider returns it.
                List<UC_SB_NDGLYWWL001Entity> entity = ExecuteQuery<UC_SB_NDGLYWWL001Entity>(cmdText, CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list, so a caller that loops over
                // the result must check for null first.
                if (entity.Count > 0)
                {
                    return entity;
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
        /// 实体查询
        /// </summary>
        public List<UC_SB_NDGLYWWL001Entity> ScreenUC_SB_NDGLYWWL001(UC_SB_NDGLYWWL001Entity entity)
        {
            try
            {
                // entity must not be null, because every branch below reads its properties.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true 1=1 lets each optional filter begin with " and" without tracking
                // whether it is the first condition.
                string cmdText = "select * from [UC_SB_NDGLYWWL001] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // String filters are substring matches: SQL concatenation wraps the value in %
                    // on both sides. For example, BBXMMC = "abc" matches any row whose BBXMMC
                    // contains abc anywhere. A null or empty property adds no filter for that
                    // column.
                    cmdText += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    cmdText += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    cmdText += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than emptiness and compared with =, which
                // makes it the only exact-match filter in the screen.
                if(entity.CZWDXH != null)
                {
                    cmdText += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.DZ))
                {
                    cmdText += " and [DZ] like '%'+@DZ+'%'";
                    parameters.Add(new OleDbParameter("@DZ", entity.DZ));
                }
                if (!string.IsNullOrEmpty(entity.FDDBR))
                {
                    cmdText += " and [FDDBR] like '%'+@FDDBR+'%'";
                    parameters.Add(new OleDbParameter("@FDDBR", entity.FDDBR));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    cmdText += " and [GJDQ] like '%'+@GJDQ+'%'";
                    parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    cmdText += " and [GLFMC] like '%'+@GLFMC+'%'";
                    parameters.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                if (!string.IsNullOrEmpty(entity.GLGXLX))
                {
                    cmdText += " and [GLGXLX] like '%'+@GLGXLX+'%'";
                    parameters.Add(new OleDbParameter("@GLGXLX", entity.GLGXLX));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdText += " and [GXR] like '%'+@GXR+'%'";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    cmdText += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    cmdText += " and [HC] like '%'+@HC+'%'";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    cmdText += " and [NSRSBH] like '%'+@NSRSBH+'%'";
                    parameters.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Results are always sorted by CZWDXH, whichever filters applied. For example,
                // with only BBXMMC = "abc" and CZWDXH = 3 set, the text ends as "where 1=1 and
                // [BBXMMC] like '%'+@BBXMMC+'%' and [CZWDXH] = @CZWDXH order by [CZWDXH]", with
                // the two parameters in that same order.
                cmdText += " order by [CZWDXH]";

                List<UC_SB_NDGLYWWL001Entity> entitys = ExecuteQuery<UC_SB_NDGLYWWL001Entity>(cmdText, parameters, CommandType.Text, entityMap);
                // As with the full-table query, no match yields null rather than an empty list.
                if (entitys.Count > 0)
                {
                    return entitys;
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
        /// 实体插入
        /// </summary>
        public int InsertUC_SB_NDGLYWWL001(UC_SB_NDGLYWWL001Entity entity)
        {
            try
            {
                // Only properties that are set become columns. Any column left out receives
                // whatever the table supplies for an omitted column, not an explicit NULL from
                // this code.
                string cmdText = "insert into [UC_SB_NDGLYWWL001](";
            if (!string.IsNullOrEmpty(entity.BBXMBM))
            {
                    cmdText += "[BBXMBM],";
            }
            if (!string.IsNullOrEmpty(entity.BBXMMC))
            {
                    cmdText += "[BBXMMC],";
            }
            if (!string.IsNullOrEmpty(entity.CZWDBH))
            {
                    cmdText += "[CZWDBH],";
            }
            if(entity.CZWDXH != null)
            {
                    cmdText += "[CZWDXH],";
            }
            if (!string.IsNullOrEmpty(entity.DZ))
            {
                    cmdText += "[DZ],";
            }
            if (!string.IsNullOrEmpty(entity.FDDBR))
            {
                    cmdText += "[FDDBR],";
            }
            if (!string.IsNullOrEmpty(entity.GJDQ))
            {
                    cmdText += "[GJDQ],";
            }
            if (!string.IsNullOrEmpty(entity.GLFMC))
            {
                    cmdText += "[GLFMC],";
            }
            if (!string.IsNullOrEmpty(entity.GLGXLX))
            {
                    cmdText += "[GLGXLX],";
            }
            if (!string.IsNullOrEmpty(entity.GXR))
            {
                    cmdText += "[GXR],";
            }
            if (!string.IsNullOrEmpty(entity.GXSJ))
            {
                    cmdText += "[GXSJ],";
            }
            if (!string.IsNullOrEmpty(entity.HC))
            {
                    cmdText += "[HC],";
            }
            if (!string.IsNullOrEmpty(entity.NSRSBH))
            {
                    cmdText += "[NSRSBH],";
            }
            if (!string.IsNullOrEmpty(entity.ZJ))
            {
                    cmdText += "[ZJ],";
            }
            // Each column name above ends with a comma, so dropping the last character closes the
            // list. With BBXMBM and ZJ set, "insert into [UC_SB_NDGLYWWL001]([BBXMBM],[ZJ],"
            // becomes "...([BBXMBM],[ZJ]". The cut removes whatever character comes last, so at
            // least one property must be set for it to land on a comma.
            cmdText = cmdText.Substring(0, cmdText.Length - 1);
            cmdText += ") values (";
            // The values list repeats the same conditions in the same order as the column list.
            // That keeps the nth placeholder lined up with both the nth column and the nth
            // parameter.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            if (!string.IsNullOrEmpty(entity.BBXMBM))
            {
                    cmdText += "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
            }
            if (!string.IsNullOrEmpty(entity.BBXMMC))
            {
                    cmdText += "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
            }
            if (!string.IsNullOrEmpty(entity.CZWDBH))
            {
                    cmdText += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
            }
            if(entity.CZWDXH != null)
            {
                    cmdText += "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
            }
            if (!string.IsNullOrEmpty(entity.DZ))
            {
                    cmdText += "@DZ,";
                    parameters.Add(new OleDbParameter("@DZ",entity.DZ));
            }
            if (!string.IsNullOrEmpty(entity.FDDBR))
            {
                    cmdText += "@FDDBR,";
                    parameters.Add(new OleDbParameter("@FDDBR",entity.FDDBR));
            }
            if (!string.IsNullOrEmpty(entity.GJDQ))
            {
                    cmdText += "@GJDQ,";
                    parameters.Add(new OleDbParameter("@GJDQ",entity.GJDQ));
            }
            if (!string.IsNullOrEmpty(entity.GLFMC))
            {
                    cmdText += "@GLFMC,";
                    parameters.Add(new OleDbParameter("@GLFMC",entity.GLFMC));
            }
            if (!string.IsNullOrEmpty(entity.GLGXLX))
            {
                    cmdText += "@GLGXLX,";
                    parameters.Add(new OleDbParameter("@GLGXLX",entity.GLGXLX));
            }
            if (!string.IsNullOrEmpty(entity.GXR))
            {
                    cmdText += "@GXR,";
                    parameters.Add(new OleDbParameter("@GXR",entity.GXR));
            }
            if (!string.IsNullOrEmpty(entity.GXSJ))
            {
                    cmdText += "@GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
            }
            if (!string.IsNullOrEmpty(entity.HC))
            {
                    cmdText += "@HC,";
                    parameters.Add(new OleDbParameter("@HC",entity.HC));
            }
            if (!string.IsNullOrEmpty(entity.NSRSBH))
            {
                    cmdText += "@NSRSBH,";
                    parameters.Add(new OleDbParameter("@NSRSBH",entity.NSRSBH));
            }
            if (!string.IsNullOrEmpty(entity.ZJ))
            {
                    cmdText += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ",entity.ZJ));
            }
            // Same trim as for the column list. In the BBXMBM and ZJ example, this leaves "values
            // (@BBXMBM,@ZJ" before the closing parenthesis is added.
            cmdText = cmdText.Substring(0, cmdText.Length - 1);
            cmdText += ")";

            // The int from the inherited ExecuteCompilation is passed straight back to the caller.
            return ExecuteCompilation(cmdText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 实体修改
        /// </summary>
        public int UpdateUC_SB_NDGLYWWL001(UC_SB_NDGLYWWL001Entity entity)
        {
            try
            {
                // Unlike insert, every column except ZJ is written on each call whether or not its
                // property is set. Callers should therefore pass a fully populated entity,
                // typically one read back first by QueryUC_SB_NDGLYWWL001ByGUID.
                string cmdText = "update [UC_SB_NDGLYWWL001] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                     cmdText += "[BBXMBM] = @BBXMBM,";
                     parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                     // An empty or null property is written as DBNull. Leaving a property unset
                     // therefore clears the stored column instead of keeping its previous value;
                     // the same pattern repeats for each column below.
                     cmdText += "[BBXMBM] = @BBXMBM,";
                     parameters.Add(new OleDbParameter("@BBXMBM",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                     cmdText += "[BBXMMC] = @BBXMMC,";
                     parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                     cmdText += "[BBXMMC] = @BBXMMC,";
                     parameters.Add(new OleDbParameter("@BBXMMC",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                     cmdText += "[CZWDBH] = @CZWDBH,";
                     parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                     cmdText += "[CZWDBH] = @CZWDBH,";
                     parameters.Add(new OleDbParameter("@CZWDBH",DBNull.Value));
                }
                if(entity.CZWDXH != null)
                {
                     cmdText += "[CZWDXH] = @CZWDXH,";
                     parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                     cmdText += "[CZWDXH] = @CZWDXH,";
                     // CZWDXH is cleared only when it is null, matching the null test used for it
                     // in the screen and insert builders.
                     parameters.Add(new OleDbParameter("@CZWDXH",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DZ))
                {
                     cmdText += "[DZ] = @DZ,";
                     parameters.Add(new OleDbParameter("@DZ", entity.DZ));
                }
                else
                {
                     cmdText += "[DZ] = @DZ,";
                     parameters.Add(new OleDbParameter("@DZ",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FDDBR))
                {
                     cmdText += "[FDDBR] = @FDDBR,";
                     parameters.Add(new OleDbParameter("@FDDBR", entity.FDDBR));
                }
                else
                {
                     cmdText += "[FDDBR] = @FDDBR,";
                     parameters.Add(new OleDbParameter("@FDDBR",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                     cmdText += "[GJDQ] = @GJDQ,";
                     parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                else
                {
                     cmdText += "[GJDQ] = @GJDQ,";
                     parameters.Add(new OleDbParameter("@GJDQ",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                     cmdText += "[GLFMC] = @GLFMC,";
                     parameters.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                else
                {
                     cmdText += "[GLFMC] = @GLFMC,";
                     parameters.Add(new OleDbParameter("@GLFMC",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLGXLX))
                {
                     cmdText += "[GLGXLX] = @GLGXLX,";
                     parameters.Add(new OleDbParameter("@GLGXLX", entity.GLGXLX));
                }
                else
                {
                     cmdText += "[GLGXLX] = @GLGXLX,";
                     parameters.Add(new OleDbParameter("@GLGXLX",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                     cmdText += "[GXR] = @GXR,";
                     parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                     cmdText += "[GXR] = @GXR,";
                     parameters.Add(new OleDbParameter("@GXR",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                     cmdText += "[GXSJ] = @GXSJ,";
                     parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                     cmdText += "[GXSJ] = @GXSJ,";
                     parameters.Add(new OleDbParameter("@GXSJ",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                     cmdText += "[HC] = @HC,";
                     parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                     cmdText += "[HC] = @HC,";
                     parameters.Add(new OleDbParameter("@HC",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                     cmdText += "[NSRSBH] = @NSRSBH,";
                     parameters.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
                }
                else
                {
                     cmdText += "[NSRSBH] = @NSRSBH,";
                     parameters.Add(new OleDbParameter("@NSRSBH",DBNull.Value));
                }
                // Trims the comma after the last assignment. For example, with only BBXMBM = "A"
                // and ZJ = "k" set, the statement sets BBXMBM to A and the other 12 columns to
                // NULL in the row whose ZJ is k.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                 // ZJ is never in the SET list, so the key value itself is not changed. Its
                 // parameter is added last to match the placeholder that comes last in the text.
                 cmdText += " where ZJ = @ZJ";
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(cmdText, parameters, CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据guid删除UC_SB_NDGLYWWL001的一条记录
        /// </summary>
        public int DeleteUC_SB_NDGLYWWL001(string deleteGUID)
        {
            try
            {
                // Removes any row whose ZJ equals the given GUID, and only those rows, with the
                // value bound as a parameter.
                string cmdText = "delete from [UC_SB_NDGLYWWL001] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add( new OleDbParameter("@DeleteGUID" ,deleteGUID) );
                // Returns the ExecuteCompilation result just as insert and update do.
                return ExecuteCompilation(cmdText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    /// <summary>
    /// Deletes by CZWDBH instead of ZJ, so every row sharing that CZWDBH value is removed by one
    /// statement rather than a single keyed row.
    /// </summary>
    public int DeleteUC_SB_NDGLYWWL001ByCZWDBH(string CZWDBH)
    {
        try
            {
                // The placeholder name matches the column name; binding still follows position,
                // and this statement has a single parameter.
                string cmdText = "delete from [UC_SB_NDGLYWWL001] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add( new OleDbParameter("@CZWDBH" ,CZWDBH) );
                // Hands back the inherited ExecuteCompilation result unchanged, like the other
                // write methods in this class.
                return ExecuteCompilation(cmdText, parameters, CommandType.Text);
        }
            catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
