/*
 * Builds the empty ("no data") form of the annual related-party transactions report. It resets
 * ReportHelper's list of loading reports, fills the header labels from the selected enterprise and
 * the server date, and sets the external-payment question to "no". It then creates one
 * ReportDataGrid for each of 22 tables through ReportHelper.GenerateForm and returns them in a
 * dictionary keyed by table name. Some grids have their DataSource cleared and rebound right away,
 * while the rest are left as GenerateForm returned them. Every table name must be a key in
 * dTemplate, or the load stops with an exception.
 */
#region

using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;

#endregion

namespace Mibeto.KJPT.Client
{
    /// <summary>
    ///     关联业务往来报告表
    /// </summary>
    public partial class UCYearConnectionTax
    {
        /// <summary>
        ///     加载无数据报表
        /// </summary>
        /// <param name="IsReadOnly">是否只读</param>
        /// <param name="dTemplate">报表模板字典</param>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // The catch passes any exception back to the caller, so a missing template key or a
            // date that cannot be parsed ends the load and no dictionary is returned.
            try
            {
                string sSSRQ;
                // Maps each table name to its grid, and the method returns this dictionary to its
                // caller. Its values are typed object, so code reading it has to cast each value
                // back to the ReportDataGrid of the matching entity type.
                Dictionary<string, object>                  dControl = new Dictionary<string, object>();
                // There is one local per report table, 22 in all. Each is assigned exactly once
                // below and then stored in dControl.
                ReportDataGrid<M_SB_NDGLYWWL001Entity>      dgM_SB_NDGLYWWL001;
                ReportDataGrid<M_SB_NDGLYWWL002MXEntity>    dgM_SB_NDGLYWWL002MX;
                ReportDataGrid<M_SB_NDGLYWWL003MX1Entity>   dgM_SB_NDGLYWWL003MX1;
                ReportDataGrid<M_SB_NDGLYWWL003MX2Entity>   dgM_SB_NDGLYWWL003MX2;
                ReportDataGrid<M_SB_NDGLYWWL003MX3Entity>   dgM_SB_NDGLYWWL003MX3;
                ReportDataGrid<M_SB_NDGLYWWL003MX4Entity>   dgM_SB_NDGLYWWL003MX4;
                ReportDataGrid<M_SB_NDGLYWWL003MX5Entity>   dgM_SB_NDGLYWWL003MX5;
                ReportDataGrid<M_SB_NDGLYWWL003MX6Entity>   dgM_SB_NDGLYWWL003MX6;
                ReportDataGrid<M_SB_NDGLYWWL004MX1Entity>   dgM_SB_NDGLYWWL004MX1;
                ReportDataGrid<M_SB_NDGLYWWL004MX2Entity>   dgM_SB_NDGLYWWL004MX2;
                ReportDataGrid<M_SB_NDGLYWWL004MX3Entity>   dgM_SB_NDGLYWWL004MX3;
                ReportDataGrid<M_SB_NDGLYWWL004MX4Entity>   dgM_SB_NDGLYWWL004MX4;
                ReportDataGrid<M_SB_NDGLYWWL004MX5Entity>   dgM_SB_NDGLYWWL004MX5;
                ReportDataGrid<M_SB_NDGLYWWL005Entity>      dgM_SB_NDGLYWWL005;
                ReportDataGrid<M_SB_NDGLYWWL006Entity>      dgM_SB_NDGLYWWL006;
                ReportDataGrid<M_SB_NDGLYWWL007MX1Entity>   dgM_SB_NDGLYWWL007MX1;
                ReportDataGrid<M_SB_NDGLYWWL007MX2Entity>   dgM_SB_NDGLYWWL007MX2;
                ReportDataGrid<M_SB_NDGLYWWL007MX3Entity>   dgM_SB_NDGLYWWL007MX3;
                ReportDataGrid<M_SB_NDGLYWWL007MX4Entity>   dgM_SB_NDGLYWWL007MX4;
                ReportDataGrid<M_SB_NDGLYWWL009Entity>      dgM_SB_NDGLYWWL009;
                ReportDataGrid<M_SB_NDGLYWWL009QZEntity>    dgM_SB_NDGLYWWL009QZ;
                ReportDataGrid<M_SB_NDGLYWWL009HJEntity>    dgM_SB_NDGLYWWL009HJ;

                // The shared ReportHelper.dLoadingReports is emptied before any GenerateForm call,
                // so entries left from an earlier report load do not carry into this one.
                ReportHelper.dLoadingReports.Clear();

                //所属日期
                sSSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ).ToString("yyyy"); 
                // sSSRQ keeps only the four-digit year of the period end date SBSSQZ. That date is
                // looked up by enterprise tax number and then by PZZLDM, so a value of 2023-12-31
                // shows here as "2023年". Either lookup throws if its key is missing.
                lbSSND.Content = sSSRQ + "年";

