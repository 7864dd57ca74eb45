/*
 * Copies values from a VAT base-data entity into the report grids of this VAT report control: the
 * master table (主表), schedules 1 to 5, two detail grids of schedule 2, and a grid of branch rows.
 * The single method WriteReportBasicData looks up each grid in reportDictionary by key and writes
 * values into the row objects of its DataSource. When _CZWDBH is empty, it also writes displayed
 * cells through SetCellValue and adds each non-empty cell name that SetCellValue returns to the
 * caller's formulaCellNames list. When _CZWDBH is set, it only sets DataSource properties on the
 * master table, schedule 1 and schedule 2 detail 1, and collects no names. Both paths also set the
 * control's ZB_28_JZJT and ZB_28_YBHW fields, and end by removing repeated names from
 * formulaCellNames before returning the same dictionary.
 */
#region Using Directives

using Mibeto.KJPT.Client.AppContext;
using Mibeto.KJPT.ClientBLL.VATBizLogic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.UserControls.Messages;
using Mibeto.KJPT.Client.Utils;
using Mibeto.KJPT.Exceptions;
using Microsoft.Reporting.WinForms;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;



using ThoughtWorks.QRCode.Codec;
using Mibeto.KJPT.ClientBLL;
using system = System;
using System.Windows.Forms;
using System.Windows.Media.TextFormatting;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Mibeto.KJPT.Client.Announcement;
using System.Xaml;
#endregion


