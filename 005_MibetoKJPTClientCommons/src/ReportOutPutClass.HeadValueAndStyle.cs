/*
 * Fills the header block of an NPOI worksheet for a printed tax declaration form: a status in row
 * 0, the title in rows 1 and 2, then the period, taxpayer ID and name, fill date and money-unit
 * label in fixed template cells. The form code in the shared static field _PZZLDM and the sheet
 * name ReportName choose the cells. Values come from the saved record _curEntity if it is set,
 * else from App.EnterpriseReportStatusList, else from Common.GetServerDataTime or blank labels.
 * The stages run in a fixed order, so later writes to rows 0 to 2 replace earlier ones.
 */
using System;
using System.Linq;
using System.Reflection.Emit;
using Mibeto.KJPT.ClientEntity;
using ICSharpCode.SharpZipLib.Zip;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportOutPutClass
    {
        /// <summary>
        /// 表头填列的数据方法
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="ReportName"></param>
        /// <param name="ReportNameKey"></param>
        private static void SheetSetHeadValueAndStyle(ISheet sheet,string ReportName, string ReportNameKey="")
        {
            // The whole body sits in one try block. Any exception is rethrown by the catch at the
            // end, so the cells written before it stay in place. An example is a
            // NullReferenceException from a row or cell the template does not have.
            try
            {

                // A null sheet is the only input that returns without writing anything. Every
                // later step needs the template sheet to already hold each row and cell it
                // touches. NPOI's GetRow and GetCell return null for rows and cells that were
                // never created, and the chained calls then throw.
                if (sheet == null)
                {
                    return;
                }

                // A null _curEntity means there is no saved declaration record. In that case
                // periods and dates come from App.EnterpriseReportStatusList, looked up by the
                // taxpayer ID and then by PrintPZZLDM. Otherwise they come from the record's
                // SSSQQ, SSSQZ and SBRQ.
                // hasStatus tells whether the status list holds an entry for the selected
                // taxpayer. Every status lookup below is guarded by it.
                bool hasStatus = App.EnterpriseReportStatusList != null && App.SelectedQYXX != null && App.SelectedQYXX.QYSH != null && App.EnterpriseReportStatusList.ContainsKey(App.SelectedQYXX.QYSH);
                // Row 0 cell 0 holds the status text. With a saved record the text is fixed.
                // Without one it is the status entry's SBZT_MC, or the fixed 未申报 text when the
                // taxpayer has no entry.
                if (_curEntity == null)
                {
                    // Without that entry the later period lookups are skipped as well.
                    if (hasStatus)
                    {
                        //取出页签的申报状态
                        sheet.GetRow(0).GetCell(0).SetCellValue(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC);
                        // NPOI row heights are in twips, a twentieth of a point. 20 * 20 = 400
                        // twips makes row 0 20 points high, and the 20 * 18 = 360 twips used for
                        // the title rows below makes them 18 points high.
                        sheet.GetRow(0).Height = 20 * 20;
                        // The style is set after the value. All three status branches pass the
                        // same alignment and arguments, so only the text in row 0 differs between
                        // them.
                        sheet.GetRow(0).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, true, 11);
                    }
                    else
                    {
                        // This branch runs when the status list, the selected taxpayer or its ID
                        // is null, or when the list has no key for that ID.
                        sheet.GetRow(0).GetCell(0).SetCellValue("未申报");
                        sheet.GetRow(0).Height = 20 * 20;
                        sheet.GetRow(0).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, true, 11);
                    }

                }
                else
                {
                    // Any non-null _curEntity counts as an existing declaration, so no status
                    // lookup is made and the status text is fixed.
                    sheet.GetRow(0).GetCell(0).SetCellValue("已申报");
                    sheet.GetRow(0).Height = 20 * 20;
                    sheet.GetRow(0).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, true, 11);
                }

                //根据REPORTNAME代表的标题自动生成
                //首先做个判断如果标题有变化，比如主表销售情况明细表那就要改，1和相同的时候不改
                if (!string.IsNullOrWhiteSpace(ReportNameKey) && !string.IsNullOrWhiteSpace(ReportName) && ReportNameKey != ReportName)
                {
                    // This branch runs only when both names are non-blank and differ. Row 1 then
                    // shows ReportNameKey left-aligned as a caption, and row 2 shows ReportName
                    // centred as the title. Because it catches these pairs first, the BDA0610606
                    // title table below applies only when a name is blank or both names are equal.
                    sheet.GetRow(1).GetCell(0).SetCellValue(ReportNameKey);
                    sheet.GetRow(1).Height = 20 * 18;
                    sheet.GetRow(1).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, true, 10);
                    // Row 2 gets the centred title with the numeric style argument 12. For many
                    // forms the per-form stage below styles or rewrites row 2 again.
                    sheet.GetRow(2).GetCell(0).SetCellValue(ReportName);
                    sheet.GetRow(2).Height = 20 * 18;
                    sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, true, 12);
                }
                else 
                {
                    // Reached when either name is blank or both names are equal, as with the
                    // default empty ReportNameKey. For form code BDA0610606 the title and subtitle
                    // are looked up from ReportName.
                    if(_PZZLDM=="BDA0610606")
                    {
                        // The title starts as ReportNameKey, so an unmatched ReportName falls back
                        // to it. title1 stays empty unless a case sets it.
                        string title = ReportNameKey;
                        string title1 = "";
                        // Trace: ReportName 附表二 with an empty ReportNameKey sets the title to
                        // 增值税纳税申报表附列资料（二） and title1 to （本期进项税额明细）. An unlisted name such as
                        // 本期抵扣进项税额结构明细表 keeps the empty key as the title and leaves title1 empty.
                        switch (ReportName)
                        {
                            case "主表":
                                title = "增 值 税 纳 税 申 报 表";
                                title1 = "（一般纳税人适用）";                             
                                break;
                            case "附表一":
                                title = "增值税纳税申报表附列资料（一）";
                                title1 = "（本期销售情况明细）";
                                break;
                            case "附表二":
                                title = "增值税纳税申报表附列资料（二）";
                                title1 = "（本期进项税额明细）";
                                break;
                            case "附表三":
                                // This title begins with an ideographic space character, which is
                                // written into the cell as part of the text.
                                title = "　增值税纳税申报表附列资料（三）";
                                title1 = "（服务、不动产和无形资产扣除项目明细）";
                                break;
                            case "附表四":
                                title = "增值税纳税申报表附列资料（四）";
                                title1 = "（税额抵减情况表）";
                                break;
                            case "附表五":
                                title = "增值税纳税申报表附列资料（五）";
                                title1 = "（不动产分期抵扣计算表）";
                                break;
                            default:
                                break;
                        }
                        // Row 1 always gets the chosen title, even when it is the empty
                        // ReportNameKey. An empty string writes an empty cell value over the
                        // template text.
                        sheet.GetRow(1).GetCell(0).SetCellValue(title);
                        sheet.GetRow(1).Height = 20 * 18;
                        sheet.GetRow(1).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, true, 12);
                       

                        // Row 2 is the only row here checked for existence before use. The
                        // subtitle is written only when one was chosen; otherwise the template's
                        // row 2 text stays. Row 2 is not styled here; the per-form stage below
                        // styles it for the sheets that need it.
                        if (sheet.GetRow(2) != null&&!string.IsNullOrEmpty(title1))
                        {
                            sheet.GetRow(2).GetCell(0).SetCellValue(title1);
                            sheet.GetRow(2).Height = 20 * 18;
                        }
                    }
                    else
                    {
                        // For every other form code row 1 gets ReportNameKey, centred, and row 2
                        // stays as the template has it.
                        sheet.GetRow(1).GetCell(0).SetCellValue(ReportNameKey);
                        sheet.GetRow(1).Height = 20 * 18;
                        sheet.GetRow(1).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, true, 12);
                    }
                }
                


                //获取表名
                string[] strReportName = GetReportName(ReportNameKey).Split(' ');

                // In the second stage, _PZZLDM picks a form group and ReportName picks the sheet
                // inside it. Combinations not listed leave rows 3 and below as the template has
                // them. strReportName, split on single spaces from GetReportName just above, is
                // read only in the BDA0610994, BDA0611038 and BDA0611033 groups; element 0 is the
                // text before the first space.
                switch (_PZZLDM)
                {
                    case "BDA0610606":
                        #region 增值税纳税申报表
                        // These are the sheets of this form group. Each case writes its values
                        // first and then its styles. The information lines under the title use the
                        // numeric style argument 9.
                        switch (ReportName)
                        {
                            case "主表":
                                // Row 3 of the main sheet holds a fixed notice text. The period
                                // line therefore moves to row 4, one row lower than on the
                                // numbered schedules.
                                sheet.GetRow(3).GetCell(0).SetCellValue("根据国家税收法律法规及增值税相关规定制定本表。纳税人不论有无销售额，均应按税务机关核定的纳税期限填写本表，并向当地税务机关申报。");
                                // Without a record, the period comes from the status entry's
                                // SBSSQQ and SBSSQZ, or is only the label when there is no entry.
                                // The fill date then comes from Common.GetServerDataTime. With a
                                // record, SSSQQ, SSSQZ and SBRQ are used. The yyyy年MM月dd日 pattern
                                // always pads month and day to two digits.
                                if(_curEntity ==null)
                                {
                                    if (hasStatus)
                                    {
                                        sheet.GetRow(4).GetCell(0).SetCellValue("税款所属期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日"));
                                    }
                                    else
                                    {
                                        sheet.GetRow(4).GetCell(0).SetCellValue("税款所属期间：");
                                    }
                                    // The fill date is written whether or not a status entry
                                    // exists, unlike the period text above it.
                                    sheet.GetRow(4).GetCell(3).SetCellValue("填表日期:" + Common.GetServerDataTime().ToString("yyyy年MM月dd日"));
                                }
                                else
                                {
                                    // Convert.ToDateTime parses string values with the current
                                    // culture. Values it cannot parse throw a FormatException,
                                    // which ends the header through the catch at the bottom.
                                    sheet.GetRow(4).GetCell(0).SetCellValue("税款所属期间："+Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日")+"至"+Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日"));
                                    sheet.GetRow(4).GetCell(3).SetCellValue("填表日期:"+Convert.ToDateTime(_curEntity.SBRQ).ToString("yyyy年MM月dd日"));
                                }
                                // Column 5 of row 4 holds the money-unit label on the main sheet,
                                // so the template row must have a cell there.
                                sheet.GetRow(4).GetCell(5).SetCellValue("金额单位：人民币元（列至角分）");
                                // Row 2 is restyled here, replacing any style the title stage gave
                                // it. On this sheet the subtitle row therefore uses the argument 9
                                // and no third-flag emphasis.
                                sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, false, 9);
                                sheet.GetRow(3).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(4).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(4).GetCell(3).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(4).GetCell(5).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                break;
                            case "附表一":
                            case "附表二":
                            case "附表三":
                            case "附表四":
                            case "附表五":
                                // t is the column of the money-unit label in row 4 and follows
                                // each schedule's width. It is 17 for 附表一, 3 for 附表二, 5 for 附表三
                                // and 附表四, and 4 for 附表五. For example, 附表二 puts the label in row 4
                                // cell 3 and right-aligns it.
                                int t = 0;
                                if (ReportName.Equals("附表一"))
                                {
                                    t = 17;
                                }
                                else if (ReportName.Equals("附表二"))
                                {
                                    t = 3;
                                }
                                else if (ReportName.Equals("附表三"))
                                {

                                    t = 5;
                                }
                                else if (ReportName.Equals("附表四"))
                                {
                                    t = 5;
                                }
                                else if (ReportName.Equals("附表五"))
                                {
                                    t = 4;
                                }
                                // On the numbered schedules the period goes to row 3 cell 0. With
                                // neither a record nor a status entry nothing is written there, so
                                // the template text remains.
                                if (_curEntity == null && hasStatus)
                                {
                                    sheet.GetRow(3).GetCell(0).SetCellValue("税款所属期间：" +Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日")+"至"+ Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日"));
                                }
                                else if (_curEntity != null)
                                {
                                    sheet.GetRow(3).GetCell(0).SetCellValue("税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日")+"至"+ Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日"));
                                }
                                // The name line is written in every case, from
                                // App.SelectedQYXX.QYMC, whatever hasStatus is.
                                sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称(公章)："+App.SelectedQYXX.QYMC);
                                sheet.GetRow(4).GetCell(t).SetCellValue("金额单位：人民币元（列至角分）");
                                // Rows 2 and 3 are both centred. Row 2 here holds the subtitle
                                // written by the title stage, and row 3 the period.
                                sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, false, 9);
                                sheet.GetRow(3).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, false, 9);
                                sheet.GetRow(4).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(4).GetCell(t).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                break;
                            case "本期抵扣进项税额结构明细表":
                            case "增值税减免税申报明细表":
                            case "营改增税负分析测算明细表":
                                // j is the column of the unit label in row 3. It is 3 for
                                // 本期抵扣进项税额结构明细表, 5 for 增值税减免税申报明细表 and 15 for 营改增税负分析测算明细表. These
                                // sheets sit one row higher than the numbered schedules, with the
                                // period in row 2 and the name in row 3.
                                int j = 0;
                                if (ReportName.Equals("本期抵扣进项税额结构明细表"))
                                {
                                    j = 3;
                                }
                                else if (ReportName.Equals("增值税减免税申报明细表"))
                                {

                                    j = 5;
                                }
                                else if (ReportName.Equals("营改增税负分析测算明细表"))
                                {

                                    j = 15;
                                }
                                else if (ReportName.Equals("附表四"))
                                {
                                    j = 5;
                                }
                                else if (ReportName.Equals("附表五"))
                                {
                                    j = 4;
                                }
                                // The period text in row 2 replaces whatever the title stage left
                                // there. When neither source exists, row 2 keeps that earlier
                                // text.
                                if (_curEntity == null && hasStatus)
                                {
                                    sheet.GetRow(2).GetCell(0).SetCellValue("税款所属期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日"));
                                }else if (_curEntity != null)
                                {
                                    sheet.GetRow(2).GetCell(0).SetCellValue("税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日"));
                                }
                                sheet.GetRow(3).GetCell(0).SetCellValue("纳税人名称(公章)：" + App.SelectedQYXX.QYMC);
                                // These sheets use the shorter unit text 金额单位：元至角分 instead of the
                                // 人民币元 wording used on the main sheet and the numbered schedules.
                                sheet.GetRow(3).GetCell(j).SetCellValue("金额单位：元至角分");
                                sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, false, 9);
                                sheet.GetRow(3).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(3).GetCell(j).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                break;
                            case "固定资产（不含不动产）进项税额抵扣情况表":
                                // The case label admits only this sheet name, so i is 2 and the
                                // unit label goes to row 3 cell 2.
                                int i = 0;
                                if (ReportName.Equals("固定资产（不含不动产）进项税额抵扣情况表"))
                                {
                                    i = 2;
                                }
                                else if (ReportName.Equals("附表二"))
                                {

                                    i = 3;
                                }
                                else if (ReportName.Equals("附表三"))
                                {

                                    i = 5;
                                }
                                else if (ReportName.Equals("附表四"))
                                {
                                    i = 5;
                                }
                                else if (ReportName.Equals("附表五"))
                                {
                                    i = 4;
                                }
                                // This sheet has no period line; row 2 holds the fill date
                                // instead. Without a record it shows the shared nowDateTime string
                                // as last set, so an empty value leaves only the label.
                                if (_curEntity == null)
                                {
                                    sheet.GetRow(2).GetCell(0).SetCellValue("填表日期：" + nowDateTime);
                                }
                                else
                                {
                                    // DateTime.Parse needs SBRQ to be a non-null string it can
                                    // parse. It throws otherwise, and the catch at the bottom
                                    // rethrows the exception.
                                    sheet.GetRow(2).GetCell(0).SetCellValue("填表日期：" + DateTime.Parse(_curEntity.SBRQ).ToString("yyyy年MM月dd日"));
                                }
                                sheet.GetRow(3).GetCell(0).SetCellValue("纳税人名称：" + App.SelectedQYXX.QYMC);
                                sheet.GetRow(3).GetCell(i).SetCellValue("金额单位：元至角分");
                                sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, false, 9);
                                sheet.GetRow(3).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(3).GetCell(i).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                break;
                            case "增值税运输发票抵扣清单":
                                // On the transport invoice list every header item shares row 2.
                                // From left to right: ID in column 0, name in column 4, period in
                                // column 7 and unit label in column 10.
                                if (_curEntity == null && hasStatus)
                                {
                                    sheet.GetRow(2).GetCell(7).SetCellValue("税款所属期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日"));

                                }
                                else if (_curEntity != null)
                                {
                                    sheet.GetRow(2).GetCell(7).SetCellValue("税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日"));
                                }
                                sheet.GetRow(2).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                                sheet.GetRow(2).GetCell(4).SetCellValue("纳税人名称：" + App.SelectedQYXX.QYMC);
                                sheet.GetRow(2).GetCell(10).SetCellValue("金额单位：元至角分");
                                sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(2).GetCell(4).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(2).GetCell(7).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(2).GetCell(10).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                break;
                            case "成品油购销存情况明细表":
                                // Row 2 holds the unit name in column 0, the period in column 8
                                // and the ton-and-yuan unit label in column 18, so the template
                                // row must reach column 18.
                                if (_curEntity == null && hasStatus)
                                {
                                    sheet.GetRow(2).GetCell(8).SetCellValue("税款所属期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日"));

                                }
                                else if (_curEntity != null)
                                {
                                    sheet.GetRow(2).GetCell(8).SetCellValue("税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日"));
                                }
                                sheet.GetRow(2).GetCell(0).SetCellValue("单位名称：" + App.SelectedQYXX.QYMC);
                                sheet.GetRow(2).GetCell(18).SetCellValue("单位：吨、元");
                                sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(2).GetCell(8).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(2).GetCell(18).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                break;
                            case "部分产品销售统计表":
                                // Here the fill date in row 4 follows the same source choice as
                                // the period. With a status entry it is the shared nowDateTime;
                                // with a record it is SBRQ. With neither, rows 2 and 4 keep their
                                // template text in column 0.
                                if (_curEntity == null && hasStatus)
                                {
                                    sheet.GetRow(2).GetCell(0).SetCellValue("税款所属期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日"));
                                    sheet.GetRow(4).GetCell(0).SetCellValue("填表日期：" + nowDateTime);
                                }
                                else if (_curEntity != null)
                                {
                                    sheet.GetRow(2).GetCell(0).SetCellValue("税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日"));
                                    sheet.GetRow(4).GetCell(0).SetCellValue("填表日期：" + DateTime.Parse(_curEntity.SBRQ).ToString("yyyy年MM月dd日"));
                                }
                                // Row 3 holds the name in column 0 and the ID in column 3. Row 4
                                // holds the fill date in column 0 and the unit label in column 3,
                                // each right-aligned on the right side.
                                sheet.GetRow(3).GetCell(3).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                                sheet.GetRow(3).GetCell(0).SetCellValue("纳税人名称（公章）：" + App.SelectedQYXX.QYMC);
                                sheet.GetRow(4).GetCell(3).SetCellValue("金额单位：元（列至角分）");
                                sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, false, 9);
                                sheet.GetRow(3).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(3).GetCell(3).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                sheet.GetRow(4).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(4).GetCell(3).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                break;
                            case "电信企业分支机构增值税汇总纳税信息传递单":
                            case "邮政企业分支机构增值税汇总纳税信息传递单":
                                // x is the column of the right-hand items in rows 2 and 3: 5 for
                                // the telecom sheet and 6 for the postal sheet.
                                int x = 0;
                                if (ReportName.Equals("电信企业分支机构增值税汇总纳税信息传递单"))
                                {
                                    x = 5;
                                }
                                else if (ReportName.Equals("邮政企业分支机构增值税汇总纳税信息传递单"))
                                {

                                    x = 6;
                                }
                                if (_curEntity == null && hasStatus)
                                {
                                    // Only the period start is shown, formatted to year and month.
                                    // SBSSQZ and SSSQZ are not read on these sheets.
                                    sheet.GetRow(2).GetCell(x).SetCellValue("税款所属期：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月"));
                                }else if (_curEntity != null)
                                {
                                    sheet.GetRow(2).GetCell(x).SetCellValue("税款所属期："+Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月"));
                                }
                                sheet.GetRow(3).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                                // The branch name goes to row 2 column 0, in the same row as the
                                // period at column x. The ID goes below it in row 3, beside the
                                // unit label.
                                sheet.GetRow(2).GetCell(0).SetCellValue("分支机构名称（盖章）：" + App.SelectedQYXX.QYMC);
                                sheet.GetRow(3).GetCell(x).SetCellValue("金额单位：元（至角、分）");
                                sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(2).GetCell(x).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                sheet.GetRow(3).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(3).GetCell(x).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                break;
                            case "铁路建设基金纳税申报表":
                                // On this sheet column 1 holds the period in row 2 and the fill
                                // date in row 3, beside the ID and name in column 0. The fill date
                                // is centred, and the unit label in row 3 column 2 is
                                // right-aligned.
                                if (_curEntity == null && hasStatus)
                                {
                                    sheet.GetRow(2).GetCell(1).SetCellValue("税款所属期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日"));
                                    sheet.GetRow(3).GetCell(1).SetCellValue("填表日期：" + nowDateTime);
                                }
                                else if (_curEntity != null)
                                {
                                    sheet.GetRow(2).GetCell(1).SetCellValue("税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日"));
                                    sheet.GetRow(3).GetCell(1).SetCellValue("填表日期：" + DateTime.Parse(_curEntity.SBRQ).ToString("yyyy年MM月dd日"));
                                }
                                sheet.GetRow(2).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                                sheet.GetRow(3).GetCell(0).SetCellValue("纳税人名称（公章）：" + App.SelectedQYXX.QYMC);
                                sheet.GetRow(3).GetCell(2).SetCellValue("金额单位：元至角分");
                                sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(2).GetCell(1).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                sheet.GetRow(3).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(3).GetCell(1).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, false, 9);
                                sheet.GetRow(3).GetCell(2).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                break;
                            case "铁路运输企业分支机构增值税汇总纳税信息传递单":
                            case "航空运输企业分支机构传递单":
                                // l is the column of the ID in row 2 and of the unit label in row
                                // 3: 5 for the railway sheet and 4 for the airline sheet. The
                                // period goes to row 3 column 0, the reverse of the telecom
                                // layout, where the ID is in row 3.
                                int l = 0;
                                if (ReportName.Equals("铁路运输企业分支机构增值税汇总纳税信息传递单"))
                                {
                                    l = 5;
                                }
                                else if (ReportName.Equals("航空运输企业分支机构传递单"))
                                {

                                    l = 4;
                                }
                                if (_curEntity == null && hasStatus)
                                {
                                    sheet.GetRow(3).GetCell(0).SetCellValue("税款所属期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日"));
                                }
                                else if (_curEntity != null)
                                {
                                    sheet.GetRow(3).GetCell(0).SetCellValue("税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日"));
                                }
                                sheet.GetRow(2).GetCell(l).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                                sheet.GetRow(2).GetCell(0).SetCellValue("分支机构名称（签章）：" + App.SelectedQYXX.QYMC);
                                sheet.GetRow(3).GetCell(l).SetCellValue("金额单位：元至角分");
                                sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(2).GetCell(l).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                sheet.GetRow(3).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(3).GetCell(l).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                break;
                            case "农产品核定扣除增值税进项税额计算表（汇总表）":
                                // This summary sheet stacks the period, ID and name in column 0 of
                                // rows 2, 3 and 4. All three are centred, and no unit label is
                                // written.
                                if (_curEntity == null && hasStatus)
                                {
                                    sheet.GetRow(2).GetCell(0).SetCellValue("税款所属期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日"));
                                }
                                else if (_curEntity != null)
                                {
                                    sheet.GetRow(2).GetCell(0).SetCellValue("税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日"));
                                }
                                sheet.GetRow(3).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                                sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称（签章）：" + App.SelectedQYXX.QYMC);
                                sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, false, 9);
                                sheet.GetRow(3).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, false, 9);
                                sheet.GetRow(4).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, false, 9);
                                break;
                            case "投入产出法核定农产品增值税进项税额计算表":
                                // The next three sheets share one row 2 layout: the name left in
                                // column 0, the ID centred in a middle column and the period
                                // right-aligned further right. The ID and period sit in columns 5
                                // and 9 here, 6 and 9 in the next case, and 4 and 7 in the last.
                                if (_curEntity == null && hasStatus)
                                {
                                    sheet.GetRow(2).GetCell(9).SetCellValue("税款所属期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日"));
                                }
                                else if (_curEntity != null)
                                {
                                    sheet.GetRow(2).GetCell(9).SetCellValue("税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日"));
                                }
                                sheet.GetRow(2).GetCell(5).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                                sheet.GetRow(2).GetCell(0).SetCellValue("纳税人名称（签章）：" + App.SelectedQYXX.QYMC);
                                sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(2).GetCell(5).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, false, 9);
                                sheet.GetRow(2).GetCell(9).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                break;
                            // Same layout as the sheet above, with the ID at column 6 and the
                            // period at column 9.
                            case "购进农产品直接销售核定农产品增值税进项税额计算表":
                                if (_curEntity == null && hasStatus)
                                {
                                    sheet.GetRow(2).GetCell(9).SetCellValue("税款所属期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日"));
                                }
                                else if (_curEntity != null)
                                {
                                    sheet.GetRow(2).GetCell(9).SetCellValue("税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日"));
                                }
                                sheet.GetRow(2).GetCell(6).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                                sheet.GetRow(2).GetCell(0).SetCellValue("纳税人名称（签章）：" + App.SelectedQYXX.QYMC);
                                sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(2).GetCell(6).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, false, 9);
                                sheet.GetRow(2).GetCell(9).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                break;
                            // Same layout again, with the ID at column 4 and the period at column
                            // 7.
                            case "购进农产品用于生产经营且不构成货物实体核定农产品":
                                if (_curEntity == null && hasStatus)
                                {
                                    sheet.GetRow(2).GetCell(7).SetCellValue("税款所属期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日"));
                                }
                                else if (_curEntity != null)
                                {
                                    sheet.GetRow(2).GetCell(7).SetCellValue("税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日"));
                                }
                                sheet.GetRow(2).GetCell(4).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                                sheet.GetRow(2).GetCell(0).SetCellValue("纳税人名称（签章）：" + App.SelectedQYXX.QYMC);
                                sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(2).GetCell(4).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, false, 9);
                                sheet.GetRow(2).GetCell(7).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                break;
                            default:
                                break;
                        }
                        #endregion
                        break;
                    case "BDA0610766":
                        #region 企业所得税年度纳税申报表
                        // Only two sheets of this form get values here. Any other sheet name keeps
                        // what the status and title stages wrote.
                        switch (ReportName)
                        {
                            case "中华人民共和国非居民企业所得税年度纳税申报表（适用于据实申报企业）":
                                #region 非居民企业所得税年度纳税申报表
                                // The period goes to row 3 cell 0 and the ID and unit label to row
                                // 4. Both rows are set to 18 points (360 twips) whichever source
                                // filled them.
                                if (_curEntity == null && hasStatus)
                                {
                                    sheet.GetRow(3).GetCell(0).SetCellValue("税款所属期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日"));
                                }
                                else if (_curEntity != null)
                                {
                                    sheet.GetRow(3).GetCell(0).SetCellValue("税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日"));
                                }
                                sheet.GetRow(3).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, false, 9);
                                sheet.GetRow(3).Height = 20 * 18;
                                sheet.GetRow(4).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(4).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                                sheet.GetRow(4).GetCell(3).SetCellValue("金额单位：人民币元（列至角分）");
                                sheet.GetRow(4).GetCell(3).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                sheet.GetRow(4).Height = 20 * 18;
                                #endregion
                                break;
                            case "对外合作开采石油企业勘探开发费用年度明细表":
                                #region 对外合作石油企业
                                // Row 3 holds a fixed English subtitle, and row 4 below it gets a
                                // bilingual period line.
                                sheet.GetRow(3).GetCell(0).SetCellValue("External Cooperative Exploration Petroleum Enterprise Annual Report of " +
                                                                   "Expenses for Exploration and Development Period");
                                sheet.GetRow(3).Height = 20 * 18;
                                sheet.GetRow(3).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, false, 9);
                                //判断一下当前的是不是老数据
                                if (_curEntity == null && hasStatus)
                                {
                                    // The period appears twice in one cell. First it is written in
                                    // the yyyy年MM月dd日 pattern, and then, after a run of spaces, in
                                    // the yyyy-MM-dd pattern for the English text. Both parts read
                                    // the same start and end values.
                                    sheet.GetRow(4).GetCell(0).SetCellValue("本报告期自" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日")
                                                                                         + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") +
                                                                               "            For the Report Year from " +
                                                                               Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy-MM-dd") + " to " +
                                                                               Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy-MM-dd"));
                                }
                                else if (_curEntity != null)
                                {
                                    sheet.GetRow(4).GetCell(0).SetCellValue("本报告期自" +Convert.ToDateTime( _curEntity.SSSQQ).ToString("yyyy年MM月dd日")+"至"+Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日")
                                                                            +"            For the Report Year from "+Convert.ToDateTime( _curEntity.SSSQQ).ToString("yyyy-MM-dd")+" to "+Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy-MM-dd"));
                                }
                                // Row 4 height and style are set in every case, including when
                                // neither source exists and the template text stays.
                                sheet.GetRow(4).Height = 20*18;
                                sheet.GetRow(4).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, false, 9);
                                #endregion
                                break;
                            default:
                                break;
                        }
                        #endregion
                        break;
                    case "BDA0610081":
                        #region 增值税中原油
                        switch (ReportName)
                        {
                            // This sheet takes its period only from the status list, even when
                            // _curEntity holds a record. The record is used only for the
                            // declaration date below.
                            case "原油天然气增值税纳税申报表":
                                // Without a status entry for the taxpayer, the labels are written
                                // with empty values.
                                if (hasStatus)
                                {
                                    // The ID goes left in row 2 column 0 and the name right in row
                                    // 2 column 8. The period in row 3 column 0 uses the label
                                    // 所属时期.
                                    sheet.GetRow(2).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                                    sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                    sheet.GetRow(2).GetCell(8).SetCellValue("纳税人名称：" + App.SelectedQYXX.QYMC);
                                    sheet.GetRow(2).GetCell(8).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                    sheet.GetRow(3).GetCell(0).SetCellValue("所属时期：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日")
                                                                           + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日"));
                                }
                                else
                                {
                                    sheet.GetRow(2).GetCell(0).SetCellValue("纳税人识别号：");
                                    sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                    sheet.GetRow(2).GetCell(8).SetCellValue("纳税人名称：");
                                    sheet.GetRow(2).GetCell(8).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                    sheet.GetRow(3).GetCell(0).SetCellValue("所属时期：");
                                }
                                sheet.GetRow(3).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                // The declaration date in row 3 column 8 does not depend on
                                // hasStatus. It is the record's SBRQ when a record is set,
                                // otherwise the date from Common.GetServerDataTime.
                                if (_curEntity == null)
                                {
                                    sheet.GetRow(3).GetCell(8).SetCellValue("申报日期:" + Common.GetServerDataTime().ToString("yyyy年MM月dd日"));
                                    sheet.GetRow(3).GetCell(8).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                }
                                else
                                {
                                    sheet.GetRow(3).GetCell(8).SetCellValue("申报日期:" + Convert.ToDateTime(_curEntity.SBRQ).ToString("yyyy年MM月dd日"));
                                    sheet.GetRow(3).GetCell(8).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                }
                                break;
                            default:
                                break;
                        }
                        #endregion
                        break;
                    case "BDA0610058":
                        switch (ReportName)
                        {
                            case "资产处置损益明细表":
                            case "负债清偿损益明细表":
                                // These two sheets get no taxpayer or period values. Row 2 gets
                                // the fill time from Common.GetServerDataTime on every call,
                                // whether or not _curEntity is set, and the unit label goes to
                                // column 4.
                                sheet.GetRow(2).GetCell(0).SetCellValue("填报时间:" + Common.GetServerDataTime().ToString("yyyy年MM月dd日"));
                                sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 9);
                                sheet.GetRow(2).GetCell(4).SetCellValue("金额单位：元（列至角分）");
                                sheet.GetRow(2).GetCell(4).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 9);
                                break;
                            default:
                                break;
                        }
                        break;
                    case "BDA0610994":
                        #region 新模板
                        switch (ReportName)
                        {
                            // On the main sheet row 0 is restyled with the argument 16, replacing
                            // the 11 used by the status stage; its text is unchanged. Row 1 is
                            // rewritten with ReportNameKey at 650 twips (32.5 points), replacing
                            // the 360-twip title row.
                            case "企业所得税年度纳税申报表填报表单":
                                #region 申报表主表
                                sheet.GetRow(0).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, true, 16);
                                sheet.GetRow(1).GetCell(0).SetCellValue(ReportNameKey);
                                sheet.GetRow(1).Height = 650;
                                sheet.GetRow(1).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, true, 18);
                                #endregion
                                break;
                            // For these schedules row 1 shows strReportName[0], left-aligned, at
                            // 450 twips (22.5 points). Row 2 shows ReportNameKey, centred, at 650
                            // twips. Both rows written by the title stage are overwritten,
                            // whichever branch of it ran.
                            case "A107012 研发费用加计扣除优惠明细表":
                            case "A108020 境外分支机构弥补亏损明细表":
                            case "A106000 企业所得税弥补亏损明细表":
                            case "A105080 资产折旧、摊销及纳税调整明细表":
                            case "A107040 减免所得税优惠明细表":
                            case "A107041 高新技术企业优惠情况及明细表":
                            case "A107042 软件、集成电路企业优惠情况及明细表":
                            case "A107020 所得减免优惠明细表":
                                #region 其余附表
                                sheet.GetRow(0).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, true, 16);
                                sheet.GetRow(1).GetCell(0).SetCellValue(strReportName[0]);
                                sheet.GetRow(1).Height = 450;
                                sheet.GetRow(1).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, true, 16);
                                sheet.GetRow(2).GetCell(0).SetCellValue(ReportNameKey);
                                sheet.GetRow(2).Height = 650;
                                sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, true, 18);
                                #endregion
                                break;
                            // The sheet name A108000_1 is not used for display. The code text and
                            // the title are fixed strings, not taken from strReportName or
                            // ReportNameKey.
                            case "A108000_1":
                                #region 境外所得税收抵免明细表
                                sheet.GetRow(0).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, true, 16);
                                sheet.GetRow(1).GetCell(0).SetCellValue("A108000");
                                sheet.GetRow(1).Height = 450;
                                sheet.GetRow(1).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, true, 16);
                                sheet.GetRow(2).GetCell(0).SetCellValue("境外所得税收抵免明细表");
                                sheet.GetRow(2).Height = 650;
                                sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, true, 18);
                                
                                #endregion
                                break;
                            default:
                                // Any other sheet of this form gets ReportNameKey in row 1 at 650
                                // twips. Rows 0 and 2 keep what the earlier stages wrote.
                                sheet.GetRow(1).GetCell(0).SetCellValue(ReportNameKey);
                                sheet.GetRow(1).Height = 650;
                                sheet.GetRow(1).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, true, 18);
                                break;
                                #endregion
                        }
                        break;
                    case "BDA0610678":
                        #region
                        switch (ReportName)
                        {
                            // Row 1 is replaced by the full form title, 600 twips or 30 points
                            // high.
                            case "城建税、教育附加、地方教育附加附加税（费）申报表":
                                sheet.GetRow(1).GetCell(0).SetCellValue("城市维护建设税、教育费附加、地方教育附加税（费）申报表");
                                sheet.GetRow(1).Height = 20 * 30;
                                // nowDateTime is shared static state. It is filled from
                                // Common.GetServerDataTime only when it is empty, so a value set
                                // by an earlier call is kept. Other branches that print
                                // nowDateTime then see that value.
                                nowDateTime = !string.IsNullOrEmpty(nowDateTime) ? nowDateTime : Common.GetServerDataTime().ToString("yyyy年MM月dd日");


                                // There are three sources here. A status entry gives the period,
                                // with nowDateTime as the fill date. No entry gives the server
                                // date at both ends of the period, with nowDateTime as the fill
                                // date. A record gives SSSQQ, SSSQZ and SBRQ.
                                if (_curEntity == null)
                                {
                                    if (hasStatus)
                                    {
                                        sheet.GetRow(2).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                                        sheet.GetRow(3).GetCell(0).SetCellValue("税款所属期：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日")
                                                                                     + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日"));
                                        sheet.GetRow(3).GetCell(7).SetCellValue("填表日期：" + nowDateTime);
                                    }
                                    else
                                    {
                                        // The ID label is left empty only here. The status and
                                        // record paths both fill it from App.SelectedQYXX.QYSH.
                                        sheet.GetRow(2).GetCell(0).SetCellValue("纳税人识别号：");
                                        // With no status entry, both ends of the period show the
                                        // server's current date.
                                        sheet.GetRow(3).GetCell(0).SetCellValue("税款所属期：" + Common.GetServerDataTime().ToString("yyyy年MM月dd日") + "至" + Common.GetServerDataTime().ToString("yyyy年MM月dd日"));
                                        nowDateTime = !string.IsNullOrEmpty(nowDateTime) ? nowDateTime : Common.GetServerDataTime().ToString("yyyy年MM月dd日");
                                        sheet.GetRow(3).GetCell(7).SetCellValue("填表日期：" + nowDateTime);
                                    }
                                }
                                else
                                {
                                    sheet.GetRow(2).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                                    sheet.GetRow(3).GetCell(0).SetCellValue("税款所属期：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日"));
                                    sheet.GetRow(3).GetCell(7).SetCellValue("填表日期：" + DateTime.Parse(_curEntity.SBRQ).ToString("yyyy年MM月dd日"));
                                }
                                // The unit label goes to row 3 column 10, right-aligned. The
                                // information rows use the numeric argument 11 instead of the 9
                                // used by most other forms.
                                sheet.GetRow(3).GetCell(10).SetCellValue("金额单位：元至角分");
                                sheet.GetRow(1).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, true, 12);
                                sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 11);
                                sheet.GetRow(3).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 11);
                                sheet.GetRow(3).GetCell(7).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 11);
                                sheet.GetRow(3).GetCell(10).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 11);
                                break;
                            default:
                                break;
                        }
                        #endregion
                        break;
                    case "BDA0611038":
                    // Both form codes reach the same layout.
                    case "NBDA0611038":
                        #region
                        switch (ReportName)
                        {
                            // Row 1 gets the form code from strReportName[0], and row 2 a fixed
                            // full title, replacing what the title stage wrote. The period goes to
                            // row 3, the ID to row 4 and the name to row 5 column 0, with the unit
                            // label at row 5 column 6.
                            case "B100000":
                                sheet.GetRow(0).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, true, 16);
                                sheet.GetRow(1).GetCell(0).SetCellValue(strReportName[0]);
                                sheet.GetRow(1).Height = 450;
                                sheet.GetRow(1).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, true, 16);
                                sheet.GetRow(2).GetCell(0).SetCellValue("中华人民共和国企业所得税月（季）度预缴和年度纳税申报表（B类，2018年版）");
                                sheet.GetRow(2).Height = 650;
                                sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, true, 16);

                                // With a record, the ID and name still come from App.SelectedQYXX
                                // while the period comes from SSSQQ and SSSQZ. SBRQ is not shown
                                // on this sheet.
                                if (_curEntity == null)
                                {
                                    if (hasStatus)
                                    {
                                        sheet.GetRow(3).GetCell(0).SetCellValue("税款所属期间：" +  Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日")
                                                                                         + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日"));
                                        sheet.GetRow(4).GetCell(0).SetCellValue("纳税人识别号（统一社会信用代码）："+App.SelectedQYXX.QYSH);
                                        sheet.GetRow(5).GetCell(0).SetCellValue("纳税人名称："+App.SelectedQYXX.QYMC);
                                    }
                                    else
                                    {
                                        // With no status entry, the period is shown as today to
                                        // today and the ID and name are left blank.
                                        sheet.GetRow(3).GetCell(0).SetCellValue("税款所属期间：" + Common.GetServerDataTime().ToString("yyyy年MM月dd日") + "至" + Common.GetServerDataTime().ToString("yyyy年MM月dd日"));
                                        sheet.GetRow(4).GetCell(0).SetCellValue("纳税人识别号（统一社会信用代码）：");
                                        sheet.GetRow(5).GetCell(0).SetCellValue("纳税人名称：");
                                    }
                                }
                                else
                                {

                                    sheet.GetRow(3).GetCell(0).SetCellValue("税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日"));
                                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人识别号（统一社会信用代码）："+App.SelectedQYXX.QYSH);
                                    sheet.GetRow(5).GetCell(0).SetCellValue("纳税人名称："+App.SelectedQYXX.QYMC);
                                }
                            
                                // The unit label and the styles for rows 3 to 5 are written in
                                // every case, after the source-specific values.
                                sheet.GetRow(5).GetCell(6).SetCellValue("金额单位：元至角分");
                                sheet.GetRow(3).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, false, 11);
                                sheet.GetRow(4).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 11);
                                sheet.GetRow(5).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 11);
                                sheet.GetRow(5).GetCell(6).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 11);
                                break;
                            default:
                                break;
                        }
                        #endregion
                        break;
                    case "BDA0611033":
                        switch (ReportName)
                        {
                            // Same structure as B100000, with a different fixed title, the
                            // argument 18 for the title row, and the unit label at row 5 column 4
                            // instead of column 6.
                            case "A200000":
                                sheet.GetRow(0).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, true, 16);
                                sheet.GetRow(1).GetCell(0).SetCellValue(strReportName[0]);
                                sheet.GetRow(1).Height = 450;
                                sheet.GetRow(1).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, true, 16);
                                sheet.GetRow(2).GetCell(0).SetCellValue("中华人民共和国企业所得税月（季）度预缴纳税申报表（A类）");
                                sheet.GetRow(2).Height = 650;
                                sheet.GetRow(2).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, true, 18);
                                
                                // The source choice matches the B100000 sheet. A status entry
                                // gives the period plus ID and name. No entry gives the server
                                // date at both ends and blank labels. A record gives SSSQQ and
                                // SSSQZ with the selected taxpayer's ID and name.
                                if (_curEntity == null)
                                {
                                    if (hasStatus)
                                    {
                                        sheet.GetRow(3).GetCell(0).SetCellValue("税款所属期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日")
                                                                                         + "至" +  Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日"));
                                        sheet.GetRow(4).GetCell(0).SetCellValue("纳税人识别号（统一社会信用代码）："+App.SelectedQYXX.QYSH);
                                        sheet.GetRow(5).GetCell(0).SetCellValue("纳税人名称："+App.SelectedQYXX.QYMC);
                                    }
                                    else
                                    {
                                        sheet.GetRow(3).GetCell(0).SetCellValue("税款所属期间：" +Common.GetServerDataTime().ToString("yyyy年MM月dd日") + "至" +Common.GetServerDataTime().ToString("yyyy年MM月dd日"));
                                        sheet.GetRow(4).GetCell(0).SetCellValue("纳税人识别号（统一社会信用代码）：");
                                        sheet.GetRow(5).GetCell(0).SetCellValue("纳税人名称：");
                                    }
                                }
                                else
                                {

                                    sheet.GetRow(3).GetCell(0).SetCellValue("税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日"));
                                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人识别号（统一社会信用代码）："+App.SelectedQYXX.QYSH);
                                    sheet.GetRow(5).GetCell(0).SetCellValue("纳税人名称："+App.SelectedQYXX.QYMC);
                                }
                                
                                sheet.GetRow(5).GetCell(4).SetCellValue("金额单位:人民币元(列至角分)");
                                sheet.GetRow(3).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, false, false, 11);
                                sheet.GetRow(4).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 11);
                                sheet.GetRow(5).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 11);
                                sheet.GetRow(5).GetCell(4).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 11);
                                break;
                            default:
                                break;
                        }
                        break;
                    // Any other form code writes nothing beyond the status and title stages.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Whatever the header writing raised goes back to the caller. The method returns
                // normally only if every touched row and cell existed and every date parsed.
                throw ex;
            }
            
        }


    }
}
