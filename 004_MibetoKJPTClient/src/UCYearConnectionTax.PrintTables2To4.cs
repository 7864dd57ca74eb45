/*
 * Builds the print-preview entries for tables 表二, 表三 and 表四 from the grids and checkable controls
 * on this UserControl. Each of NDGLYWWL_002, NDGLYWWL_003 and NDGLYWWL_004 follows the same steps.
 * It reads the current grid DataSource lists and copies chosen properties row by row into typed
 * DataTables from GeneralWindow.PrintWindow.YearConnection. It then wraps each table in its own
 * DataSet and lists it as a DataSource CellEntity. The CellEntity list goes into a
 * PrintPreviewEntity with an .rdlc resource path and is added to the caller's dictionary under a
 * fixed title, and that same dictionary is returned. Besides the dictionary, the only state
 * touched is the Tag of five controls in NDGLYWWL_002.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// 关联申报 年度关联交易表
    /// </summary>
    public partial class UCYearConnectionTax : UserControl
    {
        #region 报表(2)
        /// <summary>
        /// Adds the 表二 entry. It builds one table with a row per summary grid item and a one-row
        /// table of five box glyphs that mirror five checkable controls.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> NDGLYWWL_002(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cel = new List<CellEntity>();
                // t1 is the ticked-box glyph and f1 the empty-box glyph. Each of the five controls
                // below ends up with exactly one of the two in its Tag, so the printed row carries
                // a glyph rather than the IsChecked value.
                string t1 = "☑";
                string f1 = "□";
                // IsChecked is a nullable bool, so comparing with true sends both false and null
                // (indeterminate) to the empty box.
                if (rb_IsYQZBTQZL.IsChecked == true)
                {
                    // The glyph is written to the control's Tag and stays there after this method
                    // returns. dr1 further down reads these Tags, so all five assignments must
                    // happen before it is built.
                    rb_IsYQZBTQZL.Tag = t1;
                }
                else
                {
                    rb_IsYQZBTQZL.Tag = f1;
                }
                // Each control is tested on its own. The glyphs therefore show exactly what is
                // checked: if neither control of a pair is checked, both get the empty box.
                if (rb_NotYQZBTQZL.IsChecked == true)
                {
                    rb_NotYQZBTQZL.Tag = t1;
                }
                else
                {
                    rb_NotYQZBTQZL.Tag = f1;
                }
                if (rb_BNDMCZBTQZL.IsChecked == true)
                {
                    rb_BNDMCZBTQZL.Tag = t1;
                }
                else
                {
                    rb_BNDMCZBTQZL.Tag = f1;
                }
                if (rb_IsQDCBFTXY.IsChecked == true)
                {
                    rb_IsQDCBFTXY.Tag = t1;
                }
                else
                {
                    rb_IsQDCBFTXY.Tag = f1;
                }
                if (rb_NotQDCBFTXY.IsChecked == true)
                {
                    rb_NotQDCBFTXY.Tag = t1;
                }
                else
                {
                    rb_NotQDCBFTXY.Tag = f1;
                }
                
                //关联交易汇总表(表二)
                List<M_SB_NDGLYWWL002MXEntity> gridDataSource2 = this.rdgM_SB_NDGLYWWL002MX.DataSource;

                // dt gets one row per grid item, while dt1 always gets exactly one row. A grid
                // with 3 items gives dt 3 rows and dt1 1 row, and an empty grid still gives dt1
                // its single row. A null DataSource makes the Count check in the loop throw
                // NullReferenceException.
                GeneralWindow.PrintWindow.YearConnection.List_2DataTableDataTable dt = new GeneralWindow.PrintWindow.YearConnection.List_2DataTableDataTable();

                GeneralWindow.PrintWindow.YearConnection.List_2MXDataTableDataTable dt1 = new GeneralWindow.PrintWindow.YearConnection.List_2MXDataTableDataTable();

                // Rows are added in grid order with ten columns copied by name. A name the typed
                // table does not define makes the DataRow indexer throw ArgumentException.
                for (int i = 0; i < gridDataSource2.Count; i++)
                {
                    DataRow dr2 = dt.NewRow();
                    dr2["JYLX"] = gridDataSource2[i].JYLX;
                    dr2["JYZJE"] = gridDataSource2[i].JYZJE;
                    dr2["GLJYJE"] = gridDataSource2[i].GLJYJE;
                    dr2["GLJYBL"] = gridDataSource2[i].GLJYBL;
                    dr2["JWGLJYJE"] = gridDataSource2[i].JWGLJYJE;
                    dr2["JWGLJYBL"] = gridDataSource2[i].JWGLJYBL;
                    dr2["JWGLJYBL2"] = gridDataSource2[i].JWGLJYBL2;
                    dr2["JNGLJYJE"] = gridDataSource2[i].JNGLJYJE;
                    dr2["JNGLJYBL"] = gridDataSource2[i].JNGLJYBL;
                    dr2["JNGLJYBL2"] = gridDataSource2[i].JNGLJYBL2;
                    dt.Rows.Add(dr2);
                }
                // The single row takes the Tags set above, so each of its five columns holds
                // either ☑ or □. Building it before the if-blocks would print whatever the Tags
                // held beforehand.
                DataRow dr1 = dt1.NewRow();
                dr1["ZBTQZL_1"] = this.rb_IsYQZBTQZL.Tag;
                dr1["ZBTQZL_2"] = this.rb_NotYQZBTQZL.Tag;
                dr1["MCZBTQZL"] = this.rb_BNDMCZBTQZL.Tag;
                dr1["FTXY_1"] = this.rb_IsQDCBFTXY.Tag;
                dr1["FTXY_2"] = this.rb_NotQDCBFTXY.Tag;
                dt1.Rows.Add(dr1);
                //报表带入数据开始
                System.Data.DataSet ds2012 = new System.Data.DataSet();
                System.Data.DataSet ds2012MX = new System.Data.DataSet();

                // Each typed table goes into its own new DataSet, so Tables[0] below is exactly
                // that table. A DataTable can belong to only one DataSet; adding it to a second
                // one throws ArgumentException.
                ds2012.Tables.Add(dt);
                ds2012MX.Tables.Add(dt1);

                // Each ParameterName equals the typed table's class name without its trailing
                // DataTable suffix; for example, List_2DataTableDataTable pairs with
                // List_2DataTable. The two sources are listed in the order dt, dt1.
                cel.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = ds2012.Tables[0], ParameterName = "List_2DataTable" });
                cel.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = ds2012MX.Tables[0], ParameterName = "List_2MXDataTable" });

                //报表带入数据结束
                listReport.Add("关联交易汇总表(表二)", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_2.rdlc", CellEntities = cel, ReportName = "关联交易汇总表(表二)" });
                // Returns the same dictionary it was given. The key and ReportName above are the
                // same title, and Dictionary.Add throws ArgumentException if that title is already
                // present, as when this method runs twice on one dictionary.
                return listReport;
            }
            catch (Exception ex)
            {
                // listReport changes only through the final Add, so a failure before it leaves the
                // dictionary as it was, though the control Tags may already be updated. The
                // exception goes back to the caller.
                throw ex;
            }
        }
        #endregion
        #region 报表(3)
        /// <summary>
        /// Adds the 表三 entry with six detail tables, one per grid, handed to the report in the
        /// order MX1 to MX6.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> NDGLYWWL_003(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cel = new List<CellEntity>();
                // list1 and list2 are taken from their grids as returned, with no filter on BES.
                // Lists 3 to 6 drop entities whose BES is Delete and are materialized with ToList.
                // For example, 5 entities in the third grid with 2 marked Delete give ds3x3 3
                // rows.
                List<M_SB_NDGLYWWL003MX1Entity> list1 = rdgM_SB_NDGLYWWL003MX1.DataSource;
                List<M_SB_NDGLYWWL003MX2Entity> list2 = rdgM_SB_NDGLYWWL003MX2.DataSource;
                List<M_SB_NDGLYWWL003MX3Entity> list3 = rdgM_SB_NDGLYWWL003MX3.DataSource.Where(q=>q.BES!=BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SB_NDGLYWWL003MX4Entity> list4 = rdgM_SB_NDGLYWWL003MX4.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SB_NDGLYWWL003MX5Entity> list5 = rdgM_SB_NDGLYWWL003MX5.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SB_NDGLYWWL003MX6Entity> list6 = rdgM_SB_NDGLYWWL003MX6.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();

                GeneralWindow.PrintWindow.YearConnection.List_3MX1DataTableDataTable ds3x1 = new GeneralWindow.PrintWindow.YearConnection.List_3MX1DataTableDataTable();
                GeneralWindow.PrintWindow.YearConnection.List_3MX2DataTableDataTable ds3x2 = new GeneralWindow.PrintWindow.YearConnection.List_3MX2DataTableDataTable();
                GeneralWindow.PrintWindow.YearConnection.List_3MX3DataTableDataTable ds3x3 = new GeneralWindow.PrintWindow.YearConnection.List_3MX3DataTableDataTable();
                GeneralWindow.PrintWindow.YearConnection.List_3MX4DataTableDataTable ds3x4 = new GeneralWindow.PrintWindow.YearConnection.List_3MX4DataTableDataTable();
                GeneralWindow.PrintWindow.YearConnection.List_3MX5DataTableDataTable ds3x5 = new GeneralWindow.PrintWindow.YearConnection.List_3MX5DataTableDataTable();
                GeneralWindow.PrintWindow.YearConnection.List_3MX6DataTableDataTable ds3x6 = new GeneralWindow.PrintWindow.YearConnection.List_3MX6DataTableDataTable();


                // Each loop fills only its own table, so the six row counts are independent. An
                // empty list leaves its table empty, but that table is still passed to the report
                // below.
                for (int x1 = 0; x1 < list1.Count; x1++)
                {
                    DataRow dr1 = ds3x1.NewRow();
                    dr1["JE1"] = list1[x1].JE1;
                    dr1["JE2"] = list1[x1].JE2;
                    ds3x1.Rows.Add(dr1);
                }
                for (int x2 = 0; x2 < list2.Count; x2++)
                {
                    DataRow dr2 = ds3x2.NewRow();
                    dr2["LLJGGLJE"] = list2[x2].LLJGGLJE;
                    dr2["LLJGFGLJE"] = list2[x2].LLJGFGLJE;
                    dr2["QTMYFSGLJE"] = list2[x2].QTMYFSGLJE;
                    dr2["QTMYFSFGLJE"] = list2[x2].QTMYFSFGLJE;
                    ds3x2.Rows.Add(dr2);
                }
                // The third and fifth tables copy JWGLFFMC and the entity's own PriceFunctionValue
                // alongside GJDQ, JYJE and BZ.
                for (int x3 = 0; x3 < list3.Count; x3++)
                {
                    DataRow dr3 = ds3x3.NewRow();
                    dr3["JWGLFFMC"] = list3[x3].JWGLFFMC;
                    dr3["GJDQ"] = list3[x3].GJDQ;
                    dr3["JYJE"] = list3[x3].JYJE;
                    dr3["PriceFunctionValue"] = list3[x3].PriceFunctionValue;
                    dr3["BZ"] = list3[x3].BZ;
                    ds3x3.Rows.Add(dr3);
                }

                // The fourth and sixth tables copy FJWGLFFMC instead. They put the literal "－－"
                // into PriceFunctionValue rather than a value from the entity.
                for (int x4 = 0; x4 < list4.Count; x4++)
                {
                    DataRow dr4 = ds3x4.NewRow();
                    dr4["FJWGLFFMC"] = list4[x4].FJWGLFFMC;
                    dr4["GJDQ"] = list4[x4].GJDQ;
                    dr4["JYJE"] = list4[x4].JYJE;
                    dr4["PriceFunctionValue"] = "－－";
                    dr4["BZ"] = list4[x4].BZ;
                    ds3x4.Rows.Add(dr4);
                }

                for (int x5 = 0; x5 < list5.Count; x5++)
                {
                    DataRow dr5 = ds3x5.NewRow();
                    dr5["JWGLFFMC"] = list5[x5].JWGLFFMC;
                    dr5["GJDQ"] = list5[x5].GJDQ;
                    dr5["JYJE"] = list5[x5].JYJE;
                    dr5["PriceFunctionValue"] = list5[x5].PriceFunctionValue;
                    dr5["BZ"] = list5[x5].BZ;
                    ds3x5.Rows.Add(dr5);
                }
                for (int x6 = 0; x6 < list6.Count; x6++)
                {
                    DataRow dr6 = ds3x6.NewRow();
                    dr6["FJWGLFFMC"] = list6[x6].FJWGLFFMC;
                    dr6["GJDQ"] = list6[x6].GJDQ;
                    dr6["JYJE"] = list6[x6].JYJE;
                    dr6["PriceFunctionValue"] = "－－";
                    dr6["BZ"] = list6[x6].BZ;
                    ds3x6.Rows.Add(dr6);
                }
                //报表带入数据开始
                System.Data.DataSet ds2768 = new System.Data.DataSet();
                System.Data.DataSet ds2924 = new System.Data.DataSet();
                System.Data.DataSet ds2942 = new System.Data.DataSet();
                System.Data.DataSet ds2948 = new System.Data.DataSet();
                System.Data.DataSet ds2954 = new System.Data.DataSet();
                System.Data.DataSet ds2960 = new System.Data.DataSet();

                // Same one-table-per-DataSet wrapping as in NDGLYWWL_002; each DataSet variable
                // only holds its one table until Tables[0] reads it back.
                ds2768.Tables.Add(ds3x1);
                ds2924.Tables.Add(ds3x2);
                ds2942.Tables.Add(ds3x3);
                ds2948.Tables.Add(ds3x4);
                ds2954.Tables.Add(ds3x5);
                ds2960.Tables.Add(ds3x6);

                // The six sources are listed MX1 to MX6 with ParameterName List_3MX1DataTable to
                // List_3MX6DataTable, each matching its typed table class name minus the DataTable
                // suffix.
                cel.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = ds2768.Tables[0], ParameterName = "List_3MX1DataTable" });
                cel.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = ds2924.Tables[0], ParameterName = "List_3MX2DataTable" });
                cel.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = ds2942.Tables[0], ParameterName = "List_3MX3DataTable" });
                cel.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = ds2948.Tables[0], ParameterName = "List_3MX4DataTable" });
                cel.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = ds2954.Tables[0], ParameterName = "List_3MX5DataTable" });
                cel.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = ds2960.Tables[0], ParameterName = "List_3MX6DataTable" });

                //报表带入数据结束
                listReport.Add("购销表(表三)", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_3.rdlc", CellEntities = cel, ReportName = "购销表(表三)" });
                // The key 购销表(表三) differs from the other two methods' keys, so all three can add
                // to one dictionary. A repeat call on the same dictionary throws at Add.
                return listReport;
            }
            catch (Exception ex)
            {
                // As in NDGLYWWL_002, the dictionary is left as it was unless the final Add
                // succeeds, and the exception goes back to the caller.
                throw ex;
            }
        }
        #endregion
        #region 报表(4)
        /// <summary>
        /// Adds the 表四 entry: five detail tables built with the same steps as NDGLYWWL_003, stored
        /// under 劳务表(表四) with report Rp_FuBiao_4.rdlc.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> NDGLYWWL_004(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cel = new List<CellEntity>();
                // Only list1 is taken unfiltered. Lists 2 to 5 exclude entities whose BES is
                // Delete, so their tables print only the remaining rows.
                List<M_SB_NDGLYWWL004MX1Entity> list1 = rdgM_SB_NDGLYWWL004MX1.DataSource;
                List<M_SB_NDGLYWWL004MX2Entity> list2 = rdgM_SB_NDGLYWWL004MX2.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SB_NDGLYWWL004MX3Entity> list3 = rdgM_SB_NDGLYWWL004MX3.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SB_NDGLYWWL004MX4Entity> list4 = rdgM_SB_NDGLYWWL004MX4.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SB_NDGLYWWL004MX5Entity> list5 = rdgM_SB_NDGLYWWL004MX5.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();

                GeneralWindow.PrintWindow.YearConnection.List_4MX1DataTableDataTable ds4x1 = new GeneralWindow.PrintWindow.YearConnection.List_4MX1DataTableDataTable();
                GeneralWindow.PrintWindow.YearConnection.List_4MX2DataTableDataTable ds4x2 = new GeneralWindow.PrintWindow.YearConnection.List_4MX2DataTableDataTable();
                GeneralWindow.PrintWindow.YearConnection.List_4MX3DataTableDataTable ds4x3 = new GeneralWindow.PrintWindow.YearConnection.List_4MX3DataTableDataTable();
                GeneralWindow.PrintWindow.YearConnection.List_4MX4DataTableDataTable ds4x4 = new GeneralWindow.PrintWindow.YearConnection.List_4MX4DataTableDataTable();
                GeneralWindow.PrintWindow.YearConnection.List_4MX5DataTableDataTable ds4x5 = new GeneralWindow.PrintWindow.YearConnection.List_4MX5DataTableDataTable();
                


                // The first table copies just JE1 and JE2 per entity, one row each, in list order.
                for (int x1 = 0; x1 < list1.Count; x1++)
                {
                    DataRow dr1 = ds4x1.NewRow();
                    dr1["JE1"] = list1[x1].JE1;
                    dr1["JE2"] = list1[x1].JE2;
                    ds4x1.Rows.Add(dr1);
                }
                // The second and fourth tables copy JWGLFFMC together with the entity's
                // PriceFunctionValue.
                for (int x2 = 0; x2 < list2.Count; x2++)
                {
                    DataRow dr2 = ds4x2.NewRow();
                    dr2["JWGLFFMC"] = list2[x2].JWGLFFMC;
                    dr2["GJDQ"] = list2[x2].GJDQ;
                    dr2["JYJE"] = list2[x2].JYJE;
                    dr2["PriceFunctionValue"] = list2[x2].PriceFunctionValue;
                    dr2["BZ"] = list2[x2].BZ;
                    ds4x2.Rows.Add(dr2);
                }
                // The third and fifth tables copy FJWGLFFMC and always get the fixed "－－" in
                // PriceFunctionValue.
                for (int x3 = 0; x3 < list3.Count; x3++)
                {
                    DataRow dr3 = ds4x3.NewRow();
                    dr3["FJWGLFFMC"] = list3[x3].FJWGLFFMC;
                    dr3["GJDQ"] = list3[x3].GJDQ;
                    dr3["JYJE"] = list3[x3].JYJE;
                    dr3["PriceFunctionValue"] = "－－";
                    dr3["BZ"] = list3[x3].BZ;
                    ds4x3.Rows.Add(dr3);
                }

                for (int x4 = 0; x4 < list4.Count; x4++)
                {
                    DataRow dr4 = ds4x4.NewRow();
                    dr4["JWGLFFMC"] = list4[x4].JWGLFFMC;
                    dr4["GJDQ"] = list4[x4].GJDQ;
                    dr4["JYJE"] = list4[x4].JYJE;
                    dr4["PriceFunctionValue"] = list4[x4].PriceFunctionValue;
                    dr4["BZ"] = list4[x4].BZ;
                    ds4x4.Rows.Add(dr4);
                }

                for (int x5 = 0; x5 < list5.Count; x5++)
                {
                    DataRow dr5 = ds4x5.NewRow();
                    dr5["FJWGLFFMC"] = list5[x5].FJWGLFFMC;
                    dr5["GJDQ"] = list5[x5].GJDQ;
                    dr5["JYJE"] = list5[x5].JYJE;
                    dr5["PriceFunctionValue"] = "－－";
                    dr5["BZ"] = list5[x5].BZ;
                    ds4x5.Rows.Add(dr5);
                }
                //报表带入数据开始
                System.Data.DataSet ds2792 = new System.Data.DataSet();
                System.Data.DataSet ds2972 = new System.Data.DataSet();
                System.Data.DataSet ds2978 = new System.Data.DataSet();
                System.Data.DataSet ds2984 = new System.Data.DataSet();
                System.Data.DataSet ds2990 = new System.Data.DataSet();

                // Each of the five tables again gets its own new DataSet, so Tables[0] in each
                // CellEntity below is the table added here.
                ds2792.Tables.Add(ds4x1);
                ds2972.Tables.Add(ds4x2);
                ds2978.Tables.Add(ds4x3);
                ds2984.Tables.Add(ds4x4);
                ds2990.Tables.Add(ds4x5);

                // The sources are listed MX1 to MX5 under ParameterName List_4MX1DataTable to
                // List_4MX5DataTable, following the typed table names above.
                cel.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = ds2792.Tables[0], ParameterName = "List_4MX1DataTable" });
                cel.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = ds2972.Tables[0], ParameterName = "List_4MX2DataTable" });
                cel.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = ds2978.Tables[0], ParameterName = "List_4MX3DataTable" });
                cel.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = ds2984.Tables[0], ParameterName = "List_4MX4DataTable" });
                cel.Add(new CellEntity() { CellDataType = DataType.DataSource, CellValue = ds2990.Tables[0], ParameterName = "List_4MX5DataTable" });

                //报表带入数据结束
                listReport.Add("劳务表(表四)", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection.Rp_FuBiao_4.rdlc", CellEntities = cel, ReportName = "劳务表(表四)" });
                // Returns the caller's dictionary, which now holds this entry in addition to
                // whatever it held on entry.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
   }
}
