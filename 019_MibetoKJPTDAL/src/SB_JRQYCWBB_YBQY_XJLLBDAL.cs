/*
 * Reads and writes rows of table SB_JRQYCWBB_YBQY_XJLLB through OleDb, mapping each row to a
 * SB_JRQYCWBB_YBQY_XJLLBEntity. Every method builds SQL text with positional ? placeholders and a
 * matching OleDbParameter list, then passes both to ExecuteQuery or ExecuteCompilation from
 * BaseDAL. Queries also pass entityMap so result columns can be matched to entity properties. The
 * only shared state is entityMap, filled once in the constructor. Read methods return null rather
 * than an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using System.Data;
using System.Data.OleDb;
namespace Mibeto.KJPT.DAL
{
public class SB_JRQYCWBB_YBQY_XJLLBDAL : BaseDAL
{
// key 数据库键 value实体键
Dictionary<string, string> entityMap = new Dictionary<string, string>();
/// <summary>
/// Fills entityMap once per instance, with each column name mapped to the same property name; keys
/// must be unique because Dictionary.Add throws on a duplicate key.
/// </summary>
public SB_JRQYCWBB_YBQY_XJLLBDAL()
{
entityMap.Add("ZJ", "ZJ");
entityMap.Add("CZWDBH", "CZWDBH");
entityMap.Add("CZWDXH", "CZWDXH");
entityMap.Add("BBXMBM", "BBXMBM");
entityMap.Add("BBXMMC", "BBXMMC");
entityMap.Add("BQJE", "BQJE");
entityMap.Add("SNJE", "SNJE");
}
/// <summary>
/// 根据GUID查询出一条数据返回可空型
/// </summary>
/// <returns>数据集合</returns>
public SB_JRQYCWBB_YBQY_XJLLBEntity QuerySB_JRQYCWBB_YBQY_XJLLBByGUID(string queryGUID)
{
try
{
string sql = "select * from SB_JRQYCWBB_YBQY_XJLLB where ZJ = ?";
List<OleDbParameter> parameters = new List<OleDbParameter>();
// OleDb binds ? placeholders by position, so the name QueryGUID plays no part in matching; only
// the order of parameters counts.
parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
List<SB_JRQYCWBB_YBQY_XJLLBEntity> entitys = ExecuteQuery<SB_JRQYCWBB_YBQY_XJLLBEntity>(sql, parameters, CommandType.Text, entityMap);
// If several rows share the same ZJ, only the first returned row is kept; no row gives null.
if(entitys.Count>0)
{
return entitys[0];
}
return null;
}
catch (Exception ex)
{
throw ex;
}
}
/// <summary>
/// 查询全部数据返回可空型
/// </summary>
/// <returns>数据集合</returns>
public List<SB_JRQYCWBB_YBQY_XJLLBEntity> QuerySB_JRQYCWBB_YBQY_XJLLBAll()
{
try
{
string sql = "select * from SB_JRQYCWBB_YBQY_XJLLB";
List<SB_JRQYCWBB_YBQY_XJLLBEntity> entitys = ExecuteQuery<SB_JRQYCWBB_YBQY_XJLLBEntity>(sql, CommandType.Text, entityMap);
// An empty table yields null, not an empty list, so callers must test for null before iterating.
if(entitys.Count>0)
{
return entitys;
}
return null;
}
catch (Exception ex)
{
throw ex;
}
}
/// <summary>
/// 筛选数据返回可空型
/// </summary>
/// <returns>数据集合</returns>
public List<SB_JRQYCWBB_YBQY_XJLLBEntity> ScreenSB_JRQYCWBB_YBQY_XJLLB(SB_JRQYCWBB_YBQY_XJLLBEntity entity)
{
try
{
List<OleDbParameter> parameters = new List<OleDbParameter>();
// The always-true 1=1 lets every optional filter below be appended with a leading " and", whether
// or not an earlier filter was added.
string sql = "select * from SB_JRQYCWBB_YBQY_XJLLB where 1=1";
// Each filter adds its ? and its parameter together, so the parameter list stays in the same order
// as the placeholders; null or empty strings add no filter.
if(!string.IsNullOrEmpty(entity.ZJ))
{
sql += " and ZJ  = ? ";
parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
}
if(!string.IsNullOrEmpty(entity.CZWDBH))
{
sql += " and CZWDBH  = ? ";
parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
}
// CZWDXH is tested only against null and compared with =, so it must match exactly, unlike the
// text columns below.
if(entity.CZWDXH!=null)
{
sql+= " and CZWDXH = ?";
parameters.Add(new OleDbParameter("CZWDXH",  entity.CZWDXH));
}
if(!string.IsNullOrEmpty(entity.BBXMBM))
{
// || concatenates the wildcards around the bound value, giving a substring match: a BBXMBM filter
// of "12" matches a stored value such as "A123".
sql += " and BBXMBM like '%'||?||'%'";
parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
}
if(!string.IsNullOrEmpty(entity.BBXMMC))
{
sql += " and BBXMMC like '%'||?||'%'";
parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
}
if(!string.IsNullOrEmpty(entity.BQJE))
{
sql += " and BQJE like '%'||?||'%'";
parameters.Add(new OleDbParameter("BQJE", entity.BQJE));
}
if(!string.IsNullOrEmpty(entity.SNJE))
{
sql += " and SNJE like '%'||?||'%'";
parameters.Add(new OleDbParameter("SNJE", entity.SNJE));
}
// Results are sorted by CZWDXH whatever filters were applied; an entity with no fields set returns
// the whole table in that order.
sql += " order by CZWDXH";
List<SB_JRQYCWBB_YBQY_XJLLBEntity> entitys = ExecuteQuery<SB_JRQYCWBB_YBQY_XJLLBEntity>(sql, parameters, CommandType.Text, entityMap);
// No matching rows gives null rather than an empty list.
if(entitys.Count>0)
{
return entitys;
}
return null;
}
catch (Exception ex)
{
throw ex;
}
}
/// <summary>
/// 插入指定信息
/// </summary>
/// <returns>受影响的行数</returns>
public int InsertSB_JRQYCWBB_YBQY_XJLLB(SB_JRQYCWBB_YBQY_XJLLBEntity entity)
{
try
{
// The column list and the values list are built in two passes that test the same fields in the
// same order, so the nth column lines up with the nth ? and the nth parameter.
string sql = "insert into SB_JRQYCWBB_YBQY_XJLLB(";
if(!string.IsNullOrEmpty(entity.ZJ))
{
sql +=  "ZJ,";
}
if(!string.IsNullOrEmpty(entity.CZWDBH))
{
sql +=  "CZWDBH,";
}
if(entity.CZWDXH!=null)
{
sql +=  "CZWDXH,";
}
if(!string.IsNullOrEmpty(entity.BBXMBM))
{
sql +=  "BBXMBM,";
}
if(!string.IsNullOrEmpty(entity.BBXMMC))
{
sql +=  "BBXMMC,";
}
if(!string.IsNullOrEmpty(entity.BQJE))
{
sql +=  "BQJE,";
}
if(!string.IsNullOrEmpty(entity.SNJE))
{
sql +=  "SNJE,";
}
// Drops the trailing comma: with only ZJ and BQJE set, "insert into
// SB_JRQYCWBB_YBQY_XJLLB(ZJ,BQJE," becomes "...(ZJ,BQJE" before ") values (" is added.
sql = sql.Substring(0, sql.Length - 1);
sql += ") values (";
List<OleDbParameter> parameters = new List<OleDbParameter>();
// Must repeat exactly the conditions and order of the column pass above; null or empty fields are
// left out, so those columns take the table's default.
if(!string.IsNullOrEmpty(entity.ZJ))
{
sql += "?,";
parameters.Add(new OleDbParameter("ZJ",entity.ZJ));
}
if(!string.IsNullOrEmpty(entity.CZWDBH))
{
sql += "?,";
parameters.Add(new OleDbParameter("CZWDBH",entity.CZWDBH));
}
if(entity.CZWDXH!=null)
{
sql += "?,";
parameters.Add(new OleDbParameter("CZWDXH",entity.CZWDXH));
}
if(!string.IsNullOrEmpty(entity.BBXMBM))
{
sql += "?,";
parameters.Add(new OleDbParameter("BBXMBM",entity.BBXMBM));
}
if(!string.IsNullOrEmpty(entity.BBXMMC))
{
sql += "?,";
parameters.Add(new OleDbParameter("BBXMMC",entity.BBXMMC));
}
if(!string.IsNullOrEmpty(entity.BQJE))
{
sql += "?,";
parameters.Add(new OleDbParameter("BQJE",entity.BQJE));
}
if(!string.IsNullOrEmpty(entity.SNJE))
{
sql += "?,";
parameters.Add(new OleDbParameter("SNJE",entity.SNJE));
}
// Trims the last comma of the placeholder list: "?,?," becomes "?,?", which is then closed with
// ")".
sql = sql.Substring(0, sql.Length - 1);
sql +=")";

return ExecuteCompilation(sql, parameters, CommandType.Text);
}
catch (Exception ex)
{
throw ex;
}
}
/// <summary>
/// 更新指定信息
/// </summary>
/// <returns>受影响的行数</returns>
public int UpdateSB_JRQYCWBB_YBQY_XJLLB(SB_JRQYCWBB_YBQY_XJLLBEntity entity)
{
try
{
// Unlike insert, every column except ZJ is always written, so a null or empty field stores DBNull
// and clears the stored value.
string sql = "update SB_JRQYCWBB_YBQY_XJLLB set ";
List<OleDbParameter> parameters = new List<OleDbParameter>();
if(!string.IsNullOrEmpty(entity.CZWDBH))
{
sql += "CZWDBH = ?,";
parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
}
else
{
sql += "CZWDBH = ?,";
parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
}
if(entity.CZWDXH!=null)
{
sql += "CZWDXH = ?,";
parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
}
else
{
sql += "CZWDXH = ?,";
parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
}
if(!string.IsNullOrEmpty(entity.BBXMBM))
{
sql += "BBXMBM = ?,";
parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
}
else
{
sql += "BBXMBM = ?,";
parameters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
}
if(!string.IsNullOrEmpty(entity.BBXMMC))
{
sql += "BBXMMC = ?,";
parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
}
else
{
sql += "BBXMMC = ?,";
parameters.Add(new OleDbParameter("BBXMMC", DBNull.Value));
}
if(!string.IsNullOrEmpty(entity.BQJE))
{
sql += "BQJE = ?,";
parameters.Add(new OleDbParameter("BQJE", entity.BQJE));
}
else
{
sql += "BQJE = ?,";
parameters.Add(new OleDbParameter("BQJE", DBNull.Value));
}
if(!string.IsNullOrEmpty(entity.SNJE))
{
sql += "SNJE = ?,";
parameters.Add(new OleDbParameter("SNJE", entity.SNJE));
}
else
{
sql += "SNJE = ?,";
parameters.Add(new OleDbParameter("SNJE", DBNull.Value));
}
// The trailing comma after the last assignment is removed before the where clause is added.
sql = sql.Substring(0, sql.Length - 1);
sql += " where ZJ = ?";
// ZJ is added last because its ? is the last placeholder in the statement; it is the only column
// used to pick the row.
parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
return ExecuteCompilation(sql, parameters, CommandType.Text);
}
catch (Exception ex)
{
throw ex;
}
}
/// <summary>
/// 根据主键删除数据
/// </summary>
/// <param name="deleteGUID">主键</param>
/// <returns>受影响的行数</returns>
public int DeleteSB_JRQYCWBB_YBQY_XJLLB(string deleteGUID)
{
try
{
string sql = "delete from SB_JRQYCWBB_YBQY_XJLLB where ZJ = ?";
List<OleDbParameter> parameters = new List<OleDbParameter>();
parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
// Returns ExecuteCompilation's result, documented above as the affected row count, which is 0 when
// no row has that ZJ.
return ExecuteCompilation(sql, parameters, CommandType.Text);
}
catch (Exception ex)
{
throw ex;
}
}
/// <summary>
/// 根据CZWDBH删除数据
/// </summary>
/// <param name="CZWDBH">CZWDBH</param>
/// <returns>受影响的行数</returns>
public int DeleteSB_JRQYCWBB_YBQY_XJLLBByCZWDBH(string CZWDBH)
{
try
{
// Matches on CZWDBH rather than the key, so every row sharing that value is removed in one
// statement.
string sql = "delete from SB_JRQYCWBB_YBQY_XJLLB where CZWDBH = ?";
List<OleDbParameter> parameters = new List<OleDbParameter>();
parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));
return ExecuteCompilation(sql, parameters, CommandType.Text);
}
catch (Exception ex)
{
throw ex;
}
}
}
}
