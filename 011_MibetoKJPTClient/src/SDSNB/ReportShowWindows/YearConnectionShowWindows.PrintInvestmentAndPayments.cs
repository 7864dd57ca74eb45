/*
 * Builds two print-preview entries for a yearly related-party filing window: the outbound
 * investment table and the outbound payment table. Each builder reads the rows behind the window's
 * grids, plus some text boxes and labels, and copies them into typed DataTables. It wraps each
 * table in a CellEntity with a parameter name and adds a PrintPreviewEntity to the caller's
 * dictionary under a fixed Chinese title. Before registering an entry, each builder calls
 * AddRdlcToMemoryStream, which loads the report definition into the shared dReportStream
 * dictionary keyed by report path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.MultiLanguage;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection;
using System.Xml;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    /// <summary>
    /// YearConnectionShowWindows.xaml 的交互逻辑
    /// </summary>
    public partial class YearConnectionShowWindows : BaseWindow
    {
        /// <summary>
        /// 对外投资情况表(表八)
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> BuildEquityInvestmentReport(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Collects one CellEntity per DataTable; each entry pairs a filled table with the
            // parameter name it is passed under, in the order the tables are added further down.
            List<CellEntity> cellEntities = new List<CellEntity>();
            // The five lists are taken from the grids' DataSource as it stands when this method
            // runs, so the tables hold whatever rows the grids contain at that moment.
            List<M_SB_NDGLYWWL008GFXXEntity> ListGFXX = this.rdgM_SB_NDGLYWWL008GFXX.DataSource;
            List<M_SB_NDGLYWWL008MX1Entity> ListMX1 = this.rdgM_SB_NDGLYWWL008MX1.DataSource;
            List<M_SB_NDGLYWWL008MX2Entity> ListMX2 = this.rdgM_SB_NDGLYWWL008MX2.DataSource;
            List<M_SB_NDGLYWWL008MX3Entity> ListMX3 = this.rdgM_SB_NDGLYWWL008MX3.DataSource;
            List<M_SB_NDGLYWWL008MX4Entity> ListMX4 = this.rdgM_SB_NDGLYWWL008MX4.DataSource;
            List_8GFXXDataTableDataTable DTGFXX = new List_8GFXXDataTableDataTable();
            List_8MX1DataTableDataTable DTMX1 = new List_8MX1DataTableDataTable();
            List_8MX2DataTableDataTable DTMX2 = new List_8MX2DataTableDataTable();
            List_8MX3DataTableDataTable DTMX3 = new List_8MX3DataTableDataTable();
            List_8MX4DataTableDataTable DTMX4 = new List_8MX4DataTableDataTable();
            List_8XXDataTableDataTable DTQTXX = new List_8XXDataTableDataTable();
            // The "--" placeholders make a missing date print as "--" on either side of "至". For
            // example, an empty range prints "--至--".
            string GWGFQZSJ_Q = "--";
            string QYGFQZSJ_Q = "--";
            string GWGFQZSJ_Z = "--";
            string QYGFQZSJ_Z = "--";

            // With no share rows, one row of empty strings is added whose two ranges read "--至--",
            // so this table always has at least one row.
            if (ListGFXX.Count == 0)
            {
                DataRow drGFXX = DTGFXX.NewRow();
                drGFXX["GWGFZL"] = "";
                drGFXX["GWGFQZSJ"] = GWGFQZSJ_Q + "至" + GWGFQZSJ_Z;
                drGFXX["OwnerShipTypesKey"] = "";
                drGFXX["QYGFQZSJ"] = QYGFQZSJ_Q + "至" + QYGFQZSJ_Z;
                drGFXX["QYCGSL"] = "";
                drGFXX["QYGFBL"] = "";
                DTGFXX.Rows.Add(drGFXX);
            }
            for (int i = 0; i < ListGFXX.Count; i++)
            {
                // The four date strings are reset to "--" for each row and only overwritten when
                // the entity value is non-empty, so a row with a blank date prints "--".
                GWGFQZSJ_Q = "--";
                GWGFQZSJ_Z = "--";
                QYGFQZSJ_Q = "--";
                QYGFQZSJ_Z = "--";
                // Only an exact empty string keeps the "--". Any other text goes through
                // Convert.ToDateTime with the current culture and is then reformatted. For
                // example, "2020-1-5" becomes "2020/01/05", and text that cannot be parsed throws
                // FormatException out of this method.
                if (ListGFXX[i].GWGFQZSJ_Q != "")
                {
                    GWGFQZSJ_Q = Convert.ToDateTime(ListGFXX[i].GWGFQZSJ_Q).ToString("yyyy/MM/dd");
                }
                if (ListGFXX[i].GWGFQZSJ_Z != "")
                {
                    GWGFQZSJ_Z = Convert.ToDateTime(ListGFXX[i].GWGFQZSJ_Z).ToString("yyyy/MM/dd");
                }
                if (ListGFXX[i].QYGFQZSJ_Q != "")
                {
                    QYGFQZSJ_Q = Convert.ToDateTime(ListGFXX[i].QYGFQZSJ_Q).ToString("yyyy/MM/dd");
                }
                if (ListGFXX[i].QYGFQZSJ_Z != "")
                {
                    QYGFQZSJ_Z = Convert.ToDateTime(ListGFXX[i].QYGFQZSJ_Z).ToString("yyyy/MM/dd");
                }
                DataRow drGFXX = DTGFXX.NewRow();
                drGFXX["GWGFZL"] = ListGFXX[i].GWGFZL;
                // A row with start 2019/01/01 and a blank end gives "2019/01/01至--".
                drGFXX["GWGFQZSJ"] = GWGFQZSJ_Q + "至" + GWGFQZSJ_Z;
                // The OwnerShipTypesKey column receives the entity's OwnerShipTypesValue, so the
                // printed cell holds the value text rather than a key.
                drGFXX["OwnerShipTypesKey"] = ListGFXX[i].OwnerShipTypesValue;
                drGFXX["QYGFQZSJ"] = QYGFQZSJ_Q + "至" + QYGFQZSJ_Z;
                drGFXX["QYCGSL"] = ListGFXX[i].QYCGSL;
                drGFXX["QYGFBL"] = ListGFXX[i].QYGFBL;
                DTGFXX.Rows.Add(drGFXX);
            }
            // Unlike the share table, this detail table gets no placeholder row, so an empty grid
            // yields an empty table.
            for (int i = 0; i < ListMX1.Count; i++)
            {
                DataRow drMX1 = DTMX1.NewRow();
                drMX1["YNSSDE"] = ListMX1[i].YNSSDE;
                drMX1["SJJNSDS"] = ListMX1[i].SJJNSDS;
                drMX1["SHLRE"] = ListMX1[i].SHLRE;
                drMX1["SJSFBL"] = ListMX1[i].SJSFBL;
                drMX1["BTZQYFDSDSL"] = ListMX1[i].BTZQYFDSDSL;
                DTMX1.Rows.Add(drMX1);
            }
            #region 被投资外公司基本信息
            // Same fallback as the share table: one all-empty row keeps this table from being
            // empty.
            if (ListMX2.Count == 0)
            {
                DataRow drMX2 = DTMX2.NewRow();
                drMX2["GDMC"] = "";
                drMX2["GJDQ"] = "";
                drMX2["NSRSBH"] = "";
                drMX2["OwnerShipTypesKey"] = "";
                drMX2["QZSJ"] = "";
                drMX2["ZQBGFBL"] = "";
                DTMX2.Rows.Add(drMX2);
            }
            for (int i = 0; i < ListMX2.Count; i++)
            {
                DataRow drMX2 = DTMX2.NewRow();
                drMX2["GDMC"] = ListMX2[i].GDMC;
                drMX2["GJDQ"] = ListMX2[i].GJDQ;
                drMX2["NSRSBH"] = ListMX2[i].NSRSBH;
                drMX2["OwnerShipTypesKey"] = ListMX2[i].OwnerShipTypesValue;
                // Only the start value QZSJ_Q is copied into QZSJ, as raw text with no date
                // parsing or "--" substitution.
                drMX2["QZSJ"] = ListMX2[i].QZSJ_Q;
                drMX2["ZQBGFBL"] = ListMX2[i].ZQBGFBL;
                DTMX2.Rows.Add(drMX2);
            }
            #endregion
            #region 被投资外公司向关联方支付利息情况
            // Interest rows and retained-earnings rows are copied one to one, with no placeholder
            // row when their grids are empty.
            for (int i = 0; i < ListMX3.Count; i++)
            {
                DataRow drMX3 = DTMX3.NewRow();
                drMX3["XM_1"] = ListMX3[i].XM_1;
                drMX3["JE_1"] = ListMX3[i].JE_1;
                drMX3["XM_2"] = ListMX3[i].XM_2;
                drMX3["JE_12"] = ListMX3[i].JE_12;
                DTMX3.Rows.Add(drMX3);
            }
            #endregion 被投资外公司向关联方支付利息情况
            #region 留存收益金额
            for (int i = 0; i < ListMX4.Count; i++)
            {
                DataRow drMX4 = DTMX4.NewRow();
                drMX4["BNDYFPGXE"] = ListMX4[i].BNDYFPGXE;
                drMX4["BNDSJFPGXE"] = ListMX4[i].BNDSJFPGXE;
                drMX4["BL"] = ListMX4[i].BL;
                DTMX4.Rows.Add(drMX4);
            }
            #endregion
            #region 其他信息
                // Builds exactly one row of company details. Each text box value is trimmed of
                // surrounding whitespace, so blank boxes give empty strings.
                DataRow drQTXX = DTQTXX.NewRow();
                drQTXX["QYJBXX_1"] =this. tb_QYJBXX_QYMC.Text.Trim().ToString();
                drQTXX["QYJBXX_2"] = tb_QYJBXX_NSRSBH.Text.Trim().ToString();
                drQTXX["QYJBXX_3"] = tb_QYJBXX_ZCDZ.Text.Trim().ToString();
                drQTXX["QYJBXX_4"] = tb_QYJBXX_FDDBR.Text.Trim().ToString();
                drQTXX["BTZWGQYJBXX_1"] =this. tb_BTZWGQYJBXX_QYMC.Text.Trim().ToString();
                drQTXX["BTZWGQYJBXX_2"] = tb_BTZWGQYJBXX_NSRSBH.Text.Trim().ToString();
                drQTXX["BTZWGQYJBXX_3"] = tb_BTZWGQYJBXX_ZCDZ.Text.Trim().ToString();
                drQTXX["BTZWGQYJBXX_4"] = tb_BTZWGQYJBXX_FDDBR.Text.Trim().ToString();
                drQTXX["BTZWGQYJBXX_5"] = tb_BTZWGQYJBXX_ZYJYDZ.Text.Trim().ToString();
                drQTXX["BTZWGQYJBXX_6"] = tb_BTZWGQYJBXX_CLSJ.Text.Trim().ToString();
                drQTXX["BTZWGQYJBXX_7"] = tb_BTZWGQYJBXX_FDDBRJZDZ.Text.Trim().ToString();
                drQTXX["BTZWGQYJBXX_8"] = tb_BTZWGQYJBXX_JZBWHB.Text.Trim().ToString();
                drQTXX["BTZWGQYJBXX_9"] = tb_BTZWGQYJBXX_ZYYWFW.Text.Trim().ToString();
                drQTXX["BTZWGQYJBXX_10"] = tb_BTZWGQYJBXX_DRMBHL.Text.Trim().ToString();
                drQTXX["BTZWGQYJBXX_11"] = tb_BTZWGQYJBXX_NSNDQZ.Text.Trim().ToString();
                // These two cells take the controls' Content objects as they are, not trimmed
                // text.
                drQTXX["FDSLGJ"] = this.tb_GJSWZJZDDFDSLGJ.Content;
                drQTXX["NDLR"] = this.tb_BGY500WYRMB.Content;
            
            DTQTXX.Rows.Add(drQTXX);
            #endregion 其他信息
            
            // Each table is placed in its own DataSet. A DataTable can belong to only one DataSet,
            // so adding one of these tables to a second DataSet throws ArgumentException.
            DataSet DSGFXX = new DataSet();
            DataSet DSMX1 = new DataSet();
            DataSet DSMX2 = new DataSet();
            DataSet DSMX3 = new DataSet();
            DataSet DSMX4 = new DataSet();
            DataSet DSQTXX = new DataSet();

            DSGFXX.Tables.Add(DTGFXX);
            DSMX1.Tables.Add(DTMX1);
            DSMX2.Tables.Add(DTMX2);
            DSMX3.Tables.Add(DTMX3);
            DSMX4.Tables.Add(DTMX4);
            DSQTXX.Tables.Add(DTQTXX);

            // Tables[0] is the table just added, so each CellEntity carries the same DataTable
            // instance that was filled above.
            cellEntities.Add(new CellEntity { CellValue = DSGFXX.Tables[0], ParameterName = "List_8GFXXDataTable", CellDataType = DataType.SourceDataTable });
            cellEntities.Add(new CellEntity { CellValue = DSMX1.Tables[0], ParameterName = "List_8MX1DataTable", CellDataType = DataType.SourceDataTable });
            cellEntities.Add(new CellEntity { CellValue = DSMX2.Tables[0], ParameterName = "List_8MX2DataTable", CellDataType = DataType.SourceDataTable });
            cellEntities.Add(new CellEntity { CellValue = DSMX3.Tables[0], ParameterName = "List_8MX3DataTable", CellDataType = DataType.SourceDataTable });
            cellEntities.Add(new CellEntity { CellValue = DSMX4.Tables[0], ParameterName = "List_8MX4DataTable", CellDataType = DataType.SourceDataTable });
            cellEntities.Add(new CellEntity { CellValue = DSQTXX.Tables[0], ParameterName = "List_8XXDataTable", CellDataType = DataType.SourceDataTable });
            try
            {
                // The definition is loaded before the dictionary is touched, so if loading throws,
                // listReport is left unchanged.
                string printpath = CommonInfowithChina.CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_8_PATH;
                AddRdlcToMemoryStream(printpath);
                // Dictionary.Add throws ArgumentException if this title is already a key, so this
                // builder can run only once per dictionary. The key and ReportName use the same
                // title.
                listReport.Add("对外投资情况表(表八)", new PrintPreviewEntity { ReportPath = printpath, CellEntities = cellEntities, ReportName = "对外投资情况表(表八)" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 对外支付款项情况表(表九)
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> BuildOutboundPaymentReport(Dictionary<string, PrintPreviewEntity> listReport)
        {
            List<CellEntity> cellEntities = new List<CellEntity>();
            // Three grids feed three tables: detail rows, rows from the QZ grid and the HJ grid's
            // total rows.
            List<M_SB_NDGLYWWL009Entity> ListNDGLYWWL = this.rdgM_SB_NDGLYWWL009.DataSource;
            List<M_SB_NDGLYWWL009QZEntity> ListNDGLYWWLQZ = this.rdgM_SB_NDGLYWWL009QZ.DataSource;
            List<M_SB_NDGLYWWL009HJEntity> ListNDGLYWWLHJ = this.rdgM_SB_NDGLYWWL009HJ.DataSource;
            List_9DataTableDataTable DT = new List_9DataTableDataTable();
            List_9QZDataTableDataTable QZDT = new List_9QZDataTableDataTable();
            List_9HJDataTableDataTable HJDT = new List_9HJDataTableDataTable();
            for (int i = 0; i < ListNDGLYWWL.Count; i++)
            {
                DataRow dr = DT.NewRow();
                dr["XM"] = ListNDGLYWWL[i].XM;
                dr["BNDXJWZFKXJE"] = ListNDGLYWWL[i].BNDXJWZFKXJE;
                dr["XJWGLQYZFKXJE"] = ListNDGLYWWL[i].XJWGLQYZFKXJE;
                dr["YKJQYSDSJE"] = ListNDGLYWWL[i].YKJQYSDSJE;
                // Item "17.其他" always gets an empty checkbox cell. Other rows print ☑ only when
                // SFXSSSXDYH renders as exactly "True", which is what a true bool gives; any other
                // text prints □.
                if (ListNDGLYWWL[i].XM == "17.其他")
                {
                    dr["SFXSSSXDYH"] = "";
                }
                else if (ListNDGLYWWL[i].SFXSSSXDYH.ToString() == "True")
                {
                    dr["SFXSSSXDYH"] = "☑";
                }
                else
                {
                    dr["SFXSSSXDYH"] = "□";
                }
                DT.Rows.Add(dr);
            }
            #region 填充汇总数据到HJ表
            // Total rows copy the three amounts and always leave the checkbox column empty.
            for (int i = 0; i < ListNDGLYWWLHJ.Count; i++)
            {
                DataRow dr = HJDT.NewRow();
                dr["XM"] = ListNDGLYWWLHJ[i].XM;
                dr["BNDXJWZFKXJE"] = ListNDGLYWWLHJ[i].BNDXJWZFKXJE;
                dr["XJWGLQYZFKXJE"] = ListNDGLYWWLHJ[i].XJWGLQYZFKXJE;
                dr["YKJQYSDSJE"] = ListNDGLYWWLHJ[i].YKJQYSDSJE;
                dr["SFXSSSXDYH"] = "";
                HJDT.Rows.Add(dr);
            }
            #endregion
            // With no QZ rows, a single row with empty text and an unticked □ is added, so this
            // table always has at least one row.
            if (ListNDGLYWWLQZ.Count == 0)
            {
                DataRow drQZ = QZDT.NewRow();
                drQZ["XM"] = "";
                drQZ["BNDXJWZFKXJE"] = "";
                drQZ["XJWGLQYZFKXJE"] = "";
                drQZ["YKJQYSDSJE"] = "";
                drQZ["SFXSSSXDYH"] = "□";
                QZDT.Rows.Add(drQZ);
            }
            for (int i = 0; i < ListNDGLYWWLQZ.Count; i++)
            {
                DataRow drQZ = QZDT.NewRow();
                drQZ["XM"] = ListNDGLYWWLQZ[i].XM;
                drQZ["BNDXJWZFKXJE"] = ListNDGLYWWLQZ[i].BNDXJWZFKXJE;
                drQZ["XJWGLQYZFKXJE"] = ListNDGLYWWLQZ[i].XJWGLQYZFKXJE;
                drQZ["YKJQYSDSJE"] = ListNDGLYWWLQZ[i].YKJQYSDSJE;
                // The same exact "True" test as the detail rows decides ☑ or □, but there is no
                // "17.其他" exception here.
                if (ListNDGLYWWLQZ[i].SFXSSSXDYH.ToString() == "True")
                {
                    drQZ["SFXSSSXDYH"] = "☑";
                }
                else
                {
                    drQZ["SFXSSSXDYH"] = "□";
                }
                QZDT.Rows.Add(drQZ);
            }
            
            // Same one-table-per-DataSet wrapping as the investment report; the three CellEntity
            // entries go in detail, QZ, total order.
            DataSet DS = new DataSet();
            DataSet DSQZ = new DataSet();
            DataSet DSHJ = new DataSet();
            
            DS.Tables.Add(DT);
            DSQZ.Tables.Add(QZDT);
            DSHJ.Tables.Add(HJDT);
            cellEntities.Add(new CellEntity { CellValue = DS.Tables[0], ParameterName = "List_9DataTable", CellDataType = DataType.SourceDataTable });
            cellEntities.Add(new CellEntity { CellValue = DSQZ.Tables[0], ParameterName = "List_9QZDataTable", CellDataType = DataType.SourceDataTable });
            cellEntities.Add(new CellEntity { CellValue = DSHJ.Tables[0], ParameterName = "List_9HJDataTable", CellDataType = DataType.SourceDataTable });
            
            try
            {
                // The path constant is used both as the dReportStream key and as the entry's
                // ReportPath, which links the stored definition to this report.
                string printpath = CommonInfowithChina.CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_9_PATH;
                AddRdlcToMemoryStream(printpath);
                listReport.Add("对外支付款项情况表(表九)", new PrintPreviewEntity { ReportPath = printpath, CellEntities = cellEntities, ReportName = "对外支付款项情况表(表九)" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Inserts or replaces the definition stream for ReportPath. Even when the key already
        /// exists, the definition is loaded again through PrintCommon.GetRdlc and overwrites the
        /// stored stream, so repeated builds store a fresh stream each time. Exceptions propagate
        /// unchanged through the bare throw.
        /// </summary>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Reads an embedded resource from the executing assembly, parses it as XML and re-encodes
        /// the document's InnerXml as UTF-8 bytes. The result is a new MemoryStream positioned at 0
        /// that holds only those bytes. Any failure to find, read or parse the resource propagates
        /// to the caller.
        /// </summary>
        private MemoryStream GetRdlc(string reportName)
        {
            try
            {
                Assembly thisExe;
                thisExe = System.Reflection.Assembly.GetExecutingAssembly();
                // The name must be the full manifest resource name. For an unknown name
                // GetManifestResourceStream returns null, and the following Load call then fails.
                System.IO.Stream file = thisExe.GetManifestResourceStream(reportName);
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(file);

                // Serializing through XmlDocument means the returned bytes are the parsed document
                // written out again as UTF-8, not the resource's original bytes.
                return new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlDoc.InnerXml));

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
