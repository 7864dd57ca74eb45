/*
 * Builds one tax-filing XML document, as a string, from the report grids of a single filing type
 * for the currently selected taxpayer. The nested dictionary is scanned first, and each grid whose
 * template key matches one of seven fixed keys is kept as a row list. Those lists are then written
 * out in a fixed order: a balance-sheet section, an optional monthly and an optional annual
 * income/expense section, and one combined section that merges four lists. Each section repeats
 * the same taxpayer and period header. The period comes from the shared `App` status table, looked
 * up by the selected taxpayer's number and `PZZLDM`. Every comma in the finished text is removed
 * before it is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Runtime.Serialization.Json;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;



namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSubmitClass
    {

        /// <summary>
        /// Returns the complete XML text for the reports in `dicReports`; `PZZLDM` is used only as
        /// the second key into `App.EnterpriseReportStatusList`. Any exception raised while
        /// building is rethrown from the catch block, so a partial document is never returned.
        /// </summary>
        private static string JoinXmlInXZDW(string PZZLDM, Dictionary<string, Dictionary<Object, Object>> dicReports)
        {
            // All seven lists start as null. A list stays null unless a grid with its template key
            // appears in `dicReports`. The balance-sheet list and the four lists of the combined
            // section are iterated without a null check, so they must be supplied; only
            // `YYSRANDCOST` and `CWCBBK` are optional.
            List<SB_MBBEntity> ZCFZBAssets = null;
            List<SB_MBBEntity> ZCFZBDebt = null;
            List<SB_MBBEntity> YYSRANDCOST = null;
            List<SB_MBBEntity> CWCBBK = null;
            List<SB_MBBEntity> CWCBBKCW = null;
            List<SB_MBBEntity> CWCBBKDIANDI = null;
            List<SB_MBBEntity> CWCBBKHJC = null;
            StringBuilder entireXml = new System.Text.StringBuilder();


            try
            {
                // The outer key of `dicReports` is not read here. Only the inner pairs matter,
                // each holding a report template as its key and its grid as its value.
                foreach (KeyValuePair<string, Dictionary<Object, Object>> report in dicReports)
                {
                    foreach (KeyValuePair<Object, Object> item in report.Value)
                    {
                        // `rep.ZJ` identifies the template, and `gridInfo.DataSource` holds the
                        // rows typed into it. The grid list is captured by reference, so no rows
                        // are copied.
                        SB_BBMBEntity rep = item.Key as SB_BBMBEntity;
                        ReportDataGrid<SB_MBBEntity> gridInfo = item.Value as ReportDataGrid<SB_MBBEntity>;
                        // Each fixed key is routed to exactly one list. If the same key occurs
                        // more than once across the inner dictionaries, the entry enumerated last
                        // overwrites the earlier one.
                        switch (rep.ZJ)
                        {
                            case "d37c238dcd104f87875b116e0966f9f9":
                                ZCFZBAssets = gridInfo.DataSource;
                                break;
                            case "ea99bad97aeb4cc086c36942da7d52ad":
                                YYSRANDCOST = gridInfo.DataSource;
                                break;
                            case "37ed29c137d14003a5fcc688b36678c7":
                                CWCBBK = gridInfo.DataSource;
                                break;
                            case "24d2ea1e0058463694d9bc5d2c92c539":
                                ZCFZBDebt = gridInfo.DataSource;
                                break;
                            case "27f20d184e7b410c981b8bf71894a5ee":
                                CWCBBKCW = gridInfo.DataSource;
                                break;
                            case "9f51df6c15c64fbdbf6a5c9b395785f8":
                                CWCBBKDIANDI = gridInfo.DataSource;
                                break;
                            case "8469a2c0b4134d058c9085fd8bfb3430":
                                CWCBBKHJC = gridInfo.DataSource;
                                break;
                            // Grids whose key matches none of the seven cases are ignored and
                            // contribute nothing to the XML.
                            default:
                                break;
                        }
                    }
                }
                // `submitXml` collects the raw document. `entireXml` receives it only after all
                // sections are written and the commas are stripped.
                StringBuilder submitXml = new StringBuilder();
                JointSubmitXMLHeadAndEndEntity jsxhae = new JointSubmitXMLHeadAndEndEntity();
                // Two-level lookup: first by the selected taxpayer's number `QYSH`, then by the
                // filing type `PZZLDM`. The resulting entity supplies the filing period used in
                // every section header.
                Mibeto.KJPT.ClientEntity.EnterpriseReportStatusEntity ewsEntity = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM];
                // `SBSSQQ` becomes the period start and `SBSSQZ` the period end. Both are
                // formatted later as `yyyy-MM-dd`, so any time part is dropped.
                DateTime beginDate = Convert.ToDateTime(ewsEntity.SBSSQQ);
                DateTime endDate = Convert.ToDateTime(ewsEntity.SBSSQZ);
                int count = 1; //每个分组序号

                //行政单位会计制度资产负债表
                submitXml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                // The root element declares the default namespace and the schema location. Every
                // element appended after it, up to the closing `taxML`, therefore falls in that
                // namespace.
                submitXml.Append("<taxML xsi:type=\"SBXzdwkjzdcwbbywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/TaxMLbw_xzdwkjzdcwbbywbw_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                submitXml.Append("<zcfzbVO>" + Environment.NewLine);
                submitXml.Append("<nsrxxForm>" + Environment.NewLine);
                // The taxpayer number is inserted as it is; the name is XML-escaped.
                submitXml.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                submitXml.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // The report date `bsrq` is set to the period end rather than to the current date.
                // For a period from 2024-01-01 to 2024-03-31 it reads 2024-03-31.
                submitXml.Append("<bsrq>" + endDate.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                submitXml.Append("<skssqq>" + beginDate.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                submitXml.Append("<skssqz>" + endDate.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                // `bbssq` takes the period start, unlike `bsrq` above, which takes the period end.
                submitXml.Append("<bbssq>" + beginDate.ToString("yyyy-MM-dd") + "</bbssq>" + Environment.NewLine);
                submitXml.Append("</nsrxxForm>" + Environment.NewLine);
                submitXml.Append("<xzdwkjzdzcfzbGrid>" + Environment.NewLine);
                // `count` is the running `ewbhxh` value shared by both balance-sheet passes. The
                // second pass continues from wherever the first one stopped.
                count = 1;

                // Each balance-sheet row holds two side-by-side halves. This first pass writes the
                // left half (`L1`, `L3`, `L4`) as one line item per row.
                foreach (SB_MBBEntity item in ZCFZBAssets)
                {
                    // `L2` acts only as a presence marker: it is tested but never written. The
                    // `count < 24` limit caps this pass at 23 items, numbered 1 to 23, and any
                    // further marked rows are dropped.
                    if (count < 24 && !String.IsNullOrEmpty(item.L2))//资产负债表
                    {
                        submitXml.Append("\t\t<xzdwkjzdzcfzbGridlb>" + System.Environment.NewLine);
                        submitXml.Append("\t\t\t<ewbhxh>" + count + "</ewbhxh>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<qmye>" + item.L3 + "</qmye>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<ncye>" + item.L4 + "</ncye>" + Environment.NewLine);
                        submitXml.Append("\t\t</xzdwkjzdzcfzbGridlb>" + System.Environment.NewLine);
                        count++;
                    }
                }
                // The second pass walks the same list again to write the right half (`L5`, `L7`,
                // `L8`). Because of this, every left-half item precedes every right-half item in
                // the output.
                foreach (SB_MBBEntity item in ZCFZBAssets)
                {
                    // `L6` is the marker for the right half. The `count < 43` limit means
                    // numbering stops at 42. Example: if the first pass wrote 20 items, this pass
                    // starts at 21 and can add up to 22 items.
                    if (count < 43 && !String.IsNullOrEmpty(item.L6))//资产负债表
                    {
                        submitXml.Append("\t\t<xzdwkjzdzcfzbGridlb>" + System.Environment.NewLine);
                        submitXml.Append("\t\t\t<ewbhxh>" + count + "</ewbhxh>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<xmmc>" + item.L5 + "</xmmc>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<qmye>" + item.L7 + "</qmye>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<ncye>" + item.L8 + "</ncye>" + Environment.NewLine);
                        submitXml.Append("\t\t</xzdwkjzdzcfzbGridlb>" + System.Environment.NewLine);
                        count++;
                    }
                }
                // Closes the grid and the balance-sheet section, which are always emitted, even
                // when both passes wrote no items.
                submitXml.Append("</xzdwkjzdzcfzbGrid>" + Environment.NewLine);
                submitXml.Append("</zcfzbVO>" + Environment.NewLine);



                //行政单位会计制度收入支出表 月报
                if (YYSRANDCOST != null) {
                    // The monthly income/expense section is written only when its grid was
                    // supplied. When `YYSRANDCOST` is null, the whole block, including its header,
                    // is absent.
                    submitXml.Append("<srzcbybVO>" + Environment.NewLine);
                    submitXml.Append("<nsrxxForm>" + Environment.NewLine);
                    submitXml.Append("\t<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    submitXml.Append("\t<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    submitXml.Append("\t<bsrq>" + endDate.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                    submitXml.Append("\t<skssqq>" + beginDate.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    submitXml.Append("\t<skssqz>" + endDate.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    submitXml.Append("\t<bbssq>" + beginDate.ToString("yyyy-MM-dd") + "</bbssq>" + Environment.NewLine);
                    submitXml.Append("</nsrxxForm>" + Environment.NewLine);
                    submitXml.Append("<xzdwkjzdsrzcbybGrid>" + Environment.NewLine);
                    // Numbering restarts at 1 for this section.
                    count = 1;
                    // Unlike the balance sheet, every row is written here, with no marker test and
                    // no cap.
                    foreach (SB_MBBEntity item in YYSRANDCOST)
                    {
                        submitXml.Append("\t\t<xzdwkjzdsrzcbybGridlb>" + System.Environment.NewLine);
                        submitXml.Append("\t\t\t<ewbhxh>" + count + "</ewbhxh>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<bys>" + item.L3 + "</bys>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<bnljs>" + item.L4 + "</bnljs>" + Environment.NewLine);
                        submitXml.Append("\t\t</xzdwkjzdsrzcbybGridlb>" + System.Environment.NewLine);
                        count++;
                    }
                    submitXml.Append("</xzdwkjzdsrzcbybGrid>" + Environment.NewLine);
                    submitXml.Append("</srzcbybVO>" + Environment.NewLine);
                }

                //行政单位会计制度收入支出表 年报
                if (CWCBBK != null) {
                    // The annual section follows the same optional pattern as the monthly one,
                    // reading `CWCBBK` and writing `L3` and `L4` as `sns` and `bns`.
                    submitXml.Append("<srzcbnbVO>" + Environment.NewLine);
                    submitXml.Append("<nsrxxForm>" + Environment.NewLine);
                    submitXml.Append("\t<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                    submitXml.Append("\t<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                    submitXml.Append("\t<bsrq>" + endDate.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                    submitXml.Append("\t<skssqq>" + beginDate.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                    submitXml.Append("\t<skssqz>" + endDate.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                    submitXml.Append("\t<bbssq>" + beginDate.ToString("yyyy-MM-dd") + "</bbssq>" + Environment.NewLine);
                    submitXml.Append("</nsrxxForm>" + Environment.NewLine);
                    submitXml.Append("<xzdwkjzdsrzcbnbGrid>" + Environment.NewLine);
                    count = 1;
                    // All rows are emitted in list order, numbered from 1.
                    foreach (SB_MBBEntity item in CWCBBK)
                    {
                        submitXml.Append("\t\t<xzdwkjzdsrzcbnbGridlb>" + System.Environment.NewLine);
                        submitXml.Append("\t\t\t<ewbhxh>" + count + "</ewbhxh>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<sns>" + item.L3 + "</sns>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<bns>" + item.L4 + "</bns>" + Environment.NewLine);
                        submitXml.Append("\t\t</xzdwkjzdsrzcbnbGridlb>" + System.Environment.NewLine);
                        count++;
                    }
                    submitXml.Append("</xzdwkjzdsrzcbnbGrid>" + Environment.NewLine);
                    submitXml.Append("</srzcbnbVO>" + Environment.NewLine);
                }

                //行政单位会计制度财政拨款收入支出表
                submitXml.Append("<czbksrzcbVO>" + Environment.NewLine);
                // The combined section is always written. Its single grid concatenates four lists
                // in a fixed order.
                submitXml.Append("\t<nsrxxForm>" + Environment.NewLine);
                submitXml.Append("\t<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                submitXml.Append("\t<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                submitXml.Append("\t<bsrq>" + endDate.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                submitXml.Append("\t<skssqq>" + beginDate.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                submitXml.Append("\t<skssqz>" + endDate.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                submitXml.Append("\t<bbssq>" + beginDate.ToString("yyyy-MM-dd") + "</bbssq>" + Environment.NewLine);
                submitXml.Append("\t</nsrxxForm>" + Environment.NewLine);
                submitXml.Append("\t<xzdwkjzdczbksrzcbGrid>" + Environment.NewLine);
                // `count` is reset once here and then runs on through all four lists. Example: 5
                // rows, then 3 kept rows, then 2 rows gives `ewbhxh` 1–5, 6–8 and 9–10.
                count = 1;
                // `ZCFZBDebt` feeds this section rather than the balance sheet, and every one of
                // its rows is written.
                foreach (SB_MBBEntity item in ZCFZBDebt)
                {
                    submitXml.Append("\t\t<xzdwkjzdczbksrzcbGridlb>" + System.Environment.NewLine);
                    submitXml.Append("\t\t\t<ewbhxh>" + count + "</ewbhxh>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<ncczbjz>" + item.L2 + "</ncczbjz>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<ncczbjy>" + item.L3 + "</ncczbjy>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<tzncczbkjzjy>" + item.L4 + "</tzncczbkjzjy>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<gjdrhsj>" + item.L5 + "</gjdrhsj>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<dwnbtjhjz>" + item.L6 + "</dwnbtjhjz>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<dwnbtjjy>" + item.L7 + "</dwnbtjjy>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<bnczbksr>" + item.L8 + "</bnczbksr>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<bnczbkzc>" + item.L9 + "</bnczbkzc>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<nmczbkjz>" + item.L10 + "</nmczbkjz>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<nmczbkjy>" + item.L11 + "</nmczbkjy>" + Environment.NewLine);
                    // `sxh` records which of the four source lists a row came from, using 0, 1, 2
                    // and 3 in concatenation order. The source therefore survives even though
                    // `ewbhxh` runs straight across all four lists.
                    submitXml.Append("\t\t\t<sxh>0</sxh>" + Environment.NewLine);
                    submitXml.Append("\t\t</xzdwkjzdczbksrzcbGridlb>" + System.Environment.NewLine);
                    count++;
                }
                foreach (SB_MBBEntity item in CWCBBKCW)
                {
                    // Rows marked `Delete` in `CWCBBKCW` are skipped and do not advance `count`,
                    // so the numbering stays gapless.
                    if (item.BES != BaseEntity.BaseEntityState.Delete)
                    {
                        submitXml.Append("\t\t<xzdwkjzdczbksrzcbGridlb>" + System.Environment.NewLine);
                        submitXml.Append("\t\t\t<ewbhxh>" + count + "</ewbhxh>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<ncczbjz>" + item.L2 + "</ncczbjz>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<ncczbjy>" + item.L3 + "</ncczbjy>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<tzncczbkjzjy>" + item.L4 + "</tzncczbkjzjy>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<gjdrhsj>" + item.L5 + "</gjdrhsj>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<dwnbtjhjz>" + item.L6 + "</dwnbtjhjz>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<dwnbtjjy>" + item.L7 + "</dwnbtjjy>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<bnczbksr>" + item.L8 + "</bnczbksr>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<bnczbkzc>" + item.L9 + "</bnczbkzc>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<nmczbkjz>" + item.L10 + "</nmczbkjz>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<nmczbkjy>" + item.L11 + "</nmczbkjy>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<sxh>1</sxh>" + Environment.NewLine);
                        submitXml.Append("\t\t</xzdwkjzdczbksrzcbGridlb>" + System.Environment.NewLine);
                        count++;
                    }
                }
                // Every row of `CWCBBKDIANDI` is written, with no `Delete` filter.
                foreach (SB_MBBEntity item in CWCBBKDIANDI)
                {
                    submitXml.Append("\t\t<xzdwkjzdczbksrzcbGridlb>" + System.Environment.NewLine);
                    submitXml.Append("\t\t\t<ewbhxh>" + count + "</ewbhxh>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<ncczbjz>" + item.L2 + "</ncczbjz>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<ncczbjy>" + item.L3 + "</ncczbjy>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<tzncczbkjzjy>" + item.L4 + "</tzncczbkjzjy>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<gjdrhsj>" + item.L5 + "</gjdrhsj>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<dwnbtjhjz>" + item.L6 + "</dwnbtjhjz>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<dwnbtjjy>" + item.L7 + "</dwnbtjjy>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<bnczbksr>" + item.L8 + "</bnczbksr>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<bnczbkzc>" + item.L9 + "</bnczbkzc>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<nmczbkjz>" + item.L10 + "</nmczbkjz>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<nmczbkjy>" + item.L11 + "</nmczbkjy>" + Environment.NewLine);
                    submitXml.Append("\t\t\t<sxh>2</sxh>" + Environment.NewLine);
                    submitXml.Append("\t\t</xzdwkjzdczbksrzcbGridlb>" + System.Environment.NewLine);
                    count++;
                }
                foreach (SB_MBBEntity item in CWCBBKHJC)
                {
                    // As with `CWCBBKCW`, rows of `CWCBBKHJC` marked `Delete` are left out and do
                    // not consume a sequence number.
                    if (item.BES != BaseEntity.BaseEntityState.Delete)
                    {
                        submitXml.Append("\t\t<xzdwkjzdczbksrzcbGridlb>" + System.Environment.NewLine);
                        submitXml.Append("\t\t\t<ewbhxh>" + count + "</ewbhxh>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<ncczbjz>" + item.L2 + "</ncczbjz>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<ncczbjy>" + item.L3 + "</ncczbjy>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<tzncczbkjzjy>" + item.L4 + "</tzncczbkjzjy>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<gjdrhsj>" + item.L5 + "</gjdrhsj>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<dwnbtjhjz>" + item.L6 + "</dwnbtjhjz>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<dwnbtjjy>" + item.L7 + "</dwnbtjjy>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<bnczbksr>" + item.L8 + "</bnczbksr>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<bnczbkzc>" + item.L9 + "</bnczbkzc>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<nmczbkjz>" + item.L10 + "</nmczbkjz>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<nmczbkjy>" + item.L11 + "</nmczbkjy>" + Environment.NewLine);
                        submitXml.Append("\t\t\t<sxh>3</sxh>" + Environment.NewLine);
                        submitXml.Append("\t\t</xzdwkjzdczbksrzcbGridlb>" + System.Environment.NewLine);
                        count++;
                    }
                }//                     (hjc)所需上报的财务报表全部结束

                // Closes the combined grid and its section after all four lists have been written.
                submitXml.Append("\t</xzdwkjzdczbksrzcbGrid>" + Environment.NewLine);
                submitXml.Append("</czbksrzcbVO>" + Environment.NewLine);


                // Closes the root element opened at the top, completing the document.
                submitXml.Append("</taxML>" + Environment.NewLine);

                
                // Every comma in the whole text is removed, including commas in amounts, item
                // names and the taxpayer name. For example, `1,234.56` becomes `1234.56`.
                entireXml.Append(submitXml.ToString().Replace(",", ""));
            }
            catch (Exception ex)
            {
                // Rethrows whatever was caught, so the caller sees the failure instead of an empty
                // or partial string.
                throw ex;
            }

            // Returns the comma-free document that was appended at the end of the try block.
            return entireXml.ToString();

        }
    }
}
