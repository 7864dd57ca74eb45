/*
 * Builds the print-preview entries for two attachments of the annual report window: the outbound
 * investment table (表八) and the outbound payments table (表九). Each builder reads the entity lists
 * bound to this window's grids and copies them row by row into typed DataTables. Table 8 also
 * takes one row of header fields from the window's text boxes and labels. Each table is wrapped in
 * a CellEntity under a fixed ParameterName. The set is added to the caller's dictionary as one
 * PrintPreviewEntity, keyed by the report title, and the same dictionary is returned so both
 * builders can fill it in turn.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection;


namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// 企业年度税收及关联业务往来情况报告
    /// </summary>
    public partial class YearConnectionShowWindows : BaseWindow
    {
        #region 表八

        /// <summary>
        /// Fills six tables for table 8 from the GFXX, MX1–MX4 grids and the header text boxes,
        /// then registers them under "对外投资情况表(表八)". Every grid's DataSource must be non-null,
        /// because Count is read on each one. Dictionary.Add throws ArgumentException if that key
        /// is already in listReport, so this runs at most once per dictionary. Any exception is
        /// rethrown, and no entry is added if it fails before the last region.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> NDGLYWWL_008(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                #region 声明
                // Collects one CellEntity per table. It is handed to the PrintPreviewEntity as is,
                // so its order is the order the tables are registered in.
                List<CellEntity> listCellEntity = new List<CellEntity>();

                // These are the grids' current DataSource lists. They are read here and never
                // modified.
                List<M_SB_NDGLYWWL008GFXXEntity> m_sb_ndglywwl008gfxxEntity = rdgM_SB_NDGLYWWL008GFXX.DataSource;
                List<M_SB_NDGLYWWL008MX1Entity> m_sb_ndglywwl008Mx1Entity = rdgM_SB_NDGLYWWL008MX1.DataSource;
                List<M_SB_NDGLYWWL008MX2Entity> m_sb_ndglywwl008Mx2Entity = rdgM_SB_NDGLYWWL008MX2.DataSource;
                List<M_SB_NDGLYWWL008MX3Entity> m_sb_ndglywwl008Mx3Entity = rdgM_SB_NDGLYWWL008MX3.DataSource;
                List<M_SB_NDGLYWWL008MX4Entity> m_sb_ndglywwl008Mx4Entity = rdgM_SB_NDGLYWWL008MX4.DataSource;

                // Typed tables with fixed column names; each indexer string below must match a
                // column of its table type.
                List_8GFXXDataTableDataTable dt_List_8GFXXDataTable1 = new List_8GFXXDataTableDataTable();
                List_8MX1DataTableDataTable dt_List_8MX1DataTable2 = new List_8MX1DataTableDataTable();
                List_8MX2DataTableDataTable dt_List_8MX2DataTable3 = new List_8MX2DataTableDataTable();
                List_8MX3DataTableDataTable dt_List_8MX3DataTable4 = new List_8MX3DataTableDataTable();
                List_8MX4DataTableDataTable dt_List_8MX4DataTable5 = new List_8MX4DataTableDataTable();
                List_8XXDataTableDataTable dt_List_8XXDataTable = new List_8XXDataTableDataTable();

                // "--" stands for a missing date on either side of a "至" range. The blank GFXX row
                // below therefore shows "--至--" in both range columns.
                string QZSJ = "--";
                string QZSJ_Q = "--";
                string QZSJ_Z = "--";
                string QZSJ_Q2 = "--";

                #endregion

                #region 数据填充红头数据源GFXX

                // With no GFXX entries, one row is still added: empty text fields and "--至--"
                // ranges, so this table is never empty.
                if (m_sb_ndglywwl008gfxxEntity.Count == 0)
                {
                    DataRow dataRowdt_List_8GFXXDataTable99 = dt_List_8GFXXDataTable1.NewRow();
                    dataRowdt_List_8GFXXDataTable99["GWGFZL"] = "";
                    dataRowdt_List_8GFXXDataTable99["GWGFQZSJ"] = QZSJ+"至"+QZSJ_Z;
                    dataRowdt_List_8GFXXDataTable99["OwnerShipTypesKey"] = "";
                    dataRowdt_List_8GFXXDataTable99["QYGFQZSJ"] = QZSJ_Q + "至" + QZSJ_Q2;
                    dataRowdt_List_8GFXXDataTable99["QYCGSL"] = "";
                    dataRowdt_List_8GFXXDataTable99["QYGFBL"] = "";

                    dt_List_8GFXXDataTable1.Rows.Add(dataRowdt_List_8GFXXDataTable99);
                }
                // The four date strings are reset at the start of every row. Without this, a blank
                // date in one row would show the previous row's date.
                for (int i = 0; i < m_sb_ndglywwl008gfxxEntity.Count; i++)
                {
                    QZSJ = "--";
                    QZSJ_Z = "--";
                    QZSJ_Q = "--";
                    QZSJ_Q2 = "--";
                    // Only an exact empty string is treated as missing. A non-empty value that
                    // Convert.ToDateTime cannot parse throws FormatException and aborts the whole
                    // method. In the "yyyy/MM/dd" format, "/" is the current culture's date
                    // separator.
                    if (m_sb_ndglywwl008gfxxEntity[i].GWGFQZSJ_Q != "")
                    {
                        QZSJ = Convert.ToDateTime(m_sb_ndglywwl008gfxxEntity[i].GWGFQZSJ_Q).ToString("yyyy/MM/dd");
                    }
                    if (m_sb_ndglywwl008gfxxEntity[i].GWGFQZSJ_Z != "")
                    {
                        QZSJ_Z = Convert.ToDateTime(m_sb_ndglywwl008gfxxEntity[i].GWGFQZSJ_Z).ToString("yyyy/MM/dd");
                    }
                    if (m_sb_ndglywwl008gfxxEntity[i].QYGFQZSJ_Q != "")
                    {
                        QZSJ_Q = Convert.ToDateTime(m_sb_ndglywwl008gfxxEntity[i].QYGFQZSJ_Q).ToString("yyyy/MM/dd");
                    }
                    if (m_sb_ndglywwl008gfxxEntity[i].QYGFQZSJ_Z != "")
                    {
                        QZSJ_Q2 = Convert.ToDateTime(m_sb_ndglywwl008gfxxEntity[i].QYGFQZSJ_Z).ToString("yyyy/MM/dd");
                    }
                    DataRow dataRowdt_List_8GFXXDataTable = dt_List_8GFXXDataTable1.NewRow();
                    dataRowdt_List_8GFXXDataTable["GWGFZL"] = m_sb_ndglywwl008gfxxEntity[i].GWGFZL;
                    // Start and end are joined with "至". A filled start and an empty end give
                    // "<start>至--", and both empty give "--至--".
                    dataRowdt_List_8GFXXDataTable["GWGFQZSJ"] = QZSJ + "至" + QZSJ_Z;
                    // The OwnerShipTypesKey column receives the entity's OwnerShipTypesValue
                    // property, not a key field.
                    dataRowdt_List_8GFXXDataTable["OwnerShipTypesKey"] = m_sb_ndglywwl008gfxxEntity[i].OwnerShipTypesValue;
                    dataRowdt_List_8GFXXDataTable["QYGFQZSJ"] = QZSJ_Q + "至" + QZSJ_Q2;
                    dataRowdt_List_8GFXXDataTable["QYCGSL"] = m_sb_ndglywwl008gfxxEntity[i].QYCGSL;
                    dataRowdt_List_8GFXXDataTable["QYGFBL"] = m_sb_ndglywwl008gfxxEntity[i].QYGFBL;
                    dt_List_8GFXXDataTable1.Rows.Add(dataRowdt_List_8GFXXDataTable);
                }
                #endregion

                #region 数据填充红头数据源MX1
                // MX1 has no placeholder row. With zero entries the table stays empty, and the
                // same holds for MX3 and MX4 below.
                for (int i = 0; i < m_sb_ndglywwl008Mx1Entity.Count; i++)
                {
                    DataRow dataRowdt_List_8MX1DataTable = dt_List_8MX1DataTable2.NewRow();
                    dataRowdt_List_8MX1DataTable["YNSSDE"] = m_sb_ndglywwl008Mx1Entity[i].YNSSDE;
                    dataRowdt_List_8MX1DataTable["SJJNSDS"] = m_sb_ndglywwl008Mx1Entity[i].SJJNSDS;
                    dataRowdt_List_8MX1DataTable["SHLRE"] = m_sb_ndglywwl008Mx1Entity[i].SHLRE;
                    dataRowdt_List_8MX1DataTable["SJSFBL"] = m_sb_ndglywwl008Mx1Entity[i].SJSFBL;
                    dataRowdt_List_8MX1DataTable["BTZQYFDSDSL"] = m_sb_ndglywwl008Mx1Entity[i].BTZQYFDSDSL;
                    dt_List_8MX1DataTable2.Rows.Add(dataRowdt_List_8MX1DataTable);
                }
                #endregion

                #region 数据填充红头数据源MX2
                // With no MX2 entries, one row of empty strings is added. Unlike GFXX it has no
                // "--" date text, because QZSJ here is a single raw field.
                if (m_sb_ndglywwl008Mx2Entity.Count==0)
                {
                    DataRow dataRowdt_List_8MX2DataTable99 = dt_List_8MX2DataTable3.NewRow();
                    dataRowdt_List_8MX2DataTable99["GDMC"] = "";
                    dataRowdt_List_8MX2DataTable99["GJDQ"] = "";
                    dataRowdt_List_8MX2DataTable99["NSRSBH"] = "";
                    dataRowdt_List_8MX2DataTable99["OwnerShipTypesKey"] = "";
                    dataRowdt_List_8MX2DataTable99["QZSJ"] = "";
                    dataRowdt_List_8MX2DataTable99["ZQBGFBL"] = "";
                    dt_List_8MX2DataTable3.Rows.Add(dataRowdt_List_8MX2DataTable99);
                }
                for (int i = 0; i < m_sb_ndglywwl008Mx2Entity.Count; i++)
                {
                    DataRow dataRowdt_List_8MX2DataTable = dt_List_8MX2DataTable3.NewRow();
                    dataRowdt_List_8MX2DataTable["GDMC"] = m_sb_ndglywwl008Mx2Entity[i].GDMC;
                    dataRowdt_List_8MX2DataTable["GJDQ"] = m_sb_ndglywwl008Mx2Entity[i].GJDQ;
                    dataRowdt_List_8MX2DataTable["NSRSBH"] = m_sb_ndglywwl008Mx2Entity[i].NSRSBH;
                    dataRowdt_List_8MX2DataTable["OwnerShipTypesKey"] = m_sb_ndglywwl008Mx2Entity[i].OwnerShipTypesValue;
                    // Only QZSJ_Q is copied, unformatted. No end date and no yyyy/MM/dd conversion
                    // are applied in this table.
                    dataRowdt_List_8MX2DataTable["QZSJ"] = m_sb_ndglywwl008Mx2Entity[i].QZSJ_Q;
                    dataRowdt_List_8MX2DataTable["ZQBGFBL"] = m_sb_ndglywwl008Mx2Entity[i].ZQBGFBL;
                    dt_List_8MX2DataTable3.Rows.Add(dataRowdt_List_8MX2DataTable);
                }
                #endregion

                #region 数据填充红头数据源MX3
     
                // Copies the XM_1/JE_1/XM_2/JE_12 pairs one-to-one. Each entity becomes one report
                // row holding two item/amount pairs.
                for (int i = 0; i < m_sb_ndglywwl008Mx3Entity.Count; i++)
                {
                    DataRow dataRowdt_List_8MX3DataTable = dt_List_8MX3DataTable4.NewRow();
                    dataRowdt_List_8MX3DataTable["XM_1"] = m_sb_ndglywwl008Mx3Entity[i].XM_1;
                    dataRowdt_List_8MX3DataTable["JE_1"] = m_sb_ndglywwl008Mx3Entity[i].JE_1;
                    dataRowdt_List_8MX3DataTable["XM_2"] = m_sb_ndglywwl008Mx3Entity[i].XM_2;
                    dataRowdt_List_8MX3DataTable["JE_12"] = m_sb_ndglywwl008Mx3Entity[i].JE_12;
                    dt_List_8MX3DataTable4.Rows.Add(dataRowdt_List_8MX3DataTable);
                }
                #endregion

                #region 数据填充红头数据源MX4
                // One row per MX4 entity with its three values copied without change.
                for (int i = 0; i < m_sb_ndglywwl008Mx4Entity.Count; i++)
                {
                    DataRow dataRowdt_List_8MX4DataTable = dt_List_8MX4DataTable5.NewRow();
                    dataRowdt_List_8MX4DataTable["BNDYFPGXE"] = m_sb_ndglywwl008Mx4Entity[i].BNDYFPGXE;
                    dataRowdt_List_8MX4DataTable["BNDSJFPGXE"] = m_sb_ndglywwl008Mx4Entity[i].BNDSJFPGXE;
                    dataRowdt_List_8MX4DataTable["BL"] = m_sb_ndglywwl008Mx4Entity[i].BL;
                    dt_List_8MX4DataTable5.Rows.Add(dataRowdt_List_8MX4DataTable);
                }
                #endregion

                #region 数据填充红头数据源微软表格

                // Exactly one header row is built from the window's controls at the moment of the
                // call, whatever the grid contents are.
                DataRow dataRowdt_List_8XXDataTable_wrjbxx = dt_List_8XXDataTable.NewRow();
                // Text values are trimmed, so leading or trailing spaces typed into the boxes
                // never reach the report.
                dataRowdt_List_8XXDataTable_wrjbxx["QYJBXX_1"] = tb_QYJBXX_QYMC.Text.Trim().ToString();
                dataRowdt_List_8XXDataTable_wrjbxx["QYJBXX_2"] = tb_QYJBXX_NSRSBH.Text.Trim().ToString();
                dataRowdt_List_8XXDataTable_wrjbxx["QYJBXX_3"] = tb_QYJBXX_ZCDZ.Text.Trim().ToString();
                dataRowdt_List_8XXDataTable_wrjbxx["QYJBXX_4"] = tb_QYJBXX_FDDBR.Text.Trim().ToString();

                dataRowdt_List_8XXDataTable_wrjbxx["BTZWGQYJBXX_1"] = tb_BTZWGQYJBXX_QYMC.Text.Trim().ToString();
                dataRowdt_List_8XXDataTable_wrjbxx["BTZWGQYJBXX_2"] = tb_BTZWGQYJBXX_NSRSBH.Text.Trim().ToString();
                dataRowdt_List_8XXDataTable_wrjbxx["BTZWGQYJBXX_3"] = tb_BTZWGQYJBXX_ZCDZ.Text.Trim().ToString();
                dataRowdt_List_8XXDataTable_wrjbxx["BTZWGQYJBXX_4"] = tb_BTZWGQYJBXX_FDDBR.Text.Trim().ToString();
                dataRowdt_List_8XXDataTable_wrjbxx["BTZWGQYJBXX_5"] = tb_BTZWGQYJBXX_ZYJYDZ.Text.Trim().ToString();
                dataRowdt_List_8XXDataTable_wrjbxx["BTZWGQYJBXX_6"] = tb_BTZWGQYJBXX_CLSJ.Text.Trim().ToString();
                dataRowdt_List_8XXDataTable_wrjbxx["BTZWGQYJBXX_7"] = tb_BTZWGQYJBXX_FDDBRJZDZ.Text.Trim().ToString();
                dataRowdt_List_8XXDataTable_wrjbxx["BTZWGQYJBXX_8"] = tb_BTZWGQYJBXX_JZBWHB.Text.Trim().ToString();
                dataRowdt_List_8XXDataTable_wrjbxx["BTZWGQYJBXX_9"] = tb_BTZWGQYJBXX_ZYYWFW.Text.Trim().ToString();
                dataRowdt_List_8XXDataTable_wrjbxx["BTZWGQYJBXX_10"] = tb_BTZWGQYJBXX_DRMBHL.Text.Trim().ToString();
                dataRowdt_List_8XXDataTable_wrjbxx["BTZWGQYJBXX_11"] = tb_BTZWGQYJBXX_NSNDQZ.Text.Trim().ToString();
                // These two values come from Content, not Text. The object is stored without
                // trimming or conversion to string.
                dataRowdt_List_8XXDataTable_wrjbxx["FDSLGJ"] = tb_GJSWZJZDDFDSLGJ.Content;
                dataRowdt_List_8XXDataTable_wrjbxx["NDLR"] = tb_BGY500WYRMB.Content;

                dt_List_8XXDataTable.Rows.Add(dataRowdt_List_8XXDataTable_wrjbxx);
                #endregion

                #region 存储dataset
                // Each table gets its own DataSet. Tables[0] read back below returns that same
                // table instance.
                DataSet dataSet_List_8GFXXDataTable = new DataSet();
                DataSet dataSet_List_8MX1DataTable = new DataSet();
                DataSet dataSet_List_8MX2DataTable = new DataSet();
                DataSet dataSet_List_8MX3DataTable = new DataSet();
                DataSet dataSet_List_8MX4DataTable = new DataSet();
                DataSet dataSet_List_8XXDataTable = new DataSet();
                dataSet_List_8GFXXDataTable.Tables.Add(dt_List_8GFXXDataTable1);
                dataSet_List_8MX1DataTable.Tables.Add(dt_List_8MX1DataTable2);
                dataSet_List_8MX2DataTable.Tables.Add(dt_List_8MX2DataTable3);
                dataSet_List_8MX3DataTable.Tables.Add(dt_List_8MX3DataTable4);
                dataSet_List_8MX4DataTable.Tables.Add(dt_List_8MX4DataTable5);
                dataSet_List_8XXDataTable.Tables.Add(dt_List_8XXDataTable);
                #endregion

                #region 数据放入集合
                // Each ParameterName equals the name of the table's own type without the trailing
                // "DataTable" suffix of the class name. For example, List_8GFXXDataTableDataTable
                // is passed as "List_8GFXXDataTable".
                listCellEntity.Add(new CellEntity()
                {
                    CellDataType = DataType.Other,
                    CellValue = dataSet_List_8GFXXDataTable.Tables[0],
                    ParameterName = "List_8GFXXDataTable"
                });
                listCellEntity.Add(new CellEntity()
                {
                    CellDataType = DataType.Other,
                    CellValue = dataSet_List_8MX1DataTable.Tables[0],
                    ParameterName = "List_8MX1DataTable"
                });
                listCellEntity.Add(new CellEntity()
                {
                    CellDataType = DataType.Other,
                    CellValue = dataSet_List_8MX2DataTable.Tables[0],
                    ParameterName = "List_8MX2DataTable"
                });
                listCellEntity.Add(new CellEntity()
                {
                    CellDataType = DataType.Other,
                    CellValue = dataSet_List_8MX3DataTable.Tables[0],
                    ParameterName = "List_8MX3DataTable"
                });
                listCellEntity.Add(new CellEntity()
                {
                    CellDataType = DataType.Other,
                    CellValue = dataSet_List_8MX4DataTable.Tables[0],
                    ParameterName = "List_8MX4DataTable"
                });
                listCellEntity.Add(new CellEntity()
                {
                    CellDataType = DataType.Other,
                    CellValue = dataSet_List_8XXDataTable.Tables[0],
                    ParameterName = "List_8XXDataTable"
                });

                // The key and ReportName are the same title. ReportPath is the dotted
                // resource-style name of the .rdlc definition for table 8.
                listReport.Add("对外投资情况表(表八)", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_8.rdlc",
                    CellEntities = listCellEntity,
                    ReportName = "对外投资情况表(表八)"
                });
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Returns the same dictionary instance it received, now holding one more entry, so
            // callers can chain NDGLYWWL_009 on it.
            return listReport;
        }
        #endregion

        #region 表九

        /// <summary>
        /// Fills three tables for table 9 from the main, HJ and QZ grids and registers them under
        /// "对外支付款项情况表(表九)". The same rules apply as for table 8: DataSources must be non-null, the
        /// key must not already exist, and exceptions are rethrown.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> NDGLYWWL_009(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                #region 声明

                List<CellEntity> listCellEntity = new List<CellEntity>();

                List<M_SB_NDGLYWWL009Entity> m_sb_ndglywwl009Entity = rdgM_SB_NDGLYWWL009.DataSource;
                List<M_SB_NDGLYWWL009QZEntity> m_sb_ndglywwl009qzEntity = rdgM_SB_NDGLYWWL009QZ.DataSource;
                List<M_SB_NDGLYWWL009HJEntity> m_sb_ndglywwl009hjEntity = rdgM_SB_NDGLYWWL009HJ.DataSource;

                List_9DataTableDataTable dt_List_9DataTable = new List_9DataTableDataTable();
                List_9QZDataTableDataTable dt_List_9QZDataTable = new List_9QZDataTableDataTable();
                List_9HJDataTableDataTable dt_List_9HJDataTable = new List_9HJDataTableDataTable();
                #endregion

                #region 数据填充红头数据源MX
                // The main table has no placeholder row. With zero entries it stays empty.
                for (int i = 0; i < m_sb_ndglywwl009Entity.Count; i++)
                {
                    DataRow dataRowdt_List_9DataTable = dt_List_9DataTable.NewRow();
                    dataRowdt_List_9DataTable["XM"] = m_sb_ndglywwl009Entity[i].XM;
                    dataRowdt_List_9DataTable["BNDXJWZFKXJE"] = m_sb_ndglywwl009Entity[i].BNDXJWZFKXJE;
                    dataRowdt_List_9DataTable["XJWGLQYZFKXJE"] = m_sb_ndglywwl009Entity[i].XJWGLQYZFKXJE;
                    dataRowdt_List_9DataTable["YKJQYSDSJE"] = m_sb_ndglywwl009Entity[i].YKJQYSDSJE;
                    // The row whose XM is exactly "17.其他" gets an empty SFXSSSXDYH cell instead of
                    // a box. Any other spelling of that item falls through to the checkbox branch.
                    if (m_sb_ndglywwl009Entity[i].XM == "17.其他")
                    {
                        dataRowdt_List_9DataTable["SFXSSSXDYH"] = "";
                    }
                    else
                    {
                        // The flag is shown as a checkbox character by comparing its string form.
                        // Only a value whose ToString() is exactly "True" gives "☑"; false or any
                        // other text gives "□".
                        if (m_sb_ndglywwl009Entity[i].SFXSSSXDYH.ToString() == "True")
                        {
                            dataRowdt_List_9DataTable["SFXSSSXDYH"] = "☑";
                        }
                        else
                        {
                            dataRowdt_List_9DataTable["SFXSSSXDYH"] = "□";
                        }
                    }
                    dt_List_9DataTable.Rows.Add(dataRowdt_List_9DataTable);
                }
                #endregion

                #region 数据填充红头数据源HJ
                // Total rows go into the HJ table with the SFXSSSXDYH column always empty, so
                // totals never show a checkbox. With zero entries this table stays empty.
                for (int i = 0; i < m_sb_ndglywwl009hjEntity.Count; i++)
                {
                    DataRow dataRowdt_List_9QZDataTable = dt_List_9HJDataTable.NewRow();
                    dataRowdt_List_9QZDataTable["XM"] = m_sb_ndglywwl009hjEntity[i].XM;
                    dataRowdt_List_9QZDataTable["BNDXJWZFKXJE"] = m_sb_ndglywwl009hjEntity[i].BNDXJWZFKXJE;
                    dataRowdt_List_9QZDataTable["XJWGLQYZFKXJE"] = m_sb_ndglywwl009hjEntity[i].XJWGLQYZFKXJE;
                    dataRowdt_List_9QZDataTable["YKJQYSDSJE"] = m_sb_ndglywwl009hjEntity[i].YKJQYSDSJE;
                    dataRowdt_List_9QZDataTable["SFXSSSXDYH"] = "";
                    dt_List_9HJDataTable.Rows.Add(dataRowdt_List_9QZDataTable);
                }
                #endregion

                #region 数据填充红头数据源QZ
                // With no QZ entries, one empty row is added with an unchecked "□". The QZ table
                // therefore always has at least one row.
                if (m_sb_ndglywwl009qzEntity.Count == 0)
                {
                    DataRow dataRowdt_List_9QZDataTable99 = dt_List_9QZDataTable.NewRow();
                    dataRowdt_List_9QZDataTable99["XM"] = "";
                    dataRowdt_List_9QZDataTable99["BNDXJWZFKXJE"] = "";
                    dataRowdt_List_9QZDataTable99["XJWGLQYZFKXJE"] ="";
                    dataRowdt_List_9QZDataTable99["YKJQYSDSJE"] = "";
                    dataRowdt_List_9QZDataTable99["SFXSSSXDYH"] = "□";
                    dt_List_9QZDataTable.Rows.Add(dataRowdt_List_9QZDataTable99);
                }
                // QZ rows use the same "True" → "☑", otherwise "□" mapping, but without the
                // "17.其他" exception of the main table.
                for (int i = 0; i < m_sb_ndglywwl009qzEntity.Count; i++)
                {
                    DataRow dataRowdt_List_9QZDataTable = dt_List_9QZDataTable.NewRow();
                    dataRowdt_List_9QZDataTable["XM"] = m_sb_ndglywwl009qzEntity[i].XM;
                    dataRowdt_List_9QZDataTable["BNDXJWZFKXJE"] = m_sb_ndglywwl009qzEntity[i].BNDXJWZFKXJE;
                    dataRowdt_List_9QZDataTable["XJWGLQYZFKXJE"] = m_sb_ndglywwl009qzEntity[i].XJWGLQYZFKXJE;
                    dataRowdt_List_9QZDataTable["YKJQYSDSJE"] = m_sb_ndglywwl009qzEntity[i].YKJQYSDSJE;
                    if (m_sb_ndglywwl009qzEntity[i].SFXSSSXDYH.ToString() == "True")
                    {
                        dataRowdt_List_9QZDataTable["SFXSSSXDYH"] = "☑";
                    }
                    else
                    {
                        dataRowdt_List_9QZDataTable["SFXSSSXDYH"] = "□";
                    }
                    dt_List_9QZDataTable.Rows.Add(dataRowdt_List_9QZDataTable);
                }
                #endregion


                // As in table 8, each table sits in its own DataSet, and Tables[0] returns that
                // table.
                DataSet dataSet_List_9DataTable = new DataSet();
                DataSet dataSet_List_9QZDataTable = new DataSet();
                DataSet dataSet_List_9HJDataTable = new DataSet();
                dataSet_List_9DataTable.Tables.Add(dt_List_9DataTable);
                dataSet_List_9QZDataTable.Tables.Add(dt_List_9QZDataTable);
                dataSet_List_9HJDataTable.Tables.Add(dt_List_9HJDataTable);

                // Registration order is main, QZ, HJ, which differs from the order the tables were
                // filled (main, HJ, QZ).
                listCellEntity.Add(new CellEntity()
                {
                    CellDataType = DataType.Other,
                    CellValue = dataSet_List_9DataTable.Tables[0],
                    ParameterName = "List_9DataTable"
                });
                listCellEntity.Add(new CellEntity()
                {
                    CellDataType = DataType.Other,
                    CellValue = dataSet_List_9QZDataTable.Tables[0],
                    ParameterName = "List_9QZDataTable"
                });
                listCellEntity.Add(new CellEntity()
                {
                    CellDataType = DataType.Other,
                    CellValue = dataSet_List_9HJDataTable.Tables[0],
                    ParameterName = "List_9HJDataTable"
                });

                // Throws ArgumentException if this title is already a key in listReport.
                listReport.Add("对外支付款项情况表(表九)", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_9.rdlc",
                    CellEntities = listCellEntity,
                    ReportName = "对外支付款项情况表(表九)"
                });
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Returns the caller's dictionary with the table 9 entry added.
            return listReport;

        }

        #endregion
    }
}
