/*
 * Reacts to edits in the report's grid text boxes by splitting each box's Name on underscores.
 * Segment 1 is the first cell index, segment 2 the second cell index and segment 3 a code that
 * picks the grid and its rule. CellValueChange resets the report status and applies that grid's
 * rule for clearing, zeroing, locking or filling nearby cells, then calls Getsum. CellLostFocus
 * only refreshes totals for two grid codes. Both handlers show any exception through
 * Common.ShowSystemErrorMesssgeBoxMibeto and return null, and the worker completion handler ends
 * the loading phase.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace Mibeto.KJPT.Client.AssetReport
{
	public partial class DeclarationReportControl : UserControl
	{
		/// <summary>
		/// Runs when the report-loading BackgroundWorker completes: it closes the loading window
		/// ldwindow and sets IsLoadingOver to true; the completion arguments in e are not read
		/// here.
		/// </summary>
		private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{			
				ldwindow.Close();
				// Set only after Close returns; if Close throws, IsLoadingOver is left as it was
				// and the catch closes the window again before showing the error.
				IsLoadingOver = true;
			}
			catch (Exception ex2)
			{
				ldwindow.Close();
				Common.ShowSystemErrorMesssgeBoxMibeto(ex2);
			}
		}

		/// <summary>
		/// Runs when a grid text box loses focus and refreshes totals for two grid codes. The Name
		/// needs at least four underscore-separated segments, e.g. "x_9_4_MGN2016CYFXX"; a shorter
		/// Name makes the index access throw, which the catch turns into an error box.
		/// </summary>
		public bool? CellLostFocus(object sender, EventArgs e)
		{
			bool? result;
			try
			{
				// A sender that is not a TextBox gives null here, so reading Text throws and is
				// reported by the catch rather than skipped.
				TextBox textBox = sender as TextBox;
				if (textBox.Text != null)
				{
					_ = textBox.Name.Split(new char[]
					{
						'_'
					})[2];
					// Segment 1 is the first cell index, the same segment that CellValueChange
					// holds in text2.
					string text = textBox.Name.Split(new char[]
					{
						'_'
					})[1];
					// Segment 3 is the grid code that decides which total, if any, is refreshed.
					string text2 = textBox.Name.Split(new char[]
					{
						'_'
					})[3];
					if (text2 != null)
					{
						if (!(text2 == "MGN2016CYFXX"))
						{
							if (text2 == "MGN2016QYTZQK")
							{
								// Any cell of the QYTZQK grid losing focus refreshes Get10000Sum,
								// as every edit to that grid also does in CellValueChange.
								Get10000Sum();
							}
						}
						else
						{
							// Only first indices 9, 12 and 15 of the CYFXX grid feed GetG100000.
							// Leaving "x_12_4_MGN2016CYFXX" recomputes it, while
							// "x_2_4_MGN2016CYFXX" does not.
							if (text == "9" || text == "12" || text == "15")
							{
								GetG100000();
							}
						}
					}
				}
				// Every path, including the catch, returns null, so callers get no true or false
				// from this handler.
				result = null;
			}
			catch (Exception ex)
			{
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Handles a change in any grid text box. It resets the status first, then takes segment 1
		/// (text2, first cell index), segment 2 (text, second cell index) and segment 3 (the grid
		/// code) from the Name. It runs that grid's rule and finally calls Getsum. Returns null on
		/// every path.
		/// </summary>
		public bool? CellValueChange(object sender, EventArgs e)
		{
			bool? result;
			try
			{
				// Runs before the sender is checked, so even a non-TextBox sender sets
				// reportStatus to "0" and passes "0" to ChangeButtonStatus.
				reportStatus = "0";
				ChangeButtonStatus("0");
				TextBox textBox = sender as TextBox;
				// For a non-TextBox sender, every grid rule and the Getsum call are skipped.
				if (textBox != null)
				{
					string text = textBox.Name.Split(new char[]
					{
						'_'
					})[2];
					string text2 = textBox.Name.Split(new char[]
					{
						'_'
					})[1];
					string text3 = textBox.Name.Split(new char[]
					{
						'_'
					})[3];
					string a;
					// The chain of negated tests dispatches on the grid code. Each code's branch
					// sits in the else of its own test, so the code tested first (QYNBXX) has its
					// branch at the bottom and the last one (RTZJ2) sits innermost.
					if ((a = text3) != null)
					{
						if (!(a == "MGN2016QYNBXX"))
						{
							if (!(a == "MGN2016CYFXX"))
							{
								if (!(a == "MGN2016G112000JWGLFXXB"))
								{
									if (!(a == "MGN2016RTZJ"))
									{
										if (!(a == "MGN2016QYTZQK"))
										{
											if (!(a == "MGN2016YXZC"))
											{
												if (!(a == "MGN2016WXZC"))
												{
													if (!(a == "MGN2016YXZCSY"))
													{
														if (!(a == "MGN2016WXZCSY"))
														{
															if (!(a == "MGN2016JYZCJY"))
															{
																if (!(a == "MGN2016GLLW"))
																{
																	if (a == "MGN2016RTZJ2")
																	{
																		// RTZJ2 on FinancingDetailGrid: when the cell at
																		// first index 2 is emptied, the cells at indices 3
																		// and 4 in the same position are cleared. With text2
																		// "2", Convert.ToUInt32("2") + 1 gives "3" and + 2
																		// gives "4".
																		if (text2 == "2")
																		{
																			string cellValue = FinancingDetailGrid.GetCellValue((Convert.ToUInt32(text2) + 1u).ToString(), text, true);
																			string cellValue2 = FinancingDetailGrid.GetCellValue(text2, text, true);
																			if (cellValue2 == null || cellValue2 == "")
																			{
																				// Clearing happens only if the index-3 read returned
																				// non-null; a non-empty index-2 cell leaves indices
																				// 3 and 4 untouched.
																				if (cellValue != null)
																				{
																					FinancingDetailGrid.SetCellValue("", (Convert.ToUInt32(text2) + 1u).ToString(), text, true, true);
																					FinancingDetailGrid.SetCellValue("", (Convert.ToUInt32(text2) + 2u).ToString(), text, true, true);
																				}
																			}
																		}
																	}
																}
																else
																{
																	// GLLW on LaborGrid. When the cell at first index 3
																	// is emptied, index 4 is cleared and gets a tooltip
																	// asking the user to double-click the cell to
																	// choose. Index 5 is then set to "0.00" and locked.
																	// When index 3 holds a value, index 5 (3 + 2) is
																	// unlocked instead.
																	if (text2 == "3")
																	{
																		LaborGrid.GetCellValue((Convert.ToUInt32(text2) + 1u).ToString(), text, true);
																		string cellValue = LaborGrid.GetCellValue(text2, text, true);
																		if (cellValue == null || cellValue == "")
																		{
																			LaborGrid.SetCellValue("", "4", text, true, true);
																			LaborGrid.SetCellValue("0.00", "5", text, true, true);
																			LaborGrid.SetCellIsReadOnly("5", text, true);
																			LaborGrid.SetCellBackground("2", "27", System.Windows.Media.Colors.LightBlue);
																			LaborGrid.SetCellTooltip("4", text, "请双击单元格选择");
																		}
																		else
																		{
																			// Unlocks index 5 at the edited position. For
																			// positions 5, 12, 20 and 27 the block checks below
																			// run afterwards and can lock it again: editing
																			// ("3","5") unlocks ("5","5"), but if any of
																			// ("3","0") to ("3","4") is empty, the first check
																			// locks it and writes "0.00".
																			LaborGrid.SetCellIsReadOnly((Convert.ToUInt32(text2) + 2u).ToString(), text, false);
																			LaborGrid.SetCellBackground((Convert.ToUInt32(text2) + 2u).ToString(), "27", System.Windows.Media.Colors.White);
																		}
																		// Each of the four checks gates one index-5 cell on
																		// a block of five index-3 cells. The gated cell is
																		// editable only when all five are non-empty;
																		// otherwise it is locked and reset to "0.00". This
																		// block covers positions 0 to 4 and gates position
																		// 5.
																		if (!string.IsNullOrEmpty(LaborGrid.GetCellValue("3", "0", true)) && !string.IsNullOrEmpty(LaborGrid.GetCellValue("3", "1", true)) && !string.IsNullOrEmpty(LaborGrid.GetCellValue("3", "2", true)) && !string.IsNullOrEmpty(LaborGrid.GetCellValue("3", "3", true)) && !string.IsNullOrEmpty(LaborGrid.GetCellValue("3", "4", true)))
																		{
																			LaborGrid.SetCellIsReadOnly("5", "5", false);
																		}
																		else
																		{
																			LaborGrid.SetCellIsReadOnly("5", "5", true);
																			LaborGrid.SetCellValue("0.00", "5", "5", true, true);
																		}
																		// Positions 7 to 11 gate position 12. If index 3 is
																		// filled at 7, 8, 10 and 11 but empty at 9, cell
																		// ("5","12") becomes read-only with "0.00". Position
																		// 6 belongs to no block.
																		if (!string.IsNullOrEmpty(LaborGrid.GetCellValue("3", "7", true)) && !string.IsNullOrEmpty(LaborGrid.GetCellValue("3", "8", true)) && !string.IsNullOrEmpty(LaborGrid.GetCellValue("3", "9", true)) && !string.IsNullOrEmpty(LaborGrid.GetCellValue("3", "10", true)) && !string.IsNullOrEmpty(LaborGrid.GetCellValue("3", "11", true)))
																		{
																			LaborGrid.SetCellIsReadOnly("5", "12", false);
																		}
																		else
																		{
																			LaborGrid.SetCellIsReadOnly("5", "12", true);
																			LaborGrid.SetCellValue("0.00", "5", "12", true, true);
																		}
																		// Positions 15 to 19 gate position 20; positions 13
																		// and 14 belong to no block.
																		if (!string.IsNullOrEmpty(LaborGrid.GetCellValue("3", "15", true)) && !string.IsNullOrEmpty(LaborGrid.GetCellValue("3", "16", true)) && !string.IsNullOrEmpty(LaborGrid.GetCellValue("3", "17", true)) && !string.IsNullOrEmpty(LaborGrid.GetCellValue("3", "18", true)) && !string.IsNullOrEmpty(LaborGrid.GetCellValue("3", "19", true)))
																		{
																			LaborGrid.SetCellIsReadOnly("5", "20", false);
																		}
																		else
																		{
																			LaborGrid.SetCellIsReadOnly("5", "20", true);
																			LaborGrid.SetCellValue("0.00", "5", "20", true, true);
																		}
																		// Positions 22 to 26 gate position 27, the last
																		// block; position 21 belongs to no block.
																		if (!string.IsNullOrEmpty(LaborGrid.GetCellValue("3", "22", true)) && !string.IsNullOrEmpty(LaborGrid.GetCellValue("3", "23", true)) && !string.IsNullOrEmpty(LaborGrid.GetCellValue("3", "24", true)) && !string.IsNullOrEmpty(LaborGrid.GetCellValue("3", "25", true)) && !string.IsNullOrEmpty(LaborGrid.GetCellValue("3", "26", true)))
																		{
																			LaborGrid.SetCellIsReadOnly("5", "27", false);
																		}
																		else
																		{
																			LaborGrid.SetCellIsReadOnly("5", "27", true);
																			LaborGrid.SetCellValue("0.00", "5", "27", true, true);
																		}
																	}
																}
															}
															else
															{
																// JYZCJY on ReportGridG106000 applies the LaborGrid
																// rule with the same indices. The six copies of this
																// rule are written out separately, so a change to
																// one leaves the others as they are.
																if (text2 == "3")
																{
																	ReportGridG106000.GetCellValue((Convert.ToUInt32(text2) + 1u).ToString(), text, true);
																	string cellValue = ReportGridG106000.GetCellValue(text2, text, true);
																	if (cellValue == null || cellValue == "")
																	{
																		ReportGridG106000.SetCellValue("", "4", text, true, true);
																		ReportGridG106000.SetCellValue("0.00", "5", text, true, true);
																		ReportGridG106000.SetCellIsReadOnly("5", text, true);
																		ReportGridG106000.SetCellBackground("2", "27", System.Windows.Media.Colors.LightBlue);
																		ReportGridG106000.SetCellTooltip("4", text, "请双击单元格选择");
																	}
																	else
																	{
																		ReportGridG106000.SetCellIsReadOnly((Convert.ToUInt32(text2) + 2u).ToString(), text, false);
																		ReportGridG106000.SetCellBackground((Convert.ToUInt32(text2) + 2u).ToString(), "27", System.Windows.Media.Colors.White);
																	}
																	// Same four five-cell blocks as in the LaborGrid
																	// branch, gating positions 5, 12, 20 and 27 at first
																	// index 5 of this grid.
																	if (!string.IsNullOrEmpty(ReportGridG106000.GetCellValue("3", "0", true)) && !string.IsNullOrEmpty(ReportGridG106000.GetCellValue("3", "1", true)) && !string.IsNullOrEmpty(ReportGridG106000.GetCellValue("3", "2", true)) && !string.IsNullOrEmpty(ReportGridG106000.GetCellValue("3", "3", true)) && !string.IsNullOrEmpty(ReportGridG106000.GetCellValue("3", "4", true)))
																	{
																		ReportGridG106000.SetCellIsReadOnly("5", "5", false);
																	}
																	else
																	{
																		ReportGridG106000.SetCellIsReadOnly("5", "5", true);
																		ReportGridG106000.SetCellValue("0.00", "5", "5", true, true);
																	}
																	if (!string.IsNullOrEmpty(ReportGridG106000.GetCellValue("3", "7", true)) && !string.IsNullOrEmpty(ReportGridG106000.GetCellValue("3", "8", true)) && !string.IsNullOrEmpty(ReportGridG106000.GetCellValue("3", "9", true)) && !string.IsNullOrEmpty(ReportGridG106000.GetCellValue("3", "10", true)) && !string.IsNullOrEmpty(ReportGridG106000.GetCellValue("3", "11", true)))
																	{
																		ReportGridG106000.SetCellIsReadOnly("5", "12", false);
																	}
																	else
																	{
																		ReportGridG106000.SetCellIsReadOnly("5", "12", true);
																		ReportGridG106000.SetCellValue("0.00", "5", "12", true, true);
																	}
																	if (!string.IsNullOrEmpty(ReportGridG106000.GetCellValue("3", "15", true)) && !string.IsNullOrEmpty(ReportGridG106000.GetCellValue("3", "16", true)) && !string.IsNullOrEmpty(ReportGridG106000.GetCellValue("3", "17", true)) && !string.IsNullOrEmpty(ReportGridG106000.GetCellValue("3", "18", true)) && !string.IsNullOrEmpty(ReportGridG106000.GetCellValue("3", "19", true)))
																	{
																		ReportGridG106000.SetCellIsReadOnly("5", "20", false);
																	}
																	else
																	{
																		ReportGridG106000.SetCellIsReadOnly("5", "20", true);
																		ReportGridG106000.SetCellValue("0.00", "5", "20", true, true);
																	}
																	if (!string.IsNullOrEmpty(ReportGridG106000.GetCellValue("3", "22", true)) && !string.IsNullOrEmpty(ReportGridG106000.GetCellValue("3", "23", true)) && !string.IsNullOrEmpty(ReportGridG106000.GetCellValue("3", "24", true)) && !string.IsNullOrEmpty(ReportGridG106000.GetCellValue("3", "25", true)) && !string.IsNullOrEmpty(ReportGridG106000.GetCellValue("3", "26", true)))
																	{
																		ReportGridG106000.SetCellIsReadOnly("5", "27", false);
																	}
																	else
																	{
																		ReportGridG106000.SetCellIsReadOnly("5", "27", true);
																		ReportGridG106000.SetCellValue("0.00", "5", "27", true, true);
																	}
																}
															}
														}
														else
														{
															// WXZCSY on ReportGridG105000: the same index-3,
															// index-4 and index-5 rule and the same four gating
															// blocks as the LaborGrid branch.
															if (text2 == "3")
															{
																ReportGridG105000.GetCellValue((Convert.ToUInt32(text2) + 1u).ToString(), text, true);
																string cellValue = ReportGridG105000.GetCellValue(text2, text, true);
																if (cellValue == null || cellValue == "")
																{
																	ReportGridG105000.SetCellValue("", "4", text, true, true);
																	ReportGridG105000.SetCellValue("0.00", "5", text, true, true);
																	ReportGridG105000.SetCellIsReadOnly("5", text, true);
																	ReportGridG105000.SetCellBackground("2", "27", System.Windows.Media.Colors.LightBlue);
																	ReportGridG105000.SetCellTooltip("4", text, "请双击单元格选择");
																}
																else
																{
																	ReportGridG105000.SetCellIsReadOnly((Convert.ToUInt32(text2) + 2u).ToString(), text, false);
																	ReportGridG105000.SetCellBackground((Convert.ToUInt32(text2) + 2u).ToString(), "27", System.Windows.Media.Colors.White);
																}
																if (!string.IsNullOrEmpty(ReportGridG105000.GetCellValue("3", "0", true)) && !string.IsNullOrEmpty(ReportGridG105000.GetCellValue("3", "1", true)) && !string.IsNullOrEmpty(ReportGridG105000.GetCellValue("3", "2", true)) && !string.IsNullOrEmpty(ReportGridG105000.GetCellValue("3", "3", true)) && !string.IsNullOrEmpty(ReportGridG105000.GetCellValue("3", "4", true)))
																{
																	ReportGridG105000.SetCellIsReadOnly("5", "5", false);
																}
																else
																{
																	ReportGridG105000.SetCellIsReadOnly("5", "5", true);
																	ReportGridG105000.SetCellValue("0.00", "5", "5", true, true);
																}
																if (!string.IsNullOrEmpty(ReportGridG105000.GetCellValue("3", "7", true)) && !string.IsNullOrEmpty(ReportGridG105000.GetCellValue("3", "8", true)) && !string.IsNullOrEmpty(ReportGridG105000.GetCellValue("3", "9", true)) && !string.IsNullOrEmpty(ReportGridG105000.GetCellValue("3", "10", true)) && !string.IsNullOrEmpty(ReportGridG105000.GetCellValue("3", "11", true)))
																{
																	ReportGridG105000.SetCellIsReadOnly("5", "12", false);
																}
																else
																{
																	ReportGridG105000.SetCellIsReadOnly("5", "12", true);
																	ReportGridG105000.SetCellValue("0.00", "5", "12", true, true);
																}
																if (!string.IsNullOrEmpty(ReportGridG105000.GetCellValue("3", "15", true)) && !string.IsNullOrEmpty(ReportGridG105000.GetCellValue("3", "16", true)) && !string.IsNullOrEmpty(ReportGridG105000.GetCellValue("3", "17", true)) && !string.IsNullOrEmpty(ReportGridG105000.GetCellValue("3", "18", true)) && !string.IsNullOrEmpty(ReportGridG105000.GetCellValue("3", "19", true)))
																{
																	ReportGridG105000.SetCellIsReadOnly("5", "20", false);
																}
																else
																{
																	ReportGridG105000.SetCellIsReadOnly("5", "20", true);
																	ReportGridG105000.SetCellValue("0.00", "5", "20", true, true);
																}
																if (!string.IsNullOrEmpty(ReportGridG105000.GetCellValue("3", "22", true)) && !string.IsNullOrEmpty(ReportGridG105000.GetCellValue("3", "23", true)) && !string.IsNullOrEmpty(ReportGridG105000.GetCellValue("3", "24", true)) && !string.IsNullOrEmpty(ReportGridG105000.GetCellValue("3", "25", true)) && !string.IsNullOrEmpty(ReportGridG105000.GetCellValue("3", "26", true)))
																{
																	ReportGridG105000.SetCellIsReadOnly("5", "27", false);
																}
																else
																{
																	ReportGridG105000.SetCellIsReadOnly("5", "27", true);
																	ReportGridG105000.SetCellValue("0.00", "5", "27", true, true);
																}
															}
														}
													}
													else
													{
														// YXZCSY on ReportGridG104000: the same index-3,
														// index-4 and index-5 rule and the same four gating
														// blocks as the LaborGrid branch.
														if (text2 == "3")
														{
															ReportGridG104000.GetCellValue((Convert.ToUInt32(text2) + 1u).ToString(), text, true);
															string cellValue = ReportGridG104000.GetCellValue(text2, text, true);
															if (cellValue == null || cellValue == "")
															{
																ReportGridG104000.SetCellValue("", "4", text, true, true);
																ReportGridG104000.SetCellValue("0.00", "5", text, true, true);
																ReportGridG104000.SetCellIsReadOnly("5", text, true);
																ReportGridG104000.SetCellBackground("2", "27", System.Windows.Media.Colors.LightBlue);
																ReportGridG104000.SetCellTooltip("4", text, "请双击单元格选择");
															}
															else
															{
																ReportGridG104000.SetCellIsReadOnly((Convert.ToUInt32(text2) + 2u).ToString(), text, false);
																ReportGridG104000.SetCellBackground((Convert.ToUInt32(text2) + 2u).ToString(), "27", System.Windows.Media.Colors.White);
															}
															if (!string.IsNullOrEmpty(ReportGridG104000.GetCellValue("3", "0", true)) && !string.IsNullOrEmpty(ReportGridG104000.GetCellValue("3", "1", true)) && !string.IsNullOrEmpty(ReportGridG104000.GetCellValue("3", "2", true)) && !string.IsNullOrEmpty(ReportGridG104000.GetCellValue("3", "3", true)) && !string.IsNullOrEmpty(ReportGridG104000.GetCellValue("3", "4", true)))
															{
																ReportGridG104000.SetCellIsReadOnly("5", "5", false);
															}
															else
															{
																ReportGridG104000.SetCellIsReadOnly("5", "5", true);
																ReportGridG104000.SetCellValue("0.00", "5", "5", true, true);
															}
															if (!string.IsNullOrEmpty(ReportGridG104000.GetCellValue("3", "7", true)) && !string.IsNullOrEmpty(ReportGridG104000.GetCellValue("3", "8", true)) && !string.IsNullOrEmpty(ReportGridG104000.GetCellValue("3", "9", true)) && !string.IsNullOrEmpty(ReportGridG104000.GetCellValue("3", "10", true)) && !string.IsNullOrEmpty(ReportGridG104000.GetCellValue("3", "11", true)))
															{
																ReportGridG104000.SetCellIsReadOnly("5", "12", false);
															}
															else
															{
																ReportGridG104000.SetCellIsReadOnly("5", "12", true);
																ReportGridG104000.SetCellValue("0.00", "5", "12", true, true);
															}
															if (!string.IsNullOrEmpty(ReportGridG104000.GetCellValue("3", "15", true)) && !string.IsNullOrEmpty(ReportGridG104000.GetCellValue("3", "16", true)) && !string.IsNullOrEmpty(ReportGridG104000.GetCellValue("3", "17", true)) && !string.IsNullOrEmpty(ReportGridG104000.GetCellValue("3", "18", true)) && !string.IsNullOrEmpty(ReportGridG104000.GetCellValue("3", "19", true)))
															{
																ReportGridG104000.SetCellIsReadOnly("5", "20", false);
															}
															else
															{
																ReportGridG104000.SetCellIsReadOnly("5", "20", true);
																ReportGridG104000.SetCellValue("0.00", "5", "20", true, true);
															}
															if (!string.IsNullOrEmpty(ReportGridG104000.GetCellValue("3", "22", true)) && !string.IsNullOrEmpty(ReportGridG104000.GetCellValue("3", "23", true)) && !string.IsNullOrEmpty(ReportGridG104000.GetCellValue("3", "24", true)) && !string.IsNullOrEmpty(ReportGridG104000.GetCellValue("3", "25", true)) && !string.IsNullOrEmpty(ReportGridG104000.GetCellValue("3", "26", true)))
															{
																ReportGridG104000.SetCellIsReadOnly("5", "27", false);
															}
															else
															{
																ReportGridG104000.SetCellIsReadOnly("5", "27", true);
																ReportGridG104000.SetCellValue("0.00", "5", "27", true, true);
															}
														}
													}
												}
												else
												{
													// WXZC on ReportGridG103000: the same index-3,
													// index-4 and index-5 rule and the same four gating
													// blocks as the LaborGrid branch.
													if (text2 == "3")
													{
														ReportGridG103000.GetCellValue((Convert.ToUInt32(text2) + 1u).ToString(), text, true);
														string cellValue = ReportGridG103000.GetCellValue(text2, text, true);
														if (cellValue == null || cellValue == "")
														{
															ReportGridG103000.SetCellValue("", "4", text, true, true);
															ReportGridG103000.SetCellValue("0.00", "5", text, true, true);
															ReportGridG103000.SetCellIsReadOnly("5", text, true);
															ReportGridG103000.SetCellBackground("2", "27", System.Windows.Media.Colors.LightBlue);
															ReportGridG103000.SetCellTooltip("4", text, "请双击单元格选择");
														}
														else
														{
															ReportGridG103000.SetCellIsReadOnly((Convert.ToUInt32(text2) + 2u).ToString(), text, false);
															ReportGridG103000.SetCellBackground((Convert.ToUInt32(text2) + 2u).ToString(), "27", System.Windows.Media.Colors.White);
														}
														if (!string.IsNullOrEmpty(ReportGridG103000.GetCellValue("3", "0", true)) && !string.IsNullOrEmpty(ReportGridG103000.GetCellValue("3", "1", true)) && !string.IsNullOrEmpty(ReportGridG103000.GetCellValue("3", "2", true)) && !string.IsNullOrEmpty(ReportGridG103000.GetCellValue("3", "3", true)) && !string.IsNullOrEmpty(ReportGridG103000.GetCellValue("3", "4", true)))
														{
															ReportGridG103000.SetCellIsReadOnly("5", "5", false);
														}
														else
														{
															ReportGridG103000.SetCellIsReadOnly("5", "5", true);
															ReportGridG103000.SetCellValue("0.00", "5", "5", true, true);
														}
														if (!string.IsNullOrEmpty(ReportGridG103000.GetCellValue("3", "7", true)) && !string.IsNullOrEmpty(ReportGridG103000.GetCellValue("3", "8", true)) && !string.IsNullOrEmpty(ReportGridG103000.GetCellValue("3", "9", true)) && !string.IsNullOrEmpty(ReportGridG103000.GetCellValue("3", "10", true)) && !string.IsNullOrEmpty(ReportGridG103000.GetCellValue("3", "11", true)))
														{
															ReportGridG103000.SetCellIsReadOnly("5", "12", false);
														}
														else
														{
															ReportGridG103000.SetCellIsReadOnly("5", "12", true);
															ReportGridG103000.SetCellValue("0.00", "5", "12", true, true);
														}
														if (!string.IsNullOrEmpty(ReportGridG103000.GetCellValue("3", "15", true)) && !string.IsNullOrEmpty(ReportGridG103000.GetCellValue("3", "16", true)) && !string.IsNullOrEmpty(ReportGridG103000.GetCellValue("3", "17", true)) && !string.IsNullOrEmpty(ReportGridG103000.GetCellValue("3", "18", true)) && !string.IsNullOrEmpty(ReportGridG103000.GetCellValue("3", "19", true)))
														{
															ReportGridG103000.SetCellIsReadOnly("5", "20", false);
														}
														else
														{
															ReportGridG103000.SetCellIsReadOnly("5", "20", true);
															ReportGridG103000.SetCellValue("0.00", "5", "20", true, true);
														}
														if (!string.IsNullOrEmpty(ReportGridG103000.GetCellValue("3", "22", true)) && !string.IsNullOrEmpty(ReportGridG103000.GetCellValue("3", "23", true)) && !string.IsNullOrEmpty(ReportGridG103000.GetCellValue("3", "24", true)) && !string.IsNullOrEmpty(ReportGridG103000.GetCellValue("3", "25", true)) && !string.IsNullOrEmpty(ReportGridG103000.GetCellValue("3", "26", true)))
														{
															ReportGridG103000.SetCellIsReadOnly("5", "27", false);
														}
														else
														{
															ReportGridG103000.SetCellIsReadOnly("5", "27", true);
															ReportGridG103000.SetCellValue("0.00", "5", "27", true, true);
														}
													}
												}
											}
											else
											{
												// YXZC on ReportGridG102000: the same index-3,
												// index-4 and index-5 rule and the same four gating
												// blocks as the LaborGrid branch.
												if (text2 == "3")
												{
													ReportGridG102000.GetCellValue((Convert.ToUInt32(text2) + 1u).ToString(), text, true);
													string cellValue = ReportGridG102000.GetCellValue(text2, text, true);
													if (cellValue == null || cellValue == "")
													{
														ReportGridG102000.SetCellValue("", "4", text, true, true);
														ReportGridG102000.SetCellValue("0.00", "5", text, true, true);
														ReportGridG102000.SetCellIsReadOnly("5", text, true);
														ReportGridG102000.SetCellBackground("2", "27", System.Windows.Media.Colors.LightBlue);
														ReportGridG102000.SetCellTooltip("4", text, "请双击单元格选择");
													}
													else
													{
														ReportGridG102000.SetCellIsReadOnly((Convert.ToUInt32(text2) + 2u).ToString(), text, false);
														ReportGridG102000.SetCellBackground((Convert.ToUInt32(text2) + 2u).ToString(), "27", System.Windows.Media.Colors.White);
													}
													if (!string.IsNullOrEmpty(ReportGridG102000.GetCellValue("3", "0", true)) && !string.IsNullOrEmpty(ReportGridG102000.GetCellValue("3", "1", true)) && !string.IsNullOrEmpty(ReportGridG102000.GetCellValue("3", "2", true)) && !string.IsNullOrEmpty(ReportGridG102000.GetCellValue("3", "3", true)) && !string.IsNullOrEmpty(ReportGridG102000.GetCellValue("3", "4", true)))
													{
														ReportGridG102000.SetCellIsReadOnly("5", "5", false);
													}
													else
													{
														ReportGridG102000.SetCellIsReadOnly("5", "5", true);
														ReportGridG102000.SetCellValue("0.00", "5", "5", true, true);
													}
													if (!string.IsNullOrEmpty(ReportGridG102000.GetCellValue("3", "7", true)) && !string.IsNullOrEmpty(ReportGridG102000.GetCellValue("3", "8", true)) && !string.IsNullOrEmpty(ReportGridG102000.GetCellValue("3", "9", true)) && !string.IsNullOrEmpty(ReportGridG102000.GetCellValue("3", "10", true)) && !string.IsNullOrEmpty(ReportGridG102000.GetCellValue("3", "11", true)))
													{
														ReportGridG102000.SetCellIsReadOnly("5", "12", false);
													}
													else
													{
														ReportGridG102000.SetCellIsReadOnly("5", "12", true);
														ReportGridG102000.SetCellValue("0.00", "5", "12", true, true);
													}
													if (!string.IsNullOrEmpty(ReportGridG102000.GetCellValue("3", "15", true)) && !string.IsNullOrEmpty(ReportGridG102000.GetCellValue("3", "16", true)) && !string.IsNullOrEmpty(ReportGridG102000.GetCellValue("3", "17", true)) && !string.IsNullOrEmpty(ReportGridG102000.GetCellValue("3", "18", true)) && !string.IsNullOrEmpty(ReportGridG102000.GetCellValue("3", "19", true)))
													{
														ReportGridG102000.SetCellIsReadOnly("5", "20", false);
													}
													else
													{
														ReportGridG102000.SetCellIsReadOnly("5", "20", true);
														ReportGridG102000.SetCellValue("0.00", "5", "20", true, true);
													}
													if (!string.IsNullOrEmpty(ReportGridG102000.GetCellValue("3", "22", true)) && !string.IsNullOrEmpty(ReportGridG102000.GetCellValue("3", "23", true)) && !string.IsNullOrEmpty(ReportGridG102000.GetCellValue("3", "24", true)) && !string.IsNullOrEmpty(ReportGridG102000.GetCellValue("3", "25", true)) && !string.IsNullOrEmpty(ReportGridG102000.GetCellValue("3", "26", true)))
													{
														ReportGridG102000.SetCellIsReadOnly("5", "27", false);
													}
													else
													{
														ReportGridG102000.SetCellIsReadOnly("5", "27", true);
														ReportGridG102000.SetCellValue("0.00", "5", "27", true, true);
													}
												}
											}
										}
										else
										{
											// QYTZQK: every edit refreshes Get10000Sum. Edits at
											// first index 3, 4 or 5 also recompute GetG109000 for
											// the edited position, so "x_4_6_MGN2016QYTZQK" calls
											// GetG109000("6").
											Get10000Sum();
											if (text2 == "3" || text2 == "4" || text2 == "5")
											{
												GetG109000(text);
											}
										}
									}
									else
									{
										// RTZJ on FinancingGrid: emptying the cell at first index
										// 2 clears the index-3 cell at the same position, provided
										// that read returned non-null. Unlike RTZJ2, index 4 is
										// left alone.
										if (text2 == "2")
										{
											string cellValue = FinancingGrid.GetCellValue((Convert.ToUInt32(text2) + 1u).ToString(), text, true);
											string cellValue2 = FinancingGrid.GetCellValue(text2, text, true);
											if (cellValue2 == null || cellValue2 == "")
											{
												if (cellValue != null)
												{
													FinancingGrid.SetCellValue("", (Convert.ToUInt32(text2) + 1u).ToString(), text, true, true);
												}
											}
										}
										// Called for every RTZJ edit, whatever the first index,
										// and only after any clearing above has been done.
										GetG1000201();
									}
								}
								else
								{
									// G112000JWGLFXXB: every edit in this grid stores the edited
									// position (segment 2) in DeleteRow, before the index check
									// below.
									DeleteRow = text;
									if (text2 == "1")
									{
										string cellValue = JwglxxGrid.GetCellValue(text2, text, false);
										Mibeto.KJPT.Client.Server.MibetoService.US_QYXXEntity companyInformation = null;
										if (cellValue != null && cellValue != "")
										{
											// The lookup runs only for values longer than 14
											// characters; a value of 14 characters or fewer leaves
											// the neighbouring cell unchanged.
											if (cellValue.Length > 14)
											{
												companyInformation = Common.GetCompanyInformation(cellValue);
											}
											if (companyInformation != null)
											{
												// The QYMC of the found entity goes to first index 2
												// (Convert.ToInt32("1") + 1) at the same position; a
												// null lookup result writes nothing.
												JwglxxGrid.SetCellValue(companyInformation.QYMC, (Convert.ToInt32(text2) + 1).ToString(), text, true, true);
											}
										}
									}
								}
							}
							else
							{
								// CYFXX on CostSharingMemberGrid: at first index 2, the typed text
								// is compared with App.SelectedQYXX.QYMC. Only the stored name is
								// trimmed, so the typed text must match it exactly, without
								// surrounding spaces.
								if (text2 == "2")
								{
									if (textBox.Text == App.SelectedQYXX.QYMC.Trim())
									{
										// On a match, the cells at first indices 9, 12 and 15 in
										// the same position become white and editable.
										CostSharingMemberGrid.SetCellBackground("9", text, System.Windows.Media.Colors.White);
										CostSharingMemberGrid.SetCellIsReadOnly("9", text, false);
										CostSharingMemberGrid.SetCellBackground("12", text, System.Windows.Media.Colors.White);
										CostSharingMemberGrid.SetCellIsReadOnly("12", text, false);
										CostSharingMemberGrid.SetCellBackground("15", text, System.Windows.Media.Colors.White);
										CostSharingMemberGrid.SetCellIsReadOnly("15", text, false);
									}
									else
									{
										// On a mismatch, those three cells are set to "0.00",
										// painted light blue and locked.
										CostSharingMemberGrid.SetCellValue("0.00", "9", text, true, true);
										CostSharingMemberGrid.SetCellValue("0.00", "12", text, true, true);
										CostSharingMemberGrid.SetCellValue("0.00", "15", text, true, true);
										CostSharingMemberGrid.SetCellBackground("9", text, System.Windows.Media.Colors.LightBlue);
										CostSharingMemberGrid.SetCellIsReadOnly("9", text, true);
										CostSharingMemberGrid.SetCellBackground("12", text, System.Windows.Media.Colors.LightBlue);
										CostSharingMemberGrid.SetCellIsReadOnly("12", text, true);
										CostSharingMemberGrid.SetCellBackground("15", text, System.Windows.Media.Colors.LightBlue);
										CostSharingMemberGrid.SetCellIsReadOnly("15", text, true);
									}
								}
								// Edits at 9, 12 or 15 recompute GetG100000, as CellLostFocus does
								// for the same indices; an index-2 edit that zeroes those cells
								// does not call it here.
								if (text2 == "9" || text2 == "12" || text2 == "15")
								{
									GetG100000();
								}
							}
						}
						else
						{
							// QYNBXX: at first index 3, commas are removed only from text longer
							// than four characters. "1,234" (five characters) becomes "1234",
							// while "1,23" (four characters) stays as typed.
							if (text2 == "3")
							{
								string text4 = textBox.Text;
								if (text4.Length > 4)
								{
									textBox.Text = textBox.Text.Replace(",", "");
								}
							}
						}
					}
					// Getsum runs for every TextBox sender once the grid rule has run, including
					// grid codes with no rule of their own.
					Getsum();
				}
				result = null;
			}
			catch (Exception ex)
			{
				// Exceptions, such as a Name with fewer than four segments, are shown in the error
				// box, and the method still returns null.
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
				result = null;
			}
			return result;
		}
	}
}
