/*
 * Fills the data grids of three tax report forms from prepared source data. Each method first
 * flattens dicReports into a map from a cell's ITEMNANE to its ReportDataGrid, keeping the first
 * grid seen for each name. It then fetches grids by fixed form names with the indexer, so an
 * absent name throws KeyNotFoundException. The stamp-duty method copies positional columns from
 * its DataBase argument, while the other two read the shared ReportInitClass.ReportDataBase, cast
 * to their own entity type. Bulk copies run only when _TBZT equals "0", but name cells, flag cells
 * and the L30 mirror columns are written on every call.
 */
using Mibeto.KJPT.ClientEntity;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Xml.Serialization;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.Commons
{
   public static partial class ReportInitClass
    {
        /// <summary>
        /// 印花税测试数据
        /// </summary>
        /// <param name="dicReports"></param>
        /// <param name="PZZLDM"></param>
        /// <param name="DataBase"></param>
        /// <param name="_TBZT"></param>
        static private void WriteDemoDatabaseDSYHS(Dictionary<string, Dictionary<object, object>> dicReports, string PZZLDM, object DataBase, string _TBZT)
        {
            /* 测试数据部分 */
            try
            {
                //根据传递的报表表单，读取表单数据库绑定，执行数据绑定
                //将表单对象依次捆绑
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReportDataGrid = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                // The outer keys are ignored; each inner entry pairs a SB_BBMBEntity cell with the
                // grid that cell belongs to.
                foreach (KeyValuePair<string, Dictionary<object, object>> kvp in dicReports)
                {
                    foreach (KeyValuePair<object, object> kvp2 in kvp.Value)
                    {
                        SB_BBMBEntity key = kvp2.Key as SB_BBMBEntity;   //SB_BBMBEntity Key是一个单元格对象
                        // Many cells share one form name, so only the first grid for a name is
                        // kept and later entries with the same ITEMNANE are skipped rather than
                        // making Add throw.
                        if (!dicReportDataGrid.ContainsKey(key.ITEMNANE))
                        {
                            // The as cast gives null when the value is not a
                            // ReportDataGrid<SB_MBBEntity>, and that null is stored under the name
                            // as it is.
                            ReportDataGrid<SB_MBBEntity> values = kvp2.Value as ReportDataGrid<SB_MBBEntity>;  //数据源对象
                            dicReportDataGrid.Add(key.ITEMNANE, values);    //以表单名为关键字，记录对应报表表单的数据源对象
                        }
                    }
                }
                //加载一个表单打印的演示数据
                Dictionary<string, List<object[]>> objRow = DataBase as Dictionary<string, List<object[]>>;
                // When DataBase is not a Dictionary<string, List<object[]>>, nothing is written
                // and the grids keep their current contents.
                if (objRow == null)
                {
                    return;
                }

                //报表模板对象
                ReportDataGrid<SB_MBBEntity> zb = dicReportDataGrid["印花税纳税申报（报告）表"];   //获取表模板对象（将要显示数据的对象）
                // The two names differ in their parenthesis characters, full-width in the first
                // and ASCII in the second, and each must match an ITEMNANE exactly or
                // KeyNotFoundException propagates.
                ReportDataGrid<SB_MBBEntity> jegs = dicReportDataGrid["印花税纳税申报(报告)表明细1"];

                //数据更新
                if (_TBZT.Equals("0") )
                {
                    foreach (KeyValuePair<string, List<object[]>> objValue in objRow)
                    {
                        #region 读取数据库数据

                        // Each key selects one source set; keys other than qyxx and mxsj are
                        // ignored, and their order in the dictionary decides which case runs
                        // first.
                        switch (objValue.Key)
                        {
                            case "qyxx":
                                {
                                    // Only the first array of qyxx is read, so an empty list
                                    // throws ArgumentOutOfRangeException, and the array needs at
                                    // least 22 items because index 21 is read below.
                                    object[] tmp = objValue.Value[0];
                                    // Rows 0 to 3 of the main grid are filled column by column
                                    // (L2, then L4, then L6); row 0 of L2 and L4 comes from
                                    // App.SelectedQYXX rather than from tmp.
                                    zb.DataSource[0].L2 = App.SelectedQYXX.QYSH;      //纳税人识别号
                                    // The period start and end are looked up in
                                    // App.EnterpriseReportStatusList first by the selected
                                    // taxpayer's QYSH and then by PZZLDM, so both keys must be
                                    // present.
                                    zb.DataSource[1].L2 = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ; //税款所属期起            
                                    zb.DataSource[2].L2 = tmp[7].ToString();
                                    // The index 9 + 6 * 2 evaluates to 21.
                                    zb.DataSource[3].L2 = tmp[9 + 6 * 2].ToString();

                                    zb.DataSource[0].L4 = App.SelectedQYXX.QYMC;     //纳税人名称
                                    zb.DataSource[1].L4 = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ;  //税款所属期止
                                    zb.DataSource[2].L4 = tmp[9].ToString();
                                    zb.DataSource[3].L4 = tmp[17].ToString();

                                    zb.DataSource[0].L6 = tmp[0].ToString();
                                    zb.DataSource[1].L6 = tmp[4].ToString();
                                    zb.DataSource[2].L6 = App.SelectedQYXX.HYLXMC; //所属行业
                                    zb.DataSource[3].L6 = tmp[3].ToString();
                                    break;
                                }
                            case "mxsj":
                                 {
                                     // The detail grid is emptied first, so after this case its
                                     // rows come only from mxsj, one per source array, and no
                                     // template rows remain.
                                     jegs.DataSource.Clear();
                                     // IDs are numbered from 1 in source order; for example three
                                     // arrays give rows with ID 1, 2 and 3.
                                     int ID_Index = 1;

                                     foreach (object[] tmp in objValue.Value)
                                     {
                                         SB_MBBEntity newRow = new SB_MBBEntity();
                                         newRow.ID = ID_Index;
 
                                         // Each array needs at least 19 items because index 18 is
                                         // read, and every read item must be non-null since
                                         // ToString is called on it.
                                         newRow.L1 = tmp[11].ToString();
                                         newRow.L3 = tmp[18].ToString();
                                         newRow.L4 = tmp[10].ToString();
                                         newRow.L5 = tmp[4].ToString();
                                         newRow.L11 = tmp[13].ToString();
                                         newRow.L12 = tmp[6].ToString();

                                         ID_Index += 1;

                                         jegs.DataSource.Add(newRow);
                                     }

                                     // Refresh is called once, after the whole DataSource has been
                                     // rebuilt.
                                     jegs.Refresh();
                                     break;
                                 }
                        }

                        #endregion
                    }
                }

            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its original stack trace, so the
                // caller sees exactly what failed.
                throw;
            }

             
        }


        /// <summary>
        /// （核定企业所得税）测试数据
        /// </summary>
        /// <param name="dicReports"></param>
        /// <param name="PZZLDM"></param>
        /// <param name="DataBase"></param>
        /// <param name="_TBZT"></param>
        static private void WriteDemoDatabaseHDZS(Dictionary<string, Dictionary<object, object>> dicReports, string PZZLDM, object DataBase, string _TBZT)
        {
            try
            {
                List<string> strList = new List<string>();
                // This method reads the shared ReportInitClass.ReportDataBase, not the DataBase
                // argument; when it holds another type the cast gives null, which skips the list
                // and clear steps but not the name and flag cells.
                FJMQY_SDSjdhndHDZSBaseDataEntity sdsjdndData = ReportInitClass.ReportDataBase as FJMQY_SDSjdhndHDZSBaseDataEntity;

                //根据传递的报表表单，读取表单数据库绑定，执行数据绑定

                //将表单对象依次捆绑
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReportDataGrid = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                foreach (KeyValuePair<string, Dictionary<object, object>> kvp in dicReports)
                {
                    foreach (KeyValuePair<object, object> kvp2 in kvp.Value)
                    {
                        SB_BBMBEntity key = kvp2.Key as SB_BBMBEntity;   //SB_BBMBEntity Key是一个单元格对象
                        // Same flattening as in the stamp-duty method: the first grid per ITEMNANE
                        // wins.
                        if (!dicReportDataGrid.ContainsKey(key.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> values = kvp2.Value as ReportDataGrid<SB_MBBEntity>;  //数据源对象
                            dicReportDataGrid.Add(key.ITEMNANE, values);    //以表单名为关键字，记录对应报表表单的数据源对象
                        }
                    }
                }
                //报表模板对象
                ReportDataGrid<SB_MBBEntity> zb = dicReportDataGrid["主表"];   //获取表模板对象（将要显示数据的对象）
                // All four grids are fetched before any cell is written, so a missing form name
                // throws before the grids change.
                ReportDataGrid<SB_MBBEntity> centent = dicReportDataGrid["非居民企业（核定征收）所得税季度和年度纳税申报表1"];

                ReportDataGrid<SB_MBBEntity> dshwl = dicReportDataGrid["非居民企业（核定征收）所得税季度和年度纳税申报表3"];

                ReportDataGrid<SB_MBBEntity> qtsdzsmx = dicReportDataGrid["非居民企业（核定征收）所得税季度和年度纳税申报表4"];
                /* 测试数据部分 */
                if (zb != null && zb.DataSource.Count > 0)
                {
                    // The name cell is set whenever the main grid has rows, whatever _TBZT or the
                    // source data hold.
                    zb.DataSource[0].L2 = App.SelectedQYXX.QYMC;
                }
                if (sdsjdndData!=null && _TBZT.Equals("0")&&sdsjdndData.zsfsDm=="405" && sdsjdndData.ListASYZEHDYNSSDEMXXX != null && sdsjdndData.ListASYZEHDYNSSDEMXXX.Count()>0)
                {
                    // Rows are appended until the grid has as many rows as the list; for example 2
                    // existing rows and 5 items add 3 rows, while a grid that is already longer
                    // keeps its extra rows.
                    for (int i = qtsdzsmx.DataSource.Count(); i < sdsjdndData.ListASYZEHDYNSSDEMXXX.Count(); i++)
                    {
                        qtsdzsmx.AddRow();
                    }
                    // The grid is refreshed after growing and before the cells are set, and
                    // SetCellValue then targets row i, passed as a string, for i from 0 to the
                    // list count minus one.
                    qtsdzsmx.Refresh();
                    for (int i = 0; i < sdsjdndData.ListASYZEHDYNSSDEMXXX.Count(); i++)
                    {
                        // Column "1" takes the item's xmmc and column "3" its yfsbjelrl; the
                        // string SetCellValue returns is discarded here, unlike in the
                        // non-resident method below.
                        qtsdzsmx.SetCellValue(sdsjdndData.ListASYZEHDYNSSDEMXXX[i].xmmc, "1", i.ToString(), true, true);
                        qtsdzsmx.SetCellValue(sdsjdndData.ListASYZEHDYNSSDEMXXX[i].yfsbjelrl, "3", i.ToString(), true, true);
                    }
                }
                // For any zsfsDm other than "405" the detail grid is emptied whatever _TBZT is;
                // when sdsjdndData is null the grid is left as it is.
                if (sdsjdndData != null && sdsjdndData.zsfsDm != "405")
                {
                    qtsdzsmx.DataSource.Clear();
                    qtsdzsmx.Refresh();
                }
                // The flag checks read only row 0 and compare against the exact string "True", so
                // any other value or casing leaves L30 unchanged; a "True" in any of L2 to L6 sets
                // it to "1".
                if (centent.DataSource[0].L2 == "True" || centent.DataSource[0].L3 == "True" || centent.DataSource[0].L4 == "True" || centent.DataSource[0].L5 == "True" || centent.DataSource[0].L6 == "True")
                {
                    centent.DataSource[0].L30 = "1";
                }
                if (dshwl.DataSource[0].L2 == "True")
                {
                    dshwl.DataSource[0].L30 = "1";
                }
                // L8 is checked after L2, so when both are "True" L30 ends as "2".
                if (dshwl.DataSource[0].L8 == "True")
                {
                    dshwl.DataSource[0].L30 = "2";
                }
                // L31 is a separate flag, set to "1" when any of L5, L6 or L7 is "True"; nothing
                // in this method resets it.
                if (dshwl.DataSource[0].L5 == "True" || dshwl.DataSource[0].L6 == "True" || dshwl.DataSource[0].L7 == "True")
                {
                    dshwl.DataSource[0].L31 = "1";
                }
            }
            catch (Exception)
            {
                throw;
            }

             
        }


        /// <summary>
        /// 非居民企业所得税测试数据
        /// </summary>
        /// <param name="dicReports"></param>
        /// <param name="PZZLDM"></param>
        /// <param name="DataBase"></param>
        /// <param name="_TBZT"></param>
        static private void WriteDemoDatabaseJSSB(Dictionary<string, Dictionary<object, object>> dicReports, string PZZLDM, object DataBase, string _TBZT)
        {
            /* 测试数据部分 */
            try
            {
                // Collects each non-empty string returned by SetCellValue, and obj always holds
                // the latest such return.
                List<string> strList = new List<string>();
                string obj = null;
                // As in the method above, the shared ReportDataBase is cast; a null result skips
                // every copy below and leaves only the name cell filled.
                FJMQYJSSBBBaseData2015Entity fjmqyjssbbbaseData = ReportInitClass.ReportDataBase as FJMQYJSSBBBaseData2015Entity;

                //根据传递的报表表单，读取表单数据库绑定，执行数据绑定

                //将表单对象依次捆绑
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReportDataGrid = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                // Same flattening as in the methods above: the first grid per ITEMNANE wins.
                foreach (KeyValuePair<string, Dictionary<object, object>> kvp in dicReports)
                {
                    foreach (KeyValuePair<object, object> kvp2 in kvp.Value)
                    {
                        SB_BBMBEntity key = kvp2.Key as SB_BBMBEntity;   //SB_BBMBEntity Key是一个单元格对象
                        if (!dicReportDataGrid.ContainsKey(key.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> values = kvp2.Value as ReportDataGrid<SB_MBBEntity>;  //数据源对象
                            dicReportDataGrid.Add(key.ITEMNANE, values);    //以表单名为关键字，记录对应报表表单的数据源对象
                        }
                    }
                }
                //报表模板对象
                ReportDataGrid<SB_MBBEntity> jbxx = dicReportDataGrid["F200非居民企业所得税季度纳税申报表"];   //获取表模板对象（将要显示数据的对象）
                // The name cell is filled whenever the main grid has rows, independent of _TBZT
                // and of the source data.
                if (jbxx != null && jbxx.DataSource.Count > 0)
                {
                    jbxx.DataSource[0].L2 = App.SelectedQYXX.QYMC;
                }
                if (fjmqyjssbbbaseData != null)
                {
                    // These lookups happen only when source data exists, so a missing form name
                    // throws only in that case.
                    ReportDataGrid<SB_MBBEntity> lrzj = dicReportDataGrid["F200非居民企业所得税季度纳税申报表1"];
                    ReportDataGrid<SB_MBBEntity> mxb = dicReportDataGrid["F210税收优惠明细表"];                          //优惠明细表
                    // Only when _TBZT is "0" are the amounts pushed through SetCellValue; the L30
                    // copies further down run in both cases.
                    if (_TBZT.Equals("0"))
                    {
                        ///非居民企业所得税季度纳税申报表
                        if (lrzj != null && lrzj.DataSource.Count > 0 && fjmqyjssbbbaseData.FJMQYJSSB_2015_F200 != null)
                        {
                            // SetCellValue takes the value, a column and a row index, both given
                            // as strings; rows 7, 8 and 10 are not written here and keep their
                            // existing values.
                            obj = lrzj.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F200.yysrljje, "4", "0", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = lrzj.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F200.yycbljje, "4", "1", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = lrzj.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F200.lrzeljje, "4", "2", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = lrzj.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F200.msjjsrjjjkcljje, "4", "3", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = lrzj.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F200.gdzcjszjkctjeljje, "4", "4", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = lrzj.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F200.agdkmbdyqndkseljje, "4", "5", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            // Row 5 also gets the same amount written directly into L31, and the
                            // block below writes it there again.
                            lrzj.DataSource[5].L31 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F200.agdkmbdyqndkseljje;
                            obj = lrzj.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F200.sjlreljje, "4", "6", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = lrzj.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F200.jmsdse, "4", "9", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = lrzj.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F200.ynqysdseljje, "4", "11", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                        }

                        ///  税收优惠明细表
                        if (mxb != null && mxb.DataSource.Count > 0 && fjmqyjssbbbaseData.FJMQYJSSB_2015_F210 != null)
                        {
                            // The F210 rows start at index 2 and skip 8, 14, 17 and 24; those rows
                            // and rows 0 and 1 are not written.
                            obj = mxb.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.gzlxsrljje, "5", "2", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = mxb.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.gxhlljje, "5", "3", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = mxb.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.fhtjdfylzzsrljje, "5", "4", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = mxb.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.dfzfzqlxsdhsrljje, "5", "5", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = mxb.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.qtjmxmmcjjmxzdmljje1, "5", "6", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = mxb.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.qtjmxmmcjjmxzdmljje2, "5", "7", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = mxb.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.zhlyzysccpqddsrljje, "5", "9", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = mxb.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.jrbxdjgqddsnlxbfsrljje, "5", "10", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = mxb.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.qddzgtljszqlxsrljje, "5", "11", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = mxb.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.qtjmxmmcjjmxzdmljje3, "5", "12", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = mxb.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.qtjmxmmcjjmxzdmljje4, "5", "13", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = mxb.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.qtjmxmmcjjmxzdmljje5, "5", "15", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = mxb.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.qtjmxmmcjjmxzdmljje6, "5", "16", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = mxb.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.xbdqgllcyqyljje, "5", "18", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = mxb.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.xdfwyhzqqyljje, "5", "19", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = mxb.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.gjysjmsdsljje, "5", "20", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = mxb.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.qtjmxmmcjjmxzdmljje7, "5", "21", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = mxb.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.qtjmxmmcjjmxzdmljje8, "5", "22", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = mxb.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.gdzcjszjkcljje, "5", "23", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = mxb.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.qtjmxmmcjjmxzdmljje9, "5", "25", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                            obj = mxb.SetCellValue(fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.qtjmxmmcjjmxzdmljje10, "5", "26", true, true);
                            if (!string.IsNullOrEmpty(obj))
                                strList.Add(obj);
                        }
                    }

                    // This block runs whatever _TBZT is and copies the F200 amounts into L30 of
                    // rows 0 to 6 and 9, so the grid needs at least 14 rows because row 13 is
                    // written.
                    if (lrzj != null && lrzj.DataSource.Count > 0 && fjmqyjssbbbaseData.FJMQYJSSB_2015_F200 != null)
                    {
                        lrzj.DataSource[0].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F200.yysrljje;
                        lrzj.DataSource[1].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F200.yycbljje;
                        lrzj.DataSource[2].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F200.lrzeljje;
                        lrzj.DataSource[3].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F200.msjjsrjjjkcljje;
                        lrzj.DataSource[4].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F200.gdzcjszjkctjeljje;

                        lrzj.DataSource[5].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F200.agdkmbdyqndkseljje;
                        lrzj.DataSource[5].L31 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F200.agdkmbdyqndkseljje;

                        lrzj.DataSource[6].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F200.sjlreljje;

                        lrzj.DataSource[9].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F200.jmsdse;

                        // Unlike the other rows, row 11 is written to L4 and row 13 to L31, and
                        // neither gets an L30 value.
                        lrzj.DataSource[11].L4 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F200.ynqysdseljje;
                        lrzj.DataSource[13].L31 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F200.yqnddjzbqdjsdseljje;
                    }

                    // Mirrors the F210 amounts into L30 at the same row indices used above, so the
                    // grid needs at least 27 rows because index 26 is written.
                    if (mxb != null && mxb.DataSource.Count > 0 && fjmqyjssbbbaseData.FJMQYJSSB_2015_F210 != null)
                    {
                        mxb.DataSource[2].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.gzlxsrljje;
                        mxb.DataSource[3].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.gxhlljje;
                        mxb.DataSource[4].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.fhtjdfylzzsrljje;

                        mxb.DataSource[5].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.dfzfzqlxsdhsrljje;
                        mxb.DataSource[6].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.qtjmxmmcjjmxzdmljje1;
                        mxb.DataSource[7].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.qtjmxmmcjjmxzdmljje2;

                        mxb.DataSource[9].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.zhlyzysccpqddsrljje;
                        mxb.DataSource[10].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.jrbxdjgqddsnlxbfsrljje;
                        mxb.DataSource[11].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.qddzgtljszqlxsrljje;
                        mxb.DataSource[12].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.qtjmxmmcjjmxzdmljje3;
                        mxb.DataSource[13].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.qtjmxmmcjjmxzdmljje4;
                        mxb.DataSource[15].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.qtjmxmmcjjmxzdmljje5;
                        mxb.DataSource[16].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.qtjmxmmcjjmxzdmljje6;

                        mxb.DataSource[18].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.xbdqgllcyqyljje;
                        mxb.DataSource[19].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.xdfwyhzqqyljje;
                        mxb.DataSource[20].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.gjysjmsdsljje;
                        mxb.DataSource[21].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.qtjmxmmcjjmxzdmljje7;
                        mxb.DataSource[22].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.qtjmxmmcjjmxzdmljje8;
                        mxb.DataSource[23].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.gdzcjszjkcljje;
                        mxb.DataSource[25].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.qtjmxmmcjjmxzdmljje9;
                        mxb.DataSource[26].L30 = fjmqyjssbbbaseData.FJMQYJSSB_2015_F210.qtjmxmmcjjmxzdmljje10;
                    }
                }

                if (!string.IsNullOrEmpty(obj))
                    strList.Add(obj);
            }
            catch (Exception)
            {
                throw;
            }

             
        }

    }//end class ReportInitClass
}
