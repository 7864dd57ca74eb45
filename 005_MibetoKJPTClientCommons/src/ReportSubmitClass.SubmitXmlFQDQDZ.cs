/*
 * Builds, as one string, the request XML for the return whose body element is
 * fqdqdzcpcljjsb2015VO. It draws on two report grids and on the currently selected company. The
 * text is appended in a fixed element order: empty grid placeholders, then one detail record for
 * each kept row of the main grid, then a summary block read from the first row of the second grid,
 * then an acceptance block and a header. Every comma is stripped from the finished text before it
 * is returned.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表申报业务
    /// </summary>
    public static partial class ReportSubmitClass
    {
        #region 废弃电器电子产品处理基金申报表
        /// <summary>
        /// 生成废弃电器电子产品处理基金申报的提交XML
        /// </summary>
        public static string GetSubmitXML_FQDQDZ(string pzzldm, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime StartTime, DateTime EndTime)
        {
            // If a "主表" or "主表01" key is missing, or any cell read fails, the exception ends up
            // here and is thrown on to the caller, so no partial text is returned.
            try
            {
                StringBuilder sbxmltxt = new StringBuilder();

                // The XML is built as plain text in a fixed element order. Values are inserted as
                // they are, with no XML escaping, except the company name.
                sbxmltxt.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                // The root element carries the request type and the schema location in the tax
                // namespace, while bbh, xmlbh and xmlmc are written with fixed literal values.
                sbxmltxt.Append("<taxML xsi:type=\"HXZGSB01769Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\"");
                sbxmltxt.Append(" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01769_Request_V1.0.xsd\"");
                sbxmltxt.Append(" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                // The sbxxGrid, jmxxGrid and yjxxGrid blocks each hold a single entry whose uuid
                // element is left empty.
                sbxmltxt.Append("<sbxxGrid>" + Environment.NewLine);
                sbxmltxt.Append("<sbxxGridlb>" + Environment.NewLine);
                sbxmltxt.Append("<rdpzuuid></rdpzuuid>" + Environment.NewLine);
                sbxmltxt.Append("</sbxxGridlb>" + Environment.NewLine);
                sbxmltxt.Append("</sbxxGrid>" + Environment.NewLine);
                sbxmltxt.Append("<jmxxGrid>" + Environment.NewLine);
                sbxmltxt.Append("<jmxxGridlb>" + Environment.NewLine);
                sbxmltxt.Append("<yhpzuuid></yhpzuuid>" + Environment.NewLine);
                sbxmltxt.Append("</jmxxGridlb>" + Environment.NewLine);
                sbxmltxt.Append("</jmxxGrid>" + Environment.NewLine);
                sbxmltxt.Append("<yjxxGrid>" + Environment.NewLine);
                sbxmltxt.Append("<yjxxGridlb>" + Environment.NewLine);
                sbxmltxt.Append("<yjskuuid></yjskuuid>" + Environment.NewLine);
                sbxmltxt.Append("</yjxxGridlb>" + Environment.NewLine);
                sbxmltxt.Append("</yjxxGrid>" + Environment.NewLine);
                sbxmltxt.Append("<fqdqdzcpcljjsb2015VO>" + Environment.NewLine);

                sbxmltxt.Append("<fqdqdzcpcljjsbmxxxGrid>" + Environment.NewLine);

                // xh numbers only the records actually written, starting at 0, so it can fall
                // behind the row index i.
                int xh = 0;
                ReportDataGrid<SB_MBBEntity> mainGrid = dicReports["主表"];
                // If the main grid has no rows, or every row is deleted, the detail grid is
                // written empty and the summary and header blocks still follow.
                for (int i = 0; i < mainGrid.DataSource.Count(); i++)
                {
                    // Rows marked for deletion are skipped without advancing xh. For example, with
                    // row 1 of three deleted, rows 0 and 2 are written as xh 0 and 1.
                    if (mainGrid.DataSource[i].BES == BaseEntity.BaseEntityState.Delete) { continue; }
                    sbxmltxt.Append("<fqdqdzcpcljjsbmxxxGridlb>" + Environment.NewLine);
                    sbxmltxt.Append("<xh>" + xh + "</xh>" + Environment.NewLine);
                    // Product name and code come from the entity fields L1 and L30. The numeric
                    // fields below are read by column key and by the original row index i, not by
                    // xh.
                    sbxmltxt.Append("<yzjjcpmc>" + mainGrid.DataSource[i].L1 + "</yzjjcpmc>" + Environment.NewLine);
                    sbxmltxt.Append("<zspm_dm>" + mainGrid.DataSource[i].L30 + "</zspm_dm>" + Environment.NewLine);
                    sbxmltxt.Append("<zsbz_1>" + mainGrid.GetCellValue("2", i.ToString()) + "</zsbz_1>" + Environment.NewLine);
                    // Every detail record repeats the same amount, taken from column 4 of row 0 of
                    // 主表01, which is also the cell written to the summary block.
                    sbxmltxt.Append("<yyjje>" + dicReports["主表01"].GetCellValue("4", "0") + "</yyjje>" + Environment.NewLine);     //应预计金额
                    // Columns 3 to 12 of the row map one to one, in order, onto the quantity and
                    // amount elements that follow.
                    sbxmltxt.Append("<bqxssl>" + mainGrid.GetCellValue("3", i.ToString()) + "</bqxssl>" + Environment.NewLine);
                    sbxmltxt.Append("<yzxssl>" + mainGrid.GetCellValue("4", i.ToString()) + "</yzxssl>" + Environment.NewLine);
                    sbxmltxt.Append("<ckmzxssl>" + mainGrid.GetCellValue("5", i.ToString()) + "</ckmzxssl>" + Environment.NewLine);
                    sbxmltxt.Append("<bqyzje>" + mainGrid.GetCellValue("6", i.ToString()) + "</bqyzje>" + Environment.NewLine);
                    sbxmltxt.Append("<bqkkcsl>" + mainGrid.GetCellValue("7", i.ToString()) + "</bqkkcsl>" + Environment.NewLine);
                    sbxmltxt.Append("<jksl>" + mainGrid.GetCellValue("8", i.ToString()) + "</jksl>" + Environment.NewLine);
                    sbxmltxt.Append("<gngjsl>" + mainGrid.GetCellValue("9", i.ToString()) + "</gngjsl>" + Environment.NewLine);
                    sbxmltxt.Append("<wtjgshsl>" + mainGrid.GetCellValue("10", i.ToString()) + "</wtjgshsl>" + Environment.NewLine);
                    sbxmltxt.Append("<yzjjcpkdthsl>" + mainGrid.GetCellValue("11", i.ToString()) + "</yzjjcpkdthsl>" + Environment.NewLine);
                    sbxmltxt.Append("<bqkkcje>" + mainGrid.GetCellValue("12", i.ToString()) + "</bqkkcje>" + Environment.NewLine);
                    sbxmltxt.Append("</fqdqdzcpcljjsbmxxxGridlb>" + Environment.NewLine);
                    xh++;
                }
                sbxmltxt.Append("</fqdqdzcpcljjsbmxxxGrid>" + Environment.NewLine);

                sbxmltxt.Append("<fqdqdzcpcljjsbyjjejs>" + Environment.NewLine);
                // The summary reads columns 1 to 7 of row 0 of 主表01, in that order, independently
                // of how many detail rows were written.
                sbxmltxt.Append("<bqyzjehj>" + dicReports["主表01"].GetCellValue("1", "0") + "</bqyzjehj>" + Environment.NewLine);
                sbxmltxt.Append("<bqkkcjehj>" + dicReports["主表01"].GetCellValue("2", "0") + "</bqkkcjehj>" + Environment.NewLine);
                sbxmltxt.Append("<bqjzje>" + dicReports["主表01"].GetCellValue("3", "0") + "</bqjzje>" + Environment.NewLine);
                sbxmltxt.Append("<yyjje>" + dicReports["主表01"].GetCellValue("4", "0") + "</yyjje>" + Environment.NewLine);
                sbxmltxt.Append("<sqjzje>" + dicReports["主表01"].GetCellValue("5", "0") + "</sqjzje>" + Environment.NewLine);
                sbxmltxt.Append("<bqyjje>" + dicReports["主表01"].GetCellValue("6", "0") + "</bqyjje>" + Environment.NewLine);
                sbxmltxt.Append("<bqjzxqje>" + dicReports["主表01"].GetCellValue("7", "0") + "</bqjzxqje>" + Environment.NewLine);
                sbxmltxt.Append("</fqdqdzcpcljjsbyjjejs>" + Environment.NewLine);
                sbxmltxt.Append("<fqdqdzcpcljjsbslxx>" + Environment.NewLine);
                // Every acceptance field is sent empty except the acceptance date.
                sbxmltxt.Append("<jbr></jbr>" + Environment.NewLine);
                sbxmltxt.Append("<fddbr></fddbr>" + Environment.NewLine);
                sbxmltxt.Append("<lxdh></lxdh>" + Environment.NewLine);
                sbxmltxt.Append("<sfdlsb></sfdlsb>" + Environment.NewLine);
                sbxmltxt.Append("<dlrmc></dlrmc>" + Environment.NewLine);
                sbxmltxt.Append("<sqr></sqr>" + Environment.NewLine);
                sbxmltxt.Append("<dljbr></dljbr>" + Environment.NewLine);
                sbxmltxt.Append("<dljbrLxdh></dljbrLxdh>" + Environment.NewLine);
                sbxmltxt.Append("<slr></slr>" + Environment.NewLine);
                sbxmltxt.Append("<slswjg></slswjg>" + Environment.NewLine);
                // The acceptance date is the server time from Common.GetServerDataTime formatted
                // as yyyy-MM-dd, and the header's tbrq is filled the same way by a separate call.
                sbxmltxt.Append("<slrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</slrq>" + Environment.NewLine);
                sbxmltxt.Append("</fqdqdzcpcljjsbslxx>" + Environment.NewLine);

                sbxmltxt.Append("<sbbheadVO>" + Environment.NewLine);
                // The header reads the selected company's record from App.SelectedQYXX, so a
                // company must be selected before this method is called.
                sbxmltxt.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sbxmltxt.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sbxmltxt.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // The period start and end go through Common.ConvertToStringForJS rather than the
                // explicit yyyy-MM-dd format used for the two dates.
                sbxmltxt.Append("<skssqq>" + Common.ConvertToStringForJS(StartTime) + "</skssqq>" + Environment.NewLine);
                sbxmltxt.Append("<skssqz>" + Common.ConvertToStringForJS(EndTime) + "</skssqz>" + Environment.NewLine);
                sbxmltxt.Append("<tbrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</tbrq>" + Environment.NewLine);
                // Units are fixed for every return: amounts in yuan and quantities in 台.
                sbxmltxt.Append("<jedw>元</jedw>" + Environment.NewLine);
                sbxmltxt.Append("<sldw>台</sldw>" + Environment.NewLine);
                sbxmltxt.Append("</sbbheadVO>" + Environment.NewLine);

                sbxmltxt.Append("</fqdqdzcpcljjsb2015VO>" + Environment.NewLine);
                // QYBZZD_1 is written as djxh a second time, directly under the root and after the
                // body element closes.
                sbxmltxt.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sbxmltxt.Append("</taxML>" + Environment.NewLine);
                // Every comma in the whole text is removed, so a cell value of 1,234.50 becomes
                // 1234.50. Commas inside product names or the company name are removed as well.
                string xmltext = sbxmltxt.ToString().Replace(",", "");
                return xmltext;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }

}
