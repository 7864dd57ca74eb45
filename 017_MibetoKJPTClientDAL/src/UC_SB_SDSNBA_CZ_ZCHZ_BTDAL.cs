/*
 * Reads and writes rows of the UC_SB_SDSNBA_CZ_ZCHZ_BT table as UC_SB_SDSNBA_CZ_ZCHZ_BTEntity
 * objects. It builds SQL text with OleDb parameters and passes it to ExecuteQuery or
 * ExecuteCompilation, which it inherits from SDSNBBaseDAL. The constructor fills entityMap once,
 * and every read passes that same map to ExecuteQuery; the insert, update and delete do not use
 * it. The ZJ column serves as the row key: the GUID lookup, the update and the delete match it
 * exactly, while the screen query matches it as a substring. Throughout, a null or empty string on
 * the entity means "no value", and CZWDXH is the one field tested against null alone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 年度申报表-财政总预算会员单位资产负债表表头DAL
    /// </summary>
    public  class UC_SB_SDSNBA_CZ_ZCHZ_BTDAL:SDSNBBaseDAL
    {
        /// <summary>
        /// Pairs of column names passed to ExecuteQuery on every read, with each key equal to its
        /// value. The constructor fills it and nothing else changes it, so all queries on one
        /// instance share the same map.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Registers the 22 column names in entityMap, so the instance is ready for queries as soon
        /// as it is built. Dictionary.Add throws ArgumentException on a repeated key, so each name
        /// can appear only once in this list.
        /// </summary>
        public UC_SB_SDSNBA_CZ_ZCHZ_BTDAL()
       {
           // Names are added in the same alphabetical order that the other methods use when they
           // test entity fields, which makes the lists easy to compare when a column is added or
           // removed.
           entityMap.Add("CWFZR", "CWFZR");
           entityMap.Add("CWFZR2", "CWFZR2");
           entityMap.Add("CZJYLX", "CZJYLX");
           entityMap.Add("CZR", "CZR");
           entityMap.Add("CZWDBH", "CZWDBH");
           entityMap.Add("CZWDXH", "CZWDXH");
           entityMap.Add("CZYWKSND", "CZYWKSND");
           entityMap.Add("CZYWWCND", "CZYWWCND");
           entityMap.Add("DSFLX", "DSFLX");
           entityMap.Add("DWDZ", "DWDZ");
           entityMap.Add("DWDZ2", "DWDZ2");
           entityMap.Add("GXR", "GXR");
           entityMap.Add("GXSJ", "GXSJ");
           entityMap.Add("LXDH", "LXDH");
           entityMap.Add("NSRMC", "NSRMC");
           entityMap.Add("NSRSBH", "NSRSBH");
           entityMap.Add("ZGSWJG", "ZGSWJG");
           entityMap.Add("ZGSWJG2", "ZGSWJG2");
           entityMap.Add("ZGSWJGBM", "ZGSWJGBM");
           entityMap.Add("ZGSWJGBM2", "ZGSWJGBM2");
           entityMap.Add("ZGSWJGSLYJ", "ZGSWJGSLYJ");
           entityMap.Add("ZJ", "ZJ");
         
        }

        /// <summary>
        /// 根据GUID查询年度申报表-财政总预算会员单位资产负债表表头实体
        /// </summary>
        /// <returns>年度申报表-财政总预算会员单位资产负债表表头实体</returns>
        public UC_SB_SDSNBA_CZ_ZCHZ_BTEntity QueryUC_SB_SDSNBA_CZ_ZCHZ_BTByGUID(string queryGUID)
        {
             try
             {
                 // ZJ is compared here with plain equality, so only an exact key matches.
                 // ScreenUC_SB_SDSNBA_CZ_ZCHZ_BT instead uses LIKE on ZJ, where a partial key can
                 // select several rows.
                 string selectStatement = "select * from [UC_SB_SDSNBA_CZ_ZCHZ_BT] where [ZJ] = @QueryGUID";
                 List<OleDbParameter> parms = new List<OleDbParameter>();
                 // OleDb binds parameters by their position in the command text rather than by
                 // name. With one placeholder and one parameter here, the order cannot go wrong.
                 parms.Add(new OleDbParameter("@QueryGUID", queryGUID));

                 // ExecuteQuery receives the statement, the parameter list, CommandType.Text and
                 // entityMap, and returns a list of entities that the code below inspects.
                 List<UC_SB_SDSNBA_CZ_ZCHZ_BTEntity> entityList = ExecuteQuery<UC_SB_SDSNBA_CZ_ZCHZ_BTEntity>(selectStatement,parms,System.Data.CommandType.Text,entityMap);
                 // When more than one row shares the key, only the first entity in the list is
                 // returned and the rest are dropped.
                 if (entityList.Count > 0)
                 {
                     return entityList[0];
                 }
                 else
                 {
                    // No matching row gives null rather than an empty entity, so callers must test
                    // for null before reading any field.
                    return null;
                 }
             }
             catch (Exception ex)
             {
                 // Any failure in building or running the query is thrown again to the caller, and
                 // the method does no handling of its own.
                 throw ex;
             }
        }

        /// <summary>
        /// 查询年度申报表-财政总预算会员单位资产负债表表头实体集
        /// </summary>
        /// <returns>年度申报表-财政总预算会员单位资产负债表表头实体集</returns>
        public List<UC_SB_SDSNBA_CZ_ZCHZ_BTEntity> QueryUC_SB_SDSNBA_CZ_ZCHZ_BTAll()
        {
             try
             {
                 // There is no WHERE and no ORDER BY, so every row of the table comes back in
                 // whatever order the database produces.
                 string selectStatement = "select * from [UC_SB_SDSNBA_CZ_ZCHZ_BT]";
                 // This uses the ExecuteQuery overload that takes no parameter list, because the
                 // statement contains no placeholders.
                 List<UC_SB_SDSNBA_CZ_ZCHZ_BTEntity> entityList = ExecuteQuery<UC_SB_SDSNBA_CZ_ZCHZ_BTEntity>(selectStatement,CommandType.Text,entityMap);
                 // An empty table gives null instead of an empty list, so code that loops over the
                 // result has to check for null first.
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
        /// 条件查询年度申报表-财政总预算会员单位资产负债表表头实体
        /// </summary>
        /// <returns>年度申报表-财政总预算会员单位资产负债表表头实体集</returns>
        public List<UC_SB_SDSNBA_CZ_ZCHZ_BTEntity> ScreenUC_SB_SDSNBA_CZ_ZCHZ_BT(UC_SB_SDSNBA_CZ_ZCHZ_BTEntity entity)
        {
             // The entity acts as a filter template. Each non-empty field adds one AND condition,
             // and fields left null or empty add none. A null entity makes the first field access
             // throw NullReferenceException, which the catch block passes on.
             try
             {
                 List<OleDbParameter> parms = new List<OleDbParameter>();
                 // "where 1=1" is always true, so each later condition can be added as " and ..."
                 // without checking whether it is the first one. If the entity has no fields set,
                 // the statement selects every row.
                 string selectStatement = "select * from [UC_SB_SDSNBA_CZ_ZCHZ_BT] where 1=1";

                 // Each placeholder and its parameter are added together in the same branch, so
                 // the n-th placeholder in the text always lines up with the n-th entry in parms,
                 // which positional binding relies on.
                 if (!string.IsNullOrEmpty(entity.CWFZR))
                 {
                     // The value is wrapped in '%' on both sides inside SQL, so it matches any
                     // stored text containing it. For example, CWFZR "ab" matches stored values
                     // "ab", "xab" and "abyz".
                     selectStatement += " and [CWFZR] like '%'+@CWFZR+'%'";
                     parms.Add(new OleDbParameter("@CWFZR", entity.CWFZR));
                 }

                 if (!string.IsNullOrEmpty(entity.CWFZR2))
                 {
                     selectStatement += " and [CWFZR2] like '%'+@CWFZR2+'%'";
                     parms.Add(new OleDbParameter("@CWFZR2", entity.CWFZR2));
                 }

                 if (!string.IsNullOrEmpty(entity.CZJYLX))
                 {
                     selectStatement += " and [CZJYLX] like '%'+@CZJYLX+'%'";
                     parms.Add(new OleDbParameter("@CZJYLX", entity.CZJYLX));
                 }

                 if (!string.IsNullOrEmpty(entity.CZR))
                 {
                     selectStatement += " and [CZR] like '%'+@CZR+'%'";
                     parms.Add(new OleDbParameter("@CZR", entity.CZR));
                 }

                 if (!string.IsNullOrEmpty(entity.CZWDBH))
                 {
                     selectStatement += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                     parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                 }

                 // CZWDXH is the only filter that uses "=" and is tested only against null. Any
                 // non-null value adds an exact-match condition, including one that the string
                 // fields' IsNullOrEmpty test would skip.
                 if (entity.CZWDXH != null)
                 {
                     selectStatement += " and [CZWDXH] = @CZWDXH";
                     parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                 }

                 // For the remaining text columns the pattern is the same as for CWFZR: a
                 // substring match that is added only when the value is non-empty.
                 if (!string.IsNullOrEmpty(entity.CZYWKSND))
                 {
                     selectStatement += " and [CZYWKSND] like '%'+@CZYWKSND+'%'";
                     parms.Add(new OleDbParameter("@CZYWKSND", entity.CZYWKSND));
                 }

                 if (!string.IsNullOrEmpty(entity.CZYWWCND))
                 {
                     selectStatement += " and [CZYWWCND] like '%'+@CZYWWCND+'%'";
                     parms.Add(new OleDbParameter("@CZYWWCND", entity.CZYWWCND));
                 }

                 if (!string.IsNullOrEmpty(entity.DSFLX))
                 {
                     selectStatement += " and [DSFLX] like '%'+@DSFLX+'%'";
                     parms.Add(new OleDbParameter("@DSFLX", entity.DSFLX));
                 }

                 if (!string.IsNullOrEmpty(entity.DWDZ))
                 {
                     selectStatement += " and [DWDZ] like '%'+@DWDZ+'%'";
                     parms.Add(new OleDbParameter("@DWDZ", entity.DWDZ));
                 }

                 if (!string.IsNullOrEmpty(entity.DWDZ2))
                 {
                     selectStatement += " and [DWDZ2] like '%'+@DWDZ2+'%'";
                     parms.Add(new OleDbParameter("@DWDZ2", entity.DWDZ2));
                 }

                 if (!string.IsNullOrEmpty(entity.GXR))
                 {
                     selectStatement += " and [GXR] like '%'+@GXR+'%'";
                     parms.Add(new OleDbParameter("@GXR", entity.GXR));
                 }

                 // GXSJ is passed and matched as text, so a partial value selects every row whose
                 // stored text contains it.
                 if (!string.IsNullOrEmpty(entity.GXSJ))
                 {
                     selectStatement += " and [GXSJ] like '%'+@GXSJ+'%'";
                     parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                 }

                 if (!string.IsNullOrEmpty(entity.LXDH))
                 {
                     selectStatement += " and [LXDH] like '%'+@LXDH+'%'";
                     parms.Add(new OleDbParameter("@LXDH", entity.LXDH));
                 }

                 if (!string.IsNullOrEmpty(entity.NSRMC))
                 {
                     selectStatement += " and [NSRMC] like '%'+@NSRMC+'%'";
                     parms.Add(new OleDbParameter("@NSRMC", entity.NSRMC));
                 }

                 if (!string.IsNullOrEmpty(entity.NSRSBH))
                 {
                     selectStatement += " and [NSRSBH] like '%'+@NSRSBH+'%'";
                     parms.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
                 }

                 if (!string.IsNullOrEmpty(entity.ZGSWJG))
                 {
                     selectStatement += " and [ZGSWJG] like '%'+@ZGSWJG+'%'";
                     parms.Add(new OleDbParameter("@ZGSWJG", entity.ZGSWJG));
                 }

                 if (!string.IsNullOrEmpty(entity.ZGSWJG2))
                 {
                     selectStatement += " and [ZGSWJG2] like '%'+@ZGSWJG2+'%'";
                     parms.Add(new OleDbParameter("@ZGSWJG2", entity.ZGSWJG2));
                 }

                 if (!string.IsNullOrEmpty(entity.ZGSWJGBM))
                 {
                     selectStatement += " and [ZGSWJGBM] like '%'+@ZGSWJGBM+'%'";
                     parms.Add(new OleDbParameter("@ZGSWJGBM", entity.ZGSWJGBM));
                 }

                 if (!string.IsNullOrEmpty(entity.ZGSWJGBM2))
                 {
                     selectStatement += " and [ZGSWJGBM2] like '%'+@ZGSWJGBM2+'%'";
                     parms.Add(new OleDbParameter("@ZGSWJGBM2", entity.ZGSWJGBM2));
                 }

                 if (!string.IsNullOrEmpty(entity.ZGSWJGSLYJ))
                 {
                     selectStatement += " and [ZGSWJGSLYJ] like '%'+@ZGSWJGSLYJ+'%'";
                     parms.Add(new OleDbParameter("@ZGSWJGSLYJ", entity.ZGSWJGSLYJ));
                 }

                 // ZJ is matched by substring here, so a short fragment can return several rows.
                 // Use QueryUC_SB_SDSNBA_CZ_ZCHZ_BTByGUID when one exact row is wanted.
                 if (!string.IsNullOrEmpty(entity.ZJ))
                 {
                     selectStatement += " and [ZJ] like '%'+@ZJ+'%'";
                     parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                 }

                 // Worked example: an entity with only CZWDXH set to 3 and NSRMC set to "A"
                 // produces "... where 1=1 and [CZWDXH] = @CZWDXH and [NSRMC] like
                 // '%'+@NSRMC+'%'", with parms holding 3 and then "A" in that order.
                 List<UC_SB_SDSNBA_CZ_ZCHZ_BTEntity> entityList = ExecuteQuery<UC_SB_SDSNBA_CZ_ZCHZ_BTEntity>(selectStatement,parms,System.Data.CommandType.Text,entityMap);
                 // When nothing matches, the method returns null rather than an empty list, the
                 // same as the other list-returning query.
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
                 // Failures, including a null entity, reach the caller through this rethrow.
                 throw ex;
             }
        }

        /// <summary>
        /// 插入年度申报表-财政总预算会员单位资产负债表表头实体
        /// </summary>
        /// <returns>影响行数</returns>
        public int InsertUC_SB_SDSNBA_CZ_ZCHZ_BT(UC_SB_SDSNBA_CZ_ZCHZ_BTEntity entity)
        {
             // Builds the column list and the value list in two separate passes. Both passes apply
             // the same tests to the same fields in the same order, and that shared order keeps
             // the k-th column name, the k-th placeholder and the k-th parameter together.
             // Changing a test in only one pass would misalign them.
             try
             {
                 string insertStatement = "insert into [UC_SB_SDSNBA_CZ_ZCHZ_BT](";
                 // A null or empty string leaves its column out of the statement entirely, so the
                 // column is not given an empty string; whatever the table does for an omitted
                 // column applies.
                 if (!string.IsNullOrEmpty(entity.CWFZR))
                 {
                     insertStatement += "[CWFZR],";
                 }
               
                 if (!string.IsNullOrEmpty(entity.CWFZR2))
                 {
                     insertStatement += "[CWFZR2],";
                 }
               
                 if (!string.IsNullOrEmpty(entity.CZJYLX))
                 {
                     insertStatement += "[CZJYLX],";
                 }
               
                 if (!string.IsNullOrEmpty(entity.CZR))
                 {
                     insertStatement += "[CZR],";
                 }
               
                 if (!string.IsNullOrEmpty(entity.CZWDBH))
                 {
                     insertStatement += "[CZWDBH],";
                 }
               
                 // CZWDXH is left out only when it is null. Any other value, whatever it is, is
                 // written.
                 if (entity.CZWDXH!=null)
                 {
                     insertStatement += "[CZWDXH],";
                 }
               
                 if (!string.IsNullOrEmpty(entity.CZYWKSND))
                 {
                     insertStatement += "[CZYWKSND],";
                 }
               
                 if (!string.IsNullOrEmpty(entity.CZYWWCND))
                 {
                     insertStatement += "[CZYWWCND],";
                 }
               
                 if (!string.IsNullOrEmpty(entity.DSFLX))
                 {
                     insertStatement += "[DSFLX],";
                 }
               
                 if (!string.IsNullOrEmpty(entity.DWDZ))
                 {
                     insertStatement += "[DWDZ],";
                 }
               
                 if (!string.IsNullOrEmpty(entity.DWDZ2))
                 {
                     insertStatement += "[DWDZ2],";
                 }
               
                 if (!string.IsNullOrEmpty(entity.GXR))
                 {
                     insertStatement += "[GXR],";
                 }
               
                 if (!string.IsNullOrEmpty(entity.GXSJ))
                 {
                     insertStatement += "[GXSJ],";
                 }
               
                 if (!string.IsNullOrEmpty(entity.LXDH))
                 {
                     insertStatement += "[LXDH],";
                 }
               
                 if (!string.IsNullOrEmpty(entity.NSRMC))
                 {
                     insertStatement += "[NSRMC],";
                 }
               
                 if (!string.IsNullOrEmpty(entity.NSRSBH))
                 {
                     insertStatement += "[NSRSBH],";
                 }
               
                 if (!string.IsNullOrEmpty(entity.ZGSWJG))
                 {
                     insertStatement += "[ZGSWJG],";
                 }
               
                 if (!string.IsNullOrEmpty(entity.ZGSWJG2))
                 {
                     insertStatement += "[ZGSWJG2],";
                 }
               
                 if (!string.IsNullOrEmpty(entity.ZGSWJGBM))
                 {
                     insertStatement += "[ZGSWJGBM],";
                 }
               
                 if (!string.IsNullOrEmpty(entity.ZGSWJGBM2))
                 {
                     insertStatement += "[ZGSWJGBM2],";
                 }
               
                 if (!string.IsNullOrEmpty(entity.ZGSWJGSLYJ))
                 {
                     insertStatement += "[ZGSWJGSLYJ],";
                 }
               
                 // No key is created in this method. ZJ is written only when the caller has
                 // already set entity.ZJ to a non-empty value.
                 if (!string.IsNullOrEmpty(entity.ZJ))
                 {
                     insertStatement += "[ZJ],";
                 }
               

                 // Removes the comma after the last column name, which requires at least one
                 // column to have been added. Example: with only NSRMC and ZJ set,
                 // "...([NSRMC],[ZJ]," becomes "...([NSRMC],[ZJ]".
                 insertStatement = insertStatement.Substring(0, insertStatement.Length - 1);
                 // Closes the column list and opens the value list. From this point, the
                 // placeholders must follow in the same order as the columns above.
                 insertStatement += ") values (";

                 // The parameter list is created only in the second pass, because the first pass
                 // only names columns and binds no values.
                 List<OleDbParameter> parms = new List<OleDbParameter>();
                 // The second pass repeats the first pass's tests and appends one placeholder and
                 // one parameter for each column that was named.
                 if (!string.IsNullOrEmpty(entity.CWFZR))
                 {
                     insertStatement += "@CWFZR,";
                     parms.Add(new OleDbParameter("@CWFZR", entity.CWFZR));
                 }
               
                 if (!string.IsNullOrEmpty(entity.CWFZR2))
                 {
                     insertStatement += "@CWFZR2,";
                     parms.Add(new OleDbParameter("@CWFZR2", entity.CWFZR2));
                 }
               
                 if (!string.IsNullOrEmpty(entity.CZJYLX))
                 {
                     insertStatement += "@CZJYLX,";
                     parms.Add(new OleDbParameter("@CZJYLX", entity.CZJYLX));
                 }
               
                 if (!string.IsNullOrEmpty(entity.CZR))
                 {
                     insertStatement += "@CZR,";
                     parms.Add(new OleDbParameter("@CZR", entity.CZR));
                 }
               
                 if (!string.IsNullOrEmpty(entity.CZWDBH))
                 {
                     insertStatement += "@CZWDBH,";
                     parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                 }
               
                 // This test must stay identical to the CZWDXH test in the column pass. Otherwise
                 // the two lists differ in length and the values shift onto the wrong columns.
                 if (entity.CZWDXH!=null)
                 {
                     insertStatement += "@CZWDXH,";
                     parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                 }
               
                 if (!string.IsNullOrEmpty(entity.CZYWKSND))
                 {
                     insertStatement += "@CZYWKSND,";
                     parms.Add(new OleDbParameter("@CZYWKSND", entity.CZYWKSND));
                 }
               
                 if (!string.IsNullOrEmpty(entity.CZYWWCND))
                 {
                     insertStatement += "@CZYWWCND,";
                     parms.Add(new OleDbParameter("@CZYWWCND", entity.CZYWWCND));
                 }
               
                 if (!string.IsNullOrEmpty(entity.DSFLX))
                 {
                     insertStatement += "@DSFLX,";
                     parms.Add(new OleDbParameter("@DSFLX", entity.DSFLX));
                 }
               
                 if (!string.IsNullOrEmpty(entity.DWDZ))
                 {
                     insertStatement += "@DWDZ,";
                     parms.Add(new OleDbParameter("@DWDZ", entity.DWDZ));
                 }
               
                 if (!string.IsNullOrEmpty(entity.DWDZ2))
                 {
                     insertStatement += "@DWDZ2,";
                     parms.Add(new OleDbParameter("@DWDZ2", entity.DWDZ2));
                 }
               
                 if (!string.IsNullOrEmpty(entity.GXR))
                 {
                     insertStatement += "@GXR,";
                     parms.Add(new OleDbParameter("@GXR", entity.GXR));
                 }
               
                 if (!string.IsNullOrEmpty(entity.GXSJ))
                 {
                     insertStatement += "@GXSJ,";
                     parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                 }
               
                 if (!string.IsNullOrEmpty(entity.LXDH))
                 {
                     insertStatement += "@LXDH,";
                     parms.Add(new OleDbParameter("@LXDH", entity.LXDH));
                 }
               
                 if (!string.IsNullOrEmpty(entity.NSRMC))
                 {
                     insertStatement += "@NSRMC,";
                     parms.Add(new OleDbParameter("@NSRMC", entity.NSRMC));
                 }
               
                 if (!string.IsNullOrEmpty(entity.NSRSBH))
                 {
                     insertStatement += "@NSRSBH,";
                     parms.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
                 }
               
                 if (!string.IsNullOrEmpty(entity.ZGSWJG))
                 {
                     insertStatement += "@ZGSWJG,";
                     parms.Add(new OleDbParameter("@ZGSWJG", entity.ZGSWJG));
                 }
               
                 if (!string.IsNullOrEmpty(entity.ZGSWJG2))
                 {
                     insertStatement += "@ZGSWJG2,";
                     parms.Add(new OleDbParameter("@ZGSWJG2", entity.ZGSWJG2));
                 }
               
                 if (!string.IsNullOrEmpty(entity.ZGSWJGBM))
                 {
                     insertStatement += "@ZGSWJGBM,";
                     parms.Add(new OleDbParameter("@ZGSWJGBM", entity.ZGSWJGBM));
                 }
               
                 if (!string.IsNullOrEmpty(entity.ZGSWJGBM2))
                 {
                     insertStatement += "@ZGSWJGBM2,";
                     parms.Add(new OleDbParameter("@ZGSWJGBM2", entity.ZGSWJGBM2));
                 }
               
                 if (!string.IsNullOrEmpty(entity.ZGSWJGSLYJ))
                 {
                     insertStatement += "@ZGSWJGSLYJ,";
                     parms.Add(new OleDbParameter("@ZGSWJGSLYJ", entity.ZGSWJGSLYJ));
                 }
               
                 if (!string.IsNullOrEmpty(entity.ZJ))
                 {
                     insertStatement += "@ZJ,";
                     parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                 }
               

                 // Drops the comma after the last placeholder and closes the list. For the NSRMC
                 // and ZJ example, the statement ends with "values (@NSRMC,@ZJ)" and parms holds
                 // NSRMC and then ZJ.
                 insertStatement = insertStatement.Substring(0, insertStatement.Length - 1);
                 insertStatement += ")";

                 // ExecuteCompilation runs the statement with the collected parameters, and its
                 // integer result is returned unchanged.
                 int val = this.ExecuteCompilation(insertStatement, parms, System.Data.CommandType.Text);
                 return val;
             }
             catch (Exception ex)
             {
                 throw ex;
             }
        }

        /// <summary>
        /// 更新年度申报表-财政总预算会员单位资产负债表表头实体
        /// </summary>
        /// <returns>影响行数</returns>
        public int UpdateUC_SB_SDSNBA_CZ_ZCHZ_BT(UC_SB_SDSNBA_CZ_ZCHZ_BTEntity entity)
        {
             // Unlike the insert, every non-key column is always written. A non-empty value is
             // bound as it is, and a null or empty one is bound as DBNull.Value. An entity with
             // only some fields set therefore sets every other column to NULL, so callers should
             // start from a fully loaded entity, for example one returned by the GUID lookup.
             try
             {
                 string updateStatement = "update [UC_SB_SDSNBA_CZ_ZCHZ_BT] set ";
                 List<OleDbParameter> parms = new List<OleDbParameter>();

                 // Both branches append the same SET text and differ only in the bound value.
                 // Every call therefore produces the same statement with the same 21 placeholders
                 // in the same order.
                 if (!string.IsNullOrEmpty(entity.CWFZR))
                 {
                     updateStatement += "[CWFZR] = @CWFZR,";
                     parms.Add(new OleDbParameter("@CWFZR", entity.CWFZR));
                 }
                 else
                 {
                     updateStatement += "[CWFZR] = @CWFZR,";
                     // DBNull.Value is the ADO.NET marker for a database NULL. This is how an
                     // empty string on the entity becomes a NULL column, rather than an empty
                     // string being stored.
                     parms.Add(new OleDbParameter("@CWFZR", DBNull.Value));
                 }
               
                 if (!string.IsNullOrEmpty(entity.CWFZR2))
                 {
                     updateStatement += "[CWFZR2] = @CWFZR2,";
                     parms.Add(new OleDbParameter("@CWFZR2", entity.CWFZR2));
                 }
                 else
                 {
                     updateStatement += "[CWFZR2] = @CWFZR2,";
                     parms.Add(new OleDbParameter("@CWFZR2", DBNull.Value));
                 }
               
                 if (!string.IsNullOrEmpty(entity.CZJYLX))
                 {
                     updateStatement += "[CZJYLX] = @CZJYLX,";
                     parms.Add(new OleDbParameter("@CZJYLX", entity.CZJYLX));
                 }
                 else
                 {
                     updateStatement += "[CZJYLX] = @CZJYLX,";
                     parms.Add(new OleDbParameter("@CZJYLX", DBNull.Value));
                 }
               
                 if (!string.IsNullOrEmpty(entity.CZR))
                 {
                     updateStatement += "[CZR] = @CZR,";
                     parms.Add(new OleDbParameter("@CZR", entity.CZR));
                 }
                 else
                 {
                     updateStatement += "[CZR] = @CZR,";
                     parms.Add(new OleDbParameter("@CZR", DBNull.Value));
                 }
               
                 if (!string.IsNullOrEmpty(entity.CZWDBH))
                 {
                     updateStatement += "[CZWDBH] = @CZWDBH,";
                     parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                 }
                 else
                 {
                     updateStatement += "[CZWDBH] = @CZWDBH,";
                     parms.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                 }
               
                 // CZWDXH is tested against null alone, so any non-null value is stored and only
                 // null becomes DBNull.Value.
                 if (entity.CZWDXH!=null)
                 {
                     updateStatement += "[CZWDXH] = @CZWDXH,";
                     parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                 }
                 else
                 {
                     updateStatement += "[CZWDXH] = @CZWDXH,";
                     parms.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                 }
               
                 if (!string.IsNullOrEmpty(entity.CZYWKSND))
                 {
                     updateStatement += "[CZYWKSND] = @CZYWKSND,";
                     parms.Add(new OleDbParameter("@CZYWKSND", entity.CZYWKSND));
                 }
                 else
                 {
                     updateStatement += "[CZYWKSND] = @CZYWKSND,";
                     parms.Add(new OleDbParameter("@CZYWKSND", DBNull.Value));
                 }
               
                 if (!string.IsNullOrEmpty(entity.CZYWWCND))
                 {
                     updateStatement += "[CZYWWCND] = @CZYWWCND,";
                     parms.Add(new OleDbParameter("@CZYWWCND", entity.CZYWWCND));
                 }
                 else
                 {
                     updateStatement += "[CZYWWCND] = @CZYWWCND,";
                     parms.Add(new OleDbParameter("@CZYWWCND", DBNull.Value));
                 }
               
                 if (!string.IsNullOrEmpty(entity.DSFLX))
                 {
                     updateStatement += "[DSFLX] = @DSFLX,";
                     parms.Add(new OleDbParameter("@DSFLX", entity.DSFLX));
                 }
                 else
                 {
                     updateStatement += "[DSFLX] = @DSFLX,";
                     parms.Add(new OleDbParameter("@DSFLX", DBNull.Value));
                 }
               
                 if (!string.IsNullOrEmpty(entity.DWDZ))
                 {
                     updateStatement += "[DWDZ] = @DWDZ,";
                     parms.Add(new OleDbParameter("@DWDZ", entity.DWDZ));
                 }
                 else
                 {
                     updateStatement += "[DWDZ] = @DWDZ,";
                     parms.Add(new OleDbParameter("@DWDZ", DBNull.Value));
                 }
               
                 if (!string.IsNullOrEmpty(entity.DWDZ2))
                 {
                     updateStatement += "[DWDZ2] = @DWDZ2,";
                     parms.Add(new OleDbParameter("@DWDZ2", entity.DWDZ2));
                 }
                 else
                 {
                     updateStatement += "[DWDZ2] = @DWDZ2,";
                     parms.Add(new OleDbParameter("@DWDZ2", DBNull.Value));
                 }
               
                 if (!string.IsNullOrEmpty(entity.GXR))
                 {
                     updateStatement += "[GXR] = @GXR,";
                     parms.Add(new OleDbParameter("@GXR", entity.GXR));
                 }
                 else
                 {
                     updateStatement += "[GXR] = @GXR,";
                     parms.Add(new OleDbParameter("@GXR", DBNull.Value));
                 }
               
                 if (!string.IsNullOrEmpty(entity.GXSJ))
                 {
                     updateStatement += "[GXSJ] = @GXSJ,";
                     parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                 }
                 else
                 {
                     updateStatement += "[GXSJ] = @GXSJ,";
                     parms.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                 }
               
                 if (!string.IsNullOrEmpty(entity.LXDH))
                 {
                     updateStatement += "[LXDH] = @LXDH,";
                     parms.Add(new OleDbParameter("@LXDH", entity.LXDH));
                 }
                 else
                 {
                     updateStatement += "[LXDH] = @LXDH,";
                     parms.Add(new OleDbParameter("@LXDH", DBNull.Value));
                 }
               
                 if (!string.IsNullOrEmpty(entity.NSRMC))
                 {
                     updateStatement += "[NSRMC] = @NSRMC,";
                     parms.Add(new OleDbParameter("@NSRMC", entity.NSRMC));
                 }
                 else
                 {
                     updateStatement += "[NSRMC] = @NSRMC,";
                     parms.Add(new OleDbParameter("@NSRMC", DBNull.Value));
                 }
               
                 if (!string.IsNullOrEmpty(entity.NSRSBH))
                 {
                     updateStatement += "[NSRSBH] = @NSRSBH,";
                     parms.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
                 }
                 else
                 {
                     updateStatement += "[NSRSBH] = @NSRSBH,";
                     parms.Add(new OleDbParameter("@NSRSBH", DBNull.Value));
                 }
               
                 if (!string.IsNullOrEmpty(entity.ZGSWJG))
                 {
                     updateStatement += "[ZGSWJG] = @ZGSWJG,";
                     parms.Add(new OleDbParameter("@ZGSWJG", entity.ZGSWJG));
                 }
                 else
                 {
                     updateStatement += "[ZGSWJG] = @ZGSWJG,";
                     parms.Add(new OleDbParameter("@ZGSWJG", DBNull.Value));
                 }
               
                 if (!string.IsNullOrEmpty(entity.ZGSWJG2))
                 {
                     updateStatement += "[ZGSWJG2] = @ZGSWJG2,";
                     parms.Add(new OleDbParameter("@ZGSWJG2", entity.ZGSWJG2));
                 }
                 else
                 {
                     updateStatement += "[ZGSWJG2] = @ZGSWJG2,";
                     parms.Add(new OleDbParameter("@ZGSWJG2", DBNull.Value));
                 }
               
                 if (!string.IsNullOrEmpty(entity.ZGSWJGBM))
                 {
                     updateStatement += "[ZGSWJGBM] = @ZGSWJGBM,";
                     parms.Add(new OleDbParameter("@ZGSWJGBM", entity.ZGSWJGBM));
                 }
                 else
                 {
                     updateStatement += "[ZGSWJGBM] = @ZGSWJGBM,";
                     parms.Add(new OleDbParameter("@ZGSWJGBM", DBNull.Value));
                 }
               
                 if (!string.IsNullOrEmpty(entity.ZGSWJGBM2))
                 {
                     updateStatement += "[ZGSWJGBM2] = @ZGSWJGBM2,";
                     parms.Add(new OleDbParameter("@ZGSWJGBM2", entity.ZGSWJGBM2));
                 }
                 else
                 {
                     updateStatement += "[ZGSWJGBM2] = @ZGSWJGBM2,";
                     parms.Add(new OleDbParameter("@ZGSWJGBM2", DBNull.Value));
                 }
               
                 // This is the last SET item. ZJ is left out on purpose because it appears only in
                 // the WHERE clause, so an update never changes a row's key.
                 if (!string.IsNullOrEmpty(entity.ZGSWJGSLYJ))
                 {
                     updateStatement += "[ZGSWJGSLYJ] = @ZGSWJGSLYJ,";
                     parms.Add(new OleDbParameter("@ZGSWJGSLYJ", entity.ZGSWJGSLYJ));
                 }
                 else
                 {
                     updateStatement += "[ZGSWJGSLYJ] = @ZGSWJGSLYJ,";
                     parms.Add(new OleDbParameter("@ZGSWJGSLYJ", DBNull.Value));
                 }
               

                 // All 21 SET items are always added, so a trailing comma is always present and
                 // this trim always removes exactly that comma.
                 updateStatement = updateStatement.Substring(0,updateStatement.Length - 1);
                 updateStatement += " where ZJ = @ZJ";
                 // The key parameter is added after all SET parameters, matching its position as
                 // the last placeholder in the text. Added any earlier, positional binding would
                 // apply the key value to a SET column.
                 parms.Add(new OleDbParameter("@ZJ", entity.ZJ));

                 // The result of ExecuteCompilation is returned as it is. Per the doc comment it
                 // is the affected row count, so zero means no row had this ZJ and nothing
                 // changed.
                 int val = this.ExecuteCompilation(updateStatement, parms, System.Data.CommandType.Text);
                 return val;
             }
             catch (Exception ex)
             {
                 // Errors raised while running the update are passed on unchanged in type to the
                 // caller.
                 throw ex;
             }
        }

        /// <summary>
        /// 根据GUID删除年度申报表-财政总预算会员单位资产负债表表头实体
        /// </summary>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_SDSNBA_CZ_ZCHZ_BT(string deleteGUID)
        {
             try
             {
                 // Exact match on ZJ. A key that matches no row deletes nothing, and every row
                 // that shares the key is removed.
                 string deleteStatement = "delete from [UC_SB_SDSNBA_CZ_ZCHZ_BT] where [ZJ] = @DeleteGUID";
                 List<OleDbParameter> parms = new List<OleDbParameter>();
                 // The single parameter fills the single placeholder by position; its name does
                 // not need to match anything else in the class.
                 parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                 // The result of ExecuteCompilation is returned unchanged, so the caller can tell
                 // whether any row was actually removed.
                 int val = this.ExecuteCompilation(deleteStatement, parms, System.Data.CommandType.Text);
                 return val;
             }
             catch (Exception ex)
             {
                 // Database errors from the delete go up to the caller through this rethrow.
                 throw ex;
             }
        } 
    }

}