namespace Mibeto.KJPT.Client.UserControls.VATReportForGeneralTaxpayerUCs
{
    public partial class VATReportForGeneralTaxpayer_201604_ : System.Windows.Controls.UserControl
    {
    /// <summary>
    /// 主表填写报表数据
    /// </summary>
    /// <param name="reportDictionary">填写好的报表数据的报表字典</param>
    /// <param name="vatReportBaseDataEntity">基础数据</param>
    /// <param name="formulaCellNames">上一层传下来的需要更新公式的单元格集合，为了优化，以减少更新公式的数量</param>
    /// <returns>包含报表数据的报表词典</returns>
    private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, VATReportBaseDataEntity vatReportBaseDataEntity,ref List<string> formulaCellNames)
    {
        // Any exception from a lookup, a cast, a conversion or a grid call stops the method
        // partway through. It reaches the catch below and is thrown on to the caller. Grids and
        // fields that were already written before the failure keep their new values, because
        // nothing here undoes them.
        try
        {
            #region 变量

            // One variable holds the result of every SetCellValue call. Each result is checked and
            // recorded straight after its call, before the next call overwrites it, so the value
            // is never read later.
            string cellName = null;

            #endregion

            #region 重置存储用于准确计算主表16、31行计算用的基础数据。
            // These two fields are set before the branch on _CZWDBH, so both paths refresh them on
            // every call. ZB_28_YBHW gets the same ZBLC28YBBYS value that the first path later
            // writes into column "4" of the ZB.YSTZFY_XJSC_HMCKSFKCSE_YBBY row. ZB_28_JZJT gets
            // the ZBLC28JZJTBYS value written into column "6" of that row.
            ZB_28_JZJT = vatReportBaseDataEntity.ZBLC28JZJTBYS;
            ZB_28_YBHW = vatReportBaseDataEntity.ZBLC28YBBYS;
            #endregion

           

            #region 主表
            // A null or empty _CZWDBH selects the full path, which writes both DataSource
            // properties and visible cells and collects cell names. Any other value selects the
            // else path, which only sets DataSource properties and collects no names.
            if (string.IsNullOrEmpty(_CZWDBH))
            {
                // The dictionary indexer throws KeyNotFoundException if the key is missing. If the
                // stored object is not a ReportDataGrid<VATScheduleMasterEntity>, the `as` cast
                // returns null and the next line throws NullReferenceException. Both exceptions
                // reach the catch at the end of the method.
                ReportDataGrid<VATScheduleMasterEntity> vatScheduleMasterGrid = reportDictionary["VATScheduleMaster"] as ReportDataGrid<VATScheduleMasterEntity>;
                // Each master row value is usually written twice: into a property of the row
                // object, and into the displayed cell through SetCellValue(value, column, row).
                // Column "5" pairs with GeneralTaxYearTotal and takes the ...YBBNLJ values. Column
                // "7" pairs with IsTheBackYearTotal and takes the ...JZJTBNLJ values. The row
                // index is the ZB member cast to int, passed as a number to DataSource and as a
                // string to SetCellValue.
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_SR_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC1YBBNLJ;
                // SetCellValue returns a cell name or an empty result. Only a non-empty name is
                // recorded. For example, a returned name is appended to formulaCellNames, while
                // null or "" leaves the list unchanged.
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC1YBBNLJ, "5", ((int)ZB.YSTZFY_SR_YBBY).ToString());//国税70
                if (!string.IsNullOrEmpty(cellName))
                {
                    // Names are appended in the order the cells are written. If the same cell name
                    // comes back twice in one call, it stays duplicated until the Distinct at the
                    // end of the method.
                    formulaCellNames.Add(cellName);
                }
                // The second write to the same row uses column "7" and IsTheBackYearTotal. Here
                // the value is ZBLC1JZJTBNLJ rather than the year-total value used for column "5".
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_SR_YBBY].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC1JZJTBNLJ;//国税74
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC1JZJTBNLJ, "7", ((int)ZB.YSTZFY_SR_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }

                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_XSE_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC2YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC2YBBNLJ, "5", ((int)ZB.YSTZFY_XSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_XSE_YBBY].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC2JZJTBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC2JZJTBNLJ, "7", ((int)ZB.YSTZFY_XSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_SHZYSSDKCSE_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC3YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC3YBBNLJ, "5", ((int)ZB.YSTZFY_SHZYSSDKCSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_SHZYSSDKCSE_YBBY].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC3JZJTBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC3JZJTBNLJ, "7", ((int)ZB.YSTZFY_SHZYSSDKCSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }

                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_BQSZJSDE_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC4YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC4YBBNLJ, "5", ((int)ZB.YSTZFY_BQSZJSDE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_BQSZJSDE_YBBY].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC4JZJTBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC4JZJTBNLJ, "7", ((int)ZB.YSTZFY_BQSZJSDE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }


                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_BQSZJSMSE_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC5YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC5YBBNLJ, "5", ((int)ZB.YSTZFY_BQSZJSMSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_BQSZJSMSE_YBBY].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC5JZJTBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC5JZJTBNLJ, "7", ((int)ZB.YSTZFY_BQSZJSMSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }


                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_BQSZJSYNSE_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC6YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC6YBBNLJ, "5", ((int)ZB.YSTZFY_BQSZJSYNSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_BQSZJSYNSE_YBBY].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC6JZJTBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC6JZJTBNLJ, "7", ((int)ZB.YSTZFY_BQSZJSYNSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }


                // From this row through ZB.YSTZFY_AJJMSE_XJMSE_YBBY, only GeneralTaxYearTotal and
                // column "5" are written. Column "7" of these rows is not touched here.
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_HSQDYE_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC7YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC7YBBNLJ, "5", ((int)ZB.YSTZFY_HSQDYE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }

                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_JXSESQYEDKSE_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC8YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC8YBBNLJ, "5", ((int)ZB.YSTZFY_JXSESQYEDKSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }

                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_QCWRDJXSE_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC9YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC9YBBNLJ, "5", ((int)ZB.YSTZFY_QCWRDJXSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }

                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_AJJMSE_XJMSE_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC10YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC10YBBNLJ, "5", ((int)ZB.YSTZFY_AJJMSE_XJMSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }

                // The row index, the property and the column string must all change together. If
                // the DataSource index and the SetCellValue row string drift apart, the stored
                // value and the displayed cell land on different rows.
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_LJDJZCYE_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC11YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC11YBBNLJ, "5", ((int)ZB.YSTZFY_LJDJZCYE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_LJDJZCYE_YBBY].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC11JZJTBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC11JZJTBNLJ, "7", ((int)ZB.YSTZFY_LJDJZCYE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }


                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_QCWJRZCZGBZZSZYFJXSE_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC12YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC12YBBNLJ, "5", ((int)ZB.YSTZFY_QCWJRZCZGBZZSZYFJXSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_QCWJRZCZGBZZSZYFJXSE_YBBY].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC12JZJTBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC12JZJTBNLJ, "7", ((int)ZB.YSTZFY_QCWJRZCZGBZZSZYFJXSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }


                // This row is written only as cells, in columns "4", "5" and "6", and none of its
                // row-object properties are set. The else path sets nothing on this row.
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC13YBBYS, "4", ((int)ZB.YSTZFY_XJSC_QCYNLSSDKC_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC13YBBNLJ, "5", ((int)ZB.YSTZFY_XJSC_QCYNLSSDKC_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC13JZJTBYS, "6", ((int)ZB.YSTZFY_XJSC_QCYNLSSDKC_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }

                // Same pairing as above: ZBLC14YBBNLJ goes to GeneralTaxYearTotal and column "5",
                // and ZBLC14JZJTBNLJ goes to IsTheBackYearTotal and column "7".
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_XJSC_KCFZJGZJKCDSE_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC14YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC14YBBNLJ, "5", ((int)ZB.YSTZFY_XJSC_KCFZJGZJKCDSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_XJSC_KCFZJGZJKCDSE_YBBY].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC14JZJTBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC14JZJTBNLJ, "7", ((int)ZB.YSTZFY_XJSC_KCFZJGZJKCDSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }

                // Column "4" of this row is written only as a cell, from ZBLC15YBBYS. The next
                // write sets both GeneralTaxYearTotal and column "5".
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC15YBBYS, "4", ((int)ZB.YSTZFY_XJSC_YJSEDKSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_XJSC_YJSEDKSE_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC15YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC15YBBNLJ, "5", ((int)ZB.YSTZFY_XJSC_YJSEDKSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }


                // Only the year total of this row is set. Column "7" and IsTheBackYearTotal are
                // not written for it.
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_XJSC_YJSEDK_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC16YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC16YBBNLJ, "5", ((int)ZB.YSTZFY_XJSC_YJSEDK_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }

                // The row is given here as the literal 17, and as the string "17" in SetCellValue,
                // instead of a ZB member. The two literals must stay equal. The value comes from
                // the ZBLC18 field, and only column "7" is written for this row.
                vatScheduleMasterGrid.DataSource[17].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC18JZJTBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC18JZJTBNLJ, "7", "17");
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }

                // Both the year total and the IsTheBackYearTotal value of this row come from
                // ZBLC19.
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_ZCDZSJSQYEDZYE_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC19YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC19YBBNLJ, "5", ((int)ZB.YSTZFY_ZCDZSJSQYEDZYE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_ZCDZSJSQYEDZYE_YBBY].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC19JZJTBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC19JZJTBNLJ, "7", ((int)ZB.YSTZFY_ZCDZSJSQYEDZYE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }


                // ZBLC21 fills both column "5" and column "7" of this row, each matched with its
                // row-object property.
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_XJSC_DEBZZSNSE_JNMSE_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC21YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC21YBBNLJ, "5", ((int)ZB.YSTZFY_XJSC_DEBZZSNSE_JNMSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_XJSC_DEBZZSNSE_JNMSE_YBBY].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC21JZJTBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC21JZJTBNLJ, "7", ((int)ZB.YSTZFY_XJSC_DEBZZSNSE_JNMSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }


                // Only the column "5" value of this row is written. The row after it is addressed
                // by a literal index.
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_XJSC_CKCZYCYSLZC_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC22YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC22YBBNLJ, "5", ((int)ZB.YSTZFY_XJSC_CKCZYCYSLZC_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                // Row 22 is addressed by the literal 22, both in DataSource and as the
                // SetCellValue row string, for the ZBLC23 values. The index and the string must
                // stay equal.
                vatScheduleMasterGrid.DataSource[22].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC23YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC23YBBNLJ, "5", "22");
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                vatScheduleMasterGrid.DataSource[22].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC23JZJTBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC23JZJTBNLJ, "7", "22");
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                // ZBLC24 fills both totals of this row with the usual "5" and "7" pairing.
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_JXSE_HMJXSE_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC24YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC24YBBNLJ, "5", ((int)ZB.YSTZFY_JXSE_HMJXSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_JXSE_HMJXSE_YBBY].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC24JZJTBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC24JZJTBNLJ, "7", ((int)ZB.YSTZFY_JXSE_HMJXSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }


                // This row gets all four columns. Columns "4", "5" and "6" are written as cells
                // only. Column "7" is written both as a cell and into IsTheBackYearTotal.
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC25YBBYS, "4", ((int)ZB.YSTZFY_XJSC_CKCZYQYZCJCS_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC25YBBNLJ, "5", ((int)ZB.YSTZFY_XJSC_CKCZYQYZCJCS_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC25JZJTBYS, "6", ((int)ZB.YSTZFY_XJSC_CKCZYQYZCJCS_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_XJSC_CKCZYQYZCJCS_YBBY].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC25JZJTBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC25JZJTBNLJ, "7", ((int)ZB.YSTZFY_XJSC_CKCZYQYZCJCS_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }

                // The next rows follow the same pattern. ZBLC26 sets only the year total, while
                // ZBLC27 sets both totals.
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_YEPFQZXGMNSRE_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC26YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC26YBBNLJ, "5", ((int)ZB.YSTZFY_YEPFQZXGMNSRE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }

                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_XJSC_CKCZYCYSLE_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC27YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC27YBBNLJ, "5", ((int)ZB.YSTZFY_XJSC_CKCZYCYSLE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_XJSC_CKCZYCYSLE_YBBY].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC27JZJTBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC27JZJTBNLJ, "7", ((int)ZB.YSTZFY_XJSC_CKCZYCYSLE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }


                // Row 28 is written only as cells, in columns "4" and "6". Its two values are the
                // ones already copied into ZB_28_YBHW and ZB_28_JZJT at the top of the method.
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC28YBBYS, "4", ((int)ZB.YSTZFY_XJSC_HMCKSFKCSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC28JZJTBYS, "6", ((int)ZB.YSTZFY_XJSC_HMCKSFKCSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }

                // The next two rows each receive a column "4" cell only, from ZBLC29YBBYS and
                // ZBLC30YBBYS.
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC29YBBYS, "4", ((int)ZB.YSTZFY_CKDCDXCJRDSXE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC30YBBYS, "4", ((int)ZB.YSTZFY_CKDCDXCJRDSRDSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }

                // The row that just received column "4" now also receives columns "5", "6" and
                // "7". Only columns "5" and "7" are mirrored into row-object properties.
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_CKDCDXCJRDSRDSE_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC30YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC30YBBNLJ, "5", ((int)ZB.YSTZFY_CKDCDXCJRDSRDSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC30JZJTBYS, "6", ((int)ZB.YSTZFY_CKDCDXCJRDSRDSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_CKDCDXCJRDSRDSE_YBBY].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC30JZJTBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC30JZJTBNLJ, "7", ((int)ZB.YSTZFY_CKDCDXCJRDSRDSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }

                // The ..._B_ row repeats the four-column pattern of the row above, using the
                // ZBLC31 values.
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC31YBBYS, "4", ((int)ZB.YSTZFY_CKDCDXCJRDSRDSE_B_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_CKDCDXCJRDSRDSE_B_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC31YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC31YBBNLJ, "5", ((int)ZB.YSTZFY_CKDCDXCJRDSRDSE_B_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC31JZJTBYS, "6", ((int)ZB.YSTZFY_CKDCDXCJRDSRDSE_B_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_CKDCDXCJRDSRDSE_B_YBBY].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC31JZJTBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC31JZJTBNLJ, "7", ((int)ZB.YSTZFY_CKDCDXCJRDSRDSE_B_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }


                // This row and the next receive only column "7" and IsTheBackYearTotal, from
                // ZBLC32 and ZBLC35.
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_CKDCDXCJXFSSE_YBBY].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC32JZJTBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC32JZJTBNLJ, "7", ((int)ZB.YSTZFY_CKDCDXCJXFSSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }

                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_CKDCDXCJADHXLYNSE_YBBY].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC35JZJTBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC35JZJTBNLJ, "7", ((int)ZB.YSTZFY_CKDCDXCJADHXLYNSE_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }


                // Row ZB.YSTZFY_HJ_HJQJR_YBBY gets columns "4" and "5" as cells only. Row
                // ZB.YSTZFY_HJ_BQJRZF_YBBY gets column "4" as a cell, and column "5" both as a
                // cell and into GeneralTaxYearTotal.
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC36YBBYS, "4", ((int)ZB.YSTZFY_HJ_HJQJR_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC36YBBNLJ, "5", ((int)ZB.YSTZFY_HJ_HJQJR_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC37YBBYS, "4", ((int)ZB.YSTZFY_HJ_BQJRZF_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }

                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_HJ_BQJRZF_YBBY].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC37YBBNLJ;
                cellName = vatScheduleMasterGrid.SetCellValue(vatReportBaseDataEntity.ZBLC37YBBNLJ, "5", ((int)ZB.YSTZFY_HJ_BQJRZF_YBBY).ToString());
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }


                if (vatReportBaseDataEntity.SZLBDM.Equals("22") && !string.IsNullOrEmpty(vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_XJSE_YBBY].OrdinaryYTD) && Convert.ToDouble(vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_XJSE_YBBY].OrdinaryYTD) > 0)
                {
                    // Every row object in the master DataSource receives the same IsOnCredit
                    // value, including rows that this method did not otherwise touch.
                    foreach (VATScheduleMasterEntity vatScheduleMasterEntity in vatScheduleMasterGrid.DataSource)
                    {
                        vatScheduleMasterEntity.IsOnCredit = "1";
                    }
                }
                else
                {
                    foreach (VATScheduleMasterEntity vatScheduleMasterEntity in vatScheduleMasterGrid.DataSource)
                    {
                        vatScheduleMasterEntity.IsOnCredit = "0";
                    }
                }
                // The `as` cast returned the same grid object that the dictionary already held, so
                // this assignment stores that edited grid back under its own key.
                reportDictionary["VATScheduleMaster"] = vatScheduleMasterGrid;
            #endregion

                #region 附表一
                // The raw rate string is stored as TaxRate on rows 12 and 13, even when it is null
                // or empty. Only the displayed cell update below is guarded.
                ReportDataGrid<VATSchedule1Entity> vatSchedule1Grid = reportDictionary["VATSchedule1"] as ReportDataGrid<VATSchedule1Entity>;
                vatSchedule1Grid.DataSource[12].TaxRate = vatReportBaseDataEntity.FB1LC13YZL;
                vatSchedule1Grid.DataSource[13].TaxRate = vatReportBaseDataEntity.FB1LC13YZL;

                if (!string.IsNullOrEmpty(vatReportBaseDataEntity.FB1LC13YZL))
                {
                    // The cell name returned by this call is not added to formulaCellNames. The
                    // last two arguments are false, false, unlike the schedule 3, 4 and 5 writes
                    // below.
                    vatSchedule1Grid.SetCellValue(
                        Math.Round((Convert.ToDouble(vatReportBaseDataEntity.FB1LC13YZL) * 100), 6,
                            System.MidpointRounding.AwayFromZero).ToString(),
                        "4", ((int)VATSchedule1.BYSJSYHDJDE_JBQJEJSE_BQSR).ToString(), false, false);

                    vatSchedule1Grid.SetCellValue(
                        Math.Round((Convert.ToDouble(vatReportBaseDataEntity.FB1LC13YZL) * 100), 6,
                            System.MidpointRounding.AwayFromZero).ToString(),
                        "4", ((int)VATSchedule1.BYSJSYHDJDE_JBQJEJSE_ZPXSSR).ToString(), false, false);
                }
                reportDictionary["VATSchedule1"] = vatSchedule1Grid;
                #endregion

                #region 附表二

                #region 明细1
                // Row 4 of detail 1 receives two values, AuditNumber in column "3" and AuditTax in
                // column "5". Each is mirrored into the row object.
                ReportDataGrid<VATSchedule2_MX1Entity> vatSchedule2MX1Grid = reportDictionary["VATSchedule2_MX1"] as ReportDataGrid<VATSchedule2_MX1Entity>;

                vatSchedule2MX1Grid.DataSource[4].AuditNumber = vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSFS;
                cellName = vatSchedule2MX1Grid.SetCellValue(vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSFS, "3", "4");
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }

                vatSchedule2MX1Grid.DataSource[4].AuditTax = vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSSE;
                cellName = vatSchedule2MX1Grid.SetCellValue(vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSSE, "5", "4");
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                reportDictionary["VATSchedule2_MX1"] = vatSchedule2MX1Grid;
                #endregion

                #region 明细2
                // Detail 2 gets one cell, row 9 column "3". No row-object property is set for it.
                ReportDataGrid<VATSchedule2_MX2Entity> vatSchedule2MX2Grid = reportDictionary["VATSchedule2_MX2"] as ReportDataGrid<VATSchedule2_MX2Entity>;
                cellName = vatSchedule2MX2Grid.SetCellValue(vatReportBaseDataEntity.FB2LC22SQLDSETS, "3", "9");
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                reportDictionary["VATSchedule2_MX2"] = vatSchedule2MX2Grid;
                #endregion

                #endregion

                #region 附表三
                // Rows 0 to 5 of schedule 3 each get one column "3" cell, from FB3D1HQCYE through
                // FB3D6HQCYE in order. These calls pass false, true as their last two arguments,
                // and no row-object property is set.
                ReportDataGrid<VATSchedule3Entity> vatSchedule3Grid = reportDictionary["VATSchedule3"] as ReportDataGrid<VATSchedule3Entity>;
                    cellName = vatSchedule3Grid.SetCellValue(vatReportBaseDataEntity.FB3D1HQCYE, "3", "0", false, true);
                    if (!string.IsNullOrEmpty(cellName))
                    {
                        formulaCellNames.Add(cellName);
                    }
                    cellName = vatSchedule3Grid.SetCellValue(vatReportBaseDataEntity.FB3D2HQCYE, "3", "1", false, true);
                    if (!string.IsNullOrEmpty(cellName))
                    {
                        formulaCellNames.Add(cellName);
                    }
                    cellName = vatSchedule3Grid.SetCellValue(vatReportBaseDataEntity.FB3D3HQCYE, "3", "2", false, true);
                    if (!string.IsNullOrEmpty(cellName))
                    {
                        formulaCellNames.Add(cellName);
                    }
                    cellName = vatSchedule3Grid.SetCellValue(vatReportBaseDataEntity.FB3D4HQCYE, "3", "3", false, true);
                    if (!string.IsNullOrEmpty(cellName))
                    {
                        formulaCellNames.Add(cellName);
                    }
                    cellName = vatSchedule3Grid.SetCellValue(vatReportBaseDataEntity.FB3D5HQCYE, "3", "4", false, true);
                    if (!string.IsNullOrEmpty(cellName))
                    {
                        formulaCellNames.Add(cellName);
                    }
                    cellName = vatSchedule3Grid.SetCellValue(vatReportBaseDataEntity.FB3D6HQCYE, "3", "5", false, true);
                    if (!string.IsNullOrEmpty(cellName))
                    {
                        formulaCellNames.Add(cellName);
                    }
                    reportDictionary["VATSchedule3"] = vatSchedule3Grid;
                #endregion

                #region 附表四
                // Schedule 4 follows the same pattern for rows 0 and 1, using the FB4D1HQCYE and
                // FB4D2HQCYE values.
                ReportDataGrid<VATSchedule4Entity> vatSchedule4Grid = reportDictionary["VATSchedule4"] as ReportDataGrid<VATSchedule4Entity>;
                cellName = vatSchedule4Grid.SetCellValue(vatReportBaseDataEntity.FB4D1HQCYE, "3", "0", false, true);
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                cellName = vatSchedule4Grid.SetCellValue(vatReportBaseDataEntity.FB4D2HQCYE, "3", "1", false, true);
                if (!string.IsNullOrEmpty(cellName))
                {
                    formulaCellNames.Add(cellName);
                }
                reportDictionary["VATSchedule4"] = vatSchedule4Grid;
                #endregion

                #region 附表五
                // Rows 0 and 1 of the fixed-assets grid get InputTaxTotal_JCS. The same values are
                // then written to column "3" with true, true as the last two arguments, the only
                // calls here that pass that pair.
                ReportDataGrid<VATFixedAssetsEntity> vatFixedAssetsGrid = reportDictionary["VATFixedAssets"] as ReportDataGrid<VATFixedAssetsEntity>;
                    vatFixedAssetsGrid.DataSource[0].InputTaxTotal_JCS = vatReportBaseDataEntity.ZZSZYFJXSELJ;
                    vatFixedAssetsGrid.DataSource[1].InputTaxTotal_JCS = vatReportBaseDataEntity.HGJKZZSZYJKSJXSELJ;
                    cellName = vatFixedAssetsGrid.SetCellValue(vatReportBaseDataEntity.ZZSZYFJXSELJ, "3", "0", true, true);
                    if (!string.IsNullOrEmpty(cellName))
                    {
                        formulaCellNames.Add(cellName);
                    }
                    cellName = vatFixedAssetsGrid.SetCellValue(vatReportBaseDataEntity.HGJKZZSZYJKSJXSELJ, "3", "1", true, true);
                    if (!string.IsNullOrEmpty(cellName))
                    {
                        formulaCellNames.Add(cellName);
                    }
                    reportDictionary["VATFixedAssets"] = vatFixedAssetsGrid;
                #endregion

                #region 主要单位情况
                // The header text boxes are filled only on this path, from App.SelectedQYXX. If
                // App.SelectedQYXX is null, these lines throw NullReferenceException, which ends
                // in the catch.
                txtZJG_NSRMC.Text = App.SelectedQYXX.QYMC;
                txtZJG_NSRSBH.Text = App.SelectedQYXX.QYSH;
                txtZJG_FDDBRMC.Text = App.SelectedQYXX.QYFRDB;
                txtZJG_YYDZ.Text = App.SelectedQYXX.QYZCDZ;
                txtZJG_LXDH.Text = App.SelectedQYXX.LXDH;
                #region 分之机构 读取底账
                // A null or empty listFZJGQYXX leaves the branch grid untouched. This includes not
                // calling Refresh on it.
                if (vatReportBaseDataEntity.listFZJGQYXX != null && vatReportBaseDataEntity.listFZJGQYXX.Count > 0)
                {
                    // The branch grid is looked up only when there are items to add. A missing key
                    // therefore fails only in that case.
                    ReportDataGrid<VATHZNSQY_FZJGXXEntity> vatdFZJG = reportDictionary["VATHZNSQY_FZJGXX"] as ReportDataGrid<VATHZNSQY_FZJGXXEntity>;

                    foreach (QYSDS_A_FZJGQYXX_JCSJEntity item in vatReportBaseDataEntity.listFZJGQYXX)
                    {
                        // One new row is appended for each item, taking NSRSBH from FZJG_QYSH and
                        // NSRMC from FZJG_QYMC. Existing rows are kept, and repeated items are not
                        // checked, so each item in the list becomes its own row.
                        vatdFZJG.DataSource.Add(new VATHZNSQY_FZJGXXEntity()
                        {
                            NSRSBH = item.FZJG_QYSH,
                            NSRMC = item.FZJG_QYMC
                        });
                    }

                    // Refresh is called once, after all rows have been appended, rather than once
                    // per added row.
                    vatdFZJG.Refresh();
                }
                #endregion
                #endregion
            }
            else
            {
#region 主表
                // This path mirrors the master-table property writes of the first path but calls
                // no SetCellValue on the master table. As a result, nothing is added to
                // formulaCellNames here, and only the final Distinct changes the list.
                ReportDataGrid<VATScheduleMasterEntity> vatScheduleMasterGrid = reportDictionary["VATScheduleMaster"] as ReportDataGrid<VATScheduleMasterEntity>;
                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_SR_YBBY].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC1YBBNLJ; //国税70
                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_SR_YBBY].IsTheBackYearTotal =
                    vatReportBaseDataEntity.ZBLC1JZJTBNLJ; //国税74

                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_XSE_YBBY].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC2YBBNLJ;
                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_XSE_YBBY].IsTheBackYearTotal =
                    vatReportBaseDataEntity.ZBLC2JZJTBNLJ;

                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_SHZYSSDKCSE_YBBY].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC3YBBNLJ;
                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_SHZYSSDKCSE_YBBY].IsTheBackYearTotal =
                    vatReportBaseDataEntity.ZBLC3JZJTBNLJ;

                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_BQSZJSDE_YBBY].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC4YBBNLJ;
                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_BQSZJSDE_YBBY].IsTheBackYearTotal =
                    vatReportBaseDataEntity.ZBLC4JZJTBNLJ;

                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_BQSZJSMSE_YBBY].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC5YBBNLJ;
                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_BQSZJSMSE_YBBY].IsTheBackYearTotal =
                    vatReportBaseDataEntity.ZBLC5JZJTBNLJ;

                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_BQSZJSYNSE_YBBY].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC6YBBNLJ;
                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_BQSZJSYNSE_YBBY].IsTheBackYearTotal =
                    vatReportBaseDataEntity.ZBLC6JZJTBNLJ;

                // These rows get only GeneralTaxYearTotal, matching the rows that have no column
                // "7" write in the first path.
                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_HSQDYE_YBBY].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC7YBBNLJ;

                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_JXSESQYEDKSE_YBBY].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC8YBBNLJ;

                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_QCWRDJXSE_YBBY].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC9YBBNLJ;

                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_AJJMSE_XJMSE_YBBY].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC10YBBNLJ;

                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_LJDJZCYE_YBBY].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC11YBBNLJ;
                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_LJDJZCYE_YBBY].IsTheBackYearTotal =
                    vatReportBaseDataEntity.ZBLC11JZJTBNLJ;

                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_QCWJRZCZGBZZSZYFJXSE_YBBY].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC12YBBNLJ;
                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_QCWJRZCZGBZZSZYFJXSE_YBBY].IsTheBackYearTotal =
                    vatReportBaseDataEntity.ZBLC12JZJTBNLJ;

                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_XJSC_KCFZJGZJKCDSE_YBBY].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC14YBBNLJ;
                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_XJSC_KCFZJGZJKCDSE_YBBY].IsTheBackYearTotal =
                    vatReportBaseDataEntity.ZBLC14JZJTBNLJ;

                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_XJSC_YJSEDKSE_YBBY].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC15YBBNLJ;

                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_XJSC_YJSEDK_YBBY].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC16YBBNLJ;

                // The literal 17 addresses the same row as the literal 17 in the first path. Any
                // change to one should be made to both.
                vatScheduleMasterGrid.DataSource[17].IsTheBackYearTotal =
                    vatReportBaseDataEntity.ZBLC18JZJTBNLJ;
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_ZCDZSJSQYEDZYE_YBBY].GeneralTaxYearTotal =
                vatReportBaseDataEntity.ZBLC19YBBNLJ;
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_ZCDZSJSQYEDZYE_YBBY].IsTheBackYearTotal =
                    vatReportBaseDataEntity.ZBLC19JZJTBNLJ;

                // IsTheBackYearTotal is set before GeneralTaxYearTotal here, the reverse of the
                // first path. The two are separate properties, so the order has no effect on the
                // result.
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_XJSC_DEBZZSNSE_JNMSE_YBBY].IsTheBackYearTotal =
                    vatReportBaseDataEntity.ZBLC21JZJTBNLJ;
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_XJSC_DEBZZSNSE_JNMSE_YBBY].GeneralTaxYearTotal =
                   vatReportBaseDataEntity.ZBLC21YBBNLJ;

                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_XJSC_CKCZYCYSLZC_YBBY].GeneralTaxYearTotal =
                     vatReportBaseDataEntity.ZBLC22YBBNLJ;
                // The literal 22 matches the row used for ZBLC23 in the first path.
                vatScheduleMasterGrid.DataSource[22].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC23YBBNLJ;
                vatScheduleMasterGrid.DataSource[22].IsTheBackYearTotal =
               vatReportBaseDataEntity.ZBLC23JZJTBNLJ;


                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_JXSE_HMJXSE_YBBY].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC24YBBNLJ;
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_JXSE_HMJXSE_YBBY].IsTheBackYearTotal =
                    vatReportBaseDataEntity.ZBLC24JZJTBNLJ;

                // On this row only IsTheBackYearTotal is set. The cell-only columns "4", "5" and
                // "6" that the first path writes have no property counterpart.
                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_XJSC_CKCZYQYZCJCS_YBBY].IsTheBackYearTotal =
                    vatReportBaseDataEntity.ZBLC25JZJTBNLJ;

                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_YEPFQZXGMNSRE_YBBY].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC26YBBNLJ;

                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_XJSC_CKCZYCYSLE_YBBY].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC27YBBNLJ;
                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_XJSC_CKCZYCYSLE_YBBY].IsTheBackYearTotal =
                    vatReportBaseDataEntity.ZBLC27JZJTBNLJ;

                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_CKDCDXCJRDSRDSE_YBBY].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC30YBBNLJ;
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_CKDCDXCJRDSRDSE_YBBY].IsTheBackYearTotal =
                    vatReportBaseDataEntity.ZBLC30JZJTBNLJ;

                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_CKDCDXCJRDSRDSE_B_YBBY].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC31YBBNLJ;
                vatScheduleMasterGrid.DataSource[(int) ZB.YSTZFY_CKDCDXCJRDSRDSE_B_YBBY].IsTheBackYearTotal =
                    vatReportBaseDataEntity.ZBLC31JZJTBNLJ;

                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_CKDCDXCJXFSSE_YBBY].IsTheBackYearTotal =
                    vatReportBaseDataEntity.ZBLC32JZJTBNLJ;

                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_CKDCDXCJADHXLYNSE_YBBY].IsTheBackYearTotal =
                    vatReportBaseDataEntity.ZBLC35JZJTBNLJ;

                // Both ZB.YSTZFY_HJ_HJQJR_YBBY and ZB.YSTZFY_HJ_BQJRZF_YBBY receive
                // GeneralTaxYearTotal here. In the first path, the HJ_HJQJR year total is written
                // only as a column "5" cell.
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_HJ_HJQJR_YBBY].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC36YBBNLJ;
                vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_HJ_BQJRZF_YBBY].GeneralTaxYearTotal =
                    vatReportBaseDataEntity.ZBLC37YBBNLJ;

                //保存单位申报模式
                if (vatReportBaseDataEntity.SZLBDM.Equals("22") && !string.IsNullOrEmpty(vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_XJSE_YBBY].OrdinaryYTD) && Convert.ToDouble(vatScheduleMasterGrid.DataSource[(int)ZB.YSTZFY_XJSE_YBBY].OrdinaryYTD) > 0)
                {
                    // Same rule as in the first path: "1" for every row only when SZLBDM is "22"
                    // and the OrdinaryYTD of the ZB.YSTZFY_XJSE_YBBY row is a number above zero,
                    // otherwise "0". The same null and FormatException cases apply.
                    foreach (VATScheduleMasterEntity vatScheduleMasterEntity in vatScheduleMasterGrid.DataSource)
                    {
                        vatScheduleMasterEntity.IsOnCredit = "1";
                    }
                }
                else
                {
                    foreach (VATScheduleMasterEntity vatScheduleMasterEntity in vatScheduleMasterGrid.DataSource)
                    {
                        vatScheduleMasterEntity.IsOnCredit = "0";
                    }
                }

                reportDictionary["VATScheduleMaster"] = vatScheduleMasterGrid;
                #endregion

                #region 附表一
                // Schedule 1 rows are addressed through the VATSchedule1 members here, where the
                // first path uses the literals 12 and 13. TaxRate is set even when the rate is
                // empty.
                ReportDataGrid<VATSchedule1Entity> vatSchedule1Grid = reportDictionary["VATSchedule1"] as ReportDataGrid<VATSchedule1Entity>;
                vatSchedule1Grid.DataSource[(int)VATSchedule1.BYSJSYHDJDE_JBQJEJSE_BQSR].TaxRate = vatReportBaseDataEntity.FB1LC13YZL;//FB1LC13YZL税率栏次13
                // This path uses Math.Round with 2 decimals and the default to-even midpoint rule,
                // while the first path uses 6 decimals and AwayFromZero. For example, "0.123456"
                // becomes 12.35 here but 12.3456 in the first path. "0.07" gives "7" on both
                // paths.
                if (!string.IsNullOrEmpty(vatReportBaseDataEntity.FB1LC13YZL))
                    vatSchedule1Grid.SetCellValue(Math.Round((Convert.ToDouble(vatReportBaseDataEntity.FB1LC13YZL) * 100), 2).ToString(), "4", ((int)VATSchedule1.BYSJSYHDJDE_JBQJEJSE_BQSR).ToString(), false, false);
                vatSchedule1Grid.DataSource[(int)VATSchedule1.BYSJSYHDJDE_JBQJEJSE_ZPXSSR].TaxRate = vatReportBaseDataEntity.FB1LC13YZL;
                if (!string.IsNullOrEmpty(vatReportBaseDataEntity.FB1LC13YZL))
                    vatSchedule1Grid.SetCellValue(Math.Round((Convert.ToDouble(vatReportBaseDataEntity.FB1LC13YZL) * 100), 2).ToString(), "4", ((int)VATSchedule1.BYSJSYHDJDE_JBQJEJSE_ZPXSSR).ToString(), false, false);
                reportDictionary["VATSchedule1"] = vatSchedule1Grid;
                #endregion
                #region 附表2
                // Only AuditNumber and AuditTax of row 4 are set. No cells are written, and
                // schedules 3, 4 and 5, detail 2 and the branch grid are not touched on this path.
                ReportDataGrid<VATSchedule2_MX1Entity> vatSchedule2MX1Grid = reportDictionary["VATSchedule2_MX1"] as ReportDataGrid<VATSchedule2_MX1Entity>;

                vatSchedule2MX1Grid.DataSource[4].AuditNumber = vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSFS;
                vatSchedule2MX1Grid.DataSource[4].AuditTax = vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSSE;
                reportDictionary["VATSchedule2_MX1"] = vatSchedule2MX1Grid;

                #endregion

            }
            // Distinct drops repeated names, including repeats already present in the list the
            // caller passed in. For example, ["A","B","A"] becomes ["A","B"]. Because the
            // parameter is ref, the caller's variable now refers to the new list.
            formulaCellNames = formulaCellNames.Distinct().ToList();
            // The dictionary returned is the same instance that was passed in, with its grid
            // entries reassigned to the grids edited above.
            return reportDictionary;
        }
        catch (Exception ex)
        {
            // The caught exception goes on to the caller. Nothing is logged, and nothing written
            // before the failure is undone.
            throw ex;
        }
    }

    }
}
