/*
 * Fills row "4" of the rdgM_SMALL_ZZSSBTESTZB grid from the sales input boxes, each group read
 * only when its checkbox is ticked, and rebuilds the exemption detail grids from their source
 * lists. GetYSHW takes one of two layouts depending on CheckIsOverStartMoney. In the first layout
 * it caps column 17 at a value chosen from columns 15 and 16. Any excess over that cap is taken
 * out of column 6 of ExemptionDetailGrid, starting from the highest ID. SetMainReportORowTColValue
 * applies the same cap and reduction to row "5", gated by CheckTaxReductionItem.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Markup;
namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
	public partial class UCSmallVATtestNew : UserControl, IComponentConnector, IStyleConnector
	{
		/// <summary>
		/// Sums the ticked input groups, writes them into row "4" and, unless CategoryCode is "03"
		/// with IsCurrentLimitFlag set, deletes the stored detail rows for ApplyKey and refills the
		/// exemption grids.
		/// </summary>
		private void GetYSHW()
		{
			try
			{
				double num = 0.0;
				double num2 = 0.0;
				double num3 = 0.0;
				double num4 = 0.0;
				double num5 = 0.0;
				double num6 = 0.0;
				double num7 = 0.0;
				double num8 = 0.0;
				double num9 = 0.0;
				bool? isChecked = this.CheckSalesInvoicedGoods3.IsChecked;
				if (isChecked.GetValueOrDefault() && isChecked.HasValue)
				{
					if (this.SalesGoodsInvoiceAmount.Text != "" && this.SalesGoodsInvoiceAmount.Text != "0.00")
					{
						num2 = Convert.ToDouble(this.SalesGoodsInvoiceAmount.Text);
					}
					if (this.SalesGoodsDeductionAmount.Text != "" && this.SalesGoodsDeductionAmount.Text != "0.00")
					{
						num3 = Convert.ToDouble(this.SalesGoodsDeductionAmount.Text);
					}
					if (this.SalesGoodsOtherAmount.Text != "" && this.SalesGoodsOtherAmount.Text != "0.00")
					{
						num4 = Convert.ToDouble(this.SalesGoodsOtherAmount.Text);
					}
				}
				isChecked = this.CheckSalesFixedAssets3.IsChecked;
				if (isChecked.GetValueOrDefault() && isChecked.HasValue)
				{
					if (this.FixedAssetInvoiceAmount3.Text != "" && this.FixedAssetInvoiceAmount3.Text != "0.00")
					{
						num5 = Convert.ToDouble(this.FixedAssetInvoiceAmount3.Text);
					}
					if (this.FixedAssetOtherAmount3.Text != "" && this.FixedAssetOtherAmount3.Text != "0.00")
					{
						num6 = Convert.ToDouble(this.FixedAssetOtherAmount3.Text);
					}
				}
				isChecked = this.CheckSalesExemptService.IsChecked;
				if (isChecked.GetValueOrDefault() && isChecked.HasValue && this.SalesExemptGoodsAmount.Text != "" && this.SalesExemptGoodsAmount.Text != "0.00")
				{
					num7 = Convert.ToDouble(this.SalesExemptGoodsAmount.Text);
				}
				isChecked = this.CheckSalesExportGoods.IsChecked;
				if (isChecked.GetValueOrDefault() && isChecked.HasValue)
				{
					if (this.TransferExportGoodsInvoiceAmount.Text != "" && this.TransferExportGoodsInvoiceAmount.Text != "0.00")
					{
						num8 = Convert.ToDouble(this.TransferExportGoodsInvoiceAmount.Text);
					}
					if (this.TransferExportGoodsOtherAmount.Text != "" && this.TransferExportGoodsOtherAmount.Text != "0.00")
					{
						num9 = Convert.ToDouble(this.TransferExportGoodsOtherAmount.Text);
					}
				}
				// Rows marked Delete are dropped from both sources. The rows of
				// listM_SMALLZNBS_JSXMsk are appended after the online grid rows, so their
				// position in list becomes their row index in the rebuilt grid.
				List<M_SMALLZNBS_JSXMEntity> list = (from p in this.ExemptionDetailOnlineGrid.DataSource
				where p.BES != BaseEntity.BaseEntityState.Delete
				select p).ToList<M_SMALLZNBS_JSXMEntity>();
				List<M_SMALLZNBS_MSXMEntity> list2 = (from p in this.ExemptionGridMSXMMX1Znsb.DataSource
				where p.BES != BaseEntity.BaseEntityState.Delete
				select p).ToList<M_SMALLZNBS_MSXMEntity>();
				List<M_SMALLZNBS_JSXMEntity> list3 = (from p in this.listM_SMALLZNBS_JSXMsk
				where p.BES != BaseEntity.BaseEntityState.Delete
				select p).ToList<M_SMALLZNBS_JSXMEntity>();
				foreach (M_SMALLZNBS_JSXMEntity current in list3)
				{
					list.Add(current);
				}
				// When true, column 0 gets the rounded sum of invoice, deduction and other amounts
				// (100 + 20 + 30 = 150), column 1 the deduction and column 2 the invoice amount.
				// Column 6 gets the fixed-asset sum and column 7 its invoice part.
				bool flag = this.CheckIsOverStartMoney();
				if (flag)
				{
					num = Math.Round(num2 + num3 + num4, 2, MidpointRounding.AwayFromZero);
					this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(num.ToString(), "4", "0", true, true);
					this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(num3.ToString(), "4", "1", true, true);
					this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(num2.ToString(), "4", "2", true, true);
					num = 0.0;
					num = Math.Round(num5 + num6, 2, MidpointRounding.AwayFromZero);
					this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(num.ToString(), "4", "6", true, true);
					this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(num5.ToString(), "4", "7", true, true);
					// The detail grid is cleared and refilled row by row from list. Columns 1 to 4
					// and 6 are copied, so column 6 starts at each row's own BQSJDJSE before any
					// cap is applied.
					if (this.CategoryCode != "03" || !this.IsCurrentLimitFlag)
					{
						ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(this.ApplyKey);
						this.ExemptionDetailGrid.DataSource.Clear();
						this.ExemptionDetailGrid.Refresh();
						for (int i = 0; i < list.Count; i++)
						{
							this.ExemptionDetailGrid.AddRow();
							this.ExemptionDetailGrid.SetCellValue(list[i].JSXZDM, "1", i.ToString(), true, true);
							this.ExemptionDetailGrid.SetCellValue(list[i].JSXZMC, "2", i.ToString(), true, true);
							this.ExemptionDetailGrid.SetCellValue(list[i].QCYE, "3", i.ToString(), true, true);
							this.ExemptionDetailGrid.SetCellValue(list[i].BQFSE, "4", i.ToString(), true, true);
							this.ExemptionDetailGrid.SetCellValue(list[i].BQSJDJSE, "6", i.ToString(), true, true);
						}
						double num10 = 0.0;
						double num11 = 0.0;
						double num12 = 0.0;
						double num13 = 0.0;
						double num14 = 0.0;
						double num15 = 0.0;
						if (this.txtJSHJBQSJDJSE.Text != "")
						{
							num12 = Convert.ToDouble(this.txtJSHJBQSJDJSE.Text);
						}
						if (this.Txtsksbjsxmbqsjdjsehj.Text != "")
						{
							num11 = Convert.ToDouble(this.Txtsksbjsxmbqsjdjsehj.Text);
						}
						// num10 is the rounded sum of the two text boxes. It is read after the
						// grid refill, and it is the amount compared with the cap below.
						num10 = Math.Round(num12 + num11, 2, MidpointRounding.AwayFromZero);
						if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "15", false)))
						{
							num13 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "15", false));
						}
						if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "16", false)))
						{
							num14 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "16", false));
						}
						// The cap is chosen from columns 15 and 16 the same way as in
						// SetMainReportORowTColValue.
						if (Math.Abs(num13) >= Math.Abs(num14))
						{
							if (num13 < 0.0 && num14 < 0.0)
							{
								num15 = num14;
							}
							else if (num13 >= 0.0 && num14 >= 0.0)
							{
								num15 = num13;
							}
							else
							{
								if (num13 > 0.0)
								{
									num15 = num13;
								}
								if (num14 > 0.0)
								{
									num15 = num14;
								}
							}
						}
						else if (num13 < 0.0 && num14 < 0.0)
						{
							num15 = num13;
						}
						else if (num13 >= 0.0 && num14 >= 0.0)
						{
							num15 = num14;
						}
						else
						{
							if (num13 > 0.0)
							{
								num15 = num13;
							}
							if (num14 > 0.0)
							{
								num15 = num14;
							}
						}
						// Above the cap, column 17 takes the cap and the excess is removed from
						// column 6; otherwise column 17 takes the full total.
						if (num10 > num15)
						{
							this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(num15.ToString(), "4", "17", true, true);
							List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> list4 = (from p in this.ExemptionDetailGrid.DataSource
							where p.BES != BaseEntity.BaseEntityState.Delete
							select p).ToList<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>();
							list4 = (from p in list4
							orderby p.ID descending
							select p).ToList<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>();
							double num17 = num10 - num15;
							// Rows go from the highest ID down, and each is addressed at row index
							// ID - 1. Rows fully absorbed are set to "0" until one row exceeds
							// what is left and is reduced by that remainder. Example: total 1000,
							// cap 700, excess 300; ID 3 holds 200 and goes to 0, leaving 100; ID 2
							// holds 250 and becomes 150.
							for (int j = 0; j < list4.Count; j++)
							{
								double num18 = 0.0;
								if (!string.IsNullOrEmpty(list4[j].BQSJDJSE))
								{
									num18 = Convert.ToDouble(list4[j].BQSJDJSE);
								}
								if (num18 > num17)
								{
									double num19 = num18 - num17;
									this.ExemptionDetailGrid.SetCellValue(num19.ToString(), "6", (list4[j].ID - 1).ToString(), true, true);
									break;
								}
								num17 -= num18;
								this.ExemptionDetailGrid.SetCellValue("0", "6", (list4[j].ID - 1).ToString(), true, true);
							}
						}
						else
						{
							this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(num10.ToString(), "4", "17", true, true);
						}
					}
				}
				else
				{
					// In this layout columns 0 and 1 both get the deduction amount. The invoice,
					// other and fixed-asset amounts are summed into column 10 when IsGtFlag is set
					// and into column 9 when IsMicroEnterprise is set.
					this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(num3.ToString(), "4", "0", true, true);
					this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(num3.ToString(), "4", "1", true, true);
					num = 0.0;
					num = Math.Round(num2 + num4 + num5 + num6, 2, MidpointRounding.AwayFromZero);
					if (this.IsGtFlag)
					{
						this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(num.ToString(), "4", "10", true, true);
					}
					if (this.IsMicroEnterprise)
					{
						this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(num.ToString(), "4", "9", true, true);
					}
					// Column 17 is forced to 0 here, so no cap or reduction runs. The refilled
					// detail rows get "0" in column 6 rather than their source value.
					this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "4", "17", true, true);
					if (this.CategoryCode != "03" || !this.IsCurrentLimitFlag)
					{
						ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(this.ApplyKey);
						this.ExemptionDetailGrid.DataSource.Clear();
						this.ExemptionDetailGrid.Refresh();
						for (int k = 0; k < list.Count; k++)
						{
							this.ExemptionDetailGrid.AddRow();
							this.ExemptionDetailGrid.SetCellValue(list[k].JSXZDM, "1", k.ToString(), true, true);
							this.ExemptionDetailGrid.SetCellValue(list[k].JSXZMC, "2", k.ToString(), true, true);
							this.ExemptionDetailGrid.SetCellValue(list[k].QCYE, "3", k.ToString(), true, true);
							this.ExemptionDetailGrid.SetCellValue(list[k].BQFSE, "4", k.ToString(), true, true);
							this.ExemptionDetailGrid.SetCellValue("0", "6", k.ToString(), true, true);
						}
					}
					// Runs after the detail refill and regardless of it, clearing column 2 only
					// for the IsMicroEnterprise case.
					if (this.IsMicroEnterprise)
					{
						this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "4", "2", true, true);
					}
				}
				// Column 11 is written only outside category "03", so there row "4" column 11
				// keeps its earlier value.
				if (this.CategoryCode != "03")
				{
					this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(num7.ToString(), "4", "11", true, true);
				}
				num = 0.0;
				// Export amounts are written in both layouts. Column 12 gets the rounded invoice
				// plus other sum, and column 13 the invoice part alone.
				num = Math.Round(num8 + num9, 2, MidpointRounding.AwayFromZero);
				this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(num.ToString(), "4", "12", true, true);
				this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(num8.ToString(), "4", "13", true, true);
				// Same gate as the JSXM refill. ExemptionGridMSXMMX1 is emptied and rebuilt from
				// list2, while ExemptionGridMSXMMX2 keeps its rows and only rows whose XM equals
				// the literal have their amount fields reset to "0".
				if (this.CategoryCode != "03" || !this.IsCurrentLimitFlag)
				{
					ServerConfigManager.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1CZWDBH(this.ApplyKey);
					this.ExemptionGridMSXMMX1.DataSource.Clear();
					this.ExemptionGridMSXMMX1.Refresh();
					ServerConfigManager.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2CZWDBH(this.ApplyKey);
					for (int l = 0; l < this.ExemptionGridMSXMMX2.DataSource.Count; l++)
					{
						if (this.ExemptionGridMSXMMX2.DataSource[l].XM == "合计")
						{
							this.ExemptionGridMSXMMX2.DataSource[l].JXSE = "0";
							this.ExemptionGridMSXMMX2.DataSource[l].KCHMSXSE = "0";
							this.ExemptionGridMSXMMX2.DataSource[l].MSE = "0";
							this.ExemptionGridMSXMMX2.DataSource[l].MZXSE = "0";
							this.ExemptionGridMSXMMX2.DataSource[l].SJKCJE = "0";
							this.ExemptionGridMSXMMX2.DataSource[l].MSE = "0";
						}
					}
					// Only columns 1 to 4 of each MSXM row are copied, in list2 order after
					// deleted rows were filtered out.
					for (int m = 0; m < list2.Count; m++)
					{
						this.ExemptionGridMSXMMX1.AddRow();
						this.ExemptionGridMSXMMX1.SetCellValue(list2[m].MSXZDM, "1", m.ToString(), true, true);
						this.ExemptionGridMSXMMX1.SetCellValue(list2[m].MSXZMC, "2", m.ToString(), true, true);
						this.ExemptionGridMSXMMX1.SetCellValue(list2[m].MZXSE, "3", m.ToString(), true, true);
						this.ExemptionGridMSXMMX1.SetCellValue(list2[m].SJKCJE, "4", m.ToString(), true, true);
					}
				}
			}
			catch (Exception innerException)
			{
				throw innerException;
			}
		}
		/// <summary>
		/// Applies the column 17 cap to row "5" and takes any excess out of column 6 of
		/// ExemptionDetailGrid, reading that grid as it currently stands.
		/// </summary>
		private void SetMainReportORowTColValue()
		{
			bool? isChecked = this.CheckTaxReductionItem.IsChecked;
			// Unlike the checks in GetYSHW, a null IsChecked passes here; only an explicit false
			// skips to writing "0" in column 17.
			if (isChecked.GetValueOrDefault() || !isChecked.HasValue)
			{
				List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> list3 = null;
				double num = 0.0;
				double num2 = 0.0;
				double num3 = 0.0;
				double num4 = 0.0;
				double num5 = 0.0;
				double num6 = 0.0;
				if (this.txtJSHJBQSJDJSE.Text != "")
				{
					num3 = Convert.ToDouble(this.txtJSHJBQSJDJSE.Text);
				}
				if (this.Txtsksbjsxmbqsjdjsehj.Text != "")
				{
					num2 = Convert.ToDouble(this.Txtsksbjsxmbqsjdjsehj.Text);
				}
				num = Math.Round(num3 + num2, 2, MidpointRounding.AwayFromZero);
				if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "15", false)))
				{
					num4 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "15", false));
				}
				if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16", false)))
				{
					num5 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16", false));
				}
				// The branches amount to taking the larger of columns 15 and 16. With 300 and -500
				// the mixed-sign case gives 300. With -200 and -500, both negative, it gives -200.
				// With 0 and -50, no value is above zero, so num6 stays 0.0, which is also the
				// larger.
				if (Math.Abs(num4) >= Math.Abs(num5))
				{
					if (num4 < 0.0 && num5 < 0.0)
					{
						num6 = num5;
					}
					else if (num4 >= 0.0 && num5 >= 0.0)
					{
						num6 = num4;
					}
					else
					{
						if (num4 > 0.0)
						{
							num6 = num4;
						}
						if (num5 > 0.0)
						{
							num6 = num5;
						}
					}
				}
				else if (num4 < 0.0 && num5 < 0.0)
				{
					num6 = num4;
				}
				else if (num4 >= 0.0 && num5 >= 0.0)
				{
					num6 = num5;
				}
				else
				{
					if (num4 > 0.0)
					{
						num6 = num4;
					}
					if (num5 > 0.0)
					{
						num6 = num5;
					}
				}
				double num8 = 0.0;
				// A negative cap makes any non-negative total exceed it, so the excess becomes
				// larger than the total itself.
				if (num > num6)
				{
					this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(num6.ToString(), "5", "17", true, true);
					list3 = (from p in this.ExemptionDetailGrid.DataSource
					where p.BES != BaseEntity.BaseEntityState.Delete
					select p).ToList<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>();
					list3 = (from p in list3
					orderby p.ID descending
					select p).ToList<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>();
					num8 = num - num6;
					// Same walk as in GetYSHW, highest ID first at row index ID - 1. A row equal
					// to the remaining excess is zeroed, and the next row is then rewritten with
					// its own value minus 0.
					for (int i = 0; i < list3.Count; i++)
					{
						double num9 = 0.0;
						if (!string.IsNullOrEmpty(list3[i].BQSJDJSE))
						{
							num9 = Convert.ToDouble(list3[i].BQSJDJSE);
						}
						if (num9 > num8)
						{
							double num10 = num9 - num8;
							this.ExemptionDetailGrid.SetCellValue(num10.ToString(), "6", (list3[i].ID - 1).ToString(), true, true);
							// The method ends at the first row that only partly absorbs the
							// excess. If every row is zeroed, any excess still left is simply
							// dropped by the return that follows.
							return;
						}
						num8 -= num9;
						this.ExemptionDetailGrid.SetCellValue("0", "6", (list3[i].ID - 1).ToString(), true, true);
					}
					return;
				}
				this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(num.ToString(), "5", "17", true, true);
				return;
			}
			else
			{
				// Reached only when the checkbox is explicitly unchecked.
				this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "17", true, true);
			}
		}
	}
}
