/*
 * Hosts a WPF form for an annual related-party business report, with one report grid field per
 * table and detail section. Each constructor fills the country and relation-type lookup
 * dictionaries first, then builds the XAML tree, then starts a BackgroundWorker whose DoWork and
 * RunWorkerCompleted handlers do the report loading. InitReportView is a one-shot step: it applies
 * the pending IsUnitPaymentFiled value to the radio buttons, sets PrepaymentTab visibility from
 * LinkedRadioButton, and then clears both nullable flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using System.Windows.Controls.Primitives;
using Microsoft.Win32;
using System.IO;
using System.Windows.Markup;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.Common;
using System.Data.OleDb;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>   
    /// 非居民企业年度关联业务往来报告表UserControl
    /// 文 件 名:UCYearConnectionTax.cs
    /// 描    述: 非居民企业年度关联业务往来报告表
    /// 版    本：V12.0.4
    /// </summary>
    public partial class UCYearConnectionTax : UserControl
    {
        #region 国家/地区代码
        private string CountryRegionCode;
        #endregion

        #region 操作委托编号
        private string WorkUnitCode;
        #endregion

        #region 填报状态
        private string reportStatus;
        #endregion

        #region LoadlingWindow
        private LoadlingWindow ldwindow;
        #endregion

        #region 填表日期
        private DateTime FillDate;
        #endregion

        #region 所属开始日期
        private DateTime periodStartDate;
        #endregion

        #region 所属结束日期
        private DateTime periodEndDate;
        #endregion

        #region 操作委托编号管理表
        private string WorkUnitCodeList;
        #endregion

        private string AnnualReport002Basis;
        private string AnnualReport007Basis;
        private double DeductedAmount;

        #region 报表定义
        private ReportDataGrid<M_SB_NDGLYWWL001Entity> ReportGrid001;
        private ReportDataGrid<M_SB_NDGLYWWL002MXEntity> ReportGrid002Detail;
        private ReportDataGrid<M_SB_NDGLYWWL003MX1Entity> ReportGrid003Detail1;
        private ReportDataGrid<M_SB_NDGLYWWL003MX2Entity> ReportGrid003Detail2;
        private ReportDataGrid<M_SB_NDGLYWWL003MX3Entity> ReportGrid003Detail3;
        private ReportDataGrid<M_SB_NDGLYWWL003MX4Entity> ReportGrid003Detail4;
        private ReportDataGrid<M_SB_NDGLYWWL003MX5Entity> ReportGrid003Detail5;
        private ReportDataGrid<M_SB_NDGLYWWL003MX6Entity> ReportGrid003Detail6;
        private ReportDataGrid<M_SB_NDGLYWWL004MX1Entity> LaborGridMx1;
        private ReportDataGrid<M_SB_NDGLYWWL004MX2Entity> LaborGridMx2;
        private ReportDataGrid<M_SB_NDGLYWWL004MX3Entity> LaborGridMx3;
        private ReportDataGrid<M_SB_NDGLYWWL004MX4Entity> LaborGridMx4;
        private ReportDataGrid<M_SB_NDGLYWWL004MX5Entity> LaborGridMx5;
        private ReportDataGrid<M_SB_NDGLYWWL005Entity> IntangibleAssetsGrid;
        private ReportDataGrid<M_SB_NDGLYWWL006Entity> FixedAssetsGrid;
        private ReportDataGrid<M_SB_NDGLYWWL007MX1Entity> ReportGrid007Detail1;
        private ReportDataGrid<M_SB_NDGLYWWL007MX2Entity> ReportGrid007Detail2;
        private ReportDataGrid<M_SB_NDGLYWWL007MX3Entity> ReportGrid007Detail3;
        private ReportDataGrid<M_SB_NDGLYWWL007MX4Entity> ReportGrid007Detail4;
        private ReportDataGrid<M_SB_NDGLYWWL008MX2Entity> ReportGrid008Detail2;
        private ReportDataGrid<M_SB_NDGLYWWL009Entity> ReportGrid009;
        private ReportDataGrid<M_SB_NDGLYWWL009QZEntity> ReportGrid009Qz;
        private ReportDataGrid<M_SB_NDGLYWWL009HJEntity> ReportGrid009Total;
        #endregion

        #region Dictionary<报表编号，报表XML流>
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        #endregion

        #region 国家（地区）信息初始化
        private Dictionary<string, string> Initdic = new Dictionary<string, string>();
        #endregion

        #region 关联类型信息初始化
        private Dictionary<string, string> InitGLLXdic = new Dictionary<string, string>();
        #endregion

        /// <summary>
        /// 功能按钮菜单集合
        /// </summary>
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();

        /// <summary>
        /// A fixed code kept as a field default; nothing shown here changes it.
        /// </summary>
        private string VoucherCode = "BDA0610922";

        public UCYearConnectionTax()
        {
            // Both lookups are filled before InitializeComponent and before the worker starts, so
            // they are ready by the time either of those runs.
            Initdic=Common.GJDQDMMC();
            InitGLLXdic = Common.GLLXDMMC();

            InitializeComponent();

            // The worker is a local and is not stored in a field, so this control keeps no handle
            // with which to cancel it or check its progress.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
            // Starting the worker last ensures the named XAML elements already exist when the
            // handlers run. It also means the constructor returns without waiting for the load.
            worker.RunWorkerAsync();
        }
        /// <summary>
        /// Matches the parameterless constructor except for the optional menu swap.
        /// </summary>
        public UCYearConnectionTax(bool state)
        {
            Initdic = Common.GJDQDMMC();
            InitGLLXdic = Common.GLLXDMMC();

            InitializeComponent();

            if (state)                     //只有是原生界面的时候才需要加载备案和保存按钮
            {
                // When state is false, nothing here changes either menu, so both keep the
                // visibility set in XAML.
                Menu_Def.Visibility = System.Windows.Visibility.Collapsed;
                Menu_Ora.Visibility = System.Windows.Visibility.Visible;
            }

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
            worker.RunWorkerAsync();
        }
        /// <summary>
        /// M_SB_NDGLYWWL009的修改状态
        /// </summary>
        private bool? IsUnitAdjustmentFiled = null;
        /// <summary>
        /// M_SB_NDGLYWWL009的修改状态
        /// </summary>
        private bool? IsUnitPaymentFiled = null;

        /// <summary>
        /// 初始化查看界面
        /// </summary>
        private void InitReportView()
        {

            // A null flag means no new value is pending, so the radio buttons keep their current
            // state.
            if (IsUnitPaymentFiled.HasValue)
            {

                // The two buttons are set to opposite values. For example, true checks
                // LinkedRadioButton and unchecks RadioUnitPaysNo. The HasValue guard means the
                // negation never sees null.
                LinkedRadioButton.IsChecked = IsUnitPaymentFiled;
                RadioUnitPaysNo.IsChecked = !IsUnitPaymentFiled;

            }
            // IsChecked is a bool?, so only an explicit false hides the tab. A null
            // (indeterminate) state goes to the else branch and shows PrepaymentTab.
            if (LinkedRadioButton.IsChecked==false)
            {
                PrepaymentTab.Visibility = Visibility.Collapsed;
            }
            else
            {
                PrepaymentTab.Visibility = Visibility.Visible;
            }
            // Clearing both flags makes each value apply once. A later call then reads the radio
            // buttons as the user left them and does not reapply an old value. This also clears
            // IsUnitAdjustmentFiled, which this method never reads.
            IsUnitAdjustmentFiled = null;
            IsUnitPaymentFiled = null;
        }
    }
}
