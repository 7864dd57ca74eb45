/*
 * Reads and writes rows of the [UC_SB_YBNSR_ZZS_YGZSFFXCSMXB] table through OleDb, using
 * parameterised SQL text and the ExecuteQuery and ExecuteCompilation helpers inherited from
 * VATBaseDAL. The constructor fills entityMap, and every select passes that map to ExecuteQuery
 * together with the SQL. Each write assembles its SQL text and its parameter list together, field
 * by field, so placeholders and parameters stay in the same order, then hands both to
 * ExecuteCompilation. ZJ is the key for the single-row lookup, the update and one delete, while
 * CZWDBH selects the rows for the other delete. Reads that find no rows give null, not an empty
 * list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 数据访问层
    /// </summary>
    public class UC_SB_YBNSR_ZZS_YGZSFFXCSMXBDAL : VATBaseDAL
    {
        /// <summary>
        /// 实体与数据库字段映射
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造器
        /// </summary>
        public UC_SB_YBNSR_ZZS_YGZSFFXCSMXBDAL()
        {
            // Each property name maps to an identical column name, and these 23 pairs go to
            // ExecuteQuery with every select in this class. Dictionary.Add throws
            // ArgumentException on a duplicate key, so repeating a name here makes the constructor
            // fail. A column added to the table also needs an entry here, along with matching
            // branches in the screen, insert and update methods.
            entityMap.Add("BBXMBM", @"BBXMBM");
            entityMap.Add("BBXMMC", @"BBXMMC");
            entityMap.Add("CZWDBH", @"CZWDBH");
            entityMap.Add("CZWDXH", @"CZWDXH");
            entityMap.Add("YSXMDM", @"YSXMDM");
            entityMap.Add("YSXMMC", @"YSXMMC");
            entityMap.Add("YYS_BQFSE", @"YYS_BQFSE");
            entityMap.Add("YYS_BQSJKCJE", @"YYS_BQSJKCJE");
            entityMap.Add("YYS_BQYE", @"YYS_BQYE");
            entityMap.Add("YYS_BQYKCJE", @"YYS_BQYKCJE");
            entityMap.Add("YYS_QCYE", @"YYS_QCYE");
            entityMap.Add("YYS_YSYYE", @"YYS_YSYYE");
            entityMap.Add("YYS_YYSYNSE", @"YYS_YYSYNSE");
            entityMap.Add("YYSSL", @"YYSSL");
            entityMap.Add("ZJ", @"ZJ");
            entityMap.Add("ZZS_BHSXSE", @"ZZS_BHSXSE");
            entityMap.Add("ZZS_FWBDC", @"ZZS_FWBDC");
            entityMap.Add("ZZS_JSHJ", @"ZZS_JSHJ");
            entityMap.Add("ZZS_KCH_HSXSE", @"ZZS_KCH_HSXSE");
            entityMap.Add("ZZS_KCH_XXSE", @"ZZS_KCH_XXSE");
            entityMap.Add("ZZS_XXSE", @"ZZS_XXSE");
            entityMap.Add("ZZS_ZZSYNSE", @"ZZS_ZZSYNSE");
            entityMap.Add("ZZSSLHZSL", @"ZZSSLHZSL");

        }

        /// <summary>
        /// 根据查询项主键查询实体
        /// </summary>
        /// <param name="queryGUID">查询项主键</param>
        /// <returns>查询项实体</returns>
        public UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity QueryUC_SB_YBNSR_ZZS_YGZSFFXCSMXBByGUID(string queryGUID)
        {
            // Looks up one row by its ZJ key. The select runs through ExecuteQuery with entityMap,
            // and the first element of the resulting list is returned, or null when the list is
            // empty. If several rows share the key, only the first one returned is used, and with
            // no order by clause the database decides which that is.
            try
            {
                // The key is passed as a parameter rather than spliced into the text. OleDb binds
                // parameters by their position in the list, not by name, so the single @QueryGUID
                // entry fills the single placeholder.
                string sql = @"select * from [UC_SB_YBNSR_ZZS_YGZSFFXCSMXB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> list = ExecuteQuery<UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>(sql, paramList, CommandType.Text, entityMap);
                // A key that matches nothing gives null rather than an exception, so callers must
                // test the result before using it.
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
                // Any exception raised while building or running the query reaches the caller
                // unchanged. Nothing is logged or swallowed here, and the same holds for every
                // catch block in this class.
                throw ex;
            }
        }

        /// <summary>
        /// 检索全部实体
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> QueryUC_SB_YBNSR_ZZS_YGZSFFXCSMXBAll()
        {
            // Reads every row of the table, with no filter and no ordering, and maps the rows
            // through entityMap.
            try
            {
                string sql = @"select * from [UC_SB_YBNSR_ZZS_YGZSFFXCSMXB]";
                List<UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> list = ExecuteQuery<UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>(sql, CommandType.Text, entityMap);
                // An empty table gives null instead of an empty list, so a caller that runs
                // foreach over the result must check for null first.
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
        /// 根据实体筛选检索
        /// </summary>
        /// <param name="entity">筛选条件实体</param>
        /// <returns>返回列表</returns>
        public List<UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> ScreenUC_SB_YBNSR_ZZS_YGZSFFXCSMXB(UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity)
        {
            // Builds a filter from whichever fields of entity are set. Fields that are null or
            // empty add no condition, so an entity with all of them empty returns the whole table,
            // just as QueryAll does. entity itself must not be null, because the first property
            // read would throw NullReferenceException.
            try
            {
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // The constant 1=1 condition lets every later condition be appended as " and ..."
                // without tracking whether it is the first one.
                string sql = "select * from [UC_SB_YBNSR_ZZS_YGZSFFXCSMXB] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // String fields match as substrings, because the SQL joins '%' onto both sides
                    // of the parameter. For example, a BBXMBM of "01" matches the stored values
                    // "01", "A01" and "0105".
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // Each parameter is added right after its condition text, which keeps the list
                    // in the same order as the placeholders in sql, as positional OleDb binding
                    // requires. Adding a condition without its parameter at the same point would
                    // shift every later value onto the wrong column.
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the one field tested against null instead of with IsNullOrEmpty, and
                // it is compared with = instead of like. Any non-null value therefore filters by
                // exact equality.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.YSXMDM))
                {
                    sql += " and [YSXMDM] like '%'+@YSXMDM+'%'";
                    paramList.Add(new OleDbParameter("@YSXMDM", entity.YSXMDM));
                }
                if (!string.IsNullOrEmpty(entity.YSXMMC))
                {
                    sql += " and [YSXMMC] like '%'+@YSXMMC+'%'";
                    paramList.Add(new OleDbParameter("@YSXMMC", entity.YSXMMC));
                }
                if (!string.IsNullOrEmpty(entity.YYS_BQFSE))
                {
                    sql += " and [YYS_BQFSE] like '%'+@YYS_BQFSE+'%'";
                    paramList.Add(new OleDbParameter("@YYS_BQFSE", entity.YYS_BQFSE));
                }
                if (!string.IsNullOrEmpty(entity.YYS_BQSJKCJE))
                {
                    sql += " and [YYS_BQSJKCJE] like '%'+@YYS_BQSJKCJE+'%'";
                    paramList.Add(new OleDbParameter("@YYS_BQSJKCJE", entity.YYS_BQSJKCJE));
                }
                if (!string.IsNullOrEmpty(entity.YYS_BQYE))
                {
                    sql += " and [YYS_BQYE] like '%'+@YYS_BQYE+'%'";
                    paramList.Add(new OleDbParameter("@YYS_BQYE", entity.YYS_BQYE));
                }
                if (!string.IsNullOrEmpty(entity.YYS_BQYKCJE))
                {
                    sql += " and [YYS_BQYKCJE] like '%'+@YYS_BQYKCJE+'%'";
                    paramList.Add(new OleDbParameter("@YYS_BQYKCJE", entity.YYS_BQYKCJE));
                }
                if (!string.IsNullOrEmpty(entity.YYS_QCYE))
                {
                    sql += " and [YYS_QCYE] like '%'+@YYS_QCYE+'%'";
                    paramList.Add(new OleDbParameter("@YYS_QCYE", entity.YYS_QCYE));
                }
                if (!string.IsNullOrEmpty(entity.YYS_YSYYE))
                {
                    sql += " and [YYS_YSYYE] like '%'+@YYS_YSYYE+'%'";
                    paramList.Add(new OleDbParameter("@YYS_YSYYE", entity.YYS_YSYYE));
                }
                if (!string.IsNullOrEmpty(entity.YYS_YYSYNSE))
                {
                    sql += " and [YYS_YYSYNSE] like '%'+@YYS_YYSYNSE+'%'";
                    paramList.Add(new OleDbParameter("@YYS_YYSYNSE", entity.YYS_YYSYNSE));
                }
                if (!string.IsNullOrEmpty(entity.YYSSL))
                {
                    sql += " and [YYSSL] like '%'+@YYSSL+'%'";
                    paramList.Add(new OleDbParameter("@YYSSL", entity.YYSSL));
                }
                // ZJ, which the lookup, update and delete methods treat as the key, is only
                // substring-matched here, so a partial key can select several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZZS_BHSXSE))
                {
                    sql += " and [ZZS_BHSXSE] like '%'+@ZZS_BHSXSE+'%'";
                    paramList.Add(new OleDbParameter("@ZZS_BHSXSE", entity.ZZS_BHSXSE));
                }
                if (!string.IsNullOrEmpty(entity.ZZS_FWBDC))
                {
                    sql += " and [ZZS_FWBDC] like '%'+@ZZS_FWBDC+'%'";
                    paramList.Add(new OleDbParameter("@ZZS_FWBDC", entity.ZZS_FWBDC));
                }
                if (!string.IsNullOrEmpty(entity.ZZS_JSHJ))
                {
                    sql += " and [ZZS_JSHJ] like '%'+@ZZS_JSHJ+'%'";
                    paramList.Add(new OleDbParameter("@ZZS_JSHJ", entity.ZZS_JSHJ));
                }
                if (!string.IsNullOrEmpty(entity.ZZS_KCH_HSXSE))
                {
                    sql += " and [ZZS_KCH_HSXSE] like '%'+@ZZS_KCH_HSXSE+'%'";
                    paramList.Add(new OleDbParameter("@ZZS_KCH_HSXSE", entity.ZZS_KCH_HSXSE));
                }
                if (!string.IsNullOrEmpty(entity.ZZS_KCH_XXSE))
                {
                    sql += " and [ZZS_KCH_XXSE] like '%'+@ZZS_KCH_XXSE+'%'";
                    paramList.Add(new OleDbParameter("@ZZS_KCH_XXSE", entity.ZZS_KCH_XXSE));
                }
                if (!string.IsNullOrEmpty(entity.ZZS_XXSE))
                {
                    sql += " and [ZZS_XXSE] like '%'+@ZZS_XXSE+'%'";
                    paramList.Add(new OleDbParameter("@ZZS_XXSE", entity.ZZS_XXSE));
                }
                if (!string.IsNullOrEmpty(entity.ZZS_ZZSYNSE))
                {
                    sql += " and [ZZS_ZZSYNSE] like '%'+@ZZS_ZZSYNSE+'%'";
                    paramList.Add(new OleDbParameter("@ZZS_ZZSYNSE", entity.ZZS_ZZSYNSE));
                }
                if (!string.IsNullOrEmpty(entity.ZZSSLHZSL))
                {
                    sql += " and [ZZSSLHZSL] like '%'+@ZZSSLHZSL+'%'";
                    paramList.Add(new OleDbParameter("@ZZSSLHZSL", entity.ZZSSLHZSL));
                }

                // All collected conditions and their parameters run as one query, mapped through
                // entityMap.
                List<UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> list = ExecuteQuery<UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>(sql, paramList, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    // As in QueryAll, no match gives null rather than an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入实体
        /// </summary>
        /// <param name="entity">插入项实体</param>
        /// <returns>执行结果代号</returns>
        public int InsertUC_SB_YBNSR_ZZS_YGZSFFXCSMXB(UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity)
        {
            // Builds an insert that names only the columns whose entity values are set, so columns
            // left out take whatever the table assigns them. The statement is assembled in two
            // passes over the same fields in the same order: the first lists the column names, the
            // second lists the placeholders and adds the parameters. Both passes must apply the
            // same test to every field, or the column count and the value count will differ.
            try
            {
                string sql = "insert into [UC_SB_YBNSR_ZZS_YGZSFFXCSMXB](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // CZWDXH again uses a null test, so here and in the values pass below it is
                // included for any non-null value.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.YSXMDM))
                {
                    sql += "[YSXMDM],";
                }
                if (!string.IsNullOrEmpty(entity.YSXMMC))
                {
                    sql += "[YSXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.YYS_BQFSE))
                {
                    sql += "[YYS_BQFSE],";
                }
                if (!string.IsNullOrEmpty(entity.YYS_BQSJKCJE))
                {
                    sql += "[YYS_BQSJKCJE],";
                }
                if (!string.IsNullOrEmpty(entity.YYS_BQYE))
                {
                    sql += "[YYS_BQYE],";
                }
                if (!string.IsNullOrEmpty(entity.YYS_BQYKCJE))
                {
                    sql += "[YYS_BQYKCJE],";
                }
                if (!string.IsNullOrEmpty(entity.YYS_QCYE))
                {
                    sql += "[YYS_QCYE],";
                }
                if (!string.IsNullOrEmpty(entity.YYS_YSYYE))
                {
                    sql += "[YYS_YSYYE],";
                }
                if (!string.IsNullOrEmpty(entity.YYS_YYSYNSE))
                {
                    sql += "[YYS_YYSYNSE],";
                }
                if (!string.IsNullOrEmpty(entity.YYSSL))
                {
                    sql += "[YYSSL],";
                }
                // ZJ is written only if it is set. This method does not generate a key, so an
                // entity without ZJ is inserted with no value given for that column.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZZS_BHSXSE))
                {
                    sql += "[ZZS_BHSXSE],";
                }
                if (!string.IsNullOrEmpty(entity.ZZS_FWBDC))
                {
                    sql += "[ZZS_FWBDC],";
                }
                if (!string.IsNullOrEmpty(entity.ZZS_JSHJ))
                {
                    sql += "[ZZS_JSHJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZZS_KCH_HSXSE))
                {
                    sql += "[ZZS_KCH_HSXSE],";
                }
                if (!string.IsNullOrEmpty(entity.ZZS_KCH_XXSE))
                {
                    sql += "[ZZS_KCH_XXSE],";
                }
                if (!string.IsNullOrEmpty(entity.ZZS_XXSE))
                {
                    sql += "[ZZS_XXSE],";
                }
                if (!string.IsNullOrEmpty(entity.ZZS_ZZSYNSE))
                {
                    sql += "[ZZS_ZZSYNSE],";
                }
                if (!string.IsNullOrEmpty(entity.ZZSSLHZSL))
                {
                    sql += "[ZZSSLHZSL],";
                }
                // Every column name was appended with a trailing comma, and dropping the last
                // character removes the final one. For example, with BBXMBM and ZJ set,
                // "...([BBXMBM],[ZJ]," becomes "...([BBXMBM],[ZJ]" before ") values (" is added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                
                List<OleDbParameter> paramList = new List<OleDbParameter>();
    
            // This second pass appends each placeholder in the same order as its column above and
            // adds its parameter at the same time. The n-th column, the n-th placeholder and the
            // n-th parameter therefore all refer to the same field.
            if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                sql += "@BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                sql += "@BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                sql += "@CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                sql += "@CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.YSXMDM))
                {
                sql += "@YSXMDM,";
                    paramList.Add(new OleDbParameter("@YSXMDM", entity.YSXMDM));
                }
                if (!string.IsNullOrEmpty(entity.YSXMMC))
                {
                sql += "@YSXMMC,";
                    paramList.Add(new OleDbParameter("@YSXMMC", entity.YSXMMC));
                }
                if (!string.IsNullOrEmpty(entity.YYS_BQFSE))
                {
                sql += "@YYS_BQFSE,";
                    paramList.Add(new OleDbParameter("@YYS_BQFSE", entity.YYS_BQFSE));
                }
                if (!string.IsNullOrEmpty(entity.YYS_BQSJKCJE))
                {
                sql += "@YYS_BQSJKCJE,";
                    paramList.Add(new OleDbParameter("@YYS_BQSJKCJE", entity.YYS_BQSJKCJE));
                }
                if (!string.IsNullOrEmpty(entity.YYS_BQYE))
                {
                sql += "@YYS_BQYE,";
                    paramList.Add(new OleDbParameter("@YYS_BQYE", entity.YYS_BQYE));
                }
                if (!string.IsNullOrEmpty(entity.YYS_BQYKCJE))
                {
                sql += "@YYS_BQYKCJE,";
                    paramList.Add(new OleDbParameter("@YYS_BQYKCJE", entity.YYS_BQYKCJE));
                }
                if (!string.IsNullOrEmpty(entity.YYS_QCYE))
                {
                sql += "@YYS_QCYE,";
                    paramList.Add(new OleDbParameter("@YYS_QCYE", entity.YYS_QCYE));
                }
                if (!string.IsNullOrEmpty(entity.YYS_YSYYE))
                {
                sql += "@YYS_YSYYE,";
                    paramList.Add(new OleDbParameter("@YYS_YSYYE", entity.YYS_YSYYE));
                }
                if (!string.IsNullOrEmpty(entity.YYS_YYSYNSE))
                {
                sql += "@YYS_YYSYNSE,";
                    paramList.Add(new OleDbParameter("@YYS_YYSYNSE", entity.YYS_YYSYNSE));
                }
                if (!string.IsNullOrEmpty(entity.YYSSL))
                {
                sql += "@YYSSL,";
                    paramList.Add(new OleDbParameter("@YYSSL", entity.YYSSL));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                sql += "@ZJ,";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZZS_BHSXSE))
                {
                sql += "@ZZS_BHSXSE,";
                    paramList.Add(new OleDbParameter("@ZZS_BHSXSE", entity.ZZS_BHSXSE));
                }
                if (!string.IsNullOrEmpty(entity.ZZS_FWBDC))
                {
                sql += "@ZZS_FWBDC,";
                    paramList.Add(new OleDbParameter("@ZZS_FWBDC", entity.ZZS_FWBDC));
                }
                if (!string.IsNullOrEmpty(entity.ZZS_JSHJ))
                {
                sql += "@ZZS_JSHJ,";
                    paramList.Add(new OleDbParameter("@ZZS_JSHJ", entity.ZZS_JSHJ));
                }
                if (!string.IsNullOrEmpty(entity.ZZS_KCH_HSXSE))
                {
                sql += "@ZZS_KCH_HSXSE,";
                    paramList.Add(new OleDbParameter("@ZZS_KCH_HSXSE", entity.ZZS_KCH_HSXSE));
                }
                if (!string.IsNullOrEmpty(entity.ZZS_KCH_XXSE))
                {
                sql += "@ZZS_KCH_XXSE,";
                    paramList.Add(new OleDbParameter("@ZZS_KCH_XXSE", entity.ZZS_KCH_XXSE));
                }
                if (!string.IsNullOrEmpty(entity.ZZS_XXSE))
                {
                sql += "@ZZS_XXSE,";
                    paramList.Add(new OleDbParameter("@ZZS_XXSE", entity.ZZS_XXSE));
                }
                if (!string.IsNullOrEmpty(entity.ZZS_ZZSYNSE))
                {
                sql += "@ZZS_ZZSYNSE,";
                    paramList.Add(new OleDbParameter("@ZZS_ZZSYNSE", entity.ZZS_ZZSYNSE));
                }
                if (!string.IsNullOrEmpty(entity.ZZSSLHZSL))
                {
                sql += "@ZZSSLHZSL,";
                    paramList.Add(new OleDbParameter("@ZZSSLHZSL", entity.ZZSSLHZSL));
                }
                // Trims the trailing comma here too. Continuing the example, the finished text is
                // insert into [UC_SB_YBNSR_ZZS_YGZSFFXCSMXB]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ),
                // with two parameters in that order.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // The statement and its parameters go to ExecuteCompilation, and the integer it
                // returns is passed back unchanged.
                return ExecuteCompilation(sql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新实体
        /// </summary>
        /// <param name="entity">更新项实体</param>
        /// <returns>执行结果代号</returns>
        public int UpdateUC_SB_YBNSR_ZZS_YGZSFFXCSMXB(UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity)
        {
            // Rewrites every non-key column of the row whose ZJ equals entity.ZJ. Unlike the
            // insert, no field is skipped: a field that is null or empty on the entity is written
            // as DBNull. Updating with a partly filled entity therefore clears every column it
            // leaves empty. To change a single column, load the full row with
            // QueryUC_SB_YBNSR_ZZS_YGZSFFXCSMXBByGUID, change that one property and pass the whole
            // entity back.
            try
            {
                string sql = "update [UC_SB_YBNSR_ZZS_YGZSFFXCSMXB] set ";
                // The set clause and the parameter list grow together, one assignment and one
                // parameter per field, so the parameter order matches the placeholder order for
                // positional binding.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
    
            if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // Both branches emit the same "[BBXMBM] = @BBXMBM," text and differ only in
                    // the value. An empty string is therefore stored as NULL, not as "".
                    sql += "[BBXMBM] = @BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                // CZWDXH becomes NULL only when it is null; any other value is written as given.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YSXMDM))
                {
                    sql += "[YSXMDM] = @YSXMDM,";
                    paramList.Add(new OleDbParameter("@YSXMDM", entity.YSXMDM));
                }
                else
                {
                    sql += "[YSXMDM] = @YSXMDM,";
                    paramList.Add(new OleDbParameter("@YSXMDM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YSXMMC))
                {
                    sql += "[YSXMMC] = @YSXMMC,";
                    paramList.Add(new OleDbParameter("@YSXMMC", entity.YSXMMC));
                }
                else
                {
                    sql += "[YSXMMC] = @YSXMMC,";
                    paramList.Add(new OleDbParameter("@YSXMMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YYS_BQFSE))
                {
                    sql += "[YYS_BQFSE] = @YYS_BQFSE,";
                    paramList.Add(new OleDbParameter("@YYS_BQFSE", entity.YYS_BQFSE));
                }
                else
                {
                    sql += "[YYS_BQFSE] = @YYS_BQFSE,";
                    paramList.Add(new OleDbParameter("@YYS_BQFSE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YYS_BQSJKCJE))
                {
                    sql += "[YYS_BQSJKCJE] = @YYS_BQSJKCJE,";
                    paramList.Add(new OleDbParameter("@YYS_BQSJKCJE", entity.YYS_BQSJKCJE));
                }
                else
                {
                    sql += "[YYS_BQSJKCJE] = @YYS_BQSJKCJE,";
                    paramList.Add(new OleDbParameter("@YYS_BQSJKCJE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YYS_BQYE))
                {
                    sql += "[YYS_BQYE] = @YYS_BQYE,";
                    paramList.Add(new OleDbParameter("@YYS_BQYE", entity.YYS_BQYE));
                }
                else
                {
                    sql += "[YYS_BQYE] = @YYS_BQYE,";
                    paramList.Add(new OleDbParameter("@YYS_BQYE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YYS_BQYKCJE))
                {
                    sql += "[YYS_BQYKCJE] = @YYS_BQYKCJE,";
                    paramList.Add(new OleDbParameter("@YYS_BQYKCJE", entity.YYS_BQYKCJE));
                }
                else
                {
                    sql += "[YYS_BQYKCJE] = @YYS_BQYKCJE,";
                    paramList.Add(new OleDbParameter("@YYS_BQYKCJE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YYS_QCYE))
                {
                    sql += "[YYS_QCYE] = @YYS_QCYE,";
                    paramList.Add(new OleDbParameter("@YYS_QCYE", entity.YYS_QCYE));
                }
                else
                {
                    sql += "[YYS_QCYE] = @YYS_QCYE,";
                    paramList.Add(new OleDbParameter("@YYS_QCYE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YYS_YSYYE))
                {
                    sql += "[YYS_YSYYE] = @YYS_YSYYE,";
                    paramList.Add(new OleDbParameter("@YYS_YSYYE", entity.YYS_YSYYE));
                }
                else
                {
                    sql += "[YYS_YSYYE] = @YYS_YSYYE,";
                    paramList.Add(new OleDbParameter("@YYS_YSYYE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YYS_YYSYNSE))
                {
                    sql += "[YYS_YYSYNSE] = @YYS_YYSYNSE,";
                    paramList.Add(new OleDbParameter("@YYS_YYSYNSE", entity.YYS_YYSYNSE));
                }
                else
                {
                    sql += "[YYS_YYSYNSE] = @YYS_YYSYNSE,";
                    paramList.Add(new OleDbParameter("@YYS_YYSYNSE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YYSSL))
                {
                    sql += "[YYSSL] = @YYSSL,";
                    paramList.Add(new OleDbParameter("@YYSSL", entity.YYSSL));
                }
                else
                {
                    sql += "[YYSSL] = @YYSSL,";
                    paramList.Add(new OleDbParameter("@YYSSL", System.DBNull.Value));
                }
                // ZJ has no branch in the set list. It is kept out of the assignments and used
                // only in the where clause below, so this method never changes the key itself.
                if (!string.IsNullOrEmpty(entity.ZZS_BHSXSE))
                {
                    sql += "[ZZS_BHSXSE] = @ZZS_BHSXSE,";
                    paramList.Add(new OleDbParameter("@ZZS_BHSXSE", entity.ZZS_BHSXSE));
                }
                else
                {
                    sql += "[ZZS_BHSXSE] = @ZZS_BHSXSE,";
                    paramList.Add(new OleDbParameter("@ZZS_BHSXSE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZZS_FWBDC))
                {
                    sql += "[ZZS_FWBDC] = @ZZS_FWBDC,";
                    paramList.Add(new OleDbParameter("@ZZS_FWBDC", entity.ZZS_FWBDC));
                }
                else
                {
                    sql += "[ZZS_FWBDC] = @ZZS_FWBDC,";
                    paramList.Add(new OleDbParameter("@ZZS_FWBDC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZZS_JSHJ))
                {
                    sql += "[ZZS_JSHJ] = @ZZS_JSHJ,";
                    paramList.Add(new OleDbParameter("@ZZS_JSHJ", entity.ZZS_JSHJ));
                }
                else
                {
                    sql += "[ZZS_JSHJ] = @ZZS_JSHJ,";
                    paramList.Add(new OleDbParameter("@ZZS_JSHJ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZZS_KCH_HSXSE))
                {
                    sql += "[ZZS_KCH_HSXSE] = @ZZS_KCH_HSXSE,";
                    paramList.Add(new OleDbParameter("@ZZS_KCH_HSXSE", entity.ZZS_KCH_HSXSE));
                }
                else
                {
                    sql += "[ZZS_KCH_HSXSE] = @ZZS_KCH_HSXSE,";
                    paramList.Add(new OleDbParameter("@ZZS_KCH_HSXSE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZZS_KCH_XXSE))
                {
                    sql += "[ZZS_KCH_XXSE] = @ZZS_KCH_XXSE,";
                    paramList.Add(new OleDbParameter("@ZZS_KCH_XXSE", entity.ZZS_KCH_XXSE));
                }
                else
                {
                    sql += "[ZZS_KCH_XXSE] = @ZZS_KCH_XXSE,";
                    paramList.Add(new OleDbParameter("@ZZS_KCH_XXSE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZZS_XXSE))
                {
                    sql += "[ZZS_XXSE] = @ZZS_XXSE,";
                    paramList.Add(new OleDbParameter("@ZZS_XXSE", entity.ZZS_XXSE));
                }
                else
                {
                    sql += "[ZZS_XXSE] = @ZZS_XXSE,";
                    paramList.Add(new OleDbParameter("@ZZS_XXSE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZZS_ZZSYNSE))
                {
                    sql += "[ZZS_ZZSYNSE] = @ZZS_ZZSYNSE,";
                    paramList.Add(new OleDbParameter("@ZZS_ZZSYNSE", entity.ZZS_ZZSYNSE));
                }
                else
                {
                    sql += "[ZZS_ZZSYNSE] = @ZZS_ZZSYNSE,";
                    paramList.Add(new OleDbParameter("@ZZS_ZZSYNSE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZZSSLHZSL))
                {
                    sql += "[ZZSSLHZSL] = @ZZSSLHZSL,";
                    paramList.Add(new OleDbParameter("@ZZSSLHZSL", entity.ZZSSLHZSL));
                }
                else
                {
                    sql += "[ZZSSLHZSL] = @ZZSSLHZSL,";
                    paramList.Add(new OleDbParameter("@ZZSSLHZSL", System.DBNull.Value));
                }
                // Removes the comma after the last assignment, ZZSSLHZSL, before the where clause
                // is added. Every field always contributes an assignment, so the text before this
                // trim always ends in a comma.
                sql = sql.Substring(0, sql.Length - 1);
    
                sql += " where ZJ = @ZJ";
                // The key parameter is added after all 22 set parameters because its placeholder
                // comes last in the text. Moving this line above the set branches would bind the
                // key value to [BBXMBM] under positional binding.
                paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // Returns the code from ExecuteCompilation. A ZJ that matches no row still runs
                // the statement, which then changes nothing.
                return ExecuteCompilation(sql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除实体
        /// </summary>
        /// <param name="deleteGUID">删除项主键</param>
        /// <returns>执行结果代号</returns>
        public int DeleteUC_SB_YBNSR_ZZS_YGZSFFXCSMXB(string deleteGUID)
        {
            // Deletes by the ZJ key using an exact = comparison, unlike the substring match that
            // the screen method applies to ZJ.
            try
            {
                string sql = @"delete from [UC_SB_YBNSR_ZZS_YGZSFFXCSMXB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // There is one parameter for one placeholder, so positional binding needs no
                // further ordering care here.
                paramList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns the code from ExecuteCompilation unchanged, as the insert and update do.
                return ExecuteCompilation(sql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除实体
        /// </summary>
        /// <param name="CZWDBH">删除项编号</param>
        /// <returns>执行结果代号</returns>
        public int DeleteUC_SB_YBNSR_ZZS_YGZSFFXCSMXBCZWDBH(string CZWDBH)
        {
            // Deletes by CZWDBH with an exact match, removing every row that holds that value. One
            // call can therefore remove many rows, whereas the key-based delete targets the rows
            // sharing a single ZJ.
            try
            {
                string sql = @"delete from [UC_SB_YBNSR_ZZS_YGZSFFXCSMXB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // The single parameter fills the single placeholder, and the code from
                // ExecuteCompilation is returned unchanged.
                return ExecuteCompilation(sql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