                //纳税人名称
                lbNSRMC.Content = App.SelectedQYXX.QYMC;

                //纳税人识别号
                lbNSRSBH.Content = App.SelectedQYXX.QYSH;
                //法定代表人姓名
                lbFDDBR.Content = App.SelectedQYXX.QYFRDB;
                //联系电话
                lbLXDF.Content = App.SelectedQYXX.LXDH;
                //报送日期
                lbSBRQ.Content = Common.GetServerDataTime().ToString("yyyy年MM月dd日");

                //对外支付款项情况
                rb_ISDWZFKXQK.IsChecked = false;
                // Both buttons of the pair are set explicitly, so a new empty report always starts
                // with the "no external payments" answer selected.
                rb_NotDWZFKXQK.IsChecked = true;

                //M_SB_NDGLYWWL001
                dgM_SB_NDGLYWWL001 = ReportHelper.GenerateForm<M_SB_NDGLYWWL001Entity>("M_SB_NDGLYWWL001", "MSBNDGLYWWL001", dTemplate["M_SB_NDGLYWWL001"].MBNR, IsReadOnly);
                // The grid is registered under the same key used to find its template, so callers
                // can reach any grid by its table name.
                dControl.Add("M_SB_NDGLYWWL001", dgM_SB_NDGLYWWL001);
                // The grid's DataSource is cleared and then bound back to the grid, so it shows
                // zero rows. DataBinding must come after Clear for the empty state to be
                // displayed.
                dgM_SB_NDGLYWWL001.DataSource.Clear();
                dgM_SB_NDGLYWWL001.DataBinding(dgM_SB_NDGLYWWL001.DataSource);

                //M_SB_NDGLYWWL002MX
                dgM_SB_NDGLYWWL002MX = ReportHelper.GenerateForm<M_SB_NDGLYWWL002MXEntity>("M_SB_NDGLYWWL002MX", "MSBNDGLYWWL002MX", dTemplate["M_SB_NDGLYWWL002MX"].MBNR, IsReadOnly);
                // This grid is added without clearing or rebinding, so it keeps whatever rows and
                // binding GenerateForm gave it.
                dControl.Add("M_SB_NDGLYWWL002MX", dgM_SB_NDGLYWWL002MX);

                //M_SB_NDGLYWWL003MX1
                dgM_SB_NDGLYWWL003MX1 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX1Entity>("M_SB_NDGLYWWL003MX1", "MSBNDGLYWWL003MX1", dTemplate["M_SB_NDGLYWWL003MX1"].MBNR, IsReadOnly);
                dControl.Add("M_SB_NDGLYWWL003MX1", dgM_SB_NDGLYWWL003MX1);

                //M_SB_NDGLYWWL003MX2
                dgM_SB_NDGLYWWL003MX2 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX2Entity>("M_SB_NDGLYWWL003MX2", "MSBNDGLYWWL003MX2", dTemplate["M_SB_NDGLYWWL003MX2"].MBNR, IsReadOnly);
                dControl.Add("M_SB_NDGLYWWL003MX2", dgM_SB_NDGLYWWL003MX2);

                //M_SB_NDGLYWWL003MX3
                dgM_SB_NDGLYWWL003MX3 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX3Entity>("M_SB_NDGLYWWL003MX3", "MSBNDGLYWWL003MX3", dTemplate["M_SB_NDGLYWWL003MX3"].MBNR, IsReadOnly);
                dControl.Add("M_SB_NDGLYWWL003MX3", dgM_SB_NDGLYWWL003MX3);
                // The first of the six 003MX grids that is emptied and rebound; the same
                // Clear-then-DataBinding order is repeated for MX4 through MX6.
                dgM_SB_NDGLYWWL003MX3.DataSource.Clear();
                dgM_SB_NDGLYWWL003MX3.DataBinding(dgM_SB_NDGLYWWL003MX3.DataSource);

                //M_SB_NDGLYWWL003MX4
                dgM_SB_NDGLYWWL003MX4 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX4Entity>("M_SB_NDGLYWWL003MX4", "MSBNDGLYWWL003MX4", dTemplate["M_SB_NDGLYWWL003MX4"].MBNR, IsReadOnly);
                dControl.Add("M_SB_NDGLYWWL003MX4", dgM_SB_NDGLYWWL003MX4);
                dgM_SB_NDGLYWWL003MX4.DataSource.Clear();
                dgM_SB_NDGLYWWL003MX4.DataBinding(dgM_SB_NDGLYWWL003MX4.DataSource);

