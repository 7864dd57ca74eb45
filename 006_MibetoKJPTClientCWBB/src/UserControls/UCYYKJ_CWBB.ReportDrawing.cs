/*
 * Loads the financial report data for this control and sets its action buttons from a status code.
 * DrawReport branches on the control's SBZTBM submission code. For the client-staged case it calls
 * DrawReportFromDataBase, which looks for a saved header and body record first in the local
 * database and, only if no local header exists, on the server. When nothing comes back, it falls
 * back to a template-only report. Status strings written through ref parameters ("0" to "4") are
 * the codes ChangeButtonStatus takes to style, enable, show or hide the save, verify, submit and
 * reset buttons and the two shapes beside them.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Expression.Shapes;
using NPOI.HSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;



namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCYYKJ_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCYYKJ_CWBB : UserControl
    {
        /// <summary>
        /// 绘制财务数据报表（从本地数据库或者服务器端）
        /// </summary>
        private Dictionary<string, object> DrawReport(ref string _TBZT, ref string _CZWDBH, DateTime dtSSKSRQ, DateTime dtSSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string sBZTBM)
        {
            try
            {
                // Starts empty, so code "02" and any code not listed below return an empty
                // dictionary rather than null.
                Dictionary<string, object> dicData = new Dictionary<string, object>();

                // Branches on the SBZTBM field, not on the sBZTBM parameter; any code other than
                // "00", "01" or "02" leaves both ref values unchanged.
                switch (this.SBZTBM)
                {
                    case "02"://已报送
                        break;
                    case "00"://尚未报送
                        // No data is loaded here, but status "3" makes ChangeButtonStatus collapse
                        // every action button, so the report is view-only.
                        _TBZT = "3";//设置为已报送，以供ChangeButtonStatus方法使用
                        break;
                    case "01"://客户端暂存中，从客户端的数据库中加载数据
                        // The status and document number found by this call are written through
                        // ref into the control's _TBZT and _CZWDBH fields.
                        dicData = DrawReportFromDataBase(ref this._TBZT, ref this._CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, SBZTBM);

                        // A count of zero covers two cases: no saved record was found locally or
                        // on the server, or a loader returned nothing.
                        if (dicData.Count == 0)//客户端暂存中的数据已经被清空
                        {
                            _TBZT = "0";//设置为未暂存，以供ChangeButtonStatus方法使用
                            _CZWDBH = null;
                            // Resets to the unsaved state ("0", no document number) and fills the
                            // report from dTemplate alone.
                            dicData = ReportLoadingFromNull(false, dTemplate);
                        }
                        break;
                }

                return dicData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 绘制财务数据报表（从本地数据库）
        /// </summary>
        private Dictionary<string, object> DrawReportFromDataBase(ref string _TBZT, ref string _CZWDBH, DateTime dtSSKSRQ, DateTime dtSSJSRQ, object qYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string sBZTBM)
        {
            try
            {
                Dictionary<string, object> dicData = new Dictionary<string, object>();
                // The key comes from the control's CWBBLBDM, dtSSKSRQ and dtSSJSRQ fields, not
                // from the date parameters, and the same key is used for both the local and the
                // server lookup.
                string strGUID = Common.GetApplyReportKey(CWBBLBDM, this.dtSSKSRQ, this.dtSSJSRQ);
                // Local header lookup; its ZJ value is the key of the matching body record.
                UC_SB_GY_SBZBEntity entSBZB = new UC_SB_GY_SBZBBLL().QueryUC_SB_GY_SBZBByGUID(strGUID);
                if (entSBZB != null)
                {
                    UC_SB_GY_BTEntity entSBBT = new UC_SB_GY_BTBLL().QueryUC_SB_GY_BTByGUID(entSBZB.ZJ);
                    // If a local header exists but its body record is missing, dicData stays empty
                    // and the server is not queried.
                    if (entSBBT != null)
                    {
                        // A stored "0" is shown as "1", so a report found in storage gets the
                        // staged layout. Any other stored code is passed through, for example a
                        // stored "2" lights both shapes.
                        if (entSBBT.TBZT.Equals("0"))//将暂存的报表置为草稿状态
                            _TBZT = "1";
                        else
                            _TBZT = entSBBT.TBZT;

                        // Keeps the body's F_SQZB_ZJ as the document number for later calls.
                        _CZWDBH = entSBBT.F_SQZB_ZJ;

                        dicData = ReportLoadingFromAccess(false, dTemplate);
                    }
                }
                else
                {
                    // 本地没有，则取服务器的
                    SB_SBZBEntity syzb = ServerConfigManager.QuerySB_SBZBByGUID(strGUID);
                    // Server fallback, reached only when no local header exists; it follows the
                    // same path of header, then ZJ, then body.
                    if (syzb != null)
                    {
                        SB_CWBB_GY_BTEntity sbbt = ServerConfigManager.QuerySB_CWBB_GY_BTByGUID(syzb.ZJ);
                        if (sbbt != null)
                        {
                            // Same "0" to "1" mapping as in the local branch, so both sources give
                            // the same button layout.
                            if (sbbt.TBZT.Equals("0"))
                            {
                                _TBZT = "1";
                            }
                            else
                            {
                                _TBZT = sbbt.TBZT;
                            }
                            _CZWDBH = sbbt.F_SQZB_ZJ;
                            // Server data is loaded through ReportLoadingFromOracle, local data
                            // through ReportLoadingFromAccess.
                            dicData = ReportLoadingFromOracle(false, dTemplate);
                        }
                    
                    }
                
                }

                // When neither source has a record, this is empty and the ref status and document
                // number keep their incoming values.
                return dicData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取当前表使用
        /// </summary>
        /// <param name="DJXH">单据细化号</param>
        /// <param name="SSSQ">所属时间</param>
        /// <param name="CWBBLB_DM">财务报表类别</param>
        private FinancialBaseDataEntity GetFinancialBaseData(string DJXH, DateTime SSSQ, DateTime SSSZ, string CWBBLB_DM)
        {
            try
            {
                // Returns a new entity without reading any of the parameters.
                FinancialBaseDataEntity BaseData = new FinancialBaseDataEntity();

                return BaseData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 改变按钮状态
        /// </summary>
        private void ChangeButtonStatus(string _TBZT)
        {
            try
            {
                // Only codes "0" to "4" are handled; any other value leaves every button as it
                // was.
                switch (_TBZT)
                {
                    case "0":
                        //报表未暂存，可以进行保存、审核、送审、重置
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        //按钮显示
                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;
                        break;
                    case "1"://报表暂存，可以进行保存、审核、送审、重置
                        // Status "1": the first shape turns blue and only the save button uses the
                        // Activate style, marking the save step as done.
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        //按钮显示
                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;

                        break;
                    case "2"://报表通过审批，可以进行保存、审核、送审、重置
                        // Status "2": both shapes are blue and the save and verification buttons
                        // use Activate, marking two steps as done.
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        //按钮显示
                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;
                        break;
                    case "3"://报表已报送，不可以进行保存、审核、送审、重置，只可以查看
                        //按钮不显示
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;
                        break;
                    // Status "4" gives the same hidden layout as "3".
                    case "4":
                        //按钮不显示
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// One flag switches all five report date pickers together, so they cannot be set one by
        /// one here.
        /// </summary>
        private void SetDatePickerIsEnabled(bool IsEnabled)
        {
            try
            {
                this.dpYYKJ_ZCFZB_BBRQ.IsEnabled = IsEnabled;
                this.dpYYKJ_SRFYZB_BBRQ.IsEnabled = IsEnabled;
                this.dpYYKJ_XJLLB_BBRQ.IsEnabled = IsEnabled;
                this.dpYYKJ_YLSRFYMXB_BBRQ.IsEnabled = IsEnabled;
                this.dpYYKJ_CZBZSZQKB_BBRQ.IsEnabled = IsEnabled;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
