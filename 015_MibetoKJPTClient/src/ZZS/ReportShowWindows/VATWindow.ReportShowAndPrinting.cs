/*
 * Takes prebuilt report grids, places them into the window's tab panels, and later gathers
 * printable data from what is shown. ReportShow reads grids from the dictionary it is given and
 * flags from dicReportData's "vat_flag" entry, adds each grid to a row of its tab's Grid, and
 * makes that tab visible. PrintLoading must run after ReportShow: it tests those tab visibilities,
 * the same flags and keys in dicReportData to choose which Fill methods add preview pages. Each
 * Fill method loads its RDLC template into the shared dReportStream cache keyed by file path, and
 * ReportPrintWindow then receives both the page dictionary and that cache.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.ZZS.PrintWindow;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
	public partial class VATWindow : BaseWindow {
		/// <summary>
		/// Sets the Grid.Row attached property on the grid and then adds it to the panel's
		/// children. If rowNumber exceeds the panel's defined rows, WPF places the grid in the last
		/// row. A null grid, for example from a failed "as" cast in ReportShow, makes Grid.SetRow
		/// throw ArgumentNullException.
		/// </summary>
		private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
		{
			try
			{
				Grid.SetRow(reportDataGrid, rowNumber);
				panel.Children.Add(reportDataGrid);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Each block runs only when its key or flag is present. Tabs whose block is skipped keep
		/// the visibility they already had, and their grid fields keep their earlier values. The
		/// keys come from reportDictionary, but the flags come from dicReportData, which is a
		/// separate dictionary.
		/// </summary>
		private void ReportShow(Dictionary<string, object> reportDictionary)
		{
			try
			{
				VAT_FLAG vatFlag = this.dicReportData["vat_flag"] as VAT_FLAG;
				this.mdgVATScheduleMaster = (reportDictionary["VATScheduleMaster"] as ReportDataGrid<VATScheduleMasterEntity>);
				this.SetReportPanel<VATScheduleMasterEntity>(this.gVATScheduleMaster, 1, this.mdgVATScheduleMaster);
				// Selects the first tab, so the main schedule is what the user sees first
				// whichever attached tabs become visible.
				this.tbale.SelectedIndex = 0;
				if (reportDictionary.ContainsKey("VATSchedule1_20141001"))
				{
					this.tiAttachedTable1.Visibility = Visibility.Visible;
					this.mdgVATSchedule1 = (reportDictionary["VATSchedule1_20141001"] as ReportDataGrid<VATSchedule1Entity>);
					this.SetReportPanel<VATSchedule1Entity>(this.gAttachedTable1, 1, this.mdgVATSchedule1);
				}
				// Only the MX1 key is tested, but MX2 to MX4 are read with the indexer, so all
				// four keys must be present together. A missing one throws KeyNotFoundException,
				// which the catch rethrows. The four grids are stacked in rows 1 to 4 of the same
				// panel.
				if (reportDictionary.ContainsKey("VATSchedule2_MX1"))
				{
					this.tiAttachedTable2.Visibility = Visibility.Visible;
					this.mdgVATSchedule2_MX1 = (reportDictionary["VATSchedule2_MX1"] as ReportDataGrid<VATSchedule2_MX1Entity>);
					this.SetReportPanel<VATSchedule2_MX1Entity>(this.gAttachedTable2, 1, this.mdgVATSchedule2_MX1);
					this.mdgVATSchedule2_MX2 = (reportDictionary["VATSchedule2_MX2"] as ReportDataGrid<VATSchedule2_MX2Entity>);
					this.SetReportPanel<VATSchedule2_MX2Entity>(this.gAttachedTable2, 2, this.mdgVATSchedule2_MX2);
					this.mdgVATSchedule2_MX3 = (reportDictionary["VATSchedule2_MX3"] as ReportDataGrid<VATSchedule2_MX3Entity>);
					this.SetReportPanel<VATSchedule2_MX3Entity>(this.gAttachedTable2, 3, this.mdgVATSchedule2_MX3);
					this.mdgVATSchedule2_MX4 = (reportDictionary["VATSchedule2_MX4"] as ReportDataGrid<VATSchedule2_MX4Entity>);
					this.SetReportPanel<VATSchedule2_MX4Entity>(this.gAttachedTable2, 4, this.mdgVATSchedule2_MX4);
				}
				if (reportDictionary.ContainsKey("VATSchedule3"))
				{
					this.tiAttachedTable3.Visibility = Visibility.Visible;
					this.mdgVATSchedule3 = (reportDictionary["VATSchedule3"] as ReportDataGrid<VATSchedule3Entity>);
					this.SetReportPanel<VATSchedule3Entity>(this.gAttachedTable3, 1, this.mdgVATSchedule3);
				}
				if (reportDictionary.ContainsKey("VATSchedule4"))
				{
					this.tiAttachedTable4.Visibility = Visibility.Visible;
					this.mdgVATSchedule4 = (reportDictionary["VATSchedule4"] as ReportDataGrid<VATSchedule4Entity>);
					this.SetReportPanel<VATSchedule4Entity>(this.gAttachedTable4, 1, this.mdgVATSchedule4);
				}
				if (reportDictionary.ContainsKey("VATFixedAssets"))
				{
					this.tiVATFixedAssets.Visibility = Visibility.Visible;
					this.mdgVATFixedAssets = (reportDictionary["VATFixedAssets"] as ReportDataGrid<VATFixedAssetsEntity>);
					this.SetReportPanel<VATFixedAssetsEntity>(this.gVATFixedAssets, 1, this.mdgVATFixedAssets);
				}
				if (reportDictionary.ContainsKey("VATTaxableDeduction_MX1"))
				{
					this.tiVATTaxableDeduction.Visibility = Visibility.Visible;
					this.mdgVATTaxableDeduction_MX1 = (reportDictionary["VATTaxableDeduction_MX1"] as ReportDataGrid<VATTaxableDeduction_MX1Entity>);
					this.SetReportPanel<VATTaxableDeduction_MX1Entity>(this.gVATTaxableDeduction, 1, this.mdgVATTaxableDeduction_MX1);
					// When YNSEBZMX1 is null the MX2 grid is neither read nor added, so row 2
					// stays empty and MX3 still goes to row 3. The MX2 key is only needed when the
					// flag is set.
					if (vatFlag.YNSEBZMX1 != null)
					{
						this.mdgVATTaxableDeduction_MX2 = (reportDictionary["VATTaxableDeduction_MX2"] as ReportDataGrid<VATTaxableDeduction_MX2Entity>);
						this.SetReportPanel<VATTaxableDeduction_MX2Entity>(this.gVATTaxableDeduction, 2, this.mdgVATTaxableDeduction_MX2);
					}
					this.mdgVATTaxableDeduction_MX3 = (reportDictionary["VATTaxableDeduction_MX3"] as ReportDataGrid<VATTaxableDeduction_MX3Entity>);
					this.SetReportPanel<VATTaxableDeduction_MX3Entity>(this.gVATTaxableDeduction, 3, this.mdgVATTaxableDeduction_MX3);
				}
				if (reportDictionary.ContainsKey("VATTransportInvoiceDeduction"))
				{
					this.tiVATTransportInvoiceDeduction.Visibility = Visibility.Visible;
					this.mdgVATTransportInvoiceDeduction = (reportDictionary["VATTransportInvoiceDeduction"] as ReportDataGrid<VATTransportInvoiceDeductionEntity>);
					this.SetReportPanel<VATTransportInvoiceDeductionEntity>(this.gVATTransportInvoiceDeduction, 1, this.mdgVATTransportInvoiceDeduction);
				}
				if (reportDictionary.ContainsKey("VATTheCustomsDutyOn"))
				{
					this.tiVATTheCustomsDutyOn.Visibility = Visibility.Visible;
					this.mdgVATTheCustomsDutyOn = (reportDictionary["VATTheCustomsDutyOn"] as ReportDataGrid<VATTheCustomsDutyOnEntity>);
					this.SetReportPanel<VATTheCustomsDutyOnEntity>(this.gVATTheCustomsDutyOn, 1, this.mdgVATTheCustomsDutyOn);
				}
				if (reportDictionary.ContainsKey("VATRefinedOilSalesToSave"))
				{
					this.tiVATRefinedOilSalesToSave.Visibility = Visibility.Visible;
					this.mdgVATRefinedOilSalesToSave = (reportDictionary["VATRefinedOilSalesToSave"] as ReportDataGrid<VATRefinedOilSalesToSaveEntity>);
					this.SetReportPanel<VATRefinedOilSalesToSaveEntity>(this.gVATRefinedOilSalesToSave, 1, this.mdgVATRefinedOilSalesToSave);
				}
				if (reportDictionary.ContainsKey("VATProductSalesStatistics"))
				{
					this.tiVATProductSalesStatistics.Visibility = Visibility.Visible;
					this.mdgVATProductSalesStatistics = (reportDictionary["VATProductSalesStatistics"] as ReportDataGrid<VATProductSalesStatisticsEntity>);
					this.SetReportPanel<VATProductSalesStatisticsEntity>(this.gVATProductSalesStatistics, 1, this.mdgVATProductSalesStatistics);
				}
				// As with the MX1 key above, one key test gates three indexer reads. The three
				// relief grids go into rows 3, 4 and 5 of gdVATDerateItem.
				if (reportDictionary.ContainsKey("VATJSMSSBB_MX1"))
				{
					this.tiVATDerateItem.Visibility = Visibility.Visible;
					this.ReliefDetailGrid1 = (reportDictionary["VATJSMSSBB_MX1"] as ReportDataGrid<VATJSMSSBB_MX1Entity>);
					this.SetReportPanel<VATJSMSSBB_MX1Entity>(this.gdVATDerateItem, 3, this.ReliefDetailGrid1);
					this.ReliefDetailGrid2 = (reportDictionary["VATJSMSSBB_MX2"] as ReportDataGrid<VATJSMSSBB_MX2Entity>);
					this.SetReportPanel<VATJSMSSBB_MX2Entity>(this.gdVATDerateItem, 4, this.ReliefDetailGrid2);
					this.ReliefDetailGrid3 = (reportDictionary["VATJSMSSBB_MX3_MB"] as ReportDataGrid<VATJSMSSBB_MX3_MBEntity>);
					this.SetReportPanel<VATJSMSSBB_MX3_MBEntity>(this.gdVATDerateItem, 5, this.ReliefDetailGrid3);
				}
				// This tab is gated by a non-empty flag string rather than a dictionary key. Its
				// two grids sit in rows 4 and 6, not in adjacent rows.
				if (!string.IsNullOrEmpty(vatFlag.DXQYXX))
				{
					this.tiVATDXQYFZJGHZNSXX.Visibility = Visibility.Visible;
					this.BranchDetailGrid1 = (reportDictionary["VATDXQYFZJG_MX1"] as ReportDataGrid<VATDXQYFZJG_MX1Entity>);
					this.SetReportPanel<VATDXQYFZJG_MX1Entity>(this.gVATDXQYFZJGHZNSXX, 4, this.BranchDetailGrid1);
					this.BranchDetailGrid2 = (reportDictionary["VATDXQYFZJG_MX2"] as ReportDataGrid<VATDXQYFZJG_MX2Entity>);
					this.SetReportPanel<VATDXQYFZJG_MX2Entity>(this.gVATDXQYFZJGHZNSXX, 6, this.BranchDetailGrid2);
				}
				// Sets mdgVATHZNSQY_FZJGXX, the grid that FillReportHznsqyzzsfpb later reads its
				// branch rows from.
				if (!string.IsNullOrEmpty(vatFlag.HZNSQY))
				{
					this.tiVATHZNSQYFPB.Visibility = Visibility.Visible;
					this.mdgVATHZNSQY_FZJGXX = (reportDictionary["VATHZNSQY_FZJGXX"] as ReportDataGrid<VATHZNSQY_FZJGXXEntity>);
					this.SetReportPanel<VATHZNSQY_FZJGXXEntity>(this.gVATHZNSQYFPB, 3, this.mdgVATHZNSQY_FZJGXX);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Builds the print-preview pages in a fixed order and shows the print window modally.
		/// ShowDialog returns only when that window closes.
		/// </summary>
		private void PrintLoading()
		{
			try
			{
				VAT_FLAG vatFlag = this.dicReportData["vat_flag"] as VAT_FLAG;
				Dictionary<string, PrintPreviewEntity> dictionary = new Dictionary<string, PrintPreviewEntity>();
				// The main schedule page is added unconditionally. Every later page is optional.
				dictionary = this.FillReportVAT_ZB(dictionary);
				// These five checks depend on Visibility values that ReportShow set. Without a
				// prior ReportShow call, each tab keeps its initial visibility.
				if (this.tiAttachedTable1.Visibility == Visibility.Visible)
				{
					dictionary = this.FillReportVAT_1_2010(dictionary);
				}
				if (this.tiAttachedTable2.Visibility == Visibility.Visible)
				{
					dictionary = this.FillReportVAT_2(dictionary);
				}
				if (this.tiAttachedTable3.Visibility == Visibility.Visible)
				{
					dictionary = this.FillReportVAT_3(dictionary);
				}
				if (this.tiAttachedTable4.Visibility == Visibility.Visible)
				{
					dictionary = this.FillReportVAT_4(dictionary);
				}
				if (this.tiVATFixedAssets.Visibility == Visibility.Visible)
				{
					dictionary = this.FillReportGdzcjxsedkqk(dictionary);
				}
				// These pages are chosen by vat_flag fields, not by tab visibility, so their
				// conditions can differ from the ones ReportShow used for the matching tabs.
				if (vatFlag.YNSEBZ != null)
				{
					dictionary = this.FillReportZzsynsedjqd(dictionary);
				}
				if (vatFlag.HGWSBZ != null)
				{
					dictionary = this.FillReportHgwspzdkqd(dictionary);
				}
				if (vatFlag.CPYBZ != null)
				{
					dictionary = this.FillReportCpygxcqkmx(dictionary);
				}
				if (vatFlag.YSFPBZ != null)
				{
					dictionary = this.FillReportZzsysfpdkqd(dictionary);
				}
				if (vatFlag.BFCPXSTJB != null)
				{
					dictionary = this.FillReportBfcpxstjb(dictionary);
				}
				// The last three pages are chosen by keys in dicReportData rather than by the
				// flags ReportShow used for the same tabs.
				if (this.dicReportData.ContainsKey("VATJSMSSBB_MX1"))
				{
					dictionary = this.FillVatReliefDetailReport(dictionary);
				}
				if (this.dicReportData.ContainsKey("VATDXQYFZJG_MX1"))
				{
					dictionary = this.FillTelecomBranchVatReport(dictionary);
				}
				if (this.dicReportData.ContainsKey("VATHZNSQY_FZJGXX"))
				{
					dictionary = this.FillReportHznsqyzzsfpb(dictionary);
				}
				// Every page collected so far goes through Common.PrintAddSBZT together with the
				// fixed status text, before the window is built.
				dictionary = Common.PrintAddSBZT(dictionary, "已申报");
				// dReportStream carries the template streams that the Fill methods cached under
				// the same paths stored in each PrintPreviewEntity.ReportPath.
				ReportPrintWindow reportPrintWindow = new ReportPrintWindow(dictionary, this.dReportStream);
				reportPrintWindow.ShowDialog();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Adds one preview page with two data tables: a head-office table built from the window's
		/// label and field controls, and a branch table built from the grid's entities. It returns
		/// the same dictionary it was given.
		/// </summary>
		private Dictionary<string, PrintPreviewEntity> FillReportHznsqyzzsfpb(Dictionary<string, PrintPreviewEntity> listReport)
		{
			Dictionary<string, PrintPreviewEntity> result;
			try
			{
				string text = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_HZNSQYZZSFPB.rdlc";
				// Either way the template is read again through GetRdlc, so a cached stream is
				// replaced on each call rather than reused.
				if (!this.dReportStream.ContainsKey(text))
				{
					this.dReportStream.Add(text, PrintCommon.GetRdlc(text));
				}
				else
				{
					this.dReportStream[text] = PrintCommon.GetRdlc(text);
				}
				List<CellEntity> list = new List<CellEntity>();
				// Each row holds three label–value pairs across six columns. Row one, for example,
				// is name label, name, address label, address, phone label, phone. Seven rows are
				// added in a fixed order that the report template addresses by position.
				DataTable dataTable = new dsPrintVAT.PR_HZNQYZZSFPB_ZJGXXDataTable();
				DataRow dataRow = dataTable.NewRow();
				dataRow[0] = this.LableZJG_NSRMC.Content;
				dataRow[1] = this.txtZJG_NSRMC.Text;
				dataRow[2] = this.LableZJG_YYDZ.Content;
				dataRow[3] = this.txtZJG_YYDZ.Text;
				dataRow[4] = this.LableZJG_LXDH.Content;
				dataRow[5] = this.txtZJG_LXDH.Text;
				dataTable.Rows.Add(dataRow);
				dataRow = dataTable.NewRow();
				dataRow[0] = this.Lable_FDDBR.Content;
				dataRow[1] = this.txtZJG_FDDBRMC.Text;
				dataRow[2] = this.Lable_KHYH.Content;
				dataRow[3] = this.cmbKHYH.Text;
				dataRow[4] = this.Lable_YHZH.Content;
				dataRow[5] = this.txtZJG_YHZH.Text;
				dataTable.Rows.Add(dataRow);
				dataRow = dataTable.NewRow();
				dataRow[0] = this.Lable_ZJGNSRSBH.Content;
				dataRow[1] = this.txtZJG_NSRSBH.Text;
				dataRow[2] = this.Lable_YBTSE.Content;
				dataRow[3] = this.txtZJG_YBTSE.Text;
				dataRow[4] = this.Lable_ZJGXSEHJ.Content;
				dataRow[5] = this.txtZJG_XSEHJ.Text;
				dataTable.Rows.Add(dataRow);
				dataRow = dataTable.NewRow();
				dataRow[0] = this.Lable_ZJGYBHWJLWXSSR.Content;
				dataRow[1] = this.txtZJG_YBHWLW_XSSR.Text;
				dataRow[2] = this.Lable_ZJGYBHWJLWBL.Content;
				dataRow[3] = this.txtZJG_YBHWLW_FPBL.Text;
				dataRow[4] = this.Lable_ZJGYBHWJLWFPSE.Content;
				dataRow[5] = this.txtZJG_YBHWLW_FPSE.Text;
				dataTable.Rows.Add(dataRow);
				dataRow = dataTable.NewRow();
				dataRow[0] = this.Lable_ZJGYBHWJLWJZJTXSSR.Content;
				dataRow[1] = this.txtZJG_YBHWLW_JZJTXSSR.Text;
				dataRow[2] = this.Lable_zjgybhwjlwjzjtfpbl.Content;
				dataRow[3] = this.txtZJG_YBHWLW_JZJTFPBL.Text;
				dataRow[4] = this.Lable_zjgybhwjlwjzjtfpse.Content;
				dataRow[5] = this.txtZJG_YBHWLW_JZJTFPSE.Text;
				dataTable.Rows.Add(dataRow);
				dataRow = dataTable.NewRow();
				dataRow[0] = this.Lable_ZJGYSFWXSSR.Content;
				dataRow[1] = this.txtZJG_YSFW_XSSR.Text;
				dataRow[2] = this.Lable_ZJGYSFWFPBL.Content;
				dataRow[3] = this.txtZJG_YSFW_FPBL.Text;
				dataRow[4] = this.Lable_ZJGYSFWFPSE.Content;
				dataRow[5] = this.txtZJG_YSFW_FPSE.Text;
				dataTable.Rows.Add(dataRow);
				dataRow = dataTable.NewRow();
				dataRow[0] = this.Lable_ZJGYSFWJZJTXSSR.Content;
				dataRow[1] = this.txtZJG_YSFW_JZJTXSSR.Text;
				dataRow[2] = this.Lable_ZJGYSFWJZJTFPBL.Content;
				dataRow[3] = this.txtZJG_YSFW_JZJTFPBL.Text;
				dataRow[4] = this.Lable_ZJGYSFWJZJTFPSE.Content;
				dataRow[5] = this.txtZJG_YSFW_JZJTFPSE.Text;
				dataTable.Rows.Add(dataRow);
				// Entities marked Deleted in the grid are left out, so rows removed on screen do
				// not print. mdgVATHZNSQY_FZJGXX must already have been set by ReportShow, or this
				// query throws NullReferenceException.
				List<VATHZNSQY_FZJGXXEntity> branchList = (from p in this.mdgVATHZNSQY_FZJGXX.DataSource
				where p.BES != BaseEntity.BaseEntityState.Deleted
				select p).ToList<VATHZNSQY_FZJGXXEntity>();
				dsPrintVAT.PR_HZNQYZZSFPB_FZJGXSSRQKDataTable branchTable = new dsPrintVAT.PR_HZNQYZZSFPB_FZJGXSSRQKDataTable();
				for (int i = 0; i < branchList.Count; i++)
				{
					DataRow branchRow = branchTable.NewRow();
					// The sequence column takes each entity's ID, not the loop index, so printed
					// numbering follows the stored IDs rather than screen order.
					branchRow["XH"] = branchList[i].ID;
					branchRow["NSRSBH"] = branchList[i].NSRSBH;
					branchRow["NSRMC"] = branchList[i].NSRMC;
					branchRow["FZJGYBHWJLW_XSSR"] = branchList[i].YBHWLW_XSSR;
					branchRow["FZJGYBHWJLW_FPBL"] = branchList[i].YBHWLW_FPBL;
					branchRow["FZJGYBHWJLW_FPSE"] = branchList[i].YBHWLW_FPSE;
					branchRow["FZJGYBHWJLWJZJT_XSSR"] = branchList[i].YBHWLW_JZJTXSSR;
					branchRow["FZJGYBHWJLWJZJT_FPBL"] = branchList[i].YBHWLW_JZJTFPBL;
					branchRow["FZJGYBHWJLWJZJT_FPSE"] = branchList[i].YBHWLW_JZJTFPSE;
					branchRow["FZJGYSFW_XSSR"] = branchList[i].YSFW_XSSR;
					branchRow["FZJGYSFW_FPBL"] = branchList[i].YSFW_FPBL;
					branchRow["FZJGYSFW_FPSE"] = branchList[i].YSFW_FPSE;
					branchRow["FZJGYSFWJZJT_XSSR"] = branchList[i].YSFW_JXJTXSSR;
					branchRow["FZJGYSFWJZJT_FPBL"] = branchList[i].YSFW_JXJTFPBL;
					branchRow["FZJGYSFWJZJT_FPSE"] = branchList[i].YSFW_JXJTFPSE;
					branchTable.Rows.Add(branchRow);
				}
				// Adding dataTable to the DataSet makes Tables[0] that same table instance. The
				// branch table is passed directly without a DataSet.
				DataSet dataSet = new DataSet();
				dataSet.Tables.Add(dataTable);
				// ParameterName must match the dataset name used inside the RDLC template, or the
				// report finds no data for that region.
				list.Add(new CellEntity
				{
					CellDataType = DataType.TYPE_DATATABLE,
					CellValue = dataSet.Tables[0],
					ParameterName = "DT_HZNQYZZSFPB_ZJGXX"
				});
				list.Add(new CellEntity
				{
					CellValue = branchTable,
					CellDataType = DataType.TYPE_DATATABLE,
					ParameterName = "DT_HZNQYZZSFPB_FZJGXSSRQK"
				});
				// Dictionary.Add throws ArgumentException if this title is already a key, so the
				// method can run only once per page dictionary. The title serves as both the key
				// and the report name.
				listReport.Add("汇总纳税企业增值税分配表", new PrintPreviewEntity
				{
					ReportPath = text,
					CellEntities = list,
					ReportName = "汇总纳税企业增值税分配表"
				});
				result = listReport;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}
	}
}