                //M_SB_NDGLYWWL003MX5
                dgM_SB_NDGLYWWL003MX5 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX5Entity>("M_SB_NDGLYWWL003MX5", "MSBNDGLYWWL003MX5", dTemplate["M_SB_NDGLYWWL003MX5"].MBNR, IsReadOnly);
                dControl.Add("M_SB_NDGLYWWL003MX5", dgM_SB_NDGLYWWL003MX5);
                dgM_SB_NDGLYWWL003MX5.DataSource.Clear();
                dgM_SB_NDGLYWWL003MX5.DataBinding(dgM_SB_NDGLYWWL003MX5.DataSource);

                //M_SB_NDGLYWWL003MX6
                dgM_SB_NDGLYWWL003MX6 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX6Entity>("M_SB_NDGLYWWL003MX6", "MSBNDGLYWWL003MX6", dTemplate["M_SB_NDGLYWWL003MX6"].MBNR, IsReadOnly);
                dControl.Add("M_SB_NDGLYWWL003MX6", dgM_SB_NDGLYWWL003MX6);
                dgM_SB_NDGLYWWL003MX6.DataSource.Clear();
                dgM_SB_NDGLYWWL003MX6.DataBinding(dgM_SB_NDGLYWWL003MX6.DataSource);

                //M_SB_NDGLYWWL004MX1
                dgM_SB_NDGLYWWL004MX1 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX1Entity>("M_SB_NDGLYWWL004MX1", "MSBNDGLYWWL004MX1", dTemplate["M_SB_NDGLYWWL004MX1"].MBNR, IsReadOnly);
                // Like 002MX, this first 004 grid is registered as generated, with no clear or
                // rebind step.
                dControl.Add("M_SB_NDGLYWWL004MX1", dgM_SB_NDGLYWWL004MX1);

                //M_SB_NDGLYWWL004MX2
                dgM_SB_NDGLYWWL004MX2 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX2Entity>("M_SB_NDGLYWWL004MX2", "MSBNDGLYWWL004MX2", dTemplate["M_SB_NDGLYWWL004MX2"].MBNR, IsReadOnly);
                dControl.Add("M_SB_NDGLYWWL004MX2", dgM_SB_NDGLYWWL004MX2);
                // The 004MX2 to 004MX5 grids are each cleared and rebound in the same order as
                // 001.
                dgM_SB_NDGLYWWL004MX2.DataSource.Clear();
                dgM_SB_NDGLYWWL004MX2.DataBinding(dgM_SB_NDGLYWWL004MX2.DataSource);

                //M_SB_NDGLYWWL004MX3
                dgM_SB_NDGLYWWL004MX3 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX3Entity>("M_SB_NDGLYWWL004MX3", "MSBNDGLYWWL004MX3", dTemplate["M_SB_NDGLYWWL004MX3"].MBNR, IsReadOnly);
                dControl.Add("M_SB_NDGLYWWL004MX3", dgM_SB_NDGLYWWL004MX3);
                dgM_SB_NDGLYWWL004MX3.DataSource.Clear();
                dgM_SB_NDGLYWWL004MX3.DataBinding(dgM_SB_NDGLYWWL004MX3.DataSource);

                //M_SB_NDGLYWWL004MX4
                dgM_SB_NDGLYWWL004MX4 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX4Entity>("M_SB_NDGLYWWL004MX4", "MSBNDGLYWWL004MX4", dTemplate["M_SB_NDGLYWWL004MX4"].MBNR, IsReadOnly);
                dControl.Add("M_SB_NDGLYWWL004MX4", dgM_SB_NDGLYWWL004MX4);
                dgM_SB_NDGLYWWL004MX4.DataSource.Clear();
                dgM_SB_NDGLYWWL004MX4.DataBinding(dgM_SB_NDGLYWWL004MX4.DataSource);

                //M_SB_NDGLYWWL004MX5
                dgM_SB_NDGLYWWL004MX5 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX5Entity>("M_SB_NDGLYWWL004MX5", "MSBNDGLYWWL004MX5", dTemplate["M_SB_NDGLYWWL004MX5"].MBNR, IsReadOnly);
                dControl.Add("M_SB_NDGLYWWL004MX5", dgM_SB_NDGLYWWL004MX5);
                dgM_SB_NDGLYWWL004MX5.DataSource.Clear();
                dgM_SB_NDGLYWWL004MX5.DataBinding(dgM_SB_NDGLYWWL004MX5.DataSource);

                //M_SB_NDGLYWWL005
                dgM_SB_NDGLYWWL005 = ReportHelper.GenerateForm<M_SB_NDGLYWWL005Entity>("M_SB_NDGLYWWL005", "MSBNDGLYWWL005", dTemplate["M_SB_NDGLYWWL005"].MBNR, IsReadOnly);
                // 005 and 006 are only generated and registered; their contents come from
                // GenerateForm alone.
                dControl.Add("M_SB_NDGLYWWL005", dgM_SB_NDGLYWWL005);
                
