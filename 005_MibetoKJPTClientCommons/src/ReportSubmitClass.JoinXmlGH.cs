/*
 * Builds the joint-filing taxML document for one report set and returns it as a single string. The
 * method first scans the supplied reports and picks out the grids it needs by their ZJ key. It
 * then reads the selected enterprise and its filing period from App state. Finally it appends the
 * XML section by section in a fixed order: the header form, then the 资产负债, 收支余, 业务收支明细, 财政补助 and
 * 净资产变动 blocks. Text names are escaped, amounts are written as they stand, and every comma in the
 * finished text is removed before it is returned.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using CSharpDevelopmentTool;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Xml.Serialization;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity.GeneralEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSubmitClass
    {
        #region Private Methods

        /// <summary>
        /// 获取联合申报Xml字符串
        /// </summary>
        /// <param name="PZZLDM"></param>
        /// <param name="dicReports"></param>
        /// <returns></returns>
        static string JoinXmlInGH(string PZZLDM, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {
                // These slots are filled only by the scan below. The writing steps later iterate
                // all six without null checks, so dicReports must contain a report for each of the
                // six ZJ keys that assign one.
                ReportDataGrid<SB_MBBEntity> zcfzDataGrid = null;
                ReportDataGrid<SB_MBBEntity> srzcDataGrid = null;
                ReportDataGrid<SB_MBBEntity> ywszmxDataGrid = null;
                ReportDataGrid<SB_MBBEntity> jzczbdbDataGrid = null;
                List<SB_MBBEntity> listMBBzmqk = null;
                List<SB_MBBEntity> listMBBdwtdqk = null;

                // Only the inner pairs are read, never the outer key. Each inner key is the
                // template entity whose ZJ selects a slot, and each inner value is its grid. If
                // two reports share a ZJ, the one enumerated later replaces the earlier.
                foreach (var item in dicReports)
                {
                    foreach (var report in item.Value)
                    {
                        // Each inner key must be an SB_BBMBEntity, because the as-cast yields null
                        // otherwise and reading ZJ then throws.
                        var zbEntity = report.Key as SB_BBMBEntity;
                        var dataGrid = report.Value as ReportDataGrid<SB_MBBEntity>;
                        switch (zbEntity.ZJ)
                        {
                            case "ad00446c48044a13a074040faaf7c277":
                                ywszmxDataGrid = dataGrid;
                                break;
                            case "aca8f5d0c15b4dd49a6b399c138aef4f":
                                zcfzDataGrid = dataGrid;
                                break;
                            case "bad1445cfee840cebe56c3ff955e4880":
                                srzcDataGrid = dataGrid;
                                break;
                            case "7c97193ea2c24988ae416d369f717f3d":
                                jzczbdbDataGrid = dataGrid;
                                break;
                            // Keys that only break, like the default branch, are accepted but add
                            // nothing to the XML.
                            case "493da494f0e345eca5a967761bd19df3": //员工人数统计
                                break;
                            case "2af70fb752f14d02af4662f860ab6e4e": //财政补助情况表
                                // Rows whose BES is Deleted are dropped here, so a row removed in
                                // the grid does not reach the 财政补助 block. The four grids assigned
                                // above are written with every row of their DataSource.
                                listMBBzmqk = dataGrid.DataSource.Where((SB_MBBEntity p) => p.BES != Mibeto.KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Deleted).ToList();
                                break;
                            case "95f6ad7500cf40bcaed059f08586a5a8":
                                break;
                            case "befa623338674461842e7e54504ce039":
                                // This list is filtered the same way and later appended after
                                // listMBBzmqk inside the same 财政补助 block.
                                listMBBdwtdqk = dataGrid.DataSource.Where((SB_MBBEntity p) => p.BES != Mibeto.KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Deleted).ToList();
                                break;
                            case "75ffc5476c5d46ceb0a8929b2998d4b1":
                                break;
                            case "18c10dfa35a044cf8029742ed0548b31": //三、增减变动及分配情况表
                                break;
                            default:
                                break;
                        }
                    }
                }

                // sbSBB is never appended to in this method. The whole document is built in
                // sbSubmit.
                StringBuilder sbSubmit = new StringBuilder();
                StringBuilder sbSBB = new StringBuilder();
                JointSubmitXMLHeadAndEndEntity entHeadAndEndEntity = new JointSubmitXMLHeadAndEndEntity();

                // Both dates come from the status entry keyed by the selected enterprise's QYSH
                // and then by PZZLDM. SBSSQQ feeds skssqq and bbssq, and SBSSQZ (dtmSBRQ) feeds
                // bsrq and skssqz. Convert.ToDateTime throws if either text is not a date, and the
                // catch below passes that on.
                DateTime dtmSBSZ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
                DateTime dtmSBRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);

                // The namespace and schema attributes on taxML apply to every element appended
                // after it, up to the closing tag at the end.
                sbSubmit.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                sbSubmit.Append("<taxML xsi:type=\"Jcylwsjgkjzdywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/TaxMLbw_jcylwsjgcwbbywbw_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                sbSubmit.Append("<jcylzcfzbVO>" + Environment.NewLine);
                sbSubmit.Append("<nsrxxForm>" + Environment.NewLine);
                // QYSH is written raw, while QYMC on the next line goes through
                // SecurityElement.Escape, so characters such as & or < in the name become
                // entities.
                sbSubmit.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);	//纳税人识别号
                sbSubmit.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);	    //纳税人名称	
                // All four dates use the yyyy-MM-dd pattern with a four-digit year. bsrq is
                // written from the period end value, not from the current clock.
                sbSubmit.Append("<bsrq>" + dtmSBRQ.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);  //报送日期
                sbSubmit.Append("<skssqq>" + dtmSBSZ.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine); //税款所属期起
                sbSubmit.Append("<skssqz>" + dtmSBRQ.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);	//税款所属起止
                sbSubmit.Append("<bbssq>" + dtmSBSZ.ToString("yyyy-MM-dd") + "</bbssq>" + Environment.NewLine); //报表所属期
                sbSubmit.Append("</nsrxxForm>" + Environment.NewLine);

                //资产负债
                sbSubmit.Append("<jcylzcfzbGrid>" + Environment.NewLine);
                // Each grid row carries two items side by side: L1–L4 on the left with its code in
                // L2, and L5–L8 on the right with its code in L6. This first pass writes only the
                // left items. For rows (A|B) and (C|D), the output order is A, C, B, D. A half
                // whose code is empty is skipped.
                foreach (var item in zcfzDataGrid.DataSource)
                {
                    if (!string.IsNullOrEmpty(item.L2)) //左右两列分开写在xml中
                    {
                        sbSubmit.Append("<jcylzcfzbGridlb>" + Environment.NewLine);
                        sbSubmit.Append("<ewbhxh>" + item.L2 + "</ewbhxh>" + Environment.NewLine);
                        sbSubmit.Append("<xmmc>" + System.Security.SecurityElement.Escape(item.L1) + "</xmmc>" + Environment.NewLine);
                        sbSubmit.Append("<qmye>" + item.L3 + "</qmye>" + Environment.NewLine);
                        sbSubmit.Append("<ncye>" + item.L4 + "</ncye>" + Environment.NewLine);
                        sbSubmit.Append("</jcylzcfzbGridlb>" + Environment.NewLine);
                    }
                }
                // The second pass writes the right halves, so all right items follow all left
                // items instead of interleaving with them.
                foreach (var item in zcfzDataGrid.DataSource)
                {
                    if (!string.IsNullOrEmpty(item.L6)) //左右两列分开写在xml中
                    {
                        sbSubmit.Append("<jcylzcfzbGridlb>" + Environment.NewLine);
                        sbSubmit.Append("<ewbhxh>" + item.L6 + "</ewbhxh>" + Environment.NewLine);
                        sbSubmit.Append("<xmmc>" + System.Security.SecurityElement.Escape(item.L5) + "</xmmc>" + Environment.NewLine);
                        sbSubmit.Append("<qmye>" + item.L7 + "</qmye>" + Environment.NewLine);
                        sbSubmit.Append("<ncye>" + item.L8 + "</ncye>" + Environment.NewLine);
                        sbSubmit.Append("</jcylzcfzbGridlb>" + Environment.NewLine);
                    }
                }
                sbSubmit.Append("</jcylzcfzbGrid>" + Environment.NewLine);
                sbSubmit.Append("</jcylzcfzbVO>" + Environment.NewLine);

                //收支余情况
                sbSubmit.Append("<jcylsrzczbVO>" + Environment.NewLine);
                sbSubmit.Append("<jcylsrzczbGrid>" + Environment.NewLine);
                // Here every row is written with no check on L2, so a blank row still produces an
                // element with empty values.
                foreach (var item in srzcDataGrid.DataSource)
                {
                    sbSubmit.Append("<jcylsrzczbGridlb>" + Environment.NewLine);
                    sbSubmit.Append("<ewbhxh>" + item.L2 + "</ewbhxh>" + Environment.NewLine);
                    sbSubmit.Append("<xmmc>" + System.Security.SecurityElement.Escape(item.L1) + "</xmmc>" + Environment.NewLine);
                    sbSubmit.Append("<bys>" + item.L3 + "</bys>" + Environment.NewLine);
                    sbSubmit.Append("<bnljs>" + item.L4 + "</bnljs>" + Environment.NewLine);
                    sbSubmit.Append("</jcylsrzczbGridlb>" + Environment.NewLine);
                }
                sbSubmit.Append("</jcylsrzczbGrid>" + Environment.NewLine);
                sbSubmit.Append("</jcylsrzczbVO>" + Environment.NewLine);

                //业务收支明细
                sbSubmit.Append("<jcylywszmxbVO>" + Environment.NewLine);
                sbSubmit.Append("<jcylywszmxbGrid>" + Environment.NewLine);
                // Same two-pass layout as the 资产负债 grid: left items (code in L2) are written
                // first, then right items (code in L6), and a half with an empty code is skipped.
                foreach (var item in ywszmxDataGrid.DataSource)
                {
                    if (!string.IsNullOrEmpty(item.L2)) //左右两列分开写在xml中
                    {
                        sbSubmit.Append("<jcylywszmxbGridlb>" + Environment.NewLine);
                        sbSubmit.Append("<ewbhxh>" + item.L2 + "</ewbhxh>" + Environment.NewLine);
                        sbSubmit.Append("<xmmc>" + System.Security.SecurityElement.Escape(item.L1) + "</xmmc>" + Environment.NewLine);
                        sbSubmit.Append("<bys>" + item.L3 + "</bys>" + Environment.NewLine);
                        sbSubmit.Append("<bnljs>" + item.L4 + "</bnljs>" + Environment.NewLine);
                        sbSubmit.Append("</jcylywszmxbGridlb>" + Environment.NewLine);
                    }
                }
                foreach (var item in ywszmxDataGrid.DataSource)
                {
                    if (!string.IsNullOrEmpty(item.L6)) //左右两列分开写在xml中
                    {
                        sbSubmit.Append("<jcylywszmxbGridlb>" + Environment.NewLine);
                        sbSubmit.Append("<ewbhxh>" + item.L6 + "</ewbhxh>" + Environment.NewLine);
                        sbSubmit.Append("<xmmc>" + System.Security.SecurityElement.Escape(item.L5) + "</xmmc>" + Environment.NewLine);
                        sbSubmit.Append("<bys>" + item.L7 + "</bys>" + Environment.NewLine);
                        sbSubmit.Append("<bnljs>" + item.L8 + "</bnljs>" + Environment.NewLine);
                        sbSubmit.Append("</jcylywszmxbGridlb>" + Environment.NewLine);
                    }
                }
                sbSubmit.Append("</jcylywszmxbGrid>" + Environment.NewLine);
                sbSubmit.Append("</jcylywszmxbVO>" + Environment.NewLine);

                //财政补助收支情况表(/jcylczbzszmxbGridlb)
                sbSubmit.Append("<jcylczbzszmxbVO>" + Environment.NewLine);
                sbSubmit.Append("<jcylczbzszmxbGrid>" + Environment.NewLine);
                // Unlike the grids above, ewbhxh here is a running counter rather than a code
                // taken from the row. It keeps counting across both lists. For example, three rows
                // in listMBBzmqk get 1–3, and two rows in listMBBdwtdqk then get 4–5.
                int intEwbhxh = 1;
                foreach (var item in listMBBzmqk)
                {
                    sbSubmit.Append("<jcylczbzszmxbGridlb>" + Environment.NewLine);
                    sbSubmit.Append("<ewbhxh>" + intEwbhxh + "</ewbhxh>" + Environment.NewLine);
                    sbSubmit.Append("<xmmc>" + System.Security.SecurityElement.Escape(item.L1) + "</xmmc>" + Environment.NewLine);
                    // For this list, L3 goes into xmzcbzsrmc and xmzcmc stays empty. The next loop
                    // reverses this, putting its L3 into xmzcmc and leaving xmzcbzsrmc empty.
                    sbSubmit.Append("<bys>" + item.L4 + "</bys>" + Environment.NewLine);
                    sbSubmit.Append("<ljs>" + item.L5 + "</ljs>" + Environment.NewLine);
                    sbSubmit.Append("<yt>" + System.Security.SecurityElement.Escape(item.L2) + "</yt>" + Environment.NewLine);
                    sbSubmit.Append("<xmzcbzsrmc>" + System.Security.SecurityElement.Escape(item.L3) + "</xmzcbzsrmc>" + Environment.NewLine);
                    sbSubmit.Append("<xmzcmc></xmzcmc>" + Environment.NewLine);
                    sbSubmit.Append("</jcylczbzszmxbGridlb>" + Environment.NewLine);
                    intEwbhxh++;
                }
                // Rows of the second list get the same element shape and continue the numbering.
                // Only the column that receives L3 differs.
                foreach (var item in listMBBdwtdqk)
                {
                    sbSubmit.Append("<jcylczbzszmxbGridlb>" + Environment.NewLine);
                    sbSubmit.Append("<ewbhxh>" + intEwbhxh + "</ewbhxh>" + Environment.NewLine);
                    sbSubmit.Append("<xmmc>" + System.Security.SecurityElement.Escape(item.L1) + "</xmmc>" + Environment.NewLine);
                    sbSubmit.Append("<bys>" + item.L4 + "</bys>" + Environment.NewLine);
                    sbSubmit.Append("<ljs>" + item.L5 + "</ljs>" + Environment.NewLine);
                    sbSubmit.Append("<yt>" + System.Security.SecurityElement.Escape(item.L2) + "</yt>" + Environment.NewLine);
                    sbSubmit.Append("<xmzcbzsrmc></xmzcbzsrmc>" + Environment.NewLine);
                    sbSubmit.Append("<xmzcmc>" + System.Security.SecurityElement.Escape(item.L3) + "</xmzcmc>" + Environment.NewLine);
                    sbSubmit.Append("</jcylczbzszmxbGridlb>" + Environment.NewLine);
                    intEwbhxh++;
                }
                sbSubmit.Append("</jcylczbzszmxbGrid>" + Environment.NewLine);
                sbSubmit.Append("</jcylczbzszmxbVO>" + Environment.NewLine);

                //净资产变动表(jcyljzcbdbGridlb)
                sbSubmit.Append("<jcyljzcbdbVO>" + Environment.NewLine);
                sbSubmit.Append("<jcyljzcbdbGrid>" + Environment.NewLine);
                // Numbering restarts at 1 for this block, so ewbhxh is the row's position in
                // DataSource.
                intEwbhxh = 1;
                // Columns L1–L17 map in order onto the seventeen child elements. Only L1 is
                // escaped, and the other values are written as they stand.
                foreach (var item in jzczbdbDataGrid.DataSource)
                {
                    sbSubmit.Append("<jcyljzcbdbGridlb>" + Environment.NewLine);
                    sbSubmit.Append("<ewbhxh>" + intEwbhxh + "</ewbhxh>" + Environment.NewLine);
                    sbSubmit.Append("<xmmc>" + System.Security.SecurityElement.Escape(item.L1) + "</xmmc>" + Environment.NewLine);
                    sbSubmit.Append("<hj>" + item.L2 + "</hj>" + Environment.NewLine);
                    sbSubmit.Append("<gdjjxj>" + item.L3 + "</gdjjxj>" + Environment.NewLine);
                    sbSubmit.Append("<gdzczy>" + item.L4 + "</gdzczy>" + Environment.NewLine);
                    sbSubmit.Append("<zjgczy>" + item.L5 + "</zjgczy>" + Environment.NewLine);
                    sbSubmit.Append("<wxzczy>" + item.L6 + "</wxzczy>" + Environment.NewLine);
                    sbSubmit.Append("<syjj>" + item.L7 + "</syjj>" + Environment.NewLine);
                    sbSubmit.Append("<zyjjxj>" + item.L8 + "</zyjjxj>" + Environment.NewLine);
                    sbSubmit.Append("<ylfxjj>" + item.L9 + "</ylfxjj>" + Environment.NewLine);
                    sbSubmit.Append("<zgfljj>" + item.L10 + "</zgfljj>" + Environment.NewLine);
                    sbSubmit.Append("<jljj>" + item.L11 + "</jljj>" + Environment.NewLine);
                    sbSubmit.Append("<qtzyjj>" + item.L12 + "</qtzyjj>" + Environment.NewLine);
                    sbSubmit.Append("<wmbks>" + item.L13 + "</wmbks>" + Environment.NewLine);
                    sbSubmit.Append("<jbzcbzjz>" + item.L14 + "</jbzcbzjz>" + Environment.NewLine);
                    sbSubmit.Append("<xmzcbzjz>" + item.L15 + "</xmzcbzjz>" + Environment.NewLine);
                    sbSubmit.Append("<qtxdytjz>" + item.L16 + "</qtxdytjz>" + Environment.NewLine);
                    sbSubmit.Append("<lsm>" + item.L17 + "</lsm>" + Environment.NewLine);
                    sbSubmit.Append("</jcyljzcbdbGridlb>" + Environment.NewLine);
                    intEwbhxh++;
                }
                sbSubmit.Append("</jcyljzcbdbGrid>" + Environment.NewLine);
                sbSubmit.Append("</jcyljzcbdbVO>" + Environment.NewLine);

                // The root closes only after all five VO blocks, so the block order in the output
                // is fixed by the order of the code above.
                sbSubmit.Append("</taxML>");

                // The replace runs over the whole text, not just the amounts. A value such as
                // 1,234.56 becomes 1234.56, and any comma inside an escaped name is removed as
                // well.
                string source = sbSubmit.ToString().Replace(",", "");
                return source;
            }
            catch (Exception ex)
            {

                // Any exception from the scan, the date lookup or the writing loops is rethrown to
                // the caller. Nothing is returned or logged here.
                throw ex;
            }
        }

        #endregion
    }
}
