/*
 * Copies one set of prepared base values into several report grids held in a dictionary, then
 * returns that same dictionary. WriteReportBasicData takes one of two paths depending on the
 * reportKey field. When reportKey is null or empty, each value goes onto a grid row's entity
 * property, into the grid cell through SetCellValue, or both; any non-empty name SetCellValue
 * returns is collected into the caller's list, and text boxes and branch rows are also filled. For
 * any other reportKey, only entity properties on a smaller set of grids change. Both paths set the
 * ZB_28_JZJT and ZB_28_YBHW fields first, derive IsOnCredit for every main-grid row from row 12,
 * and leave the caller's formulaCellNames without duplicates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Commons;
namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    public partial class VatBasicDataControl
    {
        #region 写入基础数据及公式匡前名称

        /// <summary>
        /// Every grid is fetched by a fixed key, so each key read in the chosen path must be in
        /// reportDictionary; otherwise the indexer throws KeyNotFoundException. A value of another
        /// type becomes null through `as` and fails at its first use. The grids are reference
        /// objects, so the edits land in the dictionary's own instances, and the returned
        /// dictionary is the one passed in. formulaCellNames is used two ways: names are added to
        /// the list the caller passed, and at the end the ref variable is pointed at a new,
        /// de-duplicated list.
        /// </summary>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, VATReportBaseDataEntity vatReportBaseDataEntity, ref List<string> formulaCellNames)
        {
            // Any exception raised below is thrown again from the catch at the end, so it reaches
            // the caller. This includes a missing key, a row index past the grid's rows, and a
            // failed number conversion. Names already added to formulaCellNames stay in the
            // caller's list, because the list changes in place before the final de-duplication.
            try
            {
                // formulaCellName holds each SetCellValue result in turn. It is checked right
                // after each call, and a null or empty result is skipped, so only calls that
                // report a name add to the list.
                string formulaCellName = null;
                // These two fields are set before the reportKey test, so both paths leave them
                // updated from the ZBLC28 values however much the rest of the writes differ.
                ZB_28_JZJT = vatReportBaseDataEntity.ZBLC28JZJTBYS;
                ZB_28_YBHW = vatReportBaseDataEntity.ZBLC28YBBYS;
                // A null or empty reportKey takes the full path: cells are written and names are
                // collected. Any other value takes the second path, which only updates row
                // entities and leaves cells, text boxes, the branch grid and several schedules
                // untouched.
                if (String.IsNullOrEmpty(reportKey))
                {
                    // Main-grid rows are addressed by position: row index n holds the values
                    // numbered n+1, so ZBLC1 goes to row "0" and ZBLC37 to row "36". In every call
                    // here, column "4" takes a YBBYS value, "5" a YBBNLJ value, "6" a JZJTBYS
                    // value and "7" a JZJTBNLJ value. Both column and row are passed as strings,
                    // and the fourth argument is false.
                    var reportDataVATScheduleMaster = reportDictionary["VATScheduleMaster_201604"] as ReportDataGridNew<VATScheduleMasterEntity>;
                    // Each value that has an entity property is written twice from the same base
                    // value: once onto the row's property and once into the cell. When editing a
                    // line, keep the property assignment and its SetCellValue call together.
                    reportDataVATScheduleMaster.DataSource[0].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC1YBBNLJ;
                    // A non-empty return from SetCellValue is appended to formulaCellNames. The
                    // same check follows every SetCellValue call in this path except the two
                    // tax-rate calls on VATSchedule1, whose results are not read.
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC1YBBNLJ, "5", "0", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    // Row 0's JZJTBNLJ value goes onto IsTheBackYearTotal and into column "7". The
                    // pair above did the same for GeneralTaxYearTotal and column "5".
                    reportDataVATScheduleMaster.DataSource[0].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC1JZJTBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC1JZJTBNLJ, "7", "0", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    // Rows 1 to 5 repeat the row-0 pattern with the ZBLC2 to ZBLC6 values, each
                    // writing columns "5" and "7" and both matching properties.
                    reportDataVATScheduleMaster.DataSource[1].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC2YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC2YBBNLJ, "5", "1", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDataVATScheduleMaster.DataSource[1].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC2JZJTBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC2JZJTBNLJ, "7", "1", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    reportDataVATScheduleMaster.DataSource[2].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC3YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC3YBBNLJ, "5", "2", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDataVATScheduleMaster.DataSource[2].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC3JZJTBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC3JZJTBNLJ, "7", "2", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    reportDataVATScheduleMaster.DataSource[3].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC4YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC4YBBNLJ, "5", "3", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDataVATScheduleMaster.DataSource[3].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC4JZJTBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC4JZJTBNLJ, "7", "3", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    reportDataVATScheduleMaster.DataSource[4].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC5YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC5YBBNLJ, "5", "4", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDataVATScheduleMaster.DataSource[4].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC5JZJTBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC5JZJTBNLJ, "7", "4", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    reportDataVATScheduleMaster.DataSource[5].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC6YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC6YBBNLJ, "5", "5", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDataVATScheduleMaster.DataSource[5].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC6JZJTBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC6JZJTBNLJ, "7", "5", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    // Rows 6 to 9 (ZBLC7 to ZBLC10) get only column "5" and GeneralTaxYearTotal.
                    // No column "7" value is written for them.
                    reportDataVATScheduleMaster.DataSource[6].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC7YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC7YBBNLJ, "5", "6", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    reportDataVATScheduleMaster.DataSource[7].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC8YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC8YBBNLJ, "5", "7", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    reportDataVATScheduleMaster.DataSource[8].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC9YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC9YBBNLJ, "5", "8", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    reportDataVATScheduleMaster.DataSource[9].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC10YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC10YBBNLJ, "5", "9", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    // Rows 10 and 11 (ZBLC11 and ZBLC12) return to the two-column pattern, with
                    // both properties and both cells.
                    reportDataVATScheduleMaster.DataSource[10].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC11YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC11YBBNLJ, "5", "10", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDataVATScheduleMaster.DataSource[10].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC11JZJTBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC11JZJTBNLJ, "7", "10", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);



                    reportDataVATScheduleMaster.DataSource[11].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC12YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC12YBBNLJ, "5", "11", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDataVATScheduleMaster.DataSource[11].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC12JZJTBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC12JZJTBNLJ, "7", "11", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);


                    // Row 12 (ZBLC13) is written only through cells, in columns "4", "5" and "6".
                    // No property of DataSource[12] is assigned in this method, which matters for
                    // the OrdinaryYTD test further down.
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC13YBBYS, "4", "12", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC13YBBNLJ, "5", "12", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC13JZJTBYS, "6", "12", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    // Row 13 (ZBLC14) writes columns "5" and "7" with both properties.
                    reportDataVATScheduleMaster.DataSource[13].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC14YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC14YBBNLJ, "5", "13", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDataVATScheduleMaster.DataSource[13].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC14JZJTBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC14JZJTBNLJ, "7", "13", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    // Row 14 (ZBLC15) writes its column "4" value by cell only, while its column
                    // "5" value goes to both the entity and the cell.
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC15YBBYS, "4", "14", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    reportDataVATScheduleMaster.DataSource[14].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC15YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC15YBBNLJ, "5", "14", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    // Row 15 (ZBLC16) gets only column "5". Row 16 is not written by this method
                    // at all.
                    reportDataVATScheduleMaster.DataSource[15].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC16YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC16YBBNLJ, "5", "15", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    // Row 17 (ZBLC18) gets only column "7". Row 18 then takes both columns, and
                    // row 19 is skipped.
                    reportDataVATScheduleMaster.DataSource[17].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC18JZJTBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC18JZJTBNLJ, "7", "17", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    reportDataVATScheduleMaster.DataSource[18].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC19YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC19YBBNLJ, "5", "18", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDataVATScheduleMaster.DataSource[18].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC19JZJTBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC19JZJTBNLJ, "7", "18", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    // Row 20 (ZBLC21) writes both columns and both properties. Row 21 (ZBLC22)
                    // that follows gets only column "5".
                    reportDataVATScheduleMaster.DataSource[20].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC21YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC21YBBNLJ, "5", "20", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDataVATScheduleMaster.DataSource[20].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC21JZJTBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC21JZJTBNLJ, "7", "20", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);


                    reportDataVATScheduleMaster.DataSource[21].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC22YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC22YBBNLJ, "5", "21", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);


                    // Rows 22 and 23 (ZBLC23 and ZBLC24) write columns "5" and "7" with both
                    // properties.
                    reportDataVATScheduleMaster.DataSource[22].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC23YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC23YBBNLJ, "5", "22", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDataVATScheduleMaster.DataSource[22].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC23JZJTBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC23JZJTBNLJ, "7", "22", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);


                    reportDataVATScheduleMaster.DataSource[23].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC24YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC24YBBNLJ, "5", "23", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDataVATScheduleMaster.DataSource[23].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC24JZJTBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC24JZJTBNLJ, "7", "23", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);


                    // Row 24 (ZBLC25) writes all four columns. Only the column "7" value is also
                    // copied to an entity property; columns "4" to "6" go to cells alone.
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC25YBBYS, "4", "24", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC25YBBNLJ, "5", "24", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC25JZJTBYS, "6", "24", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDataVATScheduleMaster.DataSource[24].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC25JZJTBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC25JZJTBNLJ, "7", "24", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);


                    // Row 25 (ZBLC26) gets only column "5". Row 26 (ZBLC27) gets columns "5" and
                    // "7" with both properties.
                    reportDataVATScheduleMaster.DataSource[25].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC26YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC26YBBNLJ, "5", "25", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDataVATScheduleMaster.DataSource[26].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC27YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC27YBBNLJ, "5", "26", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDataVATScheduleMaster.DataSource[26].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC27JZJTBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC27JZJTBNLJ, "7", "26", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    // Row 27 (ZBLC28) keeps its YBBYS value on the fcyjbys property and in column
                    // "4", and writes its JZJTBYS value to column "6" by cell only. The same two
                    // ZBLC28 values were already copied into the fields at the top of the method.
                    reportDataVATScheduleMaster.DataSource[27].fcyjbys = vatReportBaseDataEntity.ZBLC28YBBYS;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC28YBBYS, "4", "27", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC28JZJTBYS, "6", "27", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);


                    // Row 28 (ZBLC29) gets a single column "4" cell, with no entity property.
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC29YBBYS, "4", "28", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);


                    // Rows 29 and 30 (ZBLC30 and ZBLC31) write all four columns. Columns "5" and
                    // "7" are also mirrored onto GeneralTaxYearTotal and IsTheBackYearTotal.
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC30YBBYS, "4", "29", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDataVATScheduleMaster.DataSource[29].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC30YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC30YBBNLJ, "5", "29", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC30JZJTBYS, "6", "29", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDataVATScheduleMaster.DataSource[29].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC30JZJTBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC30JZJTBNLJ, "7", "29", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);


                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC31YBBYS, "4", "30", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDataVATScheduleMaster.DataSource[30].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC31YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC31YBBNLJ, "5", "30", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC31JZJTBYS, "6", "30", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDataVATScheduleMaster.DataSource[30].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC31JZJTBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC31JZJTBNLJ, "7", "30", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    // Row 31 (ZBLC32) gets only column "7". Rows 32 and 33 are not written.
                    reportDataVATScheduleMaster.DataSource[31].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC32JZJTBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC32JZJTBNLJ, "7", "31", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    // Row 34 (ZBLC35) writes column "7" to both the entity and the cell. Row 35
                    // (ZBLC36) below gets cells "4" and "5" only, with no entity property in this
                    // path.
                    reportDataVATScheduleMaster.DataSource[34].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC35JZJTBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC35JZJTBNLJ, "7", "34", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC36YBBYS, "4", "35", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC36YBBNLJ, "5", "35", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);



                    // Row 36 (ZBLC37) is the last main-grid row written. Its column "4" goes to
                    // the cell only; column "5" also goes to GeneralTaxYearTotal.
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC37YBBYS, "4", "36", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDataVATScheduleMaster.DataSource[36].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC37YBBNLJ;
                    formulaCellName = reportDataVATScheduleMaster.SetCellValue(vatReportBaseDataEntity.ZBLC37YBBNLJ, "5", "36", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    if (vatReportBaseDataEntity.SZLBDM.Equals("22") && !String.IsNullOrEmpty(reportDataVATScheduleMaster.DataSource[12].OrdinaryYTD) && Convert.ToDouble(reportDataVATScheduleMaster.DataSource[12].OrdinaryYTD) > 0)
                    {
                        // Every row is given the same flag, not only row 12. A grid with no rows
                        // would already have failed at the index accesses above.
                        foreach (var vatScheduleMasterEntity in reportDataVATScheduleMaster.DataSource)
                        {
                            vatScheduleMasterEntity.IsOnCredit = "1";
                        }
                    }
                    else
                    {
                        // The reset to "0" also runs on every row, so a "1" left from an earlier
                        // call is cleared when the condition no longer holds.
                        foreach (var vatScheduleMasterEntity in reportDataVATScheduleMaster.DataSource)
                        {
                            vatScheduleMasterEntity.IsOnCredit = "0";
                        }
                    }
                    reportDictionary["VATScheduleMaster_201604"] = reportDataVATScheduleMaster;



                    // Rows 13 and 14 of VATSchedule1 both take the single FB1LC13YZL rate as their
                    // TaxRate string, even when that string is null or empty. The cell writes
                    // below happen only for a non-empty rate.
                    var reportDataVATSchedule1 = reportDictionary["VATSchedule1"] as ReportDataGridNew<VATSchedule1Entity>;
                    reportDataVATSchedule1.DataSource[13].TaxRate = vatReportBaseDataEntity.FB1LC13YZL;
                    reportDataVATSchedule1.DataSource[14].TaxRate = vatReportBaseDataEntity.FB1LC13YZL;
                    if (!String.IsNullOrEmpty(vatReportBaseDataEntity.FB1LC13YZL))
                    {
                        // These calls pass five arguments and ignore the return value, so the rate
                        // cells never add to formulaCellNames.
                        reportDataVATSchedule1.SetCellValue(Math.Round(Convert.ToDouble(vatReportBaseDataEntity.FB1LC13YZL) * 100, 6, MidpointRounding.AwayFromZero).ToString(), "4", "13", false,false);
                        reportDataVATSchedule1.SetCellValue(Math.Round(Convert.ToDouble(vatReportBaseDataEntity.FB1LC13YZL) * 100, 6, MidpointRounding.AwayFromZero).ToString(), "4", "14", false, false);
                    }

                    reportDictionary["VATSchedule1"] = reportDataVATSchedule1;


                    // Row 4 of VATSchedule2_MX1 gets two values, each on an entity property and in
                    // a cell: the FS value in column "3" and the SE value in column "5".
                    var reportDataVATSchedule2_MX1 = reportDictionary["VATSchedule2_MX1_201707"] as ReportDataGridNew<VATSchedule2_MX1Entity>;
                    reportDataVATSchedule2_MX1.DataSource[4].AuditNumber = vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSFS;
                    formulaCellName = reportDataVATSchedule2_MX1.SetCellValue(vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSFS, "3", "4", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDataVATSchedule2_MX1.DataSource[4].AuditTax = vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSSE;
                    formulaCellName = reportDataVATSchedule2_MX1.SetCellValue(vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSSE, "5", "4", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDictionary["VATSchedule2_MX1_201707"] = reportDataVATSchedule2_MX1;

                    // VATSchedule2_MX2 receives one cell, column "3" of row 9, and no entity
                    // property.
                    var reportDataVATSchedule2_MX2 = reportDictionary["VATSchedule2_MX2_201604"] as ReportDataGridNew<VATSchedule2_MX2Entity>;
                    formulaCellName = reportDataVATSchedule2_MX2.SetCellValue(vatReportBaseDataEntity.FB2LC22SQLDSETS, "3", "9", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDictionary["VATSchedule2_MX2_201604"] = reportDataVATSchedule2_MX2;


                    // VATSchedule3 rows 0 to 7 receive the FB3D1 to FB3D8 values in column "3", by
                    // cell only. Row n takes the value numbered n+1, as in the main grid.
                    var reportDataVATSchedule3 = reportDictionary["VATSchedule3_201604"] as ReportDataGridNew<VATSchedule3Entity>;
                    formulaCellName = reportDataVATSchedule3.SetCellValue(vatReportBaseDataEntity.FB3D1HQCYE, "3", "0", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    formulaCellName = reportDataVATSchedule3.SetCellValue(vatReportBaseDataEntity.FB3D2HQCYE, "3", "1", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    formulaCellName = reportDataVATSchedule3.SetCellValue(vatReportBaseDataEntity.FB3D3HQCYE, "3", "2", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    formulaCellName = reportDataVATSchedule3.SetCellValue(vatReportBaseDataEntity.FB3D4HQCYE, "3", "3", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    formulaCellName = reportDataVATSchedule3.SetCellValue(vatReportBaseDataEntity.FB3D5HQCYE, "3", "4", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    formulaCellName = reportDataVATSchedule3.SetCellValue(vatReportBaseDataEntity.FB3D6HQCYE, "3", "5", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    formulaCellName = reportDataVATSchedule3.SetCellValue(vatReportBaseDataEntity.FB3D7HQCYE, "3", "6", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    formulaCellName = reportDataVATSchedule3.SetCellValue(vatReportBaseDataEntity.FB3D8HQCYE, "3", "7", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    reportDictionary["VATSchedule3_201604"] = reportDataVATSchedule3;

                    // VATSchedule4 uses the same layout for rows 0 to 4, with FB4D1 to FB4D5 in
                    // column "3" and no entity properties.
                    var reportDataVATSchedule4 = reportDictionary["VATSchedule4_201604"] as ReportDataGridNew<VATSchedule4Entity>;
                    formulaCellName = reportDataVATSchedule4.SetCellValue(vatReportBaseDataEntity.FB4D1HQCYE, "3", "0", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    formulaCellName = reportDataVATSchedule4.SetCellValue(vatReportBaseDataEntity.FB4D2HQCYE, "3", "1", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    formulaCellName = reportDataVATSchedule4.SetCellValue(vatReportBaseDataEntity.FB4D3HQCYE, "3", "2", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    formulaCellName = reportDataVATSchedule4.SetCellValue(vatReportBaseDataEntity.FB4D4HQCYE, "3", "3", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    formulaCellName = reportDataVATSchedule4.SetCellValue(vatReportBaseDataEntity.FB4D5HQCYE, "3", "4", false);
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);

                    reportDictionary["VATSchedule4_201604"] = reportDataVATSchedule4;




                    // VATFixedAssets rows 0 and 1 get InputTaxTotal_JCS set and column "3"
                    // written. The SetCellValue calls here use the three-argument form, unlike the
                    // main grid's calls.
                    var reportDataVATFixedAssets = reportDictionary["VATFixedAssets"] as ReportDataGridNew<VATFixedAssetsEntity>;
                    reportDataVATFixedAssets.DataSource[0].InputTaxTotal_JCS = vatReportBaseDataEntity.ZZSZYFJXSELJ;
                    reportDataVATFixedAssets.DataSource[1].InputTaxTotal_JCS = vatReportBaseDataEntity.HGJKZZSZYJKSJXSELJ;
                    formulaCellName = reportDataVATFixedAssets.SetCellValue(vatReportBaseDataEntity.ZZSZYFJXSELJ, "3", "0");
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    formulaCellName = reportDataVATFixedAssets.SetCellValue(vatReportBaseDataEntity.HGJKZZSZYJKSJXSELJ, "3", "1");
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDictionary["VATFixedAssets"] = reportDataVATFixedAssets;

                    // These text boxes are filled from App.SelectedQYXX, which is shared
                    // application state, so it must be set before this path runs. Because they are
                    // WPF controls, this code must run on the thread that owns them.
                    txtZJG_NSRMC.Text = App.SelectedQYXX.QYMC;
                    txtZJG_NSRSBH.Text = App.SelectedQYXX.QYSH;
                    txtZJG_FDDBRMC.Text = App.SelectedQYXX.QYFRDB;
                    txtZJG_YYDZ.Text = App.SelectedQYXX.QYZCDZ;
                    txtZJG_LXDH.Text = App.SelectedQYXX.LXDH;
                    // Branch rows are added only when listFZJGQYXX has items; a null or empty list
                    // skips both the adding and the Refresh. New rows are appended after whatever
                    // the grid already holds, so running this path twice on the same grid lists
                    // each branch twice.
                    if (vatReportBaseDataEntity.listFZJGQYXX != null && vatReportBaseDataEntity.listFZJGQYXX.Count > 0)
                    {
                        var reportDataVATHZNSQY_FZJGXX = reportDictionary["VATHZNSQY_FZJGXX"] as ReportDataGridNew<VATHZNSQY_FZJGXXEntity>;
                        foreach (var item in vatReportBaseDataEntity.listFZJGQYXX)
                        {
                            // Each new row carries only the tax number and the name taken from the
                            // source item.
                            reportDataVATHZNSQY_FZJGXX.DataSource.Add(new VATHZNSQY_FZJGXXEntity() { NSRSBH = item.FZJG_QYSH, NSRMC = item.FZJG_QYMC });
                        }
                        // Refresh runs once, after all branch rows have been added.
                        reportDataVATHZNSQY_FZJGXX.Refresh();
                    }

                    // VATTLJSJJNSSBB rows 0 and 1 copy TLJSJJHC1BNLJ and TLJSJJHC2BNLJ onto the
                    // Hide property and into column "3". The three-argument form is used here as
                    // well.
                    var reportDataVATTLJSJJNSSBB = reportDictionary["VATTLJSJJNSSBB"] as ReportDataGridNew<VATTLJSJJNSSBBEntity>;
                    reportDataVATTLJSJJNSSBB.DataSource[0].Hide = vatReportBaseDataEntity.TLJSJJHC1BNLJ;
                    formulaCellName = reportDataVATTLJSJJNSSBB.SetCellValue(vatReportBaseDataEntity.TLJSJJHC1BNLJ, "3", "0");
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDataVATTLJSJJNSSBB.DataSource[1].Hide = vatReportBaseDataEntity.TLJSJJHC2BNLJ;
                    formulaCellName = reportDataVATTLJSJJNSSBB.SetCellValue(vatReportBaseDataEntity.TLJSJJHC2BNLJ, "3", "1");
                    if (!String.IsNullOrEmpty(formulaCellName))
                        formulaCellNames.Add(formulaCellName);
                    reportDictionary["VATTLJSJJNSSBB"] = reportDataVATTLJSJJNSSBB;
                }
                else
                {
                    // The second path assigns the same main-grid entity properties as the first
                    // path, row for row, plus row 35's GeneralTaxYearTotal. It calls no
                    // SetCellValue here, so the cells and formulaCellNames stay as they were.
                    var reportDataVATScheduleMaster = reportDictionary["VATScheduleMaster_201604"] as ReportDataGridNew<VATScheduleMasterEntity>;
                    reportDataVATScheduleMaster.DataSource[0].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC1YBBNLJ;
                    reportDataVATScheduleMaster.DataSource[0].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC1JZJTBNLJ;

                    reportDataVATScheduleMaster.DataSource[1].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC2YBBNLJ;
                    reportDataVATScheduleMaster.DataSource[1].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC2JZJTBNLJ;

                    reportDataVATScheduleMaster.DataSource[2].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC3YBBNLJ;
                    reportDataVATScheduleMaster.DataSource[2].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC3JZJTBNLJ;

                    reportDataVATScheduleMaster.DataSource[3].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC4YBBNLJ;
                    reportDataVATScheduleMaster.DataSource[3].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC4JZJTBNLJ;

                    reportDataVATScheduleMaster.DataSource[4].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC5YBBNLJ;
                    reportDataVATScheduleMaster.DataSource[4].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC5JZJTBNLJ;

                    reportDataVATScheduleMaster.DataSource[5].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC6YBBNLJ;
                    reportDataVATScheduleMaster.DataSource[5].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC6JZJTBNLJ;

                    // Rows 6 to 9 again take only GeneralTaxYearTotal, matching the first path.
                    reportDataVATScheduleMaster.DataSource[6].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC7YBBNLJ;

                    reportDataVATScheduleMaster.DataSource[7].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC8YBBNLJ;

                    reportDataVATScheduleMaster.DataSource[8].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC9YBBNLJ;

                    reportDataVATScheduleMaster.DataSource[9].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC10YBBNLJ;

                    reportDataVATScheduleMaster.DataSource[10].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC11YBBNLJ;
                    reportDataVATScheduleMaster.DataSource[10].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC11JZJTBNLJ;

                    reportDataVATScheduleMaster.DataSource[11].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC12YBBNLJ;
                    reportDataVATScheduleMaster.DataSource[11].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC12JZJTBNLJ;

                    // Row 12 is skipped here too, so its OrdinaryYTD keeps whatever value the row
                    // already holds before the IsOnCredit test.
                    reportDataVATScheduleMaster.DataSource[13].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC14YBBNLJ;
                    reportDataVATScheduleMaster.DataSource[13].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC14JZJTBNLJ;

                    reportDataVATScheduleMaster.DataSource[14].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC15YBBNLJ;

                    reportDataVATScheduleMaster.DataSource[15].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC16YBBNLJ;

                    // Rows 16 and 19 are skipped, as in the first path.
                    reportDataVATScheduleMaster.DataSource[17].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC18JZJTBNLJ;

                    reportDataVATScheduleMaster.DataSource[18].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC19YBBNLJ;
                    reportDataVATScheduleMaster.DataSource[18].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC19JZJTBNLJ;

                    reportDataVATScheduleMaster.DataSource[20].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC21YBBNLJ;
                    reportDataVATScheduleMaster.DataSource[20].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC21JZJTBNLJ;

                    reportDataVATScheduleMaster.DataSource[21].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC22YBBNLJ;

                    reportDataVATScheduleMaster.DataSource[22].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC23YBBNLJ;
                    reportDataVATScheduleMaster.DataSource[22].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC23JZJTBNLJ;

                    reportDataVATScheduleMaster.DataSource[23].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC24YBBNLJ;
                    reportDataVATScheduleMaster.DataSource[23].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC24JZJTBNLJ;

                    // Row 24 takes only IsTheBackYearTotal here; its other values exist only as
                    // cells, which this path does not write.
                    reportDataVATScheduleMaster.DataSource[24].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC25JZJTBNLJ;

                    reportDataVATScheduleMaster.DataSource[25].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC26YBBNLJ;

                    reportDataVATScheduleMaster.DataSource[26].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC27YBBNLJ;
                    reportDataVATScheduleMaster.DataSource[26].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC27JZJTBNLJ;

                    // Row 27 keeps fcyjbys. Its column "6" value and row 28 are not written in
                    // this path.
                    reportDataVATScheduleMaster.DataSource[27].fcyjbys = vatReportBaseDataEntity.ZBLC28YBBYS;

                    reportDataVATScheduleMaster.DataSource[29].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC30YBBNLJ;
                    reportDataVATScheduleMaster.DataSource[29].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC30JZJTBNLJ;

                    reportDataVATScheduleMaster.DataSource[30].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC31YBBNLJ;
                    reportDataVATScheduleMaster.DataSource[30].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC31JZJTBNLJ;

                    reportDataVATScheduleMaster.DataSource[31].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC32JZJTBNLJ;

                    // Rows 32 and 33 are skipped. Row 34 gets IsTheBackYearTotal.
                    reportDataVATScheduleMaster.DataSource[34].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC35JZJTBNLJ;

                    // Row 35's GeneralTaxYearTotal is set only in this path. The first path writes
                    // the ZBLC36YBBNLJ value to row 35 as a cell.
                    reportDataVATScheduleMaster.DataSource[35].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC36YBBNLJ;

                    reportDataVATScheduleMaster.DataSource[36].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC37YBBNLJ;

                    // The IsOnCredit rule is the same as in the first path. Since neither path
                    // assigns row 12's OrdinaryYTD, the outcome depends on what that row holds
                    // when the method is called.
                    if (vatReportBaseDataEntity.SZLBDM.Equals("22") && !String.IsNullOrEmpty(reportDataVATScheduleMaster.DataSource[12].OrdinaryYTD) && Convert.ToDouble(reportDataVATScheduleMaster.DataSource[12].OrdinaryYTD) > 0)
                    {
                        foreach (var vatScheduleMasterEntity in reportDataVATScheduleMaster.DataSource)
                        {
                            vatScheduleMasterEntity.IsOnCredit = "1";
                        }
                    }
                    else
                    {
                        foreach (var vatScheduleMasterEntity in reportDataVATScheduleMaster.DataSource)
                        {
                            vatScheduleMasterEntity.IsOnCredit = "0";
                        }
                    }
                    reportDictionary["VATScheduleMaster_201604"] = reportDataVATScheduleMaster;

                    // VATSchedule1's rate cells are the only cells this path writes through
                    // SetCellValue, and their return values are ignored here as well.
                    var reportDataVATSchedule1 = reportDictionary["VATSchedule1"] as ReportDataGridNew<VATSchedule1Entity>;
                    reportDataVATSchedule1.DataSource[13].TaxRate = vatReportBaseDataEntity.FB1LC13YZL;
                    // As in the first branch, a null or empty rate leaves the cells unset, and the
                    // rate is rounded to 6 decimals with midpoints going away from zero.
                    // "0.13" gives 13.
                    if (!String.IsNullOrEmpty(vatReportBaseDataEntity.FB1LC13YZL))
                    {
                        reportDataVATSchedule1.SetCellValue(Math.Round(Convert.ToDouble(vatReportBaseDataEntity.FB1LC13YZL) * 100, 6, MidpointRounding.AwayFromZero).ToString(), "4", "13", false, false);
                    }
                    // Row 14 gets the same rate as row 13, with its own guard, so both rows end
                    // with matching TaxRate strings and matching cells.
                    reportDataVATSchedule1.DataSource[14].TaxRate = vatReportBaseDataEntity.FB1LC13YZL;
                    if (!String.IsNullOrEmpty(vatReportBaseDataEntity.FB1LC13YZL))
                    {
                        reportDataVATSchedule1.SetCellValue(Math.Round(Convert.ToDouble(vatReportBaseDataEntity.FB1LC13YZL) * 100, 6, MidpointRounding.AwayFromZero).ToString(), "4", "14", false, false);
                    }
                    reportDictionary["VATSchedule1"] = reportDataVATSchedule1;

                    // Row 4 of VATSchedule2_MX1 receives the same two properties as in the first
                    // path, without its cells. VATSchedule2_MX2, VATSchedule3, VATSchedule4,
                    // VATFixedAssets, the text boxes and the branch grid are not touched in this
                    // path.
                    var reportDataVATSchedule2_MX1 = reportDictionary["VATSchedule2_MX1_201707"] as ReportDataGridNew<VATSchedule2_MX1Entity>;
                    reportDataVATSchedule2_MX1.DataSource[4].AuditNumber = vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSFS;
                    reportDataVATSchedule2_MX1.DataSource[4].AuditTax = vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSSE;
                    reportDictionary["VATSchedule2_MX1_201707"] = reportDataVATSchedule2_MX1;

                    // The Hide values are set as entity properties only; column "3" of
                    // VATTLJSJJNSSBB stays as it was.
                    var reportDataVATTLJSJJNSSBB = reportDictionary["VATTLJSJJNSSBB"] as ReportDataGridNew<VATTLJSJJNSSBBEntity>;
                    reportDataVATTLJSJJNSSBB.DataSource[0].Hide = vatReportBaseDataEntity.TLJSJJHC1BNLJ;
                    reportDataVATTLJSJJNSSBB.DataSource[1].Hide = vatReportBaseDataEntity.TLJSJJHC2BNLJ;
                    reportDictionary["VATTLJSJJNSSBB"] = reportDataVATTLJSJJNSSBB;
                }
                // Distinct keeps the first occurrence of each name in its original order, so ["a",
                // "b", "a"] becomes ["a", "b"]. Through ref, the caller's variable now points at
                // this new list. In the second path nothing was added, so this step only removes
                // duplicates the caller already passed in.
                formulaCellNames = formulaCellNames.Distinct().ToList();
                return reportDictionary;
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again, so a failure in any step reaches the
                // caller. Values written to grids, fields and text boxes before the failure are
                // not undone.
                throw ex;
            }
        }
        #endregion
    }
}