                //M_SB_NDGLYWWL006
                dgM_SB_NDGLYWWL006 = ReportHelper.GenerateForm<M_SB_NDGLYWWL006Entity>("M_SB_NDGLYWWL006", "MSBNDGLYWWL006", dTemplate["M_SB_NDGLYWWL006"].MBNR, IsReadOnly);
                dControl.Add("M_SB_NDGLYWWL006", dgM_SB_NDGLYWWL006);

                //M_SB_NDGLYWWL007MX1
                dgM_SB_NDGLYWWL007MX1 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX1Entity>("M_SB_NDGLYWWL007MX1", "MSBNDGLYWWL007MX1", dTemplate["M_SB_NDGLYWWL007MX1"].MBNR, IsReadOnly);
                dControl.Add("M_SB_NDGLYWWL007MX1", dgM_SB_NDGLYWWL007MX1);
                // Of the four 007 grids, only MX1 and MX3 go through the clear-and-rebind step;
                // MX2 and MX4 are added as generated.
                dgM_SB_NDGLYWWL007MX1.DataSource.Clear();
                dgM_SB_NDGLYWWL007MX1.DataBinding(dgM_SB_NDGLYWWL007MX1.DataSource);

                //M_SB_NDGLYWWL007MX2
                dgM_SB_NDGLYWWL007MX2 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX2Entity>("M_SB_NDGLYWWL007MX2", "MSBNDGLYWWL007MX2", dTemplate["M_SB_NDGLYWWL007MX2"].MBNR, IsReadOnly);
                dControl.Add("M_SB_NDGLYWWL007MX2", dgM_SB_NDGLYWWL007MX2);

                //M_SB_NDGLYWWL007MX3
                dgM_SB_NDGLYWWL007MX3 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX3Entity>("M_SB_NDGLYWWL007MX3", "MSBNDGLYWWL007MX3", dTemplate["M_SB_NDGLYWWL007MX3"].MBNR, IsReadOnly);
                dControl.Add("M_SB_NDGLYWWL007MX3", dgM_SB_NDGLYWWL007MX3);
                dgM_SB_NDGLYWWL007MX3.DataSource.Clear();
                dgM_SB_NDGLYWWL007MX3.DataBinding(dgM_SB_NDGLYWWL007MX3.DataSource);

                //M_SB_NDGLYWWL007MX4
                dgM_SB_NDGLYWWL007MX4 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX4Entity>("M_SB_NDGLYWWL007MX4", "MSBNDGLYWWL007MX4", dTemplate["M_SB_NDGLYWWL007MX4"].MBNR, IsReadOnly);
                dControl.Add("M_SB_NDGLYWWL007MX4", dgM_SB_NDGLYWWL007MX4);

                //M_SB_NDGLYWWL009
                dgM_SB_NDGLYWWL009 = ReportHelper.GenerateForm<M_SB_NDGLYWWL009Entity>("M_SB_NDGLYWWL009", "MSBNDGLYWWL009", dTemplate["M_SB_NDGLYWWL009"].MBNR, IsReadOnly);
                // The 009 group has three grids: the main table, QZ and HJ. Only QZ is emptied and
                // rebound.
                dControl.Add("M_SB_NDGLYWWL009", dgM_SB_NDGLYWWL009);

                //M_SB_NDGLYWWL009QZ
                dgM_SB_NDGLYWWL009QZ = ReportHelper.GenerateForm<M_SB_NDGLYWWL009QZEntity>("M_SB_NDGLYWWL009QZ", "MSBNDGLYWWL009QZ", dTemplate["M_SB_NDGLYWWL009QZ"].MBNR, IsReadOnly);
                dControl.Add("M_SB_NDGLYWWL009QZ", dgM_SB_NDGLYWWL009QZ);
                dgM_SB_NDGLYWWL009QZ.DataSource.Clear();
                dgM_SB_NDGLYWWL009QZ.DataBinding(dgM_SB_NDGLYWWL009QZ.DataSource);

                //M_SB_NDGLYWWL009HJ
                dgM_SB_NDGLYWWL009HJ = ReportHelper.GenerateForm<M_SB_NDGLYWWL009HJEntity>("M_SB_NDGLYWWL009HJ", "MSBNDGLYWWL009HJ", dTemplate["M_SB_NDGLYWWL009HJ"].MBNR, IsReadOnly);
                // HJ is the last grid registered, so dControl holds 22 entries when the method
                // returns.
                dControl.Add("M_SB_NDGLYWWL009HJ", dgM_SB_NDGLYWWL009HJ);

                // The labels and radio buttons have already been set on the control itself, so the
                // returned dictionary only carries the grids.
                return dControl;
            }
            catch (Exception ex)
            {
                // The exception goes back to the caller unchanged in type. The grids made before
                // the failure stay only in the local dictionary, which is not returned.
                throw ex;
            }
        }
    }
}
