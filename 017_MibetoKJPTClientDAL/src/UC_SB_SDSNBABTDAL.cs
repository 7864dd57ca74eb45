/*
 * Reads and writes rows of the UC_SB_SDSNBABT table through OLE DB. Each method builds an SQL
 * statement as text, plus a matching list of OleDbParameter objects, and passes both to
 * ExecuteQuery or ExecuteCompilation from the SDSNBBaseDAL base class. The constructor fills
 * entityMap once, and every read passes that map along with its query. There are three kinds of
 * read: one row by exact ZJ, every row, or a filtered list where each filled entity field adds a
 * substring condition. Inserts send only filled fields, updates rewrite every field except ZJ, and
 * two deletes remove rows by ZJ or by CZWDBH.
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
	/// UC_SB_SDSNBABT表的数据库访问层。
	/// </summary>
	public class UC_SB_SDSNBABTDAL : SDSNBBaseDAL
	{
		/// <summary>
        /// 实体-字段映射
		/// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public UC_SB_SDSNBABTDAL()
		{
			// Every key added here equals its value, and the constructor adds 93 such pairs; the
			// whole map goes unchanged into each ExecuteQuery call in this class. Dictionary.Add
			// throws ArgumentException on a repeated key, so listing a name twice makes the
			// constructor itself throw and no instance can be created. A new column needs an entry
			// here and also a block in the filter, insert and update builders below, because those
			// builders spell the names out one by one rather than reading them from this map.
			entityMap.Add("A000000","A000000");
			entityMap.Add("A100000","A100000");
			entityMap.Add("A101010","A101010");
			entityMap.Add("A101020","A101020");
			entityMap.Add("A102010","A102010");
			entityMap.Add("A102020","A102020");
			entityMap.Add("A103000","A103000");
			entityMap.Add("A104000","A104000");
			entityMap.Add("A105000","A105000");
			entityMap.Add("A105010","A105010");
			entityMap.Add("A105020","A105020");
			entityMap.Add("A105030","A105030");
			entityMap.Add("A105040","A105040");
			entityMap.Add("A105050","A105050");
			entityMap.Add("A105060","A105060");
			entityMap.Add("A105070","A105070");
			entityMap.Add("A105080","A105080");
			entityMap.Add("A105081","A105081");
			entityMap.Add("A105090","A105090");
			entityMap.Add("A105091","A105091");
			entityMap.Add("A105100","A105100");
			entityMap.Add("A105110","A105110");
			entityMap.Add("A105120","A105120");
			entityMap.Add("A106000","A106000");
			entityMap.Add("A107010","A107010");
			entityMap.Add("A107011","A107011");
			entityMap.Add("A107012","A107012");
			entityMap.Add("A107013","A107013");
			entityMap.Add("A107014","A107014");
			entityMap.Add("A107020","A107020");
			entityMap.Add("A107030","A107030");
			entityMap.Add("A107040","A107040");
			entityMap.Add("A107041","A107041");
			entityMap.Add("A107042","A107042");
			entityMap.Add("A107050","A107050");
			entityMap.Add("A108000","A108000");
			entityMap.Add("A108010","A108010");
			entityMap.Add("A108020","A108020");
			entityMap.Add("A108030","A108030");
			entityMap.Add("A109000","A109000");
			entityMap.Add("A109010","A109010");
			// The long names here and the short ones that follow are typed out again, letter for
			// letter, as property names, bracketed column names and parameter names in every
			// builder below. None of these strings is derived from another. Renaming a column
			// therefore means editing this entry and the matching block in each statement builder
			// together, or reads and writes will disagree about the name.
			entityMap.Add("YFXMKJJKCYJKFFYQKGJB","YFXMKJJKCYJKFFYQKGJB");
			entityMap.Add("HZNSQYFZJGYBAYHSXQD","HZNSQYFZJGYBAYHSXQD");
			entityMap.Add("BBXMBM","BBXMBM");
			entityMap.Add("BBXMMC","BBXMMC");
			entityMap.Add("BY1","BY1");
			entityMap.Add("BY2","BY2");
			entityMap.Add("BY3","BY3");
			entityMap.Add("BY4","BY4");
			entityMap.Add("CHCBJSFF207","CHCBJSFF207");
			entityMap.Add("CPFWSYGDDFW","CPFWSYGDDFW");
			entityMap.Add("CSGJFXZHJZHY107","CSGJFXZHJZHY107");
			entityMap.Add("CYRS104","CYRS104");
			entityMap.Add("CZWDBH","CZWDBH");
			// CZWDXH is the one field that every builder below tests with != null instead of
			// string.IsNullOrEmpty. The filter also matches it with = instead of like, so keep
			// that difference in mind when copying a neighbouring block for a new column.
			entityMap.Add("CZWDXH","CZWDXH");
			entityMap.Add("GDZCZJFF206","GDZCZJFF206");
			entityMap.Add("GXJSQYZSBH","GXJSQYZSBH");
			entityMap.Add("GXJSQYZSQDSJ","GXJSQYZSQDSJ");
			entityMap.Add("GXR","GXR");
			entityMap.Add("GXSJ","GXSJ");
			entityMap.Add("HZNSQY101","HZNSQY101");
			entityMap.Add("HZSSHSFF208","HZSSHSFF208");
			entityMap.Add("JCDLSCQYRDWH","JCDLSCQYRDWH");
			entityMap.Add("JCDLSJQYRDZSBH","JCDLSJQYRDZSBH");
			entityMap.Add("JSJXXXTJCZZDJRDZSBH","JSJXXXTJCZZDJRDZSBH");
			entityMap.Add("JWGLJY108","JWGLJY108");
			entityMap.Add("JWZZKGJMQY106","JWZZKGJMQY106");
			entityMap.Add("JZBWB204","JZBWB204");
			entityMap.Add("KJDACFD202","KJDACFD202");
			entityMap.Add("KJHSRJ203","KJHSRJ203");
			entityMap.Add("KJZCHGJSFSSBH205","KJZCHGJSFSSBH205");
			entityMap.Add("KJZGXM","KJZGXM");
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
			entityMap.Add("SSJSRQ","SSJSRQ");
			entityMap.Add("SSKSSJ","SSKSSJ");
			entityMap.Add("SYDKJZZHKJZD201","SYDKJZZHKJZD201");
			entityMap.Add("TBZT","TBZT");
			entityMap.Add("ZCZB102","ZCZB102");
			entityMap.Add("ZCZE105","ZCZE105");
			// ZJ is the column that QueryUC_SB_SDSNBABTByGUID, UpdateUC_SB_SDSNBABT and
			// DeleteUC_SB_SDSNBABT match rows on. The update writes it only in its where clause,
			// never in its SET list.
			entityMap.Add("ZJ","ZJ");
			entityMap.Add("ZJGMC","ZJGMC");
		}

		/// <summary>
		/// 查询UC_SB_SDSNBABT表实体对象。
		/// </summary>
		/// <param name="queryGUID">GUID，用ZJ表示。</param>
		/// <returns>UC_SB_SDSNBABT表实体对象。</returns>
		public UC_SB_SDSNBABTEntity QueryUC_SB_SDSNBABTByGUID(string queryGUID)
		{
			// Every public method in the class has this try/catch shape. Any exception thrown
			// inside, whether from building the statement or from the base-class call, is caught
			// and the same exception object is thrown again. Callers therefore receive the
			// original exception type, with nothing logged or wrapped here.
			try
			{
				// This is an exact equality match on ZJ, unlike the like match that
				// ScreenUC_SB_SDSNBABT uses for the same column. The name @QueryGUID has no tie to
				// the column name. With OLE DB text commands, parameters are bound by their
				// position, so this single placeholder simply takes the single value added next.
				string sql = "select * from [UC_SB_SDSNBABT] where [ZJ] = @QueryGUID";
				List<OleDbParameter> paraList = new List<OleDbParameter>();
				// The GUID is sent as a parameter value, not as part of the SQL text. Quotes or
				// brackets inside it are therefore taken as data, and the statement text stays the
				// same for every lookup.
				paraList.Add(new OleDbParameter("@QueryGUID", queryGUID));
				// This uses the ExecuteQuery overload that takes a parameter list. The same
				// entityMap instance is shared by all three read methods.
				List<UC_SB_SDSNBABTEntity> entityList = ExecuteQuery<UC_SB_SDSNBABTEntity>(sql, paraList, System.Data.CommandType.Text, entityMap);
				// When several rows carry the same ZJ, only the first element of the returned list
				// is kept and the others are dropped without notice. The statement has no order by
				// clause, so which row comes first is left to the database.
				if (entityList.Count > 0)
				{
					return entityList[0];
				}
				// An empty result gives null rather than an exception, so callers must test for
				// null before reading fields from the returned entity.
				return null;
			}
			catch (Exception ex)
			{
				// A failure in the lookup, such as a database error, leaves through here as the
				// same exception that was caught.
				throw ex;
			}
		}

       
       
		
       /// <summary>
		/// 查询UC_SB_SDSNBABT表所有数据表实体对象。
		/// </summary>
		/// <returns>UC_SB_SDSNBABT表所有信息列表实体。</returns>
		public List<UC_SB_SDSNBABTEntity> QueryUC_SB_SDSNBABTAll()
		{
			try
			{
				// There is no where clause, so the whole table is loaded into memory as entities
				// in one call, and the cost grows with the row count.
				string sql = "select * from [UC_SB_SDSNBABT]";				
				// This uses the ExecuteQuery overload without a parameter list, because the
				// statement has no placeholders.
				List<UC_SB_SDSNBABTEntity> entityList = ExecuteQuery<UC_SB_SDSNBABTEntity>(sql, System.Data.CommandType.Text, entityMap);
				if (entityList.Count > 0)
				{
					// The list from ExecuteQuery is handed back as it is, not copied.
					return entityList;
				}
				// An empty table yields null, not an empty list. A caller that runs foreach
				// directly over the result gets a NullReferenceException when there are no rows,
				// so check for null first.
				return null;
			}
			catch (Exception ex)
			{
				// The same rethrow as the other methods: the caught exception object goes on to
				// the caller unchanged.
				throw ex;
			}
		}

        /// <summary>
        /// 根据实体内容，查询UC_SB_SDSNBABT表符合实体数值的记录
        /// </summary>
        /// <param name="entity">UC_SB_SDSNBABT表实体。</param>
        /// <returns>UC_SB_SDSNBABT表符合实体数值的记录列表</returns>
		public List<UC_SB_SDSNBABTEntity> ScreenUC_SB_SDSNBABT(UC_SB_SDSNBABTEntity entity)
		{
			try
			{
				// From here on, the parameter list grows in step with the SQL text. Each block
				// that appends a condition also adds its value straight away, so the nth
				// placeholder in the text always lines up with the nth parameter.
				List<OleDbParameter> paraList = new List<OleDbParameter>();
				// The always-true 1=1 lets every condition below begin with " and ", whichever
				// fields happen to be filled. With no filled fields the statement keeps no
				// condition, so a blank entity returns the same rows as QueryUC_SB_SDSNBABTAll,
				// including null when the table is empty.
				string sql = "select * from [UC_SB_SDSNBABT] where 1=1";
				// A string field takes part in the filter only when it is neither null nor empty.
				// An empty string means "do not filter on this column", so this method cannot
				// search for rows whose column is empty or NULL. A null entity fails right here
				// with a NullReferenceException, which the catch passes on.
				if ( !string.IsNullOrEmpty(entity.A000000))
				{
					// The pattern is put together inside the SQL by joining '%' to both sides of
					// the parameter value, so the column only has to contain the value somewhere.
					// For example, A000000 = "12" gives the pattern %12%, which matches stored
					// values "12" and "3125" but not "1-2".
					sql += " and [A000000] like '%'+@A000000+'%'";
					// Add each parameter right after its own placeholder text. Because binding
					// goes by position, moving this Add outside its if block, or putting it before
					// the text, would shift every later value onto the wrong condition.
					paraList.Add(new OleDbParameter("@A000000",entity.A000000));
				}
				
				if ( !string.IsNullOrEmpty(entity.A100000))
				{
					sql += " and [A100000] like '%'+@A100000+'%'";
					paraList.Add(new OleDbParameter("@A100000",entity.A100000));
				}
				
				if ( !string.IsNullOrEmpty(entity.A101010))
				{
					sql += " and [A101010] like '%'+@A101010+'%'";
					paraList.Add(new OleDbParameter("@A101010",entity.A101010));
				}
				
				if ( !string.IsNullOrEmpty(entity.A101020))
				{
					sql += " and [A101020] like '%'+@A101020+'%'";
					paraList.Add(new OleDbParameter("@A101020",entity.A101020));
				}
				
				if ( !string.IsNullOrEmpty(entity.A102010))
				{
					sql += " and [A102010] like '%'+@A102010+'%'";
					paraList.Add(new OleDbParameter("@A102010",entity.A102010));
				}
				
				if ( !string.IsNullOrEmpty(entity.A102020))
				{
					sql += " and [A102020] like '%'+@A102020+'%'";
					paraList.Add(new OleDbParameter("@A102020",entity.A102020));
				}
				
				if ( !string.IsNullOrEmpty(entity.A103000))
				{
					sql += " and [A103000] like '%'+@A103000+'%'";
					paraList.Add(new OleDbParameter("@A103000",entity.A103000));
				}
				
				if ( !string.IsNullOrEmpty(entity.A104000))
				{
					sql += " and [A104000] like '%'+@A104000+'%'";
					paraList.Add(new OleDbParameter("@A104000",entity.A104000));
				}
				
				if ( !string.IsNullOrEmpty(entity.A105000))
				{
					sql += " and [A105000] like '%'+@A105000+'%'";
					paraList.Add(new OleDbParameter("@A105000",entity.A105000));
				}
				
				if ( !string.IsNullOrEmpty(entity.A105010))
				{
					sql += " and [A105010] like '%'+@A105010+'%'";
					paraList.Add(new OleDbParameter("@A105010",entity.A105010));
				}
				
				if ( !string.IsNullOrEmpty(entity.A105020))
				{
					sql += " and [A105020] like '%'+@A105020+'%'";
					paraList.Add(new OleDbParameter("@A105020",entity.A105020));
				}
				
				if ( !string.IsNullOrEmpty(entity.A105030))
				{
					sql += " and [A105030] like '%'+@A105030+'%'";
					paraList.Add(new OleDbParameter("@A105030",entity.A105030));
				}
				
				if ( !string.IsNullOrEmpty(entity.A105040))
				{
					sql += " and [A105040] like '%'+@A105040+'%'";
					paraList.Add(new OleDbParameter("@A105040",entity.A105040));
				}
				
				if ( !string.IsNullOrEmpty(entity.A105050))
				{
					sql += " and [A105050] like '%'+@A105050+'%'";
					paraList.Add(new OleDbParameter("@A105050",entity.A105050));
				}
				
				if ( !string.IsNullOrEmpty(entity.A105060))
				{
					sql += " and [A105060] like '%'+@A105060+'%'";
					paraList.Add(new OleDbParameter("@A105060",entity.A105060));
				}
				
				if ( !string.IsNullOrEmpty(entity.A105070))
				{
					sql += " and [A105070] like '%'+@A105070+'%'";
					paraList.Add(new OleDbParameter("@A105070",entity.A105070));
				}
				
				if ( !string.IsNullOrEmpty(entity.A105080))
				{
					sql += " and [A105080] like '%'+@A105080+'%'";
					paraList.Add(new OleDbParameter("@A105080",entity.A105080));
				}
				
				// A105081 and A105091 sit between their neighbours here in the same order as in
				// the map. The order of blocks in this filter does not change which rows match.
				// Only the pairing of text and parameter inside each block must be kept.
				if ( !string.IsNullOrEmpty(entity.A105081))
				{
					sql += " and [A105081] like '%'+@A105081+'%'";
					paraList.Add(new OleDbParameter("@A105081",entity.A105081));
				}
				
				if ( !string.IsNullOrEmpty(entity.A105090))
				{
					sql += " and [A105090] like '%'+@A105090+'%'";
					paraList.Add(new OleDbParameter("@A105090",entity.A105090));
				}
				
				if ( !string.IsNullOrEmpty(entity.A105091))
				{
					sql += " and [A105091] like '%'+@A105091+'%'";
					paraList.Add(new OleDbParameter("@A105091",entity.A105091));
				}
				
				if ( !string.IsNullOrEmpty(entity.A105100))
				{
					sql += " and [A105100] like '%'+@A105100+'%'";
					paraList.Add(new OleDbParameter("@A105100",entity.A105100));
				}
				
				if ( !string.IsNullOrEmpty(entity.A105110))
				{
					sql += " and [A105110] like '%'+@A105110+'%'";
					paraList.Add(new OleDbParameter("@A105110",entity.A105110));
				}
				
				if ( !string.IsNullOrEmpty(entity.A105120))
				{
					sql += " and [A105120] like '%'+@A105120+'%'";
					paraList.Add(new OleDbParameter("@A105120",entity.A105120));
				}
				
				if ( !string.IsNullOrEmpty(entity.A106000))
				{
					sql += " and [A106000] like '%'+@A106000+'%'";
					paraList.Add(new OleDbParameter("@A106000",entity.A106000));
				}
				
				if ( !string.IsNullOrEmpty(entity.A107010))
				{
					sql += " and [A107010] like '%'+@A107010+'%'";
					paraList.Add(new OleDbParameter("@A107010",entity.A107010));
				}
				
				if ( !string.IsNullOrEmpty(entity.A107011))
				{
					sql += " and [A107011] like '%'+@A107011+'%'";
					paraList.Add(new OleDbParameter("@A107011",entity.A107011));
				}
				
				if ( !string.IsNullOrEmpty(entity.A107012))
				{
					sql += " and [A107012] like '%'+@A107012+'%'";
					paraList.Add(new OleDbParameter("@A107012",entity.A107012));
				}
				
				if ( !string.IsNullOrEmpty(entity.A107013))
				{
					sql += " and [A107013] like '%'+@A107013+'%'";
					paraList.Add(new OleDbParameter("@A107013",entity.A107013));
				}
				
				if ( !string.IsNullOrEmpty(entity.A107014))
				{
					sql += " and [A107014] like '%'+@A107014+'%'";
					paraList.Add(new OleDbParameter("@A107014",entity.A107014));
				}
				
				if ( !string.IsNullOrEmpty(entity.A107020))
				{
					sql += " and [A107020] like '%'+@A107020+'%'";
					paraList.Add(new OleDbParameter("@A107020",entity.A107020));
				}
				
				if ( !string.IsNullOrEmpty(entity.A107030))
				{
					sql += " and [A107030] like '%'+@A107030+'%'";
					paraList.Add(new OleDbParameter("@A107030",entity.A107030));
				}
				
				if ( !string.IsNullOrEmpty(entity.A107040))
				{
					sql += " and [A107040] like '%'+@A107040+'%'";
					paraList.Add(new OleDbParameter("@A107040",entity.A107040));
				}
				
				if ( !string.IsNullOrEmpty(entity.A107041))
				{
					sql += " and [A107041] like '%'+@A107041+'%'";
					paraList.Add(new OleDbParameter("@A107041",entity.A107041));
				}
				
				if ( !string.IsNullOrEmpty(entity.A107042))
				{
					sql += " and [A107042] like '%'+@A107042+'%'";
					paraList.Add(new OleDbParameter("@A107042",entity.A107042));
				}
				
				if ( !string.IsNullOrEmpty(entity.A107050))
				{
					sql += " and [A107050] like '%'+@A107050+'%'";
					paraList.Add(new OleDbParameter("@A107050",entity.A107050));
				}
				
				if ( !string.IsNullOrEmpty(entity.A108000))
				{
					sql += " and [A108000] like '%'+@A108000+'%'";
					paraList.Add(new OleDbParameter("@A108000",entity.A108000));
				}
				
				if ( !string.IsNullOrEmpty(entity.A108010))
				{
					sql += " and [A108010] like '%'+@A108010+'%'";
					paraList.Add(new OleDbParameter("@A108010",entity.A108010));
				}
				
				if ( !string.IsNullOrEmpty(entity.A108020))
				{
					sql += " and [A108020] like '%'+@A108020+'%'";
					paraList.Add(new OleDbParameter("@A108020",entity.A108020));
				}
				
				if ( !string.IsNullOrEmpty(entity.A108030))
				{
					sql += " and [A108030] like '%'+@A108030+'%'";
					paraList.Add(new OleDbParameter("@A108030",entity.A108030));
				}
				
				if ( !string.IsNullOrEmpty(entity.A109000))
				{
					sql += " and [A109000] like '%'+@A109000+'%'";
					paraList.Add(new OleDbParameter("@A109000",entity.A109000));
				}
				
				if ( !string.IsNullOrEmpty(entity.A109010))
				{
					sql += " and [A109010] like '%'+@A109010+'%'";
					paraList.Add(new OleDbParameter("@A109010",entity.A109010));
				}
				
				// The long-named fields follow the same substring rule as the A-series fields.
				// Their column names, parameter names and property names are spelled exactly as in
				// the map.
				if ( !string.IsNullOrEmpty(entity.YFXMKJJKCYJKFFYQKGJB))
				{
					sql += " and [YFXMKJJKCYJKFFYQKGJB] like '%'+@YFXMKJJKCYJKFFYQKGJB+'%'";
					paraList.Add(new OleDbParameter("@YFXMKJJKCYJKFFYQKGJB",entity.YFXMKJJKCYJKFFYQKGJB));
				}
				
				if ( !string.IsNullOrEmpty(entity.HZNSQYFZJGYBAYHSXQD))
				{
					sql += " and [HZNSQYFZJGYBAYHSXQD] like '%'+@HZNSQYFZJGYBAYHSXQD+'%'";
					paraList.Add(new OleDbParameter("@HZNSQYFZJGYBAYHSXQD",entity.HZNSQYFZJGYBAYHSXQD));
				}
				
				if ( !string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					paraList.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
				}
				
				if ( !string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					paraList.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
				}
				
				if ( !string.IsNullOrEmpty(entity.BY1))
				{
					sql += " and [BY1] like '%'+@BY1+'%'";
					paraList.Add(new OleDbParameter("@BY1",entity.BY1));
				}
				
				if ( !string.IsNullOrEmpty(entity.BY2))
				{
					sql += " and [BY2] like '%'+@BY2+'%'";
					paraList.Add(new OleDbParameter("@BY2",entity.BY2));
				}
				
				if ( !string.IsNullOrEmpty(entity.BY3))
				{
					sql += " and [BY3] like '%'+@BY3+'%'";
					paraList.Add(new OleDbParameter("@BY3",entity.BY3));
				}
				
				if ( !string.IsNullOrEmpty(entity.BY4))
				{
					sql += " and [BY4] like '%'+@BY4+'%'";
					paraList.Add(new OleDbParameter("@BY4",entity.BY4));
				}
				
				if ( !string.IsNullOrEmpty(entity.CHCBJSFF207))
				{
					sql += " and [CHCBJSFF207] like '%'+@CHCBJSFF207+'%'";
					paraList.Add(new OleDbParameter("@CHCBJSFF207",entity.CHCBJSFF207));
				}
				
				if ( !string.IsNullOrEmpty(entity.CPFWSYGDDFW))
				{
					sql += " and [CPFWSYGDDFW] like '%'+@CPFWSYGDDFW+'%'";
					paraList.Add(new OleDbParameter("@CPFWSYGDDFW",entity.CPFWSYGDDFW));
				}
				
				if ( !string.IsNullOrEmpty(entity.CSGJFXZHJZHY107))
				{
					sql += " and [CSGJFXZHJZHY107] like '%'+@CSGJFXZHJZHY107+'%'";
					paraList.Add(new OleDbParameter("@CSGJFXZHJZHY107",entity.CSGJFXZHJZHY107));
				}
				
				if ( !string.IsNullOrEmpty(entity.CYRS104))
				{
					sql += " and [CYRS104] like '%'+@CYRS104+'%'";
					paraList.Add(new OleDbParameter("@CYRS104",entity.CYRS104));
				}
				
				if ( !string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					paraList.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
				}
				
				// CZWDXH filters on an exact value with = and no % wrapping, and it takes part
				// whenever it is not null. Unlike the string fields, an empty value cannot switch
				// this filter off; only null does.
				if ( entity.CZWDXH != null)
				{
					// The leading space before "and" keeps this condition apart from the text
					// before it, as in every other block.
					sql += " and [CZWDXH] = @CZWDXH" ;
					paraList.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
				}

				if ( !string.IsNullOrEmpty(entity.GDZCZJFF206))
				{
					sql += " and [GDZCZJFF206] like '%'+@GDZCZJFF206+'%'";
					paraList.Add(new OleDbParameter("@GDZCZJFF206",entity.GDZCZJFF206));
				}
				
				if ( !string.IsNullOrEmpty(entity.GXJSQYZSBH))
				{
					sql += " and [GXJSQYZSBH] like '%'+@GXJSQYZSBH+'%'";
					paraList.Add(new OleDbParameter("@GXJSQYZSBH",entity.GXJSQYZSBH));
				}
				
				if ( !string.IsNullOrEmpty(entity.GXJSQYZSQDSJ))
				{
					sql += " and [GXJSQYZSQDSJ] like '%'+@GXJSQYZSQDSJ+'%'";
					paraList.Add(new OleDbParameter("@GXJSQYZSQDSJ",entity.GXJSQYZSQDSJ));
				}
				
				// GXR and GXSJ go through the same substring test as the rest. Whatever is stored
				// in them is compared as text by like, not by any specialised comparison.
				if ( !string.IsNullOrEmpty(entity.GXR))
				{
					sql += " and [GXR] like '%'+@GXR+'%'";
					paraList.Add(new OleDbParameter("@GXR",entity.GXR));
				}
				
				if ( !string.IsNullOrEmpty(entity.GXSJ))
				{
					sql += " and [GXSJ] like '%'+@GXSJ+'%'";
					paraList.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
				}
				
				if ( !string.IsNullOrEmpty(entity.HZNSQY101))
				{
					sql += " and [HZNSQY101] like '%'+@HZNSQY101+'%'";
					paraList.Add(new OleDbParameter("@HZNSQY101",entity.HZNSQY101));
				}
				
				if ( !string.IsNullOrEmpty(entity.HZSSHSFF208))
				{
					sql += " and [HZSSHSFF208] like '%'+@HZSSHSFF208+'%'";
					paraList.Add(new OleDbParameter("@HZSSHSFF208",entity.HZSSHSFF208));
				}
				
				if ( !string.IsNullOrEmpty(entity.JCDLSCQYRDWH))
				{
					sql += " and [JCDLSCQYRDWH] like '%'+@JCDLSCQYRDWH+'%'";
					paraList.Add(new OleDbParameter("@JCDLSCQYRDWH",entity.JCDLSCQYRDWH));
				}
				
				if ( !string.IsNullOrEmpty(entity.JCDLSJQYRDZSBH))
				{
					sql += " and [JCDLSJQYRDZSBH] like '%'+@JCDLSJQYRDZSBH+'%'";
					paraList.Add(new OleDbParameter("@JCDLSJQYRDZSBH",entity.JCDLSJQYRDZSBH));
				}
				
				if ( !string.IsNullOrEmpty(entity.JSJXXXTJCZZDJRDZSBH))
				{
					sql += " and [JSJXXXTJCZZDJRDZSBH] like '%'+@JSJXXXTJCZZDJRDZSBH+'%'";
					paraList.Add(new OleDbParameter("@JSJXXXTJCZZDJRDZSBH",entity.JSJXXXTJCZZDJRDZSBH));
				}
				
				if ( !string.IsNullOrEmpty(entity.JWGLJY108))
				{
					sql += " and [JWGLJY108] like '%'+@JWGLJY108+'%'";
					paraList.Add(new OleDbParameter("@JWGLJY108",entity.JWGLJY108));
				}
				
				if ( !string.IsNullOrEmpty(entity.JWZZKGJMQY106))
				{
					sql += " and [JWZZKGJMQY106] like '%'+@JWZZKGJMQY106+'%'";
					paraList.Add(new OleDbParameter("@JWZZKGJMQY106",entity.JWZZKGJMQY106));
				}
				
				if ( !string.IsNullOrEmpty(entity.JZBWB204))
				{
					sql += " and [JZBWB204] like '%'+@JZBWB204+'%'";
					paraList.Add(new OleDbParameter("@JZBWB204",entity.JZBWB204));
				}
				
				if ( !string.IsNullOrEmpty(entity.KJDACFD202))
				{
					sql += " and [KJDACFD202] like '%'+@KJDACFD202+'%'";
					paraList.Add(new OleDbParameter("@KJDACFD202",entity.KJDACFD202));
				}
				
				if ( !string.IsNullOrEmpty(entity.KJHSRJ203))
				{
					sql += " and [KJHSRJ203] like '%'+@KJHSRJ203+'%'";
					paraList.Add(new OleDbParameter("@KJHSRJ203",entity.KJHSRJ203));
				}
				
				if ( !string.IsNullOrEmpty(entity.KJZCHGJSFSSBH205))
				{
					sql += " and [KJZCHGJSFSSBH205] like '%'+@KJZCHGJSFSSBH205+'%'";
					paraList.Add(new OleDbParameter("@KJZCHGJSFSSBH205",entity.KJZCHGJSFSSBH205));
				}
				
				if ( !string.IsNullOrEmpty(entity.KJZGXM))
				{
					sql += " and [KJZGXM] like '%'+@KJZGXM+'%'";
					paraList.Add(new OleDbParameter("@KJZGXM",entity.KJZGXM));
				}
				
				// QYCLRQ is also matched with like on text. A partial value still narrows the
				// rows, because any stored value that contains it matches.
				if ( !string.IsNullOrEmpty(entity.QYCLRQ))
				{
					sql += " and [QYCLRQ] like '%'+@QYCLRQ+'%'";
					paraList.Add(new OleDbParameter("@QYCLRQ",entity.QYCLRQ));
				}
				
				if ( !string.IsNullOrEmpty(entity.QYMC))
				{
					sql += " and [QYMC] like '%'+@QYMC+'%'";
					paraList.Add(new OleDbParameter("@QYMC",entity.QYMC));
				}
				
				if ( !string.IsNullOrEmpty(entity.QYSH))
				{
					sql += " and [QYSH] like '%'+@QYSH+'%'";
					paraList.Add(new OleDbParameter("@QYSH",entity.QYSH));
				}
				
				if ( !string.IsNullOrEmpty(entity.RJCPDJZSBH))
				{
					sql += " and [RJCPDJZSBH] like '%'+@RJCPDJZSBH+'%'";
					paraList.Add(new OleDbParameter("@RJCPDJZSBH",entity.RJCPDJZSBH));
				}
				
				if ( !string.IsNullOrEmpty(entity.RJQYRDZSBH))
				{
					sql += " and [RJQYRDZSBH] like '%'+@RJQYRDZSBH+'%'";
					paraList.Add(new OleDbParameter("@RJQYRDZSBH",entity.RJQYRDZSBH));
				}
				
				if ( !string.IsNullOrEmpty(entity.RJQYZSQDRQ))
				{
					sql += " and [RJQYZSQDRQ] like '%'+@RJQYZSQDRQ+'%'";
					paraList.Add(new OleDbParameter("@RJQYZSQDRQ",entity.RJQYZSQDRQ));
				}
				
				if ( !string.IsNullOrEmpty(entity.SBLX))
				{
					sql += " and [SBLX] like '%'+@SBLX+'%'";
					paraList.Add(new OleDbParameter("@SBLX",entity.SBLX));
				}
				
				if ( !string.IsNullOrEmpty(entity.SDSKJHSFF209))
				{
					sql += " and [SDSKJHSFF209] like '%'+@SDSKJHSFF209+'%'";
					paraList.Add(new OleDbParameter("@SDSKJHSFF209",entity.SDSKJHSFF209));
				}
				
				if ( !string.IsNullOrEmpty(entity.SDYHJDWFWGXW))
				{
					sql += " and [SDYHJDWFWGXW] like '%'+@SDYHJDWFWGXW+'%'";
					paraList.Add(new OleDbParameter("@SDYHJDWFWGXW",entity.SDYHJDWFWGXW));
				}
				
				if ( !string.IsNullOrEmpty(entity.SFFSTPSXW))
				{
					sql += " and [SFFSTPSXW] like '%'+@SFFSTPSXW+'%'";
					paraList.Add(new OleDbParameter("@SFFSTPSXW",entity.SFFSTPSXW));
				}
				
				if ( !string.IsNullOrEmpty(entity.SFFSZDAQZLSG))
				{
					sql += " and [SFFSZDAQZLSG] like '%'+@SFFSZDAQZLSG+'%'";
					paraList.Add(new OleDbParameter("@SFFSZDAQZLSG",entity.SFFSZDAQZLSG));
				}
				
				if ( !string.IsNullOrEmpty(entity.SSGS109))
				{
					sql += " and [SSGS109] like '%'+@SSGS109+'%'";
					paraList.Add(new OleDbParameter("@SSGS109",entity.SSGS109));
				}
				
				if ( !string.IsNullOrEmpty(entity.SSHYMXDM103))
				{
					sql += " and [SSHYMXDM103] like '%'+@SSHYMXDM103+'%'";
					paraList.Add(new OleDbParameter("@SSHYMXDM103",entity.SSHYMXDM103));
				}
				
				if ( !string.IsNullOrEmpty(entity.SSJSRQ))
				{
					sql += " and [SSJSRQ] like '%'+@SSJSRQ+'%'";
					paraList.Add(new OleDbParameter("@SSJSRQ",entity.SSJSRQ));
				}
				
				if ( !string.IsNullOrEmpty(entity.SSKSSJ))
				{
					sql += " and [SSKSSJ] like '%'+@SSKSSJ+'%'";
					paraList.Add(new OleDbParameter("@SSKSSJ",entity.SSKSSJ));
				}
				
				if ( !string.IsNullOrEmpty(entity.SYDKJZZHKJZD201))
				{
					sql += " and [SYDKJZZHKJZD201] like '%'+@SYDKJZZHKJZD201+'%'";
					paraList.Add(new OleDbParameter("@SYDKJZZHKJZD201",entity.SYDKJZZHKJZD201));
				}
				
				if ( !string.IsNullOrEmpty(entity.TBZT))
				{
					sql += " and [TBZT] like '%'+@TBZT+'%'";
					paraList.Add(new OleDbParameter("@TBZT",entity.TBZT));
				}
				
				if ( !string.IsNullOrEmpty(entity.ZCZB102))
				{
					sql += " and [ZCZB102] like '%'+@ZCZB102+'%'";
					paraList.Add(new OleDbParameter("@ZCZB102",entity.ZCZB102));
				}
				
				if ( !string.IsNullOrEmpty(entity.ZCZE105))
				{
					sql += " and [ZCZE105] like '%'+@ZCZE105+'%'";
					paraList.Add(new OleDbParameter("@ZCZE105",entity.ZCZE105));
				}
				
				// ZJ is matched by substring here, so a partial key can return several rows. For
				// example, "ab" matches both "abc" and "xaby". For a single row by exact key,
				// QueryUC_SB_SDSNBABTByGUID compares with =.
				if ( !string.IsNullOrEmpty(entity.ZJ))
				{
					sql += " and [ZJ] like '%'+@ZJ+'%'";
					paraList.Add(new OleDbParameter("@ZJ",entity.ZJ));
				}
				
				if ( !string.IsNullOrEmpty(entity.ZJGMC))
				{
					sql += " and [ZJGMC] like '%'+@ZJGMC+'%'";
					paraList.Add(new OleDbParameter("@ZJGMC",entity.ZJGMC));
				}
				
				// All conditions are joined with and, so a row must satisfy every filled field.
				// For example, with only QYMC = "x" and SBLX = "y" filled, the text ends "where
				// 1=1 and [QYMC] like '%'+@QYMC+'%' and [SBLX] like '%'+@SBLX+'%'" and paraList
				// holds @QYMC then @SBLX.
				List<UC_SB_SDSNBABTEntity> entityList = ExecuteQuery<UC_SB_SDSNBABTEntity>(sql,paraList, System.Data.CommandType.Text, entityMap);
                // As with the other reads, the list is returned only when it has at least one
                // entity.
                if (entityList.Count > 0)
				{
					return entityList;
				}
				// No matching rows gives null, not an empty list, so callers that bind the result
				// to a grid or loop over it must test for null first.
				return null;
            }
            catch (Exception ex)
            {
                // Failures from the generated statement come out here as the original exception,
                // with nothing added.
                throw ex;
            }
		}

		/// <summary>
		/// 向UC_SB_SDSNBABT表插入数据。
		/// </summary>
		/// <param name="entity">UC_SB_SDSNBABT表实体。</param>
		/// <returns>执行SQL脚本后影响的记录个数。</returns>
		public int InsertUC_SB_SDSNBABT(UC_SB_SDSNBABTEntity entity)
		{
			try
			{               
                // The insert is built in two passes: first the column list, then the values list.
                // Both passes run the same test for each field in the same order, so the nth
                // column listed receives the nth placeholder and the nth parameter. If one field
                // were tested differently in the two passes, every later value would land in the
                // wrong column.
                string sql = "insert into [UC_SB_SDSNBABT](";
                // A field that is null or empty is left out of the statement entirely, not written
                // as an empty string. The new row's value for that column then comes from the
                // table itself rather than from the entity.
                if ((!string.IsNullOrEmpty(entity.A000000)))
					sql += "[A000000],";
				
				if ((!string.IsNullOrEmpty(entity.A100000)))
					sql += "[A100000],";
				
				if ((!string.IsNullOrEmpty(entity.A101010)))
					sql += "[A101010],";
				
				if ((!string.IsNullOrEmpty(entity.A101020)))
					sql += "[A101020],";
				
				if ((!string.IsNullOrEmpty(entity.A102010)))
					sql += "[A102010],";
				
				if ((!string.IsNullOrEmpty(entity.A102020)))
					sql += "[A102020],";
				
				if ((!string.IsNullOrEmpty(entity.A103000)))
					sql += "[A103000],";
				
				if ((!string.IsNullOrEmpty(entity.A104000)))
					sql += "[A104000],";
				
				if ((!string.IsNullOrEmpty(entity.A105000)))
					sql += "[A105000],";
				
				if ((!string.IsNullOrEmpty(entity.A105010)))
					sql += "[A105010],";
				
				if ((!string.IsNullOrEmpty(entity.A105020)))
					sql += "[A105020],";
				
				if ((!string.IsNullOrEmpty(entity.A105030)))
					sql += "[A105030],";
				
				if ((!string.IsNullOrEmpty(entity.A105040)))
					sql += "[A105040],";
				
				if ((!string.IsNullOrEmpty(entity.A105050)))
					sql += "[A105050],";
				
				if ((!string.IsNullOrEmpty(entity.A105060)))
					sql += "[A105060],";
				
				if ((!string.IsNullOrEmpty(entity.A105070)))
					sql += "[A105070],";
				
				if ((!string.IsNullOrEmpty(entity.A105080)))
					sql += "[A105080],";
				
				if ((!string.IsNullOrEmpty(entity.A105081)))
					sql += "[A105081],";
				
				if ((!string.IsNullOrEmpty(entity.A105090)))
					sql += "[A105090],";
				
				if ((!string.IsNullOrEmpty(entity.A105091)))
					sql += "[A105091],";
				
				if ((!string.IsNullOrEmpty(entity.A105100)))
					sql += "[A105100],";
				
				if ((!string.IsNullOrEmpty(entity.A105110)))
					sql += "[A105110],";
				
				if ((!string.IsNullOrEmpty(entity.A105120)))
					sql += "[A105120],";
				
				if ((!string.IsNullOrEmpty(entity.A106000)))
					sql += "[A106000],";
				
				if ((!string.IsNullOrEmpty(entity.A107010)))
					sql += "[A107010],";
				
				if ((!string.IsNullOrEmpty(entity.A107011)))
					sql += "[A107011],";
				
				if ((!string.IsNullOrEmpty(entity.A107012)))
					sql += "[A107012],";
				
				if ((!string.IsNullOrEmpty(entity.A107013)))
					sql += "[A107013],";
				
				if ((!string.IsNullOrEmpty(entity.A107014)))
					sql += "[A107014],";
				
				if ((!string.IsNullOrEmpty(entity.A107020)))
					sql += "[A107020],";
				
				if ((!string.IsNullOrEmpty(entity.A107030)))
					sql += "[A107030],";
				
				if ((!string.IsNullOrEmpty(entity.A107040)))
					sql += "[A107040],";
				
				if ((!string.IsNullOrEmpty(entity.A107041)))
					sql += "[A107041],";
				
				if ((!string.IsNullOrEmpty(entity.A107042)))
					sql += "[A107042],";
				
				if ((!string.IsNullOrEmpty(entity.A107050)))
					sql += "[A107050],";
				
				if ((!string.IsNullOrEmpty(entity.A108000)))
					sql += "[A108000],";
				
				if ((!string.IsNullOrEmpty(entity.A108010)))
					sql += "[A108010],";
				
				if ((!string.IsNullOrEmpty(entity.A108020)))
					sql += "[A108020],";
				
				if ((!string.IsNullOrEmpty(entity.A108030)))
					sql += "[A108030],";
				
				if ((!string.IsNullOrEmpty(entity.A109000)))
					sql += "[A109000],";
				
				if ((!string.IsNullOrEmpty(entity.A109010)))
					sql += "[A109010],";
				
				if ((!string.IsNullOrEmpty(entity.YFXMKJJKCYJKFFYQKGJB)))
					sql += "[YFXMKJJKCYJKFFYQKGJB],";
				
				if ((!string.IsNullOrEmpty(entity.HZNSQYFZJGYBAYHSXQD)))
					sql += "[HZNSQYFZJGYBAYHSXQD],";
				
				if ((!string.IsNullOrEmpty(entity.BBXMBM)))
					sql += "[BBXMBM],";
				
				if ((!string.IsNullOrEmpty(entity.BBXMMC)))
					sql += "[BBXMMC],";
				
				if ((!string.IsNullOrEmpty(entity.BY1)))
					sql += "[BY1],";
				
				if ((!string.IsNullOrEmpty(entity.BY2)))
					sql += "[BY2],";
				
				if ((!string.IsNullOrEmpty(entity.BY3)))
					sql += "[BY3],";
				
				if ((!string.IsNullOrEmpty(entity.BY4)))
					sql += "[BY4],";
				
				if ((!string.IsNullOrEmpty(entity.CHCBJSFF207)))
					sql += "[CHCBJSFF207],";
				
				if ((!string.IsNullOrEmpty(entity.CPFWSYGDDFW)))
					sql += "[CPFWSYGDDFW],";
				
				if ((!string.IsNullOrEmpty(entity.CSGJFXZHJZHY107)))
					sql += "[CSGJFXZHJZHY107],";
				
				if ((!string.IsNullOrEmpty(entity.CYRS104)))
					sql += "[CYRS104],";
				
				if ((!string.IsNullOrEmpty(entity.CZWDBH)))
					sql += "[CZWDBH],";
				
				// CZWDXH is included whenever it is not null. The matching test in the values pass
				// below uses the same condition, which keeps the two lists the same length.
				if ((entity.CZWDXH != null))
					sql += "[CZWDXH],";
				
				if ((!string.IsNullOrEmpty(entity.GDZCZJFF206)))
					sql += "[GDZCZJFF206],";
				
				if ((!string.IsNullOrEmpty(entity.GXJSQYZSBH)))
					sql += "[GXJSQYZSBH],";
				
				if ((!string.IsNullOrEmpty(entity.GXJSQYZSQDSJ)))
					sql += "[GXJSQYZSQDSJ],";
				
				if ((!string.IsNullOrEmpty(entity.GXR)))
					sql += "[GXR],";
				
				if ((!string.IsNullOrEmpty(entity.GXSJ)))
					sql += "[GXSJ],";
				
				if ((!string.IsNullOrEmpty(entity.HZNSQY101)))
					sql += "[HZNSQY101],";
				
				if ((!string.IsNullOrEmpty(entity.HZSSHSFF208)))
					sql += "[HZSSHSFF208],";
				
				if ((!string.IsNullOrEmpty(entity.JCDLSCQYRDWH)))
					sql += "[JCDLSCQYRDWH],";
				
				if ((!string.IsNullOrEmpty(entity.JCDLSJQYRDZSBH)))
					sql += "[JCDLSJQYRDZSBH],";
				
				if ((!string.IsNullOrEmpty(entity.JSJXXXTJCZZDJRDZSBH)))
					sql += "[JSJXXXTJCZZDJRDZSBH],";
				
				if ((!string.IsNullOrEmpty(entity.JWGLJY108)))
					sql += "[JWGLJY108],";
				
				if ((!string.IsNullOrEmpty(entity.JWZZKGJMQY106)))
					sql += "[JWZZKGJMQY106],";
				
				if ((!string.IsNullOrEmpty(entity.JZBWB204)))
					sql += "[JZBWB204],";
				
				if ((!string.IsNullOrEmpty(entity.KJDACFD202)))
					sql += "[KJDACFD202],";
				
				if ((!string.IsNullOrEmpty(entity.KJHSRJ203)))
					sql += "[KJHSRJ203],";
				
				if ((!string.IsNullOrEmpty(entity.KJZCHGJSFSSBH205)))
					sql += "[KJZCHGJSFSSBH205],";
				
				if ((!string.IsNullOrEmpty(entity.KJZGXM)))
					sql += "[KJZGXM],";
				
				if ((!string.IsNullOrEmpty(entity.QYCLRQ)))
					sql += "[QYCLRQ],";
				
				if ((!string.IsNullOrEmpty(entity.QYMC)))
					sql += "[QYMC],";
				
				if ((!string.IsNullOrEmpty(entity.QYSH)))
					sql += "[QYSH],";
				
				if ((!string.IsNullOrEmpty(entity.RJCPDJZSBH)))
					sql += "[RJCPDJZSBH],";
				
				if ((!string.IsNullOrEmpty(entity.RJQYRDZSBH)))
					sql += "[RJQYRDZSBH],";
				
				if ((!string.IsNullOrEmpty(entity.RJQYZSQDRQ)))
					sql += "[RJQYZSQDRQ],";
				
				if ((!string.IsNullOrEmpty(entity.SBLX)))
					sql += "[SBLX],";
				
				if ((!string.IsNullOrEmpty(entity.SDSKJHSFF209)))
					sql += "[SDSKJHSFF209],";
				
				if ((!string.IsNullOrEmpty(entity.SDYHJDWFWGXW)))
					sql += "[SDYHJDWFWGXW],";
				
				if ((!string.IsNullOrEmpty(entity.SFFSTPSXW)))
					sql += "[SFFSTPSXW],";
				
				if ((!string.IsNullOrEmpty(entity.SFFSZDAQZLSG)))
					sql += "[SFFSZDAQZLSG],";
				
				if ((!string.IsNullOrEmpty(entity.SSGS109)))
					sql += "[SSGS109],";
				
				if ((!string.IsNullOrEmpty(entity.SSHYMXDM103)))
					sql += "[SSHYMXDM103],";
				
				if ((!string.IsNullOrEmpty(entity.SSJSRQ)))
					sql += "[SSJSRQ],";
				
				if ((!string.IsNullOrEmpty(entity.SSKSSJ)))
					sql += "[SSKSSJ],";
				
				if ((!string.IsNullOrEmpty(entity.SYDKJZZHKJZD201)))
					sql += "[SYDKJZZHKJZD201],";
				
				if ((!string.IsNullOrEmpty(entity.TBZT)))
					sql += "[TBZT],";
				
				if ((!string.IsNullOrEmpty(entity.ZCZB102)))
					sql += "[ZCZB102],";
				
				if ((!string.IsNullOrEmpty(entity.ZCZE105)))
					sql += "[ZCZE105],";
				
				// ZJ is written only if the entity already carries it. This method creates no key
				// of its own, so the caller has to fill ZJ before inserting if rows are later to
				// be found by QueryUC_SB_SDSNBABTByGUID or changed by UpdateUC_SB_SDSNBABT.
				if ((!string.IsNullOrEmpty(entity.ZJ)))
					sql += "[ZJ],";
				
				if ((!string.IsNullOrEmpty(entity.ZJGMC)))
					sql += "[ZJGMC],";
				
                
                // This drops the last character, which is the comma after the final column. For
                // example, with QYMC and ZJ filled, the text "insert into
                // [UC_SB_SDSNBABT]([QYMC],[ZJ]," becomes "...([QYMC],[ZJ]". The step assumes at
                // least one field was appended; with none, the character removed would be the
                // opening bracket instead.
                sql = sql.Substring(0,sql.Length - 1);
                // A single append closes the column list and opens the values list.
                sql = sql + ") values (";
                // The parameter list starts here because column names need no parameters. The
                // first Add below must match the first column listed above, and so on in order.
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                
                // Each test in this pass copies the test for the same field in the column pass
                // word for word, so columns and values keep their pairing.
                if ((!string.IsNullOrEmpty(entity.A000000)))
				{
					sql += "@A000000,";
					paraList.Add(new OleDbParameter("@A000000",entity.A000000));
				}
				
				if ((!string.IsNullOrEmpty(entity.A100000)))
				{
					sql += "@A100000,";
					paraList.Add(new OleDbParameter("@A100000",entity.A100000));
				}
				
				if ((!string.IsNullOrEmpty(entity.A101010)))
				{
					sql += "@A101010,";
					paraList.Add(new OleDbParameter("@A101010",entity.A101010));
				}
				
				if ((!string.IsNullOrEmpty(entity.A101020)))
				{
					sql += "@A101020,";
					paraList.Add(new OleDbParameter("@A101020",entity.A101020));
				}
				
				if ((!string.IsNullOrEmpty(entity.A102010)))
				{
					sql += "@A102010,";
					paraList.Add(new OleDbParameter("@A102010",entity.A102010));
				}
				
				if ((!string.IsNullOrEmpty(entity.A102020)))
				{
					sql += "@A102020,";
					paraList.Add(new OleDbParameter("@A102020",entity.A102020));
				}
				
				if ((!string.IsNullOrEmpty(entity.A103000)))
				{
					sql += "@A103000,";
					paraList.Add(new OleDbParameter("@A103000",entity.A103000));
				}
				
				if ((!string.IsNullOrEmpty(entity.A104000)))
				{
					sql += "@A104000,";
					paraList.Add(new OleDbParameter("@A104000",entity.A104000));
				}
				
				if ((!string.IsNullOrEmpty(entity.A105000)))
				{
					sql += "@A105000,";
					paraList.Add(new OleDbParameter("@A105000",entity.A105000));
				}
				
				if ((!string.IsNullOrEmpty(entity.A105010)))
				{
					sql += "@A105010,";
					paraList.Add(new OleDbParameter("@A105010",entity.A105010));
				}
				
				if ((!string.IsNullOrEmpty(entity.A105020)))
				{
					sql += "@A105020,";
					paraList.Add(new OleDbParameter("@A105020",entity.A105020));
				}
				
				if ((!string.IsNullOrEmpty(entity.A105030)))
				{
					sql += "@A105030,";
					paraList.Add(new OleDbParameter("@A105030",entity.A105030));
				}
				
				if ((!string.IsNullOrEmpty(entity.A105040)))
				{
					sql += "@A105040,";
					paraList.Add(new OleDbParameter("@A105040",entity.A105040));
				}
				
				if ((!string.IsNullOrEmpty(entity.A105050)))
				{
					sql += "@A105050,";
					paraList.Add(new OleDbParameter("@A105050",entity.A105050));
				}
				
				if ((!string.IsNullOrEmpty(entity.A105060)))
				{
					sql += "@A105060,";
					paraList.Add(new OleDbParameter("@A105060",entity.A105060));
				}
				
				if ((!string.IsNullOrEmpty(entity.A105070)))
				{
					sql += "@A105070,";
					paraList.Add(new OleDbParameter("@A105070",entity.A105070));
				}
				
				if ((!string.IsNullOrEmpty(entity.A105080)))
				{
					sql += "@A105080,";
					paraList.Add(new OleDbParameter("@A105080",entity.A105080));
				}
				
				if ((!string.IsNullOrEmpty(entity.A105081)))
				{
					sql += "@A105081,";
					paraList.Add(new OleDbParameter("@A105081",entity.A105081));
				}
				
				if ((!string.IsNullOrEmpty(entity.A105090)))
				{
					sql += "@A105090,";
					paraList.Add(new OleDbParameter("@A105090",entity.A105090));
				}
				
				if ((!string.IsNullOrEmpty(entity.A105091)))
				{
					sql += "@A105091,";
					paraList.Add(new OleDbParameter("@A105091",entity.A105091));
				}
				
				if ((!string.IsNullOrEmpty(entity.A105100)))
				{
					sql += "@A105100,";
					paraList.Add(new OleDbParameter("@A105100",entity.A105100));
				}
				
				if ((!string.IsNullOrEmpty(entity.A105110)))
				{
					sql += "@A105110,";
					paraList.Add(new OleDbParameter("@A105110",entity.A105110));
				}
				
				if ((!string.IsNullOrEmpty(entity.A105120)))
				{
					sql += "@A105120,";
					paraList.Add(new OleDbParameter("@A105120",entity.A105120));
				}
				
				if ((!string.IsNullOrEmpty(entity.A106000)))
				{
					sql += "@A106000,";
					paraList.Add(new OleDbParameter("@A106000",entity.A106000));
				}
				
				if ((!string.IsNullOrEmpty(entity.A107010)))
				{
					sql += "@A107010,";
					paraList.Add(new OleDbParameter("@A107010",entity.A107010));
				}
				
				if ((!string.IsNullOrEmpty(entity.A107011)))
				{
					sql += "@A107011,";
					paraList.Add(new OleDbParameter("@A107011",entity.A107011));
				}
				
				if ((!string.IsNullOrEmpty(entity.A107012)))
				{
					sql += "@A107012,";
					paraList.Add(new OleDbParameter("@A107012",entity.A107012));
				}
				
				if ((!string.IsNullOrEmpty(entity.A107013)))
				{
					sql += "@A107013,";
					paraList.Add(new OleDbParameter("@A107013",entity.A107013));
				}
				
				if ((!string.IsNullOrEmpty(entity.A107014)))
				{
					sql += "@A107014,";
					paraList.Add(new OleDbParameter("@A107014",entity.A107014));
				}
				
				if ((!string.IsNullOrEmpty(entity.A107020)))
				{
					sql += "@A107020,";
					paraList.Add(new OleDbParameter("@A107020",entity.A107020));
				}
				
				if ((!string.IsNullOrEmpty(entity.A107030)))
				{
					sql += "@A107030,";
					paraList.Add(new OleDbParameter("@A107030",entity.A107030));
				}
				
				if ((!string.IsNullOrEmpty(entity.A107040)))
				{
					sql += "@A107040,";
					paraList.Add(new OleDbParameter("@A107040",entity.A107040));
				}
				
				if ((!string.IsNullOrEmpty(entity.A107041)))
				{
					sql += "@A107041,";
					paraList.Add(new OleDbParameter("@A107041",entity.A107041));
				}
				
				if ((!string.IsNullOrEmpty(entity.A107042)))
				{
					sql += "@A107042,";
					paraList.Add(new OleDbParameter("@A107042",entity.A107042));
				}
				
				if ((!string.IsNullOrEmpty(entity.A107050)))
				{
					sql += "@A107050,";
					paraList.Add(new OleDbParameter("@A107050",entity.A107050));
				}
				
				if ((!string.IsNullOrEmpty(entity.A108000)))
				{
					sql += "@A108000,";
					paraList.Add(new OleDbParameter("@A108000",entity.A108000));
				}
				
				if ((!string.IsNullOrEmpty(entity.A108010)))
				{
					sql += "@A108010,";
					paraList.Add(new OleDbParameter("@A108010",entity.A108010));
				}
				
				if ((!string.IsNullOrEmpty(entity.A108020)))
				{
					sql += "@A108020,";
					paraList.Add(new OleDbParameter("@A108020",entity.A108020));
				}
				
				if ((!string.IsNullOrEmpty(entity.A108030)))
				{
					sql += "@A108030,";
					paraList.Add(new OleDbParameter("@A108030",entity.A108030));
				}
				
				if ((!string.IsNullOrEmpty(entity.A109000)))
				{
					sql += "@A109000,";
					paraList.Add(new OleDbParameter("@A109000",entity.A109000));
				}
				
				if ((!string.IsNullOrEmpty(entity.A109010)))
				{
					sql += "@A109010,";
					paraList.Add(new OleDbParameter("@A109010",entity.A109010));
				}
				
				// The long-named fields come right after the A-series here, just as in the column
				// pass, so they get the same positions in both lists.
				if ((!string.IsNullOrEmpty(entity.YFXMKJJKCYJKFFYQKGJB)))
				{
					sql += "@YFXMKJJKCYJKFFYQKGJB,";
					paraList.Add(new OleDbParameter("@YFXMKJJKCYJKFFYQKGJB",entity.YFXMKJJKCYJKFFYQKGJB));
				}
				
				if ((!string.IsNullOrEmpty(entity.HZNSQYFZJGYBAYHSXQD)))
				{
					sql += "@HZNSQYFZJGYBAYHSXQD,";
					paraList.Add(new OleDbParameter("@HZNSQYFZJGYBAYHSXQD",entity.HZNSQYFZJGYBAYHSXQD));
				}
				
				if ((!string.IsNullOrEmpty(entity.BBXMBM)))
				{
					sql += "@BBXMBM,";
					paraList.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
				}
				
				if ((!string.IsNullOrEmpty(entity.BBXMMC)))
				{
					sql += "@BBXMMC,";
					paraList.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
				}
				
				if ((!string.IsNullOrEmpty(entity.BY1)))
				{
					sql += "@BY1,";
					paraList.Add(new OleDbParameter("@BY1",entity.BY1));
				}
				
				if ((!string.IsNullOrEmpty(entity.BY2)))
				{
					sql += "@BY2,";
					paraList.Add(new OleDbParameter("@BY2",entity.BY2));
				}
				
				if ((!string.IsNullOrEmpty(entity.BY3)))
				{
					sql += "@BY3,";
					paraList.Add(new OleDbParameter("@BY3",entity.BY3));
				}
				
				if ((!string.IsNullOrEmpty(entity.BY4)))
				{
					sql += "@BY4,";
					paraList.Add(new OleDbParameter("@BY4",entity.BY4));
				}
				
				if ((!string.IsNullOrEmpty(entity.CHCBJSFF207)))
				{
					sql += "@CHCBJSFF207,";
					paraList.Add(new OleDbParameter("@CHCBJSFF207",entity.CHCBJSFF207));
				}
				
				if ((!string.IsNullOrEmpty(entity.CPFWSYGDDFW)))
				{
					sql += "@CPFWSYGDDFW,";
					paraList.Add(new OleDbParameter("@CPFWSYGDDFW",entity.CPFWSYGDDFW));
				}
				
				if ((!string.IsNullOrEmpty(entity.CSGJFXZHJZHY107)))
				{
					sql += "@CSGJFXZHJZHY107,";
					paraList.Add(new OleDbParameter("@CSGJFXZHJZHY107",entity.CSGJFXZHJZHY107));
				}
				
				if ((!string.IsNullOrEmpty(entity.CYRS104)))
				{
					sql += "@CYRS104,";
					paraList.Add(new OleDbParameter("@CYRS104",entity.CYRS104));
				}
				// CZWDBH sits before CZWDXH in both passes. This is the field that
				// DeleteUC_SB_SDSNBABTByCZWDBH matches on.
				if ((!string.IsNullOrEmpty(entity.CZWDBH)))
				{
					sql += "@CZWDBH,";
					paraList.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
				}
				
				// This null test mirrors the CZWDXH test in the column pass. Changing one test
				// without the other would leave a column without a value, or a value without a
				// column.
				if ((entity.CZWDXH != null))
				{
					sql += "@CZWDXH,";
					paraList.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
				}
				
				if ((!string.IsNullOrEmpty(entity.GDZCZJFF206)))
				{
					sql += "@GDZCZJFF206,";
					paraList.Add(new OleDbParameter("@GDZCZJFF206",entity.GDZCZJFF206));
				}
				
				if ((!string.IsNullOrEmpty(entity.GXJSQYZSBH)))
				{
					sql += "@GXJSQYZSBH,";
					paraList.Add(new OleDbParameter("@GXJSQYZSBH",entity.GXJSQYZSBH));
				}
				
				if ((!string.IsNullOrEmpty(entity.GXJSQYZSQDSJ)))
				{
					sql += "@GXJSQYZSQDSJ,";
					paraList.Add(new OleDbParameter("@GXJSQYZSQDSJ",entity.GXJSQYZSQDSJ));
				}
				
				if ((!string.IsNullOrEmpty(entity.GXR)))
				{
					sql += "@GXR,";
					paraList.Add(new OleDbParameter("@GXR",entity.GXR));
				}
				
				if ((!string.IsNullOrEmpty(entity.GXSJ)))
				{
					sql += "@GXSJ,";
					paraList.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
				}
				
				if ((!string.IsNullOrEmpty(entity.HZNSQY101)))
				{
					sql += "@HZNSQY101,";
					paraList.Add(new OleDbParameter("@HZNSQY101",entity.HZNSQY101));
				}
				
				if ((!string.IsNullOrEmpty(entity.HZSSHSFF208)))
				{
					sql += "@HZSSHSFF208,";
					paraList.Add(new OleDbParameter("@HZSSHSFF208",entity.HZSSHSFF208));
				}
				
				if ((!string.IsNullOrEmpty(entity.JCDLSCQYRDWH)))
				{
					sql += "@JCDLSCQYRDWH,";
					paraList.Add(new OleDbParameter("@JCDLSCQYRDWH",entity.JCDLSCQYRDWH));
				}
				
				if ((!string.IsNullOrEmpty(entity.JCDLSJQYRDZSBH)))
				{
					sql += "@JCDLSJQYRDZSBH,";
					paraList.Add(new OleDbParameter("@JCDLSJQYRDZSBH",entity.JCDLSJQYRDZSBH));
				}
				
				if ((!string.IsNullOrEmpty(entity.JSJXXXTJCZZDJRDZSBH)))
				{
					sql += "@JSJXXXTJCZZDJRDZSBH,";
					paraList.Add(new OleDbParameter("@JSJXXXTJCZZDJRDZSBH",entity.JSJXXXTJCZZDJRDZSBH));
				}
				
				if ((!string.IsNullOrEmpty(entity.JWGLJY108)))
				{
					sql += "@JWGLJY108,";
					paraList.Add(new OleDbParameter("@JWGLJY108",entity.JWGLJY108));
				}
				
				if ((!string.IsNullOrEmpty(entity.JWZZKGJMQY106)))
				{
					sql += "@JWZZKGJMQY106,";
					paraList.Add(new OleDbParameter("@JWZZKGJMQY106",entity.JWZZKGJMQY106));
				}
				
				if ((!string.IsNullOrEmpty(entity.JZBWB204)))
				{
					sql += "@JZBWB204,";
					paraList.Add(new OleDbParameter("@JZBWB204",entity.JZBWB204));
				}
				
				if ((!string.IsNullOrEmpty(entity.KJDACFD202)))
				{
					sql += "@KJDACFD202,";
					paraList.Add(new OleDbParameter("@KJDACFD202",entity.KJDACFD202));
				}
				
				if ((!string.IsNullOrEmpty(entity.KJHSRJ203)))
				{
					sql += "@KJHSRJ203,";
					paraList.Add(new OleDbParameter("@KJHSRJ203",entity.KJHSRJ203));
				}
				
				if ((!string.IsNullOrEmpty(entity.KJZCHGJSFSSBH205)))
				{
					sql += "@KJZCHGJSFSSBH205,";
					paraList.Add(new OleDbParameter("@KJZCHGJSFSSBH205",entity.KJZCHGJSFSSBH205));
				}
				
				if ((!string.IsNullOrEmpty(entity.KJZGXM)))
				{
					sql += "@KJZGXM,";
					paraList.Add(new OleDbParameter("@KJZGXM",entity.KJZGXM));
				}
				
				if ((!string.IsNullOrEmpty(entity.QYCLRQ)))
				{
					sql += "@QYCLRQ,";
					paraList.Add(new OleDbParameter("@QYCLRQ",entity.QYCLRQ));
				}
				
				if ((!string.IsNullOrEmpty(entity.QYMC)))
				{
					sql += "@QYMC,";
					paraList.Add(new OleDbParameter("@QYMC",entity.QYMC));
				}
				
				if ((!string.IsNullOrEmpty(entity.QYSH)))
				{
					sql += "@QYSH,";
					paraList.Add(new OleDbParameter("@QYSH",entity.QYSH));
				}
				
				if ((!string.IsNullOrEmpty(entity.RJCPDJZSBH)))
				{
					sql += "@RJCPDJZSBH,";
					paraList.Add(new OleDbParameter("@RJCPDJZSBH",entity.RJCPDJZSBH));
				}
				
				if ((!string.IsNullOrEmpty(entity.RJQYRDZSBH)))
				{
					sql += "@RJQYRDZSBH,";
					paraList.Add(new OleDbParameter("@RJQYRDZSBH",entity.RJQYRDZSBH));
				}
				
				if ((!string.IsNullOrEmpty(entity.RJQYZSQDRQ)))
				{
					sql += "@RJQYZSQDRQ,";
					paraList.Add(new OleDbParameter("@RJQYZSQDRQ",entity.RJQYZSQDRQ));
				}
				
				if ((!string.IsNullOrEmpty(entity.SBLX)))
				{
					sql += "@SBLX,";
					paraList.Add(new OleDbParameter("@SBLX",entity.SBLX));
				}
				
				if ((!string.IsNullOrEmpty(entity.SDSKJHSFF209)))
				{
					sql += "@SDSKJHSFF209,";
					paraList.Add(new OleDbParameter("@SDSKJHSFF209",entity.SDSKJHSFF209));
				}
				
				if ((!string.IsNullOrEmpty(entity.SDYHJDWFWGXW)))
				{
					sql += "@SDYHJDWFWGXW,";
					paraList.Add(new OleDbParameter("@SDYHJDWFWGXW",entity.SDYHJDWFWGXW));
				}
				
				if ((!string.IsNullOrEmpty(entity.SFFSTPSXW)))
				{
					sql += "@SFFSTPSXW,";
					paraList.Add(new OleDbParameter("@SFFSTPSXW",entity.SFFSTPSXW));
				}
				
				if ((!string.IsNullOrEmpty(entity.SFFSZDAQZLSG)))
				{
					sql += "@SFFSZDAQZLSG,";
					paraList.Add(new OleDbParameter("@SFFSZDAQZLSG",entity.SFFSZDAQZLSG));
				}
				
				if ((!string.IsNullOrEmpty(entity.SSGS109)))
				{
					sql += "@SSGS109,";
					paraList.Add(new OleDbParameter("@SSGS109",entity.SSGS109));
				}
				
				if ((!string.IsNullOrEmpty(entity.SSHYMXDM103)))
				{
					sql += "@SSHYMXDM103,";
					paraList.Add(new OleDbParameter("@SSHYMXDM103",entity.SSHYMXDM103));
				}
				
				if ((!string.IsNullOrEmpty(entity.SSJSRQ)))
				{
					sql += "@SSJSRQ,";
					paraList.Add(new OleDbParameter("@SSJSRQ",entity.SSJSRQ));
				}
				
				if ((!string.IsNullOrEmpty(entity.SSKSSJ)))
				{
					sql += "@SSKSSJ,";
					paraList.Add(new OleDbParameter("@SSKSSJ",entity.SSKSSJ));
				}
				
				if ((!string.IsNullOrEmpty(entity.SYDKJZZHKJZD201)))
				{
					sql += "@SYDKJZZHKJZD201,";
					paraList.Add(new OleDbParameter("@SYDKJZZHKJZD201",entity.SYDKJZZHKJZD201));
				}
				
				if ((!string.IsNullOrEmpty(entity.TBZT)))
				{
					sql += "@TBZT,";
					paraList.Add(new OleDbParameter("@TBZT",entity.TBZT));
				}
				
				if ((!string.IsNullOrEmpty(entity.ZCZB102)))
				{
					sql += "@ZCZB102,";
					paraList.Add(new OleDbParameter("@ZCZB102",entity.ZCZB102));
				}
				
				if ((!string.IsNullOrEmpty(entity.ZCZE105)))
				{
					sql += "@ZCZE105,";
					paraList.Add(new OleDbParameter("@ZCZE105",entity.ZCZE105));
				}
				
				// The ZJ value is added only under the same condition that put [ZJ] into the
				// column list.
				if ((!string.IsNullOrEmpty(entity.ZJ)))
				{
					sql += "@ZJ,";
					paraList.Add(new OleDbParameter("@ZJ",entity.ZJ));
				}
				
				if ((!string.IsNullOrEmpty(entity.ZJGMC)))
				{
					sql += "@ZJGMC,";
					paraList.Add(new OleDbParameter("@ZJGMC",entity.ZJGMC));
				}
				

                // This trims the comma after the last placeholder, and the next step closes the
                // bracket. For example, "... values (@QYMC,@ZJ," becomes "... values (@QYMC,@ZJ"
                // and then "... values (@QYMC,@ZJ)".
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ")";
                // The int from ExecuteCompilation is returned to the caller without being checked.
                // No earlier step tests the count of appended fields.
                return ExecuteCompilation(sql, paraList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                // Errors from the insert, whether from building the text or from running it, leave
                // as the same exception object.
                throw ex;
            }
		}

		/// <summary>
		/// 修改UC_SB_SDSNBABT表数据。
		/// </summary>
		/// <param name="entity">UC_SB_SDSNBABT表实体。</param>
		/// <returns>执行SQL脚本后影响的记录个数。</returns>
		public int UpdateUC_SB_SDSNBABT(UC_SB_SDSNBABTEntity entity)
		{
			try
			{
                // Unlike the insert, the update assigns every column except ZJ on each call,
                // whatever the entity holds. The SET list therefore has the same length on every
                // call.
                string sql = "update [UC_SB_SDSNBABT] set ";
                // Assignments and their parameters are appended together here. After them, one
                // final parameter goes to the where clause, so the list always ends with the key.
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                
                // Both branches append identical SET text and differ only in the value bound. A
                // filled field sends its value, while a null or empty field sends DBNull.Value and
                // clears the stored value. Saving an entity that was only partly filled therefore
                // wipes every field it left blank. To change one column, load the full row first
                // (for example with QueryUC_SB_SDSNBABTByGUID), change that field, then save.
                if (!string.IsNullOrEmpty(entity.A000000))
				{
				    sql += "[A000000] = @A000000,";
                    paraList.Add(new OleDbParameter("@A000000",entity.A000000));
				}
                else{
                    // DBNull.Value is the ADO.NET marker for a database NULL. Through this method
                    // an empty string is never stored; it always becomes NULL.
                    sql += "[A000000] = @A000000,";
                    paraList.Add(new OleDbParameter("@A000000",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A100000))
				{
				    sql += "[A100000] = @A100000,";
                    paraList.Add(new OleDbParameter("@A100000",entity.A100000));
				}
                else{
                    // The same rule holds for each field in turn: the text is the same in both
                    // branches, and only the bound value changes between the field's content and
                    // DBNull.Value.
                    sql += "[A100000] = @A100000,";
                    paraList.Add(new OleDbParameter("@A100000",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A101010))
				{
				    sql += "[A101010] = @A101010,";
                    paraList.Add(new OleDbParameter("@A101010",entity.A101010));
				}
                else{
                    sql += "[A101010] = @A101010,";
                    paraList.Add(new OleDbParameter("@A101010",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A101020))
				{
				    sql += "[A101020] = @A101020,";
                    paraList.Add(new OleDbParameter("@A101020",entity.A101020));
				}
                else{
                    sql += "[A101020] = @A101020,";
                    paraList.Add(new OleDbParameter("@A101020",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A102010))
				{
				    sql += "[A102010] = @A102010,";
                    paraList.Add(new OleDbParameter("@A102010",entity.A102010));
				}
                else{
                    sql += "[A102010] = @A102010,";
                    paraList.Add(new OleDbParameter("@A102010",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A102020))
				{
				    sql += "[A102020] = @A102020,";
                    paraList.Add(new OleDbParameter("@A102020",entity.A102020));
				}
                else{
                    sql += "[A102020] = @A102020,";
                    paraList.Add(new OleDbParameter("@A102020",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A103000))
				{
				    sql += "[A103000] = @A103000,";
                    paraList.Add(new OleDbParameter("@A103000",entity.A103000));
				}
                else{
                    sql += "[A103000] = @A103000,";
                    paraList.Add(new OleDbParameter("@A103000",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A104000))
				{
				    sql += "[A104000] = @A104000,";
                    paraList.Add(new OleDbParameter("@A104000",entity.A104000));
				}
                else{
                    sql += "[A104000] = @A104000,";
                    paraList.Add(new OleDbParameter("@A104000",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A105000))
				{
				    sql += "[A105000] = @A105000,";
                    paraList.Add(new OleDbParameter("@A105000",entity.A105000));
				}
                else{
                    sql += "[A105000] = @A105000,";
                    paraList.Add(new OleDbParameter("@A105000",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A105010))
				{
				    sql += "[A105010] = @A105010,";
                    paraList.Add(new OleDbParameter("@A105010",entity.A105010));
				}
                else{
                    sql += "[A105010] = @A105010,";
                    paraList.Add(new OleDbParameter("@A105010",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A105020))
				{
				    sql += "[A105020] = @A105020,";
                    paraList.Add(new OleDbParameter("@A105020",entity.A105020));
				}
                else{
                    sql += "[A105020] = @A105020,";
                    paraList.Add(new OleDbParameter("@A105020",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A105030))
				{
				    sql += "[A105030] = @A105030,";
                    paraList.Add(new OleDbParameter("@A105030",entity.A105030));
				}
                else{
                    sql += "[A105030] = @A105030,";
                    paraList.Add(new OleDbParameter("@A105030",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A105040))
				{
				    sql += "[A105040] = @A105040,";
                    paraList.Add(new OleDbParameter("@A105040",entity.A105040));
				}
                else{
                    sql += "[A105040] = @A105040,";
                    paraList.Add(new OleDbParameter("@A105040",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A105050))
				{
				    sql += "[A105050] = @A105050,";
                    paraList.Add(new OleDbParameter("@A105050",entity.A105050));
				}
                else{
                    sql += "[A105050] = @A105050,";
                    paraList.Add(new OleDbParameter("@A105050",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A105060))
				{
				    sql += "[A105060] = @A105060,";
                    paraList.Add(new OleDbParameter("@A105060",entity.A105060));
				}
                else{
                    sql += "[A105060] = @A105060,";
                    paraList.Add(new OleDbParameter("@A105060",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A105070))
				{
				    sql += "[A105070] = @A105070,";
                    paraList.Add(new OleDbParameter("@A105070",entity.A105070));
				}
                else{
                    sql += "[A105070] = @A105070,";
                    paraList.Add(new OleDbParameter("@A105070",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A105080))
				{
				    sql += "[A105080] = @A105080,";
                    paraList.Add(new OleDbParameter("@A105080",entity.A105080));
				}
                else{
                    sql += "[A105080] = @A105080,";
                    paraList.Add(new OleDbParameter("@A105080",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A105081))
				{
				    sql += "[A105081] = @A105081,";
                    paraList.Add(new OleDbParameter("@A105081",entity.A105081));
				}
                else{
                    sql += "[A105081] = @A105081,";
                    paraList.Add(new OleDbParameter("@A105081",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A105090))
				{
				    sql += "[A105090] = @A105090,";
                    paraList.Add(new OleDbParameter("@A105090",entity.A105090));
				}
                else{
                    sql += "[A105090] = @A105090,";
                    paraList.Add(new OleDbParameter("@A105090",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A105091))
				{
				    sql += "[A105091] = @A105091,";
                    paraList.Add(new OleDbParameter("@A105091",entity.A105091));
				}
                else{
                    sql += "[A105091] = @A105091,";
                    paraList.Add(new OleDbParameter("@A105091",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A105100))
				{
				    sql += "[A105100] = @A105100,";
                    paraList.Add(new OleDbParameter("@A105100",entity.A105100));
				}
                else{
                    sql += "[A105100] = @A105100,";
                    paraList.Add(new OleDbParameter("@A105100",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A105110))
				{
				    sql += "[A105110] = @A105110,";
                    paraList.Add(new OleDbParameter("@A105110",entity.A105110));
				}
                else{
                    sql += "[A105110] = @A105110,";
                    paraList.Add(new OleDbParameter("@A105110",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A105120))
				{
				    sql += "[A105120] = @A105120,";
                    paraList.Add(new OleDbParameter("@A105120",entity.A105120));
				}
                else{
                    sql += "[A105120] = @A105120,";
                    paraList.Add(new OleDbParameter("@A105120",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A106000))
				{
				    sql += "[A106000] = @A106000,";
                    paraList.Add(new OleDbParameter("@A106000",entity.A106000));
				}
                else{
                    sql += "[A106000] = @A106000,";
                    paraList.Add(new OleDbParameter("@A106000",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A107010))
				{
				    sql += "[A107010] = @A107010,";
                    paraList.Add(new OleDbParameter("@A107010",entity.A107010));
				}
                else{
                    sql += "[A107010] = @A107010,";
                    paraList.Add(new OleDbParameter("@A107010",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A107011))
				{
				    sql += "[A107011] = @A107011,";
                    paraList.Add(new OleDbParameter("@A107011",entity.A107011));
				}
                else{
                    sql += "[A107011] = @A107011,";
                    paraList.Add(new OleDbParameter("@A107011",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A107012))
				{
				    sql += "[A107012] = @A107012,";
                    paraList.Add(new OleDbParameter("@A107012",entity.A107012));
				}
                else{
                    sql += "[A107012] = @A107012,";
                    paraList.Add(new OleDbParameter("@A107012",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A107013))
				{
				    sql += "[A107013] = @A107013,";
                    paraList.Add(new OleDbParameter("@A107013",entity.A107013));
				}
                else{
                    sql += "[A107013] = @A107013,";
                    paraList.Add(new OleDbParameter("@A107013",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A107014))
				{
				    sql += "[A107014] = @A107014,";
                    paraList.Add(new OleDbParameter("@A107014",entity.A107014));
				}
                else{
                    sql += "[A107014] = @A107014,";
                    paraList.Add(new OleDbParameter("@A107014",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A107020))
				{
				    sql += "[A107020] = @A107020,";
                    paraList.Add(new OleDbParameter("@A107020",entity.A107020));
				}
                else{
                    sql += "[A107020] = @A107020,";
                    paraList.Add(new OleDbParameter("@A107020",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A107030))
				{
				    sql += "[A107030] = @A107030,";
                    paraList.Add(new OleDbParameter("@A107030",entity.A107030));
				}
                else{
                    sql += "[A107030] = @A107030,";
                    paraList.Add(new OleDbParameter("@A107030",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A107040))
				{
				    sql += "[A107040] = @A107040,";
                    paraList.Add(new OleDbParameter("@A107040",entity.A107040));
				}
                else{
                    sql += "[A107040] = @A107040,";
                    paraList.Add(new OleDbParameter("@A107040",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A107041))
				{
				    sql += "[A107041] = @A107041,";
                    paraList.Add(new OleDbParameter("@A107041",entity.A107041));
				}
                else{
                    sql += "[A107041] = @A107041,";
                    paraList.Add(new OleDbParameter("@A107041",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A107042))
				{
				    sql += "[A107042] = @A107042,";
                    paraList.Add(new OleDbParameter("@A107042",entity.A107042));
				}
                else{
                    sql += "[A107042] = @A107042,";
                    paraList.Add(new OleDbParameter("@A107042",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A107050))
				{
				    sql += "[A107050] = @A107050,";
                    paraList.Add(new OleDbParameter("@A107050",entity.A107050));
				}
                else{
                    sql += "[A107050] = @A107050,";
                    paraList.Add(new OleDbParameter("@A107050",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A108000))
				{
				    sql += "[A108000] = @A108000,";
                    paraList.Add(new OleDbParameter("@A108000",entity.A108000));
				}
                else{
                    sql += "[A108000] = @A108000,";
                    paraList.Add(new OleDbParameter("@A108000",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A108010))
				{
				    sql += "[A108010] = @A108010,";
                    paraList.Add(new OleDbParameter("@A108010",entity.A108010));
				}
                else{
                    sql += "[A108010] = @A108010,";
                    paraList.Add(new OleDbParameter("@A108010",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A108020))
				{
				    sql += "[A108020] = @A108020,";
                    paraList.Add(new OleDbParameter("@A108020",entity.A108020));
				}
                else{
                    sql += "[A108020] = @A108020,";
                    paraList.Add(new OleDbParameter("@A108020",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A108030))
				{
				    sql += "[A108030] = @A108030,";
                    paraList.Add(new OleDbParameter("@A108030",entity.A108030));
				}
                else{
                    sql += "[A108030] = @A108030,";
                    paraList.Add(new OleDbParameter("@A108030",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A109000))
				{
				    sql += "[A109000] = @A109000,";
                    paraList.Add(new OleDbParameter("@A109000",entity.A109000));
				}
                else{
                    sql += "[A109000] = @A109000,";
                    paraList.Add(new OleDbParameter("@A109000",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.A109010))
				{
				    sql += "[A109010] = @A109010,";
                    paraList.Add(new OleDbParameter("@A109010",entity.A109010));
				}
                else{
                    sql += "[A109010] = @A109010,";
                    paraList.Add(new OleDbParameter("@A109010",DBNull.Value));
                }
				
				// The long-named fields follow the same assign-or-clear rule as the A-series, in
				// the same order as in the map.
				if (!string.IsNullOrEmpty(entity.YFXMKJJKCYJKFFYQKGJB))
				{
				    sql += "[YFXMKJJKCYJKFFYQKGJB] = @YFXMKJJKCYJKFFYQKGJB,";
                    paraList.Add(new OleDbParameter("@YFXMKJJKCYJKFFYQKGJB",entity.YFXMKJJKCYJKFFYQKGJB));
				}
                else{
                    sql += "[YFXMKJJKCYJKFFYQKGJB] = @YFXMKJJKCYJKFFYQKGJB,";
                    paraList.Add(new OleDbParameter("@YFXMKJJKCYJKFFYQKGJB",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.HZNSQYFZJGYBAYHSXQD))
				{
				    sql += "[HZNSQYFZJGYBAYHSXQD] = @HZNSQYFZJGYBAYHSXQD,";
                    paraList.Add(new OleDbParameter("@HZNSQYFZJGYBAYHSXQD",entity.HZNSQYFZJGYBAYHSXQD));
				}
                else{
                    sql += "[HZNSQYFZJGYBAYHSXQD] = @HZNSQYFZJGYBAYHSXQD,";
                    paraList.Add(new OleDbParameter("@HZNSQYFZJGYBAYHSXQD",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
				    sql += "[BBXMBM] = @BBXMBM,";
                    paraList.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
				}
                else{
                    sql += "[BBXMBM] = @BBXMBM,";
                    paraList.Add(new OleDbParameter("@BBXMBM",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
				    sql += "[BBXMMC] = @BBXMMC,";
                    paraList.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
				}
                else{
                    sql += "[BBXMMC] = @BBXMMC,";
                    paraList.Add(new OleDbParameter("@BBXMMC",DBNull.Value));
                }
				
				// BY1 to BY4 are also cleared when left empty, so any value kept in them must be
				// present on the entity before an update.
				if (!string.IsNullOrEmpty(entity.BY1))
				{
				    sql += "[BY1] = @BY1,";
                    paraList.Add(new OleDbParameter("@BY1",entity.BY1));
				}
                else{
                    sql += "[BY1] = @BY1,";
                    paraList.Add(new OleDbParameter("@BY1",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.BY2))
				{
				    sql += "[BY2] = @BY2,";
                    paraList.Add(new OleDbParameter("@BY2",entity.BY2));
				}
                else{
                    sql += "[BY2] = @BY2,";
                    paraList.Add(new OleDbParameter("@BY2",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.BY3))
				{
				    sql += "[BY3] = @BY3,";
                    paraList.Add(new OleDbParameter("@BY3",entity.BY3));
				}
                else{
                    sql += "[BY3] = @BY3,";
                    paraList.Add(new OleDbParameter("@BY3",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.BY4))
				{
				    sql += "[BY4] = @BY4,";
                    paraList.Add(new OleDbParameter("@BY4",entity.BY4));
				}
                else{
                    sql += "[BY4] = @BY4,";
                    paraList.Add(new OleDbParameter("@BY4",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.CHCBJSFF207))
				{
				    sql += "[CHCBJSFF207] = @CHCBJSFF207,";
                    paraList.Add(new OleDbParameter("@CHCBJSFF207",entity.CHCBJSFF207));
				}
                else{
                    sql += "[CHCBJSFF207] = @CHCBJSFF207,";
                    paraList.Add(new OleDbParameter("@CHCBJSFF207",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.CPFWSYGDDFW))
				{
				    sql += "[CPFWSYGDDFW] = @CPFWSYGDDFW,";
                    paraList.Add(new OleDbParameter("@CPFWSYGDDFW",entity.CPFWSYGDDFW));
				}
                else{
                    sql += "[CPFWSYGDDFW] = @CPFWSYGDDFW,";
                    paraList.Add(new OleDbParameter("@CPFWSYGDDFW",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.CSGJFXZHJZHY107))
				{
				    sql += "[CSGJFXZHJZHY107] = @CSGJFXZHJZHY107,";
                    paraList.Add(new OleDbParameter("@CSGJFXZHJZHY107",entity.CSGJFXZHJZHY107));
				}
                else{
                    sql += "[CSGJFXZHJZHY107] = @CSGJFXZHJZHY107,";
                    paraList.Add(new OleDbParameter("@CSGJFXZHJZHY107",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.CYRS104))
				{
				    sql += "[CYRS104] = @CYRS104,";
                    paraList.Add(new OleDbParameter("@CYRS104",entity.CYRS104));
				}
                else{
                    sql += "[CYRS104] = @CYRS104,";
                    paraList.Add(new OleDbParameter("@CYRS104",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
				    sql += "[CZWDBH] = @CZWDBH,";
                    paraList.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
				}
                else{
                    sql += "[CZWDBH] = @CZWDBH,";
                    paraList.Add(new OleDbParameter("@CZWDBH",DBNull.Value));
                }
				
				// CZWDXH is cleared only when it is null; any non-null value is written back. This
				// matches the null test that the insert and filter use for this field.
				if (entity.CZWDXH != null)
				{
				    sql += "[CZWDXH] = @CZWDXH,";
                    paraList.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
				}
                else{
                    sql += "[CZWDXH] = @CZWDXH,";
                    paraList.Add(new OleDbParameter("@CZWDXH",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.GDZCZJFF206))
				{
				    sql += "[GDZCZJFF206] = @GDZCZJFF206,";
                    paraList.Add(new OleDbParameter("@GDZCZJFF206",entity.GDZCZJFF206));
				}
                else{
                    sql += "[GDZCZJFF206] = @GDZCZJFF206,";
                    paraList.Add(new OleDbParameter("@GDZCZJFF206",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.GXJSQYZSBH))
				{
				    sql += "[GXJSQYZSBH] = @GXJSQYZSBH,";
                    paraList.Add(new OleDbParameter("@GXJSQYZSBH",entity.GXJSQYZSBH));
				}
                else{
                    sql += "[GXJSQYZSBH] = @GXJSQYZSBH,";
                    paraList.Add(new OleDbParameter("@GXJSQYZSBH",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.GXJSQYZSQDSJ))
				{
				    sql += "[GXJSQYZSQDSJ] = @GXJSQYZSQDSJ,";
                    paraList.Add(new OleDbParameter("@GXJSQYZSQDSJ",entity.GXJSQYZSQDSJ));
				}
                else{
                    sql += "[GXJSQYZSQDSJ] = @GXJSQYZSQDSJ,";
                    paraList.Add(new OleDbParameter("@GXJSQYZSQDSJ",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.GXR))
				{
				    sql += "[GXR] = @GXR,";
                    paraList.Add(new OleDbParameter("@GXR",entity.GXR));
				}
                else{
                    sql += "[GXR] = @GXR,";
                    paraList.Add(new OleDbParameter("@GXR",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
				    sql += "[GXSJ] = @GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
				}
                else{
                    sql += "[GXSJ] = @GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.HZNSQY101))
				{
				    sql += "[HZNSQY101] = @HZNSQY101,";
                    paraList.Add(new OleDbParameter("@HZNSQY101",entity.HZNSQY101));
				}
                else{
                    sql += "[HZNSQY101] = @HZNSQY101,";
                    paraList.Add(new OleDbParameter("@HZNSQY101",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.HZSSHSFF208))
				{
				    sql += "[HZSSHSFF208] = @HZSSHSFF208,";
                    paraList.Add(new OleDbParameter("@HZSSHSFF208",entity.HZSSHSFF208));
				}
                else{
                    sql += "[HZSSHSFF208] = @HZSSHSFF208,";
                    paraList.Add(new OleDbParameter("@HZSSHSFF208",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.JCDLSCQYRDWH))
				{
				    sql += "[JCDLSCQYRDWH] = @JCDLSCQYRDWH,";
                    paraList.Add(new OleDbParameter("@JCDLSCQYRDWH",entity.JCDLSCQYRDWH));
				}
                else{
                    sql += "[JCDLSCQYRDWH] = @JCDLSCQYRDWH,";
                    paraList.Add(new OleDbParameter("@JCDLSCQYRDWH",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.JCDLSJQYRDZSBH))
				{
				    sql += "[JCDLSJQYRDZSBH] = @JCDLSJQYRDZSBH,";
                    paraList.Add(new OleDbParameter("@JCDLSJQYRDZSBH",entity.JCDLSJQYRDZSBH));
				}
                else{
                    sql += "[JCDLSJQYRDZSBH] = @JCDLSJQYRDZSBH,";
                    paraList.Add(new OleDbParameter("@JCDLSJQYRDZSBH",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.JSJXXXTJCZZDJRDZSBH))
				{
				    sql += "[JSJXXXTJCZZDJRDZSBH] = @JSJXXXTJCZZDJRDZSBH,";
                    paraList.Add(new OleDbParameter("@JSJXXXTJCZZDJRDZSBH",entity.JSJXXXTJCZZDJRDZSBH));
				}
                else{
                    sql += "[JSJXXXTJCZZDJRDZSBH] = @JSJXXXTJCZZDJRDZSBH,";
                    paraList.Add(new OleDbParameter("@JSJXXXTJCZZDJRDZSBH",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.JWGLJY108))
				{
				    sql += "[JWGLJY108] = @JWGLJY108,";
                    paraList.Add(new OleDbParameter("@JWGLJY108",entity.JWGLJY108));
				}
                else{
                    sql += "[JWGLJY108] = @JWGLJY108,";
                    paraList.Add(new OleDbParameter("@JWGLJY108",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.JWZZKGJMQY106))
				{
				    sql += "[JWZZKGJMQY106] = @JWZZKGJMQY106,";
                    paraList.Add(new OleDbParameter("@JWZZKGJMQY106",entity.JWZZKGJMQY106));
				}
                else{
                    sql += "[JWZZKGJMQY106] = @JWZZKGJMQY106,";
                    paraList.Add(new OleDbParameter("@JWZZKGJMQY106",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.JZBWB204))
				{
				    sql += "[JZBWB204] = @JZBWB204,";
                    paraList.Add(new OleDbParameter("@JZBWB204",entity.JZBWB204));
				}
                else{
                    sql += "[JZBWB204] = @JZBWB204,";
                    paraList.Add(new OleDbParameter("@JZBWB204",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.KJDACFD202))
				{
				    sql += "[KJDACFD202] = @KJDACFD202,";
                    paraList.Add(new OleDbParameter("@KJDACFD202",entity.KJDACFD202));
				}
                else{
                    sql += "[KJDACFD202] = @KJDACFD202,";
                    paraList.Add(new OleDbParameter("@KJDACFD202",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.KJHSRJ203))
				{
				    sql += "[KJHSRJ203] = @KJHSRJ203,";
                    paraList.Add(new OleDbParameter("@KJHSRJ203",entity.KJHSRJ203));
				}
                else{
                    sql += "[KJHSRJ203] = @KJHSRJ203,";
                    paraList.Add(new OleDbParameter("@KJHSRJ203",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.KJZCHGJSFSSBH205))
				{
				    sql += "[KJZCHGJSFSSBH205] = @KJZCHGJSFSSBH205,";
                    paraList.Add(new OleDbParameter("@KJZCHGJSFSSBH205",entity.KJZCHGJSFSSBH205));
				}
                else{
                    sql += "[KJZCHGJSFSSBH205] = @KJZCHGJSFSSBH205,";
                    paraList.Add(new OleDbParameter("@KJZCHGJSFSSBH205",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.KJZGXM))
				{
				    sql += "[KJZGXM] = @KJZGXM,";
                    paraList.Add(new OleDbParameter("@KJZGXM",entity.KJZGXM));
				}
                else{
                    sql += "[KJZGXM] = @KJZGXM,";
                    paraList.Add(new OleDbParameter("@KJZGXM",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.QYCLRQ))
				{
				    sql += "[QYCLRQ] = @QYCLRQ,";
                    paraList.Add(new OleDbParameter("@QYCLRQ",entity.QYCLRQ));
				}
                else{
                    sql += "[QYCLRQ] = @QYCLRQ,";
                    paraList.Add(new OleDbParameter("@QYCLRQ",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.QYMC))
				{
				    sql += "[QYMC] = @QYMC,";
                    paraList.Add(new OleDbParameter("@QYMC",entity.QYMC));
				}
                else{
                    sql += "[QYMC] = @QYMC,";
                    paraList.Add(new OleDbParameter("@QYMC",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.QYSH))
				{
				    sql += "[QYSH] = @QYSH,";
                    paraList.Add(new OleDbParameter("@QYSH",entity.QYSH));
				}
                else{
                    sql += "[QYSH] = @QYSH,";
                    paraList.Add(new OleDbParameter("@QYSH",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.RJCPDJZSBH))
				{
				    sql += "[RJCPDJZSBH] = @RJCPDJZSBH,";
                    paraList.Add(new OleDbParameter("@RJCPDJZSBH",entity.RJCPDJZSBH));
				}
                else{
                    sql += "[RJCPDJZSBH] = @RJCPDJZSBH,";
                    paraList.Add(new OleDbParameter("@RJCPDJZSBH",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.RJQYRDZSBH))
				{
				    sql += "[RJQYRDZSBH] = @RJQYRDZSBH,";
                    paraList.Add(new OleDbParameter("@RJQYRDZSBH",entity.RJQYRDZSBH));
				}
                else{
                    sql += "[RJQYRDZSBH] = @RJQYRDZSBH,";
                    paraList.Add(new OleDbParameter("@RJQYRDZSBH",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.RJQYZSQDRQ))
				{
				    sql += "[RJQYZSQDRQ] = @RJQYZSQDRQ,";
                    paraList.Add(new OleDbParameter("@RJQYZSQDRQ",entity.RJQYZSQDRQ));
				}
                else{
                    sql += "[RJQYZSQDRQ] = @RJQYZSQDRQ,";
                    paraList.Add(new OleDbParameter("@RJQYZSQDRQ",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.SBLX))
				{
				    sql += "[SBLX] = @SBLX,";
                    paraList.Add(new OleDbParameter("@SBLX",entity.SBLX));
				}
                else{
                    sql += "[SBLX] = @SBLX,";
                    paraList.Add(new OleDbParameter("@SBLX",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.SDSKJHSFF209))
				{
				    sql += "[SDSKJHSFF209] = @SDSKJHSFF209,";
                    paraList.Add(new OleDbParameter("@SDSKJHSFF209",entity.SDSKJHSFF209));
				}
                else{
                    sql += "[SDSKJHSFF209] = @SDSKJHSFF209,";
                    paraList.Add(new OleDbParameter("@SDSKJHSFF209",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.SDYHJDWFWGXW))
				{
				    sql += "[SDYHJDWFWGXW] = @SDYHJDWFWGXW,";
                    paraList.Add(new OleDbParameter("@SDYHJDWFWGXW",entity.SDYHJDWFWGXW));
				}
                else{
                    sql += "[SDYHJDWFWGXW] = @SDYHJDWFWGXW,";
                    paraList.Add(new OleDbParameter("@SDYHJDWFWGXW",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.SFFSTPSXW))
				{
				    sql += "[SFFSTPSXW] = @SFFSTPSXW,";
                    paraList.Add(new OleDbParameter("@SFFSTPSXW",entity.SFFSTPSXW));
				}
                else{
                    sql += "[SFFSTPSXW] = @SFFSTPSXW,";
                    paraList.Add(new OleDbParameter("@SFFSTPSXW",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.SFFSZDAQZLSG))
				{
				    sql += "[SFFSZDAQZLSG] = @SFFSZDAQZLSG,";
                    paraList.Add(new OleDbParameter("@SFFSZDAQZLSG",entity.SFFSZDAQZLSG));
				}
                else{
                    sql += "[SFFSZDAQZLSG] = @SFFSZDAQZLSG,";
                    paraList.Add(new OleDbParameter("@SFFSZDAQZLSG",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.SSGS109))
				{
				    sql += "[SSGS109] = @SSGS109,";
                    paraList.Add(new OleDbParameter("@SSGS109",entity.SSGS109));
				}
                else{
                    sql += "[SSGS109] = @SSGS109,";
                    paraList.Add(new OleDbParameter("@SSGS109",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.SSHYMXDM103))
				{
				    sql += "[SSHYMXDM103] = @SSHYMXDM103,";
                    paraList.Add(new OleDbParameter("@SSHYMXDM103",entity.SSHYMXDM103));
				}
                else{
                    sql += "[SSHYMXDM103] = @SSHYMXDM103,";
                    paraList.Add(new OleDbParameter("@SSHYMXDM103",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.SSJSRQ))
				{
				    sql += "[SSJSRQ] = @SSJSRQ,";
                    paraList.Add(new OleDbParameter("@SSJSRQ",entity.SSJSRQ));
				}
                else{
                    sql += "[SSJSRQ] = @SSJSRQ,";
                    paraList.Add(new OleDbParameter("@SSJSRQ",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.SSKSSJ))
				{
				    sql += "[SSKSSJ] = @SSKSSJ,";
                    paraList.Add(new OleDbParameter("@SSKSSJ",entity.SSKSSJ));
				}
                else{
                    sql += "[SSKSSJ] = @SSKSSJ,";
                    paraList.Add(new OleDbParameter("@SSKSSJ",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.SYDKJZZHKJZD201))
				{
				    sql += "[SYDKJZZHKJZD201] = @SYDKJZZHKJZD201,";
                    paraList.Add(new OleDbParameter("@SYDKJZZHKJZD201",entity.SYDKJZZHKJZD201));
				}
                else{
                    sql += "[SYDKJZZHKJZD201] = @SYDKJZZHKJZD201,";
                    paraList.Add(new OleDbParameter("@SYDKJZZHKJZD201",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.TBZT))
				{
				    sql += "[TBZT] = @TBZT,";
                    paraList.Add(new OleDbParameter("@TBZT",entity.TBZT));
				}
                else{
                    sql += "[TBZT] = @TBZT,";
                    paraList.Add(new OleDbParameter("@TBZT",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.ZCZB102))
				{
				    sql += "[ZCZB102] = @ZCZB102,";
                    paraList.Add(new OleDbParameter("@ZCZB102",entity.ZCZB102));
				}
                else{
                    sql += "[ZCZB102] = @ZCZB102,";
                    paraList.Add(new OleDbParameter("@ZCZB102",DBNull.Value));
                }
				
				if (!string.IsNullOrEmpty(entity.ZCZE105))
				{
				    sql += "[ZCZE105] = @ZCZE105,";
                    paraList.Add(new OleDbParameter("@ZCZE105",entity.ZCZE105));
				}
                else{
                    sql += "[ZCZE105] = @ZCZE105,";
                    paraList.Add(new OleDbParameter("@ZCZE105",DBNull.Value));
                }
				
				// ZJGMC is the last SET entry. ZJ has no block in this list, so an update never
				// changes a row's key; it only uses it to choose the row.
				if (!string.IsNullOrEmpty(entity.ZJGMC))
				{
				    sql += "[ZJGMC] = @ZJGMC,";
                    paraList.Add(new OleDbParameter("@ZJGMC",entity.ZJGMC));
				}
                else{
                    sql += "[ZJGMC] = @ZJGMC,";
                    paraList.Add(new OleDbParameter("@ZJGMC",DBNull.Value));
                }
				
                // This trims the comma after the final assignment. Every field above always
                // appends an assignment, so the last character is always a comma. For example,
                // "... [ZJGMC] = @ZJGMC," becomes "... [ZJGMC] = @ZJGMC".
                sql = sql.Substring(0,sql.Length - 1);
				// The key condition goes after the SET list. Its placeholder is therefore the last
				// one in the text, after all the SET placeholders.
				sql += " where ZJ = @ZJ";
				// The key parameter must be added last to match that final placeholder, because
				// binding goes by position. Adding it at the start of the list would shift every
				// value one column along. Which rows change depends entirely on entity.ZJ matching
				// a stored key.
				paraList.Add(new OleDbParameter("@ZJ",entity.ZJ));
                // The result of ExecuteCompilation is returned as it is. A count of zero would
                // mean no row had this ZJ; no error is raised here for that case.
                return ExecuteCompilation(sql, paraList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                // Errors during the update reach the caller as the same exception object that was
                // caught.
                throw ex;
            }
		}

		/// <summary>
		/// 根据GUID删除UC_SB_SDSNBABT表数据。
		/// </summary>
		/// <param name="deleteGUID">GUID，用ZJ表示。</param>
		/// <returns>执行SQL脚本后影响的记录个数。</returns>
		public int DeleteUC_SB_SDSNBABT(string deleteGUID)
		{
			try
			{
				// This deletes by exact equality on ZJ. The count returned covers every row with
				// that key, so duplicate keys would all be removed together.
				string sql = "delete from [UC_SB_SDSNBABT] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> paraList = new List<OleDbParameter>();
				// The parameter name differs from the column name. That has no effect, because the
				// single value is bound by position to the single placeholder.
				paraList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				// The affected-row count from ExecuteCompilation goes straight back, so callers
				// can tell from zero that nothing was deleted.
				return ExecuteCompilation(sql, paraList, System.Data.CommandType.Text);
			}
			catch (Exception ex)
			{
				// Delete failures reach the caller as the original exception, with nothing
				// wrapped.
				throw ex;
			}
		}



        /// <summary>
        /// 根据CZWDBH删除UC_SB_SDSNBABT表数据。
        /// </summary>
        /// <param name="CZWDBH">CZWDBH值。</param>
        /// <returns>执行SQL脚本后影响的记录个数。</returns>
        public int DeleteUC_SB_SDSNBABTByCZWDBH(string CZWDBH)
        {
            try
            {
                // CZWDBH is not the key, so this removes every row sharing the value in one
                // statement. For example, three rows with the same CZWDBH are all deleted, and the
                // returned count reflects that.
                string sql = "delete from [UC_SB_SDSNBABT] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // The value is bound as a parameter, so the text of the statement does not change
                // with the CZWDBH passed in.
                paraList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // The affected-row count is returned unchanged. Zero means no row carried this
                // CZWDBH.
                return ExecuteCompilation(sql, paraList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                // As elsewhere, a failure here is passed on to the caller as the same exception.
                throw ex;
            }
        }

	}
}
