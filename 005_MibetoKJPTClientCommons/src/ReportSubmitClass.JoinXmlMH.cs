/*
 * Builds the XML document for five financial statements of the selected enterprise, as one string,
 * from report grids already held in memory. JoinXmlInMH first walks the nested dictionary of
 * headers and grids and picks out each grid by the template key in its header. It then reads the
 * reporting period from the shared App state, keyed by the enterprise tax number and the report
 * type code. Next it writes a header block and one section per statement in a fixed order, each
 * row built from the grid's numbered columns. Every comma is stripped from the result before it is
 * returned.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Microsoft.Win32;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.ServiceModel;
using System.Text;
using System.Xml.XPath;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;
using Mibeto.KJPT.Client.Server;
using System.ServiceModel.Channels;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSubmitClass
    {
        /// <summary>
        /// 合并xml-主表
        /// </summary>
        private static string JoinXmlInMH(string PZZLDM, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            // Every failure inside this block, including a missing grid or period entry, reaches
            // the caller as an exception.
            try
            {
                //资产负债
                ReportDataGrid<SB_MBBEntity> zcfzbDG = null;
                //收入支出
                ReportDataGrid<SB_MBBEntity> srzczbDG = null;
                //业务活动
                ReportDataGrid<SB_MBBEntity> ywszmxDG = null;
                //限定资产
                ReportDataGrid<SB_MBBEntity> xdzcbdbDG = null;
                // Only these two cost lists are filtered. Rows whose state is Remove are dropped
                // when the lists are picked out below. The other four grids are written with every
                // row in their DataSource.
                List<SB_MBBEntity> cbzsDataSource = null, czbzszmxDataSource = null;
                // The outer dictionary key is not used. Only the header objects and grids inside
                // each entry matter, so grids can be spread over any number of outer entries.
                foreach (var tableItem in dicReports)
                {
                    foreach (var dataItem in tableItem.Value)
                    {
                        // The cast with as gives null when a key is not an SB_BBMBEntity, and
                        // header.ZJ then throws. Every inner key is therefore expected to be a
                        // header entity, and every value a grid of SB_MBBEntity.
                        var header = dataItem.Key as SB_BBMBEntity;//行列实体
                        var reportData = dataItem.Value as ReportDataGrid<SB_MBBEntity>;//报表数据数据源
                        // Grids are matched by the template key ZJ. If two grids carry the same
                        // key, the later one in enumeration order replaces the earlier one. Keys
                        // not listed here are ignored. A statement whose key never appears leaves
                        // its variable null, and the section that uses it later throws.
                        switch (header.ZJ)
                        {
                            case "aca8f5d0c15b4dd49a6b399c138aef4f"://资产负债主表
                                zcfzbDG = reportData;
                                break;
                            case "bad1445cfee840cebe56c3ff955e4880"://收入支出主表
                                srzczbDG = reportData;
                                break;
                            case "ad00446c48044a13a074040faaf7c277"://业务支出主表
                                ywszmxDG = reportData;
                                break;
                            case "7c97193ea2c24988ae416d369f717f3d"://限定资产

                                xdzcbdbDG = reportData;
                                break;
                            case "befa623338674461842e7e54504ce039"://成本支出
                                // ToList takes a snapshot of the filtered rows at this point, so
                                // later changes to the grid do not reach the XML.
                                czbzszmxDataSource = reportData.DataSource.Where(p => { return p.BES != BaseEntity.BaseEntityState.Remove; }).ToList();
                                break;
                            case "2af70fb752f14d02af4662f860ab6e4e"://成本支出
                                cbzsDataSource = reportData.DataSource.Where(p => { return p.BES != BaseEntity.BaseEntityState.Remove; }).ToList();
                                break;
                            default:
                                break;
                        }

                    }

                }

                // The XML is built by plain concatenation. Text field values are XML-escaped, and
                // other values are written exactly as they are held.
                StringBuilder xmlStr = new StringBuilder();

                //所属当期起
                DateTime submitDateStart = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
                //所属当期止
                DateTime submitDateEnd = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);

               

                //行号
                int currentRow = 1;
                // The sections must be appended in this order. Each element is opened and closed
                // by hand, so moving or dropping one Append unbalances the tags.
                xmlStr.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                xmlStr.Append("<taxML xsi:type=\"Jcylwsjgkjzdywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/TaxMLbw_jcylwsjgcwbbywbw_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                xmlStr.Append("<jcylzcfzbVO>" + Environment.NewLine);
                xmlStr.Append("<nsrxxForm>" + Environment.NewLine);
                // The tax number is written without escaping, unlike the name on the next line.
                // SecurityElement.Escape turns <, >, &, " and ' into entities, and a null result
                // is written as nothing.
                xmlStr.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                xmlStr.Append("<nsrmc>" + SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                // bsrq and skssqz both take the period end, and skssqq and bbssq both take the
                // period start. Each is formatted as four-digit year, month and day, for example
                // 2023-01-01.
                xmlStr.Append("<bsrq>" + submitDateEnd.ToString("yyyy-MM-dd") + "</bsrq>" + Environment.NewLine);
                xmlStr.Append("<skssqq>" + submitDateStart.ToString("yyyy-MM-dd") + "</skssqq>" + Environment.NewLine);
                xmlStr.Append("<skssqz>" + submitDateEnd.ToString("yyyy-MM-dd") + "</skssqz>" + Environment.NewLine);
                xmlStr.Append("<bbssq>" + submitDateStart.ToString("yyyy-MM-dd") + "</bbssq>" + Environment.NewLine);
                xmlStr.Append("</nsrxxForm>" + Environment.NewLine);
                xmlStr.Append("<jcylzcfzbGrid>" + Environment.NewLine);
                // The balance sheet grid holds two statement lines per row, one in L1 to L4 and
                // one in L5 to L8. This first pass writes every left-hand line, and the pass after
                // it writes every right-hand line. A line whose code (L2 or L6) is empty is
                // skipped.
                foreach (var item in zcfzbDG.DataSource)
                {
                    if (!string.IsNullOrEmpty(item.L2))
                    {
                        xmlStr.Append("<jcylzcfzbGridlb>" + Environment.NewLine);
                        xmlStr.Append("<ewbhxh>" + item.L2 + "</ewbhxh>" + Environment.NewLine);
                        xmlStr.Append("<xmmc>" + SecurityElement.Escape(item.L1) + "</xmmc>" + Environment.NewLine);
                        xmlStr.Append("<qmye>" + item.L3 + "</qmye>" + Environment.NewLine);
                        xmlStr.Append("<ncye>" + item.L4 + "</ncye>" + Environment.NewLine);
                        xmlStr.Append("</jcylzcfzbGridlb>" + Environment.NewLine);

                    }

                }
                // Example: for rows A and B, both halves filled, the output order is A-left,
                // B-left, A-right, B-right.
                foreach (var item in zcfzbDG.DataSource)
                {
                    if (!string.IsNullOrEmpty(item.L6))
                    {
                        xmlStr.Append("<jcylzcfzbGridlb>" + Environment.NewLine);
                        xmlStr.Append("<ewbhxh>" + item.L6 + "</ewbhxh>" + Environment.NewLine);
                        xmlStr.Append("<xmmc>" + SecurityElement.Escape(item.L5) + "</xmmc>" + Environment.NewLine);
                        xmlStr.Append("<qmye>" + item.L7 + "</qmye>" + Environment.NewLine);
                        xmlStr.Append("<ncye>" + item.L8 + "</ncye>" + Environment.NewLine);
                        xmlStr.Append("</jcylzcfzbGridlb>" + Environment.NewLine);
                    }

                }

                xmlStr.Append("</jcylzcfzbGrid>" + Environment.NewLine);
                xmlStr.Append("</jcylzcfzbVO>" + Environment.NewLine);



                xmlStr.Append("<jcylsrzczbVO>" + Environment.NewLine);
                xmlStr.Append("<jcylsrzczbGrid>" + Environment.NewLine);
                // Unlike the other two-column statements, every row here is written even when its
                // code L2 is empty. Only the left-hand columns L1 to L4 are read.
                foreach (var item in srzczbDG.DataSource)
                {
                    xmlStr.Append("<jcylsrzczbGridlb>" + Environment.NewLine);
                    xmlStr.Append("<ewbhxh>" + item.L2 + "</ewbhxh>" + Environment.NewLine);
                    xmlStr.Append("<xmmc>" + SecurityElement.Escape(item.L1) + "</xmmc>" + Environment.NewLine);
                    xmlStr.Append("<bys>" + item.L3 + "</bys>" + Environment.NewLine);
                    xmlStr.Append("<bnljs>" + item.L4 + "</bnljs>" + Environment.NewLine);
                    xmlStr.Append("</jcylsrzczbGridlb>" + Environment.NewLine);
                }
                xmlStr.Append("</jcylsrzczbGrid>" + Environment.NewLine);
                xmlStr.Append("</jcylsrzczbVO>" + Environment.NewLine);





                // This is the same two-pass layout as the balance sheet. Left lines come from L1
                // to L4 and right lines from L5 to L8, and each pass skips rows with an empty
                // code.
                xmlStr.Append("<jcylywszmxbVO>" + Environment.NewLine);
                xmlStr.Append("<jcylywszmxbGrid>" + Environment.NewLine);
                foreach (var item in ywszmxDG.DataSource)
                {
                    if (!string.IsNullOrEmpty(item.L2))
                    {

                        xmlStr.Append("<jcylywszmxbGridlb>" + Environment.NewLine);
                        xmlStr.Append("<ewbhxh>" + item.L2 + "</ewbhxh>" + Environment.NewLine);
                        xmlStr.Append("<xmmc>" + SecurityElement.Escape(item.L1) + "</xmmc>" + Environment.NewLine);
                        xmlStr.Append("<bys>" + item.L3 + "</bys>" + Environment.NewLine);
                        xmlStr.Append("<bnljs>" + item.L4 + "</bnljs>" + Environment.NewLine);
                        xmlStr.Append("</jcylywszmxbGridlb>" + Environment.NewLine);
                    }

                }
                foreach (var item in ywszmxDG.DataSource)
                {
                    if (!string.IsNullOrEmpty(item.L6))
                    {
                        xmlStr.Append("<jcylywszmxbGridlb>" + Environment.NewLine);
                        xmlStr.Append("<ewbhxh>" + item.L6 + "</ewbhxh>" + Environment.NewLine);
                        xmlStr.Append("<xmmc>" + SecurityElement.Escape(item.L5) + "</xmmc>" + Environment.NewLine);
                        xmlStr.Append("<bys>" + item.L7 + "</bys>" + Environment.NewLine);
                        xmlStr.Append("<bnljs>" + item.L8 + "</bnljs>" + Environment.NewLine);
                        xmlStr.Append("</jcylywszmxbGridlb>" + Environment.NewLine);
                    }

                }
                xmlStr.Append("</jcylywszmxbGrid>" + Environment.NewLine);
                xmlStr.Append("</jcylywszmxbVO>" + Environment.NewLine);


                xmlStr.Append("<jcylczbzszmxbVO>" + Environment.NewLine);
                xmlStr.Append("<jcylczbzszmxbGrid>" + Environment.NewLine);
                // In this section the row code is a running counter, not a value from the grid.
                // The counter carries on across both cost lists.
                currentRow = 1;
                // cbzsDataSource is written first. Its L3 goes into xmzcbzsrmc and xmzcmc is left
                // empty. If it holds 3 rows they get codes 1 to 3, and the next list starts at 4.
                // Either list being null throws here.
                foreach (var item in cbzsDataSource)
                {
                    xmlStr.Append("<jcylczbzszmxbGridlb>" + Environment.NewLine);
                    xmlStr.Append("<ewbhxh>" + currentRow + "</ewbhxh>" + Environment.NewLine);
                    xmlStr.Append("<xmmc>" + SecurityElement.Escape(item.L1) + "</xmmc>" + Environment.NewLine);
                    xmlStr.Append("<bys>" + item.L4 + "</bys>" + Environment.NewLine);
                    xmlStr.Append("<ljs>" + item.L5 + "</ljs>" + Environment.NewLine);
                    xmlStr.Append("<yt>" + SecurityElement.Escape(item.L2) + "</yt>" + Environment.NewLine);
                    xmlStr.Append("<xmzcbzsrmc>" + SecurityElement.Escape(item.L3) + "</xmzcbzsrmc>" + Environment.NewLine);
                    xmlStr.Append("<xmzcmc></xmzcmc>" + Environment.NewLine);
                    xmlStr.Append("</jcylczbzszmxbGridlb>" + Environment.NewLine);
                    currentRow++;
                }
                // These rows fill the two name fields the other way round: xmzcbzsrmc is left
                // empty and L3 goes into xmzcmc.
                foreach (var item in czbzszmxDataSource)
                {
                    xmlStr.Append("<jcylczbzszmxbGridlb>" + Environment.NewLine);
                    xmlStr.Append("<ewbhxh>" + currentRow + "</ewbhxh>" + Environment.NewLine);
                    xmlStr.Append("<xmmc>" + SecurityElement.Escape(item.L1) + "</xmmc>" + Environment.NewLine);
                    xmlStr.Append("<bys>" + item.L4 + "</bys>" + Environment.NewLine);
                    xmlStr.Append("<ljs>" + item.L5 + "</ljs>" + Environment.NewLine);
                    xmlStr.Append("<yt>" + SecurityElement.Escape(item.L2) + "</yt>" + Environment.NewLine);
                    xmlStr.Append("<xmzcbzsrmc></xmzcbzsrmc>" + Environment.NewLine);
                    xmlStr.Append("<xmzcmc>" + SecurityElement.Escape(item.L3) + "</xmzcmc>" + Environment.NewLine);
                    xmlStr.Append("</jcylczbzszmxbGridlb>" + Environment.NewLine);
                    currentRow++;
                }

                xmlStr.Append("</jcylczbzszmxbGrid>" + Environment.NewLine);
                xmlStr.Append("</jcylczbzszmxbVO>" + Environment.NewLine);


                xmlStr.Append("<jcyljzcbdbVO>" + Environment.NewLine);
                xmlStr.Append("<jcyljzcbdbGrid>" + Environment.NewLine);
                // Numbering starts again at 1 for the restricted asset section.
                currentRow = 1;
                // Each row writes seventeen columns. L1 is the escaped item name and L2 to L17 are
                // written as held, so each column's position fixes the element it lands in.
                foreach (var item in xdzcbdbDG.DataSource)
                {
                    xmlStr.Append("<jcyljzcbdbGridlb>" + Environment.NewLine);
                    xmlStr.Append("<ewbhxh>" + currentRow + "</ewbhxh>" + Environment.NewLine);
                    xmlStr.Append("<xmmc>" + SecurityElement.Escape(item.L1) + "</xmmc>" + Environment.NewLine);
                    xmlStr.Append("<hj>" + item.L2 + "</hj>" + Environment.NewLine);
                    xmlStr.Append("<gdjjxj>" + item.L3 + "</gdjjxj>" + Environment.NewLine);
                    xmlStr.Append("<gdzczy>" + item.L4 + "</gdzczy>" + Environment.NewLine);
                    xmlStr.Append("<zjgczy>" + item.L5 + "</zjgczy>" + Environment.NewLine);
                    xmlStr.Append("<wxzczy>" + item.L6 + "</wxzczy>" + Environment.NewLine);
                    xmlStr.Append("<syjj>" + item.L7 + "</syjj>" + Environment.NewLine);
                    xmlStr.Append("<zyjjxj>" + item.L8 + "</zyjjxj>" + Environment.NewLine);
                    xmlStr.Append("<ylfxjj>" + item.L9 + "</ylfxjj>" + Environment.NewLine);
                    xmlStr.Append("<zgfljj>" + item.L10 + "</zgfljj>" + Environment.NewLine);
                    xmlStr.Append("<jljj>" + item.L11 + "</jljj>" + Environment.NewLine);
                    xmlStr.Append("<qtzyjj>" + item.L12 + "</qtzyjj>" + Environment.NewLine);
                    xmlStr.Append("<wmbks>" + item.L13 + "</wmbks>" + Environment.NewLine);
                    xmlStr.Append("<jbzcbzjz>" + item.L14 + "</jbzcbzjz>" + Environment.NewLine);
                    xmlStr.Append("<xmzcbzjz>" + item.L15 + "</xmzcbzjz>" + Environment.NewLine);
                    xmlStr.Append("<qtxdytjz>" + item.L16 + "</qtxdytjz>" + Environment.NewLine);
                    xmlStr.Append("<lsm>" + item.L17 + "</lsm>" + Environment.NewLine);
                    xmlStr.Append("</jcyljzcbdbGridlb>" + Environment.NewLine);
                    currentRow++;
                }
                xmlStr.Append("</jcyljzcbdbGrid>" + Environment.NewLine);
                xmlStr.Append("</jcyljzcbdbVO>" + Environment.NewLine);

                // The root element is closed last. Everything appended after this line would fall
                // outside the document element.
                xmlStr.Append("</taxML>");

              // The comma removal applies to the whole document, not just amounts. A held value of
              // 1,234.50 becomes 1234.50, and any comma inside an escaped name or purpose text
              // also disappears.
              return xmlStr.ToString().Replace(",", "");


            }
            catch (Exception ex)
            {
                // Every exception is passed on unchanged in type, so callers see, for example, the
                // NullReferenceException from a missing grid.
                throw ex;
            }
        }

     
    }


}
