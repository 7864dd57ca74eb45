/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZS_DLQY_CDD_BT table, using the ZJ column as the row
 * key. Each method builds an SQL text command with OleDbParameter values and passes it to helpers
 * inherited from VATBaseDAL: ExecuteQuery for reads and ExecuteCompilation for writes. The read
 * paths also pass the entityMap built once in the constructor. Reads return null instead of an
 * empty list when nothing matches, so callers must test for null. Insert and the filter search use
 * only fields that carry a value, while update rewrites every non-key column.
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
	/// (UC_SB_YBNSR_ZZS_DLQY_CDD_BT)实体数据层
	/// </summary>
    public class UC_SB_YBNSR_ZZS_DLQY_CDD_BTDAL : VATBaseDAL
    {
        /// <summary>
        /// 实体属性映射字典
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数，主要是初始化实体属性映射字典
        /// </summary>
        public UC_SB_YBNSR_ZZS_DLQY_CDD_BTDAL()
        {
            // Each entry pairs an entity property with the column of the same name, and all
            // fourteen pairs are identical. The dictionary is handed unchanged to every
            // ExecuteQuery call. Because Add is used, listing a key twice would throw
            // ArgumentException when the object is constructed.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DHHM", "DHHM");
            entityMap.Add("FDDBR", "FDDBR");
            entityMap.Add("KFYH", "KFYH");
            entityMap.Add("NSRDJH", "NSRDJH");
            entityMap.Add("NSTMC", "NSTMC");
            entityMap.Add("QYLX", "QYLX");
            entityMap.Add("SSDLJT", "SSDLJT");
            entityMap.Add("YHZH", "YHZH");
            entityMap.Add("YYDZ", "YYDZ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询UC_SB_YBNSR_ZZS_DLQY_CDD_BT，返回null为没有符合条件的记录
        /// </summary>
        public UC_SB_YBNSR_ZZS_DLQY_CDD_BTEntity QueryUC_SB_YBNSR_ZZS_DLQY_CDD_BTByGUID(string queryGUID)
        {
            // Any exception raised while building or running the query is caught and thrown again,
            // so it still reaches the caller; the other methods use the same pattern.
            try
            {
                // 构建sql
                string selectSql = "select * from [UC_SB_YBNSR_ZZS_DLQY_CDD_BT] where [ZJ] = @QueryGUID";
                // 构建参数
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The key goes in as a parameter rather than being spliced into the SQL text. ZJ
                // is matched with =, not LIKE, so only an exact key finds the row.
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                // 执行查询获得结果
                List<UC_SB_YBNSR_ZZS_DLQY_CDD_BTEntity> entityList = ExecuteQuery<UC_SB_YBNSR_ZZS_DLQY_CDD_BTEntity>(selectSql, parameterList, CommandType.Text, entityMap);
                // Only the first row is returned. If several rows share the same ZJ, the rest are
                // dropped. No matching row yields null rather than an exception.
                if (entityList.Count > 0)
                {
                    return entityList[0];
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
        /// 查询UC_SB_YBNSR_ZZS_DLQY_CDD_BT，返回null为没有符合条件的记录
        /// </summary>
        public List<UC_SB_YBNSR_ZZS_DLQY_CDD_BTEntity> QueryUC_SB_YBNSR_ZZS_DLQY_CDD_BTAll()
        {
            // No filter and no parameter list: every row of the table is read through the
            // ExecuteQuery overload that takes no parameters.
            try
            {
                // 构建sql
                string selectSql = "select * from [UC_SB_YBNSR_ZZS_DLQY_CDD_BT]";

                // 执行查询获得结果
                List<UC_SB_YBNSR_ZZS_DLQY_CDD_BTEntity> entityList = ExecuteQuery<UC_SB_YBNSR_ZZS_DLQY_CDD_BTEntity>(selectSql, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so a caller that loops over the
                // result must check for null first.
                if (entityList.Count > 0)
                {
                    return entityList;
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
        /// 根据entity筛选UC_SB_YBNSR_ZZS_DLQY_CDD_BT，返回null为没有符合条件的记录
        /// </summary>
        public List<UC_SB_YBNSR_ZZS_DLQY_CDD_BTEntity> ScreenUC_SB_YBNSR_ZZS_DLQY_CDD_BT(UC_SB_YBNSR_ZZS_DLQY_CDD_BTEntity entity)
        {
            // A null entity fails at the first property read below, and that exception is thrown
            // on to the caller.
            try
            {
                // 构建参数列表
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                // 构建sql
                string selectSql = "select * from [UC_SB_YBNSR_ZZS_DLQY_CDD_BT] where 1=1";
                
                // The base text ends in "where 1=1", which is always true. This lets every filter
                // start with " and " without tracking whether it is the first one. With no fields
                // set, the query returns every row. Null and empty strings both count as "no
                // filter", so this method cannot search for blank values.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Text filters match anywhere in the column. For example, BBXMBM = "12"
                    // becomes like '%'+'12'+'%', which matches both "A123" and "12".
                    selectSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // The parameter is added in the same step as its placeholder. OleDb binds
                    // text-command parameters by position, not by name, so the list order must
                    // follow the order in which placeholders appear in the SQL.
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    selectSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    selectSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                // CZWDXH is tested against null instead of IsNullOrEmpty. It is compared with =
                // rather than LIKE, so only an exact value matches.
                if (entity.CZWDXH != null)
                {
                    selectSql += " and [CZWDXH] = @CZWDXH";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.DHHM))
                {
                    selectSql += " and [DHHM] like '%'+@DHHM+'%'";
                    parameterList.Add(new OleDbParameter("@DHHM", entity.DHHM));
                }

                if (!string.IsNullOrEmpty(entity.FDDBR))
                {
                    selectSql += " and [FDDBR] like '%'+@FDDBR+'%'";
                    parameterList.Add(new OleDbParameter("@FDDBR", entity.FDDBR));
                }

                if (!string.IsNullOrEmpty(entity.KFYH))
                {
                    selectSql += " and [KFYH] like '%'+@KFYH+'%'";
                    parameterList.Add(new OleDbParameter("@KFYH", entity.KFYH));
                }

                if (!string.IsNullOrEmpty(entity.NSRDJH))
                {
                    selectSql += " and [NSRDJH] like '%'+@NSRDJH+'%'";
                    parameterList.Add(new OleDbParameter("@NSRDJH", entity.NSRDJH));
                }

                if (!string.IsNullOrEmpty(entity.NSTMC))
                {
                    selectSql += " and [NSTMC] like '%'+@NSTMC+'%'";
                    parameterList.Add(new OleDbParameter("@NSTMC", entity.NSTMC));
                }

                if (!string.IsNullOrEmpty(entity.QYLX))
                {
                    selectSql += " and [QYLX] like '%'+@QYLX+'%'";
                    parameterList.Add(new OleDbParameter("@QYLX", entity.QYLX));
                }

                if (!string.IsNullOrEmpty(entity.SSDLJT))
                {
                    selectSql += " and [SSDLJT] like '%'+@SSDLJT+'%'";
                    parameterList.Add(new OleDbParameter("@SSDLJT", entity.SSDLJT));
                }

                if (!string.IsNullOrEmpty(entity.YHZH))
                {
                    selectSql += " and [YHZH] like '%'+@YHZH+'%'";
                    parameterList.Add(new OleDbParameter("@YHZH", entity.YHZH));
                }

                if (!string.IsNullOrEmpty(entity.YYDZ))
                {
                    selectSql += " and [YYDZ] like '%'+@YYDZ+'%'";
                    parameterList.Add(new OleDbParameter("@YYDZ", entity.YYDZ));
                }

                // Here ZJ is matched by substring, unlike the lookup by key above. A partial key
                // can therefore return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    selectSql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }


                // 执行查询获得结果
                List<UC_SB_YBNSR_ZZS_DLQY_CDD_BTEntity> entityList = ExecuteQuery<UC_SB_YBNSR_ZZS_DLQY_CDD_BTEntity>(selectSql, parameterList, CommandType.Text, entityMap);
                // Several filters combine with AND, so each one narrows the result. When nothing
                // matches, null comes back, not an empty list.
                if (entityList.Count > 0)
                {
                    return entityList;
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
        /// 插入UC_SB_YBNSR_ZZS_DLQY_CDD_BT记录
        /// </summary>
        public int InsertUC_SB_YBNSR_ZZS_DLQY_CDD_BT(UC_SB_YBNSR_ZZS_DLQY_CDD_BTEntity entity)
        {
            // A null entity fails at the first property read, and the exception propagates to the
            // caller.
            try
            {
                // 构建sql
                string insertSql = "insert into [UC_SB_YBNSR_ZZS_DLQY_CDD_BT](";

                // The column list is built first, with one bracketed name and a trailing comma per
                // field that has a value. The VALUES part below repeats the same tests in the same
                // field order so columns and placeholders line up. Changing one block without the
                // other would misalign them.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertSql += "[BBXMBM],";
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertSql += "[BBXMMC],";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertSql += "[CZWDBH],";
                }

                // CZWDXH is included whenever it is not null, using the same test as its
                // placeholder block further down.
                if (entity.CZWDXH != null)
                {
                    insertSql += "[CZWDXH],";
                }

                if (!string.IsNullOrEmpty(entity.DHHM))
                {
                    insertSql += "[DHHM],";
                }

                if (!string.IsNullOrEmpty(entity.FDDBR))
                {
                    insertSql += "[FDDBR],";
                }

                if (!string.IsNullOrEmpty(entity.KFYH))
                {
                    insertSql += "[KFYH],";
                }

                if (!string.IsNullOrEmpty(entity.NSRDJH))
                {
                    insertSql += "[NSRDJH],";
                }

                if (!string.IsNullOrEmpty(entity.NSTMC))
                {
                    insertSql += "[NSTMC],";
                }

                if (!string.IsNullOrEmpty(entity.QYLX))
                {
                    insertSql += "[QYLX],";
                }

                if (!string.IsNullOrEmpty(entity.SSDLJT))
                {
                    insertSql += "[SSDLJT],";
                }

                if (!string.IsNullOrEmpty(entity.YHZH))
                {
                    insertSql += "[YHZH],";
                }

                if (!string.IsNullOrEmpty(entity.YYDZ))
                {
                    insertSql += "[YYDZ],";
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSql += "[ZJ],";
                }

                // Strips the comma left by the last column appended before the list is closed.
                insertSql = insertSql.Substring(0, insertSql.Length - 1);

                insertSql += ") values (";

                // 构建参数
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                
                // Example: an entity with only BBXMBM = "A" and ZJ = "k" produces insert into
                // [UC_SB_YBNSR_ZZS_DLQY_CDD_BT]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ) with two
                // parameters in that order. Columns left out of the statement get whatever the
                // table gives missing columns.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertSql += "@BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertSql += "@BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertSql += "@CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    insertSql += "@CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.DHHM))
                {
                    insertSql += "@DHHM,";
                    parameterList.Add(new OleDbParameter("@DHHM", entity.DHHM));
                }

                if (!string.IsNullOrEmpty(entity.FDDBR))
                {
                    insertSql += "@FDDBR,";
                    parameterList.Add(new OleDbParameter("@FDDBR", entity.FDDBR));
                }

                if (!string.IsNullOrEmpty(entity.KFYH))
                {
                    insertSql += "@KFYH,";
                    parameterList.Add(new OleDbParameter("@KFYH", entity.KFYH));
                }

                if (!string.IsNullOrEmpty(entity.NSRDJH))
                {
                    insertSql += "@NSRDJH,";
                    parameterList.Add(new OleDbParameter("@NSRDJH", entity.NSRDJH));
                }

                if (!string.IsNullOrEmpty(entity.NSTMC))
                {
                    insertSql += "@NSTMC,";
                    parameterList.Add(new OleDbParameter("@NSTMC", entity.NSTMC));
                }

                if (!string.IsNullOrEmpty(entity.QYLX))
                {
                    insertSql += "@QYLX,";
                    parameterList.Add(new OleDbParameter("@QYLX", entity.QYLX));
                }

                if (!string.IsNullOrEmpty(entity.SSDLJT))
                {
                    insertSql += "@SSDLJT,";
                    parameterList.Add(new OleDbParameter("@SSDLJT", entity.SSDLJT));
                }

                if (!string.IsNullOrEmpty(entity.YHZH))
                {
                    insertSql += "@YHZH,";
                    parameterList.Add(new OleDbParameter("@YHZH", entity.YHZH));
                }

                if (!string.IsNullOrEmpty(entity.YYDZ))
                {
                    insertSql += "@YYDZ,";
                    parameterList.Add(new OleDbParameter("@YYDZ", entity.YYDZ));
                }

                // ZJ is written only when non-empty. The key comes from the entity and is not
                // generated here, so the caller must supply it.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSql += "@ZJ,";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Removes the comma after the last placeholder before the closing parenthesis.
                insertSql = insertSql.Substring(0, insertSql.Length - 1);

                insertSql += ")";
                
                // 执行插入
                return ExecuteCompilation(insertSql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新UC_SB_YBNSR_ZZS_DLQY_CDD_BT记录
        /// </summary>
        public int UpdateUC_SB_YBNSR_ZZS_DLQY_CDD_BT(UC_SB_YBNSR_ZZS_DLQY_CDD_BTEntity entity)
        {
            // A null entity fails at the first property read, and the exception is thrown on to
            // the caller.
            try
            {
                // 构建sql
                string updateSql = "update [UC_SB_YBNSR_ZZS_DLQY_CDD_BT] set ";

                // 构建参数
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                
                // Every non-key column is written on every call. A field with a value is set to
                // that value, and a null or empty field is set to DBNull.Value. An update
                // therefore clears any column the entity leaves blank instead of keeping the
                // stored value, so callers should load the full row before changing it.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    updateSql += "[BBXMBM] = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    updateSql += "[BBXMBM] = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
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

                // CZWDXH uses a null test, so any non-null value is written, and only null turns
                // into DBNull.Value.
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

                if (!string.IsNullOrEmpty(entity.DHHM))
                {
                    updateSql += "[DHHM] = @DHHM,";
                    parameterList.Add(new OleDbParameter("@DHHM", entity.DHHM));
                }
                else
                {
                    updateSql += "[DHHM] = @DHHM,";
                    parameterList.Add(new OleDbParameter("@DHHM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.FDDBR))
                {
                    updateSql += "[FDDBR] = @FDDBR,";
                    parameterList.Add(new OleDbParameter("@FDDBR", entity.FDDBR));
                }
                else
                {
                    updateSql += "[FDDBR] = @FDDBR,";
                    parameterList.Add(new OleDbParameter("@FDDBR", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.KFYH))
                {
                    updateSql += "[KFYH] = @KFYH,";
                    parameterList.Add(new OleDbParameter("@KFYH", entity.KFYH));
                }
                else
                {
                    updateSql += "[KFYH] = @KFYH,";
                    parameterList.Add(new OleDbParameter("@KFYH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.NSRDJH))
                {
                    updateSql += "[NSRDJH] = @NSRDJH,";
                    parameterList.Add(new OleDbParameter("@NSRDJH", entity.NSRDJH));
                }
                else
                {
                    updateSql += "[NSRDJH] = @NSRDJH,";
                    parameterList.Add(new OleDbParameter("@NSRDJH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.NSTMC))
                {
                    updateSql += "[NSTMC] = @NSTMC,";
                    parameterList.Add(new OleDbParameter("@NSTMC", entity.NSTMC));
                }
                else
                {
                    updateSql += "[NSTMC] = @NSTMC,";
                    parameterList.Add(new OleDbParameter("@NSTMC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.QYLX))
                {
                    updateSql += "[QYLX] = @QYLX,";
                    parameterList.Add(new OleDbParameter("@QYLX", entity.QYLX));
                }
                else
                {
                    updateSql += "[QYLX] = @QYLX,";
                    parameterList.Add(new OleDbParameter("@QYLX", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SSDLJT))
                {
                    updateSql += "[SSDLJT] = @SSDLJT,";
                    parameterList.Add(new OleDbParameter("@SSDLJT", entity.SSDLJT));
                }
                else
                {
                    updateSql += "[SSDLJT] = @SSDLJT,";
                    parameterList.Add(new OleDbParameter("@SSDLJT", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.YHZH))
                {
                    updateSql += "[YHZH] = @YHZH,";
                    parameterList.Add(new OleDbParameter("@YHZH", entity.YHZH));
                }
                else
                {
                    updateSql += "[YHZH] = @YHZH,";
                    parameterList.Add(new OleDbParameter("@YHZH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.YYDZ))
                {
                    updateSql += "[YYDZ] = @YYDZ,";
                    parameterList.Add(new OleDbParameter("@YYDZ", entity.YYDZ));
                }
                else
                {
                    updateSql += "[YYDZ] = @YYDZ,";
                    parameterList.Add(new OleDbParameter("@YYDZ", DBNull.Value));
                }

                // The YYDZ branch always appends a comma, so dropping one character always removes
                // exactly that comma.
                updateSql = updateSql.Substring(0, updateSql.Length - 1);

                // ZJ is not in the SET list; it only picks the row. Its parameter is added after
                // all the SET parameters because its placeholder comes last in the text, and
                // positional binding depends on that order.
                updateSql += " where ZJ = @ZJ";

                parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                
                // 执行更新
                return ExecuteCompilation(updateSql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UC_SB_YBNSR_ZZS_DLQY_CDD_BT记录
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZS_DLQY_CDD_BT(string deleteGUID)
        {
            try
            {
                // 构建sql
                string deleteSql = "delete from [UC_SB_YBNSR_ZZS_DLQY_CDD_BT] where [ZJ] = @DeleteGUID";
                // 构建参数
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // Removes every row whose ZJ equals deleteGUID exactly. The method returns
                // whatever ExecuteCompilation returns for the statement.
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // 执行
                return ExecuteCompilation(deleteSql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
