/*
 * Builds tax-filing XML as text by appending hand-written element strings to StringBuilder
 * instances, with values read from ReportDataGrid<SB_MBBEntity> grids looked up by fixed keys in a
 * dictionary. GetXFS_CPYCommon writes one XFS filing set in a fixed order: header, form fields,
 * main grid, two deduction grids, three processing grids, and finally the reduction detail from
 * JointSubmitXMLForXFSJMSBMX, all into the same builder. GetSubmitXML_SDSANB_TBBD writes a
 * complete document and embeds the string from GetSubmitXML_SDSANB_TBBD_MX inside its root.
 * Taxpayer fields come from App.SelectedQYXX, so a company must be selected first. Value
 * formatting and code lookups are delegated to Common helpers.
 */
using NPOI.HSSF.Record.Chart;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSubmitClass
    {
        /// <summary>
        /// Appends XML fragments to sbNew and returns that same builder, with no XML declaration or
        /// root element, so the caller supplies the surrounding document; the order of the appends
        /// is the order of elements in the output.
        /// </summary>
        private static StringBuilder GetXFS_CPYCommon(StringBuilder sbNew, Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime StartTime, DateTime EndTime)
        {
            try
            {
                #region GetXFS_CPYCommon
                // Each lookup uses the dictionary indexer, so a missing key throws
                // KeyNotFoundException before anything is appended; all six grids must be present,
                // including the reduction grid used only at the end.
                ReportDataGrid<SB_MBBEntity> Report1_3 = dicReports["消费税纳税申报表"];
                ReportDataGrid<SB_MBBEntity> BQZYKCPZ = dicReports["本期准予扣除税额计算表"];
                ReportDataGrid<SB_MBBEntity> BQCPYTX = dicReports["本期委托加工情况报告表"];
                ReportDataGrid<SB_MBBEntity> BQCPYTXMX = dicReports["本期委托加工情况报告表MX2"];
                ReportDataGrid<SB_MBBEntity> BQCPYTXMX2 = dicReports["本期委托加工情况报告表MX3"];
                ReportDataGrid<SB_MBBEntity> BQJMMXB = dicReports["本期减（免）税额明细表"];
                sbNew.Append("                     \t<xfssb4>                   " + Environment.NewLine);
                sbNew.Append("			<sbbhead>                              " + Environment.NewLine);
                // Taxpayer id and name come from the selected company; only the name is escaped,
                // so the id is sent exactly as stored.
                sbNew.Append("				<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>                  " + Environment.NewLine);
                sbNew.Append("				<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>                    " + Environment.NewLine);
                // Period bounds are formatted yyyy-MM-dd, e.g. 2018-01-01, and the filing date
                // uses Common.GetServerDataTime rather than the local clock.
                sbNew.Append("				<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>            " + Environment.NewLine);
                sbNew.Append("				<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>            " + Environment.NewLine);
                sbNew.Append("				<sbsxDm1>11</sbsxDm1>              " + Environment.NewLine);
                sbNew.Append("				<sbrq1>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</sbrq1>              " + Environment.NewLine);
                sbNew.Append("			</sbbhead>                             " + Environment.NewLine);
                sbNew.Append("			<sbsjxxForm4>                          " + Environment.NewLine);
                sbNew.Append("				<xfssbblxDm>04</xfssbblxDm>      " + Environment.NewLine);

                // Form fields read column L4 of fixed positions in the main grid, and the tags are
                // written in an order that differs from the row order (positions 12, 15, 16, 17,
                // 18, then 10, 8, 9, 11, 14, 13), so the grid must hold at least 19 rows in this
                // layout.
                sbNew.Append(Common.GetApplyRowForCommon(Report1_3.DataSource[12].L4, "qcwjse", true, true));
                sbNew.Append(Common.GetApplyRowForCommon(Report1_3.DataSource[15].L4, "bqjnqqynse", true, true));
                sbNew.Append(Common.GetApplyRowForCommon(Report1_3.DataSource[16].L4, "bqyjse", true, true));
                sbNew.Append(Common.GetApplyRowForCommon(Report1_3.DataSource[17].L4, "bqybtse", true, true));
                sbNew.Append(Common.GetApplyRowForCommon(Report1_3.DataSource[18].L4, "qmwjse", true, true));
               sbNew.Append(Common.GetApplyRowForCommon(Report1_3.DataSource[10].L4, "bqzykcse", true, true));
                sbNew.Append(Common.GetApplyRowForCommon(Report1_3.DataSource[8].L4, "bqjmse", true, true));
                sbNew.Append(Common.GetApplyRowForCommon(Report1_3.DataSource[9].L4, "qcldse", true, true));
                sbNew.Append(Common.GetApplyRowForCommon(Report1_3.DataSource[11].L4, "bqydkse", true, true));
                sbNew.Append(Common.GetApplyRowForCommon(Report1_3.DataSource[14].L4, "qmldse", true, true));
                sbNew.Append(Common.GetApplyRowForCommon(Report1_3.DataSource[13].L4, "bqsjdkse", true, true));
                sbNew.Append("				<lsjncpyxfssbbz></lsjncpyxfssbbz> " + Environment.NewLine);
                sbNew.Append("			</sbsjxxForm4>                         " + Environment.NewLine);
                sbNew.Append("			<sbsjxxGrid4>                          " + Environment.NewLine);
                // Only rows with an ID below 8 and a non-empty L2 become grid items, so blank
                // product lines are left out; ewbhxh carries the row's own ID, so a skipped line
                // leaves a gap, e.g. filled IDs 1 and 3 give ewbhxh 1 and 3.
                foreach (SB_MBBEntity mbb in Report1_3.DataSource)
                {
                    if (mbb.ID < 8 && mbb.ID != null && mbb.L2 != "" && mbb.L2 != null)
                    {
                        sbNew.Append("<sbsjxxGridlb>                     " + Environment.NewLine);
                        sbNew.Append("	<ewbhxh>" + mbb.ID + "</ewbhxh>              " + Environment.NewLine);
                        // The product code is derived from the L1 cell text by Common.Getysxfpdm,
                        // and xse is always written as 0.00 regardless of the row.
                        sbNew.Append("	<zspmDm>" + Common.Getysxfpdm(mbb.L1) + "</zspmDm>   " + Environment.NewLine);
                        sbNew.Append(Common.GetApplyRowForCommon(mbb.L2, "sl1", true, true));
                        sbNew.Append(Common.GetApplyRowForCommon(mbb.L3, "xssl", true, true));
                        sbNew.Append("	<xse>0.00</xse>  " + Environment.NewLine);
                        sbNew.Append(Common.GetApplyRowForCommon(mbb.L4, "ynse", true, true));
                        sbNew.Append("	</sbsjxxGridlb>" + Environment.NewLine);
                    }

                }
                sbNew.Append("	</sbsjxxGrid4>           " + Environment.NewLine);
                // The contact fields in slxxFrom are always sent empty; nothing from the grids or
                // the selected company fills them.
                sbNew.Append("	<slxxFrom>               " + Environment.NewLine);
                sbNew.Append("		<jbr></jbr>          " + Environment.NewLine);
                sbNew.Append("		<cwfzr></cwfzr>      " + Environment.NewLine);
                sbNew.Append("		<lxdh></lxdh>        " + Environment.NewLine);
                sbNew.Append("		<swdlrmc></swdlrmc>  " + Environment.NewLine);
                sbNew.Append("		<swdlrdz></swdlrdz>  " + Environment.NewLine);
                sbNew.Append("		<sqr></sqr>          " + Environment.NewLine);
                sbNew.Append("	</slxxFrom>              " + Environment.NewLine);
                sbNew.Append("</xfssb4>                    " + Environment.NewLine);

                ///附表2
                sbNew.Append("       <xfssb4_fb1_201801>             " + Environment.NewLine);
                // The first grid of this block takes deduction rows with IDs 1 to 6, each keeping
                // its own ID as ewbhxh; columns L5, L4, L8, L2, L7 and L6 are formatted through
                // GetApplyRowForCommon, while bqwgsl takes L3 as raw text.
                sbNew.Append(" 	<dksejkcjsGrid>                            " + Environment.NewLine);
                int xh = 1;
                ////附表2 1~6
                foreach (SB_MBBEntity mbb in BQZYKCPZ.DataSource)
                {
                    // Rows with ID 7 and above are excluded here, including IDs 9 and 10, which
                    // the next grid reads from the same report.
                    if (mbb.ID < 7 && mbb.ID != null)
                    {
                        sbNew.Append(" 	<dksejkcjsGridlb>                      " + Environment.NewLine);
                        sbNew.Append(Common.GetApplyRowForCommon(mbb.L5, "bqzykcsl", true, true));
                        sbNew.Append(Common.GetApplyRowForCommon(mbb.L4, "wtjghssl", true, true));
                        sbNew.Append(Common.GetApplyRowForCommon(mbb.L8, "qmkcsl", true, true));
                        sbNew.Append(Common.GetApplyRowForCommon(mbb.L2, "sqkcsl", true, true));
                        sbNew.Append(" 		<sbuuid></sbuuid>                " + Environment.NewLine);
                        sbNew.Append(Common.GetApplyRowForCommon(mbb.L7, "bqlywyylxscbzykcsl", true, true));
                        sbNew.Append(" 		<ewbhxh>" + mbb.ID + "</ewbhxh>                        " + Environment.NewLine);
                        sbNew.Append(" 		<pzxh></pzxh>                            " + Environment.NewLine);
                        sbNew.Append(Common.GetApplyRowForCommon(mbb.L6, "bqzykcse", true, true));
                        sbNew.Append(" 		<bqwgsl>" + mbb.L3 + "</bqwgsl>                        " + Environment.NewLine);
                        sbNew.Append(" 	</dksejkcjsGridlb>                             " + Environment.NewLine);
                        xh++;
                    }

                }
                sbNew.Append(" 	</dksejkcjsGrid>                            " + Environment.NewLine);

                ///附表3
                sbNew.Append(" 	<bxrlyclycqkGrid>                            " + Environment.NewLine);
                // The second grid reuses the deduction report but takes only rows with ID 9 or 10
                // and renumbers them from 1, so IDs 9 and 10 become ewbhxh 1 and 2, and a lone ID
                // 10 becomes 1.
                int xh2 = 1;
                foreach (SB_MBBEntity mbb in BQZYKCPZ.DataSource)
                {
                    if (mbb.ID == 9 || mbb.ID == 10)
                    {
                        sbNew.Append(" 	<bxrlyclycqkGridlb>                            " + Environment.NewLine);
                        // For the same report this grid maps columns differently from the first
                        // one: L6, L8 and L2 are formatted, and bqwgsl comes from raw L4 instead
                        // of L3.
                        sbNew.Append(Common.GetApplyRowForCommon(mbb.L6, "bqsclysl", true, true));
                        sbNew.Append(Common.GetApplyRowForCommon(mbb.L8, "qmkcsl", true, true));
                        sbNew.Append(Common.GetApplyRowForCommon(mbb.L2, "sqkcsl", true, true));
                        sbNew.Append(" 		<sbuuid></sbuuid>                        " + Environment.NewLine);
                        sbNew.Append(" 		<ewbhxh>" + xh2 + "</ewbhxh>                        " + Environment.NewLine);
                        sbNew.Append(" 		<pzxh></pzxh>                            " + Environment.NewLine);
                        sbNew.Append(" 		<bqwgsl>" + mbb.L4 + "</bqwgsl>                        " + Environment.NewLine);
                        sbNew.Append(" 	</bxrlyclycqkGridlb>                           " + Environment.NewLine);
                        xh2++;
                    }

                }
                sbNew.Append(" 	</bxrlyclycqkGrid>                            " + Environment.NewLine);
                sbNew.Append(" </xfssb4_fb1_201801>                          " + Environment.NewLine);

                ///委托加工
                sbNew.Append("                   <xfssb4_wtjgfb bbh=\"\" xmlbh=\"\" xmlmc=\"\">   " + Environment.NewLine);
                // Three grids follow, each from its own report; every loop skips rows whose BES is
                // Deleted, so rows removed in the grid but still held in DataSource are not sent.
                sbNew.Append(" 		<Bqwtjgqkbgb>                                           " + Environment.NewLine);
                sbNew.Append(" 			<dsdjskqkGrid>                                      " + Environment.NewLine);
                // These two holders are declared once but cleared at the start of every row, so a
                // row whose cell has no '|' sends an empty code rather than the previous row's
                // value.
                string spfwssflbj = "";
                string zspmDm = "";
                foreach (SB_MBBEntity cpytx in BQCPYTX.DataSource)
                {
                    if (cpytx.BES != BaseEntity.BaseEntityState.Deleted)
                    {
                        spfwssflbj = "";
                        zspmDm = "";
                        sbNew.Append(" 				<dsdjskqkGridlb>                                " + Environment.NewLine);
                        sbNew.Append(" 					<sysl>" + cpytx.L5 + "</sysl>                               " + Environment.NewLine);

                        // The classification code is the text before the first '|' in L4, e.g.
                        // "A01|name" gives "A01"; a null L4 or one without '|' leaves the element
                        // empty.
                        if (cpytx.L4 != null && cpytx.L4.Contains("|"))
                        {
                            spfwssflbj = cpytx.L4.Substring(0, cpytx.L4.IndexOf('|'));
                        }
                        sbNew.Append(" 					<sphfwssflbm>" + spfwssflbj + "</sphfwssflbm>                 " + Environment.NewLine);

                        sbNew.Append(" 					<xgrDm></xgrDm>                             " + Environment.NewLine);
                        // The entrusting party's id and the L5 value are inserted as raw text,
                        // without escaping or GetApplyRowForCommon formatting.
                        sbNew.Append(" 					<wtfnsrsbh>" + cpytx.L2 + "</wtfnsrsbh>                     " + Environment.NewLine);
                        sbNew.Append(" 					<sbuuid></sbuuid>                           " + Environment.NewLine);
                        sbNew.Append(Common.GetApplyRowForCommon(cpytx.L7, "bqdsdjsk", true, true));
                        sbNew.Append(Common.GetApplyRowForCommon(cpytx.L6, "stjgsl", true, true));

                        sbNew.Append(" 					<pzxh></pzxh>                               " + Environment.NewLine);

                        // The item code is cut from L4Key, the key side of the same cell, while
                        // the classification code above comes from the displayed L4 text.
                        if (cpytx.L4Key != null && cpytx.L4Key.Contains("|"))
                        {
                            zspmDm = cpytx.L4Key.Substring(0, cpytx.L4Key.IndexOf('|'));
                        }
                        sbNew.Append(" 					<zspmDm>" + zspmDm + "</zspmDm>                           " + Environment.NewLine);

                        sbNew.Append(" 					<sjtbSj></sjtbSj>                           " + Environment.NewLine);
                        // The entrusting party's name is XML-escaped, so a '&' or '<' in its cell
                        // text does not produce malformed XML.
                        sbNew.Append(" 					<wtfnsrmc>" + System.Security.SecurityElement.Escape(cpytx.L1) + "</wtfnsrmc>                       " + Environment.NewLine);
                        sbNew.Append(" 					<uuid></uuid>                               " + Environment.NewLine);
                        sbNew.Append(" 					<lrrDm></lrrDm>                             " + Environment.NewLine);
                        sbNew.Append(" 					<wtfdjxh></wtfdjxh>                         " + Environment.NewLine);
                        sbNew.Append(" 					<sjgsdq></sjgsdq>                           " + Environment.NewLine);
                        sbNew.Append(" 					<ysxfpmc>" + System.Security.SecurityElement.Escape(cpytx.L3) + "</ysxfpmc>                         " + Environment.NewLine);
                        sbNew.Append(" 				</dsdjskqkGridlb>                               " + Environment.NewLine);
                    }
                }
                sbNew.Append(" 			</dsdjskqkGrid>                                     " + Environment.NewLine);

                sbNew.Append(" 			<StfdkdjskqkGrid>                                   " + Environment.NewLine);
                // The second processing grid reads the MX2 report with a different column layout:
                // codes from L6 and L6Key, formatted values from L7, L9 and L8, and names from L1
                // and L5.
                foreach (SB_MBBEntity cpytx in BQCPYTXMX.DataSource)
                {
                    if (cpytx.BES != BaseEntity.BaseEntityState.Deleted)
                    {
                        spfwssflbj = "";
                        zspmDm = "";
                        sbNew.Append(" 				<StfdkdjskqkGridlb>                             " + Environment.NewLine);
                        sbNew.Append(" 					<xgrDm></xgrDm>                             " + Environment.NewLine);

                        sbNew.Append(Common.GetApplyRowForCommon(cpytx.L7, "sysl", true, true));

                        if (cpytx.L6 != null && cpytx.L6.Contains("|"))
                        {
                            spfwssflbj = cpytx.L6.Substring(0, cpytx.L6.IndexOf('|'));
                        }
                        sbNew.Append(" 					<sphfwssflbm>" + spfwssflbj + "</sphfwssflbm>                 " + Environment.NewLine);
                        sbNew.Append(Common.GetApplyRowForCommon(cpytx.L9, "dsdjsk", true, true));

                        // L4 and L3 are copied verbatim, so whatever text those cells hold reaches
                        // ssjkskjrq and ssjkshm unchanged and unescaped.
                        sbNew.Append(" 					<ssjkskjrq>" + cpytx.L4 + "</ssjkskjrq>                     " + Environment.NewLine);
                        sbNew.Append(" 					<ssjkshm>" + cpytx.L3 + "</ssjkshm>                         " + Environment.NewLine);
                        sbNew.Append(" 					<sbuuid></sbuuid>                           " + Environment.NewLine);
                        sbNew.Append(" 					<sjtbSj></sjtbSj>                           " + Environment.NewLine);
                        sbNew.Append(" 					<stfkjywrmc>" + System.Security.SecurityElement.Escape(cpytx.L1) + "</stfkjywrmc>                   " + Environment.NewLine);
                        sbNew.Append(" 					<pzxh></pzxh>                               " + Environment.NewLine);

                        if (cpytx.L6Key != null && cpytx.L6Key.Contains("|"))
                        {
                            zspmDm = cpytx.L6Key.Substring(0, cpytx.L6Key.IndexOf('|'));
                        }
                        sbNew.Append(" 					<zspmDm>" + zspmDm + "</zspmDm>                           " + Environment.NewLine);

                        sbNew.Append(" 					<lrrDm></lrrDm>                             " + Environment.NewLine);
                        sbNew.Append(" 					<uuid></uuid>                               " + Environment.NewLine);
                        sbNew.Append(" 					<sjgsdq></sjgsdq>                           " + Environment.NewLine);
                        sbNew.Append(" 					<stfkjywrsbh>" + cpytx.L2 + "</stfkjywrsbh>                 " + Environment.NewLine);
                        sbNew.Append(Common.GetApplyRowForCommon(cpytx.L8, "wtjgshsl", true, true));
                        sbNew.Append(" 					<ysxfpmc>" + System.Security.SecurityElement.Escape(cpytx.L5) + "</ysxfpmc>                         " + Environment.NewLine);
                        sbNew.Append(" 					<stfdjxh></stfdjxh>                         " + Environment.NewLine);
                        sbNew.Append(" 				</StfdkdjskqkGridlb>                            " + Environment.NewLine);
                    }
                }
                sbNew.Append(" 			</StfdkdjskqkGrid>                                  " + Environment.NewLine);

                sbNew.Append(" 			<WtjghsdysxfplyqkGrid>                              " + Environment.NewLine);
                // The third processing grid reads the MX3 report, taking codes from L2 and L2Key,
                // formatting L3 through L8, and escaping the name in L1.
                foreach (SB_MBBEntity cpytx in BQCPYTXMX2.DataSource)
                {
                    if (cpytx.BES != BaseEntity.BaseEntityState.Deleted)
                    {
                        spfwssflbj = "";
                        zspmDm = "";
                        sbNew.Append(" 				<WtjghsdysxfplyqkGridlb>                        " + Environment.NewLine);
                        sbNew.Append(" 					<xgrDm></xgrDm>                             " + Environment.NewLine);
                        sbNew.Append(Common.GetApplyRowForCommon(cpytx.L3, "sysl", true, true));

                        if (cpytx.L2 != null && cpytx.L2.Contains("|"))
                        {
                            spfwssflbj = cpytx.L2.Substring(0, cpytx.L2.IndexOf('|'));
                        }
                        sbNew.Append(" 					<sphfwssflbm>" + spfwssflbj + "</sphfwssflbm>                 " + Environment.NewLine);
                        sbNew.Append(Common.GetApplyRowForCommon(cpytx.L5, "bqwtjgshsl", true, true));
                        sbNew.Append(Common.GetApplyRowForCommon(cpytx.L8, "bqjcsl", true, true));
                        sbNew.Append(Common.GetApplyRowForCommon(cpytx.L4, "sqkcsl", true, true));
                        sbNew.Append(" 					<sbuuid></sbuuid>                           " + Environment.NewLine);

                        if (cpytx.L2Key != null && cpytx.L2Key.Contains("|"))
                        {
                            zspmDm = cpytx.L2Key.Substring(0, cpytx.L2Key.IndexOf('|'));
                        }
                        sbNew.Append(" 					<zspmDm>" + zspmDm + "</zspmDm>                           " + Environment.NewLine);

                        sbNew.Append(" 					<sjtbSj></sjtbSj>                           " + Environment.NewLine);
                        sbNew.Append(" 					<pzxh></pzxh>                               " + Environment.NewLine);
                        sbNew.Append(" 					<lrrDm></lrrDm>                             " + Environment.NewLine);
                        sbNew.Append(Common.GetApplyRowForCommon(cpytx.L6, "bqwtjgshzjjgsl", true, true));
                        sbNew.Append(" 					<uuid></uuid>                               " + Environment.NewLine);
                        sbNew.Append(" 					<sjgsdq></sjgsdq>                           " + Environment.NewLine);
                        sbNew.Append(Common.GetApplyRowForCommon(cpytx.L7, "bqwtjgshyylxscsl", true, true));
                        sbNew.Append(" 					<ysxfpmc>" + System.Security.SecurityElement.Escape(cpytx.L1) + "</ysxfpmc>                         " + Environment.NewLine);
                        sbNew.Append(" 				</WtjghsdysxfplyqkGridlb>                       " + Environment.NewLine);
                    }
                }

                sbNew.Append(" 			</WtjghsdysxfplyqkGrid>                             " + Environment.NewLine);
                sbNew.Append(" 		</Bqwtjgqkbgb>                                          " + Environment.NewLine);
                sbNew.Append(" 	</xfssb4_wtjgfb>                                            " + Environment.NewLine);


                // The reduction detail is appended last, after xfssb4_wtjgfb closes; its return
                // value is ignored because it writes into sbNew in place.
                JointSubmitXMLForXFSJMSBMX(BQJMMXB, sbNew);
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception is rethrown and nothing is undone, so sbNew keeps whatever was
                // appended before the failure and must not be submitted as a finished result.
                throw ex;
            }


            return sbNew;
        }



        /// <summary>
        /// Appends the xfssb4_fb13 block for the given grid to sb and returns that same builder;
        /// one item is written for each row that is not marked Deleted, and an empty grid yields an
        /// empty bqjmsemxbGrid element.
        /// </summary>
        public static StringBuilder JointSubmitXMLForXFSJMSBMX(ReportDataGrid<SB_MBBEntity> rdgCPY_XFS_BQJMMXB, StringBuilder sb)
        {
            try
            {

                /*消费税减免申报明细表*/
                sb.Append("    <xfssb4_fb13>                                         " + Environment.NewLine);   //本期减免税额明细表
                sb.Append("	<bqjmsemxbGrid>                                      " + Environment.NewLine);
                // xh counts only rows actually written, so numbering stays contiguous: with three
                // rows where the second is Deleted, ewbhxh runs 1, 2.
                int xh = 1;
                foreach (SB_MBBEntity mbb in rdgCPY_XFS_BQJMMXB.DataSource)
                {
                    if (mbb.BES != BaseEntity.BaseEntityState.Deleted)
                    {
                        sb.Append("		<bqjmsemxbGridlb>                                " + Environment.NewLine);
                        sb.Append("			<ewbhxh>" + xh + "</ewbhxh>                  " + Environment.NewLine);
                        // zspmDm and ssjmxzDm take the raw L1Key and L2Key codes, while swsxDm is
                        // cut from the L3 text before its first '|', e.g. "X1|label" gives "X1"; a
                        // null L3 is passed on as null to GetApplyRowForCommon.
                        sb.Append("			<zspmDm>" + mbb.L1Key + "</zspmDm>                   " + Environment.NewLine);
                        sb.Append("			<ssjmxzDm>" + mbb.L2Key + "</ssjmxzDm>              " + Environment.NewLine);
                        string swsxdm = mbb.L3;
                        if (swsxdm != null && swsxdm.Contains("|"))
                        {
                            swsxdm = swsxdm.Substring(0, swsxdm.IndexOf('|'));
                        }
                        sb.Append(Common.GetApplyRowForCommon(swsxdm, "swsxDm", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mbb.L4, "bqjmxse", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mbb.L5, "blsl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mbb.L6, "bqjmsl", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mbb.L7, "desl1", true, true));
                        sb.Append(Common.GetApplyRowForCommon(mbb.L8, "bqjmse", true, true));
                        // msdclxDm is always written empty.
                        sb.Append("\t\t\t<msdclxDm></msdclxDm>                      " + Environment.NewLine);
                        sb.Append("		</bqjmsemxbGridlb>                               " + Environment.NewLine);
                        xh++;
                    }
                }
                sb.Append("	</bqjmsemxbGrid>                                      " + Environment.NewLine);
                sb.Append("</xfssb4_fb13>                                           " + Environment.NewLine);
            }
            catch (Exception)
            {
                // Exceptions propagate unchanged, leaving sb with the rows appended so far.
                throw;
            }

            return sb;
        }


        /// <summary>
        /// XFS表头
        /// </summary>
        /// <param name="sbNew"></param>
        private static void GetXFSbt(StringBuilder sbNew)
        {
            try
            {
                // Writes the three grid elements empty; no report data or company field goes into
                // them.
                sbNew.Append("			<sbxxGrid></sbxxGrid>     " + Environment.NewLine);
                sbNew.Append("			<jmxxGrid></jmxxGrid>     " + Environment.NewLine);
                sbNew.Append("			<yjxxGrid></yjxxGrid>     " + Environment.NewLine);

            }
            catch (Exception ex)
            {
                throw ex;
            }            
        }

        /// <summary>
        /// XFS表尾
        /// </summary>
        /// <param name="sbNew"></param>
        private static void GetXFSbw(StringBuilder sbNew)
        {
            try
            {
                // djxh comes from QYBZZD_1 of the selected company, the same field used for djxh
                // in the request header below, and hyDm and zgswskfjDm come from HYLXBM and
                // SWJGBM; all other elements are empty, and none of these values are escaped.
                sbNew.Append("                <sbSBbcTjqtxxVO>  " + Environment.NewLine);
                sbNew.Append("		<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh> " + Environment.NewLine);
                sbNew.Append("		<zxbztzsuuid></zxbztzsuuid>           " + Environment.NewLine);
                sbNew.Append("<qzdbz></qzdbz> " + Environment.NewLine);
                sbNew.Append("<scenceCs></scenceCs>  " + Environment.NewLine);
                sbNew.Append("<hyDm>" + App.SelectedQYXX.HYLXBM + "</hyDm>" + Environment.NewLine);
                sbNew.Append("<xzqhszDm></xzqhszDm>   " + Environment.NewLine);
                sbNew.Append("<jdxzDm></jdxzDm>" + Environment.NewLine);
                sbNew.Append("<zgswskfjDm>" + App.SelectedQYXX.SWJGBM + "</zgswskfjDm>" + Environment.NewLine);
                sbNew.Append("<sfyczb></sfyczb>" + Environment.NewLine);
                sbNew.Append("</sbSBbcTjqtxxVO>" + Environment.NewLine);
                sbNew.Append("<gluuid></gluuid>" + Environment.NewLine);

            }
            catch (Exception ex)
            {
                throw ex;
            }            
        }

        /// <summary>
        /// 生成企业所得税年度申报填报表单提交的xml
        /// </summary>
        /// <param name="dicReports"></param>
        /// <param name="pzzldm"></param>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        public static string GetSubmitXML_SDSANB_TBBD(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, string pzzldm, DateTime StartTime, DateTime EndTime)
        {
            try
            {
                // Produces a complete document in a local builder: declaration, taxML root with
                // its namespace and schema location, the nsrxxJhVO header, the detail string, then
                // the closing root tag.
                StringBuilder xmlBuldertemp = new StringBuilder();

                // The declaration states UTF-8, so code that saves or sends the returned string
                // has to encode it as UTF-8 for the declaration to match the bytes.
                xmlBuldertemp.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                xmlBuldertemp.Append("<taxML xsi:type=\"HXZGSB10069Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_10069_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                xmlBuldertemp.Append("<nsrxxJhVO>" + Environment.NewLine);
                // djxh comes from QYBZZD_1 of the selected company; the period is formatted
                // yyyy-MM-dd, sbsxDm1 and yzpzzlDm are fixed literals, and pzxh and sbuuid are
                // sent empty.
                xmlBuldertemp.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                xmlBuldertemp.Append("<skssqq>" + StartTime.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                xmlBuldertemp.Append("<skssqz>" + EndTime.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                xmlBuldertemp.Append("<sbsxDm1>11</sbsxDm1>" + Environment.NewLine);
                xmlBuldertemp.Append("<yzpzzlDm>BDA0610994</yzpzzlDm>" + Environment.NewLine);
                xmlBuldertemp.Append("<pzxh></pzxh>" + Environment.NewLine);
                xmlBuldertemp.Append("<sbuuid></sbuuid>" + Environment.NewLine);
                xmlBuldertemp.Append("</nsrxxJhVO>" + Environment.NewLine);

                // The detail must be appended before the root closes because it lies inside taxML;
                // dicReports, pzzldm and the period are forwarded unchanged.
                xmlBuldertemp.Append(GetSubmitXML_SDSANB_TBBD_MX(dicReports, pzzldm, StartTime, EndTime));

                xmlBuldertemp.Append("</taxML>" + Environment.NewLine);
                return xmlBuldertemp.ToString();

            }
            catch (Exception)
            {
                // Because the builder is local, a failure returns nothing partial; the exception
                // simply propagates.
                throw;
            }

        }

        /// <summary>
        /// 生成企业所得税年度申报填报表单明细的xml
        /// </summary>
        /// <param name="dicReports"></param>
        /// <param name="pzzldm"></param>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        public static string GetSubmitXML_SDSANB_TBBD_MX(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, string pzzldm, DateTime StartTime, DateTime EndTime)
        {
            try
            {
                StringBuilder xmlBuldertemp = new StringBuilder();
                string tbbds = "";
                // The indexer throws KeyNotFoundException when this report is absent from
                // dicReports.
                ReportDataGrid<SB_MBBEntity> Report1_3 = dicReports["企业所得税年度纳税申报表填报表单"];
                // Only the second entry of the list from Gettbbd is sent, e.g. a two-item list
                // yields its item at index 1; a null list or one with fewer than two entries
                // leaves yxtbbdstr empty.
                List<string> TBBDS = Gettbbd(Report1_3);
                if (TBBDS != null && TBBDS.Count > 1)
                {
                    tbbds = TBBDS[1];
                }
                // The value is inserted without escaping, so it must already be valid element
                // text.
                xmlBuldertemp.Append("<yxtbbdstr>" + tbbds + "</yxtbbdstr>" + Environment.NewLine);//获取填报表单

                return xmlBuldertemp.ToString();

            }
            catch (Exception ex)
            {
                // Exceptions are rethrown to the caller, which then builds no document.
                throw ex;
            }

        }
    }
}
