/*
 * Lets the local-database loading path also load a report saved on the server.
 * ReportLoadingFromOracle converts the server header to the local type and runs
 * ReportLoadingFromAccess with loadingFromServer set. While that flag is on, LoadRows takes each
 * table's rows from the server delegate instead of the local one. ToLocalRow copies same-named
 * properties by reflection, so the local and server entity types must share property names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
	public partial class UCAnnualIncomeTaxs : UserControl
	{
		/// <summary>
		/// 从网上申报（Oracle）取已保存的报表：同从本地（Access）加载（ReportLoadingFromAccess 的同一套规则），
		/// 表头与各表的行改由服务取回，按同名字段转为本地实体的形式
		/// </summary>
		private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate, SB_SDSNBABTEntity serverBT, Dictionary<string, object> reportDictionary)
		{
			// The flag is reset in finally, so an exception during loading cannot leave later
			// local loads reading from the server.
			loadingFromServer = true;
			try
			{
				return ReportLoadingFromAccess(IsReadOnly, dTemplate, ToLocalRow<UC_SB_SDSNBABTEntity>(serverBT), reportDictionary);
			}
			finally
			{
				loadingFromServer = false;
			}
		}

		/// <summary>
		/// 加载中的报表取自服务（ReportLoadingFromOracle 期间为 true）
		/// </summary>
		private bool loadingFromServer;

		/// <summary>
		/// 加载报表时取一张表的已保存行：通常取本地的，从网上申报加载时取服务的并转为本地实体
		/// </summary>
		private List<TLocal> LoadRows<TLocal, TServer>(Func<List<TLocal>> local, Func<List<TServer>> server) where TLocal : new()
		{
			// Only the chosen delegate runs, so the other source is never queried.
			return loadingFromServer ? ToLocalRows<TLocal, TServer>(server()) : local();
		}

		/// <summary>
		/// 服务实体转为同名的本地实体：同名属性逐个取值，本地为文本的取其文本（日期为 yyyy-MM-dd），其余按本地的类型转换；行状态不取
		/// </summary>
		private static TLocal ToLocalRow<TLocal>(object server) where TLocal : new()
		{
			TLocal local = new TLocal();
			if (server == null)
			{
				return local;
			}
			foreach (PropertyInfo target in typeof(TLocal).GetProperties())
			{
				PropertyInfo source = server.GetType().GetProperty(target.Name);
				// Read-only properties, indexers, the row state BES and names missing on the
				// server type are skipped, and those properties keep the new entity's defaults.
				if (!target.CanWrite || target.Name == "BES" || source == null || target.GetIndexParameters().Length > 0)
				{
					continue;
				}
				object value = source.GetValue(server, null);
				if (value == null)
				{
					continue;
				}
				Type type = Nullable.GetUnderlyingType(target.PropertyType) ?? target.PropertyType;
				if (type == typeof(string))
				{
					// A DateTime going to a string property becomes yyyy-MM-dd text. Any other
					// value going to a string uses Convert.ToString.
					target.SetValue(local, value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd") : Convert.ToString(value), null);
				}
				else if (type.IsInstanceOfType(value))
				{
					target.SetValue(local, value, null);
				}
				else if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
				{
					// Values that need a conversion go through Convert.ChangeType, which throws
					// when a value does not fit the local type. Values that are neither assignable
					// nor IConvertible are skipped.
					target.SetValue(local, Convert.ChangeType(value, type), null);
				}
			}
			return local;
		}

		/// <summary>
		/// 服务取回的各行转为本地实体；服务没有取到（null）时仍为 null
		/// </summary>
		private static List<TLocal> ToLocalRows<TLocal, TServer>(List<TServer> rows) where TLocal : new()
		{
			// Null stays null, so callers can still tell missing server data from an empty list.
			return rows == null ? null : rows.Select(p => ToLocalRow<TLocal>(p)).ToList();
		}
	}
}
