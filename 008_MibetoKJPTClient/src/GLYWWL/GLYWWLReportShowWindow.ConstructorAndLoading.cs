/*
 * Builds the annual related-party dealings report window. The constructor loads the report
 * templates and data, reads the tax period bounds, then writes two computed totals into the grids.
 * ReportFormLoading collects one template category into dTemplate and then calls
 * ReportLoadingFromXML and ReportShow with _DataDir, so _DataDir must be set before it runs. Both
 * totals skip rows marked for deletion.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.GLYWWL
{
    /// <summary>
    /// 关联业务往来年度报表
    /// </summary>
    public partial class GLYWWLReportShowWindow : BaseWindow
    {
        /// <summary>
        /// Templates keyed by MBMC; when several share a name, the first one returned is kept.
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        private string ReportCode = "BDA0610922";
        private string DeclarationDate = "";
        private DateTime PeriodStart1 = new DateTime();
        private DateTime PeriodStart2 = new DateTime();
        private DateTime PeriodEnd1 = new DateTime();
        private DateTime PeriodEnd2 = new DateTime();
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();

        public GLYWWLReportShowWindow(Dictionary<string, Object> DataDir, string _SBRQ)
        {
            InitializeComponent();
            // Hides the Excel export button while Common.IsZzrqOverdue is true.
            this.Dispatcher.Invoke(new Action(() =>
            {
                if (Common.IsZzrqOverdue)
                {
                    btnExcel.Visibility = Visibility.Collapsed;
                }
            }));
            
            this.DeclarationDate = _SBRQ;
            // Must come before ReportFormLoading, which passes _DataDir on to the loading methods.
            _DataDir = DataDir;
            this.ReportFormLoading();
            _ListSKXX = new Dictionary<string, string>();
            // DataDir must hold ListSKXX with SKSSQQ and SKSSQZ keys, or the indexers below throw.
            // An empty value leaves that date at default(DateTime).
            _ListSKXX = DataDir["ListSKXX"] as Dictionary<string, string>;
            this.reportStartDate = default(DateTime);
            if (!string.IsNullOrEmpty(_ListSKXX["SKSSQQ"]))
            {
                this.reportStartDate = Convert.ToDateTime(_ListSKXX["SKSSQQ"]);
            }
            this.reportEndDate = default(DateTime);
            if (!string.IsNullOrEmpty(_ListSKXX["SKSSQZ"]))
            {
                this.reportEndDate = Convert.ToDateTime(_ListSKXX["SKSSQZ"]);
            }
            #region 借贷金额按实际占用天数折合的年均金额合计

            // Runs after ReportFormLoading, so it reads the grid rows as they stand after that
            // call.
            if (RtzjReportGrid != null && RtzjReportGrid.DataSource != null)
            {
                var G107000 = RtzjReportGrid.DataSource.Where(o => o.BES != BaseEntity.BaseEntityState.Delete).ToList();
                double hj = 0;
                for (int i = 0; i < G107000.Count; i++)
                {
                    double jdje = G107000[i].JDJE != "" ? Convert.ToDouble(G107000[i].JDJE) : 0;
                    double zyts = G107000[i].SJZYTS != "" ? Convert.ToDouble(G107000[i].SJZYTS) : 0;
                    // Each loan amount is weighted by its days in use over a 365-day year, so
                    // 365000 for 100 days adds 100000. Empty cells count as 0.
                    hj = hj + jdje * zyts / 365;
                }
                // The sum is rounded to 4 places, then shown with N2 formatting (two decimals,
                // group separators) in footer cell ("8", "0").
                RtzjReportGrid.SetFooterCellValue("8", "0", Math.Round(hj, 4).ToString("N2"));
            }

            #endregion

            #region 企业年均投资额 填报数据之和除以12 保留两位小数
            if (QytzqkReportGrid != null && QytzqkReportGrid.DataSource != null)
            {
                var BNJZMCWZDCSS = QytzqkReportGrid.DataSource.Where(o => o.BES != BaseEntity.BaseEntityState.Delete).ToList();
                double qnjz = 0;
                for (int i = 0; i < BNJZMCWZDCSS.Count; i++)
                {
                    // Row 12 receives the result, so it is left out of its own sum by reference.
                    // Empty values count as 0.
                    double sj = !ReferenceEquals(BNJZMCWZDCSS[i], QytzqkReportGrid.DataSource[12]) && !string.IsNullOrEmpty(BNJZMCWZDCSS[i].PJQYTZJE) ? Convert.ToDouble(BNJZMCWZDCSS[i].PJQYTZJE) : 0;
               
                    qnjz = qnjz + sj;
                }
                // Divides by a fixed 12, not by the row count: twelve entries of 100 give 1200 /
                // 12 = 100.00.
                qnjz = qnjz / 12;
                // Midpoint values round away from zero, so 100.125 becomes 100.13.
                var csss = Math.Round(qnjz, 2, MidpointRounding.AwayFromZero).ToString("N2");
                QytzqkReportGrid.DataSource[12].PJQYTZJE = csss;
             
            }
            #endregion
        }
        /// <summary>
        /// 读入模板、判定报表是否显示加载数据。
        /// </summary>
        private void ReportFormLoading()
        {
            try
            {
                string mblb = "YearConnectionBussiness";
                var listTem = new UC_SB_GLYWWLBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = mblb });
                dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                // When the template query returns null, no report data is loaded or shown.
                if (listTem != null)
                {
                    foreach (UC_SB_BBMBEntity item in listTem)
                    {
                        if (!dTemplate.ContainsKey(item.MBMC))
                        {
                            dTemplate.Add(item.MBMC, item);
                        }
                    }
                    this.ReportLoadingFromXML(_DataDir);
                    this.ReportShow(_DataDir, null);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
      
    }
}
