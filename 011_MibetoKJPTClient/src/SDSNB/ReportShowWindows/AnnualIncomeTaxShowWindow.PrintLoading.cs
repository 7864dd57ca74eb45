/*
 * Builds the print preview for the annual income tax return and formats amount text boxes as the
 * user edits them. txtLostFocus reformats a box's number and, once loading has finished, sets
 * taxReportStatus to "0" to mark the data as modified. PrintLoading creates an empty dictionary
 * and passes it through a chain of Fill methods. Each Fill method adds one PrintPreviewEntity
 * under its report name, with the .rdlc path and the DataTables that report binds to, registers
 * the .rdlc through AddRdlcToMemoryStream, and returns the same dictionary. Which tables are
 * printed depends on tab visibility and on which members of the SDSNBA_BZ entry in dicReportData
 * are non-null. The finished dictionary and dReportStream go to ReportPrintWindow.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Data;

using Mibeto.KJPT.Client.Server;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.SDSNB.PrintWindow;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
	/// <summary>
	/// AnnualIncomeTaxShowWindow.xaml 的交互逻辑
	/// </summary>
	public partial class AnnualIncomeTaxShowWindow : BaseWindow
	{
		#region -- 事件区域 --

		/// <summary>
		/// Lost-focus handler shared by the amount text boxes; it reads the box from sender rather
		/// than by name, so any TextBox can be wired to it.
		/// </summary>
		private void txtLostFocus(object sender, RoutedEventArgs e)
		{
			try
			{
				TextBox txt = sender as TextBox;

				// Senders that are not TextBoxes skip the formatting but still reach the status
				// update below.
				if (txt != null)
				{
					// Empty text is left as is. Non-empty text must parse as a double in the
					// current culture, or it is cleared. "1234.5" becomes "1,234.50" with the N2 format.
					if (!string.IsNullOrEmpty(txt.Text))
					{
						double value;
						if (double.TryParse(txt.Text, out value))
						{
							// The result is written back only on a successful parse. Because N2
							// inserts group separators, a value already shown as "1,234.50" must
							// parse again on the next focus loss, which the current-culture
							// double.TryParse does.
							txt.Text = value.ToString("N2");
						}
						else
						{
							txt.Text = string.Empty;
						}
					}

				}

				//页面数据加载成功后才更改保存状态
				if (IsLoadingOver)
				{
					//数据修改过
					taxReportStatus = "0";
				}

			}
			catch (Exception)
			{

				// The bare throw rethrows the same exception with its stack trace kept, so callers
				// see the original failure.
				throw;
			}
		}

		#region -- 打印按钮事件 --

		/// <summary>
		/// 添加ReportDataGrid控件到Panel
		/// </summary>
		private void SetReportPanel<T>(Grid panel, int rowNumber,
			ReportDataGrid<T> reportDataGrid)
		{
			try
			{
				// The Grid.Row attached property is set before the child is added. The grid places
				// the child in that row when it is laid out, and WPF clamps an index past the last
				// RowDefinition to the last row.
				Grid.SetRow(reportDataGrid, rowNumber);
				panel.Children.Add(reportDataGrid);
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}

		/// <summary>
		/// Runs when printing is requested. Each call starts from a new dictionary, which matters
		/// because every Fill method uses Dictionary.Add, and Add throws ArgumentException on a
		/// repeated key such as "封面".
		/// </summary>
		private void PrintLoading()
		{
			try
			{
				Dictionary<string, PrintPreviewEntity> dicReport
					= new Dictionary<string, PrintPreviewEntity>();

				#region -- 表A000000 --

				// The cover is added unconditionally. Every other report below is added only when
				// its tab is visible or its data object exists.
				dicReport = FillSDSNBA0000(dicReport,
					periodStartDate.ToString("yyyy年MM月dd日"),
					periodEndDate.ToString("yyyy年MM月dd日"));

				// The form list and the basic-info table are tied to whether their tabs are shown,
				// not to SDSNBA_BZ data. A hidden tab leaves its report out of the preview.
				if (tabMainReturn.Visibility == Visibility.Visible)
				{
					dicReport = FillSDSNBA00000(dicReport,
						periodStartDate.ToString("yyyy年MM月dd日"),
						periodEndDate.ToString("yyyy年MM月dd日"));
				}

				if (tabBasicInfo.Visibility == Visibility.Visible)
				{
					dicReport = FillSDSNBA000000(dicReport,
						periodStartDate.ToString("yyyy年MM月dd日"),
						periodEndDate.ToString("yyyy年MM月dd日"));
				}
				#endregion

				#region 表A100000

				// Main form A100000 follows the same visibility rule, while the detail tables that
				// come after it are chosen by data.
				if (tabMainForm.Visibility == Visibility.Visible)
				{
					dicReport = FillSDSNBA100000(dicReport,
						periodStartDate.ToString("yyyy年MM月dd日"),
						periodEndDate.ToString("yyyy年MM月dd日"));
				}

				// Precondition: dicReportData must already hold an SDSNBA_BZ object under
				// "SDSNBA_BZ" before printing, because every check below reads its members
				// directly.
				SDSNBA_BZ listSDSNBA_BZ = dicReportData["SDSNBA_BZ"] as SDSNBA_BZ;

				// Each schedule member of SDSNBA_BZ works as a presence flag. When it is non-null,
				// the matching Fill method adds that schedule; when it is null, the schedule is
				// not printed.
				if (listSDSNBA_BZ.A101010 != null)//一般企业收入明细表
				{
					dicReport = FillSDSNBA101010(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}

				if (listSDSNBA_BZ.A101020 != null)//金融企业收入明细表
				{
					dicReport = FillSDSNBA101020(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}

				if (listSDSNBA_BZ.A102010 != null)//一般企业成本支出明细表
				{
					dicReport = FillSDSNBA102010(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}

				if (listSDSNBA_BZ.A102020 != null)//金融企业支出明细表
				{
					dicReport = FillSDSNBA102020(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}

				if (listSDSNBA_BZ.A103000 != null)//事业单位、民间非营利组织收入、支出明细表
				{
					dicReport = FillSDSNBA103000(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}

				if (listSDSNBA_BZ.A104000 != null)//期间费用明细表
				{
					dicReport = FillSDSNBA104000(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}

				if (listSDSNBA_BZ.A105000 != null)//纳税调整项目明细表
				{
					dicReport = FillSDSNBA105000(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}

				if (listSDSNBA_BZ.A105010 != null)//视同销售和房地产开发企业特定业务纳税调整明细表
				{
					dicReport = FillSDSNBA105010(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}

				if (listSDSNBA_BZ.A105020 != null)//未按权责发生制确认收入纳税调整明细表
				{
					dicReport = FillSDSNBA105020(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}

				if (listSDSNBA_BZ.A105030 != null)//投资收益纳税调整明细表
				{
					dicReport = FillSDSNBA105030(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}

				if (listSDSNBA_BZ.A105040 != null)//专项用途财政性资金纳税调整明细表
				{
					dicReport = FillSDSNBA105040(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}

				if (listSDSNBA_BZ.A105050 != null)//职工薪酬纳税调整明细表
				{
					dicReport = FillSDSNBA105050(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}

				if (listSDSNBA_BZ.A105060 != null)//广告费和业务宣传费跨年度纳税调整明细表
				{
					dicReport = FillSDSNBA105060(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}

				if (listSDSNBA_BZ.A105070 != null)//捐赠支出纳税调整明细表
				{
					dicReport = FillSDSNBA105070(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}

				if (listSDSNBA_BZ.A105080 != null)//资产折旧、摊销情况及纳税调整明细表
				{
					dicReport = FillSDSNBA105080(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}

				// A105081 has two layouts. If periodEndDate falls strictly after reformCutoffDate,
				// FillSDSNBA105081_2016 is used; an end date equal to or before the cutoff uses
				// FillSDSNBA105081.
				if (listSDSNBA_BZ.A105081 != null)//固定资产加速折旧（扣除）优惠明细表。当填写了此表，同时应填写表A105080第21行
				{
					if (periodEndDate > reformCutoffDate)
					{
						dicReport = FillSDSNBA105081_2016(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
					}
					else
					{
						dicReport = FillSDSNBA105081(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
					}
				}

				if (listSDSNBA_BZ.A105090 != null)//资产损失税前扣除及纳税调整明细表。当填写了此表，同时应填写表A105080第22行
				{
					dicReport = FillSDSNBA105090(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}

				if (listSDSNBA_BZ.A105091 != null)//资产损失（专项申报）税前扣除及纳税调整明细表。当填写了此表，同时应填写表A105080第22行
				{
					dicReport = FillSDSNBA105091(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}
				if (listSDSNBA_BZ.A105100 != null)//企业重组纳税调整明细表
				{
					dicReport = FillSDSNBA105100(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}
				if (listSDSNBA_BZ.A105110 != null)//政策性搬迁纳税调整明细表
				{
					dicReport = FillSDSNBA105110(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}

				if (listSDSNBA_BZ.A105120 != null)//特殊行业准备金纳税调整明细表
				{
					dicReport = FillSDSNBA105120(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}

				if (listSDSNBA_BZ.A106000 != null)//企业所得税弥补亏损明细表
				{
					dicReport = FillSDSNBA106000(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}

				if (listSDSNBA_BZ.A107010 != null)//免税、减计收入及加计摊销优惠明细表
				{
					dicReport = FillSDSNBA107010(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}
				if (listSDSNBA_BZ.A107011 != null)//符合条件的居民企业之间的股息、红利等权益性投资收益优惠明细表
				{
					dicReport = FillSDSNBA107011(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}
				if (listSDSNBA_BZ.A107012 != null)//综合利用资源生产产品取得的收入优惠明细表
				{
					dicReport = FillSDSNBA107012(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}
				if (listSDSNBA_BZ.A107013 != null)//金融、保险等机构取得的涉农利息、保费收入优惠明细表
				{
					dicReport = FillSDSNBA107013(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}
				if (listSDSNBA_BZ.A107014 != null)//研发费用加计扣除优惠明细表
				{
					dicReport = FillSDSNBA107014(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}
				if (listSDSNBA_BZ.A107020 != null)//所得减免优惠明细表
				{
					dicReport = FillSDSNBA107020(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}
				// A107030 picks its layout by the same strict comparison with reformCutoffDate as
				// A105081.
				if (listSDSNBA_BZ.A107030 != null)//抵扣应纳税所得额明细表
				{
					if (periodEndDate > reformCutoffDate)
					{
						dicReport = FillSDSNBA107030_2016(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
					}
					else
					{
						dicReport = FillSDSNBA107030(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
					}
				}

				// A107040 calls FillSDSNBA107040_2016 with no date check, so that layout is used
				// for every period.
				if (listSDSNBA_BZ.A107040 != null)//减免所得税优惠明细表
				{
					dicReport = FillSDSNBA107040_2016(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}
				if (listSDSNBA_BZ.A107041 != null)//高新技术企业优惠情况及明细表
				{
					dicReport = FillSDSNBA107041(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}
				if (listSDSNBA_BZ.A107042 != null)//软件、集成电路企业优惠情况及明细表
				{
					dicReport = FillSDSNBA107042(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}
				if (listSDSNBA_BZ.A107050 != null)//税额抵免优惠明细表
				{
					dicReport = FillSDSNBA107050(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}
				if (listSDSNBA_BZ.A108000 != null)//境外所得税收抵免明细表
				{
					dicReport = FillSDSNBA108000(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}
				if (listSDSNBA_BZ.A108010 != null)//境外所得纳税调整后所得明细表
				{
					dicReport = FillSDSNBA108010(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}
				if (listSDSNBA_BZ.A108020 != null)//境外分支机构弥补亏损明细表
				{
					dicReport = FillSDSNBA108020(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}
				if (listSDSNBA_BZ.A108030 != null)//跨年度结转抵免境外所得税明细表
				{
					dicReport = FillSDSNBA108030(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}
				if (listSDSNBA_BZ.A109000 != null)//跨地区经营汇总纳税企业年度分摊企业所得税明细表
				{
					dicReport = FillSDSNBA109000(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}
				if (listSDSNBA_BZ.A109010 != null)//企业所得税汇总纳税分支机构所得税分配表
				{
					dicReport = FillSDSNBA109010(dicReport,
					   periodStartDate.ToString("yyyy年MM月dd日"),
					   periodEndDate.ToString("yyyy年MM月dd日"));
				}
				#endregion

				#region -- 财务报表 --

				// The restructuring reports use reportStartDate and reportEndDate with
				// ToLongDateString, so their date text follows the current culture rather than the
				// fixed pattern used above.
				if (listSDSNBA_BZ.YWCZ != null)
				{
					dicReport = FillTaxDisposalReport(dicReport, reportStartDate.ToLongDateString(),
						reportEndDate.ToLongDateString());

					// The sub-reports are checked only inside the YWCZ block, so none of them
					// prints when YWCZ is null, even if a sub-report's own member is set.
					if (listSDSNBA_BZ.YWCZ_ZWCZ != null)
					{
						dicReport = FillMergerReport(dicReport,
							reportStartDate.ToLongDateString(), reportEndDate.ToLongDateString());
					}

					if (listSDSNBA_BZ.YWCZ_GQSG != null)
					{
						dicReport = FillNb_qyczsdsclzcsg_2(dicReport,
							reportStartDate.ToLongDateString(),
							reportEndDate.ToLongDateString());
					}

					if (listSDSNBA_BZ.YWCZ_ZCSG != null)
					{
						dicReport = FillNb_qyczsdstsxswclbgb(dicReport,
							reportStartDate.ToLongDateString(), reportEndDate.ToLongDateString());
					}

					if (listSDSNBA_BZ.YWCZ_QYHB != null)
					{
						dicReport = FillEquityAcquisitionTaxReport(dicReport,
							reportStartDate.ToLongDateString(),
							reportEndDate.ToLongDateString());
					}

					if (listSDSNBA_BZ.YWCZ_QYFL != null)
					{
						dicReport = FillNb_qyczsdstsxclbgbqyfl(dicReport,
						reportStartDate.ToLongDateString(), reportEndDate.ToLongDateString());
					}
				}

				#endregion

				#region --研发项目加计扣除辅助表--

				// The R&D expense auxiliary table uses the tax-period dates in the same fixed
				// pattern as the A-series tables.
				if (listSDSNBA_BZ.YFXMKJKCYJKFFYQKGJB != null)
				{
					dicReport = FillNb_YFXMKJJ(dicReport, periodStartDate.ToString("yyyy年MM月dd日"),
					  periodEndDate.ToString("yyyy年MM月dd日"));//研发项目加计扣除辅助表
				}

				#endregion

				#region --汇总纳税分支机构备案优惠事项清单--

				// The branch filing list uses the report dates in long-date form, like the
				// restructuring reports.
				if (listSDSNBA_BZ.HZNSQYFZJGYBAYHSXQD != null)
				{
					dicReport = FillHZNSQYFZJGYBAYHSXQD(dicReport, reportStartDate.ToLongDateString(),
					  reportEndDate.ToLongDateString());
				}

				#endregion

				//报表状态
				dicReport = Common.PrintAddSBZT(dicReport, "已申报");

				// The preview window gets the complete dictionary plus dReportStream. ShowDialog
				// blocks until the user closes the preview.
				ReportPrintWindow pwRp = new ReportPrintWindow(dicReport, dReportStream);
				pwRp.ShowDialog();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// ///////////////////////////////////////////////打印
		/// </summary>
		string Replace(string _XM)
		{
			// Patterns are tested from the longest run of spaces to the shortest, so a shorter
			// pattern cannot match inside a longer run first. Only the first pattern found is
			// applied, and string.Replace rewrites every non-overlapping occurrence of it,
			// scanning left to right. _XM must not be null, because IndexOf is called on it
			// directly.
			if (_XM.IndexOf("                         ") >= 0)
			{
				_XM = _XM.Replace("                         ", "              ");
			}
			else if (_XM.IndexOf("                        ") >= 0)
			{
				_XM = _XM.Replace("                        ", "              ");
			}
			else if (_XM.IndexOf("                  ") >= 0)
			{
				_XM = _XM.Replace("                  ", "            ");
			}
			else if (_XM.IndexOf("                 ") >= 0)
			{
				_XM = _XM.Replace("                 ", "          ");
			}
			else if (_XM.IndexOf("                ") >= 0)
			{
				_XM = _XM.Replace("                ", "          ");
			}
			else if (_XM.IndexOf("               ") >= 0)
			{
				_XM = _XM.Replace("               ", "         ");
			}
			else if (_XM.IndexOf("              ") >= 0)
			{
				_XM = _XM.Replace("              ", "        ");
			}
			else if (_XM.IndexOf("             ") >= 0)
			{
				_XM = _XM.Replace("             ", "       ");
			}
			else if (_XM.IndexOf("            ") >= 0)
			{
				_XM = _XM.Replace("            ", "       ");
			}
			else if (_XM.IndexOf("       ") >= 0)
			{
				_XM = _XM.Replace("       ", "    ");
			}
			else if (_XM.IndexOf("     ") >= 0)
			{
				_XM = _XM.Replace("     ", "   ");
			}

			// A string with no run long enough to match the shortest pattern is returned
			// unchanged.
			return _XM;
		}

		string CompactIndentSpacesB(string _XM)
		{
			// Works like Replace, with its own list of run lengths: the longest run found picks
			// one branch, and every occurrence of that pattern is shortened.
			if (_XM.IndexOf("             ") >= 0)
			{
				_XM = _XM.Replace("             ", "        ");
			}
			else if (_XM.IndexOf("            ") >= 0)
			{
				_XM = _XM.Replace("            ", "       ");
			}
			else if (_XM.IndexOf("         ") >= 0)
			{
				_XM = _XM.Replace("         ", "        ");
			}
			else if (_XM.IndexOf("       ") >= 0)
			{
				_XM = _XM.Replace("       ", "       ");
			}
			else if (_XM.IndexOf("     ") >= 0)
			{
				_XM = _XM.Replace("     ", "   ");
			}
			return _XM;
		}

		string CompactIndentSpacesC(string _XM)
		{
			// Has only two patterns. The long run is replaced if present; otherwise the shorter
			// run is tried, and anything else is returned as is.
			if (_XM.IndexOf("             ") >= 0)
			{
				_XM = _XM.Replace("             ", "       ");
			}
			else if (_XM.IndexOf("     ") >= 0)
			{
				_XM = _XM.Replace("     ", "   ");
			}
			return _XM;
		}

		#endregion

		#endregion

		#region -- 打印数据处理区域 --

		/// <summary>
		/// 封面
		/// </summary>
		private Dictionary<string, PrintPreviewEntity> FillSDSNBA0000(
			Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
		{
			try
			{
				// The cover uses a spaced date pattern, unlike the SSQQ and SSQZ strings passed
				// in, so the period line takes this form regardless of what the caller supplies.
				string SSSJ1 = periodStartDate.ToString(" yyyy 年 MM 月 dd 日");
				string SSSJ2 = periodEndDate.ToString(" yyyy 年 MM 月 dd 日");

				List<CellEntity> listCellEntity = new List<CellEntity>();
				// A new typed table is created on each call. A DataTable can belong to only one
				// DataSet, so reusing one would make ds.Tables.Add throw.
				dsAnnualIncomeTax.FengMianDataTableDataTable dtFengMian = new dsAnnualIncomeTax.FengMianDataTableDataTable();
				DataRow NewRow = dtFengMian.NewRow();
				// The period is the start and end text joined by "至". NSRSBH and NSRMC come from
				// App.SelectedQYXX, so a company must be selected before printing.
				NewRow["SSSJ"] = SSSJ1.ToString() + "至" + SSSJ2.ToString();
				NewRow["NSRSBH"] = App.SelectedQYXX.QYSH;
				NewRow["NSRMC"] = App.SelectedQYXX.QYMC;
				
				dtFengMian.Rows.Add(NewRow);
				// The DataSet only holds the table; CellValue then points back to that same table
				// instance.
				DataSet ds = new DataSet();
				ds.Tables.Add(dtFengMian);

				listCellEntity.Add(new CellEntity
				{
					CellDataType = DataType.DataTable,
					CellValue = ds.Tables[0],
					ParameterName = "FengMianDataTable"
				});

				// The .rdlc path is built from the application base directory, so the report files
				// must be deployed under PrintWindow\SDSNBRdlc\AnnualIncomeTax next to the
				// executable.
				string reportPath = AppDomain.CurrentDomain.BaseDirectory
					+ @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_FengMian.rdlc";
				// The .rdlc is registered with AddRdlcToMemoryStream before the entry is added, so
				// the preview can open it from the same ReportPath.
				AddRdlcToMemoryStream(reportPath);

				// The key "封面" and ReportName are the same string. A second Add with this key into
				// the same dictionary would throw.
				listReport.Add("封面", new PrintPreviewEntity
				{
					ReportPath = reportPath,
					CellEntities = listCellEntity,
					ReportName = "封面"
				});

				return listReport;
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}

		/// <summary>
		/// 表单（新会计准则纳税申报表）
		/// </summary>
		private Dictionary<string, PrintPreviewEntity> FillSDSNBA00000(
			Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
		{
			try
			{
				List<CellEntity> listCellEntity = new List<CellEntity>();

				// These two symbols are written into the YES and NO columns so that exactly one
				// column shows as ticked per row.
				String yes_flag = "☑";
				String no_flag = "□";

				// Maps form codes to printed titles. The leading spaces indent each title to show
				// which table it belongs under: deeper schedules have longer indents.
				Dictionary<string, string> dic = new Dictionary<string, string>
				{
					{"A000000","企业基础信息表"},
					{"A100000","中华人民共和国企业所得税年度纳税申报表（A类）"},
					{"A101010","    一般企业收入明细表"},
					{"A101020","    金融企业收入明细表"},
					{"A102010","    一般企业成本支出明细表"},
					{"A102020","    金融企业支出明细表"},
					{"A103000","    事业单位、民间非营利组织收入、支出明细表"},
					{"A104000","    期间费用明细表"},
					{"A105000","    纳税调整项目明细表"},
					{"A105010","        视同销售和房地产开发企业特定业务纳税调整明细表"},
					{"A105020","        未按权责发生制确认收入纳税调整明细表"},
					{"A105030","        投资收益纳税调整明细表"},
					{"A105040","        专项用途财政性资金纳税调整明细表"},
					{"A105050","        职工薪酬纳税调整明细表"},
					{"A105060","        广告费和业务宣传费跨年度纳税调整明细表"},
					{"A105070","        捐赠支出纳税调整明细表"},
					{"A105080","        资产折旧、摊销情况及纳税调整明细表"},
					{"A105081","            固定资产加速折旧、扣除明细表"},
					{"A105090","        资产损失税前扣除及纳税调整明细表"},
					{"A105091","            资产损失（专项申报）税前扣除及纳税调整明细表"},
					{"A105100","        企业重组纳税调整明细表"},
					{"A105110","        政策性搬迁纳税调整明细表"},
					{"A105120","        特殊行业准备金纳税调整明细表"},
					{"A106000","    企业所得税弥补亏损明细表"},
					{"A107010","    免税、减计收入及加计扣除优惠明细表"},
					{"A107011","        符合条件的居民企业之间的股息、红利等权益性投资收益优惠明细表"},
					{"A107012","        综合利用资源生产产品取得的收入优惠明细表"},
					{"A107013","        金融、保险等机构取得的涉农利息、保费收入优惠明细表"},
					{"A107014","        研发费用加计扣除优惠明细表"},
					{"A107020","    所得减免优惠明细表"},
					{"A107030","    抵扣应纳税所得额明细表"},
					{"A107040","    减免所得税优惠明细表"},
					{"A107041","        高新技术企业优惠情况及明细表"},
					{"A107042","        软件、集成电路企业优惠情况及明细表"},
					{"A107050","    税额抵免优惠明细表"},
					{"A108000","    境外所得税收抵免明细表"},
					{"A108010","        境外所得纳税调整后所得明细表"},
					{"A108020","        境外分支机构弥补亏损明细表"},
					{"A108030","        跨年度结转抵免境外所得税明细表"},
					{"A109000","    跨地区经营汇总纳税企业年度分摊企业所得税明细表"},
					{"A109010","        企业所得税汇总纳税分支机构所得税分配表"},
					{"YFXM","   研发项目可加计扣除研究开发费用情况归集表"}
				};

				// Precondition: dicReportData["listTBBD"] must hold a List<SDSNBASBTBBD>, because
				// Count is read on it directly. The order of that list is the row order of the
				// printed form list.
				List<SDSNBASBTBBD> listSDSNBATBBD = dicReportData["listTBBD"] as List<SDSNBASBTBBD>;
				dsAnnualIncomeTax.BiaoDanDataTableDataTable dtInfo = new dsAnnualIncomeTax.BiaoDanDataTableDataTable();
				for (int i = 0; i < listSDSNBATBBD.Count; i++)
				{
					DataRow NewRow = dtInfo.NewRow();
					// Rows whose BDBH is not a key in the map are skipped, so unknown codes never
					// appear. A code that appears twice in the list gives two rows.
					if (dic.ContainsKey(listSDSNBATBBD[i].BDBH))
					{
						// The YFXM row keeps its title but shows an empty code column.
						if (listSDSNBATBBD[i].BDBH == "YFXM")
						{
							NewRow["BDBH"] = "";
						}
						else
						{
							NewRow["BDBH"] = listSDSNBATBBD[i].BDBH;
						}

						NewRow["BDMC"] = dic[listSDSNBATBBD[i].BDBH];
						// Only SFXZ exactly "Y" counts as selected; any other value, including
						// null, puts the tick in the NO column.
						if (listSDSNBATBBD[i].SFXZ == "Y")
						{
							NewRow["YES"] = yes_flag;
							NewRow["NO"] = no_flag;
						}
						else
						{
							NewRow["YES"] = no_flag;
							NewRow["NO"] = yes_flag;
						}

						dtInfo.Rows.Add(NewRow);
					}

				}

				// As with the cover, a new DataSet wraps the new table, and ds.Tables[0] is that
				// same table.
				DataSet ds = new DataSet();
				ds.Tables.Add(dtInfo);

				listCellEntity.Add(new CellEntity
				{
					CellDataType = DataType.DataTable,
					CellValue = ds.Tables[0],
					ParameterName = "BiaoDanDataTable"
				});


				string reportPath = AppDomain.CurrentDomain.BaseDirectory
					+ @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_BiaoDan.rdlc";
				AddRdlcToMemoryStream(reportPath);

				// The form list is stored under "表单", so FillSDSNBA00000 can run only once per
				// dictionary before Add throws on the repeated key.
				listReport.Add("表单", new PrintPreviewEntity
				{
					ReportPath = reportPath,
					CellEntities = listCellEntity,
					ReportName = "表单"
				});

				return listReport;
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}
		#endregion
	}
}
