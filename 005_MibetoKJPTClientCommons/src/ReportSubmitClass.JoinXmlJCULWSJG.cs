/*
 * Builds one XML submission string for a joint filing of six related report tables, from the
 * chosen report type code and the grid data sources bound to the screen. JoinXmlInJCULWSJG first
 * walks the nested dictionary and matches each template's ZJ key to pick out four grids and two
 * filtered row lists. It then appends a fixed header holding the selected enterprise's identifiers
 * and period dates, read from shared App state. Each table follows as a VO element holding a Grid
 * of Gridlb rows, in a fixed order, and commas are stripped from the finished text before it is
 * returned. App.SelectedQYXX and App.EnterpriseReportStatusList must already hold entries for the
 * current enterprise and PZZLDM.
 */
#region Namespace Reference

using System;
using System.Xml.Serialization;
using System.Text;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Windows;
using System.Linq;
using System.Dynamic;
using System.Windows.Controls;

  

using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Exceptions;
#endregion Namespace Reference

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSubmitClass
    {

      

        
        #region 湖北省省本级2016年1-9月国有资本经营财务快报汇总表
        /// <summary>
        /// 联合提交
        /// </summary>
        /// <param name="PZZLDM">选择的表类型</param>
        /// <param name="dicReports">和界面绑定的所有表格数据源</param>
        /// <returns></returns>
        private static string JoinXmlInJCULWSJG(string PZZLDM, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<object, object>> dicReports)
        {
            // The whole body sits in one try, so any failure, from a missing dictionary key to an
            // absent table, reaches the caller through the catch below rather than as a half-built
            // string.
            try
            {
               // 一 构建提交报文流程
                // 2）   构建XML头文件
       
                ReportDataGrid<SB_MBBEntity> DG_jcylzcfzb = null;          //基础-资产负债表
                ReportDataGrid<SB_MBBEntity> DG_jcylsrzczb = null;         //收入支出总表
                ReportDataGrid<SB_MBBEntity> DG_jcylywszmxb = null;          //业务及其它收支明细表
                ReportDataGrid<SB_MBBEntity> DG_jcyljzcbdb = null;     //基础-净资产变动表-
                // Each of these six slots is filled by the ZJ match below. The four grids are read
                // whole, while the two lists keep only some rows. A slot stays null if its
                // template is not in dicReports, so the caller is expected to pass all six.
                List<SB_MBBEntity> list_zszy = null;                    //专项 项目支出补助收入
                List<SB_MBBEntity> list_zczy = null;                    //专项 项目支出
                SB_BBMBEntity model = null;
                ReportDataGrid<SB_MBBEntity> DataGridSB_MBBEntities = null;
                // dicReports is nested: each inner entry maps a template entity (key) to its bound
                // grid (value), and the outer key is not used here. If the same ZJ turns up more
                // than once, the last one visited replaces the earlier one.
                foreach (var rpts in dicReports)
                {
                    foreach (var rpt in rpts.Value)
                    {
                        // Each inner key must be an SB_BBMBEntity and each value a
                        // ReportDataGrid<SB_MBBEntity>, because the as casts give null for
                        // anything else.
                        model = rpt.Key as SB_BBMBEntity;
                        DataGridSB_MBBEntities = rpt.Value as ReportDataGrid<SB_MBBEntity>;
                        // Templates are recognised only by their ZJ identifier. Any other template
                        // in the dictionary falls to default and is left out of the XML.
                        switch (model.ZJ)
                        {
                            case "ad00446c48044a13a074040faaf7c277":    //业务及其它收支明细表
                                DG_jcylywszmxb = DataGridSB_MBBEntities;
                                break;
                            case "aca8f5d0c15b4dd49a6b399c138aef4f":    //资产负债(基础)
                                DG_jcylzcfzb = DataGridSB_MBBEntities;
                                break;
                            case "bad1445cfee840cebe56c3ff955e4880":    //收入支出总表
                                DG_jcylsrzczb = DataGridSB_MBBEntities;
                                break;
                            case "7c97193ea2c24988ae416d369f717f3d":    //净资产变动表
                                DG_jcyljzcbdb = DataGridSB_MBBEntities;
                                break;
                            case "2af70fb752f14d02af4662f860ab6e4e":    //专项 项目支出补助收入
                                // For the two special tables, only rows whose BES is not None are
                                // kept, copied into a list at this point. Rows still in the None
                                // state are never written.
                                list_zszy = DataGridSB_MBBEntities.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.None).ToList();
                                break;
                            case "befa623338674461842e7e54504ce039":    //专项 项目支出
                                list_zczy = DataGridSB_MBBEntities.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.None).ToList();
                                break;
                            default:
                                break;
                        }
                    }
                }
                // From here the output order is fixed: XML declaration, root element with the
                // nsrxxForm header, the VO blocks in the order appended below, then the closing
                // taxML tag. Each element goes on its own line ending with Environment.NewLine.
                StringBuilder builder = new StringBuilder();
                JointSubmitXMLHeadAndEndEntity jointxml = new JointSubmitXMLHeadAndEndEntity();

                // 开始时间
                DateTime startTime = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);      //税所期起应该存到ReportStatus                   
                // 结束时间
                DateTime endTime = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);

                // 头文件
                builder.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                // The root element's xsi:type and schemaLocation name the schema the whole message
                // is declared against. The bbh, xmlbh and xmlmc attributes carry the literal text
                // String.
                builder.Append(@"<taxML xsi:type=""Jcylwsjgkjzdywbw"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/TaxMLbw_jcylwsjgcwbbywbw_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">"+ Environment.NewLine);
                builder.Append(@"<jcylzcfzbVO>" + Environment.NewLine);
                builder.Append(@"<nsrxxForm>" + Environment.NewLine);
                // Company names are XML-escaped; item names are put in as they are, without XML escaping.
                builder.Append(@"<nsrsbh>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYSH) + "" + @"</nsrsbh>" + Environment.NewLine);
                builder.Append(@"<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "" + @"</nsrmc>" + Environment.NewLine);
                // Both dates come from the report status entry for this enterprise and PZZLDM.
                // bsrq and skssqz carry the period end, skssqq and bbssq the period start, all
                // written as yyyy-MM-dd.
                builder.Append(@"<bsrq>" + endTime.ToString("yyyy-MM-dd") + @"</bsrq>" + Environment.NewLine);
                builder.Append(@"<skssqq>" + startTime.ToString("yyyy-MM-dd") + @"</skssqq>" + Environment.NewLine);
                builder.Append(@"<skssqz>" + endTime.ToString("yyyy-MM-dd") + @"</skssqz>" + Environment.NewLine);
                builder.Append(@"<bbssq>" + startTime.ToString("yyyy-MM-dd") + @"</bbssq>" + Environment.NewLine);
                builder.Append(@"</nsrxxForm>" + Environment.NewLine);

                builder.Append(@"<jcylzcfzbGrid>" + Environment.NewLine);
                // Each source row of this grid can hold two line items side by side: L1–L4 (name,
                // row number, closing and opening balance) on the left, and L5–L8 on the right.
                // This pass writes the left item of every row whose L2 is non-empty and skips rows
                // with no row number.
                foreach (var entity in DG_jcylzcfzb.DataSource)
                {
                    if (!string.IsNullOrEmpty(entity.L2))
                    {
                        builder.Append(@"<jcylzcfzbGridlb>" + Environment.NewLine);
                        builder.Append(@"<ewbhxh>" + entity.L2 + "</ewbhxh>" + Environment.NewLine);
                        builder.Append(@"<xmmc>" + entity.L1 + "</xmmc>" + Environment.NewLine);
                        builder.Append(@"<qmye>" + entity.L3 + "</qmye>" + Environment.NewLine);
                        builder.Append(@"<ncye>" + entity.L4 + "</ncye>" + Environment.NewLine);
                        builder.Append(@"</jcylzcfzbGridlb>" + Environment.NewLine);
                    }
                }
                // A second pass over the same rows writes the right-hand items keyed by L6. All
                // left items therefore precede all right items: rows A and B give A-left, B-left,
                // A-right, B-right.
                foreach (var entity in DG_jcylzcfzb.DataSource)
                {
                    if (!string.IsNullOrEmpty(entity.L6))
                    {
                        builder.Append(@"<jcylzcfzbGridlb>" + Environment.NewLine);
                        builder.Append(@"<ewbhxh>" + entity.L6 + "</ewbhxh>" + Environment.NewLine);
                        builder.Append(@"<xmmc>" + entity.L5 + "</xmmc>" + Environment.NewLine);
                        builder.Append(@"<qmye>" + entity.L7 + "</qmye>" + Environment.NewLine);
                        builder.Append(@"<ncye>" + entity.L8 + "</ncye>" + Environment.NewLine);
                        builder.Append(@"</jcylzcfzbGridlb>" + Environment.NewLine);
                    }
                }
                builder.Append(@"</jcylzcfzbGrid>" + Environment.NewLine);
                builder.Append(@"</jcylzcfzbVO>" + Environment.NewLine);

                builder.Append(@"<jcylsrzczbVO>" + Environment.NewLine);
                builder.Append(@"<jcylsrzczbGrid>" + Environment.NewLine);
                // Unlike the two-sided grids, this one is written row for row with no empty-number
                // check. Every row in the data source becomes a Gridlb element, with L2 as ewbhxh,
                // L3 as bys and L4 as bnljs.
                foreach (var entity in DG_jcylsrzczb.DataSource)
                {
                    builder.Append(@"<jcylsrzczbGridlb>" + Environment.NewLine);
                    builder.Append(@"<ewbhxh>" + entity.L2 + "</ewbhxh>" + Environment.NewLine);
                    builder.Append(@"<xmmc>" + entity.L1 + "</xmmc>" + Environment.NewLine);
                    builder.Append(@"<bys>" + entity.L3 + "</bys>" + Environment.NewLine);
                    builder.Append(@"<bnljs>" + entity.L4 + "</bnljs>" + Environment.NewLine);

                    builder.Append(@"</jcylsrzczbGridlb>" + Environment.NewLine);
                }
                builder.Append(@"</jcylsrzczbGrid>" + Environment.NewLine);
                builder.Append(@"</jcylsrzczbVO>" + Environment.NewLine);

                builder.Append(@"<jcylywszmxbVO>" + Environment.NewLine);
                builder.Append(@"<jcylywszmxbGrid>" + Environment.NewLine);
                // Uses the same two-pass layout as the balance grid: left items keyed by L2, then
                // right items keyed by L6 in a second loop. In both passes the two amounts go to
                // bys and bnljs.
                foreach (var entity in DG_jcylywszmxb.DataSource)
                {
                    if (!string.IsNullOrEmpty(entity.L2))
                    {
                        builder.Append(@"<jcylywszmxbGridlb>" + Environment.NewLine);
                        builder.Append(@"<ewbhxh>" + entity.L2 + "</ewbhxh>" + Environment.NewLine);
                        builder.Append(@"<xmmc>" + entity.L1 + "</xmmc>" + Environment.NewLine);
                        builder.Append(@"<bys>" + entity.L3 + "</bys>" + Environment.NewLine);
                        builder.Append(@"<bnljs>" + entity.L4 + "</bnljs>" + Environment.NewLine);
                        builder.Append(@"</jcylywszmxbGridlb>" + Environment.NewLine);
                    }
                }
                foreach (var entity in DG_jcylywszmxb.DataSource)
                {
                    if (!string.IsNullOrEmpty(entity.L6))
                    {
                        builder.Append(@"<jcylywszmxbGridlb>" + Environment.NewLine);
                        builder.Append(@"<ewbhxh>" + entity.L6 + "</ewbhxh>" + Environment.NewLine);
                        builder.Append(@"<xmmc>" + entity.L5 + "</xmmc>" + Environment.NewLine);
                        builder.Append(@"<bys>" + entity.L7 + "</bys>" + Environment.NewLine);
                        builder.Append(@"<bnljs>" + entity.L8 + "</bnljs>" + Environment.NewLine);
                        builder.Append(@"</jcylywszmxbGridlb>" + Environment.NewLine);
                    }
                }
                builder.Append(@"</jcylywszmxbGrid>" + Environment.NewLine);
                builder.Append(@"</jcylywszmxbVO>" + Environment.NewLine);

                // 4.专项表
                builder.Append(@"<jcylczbzszmxbVO>" + Environment.NewLine);
                builder.Append(@"<jcylczbzszmxbGrid>" + Environment.NewLine);

                // One counter numbers the rows of both lists in a single sequence. With three rows
                // in list_zszy and two in list_zczy, ewbhxh runs 1–3 for the first list and then
                // 4–5 for the second.
                int zszyIndex = 1;
                foreach (var item in list_zszy)
                {
                    builder.Append(@"<jcylczbzszmxbGridlb>" + Environment.NewLine);
                    builder.Append(@"<ewbhxh>" + zszyIndex + @"</ewbhxh>" + Environment.NewLine);
                    builder.Append(@"<xmmc>" + item.L1 + @"</xmmc>" + Environment.NewLine);
                    builder.Append(@"<bys>" + item.L4 + @"</bys>" + Environment.NewLine);
                    builder.Append(@"<ljs>" + item.L5 + @"</ljs>" + Environment.NewLine);
                    builder.Append(@"<yt>" + item.L2 + @"</yt>" + Environment.NewLine);
                    // For list_zszy rows L3 fills xmzcbzsrmc and xmzcmc is written empty. Both
                    // elements are always present so each Gridlb has the same shape.
                    builder.Append(@"<xmzcbzsrmc>" + item.L3 + @"</xmzcbzsrmc>" + Environment.NewLine);
                    builder.Append(@"<xmzcmc></xmzcmc>" + Environment.NewLine);
                    builder.Append(@"</jcylczbzszmxbGridlb>" + Environment.NewLine);
                    zszyIndex++;
                }
                foreach (var item in list_zczy)
                {
                    builder.Append(@"<jcylczbzszmxbGridlb>" + Environment.NewLine);
                    builder.Append(@"<ewbhxh>" + zszyIndex + @"</ewbhxh>" + Environment.NewLine);
                    builder.Append(@"<xmmc>" + item.L1 + @"</xmmc>" + Environment.NewLine);
                    builder.Append(@"<bys>" + item.L4 + @"</bys>" + Environment.NewLine);
                    builder.Append(@"<ljs>" + item.L5 + @"</ljs>" + Environment.NewLine);
                    builder.Append(@"<yt>" + item.L2 + @"</yt>" + Environment.NewLine);
                    // Rows from list_zczy fill the opposite name field: xmzcbzsrmc is left empty
                    // and L3 goes to xmzcmc. The other columns (L1, L4, L5, L2) map exactly as in
                    // the loop above.
                    builder.Append(@"<xmzcbzsrmc></xmzcbzsrmc>" + Environment.NewLine);
                    builder.Append(@"<xmzcmc>" + item.L3 + @"</xmzcmc>" + Environment.NewLine);
                    builder.Append(@"</jcylczbzszmxbGridlb>" + Environment.NewLine);
                    zszyIndex++;
                }
                builder.Append(@"</jcylczbzszmxbGrid>" + Environment.NewLine);
                builder.Append(@"</jcylczbzszmxbVO>" + Environment.NewLine);
                // 7.净资产变动表
                builder.Append(@"<jcyljzcbdbVO>" + Environment.NewLine);
                builder.Append(@"<jcyljzcbdbGrid>" + Environment.NewLine);
                // Here the row number is not read from the data. flag6 counts up from 1 in
                // data-source order, so each row's ewbhxh is its position in the grid.
                int flag6 = 1;
                // Every row of the grid is written, with columns L1 through L17 mapped in order to
                // the seventeen child elements from xmmc to lsm.
                foreach (var entity in DG_jcyljzcbdb.DataSource)
                {
                    builder.Append(@"<jcyljzcbdbGridlb>" + Environment.NewLine);
                    builder.Append(@"<ewbhxh>" + flag6 + @"</ewbhxh>" + Environment.NewLine);
                    builder.Append(@"<xmmc>" + entity.L1 + @"</xmmc>" + Environment.NewLine);
                    builder.Append(@"<hj>" + entity.L2 + @"</hj>" + Environment.NewLine);
                    builder.Append(@"<gdjjxj>" + entity.L3 + @"</gdjjxj>" + Environment.NewLine);
                    builder.Append(@"<gdzczy>" + entity.L4 + @"</gdzczy>" + Environment.NewLine);
                    builder.Append(@"<zjgczy>" + entity.L5 + @"</zjgczy>" + Environment.NewLine);
                    builder.Append(@"<wxzczy>" + entity.L6 + @"</wxzczy>" + Environment.NewLine);
                    builder.Append(@"<syjj>" + entity.L7 + @"</syjj>" + Environment.NewLine);
                    builder.Append(@"<zyjjxj>" + entity.L8 + @"</zyjjxj>" + Environment.NewLine);
                    builder.Append(@"<ylfxjj>" + entity.L9 + @"</ylfxjj>" + Environment.NewLine);
                    builder.Append(@"<zgfljj>" + entity.L10 + @"</zgfljj>" + Environment.NewLine);
                    builder.Append(@"<jljj>" + entity.L11 + @"</jljj>" + Environment.NewLine);
                    builder.Append(@"<qtzyjj>" + entity.L12 + @"</qtzyjj>" + Environment.NewLine);
                    builder.Append(@"<wmbks>" + entity.L13 + @"</wmbks>" + Environment.NewLine);
                    builder.Append(@"<jbzcbzjz>" + entity.L14 + @"</jbzcbzjz>" + Environment.NewLine);
                    builder.Append(@"<xmzcbzjz>" + entity.L15 + @"</xmzcbzjz>" + Environment.NewLine);
                    builder.Append(@"<qtxdytjz>" + entity.L16 + @"</qtxdytjz>" + Environment.NewLine);
                    builder.Append(@"<lsm>" + entity.L17 + @"</lsm>" + Environment.NewLine);
                    builder.Append(@"</jcyljzcbdbGridlb>" + Environment.NewLine);
                    flag6++;
                }
                builder.Append(@"</jcyljzcbdbGrid>" + Environment.NewLine);
                builder.Append(@"</jcyljzcbdbVO>" + Environment.NewLine);

                // 尾部
                builder.Append(@"</taxML>");

                // Commas are removed from the whole document, not only from amounts. A value shown
                // as 1,234,567.89 is sent as 1234567.89, and any comma inside an item or company
                // name is dropped as well.
                string localSubmitXMLStr = builder.ToString().Replace(",", "");
                return localSubmitXMLStr;
            }

            catch (Exception ex)
            {
                // Passes the caught exception on to the caller, so any error from the dictionary
                // lookups, date parsing or XML building ends the call without a return value.
                throw ex;
            }
        }
        #endregion

    }
}
