/*
 * Fills the grids of a VAT report control from one base-data entity and collects the names of
 * cells that need formula handling. WriteReportBasicData looks up typed ReportDataGrid instances
 * in a caller-supplied dictionary by fixed keys, then writes values into fixed row indexes of each
 * grid's DataSource. When documentCode is null or empty it also passes each value to SetCellValue,
 * keeps every non-empty cell name it returns, and appends new rows to the VATYGZSFFXCSMX grid.
 * Otherwise it only assigns entity properties on most of the same rows. It reads the class fields
 * inputInvoiceSummary, which must be set before the call, and listCSGLYS, which may be null or
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Web.Script.Serialization;
using System.Windows.Controls;

using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.HPSF;

using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Vat.Report {
    public partial class VatReportControl : UserControl {

        ///<summary>
        ///主报表基础数据的写入
        ///</summary>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, VATYBSBReportBaseDataEntity vatReportBaseDataEntity, ref List<string> formulaCellNames) {
            // Every lookup and row index below assumes a fully built report. A missing dictionary
            // key throws KeyNotFoundException. A value of another grid type becomes null through
            // the as cast and fails on its first DataSource access. A grid with too few rows fails
            // on the index. Any of these stops the method part way, and the writes that already
            // ran stay in place.
            try {
                // Reused for every SetCellValue result. Each call overwrites it before the
                // emptiness test reads it, so a name from an earlier call is never carried into a
                // later test.
                string cellName = null;
                // VATMaster must hold at least 18 rows, because the first branch writes indexes 0
                // through 17 and the else branch writes up to index 17 as well.
                ReportDataGrid<JC_VATMasterEntity> VATMaster = reportDictionary["VATMaster"] as ReportDataGrid<JC_VATMasterEntity>;
                // A null or empty documentCode selects the branch that both stores values and
                // registers cells through SetCellValue. Any other value takes the else branch,
                // which only assigns entity properties and adds nothing new to formulaCellNames.
                if (string.IsNullOrEmpty(this.documentCode)) {

                    // Each value is written twice: first to the bound entity property, then
                    // through SetCellValue. In every pair the first string argument matches the
                    // property (L2 with "2", YBXMBNLJ with "3", L4 with "4", JZJTBNLJ with "5")
                    // and the second is the DataSource row index. A new field must keep both of
                    // these in step with the property it sets.
                    VATMaster.DataSource[0].L2 = vatReportBaseDataEntity.ybxmasysljsyshwxsebys;
                    // The third argument is true only for the four calls on row 0 and the first
                    // two on row 1; every later call passes false. The fourth argument is true in
                    // every call in this method.
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.ybxmasysljsyshwxsebys, "2", "0", true, true);
                    // Only a non-empty name is kept, so a null or empty return adds nothing.
                    // Repeated names are allowed at this point and are removed once, at the end of
                    // the method.
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    // Across the whole grid the pairing is fixed: L2 takes ybxm fields ending in
                    // ys, YBXMBNLJ takes ybxm fields ending in bnlj, L4 takes jzjt fields ending
                    // in ys, and JZJTBNLJ takes jzjt fields ending in bnlj.
                    VATMaster.DataSource[0].YBXMBNLJ = vatReportBaseDataEntity.ybxmasysljsyshwxsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.ybxmasysljsyshwxsebnlj, "3", "0", true, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    // Rows 0 and 1 are the only rows that receive all four columns L2, YBXMBNLJ,
                    // L4 and JZJTBNLJ.
                    VATMaster.DataSource[0].L4 = vatReportBaseDataEntity.jzjtasysljsyshwxsebys;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.jzjtasysljsyshwxsebys, "4", "0", true, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATMaster.DataSource[0].JZJTBNLJ = vatReportBaseDataEntity.jzjtasysljsyshwxsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.jzjtasysljsyshwxsebnlj, "5", "0", true, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    // Row 1 repeats row 0's four columns with the slwx fields in place of the shwx
                    // fields. Its L4 and JZJTBNLJ calls are the first to pass false as the third
                    // argument.
                    VATMaster.DataSource[1].L2 = vatReportBaseDataEntity.ybxmasysljsyslwxsebys;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.ybxmasysljsyslwxsebys, "2", "1", true, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATMaster.DataSource[1].YBXMBNLJ = vatReportBaseDataEntity.ybxmasysljsyslwxsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.ybxmasysljsyslwxsebnlj, "3", "1", true, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    VATMaster.DataSource[1].L4 = vatReportBaseDataEntity.jzjtasysljsyslwxsebys;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.jzjtasysljsyslwxsebys, "4", "1", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATMaster.DataSource[1].JZJTBNLJ = vatReportBaseDataEntity.jzjtasysljsyslwxsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.jzjtasysljsyslwxsebnlj, "5", "1", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    // Rows 2 and 3 receive only the two BNLJ columns, "3" and "5". This method
                    // leaves their L2 and L4 cells untouched.
                    VATMaster.DataSource[2].YBXMBNLJ = vatReportBaseDataEntity.ybxmasysljsnsjctzxsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.ybxmasysljsnsjctzxsebnlj, "3", "2", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATMaster.DataSource[2].JZJTBNLJ = vatReportBaseDataEntity.jzjtasysljsnsjctzxsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.jzjtasysljsnsjctzxsebnlj, "5", "2", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    // Row 3 uses the longest field names in the grid, but the pattern holds: the
                    // ybxm field goes to YBXMBNLJ with column "3", and the jzjt field goes to
                    // JZJTBNLJ with column "5".
                    VATMaster.DataSource[3].YBXMBNLJ = vatReportBaseDataEntity.ybxmajybfjsjsnsjctzdxsensjctzxsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.ybxmajybfjsjsnsjctzdxsensjctzxsebnlj, "3", "3", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATMaster.DataSource[3].JZJTBNLJ = vatReportBaseDataEntity.jzjtajybfjsjsnsjctzdxsensjctzxsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.jzjtajybfjsjsnsjctzdxsensjctzxsebnlj, "5", "3", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    // Rows 4 and 5 receive L2 and YBXMBNLJ only. No jzjt field is written to them,
                    // so their L4 and JZJTBNLJ cells keep their previous content.
                    VATMaster.DataSource[4].L2 = vatReportBaseDataEntity.ybxmmshwxsebys;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.ybxmmshwxsebys, "2", "4", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATMaster.DataSource[4].YBXMBNLJ = vatReportBaseDataEntity.ybxmmshwxsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.ybxmmshwxsebnlj, "3", "4", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    VATMaster.DataSource[5].L2 = vatReportBaseDataEntity.ybxmmslwxsebys;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.ybxmmslwxsebys, "2", "5", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATMaster.DataSource[5].YBXMBNLJ = vatReportBaseDataEntity.ybxmmslwxsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.ybxmmslwxsebnlj, "3", "5", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    // Row 6 takes both BNLJ columns and no L2 or L4 value.
                    VATMaster.DataSource[6].YBXMBNLJ = vatReportBaseDataEntity.ybxmjxsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.ybxmjxsebnlj, "3", "6", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATMaster.DataSource[6].JZJTBNLJ = vatReportBaseDataEntity.jzjtjxsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.jzjtjxsebnlj, "5", "6", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    // Row 7 takes L2 and YBXMBNLJ, the same shape as rows 4 and 5.
                    VATMaster.DataSource[7].L2 = vatReportBaseDataEntity.ybxmsqldsebys;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.ybxmsqldsebys, "2", "7", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATMaster.DataSource[7].YBXMBNLJ = vatReportBaseDataEntity.ybxmsqldsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.ybxmsqldsebnlj, "3", "7", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    // Row 8 takes both BNLJ columns. Rows 9 and 10 take YBXMBNLJ only.
                    VATMaster.DataSource[8].YBXMBNLJ = vatReportBaseDataEntity.ybxmjxsezcbnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.ybxmjxsezcbnlj, "3", "8", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATMaster.DataSource[8].JZJTBNLJ = vatReportBaseDataEntity.jzjtjxsezcbnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.jzjtjxsezcbnlj, "5", "8", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    VATMaster.DataSource[9].YBXMBNLJ = vatReportBaseDataEntity.ybxmmdtytsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.ybxmmdtytsebnlj, "3", "9", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    VATMaster.DataSource[10].YBXMBNLJ = vatReportBaseDataEntity.ybxmasysljsdnsjcybsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.ybxmasysljsdnsjcybsebnlj, "3", "10", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    // Row 11 takes both BNLJ columns. Row 12 takes YBXMBNLJ only.
                    VATMaster.DataSource[11].YBXMBNLJ = vatReportBaseDataEntity.ybxmqmldsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.ybxmqmldsebnlj, "3", "11", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATMaster.DataSource[11].JZJTBNLJ = vatReportBaseDataEntity.jzjtqmldsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.jzjtqmldsebnlj, "5", "11", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    VATMaster.DataSource[12].YBXMBNLJ = vatReportBaseDataEntity.ybxmajyjsbfjsdnsjcybjnsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.ybxmajyjsbfjsdnsjcybjnsebnlj, "3", "12", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    // Row 13 is written only through L2 and L4, with no BNLJ column. The else
                    // branch does not touch it.
                    VATMaster.DataSource[13].L2 = vatReportBaseDataEntity.ybxmfcyjsebys;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.ybxmfcyjsebys, "2", "13", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATMaster.DataSource[13].L4 = vatReportBaseDataEntity.jzjtfcyjsebys;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.jzjtfcyjsebys, "4", "13", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    // Rows 14 and 15 each take both BNLJ columns.
                    VATMaster.DataSource[14].YBXMBNLJ = vatReportBaseDataEntity.ybxmbqjnsqynsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.ybxmbqjnsqynsebnlj, "3", "14", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATMaster.DataSource[14].JZJTBNLJ = vatReportBaseDataEntity.jzjtbqjnsqynsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.jzjtbqjnsqynsebnlj, "5", "14", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    VATMaster.DataSource[15].YBXMBNLJ = vatReportBaseDataEntity.ybxmbqjnqjsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.ybxmbqjnqjsebnlj, "3", "15", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATMaster.DataSource[15].JZJTBNLJ = vatReportBaseDataEntity.jzjtbqjnqjsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.jzjtbqjnqjsebnlj, "5", "15", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }


                    // Row 16 gets only JZJTBNLJ. Row 17, the last row indexed in VATMaster, gets
                    // only YBXMBNLJ.
                    VATMaster.DataSource[16].JZJTBNLJ = vatReportBaseDataEntity.jzjtsjtsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.jzjtsjtsebnlj, "5", "16", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    VATMaster.DataSource[17].YBXMBNLJ = vatReportBaseDataEntity.ybxmbqrkcbsebnlj;
                    cellName = VATMaster.SetCellValue(vatReportBaseDataEntity.ybxmbqrkcbsebnlj, "3", "17", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }


                    // VATBQXS_Max1 is written through its L5Visib to L8Visib properties, paired
                    // with columns "5" to "8". Rows 0 and 1 take the _17 fields, rows 3 and 4 the
                    // _11 fields, rows 5 and 6 the _6 fields, rows 7 and 8 the _5 fields, row 9
                    // the _4 fields, and rows 10 and 11 the _3 fields. Row 2 and rows 12 to 17 are
                    // skipped here. Row 18 is the highest index written, so the grid needs at
                    // least 19 rows.
                    ReportDataGrid<JC_VATBQXS_Max1Entity> VATBQXS_Max1 = reportDictionary["VATBQXS_Max1"] as ReportDataGrid<JC_VATBQXS_Max1Entity>;
                    // Every Max1 row written in this block keeps one order: L5Visib and L6Visib
                    // take the zyfp fields, and L7Visib and L8Visib take the qtfp fields. Within
                    // each pair the field ending in xse comes before the one ending in se.
                    VATBQXS_Max1.DataSource[0].L5Visib = vatReportBaseDataEntity.ybjszyfphwlwxse_17;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjszyfphwlwxse_17, "5", "0", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[0].L6Visib = vatReportBaseDataEntity.ybjszyfphwlwse_17;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjszyfphwlwse_17, "6", "0", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[0].L7Visib = vatReportBaseDataEntity.ybjsqtfphwlwxse_17;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjsqtfphwlwxse_17, "7", "0", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[0].L8Visib = vatReportBaseDataEntity.ybjsqtfphwlwse_17;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjsqtfphwlwse_17, "8", "0", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    // Rows 1, 4, 8 and 11 follow the same layout with the ysfw fields. Rows 0, 3,
                    // 7 and 10 use the hwlw fields.
                    VATBQXS_Max1.DataSource[1].L5Visib = vatReportBaseDataEntity.ybjszyfpysfwxse_17;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjszyfpysfwxse_17, "5", "1", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[1].L6Visib = vatReportBaseDataEntity.ybjszyfpysfwse_17;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjszyfpysfwse_17, "6", "1", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[1].L7Visib = vatReportBaseDataEntity.ybjsqtfpysfwxse_17;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjsqtfpysfwxse_17, "7", "1", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[1].L8Visib = vatReportBaseDataEntity.ybjsqtfpysfwse_17;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjsqtfpysfwse_17, "8", "1", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[3].L5Visib = vatReportBaseDataEntity.ybjszyfphwlwxse_11;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjszyfphwlwxse_11, "5", "3", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[3].L6Visib = vatReportBaseDataEntity.ybjszyfphwlwse_11;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjszyfphwlwse_11, "6", "3", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[3].L7Visib = vatReportBaseDataEntity.ybjsqtfphwlwxse_11;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjsqtfphwlwxse_11, "7", "3", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[3].L8Visib = vatReportBaseDataEntity.ybjsqtfphwlwse_11;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjsqtfphwlwse_11, "8", "3", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[4].L5Visib = vatReportBaseDataEntity.ybjszyfpysfwxse_11;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjszyfpysfwxse_11, "5", "4", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[4].L6Visib = vatReportBaseDataEntity.ybjszyfpysfwse_11;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjszyfpysfwse_11, "6", "4", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[4].L7Visib = vatReportBaseDataEntity.ybjsqtfpysfwxse_11;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjsqtfpysfwxse_11, "7", "4", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[4].L8Visib = vatReportBaseDataEntity.ybjsqtfpysfwse_11;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjsqtfpysfwse_11, "8", "4", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    // Rows 5 and 6 use fields without the hwlw or ysfw part, and likewise row 9.
                    VATBQXS_Max1.DataSource[5].L5Visib = vatReportBaseDataEntity.ybjszyfpxse_6;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjszyfpxse_6, "5", "5", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[5].L6Visib = vatReportBaseDataEntity.ybjszyfpse_6;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjszyfpse_6, "6", "5", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[5].L7Visib = vatReportBaseDataEntity.ybjsqtfpxse_6;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjsqtfpxse_6, "7", "5", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[5].L8Visib = vatReportBaseDataEntity.ybjsqtfpse_6;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjsqtfpse_6, "8", "5", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    // Rows 6 and 9 are the only Max1 rows filled from jyzs-prefixed fields. All
                    // other Max1 rows here use ybjs-prefixed ones.
                    VATBQXS_Max1.DataSource[6].L5Visib = vatReportBaseDataEntity.jyzszyfpxse_6;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.jyzszyfpxse_6, "5", "6", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[6].L6Visib = vatReportBaseDataEntity.jyzszyfpse_6;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.jyzszyfpse_6, "6", "6", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[6].L7Visib = vatReportBaseDataEntity.jyzsqtfpxse_6;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.jyzsqtfpxse_6, "7", "6", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[6].L8Visib = vatReportBaseDataEntity.jyzsqtfpse_6;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.jyzsqtfpse_6, "8", "6", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[7].L5Visib = vatReportBaseDataEntity.ybjszyfphwlwxse_5;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjszyfphwlwxse_5, "5", "7", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[7].L6Visib = vatReportBaseDataEntity.ybjszyfphwlwse_5;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjszyfphwlwse_5, "6", "7", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[7].L7Visib = vatReportBaseDataEntity.ybjsqtfphwlwxse_5;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjsqtfphwlwxse_5, "7", "7", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[7].L8Visib = vatReportBaseDataEntity.ybjsqtfphwlwse_5;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjsqtfphwlwse_5, "8", "7", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[8].L5Visib = vatReportBaseDataEntity.ybjszyfpysfwxse_5;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjszyfpysfwxse_5, "5", "8", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[8].L6Visib = vatReportBaseDataEntity.ybjszyfpysfwse_5;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjszyfpysfwse_5, "6", "8", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[8].L7Visib = vatReportBaseDataEntity.ybjsqtfpysfwxse_5;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjsqtfpysfwxse_5, "7", "8", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[8].L8Visib = vatReportBaseDataEntity.ybjsqtfpysfwse_5;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjsqtfpysfwse_5, "8", "8", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[9].L5Visib = vatReportBaseDataEntity.jyzszyfpxse_4;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.jyzszyfpxse_4, "5", "9", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[9].L6Visib = vatReportBaseDataEntity.jyzszyfpse_4;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.jyzszyfpse_4, "6", "9", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[9].L7Visib = vatReportBaseDataEntity.jyzsqtfpxse_4;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.jyzsqtfpxse_4, "7", "9", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[9].L8Visib = vatReportBaseDataEntity.jyzsqtfpse_4;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.jyzsqtfpse_4, "8", "9", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[10].L5Visib = vatReportBaseDataEntity.ybjszyfphwlwxse_3;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjszyfphwlwxse_3, "5", "10", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[10].L6Visib = vatReportBaseDataEntity.ybjszyfphwlwse_3;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjszyfphwlwse_3, "6", "10", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[10].L7Visib = vatReportBaseDataEntity.ybjsqtfphwlwxse_3;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjsqtfphwlwxse_3, "7", "10", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[10].L8Visib = vatReportBaseDataEntity.ybjsqtfphwlwse_3;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjsqtfphwlwse_3, "8", "10", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[11].L5Visib = vatReportBaseDataEntity.ybjszyfpysfwxse_3;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjszyfpysfwxse_3, "5", "11", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[11].L6Visib = vatReportBaseDataEntity.ybjszyfpysfwse_3;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjszyfpysfwse_3, "6", "11", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[11].L7Visib = vatReportBaseDataEntity.ybjsqtfpysfwxse_3;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjsqtfpysfwxse_3, "7", "11", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max1.DataSource[11].L8Visib = vatReportBaseDataEntity.ybjsqtfpysfwse_3;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.ybjsqtfpysfwse_3, "8", "11", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    // Row 18 gets a single value in column "7". In this branch it is the only Max1
                    // row past row 11 that is written.
                    VATBQXS_Max1.DataSource[18].L7Visib = vatReportBaseDataEntity.msqtfpysfwse;
                    cellName = VATBQXS_Max1.SetCellValue(vatReportBaseDataEntity.msqtfpysfwse, "7", "18", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    // VATBQXS_Max2 is written through the plain L5 to L7 properties, not Visib
                    // ones. Row 0 takes columns "5" and "6"; row 1 takes columns "5" to "7". The
                    // else branch never reads or writes this grid, so its dictionary key is only
                    // required on this path.
                    ReportDataGrid<JC_VATBQXS_Max2Entity> VATBQXS_Max2 = reportDictionary["VATBQXS_Max2"] as ReportDataGrid<JC_VATBQXS_Max2Entity>;
                    VATBQXS_Max2.DataSource[0].L5 = vatReportBaseDataEntity.jzjthwlwxse;
                    cellName = VATBQXS_Max2.SetCellValue(vatReportBaseDataEntity.jzjthwlwxse, "5", "0", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max2.DataSource[0].L6 = vatReportBaseDataEntity.jzjthwlwse;
                    cellName = VATBQXS_Max2.SetCellValue(vatReportBaseDataEntity.jzjthwlwse, "6", "0", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    VATBQXS_Max2.DataSource[1].L5 = vatReportBaseDataEntity.jzjtfwbdchwxzcxse;
                    cellName = VATBQXS_Max2.SetCellValue(vatReportBaseDataEntity.jzjtfwbdchwxzcxse, "5", "1", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max2.DataSource[1].L6 = vatReportBaseDataEntity.jzjtfwbdchwxzcse;
                    cellName = VATBQXS_Max2.SetCellValue(vatReportBaseDataEntity.jzjtfwbdchwxzcse, "6", "1", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQXS_Max2.DataSource[1].L7 = vatReportBaseDataEntity.jzjtfwbdchwxzcbqkcje;
                    cellName = VATBQXS_Max2.SetCellValue(vatReportBaseDataEntity.jzjtfwbdchwxzcbqkcje, "7", "1", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    // Row 0 of VATBQJX_MX1 comes from the class field inputInvoiceSummary rather
                    // than the base-data entity. Its fpfs, fpzje and fpzse members are turned into
                    // strings with ToString before both the property write and SetCellValue.
                    // inputInvoiceSummary must be non-null here.
                    ReportDataGrid<JC_VATBQJX_MX1Entity> VATBQJX_MX1 = reportDictionary["VATBQJX_MX1"] as ReportDataGrid<JC_VATBQJX_MX1Entity>;
                    VATBQJX_MX1.DataSource[0].L2Visib = inputInvoiceSummary.fpfs.ToString();
                    cellName = VATBQJX_MX1.SetCellValue(inputInvoiceSummary.fpfs.ToString(), "2", "0", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQJX_MX1.DataSource[0].L3Visib = inputInvoiceSummary.fpzje.ToString();
                    cellName = VATBQJX_MX1.SetCellValue(inputInvoiceSummary.fpzje.ToString(), "3", "0", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQJX_MX1.DataSource[0].L4Visib = inputInvoiceSummary.fpzse.ToString();
                    cellName = VATBQJX_MX1.SetCellValue(inputInvoiceSummary.fpzse.ToString(), "4", "0", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    // Rows 1 to 3 each take three base-data fields into columns "2", "3" and "4",
                    // in the order of the field ending in fs, then je, then se. The same column
                    // order holds for the grids written below.
                    VATBQJX_MX1.DataSource[1].L2Visib = vatReportBaseDataEntity.qqrzdkzzszyfpfs;
                    cellName = VATBQJX_MX1.SetCellValue(vatReportBaseDataEntity.qqrzdkzzszyfpfs, "2", "1", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQJX_MX1.DataSource[1].L3Visib = vatReportBaseDataEntity.qqrzdkzzszyfpje;
                    cellName = VATBQJX_MX1.SetCellValue(vatReportBaseDataEntity.qqrzdkzzszyfpje, "3", "1", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQJX_MX1.DataSource[1].L4Visib = vatReportBaseDataEntity.qqrzdkzzszyfpse;
                    cellName = VATBQJX_MX1.SetCellValue(vatReportBaseDataEntity.qqrzdkzzszyfpse, "4", "1", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    VATBQJX_MX1.DataSource[2].L2Visib = vatReportBaseDataEntity.hgjkzzszyjksfs;
                    cellName = VATBQJX_MX1.SetCellValue(vatReportBaseDataEntity.hgjkzzszyjksfs, "2", "2", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQJX_MX1.DataSource[2].L3Visib = vatReportBaseDataEntity.hgjkzzszyjksje;
                    cellName = VATBQJX_MX1.SetCellValue(vatReportBaseDataEntity.hgjkzzszyjksje, "3", "2", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQJX_MX1.DataSource[2].L4Visib = vatReportBaseDataEntity.hgjkzzszyjksse;
                    cellName = VATBQJX_MX1.SetCellValue(vatReportBaseDataEntity.hgjkzzszyjksse, "4", "2", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    VATBQJX_MX1.DataSource[3].L2Visib = vatReportBaseDataEntity.ncpsghxsfpfs;
                    cellName = VATBQJX_MX1.SetCellValue(vatReportBaseDataEntity.ncpsghxsfpfs, "2", "3", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQJX_MX1.DataSource[3].L3Visib = vatReportBaseDataEntity.ncpsghxsfpje;
                    cellName = VATBQJX_MX1.SetCellValue(vatReportBaseDataEntity.ncpsghxsfpje, "3", "3", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQJX_MX1.DataSource[3].L4Visib = vatReportBaseDataEntity.ncpsghxsfpse;
                    cellName = VATBQJX_MX1.SetCellValue(vatReportBaseDataEntity.ncpsghxsfpse, "4", "3", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    // VATBQJX_MX2 is written only at rows 0 and 2; row 1 is not written by this
                    // method. The grid has no counterpart in the else branch.
                    ReportDataGrid<JC_VATBQJX_MX2Entity> VATBQJX_MX2 = reportDictionary["VATBQJX_MX2"] as ReportDataGrid<JC_VATBQJX_MX2Entity>;
                    VATBQJX_MX2.DataSource[0].L2 = vatReportBaseDataEntity.qcrzwdkzzszyfpfs;
                    cellName = VATBQJX_MX2.SetCellValue(vatReportBaseDataEntity.qcrzwdkzzszyfpfs, "2", "0", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQJX_MX2.DataSource[0].L3 = vatReportBaseDataEntity.qcrzwdkzzszyfpje;
                    cellName = VATBQJX_MX2.SetCellValue(vatReportBaseDataEntity.qcrzwdkzzszyfpje, "3", "0", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQJX_MX2.DataSource[0].L4 = vatReportBaseDataEntity.qcrzwdkzzszyfpse;
                    cellName = VATBQJX_MX2.SetCellValue(vatReportBaseDataEntity.qcrzwdkzzszyfpse, "4", "0", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    // Rows 0 and 2 share the fs, je, se layout of VATBQJX_MX1 rows 1 to 3, but use
                    // the plain L2 to L4 properties instead of Visib ones.
                    VATBQJX_MX2.DataSource[2].L2 = vatReportBaseDataEntity.qmrzwdkzzszyfpfs;
                    cellName = VATBQJX_MX2.SetCellValue(vatReportBaseDataEntity.qmrzwdkzzszyfpfs, "2", "2", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQJX_MX2.DataSource[2].L3 = vatReportBaseDataEntity.qmrzwdkzzszyfpje;
                    cellName = VATBQJX_MX2.SetCellValue(vatReportBaseDataEntity.qmrzwdkzzszyfpje, "3", "2", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQJX_MX2.DataSource[2].L4 = vatReportBaseDataEntity.qmrzwdkzzszyfpse;
                    cellName = VATBQJX_MX2.SetCellValue(vatReportBaseDataEntity.qmrzwdkzzszyfpse, "4", "2", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    // VATBQJX_MX3 row 0 receives the same three inputInvoiceSummary values as
                    // VATBQJX_MX1 row 0. Because these are different grids, each call can return
                    // and register its own cell name.
                    ReportDataGrid<JC_VATBQJX_MX3Entity> VATBQJX_MX3 = reportDictionary["VATBQJX_MX3"] as ReportDataGrid<JC_VATBQJX_MX3Entity>;
                    VATBQJX_MX3.DataSource[0].L2Visib = inputInvoiceSummary.fpfs.ToString();
                    cellName = VATBQJX_MX3.SetCellValue(inputInvoiceSummary.fpfs.ToString(), "2", "0", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQJX_MX3.DataSource[0].L3Visib = inputInvoiceSummary.fpzje.ToString();
                    cellName = VATBQJX_MX3.SetCellValue(inputInvoiceSummary.fpzje.ToString(), "3", "0", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }
                    VATBQJX_MX3.DataSource[0].L4Visib = inputInvoiceSummary.fpzse.ToString();
                    cellName = VATBQJX_MX3.SetCellValue(inputInvoiceSummary.fpzse.ToString(), "4", "0", false, true);
                    if (!string.IsNullOrEmpty(cellName)) {
                        formulaCellNames.Add(cellName);
                    }

                    // The block runs only when YBJCYGZMXS has items. A null or empty list skips it
                    // entirely, including the dictionary lookup below.
                    if (vatReportBaseDataEntity.YBJCYGZMXS != null && vatReportBaseDataEntity.YBJCYGZMXS.Count > 0) {
                        // Because this lookup sits inside the guard, the VATYGZSFFXCSMX key is
                        // only needed when there are items to append.
                        ReportDataGrid<JC_YGZSFFXCSMXEntity> VATYGZSFFXCSMX = reportDictionary["VATYGZSFFXCSMX"] as ReportDataGrid<JC_YGZSFFXCSMXEntity>;
                        int jcxmCount = 0;
                        // Each input item adds at most one row. Rows are never matched by
                        // position, replaced or removed here; the grid only grows.
                        foreach (var item in vatReportBaseDataEntity.YBJCYGZMXS) {
                            // The filter compares strings, so only the exact text "0" is excluded.
                            // Values such as "0.00", an empty string or null still pass and reach
                            // the parsing below.
                            if (item.yyssl != "0" && item.zzssl != "0") {
                                // Starts as true and is cleared when any existing row already
                                // carries the same ysxmdm, zzssl and yyssl. The item is appended
                                // only if no such row is found.
                                bool isHasJcxm = true;
                                // Scans every row, including rows appended earlier in this same
                                // loop. Two input items with ysxmdm "A", zzssl "0.06" and yyssl
                                // "0.05" therefore add a row for the first and skip the second. A
                                // second call with the same data also appends nothing.
                                foreach (var jcxmItem in VATYGZSFFXCSMX.DataSource) {
                                    // L1 is compared by calling Equals on the row's own value, so
                                    // every row already in the grid needs a non-null L1. L3 and L4
                                    // use the static string.Equals, which treats two nulls as
                                    // equal. L3 is matched against zzssl and L4 against yyssl, the
                                    // same columns the new row fills.
                                    if (jcxmItem.L1.Equals(item.ysxmdm) && string.Equals(item.zzssl, jcxmItem.L3) && string.Equals(item.yyssl, jcxmItem.L4)) {
                                        isHasJcxm = false;
                                    }
                                }
                                // New rows go after all existing rows, including any the grid held
                                // before the call.
                                if (isHasJcxm) {
                                    // scmc and zj default to empty strings. The new row gets these
                                    // defaults when listCSGLYS is null or empty or holds no match.
                                    string scmc = "";
                                    string zj = "";
                                    if (listCSGLYS != null && listCSGLYS.Count > 0) {
                                        // Candidates are the listCSGLYS entries whose SCBM equals
                                        // the item's ysxmdm, kept in list order. scmc takes the
                                        // SCMC of the first candidate.
                                        var listSCYSMS = listCSGLYS.Where(p => p.SCBM == item.ysxmdm).ToList();
                                        // When several entries share the same SCBM, scmc comes
                                        // from the first one, while zj below may come from a
                                        // different entry, the first one whose rates also match.
                                        if (listSCYSMS != null && listSCYSMS.Count > 0) {
                                            scmc = listSCYSMS[0].SCMC;
                                        }
                                        if (item.zzssl != "0" && item.yyssl != "0") {
                                            // Narrows the candidates to entries whose SCSJ and
                                            // SCBYSJ, read as percentages, equal zzssl and yyssl
                                            // as text. Each value has "%" removed, is parsed by
                                            // double.Parse in the current culture, divided by 100,
                                            // rounded to two places with Math.Round's default
                                            // to-even rule, and turned back into a string. SCSJ
                                            // "6%" gives 6, then 0.06, then "0.06", which matches
                                            // zzssl only if it is exactly "0.06"; "0.060" or ".06"
                                            // does not. A null or non-numeric SCSJ throws, and
                                            // SCBYSJ is parsed only when the SCSJ test succeeds.
                                            var info = listSCYSMS.Where(p => p.SCBM == item.ysxmdm && (Math.Round((double.Parse(p.SCSJ.Replace("%", "")) / 100), 2).ToString() == item.zzssl && (Math.Round((double.Parse(p.SCBYSJ.Replace("%", "")) / 100), 2)).ToString() == item.yyssl)).ToList();
                                            if (info != null && info.Count > 0) {
                                                // Only the first matching candidate supplies ZJ, and
                                                // later matches are ignored. If that entry's ZJ is
                                                // null, zj becomes null rather than staying empty.
                                                US_CSGLEntity us_CSGLEntity = info.First();
                                                if (us_CSGLEntity != null) {
                                                    zj = us_CSGLEntity.ZJ;
                                                }
                                            }
                                        }
                                    }

                                    //金额
                                    double je = 0;
                                    // je is computed only when both strings are non-null and not
                                    // exactly "0". Otherwise it stays 0 and the row shows "0.00".
                                    // The product is rounded to two places with midpoints away
                                    // from zero; for example, bhsxse "1000" and zzssl "0.06" give
                                    // 60, shown as "60.00". An empty or non-numeric value that
                                    // passes these checks makes double.Parse throw.
                                    if (item.bhsxse != null && item.zzssl != null && item.bhsxse != "0" && item.zzssl != "0")
                                        je = Math.Round(double.Parse(item.bhsxse) * double.Parse(item.zzssl), 2, MidpointRounding.AwayFromZero);

                                    // The new row copies ysxmdm, zzssl, yyssl, bhsxse and yysqmye
                                    // as given, puts the looked-up scmc in L2, and puts je in L6.
                                    // "N2" formats je with two decimals and the current culture's
                                    // group separators, so 12345.6 becomes "12,345.60" under an
                                    // en-US culture. L7 to L9 are not set here.
                                    VATYGZSFFXCSMX.DataSource.Add(new JC_YGZSFFXCSMXEntity {
                                        L1 = item.ysxmdm,
                                        L2 = scmc,
                                        L3 = item.zzssl,
                                        L4 = item.yyssl,
                                        L5 = item.bhsxse,
                                        L6 = je.ToString("N2"),
                                        L10 = item.yysqmye
                                    });

                                    // The row that receives zj is the row just added, the last
                                    // row in the grid.
                                    VATYGZSFFXCSMX.DataSource[VATYGZSFFXCSMX.DataSource.Count - 1].YYS_YYXMZJ = zj;

                                    jcxmCount++;
                                }
                            }
                        }
                        // Runs once after the loop, even when every item was filtered out or
                        // already present. It is not reached when YBJCYGZMXS is null or empty.
                        VATYGZSFFXCSMX.Refresh();
                    }
                }
                else {
                    // Reads the same VATMaster grid under another local name and only assigns the
                    // YBXMBNLJ and JZJTBNLJ properties. L2, L4, row 13 and all SetCellValue calls
                    // are left out, so no cell names are collected on this path.
                    ReportDataGrid<JC_VATMasterEntity> _VATYBSB_ZB = reportDictionary["VATMaster"] as ReportDataGrid<JC_VATMasterEntity>;
                    // Each assignment here uses the same base-data field as the matching BNLJ
                    // write in the first branch. Changing a field mapping therefore means editing
                    // both branches.
                    _VATYBSB_ZB.DataSource[0].YBXMBNLJ = vatReportBaseDataEntity.ybxmasysljsyshwxsebnlj;
                    _VATYBSB_ZB.DataSource[0].JZJTBNLJ = vatReportBaseDataEntity.jzjtasysljsyshwxsebnlj;
                    _VATYBSB_ZB.DataSource[1].YBXMBNLJ = vatReportBaseDataEntity.ybxmasysljsyslwxsebnlj;
                    _VATYBSB_ZB.DataSource[1].JZJTBNLJ = vatReportBaseDataEntity.jzjtasysljsyslwxsebnlj;

                    // Rows 2 and 3 take both BNLJ columns, as in the first branch.
                    _VATYBSB_ZB.DataSource[2].YBXMBNLJ = vatReportBaseDataEntity.ybxmasysljsnsjctzxsebnlj;
                    _VATYBSB_ZB.DataSource[2].JZJTBNLJ = vatReportBaseDataEntity.jzjtasysljsnsjctzxsebnlj;

                    _VATYBSB_ZB.DataSource[3].YBXMBNLJ = vatReportBaseDataEntity.ybxmajybfjsjsnsjctzdxsensjctzxsebnlj;
                    _VATYBSB_ZB.DataSource[3].JZJTBNLJ = vatReportBaseDataEntity.jzjtajybfjsjsnsjctzdxsensjctzxsebnlj;

                    // Rows 4 and 5 take YBXMBNLJ only. Their L2 values, written in the first
                    // branch, are not set here.
                    _VATYBSB_ZB.DataSource[4].YBXMBNLJ = vatReportBaseDataEntity.ybxmmshwxsebnlj;
                    _VATYBSB_ZB.DataSource[5].YBXMBNLJ = vatReportBaseDataEntity.ybxmmslwxsebnlj;

                    _VATYBSB_ZB.DataSource[6].YBXMBNLJ = vatReportBaseDataEntity.ybxmjxsebnlj;
                    _VATYBSB_ZB.DataSource[6].JZJTBNLJ = vatReportBaseDataEntity.jzjtjxsebnlj;

                    // Row 7 takes YBXMBNLJ only. Its L2 value is not set on this path.
                    _VATYBSB_ZB.DataSource[7].YBXMBNLJ = vatReportBaseDataEntity.ybxmsqldsebnlj;

                    _VATYBSB_ZB.DataSource[8].YBXMBNLJ = vatReportBaseDataEntity.ybxmjxsezcbnlj;
                    _VATYBSB_ZB.DataSource[8].JZJTBNLJ = vatReportBaseDataEntity.jzjtjxsezcbnlj;

                    // Rows 9, 10 and 12 take YBXMBNLJ only, and row 11 takes both columns,
                    // matching the first branch.
                    _VATYBSB_ZB.DataSource[9].YBXMBNLJ = vatReportBaseDataEntity.ybxmmdtytsebnlj;

                    _VATYBSB_ZB.DataSource[10].YBXMBNLJ = vatReportBaseDataEntity.ybxmasysljsdnsjcybsebnlj;

                    _VATYBSB_ZB.DataSource[11].YBXMBNLJ = vatReportBaseDataEntity.ybxmqmldsebnlj;
                    _VATYBSB_ZB.DataSource[11].JZJTBNLJ = vatReportBaseDataEntity.jzjtqmldsebnlj;

                    _VATYBSB_ZB.DataSource[12].YBXMBNLJ = vatReportBaseDataEntity.ybxmajyjsbfjsdnsjcybjnsebnlj;

                    // The index jumps from 12 to 14 because row 13 has no BNLJ value in either
                    // branch.
                    _VATYBSB_ZB.DataSource[14].YBXMBNLJ = vatReportBaseDataEntity.ybxmbqjnsqynsebnlj;
                    _VATYBSB_ZB.DataSource[14].JZJTBNLJ = vatReportBaseDataEntity.jzjtbqjnsqynsebnlj;

                    _VATYBSB_ZB.DataSource[15].YBXMBNLJ = vatReportBaseDataEntity.ybxmbqjnqjsebnlj;
                    _VATYBSB_ZB.DataSource[15].JZJTBNLJ = vatReportBaseDataEntity.jzjtbqjnqjsebnlj;

                    // Rows 16 and 17 each receive a single BNLJ column, as in the first branch.
                    _VATYBSB_ZB.DataSource[16].JZJTBNLJ = vatReportBaseDataEntity.jzjtsjtsebnlj;

                    _VATYBSB_ZB.DataSource[17].YBXMBNLJ = vatReportBaseDataEntity.ybxmbqrkcbsebnlj;

                    // Max1 rows 0, 1 and 3 to 11 take the same fields as in the first branch,
                    // through the Visib properties only and without SetCellValue.
                    ReportDataGrid<JC_VATBQXS_Max1Entity> VATBQXS_Max1 = reportDictionary["VATBQXS_Max1"] as ReportDataGrid<JC_VATBQXS_Max1Entity>;

                    // The row-to-suffix mapping (_17, _11, _6, _5, _4, _3) and the zyfp-then-qtfp
                    // order match the first branch exactly.
                    VATBQXS_Max1.DataSource[0].L5Visib = vatReportBaseDataEntity.ybjszyfphwlwxse_17;
                    VATBQXS_Max1.DataSource[0].L6Visib = vatReportBaseDataEntity.ybjszyfphwlwse_17;
                    VATBQXS_Max1.DataSource[0].L7Visib = vatReportBaseDataEntity.ybjsqtfphwlwxse_17;
                    VATBQXS_Max1.DataSource[0].L8Visib = vatReportBaseDataEntity.ybjsqtfphwlwse_17;

                    VATBQXS_Max1.DataSource[1].L5Visib = vatReportBaseDataEntity.ybjszyfpysfwxse_17;
                    VATBQXS_Max1.DataSource[1].L6Visib = vatReportBaseDataEntity.ybjszyfpysfwse_17;
                    VATBQXS_Max1.DataSource[1].L7Visib = vatReportBaseDataEntity.ybjsqtfpysfwxse_17;
                    VATBQXS_Max1.DataSource[1].L8Visib = vatReportBaseDataEntity.ybjsqtfpysfwse_17;

                    VATBQXS_Max1.DataSource[3].L5Visib = vatReportBaseDataEntity.ybjszyfphwlwxse_11;
                    VATBQXS_Max1.DataSource[3].L6Visib = vatReportBaseDataEntity.ybjszyfphwlwse_11;
                    VATBQXS_Max1.DataSource[3].L7Visib = vatReportBaseDataEntity.ybjsqtfphwlwxse_11;
                    VATBQXS_Max1.DataSource[3].L8Visib = vatReportBaseDataEntity.ybjsqtfphwlwse_11;

                    VATBQXS_Max1.DataSource[4].L5Visib = vatReportBaseDataEntity.ybjszyfpysfwxse_11;
                    VATBQXS_Max1.DataSource[4].L6Visib = vatReportBaseDataEntity.ybjszyfpysfwse_11;
                    VATBQXS_Max1.DataSource[4].L7Visib = vatReportBaseDataEntity.ybjsqtfpysfwxse_11;
                    VATBQXS_Max1.DataSource[4].L8Visib = vatReportBaseDataEntity.ybjsqtfpysfwse_11;

                    VATBQXS_Max1.DataSource[5].L5Visib = vatReportBaseDataEntity.ybjszyfpxse_6;
                    VATBQXS_Max1.DataSource[5].L6Visib = vatReportBaseDataEntity.ybjszyfpse_6;
                    VATBQXS_Max1.DataSource[5].L7Visib = vatReportBaseDataEntity.ybjsqtfpxse_6;
                    VATBQXS_Max1.DataSource[5].L8Visib = vatReportBaseDataEntity.ybjsqtfpse_6;

                    VATBQXS_Max1.DataSource[6].L5Visib = vatReportBaseDataEntity.jyzszyfpxse_6;
                    VATBQXS_Max1.DataSource[6].L6Visib = vatReportBaseDataEntity.jyzszyfpse_6;
                    VATBQXS_Max1.DataSource[6].L7Visib = vatReportBaseDataEntity.jyzsqtfpxse_6;
                    VATBQXS_Max1.DataSource[6].L8Visib = vatReportBaseDataEntity.jyzsqtfpse_6;

                    VATBQXS_Max1.DataSource[7].L5Visib = vatReportBaseDataEntity.ybjszyfphwlwxse_5;
                    VATBQXS_Max1.DataSource[7].L6Visib = vatReportBaseDataEntity.ybjszyfphwlwse_5;
                    VATBQXS_Max1.DataSource[7].L7Visib = vatReportBaseDataEntity.ybjsqtfphwlwxse_5;
                    VATBQXS_Max1.DataSource[7].L8Visib = vatReportBaseDataEntity.ybjsqtfphwlwse_5;

                    VATBQXS_Max1.DataSource[8].L5Visib = vatReportBaseDataEntity.ybjszyfpysfwxse_5;
                    VATBQXS_Max1.DataSource[8].L6Visib = vatReportBaseDataEntity.ybjszyfpysfwse_5;
                    VATBQXS_Max1.DataSource[8].L7Visib = vatReportBaseDataEntity.ybjsqtfpysfwxse_5;
                    VATBQXS_Max1.DataSource[8].L8Visib = vatReportBaseDataEntity.ybjsqtfpysfwse_5;

                    VATBQXS_Max1.DataSource[9].L5Visib = vatReportBaseDataEntity.jyzszyfpxse_4;
                    VATBQXS_Max1.DataSource[9].L6Visib = vatReportBaseDataEntity.jyzszyfpse_4;
                    VATBQXS_Max1.DataSource[9].L7Visib = vatReportBaseDataEntity.jyzsqtfpxse_4;
                    VATBQXS_Max1.DataSource[9].L8Visib = vatReportBaseDataEntity.jyzsqtfpse_4;

                    VATBQXS_Max1.DataSource[10].L5Visib = vatReportBaseDataEntity.ybjszyfphwlwxse_3;
                    VATBQXS_Max1.DataSource[10].L6Visib = vatReportBaseDataEntity.ybjszyfphwlwse_3;
                    VATBQXS_Max1.DataSource[10].L7Visib = vatReportBaseDataEntity.ybjsqtfphwlwxse_3;
                    VATBQXS_Max1.DataSource[10].L8Visib = vatReportBaseDataEntity.ybjsqtfphwlwse_3;

                    VATBQXS_Max1.DataSource[11].L5Visib = vatReportBaseDataEntity.ybjszyfpysfwxse_3;
                    VATBQXS_Max1.DataSource[11].L6Visib = vatReportBaseDataEntity.ybjszyfpysfwse_3;
                    VATBQXS_Max1.DataSource[11].L7Visib = vatReportBaseDataEntity.ybjsqtfpysfwxse_3;
                    VATBQXS_Max1.DataSource[11].L8Visib = vatReportBaseDataEntity.ybjsqtfpysfwse_3;

                    // Row 17 is written only in this branch, from msqtfphwlwxse, so Max1 still
                    // needs at least 19 rows. Row 18 takes msqtfpysfwse, as in the first branch.
                    VATBQXS_Max1.DataSource[17].L7Visib = vatReportBaseDataEntity.msqtfphwlwxse;
                    VATBQXS_Max1.DataSource[18].L7Visib = vatReportBaseDataEntity.msqtfpysfwse;

                    // VATBQJX_MX1 rows 0 to 3 receive the same values as in the first branch.
                    // VATBQXS_Max2, VATBQJX_MX2 and VATYGZSFFXCSMX are not touched on this path,
                    // so they keep whatever they held before the call.
                    ReportDataGrid<JC_VATBQJX_MX1Entity> VATBQJX_MX1 = reportDictionary["VATBQJX_MX1"] as ReportDataGrid<JC_VATBQJX_MX1Entity>;
                    // Row 0 again reads inputInvoiceSummary, so that field must be set on this
                    // path too.
                    VATBQJX_MX1.DataSource[0].L2Visib = inputInvoiceSummary.fpfs.ToString();
                    VATBQJX_MX1.DataSource[0].L3Visib = inputInvoiceSummary.fpzje.ToString();
                    VATBQJX_MX1.DataSource[0].L4Visib = inputInvoiceSummary.fpzse.ToString();

                    // Rows 1 to 3 keep the same fs, je, se column order as in the first branch.
                    VATBQJX_MX1.DataSource[1].L2Visib = vatReportBaseDataEntity.qqrzdkzzszyfpfs;
                    VATBQJX_MX1.DataSource[1].L3Visib = vatReportBaseDataEntity.qqrzdkzzszyfpje;
                    VATBQJX_MX1.DataSource[1].L4Visib = vatReportBaseDataEntity.qqrzdkzzszyfpse;

                    VATBQJX_MX1.DataSource[2].L2Visib = vatReportBaseDataEntity.hgjkzzszyjksfs;
                    VATBQJX_MX1.DataSource[2].L3Visib = vatReportBaseDataEntity.hgjkzzszyjksje;
                    VATBQJX_MX1.DataSource[2].L4Visib = vatReportBaseDataEntity.hgjkzzszyjksse;

                    VATBQJX_MX1.DataSource[3].L2Visib = vatReportBaseDataEntity.ncpsghxsfpfs;
                    VATBQJX_MX1.DataSource[3].L3Visib = vatReportBaseDataEntity.ncpsghxsfpje;
                    VATBQJX_MX1.DataSource[3].L4Visib = vatReportBaseDataEntity.ncpsghxsfpse;

                    // MX3 row 0 repeats the inputInvoiceSummary values. This grid is the last one
                    // touched on the else path.
                    ReportDataGrid<JC_VATBQJX_MX3Entity> VATBQJX_MX3 = reportDictionary["VATBQJX_MX3"] as ReportDataGrid<JC_VATBQJX_MX3Entity>;
                    VATBQJX_MX3.DataSource[0].L2Visib = inputInvoiceSummary.fpfs.ToString();
                    VATBQJX_MX3.DataSource[0].L3Visib = inputInvoiceSummary.fpzje.ToString();
                    VATBQJX_MX3.DataSource[0].L4Visib = inputInvoiceSummary.fpzse.ToString();

                }
                // Builds a new list without repeated names and stores it in the caller's variable
                // through ref. Names the caller placed in the list before the call are
                // de-duplicated along with the new ones, so "A", "B", "A" comes back with "A" and
                // "B" once each. Other references to the original list object still see the
                // duplicates. On the else path this is the only change made to the list.
                formulaCellNames = formulaCellNames.Distinct<string>().ToList<string>();

                // The dictionary returned is the one passed in. The grids it holds were changed in
                // place, so the caller sees the same changes whether it uses the return value or
                // its own reference.
                return reportDictionary;

            } catch (Exception ex) {
                // Any exception from the lookups, index accesses or parsing above reaches the
                // caller from here. Whatever writes already happened are not rolled back.
                throw ex;
            }
        }
    }
}
