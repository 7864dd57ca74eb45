/*
 * Builds the joint-filing financial report submission for a financial asset management company and
 * returns it as one string. The single method first sorts the grids in dicReports into nine row
 * lists by each template's ZJ key. It then walks the lists in a fixed order, writing one VO
 * section per report with numbered grid rows, and adds a taxpayer block from App.SelectedQYXX with
 * a period from App.EnterpriseReportStatusList. The body is escaped into text and passed with
 * fixed codes to Common.JointSubmitXMLHeadAndEnd, and its wrapped result is returned after commas
 * are stripped. App must already hold the selected taxpayer and a status entry for PZZLDM before
 * the call.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Script.Serialization;
using System.Windows;

namespace Mibeto.KJPT.Client.Commons
{
   /// <summary>
   /// 报表提交业务类
   /// </summary>
    public static partial class ReportSubmitClass
    {
        #region 联合申报金融资产管理公司财务报表
        /// <summary>
        /// 组装金融资产管理公司财务报表报文
        /// </summary>
        /// <returns></returns>
        private static string JoinXmlInJRZCGLGSLJRQYCWBBBSYXXCJ(string PZZLDM, Dictionary<string, Dictionary<Object, Object>> dicReports)
        {
            //组装xml报文
            try
            {
                #region  变量定义
                // The nine lists start null and change only when a grid with a matching ZJ key is
                // found. Every section below loops over its list without a null check, so
                // dicReports must supply all nine grids or the first missing one throws a
                // NullReferenceException while the body is being written.
                List<SB_MBBEntity> QYZCFZBDate = null;         //企业资产负债表数据集
                List<SB_MBBEntity> QYLRBDate = null;           //企业利润表数据集
                List<SB_MBBEntity> QYCXJLLBDate = null;        //企业现金流量表数据集
                List<SB_MBBEntity> QYSYZQYDate = null;         //企业所有者权益变动表数据集
                List<SB_MBBEntity> QYGDZCDate = null;          //企业固定资产情况数据集
                List<SB_MBBEntity> QYJBQKDate = null;          //企业基本情况数据集
                List<SB_MBBEntity> QYSJJFJDate = null;         //企业税金及附加缴纳情况数据集
                List<SB_MBBEntity> QYYWJGLFYDate = null;       //企业业务及管理费用数据集
                List<SB_MBBEntity> QYZCJDDate = null;          //企业资产减值准备数据集
                #endregion

                //获取报表数据集
                foreach (string tableKey in dicReports.Keys)
                {
                    //获取报表网格数据集的datagrid
                    foreach (var item in dicReports[tableKey])
                    {
                        //获取bbblEntity 
                        var BBBLEntity = item.Key as SB_BBMBEntity;

                        //报表网格数据集datagrid
                        var BoxDataGrid = item.Value as ReportDataGrid<SB_MBBEntity>;

                        // Each grid is assigned by its template's ZJ value. Keys that match no
                        // case are ignored. If two grids share a key, the one visited later
                        // replaces the earlier list. A key object that is not an SB_BBMBEntity
                        // becomes null through the as cast and fails here on ZJ.
                        switch (BBBLEntity.ZJ)
                        {
                            case "509f759404104d81a9a284341fae82a9":    //资产负债表数据集
                                QYZCFZBDate = BoxDataGrid.DataSource;
                                break;
                            case "3eda81b11bbe4be2a2263a6c51748c56":    //利润表数据集
                                QYLRBDate = BoxDataGrid.DataSource;
                                break;
                            case "f1addbd1f3234471b3cf6cfd3d49140f":    //现金流量表数据集
                                QYCXJLLBDate = BoxDataGrid.DataSource;
                                break;
                            case "d7e4db594f9c459a9bfb2c280fc7c2dd":    //所有者权益变动表
                                QYSYZQYDate = BoxDataGrid.DataSource;
                                break;
                            case "c9c14c9be38d48e7b075c481e45b606e":    //固定资产情况
                                QYGDZCDate = BoxDataGrid.DataSource;
                                break;
                            case "3c47bc0125654b34b0ebecb579e9d816":    //基本情况
                                QYJBQKDate = BoxDataGrid.DataSource;
                                break;
                            case "fb441b062d7c4b53b35b053eae807c1b":    //税金及附加缴纳情况
                                QYSJJFJDate = BoxDataGrid.DataSource;
                                break;
                            case "77d78d5f87ef4b33913a13396d44e5fd":    //业务及管理费用
                                QYYWJGLFYDate = BoxDataGrid.DataSource;
                                break;
                            case "b72106e843464269b20bcc155872a37a":    //资产减值准备
                                QYZCJDDate = BoxDataGrid.DataSource;
                                break;
                        }

                    }
                }

                //定义报文XML
                StringBuilder stb = new StringBuilder();

                // Collects the fixed codes, the period and the escaped body. They are passed
                // together to Common.JointSubmitXMLHeadAndEnd at the end.
                JointSubmitXMLHeadAndEndEntity XMLHeadAndEndObj = new JointSubmitXMLHeadAndEndEntity();
                // The period start and end come from the status entry for the current taxpayer
                // number and this PZZLDM. A missing key throws KeyNotFoundException.
                // Convert.ToDateTime parses with the current culture, so the stored text must be
                // in a form that culture accepts.
                DateTime beginDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
                DateTime endDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);
                // Row counter written into every ewbhxh element. It is set back to 1 at the start
                // of each later section, so numbering is per report and not global.
                var lbxhm = 1; //录表序号
                //格式XML
                stb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                // The root element declares the default namespace and the schema name that xmlCode
                // repeats further down. The bbh, xmlbh and xmlmc attributes are written as the
                // literal text String.
                stb.Append("<taxML xsi:type=\"jrzcglgslcwbbywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_jrzcglgslcwbb_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);

                //资产负债表
                stb.Append("<jrzcglzcfzbVO>" + Environment.NewLine);

                stb.Append("	<jrzcglzcfzdxxGrid>" + Environment.NewLine);

                // The balance sheet grid holds two statement halves side by side: L1 to L4 on the
                // left and L5 to L8 on the right. This first pass emits only left-half rows whose
                // L2 cell is non-empty. With five grid rows of which three have L2 set, ewbhxh
                // runs 1, 2, 3.
                foreach (SB_MBBEntity item in QYZCFZBDate)
                {
                    if (!string.IsNullOrEmpty(item.L2))
                    {
                        stb.Append("		<jrzcglzcfzbdxxGridlb>" + Environment.NewLine);
                        stb.Append("			<ewbhxh>" + lbxhm + "</ewbhxh>" + Environment.NewLine);
                        // Cell values are concatenated as they are. A null cell adds nothing,
                        // which leaves an empty element such as an empty ncs.
                        stb.Append("			<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                        stb.Append("			<ncs>" + item.L3 + "</ncs>" + Environment.NewLine);
                        stb.Append("			<nms>" + item.L4 + "</nms>" + Environment.NewLine);
                        stb.Append("		</jrzcglzcfzbdxxGridlb>" + Environment.NewLine);
                        lbxhm++;
                    }
                }
                // The right half is emitted in a second pass after the whole left half, filtered
                // on L6. The counter is not reset, so if two rows in the example above have L6
                // set, they follow as 4 and 5.
                foreach (SB_MBBEntity item in QYZCFZBDate)
                {
                    if (!string.IsNullOrEmpty(item.L6))
                    {
                        stb.Append("		<jrzcglzcfzbdxxGridlb>" + Environment.NewLine);
                        stb.Append("			<ewbhxh>" + lbxhm + "</ewbhxh>" + Environment.NewLine);
                        stb.Append("			<xmmc>" + item.L5 + "</xmmc>" + Environment.NewLine);
                        stb.Append("			<ncs>" + item.L7 + "</ncs>" + Environment.NewLine);
                        stb.Append("			<nms>" + item.L8 + "</nms>" + Environment.NewLine);
                        stb.Append("		</jrzcglzcfzbdxxGridlb>" + Environment.NewLine);
                        lbxhm++;
                    }
                }

                stb.Append("	</jrzcglzcfzdxxGrid>" + Environment.NewLine);
                stb.Append("</jrzcglzcfzbVO>" + Environment.NewLine);

                //利润表
                stb.Append("<jrzcgllrbVO>" + Environment.NewLine);
                stb.Append("	<jrzcgllrbxxGrid>" + Environment.NewLine);
                lbxhm = 1;
                // The income statement has no row filter. Every grid row produces one entry from
                // L1, L3 and L4 here and a second entry from L5, L7 and L8 in the next loop, even
                // when the right-hand cells are empty. A grid of 10 rows therefore gives 20
                // entries numbered 1 to 20.
                foreach (SB_MBBEntity item in QYLRBDate)
                {
                    stb.Append("		<jrzcgllrbxxGridlb>" + Environment.NewLine);
                    stb.Append("			<ewbhxh>" + lbxhm + "</ewbhxh>" + Environment.NewLine);
                    stb.Append("			<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                    stb.Append("			<sns>" + item.L3 + "</sns>" + Environment.NewLine);
                    stb.Append("			<bns>" + item.L4 + "</bns>" + Environment.NewLine);
                    stb.Append("		</jrzcgllrbxxGridlb>" + Environment.NewLine);
                    lbxhm++;
                }
                foreach (SB_MBBEntity item in QYLRBDate)
                {
                    stb.Append("		<jrzcgllrbxxGridlb>" + Environment.NewLine);
                    stb.Append("			<ewbhxh>" + lbxhm + "</ewbhxh>" + Environment.NewLine);
                    stb.Append("			<xmmc>" + item.L5 + "</xmmc>" + Environment.NewLine);
                    stb.Append("			<sns>" + item.L7 + "</sns>" + Environment.NewLine);
                    stb.Append("			<bns>" + item.L8 + "</bns>" + Environment.NewLine);
                    stb.Append("		</jrzcgllrbxxGridlb>" + Environment.NewLine);
                    lbxhm++;
                }
                stb.Append("	</jrzcgllrbxxGrid>" + Environment.NewLine);
                stb.Append("</jrzcgllrbVO>" + Environment.NewLine);

                //现金流量表
                stb.Append("<jrzcglxjllbVO>" + Environment.NewLine);
                stb.Append("	<jrzcglxjllbxxGrid>" + Environment.NewLine);
                lbxhm = 1;
                // The cash flow statement uses the same unfiltered two-pass layout as the income
                // statement. The left columns are written for all rows first, then the right
                // columns continue the numbering.
                foreach (SB_MBBEntity item in QYCXJLLBDate)
                {
                    stb.Append("		<jrzcglxjllbxxGridlb>" + Environment.NewLine);
                    stb.Append("			<ewbhxh>" + lbxhm + "</ewbhxh>" + Environment.NewLine);
                    stb.Append("			<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                    stb.Append("			<sns>" + item.L3 + "</sns>" + Environment.NewLine);
                    stb.Append("			<bns>" + item.L4 + "</bns>" + Environment.NewLine);
                    stb.Append("		</jrzcglxjllbxxGridlb>" + Environment.NewLine);
                    lbxhm++;
                }
                foreach (SB_MBBEntity item in QYCXJLLBDate)
                {
                    stb.Append("		<jrzcglxjllbxxGridlb>" + Environment.NewLine);
                    stb.Append("			<ewbhxh>" + lbxhm + "</ewbhxh>" + Environment.NewLine);
                    stb.Append("			<xmmc>" + item.L5 + "</xmmc>" + Environment.NewLine);
                    stb.Append("			<sns>" + item.L7 + "</sns>" + Environment.NewLine);
                    stb.Append("			<bns>" + item.L8 + "</bns>" + Environment.NewLine);
                    stb.Append("		</jrzcglxjllbxxGridlb>" + Environment.NewLine);
                    lbxhm++;
                }
                stb.Append("	</jrzcglxjllbxxGrid>" + Environment.NewLine);
                stb.Append("</jrzcglxjllbVO>" + Environment.NewLine);

                //所有者权益变动表
                stb.Append("<jrzcglqybVO>" + Environment.NewLine);
                stb.Append("	<jrzcglqybxxGrid>" + Environment.NewLine);
                lbxhm = 1;
                // The equity change table is written in one pass, one entry per grid row. Columns
                // L3 to L11 fill the nine bn-prefixed elements in order, and L12 to L20 fill the
                // nine sn-prefixed elements in the same order.
                foreach (SB_MBBEntity item in QYSYZQYDate)
                {
                    stb.Append("		<jrzcglqybxxGridlb>" + Environment.NewLine);
                    stb.Append("			<ewbhxh>" + lbxhm + "</ewbhxh>" + Environment.NewLine);
                    stb.Append("			<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                    stb.Append("			<bnsszbhgb>" + item.L3 + "</bnsszbhgb>" + Environment.NewLine);
                    stb.Append("			<bnzbgj>" + item.L4 + "</bnzbgj>" + Environment.NewLine);
                    stb.Append("			<bnjkcg>" + item.L5 + "</bnjkcg>" + Environment.NewLine);
                    stb.Append("			<bnyygj>" + item.L6 + "</bnyygj>" + Environment.NewLine);
                    stb.Append("			<bnybfxzb>" + item.L7 + "</bnybfxzb>" + Environment.NewLine);
                    stb.Append("			<bnwfplr>" + item.L8 + "</bnwfplr>" + Environment.NewLine);
                    stb.Append("			<bnqt>" + item.L9 + "</bnqt>" + Environment.NewLine);
                    stb.Append("			<bnssgdqy>" + item.L10 + "</bnssgdqy>" + Environment.NewLine);
                    stb.Append("			<bnsyzqyhj>" + item.L11 + "</bnsyzqyhj>" + Environment.NewLine);
                    stb.Append("			<snsszbhgb>" + item.L12 + "</snsszbhgb>" + Environment.NewLine);
                    stb.Append("			<snzbgj>" + item.L13 + "</snzbgj>" + Environment.NewLine);
                    stb.Append("			<snjkcg>" + item.L14 + "</snjkcg>" + Environment.NewLine);
                    stb.Append("			<snyygj>" + item.L15 + "</snyygj>" + Environment.NewLine);
                    stb.Append("			<snybfxzb>" + item.L16 + "</snybfxzb>" + Environment.NewLine);
                    stb.Append("			<snwfplr>" + item.L17 + "</snwfplr>" + Environment.NewLine);
                    stb.Append("			<snqt>" + item.L18 + "</snqt>" + Environment.NewLine);
                    stb.Append("			<snssgdqy>" + item.L19 + "</snssgdqy>" + Environment.NewLine);
                    stb.Append("			<snsyzqyhj>" + item.L20 + "</snsyzqyhj>" + Environment.NewLine);
                    stb.Append("		</jrzcglqybxxGridlb>" + Environment.NewLine);
                    lbxhm++;
                }
                stb.Append("	</jrzcglqybxxGrid>" + Environment.NewLine);
                stb.Append("</jrzcglqybVO>" + Environment.NewLine);

                //固定资产情况
                stb.Append("<jrzcglgdzcqkbVO>" + Environment.NewLine);
                stb.Append("	<jrzcglgdzcqkbxxGrid>" + Environment.NewLine);
                lbxhm = 1;
                // Fixed assets: the first pass writes L1 and L3 for every row without a filter.
                foreach (SB_MBBEntity item in QYGDZCDate)
                {
                    stb.Append("		<jrzcglgdzcqkbxxGridlb>" + Environment.NewLine);
                    stb.Append("			<ewbhxh>" + lbxhm + "</ewbhxh>" + Environment.NewLine);
                    stb.Append("			<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                    stb.Append("			<je>" + item.L3 + "</je>" + Environment.NewLine);
                    stb.Append("		</jrzcglgdzcqkbxxGridlb>" + Environment.NewLine);
                    lbxhm++;
                }
                // The second pass writes L4 and L6 only for rows whose L5 cell is filled. With 6
                // rows, 4 of them having L5 set, the entries are numbered 1 to 6 and then 7 to 10.
                foreach (SB_MBBEntity item in QYGDZCDate)
                {
                    if (!string.IsNullOrEmpty(item.L5))
                    {
                        stb.Append("		<jrzcglgdzcqkbxxGridlb>" + Environment.NewLine);
                        stb.Append("			<ewbhxh>" + lbxhm + "</ewbhxh>" + Environment.NewLine);
                        stb.Append("			<xmmc>" + item.L4 + "</xmmc>" + Environment.NewLine);
                        stb.Append("			<je>" + item.L6 + "</je>" + Environment.NewLine);
                        stb.Append("		</jrzcglgdzcqkbxxGridlb>" + Environment.NewLine);
                        lbxhm++;
                    }
                }
                stb.Append("	</jrzcglgdzcqkbxxGrid>" + Environment.NewLine);
                stb.Append("</jrzcglgdzcqkbVO>" + Environment.NewLine);

                //基本情况
                stb.Append("<jrzcgljbqkbVO>" + Environment.NewLine);
                stb.Append("	<jrzcgljbqkbxxGrid>" + Environment.NewLine);
                lbxhm = 1;
                // Basic information follows the same pattern as fixed assets. L1 and L3 are
                // written for all rows, then L4 and L6 for rows with a non-empty L5, and the
                // values go into sl instead of je.
                foreach (SB_MBBEntity item in QYJBQKDate)
                {
                    stb.Append("		<jrzcgljbqkbxxGridlb>" + Environment.NewLine);
                    stb.Append("			<ewbhxh>" + lbxhm + "</ewbhxh>" + Environment.NewLine);
                    stb.Append("			<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                    stb.Append("			<sl>" + item.L3 + "</sl>" + Environment.NewLine);
                    stb.Append("		</jrzcgljbqkbxxGridlb>" + Environment.NewLine);
                    lbxhm++;
                }
                foreach (SB_MBBEntity item in QYJBQKDate)
                {
                    if (!string.IsNullOrEmpty(item.L5))
                    {
                        stb.Append("		<jrzcgljbqkbxxGridlb>" + Environment.NewLine);
                        stb.Append("			<ewbhxh>" + lbxhm + "</ewbhxh>" + Environment.NewLine);
                        stb.Append("			<xmmc>" + item.L4 + "</xmmc>" + Environment.NewLine);
                        stb.Append("			<sl>" + item.L6 + "</sl>" + Environment.NewLine);
                        stb.Append("		</jrzcgljbqkbxxGridlb>" + Environment.NewLine);
                        lbxhm++;
                    }
                }
                // Only the grid is closed here. The taxpayer form below is written inside the
                // basic-information VO, which is closed after it.
                stb.Append("	</jrzcgljbqkbxxGrid>" + Environment.NewLine);

                //纳税人信息
                stb.Append("	<NsrxxFormVO>" + Environment.NewLine);
                // The taxpayer number and name are taken from the selected company at build time.
                // The same QYSH value was used above to look up the period.
                stb.Append("    <nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                stb.Append("    <nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                // Dates are written as a four-digit year, two-digit month and two-digit day
                // separated by hyphens. bsrq and skssqz both use the period end, while skssqq and
                // bbssq both use the period start.
                stb.Append("    <bsrq>" + endDate.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                stb.Append("    <skssqq>" + beginDate.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                stb.Append("    <skssqz>" + endDate.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                stb.Append("    <bbssq>" + beginDate.ToString("yyyy-MM-dd") + "</bbssq>" + Environment.NewLine);
                stb.Append("	</NsrxxFormVO>" + Environment.NewLine);
                stb.Append("</jrzcgljbqkbVO>" + Environment.NewLine);

                //税金及附加缴纳情况
                stb.Append("<jrzcglsjjsbfjnqkbVO>" + Environment.NewLine);
                stb.Append("	<jrzcglsjjsbfjnqkbxxGrid>" + Environment.NewLine);
                lbxhm = 1;
                // Taxes and surcharges are written in one pass with no filter. Each grid row maps
                // L1 and L3 to L6 onto the four amount elements.
                foreach (SB_MBBEntity item in QYSJJFJDate)
                {
                    stb.Append("		<jrzcglsjjsbfjnqkbxxGridlb>" + Environment.NewLine);
                    stb.Append("			<ewbhxh>" + lbxhm + "</ewbhxh>" + Environment.NewLine);
                    stb.Append("			<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                    stb.Append("			<ncwjs>" + item.L3 + "</ncwjs>" + Environment.NewLine);
                    stb.Append("			<bnyjs1>" + item.L4 + "</bnyjs1>" + Environment.NewLine);
                    stb.Append("			<bnyjs>" + item.L5 + "</bnyjs>" + Environment.NewLine);
                    stb.Append("			<nmmjs>" + item.L6 + "</nmmjs>" + Environment.NewLine);
                    stb.Append("		</jrzcglsjjsbfjnqkbxxGridlb>" + Environment.NewLine);
                    lbxhm++;
                }
                stb.Append("	</jrzcglsjjsbfjnqkbxxGrid>" + Environment.NewLine);
                stb.Append("</jrzcglsjjsbfjnqkbVO>" + Environment.NewLine);

                //业务及管理费用
                stb.Append("<jrzcglywjglfyyywszmxbVO>" + Environment.NewLine);
                stb.Append("	<jrzcglywjglfyyywszmxbbxxGrid>" + Environment.NewLine);
                lbxhm = 1;
                // Business and management expenses repeat the fixed-asset layout. The first pass
                // writes L1 and L3 for all rows, and the next loop adds L4 and L6 for rows with L5
                // filled, continuing the count.
                foreach (SB_MBBEntity item in QYYWJGLFYDate)
                {
                    stb.Append("		<jrzcglywjglfyyywszmxbbxxGridlb>" + Environment.NewLine);
                    stb.Append("			<ewbhxh>" + lbxhm + "</ewbhxh>" + Environment.NewLine);
                    stb.Append("			<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                    stb.Append("			<je>" + item.L3 + "</je>" + Environment.NewLine);
                    stb.Append("		</jrzcglywjglfyyywszmxbbxxGridlb>" + Environment.NewLine);
                    lbxhm++;
                }
                foreach (SB_MBBEntity item in QYYWJGLFYDate)
                {
                    if (!string.IsNullOrEmpty(item.L5))
                    {
                        stb.Append("		<jrzcglywjglfyyywszmxbbxxGridlb>" + Environment.NewLine);
                        stb.Append("			<ewbhxh>" + lbxhm + "</ewbhxh>" + Environment.NewLine);
                        stb.Append("			<xmmc>" + item.L4 + "</xmmc>" + Environment.NewLine);
                        stb.Append("			<je>" + item.L6 + "</je>" + Environment.NewLine);
                        stb.Append("		</jrzcglywjglfyyywszmxbbxxGridlb>" + Environment.NewLine);
                        lbxhm++;
                    }
                }
                stb.Append("	</jrzcglywjglfyyywszmxbbxxGrid>" + Environment.NewLine);
                stb.Append("</jrzcglywjglfyyywszmxbVO>" + Environment.NewLine);

                //资产减值准备
                stb.Append("<jrzcglzcjzzbmxbVO>" + Environment.NewLine);
                stb.Append("	<jrzcglzcjzzbmxbxxGrid>" + Environment.NewLine);
                lbxhm = 1;
                // Asset impairment is written in one pass with no filter. L3 to L9 fill seven
                // amount elements per row.
                foreach (SB_MBBEntity item in QYZCJDDate)
                {
                    stb.Append("		<jrzcglzcjzzbmxbxxGridlb>" + Environment.NewLine);
                    stb.Append("			<ewbhxh>" + lbxhm + "</ewbhxh>" + Environment.NewLine);
                    stb.Append("			<xmmc>" + item.L1 + "</xmmc>" + Environment.NewLine);
                    stb.Append("			<ncye>" + item.L3 + "</ncye>" + Environment.NewLine);
                    stb.Append("			<bnjt>" + item.L4 + "</bnjt>" + Environment.NewLine);
                    stb.Append("			<hxhsh>" + item.L5 + "</hxhsh>" + Environment.NewLine);
                    stb.Append("			<cxmczc>" + item.L6 + "</cxmczc>" + Environment.NewLine);
                    stb.Append("			<yzcjzhszhs>" + item.L7 + "</yzcjzhszhs>" + Environment.NewLine);
                    stb.Append("			<qtbh1>" + item.L8 + "</qtbh1>" + Environment.NewLine);
                    stb.Append("			<nmye>" + item.L9 + "</nmye>" + Environment.NewLine);
                    stb.Append("		</jrzcglzcjzzbmxbxxGridlb>" + Environment.NewLine);
                    lbxhm++;
                }
                stb.Append("	</jrzcglzcjzzbmxbxxGrid>" + Environment.NewLine);
                stb.Append("</jrzcglzcjzzbmxbVO>" + Environment.NewLine);
                // The sections appear in a fixed order and match the nine lists gathered above.
                // Reordering these blocks changes the order of the body.
                stb.Append("</taxML>");

                // Fixed code strings identify this filing for the envelope builder. They and the
                // period dates do not depend on the grid contents.
                XMLHeadAndEndObj.sBSZLDM = "ZLA0610143";      //申报种类代码
                XMLHeadAndEndObj.slswsxDm = "SLSXA061014025";  //受理税务事项代码
                XMLHeadAndEndObj.SSJSRQ = endDate;
                XMLHeadAndEndObj.SSKSRQ = beginDate;
                // Escaping every angle bracket turns the whole document into text, so it can
                // travel inside the outer envelope as one value. Removing every comma also strips
                // thousands separators from amounts, for example "1,234.50" becomes "1234.50". Any
                // comma inside a project name or taxpayer name is lost too. Values go in unescaped,
                // so an ampersand is escaped twice: once for the body and once for the envelope.
                XMLHeadAndEndObj.XML = stb.ToString().Replace("&", "&amp;amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", "");
                XMLHeadAndEndObj.xmlCode = "TaxMLbw_jrzcglgslcwbb_V1.0.xsd"; //xml模版名称
                XMLHeadAndEndObj.ywbwname = "gov.gt3.vo.sbzs.sb.sb216.Jrzcglgslcwbbywbw";//业务报文名称
                XMLHeadAndEndObj.zlbsdlDm = "ZL1001";//资料标识大类代码
                XMLHeadAndEndObj.zlbsxlDm = "ZL1001041";//资料标识小类代码

                // Equals the number of VO sections written into the body. If a section is added or
                // removed above, this count no longer matches the body.
                XMLHeadAndEndObj.zlsl = 9;    //资料数量

                //组装后的报文
                StringBuilder innerXML = new StringBuilder();

                //组装报文头和报文尾
                innerXML = Common.JointSubmitXMLHeadAndEnd(XMLHeadAndEndObj, innerXML);

                // The comma removal is applied again to the whole wrapped result. This also strips
                // any comma that the header or trailer added, not only commas from the body.
                string perInfo = innerXML.ToString().Replace(",", "");
                return perInfo;
            }
            catch (Exception ex)
            {
                // Any failure is passed to the caller unchanged in type. This covers a missing
                // grid, a missing status entry or an unparsable date.
                throw ex;
            }

        }
        #endregion
    }
}
