/*
 * Copies values from a VATReportBaseDataEntity into the report grids stored in a dictionary keyed
 * by sheet name, and into a few text boxes on the control. Two of the entity's values are also
 * kept in the ZB_28_JZJT and ZB_28_YBHW fields for the rest of the class. When _CZWDBH is null or
 * empty, the main sheet, schedules 1 to 5 and the branch list are filled. Those writes go both
 * onto row entities and through SetCellValue, and every non-empty name SetCellValue returns is
 * collected into the caller's ref list. Otherwise only row-entity properties of the main sheet,
 * schedule 1 and the first schedule 2 detail are set, and no names are collected. Both paths then
 * set IsOnCredit on every main-sheet row and remove duplicates from the name list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data.SqlClient;
using Mibeto.KJPT.ClientBLL.Service.Service10;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Parmaters;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Microsoft.Practices.Prism.Commands;
using System.Windows.Resources;

namespace Mibeto.KJPT.Client
{
    public partial class VATReportForGeneralTaxpayer : UserControl
    {
        /// <summary>
        /// 写增值税表公共数据
        /// </summary>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, VATReportBaseDataEntity vatReportBaseDataEntity, ref List<string> formulaCellNames)
        {
            // The method edits the grids in place and returns the same dictionary instance it was
            // given. Its other output is formulaCellNames, which grows in the first path and is
            // replaced by a de-duplicated list at the end. Any exception from the lookups,
            // conversions or index accesses below is caught and thrown again to the caller.
            try
            {
                // Holds the string returned by each SetCellValue call in turn. The same variable
                // is reused for every call, and only non-empty results are copied into
                // formulaCellNames.
                string name = null;

                // Both fields are assigned before the branch, so they hold this entity's values
                // whichever path runs below. Other members of the class can read them afterwards.
                ZB_28_JZJT = vatReportBaseDataEntity.ZBLC28JZJTBYS;
                ZB_28_YBHW = vatReportBaseDataEntity.ZBLC28YBBYS;

                // Chooses the path. A null or empty _CZWDBH writes entity properties and grid
                // cells and collects the returned names. Any other value, for example a non-empty
                // code, takes the else path, which sets entity properties only and adds nothing to
                // formulaCellNames.
                if (string.IsNullOrEmpty(_CZWDBH))
                {

                    #region 增值税纳税申报表（适用于增值税一般纳税人）
                    
                    // The dictionary indexer throws KeyNotFoundException if the key is absent. If
                    // the stored object is a grid of another type, `as` yields null and the first
                    // DataSource access throws. Because `as` needs a reference type, rdg is the
                    // same object held in the dictionary, so every edit below is already visible
                    // through reportDictionary.
                    ReportDataGrid<VATScheduleMasterEntity> rdg = reportDictionary["VATScheduleMaster"] as ReportDataGrid<VATScheduleMasterEntity>;

                    // Rows follow one pattern. The entity property is set, then the same value is
                    // passed to SetCellValue with column "5" for GeneralTaxYearTotal or "7" for
                    // IsTheBackYearTotal. The third argument always equals the DataSource index,
                    // and the field number is one more than the index: ZBLC1YBBNLJ goes to
                    // DataSource[0] and to cell ("5", "0").
                    rdg.DataSource[0].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC1YBBNLJ;
                    // SetCellValue returns a string. Only a non-empty result is recorded, so a
                    // null or "" return leaves formulaCellNames unchanged for that cell.
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC1YBBNLJ, "5", "0", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    rdg.DataSource[0].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC1JZJTBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC1JZJTBNLJ, "7", "0", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    rdg.DataSource[1].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC2YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC2YBBNLJ, "5", "1", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    rdg.DataSource[1].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC2JZJTBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC2JZJTBNLJ, "7", "1", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    rdg.DataSource[2].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC3YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC3YBBNLJ, "5", "2", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    rdg.DataSource[2].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC3JZJTBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC3JZJTBNLJ, "7", "2", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    rdg.DataSource[3].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC4YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC4YBBNLJ, "5", "3", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    rdg.DataSource[3].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC4JZJTBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC4JZJTBNLJ, "7", "3", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    rdg.DataSource[4].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC5YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC5YBBNLJ, "5", "4", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    rdg.DataSource[4].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC5JZJTBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC5JZJTBNLJ, "7", "4", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    rdg.DataSource[5].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC6YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC6YBBNLJ, "5", "5", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    rdg.DataSource[5].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC6JZJTBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC6JZJTBNLJ, "7", "5", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    // Rows 6 to 9 receive only the column "5" value and GeneralTaxYearTotal. Their
                    // column "7" and IsTheBackYearTotal are not written in this method.
                    rdg.DataSource[6].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC7YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC7YBBNLJ, "5", "6", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    

                    rdg.DataSource[7].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC8YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC8YBBNLJ, "5", "7", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    

                    rdg.DataSource[8].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC9YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC9YBBNLJ, "5", "8", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    

                    rdg.DataSource[9].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC10YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC10YBBNLJ, "5", "9", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    

                    rdg.DataSource[10].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC11YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC11YBBNLJ, "5", "10", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    rdg.DataSource[10].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC11JZJTBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC11JZJTBNLJ, "7", "10", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    rdg.DataSource[11].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC12YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC12YBBNLJ, "5", "11", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    rdg.DataSource[11].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC12JZJTBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC12JZJTBNLJ, "7", "11", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    // Row 12 gets no entity property here. Only SetCellValue writes its columns
                    // "4", "5" and "6", using ZBLC13YBBYS, ZBLC13YBBNLJ and ZBLC13JZJTBYS. The
                    // IsOnCredit check further down reads this row's OrdinaryYTD after these
                    // writes.
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC13YBBYS, "4", "12", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC13YBBNLJ, "5", "12", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC13JZJTBYS, "6", "12", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    

                    rdg.DataSource[13].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC14YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC14YBBNLJ, "5", "13", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    rdg.DataSource[13].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC14JZJTBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC14JZJTBNLJ, "7", "13", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    //第15栏-普通销售货物或应税劳务
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC15YBBYS, "4", "14", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    // Row 14 mixes both kinds of write: column "4" is cell-only above, while
                    // column "5" is mirrored on GeneralTaxYearTotal.
                    rdg.DataSource[14].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC15YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC15YBBNLJ, "5", "14", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    //第16栏-普通销售货物或应税劳务
                    rdg.DataSource[15].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC16YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC16YBBNLJ, "5", "15", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }


                    // Index 16 is not written by this method. Index 17 gets only its column "7"
                    // value, taken from the field numbered 18, in keeping with the
                    // field-number-minus-one mapping.
                    rdg.DataSource[17].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC18JZJTBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC18JZJTBNLJ, "7", "17", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    // Row 18 receives both year totals. Index 19 is skipped before the next block,
                    // which writes index 20 from the fields numbered 21.
                    rdg.DataSource[18].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC19YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC19YBBNLJ, "5", "18", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    rdg.DataSource[18].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC19JZJTBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC19JZJTBNLJ, "7", "18", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    rdg.DataSource[20].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC21YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC21YBBNLJ, "5", "20", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    rdg.DataSource[20].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC21JZJTBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC21JZJTBNLJ, "7", "20", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    // Row 21 gets only GeneralTaxYearTotal and column "5". Row 22, which follows
                    // directly, gets both columns "5" and "7".
                    rdg.DataSource[21].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC22YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC22YBBNLJ, "5", "21", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    rdg.DataSource[22].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC23YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC23YBBNLJ, "5", "22", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    rdg.DataSource[22].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC23JZJTBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC23JZJTBNLJ, "7", "22", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    rdg.DataSource[23].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC24YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC24YBBNLJ, "5", "23", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    rdg.DataSource[23].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC24JZJTBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC24JZJTBNLJ, "7", "23", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    // Row 24 gets all four columns "4" to "7" through SetCellValue. Only the
                    // column "7" value is also copied onto the entity, as IsTheBackYearTotal.
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC25YBBYS, "4", "24", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC25YBBNLJ, "5", "24", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC25JZJTBYS, "6", "24", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    rdg.DataSource[24].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC25JZJTBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC25JZJTBNLJ, "7", "24", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    

                    //第26栏-免抵退办法
                    rdg.DataSource[25].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC26YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC26YBBNLJ, "5", "25", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    //第27栏-免抵退办法
                    rdg.DataSource[26].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC27YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC27YBBNLJ, "5", "26", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    rdg.DataSource[26].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC27JZJTBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC27JZJTBNLJ, "7", "26", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    //第28栏-免抵退办法
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC28YBBYS, "4", "27", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC28JZJTBYS, "6", "27", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC29YBBYS, "4", "28", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    // Rows 29 and 30 each get columns "4" to "7". Only columns "5" and "7" are
                    // mirrored onto GeneralTaxYearTotal and IsTheBackYearTotal.
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC30YBBYS, "4", "29", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    rdg.DataSource[29].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC30YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC30YBBNLJ, "5", "29", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC30JZJTBYS, "6", "29", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    rdg.DataSource[29].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC30JZJTBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC30JZJTBNLJ, "7", "29", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC31YBBYS, "4", "30", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    rdg.DataSource[30].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC31YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC31YBBNLJ, "5", "30", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC31JZJTBYS, "6", "30", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    rdg.DataSource[30].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC31JZJTBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC31JZJTBNLJ, "7", "30", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    // Rows 31 and 34 get only column "7". Indexes 32 and 33 are not written by
                    // this method.
                    rdg.DataSource[31].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC32JZJTBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC32JZJTBNLJ, "7", "31", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    
                    rdg.DataSource[34].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC35JZJTBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC35JZJTBNLJ, "7", "34", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    // Row 35 is cell-only here, in columns "4" and "5". The else path instead sets
                    // its GeneralTaxYearTotal. Index 36 is the highest used, so the main grid must
                    // hold at least 37 rows.
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC36YBBYS, "4", "35", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC36YBBNLJ, "5", "35", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC37YBBYS, "4", "36", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    rdg.DataSource[36].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC37YBBNLJ;
                    name = rdg.SetCellValue(vatReportBaseDataEntity.ZBLC37YBBNLJ, "5", "36", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }

                    // All rows are flagged "1" only when SZLBDM equals "22" and row 12's
                    // OrdinaryYTD is non-empty and parses to a number above zero. For example,
                    // "22" with OrdinaryYTD "150.5" gives "1", while "22" with "0" or "" gives
                    // "0". SZLBDM must not be null, since Equals is called on it. A non-numeric
                    // OrdinaryYTD throws FormatException.
                    if (vatReportBaseDataEntity.SZLBDM.Equals("22") &&
                        !string.IsNullOrEmpty(rdg.DataSource[12].OrdinaryYTD) &&
                        Convert.ToDouble(rdg.DataSource[12].OrdinaryYTD) > 0)
                    {
                        // The loop covers every entity in DataSource, including rows this method
                        // did not otherwise touch, so all rows carry the same flag.
                        foreach (VATScheduleMasterEntity entity in rdg.DataSource)
                        {
                            entity.IsOnCredit = "1";
                        }
                    }
                    else
                    {
                        // In every case that fails the condition, every row is explicitly set to
                        // "0", so a "1" left from an earlier run is overwritten.
                        foreach (VATScheduleMasterEntity entity in rdg.DataSource)
                        {
                            entity.IsOnCredit = "0";
                        }
                    }

                    // Stores the same grid object back under its key. Because rdg already refers
                    // to that entry, this changes no contents.
                    reportDictionary["VATScheduleMaster"] = rdg;
                    #endregion

                    #region 增值税纳税申报表（适用于增值税一般纳税人）附表一
                    ReportDataGrid<VATSchedule1Entity> rdg1 = reportDictionary["VATSchedule1"] as ReportDataGrid<VATSchedule1Entity>;

                    // Rows 12 and 13 both take the raw string from FB1LC13YZL. This assignment
                    // happens even when that string is null or empty, because the guard below
                    // covers only the cell writes.
                    rdg1.DataSource[12].TaxRate = vatReportBaseDataEntity.FB1LC13YZL;
                    rdg1.DataSource[13].TaxRate = vatReportBaseDataEntity.FB1LC13YZL;
                    if (!string.IsNullOrEmpty(vatReportBaseDataEntity.FB1LC13YZL))
                    {
                        // The cell in column "4" gets the rate times 100, rounded to 6 decimals
                        // with midpoints away from zero. For example, "0.13" becomes 13 and is
                        // written as "13", and "0.123456" becomes 12.3456. The return value is
                        // discarded, so these two cells never enter formulaCellNames. A
                        // non-numeric rate throws FormatException.
                        rdg1.SetCellValue((Math.Round(Convert.ToDouble(vatReportBaseDataEntity.FB1LC13YZL) * 100, 6, MidpointRounding.AwayFromZero)).ToString(), "4", "12", false, false);
                        rdg1.SetCellValue((Math.Round(Convert.ToDouble(vatReportBaseDataEntity.FB1LC13YZL) * 100, 6, MidpointRounding.AwayFromZero)).ToString(), "4", "13", false, false);
                    }

                    reportDictionary["VATSchedule1"] = rdg1;
                    #endregion

                    #region 增值税纳税申报表（适用于增值税一般纳税人）附表二明细
                    // Only row 4 of this detail grid is written. AuditNumber goes to column "3"
                    // and AuditTax to column "5", and each value is set on the entity before its
                    // cell.
                    ReportDataGrid<VATSchedule2_MX1Entity> rdg2_mx1 = reportDictionary["VATSchedule2_MX1"] as ReportDataGrid<VATSchedule2_MX1Entity>;
                    rdg2_mx1.DataSource[4].AuditNumber = vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSFS;
                    name = rdg2_mx1.SetCellValue(vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSFS, "3", "4", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    rdg2_mx1.DataSource[4].AuditTax = vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSSE;
                    name = rdg2_mx1.SetCellValue(vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSSE, "5", "4", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    reportDictionary["VATSchedule2_MX1"] = rdg2_mx1;
                    #endregion

                    #region 增值税纳税申报表（适用于增值税一般纳税人）附表二明细-农产品进项税抵扣情况
                    ReportDataGrid<VATSchedule2_MX2Entity> rdg2_mx2 = reportDictionary["VATSchedule2_MX2"] as ReportDataGrid<VATSchedule2_MX2Entity>;
                    // Row 9, column "3" is written only through SetCellValue; no entity property
                    // is assigned.
                    name = rdg2_mx2.SetCellValue(vatReportBaseDataEntity.FB2LC22SQLDSETS, "3", "9", false, true);
                    if (!string.IsNullOrEmpty(name))
                    {
                        formulaCellNames.Add(name);
                    }
                    reportDictionary["VATSchedule2_MX2"] = rdg2_mx2;

                    #endregion

                    #region 增值税纳税申报表（适用于增值税一般纳税人）附表三
                    ReportDataGrid<VATSchedule3Entity> rdg3 = reportDictionary["VATSchedule3"] as ReportDataGrid<VATSchedule3Entity>;
                    // Fields numbered 1 to 6 fill rows 0 to 5 of column "3". The field number is
                    // again one more than the row index.
                    name = rdg3.SetCellValue(vatReportBaseDataEntity.FB3D1HQCYE, "3", "0", false, true);
                    if (!string.IsNullOrEmpty(name))//已生成数据
                    {
                        formulaCellNames.Add(name);
                    }                    
                    name = rdg3.SetCellValue(vatReportBaseDataEntity.FB3D2HQCYE, "3", "1", false, true);
                    if (!string.IsNullOrEmpty(name))//已生成数据
                    {
                        formulaCellNames.Add(name);
                    }                    
                    name = rdg3.SetCellValue(vatReportBaseDataEntity.FB3D3HQCYE, "3", "2", false, true);
                    if (!string.IsNullOrEmpty(name))//已生成数据
                    {
                        formulaCellNames.Add(name);
                    }                    
                    name = rdg3.SetCellValue(vatReportBaseDataEntity.FB3D4HQCYE, "3", "3", false, true);
                    if (!string.IsNullOrEmpty(name))//已生成数据
                    {
                        formulaCellNames.Add(name);
                    }                    
                    name = rdg3.SetCellValue(vatReportBaseDataEntity.FB3D5HQCYE, "3", "4", false, true);
                    if (!string.IsNullOrEmpty(name))//已生成数据
                    {
                        formulaCellNames.Add(name);
                    }                    
                    name = rdg3.SetCellValue(vatReportBaseDataEntity.FB3D6HQCYE, "3", "5", false, true);
                    if (!string.IsNullOrEmpty(name))//已生成数据
                    {
                        formulaCellNames.Add(name);
                    }
                    reportDictionary["VATSchedule3"] = rdg3;

                    #endregion

                    #region 增值税纳税申报表（适用于增值税一般纳税人）附表四
                    ReportDataGrid<VATSchedule4Entity> rdg4 = reportDictionary["VATSchedule4"] as ReportDataGrid<VATSchedule4Entity>;
                    // Only rows 0 and 1 of column "3" are written, from the fields numbered 1 and
                    // 2.
                    name = rdg4.SetCellValue(vatReportBaseDataEntity.FB4D1HQCYE, "3", "0", false, true);
                    if (!string.IsNullOrEmpty(name))//已生成数据
                    {
                        formulaCellNames.Add(name);
                    }                    
                    name = rdg4.SetCellValue(vatReportBaseDataEntity.FB4D2HQCYE, "3", "1", false, true);
                    if (!string.IsNullOrEmpty(name))//已生成数据
                    {
                        formulaCellNames.Add(name);
                    }
                    reportDictionary["VATSchedule4"] = rdg4;

                    #endregion

                    #region 增值税纳税申报表（适用于增值税一般纳税人）附表五-待抵扣固定资产进项税额抵扣情况表
                    ReportDataGrid<VATFixedAssetsEntity> rdg5 = reportDictionary["VATFixedAssets"] as ReportDataGrid<VATFixedAssetsEntity>;
                    // Both entity properties are set first, then the cells. These two calls pass
                    // true as the fourth argument, unlike every other SetCellValue call in this
                    // method.
                    rdg5.DataSource[0].InputTaxTotal_JCS = vatReportBaseDataEntity.ZZSZYFJXSELJ;
                    rdg5.DataSource[1].InputTaxTotal_JCS = vatReportBaseDataEntity.HGJKZZSZYJKSJXSELJ;
                    name = rdg5.SetCellValue(vatReportBaseDataEntity.ZZSZYFJXSELJ, "3", "0", true, true);
                    if (!string.IsNullOrEmpty(name))//已生成数据
                    {
                        formulaCellNames.Add(name);
                    }
                    
                    name = rdg5.SetCellValue(vatReportBaseDataEntity.HGJKZZSZYJKSJXSELJ, "3", "1", true, true);
                    if (!string.IsNullOrEmpty(name))//已生成数据
                    {
                        formulaCellNames.Add(name);
                    }
                    reportDictionary["VATFixedAssets"] = rdg5;

                    #endregion

                    #region 增值税纳税申报表（适用于增值税一般纳税人）-主表附列资料
                    // App.SelectedQYXX must be non-null here, or a NullReferenceException reaches
                    // the catch. Only this path fills these five text boxes.
                    txtZJG_NSRMC.Text = App.SelectedQYXX.QYMC;
                    txtZJG_NSRSBH.Text = App.SelectedQYXX.QYSH;
                    txtZJG_FDDBRMC.Text = App.SelectedQYXX.QYFRDB;
                    txtZJG_YYDZ.Text = App.SelectedQYXX.QYZCDZ;
                    txtZJG_LXDH.Text = App.SelectedQYXX.LXDH;

                    // A null or empty list skips the whole block, so the "VATHZNSQY_FZJGXX" key is
                    // looked up only when there is at least one entry.
                    if (vatReportBaseDataEntity.listFZJGQYXX != null && vatReportBaseDataEntity.listFZJGQYXX.Count > 0)
                    {
                        ReportDataGrid<VATHZNSQY_FZJGXXEntity> rdg9 = reportDictionary["VATHZNSQY_FZJGXX"] as ReportDataGrid<VATHZNSQY_FZJGXXEntity>;
                        foreach (QYSDS_A_FZJGQYXX_JCSJEntity h in vatReportBaseDataEntity.listFZJGQYXX)
                        {
                            // Rows are appended rather than replaced. Each run adds one row per
                            // list entry, with only NSRSBH and NSRMC filled.
                            rdg9.DataSource.Add(new VATHZNSQY_FZJGXXEntity()
                            {
                                NSRSBH = h.FZJG_QYSH,
                                NSRMC = h.FZJG_QYMC
                            });
                        }
                        // Refresh runs once, after every entry has been added, rather than once
                        // per row.
                        rdg9.Refresh();
                    }
                    #endregion
                }
                else//UFO新系统  主表中有业务截止39行
                {
                    #region 增值税纳税申报表（适用于增值税一般纳税人）
                    
                    // This path assigns the same entity properties as the first path, using the
                    // same row indexes. It makes no SetCellValue calls, so cells are not written
                    // through that method and formulaCellNames gains no names here.
                    ReportDataGrid<VATScheduleMasterEntity> rdg = reportDictionary["VATScheduleMaster"] as ReportDataGrid<VATScheduleMasterEntity>;

                    rdg.DataSource[0].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC1YBBNLJ;
                    rdg.DataSource[0].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC1JZJTBNLJ;
                    rdg.DataSource[1].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC2YBBNLJ;
                    rdg.DataSource[1].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC2JZJTBNLJ;
                    rdg.DataSource[2].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC3YBBNLJ;
                    rdg.DataSource[2].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC3JZJTBNLJ;
                    rdg.DataSource[3].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC4YBBNLJ;
                    rdg.DataSource[3].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC4JZJTBNLJ;
                    rdg.DataSource[4].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC5YBBNLJ;
                    rdg.DataSource[4].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC5JZJTBNLJ;
                    rdg.DataSource[5].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC6YBBNLJ;
                    rdg.DataSource[5].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC6JZJTBNLJ;
                    rdg.DataSource[6].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC7YBBNLJ;
                    rdg.DataSource[7].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC8YBBNLJ;
                    rdg.DataSource[8].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC9YBBNLJ;
                    rdg.DataSource[9].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC10YBBNLJ;
                    rdg.DataSource[10].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC11YBBNLJ;
                    rdg.DataSource[10].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC11JZJTBNLJ;
                    rdg.DataSource[11].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC12YBBNLJ;
                    rdg.DataSource[11].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC12JZJTBNLJ;

                    // Index 12 is again left out. Its OrdinaryYTD, used by the credit check below,
                    // comes from whatever the grid already held.
                    rdg.DataSource[13].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC14YBBNLJ;
                    rdg.DataSource[13].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC14JZJTBNLJ;

                    rdg.DataSource[14].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC15YBBNLJ;

                    rdg.DataSource[15].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC16YBBNLJ;

                    rdg.DataSource[17].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC18JZJTBNLJ;

                    rdg.DataSource[18].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC19YBBNLJ;
                    rdg.DataSource[18].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC19JZJTBNLJ;
                    rdg.DataSource[20].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC21YBBNLJ;
                    rdg.DataSource[20].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC21JZJTBNLJ;
                    rdg.DataSource[21].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC22YBBNLJ;
                    rdg.DataSource[22].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC23YBBNLJ;
                    rdg.DataSource[22].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC23JZJTBNLJ;
                    rdg.DataSource[23].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC24YBBNLJ;
                    rdg.DataSource[23].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC24JZJTBNLJ;

                    rdg.DataSource[24].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC25JZJTBNLJ;


                    rdg.DataSource[25].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC26YBBNLJ;


                    rdg.DataSource[26].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC27YBBNLJ;
                    rdg.DataSource[26].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC27JZJTBNLJ;

                    rdg.DataSource[29].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC30YBBNLJ;
                    rdg.DataSource[29].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC30JZJTBNLJ;
                    rdg.DataSource[30].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC31YBBNLJ;
                    rdg.DataSource[30].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC31JZJTBNLJ;

                    rdg.DataSource[31].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC32JZJTBNLJ;

                    rdg.DataSource[34].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC35JZJTBNLJ;

                    // Row 35's GeneralTaxYearTotal is set only in this path. The first path writes
                    // row 35 through cells alone.
                    rdg.DataSource[35].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC36YBBNLJ;

                    rdg.DataSource[36].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC37YBBNLJ;

                    // Same credit rule as the first path. Here, though, row 12 has not been
                    // touched by this method before the check runs.
                    if (vatReportBaseDataEntity.SZLBDM.Equals("22") &&
                        !string.IsNullOrEmpty(rdg.DataSource[12].OrdinaryYTD) &&
                        Convert.ToDouble(rdg.DataSource[12].OrdinaryYTD) > 0)
                    {
                        foreach (VATScheduleMasterEntity entity in rdg.DataSource)
                        {
                            entity.IsOnCredit = "1";
                        }
                    }
                    else
                    {
                        foreach (VATScheduleMasterEntity entity in rdg.DataSource)
                        {
                            entity.IsOnCredit = "0";
                        }
                    }

                    reportDictionary["VATScheduleMaster"] = rdg;
                    #endregion

                    #region 增值税纳税申报表（适用于增值税一般纳税人）附表一
                    ReportDataGrid<VATSchedule1Entity> rdg1 = reportDictionary["VATSchedule1"] as ReportDataGrid<VATSchedule1Entity>;

                    rdg1.DataSource[12].TaxRate = vatReportBaseDataEntity.FB1LC13YZL;
                    rdg1.DataSource[13].TaxRate = vatReportBaseDataEntity.FB1LC13YZL;
                    if (!string.IsNullOrEmpty(vatReportBaseDataEntity.FB1LC13YZL))
                    {
                        // This path rounds to 2 decimals with the default MidpointRounding.ToEven
                        // instead of 6 decimals away from zero. For example, "0.123456" gives
                        // 12.35 here but 12.3456 in the first path, while "0.13" gives "13" in
                        // both.
                        rdg1.SetCellValue((Math.Round(Convert.ToDouble(vatReportBaseDataEntity.FB1LC13YZL) * 100, 2)).ToString(), "4", "12", false, false);
                        rdg1.SetCellValue((Math.Round(Convert.ToDouble(vatReportBaseDataEntity.FB1LC13YZL) * 100, 2)).ToString(), "4", "13", false, false);
                    }
                    reportDictionary["VATSchedule1"] = rdg1;
                    #endregion

                    #region 增值税纳税申报表（适用于增值税一般纳税人）附表二明细
                    ReportDataGrid<VATSchedule2_MX1Entity> rdg2_mx1 = reportDictionary["VATSchedule2_MX1"] as ReportDataGrid<VATSchedule2_MX1Entity>;

                    // Only these two properties of row 4 are set. The later schedules, the text
                    // boxes and the branch list are not touched in this path.
                    rdg2_mx1.DataSource[4].AuditNumber = vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSFS;
                    rdg2_mx1.DataSource[4].AuditTax = vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSSE;

                    reportDictionary["VATSchedule2_MX1"] = rdg2_mx1;
                    #endregion
                }
                // Duplicates, such as a name returned by more than one SetCellValue call, are
                // removed. Because the parameter is ref, the caller's variable now points to this
                // new list. In the else path it is simply a de-duplicated copy of the incoming
                // list.
                formulaCellNames = formulaCellNames.Distinct().ToList();//将最终list去除重复
                // Returns the same dictionary object that was passed in. Its grids have already
                // been edited in place.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                // The exception is passed on to the caller unchanged in type. Grids already edited
                // before the failure keep those edits, since nothing is undone.
                throw ex;
            }
        }
    }
}
