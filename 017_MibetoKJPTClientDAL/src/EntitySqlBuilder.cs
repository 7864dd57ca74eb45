/*
 * Turns an entity's public read-write properties into bracketed SQL for filtering, inserting and
 * updating a table, and collects each value as a named pair in the caller's parms list, in the
 * order its placeholder appears. Callers convert parms with Parameters and pass the SQL and
 * parameters to a DAL execute method; EntityMap gives the matching property-to-column map for
 * reading rows back. Only values travel as parameters, while table and column names are
 * concatenated into the text.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Reflection;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 按实体属性生成表的SQL语句（列名与属性名相同，同各表DAL的 entityMap），值一律作为参数
    /// （参数名, 值）加入 parms，由 Parameters 转为 OleDb 参数。OleDb 按位置绑定参数，所以参数按占位符出现的顺序加入。
    /// </summary>
    public static class EntitySqlBuilder
    {
        /// <summary>
        /// 实体的列属性：公开、可读写、非索引器，且不是 BaseEntity 及其基类上的属性
        /// </summary>
        private static List<PropertyInfo> Columns(Type type)
        {
            List<PropertyInfo> columns = new List<PropertyInfo>();
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // IsAssignableFrom is true when the declaring type is BaseEntity or one of its
                // ancestors, so only properties declared on derived entity classes become columns.
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0 && !property.DeclaringType.IsAssignableFrom(typeof(BaseEntity)))
                {
                    columns.Add(property);
                }
            }
            return columns;
        }

        /// <summary>
        /// 值为 null 或空串时视为未填
        /// </summary>
        private static object ValueOf(PropertyInfo property, object entity)
        {
            object value = property.GetValue(entity, null);
            // Non-nullable value properties are never null here, so an int left at 0 or a bool
            // left false still counts as filled and is filtered on or inserted.
            if (value == null || (value is string && ((string)value).Length == 0))
            {
                return null;
            }
            // 时间按文本写入，同各表DAL
            return value is DateTime ? ((DateTime)value).ToString("yyyy/MM/dd HH:mm:ss") : value;
        }

        /// <summary>
        /// 转为 OleDb 参数（顺序不变）
        /// </summary>
        public static List<OleDbParameter> Parameters(List<KeyValuePair<string, object>> parms)
        {
            List<OleDbParameter> list = new List<OleDbParameter>();
            foreach (KeyValuePair<string, object> parm in parms)
            {
                list.Add(new OleDbParameter(parm.Key, parm.Value));
            }
            return list;
        }

        /// <summary>
        /// 属性与字段映射（ExecuteQuery 用）
        /// </summary>
        public static Dictionary<string, string> EntityMap(Type type)
        {
            Dictionary<string, string> map = new Dictionary<string, string>();
            foreach (PropertyInfo property in Columns(type))
            {
                map.Add(property.Name, property.Name);
            }
            return map;
        }

        /// <summary>
        /// 筛选：已填的文本列按包含匹配（like），其他已填列按相等匹配；都未填时返回全表
        /// </summary>
        public static string Screen(string table, object entity, List<KeyValuePair<string, object>> parms)
        {
            // The constant 1=1 lets every condition start with and; with nothing filled the text
            // stays as it is and selects every row.
            string sql = "select * from [" + table + "] where 1=1";
            foreach (PropertyInfo property in Columns(entity.GetType()))
            {
                object value = ValueOf(property, entity);
                if (value == null)
                {
                    continue;
                }
                // Example: a string property Name set to "ab" adds [Name] like '%'+@Name+'%' and
                // the pair (@Name, "ab"), matching any value containing ab; an int property Qty
                // set to 3 adds [Qty] = @Qty.
                sql += property.PropertyType == typeof(string)
                    ? " and [" + property.Name + "] like '%'+@" + property.Name + "+'%'"
                    : " and [" + property.Name + "] = @" + property.Name;
                parms.Add(new KeyValuePair<string, object>("@" + property.Name, value));
            }
            return sql;
        }

        /// <summary>
        /// 插入：只写已填的列
        /// </summary>
        public static string Insert(string table, object entity, List<KeyValuePair<string, object>> parms)
        {
            List<string> names = new List<string>();
            foreach (PropertyInfo property in Columns(entity.GetType()))
            {
                object value = ValueOf(property, entity);
                if (value != null)
                {
                    names.Add(property.Name);
                    parms.Add(new KeyValuePair<string, object>("@" + property.Name, value));
                }
            }
            // Names and placeholders come from the same list, so column n lines up with parameter
            // n; two filled columns A and B give ([A],[B]) values (@A,@B).
            return "insert into [" + table + "]([" + string.Join("],[", names.ToArray()) + "]) values (@" + string.Join(",@", names.ToArray()) + ")";
        }

        /// <summary>
        /// 修改：按主键列改写其余每一列，未填的列写为空值，所以须传入整行
        /// </summary>
        public static string Update(string table, object entity, string keyColumn, List<KeyValuePair<string, object>> parms)
        {
            List<string> sets = new List<string>();
            object key = null;
            foreach (PropertyInfo property in Columns(entity.GetType()))
            {
                // The key column is left out of the set list, and its raw value is kept rather
                // than passed through ValueOf.
                if (property.Name == keyColumn)
                {
                    key = property.GetValue(entity, null);
                    continue;
                }
                sets.Add("[" + property.Name + "] = @" + property.Name);
                parms.Add(new KeyValuePair<string, object>("@" + property.Name, ValueOf(property, entity) ?? DBNull.Value));
            }
            // The key goes last because its placeholder follows all the set placeholders in the
            // SQL and binding is positional.
            parms.Add(new KeyValuePair<string, object>("@" + keyColumn, key ?? DBNull.Value));
            return "update [" + table + "] set " + string.Join(",", sets.ToArray()) + " where [" + keyColumn + "] = @" + keyColumn;
        }
    }
}
