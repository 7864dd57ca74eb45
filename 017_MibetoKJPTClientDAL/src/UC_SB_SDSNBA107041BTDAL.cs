/*
 * Reads and writes rows of the UC_SB_SDSNBA107041BT table through the inherited ExecuteQuery and
 * ExecuteCompilation helpers, with ZJ as the key for single-row lookup, update and delete. Each
 * method builds a SQL text and a matching list of OleDbParameter objects. The read methods also
 * pass entityMap, so each result row becomes a UC_SB_SDSNBA107041BTEntity. Those read methods
 * return null rather than an empty list when nothing matches, so callers must check for null.
 * Insert and filtered search use only the fields that are set, while update writes every non-key
 * column.
 */
using System;


using System.Collections.Generic;

using System.Data;

using System.Data.OleDb;

using Mibeto.KJPT.ClientEntity;





namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// 填报项目表数据操作类
	/// </summary>
    public class UC_SB_SDSNBA107041BTDAL : SDSNBBaseDAL
    {
		/// <summary>
		/// 实体与数据库映射
		/// </summary> 
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_SDSNBA107041BTDAL()
		{  
			// Each property maps to a column of the same name, and all three read methods share
			// this map, so a new column must be added here as well as to the search, insert and
			// update builders. Dictionary.Add throws on a repeated key, so each name may appear
			// only once.
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("CPFWSYGGCDZCDGXJSLYGDDFW", "CPFWSYGGCDZCDGXJSLYGDDFW");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("GXJSQYZSBH", "GXJSQYZSBH");
			entityMap.Add("GXJSQYZSQDSJ", "GXJSQYZSQDSJ");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("HC", "HC");
			entityMap.Add("SFFSCDAQZLSG", "SFFSCDAQZLSG");
			entityMap.Add("SFFSTPSXW", "SFFSTPSXW");
			entityMap.Add("SFYHJDWFWGHWSDYGBMCFD", "SFYHJDWFWGHWSDYGBMCFD");
			entityMap.Add("XM", "XM");
			entityMap.Add("ZJ", "ZJ");
        }



		/// <summary>
		/// 按GUID查询实体
		/// </summary> 
        public UC_SB_SDSNBA107041BTEntity QueryUC_SB_SDSNBA107041BTByGUID(string queryGUID)
        {
			// 初始化
			string queryCmdText = "";
			// SQL语句
			queryCmdText = "select * from [UC_SB_SDSNBA107041BT] where [ZJ] = @QueryGUID";
			// 初始化参数集合
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			// The key is matched by equality here, not by the substring pattern that the filtered
			// search uses for ZJ.
			parameters.Add(new OleDbParameter("@QueryGUID",queryGUID));
			// 查询数据集
            List<UC_SB_SDSNBA107041BTEntity> resultLst = ExecuteQuery<UC_SB_SDSNBA107041BTEntity>(queryCmdText,parameters, CommandType.Text, entityMap);
			// If several rows share the key, only the first row returned is used. No rows gives
			// null, so callers must test the result before reading fields.
			if(0 < resultLst.Count) {
				return resultLst[0];
			}
			else {
				return null;
			}
        }
		
		
		
		/// <summary>
		/// 全部数据
		/// </summary> 
        public List<UC_SB_SDSNBA107041BTEntity> QueryUC_SB_SDSNBA107041BTAll()
        {
			// 初始化
			string queryCmdText = "";
			// SQL语句
			queryCmdText = "select * from [UC_SB_SDSNBA107041BT]";
			// 查询数据集
            List<UC_SB_SDSNBA107041BTEntity> resultLst = ExecuteQuery<UC_SB_SDSNBA107041BTEntity>(queryCmdText, CommandType.Text, entityMap);
			// An empty table gives null, not an empty list.
			if(0 < resultLst.Count) {
				return resultLst;
			}
			else {
				return null;
			}
        }



		/// <summary>
		/// 按筛选条件查询数据集
		/// </summary> 
		public List<UC_SB_SDSNBA107041BTEntity> ScreenUC_SB_SDSNBA107041BT(UC_SB_SDSNBA107041BTEntity entity)
        {
			// 初始化
			string queryCmdText = "";
			// SQL语句
			queryCmdText = "select * from [UC_SB_SDSNBA107041BT] where 1=1";
			// 初始化参数集合
			List<OleDbParameter> parameters = new List<OleDbParameter>();

			// 添加查询条件
			if(!string.IsNullOrEmpty(entity.BBXMBM)) {
				// Starting from where 1=1 lets every condition begin with "and", whichever fields
				// are set. Text fields match as substrings, so BBXMBM "01" matches "A01B". A null
				// or empty field adds no condition, so an entity with nothing set returns every
				// row. The entity itself must not be null, because its members are read directly.
				queryCmdText += " and [BBXMBM] like '%'+@BBXMBM+'%'";
				// Each parameter is added right after its placeholder text, so the list order
				// follows the SQL order, because OLE DB commands bind parameters by position.
				parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
			}
			if(!string.IsNullOrEmpty(entity.BBXMMC)) {
				queryCmdText += " and [BBXMMC] like '%'+@BBXMMC+'%'";
				parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
			}
			if(!string.IsNullOrEmpty(entity.CPFWSYGGCDZCDGXJSLYGDDFW)) {
				queryCmdText += " and [CPFWSYGGCDZCDGXJSLYGDDFW] like '%'+@CPFWSYGGCDZCDGXJSLYGDDFW+'%'";
				parameters.Add(new OleDbParameter("@CPFWSYGGCDZCDGXJSLYGDDFW", entity.CPFWSYGGCDZCDGXJSLYGDDFW));
			}
			if(!string.IsNullOrEmpty(entity.CZWDBH)) {
				queryCmdText += " and [CZWDBH] like '%'+@CZWDBH+'%'";
				parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
			}
			// CZWDXH is tested against null rather than for empty text and is matched by equality.
			// A value of 3 adds "and [CZWDXH] = @CZWDXH" and finds only rows holding exactly 3.
			if(entity.CZWDXH != null) {
				queryCmdText += " and [CZWDXH] = @CZWDXH";
				parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
			}
			if(!string.IsNullOrEmpty(entity.GXJSQYZSBH)) {
				queryCmdText += " and [GXJSQYZSBH] like '%'+@GXJSQYZSBH+'%'";
				parameters.Add(new OleDbParameter("@GXJSQYZSBH", entity.GXJSQYZSBH));
			}
			if(!string.IsNullOrEmpty(entity.GXJSQYZSQDSJ)) {
				queryCmdText += " and [GXJSQYZSQDSJ] like '%'+@GXJSQYZSQDSJ+'%'";
				parameters.Add(new OleDbParameter("@GXJSQYZSQDSJ", entity.GXJSQYZSQDSJ));
			}
			if(!string.IsNullOrEmpty(entity.GXR)) {
				queryCmdText += " and [GXR] like '%'+@GXR+'%'";
				parameters.Add(new OleDbParameter("@GXR", entity.GXR));
			}
			if(!string.IsNullOrEmpty(entity.GXSJ)) {
				queryCmdText += " and [GXSJ] like '%'+@GXSJ+'%'";
				parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
			}
			if(!string.IsNullOrEmpty(entity.HC)) {
				queryCmdText += " and [HC] like '%'+@HC+'%'";
				parameters.Add(new OleDbParameter("@HC", entity.HC));
			}
			if(!string.IsNullOrEmpty(entity.SFFSCDAQZLSG)) {
				queryCmdText += " and [SFFSCDAQZLSG] like '%'+@SFFSCDAQZLSG+'%'";
				parameters.Add(new OleDbParameter("@SFFSCDAQZLSG", entity.SFFSCDAQZLSG));
			}
			if(!string.IsNullOrEmpty(entity.SFFSTPSXW)) {
				queryCmdText += " and [SFFSTPSXW] like '%'+@SFFSTPSXW+'%'";
				parameters.Add(new OleDbParameter("@SFFSTPSXW", entity.SFFSTPSXW));
			}
			if(!string.IsNullOrEmpty(entity.SFYHJDWFWGHWSDYGBMCFD)) {
				queryCmdText += " and [SFYHJDWFWGHWSDYGBMCFD] like '%'+@SFYHJDWFWGHWSDYGBMCFD+'%'";
				parameters.Add(new OleDbParameter("@SFYHJDWFWGHWSDYGBMCFD", entity.SFYHJDWFWGHWSDYGBMCFD));
			}
			if(!string.IsNullOrEmpty(entity.XM)) {
				queryCmdText += " and [XM] like '%'+@XM+'%'";
				parameters.Add(new OleDbParameter("@XM", entity.XM));
			}
			// ZJ is matched as a substring here, unlike the exact match in the lookup and delete
			// methods, so a partial key can return several rows.
			if(!string.IsNullOrEmpty(entity.ZJ)) {
				queryCmdText += " and [ZJ] like '%'+@ZJ+'%'";
				parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
			}
			// Results are sorted by CZWDXH. With BBXMBM "01" and CZWDXH 3 the text becomes select
			// * from [UC_SB_SDSNBA107041BT] where 1=1 and [BBXMBM] like '%'+@BBXMBM+'%' and
			// [CZWDXH] = @CZWDXH order by [CZWDXH].
			queryCmdText += " order by [CZWDXH]";
			// 查询数据集
            List<UC_SB_SDSNBA107041BTEntity> resultLst = ExecuteQuery<UC_SB_SDSNBA107041BTEntity>(queryCmdText, parameters, CommandType.Text, entityMap);
			// No matches gives null rather than an empty list.
			if(0 < resultLst.Count) {
				return resultLst;
			}
			else {
				return null;
			}
        }



		/// <summary>
		/// 插入
		/// </summary> 
        public int InsertUC_SB_SDSNBA107041BT(UC_SB_SDSNBA107041BTEntity entity)
        {
			// 初始化
			int result = -1;
			// SQL语句
			string sqlCmdText = "";
			// The column list and the value list are built in two passes that use the same
			// conditions in the same order, so the n-th column lines up with the n-th placeholder.
			// Changing one pass without the other puts values into the wrong columns.
			sqlCmdText = "insert into [UC_SB_SDSNBA107041BT](";
			if (!string.IsNullOrEmpty(entity.BBXMBM))
			{
				sqlCmdText += "[BBXMBM],";
			}
			if (!string.IsNullOrEmpty(entity.BBXMMC))
			{
				sqlCmdText += "[BBXMMC],";
			}
			if (!string.IsNullOrEmpty(entity.CPFWSYGGCDZCDGXJSLYGDDFW))
			{
				sqlCmdText += "[CPFWSYGGCDZCDGXJSLYGDDFW],";
			}
			if (!string.IsNullOrEmpty(entity.CZWDBH))
			{
				sqlCmdText += "[CZWDBH],";
			}
			// CZWDXH is included whenever it is not null, not by the empty-string test used for
			// the text fields.
			if (entity.CZWDXH != null)
			{
				sqlCmdText += "[CZWDXH],";
			}
			if (!string.IsNullOrEmpty(entity.GXJSQYZSBH))
			{
				sqlCmdText += "[GXJSQYZSBH],";
			}
			if (!string.IsNullOrEmpty(entity.GXJSQYZSQDSJ))
			{
				sqlCmdText += "[GXJSQYZSQDSJ],";
			}
			if (!string.IsNullOrEmpty(entity.GXR))
			{
				sqlCmdText += "[GXR],";
			}
			if (!string.IsNullOrEmpty(entity.GXSJ))
			{
				sqlCmdText += "[GXSJ],";
			}
			if (!string.IsNullOrEmpty(entity.HC))
			{
				sqlCmdText += "[HC],";
			}
			if (!string.IsNullOrEmpty(entity.SFFSCDAQZLSG))
			{
				sqlCmdText += "[SFFSCDAQZLSG],";
			}
			if (!string.IsNullOrEmpty(entity.SFFSTPSXW))
			{
				sqlCmdText += "[SFFSTPSXW],";
			}
			if (!string.IsNullOrEmpty(entity.SFYHJDWFWGHWSDYGBMCFD))
			{
				sqlCmdText += "[SFYHJDWFWGHWSDYGBMCFD],";
			}
			if (!string.IsNullOrEmpty(entity.XM))
			{
				sqlCmdText += "[XM],";
			}
			if (!string.IsNullOrEmpty(entity.ZJ))
			{
				sqlCmdText += "[ZJ],";
			}
			// Drops the comma after the last included column before the list is closed, so
			// "[XM],[ZJ]," becomes "[XM],[ZJ]".
			sqlCmdText = sqlCmdText.Substring(0, sqlCmdText.Length-1);
			sqlCmdText += ") values (";

			// 初始化参数集合
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			// Parameters are added in the same order as the placeholders appear, because OLE DB
			// command parameters are bound by position rather than by name.
			if (!string.IsNullOrEmpty(entity.BBXMBM))
			{
				sqlCmdText += "@BBXMBM,";
				parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
			}
			if (!string.IsNullOrEmpty(entity.BBXMMC))
			{
				sqlCmdText += "@BBXMMC,";
				parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
			}
			if (!string.IsNullOrEmpty(entity.CPFWSYGGCDZCDGXJSLYGDDFW))
			{
				sqlCmdText += "@CPFWSYGGCDZCDGXJSLYGDDFW,";
				parameters.Add(new OleDbParameter("@CPFWSYGGCDZCDGXJSLYGDDFW", entity.CPFWSYGGCDZCDGXJSLYGDDFW));
			}
			if (!string.IsNullOrEmpty(entity.CZWDBH))
			{
				sqlCmdText += "@CZWDBH,";
				parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
			}
			if (entity.CZWDXH != null)
			{
				sqlCmdText += "@CZWDXH,";
				parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
			}
			if (!string.IsNullOrEmpty(entity.GXJSQYZSBH))
			{
				sqlCmdText += "@GXJSQYZSBH,";
				parameters.Add(new OleDbParameter("@GXJSQYZSBH", entity.GXJSQYZSBH));
			}
			if (!string.IsNullOrEmpty(entity.GXJSQYZSQDSJ))
			{
				sqlCmdText += "@GXJSQYZSQDSJ,";
				parameters.Add(new OleDbParameter("@GXJSQYZSQDSJ", entity.GXJSQYZSQDSJ));
			}
			if (!string.IsNullOrEmpty(entity.GXR))
			{
				sqlCmdText += "@GXR,";
				parameters.Add(new OleDbParameter("@GXR", entity.GXR));
			}
			if (!string.IsNullOrEmpty(entity.GXSJ))
			{
				sqlCmdText += "@GXSJ,";
				parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
			}
			if (!string.IsNullOrEmpty(entity.HC))
			{
				sqlCmdText += "@HC,";
				parameters.Add(new OleDbParameter("@HC", entity.HC));
			}
			if (!string.IsNullOrEmpty(entity.SFFSCDAQZLSG))
			{
				sqlCmdText += "@SFFSCDAQZLSG,";
				parameters.Add(new OleDbParameter("@SFFSCDAQZLSG", entity.SFFSCDAQZLSG));
			}
			if (!string.IsNullOrEmpty(entity.SFFSTPSXW))
			{
				sqlCmdText += "@SFFSTPSXW,";
				parameters.Add(new OleDbParameter("@SFFSTPSXW", entity.SFFSTPSXW));
			}
			if (!string.IsNullOrEmpty(entity.SFYHJDWFWGHWSDYGBMCFD))
			{
				sqlCmdText += "@SFYHJDWFWGHWSDYGBMCFD,";
				parameters.Add(new OleDbParameter("@SFYHJDWFWGHWSDYGBMCFD", entity.SFYHJDWFWGHWSDYGBMCFD));
			}
			if (!string.IsNullOrEmpty(entity.XM))
			{
				sqlCmdText += "@XM,";
				parameters.Add(new OleDbParameter("@XM", entity.XM));
			}
			if (!string.IsNullOrEmpty(entity.ZJ))
			{
				sqlCmdText += "@ZJ,";
				parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
			}
			// Drops the trailing comma. For an entity with only XM and ZJ set, the text becomes
			// insert into [UC_SB_SDSNBA107041BT]([XM],[ZJ]) values (@XM,@ZJ).
			sqlCmdText = sqlCmdText.Substring(0, sqlCmdText.Length-1);
			sqlCmdText += ")";
			// Columns whose fields are null or empty are left out, so they take whatever the table
			// supplies for an omitted column. The helper's return value replaces the initial -1.
			result = ExecuteCompilation(sqlCmdText, parameters, CommandType.Text);

			// 返回值
			return result;
        }



		/// <summary>
		/// 修改
		/// </summary> 
        public int UpdateUC_SB_SDSNBA107041BT(UC_SB_SDSNBA107041BTEntity entity)
        {
			// 初始化
			int result = -1;
			// SQL语句
			string sqlCmdText = "";
			// Every column except ZJ is written on each call, and a null or empty field sets its
			// column to DBNull, so this replaces the whole row rather than patching it. An entity
			// with only XM "a" and ZJ "k" leaves the row keyed "k" holding XM "a" and NULL in
			// every other non-key column.
			sqlCmdText = "update [UC_SB_SDSNBA107041BT] set ";
			// 初始化参数集合
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			if (!string.IsNullOrEmpty(entity.BBXMBM))
			{
				sqlCmdText += "[BBXMBM] = @BBXMBM,";
				parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
			}
			else
			{
				sqlCmdText += "[BBXMBM] = @BBXMBM,";
				parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
			}
			if (!string.IsNullOrEmpty(entity.BBXMMC))
			{
				sqlCmdText += "[BBXMMC] = @BBXMMC,";
				parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
			}
			else
			{
				sqlCmdText += "[BBXMMC] = @BBXMMC,";
				parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
			}
			if (!string.IsNullOrEmpty(entity.CPFWSYGGCDZCDGXJSLYGDDFW))
			{
				sqlCmdText += "[CPFWSYGGCDZCDGXJSLYGDDFW] = @CPFWSYGGCDZCDGXJSLYGDDFW,";
				parameters.Add(new OleDbParameter("@CPFWSYGGCDZCDGXJSLYGDDFW", entity.CPFWSYGGCDZCDGXJSLYGDDFW));
			}
			else
			{
				sqlCmdText += "[CPFWSYGGCDZCDGXJSLYGDDFW] = @CPFWSYGGCDZCDGXJSLYGDDFW,";
				parameters.Add(new OleDbParameter("@CPFWSYGGCDZCDGXJSLYGDDFW", DBNull.Value));
			}
			if (!string.IsNullOrEmpty(entity.CZWDBH))
			{
				sqlCmdText += "[CZWDBH] = @CZWDBH,";
				parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
			}
			else
			{
				sqlCmdText += "[CZWDBH] = @CZWDBH,";
				parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
			}
			// CZWDXH again uses a null test rather than an empty-string test, and a null value
			// writes DBNull.
			if (entity.CZWDXH != null)
			{
				sqlCmdText += "[CZWDXH] = @CZWDXH,";
				parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
			}
			else
			{
				sqlCmdText += "[CZWDXH] = @CZWDXH,";
				parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
			}
			if (!string.IsNullOrEmpty(entity.GXJSQYZSBH))
			{
				sqlCmdText += "[GXJSQYZSBH] = @GXJSQYZSBH,";
				parameters.Add(new OleDbParameter("@GXJSQYZSBH", entity.GXJSQYZSBH));
			}
			else
			{
				sqlCmdText += "[GXJSQYZSBH] = @GXJSQYZSBH,";
				parameters.Add(new OleDbParameter("@GXJSQYZSBH", DBNull.Value));
			}
			if (!string.IsNullOrEmpty(entity.GXJSQYZSQDSJ))
			{
				sqlCmdText += "[GXJSQYZSQDSJ] = @GXJSQYZSQDSJ,";
				parameters.Add(new OleDbParameter("@GXJSQYZSQDSJ", entity.GXJSQYZSQDSJ));
			}
			else
			{
				sqlCmdText += "[GXJSQYZSQDSJ] = @GXJSQYZSQDSJ,";
				parameters.Add(new OleDbParameter("@GXJSQYZSQDSJ", DBNull.Value));
			}
			if (!string.IsNullOrEmpty(entity.GXR))
			{
				sqlCmdText += "[GXR] = @GXR,";
				parameters.Add(new OleDbParameter("@GXR", entity.GXR));
			}
			else
			{
				sqlCmdText += "[GXR] = @GXR,";
				parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
			}
			if (!string.IsNullOrEmpty(entity.GXSJ))
			{
				sqlCmdText += "[GXSJ] = @GXSJ,";
				parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
			}
			else
			{
				sqlCmdText += "[GXSJ] = @GXSJ,";
				parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
			}
			if (!string.IsNullOrEmpty(entity.HC))
			{
				sqlCmdText += "[HC] = @HC,";
				parameters.Add(new OleDbParameter("@HC", entity.HC));
			}
			else
			{
				sqlCmdText += "[HC] = @HC,";
				parameters.Add(new OleDbParameter("@HC", DBNull.Value));
			}
			if (!string.IsNullOrEmpty(entity.SFFSCDAQZLSG))
			{
				sqlCmdText += "[SFFSCDAQZLSG] = @SFFSCDAQZLSG,";
				parameters.Add(new OleDbParameter("@SFFSCDAQZLSG", entity.SFFSCDAQZLSG));
			}
			else
			{
				sqlCmdText += "[SFFSCDAQZLSG] = @SFFSCDAQZLSG,";
				parameters.Add(new OleDbParameter("@SFFSCDAQZLSG", DBNull.Value));
			}
			if (!string.IsNullOrEmpty(entity.SFFSTPSXW))
			{
				sqlCmdText += "[SFFSTPSXW] = @SFFSTPSXW,";
				parameters.Add(new OleDbParameter("@SFFSTPSXW", entity.SFFSTPSXW));
			}
			else
			{
				sqlCmdText += "[SFFSTPSXW] = @SFFSTPSXW,";
				parameters.Add(new OleDbParameter("@SFFSTPSXW", DBNull.Value));
			}
			if (!string.IsNullOrEmpty(entity.SFYHJDWFWGHWSDYGBMCFD))
			{
				sqlCmdText += "[SFYHJDWFWGHWSDYGBMCFD] = @SFYHJDWFWGHWSDYGBMCFD,";
				parameters.Add(new OleDbParameter("@SFYHJDWFWGHWSDYGBMCFD", entity.SFYHJDWFWGHWSDYGBMCFD));
			}
			else
			{
				sqlCmdText += "[SFYHJDWFWGHWSDYGBMCFD] = @SFYHJDWFWGHWSDYGBMCFD,";
				parameters.Add(new OleDbParameter("@SFYHJDWFWGHWSDYGBMCFD", DBNull.Value));
			}
			if (!string.IsNullOrEmpty(entity.XM))
			{
				sqlCmdText += "[XM] = @XM,";
				parameters.Add(new OleDbParameter("@XM", entity.XM));
			}
			else
			{
				sqlCmdText += "[XM] = @XM,";
				parameters.Add(new OleDbParameter("@XM", DBNull.Value));
			}
			// Removes the comma after the last assignment, "[XM] = @XM", before the where clause
			// is appended.
			sqlCmdText = sqlCmdText.Substring(0, sqlCmdText.Length-1);
			// ZJ is absent from the set list, so the key itself is never changed by an update.
			sqlCmdText += " where ZJ = @ZJ";
			// The key parameter goes last because @ZJ is the last placeholder in the text. Unlike
			// the other fields it is never converted to DBNull, so a null ZJ is passed through as
			// it is.
			parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
			// The helper's return value replaces the initial -1 and is returned unchanged.
			result = ExecuteCompilation(sqlCmdText, parameters, CommandType.Text);
			
			// 返回值
			return result;
        }



		/// <summary>
		/// 删除
		/// </summary> 
        public int DeleteUC_SB_SDSNBA107041BT(string deleteGUID)
        {
			// 初始化
			int result = -1;
			// SQL语句
			string sqlCmdText = "";
			// Deletes by exact key match and returns the helper's result unchanged.
			sqlCmdText = "delete from [UC_SB_SDSNBA107041BT] where [ZJ] = @DeleteGUID";
			// 初始化参数集合
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			parameters.Add(new OleDbParameter("@DeleteGUID",deleteGUID));
			result = ExecuteCompilation(sqlCmdText, parameters, CommandType.Text);
			
			// 返回值
			return result;
        }


		/// <summary>
		/// 按CZWDBH删除数据
		/// </summary> 
        public int DeleteUC_SB_SDSNBA107041BTByCZWDBH(string CZWDBH)
        {
			// 初始化
			int result = -1;
			// SQL语句
			string sqlCmdText = "";
			// Unlike the key delete, this removes every row whose CZWDBH equals the value exactly,
			// which may be several rows or none.
			sqlCmdText = "delete from [UC_SB_SDSNBA107041BT] where [CZWDBH] = @CZWDBH";
			// 初始化参数集合
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
			result = ExecuteCompilation(sqlCmdText, parameters, CommandType.Text);
			
			// 返回值
			return result;
        }
    }
}
