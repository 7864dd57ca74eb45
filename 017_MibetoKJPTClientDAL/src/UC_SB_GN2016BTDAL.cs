/*
 * Provides the read, filter, insert, update and delete operations for the [UC_SB_GN2016BT] table,
 * building each SQL statement as text with OleDbParameter values and handing it to the inherited
 * ExecuteQuery or ExecuteCompilation helpers. Reads pass the shared entityMap so the base class
 * can turn result rows into UC_SB_GN2016BTEntity objects. Every statement uses [ZJ] as the row
 * key: single-row lookup, update and delete match on it, while the filter and insert methods treat
 * it like any other optional field. The filter and insert methods include only the fields that are
 * non-empty, whereas the update writes every column and turns empty fields into database NULL. Any
 * exception raised while building or running a statement is rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;
using System.Data.SQLite;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 封装有关对UC_SB_GN2016BT表的操作。
    /// </summary>
    public class UC_SB_GN2016BTDAL : GLYWWLBaseDAL
    {
	//实体映射集合
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数。
        /// </summary>
        public UC_SB_GN2016BTDAL()
        {
 			// The constructor fills the map with 43 entries, each mapping a column name to the
 			// same name, and the map is reused by every read in this class. Dictionary.Add throws
 			// ArgumentException on a repeated key, so adding the same name twice would make the
 			// constructor itself throw and no instance could be created.
 			entityMap.Add("BBXMBM","BBXMBM");
	       entityMap.Add("BBXMMC","BBXMMC");
	       entityMap.Add("BZ","BZ");
	       entityMap.Add("CHCBJSFF207","CHCBJSFF207");
	       entityMap.Add("CPFWSYGDDFW","CPFWSYGDDFW");
	       entityMap.Add("CSGJFXZHJZHY107","CSGJFXZHJZHY107");
	       entityMap.Add("CYRS104","CYRS104");
	       entityMap.Add("CZWDBH","CZWDBH");
	       entityMap.Add("CZWDXH","CZWDXH");
	       entityMap.Add("GDZCZJFF206","GDZCZJFF206");
	       entityMap.Add("GXJSQYZSBH","GXJSQYZSBH");
	       entityMap.Add("GXJSQYZSQDSJ","GXJSQYZSQDSJ");
	       entityMap.Add("GXR","GXR");
	       entityMap.Add("GXSJ","GXSJ");
	       entityMap.Add("HZSSHSFF208","HZSSHSFF208");
	       entityMap.Add("JWGLJY108","JWGLJY108");
	       entityMap.Add("JWZZKGJMQY106","JWZZKGJMQY106");
	       entityMap.Add("JZBWB204","JZBWB204");
	       entityMap.Add("KJDACFD202","KJDACFD202");
	       entityMap.Add("KJHSRJ203","KJHSRJ203");
	       entityMap.Add("KJZCHGJSFSSBH205","KJZCHGJSFSSBH205");
	       entityMap.Add("NSRMC101","NSRMC101");
	       entityMap.Add("NSRSBH102","NSRSBH102");
	       entityMap.Add("QYCLRQ","QYCLRQ");
	       entityMap.Add("QYMC","QYMC");
	       entityMap.Add("QYSH","QYSH");
	       entityMap.Add("RJCPDJZSBH","RJCPDJZSBH");
	       entityMap.Add("RJQYRDZSBH","RJQYRDZSBH");
	       entityMap.Add("RJQYZSQDRQ","RJQYZSQDRQ");
	       entityMap.Add("SBLX","SBLX");
	       entityMap.Add("SDSKJHSFF209","SDSKJHSFF209");
	       entityMap.Add("SDYHJDWFWGXW","SDYHJDWFWGXW");
	       entityMap.Add("SFFSTPSXW","SFFSTPSXW");
	       entityMap.Add("SFFSZDAQZLSG","SFFSZDAQZLSG");
	       entityMap.Add("SSGS109","SSGS109");
	       entityMap.Add("SSHYMXDM103","SSHYMXDM103");
	       entityMap.Add("SSJZRQ","SSJZRQ");
	       entityMap.Add("SSKSSJ","SSKSSJ");
	       entityMap.Add("SYDKJZZHKJZD201","SYDKJZZHKJZD201");
	       entityMap.Add("TBZT","TBZT");
	       entityMap.Add("ZCZE105","ZCZE105");
	       // The two G-prefixed columns come last here, but the SQL builders below test them right
	       // after BBXMBM. The order of this map has no effect on those statements, because each
	       // method spells out its own column order.
	       entityMap.Add("G113010_HFSM","G113010_HFSM");
	       entityMap.Add("G113020_HFSM","G113020_HFSM");
        }

#region 对数据库进行最底层的增删改查操作

        /// <summary>
        /// 通过唯一标识来查询对应的数据行。
        /// </summary>
        /// <param name="queryGUID">唯一标识。</param>
        /// <returns>对应实体。</returns>
		public UC_SB_GN2016BTEntity QueryUC_SB_GN2016BTByGUID(string queryGUID)
		{
		   // The try/catch in this and every other method catches nothing for handling; it
		   // rethrows, so connection or SQL errors reach the caller unchanged in type.
		   try
			{
				// Looks up rows by the key column [ZJ] and selects every column so that the entity
				// map can fill all of the entity's properties.
				string sql = "select * from [UC_SB_GN2016BT] where [ZJ] = @QueryGUID";

				List<OleDbParameter> sqlParams = new List<OleDbParameter>();

				// Only one parameter is used here, so its position and the single @QueryGUID
				// placeholder are always aligned whether the provider binds by name or by
				// position.
				sqlParams.Add(new OleDbParameter("@QueryGUID", queryGUID));

				// The base helper runs the text command and returns a list of entities built
				// through entityMap; the list is used below without a null check, so the helper is
				// expected to return a list even when no rows come back.
				List<UC_SB_GN2016BTEntity> list = ExecuteQuery<UC_SB_GN2016BTEntity>(sql, sqlParams, CommandType.Text, entityMap);

				// If several rows share the same key, only the first one returned by the database
				// is given back and the rest are ignored. With no match the method returns null,
				// so callers must test for null rather than expect an exception.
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
				throw ex;
			}
		}

        /// <summary>
        /// 查询获全部实体。
        /// </summary>
        /// <returns>对应实体。</returns>
		public List<UC_SB_GN2016BTEntity> QueryUC_SB_GN2016BTAll()
		{
			try
			{
				// No where clause is used, so every row in the table is loaded into memory at
				// once.
				string sql = "select * from [UC_SB_GN2016BT]";

				List<UC_SB_GN2016BTEntity> list = ExecuteQuery<UC_SB_GN2016BTEntity>(sql, CommandType.Text, entityMap);

				// An empty table gives null, never an empty list, so callers have to check for
				// null before iterating or counting the result.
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
        /// 筛选出所有满足当前条件的记录
        /// </summary>
        /// <param name="entity">原有实体。</param>
        /// <returns>对应实体。</returns>
		public List<UC_SB_GN2016BTEntity> ScreenUC_SB_GN2016BT(UC_SB_GN2016BTEntity entity)
		{
			try
			{
				// The parameter list grows in step with the SQL text: each filter adds its
				// placeholder and its parameter together in the same branch.
				List<OleDbParameter> sqlParams = new List<OleDbParameter>();

				// The constant true condition lets every later filter begin with " and " without
				// tracking whether it is the first one. If no field is set, the statement stays as
				// it is and returns the whole table.
				string sql = "select * from [UC_SB_GN2016BT] where 1=1";

// 筛选[UC_SB_GN2016BT]表中[BBXMBM]符合条件的记录
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					// Every filter is an exact equality test; there is no partial or range match.
					// Example: an entity with only BBXMBM = "A" and ZJ = "K" set gives "select *
					// from [UC_SB_GN2016BT] where 1=1 and [BBXMBM] = @BBXMBM and [ZJ] = @ZJ" with
					// the parameters [@BBXMBM, @ZJ] in that order.
					sql += " and [BBXMBM] = @BBXMBM";

					// Parameters are added in the same order their placeholders appear in the
					// text. This keeps them aligned if the command binds by position rather than
					// by name, so any new filter must add its text and parameter in the same
					// branch.
					sqlParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
// 筛选[UC_SB_GN2016BT]表中[G113010_HFSM]符合条件的记录
				if (!string.IsNullOrEmpty(entity.G113010_HFSM))
				{
					// Because a null or empty string is skipped, this method cannot search for
					// rows whose column is empty or NULL; such a field simply does not filter.
					sql += " and [G113010_HFSM] = @G113010_HFSM";

					sqlParams.Add(new OleDbParameter("@G113010_HFSM", entity.G113010_HFSM));
				}
// 筛选[UC_SB_GN2016BT]表中[G113020_HFSM]符合条件的记录
				if (!string.IsNullOrEmpty(entity.G113020_HFSM))
				{
					sql += " and [G113020_HFSM] = @G113020_HFSM";

					sqlParams.Add(new OleDbParameter("@G113020_HFSM", entity.G113020_HFSM));
				}
// 筛选[UC_SB_GN2016BT]表中[BBXMMC]符合条件的记录
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += " and [BBXMMC] = @BBXMMC";

					sqlParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
// 筛选[UC_SB_GN2016BT]表中[BZ]符合条件的记录
				if (!string.IsNullOrEmpty(entity.BZ))
				{
					sql += " and [BZ] = @BZ";

					sqlParams.Add(new OleDbParameter("@BZ", entity.BZ));
				}
// 筛选[UC_SB_GN2016BT]表中[CHCBJSFF207]符合条件的记录
				if (!string.IsNullOrEmpty(entity.CHCBJSFF207))
				{
					sql += " and [CHCBJSFF207] = @CHCBJSFF207";

					sqlParams.Add(new OleDbParameter("@CHCBJSFF207", entity.CHCBJSFF207));
				}
// 筛选[UC_SB_GN2016BT]表中[CPFWSYGDDFW]符合条件的记录
				if (!string.IsNullOrEmpty(entity.CPFWSYGDDFW))
				{
					sql += " and [CPFWSYGDDFW] = @CPFWSYGDDFW";

					sqlParams.Add(new OleDbParameter("@CPFWSYGDDFW", entity.CPFWSYGDDFW));
				}
// 筛选[UC_SB_GN2016BT]表中[CSGJFXZHJZHY107]符合条件的记录
				if (!string.IsNullOrEmpty(entity.CSGJFXZHJZHY107))
				{
					sql += " and [CSGJFXZHJZHY107] = @CSGJFXZHJZHY107";

					sqlParams.Add(new OleDbParameter("@CSGJFXZHJZHY107", entity.CSGJFXZHJZHY107));
				}
// 筛选[UC_SB_GN2016BT]表中[CYRS104]符合条件的记录
				if (!string.IsNullOrEmpty(entity.CYRS104))
				{
					sql += " and [CYRS104] = @CYRS104";

					sqlParams.Add(new OleDbParameter("@CYRS104", entity.CYRS104));
				}
// 筛选[UC_SB_GN2016BT]表中[CZWDBH]符合条件的记录
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += " and [CZWDBH] = @CZWDBH";

					sqlParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
// 筛选[UC_SB_GN2016BT]表中[CZWDXH]符合条件的记录
				if (entity.CZWDXH != null)
				{
					// CZWDXH is tested only against null, unlike the string fields above, so any
					// non-null value, whatever it is, becomes a filter.
					sql += " and [CZWDXH] = @CZWDXH";

					// The value is passed as the property's own value, without the string handling
					// the other fields get, and the provider decides how it is converted.
					sqlParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
// 筛选[UC_SB_GN2016BT]表中[GDZCZJFF206]符合条件的记录
				if (!string.IsNullOrEmpty(entity.GDZCZJFF206))
				{
					sql += " and [GDZCZJFF206] = @GDZCZJFF206";

					sqlParams.Add(new OleDbParameter("@GDZCZJFF206", entity.GDZCZJFF206));
				}
// 筛选[UC_SB_GN2016BT]表中[GXJSQYZSBH]符合条件的记录
				if (!string.IsNullOrEmpty(entity.GXJSQYZSBH))
				{
					sql += " and [GXJSQYZSBH] = @GXJSQYZSBH";

					sqlParams.Add(new OleDbParameter("@GXJSQYZSBH", entity.GXJSQYZSBH));
				}
// 筛选[UC_SB_GN2016BT]表中[GXJSQYZSQDSJ]符合条件的记录
				if (!string.IsNullOrEmpty(entity.GXJSQYZSQDSJ))
				{
					sql += " and [GXJSQYZSQDSJ] = @GXJSQYZSQDSJ";

					sqlParams.Add(new OleDbParameter("@GXJSQYZSQDSJ", entity.GXJSQYZSQDSJ));
				}
// 筛选[UC_SB_GN2016BT]表中[GXR]符合条件的记录
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					sql += " and [GXR] = @GXR";

					sqlParams.Add(new OleDbParameter("@GXR", entity.GXR));
				}
// 筛选[UC_SB_GN2016BT]表中[GXSJ]符合条件的记录
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					sql += " and [GXSJ] = @GXSJ";

					sqlParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
// 筛选[UC_SB_GN2016BT]表中[HZSSHSFF208]符合条件的记录
				if (!string.IsNullOrEmpty(entity.HZSSHSFF208))
				{
					sql += " and [HZSSHSFF208] = @HZSSHSFF208";

					sqlParams.Add(new OleDbParameter("@HZSSHSFF208", entity.HZSSHSFF208));
				}
// 筛选[UC_SB_GN2016BT]表中[JWGLJY108]符合条件的记录
				if (!string.IsNullOrEmpty(entity.JWGLJY108))
				{
					sql += " and [JWGLJY108] = @JWGLJY108";

					sqlParams.Add(new OleDbParameter("@JWGLJY108", entity.JWGLJY108));
				}
// 筛选[UC_SB_GN2016BT]表中[JWZZKGJMQY106]符合条件的记录
				if (!string.IsNullOrEmpty(entity.JWZZKGJMQY106))
				{
					sql += " and [JWZZKGJMQY106] = @JWZZKGJMQY106";

					sqlParams.Add(new OleDbParameter("@JWZZKGJMQY106", entity.JWZZKGJMQY106));
				}
// 筛选[UC_SB_GN2016BT]表中[JZBWB204]符合条件的记录
				if (!string.IsNullOrEmpty(entity.JZBWB204))
				{
					sql += " and [JZBWB204] = @JZBWB204";

					sqlParams.Add(new OleDbParameter("@JZBWB204", entity.JZBWB204));
				}
// 筛选[UC_SB_GN2016BT]表中[KJDACFD202]符合条件的记录
				if (!string.IsNullOrEmpty(entity.KJDACFD202))
				{
					sql += " and [KJDACFD202] = @KJDACFD202";

					sqlParams.Add(new OleDbParameter("@KJDACFD202", entity.KJDACFD202));
				}
// 筛选[UC_SB_GN2016BT]表中[KJHSRJ203]符合条件的记录
				if (!string.IsNullOrEmpty(entity.KJHSRJ203))
				{
					sql += " and [KJHSRJ203] = @KJHSRJ203";

					sqlParams.Add(new OleDbParameter("@KJHSRJ203", entity.KJHSRJ203));
				}
// 筛选[UC_SB_GN2016BT]表中[KJZCHGJSFSSBH205]符合条件的记录
				if (!string.IsNullOrEmpty(entity.KJZCHGJSFSSBH205))
				{
					sql += " and [KJZCHGJSFSSBH205] = @KJZCHGJSFSSBH205";

					sqlParams.Add(new OleDbParameter("@KJZCHGJSFSSBH205", entity.KJZCHGJSFSSBH205));
				}
// 筛选[UC_SB_GN2016BT]表中[NSRMC101]符合条件的记录
				if (!string.IsNullOrEmpty(entity.NSRMC101))
				{
					sql += " and [NSRMC101] = @NSRMC101";

					sqlParams.Add(new OleDbParameter("@NSRMC101", entity.NSRMC101));
				}
// 筛选[UC_SB_GN2016BT]表中[NSRSBH102]符合条件的记录
				if (!string.IsNullOrEmpty(entity.NSRSBH102))
				{
					sql += " and [NSRSBH102] = @NSRSBH102";

					sqlParams.Add(new OleDbParameter("@NSRSBH102", entity.NSRSBH102));
				}
// 筛选[UC_SB_GN2016BT]表中[QYCLRQ]符合条件的记录
				if (!string.IsNullOrEmpty(entity.QYCLRQ))
				{
					sql += " and [QYCLRQ] = @QYCLRQ";

					sqlParams.Add(new OleDbParameter("@QYCLRQ", entity.QYCLRQ));
				}
// 筛选[UC_SB_GN2016BT]表中[QYMC]符合条件的记录
				if (!string.IsNullOrEmpty(entity.QYMC))
				{
					sql += " and [QYMC] = @QYMC";

					sqlParams.Add(new OleDbParameter("@QYMC", entity.QYMC));
				}
// 筛选[UC_SB_GN2016BT]表中[QYSH]符合条件的记录
				if (!string.IsNullOrEmpty(entity.QYSH))
				{
					sql += " and [QYSH] = @QYSH";

					sqlParams.Add(new OleDbParameter("@QYSH", entity.QYSH));
				}
// 筛选[UC_SB_GN2016BT]表中[RJCPDJZSBH]符合条件的记录
				if (!string.IsNullOrEmpty(entity.RJCPDJZSBH))
				{
					sql += " and [RJCPDJZSBH] = @RJCPDJZSBH";

					sqlParams.Add(new OleDbParameter("@RJCPDJZSBH", entity.RJCPDJZSBH));
				}
// 筛选[UC_SB_GN2016BT]表中[RJQYRDZSBH]符合条件的记录
				if (!string.IsNullOrEmpty(entity.RJQYRDZSBH))
				{
					sql += " and [RJQYRDZSBH] = @RJQYRDZSBH";

					sqlParams.Add(new OleDbParameter("@RJQYRDZSBH", entity.RJQYRDZSBH));
				}
// 筛选[UC_SB_GN2016BT]表中[RJQYZSQDRQ]符合条件的记录
				if (!string.IsNullOrEmpty(entity.RJQYZSQDRQ))
				{
					sql += " and [RJQYZSQDRQ] = @RJQYZSQDRQ";

					sqlParams.Add(new OleDbParameter("@RJQYZSQDRQ", entity.RJQYZSQDRQ));
				}
// 筛选[UC_SB_GN2016BT]表中[SBLX]符合条件的记录
				if (!string.IsNullOrEmpty(entity.SBLX))
				{
					sql += " and [SBLX] = @SBLX";

					sqlParams.Add(new OleDbParameter("@SBLX", entity.SBLX));
				}
// 筛选[UC_SB_GN2016BT]表中[SDSKJHSFF209]符合条件的记录
				if (!string.IsNullOrEmpty(entity.SDSKJHSFF209))
				{
					sql += " and [SDSKJHSFF209] = @SDSKJHSFF209";

					sqlParams.Add(new OleDbParameter("@SDSKJHSFF209", entity.SDSKJHSFF209));
				}
// 筛选[UC_SB_GN2016BT]表中[SDYHJDWFWGXW]符合条件的记录
				if (!string.IsNullOrEmpty(entity.SDYHJDWFWGXW))
				{
					sql += " and [SDYHJDWFWGXW] = @SDYHJDWFWGXW";

					sqlParams.Add(new OleDbParameter("@SDYHJDWFWGXW", entity.SDYHJDWFWGXW));
				}
// 筛选[UC_SB_GN2016BT]表中[SFFSTPSXW]符合条件的记录
				if (!string.IsNullOrEmpty(entity.SFFSTPSXW))
				{
					sql += " and [SFFSTPSXW] = @SFFSTPSXW";

					sqlParams.Add(new OleDbParameter("@SFFSTPSXW", entity.SFFSTPSXW));
				}
// 筛选[UC_SB_GN2016BT]表中[SFFSZDAQZLSG]符合条件的记录
				if (!string.IsNullOrEmpty(entity.SFFSZDAQZLSG))
				{
					sql += " and [SFFSZDAQZLSG] = @SFFSZDAQZLSG";

					sqlParams.Add(new OleDbParameter("@SFFSZDAQZLSG", entity.SFFSZDAQZLSG));
				}
// 筛选[UC_SB_GN2016BT]表中[SSGS109]符合条件的记录
				if (!string.IsNullOrEmpty(entity.SSGS109))
				{
					sql += " and [SSGS109] = @SSGS109";

					sqlParams.Add(new OleDbParameter("@SSGS109", entity.SSGS109));
				}
// 筛选[UC_SB_GN2016BT]表中[SSHYMXDM103]符合条件的记录
				if (!string.IsNullOrEmpty(entity.SSHYMXDM103))
				{
					sql += " and [SSHYMXDM103] = @SSHYMXDM103";

					sqlParams.Add(new OleDbParameter("@SSHYMXDM103", entity.SSHYMXDM103));
				}
// 筛选[UC_SB_GN2016BT]表中[SSJZRQ]符合条件的记录
				if (!string.IsNullOrEmpty(entity.SSJZRQ))
				{
					sql += " and [SSJZRQ] = @SSJZRQ";

					sqlParams.Add(new OleDbParameter("@SSJZRQ", entity.SSJZRQ));
				}
// 筛选[UC_SB_GN2016BT]表中[SSKSSJ]符合条件的记录
				if (!string.IsNullOrEmpty(entity.SSKSSJ))
				{
					sql += " and [SSKSSJ] = @SSKSSJ";

					sqlParams.Add(new OleDbParameter("@SSKSSJ", entity.SSKSSJ));
				}
// 筛选[UC_SB_GN2016BT]表中[SYDKJZZHKJZD201]符合条件的记录
				if (!string.IsNullOrEmpty(entity.SYDKJZZHKJZD201))
				{
					sql += " and [SYDKJZZHKJZD201] = @SYDKJZZHKJZD201";

					sqlParams.Add(new OleDbParameter("@SYDKJZZHKJZD201", entity.SYDKJZZHKJZD201));
				}
// 筛选[UC_SB_GN2016BT]表中[TBZT]符合条件的记录
				if (!string.IsNullOrEmpty(entity.TBZT))
				{
					sql += " and [TBZT] = @TBZT";

					sqlParams.Add(new OleDbParameter("@TBZT", entity.TBZT));
				}
// 筛选[UC_SB_GN2016BT]表中[ZCZE105]符合条件的记录
				if (!string.IsNullOrEmpty(entity.ZCZE105))
				{
					sql += " and [ZCZE105] = @ZCZE105";

					sqlParams.Add(new OleDbParameter("@ZCZE105", entity.ZCZE105));
				}
// 筛选[UC_SB_GN2016BT]表中[ZJ]符合条件的记录
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					// ZJ is tested last. Setting only ZJ gives the same rows as
					// QueryUC_SB_GN2016BTByGUID, but all matches are returned as a list instead of
					// only the first one.
					sql += " and [ZJ] = @ZJ";

					sqlParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}

				// Runs the assembled statement. A null entity never gets this far, because the
				// first property access above would throw, and that exception is rethrown.
				List<UC_SB_GN2016BTEntity> list = ExecuteQuery<UC_SB_GN2016BTEntity>(sql, sqlParams, CommandType.Text, entityMap);

				// As in the other reads, no match gives null instead of an empty list.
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
        /// 插入一个新实体。
        /// </summary>
        /// <param name="entity">原有实体。</param>
        /// <returns>1表示成功，0表示失败。</returns>
        public int InsertUC_SB_GN2016BT(UC_SB_GN2016BTEntity entity)
        {
            try
            {
				// The insert is built in two passes over the same fields: the first writes the
				// column list, and the second writes the matching placeholders and parameters. The
				// N-th column therefore receives the N-th value.
				string sql = "insert into [UC_SB_GN2016BT](";

				// Each column is included only when its field is non-empty, so omitted columns get
				// whatever the table supplies for missing values. An empty string therefore cannot
				// be stored by this method.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "[BBXMBM],";
				}
				if (!string.IsNullOrEmpty(entity.G113010_HFSM))
				{
					sql += "[G113010_HFSM],";
				}
				if (!string.IsNullOrEmpty(entity.G113020_HFSM))
				{
					sql += "[G113020_HFSM],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "[BBXMMC],";
				}
				if (!string.IsNullOrEmpty(entity.BZ))
				{
					sql += "[BZ],";
				}
				if (!string.IsNullOrEmpty(entity.CHCBJSFF207))
				{
					sql += "[CHCBJSFF207],";
				}
				if (!string.IsNullOrEmpty(entity.CPFWSYGDDFW))
				{
					sql += "[CPFWSYGDDFW],";
				}
				if (!string.IsNullOrEmpty(entity.CSGJFXZHJZHY107))
				{
					sql += "[CSGJFXZHJZHY107],";
				}
				if (!string.IsNullOrEmpty(entity.CYRS104))
				{
					sql += "[CYRS104],";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "[CZWDBH],";
				}
				// CZWDXH is included whenever it is non-null, matching the test used for it in the
				// values pass below.
				if (entity.CZWDXH != null)
				{
					sql += "[CZWDXH],";
				}
				if (!string.IsNullOrEmpty(entity.GDZCZJFF206))
				{
					sql += "[GDZCZJFF206],";
				}
				if (!string.IsNullOrEmpty(entity.GXJSQYZSBH))
				{
					sql += "[GXJSQYZSBH],";
				}
				if (!string.IsNullOrEmpty(entity.GXJSQYZSQDSJ))
				{
					sql += "[GXJSQYZSQDSJ],";
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					sql += "[GXR],";
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					sql += "[GXSJ],";
				}
				if (!string.IsNullOrEmpty(entity.HZSSHSFF208))
				{
					sql += "[HZSSHSFF208],";
				}
				if (!string.IsNullOrEmpty(entity.JWGLJY108))
				{
					sql += "[JWGLJY108],";
				}
				if (!string.IsNullOrEmpty(entity.JWZZKGJMQY106))
				{
					sql += "[JWZZKGJMQY106],";
				}
				if (!string.IsNullOrEmpty(entity.JZBWB204))
				{
					sql += "[JZBWB204],";
				}
				if (!string.IsNullOrEmpty(entity.KJDACFD202))
				{
					sql += "[KJDACFD202],";
				}
				if (!string.IsNullOrEmpty(entity.KJHSRJ203))
				{
					sql += "[KJHSRJ203],";
				}
				if (!string.IsNullOrEmpty(entity.KJZCHGJSFSSBH205))
				{
					sql += "[KJZCHGJSFSSBH205],";
				}
				if (!string.IsNullOrEmpty(entity.NSRMC101))
				{
					sql += "[NSRMC101],";
				}
				if (!string.IsNullOrEmpty(entity.NSRSBH102))
				{
					sql += "[NSRSBH102],";
				}
				if (!string.IsNullOrEmpty(entity.QYCLRQ))
				{
					sql += "[QYCLRQ],";
				}
				if (!string.IsNullOrEmpty(entity.QYMC))
				{
					sql += "[QYMC],";
				}
				if (!string.IsNullOrEmpty(entity.QYSH))
				{
					sql += "[QYSH],";
				}
				if (!string.IsNullOrEmpty(entity.RJCPDJZSBH))
				{
					sql += "[RJCPDJZSBH],";
				}
				if (!string.IsNullOrEmpty(entity.RJQYRDZSBH))
				{
					sql += "[RJQYRDZSBH],";
				}
				if (!string.IsNullOrEmpty(entity.RJQYZSQDRQ))
				{
					sql += "[RJQYZSQDRQ],";
				}
				if (!string.IsNullOrEmpty(entity.SBLX))
				{
					sql += "[SBLX],";
				}
				if (!string.IsNullOrEmpty(entity.SDSKJHSFF209))
				{
					sql += "[SDSKJHSFF209],";
				}
				if (!string.IsNullOrEmpty(entity.SDYHJDWFWGXW))
				{
					sql += "[SDYHJDWFWGXW],";
				}
				if (!string.IsNullOrEmpty(entity.SFFSTPSXW))
				{
					sql += "[SFFSTPSXW],";
				}
				if (!string.IsNullOrEmpty(entity.SFFSZDAQZLSG))
				{
					sql += "[SFFSZDAQZLSG],";
				}
				if (!string.IsNullOrEmpty(entity.SSGS109))
				{
					sql += "[SSGS109],";
				}
				if (!string.IsNullOrEmpty(entity.SSHYMXDM103))
				{
					sql += "[SSHYMXDM103],";
				}
				if (!string.IsNullOrEmpty(entity.SSJZRQ))
				{
					sql += "[SSJZRQ],";
				}
				if (!string.IsNullOrEmpty(entity.SSKSSJ))
				{
					sql += "[SSKSSJ],";
				}
				if (!string.IsNullOrEmpty(entity.SYDKJZZHKJZD201))
				{
					sql += "[SYDKJZZHKJZD201],";
				}
				if (!string.IsNullOrEmpty(entity.TBZT))
				{
					sql += "[TBZT],";
				}
				if (!string.IsNullOrEmpty(entity.ZCZE105))
				{
					sql += "[ZCZE105],";
				}
				// The key is not generated here: the row gets the ZJ value the caller set, or no
				// ZJ value at all if it is empty.
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "[ZJ],";
				}

				// Every appended column ends in a comma, so removing the last character drops the
				// final comma. This assumes at least one column was added; if none were, it
				// removes the opening parenthesis instead.
				sql = sql.Substring(0, sql.Length - 1);

				// Opens the values list, which must list placeholders in exactly the order of the
				// columns above.
				sql += ") values (";

				// The parameter list is created only here because the first pass wrote column
				// names and needed no values.
				List<OleDbParameter> sqlParams = new List<OleDbParameter>();

				// The conditions and their order in this pass must stay identical to the column
				// pass. Example: with only BBXMBM = "A" and ZJ = "K" set, the result is "insert
				// into [UC_SB_GN2016BT]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)".
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "@BBXMBM,";

					sqlParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.G113010_HFSM))
				{
					sql += "@G113010_HFSM,";

					sqlParams.Add(new OleDbParameter("@G113010_HFSM", entity.G113010_HFSM));
				}
				if (!string.IsNullOrEmpty(entity.G113020_HFSM))
				{
					sql += "@G113020_HFSM,";

					sqlParams.Add(new OleDbParameter("@G113020_HFSM", entity.G113020_HFSM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "@BBXMMC,";

					sqlParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.BZ))
				{
					sql += "@BZ,";

					sqlParams.Add(new OleDbParameter("@BZ", entity.BZ));
				}
				if (!string.IsNullOrEmpty(entity.CHCBJSFF207))
				{
					sql += "@CHCBJSFF207,";

					sqlParams.Add(new OleDbParameter("@CHCBJSFF207", entity.CHCBJSFF207));
				}
				if (!string.IsNullOrEmpty(entity.CPFWSYGDDFW))
				{
					sql += "@CPFWSYGDDFW,";

					sqlParams.Add(new OleDbParameter("@CPFWSYGDDFW", entity.CPFWSYGDDFW));
				}
				if (!string.IsNullOrEmpty(entity.CSGJFXZHJZHY107))
				{
					sql += "@CSGJFXZHJZHY107,";

					sqlParams.Add(new OleDbParameter("@CSGJFXZHJZHY107", entity.CSGJFXZHJZHY107));
				}
				if (!string.IsNullOrEmpty(entity.CYRS104))
				{
					sql += "@CYRS104,";

					sqlParams.Add(new OleDbParameter("@CYRS104", entity.CYRS104));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "@CZWDBH,";

					sqlParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				// Same null-only test as in the column pass, so CZWDXH's column and placeholder
				// are either both present or both absent.
				if (entity.CZWDXH != null)
				{
					sql += "@CZWDXH,";

					sqlParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.GDZCZJFF206))
				{
					sql += "@GDZCZJFF206,";

					sqlParams.Add(new OleDbParameter("@GDZCZJFF206", entity.GDZCZJFF206));
				}
				if (!string.IsNullOrEmpty(entity.GXJSQYZSBH))
				{
					sql += "@GXJSQYZSBH,";

					sqlParams.Add(new OleDbParameter("@GXJSQYZSBH", entity.GXJSQYZSBH));
				}
				if (!string.IsNullOrEmpty(entity.GXJSQYZSQDSJ))
				{
					sql += "@GXJSQYZSQDSJ,";

					sqlParams.Add(new OleDbParameter("@GXJSQYZSQDSJ", entity.GXJSQYZSQDSJ));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					sql += "@GXR,";

					sqlParams.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					sql += "@GXSJ,";

					sqlParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				if (!string.IsNullOrEmpty(entity.HZSSHSFF208))
				{
					sql += "@HZSSHSFF208,";

					sqlParams.Add(new OleDbParameter("@HZSSHSFF208", entity.HZSSHSFF208));
				}
				if (!string.IsNullOrEmpty(entity.JWGLJY108))
				{
					sql += "@JWGLJY108,";

					sqlParams.Add(new OleDbParameter("@JWGLJY108", entity.JWGLJY108));
				}
				if (!string.IsNullOrEmpty(entity.JWZZKGJMQY106))
				{
					sql += "@JWZZKGJMQY106,";

					sqlParams.Add(new OleDbParameter("@JWZZKGJMQY106", entity.JWZZKGJMQY106));
				}
				if (!string.IsNullOrEmpty(entity.JZBWB204))
				{
					sql += "@JZBWB204,";

					sqlParams.Add(new OleDbParameter("@JZBWB204", entity.JZBWB204));
				}
				if (!string.IsNullOrEmpty(entity.KJDACFD202))
				{
					sql += "@KJDACFD202,";

					sqlParams.Add(new OleDbParameter("@KJDACFD202", entity.KJDACFD202));
				}
				if (!string.IsNullOrEmpty(entity.KJHSRJ203))
				{
					sql += "@KJHSRJ203,";

					sqlParams.Add(new OleDbParameter("@KJHSRJ203", entity.KJHSRJ203));
				}
				if (!string.IsNullOrEmpty(entity.KJZCHGJSFSSBH205))
				{
					sql += "@KJZCHGJSFSSBH205,";

					sqlParams.Add(new OleDbParameter("@KJZCHGJSFSSBH205", entity.KJZCHGJSFSSBH205));
				}
				if (!string.IsNullOrEmpty(entity.NSRMC101))
				{
					sql += "@NSRMC101,";

					sqlParams.Add(new OleDbParameter("@NSRMC101", entity.NSRMC101));
				}
				if (!string.IsNullOrEmpty(entity.NSRSBH102))
				{
					sql += "@NSRSBH102,";

					sqlParams.Add(new OleDbParameter("@NSRSBH102", entity.NSRSBH102));
				}
				if (!string.IsNullOrEmpty(entity.QYCLRQ))
				{
					sql += "@QYCLRQ,";

					sqlParams.Add(new OleDbParameter("@QYCLRQ", entity.QYCLRQ));
				}
				if (!string.IsNullOrEmpty(entity.QYMC))
				{
					sql += "@QYMC,";

					sqlParams.Add(new OleDbParameter("@QYMC", entity.QYMC));
				}
				if (!string.IsNullOrEmpty(entity.QYSH))
				{
					sql += "@QYSH,";

					sqlParams.Add(new OleDbParameter("@QYSH", entity.QYSH));
				}
				if (!string.IsNullOrEmpty(entity.RJCPDJZSBH))
				{
					sql += "@RJCPDJZSBH,";

					sqlParams.Add(new OleDbParameter("@RJCPDJZSBH", entity.RJCPDJZSBH));
				}
				if (!string.IsNullOrEmpty(entity.RJQYRDZSBH))
				{
					sql += "@RJQYRDZSBH,";

					sqlParams.Add(new OleDbParameter("@RJQYRDZSBH", entity.RJQYRDZSBH));
				}
				if (!string.IsNullOrEmpty(entity.RJQYZSQDRQ))
				{
					sql += "@RJQYZSQDRQ,";

					sqlParams.Add(new OleDbParameter("@RJQYZSQDRQ", entity.RJQYZSQDRQ));
				}
				if (!string.IsNullOrEmpty(entity.SBLX))
				{
					sql += "@SBLX,";

					sqlParams.Add(new OleDbParameter("@SBLX", entity.SBLX));
				}
				if (!string.IsNullOrEmpty(entity.SDSKJHSFF209))
				{
					sql += "@SDSKJHSFF209,";

					sqlParams.Add(new OleDbParameter("@SDSKJHSFF209", entity.SDSKJHSFF209));
				}
				if (!string.IsNullOrEmpty(entity.SDYHJDWFWGXW))
				{
					sql += "@SDYHJDWFWGXW,";

					sqlParams.Add(new OleDbParameter("@SDYHJDWFWGXW", entity.SDYHJDWFWGXW));
				}
				if (!string.IsNullOrEmpty(entity.SFFSTPSXW))
				{
					sql += "@SFFSTPSXW,";

					sqlParams.Add(new OleDbParameter("@SFFSTPSXW", entity.SFFSTPSXW));
				}
				if (!string.IsNullOrEmpty(entity.SFFSZDAQZLSG))
				{
					sql += "@SFFSZDAQZLSG,";

					sqlParams.Add(new OleDbParameter("@SFFSZDAQZLSG", entity.SFFSZDAQZLSG));
				}
				if (!string.IsNullOrEmpty(entity.SSGS109))
				{
					sql += "@SSGS109,";

					sqlParams.Add(new OleDbParameter("@SSGS109", entity.SSGS109));
				}
				if (!string.IsNullOrEmpty(entity.SSHYMXDM103))
				{
					sql += "@SSHYMXDM103,";

					sqlParams.Add(new OleDbParameter("@SSHYMXDM103", entity.SSHYMXDM103));
				}
				if (!string.IsNullOrEmpty(entity.SSJZRQ))
				{
					sql += "@SSJZRQ,";

					sqlParams.Add(new OleDbParameter("@SSJZRQ", entity.SSJZRQ));
				}
				if (!string.IsNullOrEmpty(entity.SSKSSJ))
				{
					sql += "@SSKSSJ,";

					sqlParams.Add(new OleDbParameter("@SSKSSJ", entity.SSKSSJ));
				}
				if (!string.IsNullOrEmpty(entity.SYDKJZZHKJZD201))
				{
					sql += "@SYDKJZZHKJZD201,";

					sqlParams.Add(new OleDbParameter("@SYDKJZZHKJZD201", entity.SYDKJZZHKJZD201));
				}
				if (!string.IsNullOrEmpty(entity.TBZT))
				{
					sql += "@TBZT,";

					sqlParams.Add(new OleDbParameter("@TBZT", entity.TBZT));
				}
				if (!string.IsNullOrEmpty(entity.ZCZE105))
				{
					sql += "@ZCZE105,";

					sqlParams.Add(new OleDbParameter("@ZCZE105", entity.ZCZE105));
				}
				// ZJ comes last in both passes, so its placeholder and parameter close both lists.
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "@ZJ,";

					sqlParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}

				// Drops the trailing comma after the last placeholder. When no field was set, the
				// earlier trim has already removed the "(" and this one removes the "(" of "
				// values (", so the text no longer has both parentheses.
				sql = sql.Substring(0, sql.Length - 1);

				sql += ")";

				// The value from ExecuteCompilation is returned unchanged; this method adds no
				// check of its own on the result.
				return ExecuteCompilation(sql, sqlParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据新实体更新原有数据。
        /// </summary>
        /// <param name="entity">新实体。</param>
        /// <returns>1表示成功，0表示失败。</returns>
        public int UpdateUC_SB_GN2016BT(UC_SB_GN2016BTEntity entity)
        {
            try
            {
                // Unlike the insert, the update assigns every column except ZJ, so it replaces the
                // whole stored row rather than only the fields the caller changed.
                string sql = "update [UC_SB_GN2016BT] set ";
				// Parameters are added in the same order as the assignments, with @ZJ added last
				// to match the where clause at the end.
				List<OleDbParameter> sqlParams = new List<OleDbParameter>();

				// Both branches append the same assignment text and differ only in the value. A
				// null or empty field is written as DBNull.Value, so leaving a property blank
				// clears that column to NULL instead of keeping its old value.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "[BBXMBM] = @BBXMBM,";

					sqlParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				else
				{
					// Keeping the assignment in the else branch means the statement shape never
					// changes: there is always one placeholder and one parameter per column.
					sql += "[BBXMBM] = @BBXMBM,";

					sqlParams.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}

				// The two G-prefixed columns follow BBXMBM here, as in the filter and insert
				// methods.
				if (!string.IsNullOrEmpty(entity.G113010_HFSM))
				{
					sql += "[G113010_HFSM] = @G113010_HFSM,";

					sqlParams.Add(new OleDbParameter("@G113010_HFSM", entity.G113010_HFSM));
				}
				else
				{
					sql += "[G113010_HFSM] = @G113010_HFSM,";

					sqlParams.Add(new OleDbParameter("@G113010_HFSM", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.G113020_HFSM))
				{
					sql += "[G113020_HFSM] = @G113020_HFSM,";

					sqlParams.Add(new OleDbParameter("@G113020_HFSM", entity.G113020_HFSM));
				}
				else
				{
					sql += "[G113020_HFSM] = @G113020_HFSM,";

					sqlParams.Add(new OleDbParameter("@G113020_HFSM", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "[BBXMMC] = @BBXMMC,";

					sqlParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				else
				{
					sql += "[BBXMMC] = @BBXMMC,";

					sqlParams.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.BZ))
				{
					sql += "[BZ] = @BZ,";

					sqlParams.Add(new OleDbParameter("@BZ", entity.BZ));
				}
				else
				{
					sql += "[BZ] = @BZ,";

					sqlParams.Add(new OleDbParameter("@BZ", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.CHCBJSFF207))
				{
					sql += "[CHCBJSFF207] = @CHCBJSFF207,";

					sqlParams.Add(new OleDbParameter("@CHCBJSFF207", entity.CHCBJSFF207));
				}
				else
				{
					sql += "[CHCBJSFF207] = @CHCBJSFF207,";

					sqlParams.Add(new OleDbParameter("@CHCBJSFF207", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.CPFWSYGDDFW))
				{
					sql += "[CPFWSYGDDFW] = @CPFWSYGDDFW,";

					sqlParams.Add(new OleDbParameter("@CPFWSYGDDFW", entity.CPFWSYGDDFW));
				}
				else
				{
					sql += "[CPFWSYGDDFW] = @CPFWSYGDDFW,";

					sqlParams.Add(new OleDbParameter("@CPFWSYGDDFW", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.CSGJFXZHJZHY107))
				{
					sql += "[CSGJFXZHJZHY107] = @CSGJFXZHJZHY107,";

					sqlParams.Add(new OleDbParameter("@CSGJFXZHJZHY107", entity.CSGJFXZHJZHY107));
				}
				else
				{
					sql += "[CSGJFXZHJZHY107] = @CSGJFXZHJZHY107,";

					sqlParams.Add(new OleDbParameter("@CSGJFXZHJZHY107", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.CYRS104))
				{
					sql += "[CYRS104] = @CYRS104,";

					sqlParams.Add(new OleDbParameter("@CYRS104", entity.CYRS104));
				}
				else
				{
					sql += "[CYRS104] = @CYRS104,";

					sqlParams.Add(new OleDbParameter("@CYRS104", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "[CZWDBH] = @CZWDBH,";

					sqlParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
					sql += "[CZWDBH] = @CZWDBH,";

					sqlParams.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}

				// CZWDXH follows the same pattern but is tested only against null, so a non-null
				// value is always written as it is.
				if (entity.CZWDXH != null)
				{
					sql += "[CZWDXH] = @CZWDXH,";

					sqlParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
					sql += "[CZWDXH] = @CZWDXH,";

					sqlParams.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.GDZCZJFF206))
				{
					sql += "[GDZCZJFF206] = @GDZCZJFF206,";

					sqlParams.Add(new OleDbParameter("@GDZCZJFF206", entity.GDZCZJFF206));
				}
				else
				{
					sql += "[GDZCZJFF206] = @GDZCZJFF206,";

					sqlParams.Add(new OleDbParameter("@GDZCZJFF206", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.GXJSQYZSBH))
				{
					sql += "[GXJSQYZSBH] = @GXJSQYZSBH,";

					sqlParams.Add(new OleDbParameter("@GXJSQYZSBH", entity.GXJSQYZSBH));
				}
				else
				{
					sql += "[GXJSQYZSBH] = @GXJSQYZSBH,";

					sqlParams.Add(new OleDbParameter("@GXJSQYZSBH", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.GXJSQYZSQDSJ))
				{
					sql += "[GXJSQYZSQDSJ] = @GXJSQYZSQDSJ,";

					sqlParams.Add(new OleDbParameter("@GXJSQYZSQDSJ", entity.GXJSQYZSQDSJ));
				}
				else
				{
					sql += "[GXJSQYZSQDSJ] = @GXJSQYZSQDSJ,";

					sqlParams.Add(new OleDbParameter("@GXJSQYZSQDSJ", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.GXR))
				{
					sql += "[GXR] = @GXR,";

					sqlParams.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				else
				{
					sql += "[GXR] = @GXR,";

					sqlParams.Add(new OleDbParameter("@GXR", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					sql += "[GXSJ] = @GXSJ,";

					sqlParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				else
				{
					sql += "[GXSJ] = @GXSJ,";

					sqlParams.Add(new OleDbParameter("@GXSJ", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.HZSSHSFF208))
				{
					sql += "[HZSSHSFF208] = @HZSSHSFF208,";

					sqlParams.Add(new OleDbParameter("@HZSSHSFF208", entity.HZSSHSFF208));
				}
				else
				{
					sql += "[HZSSHSFF208] = @HZSSHSFF208,";

					sqlParams.Add(new OleDbParameter("@HZSSHSFF208", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.JWGLJY108))
				{
					sql += "[JWGLJY108] = @JWGLJY108,";

					sqlParams.Add(new OleDbParameter("@JWGLJY108", entity.JWGLJY108));
				}
				else
				{
					sql += "[JWGLJY108] = @JWGLJY108,";

					sqlParams.Add(new OleDbParameter("@JWGLJY108", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.JWZZKGJMQY106))
				{
					sql += "[JWZZKGJMQY106] = @JWZZKGJMQY106,";

					sqlParams.Add(new OleDbParameter("@JWZZKGJMQY106", entity.JWZZKGJMQY106));
				}
				else
				{
					sql += "[JWZZKGJMQY106] = @JWZZKGJMQY106,";

					sqlParams.Add(new OleDbParameter("@JWZZKGJMQY106", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.JZBWB204))
				{
					sql += "[JZBWB204] = @JZBWB204,";

					sqlParams.Add(new OleDbParameter("@JZBWB204", entity.JZBWB204));
				}
				else
				{
					sql += "[JZBWB204] = @JZBWB204,";

					sqlParams.Add(new OleDbParameter("@JZBWB204", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.KJDACFD202))
				{
					sql += "[KJDACFD202] = @KJDACFD202,";

					sqlParams.Add(new OleDbParameter("@KJDACFD202", entity.KJDACFD202));
				}
				else
				{
					sql += "[KJDACFD202] = @KJDACFD202,";

					sqlParams.Add(new OleDbParameter("@KJDACFD202", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.KJHSRJ203))
				{
					sql += "[KJHSRJ203] = @KJHSRJ203,";

					sqlParams.Add(new OleDbParameter("@KJHSRJ203", entity.KJHSRJ203));
				}
				else
				{
					sql += "[KJHSRJ203] = @KJHSRJ203,";

					sqlParams.Add(new OleDbParameter("@KJHSRJ203", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.KJZCHGJSFSSBH205))
				{
					sql += "[KJZCHGJSFSSBH205] = @KJZCHGJSFSSBH205,";

					sqlParams.Add(new OleDbParameter("@KJZCHGJSFSSBH205", entity.KJZCHGJSFSSBH205));
				}
				else
				{
					sql += "[KJZCHGJSFSSBH205] = @KJZCHGJSFSSBH205,";

					sqlParams.Add(new OleDbParameter("@KJZCHGJSFSSBH205", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.NSRMC101))
				{
					sql += "[NSRMC101] = @NSRMC101,";

					sqlParams.Add(new OleDbParameter("@NSRMC101", entity.NSRMC101));
				}
				else
				{
					sql += "[NSRMC101] = @NSRMC101,";

					sqlParams.Add(new OleDbParameter("@NSRMC101", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.NSRSBH102))
				{
					sql += "[NSRSBH102] = @NSRSBH102,";

					sqlParams.Add(new OleDbParameter("@NSRSBH102", entity.NSRSBH102));
				}
				else
				{
					sql += "[NSRSBH102] = @NSRSBH102,";

					sqlParams.Add(new OleDbParameter("@NSRSBH102", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.QYCLRQ))
				{
					sql += "[QYCLRQ] = @QYCLRQ,";

					sqlParams.Add(new OleDbParameter("@QYCLRQ", entity.QYCLRQ));
				}
				else
				{
					sql += "[QYCLRQ] = @QYCLRQ,";

					sqlParams.Add(new OleDbParameter("@QYCLRQ", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.QYMC))
				{
					sql += "[QYMC] = @QYMC,";

					sqlParams.Add(new OleDbParameter("@QYMC", entity.QYMC));
				}
				else
				{
					sql += "[QYMC] = @QYMC,";

					sqlParams.Add(new OleDbParameter("@QYMC", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.QYSH))
				{
					sql += "[QYSH] = @QYSH,";

					sqlParams.Add(new OleDbParameter("@QYSH", entity.QYSH));
				}
				else
				{
					sql += "[QYSH] = @QYSH,";

					sqlParams.Add(new OleDbParameter("@QYSH", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.RJCPDJZSBH))
				{
					sql += "[RJCPDJZSBH] = @RJCPDJZSBH,";

					sqlParams.Add(new OleDbParameter("@RJCPDJZSBH", entity.RJCPDJZSBH));
				}
				else
				{
					sql += "[RJCPDJZSBH] = @RJCPDJZSBH,";

					sqlParams.Add(new OleDbParameter("@RJCPDJZSBH", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.RJQYRDZSBH))
				{
					sql += "[RJQYRDZSBH] = @RJQYRDZSBH,";

					sqlParams.Add(new OleDbParameter("@RJQYRDZSBH", entity.RJQYRDZSBH));
				}
				else
				{
					sql += "[RJQYRDZSBH] = @RJQYRDZSBH,";

					sqlParams.Add(new OleDbParameter("@RJQYRDZSBH", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.RJQYZSQDRQ))
				{
					sql += "[RJQYZSQDRQ] = @RJQYZSQDRQ,";

					sqlParams.Add(new OleDbParameter("@RJQYZSQDRQ", entity.RJQYZSQDRQ));
				}
				else
				{
					sql += "[RJQYZSQDRQ] = @RJQYZSQDRQ,";

					sqlParams.Add(new OleDbParameter("@RJQYZSQDRQ", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.SBLX))
				{
					sql += "[SBLX] = @SBLX,";

					sqlParams.Add(new OleDbParameter("@SBLX", entity.SBLX));
				}
				else
				{
					sql += "[SBLX] = @SBLX,";

					sqlParams.Add(new OleDbParameter("@SBLX", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.SDSKJHSFF209))
				{
					sql += "[SDSKJHSFF209] = @SDSKJHSFF209,";

					sqlParams.Add(new OleDbParameter("@SDSKJHSFF209", entity.SDSKJHSFF209));
				}
				else
				{
					sql += "[SDSKJHSFF209] = @SDSKJHSFF209,";

					sqlParams.Add(new OleDbParameter("@SDSKJHSFF209", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.SDYHJDWFWGXW))
				{
					sql += "[SDYHJDWFWGXW] = @SDYHJDWFWGXW,";

					sqlParams.Add(new OleDbParameter("@SDYHJDWFWGXW", entity.SDYHJDWFWGXW));
				}
				else
				{
					sql += "[SDYHJDWFWGXW] = @SDYHJDWFWGXW,";

					sqlParams.Add(new OleDbParameter("@SDYHJDWFWGXW", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.SFFSTPSXW))
				{
					sql += "[SFFSTPSXW] = @SFFSTPSXW,";

					sqlParams.Add(new OleDbParameter("@SFFSTPSXW", entity.SFFSTPSXW));
				}
				else
				{
					sql += "[SFFSTPSXW] = @SFFSTPSXW,";

					sqlParams.Add(new OleDbParameter("@SFFSTPSXW", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.SFFSZDAQZLSG))
				{
					sql += "[SFFSZDAQZLSG] = @SFFSZDAQZLSG,";

					sqlParams.Add(new OleDbParameter("@SFFSZDAQZLSG", entity.SFFSZDAQZLSG));
				}
				else
				{
					sql += "[SFFSZDAQZLSG] = @SFFSZDAQZLSG,";

					sqlParams.Add(new OleDbParameter("@SFFSZDAQZLSG", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.SSGS109))
				{
					sql += "[SSGS109] = @SSGS109,";

					sqlParams.Add(new OleDbParameter("@SSGS109", entity.SSGS109));
				}
				else
				{
					sql += "[SSGS109] = @SSGS109,";

					sqlParams.Add(new OleDbParameter("@SSGS109", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.SSHYMXDM103))
				{
					sql += "[SSHYMXDM103] = @SSHYMXDM103,";

					sqlParams.Add(new OleDbParameter("@SSHYMXDM103", entity.SSHYMXDM103));
				}
				else
				{
					sql += "[SSHYMXDM103] = @SSHYMXDM103,";

					sqlParams.Add(new OleDbParameter("@SSHYMXDM103", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.SSJZRQ))
				{
					sql += "[SSJZRQ] = @SSJZRQ,";

					sqlParams.Add(new OleDbParameter("@SSJZRQ", entity.SSJZRQ));
				}
				else
				{
					sql += "[SSJZRQ] = @SSJZRQ,";

					sqlParams.Add(new OleDbParameter("@SSJZRQ", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.SSKSSJ))
				{
					sql += "[SSKSSJ] = @SSKSSJ,";

					sqlParams.Add(new OleDbParameter("@SSKSSJ", entity.SSKSSJ));
				}
				else
				{
					sql += "[SSKSSJ] = @SSKSSJ,";

					sqlParams.Add(new OleDbParameter("@SSKSSJ", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.SYDKJZZHKJZD201))
				{
					sql += "[SYDKJZZHKJZD201] = @SYDKJZZHKJZD201,";

					sqlParams.Add(new OleDbParameter("@SYDKJZZHKJZD201", entity.SYDKJZZHKJZD201));
				}
				else
				{
					sql += "[SYDKJZZHKJZD201] = @SYDKJZZHKJZD201,";

					sqlParams.Add(new OleDbParameter("@SYDKJZZHKJZD201", DBNull.Value));
				}

				if (!string.IsNullOrEmpty(entity.TBZT))
				{
					sql += "[TBZT] = @TBZT,";

					sqlParams.Add(new OleDbParameter("@TBZT", entity.TBZT));
				}
				else
				{
					sql += "[TBZT] = @TBZT,";

					sqlParams.Add(new OleDbParameter("@TBZT", DBNull.Value));
				}

				// ZCZE105 is the last assigned column, so its trailing comma is the one removed
				// below.
				if (!string.IsNullOrEmpty(entity.ZCZE105))
				{
					sql += "[ZCZE105] = @ZCZE105,";

					sqlParams.Add(new OleDbParameter("@ZCZE105", entity.ZCZE105));
				}
				else
				{
					sql += "[ZCZE105] = @ZCZE105,";

					sqlParams.Add(new OleDbParameter("@ZCZE105", DBNull.Value));
				}

                // Every column is always appended, so there is always a trailing comma to remove.
                // Example: the text ends in "[ZCZE105] = @ZCZE105," and becomes "[ZCZE105] =
                // @ZCZE105".
                sql = sql.Substring(0, sql.Length - 1);

				// The key is used only in the where clause and never in the set list, so an update
				// cannot change a row's ZJ. Every row with that ZJ is overwritten with the same
				// values.
				sql += " where ZJ = @ZJ";

                // The key parameter is added after all the column parameters, matching where @ZJ
                // appears in the text. The entity's ZJ is passed without the empty check the other
                // fields get.
                sqlParams.Add(new OleDbParameter("@ZJ", entity.ZJ));

				// The result is returned from ExecuteCompilation unchanged. If no row has the
				// given ZJ, the statement still runs and simply changes nothing.
				return ExecuteCompilation(sql, sqlParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据唯一标识删除对应数据行。
        /// </summary>
        /// <param name="deleteGUID">待删除行ID。</param>
        /// <returns>1表示成功，0表示失败。</returns>
        public int DeleteUC_SB_GN2016BT(string deleteGUID)
        {
            try
            {
                // Deletes by the key column [ZJ]. If more than one row carries the same key, all
                // of them are removed by this single statement.
                string sql = "delete from [UC_SB_GN2016BT] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> sqlParams = new List<OleDbParameter>();

                // Only one parameter is used, so name and position binding agree.
                sqlParams.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // The value from ExecuteCompilation is returned as it is, with no check added
                // here.
                return ExecuteCompilation(sql, sqlParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

#endregion
	}
}
