/*
 * Decides whether a report cell value gets written, skipping the two placeholder strings checked
 * below.
 */
using System;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
	
	public partial class VATReportShow
	{
		public bool IsNewTable;

		/// <summary>
		/// 是否写入值
		/// </summary>
		private bool isSetValue(string ReportValue)
		{
			// Only exact, case-sensitive matches are skipped, and a null value throws here instead
			// of returning false.
			if (ReportValue.Equals("— —") || ReportValue.Equals("*"))
			{
				return false;
			}
			return true;
		}
	}
}
