/*
 * Builds print-preview entries for a main VAT return form and for one of three layouts of its
 * first schedule. Each method reloads an RDLC definition into the shared dReportStream cache, then
 * turns the period and filing text boxes, the App.SelectedQYXX record and the cells of a schedule
 * grid into a list of named CellEntity parameters. It adds a DataTable parameter and stores the
 * result under a fixed key in the caller's dictionary, which it also returns. Three methods use
 * the key 附表一 and Dictionary.Add throws on a duplicate key, so only one of them can run against a
 * given dictionary.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.ZZS.PrintWindow;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons.PrintWindow;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
	// <summary>
	// VatReportControl.xaml 的交互逻辑
	// </summary>
	public partial class VatReportControl : UserControl
	{
		//添加报表
		private Dictionary<String, PrintPreviewEntity> FillReportVAT(Dictionary<String, PrintPreviewEntity> listReport)
		{
            // Builds the 主表 entry: eighteen header parameters, then 152 grid parameters (38
            // columns × rows 4 to 7) from rdgVATScheduleMaster. The ContainsKey test is needed
            // because Dictionary.Add throws on an existing key, so a repeat print replaces the
            // cached definition instead. Either branch calls GetRdlc, so the file is read again on
            // every call.
            String reportpath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportVAT.rdlc";
            if (!dReportStream.ContainsKey(reportpath))
            {
                dReportStream.Add(reportpath, Mibeto.KJPT.Client.Commons.PrintCommon.GetRdlc(reportpath));
            }
            else
            {
                dReportStream[reportpath] = Mibeto.KJPT.Client.Commons.PrintCommon.GetRdlc(reportpath);
            }

            List<CellEntity> cellS = new List<CellEntity>();

            CellEntity P_FromYear = new CellEntity();
            P_FromYear.ParameterName = "P_FromYear";
            P_FromYear.CellDataType = DataType.String;
            // Each date part is parsed again from the raw text. Convert.ToDateTime uses the
            // current culture and throws FormatException on text that is not a date, which aborts
            // the whole method. Empty text gives a single space instead.
            if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
            {
                P_FromYear.CellValue = Convert.ToDateTime(PeriodStartTextBox.Text).Year.ToString();
            }
            else
            {
                P_FromYear.CellValue = " ";
            }

            CellEntity P_FromMonth = new CellEntity();
            P_FromMonth.ParameterName = "P_FromMonth";
            P_FromMonth.CellDataType = DataType.String;
            if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
            {
                P_FromMonth.CellValue = Convert.ToDateTime(PeriodStartTextBox.Text).Month.ToString();
            }
            else
            {
                P_FromMonth.CellValue = " ";
            }


            CellEntity P_FromDay = new CellEntity();
            P_FromDay.ParameterName = "P_FromDay";
            P_FromDay.CellDataType = DataType.String;
            if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
            {
                P_FromDay.CellValue = Convert.ToDateTime(PeriodStartTextBox.Text).Day.ToString();
            }
            else
            {
                P_FromDay.CellValue = " ";
            }

            CellEntity P_ToYear = new CellEntity();
            P_ToYear.ParameterName = "P_ToYear";
            P_ToYear.CellDataType = DataType.String;
            if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
            {
                P_ToYear.CellValue = Convert.ToDateTime(PeriodEndTextBox.Text).Year.ToString();
            }
            else
            {
                P_ToYear.CellValue = " ";
            }


            CellEntity P_ToMonth = new CellEntity();
            P_ToMonth.ParameterName = "P_ToMonth";
            P_ToMonth.CellDataType = DataType.String;
            if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
            {
                P_ToMonth.CellValue = Convert.ToDateTime(PeriodEndTextBox.Text).Month.ToString();
            }
            else
            {
                P_ToMonth.CellValue = " ";
            }

            CellEntity P_ToDay = new CellEntity();
            P_ToDay.ParameterName = "P_ToDay";
            P_ToDay.CellDataType = DataType.String;
            if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
            {
                P_ToDay.CellValue = Convert.ToDateTime(PeriodEndTextBox.Text).Day.ToString();
            }

            CellEntity P_FillYear = new CellEntity();
            P_FillYear.ParameterName = "P_FillYear";
            P_FillYear.CellDataType = DataType.String;
            // The year is prefixed with a full-width colon, so this cell prints as ：followed by
            // the year. The month and day cells get no prefix.
            if (!string.IsNullOrEmpty(FilingDateTextBox.Text))
            {
                P_FillYear.CellValue = Convert.ToDateTime(FilingDateTextBox.Text).Year.ToString();
                P_FillYear.CellValue = "：" + P_FillYear.CellValue.ToString();
            }
            else
            {
                P_FillYear.CellValue = " ";
            }

            CellEntity P_FillMonth = new CellEntity();
            P_FillMonth.ParameterName = "P_FillMonth";
            P_FillMonth.CellDataType = DataType.String;
            if (!string.IsNullOrEmpty(FilingDateTextBox.Text))
            {
                P_FillMonth.CellValue = Convert.ToDateTime(FilingDateTextBox.Text).Month.ToString();
            }



            CellEntity P_FillDay = new CellEntity();
            P_FillDay.ParameterName = "P_FillDay";
            P_FillDay.CellDataType = DataType.String;
            if (!string.IsNullOrEmpty(FilingDateTextBox.Text))
            {
                P_FillDay.CellValue = Convert.ToDateTime(FilingDateTextBox.Text).Day.ToString();
            }
            else
            {
                P_FillDay.CellValue = " ";
            }

            CellEntity P_TaxpayerNum = new CellEntity();
            P_TaxpayerNum.ParameterName = "P_TaxpayerNum";
            P_TaxpayerNum.CellDataType = DataType.String;
            // Enterprise fields fall back to a single space when null. An empty string is not
            // replaced, because only null is tested.
            if (App.SelectedQYXX.QYSH != null)
            {
                P_TaxpayerNum.CellValue = App.SelectedQYXX.QYSH;
            }
            else
            {
                P_TaxpayerNum.CellValue = " ";
            }

            CellEntity P_TaxpayerName = new CellEntity();
            P_TaxpayerName.ParameterName = "P_TaxpayerName";
            P_TaxpayerName.CellDataType = DataType.String;
            if (App.SelectedQYXX.QYMC != null)
            {
                P_TaxpayerName.CellValue = App.SelectedQYXX.QYMC;
            }
            else
            {
                P_TaxpayerName.CellValue = " ";
            }


            CellEntity P_TaxpayerPeopleName = new CellEntity();
            P_TaxpayerPeopleName.ParameterName = "P_TaxpayerPeopleName";
            P_TaxpayerPeopleName.CellDataType = DataType.String;
            if (App.SelectedQYXX.QYFRDB != null)
            {
                P_TaxpayerPeopleName.CellValue = App.SelectedQYXX.QYFRDB;
            }
            else
            {
                P_TaxpayerPeopleName.CellValue = " ";
            }


            CellEntity P_RegAddress = new CellEntity();
            P_RegAddress.ParameterName = "P_RegAddress";
            P_RegAddress.CellDataType = DataType.String;
            // The registered address is copied as is, with no null fallback, unlike the
            // neighbouring fields.
            P_RegAddress.CellValue = App.SelectedQYXX.QYZCDZ;


            CellEntity P_ProduceName = new CellEntity();
            P_ProduceName.ParameterName = "P_ProduceName";
            P_ProduceName.CellDataType = DataType.String;
            if (App.SelectedQYXX.LXDZ != null)
            {
                P_ProduceName.CellValue = App.SelectedQYXX.LXDZ;
            }
            else
            {
                P_ProduceName.CellValue = " ";
            }


            CellEntity P_BankNum = new CellEntity();
            P_BankNum.ParameterName = "P_BankNum";
            P_BankNum.CellDataType = DataType.String;
            // The bank field prints as bank name, then the account number in full-width
            // parentheses. It is filled only when both values are non-null. If either is missing,
            // the cell holds one space.
            if (App.SelectedQYXX.YHZH != null && App.SelectedQYXX.KHYHMC != null)
            {
                P_BankNum.CellValue = App.SelectedQYXX.KHYHMC + "（" + App.SelectedQYXX.YHZH + "）";
            }
            else
            {
                P_BankNum.CellValue = " ";
            }

            CellEntity P_RegType = new CellEntity();
            P_RegType.ParameterName = "P_RegType";
            P_RegType.CellDataType = DataType.String;
            if (App.SelectedQYXX.DJLXMC != null)
            {
                P_RegType.CellValue = App.SelectedQYXX.DJLXMC;
            }
            else
            {
                P_RegType.CellValue = " ";
            }

            CellEntity P_PhoneNum = new CellEntity();
            P_PhoneNum.ParameterName = "P_PhoneNum";
            P_PhoneNum.CellDataType = DataType.String;
            if (App.SelectedQYXX.LXDH != null)
            {
                P_PhoneNum.CellValue = App.SelectedQYXX.LXDH;
            }
            else
            {
                P_PhoneNum.CellValue = " ";
            }

            CellEntity P_Industry = new CellEntity();
            P_Industry.ParameterName = "P_Industry";
            P_Industry.CellDataType = DataType.String;
            if (App.SelectedQYXX.HYLXMC != null)
            {
                P_Industry.CellValue = App.SelectedQYXX.HYLXMC;
            }
            else
            {
                P_Industry.CellValue = " ";
            }

            // The order of adds fixes the order of parameters in the list. Report parameters are
            // matched by ParameterName.
            cellS.Add(P_FromYear);
            cellS.Add(P_FromMonth);
            cellS.Add(P_FromDay);
            cellS.Add(P_ToYear);
            cellS.Add(P_ToMonth);
            cellS.Add(P_ToDay);
            cellS.Add(P_FillYear);
            cellS.Add(P_FillMonth);
            cellS.Add(P_FillDay);
            cellS.Add(P_TaxpayerNum);
            cellS.Add(P_TaxpayerName);
            cellS.Add(P_TaxpayerPeopleName);
            cellS.Add(P_RegAddress);
            cellS.Add(P_ProduceName);
            cellS.Add(P_BankNum);
            cellS.Add(P_RegType);
            cellS.Add(P_PhoneNum);
            cellS.Add(P_Industry);

            //声明变量
            for (int m = 1; m <= 38; m++)
            {
                // Parameter P_m_r takes grid row r and zero-based column m−1. For example, m=1 and
                // r=4 gives P_1_4 from row "4", column "0", and m=38 and r=7 gives P_38_7 from row
                // "7", column "37".
                for (int r = 4; r <= 7; r++)
                {
                    CellEntity rdg1 = new CellEntity();
                    rdg1.ParameterName = "P_" + m + "_" + r;
                    rdg1.CellDataType = DataType.String;
                    rdg1.CellValue = rdgVATScheduleMaster.GetCellValue(r.ToString(), (m - 1).ToString(), true).ToString();
                    cellS.Add(rdg1);
                }        
            }

            // The DataEWM table gets one row whose byte column holds the contents of a new
            // MemoryStream, which is an empty array. It is passed as a DataTable-typed parameter
            // named DataEWM.
            MemoryStream ms = new MemoryStream();
            dsEWM.EWMDataTable table = new dsEWM.EWMDataTable();
            DataRow dr = table.NewRow();
            dr["DataEWM"] = ms.ToArray();
            table.Rows.Add(dr);
            cellS.Add(new CellEntity { CellValue = table, CellDataType = DataType.DataTable, ParameterName = "DataEWM" });
            // Add throws ArgumentException if the caller's dictionary already holds 主表.
            listReport.Add("主表", new PrintPreviewEntity()
            {
                ReportPath = reportpath,
                CellEntities = cellS,
                ReportName = "主表"
            });

            return listReport;
		}

		/// <summary>
		/// Builds a 附表一 entry: six period-date parts and the taxpayer name, then 266 grid cells
		/// from rdgVATSchedule1 (19 columns × rows 5 to 18). The grid row number equals the
		/// parameter's row number, with column m−1.
		/// </summary>
		private Dictionary<String, PrintPreviewEntity> FillReportVAT_1(Dictionary<String, PrintPreviewEntity> listReport)
		{
			String reportpath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportVAT_1.rdlc";
			if (!dReportStream.ContainsKey(reportpath))
			{
				dReportStream.Add(reportpath, Mibeto.KJPT.Client.Commons.PrintCommon.GetRdlc(reportpath));
			}
			else
			{
				dReportStream[reportpath] = Mibeto.KJPT.Client.Commons.PrintCommon.GetRdlc(reportpath);
			}

			List<CellEntity> cellS = new List<CellEntity>();

			// These date-part parameters follow the same parse-or-space rule as the main form.
			// They are named P_T1_YEARS, MONTHS and DATES for the start, and YEARE, MONTHE and
			// DATEE for the end.
			CellEntity rpyear = new CellEntity();
			rpyear.ParameterName = "P_T1_YEARS";
			rpyear.CellDataType = DataType.String;
			if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
			{
				rpyear.CellValue = Convert.ToDateTime(PeriodStartTextBox.Text).Year.ToString();
			}
			else
			{
				rpyear.CellValue = " ";
			}

			CellEntity rpmonth = new CellEntity();
			rpmonth.ParameterName = "P_T1_MONTHS";
			rpmonth.CellDataType = DataType.String;
			if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
			{
				rpmonth.CellValue = Convert.ToDateTime(PeriodStartTextBox.Text).Month.ToString();
			}
			else
			{
				rpmonth.CellValue = " ";
			}

			CellEntity rpday = new CellEntity();
			rpday.ParameterName = "P_T1_DATES";
			rpday.CellDataType = DataType.String;
			if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
			{
				rpday.CellValue = Convert.ToDateTime(PeriodStartTextBox.Text).Day.ToString();
			}
			else
			{
				rpday.CellValue = " ";
			}

			CellEntity rpyear1 = new CellEntity();
			rpyear1.ParameterName = "P_T1_YEARE";
			rpyear1.CellDataType = DataType.String;
			if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
			{
				rpyear1.CellValue = Convert.ToDateTime(PeriodEndTextBox.Text).Year.ToString();
			}
			else
			{
				rpyear1.CellValue = " ";
			}

			CellEntity rpmonth1 = new CellEntity();
			rpmonth1.ParameterName = "P_T1_MONTHE";
			rpmonth1.CellDataType = DataType.String;
			if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
			{
				rpmonth1.CellValue = Convert.ToDateTime(PeriodEndTextBox.Text).Month.ToString();
			}
			else
			{
				rpmonth1.CellValue = " ";
			}

			CellEntity rpday1 = new CellEntity();
			rpday1.ParameterName = "P_T1_DATEE";
			rpday1.CellDataType = DataType.String;
			if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
			{
				rpday1.CellValue = Convert.ToDateTime(PeriodEndTextBox.Text).Day.ToString();
			}

			CellEntity rp38 = new CellEntity();
			rp38.ParameterName = "P_T1_NSRMC";
			rp38.CellDataType = DataType.String;
			if (App.SelectedQYXX.QYMC != null)
			{
				rp38.CellValue = App.SelectedQYXX.QYMC;
			}
			else
			{
				rp38.CellValue = " ";
			}


			cellS.Add(rpyear);
			cellS.Add(rpmonth);
			cellS.Add(rpday);
			cellS.Add(rpyear1);
			cellS.Add(rpmonth1);
			cellS.Add(rpday1);
            cellS.Add(rp38);

            for (int m = 1; m <= 19; m++)
            {
                // For example, m=19 and r=18 gives P_19_18 from row "18", column "18". Rows below
                // 5 of rdgVATSchedule1 are not read here.
                for (int r = 5; r <= 18; r++)
                {
                    CellEntity rdg1 = new CellEntity();
                    rdg1.ParameterName = "P_" + m + "_" + r;
                    rdg1.CellDataType = DataType.String;
                    rdg1.CellValue = rdgVATSchedule1.GetCellValue(r.ToString(), (m - 1).ToString(), true).ToString();
                    cellS.Add(rdg1);
                }
            }

			MemoryStream ms = new MemoryStream();
			dsEWM.EWMDataTable table = new dsEWM.EWMDataTable();
			DataRow dr = table.NewRow();
			dr["DataEWM"] = ms.ToArray();
			table.Rows.Add(dr);
			cellS.Add(new CellEntity { CellValue = table, CellDataType = DataType.DataTable, ParameterName = "DataEWM" });
			// This uses the same 附表一 key as the other two schedule-one builders, so only one of
			// the three may add to a given dictionary.
			listReport.Add("附表一", new PrintPreviewEntity()
			{
				ReportPath = reportpath,
				CellEntities = cellS,
				ReportName = "附表一"
			});

			return listReport;
		}
		//添加2010年版报表
		 
		private Dictionary<String, PrintPreviewEntity> FillReportVAT_1_2010(Dictionary<String, PrintPreviewEntity> listReport)
		{            
			// This layout reads the same rdgVATSchedule1 grid, but one row lower: parameter row r
			// takes grid row r+1. It also splits columns 13 to 15 into a, b and c blocks that
			// cover rows 3 to 18.
			String reportpath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportVAT_1_2014_10_1.rdlc";
			if (!dReportStream.ContainsKey(reportpath))
			{
				dReportStream.Add(reportpath, Mibeto.KJPT.Client.Commons.PrintCommon.GetRdlc(reportpath));
			}
			else
			{
				dReportStream[reportpath] = Mibeto.KJPT.Client.Commons.PrintCommon.GetRdlc(reportpath);
			}

			List<CellEntity> cellS = new List<CellEntity>();

			CellEntity rpyear = new CellEntity();
			rpyear.ParameterName = "P_T1_YEARS";
			rpyear.CellDataType = DataType.String;
			if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
			{
				rpyear.CellValue = Convert.ToDateTime(PeriodStartTextBox.Text).Year.ToString();
			}
			else
			{
				rpyear.CellValue = " ";
			}

			CellEntity rpmonth = new CellEntity();
			rpmonth.ParameterName = "P_T1_MONTHS";
			rpmonth.CellDataType = DataType.String;
			if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
			{
				rpmonth.CellValue = Convert.ToDateTime(PeriodStartTextBox.Text).Month.ToString();
			}
			else
			{
				rpmonth.CellValue = " ";
			}

			CellEntity rpday = new CellEntity();
			rpday.ParameterName = "P_T1_DATES";
			rpday.CellDataType = DataType.String;
			if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
			{
				rpday.CellValue = Convert.ToDateTime(PeriodStartTextBox.Text).Day.ToString();
			}
			else
			{
				rpday.CellValue = " ";
			}

			CellEntity rpyear1 = new CellEntity();
			rpyear1.ParameterName = "P_T1_YEARE";
			rpyear1.CellDataType = DataType.String;
			if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
			{
				rpyear1.CellValue = Convert.ToDateTime(PeriodEndTextBox.Text).Year.ToString();
			}
			else
			{
				rpyear1.CellValue = " ";
			}

			CellEntity rpmonth1 = new CellEntity();
			rpmonth1.ParameterName = "P_T1_MONTHE";
			rpmonth1.CellDataType = DataType.String;
			if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
			{
				rpmonth1.CellValue = Convert.ToDateTime(PeriodEndTextBox.Text).Month.ToString();
			}
			else
			{
				rpmonth1.CellValue = " ";
			}

			CellEntity rpday1 = new CellEntity();
			rpday1.ParameterName = "P_T1_DATEE";
			rpday1.CellDataType = DataType.String;
			if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
			{
				rpday1.CellValue = Convert.ToDateTime(PeriodEndTextBox.Text).Day.ToString();
			}

			CellEntity rp38 = new CellEntity();
			rp38.ParameterName = "P_T1_NSRMC";
			rp38.CellDataType = DataType.String;
			if (App.SelectedQYXX.QYMC != null)
			{
				rp38.CellValue = App.SelectedQYXX.QYMC;
			}
			else
			{
				rp38.CellValue = " ";
			}


			cellS.Add(rpyear);
			cellS.Add(rpmonth);
			cellS.Add(rpday);
			cellS.Add(rpyear1);
			cellS.Add(rpmonth1);
			cellS.Add(rpday1);
			cellS.Add(rp38);
            
			// n always holds the grid row read for the current parameter, set to r+1 just before
			// each read. The values assigned to it before the inner loops are replaced before use.
			int n = 1;
			for (int m = 1; m <= 21; m++) {
				// When m reaches 13, the branch handles three columns by advancing m inside the
				// body: 13 with suffix a, 14 with b and 15 with c. After the for-increment the
				// loop resumes at 16, so columns 13 to 15 never take the else branch.
				if (m == 13)
				{
					n = 3;
					for (int r = 3; r <= 18; r++)
                    {
                        CellEntity rdg1 = new CellEntity();
                        // For example, m=13 and r=3 gives P_13_3a from row "4", column "12". The
                        // last one, r=18, gives P_13_18a from row "19".
                        rdg1.ParameterName = "P_" + m + "_" + r + "a";
                        rdg1.CellDataType = DataType.String;
                        n = r+1;
                        rdg1.CellValue = rdgVATSchedule1.GetCellValue(n.ToString(), (m - 1).ToString(), true).ToString();
						// An empty string replaces a null CellValue. Blocks b and c go through
						// Convert.ToString, which turns a null object into an empty string rather
						// than throwing.
						if (rdg1.CellValue == null)
						{
							rdg1.CellValue = "";
						}

						cellS.Add(rdg1);
					}
					m = m + 1;
					n = 3;
					for (int r = 3; r <= 18; r++)
					{
                        CellEntity rdg2 = new CellEntity();
                        rdg2.ParameterName = "P_" + m + "_" + r + "b";
                        rdg2.CellDataType = DataType.String;
                        n = r + 1;
                        rdg2.CellValue = Convert.ToString(rdgVATSchedule1.GetCellValue(n.ToString(), (m - 1).ToString(), true));
						if (rdg2.CellValue == null)
						{
							rdg2.CellValue = "";
						}
						cellS.Add(rdg2);
					}
					// m is now 15, so block c reads column "14". For example, r=10 gives P_15_10c
					// from row "11".
					m = m + 1;
                    n = 3;
					for (int r = 3; r <= 18; r++)
					{
                        CellEntity rdg3 = new CellEntity();
                        rdg3.ParameterName = "P_" + m + "_" + r + "c";
                        rdg3.CellDataType = DataType.String;
                        n = r + 1;
                        rdg3.CellValue = Convert.ToString(rdgVATSchedule1.GetCellValue(n.ToString(), (m - 1).ToString(), true));
						if (rdg3.CellValue == null)
						{
							rdg3.CellValue = "";
						}
						cellS.Add(rdg3);
					}

				}
				else
				{
                    // Ordinary columns (1 to 12 and 16 to 21) print rows 5 to 18 from grid rows 6
                    // to 19. For example, m=16 and r=5 gives P_16_5 from row "6", column "15".
                    // This branch yields 18 × 14 = 252 parameters, plus 48 from the a, b and c
                    // blocks.
                    n = 5;
					for (int r = 5; r <= 18; r++)
					{
                        CellEntity rdg4 = new CellEntity();
                        rdg4.ParameterName = "P_" + m + "_" + r;
                        rdg4.CellDataType = DataType.String;
                        n = r+1;
                        rdg4.CellValue = rdgVATSchedule1.GetCellValue(n.ToString(), (m - 1).ToString(), true).ToString();
                        cellS.Add(rdg4);
					}
				}
			}

			MemoryStream ms = new MemoryStream();
			dsEWM.EWMDataTable table = new dsEWM.EWMDataTable();
			DataRow dr = table.NewRow();
			dr["DataEWM"] = ms.ToArray();
			table.Rows.Add(dr);
			cellS.Add(new CellEntity { CellValue = table, CellDataType = DataType.DataTable, ParameterName = "DataEWM" });
			listReport.Add("附表一", new PrintPreviewEntity()
			{
				ReportPath = reportpath,
				CellEntities = cellS,
				ReportName = "附表一"
			});

            return listReport;
		}
        		 
		/// <summary>
		/// A newer 附表一 layout. It uses a dotted name rather than a path under the application base
		/// directory and loads it with this class's own GetRdlc, not PrintCommon.GetRdlc. The name
		/// also serves as the dReportStream key and ReportPath. The period prints as one combined
		/// string.
		/// </summary>
		private Dictionary<String, PrintPreviewEntity> FillReportVAT_1_2017(Dictionary<String, PrintPreviewEntity> listReport)
		{
			String reportpath = "Mibeto.KJPT.Client.ZZS.PrintWindow.RDLCReports.ReportVAT_1_201707.rdlc";
			if (!dReportStream.ContainsKey(reportpath))
			{
				dReportStream.Add(reportpath, GetRdlc(reportpath));
			}
			else
			{
				dReportStream[reportpath] = GetRdlc(reportpath);
			}
			List<CellEntity> cellS = new List<CellEntity>();

			// The font size goes to the report as the literal text "7pt".
			CellEntity P_FontSize = new CellEntity();
			P_FontSize.ParameterName = "P_FontSize";
			P_FontSize.CellDataType = DataType.String;
			P_FontSize.CellValue = "7pt";

			CellEntity P_SKSSQ = new CellEntity();
			P_SKSSQ.ParameterName = "P_SKSSQ";
			P_SKSSQ.CellDataType = DataType.String;
			// The period string joins the raw text of both boxes with 至, unparsed, so no date
			// conversion can fail here. It is set only when both boxes are non-empty.
			if (!string.IsNullOrEmpty(PeriodStartTextBox.Text) && !string.IsNullOrEmpty(PeriodEndTextBox.Text))
			{
				P_SKSSQ.CellValue = PeriodStartTextBox.Text + "至" + PeriodEndTextBox.Text;
			}

			CellEntity P_NSRMC = new CellEntity();
			P_NSRMC.ParameterName = "P_NSRMC";
			P_NSRMC.CellDataType = DataType.String;
			if (App.SelectedQYXX.QYMC != null)
			{
				P_NSRMC.CellValue = App.SelectedQYXX.QYMC;
			}
			else
			{
				P_NSRMC.CellValue = " ";
			}

			cellS.Add(P_FontSize);
			cellS.Add(P_SKSSQ);
			cellS.Add(P_NSRMC);

			// Column mapping differs from the older layout. Columns 1 to 3 read grid column m−1,
			// columns 4 and above read column m, and grid column 3 is printed separately under the
			// p4a names below. Rows again read r+1.
			int n = 1;
			for (int m = 1; m <= 22; m++)
			{
				// Column 14 expands into blocks a, b and c for columns 14, 15 and 16, each
				// covering rows 3 to 18. For example, m=14 and r=3 gives P_14_3a from row "4",
				// column "14". After the increment the loop continues at 17 and ends at 22.
				if (m == 14)
				{
					n = 3;
					for (int r = 3; r <= 18; r++)
					{
						CellEntity rdg1 = new CellEntity();
						rdg1.ParameterName = "P_" + m + "_" + r + "a";
						rdg1.CellDataType = DataType.String;
						n = r + 1;
						rdg1.CellValue = rdgVATSchedule1.GetCellValue(n.ToString(), m.ToString(), true).ToString() ?? "";

						cellS.Add(rdg1);
					}
					m = m + 1;
					n = 3;
					for (int r = 3; r <= 18; r++)
					{
						CellEntity rdg2 = new CellEntity();
						rdg2.ParameterName = "P_" + m + "_" + r + "b";
						rdg2.CellDataType = DataType.String;
						n = r + 1;
						rdg2.CellValue = rdgVATSchedule1.GetCellValue(n.ToString(), m.ToString(), true).ToString() ?? "";

						cellS.Add(rdg2);
					}
					m = m + 1;
					n = 3;
					for (int r = 3; r <= 18; r++)
					{
						CellEntity rdg3 = new CellEntity();
						rdg3.ParameterName = "P_" + m + "_" + r + "c";
						rdg3.CellDataType = DataType.String;
						n = r + 1;

						// Block c calls GetCellValue twice. It tests the result for null, then
						// reads it again for the string, and uses an empty string when the cell is
						// null.
						if (rdgVATSchedule1.GetCellValue(n.ToString(), m.ToString(), true) != null)
						{
							rdg3.CellValue = rdgVATSchedule1.GetCellValue(n.ToString(), m.ToString(), true).ToString();
						}
						else
						{
							rdg3.CellValue = "";
						}

						cellS.Add(rdg3);
					}

				}
				else
				{
					n = 5;
					for (int r = 5; r <= 18; r++)
					{
						// For example, m=3 and r=5 gives P_3_5 from row "6", column "2", while m=4
						// and r=5 gives P_4_5 from row "6", column "4". Column "3" is skipped by
						// this loop.
						if (m > 3)
						{
							CellEntity rdg4 = new CellEntity();
							rdg4.ParameterName = "P_" + m + "_" + r;
							rdg4.CellDataType = DataType.String;
							n = r + 1;
							rdg4.CellValue = rdgVATSchedule1.GetCellValue(n.ToString(), m.ToString(), true).ToString();
							cellS.Add(rdg4);
						}
						else
						{
							CellEntity rdg5 = new CellEntity();
							rdg5.ParameterName = "P_" + m + "_" + r;
							rdg5.CellDataType = DataType.String;
							n = r + 1;
							rdg5.CellValue = rdgVATSchedule1.GetCellValue(n.ToString(), (m - 1).ToString(), true).ToString();

							cellS.Add(rdg5);
						}
					}
				}
			}

			// Grid column "3" is exported as p4a5 to p4a18, again one grid row down. For example,
			// r=5 reads row "6" and r=18 reads row "19". Together with the loop above this gives
			// 182 + 48 + 84 + 14 = 328 grid parameters.
			for (int r = 5; r < 19; r++)
			{
				CellEntity rdg6 = new CellEntity();
				rdg6.ParameterName = "p4a" + r;
				rdg6.CellDataType = DataType.String;
				rdg6.CellValue = rdgVATSchedule1.GetCellValue((r + 1).ToString(), "3", true).ToString();
				cellS.Add(rdg6);
			}


			// The DS_ReportVAT_1_201604 data table is passed without any rows, under a parameter
			// name equal to the table name. This layout has no DataEWM parameter.
			dsPrintVAT.DS_ReportVAT_1_201604DataTable table = new dsPrintVAT.DS_ReportVAT_1_201604DataTable();

			cellS.Add(new CellEntity { CellValue = table, CellDataType = DataType.DataTable, ParameterName = "DS_ReportVAT_1_201604" });
			// This is the third builder that adds under 附表一. If the caller has already run either
			// older schedule-one method on this dictionary, this Add throws.
			listReport.Add("附表一", new PrintPreviewEntity()
			{
				ReportPath = reportpath,
				CellEntities = cellS,
				ReportName = "附表一"
			});

			return listReport;
		}
	}
}
