/*
 * Reads and writes rows of the [UC_SB_NDGLYWWL002MX] table: it can look up one row by ZJ, read all
 * rows, run a filtered search, insert, update a whole row, and delete by ZJ or by CZWDBH. Each of
 * these builds parameterized SQL text. Reads go through the inherited ExecuteQuery together with
 * entityMap, a name-to-name map in which each name maps to itself. Writes go through the inherited
 * ExecuteCompilation, and each write method returns its int result unchanged. Optional clauses and
 * column lists are built by appending text per field and adding a matching OleDbParameter at the
 * same moment, which keeps placeholders and parameters in the same order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
namespace Mibeto.KJPT.ClientDAL
{
/// <summary>
/// The class holds no state other than entityMap, which the constructor fills once and the query
/// methods only read afterwards.
/// </summary>
public class UC_SB_NDGLYWWL002MXDAL : SDSNBBaseDAL
{
/// <summary>
/// Handed to each ExecuteQuery call. Each key equals its value, so adding a column means adding one
/// more same-name pair here as well as the matching branches in each SQL builder below.
/// </summary>
private Dictionary<string, string> entityMap = new Dictionary<string, string>();
/// <summary>
/// Dictionary.Add throws ArgumentException on a repeated key, so each name may appear only once; a
/// duplicate line would make the constructor fail, and with it every use of the class.
/// </summary>
public UC_SB_NDGLYWWL002MXDAL()
{
entityMap.Add("BBXMBM", "BBXMBM");
entityMap.Add("BBXMMC", "BBXMMC");
entityMap.Add("CZWDBH", "CZWDBH");
entityMap.Add("CZWDXH", "CZWDXH");
entityMap.Add("GLJYBL", "GLJYBL");
entityMap.Add("GLJYJE", "GLJYJE");
entityMap.Add("GXR", "GXR");
entityMap.Add("GXSJ", "GXSJ");
entityMap.Add("HC", "HC");
entityMap.Add("JNGLJYBL", "JNGLJYBL");
entityMap.Add("JNGLJYBL2", "JNGLJYBL2");
entityMap.Add("JNGLJYJE", "JNGLJYJE");
entityMap.Add("JWGLJYBL", "JWGLJYBL");
entityMap.Add("JWGLJYBL2", "JWGLJYBL2");
entityMap.Add("JWGLJYJE", "JWGLJYJE");
entityMap.Add("JYLX", "JYLX");
entityMap.Add("JYZJE", "JYZJE");
entityMap.Add("ZJ", "ZJ");
}
/// <summary>
/// 查询UC_SB_NDGLYWWL002MX
/// </summary>
/// <param name="queryGUID">ZJ</param>
public Mibeto.KJPT.ClientEntity.UC_SB_NDGLYWWL002MXEntity QueryUC_SB_NDGLYWWL002MXByGUID(string queryGUID)
{
try
{
// This is an exact match on ZJ. If several rows shared the value, only the first row ExecuteQuery
// returns would be kept.
string strCmdText = "select * from [UC_SB_NDGLYWWL002MX] where [ZJ] = @QueryGUID";
List<OleDbParameter> listPara = new List<OleDbParameter>();
listPara.Add(new OleDbParameter("@QueryGUID",queryGUID));
List<KJPT.ClientEntity.UC_SB_NDGLYWWL002MXEntity> list = ExecuteQuery<KJPT.ClientEntity.UC_SB_NDGLYWWL002MXEntity>(strCmdText, listPara, CommandType.Text, entityMap);
// Returns null rather than an empty entity when no row matches, so callers must check for null
// before using the result.
if (list.Count > 0)
{
return list[0];
}
return null;
}
catch (Exception ex)
{
throw ex;
}
}
/// <summary>
/// 查询UC_SB_NDGLYWWL002MX全部
/// </summary>
public List<Mibeto.KJPT.ClientEntity.UC_SB_NDGLYWWL002MXEntity> QueryUC_SB_NDGLYWWL002MXAll()
{
try
{
string strCmdText = "select * from [UC_SB_NDGLYWWL002MX]";
List<KJPT.ClientEntity.UC_SB_NDGLYWWL002MXEntity> list = ExecuteQuery<KJPT.ClientEntity.UC_SB_NDGLYWWL002MXEntity>(strCmdText, CommandType.Text, entityMap);
// An empty table yields null rather than an empty list, so callers that iterate the result must
// check for null first.
if (list.Count > 0)
{
return list;
}
return null;
}
catch (Exception ex)
{
throw ex;
}
}
/// <summary>
/// 筛选UC_SB_NDGLYWWL002MX
/// </summary>
public List<Mibeto.KJPT.ClientEntity.UC_SB_NDGLYWWL002MXEntity> ScreenUC_SB_NDGLYWWL002MX(KJPT.ClientEntity.UC_SB_NDGLYWWL002MXEntity entity)
{
try
{
// The entity must not be null, because the first property read would throw NullReferenceException.
// Each condition appends its placeholder and its parameter together, so the parameter order always
// equals the placeholder order in the text, which matters if the provider binds parameters by
// position.
List<OleDbParameter> listPara = new List<OleDbParameter>();
// "where 1=1" is always true and lets every optional filter start with " and " without tracking
// whether it comes first. With no filter fields set, the statement selects the whole table.
string strCmdText = "select * from [UC_SB_NDGLYWWL002MX] where 1=1";
// Text fields match by substring. For example, BBXMBM = "01" becomes [BBXMBM] like '%'+@BBXMBM+'%'
// and matches "A01B" as well as "01". Null or empty fields add no condition, so an empty string
// cannot be used to search for empty columns.
if (!string.IsNullOrEmpty(entity.BBXMBM))
{ 
strCmdText += " and [BBXMBM] like '%'+@BBXMBM+'%'"; 
listPara.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
}
if (!string.IsNullOrEmpty(entity.BBXMMC))
{ 
strCmdText += " and [BBXMMC] like '%'+@BBXMMC+'%'"; 
listPara.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
}
if (!string.IsNullOrEmpty(entity.CZWDBH))
{ 
strCmdText += " and [CZWDBH] like '%'+@CZWDBH+'%'"; 
listPara.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
}
// CZWDXH is tested against null rather than with IsNullOrEmpty, and it is compared with = instead
// of like, so it filters by exact value only.
if (entity.CZWDXH != null)
{ 
strCmdText += " and [CZWDXH] = @CZWDXH"; 
listPara.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
}
if (!string.IsNullOrEmpty(entity.GLJYBL))
{ 
strCmdText += " and [GLJYBL] like '%'+@GLJYBL+'%'"; 
listPara.Add(new OleDbParameter("@GLJYBL",entity.GLJYBL));
}
if (!string.IsNullOrEmpty(entity.GLJYJE))
{ 
strCmdText += " and [GLJYJE] like '%'+@GLJYJE+'%'"; 
listPara.Add(new OleDbParameter("@GLJYJE",entity.GLJYJE));
}
if (!string.IsNullOrEmpty(entity.GXR))
{ 
strCmdText += " and [GXR] like '%'+@GXR+'%'"; 
listPara.Add(new OleDbParameter("@GXR",entity.GXR));
}
if (!string.IsNullOrEmpty(entity.GXSJ))
{ 
strCmdText += " and [GXSJ] like '%'+@GXSJ+'%'"; 
listPara.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
}
if (!string.IsNullOrEmpty(entity.HC))
{ 
strCmdText += " and [HC] like '%'+@HC+'%'"; 
listPara.Add(new OleDbParameter("@HC",entity.HC));
}
if (!string.IsNullOrEmpty(entity.JNGLJYBL))
{ 
strCmdText += " and [JNGLJYBL] like '%'+@JNGLJYBL+'%'"; 
listPara.Add(new OleDbParameter("@JNGLJYBL",entity.JNGLJYBL));
}
if (!string.IsNullOrEmpty(entity.JNGLJYBL2))
{ 
strCmdText += " and [JNGLJYBL2] like '%'+@JNGLJYBL2+'%'"; 
listPara.Add(new OleDbParameter("@JNGLJYBL2",entity.JNGLJYBL2));
}
if (!string.IsNullOrEmpty(entity.JNGLJYJE))
{ 
strCmdText += " and [JNGLJYJE] like '%'+@JNGLJYJE+'%'"; 
listPara.Add(new OleDbParameter("@JNGLJYJE",entity.JNGLJYJE));
}
if (!string.IsNullOrEmpty(entity.JWGLJYBL))
{ 
strCmdText += " and [JWGLJYBL] like '%'+@JWGLJYBL+'%'"; 
listPara.Add(new OleDbParameter("@JWGLJYBL",entity.JWGLJYBL));
}
if (!string.IsNullOrEmpty(entity.JWGLJYBL2))
{ 
strCmdText += " and [JWGLJYBL2] like '%'+@JWGLJYBL2+'%'"; 
listPara.Add(new OleDbParameter("@JWGLJYBL2",entity.JWGLJYBL2));
}
if (!string.IsNullOrEmpty(entity.JWGLJYJE))
{ 
strCmdText += " and [JWGLJYJE] like '%'+@JWGLJYJE+'%'"; 
listPara.Add(new OleDbParameter("@JWGLJYJE",entity.JWGLJYJE));
}
if (!string.IsNullOrEmpty(entity.JYLX))
{ 
strCmdText += " and [JYLX] like '%'+@JYLX+'%'"; 
listPara.Add(new OleDbParameter("@JYLX",entity.JYLX));
}
if (!string.IsNullOrEmpty(entity.JYZJE))
{ 
strCmdText += " and [JYZJE] like '%'+@JYZJE+'%'"; 
listPara.Add(new OleDbParameter("@JYZJE",entity.JYZJE));
}
if (!string.IsNullOrEmpty(entity.ZJ))
{ 
strCmdText += " and [ZJ] like '%'+@ZJ+'%'"; 
listPara.Add(new OleDbParameter("@ZJ",entity.ZJ));
}
// Results come back ordered by CZWDXH whichever filters were applied.
strCmdText += " order by [CZWDXH]";
List<KJPT.ClientEntity.UC_SB_NDGLYWWL002MXEntity> list = ExecuteQuery<KJPT.ClientEntity.UC_SB_NDGLYWWL002MXEntity>(strCmdText, listPara, CommandType.Text, entityMap);
// As in the other reads, no matches give null, not an empty list.
if (list.Count > 0)
{
return list;
}
return null;
}
catch (Exception ex)
{
throw ex;
}
}
/// <summary>
/// 插入UC_SB_NDGLYWWL002MX
/// </summary>
public int InsertUC_SB_NDGLYWWL002MX(KJPT.ClientEntity.UC_SB_NDGLYWWL002MXEntity entity)
{
try
{
// The insert is built in two passes that test the same fields in the same order: the first pass
// writes column names, and the second writes placeholders and parameters. Both passes must stay in
// step, or values would land in the wrong columns.
string strCmdText="insert into [UC_SB_NDGLYWWL002MX](";
// Fields that are null or empty are left out of the column list entirely, so those columns receive
// whatever the table supplies for an omitted column rather than an empty string.
if (!string.IsNullOrEmpty(entity.BBXMBM))
{ 
	strCmdText += "[BBXMBM],"; 
}
if (!string.IsNullOrEmpty(entity.BBXMMC))
{ 
	strCmdText += "[BBXMMC],"; 
}
if (!string.IsNullOrEmpty(entity.CZWDBH))
{ 
	strCmdText += "[CZWDBH],"; 
}
if (entity.CZWDXH != null)
{ 
	strCmdText += "[CZWDXH],"; 
}
if (!string.IsNullOrEmpty(entity.GLJYBL))
{ 
	strCmdText += "[GLJYBL],"; 
}
if (!string.IsNullOrEmpty(entity.GLJYJE))
{ 
	strCmdText += "[GLJYJE],"; 
}
if (!string.IsNullOrEmpty(entity.GXR))
{ 
	strCmdText += "[GXR],"; 
}
if (!string.IsNullOrEmpty(entity.GXSJ))
{ 
	strCmdText += "[GXSJ],"; 
}
if (!string.IsNullOrEmpty(entity.HC))
{ 
	strCmdText += "[HC],"; 
}
if (!string.IsNullOrEmpty(entity.JNGLJYBL))
{ 
	strCmdText += "[JNGLJYBL],"; 
}
if (!string.IsNullOrEmpty(entity.JNGLJYBL2))
{ 
	strCmdText += "[JNGLJYBL2],"; 
}
if (!string.IsNullOrEmpty(entity.JNGLJYJE))
{ 
	strCmdText += "[JNGLJYJE],"; 
}
if (!string.IsNullOrEmpty(entity.JWGLJYBL))
{ 
	strCmdText += "[JWGLJYBL],"; 
}
if (!string.IsNullOrEmpty(entity.JWGLJYBL2))
{ 
	strCmdText += "[JWGLJYBL2],"; 
}
if (!string.IsNullOrEmpty(entity.JWGLJYJE))
{ 
	strCmdText += "[JWGLJYJE],"; 
}
if (!string.IsNullOrEmpty(entity.JYLX))
{ 
	strCmdText += "[JYLX],"; 
}
if (!string.IsNullOrEmpty(entity.JYZJE))
{ 
	strCmdText += "[JYZJE],"; 
}
if (!string.IsNullOrEmpty(entity.ZJ))
{ 
	strCmdText += "[ZJ],"; 
}
// Drops the trailing comma left by the last appended column. For example, with only BBXMBM = "A"
// and ZJ = "K" set, "...([BBXMBM],[ZJ]," becomes "...([BBXMBM],[ZJ]".
strCmdText = strCmdText.Substring(0,strCmdText.Length-1);
strCmdText += ") values (";
// Parameters are created only in this second pass, in the same order as the placeholders written
// next to them.
List<OleDbParameter> listPara = new List<OleDbParameter>();
if (!string.IsNullOrEmpty(entity.BBXMBM))
{ 
	strCmdText += "@BBXMBM,"; 
	listPara.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
}
if (!string.IsNullOrEmpty(entity.BBXMMC))
{ 
	strCmdText += "@BBXMMC,"; 
	listPara.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
}
if (!string.IsNullOrEmpty(entity.CZWDBH))
{ 
	strCmdText += "@CZWDBH,"; 
	listPara.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
}
if (entity.CZWDXH != null)
{ 
	strCmdText += "@CZWDXH,"; 
	listPara.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
}
if (!string.IsNullOrEmpty(entity.GLJYBL))
{ 
	strCmdText += "@GLJYBL,"; 
	listPara.Add(new OleDbParameter("@GLJYBL",entity.GLJYBL));
}
if (!string.IsNullOrEmpty(entity.GLJYJE))
{ 
	strCmdText += "@GLJYJE,"; 
	listPara.Add(new OleDbParameter("@GLJYJE",entity.GLJYJE));
}
if (!string.IsNullOrEmpty(entity.GXR))
{ 
	strCmdText += "@GXR,"; 
	listPara.Add(new OleDbParameter("@GXR",entity.GXR));
}
if (!string.IsNullOrEmpty(entity.GXSJ))
{ 
	strCmdText += "@GXSJ,"; 
	listPara.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
}
if (!string.IsNullOrEmpty(entity.HC))
{ 
	strCmdText += "@HC,"; 
	listPara.Add(new OleDbParameter("@HC",entity.HC));
}
if (!string.IsNullOrEmpty(entity.JNGLJYBL))
{ 
	strCmdText += "@JNGLJYBL,"; 
	listPara.Add(new OleDbParameter("@JNGLJYBL",entity.JNGLJYBL));
}
if (!string.IsNullOrEmpty(entity.JNGLJYBL2))
{ 
	strCmdText += "@JNGLJYBL2,"; 
	listPara.Add(new OleDbParameter("@JNGLJYBL2",entity.JNGLJYBL2));
}
if (!string.IsNullOrEmpty(entity.JNGLJYJE))
{ 
	strCmdText += "@JNGLJYJE,"; 
	listPara.Add(new OleDbParameter("@JNGLJYJE",entity.JNGLJYJE));
}
if (!string.IsNullOrEmpty(entity.JWGLJYBL))
{ 
	strCmdText += "@JWGLJYBL,"; 
	listPara.Add(new OleDbParameter("@JWGLJYBL",entity.JWGLJYBL));
}
if (!string.IsNullOrEmpty(entity.JWGLJYBL2))
{ 
	strCmdText += "@JWGLJYBL2,"; 
	listPara.Add(new OleDbParameter("@JWGLJYBL2",entity.JWGLJYBL2));
}
if (!string.IsNullOrEmpty(entity.JWGLJYJE))
{ 
	strCmdText += "@JWGLJYJE,"; 
	listPara.Add(new OleDbParameter("@JWGLJYJE",entity.JWGLJYJE));
}
if (!string.IsNullOrEmpty(entity.JYLX))
{ 
	strCmdText += "@JYLX,"; 
	listPara.Add(new OleDbParameter("@JYLX",entity.JYLX));
}
if (!string.IsNullOrEmpty(entity.JYZJE))
{ 
	strCmdText += "@JYZJE,"; 
	listPara.Add(new OleDbParameter("@JYZJE",entity.JYZJE));
}
if (!string.IsNullOrEmpty(entity.ZJ))
{ 
	strCmdText += "@ZJ,"; 
	listPara.Add(new OleDbParameter("@ZJ",entity.ZJ));
}
// Applies the same trim to the values list. For the example above, the result is "insert into
// [UC_SB_NDGLYWWL002MX]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)".
strCmdText = strCmdText.Substring(0, strCmdText.Length - 1);
strCmdText += ")";
// ZJ is inserted only when the caller supplies it, because no key value is generated here.
return this.ExecuteCompilation(strCmdText, listPara, CommandType.Text);
}
catch (Exception ex)
{
throw ex;
}
}
/// <summary>
/// 更新UC_SB_NDGLYWWL002MX
/// </summary>
public int UpdateUC_SB_NDGLYWWL002MX(KJPT.ClientEntity.UC_SB_NDGLYWWL002MXEntity entity)
{
try
{
// Unlike the insert, the update writes every column except ZJ on each call. A field left null or
// empty is sent as DBNull.Value, so it clears the stored value rather than keeping it. To change
// one field, load the full row first, for example with QueryUC_SB_NDGLYWWL002MXByGUID, edit it and
// pass it back.
string strCmdText="update [UC_SB_NDGLYWWL002MX] set ";
List<OleDbParameter> listPara = new List<OleDbParameter>();
// Both branches append the same SET text and differ only in the parameter value, so the
// statement's shape is fixed and only its values vary.
if (!string.IsNullOrEmpty(entity.BBXMBM))
{
strCmdText += "[BBXMBM] = @BBXMBM,";
listPara.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
}
else
{
strCmdText += "[BBXMBM] = @BBXMBM,";
listPara.Add(new OleDbParameter("@BBXMBM",DBNull.Value));
}
if (!string.IsNullOrEmpty(entity.BBXMMC))
{
strCmdText += "[BBXMMC] = @BBXMMC,";
listPara.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
}
else
{
strCmdText += "[BBXMMC] = @BBXMMC,";
listPara.Add(new OleDbParameter("@BBXMMC",DBNull.Value));
}
if (!string.IsNullOrEmpty(entity.CZWDBH))
{
strCmdText += "[CZWDBH] = @CZWDBH,";
listPara.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
}
else
{
strCmdText += "[CZWDBH] = @CZWDBH,";
listPara.Add(new OleDbParameter("@CZWDBH",DBNull.Value));
}
// A null CZWDXH likewise becomes DBNull.Value, so an entity without a sequence value clears that
// column.
if (entity.CZWDXH != null)
{
strCmdText += "[CZWDXH] = @CZWDXH,";
listPara.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
}
else
{
strCmdText += "[CZWDXH] = @CZWDXH,";
listPara.Add(new OleDbParameter("@CZWDXH",DBNull.Value));
}
if (!string.IsNullOrEmpty(entity.GLJYBL))
{
strCmdText += "[GLJYBL] = @GLJYBL,";
listPara.Add(new OleDbParameter("@GLJYBL",entity.GLJYBL));
}
else
{
strCmdText += "[GLJYBL] = @GLJYBL,";
listPara.Add(new OleDbParameter("@GLJYBL",DBNull.Value));
}
if (!string.IsNullOrEmpty(entity.GLJYJE))
{
strCmdText += "[GLJYJE] = @GLJYJE,";
listPara.Add(new OleDbParameter("@GLJYJE",entity.GLJYJE));
}
else
{
strCmdText += "[GLJYJE] = @GLJYJE,";
listPara.Add(new OleDbParameter("@GLJYJE",DBNull.Value));
}
if (!string.IsNullOrEmpty(entity.GXR))
{
strCmdText += "[GXR] = @GXR,";
listPara.Add(new OleDbParameter("@GXR",entity.GXR));
}
else
{
strCmdText += "[GXR] = @GXR,";
listPara.Add(new OleDbParameter("@GXR",DBNull.Value));
}
if (!string.IsNullOrEmpty(entity.GXSJ))
{
strCmdText += "[GXSJ] = @GXSJ,";
listPara.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
}
else
{
strCmdText += "[GXSJ] = @GXSJ,";
listPara.Add(new OleDbParameter("@GXSJ",DBNull.Value));
}
if (!string.IsNullOrEmpty(entity.HC))
{
strCmdText += "[HC] = @HC,";
listPara.Add(new OleDbParameter("@HC",entity.HC));
}
else
{
strCmdText += "[HC] = @HC,";
listPara.Add(new OleDbParameter("@HC",DBNull.Value));
}
if (!string.IsNullOrEmpty(entity.JNGLJYBL))
{
strCmdText += "[JNGLJYBL] = @JNGLJYBL,";
listPara.Add(new OleDbParameter("@JNGLJYBL",entity.JNGLJYBL));
}
else
{
strCmdText += "[JNGLJYBL] = @JNGLJYBL,";
listPara.Add(new OleDbParameter("@JNGLJYBL",DBNull.Value));
}
if (!string.IsNullOrEmpty(entity.JNGLJYBL2))
{
strCmdText += "[JNGLJYBL2] = @JNGLJYBL2,";
listPara.Add(new OleDbParameter("@JNGLJYBL2",entity.JNGLJYBL2));
}
else
{
strCmdText += "[JNGLJYBL2] = @JNGLJYBL2,";
listPara.Add(new OleDbParameter("@JNGLJYBL2",DBNull.Value));
}
if (!string.IsNullOrEmpty(entity.JNGLJYJE))
{
strCmdText += "[JNGLJYJE] = @JNGLJYJE,";
listPara.Add(new OleDbParameter("@JNGLJYJE",entity.JNGLJYJE));
}
else
{
strCmdText += "[JNGLJYJE] = @JNGLJYJE,";
listPara.Add(new OleDbParameter("@JNGLJYJE",DBNull.Value));
}
if (!string.IsNullOrEmpty(entity.JWGLJYBL))
{
strCmdText += "[JWGLJYBL] = @JWGLJYBL,";
listPara.Add(new OleDbParameter("@JWGLJYBL",entity.JWGLJYBL));
}
else
{
strCmdText += "[JWGLJYBL] = @JWGLJYBL,";
listPara.Add(new OleDbParameter("@JWGLJYBL",DBNull.Value));
}
if (!string.IsNullOrEmpty(entity.JWGLJYBL2))
{
strCmdText += "[JWGLJYBL2] = @JWGLJYBL2,";
listPara.Add(new OleDbParameter("@JWGLJYBL2",entity.JWGLJYBL2));
}
else
{
strCmdText += "[JWGLJYBL2] = @JWGLJYBL2,";
listPara.Add(new OleDbParameter("@JWGLJYBL2",DBNull.Value));
}
if (!string.IsNullOrEmpty(entity.JWGLJYJE))
{
strCmdText += "[JWGLJYJE] = @JWGLJYJE,";
listPara.Add(new OleDbParameter("@JWGLJYJE",entity.JWGLJYJE));
}
else
{
strCmdText += "[JWGLJYJE] = @JWGLJYJE,";
listPara.Add(new OleDbParameter("@JWGLJYJE",DBNull.Value));
}
if (!string.IsNullOrEmpty(entity.JYLX))
{
strCmdText += "[JYLX] = @JYLX,";
listPara.Add(new OleDbParameter("@JYLX",entity.JYLX));
}
else
{
strCmdText += "[JYLX] = @JYLX,";
listPara.Add(new OleDbParameter("@JYLX",DBNull.Value));
}
if (!string.IsNullOrEmpty(entity.JYZJE))
{
strCmdText += "[JYZJE] = @JYZJE,";
listPara.Add(new OleDbParameter("@JYZJE",entity.JYZJE));
}
else
{
strCmdText += "[JYZJE] = @JYZJE,";
listPara.Add(new OleDbParameter("@JYZJE",DBNull.Value));
}
// There is always at least one SET item, so this trim always removes a comma.
strCmdText = strCmdText.Substring(0, strCmdText.Length - 1);
// ZJ selects the row and never appears in the SET list, so the key cannot be changed by this
// method. Its parameter is added last because its placeholder is the last one in the text.
strCmdText += " where ZJ = @ZJ";
listPara.Add(new OleDbParameter("@ZJ",entity.ZJ));
return this.ExecuteCompilation(strCmdText, listPara, CommandType.Text);
}
catch (Exception ex)
{
throw ex;
}
}
/// <summary>
/// 删除UC_SB_NDGLYWWL002MX
/// </summary>
/// <param name="deleteGUID">ZJ</param>
public int DeleteUC_SB_NDGLYWWL002MX(string deleteGUID)
{
try
{
// Matches ZJ exactly against deleteGUID, so the argument must be the full key value, not a
// fragment as in the screening search.
string strCmdText = "delete from [UC_SB_NDGLYWWL002MX] where [ZJ] = @DeleteGUID";
List<OleDbParameter> listPara = new List<OleDbParameter>();
listPara.Add(new OleDbParameter("@DeleteGUID",deleteGUID));
return ExecuteCompilation(strCmdText, listPara, CommandType.Text);
}
catch (Exception ex)
{
throw ex;
}
}
/// <summary>
/// 删除UC_SB_NDGLYWWL002MX
/// </summary>
/// <param name="CZWDBH">CZWDBH</param>
public int DeleteUC_SB_NDGLYWWL002MXByCZWDBH(string CZWDBH)
{
try
{
// Unlike the delete by ZJ, this removes every row that shares the given CZWDBH value, so one call
// can delete many rows at once.
string strCmdText = "delete from [UC_SB_NDGLYWWL002MX] where [CZWDBH] = @CZWDBH";
List<OleDbParameter> listPara = new List<OleDbParameter>();
listPara.Add(new OleDbParameter("@CZWDBH",CZWDBH));
return ExecuteCompilation(strCmdText, listPara, CommandType.Text);
}
catch (Exception ex)
{
throw ex;
}
}
}
}
