/*
 * Builds the data for a VAT report from the grids of this partial control class. It first copies
 * values from source grids such as rdgVATMaster, rdgVATBQXS_Max1 and the rdgVATBQJX_MX grids into
 * the matching schedule grids. It then reads each schedule grid row by row into lists of SB_
 * entities and collects them in one dictionary keyed by table. The only shared state is the
 * DataSource of the class's grid fields, so the copy phase changes what the grids themselves hold,
 * not just the returned data. The steps must run in this order: fill the schedule grids, run the
 * formula pass on the main schedule, patch a few cells, then export. The export reads only
 * schedule grids, so a value not copied in beforehand goes out exactly as the schedule grid
 * already holds it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Vat.Report
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        /// <summary>
        /// 申报表相关数据
        /// </summary>
        /// <param name="CZWDBH">申报表（增值税_一般纳税人）主表业务流水号</param>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // The method has two phases inside one try block. Everything up to and including the
            // final cell patches writes into schedule grids; everything after only reads them. Any
            // exception reaches the caller through the catch, for example Convert.ToDecimal or
            // Convert.ToInt16 on text that is not a number, or an index past the rows a grid
            // holds. Grid changes made before the failure stay in place, because nothing is rolled
            // back.
            try
            {
                // This is the result map. Each export section below adds exactly one list under
                // its own key, fifteen in all. Dictionary.Add throws on a repeated key, so any new
                // section needs a key not already used further down.
                Dictionary<string, object> dicAll = new Dictionary<string, object>();

                // A new empty list is made on each call and handed by reference to the basic-data
                // writer below. Because the parameter is ref, that call may fill the list or
                // replace it outright.
                List<string> columnList = new List<string>();
                // This runs before any grid copy. It receives the control's reportDictionary and
                // vatReportZZSBaseDataEntity fields together with the list above.
                WriteReportBasicDataZZSYBNSR(reportDictionary, vatReportZZSBaseDataEntity, ref columnList);

                #region 一
                // Copies each rdgVATMaster row into the rdgVATScheduleMaster row chosen by the
                // source row's ID. Some IDs map to a fixed row and some to an offset from the loop
                // position i, so the result depends on rows being stored in ID order. With row i
                // holding ID i+1: IDs 1-3 go to rows 1-3, 4 to row 5, 5-6 to rows 8-9, 7-11 to
                // rows 11-15, 12 to 19, 13 to 21, 14 to 27, 15-16 to rows 29-30, 17 to 34 and 18
                // to 36.
                for (int i = 0; i < this.rdgVATMaster.DataSource.Count; i++)
                {
                    // The default is 0. A row whose ID matches none of the tests below is
                    // therefore written into target row 0.
                    int iCount = 0;

                    // IDs 1 to 3 map one row below their position: position 0 gives row 1. With
                    // IDs in order, no source row ever lands on target row 0 or row 4.
                    if ((rdgVATMaster.DataSource[i].ID <= 3))
                    {

                        iCount = i + 1;
                    }
                    // ID 4 is pinned to row 5, whatever its position in the source grid.
                    if ((rdgVATMaster.DataSource[i].ID == 4))
                    {

                        iCount = 5;
                    }
                    // IDs 5 and 6 are shifted by 4 from their position. Position 4 holding ID 5
                    // writes row 8.
                    if ((int.Parse(rdgVATMaster.DataSource[i].ID.ToString()) >= 5))
                    {
                        if ((int.Parse(rdgVATMaster.DataSource[i].ID.ToString()) <= 6))
                        {

                            iCount = i + 4;
                        }
                    }
                    if ((int.Parse(rdgVATMaster.DataSource[i].ID.ToString()) >= 5))
                    {
                        if ((int.Parse(rdgVATMaster.DataSource[i].ID.ToString()) <= 6))
                        {

                            iCount = i + 4;
                        }
                    }
                    // IDs 7 to 11 are shifted by 5. Position 6 holding ID 7 writes row 11, and
                    // position 10 holding ID 11 writes row 15.
                    if ((int.Parse(rdgVATMaster.DataSource[i].ID.ToString()) >= 7))
                    {
                        if ((int.Parse(rdgVATMaster.DataSource[i].ID.ToString()) <= 11))
                        {

                            iCount = i + 5;
                        }
                    }
                    // IDs 12, 13 and 14 are pinned to rows 19, 21 and 27, regardless of where they
                    // sit in the source.
                    if ((rdgVATMaster.DataSource[i].ID == 12))
                    {
                        iCount = 19;
                    }
                    if ((rdgVATMaster.DataSource[i].ID == 13))
                    {
                        iCount = 21;
                    }
                    if ((rdgVATMaster.DataSource[i].ID == 14))
                    {
                        iCount = 27;
                    }
                    // IDs 15 and 16 are shifted by 15. Position 14 holding ID 15 writes row 29.
                    if ((int.Parse(rdgVATMaster.DataSource[i].ID.ToString()) >= 15))
                    {
                        if ((int.Parse(rdgVATMaster.DataSource[i].ID.ToString()) <= 16))
                        {
                            iCount = i + 15;
                        }
                    }
                    // IDs 17 and 18 are pinned to rows 34 and 36. IDs below 1 or above 18 fall
                    // through all tests and keep iCount at 0.
                    if ((rdgVATMaster.DataSource[i].ID == 17))
                    {
                        iCount = 34;
                    }
                    if ((rdgVATMaster.DataSource[i].ID == 18))
                    {
                        iCount = 36;
                    }

                    // A target cell is replaced only when it reads as empty or zero ("0.00", null
                    // or ""), or when the target row's state is Added. Any other value already in
                    // the schedule row is kept. So a non-zero figure survives, and only new rows
                    // take every source value.
                    if ((rdgVATScheduleMaster.DataSource[iCount].OrdinaryMTD == "0.00" || rdgVATScheduleMaster.DataSource[iCount].OrdinaryMTD == null || rdgVATScheduleMaster.DataSource[iCount].OrdinaryMTD == "" || rdgVATScheduleMaster.DataSource[iCount].BES == Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added))
                    {
                        // Columns map in order: L2 goes to OrdinaryMTD, L3 to OrdinaryYTD, L4 to
                        // IsTheBackMTD and L5 to IsTheBackYTD.
                        rdgVATScheduleMaster.DataSource[iCount].OrdinaryMTD = rdgVATMaster.DataSource[i].L2;
                    }

                    if ((rdgVATScheduleMaster.DataSource[iCount].OrdinaryYTD == "0.00" || rdgVATScheduleMaster.DataSource[iCount].OrdinaryYTD == null || rdgVATScheduleMaster.DataSource[iCount].OrdinaryYTD == "" || rdgVATScheduleMaster.DataSource[iCount].BES == Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added))
                    {
                        rdgVATScheduleMaster.DataSource[iCount].OrdinaryYTD = rdgVATMaster.DataSource[i].L3;
                    }

                    if ((rdgVATScheduleMaster.DataSource[iCount].IsTheBackMTD == "0.00" || rdgVATScheduleMaster.DataSource[iCount].IsTheBackMTD == null || rdgVATScheduleMaster.DataSource[iCount].IsTheBackMTD == "" || rdgVATScheduleMaster.DataSource[iCount].BES == Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added))
                    {
                        rdgVATScheduleMaster.DataSource[iCount].IsTheBackMTD = rdgVATMaster.DataSource[i].L4;
                    }

                    if ((rdgVATScheduleMaster.DataSource[iCount].IsTheBackYTD == "0.00" || rdgVATScheduleMaster.DataSource[iCount].IsTheBackYTD == null || rdgVATScheduleMaster.DataSource[iCount].IsTheBackYTD == "" || rdgVATScheduleMaster.DataSource[iCount].BES == Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added))
                    {
                        rdgVATScheduleMaster.DataSource[iCount].IsTheBackYTD = rdgVATMaster.DataSource[i].L5;
                    }

                    // This must stay after the four checks above. Those checks test the target
                    // row's own state for Added; moving this line up would make them test the
                    // copied source state instead.
                    rdgVATScheduleMaster.DataSource[iCount].BES = rdgVATMaster.DataSource[i].BES;
                }
                #endregion

                #region 附表一
                // Copies rdgVATBQXS_Max1 into rdgVATSchedule1. iCount starts at the loop position,
                // so with IDs in order, IDs 1-6 write rows 0-5, IDs 7-15 move two rows down to
                // rows 8-16, and IDs 16-19 move four rows down to rows 19-22. Rows 6, 7, 17 and 18
                // are thus left for the next loop, which fills them from rdgVATBQXS_Max2.
                for (int i = 0; i < rdgVATBQXS_Max1.DataSource.Count; i++)
                {
                    int iCount = i;

                    // Example: position 6 holding ID 7 writes row 8, and position 15 holding ID 16
                    // writes row 19.
                    if ((int.Parse(rdgVATBQXS_Max1.DataSource[i].ID.ToString()) >= 7))
                    {
                        if ((int.Parse(rdgVATBQXS_Max1.DataSource[i].ID.ToString()) <= 15))
                        {

                            iCount = i + 2;
                        }
                    }
                    if ((int.Parse(rdgVATBQXS_Max1.DataSource[i].ID.ToString()) >= 16))
                    {
                        if ((int.Parse(rdgVATBQXS_Max1.DataSource[i].ID.ToString()) <= 19))
                        {

                            iCount = i + 4;
                        }
                    }

                    // The name columns are overwritten on every call, unlike the amount columns
                    // below. L1 goes to Project1, L2 to Project3, L3 to Project4 and L4 to
                    // Project5; Project5 later becomes the exported item code.
                    rdgVATSchedule1.DataSource[iCount].Project1 = rdgVATBQXS_Max1.DataSource[i].L1;
                    rdgVATSchedule1.DataSource[iCount].Project3 = rdgVATBQXS_Max1.DataSource[i].L2;
                    rdgVATSchedule1.DataSource[iCount].Project4 = rdgVATBQXS_Max1.DataSource[i].L3;
                    rdgVATSchedule1.DataSource[iCount].Project5 = rdgVATBQXS_Max1.DataSource[i].L4;
                    // The state is copied before the amount checks, and those checks never test
                    // for Added. So in this table a non-zero amount already in the target is kept
                    // even on a new row.
                    rdgVATSchedule1.DataSource[iCount].BES = rdgVATBQXS_Max1.DataSource[i].BES;

                    // Source amounts L5 to L14 fill the ten sale and tax columns in pairs. Each is
                    // written only when the target reads "0.00", null or "".
                    if ((rdgVATSchedule1.DataSource[iCount].VATSaleroom == "0.00" || rdgVATSchedule1.DataSource[iCount].VATSaleroom == null || rdgVATSchedule1.DataSource[iCount].VATSaleroom == ""))
                    {
                        rdgVATSchedule1.DataSource[iCount].VATSaleroom = rdgVATBQXS_Max1.DataSource[i].L5;
                    }

                    if ((rdgVATSchedule1.DataSource[iCount].VATSalesTax == "0.00" || rdgVATSchedule1.DataSource[iCount].VATSalesTax == null || rdgVATSchedule1.DataSource[iCount].VATSalesTax == ""))
                    {
                        rdgVATSchedule1.DataSource[iCount].VATSalesTax = rdgVATBQXS_Max1.DataSource[i].L6;
                    }

                    if ((rdgVATSchedule1.DataSource[iCount].OtherSaleroom == "0.00" || rdgVATSchedule1.DataSource[iCount].OtherSaleroom == null || rdgVATSchedule1.DataSource[iCount].OtherSaleroom == ""))
                    {
                        rdgVATSchedule1.DataSource[iCount].OtherSaleroom = rdgVATBQXS_Max1.DataSource[i].L7;
                    }

                    if ((rdgVATSchedule1.DataSource[iCount].OtherSalesTax == "0.00" || rdgVATSchedule1.DataSource[iCount].OtherSalesTax == null || rdgVATSchedule1.DataSource[iCount].OtherSalesTax == ""))
                    {
                        rdgVATSchedule1.DataSource[iCount].OtherSalesTax = rdgVATBQXS_Max1.DataSource[i].L8;
                    }

                    if ((rdgVATSchedule1.DataSource[iCount].NoSaleroom == "0.00" || rdgVATSchedule1.DataSource[iCount].NoSaleroom == null || rdgVATSchedule1.DataSource[iCount].NoSaleroom == ""))
                    {
                        rdgVATSchedule1.DataSource[iCount].NoSaleroom = rdgVATBQXS_Max1.DataSource[i].L9;
                    }

                    if ((rdgVATSchedule1.DataSource[iCount].NoSalesTax == "0.00" || rdgVATSchedule1.DataSource[iCount].NoSalesTax == null || rdgVATSchedule1.DataSource[iCount].NoSalesTax == ""))
                    {
                        rdgVATSchedule1.DataSource[iCount].NoSalesTax = rdgVATBQXS_Max1.DataSource[i].L10;
                    }

                    if ((rdgVATSchedule1.DataSource[iCount].CheckSaleroom == "0.00" || rdgVATSchedule1.DataSource[iCount].CheckSaleroom == null || rdgVATSchedule1.DataSource[iCount].CheckSaleroom == ""))
                    {
                        rdgVATSchedule1.DataSource[iCount].CheckSaleroom = rdgVATBQXS_Max1.DataSource[i].L11;
                    }

                    if ((rdgVATSchedule1.DataSource[iCount].CheckSalesTax == "0.00" || rdgVATSchedule1.DataSource[iCount].CheckSalesTax == null || rdgVATSchedule1.DataSource[iCount].CheckSalesTax == ""))
                    {
                        rdgVATSchedule1.DataSource[iCount].CheckSalesTax = rdgVATBQXS_Max1.DataSource[i].L12;
                    }

                    if ((rdgVATSchedule1.DataSource[iCount].ActualAmount == "0.00" || rdgVATSchedule1.DataSource[iCount].ActualAmount == null || rdgVATSchedule1.DataSource[iCount].ActualAmount == ""))
                    {
                        rdgVATSchedule1.DataSource[iCount].ActualAmount = rdgVATBQXS_Max1.DataSource[i].L13;
                    }

                    if ((rdgVATSchedule1.DataSource[iCount].AfterSalesTax == "0.00" || rdgVATSchedule1.DataSource[iCount].AfterSalesTax == null || rdgVATSchedule1.DataSource[iCount].AfterSalesTax == ""))
                    {
                        rdgVATSchedule1.DataSource[iCount].AfterSalesTax = rdgVATBQXS_Max1.DataSource[i].L14;
                    }
                }
                #endregion

                #region 附表一
                // Each rdgVATBQXS_Max2 row carries its kind in L4. Kind "1" fills rows 6 and 17,
                // kind "2" fills rows 7 and 18, and any other value writes no amounts. When
                // several source rows share a kind, the first value that is not zero or empty
                // wins, because later rows find the cell already filled.
                foreach (JC_VATBQXS_Max2Entity item in rdgVATBQXS_Max2.DataSource)
                {
                    switch (item.L4)
                    {
                        case "1":
                            // Row 6 receives L5 to L8 into TotalSaleroom, TotalSalesTax,
                            // ActualAmount and AfterSalesTax, each only into a zero or empty cell.
                            if ((rdgVATSchedule1.DataSource[6].TotalSaleroom == "0.00" || rdgVATSchedule1.DataSource[6].TotalSaleroom == null || rdgVATSchedule1.DataSource[6].TotalSaleroom == ""))
                            {
                                rdgVATSchedule1.DataSource[6].TotalSaleroom = item.L5;
                            }

                            if ((rdgVATSchedule1.DataSource[6].TotalSalesTax == "0.00" || rdgVATSchedule1.DataSource[6].TotalSalesTax == null || rdgVATSchedule1.DataSource[6].TotalSalesTax == ""))
                            {
                                rdgVATSchedule1.DataSource[6].TotalSalesTax = item.L6;
                            }

                            if ((rdgVATSchedule1.DataSource[6].ActualAmount == "0.00" || rdgVATSchedule1.DataSource[6].ActualAmount == null || rdgVATSchedule1.DataSource[6].ActualAmount == ""))
                            {
                                rdgVATSchedule1.DataSource[6].ActualAmount = item.L7;
                            }

                            if ((rdgVATSchedule1.DataSource[6].AfterSalesTax == "0.00" || rdgVATSchedule1.DataSource[6].AfterSalesTax == null || rdgVATSchedule1.DataSource[6].AfterSalesTax == ""))
                            {
                                rdgVATSchedule1.DataSource[6].AfterSalesTax = item.L8;
                            }
                            // Row 17 receives L9 to L12 into the same four columns, under the same
                            // rule.
                            if ((rdgVATSchedule1.DataSource[17].TotalSaleroom == "0.00" || rdgVATSchedule1.DataSource[17].TotalSaleroom == null || rdgVATSchedule1.DataSource[17].TotalSaleroom == ""))
                            {
                                rdgVATSchedule1.DataSource[17].TotalSaleroom = item.L9;
                            }

                            if ((rdgVATSchedule1.DataSource[17].TotalSalesTax == "0.00" || rdgVATSchedule1.DataSource[17].TotalSalesTax == null || rdgVATSchedule1.DataSource[17].TotalSalesTax == ""))
                            {
                                rdgVATSchedule1.DataSource[17].TotalSalesTax = item.L10;
                            }

                            if ((rdgVATSchedule1.DataSource[17].ActualAmount == "0.00" || rdgVATSchedule1.DataSource[17].ActualAmount == null || rdgVATSchedule1.DataSource[17].ActualAmount == ""))
                            {
                                rdgVATSchedule1.DataSource[17].ActualAmount = item.L11;
                            }

                            if ((rdgVATSchedule1.DataSource[17].AfterSalesTax == "0.00" || rdgVATSchedule1.DataSource[17].AfterSalesTax == null || rdgVATSchedule1.DataSource[17].AfterSalesTax == ""))
                            {
                                rdgVATSchedule1.DataSource[17].AfterSalesTax = item.L12;
                            }
                            // Inside the cases only row 17 or row 18 takes the state. The lines
                            // after the switch then set all four rows regardless.
                            rdgVATSchedule1.DataSource[17].BES = item.BES;
                            break;
                        case "2":
                            // Kind "2" is the same layout one row further down: L5-L8 go to row 7
                            // and L9-L12 to row 18.
                            if ((rdgVATSchedule1.DataSource[7].TotalSaleroom == "0.00" || rdgVATSchedule1.DataSource[7].TotalSaleroom == null || rdgVATSchedule1.DataSource[7].TotalSaleroom == ""))
                            {
                                rdgVATSchedule1.DataSource[7].TotalSaleroom = item.L5;
                            }

                            if ((rdgVATSchedule1.DataSource[7].TotalSalesTax == "0.00" || rdgVATSchedule1.DataSource[7].TotalSalesTax == null || rdgVATSchedule1.DataSource[7].TotalSalesTax == ""))
                            {
                                rdgVATSchedule1.DataSource[7].TotalSalesTax = item.L6;
                            }

                            if ((rdgVATSchedule1.DataSource[7].ActualAmount == "0.00" || rdgVATSchedule1.DataSource[7].ActualAmount == null || rdgVATSchedule1.DataSource[7].ActualAmount == ""))
                            {
                                rdgVATSchedule1.DataSource[7].ActualAmount = item.L7;
                            }

                            if ((rdgVATSchedule1.DataSource[7].AfterSalesTax == "0.00" || rdgVATSchedule1.DataSource[7].AfterSalesTax == null || rdgVATSchedule1.DataSource[7].AfterSalesTax == ""))
                            {
                                rdgVATSchedule1.DataSource[7].AfterSalesTax = item.L8;
                            }
                            if ((rdgVATSchedule1.DataSource[18].TotalSaleroom == "0.00" || rdgVATSchedule1.DataSource[18].TotalSaleroom == null || rdgVATSchedule1.DataSource[18].TotalSaleroom == ""))
                            {
                                rdgVATSchedule1.DataSource[18].TotalSaleroom = item.L9;
                            }

                            if ((rdgVATSchedule1.DataSource[18].TotalSalesTax == "0.00" || rdgVATSchedule1.DataSource[18].TotalSalesTax == null || rdgVATSchedule1.DataSource[18].TotalSalesTax == ""))
                            {
                                rdgVATSchedule1.DataSource[18].TotalSalesTax = item.L10;
                            }

                            if ((rdgVATSchedule1.DataSource[18].ActualAmount == "0.00" || rdgVATSchedule1.DataSource[18].ActualAmount == null || rdgVATSchedule1.DataSource[18].ActualAmount == ""))
                            {
                                rdgVATSchedule1.DataSource[18].ActualAmount = item.L11;
                            }

                            if ((rdgVATSchedule1.DataSource[18].AfterSalesTax == "0.00" || rdgVATSchedule1.DataSource[18].AfterSalesTax == null || rdgVATSchedule1.DataSource[18].AfterSalesTax == ""))
                            {
                                rdgVATSchedule1.DataSource[18].AfterSalesTax = item.L12;
                            }
                            rdgVATSchedule1.DataSource[18].BES = item.BES;
                            break;
                        default:
                            break;
                    }

                    // These run for every item, whatever its kind. After the loop, rows 6, 7, 17
                    // and 18 all carry the state of the last rdgVATBQXS_Max2 row. With an empty
                    // source grid they keep whatever state they had.
                    rdgVATSchedule1.DataSource[6].BES = item.BES;
                    rdgVATSchedule1.DataSource[7].BES = item.BES;
                    rdgVATSchedule1.DataSource[17].BES = item.BES;
                    rdgVATSchedule1.DataSource[18].BES = item.BES;
                }
                #endregion

                #region 附表二page1
                // Copies rdgVATBQJX_MX1 row i into rdgVATSchedule2_MX1, and its L6 into
                // rdgVATSchedule2_MX2 row i+1. With IDs in order, IDs 1-2 go one row down and the
                // rest two rows down. Position 1 holding ID 2 writes row 2, and position 2 holding
                // ID 3 writes row 4, so rows 0 and 3 of MX1 get nothing from this loop.
                for (int i = 0; i < rdgVATBQJX_MX1.DataSource.Count; i++)
                {
                    int iCount = 0;
                    if (int.Parse(rdgVATBQJX_MX1.DataSource[i].ID.ToString()) <= 2)
                    {
                        iCount = i + 1;
                    }
                    else
                    {
                        iCount = i + 2;
                    }
                    // The same overwrite rule as the main schedule, except that Copies counts as
                    // empty at "0" rather than "0.00". Money and TaxAmount still use "0.00".
                    if ((rdgVATSchedule2_MX1.DataSource[iCount].Copies == "0" || rdgVATSchedule2_MX1.DataSource[iCount].Copies == null || rdgVATSchedule2_MX1.DataSource[iCount].Copies == "" || rdgVATSchedule2_MX1.DataSource[iCount].BES == Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added))
                    {
                        // L2, L3 and L4 fill Copies, Money and TaxAmount of the MX1 row.
                        rdgVATSchedule2_MX1.DataSource[iCount].Copies = rdgVATBQJX_MX1.DataSource[i].L2;
                    }

                    if ((rdgVATSchedule2_MX1.DataSource[iCount].Money == "0.00" || rdgVATSchedule2_MX1.DataSource[iCount].Money == null || rdgVATSchedule2_MX1.DataSource[iCount].Money == "" || rdgVATSchedule2_MX1.DataSource[iCount].BES == Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added))
                    {
                        rdgVATSchedule2_MX1.DataSource[iCount].Money = rdgVATBQJX_MX1.DataSource[i].L3;
                    }

                    if ((rdgVATSchedule2_MX1.DataSource[iCount].TaxAmount == "0.00" || rdgVATSchedule2_MX1.DataSource[iCount].TaxAmount == null || rdgVATSchedule2_MX1.DataSource[iCount].TaxAmount == "" || rdgVATSchedule2_MX1.DataSource[iCount].BES == Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added))
                    {
                        rdgVATSchedule2_MX1.DataSource[iCount].TaxAmount = rdgVATBQJX_MX1.DataSource[i].L4;
                    }

                    // The MX2 target ignores the ID and always sits one row below the source:
                    // source row 0 fills MX2 row 1. MX2 therefore needs at least Count+1 rows.
                    if ((rdgVATSchedule2_MX2.DataSource[i + 1].TaxAmount == "0.00" || rdgVATSchedule2_MX2.DataSource[i + 1].TaxAmount == null || rdgVATSchedule2_MX2.DataSource[i + 1].TaxAmount == "" || rdgVATSchedule2_MX2.DataSource[i + 1].BES == Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added))
                    {
                        rdgVATSchedule2_MX2.DataSource[i + 1].TaxAmount = rdgVATBQJX_MX1.DataSource[i].L6;
                    }

                    // The state is copied after every check above, so those checks saw each
                    // target's own Added state. Both target rows then take the source row's state.
                    rdgVATSchedule2_MX1.DataSource[iCount].BES = rdgVATBQJX_MX1.DataSource[i].BES;
                    rdgVATSchedule2_MX2.DataSource[i + 1].BES = rdgVATBQJX_MX1.DataSource[i].BES;

                }
                #endregion

                #region 附表二page2
                // Each vatInputDetailGrid row fills two rdgVATSchedule2_MX3 rows five apart: L2-L4
                // go into row i+1 and L6-L8 into row i+6. Source row 0 writes rows 1 and 6; source
                // row 1 writes rows 2 and 7. MX3 must hold at least Count+6 rows.
                for (int i = 0; i < vatInputDetailGrid.DataSource.Count; i++)
                {
                    int iCount = 0;
                    int iCount1 = 0;
                    iCount = i + 1;
                    iCount1 = iCount + 5;

                    // The first row of the pair follows the usual rule: "0" counts as empty for
                    // Copies, "0.00" for the amounts, and an Added row takes every value.
                    if ((rdgVATSchedule2_MX3.DataSource[iCount].Copies == "0" || rdgVATSchedule2_MX3.DataSource[iCount].Copies == null || rdgVATSchedule2_MX3.DataSource[iCount].Copies == "" || rdgVATSchedule2_MX3.DataSource[iCount].BES == Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added))
                    {
                        rdgVATSchedule2_MX3.DataSource[iCount].Copies = vatInputDetailGrid.DataSource[i].L2;
                    }

                    if ((rdgVATSchedule2_MX3.DataSource[iCount].Money == "0.00" || rdgVATSchedule2_MX3.DataSource[iCount].Money == null || rdgVATSchedule2_MX3.DataSource[iCount].Money == "" || rdgVATSchedule2_MX3.DataSource[iCount].BES == Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added))
                    {
                        rdgVATSchedule2_MX3.DataSource[iCount].Money = vatInputDetailGrid.DataSource[i].L3;
                    }

                    if ((rdgVATSchedule2_MX3.DataSource[iCount].TaxAmount == "0.00" || rdgVATSchedule2_MX3.DataSource[iCount].TaxAmount == null || rdgVATSchedule2_MX3.DataSource[iCount].TaxAmount == "" || rdgVATSchedule2_MX3.DataSource[iCount].BES == Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added))
                    {
                        rdgVATSchedule2_MX3.DataSource[iCount].TaxAmount = vatInputDetailGrid.DataSource[i].L4;
                    }


                    // The second row of the pair is tested against its own values and its own
                    // state, not the first row's.
                    if ((rdgVATSchedule2_MX3.DataSource[iCount1].Copies == "0" || rdgVATSchedule2_MX3.DataSource[iCount1].Copies == null || rdgVATSchedule2_MX3.DataSource[iCount1].Copies == "" || rdgVATSchedule2_MX3.DataSource[iCount1].BES == Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added))
                    {
                        rdgVATSchedule2_MX3.DataSource[iCount1].Copies = vatInputDetailGrid.DataSource[i].L6;
                    }

                    if ((rdgVATSchedule2_MX3.DataSource[iCount1].Money == "0.00" || rdgVATSchedule2_MX3.DataSource[iCount1].Money == null || rdgVATSchedule2_MX3.DataSource[iCount1].Money == "" || rdgVATSchedule2_MX3.DataSource[iCount1].BES == Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added))
                    {
                        // When the outer test passes only because the row is Added, a Money cell
                        // holding the "— —" marker is still left alone. The marker is none of the
                        // empty forms, so the outer test alone would not protect it.
                        if (rdgVATSchedule2_MX3.DataSource[iCount1].Money != "— —")
                        {
                            rdgVATSchedule2_MX3.DataSource[iCount1].Money = vatInputDetailGrid.DataSource[i].L7;
                        }

                    }

                    if ((rdgVATSchedule2_MX3.DataSource[iCount1].TaxAmount == "0.00" || rdgVATSchedule2_MX3.DataSource[iCount1].TaxAmount == null || rdgVATSchedule2_MX3.DataSource[iCount1].TaxAmount == "" || rdgVATSchedule2_MX3.DataSource[iCount1].BES == Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added))
                    {
                        rdgVATSchedule2_MX3.DataSource[iCount1].TaxAmount = vatInputDetailGrid.DataSource[i].L8;
                    }
                    // Only row iCount1 takes the source state here. Row iCount keeps whatever
                    // state it already had, so its Added checks read that state.
                    rdgVATSchedule2_MX3.DataSource[iCount1].BES = vatInputDetailGrid.DataSource[i].BES;

                }
                #endregion

                #region 附表二page3
                // Each rdgVATBQJX_MX3 row i writes L2-L4 into rdgVATSchedule2_MX4 row i and L6-L8
                // into row i+1, so neighbouring source rows overlap on one target row. With two
                // source rows, row 1 first gets source 0's L6-L8 and state. At i=1 its cells are
                // then replaced by source 1's L2-L4, but only where they are still zero or empty,
                // or where the state just copied from source 0 is Added.
                for (int i = 0; i < rdgVATBQJX_MX3.DataSource.Count; i++)
                {
                    if ((rdgVATSchedule2_MX4.DataSource[i].Copies == "0" || rdgVATSchedule2_MX4.DataSource[i].Copies == null || rdgVATSchedule2_MX4.DataSource[i].Copies == "" || rdgVATSchedule2_MX4.DataSource[i].BES == Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added))
                    {
                        rdgVATSchedule2_MX4.DataSource[i].Copies = rdgVATBQJX_MX3.DataSource[i].L2;
                    }

                    if ((rdgVATSchedule2_MX4.DataSource[i].Money == "0.00" || rdgVATSchedule2_MX4.DataSource[i].Money == null || rdgVATSchedule2_MX4.DataSource[i].Money == "" || rdgVATSchedule2_MX4.DataSource[i].BES == Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added))
                    {
                        rdgVATSchedule2_MX4.DataSource[i].Money = rdgVATBQJX_MX3.DataSource[i].L3;
                    }

                    if ((rdgVATSchedule2_MX4.DataSource[i].TaxAmount == "0.00" || rdgVATSchedule2_MX4.DataSource[i].TaxAmount == null || rdgVATSchedule2_MX4.DataSource[i].TaxAmount == "" || rdgVATSchedule2_MX4.DataSource[i].BES == Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added))
                    {
                        rdgVATSchedule2_MX4.DataSource[i].TaxAmount = rdgVATBQJX_MX3.DataSource[i].L4;
                    }

                    // The second row uses the same tests, which read the values and state it
                    // currently holds, possibly left there by the previous pass.
                    if ((rdgVATSchedule2_MX4.DataSource[i + 1].Copies == "0" || rdgVATSchedule2_MX4.DataSource[i + 1].Copies == null || rdgVATSchedule2_MX4.DataSource[i + 1].Copies == "" || rdgVATSchedule2_MX4.DataSource[i + 1].BES == Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added))
                    {
                        rdgVATSchedule2_MX4.DataSource[i + 1].Copies = rdgVATBQJX_MX3.DataSource[i].L6;
                    }

                    if ((rdgVATSchedule2_MX4.DataSource[i + 1].Money == "0.00" || rdgVATSchedule2_MX4.DataSource[i + 1].Money == null || rdgVATSchedule2_MX4.DataSource[i + 1].Money == "" || rdgVATSchedule2_MX4.DataSource[i + 1].BES == Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added))
                    {
                        rdgVATSchedule2_MX4.DataSource[i + 1].Money = rdgVATBQJX_MX3.DataSource[i].L7;
                    }

                    if ((rdgVATSchedule2_MX4.DataSource[i + 1].TaxAmount == "0.00" || rdgVATSchedule2_MX4.DataSource[i + 1].TaxAmount == null || rdgVATSchedule2_MX4.DataSource[i + 1].TaxAmount == "" || rdgVATSchedule2_MX4.DataSource[i + 1].BES == Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added))
                    {
                        rdgVATSchedule2_MX4.DataSource[i + 1].TaxAmount = rdgVATBQJX_MX3.DataSource[i].L8;
                    }
                    // Row i+1 is set before row i. On the next pass row i+1 becomes that pass's
                    // row i and gets its state replaced again. The result is that the last source
                    // row's state ends up on both of the last two target rows.
                    rdgVATSchedule2_MX4.DataSource[i + 1].BES = rdgVATBQJX_MX3.DataSource[i].BES;
                    rdgVATSchedule2_MX4.DataSource[i].BES = rdgVATBQJX_MX3.DataSource[i].BES;
                }
                #endregion

                #region 附表三
                // Each vatServiceDetailGrid row fills rdgVATSchedule3 rows i and i+4. L2-L5 go
                // into the first and L7-L10 into the second, into DutyFreeSales, InitialBalance,
                // CurrentPeriod and TheActualAmountDeducted. Only zero or empty cells are
                // replaced; this table has no Added test.
                for (int i = 0; i < vatServiceDetailGrid.DataSource.Count; i++)
                {
                    if ((rdgVATSchedule3.DataSource[i].DutyFreeSales == "0.00" || rdgVATSchedule3.DataSource[i].DutyFreeSales == null || rdgVATSchedule3.DataSource[i].DutyFreeSales == ""))
                    {
                        rdgVATSchedule3.DataSource[i].DutyFreeSales = vatServiceDetailGrid.DataSource[i].L2;
                    }

                    if ((rdgVATSchedule3.DataSource[i].InitialBalance == "0.00" || rdgVATSchedule3.DataSource[i].InitialBalance == null || rdgVATSchedule3.DataSource[i].InitialBalance == ""))
                    {
                        rdgVATSchedule3.DataSource[i].InitialBalance = vatServiceDetailGrid.DataSource[i].L3;
                    }

                    if ((rdgVATSchedule3.DataSource[i].CurrentPeriod == "0.00" || rdgVATSchedule3.DataSource[i].CurrentPeriod == null || rdgVATSchedule3.DataSource[i].CurrentPeriod == ""))
                    {
                        rdgVATSchedule3.DataSource[i].CurrentPeriod = vatServiceDetailGrid.DataSource[i].L4;
                    }

                    if ((rdgVATSchedule3.DataSource[i].TheActualAmountDeducted == "0.00" || rdgVATSchedule3.DataSource[i].TheActualAmountDeducted == null || rdgVATSchedule3.DataSource[i].TheActualAmountDeducted == ""))
                    {
                        rdgVATSchedule3.DataSource[i].TheActualAmountDeducted = vatServiceDetailGrid.DataSource[i].L5;
                    }

                    if ((rdgVATSchedule3.DataSource[i + 4].DutyFreeSales == "0.00" || rdgVATSchedule3.DataSource[i + 4].DutyFreeSales == null || rdgVATSchedule3.DataSource[i + 4].DutyFreeSales == ""))
                    {
                        rdgVATSchedule3.DataSource[i + 4].DutyFreeSales = vatServiceDetailGrid.DataSource[i].L7;
                    }

                    if ((rdgVATSchedule3.DataSource[i + 4].InitialBalance == "0.00" || rdgVATSchedule3.DataSource[i + 4].InitialBalance == null || rdgVATSchedule3.DataSource[i + 4].InitialBalance == ""))
                    {
                        rdgVATSchedule3.DataSource[i + 4].InitialBalance = vatServiceDetailGrid.DataSource[i].L8;
                    }

                    if ((rdgVATSchedule3.DataSource[i + 4].CurrentPeriod == "0.00" || rdgVATSchedule3.DataSource[i + 4].CurrentPeriod == null || rdgVATSchedule3.DataSource[i + 4].CurrentPeriod == ""))
                    {
                        rdgVATSchedule3.DataSource[i + 4].CurrentPeriod = vatServiceDetailGrid.DataSource[i].L9;
                    }

                    if ((rdgVATSchedule3.DataSource[i + 4].TheActualAmountDeducted == "0.00" || rdgVATSchedule3.DataSource[i + 4].TheActualAmountDeducted == null || rdgVATSchedule3.DataSource[i + 4].TheActualAmountDeducted == ""))
                    {
                        rdgVATSchedule3.DataSource[i + 4].TheActualAmountDeducted = vatServiceDetailGrid.DataSource[i].L10;
                    }

                    // Only row i takes the source state. A row reached as i+4 keeps its state
                    // unless some source row maps onto it as its own row i; for example, source
                    // row 4 sets row 4's state.
                    rdgVATSchedule3.DataSource[i].BES = vatServiceDetailGrid.DataSource[i].BES;
                }
                #endregion

                #region 4
                // This maps by ID, not by position. ID 1 fills rows 0 and 3, ID 2 fills rows 1 and
                // 4, ID 3 fills row 2 only, and other IDs are ignored. These cells are overwritten
                // unconditionally, with no zero or Added test, so a repeated ID replaces the
                // earlier one's values.
                for (int i = 0; i < rdgVATSEDJ.DataSource.Count; i++)
                {
                    switch (rdgVATSEDJ.DataSource[i].ID)
                    {
                        case 1:
                            rdgVATSchedule4.DataSource[0].CurrentPeriod = rdgVATSEDJ.DataSource[i].L2;
                            rdgVATSchedule4.DataSource[0].TheActualAmountDeducted = rdgVATSEDJ.DataSource[i].L3;
                            rdgVATSchedule4.DataSource[3].CurrentPeriod = rdgVATSEDJ.DataSource[i].L5;
                            rdgVATSchedule4.DataSource[3].TheActualAmountDeducted = rdgVATSEDJ.DataSource[i].L6;

                            rdgVATSchedule4.DataSource[0].BES = rdgVATSEDJ.DataSource[i].BES;
                            rdgVATSchedule4.DataSource[3].BES = rdgVATSEDJ.DataSource[i].BES;
                            break;
                        case 2:
                            rdgVATSchedule4.DataSource[1].CurrentPeriod = rdgVATSEDJ.DataSource[i].L2;
                            rdgVATSchedule4.DataSource[1].TheActualAmountDeducted = rdgVATSEDJ.DataSource[i].L3;
                            rdgVATSchedule4.DataSource[4].CurrentPeriod = rdgVATSEDJ.DataSource[i].L5;
                            rdgVATSchedule4.DataSource[4].TheActualAmountDeducted = rdgVATSEDJ.DataSource[i].L6;

                            rdgVATSchedule4.DataSource[1].BES = rdgVATSEDJ.DataSource[i].BES;
                            rdgVATSchedule4.DataSource[4].BES = rdgVATSEDJ.DataSource[i].BES;
                            break;
                        case 3:
                            rdgVATSchedule4.DataSource[2].CurrentPeriod = rdgVATSEDJ.DataSource[i].L2;
                            rdgVATSchedule4.DataSource[2].TheActualAmountDeducted = rdgVATSEDJ.DataSource[i].L3;

                            rdgVATSchedule4.DataSource[2].BES = rdgVATSEDJ.DataSource[i].BES;
                            break;
                        default: break;
                    }
                }
                #endregion

                #region 附A5表
                // Pads rdgVATFB5 with new VATFB5Entity rows until it is at least as long as
                // rdgVATBDCFQDK, so the indexed loop below stays within its rows. A longer
                // rdgVATFB5 is never shortened.
                while (rdgVATFB5.DataSource.Count < rdgVATBDCFQDK.DataSource.Count)
                {
                    rdgVATFB5.DataSource.Add(new VATFB5Entity());
                }

                // The state is always copied. L1 goes into BQYYBDDKJXSE and L2 into
                // BQZCDDDKBDCJXSE only when the source text is non-empty, so an empty source cell
                // leaves the earlier value in place. No marker check is made here.
                for (int i = 0; i < this.rdgVATBDCFQDK.DataSource.Count; i++)
                {
                    this.rdgVATFB5.DataSource[i].BES = this.rdgVATBDCFQDK.DataSource[i].BES;

                    if (!string.IsNullOrEmpty(this.rdgVATBDCFQDK.DataSource[i].L1))
                        this.rdgVATFB5.DataSource[i].BQYYBDDKJXSE = rdgVATBDCFQDK.DataSource[i].L1;
                    if (!string.IsNullOrEmpty(this.rdgVATBDCFQDK.DataSource[i].L2))
                        this.rdgVATFB5.DataSource[i].BQZCDDDKBDCJXSE = rdgVATBDCFQDK.DataSource[i].L2;
                }
                #endregion

                #region 增值税减免税申报明细表
                // Pads the target with the grid's own AddRow until rdgVATJSMSSBB_MX1 has a row for
                // each rdgVATJMSSB_MX1 row, before the indexed copy.
                while (this.rdgVATJSMSSBB_MX1.DataSource.Count < this.rdgVATJMSSB_MX1.DataSource.Count)
                {
                    this.rdgVATJSMSSBB_MX1.AddRow();
                }
                // State, ZJ and ID are copied as they are. The four text columns are copied only
                // when they are neither empty nor the "— —" marker; otherwise the target keeps its
                // current value.
                for (int i = 0; i < this.rdgVATJMSSB_MX1.DataSource.Count; i++)
                {
                    rdgVATJSMSSBB_MX1.DataSource[i].BES = rdgVATJMSSB_MX1.DataSource[i].BES;

                    this.rdgVATJSMSSBB_MX1.DataSource[i].ZJ = this.rdgVATJMSSB_MX1.DataSource[i].ZJ;
                    this.rdgVATJSMSSBB_MX1.DataSource[i].ID = this.rdgVATJMSSB_MX1.DataSource[i].ID;

                    if (!string.IsNullOrEmpty(this.rdgVATJMSSB_MX1.DataSource[i].L1) && !rdgVATJMSSB_MX1.DataSource[i].L1.Equals("— —"))
                        this.rdgVATJSMSSBB_MX1.DataSource[i].JSXZDM = rdgVATJMSSB_MX1.DataSource[i].L1;
                    if (!string.IsNullOrEmpty(this.rdgVATJMSSB_MX1.DataSource[i].L2) && !rdgVATJMSSB_MX1.DataSource[i].L2.Equals("— —"))
                        this.rdgVATJSMSSBB_MX1.DataSource[i].JSXZMC = rdgVATJMSSB_MX1.DataSource[i].L2;
                    if (!string.IsNullOrEmpty(this.rdgVATJMSSB_MX1.DataSource[i].L3) && !rdgVATJMSSB_MX1.DataSource[i].L3.Equals("— —"))
                        this.rdgVATJSMSSBB_MX1.DataSource[i].BQFSE = rdgVATJMSSB_MX1.DataSource[i].L3;
                    if (!string.IsNullOrEmpty(this.rdgVATJMSSB_MX1.DataSource[i].L4) && !rdgVATJMSSB_MX1.DataSource[i].L4.Equals("— —"))
                        this.rdgVATJSMSSBB_MX1.DataSource[i].BQSJDJSE = rdgVATJMSSB_MX1.DataSource[i].L4;
                }

                // The same padding and copy scheme applies to the second detail pair. Seven
                // columns, L1 to L7, go into the MSXZ code and name fields and the amount fields.
                while (this.rdgVATJSMSSBB_MX2.DataSource.Count < this.rdgVATJMSSB_MX2.DataSource.Count)
                {
                    this.rdgVATJSMSSBB_MX2.AddRow();
                }
                for (int i = 0; i < this.rdgVATJMSSB_MX2.DataSource.Count; i++)
                {
                    rdgVATJSMSSBB_MX2.DataSource[i].BES = rdgVATJMSSB_MX2.DataSource[i].BES;

                    this.rdgVATJSMSSBB_MX2.DataSource[i].ZJ = this.rdgVATJMSSB_MX2.DataSource[i].ZJ;
                    this.rdgVATJSMSSBB_MX2.DataSource[i].ID = this.rdgVATJMSSB_MX2.DataSource[i].ID;

                    if (!string.IsNullOrEmpty(this.rdgVATJMSSB_MX2.DataSource[i].L1) && !rdgVATJMSSB_MX2.DataSource[i].L1.Equals("— —"))
                        this.rdgVATJSMSSBB_MX2.DataSource[i].MSXZDM = rdgVATJMSSB_MX2.DataSource[i].L1;
                    if (!string.IsNullOrEmpty(this.rdgVATJMSSB_MX2.DataSource[i].L2) && !rdgVATJMSSB_MX2.DataSource[i].L2.Equals("— —"))
                        this.rdgVATJSMSSBB_MX2.DataSource[i].MSXZMC = rdgVATJMSSB_MX2.DataSource[i].L2;
                    if (!string.IsNullOrEmpty(this.rdgVATJMSSB_MX2.DataSource[i].L3) && !rdgVATJMSSB_MX2.DataSource[i].L3.Equals("— —"))
                        this.rdgVATJSMSSBB_MX2.DataSource[i].MZXSE = rdgVATJMSSB_MX2.DataSource[i].L3;
                    if (!string.IsNullOrEmpty(this.rdgVATJMSSB_MX2.DataSource[i].L4) && !rdgVATJMSSB_MX2.DataSource[i].L4.Equals("— —"))
                        this.rdgVATJSMSSBB_MX2.DataSource[i].SJKCJE = rdgVATJMSSB_MX2.DataSource[i].L4;
                    if (!string.IsNullOrEmpty(this.rdgVATJMSSB_MX2.DataSource[i].L5) && !rdgVATJMSSB_MX2.DataSource[i].L5.Equals("— —"))
                        this.rdgVATJSMSSBB_MX2.DataSource[i].KCHMSXSE = rdgVATJMSSB_MX2.DataSource[i].L5;
                    if (!string.IsNullOrEmpty(this.rdgVATJMSSB_MX2.DataSource[i].L6) && !rdgVATJMSSB_MX2.DataSource[i].L6.Equals("— —"))
                        this.rdgVATJSMSSBB_MX2.DataSource[i].JXSE = rdgVATJMSSB_MX2.DataSource[i].L6;
                    if (!string.IsNullOrEmpty(this.rdgVATJMSSB_MX2.DataSource[i].L7) && !rdgVATJMSSB_MX2.DataSource[i].L7.Equals("— —"))
                        this.rdgVATJSMSSBB_MX2.DataSource[i].MSE = rdgVATJMSSB_MX2.DataSource[i].L7;
                }
                // This pair has no padding step, so rdgVATJSMSSBB_MX3 must already hold at least
                // as many rows as rdgVATJMSSB_MX3. Only the state and columns L3-L7 are copied;
                // the target's ZJ, ID and other fields are left as they are.
                for (int i = 0; i < this.rdgVATJMSSB_MX3.DataSource.Count; i++)
                {
                    rdgVATJSMSSBB_MX3.DataSource[i].BES = rdgVATJMSSB_MX3.DataSource[i].BES;

                    if (!string.IsNullOrEmpty(this.rdgVATJMSSB_MX3.DataSource[i].L3) && !rdgVATJMSSB_MX3.DataSource[i].L3.Equals("— —"))
                        this.rdgVATJSMSSBB_MX3.DataSource[i].MZXSE = rdgVATJMSSB_MX3.DataSource[i].L3;
                    if (!string.IsNullOrEmpty(this.rdgVATJMSSB_MX3.DataSource[i].L4) && !rdgVATJMSSB_MX3.DataSource[i].L4.Equals("— —"))
                        this.rdgVATJSMSSBB_MX3.DataSource[i].SJKCJE = rdgVATJMSSB_MX3.DataSource[i].L4;
                    if (!string.IsNullOrEmpty(this.rdgVATJMSSB_MX3.DataSource[i].L5) && !rdgVATJMSSB_MX3.DataSource[i].L5.Equals("— —"))
                        this.rdgVATJSMSSBB_MX3.DataSource[i].KCHMSXSE = rdgVATJMSSB_MX3.DataSource[i].L5;
                    if (!string.IsNullOrEmpty(this.rdgVATJMSSB_MX3.DataSource[i].L6) && !rdgVATJMSSB_MX3.DataSource[i].L6.Equals("— —"))
                        this.rdgVATJSMSSBB_MX3.DataSource[i].JXSE = rdgVATJMSSB_MX3.DataSource[i].L6;
                    if (!string.IsNullOrEmpty(this.rdgVATJMSSB_MX3.DataSource[i].L7) && !rdgVATJMSSB_MX3.DataSource[i].L7.Equals("— —"))
                        this.rdgVATJSMSSBB_MX3.DataSource[i].MSE = rdgVATJMSSB_MX3.DataSource[i].L7;
                }
                #endregion

                #region 一般纳税人营改增增值税附征税申报明细表
                // Pads rdgVATYGZSFFXCSMXB with AddRow until it matches rdgVATYGZSFFXCSMX row for
                // row.
                while (this.rdgVATYGZSFFXCSMXB.DataSource.Count < this.rdgVATYGZSFFXCSMX.DataSource.Count)
                {
                    this.rdgVATYGZSFFXCSMXB.AddRow();
                }
                // State, ZJ, ID and YYS_YYXMZJ are copied unconditionally. L1 to L10 then follow
                // the same empty-and-marker rule as the detail tables above.
                for (int i = 0; i < this.rdgVATYGZSFFXCSMX.DataSource.Count; i++)
                {
                    this.rdgVATYGZSFFXCSMXB.DataSource[i].BES = this.rdgVATYGZSFFXCSMX.DataSource[i].BES;

                    this.rdgVATYGZSFFXCSMXB.DataSource[i].ZJ = this.rdgVATYGZSFFXCSMX.DataSource[i].ZJ;
                    this.rdgVATYGZSFFXCSMXB.DataSource[i].ID = this.rdgVATYGZSFFXCSMX.DataSource[i].ID;
                    this.rdgVATYGZSFFXCSMXB.DataSource[i].YYS_YYXMZJ = this.rdgVATYGZSFFXCSMX.DataSource[i].YYS_YYXMZJ;

                    if (!string.IsNullOrEmpty(this.rdgVATYGZSFFXCSMX.DataSource[i].L1) && !rdgVATYGZSFFXCSMX.DataSource[i].L1.Equals("— —"))
                        this.rdgVATYGZSFFXCSMXB.DataSource[i].YSXMDM = this.rdgVATYGZSFFXCSMX.DataSource[i].L1;
                    if (!string.IsNullOrEmpty(this.rdgVATYGZSFFXCSMX.DataSource[i].L2) && !rdgVATYGZSFFXCSMX.DataSource[i].L2.Equals("— —"))
                        this.rdgVATYGZSFFXCSMXB.DataSource[i].YSXMMC = this.rdgVATYGZSFFXCSMX.DataSource[i].L2;
                    if (!string.IsNullOrEmpty(this.rdgVATYGZSFFXCSMX.DataSource[i].L3) && !rdgVATYGZSFFXCSMX.DataSource[i].L3.Equals("— —"))
                        this.rdgVATYGZSFFXCSMXB.DataSource[i].ZZSSLHZSL = this.rdgVATYGZSFFXCSMX.DataSource[i].L3;
                    if (!string.IsNullOrEmpty(this.rdgVATYGZSFFXCSMX.DataSource[i].L4) && !rdgVATYGZSFFXCSMX.DataSource[i].L4.Equals("— —"))
                        this.rdgVATYGZSFFXCSMXB.DataSource[i].YYSSL = this.rdgVATYGZSFFXCSMX.DataSource[i].L4;
                    if (!string.IsNullOrEmpty(this.rdgVATYGZSFFXCSMX.DataSource[i].L5) && !rdgVATYGZSFFXCSMX.DataSource[i].L5.Equals("— —"))
                        this.rdgVATYGZSFFXCSMXB.DataSource[i].ZZS_BHSXSE = this.rdgVATYGZSFFXCSMX.DataSource[i].L5;
                    if (!string.IsNullOrEmpty(this.rdgVATYGZSFFXCSMX.DataSource[i].L6) && !rdgVATYGZSFFXCSMX.DataSource[i].L6.Equals("— —"))
                        this.rdgVATYGZSFFXCSMXB.DataSource[i].ZZS_XXSE = this.rdgVATYGZSFFXCSMX.DataSource[i].L6;
                    if (!string.IsNullOrEmpty(this.rdgVATYGZSFFXCSMX.DataSource[i].L7) && !rdgVATYGZSFFXCSMX.DataSource[i].L7.Equals("— —"))
                        this.rdgVATYGZSFFXCSMXB.DataSource[i].ZZS_FWBDC = this.rdgVATYGZSFFXCSMX.DataSource[i].L7;
                    if (!string.IsNullOrEmpty(this.rdgVATYGZSFFXCSMX.DataSource[i].L8) && !rdgVATYGZSFFXCSMX.DataSource[i].L8.Equals("— —"))
                        this.rdgVATYGZSFFXCSMXB.DataSource[i].ZZS_KCH_XXSE = this.rdgVATYGZSFFXCSMX.DataSource[i].L8;
                    if (!string.IsNullOrEmpty(this.rdgVATYGZSFFXCSMX.DataSource[i].L9) && !rdgVATYGZSFFXCSMX.DataSource[i].L9.Equals("— —"))
                        this.rdgVATYGZSFFXCSMXB.DataSource[i].YYS_QCYE = this.rdgVATYGZSFFXCSMX.DataSource[i].L9;
                    if (!string.IsNullOrEmpty(this.rdgVATYGZSFFXCSMX.DataSource[i].L10) && !rdgVATYGZSFFXCSMX.DataSource[i].L10.Equals("— —"))
                        this.rdgVATYGZSFFXCSMXB.DataSource[i].YYS_BQFSE = this.rdgVATYGZSFFXCSMX.DataSource[i].L10;

                    // Called once per row, after that row's values are in place, with the row
                    // position as text: position 3 passes "3".
                    CellGS7L(i.ToString());
                }
                #endregion

                // Runs once on the main schedule, after every copy above and before any export.
                // Whatever it changes in the grids is therefore present when the rows are read.
                // The patches that follow come after it, so it does not see them.
                this.rdgVATScheduleMaster.RepeatComputationalFormulaAll();

                #region 一般纳税人营改增增值税附征税申报明细表
                // Guarded by a row count so the grid is not empty. Each line reads a cell by the
                // two keys shown and writes that same value back to the same keys with both
                // trailing flags true. The keys are "3", "4", "5" and "10", each paired with "0".
                if (this.rdgVATYGZSFFXCSMXB.DataSource.Count > 0)
                {
                    this.rdgVATYGZSFFXCSMXB.SetCellValue(this.rdgVATYGZSFFXCSMXB.GetCellValue("3", "0", false), "3", "0", true, true);
                    this.rdgVATYGZSFFXCSMXB.SetCellValue(this.rdgVATYGZSFFXCSMXB.GetCellValue("4", "0", false), "4", "0", true, true);
                    this.rdgVATYGZSFFXCSMXB.SetCellValue(this.rdgVATYGZSFFXCSMXB.GetCellValue("5", "0", false), "5", "0", true, true);
                    this.rdgVATYGZSFFXCSMXB.SetCellValue(this.rdgVATYGZSFFXCSMXB.GetCellValue("10", "0", false), "10", "0", true, true);

                }
                #endregion

                // These are unconditional patches made after the formula pass. Row 0 of rdgVATFB5
                // takes L4 of rdgVATBQJX_MX1 rows 7 and 8, so FB5 needs one row and MX1 nine rows.
                // Row 15 of the main schedule takes L2 of rdgVATMaster row 10; with IDs in order
                // that row holds ID 11, which the first loop mapped to row 15 under the
                // zero-or-Added rule, and this line sets it regardless.
                rdgVATFB5.DataSource[0].BQBDCJXSEZJE = rdgVATBQJX_MX1.DataSource[7].L4;
                rdgVATFB5.DataSource[0].BQKDKBDCJXSE = rdgVATBQJX_MX1.DataSource[8].L4;
                rdgVATScheduleMaster.DataSource[15].OrdinaryMTD = rdgVATMaster.DataSource[10].L2;


                #region 增值税

                // From here on the grids are only read. Each rdgVATScheduleMaster row becomes one
                // entity stamped with the CZWDBH argument. Field becomes BBXMBM, Project2 becomes
                // BBXMMC, and ID becomes CZWDXH through Convert.ToInt16, which throws
                // OverflowException for values above 32767.
                List<SB_YBNSR_ZZSSBZBEntity> NEW_SB_YBNSR_ZZSSBZBEntity = new List<SB_YBNSR_ZZSSBZBEntity>();
                foreach (VATScheduleMasterEntity item in rdgVATScheduleMaster.DataSource)
                {
                    SB_YBNSR_ZZSSBZBEntity SB_YBNSR_ZZSSBZBItem = new SB_YBNSR_ZZSSBZBEntity();
                    SB_YBNSR_ZZSSBZBItem.CZWDBH = CZWDBH;
                    SB_YBNSR_ZZSSBZBItem.ZJ = item.ZJ;
                    SB_YBNSR_ZZSSBZBItem.BBXMBM = item.Field;
                    SB_YBNSR_ZZSSBZBItem.BBXMMC = item.Project2;
                    SB_YBNSR_ZZSSBZBItem.CZWDXH = Convert.ToInt16(item.ID);
                    // Amount text is parsed only when it is non-empty and not the "— —" marker; a
                    // skipped column stays at the entity's default. Convert.ToDecimal follows the
                    // current culture, so "1,234.50" parses as 1234.50 under en-US, and text that
                    // is not a number throws FormatException.
                    if (!string.IsNullOrEmpty(item.OrdinaryMTD) && !item.OrdinaryMTD.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBZBItem.BYYBHW = Convert.ToDecimal(item.OrdinaryMTD);
                    }
                    if (!string.IsNullOrEmpty(item.OrdinaryYTD) && !item.OrdinaryYTD.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBZBItem.LJYBHW = Convert.ToDecimal(item.OrdinaryYTD);
                    }
                    if (!string.IsNullOrEmpty(item.IsTheBackMTD) && !item.IsTheBackMTD.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBZBItem.BYJZJT = Convert.ToDecimal(item.IsTheBackMTD);
                    }
                    if (!string.IsNullOrEmpty(item.IsTheBackYTD) && !item.IsTheBackYTD.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBZBItem.LJJZJT = Convert.ToDecimal(item.IsTheBackYTD);
                    }
                    // ToProxyState converts the grid row's state for the service entity. Every
                    // export section sets this as its last field before adding the entity to its
                    // list.
                    SB_YBNSR_ZZSSBZBItem.BES = item.BES.ToProxyState();
                    NEW_SB_YBNSR_ZZSSBZBEntity.Add(SB_YBNSR_ZZSSBZBItem);
                }
                // The list goes in under the main table's key. The key text is what any reader of
                // the dictionary must use.
                dicAll.Add("VATScheduleMaster_201604", NEW_SB_YBNSR_ZZSSBZBEntity);
                #endregion

                #region 增值税附表一
                // For the first schedule, Project5 becomes the item code BBXMBM, and Project1,
                // Project3 and Project4 become the three name parts. Fourteen amount columns are
                // parsed under the "— —" rule, including TotalLeviedInTotal and AfterSaleroom,
                // which the copy phase of this method never writes.
                List<SB_YBNSR_ZZSSBFB1Entity> NEW_SB_YBNSR_ZZSSBFB1Entity = new List<SB_YBNSR_ZZSSBFB1Entity>();
                foreach (VATSchedule1Entity item in rdgVATSchedule1.DataSource)
                {
                    SB_YBNSR_ZZSSBFB1Entity SB_YBNSR_ZZSSBFB1Item = new SB_YBNSR_ZZSSBFB1Entity();
                    SB_YBNSR_ZZSSBFB1Item.CZWDBH = CZWDBH;
                    SB_YBNSR_ZZSSBFB1Item.ZJ = item.ZJ;
                    SB_YBNSR_ZZSSBFB1Item.BBXMBM = item.Project5;
                    SB_YBNSR_ZZSSBFB1Item.BBXMMC1 = item.Project1;
                    SB_YBNSR_ZZSSBFB1Item.BBXMMC3 = item.Project3;
                    SB_YBNSR_ZZSSBFB1Item.BBXMMC4 = item.Project4;
                    // The sequence number is the row ID as it stands; unlike the second schedule's
                    // later parts, no offset is added.
                    SB_YBNSR_ZZSSBFB1Item.CZWDXH = Convert.ToInt16(item.ID);

                    if (!string.IsNullOrEmpty(item.VATSaleroom) && !item.VATSaleroom.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB1Item.KJZP_XS = Convert.ToDecimal(item.VATSaleroom);
                    }
                    if (!string.IsNullOrEmpty(item.VATSalesTax) && !item.VATSalesTax.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB1Item.KJZP_SE = Convert.ToDecimal(item.VATSalesTax);
                    }

                    if (!string.IsNullOrEmpty(item.OtherSaleroom) && !item.OtherSaleroom.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB1Item.KJQTFP_XS = Convert.ToDecimal(item.OtherSaleroom);
                    }
                    if (!string.IsNullOrEmpty(item.OtherSalesTax) && !item.OtherSalesTax.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB1Item.KJQTFP_SE = Convert.ToDecimal(item.OtherSalesTax);
                    }

                    if (!string.IsNullOrEmpty(item.NoSaleroom) && !item.NoSaleroom.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB1Item.WKJFP_XS = Convert.ToDecimal(item.NoSaleroom);
                    }
                    if (!string.IsNullOrEmpty(item.NoSalesTax) && !item.NoSalesTax.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB1Item.WKJFP_SE = Convert.ToDecimal(item.NoSalesTax);
                    }

                    if (!string.IsNullOrEmpty(item.CheckSaleroom) && !item.CheckSaleroom.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB1Item.NSJCTZ_XS = Convert.ToDecimal(item.CheckSaleroom);
                    }
                    if (!string.IsNullOrEmpty(item.CheckSalesTax) && !item.CheckSalesTax.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB1Item.NSJCTZ_SE = Convert.ToDecimal(item.CheckSalesTax);
                    }

                    // The Total columns were filled only for rows 6, 7, 17 and 18 by the
                    // rdgVATBQXS_Max2 loop. Other rows export whatever the grid already held.
                    if (!string.IsNullOrEmpty(item.TotalSaleroom) && !item.TotalSaleroom.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB1Item.HJ_XS = Convert.ToDecimal(item.TotalSaleroom);
                    }
                    if (!string.IsNullOrEmpty(item.TotalSalesTax) && !item.TotalSalesTax.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB1Item.HJ_SE = Convert.ToDecimal(item.TotalSalesTax);
                    }

                    if (!string.IsNullOrEmpty(item.TotalLeviedInTotal) && !item.TotalLeviedInTotal.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB1Item.HJ_JSHJ = Convert.ToDecimal(item.TotalLeviedInTotal);
                    }

                    if (!string.IsNullOrEmpty(item.ActualAmount) && !item.ActualAmount.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB1Item.KCJE = Convert.ToDecimal(item.ActualAmount);
                    }
                    if (!string.IsNullOrEmpty(item.AfterSaleroom) && !item.AfterSaleroom.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB1Item.KCH_XS = Convert.ToDecimal(item.AfterSaleroom);
                    }
                    if (!string.IsNullOrEmpty(item.AfterSalesTax) && !item.AfterSalesTax.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB1Item.KCH_SE = Convert.ToDecimal(item.AfterSalesTax);
                    }

                    SB_YBNSR_ZZSSBFB1Item.BES = item.BES.ToProxyState();
                    NEW_SB_YBNSR_ZZSSBFB1Entity.Add(SB_YBNSR_ZZSSBFB1Item);
                }
                dicAll.Add("VATSchedule1", NEW_SB_YBNSR_ZZSSBFB1Entity);
                #endregion

                #region 增值税附表二
                // For the first part of the second schedule, Copies, Money and TaxAmount go to
                // SBDKFS, SBDKXS and SBDKSE. ColumnNumber becomes the item code and Project the
                // name.
                List<SB_YBNSR_ZZSSBFB201Entity> NEW_SB_YBNSR_ZZSSBFB201Entity = new List<SB_YBNSR_ZZSSBFB201Entity>();
                foreach (VATSchedule2_MX1Entity item in rdgVATSchedule2_MX1.DataSource)
                {
                    SB_YBNSR_ZZSSBFB201Entity SB_YBNSR_ZZSSBFB201Item = new SB_YBNSR_ZZSSBFB201Entity();
                    SB_YBNSR_ZZSSBFB201Item.CZWDBH = CZWDBH;
                    SB_YBNSR_ZZSSBFB201Item.ZJ = item.ZJ;
                    SB_YBNSR_ZZSSBFB201Item.BBXMBM = item.ColumnNumber;
                    SB_YBNSR_ZZSSBFB201Item.BBXMMC = item.Project;
                    SB_YBNSR_ZZSSBFB201Item.CZWDXH = Convert.ToInt16(item.ID);
                    if (!string.IsNullOrEmpty(item.Copies) && !item.Copies.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB201Item.SBDKFS = Convert.ToDecimal(item.Copies);
                    }
                    if (!string.IsNullOrEmpty(item.Money) && !item.Money.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB201Item.SBDKXS = Convert.ToDecimal(item.Money);
                    }
                    if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB201Item.SBDKSE = Convert.ToDecimal(item.TaxAmount);
                    }
                    SB_YBNSR_ZZSSBFB201Item.BES = item.BES.ToProxyState();
                    NEW_SB_YBNSR_ZZSSBFB201Entity.Add(SB_YBNSR_ZZSSBFB201Item);
                }
                dicAll.Add("VATSchedule2_MX1_201604", NEW_SB_YBNSR_ZZSSBFB201Entity);
                #endregion

                #region 
                List<SB_YBNSR_ZZSSBFB202Entity> NEW_SB_YBNSR_ZZSSBFB202Entity = new List<SB_YBNSR_ZZSSBFB202Entity>();
                foreach (VATSchedule2_MX2Entity item in rdgVATSchedule2_MX2.DataSource)
                {
                    SB_YBNSR_ZZSSBFB202Entity SB_YBNSR_ZZSSBFB202Item = new SB_YBNSR_ZZSSBFB202Entity();
                    SB_YBNSR_ZZSSBFB202Item.CZWDBH = CZWDBH;
                    SB_YBNSR_ZZSSBFB202Item.ZJ = item.ZJ;
                    SB_YBNSR_ZZSSBFB202Item.BBXMBM = item.ColumnNumber;
                    SB_YBNSR_ZZSSBFB202Item.BBXMMC = item.Project;
                    // Sequence numbers continue across the four parts of the second schedule. This
                    // part adds 12 to the ID, so ID 1 is exported as 13; the next two parts add 23
                    // and 34.
                    SB_YBNSR_ZZSSBFB202Item.CZWDXH = Convert.ToInt16(Convert.ToInt16(item.ID) + 12);
                    if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB202Item.JXZCSE = Convert.ToDecimal(item.TaxAmount);
                    }
                    SB_YBNSR_ZZSSBFB202Item.BES = item.BES.ToProxyState();
                    NEW_SB_YBNSR_ZZSSBFB202Entity.Add(SB_YBNSR_ZZSSBFB202Item);
                }
                dicAll.Add("VATSchedule2_MX2_201604", NEW_SB_YBNSR_ZZSSBFB202Entity);
                #endregion

                #region 
                List<SB_YBNSR_ZZSSBFB203Entity> NEW_SB_YBNSR_ZZSSBFB203Entity = new List<SB_YBNSR_ZZSSBFB203Entity>();
                foreach (VATSchedule2_MX3Entity item in rdgVATSchedule2_MX3.DataSource)
                {
                    SB_YBNSR_ZZSSBFB203Entity SB_YBNSR_ZZSSBFB203Item = new SB_YBNSR_ZZSSBFB203Entity();
                    SB_YBNSR_ZZSSBFB203Item.CZWDBH = CZWDBH;
                    SB_YBNSR_ZZSSBFB203Item.ZJ = item.ZJ;
                    SB_YBNSR_ZZSSBFB203Item.BBXMBM = item.ColumnNumber;
                    SB_YBNSR_ZZSSBFB203Item.BBXMMC = item.Project;
                    // This part adds 23, so ID 1 here is exported as 24. Copies, Money and
                    // TaxAmount go to the DDDK fields.
                    SB_YBNSR_ZZSSBFB203Item.CZWDXH = Convert.ToInt16(Convert.ToInt16(item.ID) + 23);
                    if (!string.IsNullOrEmpty(item.Copies) && !item.Copies.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB203Item.DDDKFS = Convert.ToDecimal(item.Copies);
                    }
                    if (!string.IsNullOrEmpty(item.Money) && !item.Money.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB203Item.DDDKXS = Convert.ToDecimal(item.Money);
                    }
                    if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB203Item.DDDKSE = Convert.ToDecimal(item.TaxAmount);
                    }
                    SB_YBNSR_ZZSSBFB203Item.BES = item.BES.ToProxyState();
                    NEW_SB_YBNSR_ZZSSBFB203Entity.Add(SB_YBNSR_ZZSSBFB203Item);
                }
                dicAll.Add("VATSchedule2_MX3_201604", NEW_SB_YBNSR_ZZSSBFB203Entity);
                #endregion

                #region 
                List<SB_YBNSR_ZZSSBFB204Entity> NEW_SB_YBNSR_ZZSSBFB204Entity = new List<SB_YBNSR_ZZSSBFB204Entity>();
                foreach (VATSchedule2_MX4Entity item in rdgVATSchedule2_MX4.DataSource)
                {
                    SB_YBNSR_ZZSSBFB204Entity SB_YBNSR_ZZSSBFB204Item = new SB_YBNSR_ZZSSBFB204Entity();
                    SB_YBNSR_ZZSSBFB204Item.CZWDBH = CZWDBH;
                    SB_YBNSR_ZZSSBFB204Item.ZJ = item.ZJ;
                    SB_YBNSR_ZZSSBFB204Item.BBXMBM = item.ColumnNumber;
                    SB_YBNSR_ZZSSBFB204Item.BBXMMC = item.Project;
                    // This part adds 34, so ID 1 here is exported as 35. Copies, Money and
                    // TaxAmount go to the QTJX fields.
                    SB_YBNSR_ZZSSBFB204Item.CZWDXH = Convert.ToInt16(Convert.ToInt16(item.ID) + 34);
                    if (!string.IsNullOrEmpty(item.Copies) && !item.Copies.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB204Item.QTJXFS = Convert.ToDecimal(item.Copies);
                    }
                    if (!string.IsNullOrEmpty(item.Money) && !item.Money.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB204Item.QTJXXS = Convert.ToDecimal(item.Money);
                    }
                    if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB204Item.QTJXSE = Convert.ToDecimal(item.TaxAmount);
                    }
                    SB_YBNSR_ZZSSBFB204Item.BES = item.BES.ToProxyState();
                    NEW_SB_YBNSR_ZZSSBFB204Entity.Add(SB_YBNSR_ZZSSBFB204Item);
                }
                dicAll.Add("VATSchedule2_MX4_201604", NEW_SB_YBNSR_ZZSSBFB204Entity);
                #endregion

                #region 增值税附表三
                List<SB_YBNSR_ZZSSBFB3Entity> NEW_SB_YBNSR_ZZSSBFB3Entity = new List<SB_YBNSR_ZZSSBFB3Entity>();
                foreach (VATSchedule3Entity item in rdgVATSchedule3.DataSource)
                {
                    SB_YBNSR_ZZSSBFB3Entity SB_YBNSR_ZZSSBFB3Item = new SB_YBNSR_ZZSSBFB3Entity();
                    SB_YBNSR_ZZSSBFB3Item.CZWDBH = CZWDBH;
                    SB_YBNSR_ZZSSBFB3Item.ZJ = item.ZJ;
                    // The item code is the ID's text and the sequence is the same ID as a number,
                    // so ID 5 gives code "5" and sequence 5.
                    SB_YBNSR_ZZSSBFB3Item.BBXMBM = item.ID.ToString();
                    SB_YBNSR_ZZSSBFB3Item.BBXMMC = item.Project;
                    SB_YBNSR_ZZSSBFB3Item.CZWDXH = Convert.ToInt16(item.ID);
                    // Six amount columns are parsed under the "— —" rule.
                    // ThisAmountShallBeDeducted and EndingBalance are exported as the grid holds
                    // them; the copy phase does not write them.
                    if (!string.IsNullOrEmpty(item.DutyFreeSales) && !item.DutyFreeSales.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB3Item.BQYSFWJSHJE = Convert.ToDecimal(item.DutyFreeSales);
                    }
                    if (!string.IsNullOrEmpty(item.InitialBalance) && !item.InitialBalance.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB3Item.QCYE = Convert.ToDecimal(item.InitialBalance);
                    }
                    if (!string.IsNullOrEmpty(item.CurrentPeriod) && !item.CurrentPeriod.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB3Item.BQFSE = Convert.ToDecimal(item.CurrentPeriod);
                    }
                    if (!string.IsNullOrEmpty(item.ThisAmountShallBeDeducted) && !item.ThisAmountShallBeDeducted.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB3Item.BQYDJSE = Convert.ToDecimal(item.ThisAmountShallBeDeducted);
                    }
                    if (!string.IsNullOrEmpty(item.TheActualAmountDeducted) && !item.TheActualAmountDeducted.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB3Item.BQSJDJSE = Convert.ToDecimal(item.TheActualAmountDeducted);
                    }
                    if (!string.IsNullOrEmpty(item.EndingBalance) && !item.EndingBalance.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB3Item.QMYE = Convert.ToDecimal(item.EndingBalance);
                    }
                    SB_YBNSR_ZZSSBFB3Item.BES = item.BES.ToProxyState();
                    NEW_SB_YBNSR_ZZSSBFB3Entity.Add(SB_YBNSR_ZZSSBFB3Item);
                }
                dicAll.Add("VATSchedule3_201604", NEW_SB_YBNSR_ZZSSBFB3Entity);
                #endregion

                #region 四
                // For the fourth schedule, NumericalOrder becomes the item code. InitialBalance,
                // ThisAmountShallBeDeducted and EndingBalance are exported although the copy phase
                // fills only CurrentPeriod and TheActualAmountDeducted.
                List<SB_YBNSR_ZZSSBFB4Entity> NEW_SB_YBNSR_ZZSSBFB4Entity = new List<SB_YBNSR_ZZSSBFB4Entity>();
                foreach (VATSchedule4Entity item in rdgVATSchedule4.DataSource)
                {
                    SB_YBNSR_ZZSSBFB4Entity SB_YBNSR_ZZSSBFB4Item = new SB_YBNSR_ZZSSBFB4Entity();
                    SB_YBNSR_ZZSSBFB4Item.CZWDBH = CZWDBH;
                    SB_YBNSR_ZZSSBFB4Item.ZJ = item.ZJ;
                    SB_YBNSR_ZZSSBFB4Item.BBXMBM = item.NumericalOrder;
                    SB_YBNSR_ZZSSBFB4Item.BBXMMC = item.Project;
                    SB_YBNSR_ZZSSBFB4Item.CZWDXH = Convert.ToInt16(item.ID);
                    if (!string.IsNullOrEmpty(item.InitialBalance) && !item.InitialBalance.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB4Item.QCYE = Convert.ToDecimal(item.InitialBalance);
                    }
                    if (!string.IsNullOrEmpty(item.CurrentPeriod) && !item.CurrentPeriod.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB4Item.BQFSE = Convert.ToDecimal(item.CurrentPeriod);
                    }
                    if (!string.IsNullOrEmpty(item.ThisAmountShallBeDeducted) && !item.ThisAmountShallBeDeducted.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB4Item.BQYDJSE = Convert.ToDecimal(item.ThisAmountShallBeDeducted);
                    }
                    if (!string.IsNullOrEmpty(item.TheActualAmountDeducted) && !item.TheActualAmountDeducted.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB4Item.BQSJDJSE = Convert.ToDecimal(item.TheActualAmountDeducted);
                    }
                    if (!string.IsNullOrEmpty(item.EndingBalance) && !item.EndingBalance.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBFB4Item.QMYE = Convert.ToDecimal(item.EndingBalance);
                    }
                    SB_YBNSR_ZZSSBFB4Item.BES = item.BES.ToProxyState();
                    NEW_SB_YBNSR_ZZSSBFB4Entity.Add(SB_YBNSR_ZZSSBFB4Item);
                }
                dicAll.Add("VATSchedule4_201604", NEW_SB_YBNSR_ZZSSBFB4Entity);
                #endregion

                #region 增值税附表五
                // The fifth schedule uses "*" instead of "— —" as its skip marker. Its rows
                // include the padding rows added earlier and the row 0 patched after the formula
                // pass.
                List<SB_YBNSR_ZZSSBFB5Entity> NEW_SB_YBNSR_ZZSSBFB5Entity = new List<SB_YBNSR_ZZSSBFB5Entity>();
                foreach (VATFB5Entity item in rdgVATFB5.DataSource)
                {
                    SB_YBNSR_ZZSSBFB5Entity SB_YBNSR_ZZSSBFB5Item = new SB_YBNSR_ZZSSBFB5Entity();
                    SB_YBNSR_ZZSSBFB5Item.CZWDBH = CZWDBH;
                    SB_YBNSR_ZZSSBFB5Item.ZJ = item.ZJ;
                    // When the ID's text is empty or the ID equals "*", CZWDXH stays at its
                    // default.
                    if (!string.IsNullOrEmpty(item.ID.ToString()))
                    {
                        if (!item.ID.Equals("*"))
                        {
                            SB_YBNSR_ZZSSBFB5Item.CZWDXH = Convert.ToInt16(item.ID);
                        }
                    }
                    // A "— —" value is not skipped in this section and would reach
                    // Convert.ToDecimal; only empty text and "*" are skipped.
                    if (!string.IsNullOrEmpty(item.QCDDKBDCJXSE) && !item.QCDDKBDCJXSE.Equals("*"))
                    {
                        SB_YBNSR_ZZSSBFB5Item.QCDDKBDCJXSE = Convert.ToDecimal(item.QCDDKBDCJXSE);
                    }
                    if (!string.IsNullOrEmpty(item.BQBDCJXSEZJE) && !item.BQBDCJXSEZJE.Equals("*"))
                    {
                        SB_YBNSR_ZZSSBFB5Item.BQBDCJXSEZJE = Convert.ToDecimal(item.BQBDCJXSEZJE);
                    }
                    if (!string.IsNullOrEmpty(item.BQKDKBDCJXSE) && !item.BQKDKBDCJXSE.Equals("*"))
                    {
                        SB_YBNSR_ZZSSBFB5Item.BQKDKBDCJXSE = Convert.ToDecimal(item.BQKDKBDCJXSE);
                    }
                    if (!string.IsNullOrEmpty(item.BQYYBDDKJXSE) && !item.BQYYBDDKJXSE.Equals("*"))
                    {
                        SB_YBNSR_ZZSSBFB5Item.BQYYBDDKJXSE = Convert.ToDecimal(item.BQYYBDDKJXSE);
                    }
                    if (!string.IsNullOrEmpty(item.QMDDKBDCJXSE) && !item.QMDDKBDCJXSE.Equals("*"))
                    {
                        SB_YBNSR_ZZSSBFB5Item.QMDDKBDCJXSE = Convert.ToDecimal(item.QMDDKBDCJXSE);
                    }
                    if (!string.IsNullOrEmpty(item.BQZCDDDKBDCJXSE) && !item.BQZCDDDKBDCJXSE.Equals("*"))
                    {
                        SB_YBNSR_ZZSSBFB5Item.BQZCDDDKBDCJXSE = Convert.ToDecimal(item.BQZCDDDKBDCJXSE);
                    }
                    SB_YBNSR_ZZSSBFB5Item.BES = item.BES.ToProxyState();
                    NEW_SB_YBNSR_ZZSSBFB5Entity.Add(SB_YBNSR_ZZSSBFB5Item);
                }
                dicAll.Add("VATFB5", NEW_SB_YBNSR_ZZSSBFB5Entity);
                #endregion

                #region 增值税附报资料
                // For fixed assets, BBXMBM is always null. InputTax and InputTaxTotal become
                // GDZCSE and GDZCSELJ under the "— —" rule.
                List<SB_YBNSR_ZZSSBGDZCEntity> NEW_SB_YBNSR_ZZSSBGDZCEntity = new List<SB_YBNSR_ZZSSBGDZCEntity>();
                foreach (VATFixedAssetsEntity item in rdgVATFixedAssets.DataSource)
                {
                    SB_YBNSR_ZZSSBGDZCEntity SB_YBNSR_ZZSSBGDZCItem = new SB_YBNSR_ZZSSBGDZCEntity();
                    SB_YBNSR_ZZSSBGDZCItem.CZWDBH = CZWDBH;
                    SB_YBNSR_ZZSSBGDZCItem.ZJ = item.ZJ;
                    SB_YBNSR_ZZSSBGDZCItem.BBXMBM = null;
                    SB_YBNSR_ZZSSBGDZCItem.BBXMMC = item.Project;
                    SB_YBNSR_ZZSSBGDZCItem.CZWDXH = Convert.ToInt16(item.ID);
                    if (!string.IsNullOrEmpty(item.InputTax) && !item.InputTax.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBGDZCItem.GDZCSE = Convert.ToDecimal(item.InputTax);
                    }
                    if (!string.IsNullOrEmpty(item.InputTaxTotal) && !item.InputTaxTotal.Equals("— —"))
                    {
                        SB_YBNSR_ZZSSBGDZCItem.GDZCSELJ = Convert.ToDecimal(item.InputTaxTotal);
                    }
                    SB_YBNSR_ZZSSBGDZCItem.BES = item.BES.ToProxyState();
                    NEW_SB_YBNSR_ZZSSBGDZCEntity.Add(SB_YBNSR_ZZSSBGDZCItem);
                }
                dicAll.Add("VATFixedAssets", NEW_SB_YBNSR_ZZSSBGDZCEntity);
                #endregion

                #region 增值税报表 不允许抵扣的项目 不动产
                // In this section XM and LC are copied as text. An empty JE or SE becomes 0
                // instead of being left unset, and no marker is checked, so a "— —" here would
                // reach Convert.ToDecimal and throw.
                List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> NEW_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity = new List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity>();
                foreach (VATBQDKJXSEJGMXBEntity vatbqdkjxsejgmxbItem in rdgVATBQDKJXSEJGMXB.DataSource)
                {
                    SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity newSB_YBNSR_ZZSSBBQDKJXSEJGMXBItem = new SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity();

                    newSB_YBNSR_ZZSSBBQDKJXSEJGMXBItem.ZJ = vatbqdkjxsejgmxbItem.ZJ;
                    newSB_YBNSR_ZZSSBBQDKJXSEJGMXBItem.CZWDBH = CZWDBH;
                    newSB_YBNSR_ZZSSBBQDKJXSEJGMXBItem.CZWDXH = Convert.ToInt16(vatbqdkjxsejgmxbItem.ID);
                    newSB_YBNSR_ZZSSBBQDKJXSEJGMXBItem.XM = vatbqdkjxsejgmxbItem.XM;
                    newSB_YBNSR_ZZSSBBQDKJXSEJGMXBItem.LC = vatbqdkjxsejgmxbItem.LC;
                    newSB_YBNSR_ZZSSBBQDKJXSEJGMXBItem.JE = string.IsNullOrEmpty(vatbqdkjxsejgmxbItem.JE) ? 0 : Convert.ToDecimal(vatbqdkjxsejgmxbItem.JE);
                    newSB_YBNSR_ZZSSBBQDKJXSEJGMXBItem.SE = string.IsNullOrEmpty(vatbqdkjxsejgmxbItem.SE) ? 0 : Convert.ToDecimal(vatbqdkjxsejgmxbItem.SE);
                    newSB_YBNSR_ZZSSBBQDKJXSEJGMXBItem.BES = vatbqdkjxsejgmxbItem.BES.ToProxyState();


                    NEW_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity.Add(newSB_YBNSR_ZZSSBBQDKJXSEJGMXBItem);
                }

                dicAll.Add("VATBQDKJXSEJGMXB", NEW_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity);
                #endregion

                #region 增值税减免税申报明细

                #region 附表栏次1
                // Both markers are skipped here, "— —" and "*". QCYE, QMYE and BQYDJSE are
                // exported too, although the copy step above writes only the code, name, BQFSE and
                // BQSJDJSE.
                List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity> NEW_SB_YBNSR_ZZSJMSSBMXB_MX1Entity = new List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity>();
                foreach (VATJSMSSBB_MX1Entity jsmssbbItem in rdgVATJSMSSBB_MX1.DataSource)
                {
                    SB_YBNSR_ZZSJMSSBMXB_MX1Entity newSB_YBNSR_ZZSJMSSBMXB_MX1Item = new SB_YBNSR_ZZSJMSSBMXB_MX1Entity();

                    newSB_YBNSR_ZZSJMSSBMXB_MX1Item.CZWDBH = CZWDBH;
                    newSB_YBNSR_ZZSJMSSBMXB_MX1Item.ZJ = jsmssbbItem.ZJ;

                    if (!string.IsNullOrEmpty(jsmssbbItem.BQFSE) && !jsmssbbItem.BQFSE.Equals("— —") && !jsmssbbItem.BQFSE.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX1Item.BQFSE = Convert.ToDecimal(jsmssbbItem.BQFSE);
                    }
                    if (!string.IsNullOrEmpty(jsmssbbItem.BQSJDJSE) && !jsmssbbItem.BQSJDJSE.Equals("— —") && !jsmssbbItem.BQSJDJSE.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX1Item.BQSJDJSE = Convert.ToDecimal(jsmssbbItem.BQSJDJSE);
                    }
                    if (!string.IsNullOrEmpty(jsmssbbItem.BQYDJSE) && !jsmssbbItem.BQYDJSE.Equals("— —") && !jsmssbbItem.BQYDJSE.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX1Item.BQYDJSE = Convert.ToDecimal(jsmssbbItem.BQYDJSE);
                    }

                    // The ID is compared with the marker strings before Convert.ToInt16. An ID
                    // that is empty or equal to a marker leaves CZWDXH at its default.
                    if (!string.IsNullOrEmpty(jsmssbbItem.ID.ToString()) && !jsmssbbItem.ID.Equals("— —") && !jsmssbbItem.ID.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX1Item.CZWDXH = Convert.ToInt16(jsmssbbItem.ID);
                    }
                    if (!string.IsNullOrEmpty(jsmssbbItem.JSXZDM) && !jsmssbbItem.JSXZDM.Equals("— —") && !jsmssbbItem.JSXZDM.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX1Item.JSXZDM = jsmssbbItem.JSXZDM;
                    }
                    if (!string.IsNullOrEmpty(jsmssbbItem.JSXZMC) && !jsmssbbItem.JSXZMC.Equals("— —") && !jsmssbbItem.JSXZMC.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX1Item.JSXZMC = jsmssbbItem.JSXZMC;
                    }
                    if (!string.IsNullOrEmpty(jsmssbbItem.QCYE) && !jsmssbbItem.QCYE.Equals("— —") && !jsmssbbItem.QCYE.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX1Item.QCYE = Convert.ToDecimal(jsmssbbItem.QCYE);
                    }
                    if (!string.IsNullOrEmpty(jsmssbbItem.QMYE) && !jsmssbbItem.QMYE.Equals("— —") && !jsmssbbItem.QMYE.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX1Item.QMYE = Convert.ToDecimal(jsmssbbItem.QMYE);
                    }
                    newSB_YBNSR_ZZSJMSSBMXB_MX1Item.BES = jsmssbbItem.BES.ToProxyState();

                    NEW_SB_YBNSR_ZZSJMSSBMXB_MX1Entity.Add(newSB_YBNSR_ZZSJMSSBMXB_MX1Item);
                }

                dicAll.Add("VATJSMSSBB_MX1", NEW_SB_YBNSR_ZZSJMSSBMXB_MX1Entity);
                #endregion

                #region 附表栏次2
                // This follows the same double-marker rule as the first detail table. The grid's
                // MSXZ code and name are stored in the entity's JSXZ fields.
                List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity> NEW_SB_YBNSR_ZZSJMSSBMXB_MX2Entity = new List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity>();
                foreach (VATJSMSSBB_MX2Entity jsmssbbItem in rdgVATJSMSSBB_MX2.DataSource)
                {
                    SB_YBNSR_ZZSJMSSBMXB_MX2Entity newSB_YBNSR_ZZSJMSSBMXB_MX2Item = new SB_YBNSR_ZZSJMSSBMXB_MX2Entity();

                    newSB_YBNSR_ZZSJMSSBMXB_MX2Item.CZWDBH = CZWDBH;
                    newSB_YBNSR_ZZSJMSSBMXB_MX2Item.ZJ = jsmssbbItem.ZJ;

                    if (!string.IsNullOrEmpty(jsmssbbItem.ID.ToString()) && !jsmssbbItem.ID.Equals("— —") && !jsmssbbItem.ID.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX2Item.CZWDXH = Convert.ToInt16(jsmssbbItem.ID);
                    }
                    if (!string.IsNullOrEmpty(jsmssbbItem.JXSE) && !jsmssbbItem.JXSE.Equals("— —") && !jsmssbbItem.JXSE.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX2Item.JXSE = Convert.ToDecimal(jsmssbbItem.JXSE);
                    }
                    if (!string.IsNullOrEmpty(jsmssbbItem.KCHMSXSE) && !jsmssbbItem.KCHMSXSE.Equals("— —") && !jsmssbbItem.KCHMSXSE.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX2Item.KCHMSXSE = Convert.ToDecimal(jsmssbbItem.KCHMSXSE);
                    }
                    if (!string.IsNullOrEmpty(jsmssbbItem.MSE) && !jsmssbbItem.MSE.Equals("— —") && !jsmssbbItem.MSE.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX2Item.MSE = Convert.ToDecimal(jsmssbbItem.MSE);
                    }
                    // The grid's MSXZDM and MSXZMC go into the entity's JSXZDM and JSXZMC fields;
                    // the grid and entity names differ here.
                    if (!string.IsNullOrEmpty(jsmssbbItem.MSXZDM) && !jsmssbbItem.MSXZDM.Equals("— —") && !jsmssbbItem.MSXZDM.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX2Item.JSXZDM = jsmssbbItem.MSXZDM;
                    }
                    if (!string.IsNullOrEmpty(jsmssbbItem.MSXZMC) && !jsmssbbItem.MSXZMC.Equals("— —") && !jsmssbbItem.MSXZMC.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX2Item.JSXZMC = jsmssbbItem.MSXZMC;
                    }
                    if (!string.IsNullOrEmpty(jsmssbbItem.MZXSE) && !jsmssbbItem.MZXSE.Equals("— —") && !jsmssbbItem.MZXSE.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX2Item.MZXSE = Convert.ToDecimal(jsmssbbItem.MZXSE);
                    }
                    if (!string.IsNullOrEmpty(jsmssbbItem.SJKCJE) && !jsmssbbItem.SJKCJE.Equals("— —") && !jsmssbbItem.SJKCJE.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX2Item.SJKCJE = Convert.ToDecimal(jsmssbbItem.SJKCJE);
                    }
                    newSB_YBNSR_ZZSJMSSBMXB_MX2Item.BES = jsmssbbItem.BES.ToProxyState();

                    NEW_SB_YBNSR_ZZSJMSSBMXB_MX2Entity.Add(newSB_YBNSR_ZZSJMSSBMXB_MX2Item);
                }

                dicAll.Add("VATJSMSSBB_MX2", NEW_SB_YBNSR_ZZSJMSSBMXB_MX2Entity);
                #endregion

                #region 附表栏次3
                // For the third detail table, only "*" is skipped. The values are assigned as they
                // are, without Convert.ToDecimal, and XM is carried over as well.
                List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> NEW_SB_YBNSR_ZZSJMSSBMXB_MX3Entity = new List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity>();
                foreach (VATJSMSSBB_MX3Entity jsmssbbItem in rdgVATJSMSSBB_MX3.DataSource)
                {
                    SB_YBNSR_ZZSJMSSBMXB_MX3Entity newSB_YBNSR_ZZSJMSSBMXB_MX3Item = new SB_YBNSR_ZZSJMSSBMXB_MX3Entity();

                    newSB_YBNSR_ZZSJMSSBMXB_MX3Item.CZWDBH = CZWDBH;
                    newSB_YBNSR_ZZSJMSSBMXB_MX3Item.ZJ = jsmssbbItem.ZJ;

                    if (!string.IsNullOrEmpty(jsmssbbItem.ID.ToString()) && !jsmssbbItem.ID.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX3Item.CZWDXH = Convert.ToInt16(jsmssbbItem.ID);
                    }
                    if (!string.IsNullOrEmpty(jsmssbbItem.JXSE) && !jsmssbbItem.JXSE.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX3Item.JXSE = jsmssbbItem.JXSE;
                    }
                    if (!string.IsNullOrEmpty(jsmssbbItem.KCHMSXSE) && !jsmssbbItem.KCHMSXSE.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX3Item.KCHMSXSE = jsmssbbItem.KCHMSXSE;
                    }
                    if (!string.IsNullOrEmpty(jsmssbbItem.MSE) && !jsmssbbItem.MSE.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX3Item.MSE = jsmssbbItem.MSE;
                    }
                    if (!string.IsNullOrEmpty(jsmssbbItem.MZXSE) && !jsmssbbItem.MZXSE.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX3Item.MZXSE = jsmssbbItem.MZXSE;
                    }
                    if (!string.IsNullOrEmpty(jsmssbbItem.SJKCJE) && !jsmssbbItem.SJKCJE.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX3Item.SJKCJE = jsmssbbItem.SJKCJE;
                    }
                    if (!string.IsNullOrEmpty(jsmssbbItem.XM) && !jsmssbbItem.XM.Equals("*"))
                    {
                        newSB_YBNSR_ZZSJMSSBMXB_MX3Item.XM = jsmssbbItem.XM;
                    }
                    newSB_YBNSR_ZZSJMSSBMXB_MX3Item.BES = jsmssbbItem.BES.ToProxyState();

                    NEW_SB_YBNSR_ZZSJMSSBMXB_MX3Entity.Add(newSB_YBNSR_ZZSJMSSBMXB_MX3Item);
                }

                dicAll.Add("VATJSMSSBB_MX3_201604", NEW_SB_YBNSR_ZZSJMSSBMXB_MX3Entity);
                #endregion

                #endregion

                #region 一般纳税人营改增增值税附征税申报明细表
                // Every column is exported, with empty text becoming 0, and no marker is checked.
                // YYS_YYXMZJ, copied into the grid earlier, becomes BBXMBM, and ID becomes CZWDXH.
                List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> NEW_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity = new List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>();
                foreach (VATYGZSFFXCSMXBEntity ygzsffxcsmxbItem in rdgVATYGZSFFXCSMXB.DataSource)
                {
                    SB_YBNSR_ZZS_YGZSFFXCSMXBEntity newSB_YBNSR_ZZS_YGZSFFXCSMXBItem = new SB_YBNSR_ZZS_YGZSFFXCSMXBEntity();

                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.ZJ = ygzsffxcsmxbItem.ZJ;
                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.CZWDBH = CZWDBH;

                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.CZWDXH = Convert.ToInt16(ygzsffxcsmxbItem.ID);
                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.YSXMDM = ygzsffxcsmxbItem.YSXMDM;
                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.YSXMMC = ygzsffxcsmxbItem.YSXMMC;
                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.BBXMBM = ygzsffxcsmxbItem.YYS_YYXMZJ;

                    // Sixteen amount and rate fields follow, each with the same empty-to-zero
                    // conversion. A new grid column needs its own line here to reach the entity.
                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.YYS_BQFSE = string.IsNullOrEmpty(ygzsffxcsmxbItem.YYS_BQFSE) ? 0 : Convert.ToDecimal(ygzsffxcsmxbItem.YYS_BQFSE);
                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.YYS_BQSJKCJE = string.IsNullOrEmpty(ygzsffxcsmxbItem.YYS_BQSJKCJE) ? 0 : Convert.ToDecimal(ygzsffxcsmxbItem.YYS_BQSJKCJE);
                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.YYS_BQYE = string.IsNullOrEmpty(ygzsffxcsmxbItem.YYS_BQYE) ? 0 : Convert.ToDecimal(ygzsffxcsmxbItem.YYS_BQYE);
                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.YYS_BQYKCJE = string.IsNullOrEmpty(ygzsffxcsmxbItem.YYS_BQYKCJE) ? 0 : Convert.ToDecimal(ygzsffxcsmxbItem.YYS_BQYKCJE);
                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.YYS_QCYE = string.IsNullOrEmpty(ygzsffxcsmxbItem.YYS_QCYE) ? 0 : Convert.ToDecimal(ygzsffxcsmxbItem.YYS_QCYE);
                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.YYS_YSYYE = string.IsNullOrEmpty(ygzsffxcsmxbItem.YYS_YSYYE) ? 0 : Convert.ToDecimal(ygzsffxcsmxbItem.YYS_YSYYE);
                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.ZZS_BHSXSE = string.IsNullOrEmpty(ygzsffxcsmxbItem.ZZS_BHSXSE) ? 0 : Convert.ToDecimal(ygzsffxcsmxbItem.ZZS_BHSXSE);
                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.ZZS_FWBDC = string.IsNullOrEmpty(ygzsffxcsmxbItem.ZZS_FWBDC) ? 0 : Convert.ToDecimal(ygzsffxcsmxbItem.ZZS_FWBDC);
                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.YYSSL = string.IsNullOrEmpty(ygzsffxcsmxbItem.YYSSL) ? 0 : Convert.ToDecimal(ygzsffxcsmxbItem.YYSSL);
                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.ZZS_JSHJ = string.IsNullOrEmpty(ygzsffxcsmxbItem.ZZS_JSHJ) ? 0 : Convert.ToDecimal(ygzsffxcsmxbItem.ZZS_JSHJ);
                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.ZZS_KCH_XXSE = string.IsNullOrEmpty(ygzsffxcsmxbItem.ZZS_KCH_XXSE) ? 0 : Convert.ToDecimal(ygzsffxcsmxbItem.ZZS_KCH_XXSE);
                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.YYS_YYSYNSE = string.IsNullOrEmpty(ygzsffxcsmxbItem.YYS_YYSYNSE) ? 0 : Convert.ToDecimal(ygzsffxcsmxbItem.YYS_YYSYNSE);
                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.ZZS_KCH_HSXSE = string.IsNullOrEmpty(ygzsffxcsmxbItem.ZZS_KCH_HSXSE) ? 0 : Convert.ToDecimal(ygzsffxcsmxbItem.ZZS_KCH_HSXSE);
                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.ZZS_XXSE = string.IsNullOrEmpty(ygzsffxcsmxbItem.ZZS_XXSE) ? 0 : Convert.ToDecimal(ygzsffxcsmxbItem.ZZS_XXSE);
                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.ZZS_ZZSYNSE = string.IsNullOrEmpty(ygzsffxcsmxbItem.ZZS_ZZSYNSE) ? 0 : Convert.ToDecimal(ygzsffxcsmxbItem.ZZS_ZZSYNSE);
                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.ZZSSLHZSL = string.IsNullOrEmpty(ygzsffxcsmxbItem.ZZSSLHZSL) ? 0 : Convert.ToDecimal(ygzsffxcsmxbItem.ZZSSLHZSL);
                    newSB_YBNSR_ZZS_YGZSFFXCSMXBItem.BES = ygzsffxcsmxbItem.BES.ToProxyState();

                    NEW_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity.Add(newSB_YBNSR_ZZS_YGZSFFXCSMXBItem);
                }

                dicAll.Add("VATYGZSFFXCSMXB", NEW_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity);
                #endregion

                // When no step has thrown, the dictionary holds all fifteen lists added above.
                return dicAll;
            }
            catch (Exception ex)
            {
                // Rethrows whatever was raised, so the method never returns a partial dictionary.
                // The caller sees the original exception type, such as FormatException or
                // OverflowException.
                throw ex;
            }
        }
    }
}
