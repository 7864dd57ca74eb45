/*
 * Reads and writes rows of the UC_SB_NDGLYWWL008GFXX table through OleDb, building each SQL string
 * by hand and passing values as OleDbParameter objects to the base class's ExecuteQuery or
 * ExecuteCompilation. The sixteen-entry entityMap filled in the constructor is handed to every
 * read so that result rows become UC_SB_NDGLYWWL008GFXXEntity objects. Rows are keyed by ZJ: the
 * single lookup, the update and one delete match on it, while the other delete matches on CZWDBH.
 * Insert, screen and update walk the entity's fields in one fixed order, testing string fields
 * with IsNullOrEmpty and CZWDXH against null, so an empty string counts as no value. Each of the
 * three reads returns null, not an empty list, when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 内容 ： Mapping
    /// 时间 ： 2017/7/12 下午 21:48:16
    /// </summary>
    public class UC_SB_NDGLYWWL008GFXXDAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Name map shared by all three reads and passed unchanged to ExecuteQuery; it is filled
        /// once per instance in the constructor and never changed afterwards.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 内容 ：构造方法
        /// 时间 ： 2017/7/12 下午 21:48:16
        /// </summary>
        public UC_SB_NDGLYWWL008GFXXDAL()
        {
            // Each of the sixteen entries pairs a name with itself, so names pass through
            // unchanged; a key added twice would make Dictionary.Add throw ArgumentException and
            // the constructor would fail.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GWGFQZSJ_Q", "GWGFQZSJ_Q");
            entityMap.Add("GWGFQZSJ_Z", "GWGFQZSJ_Z");
            entityMap.Add("GWGFZL", "GWGFZL");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("QYCGSL", "QYCGSL");
            entityMap.Add("QYGFBL", "QYGFBL");
            entityMap.Add("QYGFQZSJ_Q", "QYGFQZSJ_Q");
            entityMap.Add("QYGFQZSJ_Z", "QYGFQZSJ_Z");
            entityMap.Add("QYGFZL", "QYGFZL");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 内容 ：根据GUID查询信息
        /// 时间 ： 2017/7/12 下午 21:48:16
        /// </summary>
        public UC_SB_NDGLYWWL008GFXXEntity QueryUC_SB_NDGLYWWL008GFXXByGUID(string queryGUID)
        {
            try
            {
                // ZJ is the key column here, and the value is bound as a parameter rather than
                // pasted into the SQL text.
                String sql = "select * from [UC_SB_NDGLYWWL008GFXX] where [ZJ] = @QueryGUID";
                List<OleDbParameter> pms = new List<OleDbParameter>();
                pms.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // All matching rows are loaded, even though only one is returned below.
                List<UC_SB_NDGLYWWL008GFXXEntity> re= ExecuteQuery<UC_SB_NDGLYWWL008GFXXEntity>(sql, pms, CommandType.Text, entityMap);

                // If several rows share the same ZJ, the first one in the order ExecuteQuery
                // returns them is used and the rest are ignored.
                if (re.Count > 0)
                {
                    return re[0];
                }
                else
                {
                    // No match gives null, so callers must test for null before using the result.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 内容 ：查询所有信息
        /// 时间 ： 2017/7/12 下午 21:48:16
        /// </summary>
        public List<UC_SB_NDGLYWWL008GFXXEntity> QueryUC_SB_NDGLYWWL008GFXXAll()
        {
            try
            {
                String sql = "select * from [UC_SB_NDGLYWWL008GFXX]";
                // This overload takes no parameter list because the statement has no placeholders.
                List<UC_SB_NDGLYWWL008GFXXEntity> re= ExecuteQuery<UC_SB_NDGLYWWL008GFXXEntity>(sql, CommandType.Text, entityMap);

                if (re.Count > 0)
                {
                    return re;
                }
                else
                { 
                    // An empty table gives null here, not an empty list, so a caller that loops
                    // over the result must check for null first.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 内容 ：筛选信息
        /// 时间 ： 2017/7/12 下午 21:48:16
        /// </summary>
        public List<UC_SB_NDGLYWWL008GFXXEntity> ScreenUC_SB_NDGLYWWL008GFXX(UC_SB_NDGLYWWL008GFXXEntity entity)
        {
            try
            {
                // Parameters are added in the same order as their placeholders are appended to the
                // SQL, which matters because OleDb binds parameters by position rather than by
                // name.
                List<OleDbParameter> pms = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional filter below start with " and" without
                // a special case for the first one.
                String sql = "select * from [UC_SB_NDGLYWWL008GFXX] where 1=1";

                // A field that is null or an empty string adds no filter, so an entity with every
                // field empty returns the whole table, or null if the table has no rows.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The pattern wraps the value in % on both sides, giving a substring match;
                    // for example BBXMMC = "ab" matches stored values "ab", "xaby" and "cab".
                    sql +=" and [BBXMBM] like '%'+@BBXMBM+'%'";
                    pms.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql +=" and [BBXMMC] like '%'+@BBXMMC+'%'";
                    pms.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql +=" and [CZWDBH] like '%'+@CZWDBH+'%'";
                    pms.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                }

                // CZWDXH is tested against null instead of with IsNullOrEmpty, and it uses an
                // exact equality match instead of LIKE.
                if (entity.CZWDXH != null)
                {
                    sql +=" and [CZWDXH] = @CZWDXH";
                    pms.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.GWGFQZSJ_Q))
                {
                    sql +=" and [GWGFQZSJ_Q] like '%'+@GWGFQZSJ_Q+'%'";
                    pms.Add(new OleDbParameter("@GWGFQZSJ_Q",entity.GWGFQZSJ_Q));
                }

                if (!string.IsNullOrEmpty(entity.GWGFQZSJ_Z))
                {
                    sql +=" and [GWGFQZSJ_Z] like '%'+@GWGFQZSJ_Z+'%'";
                    pms.Add(new OleDbParameter("@GWGFQZSJ_Z",entity.GWGFQZSJ_Z));
                }

                if (!string.IsNullOrEmpty(entity.GWGFZL))
                {
                    sql +=" and [GWGFZL] like '%'+@GWGFZL+'%'";
                    pms.Add(new OleDbParameter("@GWGFZL",entity.GWGFZL));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql +=" and [GXR] like '%'+@GXR+'%'";
                    pms.Add(new OleDbParameter("@GXR",entity.GXR));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql +=" and [GXSJ] like '%'+@GXSJ+'%'";
                    pms.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql +=" and [HC] like '%'+@HC+'%'";
                    pms.Add(new OleDbParameter("@HC",entity.HC));
                }

                if (!string.IsNullOrEmpty(entity.QYCGSL))
                {
                    sql +=" and [QYCGSL] like '%'+@QYCGSL+'%'";
                    pms.Add(new OleDbParameter("@QYCGSL",entity.QYCGSL));
                }

                if (!string.IsNullOrEmpty(entity.QYGFBL))
                {
                    sql +=" and [QYGFBL] like '%'+@QYGFBL+'%'";
                    pms.Add(new OleDbParameter("@QYGFBL",entity.QYGFBL));
                }

                if (!string.IsNullOrEmpty(entity.QYGFQZSJ_Q))
                {
                    sql +=" and [QYGFQZSJ_Q] like '%'+@QYGFQZSJ_Q+'%'";
                    pms.Add(new OleDbParameter("@QYGFQZSJ_Q",entity.QYGFQZSJ_Q));
                }

                if (!string.IsNullOrEmpty(entity.QYGFQZSJ_Z))
                {
                    sql +=" and [QYGFQZSJ_Z] like '%'+@QYGFQZSJ_Z+'%'";
                    pms.Add(new OleDbParameter("@QYGFQZSJ_Z",entity.QYGFQZSJ_Z));
                }

                if (!string.IsNullOrEmpty(entity.QYGFZL))
                {
                    sql +=" and [QYGFZL] like '%'+@QYGFZL+'%'";
                    pms.Add(new OleDbParameter("@QYGFZL",entity.QYGFZL));
                }

                // ZJ is matched with LIKE here, so a partial key can return several rows, unlike
                // the exact match in QueryUC_SB_NDGLYWWL008GFXXByGUID.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql +=" and [ZJ] like '%'+@ZJ+'%'";
                    pms.Add(new OleDbParameter("@ZJ",entity.ZJ));
                }

                List<UC_SB_NDGLYWWL008GFXXEntity> re= ExecuteQuery<UC_SB_NDGLYWWL008GFXXEntity>(sql,pms, CommandType.Text, entityMap);

                // As in the other reads, zero matching rows gives null rather than an empty list.
                if (re.Count > 0)
                {
                    return re;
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
        /// 内容 ：增加信息
        /// 时间 ： 2017/7/12 下午 21:48:16
        /// </summary>
        public int InsertUC_SB_NDGLYWWL008GFXX(UC_SB_NDGLYWWL008GFXXEntity entity)
        {
            try
            {
                // Only fields that carry a value are named in the column list, so columns left out
                // receive whatever the table assigns them when no value is given.
                String sql = "insert into [UC_SB_NDGLYWWL008GFXX](";

                // The column list here and the placeholder list below must use the same tests in
                // the same order; if one block changes and its partner does not, columns and
                // values fall out of step.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql +="[BBXMBM],";
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql +="[BBXMMC],";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql +="[CZWDBH],";
                }

                // CZWDXH is included whenever it is not null, so a value of 0 is still inserted.
                if (entity.CZWDXH != null)
                {
                    sql +="[CZWDXH],";
                }

                if (!string.IsNullOrEmpty(entity.GWGFQZSJ_Q))
                {
                    sql +="[GWGFQZSJ_Q],";
                }

                if (!string.IsNullOrEmpty(entity.GWGFQZSJ_Z))
                {
                    sql +="[GWGFQZSJ_Z],";
                }

                if (!string.IsNullOrEmpty(entity.GWGFZL))
                {
                    sql +="[GWGFZL],";
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql +="[GXR],";
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql +="[GXSJ],";
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql +="[HC],";
                }

                if (!string.IsNullOrEmpty(entity.QYCGSL))
                {
                    sql +="[QYCGSL],";
                }

                if (!string.IsNullOrEmpty(entity.QYGFBL))
                {
                    sql +="[QYGFBL],";
                }

                if (!string.IsNullOrEmpty(entity.QYGFQZSJ_Q))
                {
                    sql +="[QYGFQZSJ_Q],";
                }

                if (!string.IsNullOrEmpty(entity.QYGFQZSJ_Z))
                {
                    sql +="[QYGFQZSJ_Z],";
                }

                if (!string.IsNullOrEmpty(entity.QYGFZL))
                {
                    sql +="[QYGFZL],";
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql +="[ZJ],";
                }

                // Drops the trailing comma left by the last column appended; for example with
                // BBXMBM and ZJ set the text becomes "insert into
                // [UC_SB_NDGLYWWL008GFXX]([BBXMBM],[ZJ]".
                sql =sql.Substring(0,sql.Length-1);

                sql +=") values (";

                // Each placeholder is added together with its parameter in the same block, keeping
                // the positional order that OleDb uses to bind them.
                List<OleDbParameter> pms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql +="@BBXMBM,";
                    pms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql +="@BBXMMC,";
                    pms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql +="@CZWDBH,";
                    pms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    sql +="@CZWDXH,";
                    pms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.GWGFQZSJ_Q))
                {
                    sql +="@GWGFQZSJ_Q,";
                    pms.Add(new OleDbParameter("@GWGFQZSJ_Q", entity.GWGFQZSJ_Q));
                }

                if (!string.IsNullOrEmpty(entity.GWGFQZSJ_Z))
                {
                    sql +="@GWGFQZSJ_Z,";
                    pms.Add(new OleDbParameter("@GWGFQZSJ_Z", entity.GWGFQZSJ_Z));
                }

                if (!string.IsNullOrEmpty(entity.GWGFZL))
                {
                    sql +="@GWGFZL,";
                    pms.Add(new OleDbParameter("@GWGFZL", entity.GWGFZL));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql +="@GXR,";
                    pms.Add(new OleDbParameter("@GXR", entity.GXR));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql +="@GXSJ,";
                    pms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql +="@HC,";
                    pms.Add(new OleDbParameter("@HC", entity.HC));
                }

                if (!string.IsNullOrEmpty(entity.QYCGSL))
                {
                    sql +="@QYCGSL,";
                    pms.Add(new OleDbParameter("@QYCGSL", entity.QYCGSL));
                }

                if (!string.IsNullOrEmpty(entity.QYGFBL))
                {
                    sql +="@QYGFBL,";
                    pms.Add(new OleDbParameter("@QYGFBL", entity.QYGFBL));
                }

                if (!string.IsNullOrEmpty(entity.QYGFQZSJ_Q))
                {
                    sql +="@QYGFQZSJ_Q,";
                    pms.Add(new OleDbParameter("@QYGFQZSJ_Q", entity.QYGFQZSJ_Q));
                }

                if (!string.IsNullOrEmpty(entity.QYGFQZSJ_Z))
                {
                    sql +="@QYGFQZSJ_Z,";
                    pms.Add(new OleDbParameter("@QYGFQZSJ_Z", entity.QYGFQZSJ_Z));
                }

                if (!string.IsNullOrEmpty(entity.QYGFZL))
                {
                    sql +="@QYGFZL,";
                    pms.Add(new OleDbParameter("@QYGFZL", entity.QYGFZL));
                }

                // ZJ is only written when it is non-empty, so the caller must set it on the entity
                // if the row needs a key value.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql +="@ZJ,";
                    pms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Drops the trailing comma after the last placeholder; continuing the example, the
                // finished statement is "insert into [UC_SB_NDGLYWWL008GFXX]([BBXMBM],[ZJ]) values
                // (@BBXMBM,@ZJ)" with two parameters.
                sql =sql.Substring(0,sql.Length-1);

                sql +=")";

                // The method returns whatever integer ExecuteCompilation returns for the
                // statement.
                return ExecuteCompilation(sql, pms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 内容 ：更新信息
        /// 时间 ： 2017/7/12 下午 21:48:16
        /// </summary>
        public int UpdateUC_SB_NDGLYWWL008GFXX(UC_SB_NDGLYWWL008GFXXEntity entity)
        {
            try
            {
                // Unlike insert, every column except ZJ is always written, so this replaces the
                // whole row rather than changing only the fields that were set.
                String sql = "update [UC_SB_NDGLYWWL008GFXX] set ";
                List<OleDbParameter> pms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql +="[BBXMBM] = @BBXMBM,";
                    pms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // An empty or null field is written as DBNull, which clears the stored value;
                    // for example an entity with only ZJ and GXR set leaves GXR changed and the
                    // other 14 columns NULL.
                    sql +="[BBXMBM] = @BBXMBM,";
                    pms.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql +="[BBXMMC] = @BBXMMC,";
                    pms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql +="[BBXMMC] = @BBXMMC,";
                    pms.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql +="[CZWDBH] = @CZWDBH,";
                    pms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql +="[CZWDBH] = @CZWDBH,";
                    pms.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }

                // CZWDXH follows the same rule but uses a null test, so a value of 0 is stored and
                // not cleared.
                if (entity.CZWDXH != null)
                {
                    sql +="[CZWDXH] = @CZWDXH,";
                    pms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql +="[CZWDXH] = @CZWDXH,";
                    pms.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GWGFQZSJ_Q))
                {
                    sql +="[GWGFQZSJ_Q] = @GWGFQZSJ_Q,";
                    pms.Add(new OleDbParameter("@GWGFQZSJ_Q", entity.GWGFQZSJ_Q));
                }
                else
                {
                    sql +="[GWGFQZSJ_Q] = @GWGFQZSJ_Q,";
                    pms.Add(new OleDbParameter("@GWGFQZSJ_Q", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GWGFQZSJ_Z))
                {
                    sql +="[GWGFQZSJ_Z] = @GWGFQZSJ_Z,";
                    pms.Add(new OleDbParameter("@GWGFQZSJ_Z", entity.GWGFQZSJ_Z));
                }
                else
                {
                    sql +="[GWGFQZSJ_Z] = @GWGFQZSJ_Z,";
                    pms.Add(new OleDbParameter("@GWGFQZSJ_Z", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GWGFZL))
                {
                    sql +="[GWGFZL] = @GWGFZL,";
                    pms.Add(new OleDbParameter("@GWGFZL", entity.GWGFZL));
                }
                else
                {
                    sql +="[GWGFZL] = @GWGFZL,";
                    pms.Add(new OleDbParameter("@GWGFZL", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql +="[GXR] = @GXR,";
                    pms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql +="[GXR] = @GXR,";
                    pms.Add(new OleDbParameter("@GXR", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql +="[GXSJ] = @GXSJ,";
                    pms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql +="[GXSJ] = @GXSJ,";
                    pms.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql +="[HC] = @HC,";
                    pms.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql +="[HC] = @HC,";
                    pms.Add(new OleDbParameter("@HC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.QYCGSL))
                {
                    sql +="[QYCGSL] = @QYCGSL,";
                    pms.Add(new OleDbParameter("@QYCGSL", entity.QYCGSL));
                }
                else
                {
                    sql +="[QYCGSL] = @QYCGSL,";
                    pms.Add(new OleDbParameter("@QYCGSL", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.QYGFBL))
                {
                    sql +="[QYGFBL] = @QYGFBL,";
                    pms.Add(new OleDbParameter("@QYGFBL", entity.QYGFBL));
                }
                else
                {
                    sql +="[QYGFBL] = @QYGFBL,";
                    pms.Add(new OleDbParameter("@QYGFBL", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.QYGFQZSJ_Q))
                {
                    sql +="[QYGFQZSJ_Q] = @QYGFQZSJ_Q,";
                    pms.Add(new OleDbParameter("@QYGFQZSJ_Q", entity.QYGFQZSJ_Q));
                }
                else
                {
                    sql +="[QYGFQZSJ_Q] = @QYGFQZSJ_Q,";
                    pms.Add(new OleDbParameter("@QYGFQZSJ_Q", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.QYGFQZSJ_Z))
                {
                    sql +="[QYGFQZSJ_Z] = @QYGFQZSJ_Z,";
                    pms.Add(new OleDbParameter("@QYGFQZSJ_Z", entity.QYGFQZSJ_Z));
                }
                else
                {
                    sql +="[QYGFQZSJ_Z] = @QYGFQZSJ_Z,";
                    pms.Add(new OleDbParameter("@QYGFQZSJ_Z", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.QYGFZL))
                {
                    sql +="[QYGFZL] = @QYGFZL,";
                    pms.Add(new OleDbParameter("@QYGFZL", entity.QYGFZL));
                }
                else
                {
                    sql +="[QYGFZL] = @QYGFZL,";
                    pms.Add(new OleDbParameter("@QYGFZL", DBNull.Value));
                }

                // Drops the comma after the last SET item; the string always ends with one because
                // all 15 SET blocks add text on both branches.
                sql =sql.Substring(0,sql.Length-1);

                // ZJ goes last in the SQL and its parameter is added after all 15 SET parameters,
                // keeping placeholder and parameter order the same for positional binding.
                sql += " where ZJ = @ZJ";
                // If ZJ is null or matches no row, no row is changed.
                pms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(sql, pms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 内容 ：根据GUID删除一条信息
        /// 时间 ： 2017/7/12 下午 21:48:16
        /// </summary>
        public int DeleteUC_SB_NDGLYWWL008GFXX(string deleteGUID)
        {
            try
            {
                // Deletes by the ZJ key, so normally at most one row is removed.
                String sql = "delete from [UC_SB_NDGLYWWL008GFXX] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> pms = new List<OleDbParameter>();
                pms.Add( new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, pms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 内容 ：根据主单号删除一条信息
        /// 时间 ： 2017/7/12 下午 21:48:16
        /// </summary>
        public int DeleteUC_SB_NDGLYWWL008GFXXByCZWDBH(string CZWDBH)
        {
            try
            {
                // CZWDBH is not the key, so every row sharing this value is removed in one
                // statement, for example all detail rows that belong to one parent record.
                String sql = "delete from [UC_SB_NDGLYWWL008GFXX] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> pms = new List<OleDbParameter>();
                pms.Add( new OleDbParameter("@CZWDBH", CZWDBH));
                // As with the other writes, the result is the integer that ExecuteCompilation
                // returns.
                return ExecuteCompilation(sql, pms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
