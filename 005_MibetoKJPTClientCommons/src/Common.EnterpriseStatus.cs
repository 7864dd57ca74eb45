/*
 * Maps one record node of the declaration-status reply onto an EnterpriseReportStatusEntity by
 * reflection, and mapProp works as a name cache that callers share across calls for the same
 * reply.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 解析申报状态返回报文中的一条记录：每个子节点按名称（不分大小写）填入EnterpriseReportStatusEntity的同名字符串属性，
        /// mapProp记下节点名对应的属性名；没有可填的子节点时返回null，调用方跳过该节点。
        /// </summary>
        private static EnterpriseReportStatusEntity getEnterPriseStatusDetail(XmlNode node, Dictionary<string, string> mapProp)
        {
            // The entity is created only for the first usable child, so a node with no usable
            // child yields null.
            EnterpriseReportStatusEntity entity = null;
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.NodeType != XmlNodeType.Element)
                    continue;
                if (!mapProp.ContainsKey(child.Name))
                {
                    PropertyInfo found = typeof(EnterpriseReportStatusEntity).GetProperty(child.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    // Misses are cached as null too. The property's own name is stored, so a child
                    // named sbzt_dm maps to SBZT_DM and the exact-case lookup below finds it.
                    mapProp[child.Name] = found != null && found.PropertyType == typeof(string) ? found.Name : null;
                }
                if (mapProp[child.Name] == null)
                    continue;
                if (entity == null)
                    entity = new EnterpriseReportStatusEntity();
                typeof(EnterpriseReportStatusEntity).GetProperty(mapProp[child.Name]).SetValue(entity, child.InnerText, null);
            }
            return entity;
        }
    }
}
