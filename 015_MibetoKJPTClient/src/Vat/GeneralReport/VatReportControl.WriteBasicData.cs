/*
 * Copies the base values in a VATReportBaseDataEntity into the report grids kept in
 * reportDictionary under fixed string keys. The method works in place, either as rows on each
 * grid's DataSource or as cells through SetCellValue. The shared ReportKey field picks the path.
 * When ReportKey is empty, every schedule is filled and most values are also written as cells.
 * Otherwise the correction path mostly sets row properties, and writes cells only when
 * IsUpdateReport is set. A block gated on ISYBJCJCSJ and an Ncpxx block follow either path.
 * Non-empty SetCellValue results build up in the caller's formulaCellNames, which is deduplicated
 * at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

using Mibeto.KJPT.Client.Commons;

using Mibeto.KJPT.ClientEntity;
using System.ServiceModel;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// 增值税申报
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        /// <summary>
        /// 写入申报表基础数据
        /// </summary>
        /// <param name="reportDictionary">申报使用报表列表</param>
        /// <param name="vatReportBaseDataEntity">增值税报表基础数据实体</param>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, VATReportBaseDataEntity vatReportBaseDataEntity, ref List<string> formulaCellNames)
        {
            try
            {
                // resultMessage is shared by every collected SetCellValue call and is tested right
                // after each assignment. So a value added to formulaCellNames always comes from
                // the call just before its check.
                string resultMessage = null;//单元格输出结果收集
                // These two shared fields are set on every call, before either path runs. They
                // take the same entity values that the new-filing path later writes into row 27 of
                // the main schedule: ZBLC28JZJTBYS into column 6 and ZBLC28YBBYS into column 4.
                ZB_28_JZJT = vatReportBaseDataEntity.ZBLC28JZJTBYS;//用于验证使用
                ZB_28_YBHW = vatReportBaseDataEntity.ZBLC28YBBYS;//用于验证使用
                //附列资料（一）
                if (string.IsNullOrEmpty(ReportKey))
                {
                    /*三、附列资料（一）*/
                    #region 三、附列资料（一）
                    ReportDataGrid<VATScheduleMasterEntity> dgrdVATScheduleMasterEntity = reportDictionary["VATScheduleMaster_201604"] as ReportDataGrid<VATScheduleMasterEntity>;
                    // An empty or null ReportKey selects this path, which fills every schedule. In
                    // this grid the DataSource index equals the row argument of SetCellValue and
                    // is one less than the number in the ZBLC field name, so ZBLC1 goes to row 0
                    // and ZBLC13 to row 12.
                    dgrdVATScheduleMasterEntity.DataSource[0].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC1YBBNLJ;//本年累计已征税额
                    // Each value is written twice: first onto the row object, then through
                    // SetCellValue with the column and the row passed as strings. The next line
                    // appends a non-empty return string to formulaCellNames, and a null or empty
                    // one is dropped.
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC1YBBNLJ, "5", "0");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    // Column 7 follows the same two-step write as column 5. The row's
                    // IsTheBackYearTotal is set first, then the cell, both from the JZJTBNLJ field
                    // with the same number.
                    dgrdVATScheduleMasterEntity.DataSource[0].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC1JZJTBNLJ;//已抵扣进项税额抵减欠税
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC1JZJTBNLJ, "7", "0");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[1].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC2YBBNLJ;//免抵退货物出口已征税款
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC2YBBNLJ, "5", "1");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[1].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC2JZJTBNLJ;//减征税款抵减欠税
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC2JZJTBNLJ, "7", "1");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[2].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC3YBBNLJ;//营改增抵减欠税
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC3YBBNLJ, "5", "2");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[2].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC3JZJTBNLJ;//营改增抵减欠税
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC3JZJTBNLJ, "7", "2");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[3].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC4YBBNLJ;//进项税额转出额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC4YBBNLJ, "5", "3");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[3].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC4JZJTBNLJ;//进项税额转出额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC4JZJTBNLJ, "7", "3");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[4].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC5YBBNLJ;//上期留抵税额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC5YBBNLJ, "5", "4");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[4].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC5JZJTBNLJ;//上期留抵税额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC5JZJTBNLJ, "7", "4");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[5].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC6YBBNLJ;//按简易办法征收欠税
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC6YBBNLJ, "5", "5");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[5].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC6JZJTBNLJ;//按简易办法征收欠税
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC6JZJTBNLJ, "7", "5");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    // Rows 6 to 9 receive only their column 5 value. No column 7 value is written
                    // for them, here or in the correction path.
                    dgrdVATScheduleMasterEntity.DataSource[6].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC7YBBNLJ;//享受即征即退
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC7YBBNLJ, "5", "6");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[7].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC8YBBNLJ;//享受退税
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC8YBBNLJ, "5", "7");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[8].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC9YBBNLJ;//期初未缴ZZS
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC9YBBNLJ, "5", "8");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[9].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC10YBBNLJ;//本期已缴ZZS
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC10YBBNLJ, "5", "9");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    // Rows 10 and 11 go back to the paired pattern, each getting both a column 5
                    // and a column 7 value.
                    dgrdVATScheduleMasterEntity.DataSource[10].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC11YBBNLJ;//欠缴ZZS
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC11YBBNLJ, "5", "10");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[10].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC11JZJTBNLJ;//减抵欠缴
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC11JZJTBNLJ, "7", "10");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[11].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC12YBBNLJ;//期末未缴ZZS
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC12YBBNLJ, "5", "11");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[11].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC12JZJTBNLJ;//减抵欠缴
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC12JZJTBNLJ, "7", "11");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    //当期新增留底税额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC13YBBYS, "4", "12");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC13YBBNLJ, "5", "12");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC13JZJTBYS, "6", "12");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[13].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC14YBBNLJ;//进项税额转出
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC14YBBNLJ, "5", "13");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[13].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC14JZJTBNLJ;//进项税额转出
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC14JZJTBNLJ, "7", "13");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    //免抵退货物出口抵详税额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC15YBBYS, "4", "14");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[14].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC15YBBNLJ;
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC15YBBNLJ, "5", "14");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[15].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC16YBBNLJ;//异地预缴抵扣本年累计
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC16YBBNLJ, "5", "15");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    // Rows 16 and 19 are not written by either path, and row 17 receives only its
                    // column 7 value.
                    dgrdVATScheduleMasterEntity.DataSource[17].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC18JZJTBNLJ;//异地增值税预缴指缴纳入库查补缴纳入库查补抵减
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC18JZJTBNLJ, "7", "17");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[18].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC19YBBNLJ;//本期缴纳上期应纳税额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC19YBBNLJ, "5", "18");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[18].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC19JZJTBNLJ;//本期缴纳上期应纳税额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC19JZJTBNLJ, "7", "18");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    // Row 20 takes both totals, while row 21 takes only column 5. The correction
                    // path sets both rows the same way.
                    dgrdVATScheduleMasterEntity.DataSource[20].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC21YBBNLJ;//已预缴查补已缴数
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC21YBBNLJ, "5", "20");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[20].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC21JZJTBNLJ;//已预缴查补已缴数
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC21JZJTBNLJ, "7", "20");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[21].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC22YBBNLJ;//查补缴纳入库额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC22YBBNLJ, "5", "21");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[22].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC23YBBNLJ;//本期查补上缴税金
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC23YBBNLJ, "5", "22");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[22].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC23JZJTBNLJ;//本期查补上缴税金
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC23JZJTBNLJ, "7", "22");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[23].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC24YBBNLJ;//上期欠缴抵减税额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC24YBBNLJ, "5", "23");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[23].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC24JZJTBNLJ;//上期欠缴抵减税额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC24JZJTBNLJ, "7", "23");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    //当期新增简易计税办公用房购进额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC25YBBYS, "4", "24");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC25YBBNLJ, "5", "24");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC25JZJTBYS, "6", "24");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    //当期抵扣上期办公用房税额
                    dgrdVATScheduleMasterEntity.DataSource[24].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC25JZJTBNLJ;//当期抵扣上期办公用房税额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC25JZJTBNLJ, "7", "24");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    // Row 25 takes only column 5, while row 26 takes both column 5 and column 7.
                    dgrdVATScheduleMasterEntity.DataSource[25].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC26YBBNLJ;//即征即退欠抵减抵扣额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC26YBBNLJ, "5", "25");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[26].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC27YBBNLJ;//即征即退欠抵减数额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC27YBBNLJ, "5", "26");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[26].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC27JZJTBNLJ;//即征即退欠抵减数额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC27JZJTBNLJ, "7", "26");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    // Row 27 stores its column 4 value in fcyjbys rather than in a total property,
                    // and row 30 below does the same. The correction path also sets fcyjbys on
                    // both rows. Row 27's column 6 exists only as a cell.
                    dgrdVATScheduleMasterEntity.DataSource[27].fcyjbys = vatReportBaseDataEntity.ZBLC28YBBYS;//开发区本期发生额可抵减数额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC28YBBYS, "4", "27");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC28JZJTBYS, "6", "27");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    //增值税税控系统专用设备费及技术维护费
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC29YBBYS, "4", "28");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC30YBBYS, "4", "29");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    // Row 29 gets all four columns. Columns 5 and 7 are also stored in
                    // GeneralTaxYearTotal and IsTheBackYearTotal, while columns 4 and 6 exist only
                    // as cells.
                    dgrdVATScheduleMasterEntity.DataSource[29].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC30YBBNLJ;//期初余额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC30YBBNLJ, "5", "29");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC30JZJTBYS, "6", "29");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[29].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC30JZJTBNLJ;//期初余额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC30JZJTBNLJ, "7", "29");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    // Row 30 gets columns 4, 5 and 7, each also stored on the row object, and no
                    // column 6 cell.
                    dgrdVATScheduleMasterEntity.DataSource[30].fcyjbys = vatReportBaseDataEntity.ZBLC31YBBYS;//本期发生额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC31YBBYS, "4", "30");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[30].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC31YBBNLJ;//本期发生额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC31YBBNLJ, "5", "30");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[30].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC31JZJTBNLJ;//本期发生额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC31JZJTBNLJ, "7", "30");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    // Rows 31 and 34 take only column 7, and rows 32 and 33 are not written.
                    dgrdVATScheduleMasterEntity.DataSource[31].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC32JZJTBNLJ;//本期扣除额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC32JZJTBNLJ, "7", "31");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[34].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC35JZJTBNLJ;//可抵减下期额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC35JZJTBNLJ, "7", "34");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    //月销售额4-29,30
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC36YBBYS, "4", "35");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC36YBBNLJ, "5", "35");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC37YBBYS, "4", "36");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATScheduleMasterEntity.DataSource[36].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC37YBBNLJ;//附加税费销售额
                    resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC37YBBNLJ, "5", "36");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    /*判断是否享有简易计税办公用房抵减额扣除政策*/
                    //本期减征额本年累计已征税额
                    if (vatReportBaseDataEntity.SZLBDM.Equals("22")
                        && !string.IsNullOrEmpty(dgrdVATScheduleMasterEntity.DataSource[12].OrdinaryYTD)
                        && Convert.ToDouble(dgrdVATScheduleMasterEntity.DataSource[12].OrdinaryYTD) > 0)
                    {
                        foreach (VATScheduleMasterEntity vatScheduleMaster in dgrdVATScheduleMasterEntity.DataSource)
                        {
                            vatScheduleMaster.IsOnCredit = "1";
                        }
                    }
                    else
                    {
                        // The flag is set on every row in both branches, so each call sets the
                        // value for the whole grid.
                        foreach (VATScheduleMasterEntity vatScheduleMaster in dgrdVATScheduleMasterEntity.DataSource)
                        {
                            vatScheduleMaster.IsOnCredit = "0";
                        }
                    }
                    reportDictionary["VATScheduleMaster_201604"] = dgrdVATScheduleMasterEntity;
                    #endregion
                    /*四、附列资料（一）*/
                    #region 四、附列资料（二）
                    ReportDataGrid<VATSchedule1Entity> dgrdVATSchedule1Entity = reportDictionary["VATSchedule1"] as ReportDataGrid<VATSchedule1Entity>;
                    //按简易征收方式办法征收ZZS自动计算
                    dgrdVATSchedule1Entity.DataSource[14].TaxRate = vatReportBaseDataEntity.FB1LC13YZL;
                    // TaxRate on rows 14 and 15 takes the raw string even when it is null or
                    // empty. Only the cell writes below depend on the emptiness check.
                    dgrdVATSchedule1Entity.DataSource[15].TaxRate = vatReportBaseDataEntity.FB1LC13YZL;
                    if (!string.IsNullOrEmpty(vatReportBaseDataEntity.FB1LC13YZL))
                    {
                        // Multiplying by 100 before rounding turns a fractional rate into a
                        // percentage figure, and the 6-place round trims double noise. For
                        // example, 0.07 * 100 is 7.000000000000001 as a double and is written as
                        // "7". These returns are not added to formulaCellNames.
                        dgrdVATSchedule1Entity.SetCellValue((Math.Round(Convert.ToDouble(vatReportBaseDataEntity.FB1LC13YZL) * 100, 6, MidpointRounding.AwayFromZero)).ToString(), "4", "14", false, false);
                        dgrdVATSchedule1Entity.SetCellValue((Math.Round(Convert.ToDouble(vatReportBaseDataEntity.FB1LC13YZL) * 100, 6, MidpointRounding.AwayFromZero)).ToString(), "4", "15", false, false);
                    }
                    reportDictionary["VATSchedule1"] = dgrdVATSchedule1Entity;
                    #endregion
                    /*五、附列资料（二）明细表*/
                    #region 五、附列资料（二）明细表
                    ReportDataGrid<VATSchedule2_MX1Entity> dgrdVATSchedule2_MX1Entity = reportDictionary["VATSchedule2_MX1_201604"] as ReportDataGrid<VATSchedule2_MX1Entity>;
                    // Row 4 of this detail grid gets AuditNumber in column 3 and AuditTax in
                    // column 5, each set on the row object and as a cell.
                    dgrdVATSchedule2_MX1Entity.DataSource[4].AuditNumber = vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSFS;
                    resultMessage = dgrdVATSchedule2_MX1Entity.SetCellValue(vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSFS, "3", "4");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATSchedule2_MX1Entity.DataSource[4].AuditTax = vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSSE;
                    resultMessage = dgrdVATSchedule2_MX1Entity.SetCellValue(vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSSE, "5", "4");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    reportDictionary["VATSchedule2_MX1_201604"] = dgrdVATSchedule2_MX1Entity;

                    ReportDataGrid<VATSchedule2_MX2Entity> dgrdVATSchedule2_MX2Entity = reportDictionary["VATSchedule2_MX2_201604"] as ReportDataGrid<VATSchedule2_MX2Entity>;
                    // Rows 9 and 8 of this second detail grid get column 3 cells only, with no row
                    // property set. Only the new-filing path writes this grid.
                    resultMessage = dgrdVATSchedule2_MX2Entity.SetCellValue(vatReportBaseDataEntity.FB2LC22SQLDSETS, "3", "9");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    resultMessage = dgrdVATSchedule2_MX2Entity.SetCellValue(vatReportBaseDataEntity.sqldqjse, "3", "8");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    reportDictionary["VATSchedule2_MX2_201604"] = dgrdVATSchedule2_MX2Entity;
                    #endregion
                    /*六、附列资料（三）*/
                    #region 六、附列资料（三）
                    ReportDataGrid<VATSchedule3Entity> dgrdVATSchedule3Entity = reportDictionary["VATSchedule3_201604"] as ReportDataGrid<VATSchedule3Entity>;
                    // Schedule 3 takes eight column 3 cells. The number n in FB3D{n}HQCYE maps to
                    // row n-1, so FB3D1 goes to row 0 and FB3D8 to row 7.
                    resultMessage = dgrdVATSchedule3Entity.SetCellValue(vatReportBaseDataEntity.FB3D1HQCYE, "3", "0");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    resultMessage = dgrdVATSchedule3Entity.SetCellValue(vatReportBaseDataEntity.FB3D2HQCYE, "3", "1");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    resultMessage = dgrdVATSchedule3Entity.SetCellValue(vatReportBaseDataEntity.FB3D3HQCYE, "3", "2");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    resultMessage = dgrdVATSchedule3Entity.SetCellValue(vatReportBaseDataEntity.FB3D4HQCYE, "3", "3");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    resultMessage = dgrdVATSchedule3Entity.SetCellValue(vatReportBaseDataEntity.FB3D5HQCYE, "3", "4");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    resultMessage = dgrdVATSchedule3Entity.SetCellValue(vatReportBaseDataEntity.FB3D6HQCYE, "3", "5");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    resultMessage = dgrdVATSchedule3Entity.SetCellValue(vatReportBaseDataEntity.FB3D7HQCYE, "3", "6");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    resultMessage = dgrdVATSchedule3Entity.SetCellValue(vatReportBaseDataEntity.FB3D8HQCYE, "3", "7");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    reportDictionary["VATSchedule3_201604"] = dgrdVATSchedule3Entity;
                    #endregion
                    /*七、附列资料（四）*/
                    #region 七、附列资料（四）
                    ReportDataGrid<VATSchedule4Entity> dgrdVATSchedule4Entity = reportDictionary["VATSchedule4_201604"] as ReportDataGrid<VATSchedule4Entity>;
                    // Schedule 4 follows the same mapping with five values: FB4D1 goes to row 0
                    // and FB4D5 to row 4, all in column 3.
                    resultMessage = dgrdVATSchedule4Entity.SetCellValue(vatReportBaseDataEntity.FB4D1HQCYE, "3", "0");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    resultMessage = dgrdVATSchedule4Entity.SetCellValue(vatReportBaseDataEntity.FB4D2HQCYE, "3", "1");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    resultMessage = dgrdVATSchedule4Entity.SetCellValue(vatReportBaseDataEntity.FB4D3HQCYE, "3", "2");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    resultMessage = dgrdVATSchedule4Entity.SetCellValue(vatReportBaseDataEntity.FB4D4HQCYE, "3", "3");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    resultMessage = dgrdVATSchedule4Entity.SetCellValue(vatReportBaseDataEntity.FB4D5HQCYE, "3", "4");
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    reportDictionary["VATSchedule4_201604"] = dgrdVATSchedule4Entity;
                    #endregion
                    /*八、附列资料（五）*/
                    #region 八、附列资料（五）
                    ReportDataGrid<VATFB5Entity> dgrdVATFB5Entity = reportDictionary["VATFB5"] as ReportDataGrid<VATFB5Entity>;
                    // FB5JCSJ goes into row 0, column 1, and the return value is not collected.
                    dgrdVATFB5Entity.SetCellValue(vatReportBaseDataEntity.FB5JCSJ, "1", "0", false, false);
                    #endregion

                    /*固资进项*/
                    #region 固资进项
                    ReportDataGrid<VATFixedAssetsEntity> dgrdVATFixedAssetsEntity = reportDictionary["VATFixedAssets"] as ReportDataGrid<VATFixedAssetsEntity>;
                    // Both rows of the fixed-asset grid store InputTaxTotal_JCS on the row object
                    // and then write column 3 through the overload with two true flags. Only this
                    // path writes this grid.
                    dgrdVATFixedAssetsEntity.DataSource[0].InputTaxTotal_JCS = vatReportBaseDataEntity.ZZSZYFJXSELJ;
                    dgrdVATFixedAssetsEntity.DataSource[1].InputTaxTotal_JCS = vatReportBaseDataEntity.HGJKZZSZYJKSJXSELJ;
                    resultMessage = dgrdVATFixedAssetsEntity.SetCellValue(vatReportBaseDataEntity.ZZSZYFJXSELJ, "3", "0", true, true);
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    resultMessage = dgrdVATFixedAssetsEntity.SetCellValue(vatReportBaseDataEntity.HGJKZZSZYJKSJXSELJ, "3", "1", true, true);
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    reportDictionary["VATFixedAssets"] = dgrdVATFixedAssetsEntity;
                    #endregion

                    //非财务报表更正
                    if (!IsUpdateReport)
                    {
                        // In this path the four header boxes are filled only when IsUpdateReport
                        // is false. They take the enterprise name, legal representative and
                        // address from App.SelectedQYXX, and the phone from Common.GDDH.
                        txtZJG_NSRMC.Text = App.SelectedQYXX.QYMC;
                        txtZJG_FDDBRMC.Text = App.SelectedQYXX.QYFRDB;
                        txtZJG_YYDZ.Text = App.SelectedQYXX.LXDZ;
                        txtZJG_LXDH.Text = Common.GDDH;
                        // IDs start at 0 on each call and use post-increment. With two list
                        // entries the new rows get IDs 0 and 1.
                        int vatHzFzjgGridIndex = 0;
                        // A null or empty listhznsfzjg leaves the branch grid untouched and skips
                        // its Refresh.
                        if (vatReportBaseDataEntity.listhznsfzjg != null && vatReportBaseDataEntity.listhznsfzjg.Count > 0)
                        {
                            // Here the grid is neither null-checked nor checked for existing rows.
                            // Each entry is appended to whatever rows the grid already holds.
                            ReportDataGrid<VATHZNSQY_FZJGXXEntity> dgrddatasourcehzns = reportDictionary["VATHZNSQY_FZJGXX"] as ReportDataGrid<VATHZNSQY_FZJGXXEntity>;
                            foreach (var hznsentity in vatReportBaseDataEntity.listhznsfzjg)
                            {
                                dgrddatasourcehzns.DataSource.Add(new VATHZNSQY_FZJGXXEntity
                                {
                                    ID = vatHzFzjgGridIndex++,
                                    NSRSBH = hznsentity.fzjgNsrsbh,
                                    NSRMC = hznsentity.fzjgMc
                                });
                            }
                            // Refresh is called once, after all branch rows have been added to
                            // DataSource.
                            dgrddatasourcehzns.Refresh();
                        }
                    }

                    // Rows 0 and 1 of the TLJSJJ grid store their value in Hide and then write it
                    // to column 3 through the two-flag overload, with the returns collected.
                    ReportDataGrid<VATTLJSJJNSSBBEntity> dgrdVATTLJSJJNSSBBEntity = reportDictionary["VATTLJSJJNSSBB"] as ReportDataGrid<VATTLJSJJNSSBBEntity>;
                    dgrdVATTLJSJJNSSBBEntity.DataSource[0].Hide = vatReportBaseDataEntity.TLJSJJHC1BNLJ;
                    resultMessage = dgrdVATTLJSJJNSSBBEntity.SetCellValue(vatReportBaseDataEntity.TLJSJJHC1BNLJ, "3", "0", true, true);
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATTLJSJJNSSBBEntity.DataSource[1].Hide = vatReportBaseDataEntity.TLJSJJHC2BNLJ;
                    resultMessage = dgrdVATTLJSJJNSSBBEntity.SetCellValue(vatReportBaseDataEntity.TLJSJJHC2BNLJ, "3", "1", true, true);
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    reportDictionary["VATTLJSJJNSSBB"] = dgrdVATTLJSJJNSSBBEntity;
                    /*(十一)优质企业优惠信息表*/
                    #region (十一)优质企业优惠信息表
                    ReportDataGrid<VATYZQY_XXCDD_MX1Entity> dgrdVATYZQY_XXCDD_MX1Entity = reportDictionary["VATYZQY_XXCDD_MX1"] as ReportDataGrid<VATYZQY_XXCDD_MX1Entity>;
                    //综合纳税信用级别
                    string zhnsxyjb = vatReportBaseDataEntity.YZQYYZL;
                    // The same credit-level value is written to rows 1 and 2 of column 4, and
                    // neither return is collected.
                    dgrdVATYZQY_XXCDD_MX1Entity.SetCellValue(zhnsxyjb, "4", "1", false, false);
                    dgrdVATYZQY_XXCDD_MX1Entity.SetCellValue(zhnsxyjb, "4", "2", false, false);
                    #endregion
                    // A null or empty listVATZZSJMMXB skips this grid and its Refresh.
                    if (vatReportBaseDataEntity.listVATZZSJMMXB != null && vatReportBaseDataEntity.listVATZZSJMMXB.Count > 0)
                    {
                        /*(十三)《增值税减免税申报明细表》*/
                        #region (十三)《增值税减免税申报明细表》
                        ReportDataGrid<VATJSMSSBB_MX1Entity> dgrdVATJSMSSBB_MX1Entity = reportDictionary["VATJSMSSBB_MX1"] as ReportDataGrid<VATJSMSSBB_MX1Entity>;
                        foreach (var zzsjmmcs in vatReportBaseDataEntity.listVATZZSJMMXB)
                        {
                            // isnotexit stays true only if no row in the grid has the same JSXZDM.
                            // The scan covers rows added earlier in this loop, so two input
                            // entries with the same jsxzdm yield one row, and the first one wins.
                            bool isnotexit = true;
                            foreach (var dickeyjsdm in dgrdVATJSMSSBB_MX1Entity.DataSource)
                            {
                                if (dickeyjsdm.JSXZDM.Equals(zzsjmmcs.jsxzdm))
                                {
                                    isnotexit = false;
                                }
                            }
                            if (isnotexit)
                            {
                                // A null jsxzmc bypasses the name filter below, so such an entry
                                // is added if its code is new.
                                if (zzsjmmcs.jsxzmc != null)
                                {
                                    // A named entry is kept only when at least one value in
                                    // InitdicForJS contains its name. When none does, continue
                                    // skips the entry without adding a row.
                                    if ((InitdicForJS.Values).Where(s => s.Contains(zzsjmmcs.jsxzmc)).Count() == 0)
                                    {
                                        continue;
                                    }
                                }
                                // Each added row carries the code, the name and QCYE from the
                                // input entry.
                                dgrdVATJSMSSBB_MX1Entity.DataSource.Add(new VATJSMSSBB_MX1Entity
                                {
                                    JSXZDM = zzsjmmcs.jsxzdm,
                                    JSXZMC = zzsjmmcs.jsxzmc,
                                    QCYE = zzsjmmcs.qcye
                                });
                            }
                        }
                        // Refresh runs once after the loop whenever the input list is non-empty,
                        // even if every entry was skipped.
                        dgrdVATJSMSSBB_MX1Entity.Refresh();
                        #endregion
                    }
                }
                else//更正
                {
                    //三、附列资料（一）更正
                    ReportDataGrid<VATScheduleMasterEntity> dgrdVATScheduleMasterEntity = reportDictionary["VATScheduleMaster_201604"] as ReportDataGrid<VATScheduleMasterEntity>;
                    // A non-empty ReportKey selects this correction path. It sets the same row
                    // properties as the new-filing path, plus GeneralTaxYearTotal on row 35, but
                    // calls SetCellValue for none of them. On this grid, cells are written only
                    // for row 12, and only in the IsUpdateReport block below.
                    dgrdVATScheduleMasterEntity.DataSource[0].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC1YBBNLJ;//本年累计已征税额
                    dgrdVATScheduleMasterEntity.DataSource[0].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC1JZJTBNLJ;//已抵扣进项税额抵减欠税
                    dgrdVATScheduleMasterEntity.DataSource[1].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC2YBBNLJ;//免抵退货物出口已征税款
                    dgrdVATScheduleMasterEntity.DataSource[1].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC2JZJTBNLJ;//减征税款抵减欠税
                    dgrdVATScheduleMasterEntity.DataSource[2].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC3YBBNLJ;//营改增抵减欠税
                    dgrdVATScheduleMasterEntity.DataSource[2].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC3JZJTBNLJ;//营改增抵减欠税
                    dgrdVATScheduleMasterEntity.DataSource[3].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC4YBBNLJ;//进项税额转出额
                    dgrdVATScheduleMasterEntity.DataSource[3].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC4JZJTBNLJ;//进项税额转出额
                    dgrdVATScheduleMasterEntity.DataSource[4].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC5YBBNLJ;//上期留抵税额
                    dgrdVATScheduleMasterEntity.DataSource[4].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC5JZJTBNLJ;//上期留抵税额S
                    dgrdVATScheduleMasterEntity.DataSource[5].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC6YBBNLJ;//按简易办法征收欠税
                    dgrdVATScheduleMasterEntity.DataSource[5].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC6JZJTBNLJ;//按简易办法征收欠税S
                    dgrdVATScheduleMasterEntity.DataSource[6].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC7YBBNLJ;//享受即征即退
                    dgrdVATScheduleMasterEntity.DataSource[7].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC8YBBNLJ;//享受退税
                    dgrdVATScheduleMasterEntity.DataSource[8].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC9YBBNLJ;//期初未缴税额
                    dgrdVATScheduleMasterEntity.DataSource[9].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC10YBBNLJ;//本期已缴纳ZZS
                    dgrdVATScheduleMasterEntity.DataSource[10].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC11YBBNLJ;//欠缴ZZS
                    dgrdVATScheduleMasterEntity.DataSource[10].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC11JZJTBNLJ;//已抵减欠缴ZZS
                    dgrdVATScheduleMasterEntity.DataSource[11].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC12YBBNLJ;//期末未缴ZZS
                    dgrdVATScheduleMasterEntity.DataSource[11].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC12JZJTBNLJ;//已抵减未缴ZZS
                    dgrdVATScheduleMasterEntity.DataSource[13].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC14YBBNLJ;//进项税额转出
                    dgrdVATScheduleMasterEntity.DataSource[13].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC14JZJTBNLJ;//进项税额转出
                    dgrdVATScheduleMasterEntity.DataSource[14].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC15YBBNLJ;//免抵退货物及如退税额
                    dgrdVATScheduleMasterEntity.DataSource[15].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC16YBBNLJ;//异地预缴抵扣本年累计
                    dgrdVATScheduleMasterEntity.DataSource[17].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC18JZJTBNLJ;//异地查补应缴已缴数税金缴纳查补抵减额
                    dgrdVATScheduleMasterEntity.DataSource[18].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC19YBBNLJ;//本期缴纳上期应纳税额
                    dgrdVATScheduleMasterEntity.DataSource[18].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC19JZJTBNLJ;//本期缴纳上期应纳税额
                    dgrdVATScheduleMasterEntity.DataSource[20].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC21YBBNLJ;//已预缴查补已缴数
                    dgrdVATScheduleMasterEntity.DataSource[20].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC21JZJTBNLJ;//已预缴查补已缴数税金
                    dgrdVATScheduleMasterEntity.DataSource[21].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC22YBBNLJ;//查补缴纳入库额
                    dgrdVATScheduleMasterEntity.DataSource[22].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC23YBBNLJ;//本期查补上缴税金
                    dgrdVATScheduleMasterEntity.DataSource[22].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC23JZJTBNLJ;//本期查补上缴税金
                    dgrdVATScheduleMasterEntity.DataSource[23].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC24YBBNLJ;//上期欠缴抵减税额
                    dgrdVATScheduleMasterEntity.DataSource[23].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC24JZJTBNLJ;//上期欠缴抵减税额
                    dgrdVATScheduleMasterEntity.DataSource[24].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC25JZJTBNLJ;//当期抵扣上期办公用房税额
                    dgrdVATScheduleMasterEntity.DataSource[25].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC26YBBNLJ;//即征即退欠抵减抵扣额
                    dgrdVATScheduleMasterEntity.DataSource[26].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC27YBBNLJ;//即征即退欠抵减数额
                    dgrdVATScheduleMasterEntity.DataSource[26].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC27JZJTBNLJ;//即征即退欠抵减数额
                    dgrdVATScheduleMasterEntity.DataSource[27].fcyjbys = vatReportBaseDataEntity.ZBLC28YBBYS;//开发区本期发生额可抵减数额
                    dgrdVATScheduleMasterEntity.DataSource[29].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC30YBBNLJ;//期初余额
                    dgrdVATScheduleMasterEntity.DataSource[29].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC30JZJTBNLJ;//期初余额本期扣除
                    dgrdVATScheduleMasterEntity.DataSource[30].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC31YBBNLJ;//本期发生额
                    dgrdVATScheduleMasterEntity.DataSource[30].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC31JZJTBNLJ;//本期抵减额
                    dgrdVATScheduleMasterEntity.DataSource[31].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC32JZJTBNLJ;//本期扣除额
                    dgrdVATScheduleMasterEntity.DataSource[34].IsTheBackYearTotal = vatReportBaseDataEntity.ZBLC35JZJTBNLJ;//可抵减下期额
                    // Row 35 gets its column 5 property only in this path. The new-filing path
                    // writes that row only as cells.
                    dgrdVATScheduleMasterEntity.DataSource[35].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC36YBBNLJ;//月销售额本月数及本年累计
                    dgrdVATScheduleMasterEntity.DataSource[36].GeneralTaxYearTotal = vatReportBaseDataEntity.ZBLC37YBBNLJ;//应征增值税不含税销售数额
                    dgrdVATScheduleMasterEntity.DataSource[30].fcyjbys = vatReportBaseDataEntity.ZBLC31YBBYS;//本期发生额
                    //是否享有简易计税办公用房抵减额扣除政策
                    //本期减征额本年累计已征税额
                    if (vatReportBaseDataEntity.SZLBDM.Equals("22")
                        && !string.IsNullOrEmpty(dgrdVATScheduleMasterEntity.DataSource[12].OrdinaryYTD)
                        && Convert.ToDouble(dgrdVATScheduleMasterEntity.DataSource[12].OrdinaryYTD) > 0)
                    {
                        // The same IsOnCredit rule as in the new-filing path runs here, before any
                        // row 12 cell is written in this path. The IsUpdateReport block applies it
                        // again after writing row 12, and that later result replaces this one.
                        foreach (VATScheduleMasterEntity vatScheduleMaster in dgrdVATScheduleMasterEntity.DataSource)
                        {
                            vatScheduleMaster.IsOnCredit = "1";
                        }
                    }
                    else
                    {
                        foreach (VATScheduleMasterEntity vatScheduleMaster in dgrdVATScheduleMasterEntity.DataSource)
                        {
                            vatScheduleMaster.IsOnCredit = "0";
                        }
                    }
                    reportDictionary["VATScheduleMaster_201604"] = dgrdVATScheduleMasterEntity;

                    //四、附列资料（二）更正
                    ReportDataGrid<VATSchedule1Entity> dgrdVATSchedule1Entity = reportDictionary["VATSchedule1"] as ReportDataGrid<VATSchedule1Entity>;
                    // As in the new-filing path, a null or empty rate leaves the cells unset, and
                    // the rate is rounded to 6 places with midpoints going away from zero, so for
                    // example 0.03 gives 3.
                    dgrdVATSchedule1Entity.DataSource[14].TaxRate = vatReportBaseDataEntity.FB1LC13YZL;
                    if (!string.IsNullOrEmpty(vatReportBaseDataEntity.FB1LC13YZL))
                    {
                        dgrdVATSchedule1Entity.SetCellValue((Math.Round(Convert.ToDouble(vatReportBaseDataEntity.FB1LC13YZL) * 100, 6, MidpointRounding.AwayFromZero)).ToString(), "4", "14", false, false);
                    }
                    // Row 15 repeats the row 14 handling: TaxRate takes the raw string, and the
                    // cell is written only for a non-empty rate.
                    dgrdVATSchedule1Entity.DataSource[15].TaxRate = vatReportBaseDataEntity.FB1LC13YZL;
                    if (!string.IsNullOrEmpty(vatReportBaseDataEntity.FB1LC13YZL))
                    {
                        dgrdVATSchedule1Entity.SetCellValue((Math.Round(Convert.ToDouble(vatReportBaseDataEntity.FB1LC13YZL) * 100, 6, MidpointRounding.AwayFromZero)).ToString(), "4", "15", false, false);
                    }
                    reportDictionary["VATSchedule1"] = dgrdVATSchedule1Entity;

                    //(一)《增值税及附加税费申报表附列资料(二)--服务、不动产和无形资产扣除项目明细》五、附列资料（二）明细表
                    ReportDataGrid<VATSchedule2_MX1Entity> dgrdVATSchedule2_MX1Entity = reportDictionary["VATSchedule2_MX1_201604"] as ReportDataGrid<VATSchedule2_MX1Entity>;
                    // This path sets only the row 4 properties of the first detail grid and writes
                    // no cells. The second detail grid and the fixed-asset grid are not touched
                    // here.
                    dgrdVATSchedule2_MX1Entity.DataSource[4].AuditNumber = vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSFS;
                    dgrdVATSchedule2_MX1Entity.DataSource[4].AuditTax = vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSSE;
                    reportDictionary["VATSchedule2_MX1_201604"] = dgrdVATSchedule2_MX1Entity;

                    // Only the Hide values are set here. The matching column 3 cells are written
                    // in the final block, and only when ISYBJCJCSJ is "0".
                    ReportDataGrid<VATTLJSJJNSSBBEntity> dgrdVATTLJSJJNSSBBEntity = reportDictionary["VATTLJSJJNSSBB"] as ReportDataGrid<VATTLJSJJNSSBBEntity>;
                    dgrdVATTLJSJJNSSBBEntity.DataSource[0].Hide = vatReportBaseDataEntity.TLJSJJHC1BNLJ;
                    dgrdVATTLJSJJNSSBBEntity.DataSource[1].Hide = vatReportBaseDataEntity.TLJSJJHC2BNLJ;
                    reportDictionary["VATTLJSJJNSSBB"] = dgrdVATTLJSJJNSSBBEntity;

                    // With IsUpdateReport set, the correction path also writes row 12, schedules
                    // 3, 4 and 5, and the header boxes. The branch grid and the credit-level cells
                    // are left to the final block.
                    if (IsUpdateReport)
                    {
                        /*五、附列资料（一）*/
                        //当期新增简易计税办公用房购进额
                        resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC13YBBYS, "4", "12");
                        if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                        resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC13YBBNLJ, "5", "12");
                        if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                        resultMessage = dgrdVATScheduleMasterEntity.SetCellValue(vatReportBaseDataEntity.ZBLC13JZJTBYS, "6", "12");
                        if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                        //本期减征额本年累计已征税额
                        if (vatReportBaseDataEntity.SZLBDM.Equals("22")
                            && !string.IsNullOrEmpty(dgrdVATScheduleMasterEntity.DataSource[12].OrdinaryYTD)
                            && Convert.ToDouble(dgrdVATScheduleMasterEntity.DataSource[12].OrdinaryYTD) > 0)
                        {
                            // This second run of the IsOnCredit rule comes after row 12's cells
                            // are written, and it sets the flag on every row again.
                            foreach (VATScheduleMasterEntity vatScheduleMaster in dgrdVATScheduleMasterEntity.DataSource)
                            {
                                vatScheduleMaster.IsOnCredit = "1";
                            }
                        }
                        else
                        {
                            foreach (VATScheduleMasterEntity vatScheduleMaster in dgrdVATScheduleMasterEntity.DataSource)
                            {
                                vatScheduleMaster.IsOnCredit = "0";
                            }
                        }
                        reportDictionary["VATScheduleMaster_201604"] = dgrdVATScheduleMasterEntity;

                        /*八、附列资料（三）*/
                        ReportDataGrid<VATSchedule3Entity> dgrdVATSchedule3Entity = reportDictionary["VATSchedule3_201604"] as ReportDataGrid<VATSchedule3Entity>;
                        // Schedule 3 uses the same FB3D{n} to row n-1 mapping as the new-filing
                        // path.
                        resultMessage = dgrdVATSchedule3Entity.SetCellValue(vatReportBaseDataEntity.FB3D1HQCYE, "3", "0");
                        if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                        resultMessage = dgrdVATSchedule3Entity.SetCellValue(vatReportBaseDataEntity.FB3D2HQCYE, "3", "1");
                        if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                        resultMessage = dgrdVATSchedule3Entity.SetCellValue(vatReportBaseDataEntity.FB3D3HQCYE, "3", "2");
                        if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                        resultMessage = dgrdVATSchedule3Entity.SetCellValue(vatReportBaseDataEntity.FB3D4HQCYE, "3", "3");
                        if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                        resultMessage = dgrdVATSchedule3Entity.SetCellValue(vatReportBaseDataEntity.FB3D5HQCYE, "3", "4");
                        if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                        resultMessage = dgrdVATSchedule3Entity.SetCellValue(vatReportBaseDataEntity.FB3D6HQCYE, "3", "5");
                        if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                        resultMessage = dgrdVATSchedule3Entity.SetCellValue(vatReportBaseDataEntity.FB3D7HQCYE, "3", "6");
                        if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                        resultMessage = dgrdVATSchedule3Entity.SetCellValue(vatReportBaseDataEntity.FB3D8HQCYE, "3", "7");
                        if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                        reportDictionary["VATSchedule3_201604"] = dgrdVATSchedule3Entity;

                        /*九、附列资料（四）*/
                        ReportDataGrid<VATSchedule4Entity> dgrdVATSchedule4Entity = reportDictionary["VATSchedule4_201604"] as ReportDataGrid<VATSchedule4Entity>;
                        // Schedule 4 uses the same FB4D{n} to row n-1 mapping as the new-filing
                        // path.
                        resultMessage = dgrdVATSchedule4Entity.SetCellValue(vatReportBaseDataEntity.FB4D1HQCYE, "3", "0");
                        if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                        resultMessage = dgrdVATSchedule4Entity.SetCellValue(vatReportBaseDataEntity.FB4D2HQCYE, "3", "1");
                        if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                        resultMessage = dgrdVATSchedule4Entity.SetCellValue(vatReportBaseDataEntity.FB4D3HQCYE, "3", "2");
                        if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                        resultMessage = dgrdVATSchedule4Entity.SetCellValue(vatReportBaseDataEntity.FB4D4HQCYE, "3", "3");
                        if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                        resultMessage = dgrdVATSchedule4Entity.SetCellValue(vatReportBaseDataEntity.FB4D5HQCYE, "3", "4");
                        if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                        reportDictionary["VATSchedule4_201604"] = dgrdVATSchedule4Entity;

                        /*十、附列资料（五）*/
                        ReportDataGrid<VATFB5Entity> dgrdVATFB5Entity = reportDictionary["VATFB5"] as ReportDataGrid<VATFB5Entity>;
                        // As in the new-filing path, FB5JCSJ goes to row 0, column 1, and its
                        // return is not collected.
                        dgrdVATFB5Entity.SetCellValue(vatReportBaseDataEntity.FB5JCSJ, "1", "0", false, false);

                        // The header boxes take the same sources as in the new-filing path. If the
                        // final block also runs, they are written again with the same values.
                        txtZJG_NSRMC.Text = App.SelectedQYXX.QYMC;
                        txtZJG_FDDBRMC.Text = App.SelectedQYXX.QYFRDB;
                        txtZJG_YYDZ.Text = App.SelectedQYXX.LXDZ;
                        txtZJG_LXDH.Text = Common.GDDH;
                    }
                }

                // Because the test needs a non-empty ReportKey, only the correction path reaches
                // this block, and only when ISYBJCJCSJ equals the string "0". A null or any other
                // text skips it.
                if ((!string.IsNullOrEmpty(ReportKey)) && ISYBJCJCSJ == "0")
                {
                    txtZJG_NSRMC.Text = App.SelectedQYXX.QYMC;
                    txtZJG_FDDBRMC.Text = App.SelectedQYXX.QYFRDB;
                    txtZJG_YYDZ.Text = App.SelectedQYXX.LXDZ;
                    txtZJG_LXDH.Text = Common.GDDH;
                    // Branch row IDs restart at 0 here as well, independent of the counter in the
                    // new-filing path.
                    int vatHzFzjgGridIndex = 0;
                    if (vatReportBaseDataEntity.listhznsfzjg != null && vatReportBaseDataEntity.listhznsfzjg.Count > 0)
                    {
                        ReportDataGrid<VATHZNSQY_FZJGXXEntity> dgrddatasourcehzns = reportDictionary["VATHZNSQY_FZJGXX"] as ReportDataGrid<VATHZNSQY_FZJGXXEntity>;
                        // Unlike the new-filing path, the grid is null-checked and filled only
                        // while it has no rows. So calling the method again on the same grid does
                        // not append the list a second time.
                        if (dgrddatasourcehzns != null && dgrddatasourcehzns.DataSource.Count == 0)
                        {
                            foreach (var hznsentity in vatReportBaseDataEntity.listhznsfzjg)
                            {
                                dgrddatasourcehzns.DataSource.Add(new VATHZNSQY_FZJGXXEntity
                                {
                                    ID = vatHzFzjgGridIndex++,
                                    NSRSBH = hznsentity.fzjgNsrsbh,
                                    NSRMC = hznsentity.fzjgMc
                                });
                            }
                            dgrddatasourcehzns.Refresh();
                        }
                    }

                    // The Hide values set earlier in the correction path are assigned again. This
                    // time the column 3 cells are also written and their returns collected.
                    ReportDataGrid<VATTLJSJJNSSBBEntity> dgrdVATTLJSJJNSSBBEntity = reportDictionary["VATTLJSJJNSSBB"] as ReportDataGrid<VATTLJSJJNSSBBEntity>;
                    dgrdVATTLJSJJNSSBBEntity.DataSource[0].Hide = vatReportBaseDataEntity.TLJSJJHC1BNLJ;
                    resultMessage = dgrdVATTLJSJJNSSBBEntity.SetCellValue(vatReportBaseDataEntity.TLJSJJHC1BNLJ, "3", "0", true, true);
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    dgrdVATTLJSJJNSSBBEntity.DataSource[1].Hide = vatReportBaseDataEntity.TLJSJJHC2BNLJ;
                    resultMessage = dgrdVATTLJSJJNSSBBEntity.SetCellValue(vatReportBaseDataEntity.TLJSJJHC2BNLJ, "3", "1", true, true);
                    if (!string.IsNullOrEmpty(resultMessage)) formulaCellNames.Add(resultMessage);
                    reportDictionary["VATTLJSJJNSSBB"] = dgrdVATTLJSJJNSSBBEntity;
                    /*(十一)优质企业优惠信息表*/
                    #region (十一)优质企业优惠信息表
                    ReportDataGrid<VATYZQY_XXCDD_MX1Entity> dgrdVATYZQY_XXCDD_MX1Entity = reportDictionary["VATYZQY_XXCDD_MX1"] as ReportDataGrid<VATYZQY_XXCDD_MX1Entity>;
                    //综合纳税信用级别
                    string zhnsxyjb = vatReportBaseDataEntity.YZQYYZL;
                    // The credit-level value goes into rows 1 and 2 of column 4, as in the
                    // new-filing path, and neither return is collected.
                    dgrdVATYZQY_XXCDD_MX1Entity.SetCellValue(zhnsxyjb, "4", "1", false, false);
                    dgrdVATYZQY_XXCDD_MX1Entity.SetCellValue(zhnsxyjb, "4", "2", false, false);
                    #endregion
                }

                // Ncpxx is read without a null check, so the entity must carry a collection, which
                // may be empty. An empty one skips the whole block, for either path.
                if (vatReportBaseDataEntity.Ncpxx.Count > 0)
                {
                    foreach(var kv in vatReportBaseDataEntity.Ncpxx)
                    {
                        // Each pair is copied into the shared dicNcpxx field before any
                        // agricultural grid is touched.
                        dicNcpxx.Add(kv.Key,kv.Value);
                    }
                    // 农产品（附表二/三/四/五）
                    ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB2Entity> drdM_SB_YBNSR_ZZS_NCPFB2Entity = reportDictionary["M_YBNSR_ZZS_NCPFB2"] as ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB2Entity>;            
                    // Each row of the NCPFB2 grid gains only the Ncpxx keys missing from its
                    // CPMCList, and keys already there keep their value. Example: a row holding
                    // K→V1 meets K→V2 and L→W, so it keeps K→V1 and gains L→W.
                    foreach (var row in drdM_SB_YBNSR_ZZS_NCPFB2Entity.DataSource)
                    {
                        foreach (var cp in vatReportBaseDataEntity.Ncpxx)
                        {
                            if (!row.CPMCList.ContainsKey(cp.Key))
                            {
                                row.CPMCList.Add(cp.Key.ToString(), cp.Value.ToString());
                            }
                        }
                    }
                    reportDictionary["M_YBNSR_ZZS_NCPFB2"] = drdM_SB_YBNSR_ZZS_NCPFB2Entity;

                    ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB3Entity> drdM_SB_YBNSR_ZZS_NCPFB3Entity = reportDictionary["M_YBNSR_ZZS_NCPFB3"] as ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB3Entity>;
                    // The NCPFB3 grid is filled by the same missing-key rule as NCPFB2.
                    foreach (var row in drdM_SB_YBNSR_ZZS_NCPFB3Entity.DataSource)
                    {
                        foreach (var cp in vatReportBaseDataEntity.Ncpxx)
                        {
                            if (!row.CPMCList.ContainsKey(cp.Key))
                            {
                                row.CPMCList.Add(cp.Key.ToString(), cp.Value.ToString());
                            }
                        }
                    }
                    reportDictionary["M_YBNSR_ZZS_NCPFB3"] = drdM_SB_YBNSR_ZZS_NCPFB3Entity;

                    ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB4Entity> drdM_SB_YBNSR_ZZS_NCPFB4Entity = reportDictionary["M_YBNSR_ZZS_NCPFB4"] as ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB4Entity>;
                    // The NCPFB4 grid is filled by the same missing-key rule.
                    foreach (var row in drdM_SB_YBNSR_ZZS_NCPFB4Entity.DataSource)
                    {
                        foreach (var cp in vatReportBaseDataEntity.Ncpxx)
                        {
                            if (!row.CPMCList.ContainsKey(cp.Key))
                            {
                                row.CPMCList.Add(cp.Key.ToString(), cp.Value.ToString());
                            }
                        }
                    }
                    reportDictionary["M_YBNSR_ZZS_NCPFB4"] = drdM_SB_YBNSR_ZZS_NCPFB4Entity;

                    ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB5Entity> drdM_SB_YBNSR_ZZS_NCPFB5Entity = reportDictionary["M_YBNSR_ZZS_NCPFB5"] as ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB5Entity>;
                    // The NCPFB5 grid is filled by the same missing-key rule. After this, all four
                    // grids list every Ncpxx key in every row.
                    foreach (var row in drdM_SB_YBNSR_ZZS_NCPFB5Entity.DataSource)
                    {
                        foreach (var cp in vatReportBaseDataEntity.Ncpxx)
                        {
                            if (!row.CPMCList.ContainsKey(cp.Key))
                            {
                                row.CPMCList.Add(cp.Key.ToString(), cp.Value.ToString());
                            }
                        }
                    }
                    reportDictionary["M_YBNSR_ZZS_NCPFB5"] = drdM_SB_YBNSR_ZZS_NCPFB5Entity;
                }
                // Distinct keeps one copy of each cell name, so a name returned by three writes
                // appears once. Because formulaCellNames is passed by ref, the caller's variable
                // now points to this new list, and the list passed in still holds its duplicates.
                formulaCellNames = formulaCellNames.Distinct().ToList();
                // The dictionary returned is the same instance that was passed in, with its grids
                // edited in place.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                // The caught exception is rethrown, so callers receive the original exception
                // type, such as KeyNotFoundException or FormatException.
                throw ex;
            }
        }
    }
}
