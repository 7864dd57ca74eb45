/*
 * Handles the save button of the enterprise restructuring report window. After validation and a
 * confirmation prompt, it turns the header fields and the grids of each visible restructuring tab
 * into service entities. It then writes the same data a second time, as one XML document built
 * with a StringBuilder. The entities go into arrays on the shared SaveNBSDS object, and each child
 * row points at a newly drawn header key. The XML is stored on the header entity and on a
 * CzSaveReportEntity appended to listCzSaveReport. State such as restructuringType, _CZWDBH and
 * SaveNBSDS lives in window fields shared with the rest of this partial class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.ReportFormsEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.AnnualIncomeTax.Windows
{
    /// <summary>
    /// QYCZWindow.xaml 的交互逻辑
    /// </summary>
    public partial class QYCZWindow : BaseWindow
    {
        #region 企业重组纳税调整特殊性业务报告表--保存按钮
        /// <summary>
        /// Runs the whole save in one pass, in this order: guard checks, header entity, per-tab
        /// entities, XML text, the summary record, then Close. The entity half and the XML half
        /// read the same controls separately, so one field can be stored with one code on the
        /// entity and another in the XML. Those pairs are noted where they occur below. Results are
        /// left on SaveNBSDS, listCzSaveReport and the other window fields for whatever reads them
        /// after the window closes.
        /// </summary>
        private void btnSaveReport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // When VerificationForm returns false the handler leaves at once, before
                // ReportHelper.dLoadingReports, SaveNBSDS or any other shared state is touched,
                // and the window stays open for correction.
                if (VerificationForm() == false)
                {
                    return;
                }

                // Only the five restructuring-type checkboxes count here; cbFLXSGB is not part of
                // the test, so a form with only cbFLXSGB ticked still takes this branch. IsChecked
                // is a nullable bool, and comparing with != true treats both false and null (the
                // indeterminate state) as unticked.
                if (DebtRestructuringCheck.IsChecked != true && EquityAcquisitionCheck.IsChecked != true && AssetAcquisitionCheck.IsChecked != true && MergerCheck.IsChecked != true && SplitCheck.IsChecked != true)
                {
                    Common.ShowMesssgeBoxMibeto("未选择重组类型，添加无效");
                    // Unlike the validation failure above, this branch closes the window after the
                    // message. Nothing has been written to SaveNBSDS or listCzSaveReport at this
                    // point, so closing here saves nothing.
                    this.Close();
                    return;
                }
                else
                {
                    // The question box is shown with custom captions for its two buttons. Only a
                    // no result returns, so any other result falls through and the save goes
                    // ahead. Returning here leaves the window open and its inputs intact for
                    // another check.
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "请确认您所要保存的报表。", "温馨提示", MibetoMessageButtonType.yesno, new ButtonMessage() { yesMessage = "已确认", noMessage = "重新检查" }) == MibetoMessageResult.no)
                    {
                        return;
                    }
                }

                // The shared loading list is cleared only after both guards and the confirmation,
                // so a cancelled save leaves it as it was. From this point on, even a save that
                // fails in the catch leaves it empty, because nothing in this handler refills it.
                ReportHelper.dLoadingReports.Clear();

                // restructuringType is compared as a string. "1" first passes SaveNBSDS through
                // Common.UpdateZWCZNew with _strCurKey and replaces the window's reference with
                // whatever that returns, so everything below writes into the returned object. The
                // same field later decides every entity's BES: "0" gives Add and any other value,
                // including "1", gives Update.
                if (restructuringType == "1")
                {
                    SaveNBSDS = Common.UpdateZWCZNew(_strCurKey, SaveNBSDS);
                }
                SaveAnnualIncomeTaxReportEntity sr = new SaveAnnualIncomeTaxReportEntity();
                // m_SaveReportEntity collects each grid's DataSource exactly as bound, rows marked
                // Delete included, while the service arrays built below get only the rows left
                // after filtering those out.
                var m_SaveReportEntity = new M_SaveReportEntity();
                // Convert.ToDateTime throws if the stored period-end string cannot be parsed. The
                // exception reaches the catch at the bottom and is shown, so the save is
                // abandoned.
                SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);
                // listReport_NEW is replaced with a fresh empty dictionary on every save that gets
                // past the confirmation, dropping whatever it held before; this handler adds
                // nothing to it.
                listReport_NEW = new Dictionary<string, M_SaveReportEntity>();
                // listB will hold every CLBG header row to send. It starts as a copy of the rows
                // already on SaveNBSDS and gets the new header appended at the very end, after the
                // XML has been attached to it.
                List<Server.MibetoService.SB_SDSNBA_CZ_CLBGEntity> listB = new List<Server.MibetoService.SB_SDSNBA_CZ_CLBGEntity>();
                #region 处理主表
                // The header entity's key is the parent key for every child row built below,
                // through their F_CLBG_ZJ fields. Guid format "N" gives 32 hex digits with no
                // hyphens or braces, and a new key is drawn on every save, even when BES is
                // Update.
                Server.MibetoService.SB_SDSNBA_CZ_CLBGEntity CLBGEntity = new Server.MibetoService.SB_SDSNBA_CZ_CLBGEntity();
                CLBGEntity.ZJ = Guid.NewGuid().ToString("N");
                CLBGEntity.NSRMC = this.txtNSRMC.Text;
                CLBGEntity.NSRSBH = this.txtNSRSBH.Text;
                CLBGEntity.CZWDBH = _CZWDBH;
                CLBGEntity.DWDZ = this.txtDWDZ.Text;
                CLBGEntity.CWFZR = this.txtCWFZR.Text;
                CLBGEntity.ZGSWJGBM = this.txtZGSWJG.Text;
                CLBGEntity.LXDH = this.txtLXDH.Text;
                // CZR is set only when the date picker's text is non-blank after trimming, and it
                // takes SelectedDate rather than parsing the text. An empty picker leaves CZR at
                // the entity's default.
                if (txtCZR.Text.Trim() != "")
                    CLBGEntity.CZR = txtCZR.SelectedDate;
                // The start and end years are copied as plain text, and only when the box is
                // non-empty, so an empty box leaves the property at its default instead of storing
                // an empty string.
                if (txtCZ_KSND.Text != "")
                    CLBGEntity.CZYWKSND = txtCZ_KSND.Text;
                if (txtCZ_WCND.Text != "")
                    CLBGEntity.CZYWWCND = txtCZ_WCND.Text;
                // These are independent ifs, not else-if, so if more than one of these radios is
                // checked, the last one in this order decides DSFLX. For example, with DebtorRadio
                // and MergingCompanyRadio both checked, DSFLX holds the MergingCompanyRadio text.
                // With none checked, DSFLX keeps the entity's default. The XML below instead
                // writes one element per group, so it can carry several roles at once.
                if (DebtorRadio.IsChecked == true)
                    CLBGEntity.DSFLX = "债务人";
                if (CreditorRadio.IsChecked == true)
                    CLBGEntity.DSFLX = "债权人";
                if (AcquirerRadio.IsChecked == true)
                    CLBGEntity.DSFLX = "股权收购收购方";
                if (TransferorRadio.IsChecked == true)
                    CLBGEntity.DSFLX = "股权收购转让方";
                if (AcquiredCompanyRadio.IsChecked == true)
                    CLBGEntity.DSFLX = "股权收购被收购企业";
                if (AssetAcquirerRadio.IsChecked == true)
                    CLBGEntity.DSFLX = "资产收购收购方";
                if (AssetTransferorRadio.IsChecked == true)
                    CLBGEntity.DSFLX = "资产收购转让方";
                if (MergingCompanyRadio.IsChecked == true)
                    CLBGEntity.DSFLX = "合并企业";
                if (MergedCompanyRadio.IsChecked == true)
                    CLBGEntity.DSFLX = "被合并企业";
                if (MergedCompanyShareholderRadio.IsChecked == true)
                    CLBGEntity.DSFLX = "被合并企业股东";
                if (SplittingCompanyRadio.IsChecked == true)
                    CLBGEntity.DSFLX = "分立企业";
                if (SplitCompanyRadio.IsChecked == true)
                    CLBGEntity.DSFLX = "被分立企业";
                if (SplitCompanyShareholderRadio.IsChecked == true)
                    CLBGEntity.DSFLX = "被分立企业股东";

                // CZJYLX follows the same last-wins order. With DebtRestructuringCheck and
                // SplitCheck both ticked, it holds the SplitCheck text, and a ticked cbFLXSGB is
                // overwritten by any of the five checkboxes after it. The XML writes cbFLXSGB as
                // its own element, so only the entity loses it.
                if (cbFLXSGB.IsChecked == true)
                    CLBGEntity.CZJYLX = "法律形式改变";
                if (DebtRestructuringCheck.IsChecked == true)
                    CLBGEntity.CZJYLX = "债务重组";
                if (EquityAcquisitionCheck.IsChecked == true)
                    CLBGEntity.CZJYLX = "股权收购";
                if (AssetAcquisitionCheck.IsChecked == true)
                    CLBGEntity.CZJYLX = "资产收购";
                if (MergerCheck.IsChecked == true)
                    CLBGEntity.CZJYLX = "合并";
                if (SplitCheck.IsChecked == true)
                    CLBGEntity.CZJYLX = "分立";
                // Each of the five condition checkboxes becomes a 1 or 0 integer flag. Unlike the
                // optional text fields, these are always assigned, so an unticked box stores 0
                // rather than leaving the default.
                if (CK_TSXSWCLTJ_1.IsChecked == true)
                    CLBGEntity.TSXSWCL_1 = 1;
                else
                    CLBGEntity.TSXSWCL_1 = 0;
                if (CK_TSXSWCLTJ_2.IsChecked == true)
                    CLBGEntity.TSXSWCL_2 = 1;
                else
                    CLBGEntity.TSXSWCL_2 = 0;
                if (CK_TSXSWCLTJ_3.IsChecked == true)
                    CLBGEntity.TSXSWCL_3 = 1;
                else
                    CLBGEntity.TSXSWCL_3 = 0;
                if (CK_TSXSWCLTJ_4.IsChecked == true)
                    CLBGEntity.TSXSWCL_4 = 1;
                else
                    CLBGEntity.TSXSWCL_4 = 0;
                if (CK_TSXSWCLTJ_5.IsChecked == true)
                    CLBGEntity.TSXSWCL_5 = 1;
                else
                    CLBGEntity.TSXSWCL_5 = 0;
                if (TXT_TSXSWCLTJ_1.Text != "")
                    CLBGEntity.TSXSWCL_2_BL = Convert.ToDouble(TXT_TSXSWCLTJ_1.Text);
                if (TXT_TSXSWCLTJ_2.Text != "")
                    CLBGEntity.TSXSWCL_5_BL = Convert.ToDouble(TXT_TSXSWCLTJ_2.Text);
                // GXSJ and GXR are filled the same way on every entity in this method, GXR from
                // the logged-in user's Guid. Common.GetServerDataTime is called once per entity
                // rather than once per save, so a save with many grid rows calls it many times.
                CLBGEntity.GXSJ = Common.GetServerDataTime();
                CLBGEntity.GXR = App.loginResultEntity.userEntity.Guid;
                // This ternary recurs on every service entity: "0" gives Add and anything else
                // gives Update. It uses the service-side BaseEntityState, while the grid filters
                // below test the client-side BaseEntityState to drop rows marked Delete.
                CLBGEntity.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                #endregion
                #region 处理返回集合
                // When SaveNBSDS has no CLBG array yet, listB stays the empty list made above, so
                // after the final append the array holds only the new header. When it already
                // holds two rows, it ends with three, the new one last.
                if (SaveNBSDS.listSB_SDSNBA_CZ_CLBG != null)
                {
                    listB = SaveNBSDS.listSB_SDSNBA_CZ_CLBG.ToList();
                }
                #endregion

                #region 债务重组打包
                // Each tab is packed only when its Visibility is Visible, not when its
                // restructuring checkbox is ticked. A hidden or collapsed tab skips the whole
                // block, so any arrays SaveNBSDS already carried for that tab keep their previous
                // contents.
                if (DebtRestructuringTab.Visibility == System.Windows.Visibility.Visible)
                {
                    // The tab's single form row is wrapped in a one-element list and stored as an
                    // array, replacing whatever array SaveNBSDS held for it before.
                    List<KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_BTEntity> listBttzw = new List<Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_BTEntity>();
                    Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_BTEntity ZWCZ_BTEntity = new Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_BTEntity();
                    ZWCZ_BTEntity.ZJ = Guid.NewGuid().ToString("N");
                    ZWCZ_BTEntity.F_CLBG_ZJ = CLBGEntity.ZJ;
                    ZWCZ_BTEntity.CZWDBH = _CZWDBH;
                    // ZWCZFS uses 0 for cbCZSD and 1 for cbZZG. The later check wins if both are
                    // ticked, and the default is kept if neither is. The XML below writes "1" for
                    // cbCZSD and "2" for cbZZG and tests cbCZSD first, so with both ticked the
                    // entity stores 1 (from cbZZG) while the XML writes "1" (from cbCZSD).
                    if (cbCZSD.IsChecked == true)
                        ZWCZ_BTEntity.ZWCZFS = 0;
                    if (cbZZG.IsChecked == true)
                        ZWCZ_BTEntity.ZWCZFS = 1;
                    if (!string.IsNullOrEmpty(txtZWCZ_ZMJZ.Text))
                    {
                        ZWCZ_BTEntity.ZMJZ = Convert.ToDouble(txtZWCZ_ZMJZ.Text);
                    }
                    ZWCZ_BTEntity.GXSJ = Common.GetServerDataTime();
                    ZWCZ_BTEntity.GXR = App.loginResultEntity.userEntity.Guid;
                    ZWCZ_BTEntity.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                    listBttzw.Add(ZWCZ_BTEntity);
                    SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT = listBttzw.ToArray();

                    // Rows whose client-side BES is Delete are dropped before mapping. Each
                    // remaining row keeps its own ZJ from the grid, while F_CLBG_ZJ points it at
                    // the header key drawn above. Row keys therefore carry over between saves, but
                    // the parent key changes every time.
                    List<M_SB_SDSNBA_CZ_ZWCZ_MXEntity> M_List = rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    var list = new List<Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_MXEntity>();
                    for (int i = 0; i < M_List.Count; i++)
                    {
                        var entity = new Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_MXEntity();
                        entity.ZJ = M_List[i].ZJ;
                        entity.CZWDBH = _CZWDBH;
                        entity.F_CLBG_ZJ = CLBGEntity.ZJ;
                        entity.GXSJ = Common.GetServerDataTime();
                        entity.GXR = App.loginResultEntity.userEntity.Guid;
                        entity.XMMC1 = M_List[i].XMMC1;
                        entity.XMMC2 = M_List[i].XMMC2;
                        entity.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                        if (M_List[i].XMJE1 != "")
                        {
                            entity.XMJE1 = Convert.ToDouble(M_List[i].XMJE1);
                        }
                        entity.XMMC3 = M_List[i].XMMC3;
                        if (M_List[i].XMJE2 != "")
                        {
                            entity.XMJE2 = Convert.ToDouble(M_List[i].XMJE2);
                        }
                        list.Add(entity);
                    }

                    // The mapped rows replace the MX array on SaveNBSDS, and m_SaveReportEntity
                    // gets the grid's DataSource itself, deleted rows included.
                    SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_MX = list.ToArray();

                    m_SaveReportEntity.listM_SB_SDSNBA_CZ_ZWCZ_MX = rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource;

                    // The ZQ grid here and the ZW grid below both map to the same WQEntity type
                    // and differ only by ZWLX: "1" for ZQ rows, "0" for ZW rows. Their arrays go
                    // to different SaveNBSDS properties, the ZQ rows to listM_SB_SDSNBA_CZ_ZWCZ_ZQ
                    // and the ZW rows to listSB_SDSNBA_CZ_ZWCZ_WQ.
                    List<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity> ZQ_List = rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    var ZQ_list = new List<Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity>();
                    for (int i = 0; i < ZQ_List.Count; i++)
                    {
                        var entity = new Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity();
                        entity.ZJ = ZQ_List[i].ZJ;
                        entity.CZWDBH = _CZWDBH;
                        entity.F_CLBG_ZJ = CLBGEntity.ZJ;
                        entity.GXSJ = Common.GetServerDataTime();
                        entity.GXR = App.loginResultEntity.userEntity.Guid;
                        entity.ZWLX = "1";//减免债务方
                        entity.ZWRMC = ZQ_List[i].ZWRMC;
                        entity.ZWRSBH = ZQ_List[i].ZWRSBH;
                        entity.ZWRSSZGSWJG = ZQ_List[i].ZWRSSZGSWJG;
                        entity.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                        ZQ_list.Add(entity);
                    }


                    SaveNBSDS.listM_SB_SDSNBA_CZ_ZWCZ_ZQ = ZQ_list.ToArray();
                    m_SaveReportEntity.listM_SB_SDSNBA_CZ_ZWCZ_ZQ = rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource;

                    // Same mapping as the ZQ grid, copying ZWRMC, ZWRSBH and ZWRSSZGSWJG as text
                    // with ZWLX "0". Because these rows hold only text, nothing in this loop can
                    // throw a format error.
                    List<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity> ZW_List = rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    var ZW_list = new List<Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity>();
                    for (int i = 0; i < ZW_List.Count; i++)
                    {
                        var entity = new Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity();
                        entity.ZJ = ZW_List[i].ZJ;
                        entity.CZWDBH = _CZWDBH;
                        entity.F_CLBG_ZJ = CLBGEntity.ZJ;
                        entity.GXSJ = Common.GetServerDataTime();
                        entity.GXR = App.loginResultEntity.userEntity.Guid;
                        entity.ZWLX = "0";
                        entity.ZWRMC = ZW_List[i].ZWRMC;
                        entity.ZWRSBH = ZW_List[i].ZWRSBH;
                        entity.ZWRSSZGSWJG = ZW_List[i].ZWRSSZGSWJG;
                        entity.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                        ZW_list.Add(entity);
                    }


                    SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_WQ = ZW_list.ToArray();
                    m_SaveReportEntity.listM_SB_SDSNBA_CZ_ZWCZ_ZW = rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource;
                }
                #endregion

                #region 股权收购打包
                // The equity tab builds one GQSG_BT form row from its text boxes and radios, then
                // five detail arrays from five grids. Each grid is filtered and keyed the same way
                // as the debt tab's, with F_CLBG_ZJ set to the new header key.
                if (EquityAcquisitionTab.Visibility == System.Windows.Visibility.Visible)
                {
                    List<KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_GQSG_BTEntity> listBagqsg = new List<Server.MibetoService.SB_SDSNBA_CZ_GQSG_BTEntity>();
                    Server.MibetoService.SB_SDSNBA_CZ_GQSG_BTEntity GQSG_BTEntity = new Server.MibetoService.SB_SDSNBA_CZ_GQSG_BTEntity();
                    GQSG_BTEntity.ZJ = Guid.NewGuid().ToString("N");
                    GQSG_BTEntity.F_CLBG_ZJ = CLBGEntity.ZJ;
                    GQSG_BTEntity.GXSJ = Common.GetServerDataTime();
                    GQSG_BTEntity.GXR = App.loginResultEntity.userEntity.Guid;
                    GQSG_BTEntity.CZWDBH = _CZWDBH;
                    GQSG_BTEntity.BSGQYMC = txtBSGQYMC.Text;
                    GQSG_BTEntity.BSGQYSH = txtBSGQYSBH.Text;
                    GQSG_BTEntity.BSGQYSWJG = txtBSGQYSSSWJGMC.Text;
                    GQSG_BTEntity.GQSGFMC = txtGQSGFMC.Text;
                    GQSG_BTEntity.GQSGFSH = txtGQSGFNSRSBH.Text;
                    GQSG_BTEntity.GQSGFSWJG = txtGQSGFSSZGSWJGMC.Text;
                    GQSG_BTEntity.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                    // Each optional amount is parsed only when its box is not the empty string, so
                    // an empty box leaves the property at its default. Text that is not a number
                    // throws and ends the save in the catch, with the arrays already assigned for
                    // earlier tabs still in place.
                    if (txt_GQSGFGQBL.Text != "")
                    {
                        GQSG_BTEntity.GQSGFGQBL = Convert.ToDouble(txt_GQSGFGQBL.Text);
                    }
                    if (txt_GQSGFZEBL.Text != "")
                    {
                        GQSG_BTEntity.GQSGFZEBL = Convert.ToDouble(txt_GQSGFZEBL.Text);
                    }
                    if (txt_GQSGZFZE.Text != "")
                    {
                        GQSG_BTEntity.GQSGZFZE = Convert.ToDouble(txt_GQSGZFZE.Text);
                    }
                    if (txt_GQZFE.Text != "")
                    {
                        GQSG_BTEntity.GQZFE = Convert.ToDouble(txt_GQZFE.Text);
                    }
                    if (txt_FGQZFE.Text != "")
                    {
                        GQSG_BTEntity.FGQZFE = Convert.ToDouble(txt_FGQZFE.Text);
                    }
                    // The two date boxes are parsed with Convert.ToDateTime under the current
                    // culture, so a date the culture cannot read throws. The XML section copies
                    // the same boxes as raw text, so whatever format the user typed is what the
                    // XML carries.
                    if (txt_SXR.Text != "")
                    {
                        GQSG_BTEntity.SXR = Convert.ToDateTime(txt_SXR.Text);
                    }
                    if (txt_BGDJR.Text != "")
                    {
                        GQSG_BTEntity.BGDJR = Convert.ToDateTime(txt_BGDJR.Text);
                    }
                    // SFGLQY has three states here: 0 for rb_yes_Zr, 1 for rb_no_zr and 2 when
                    // neither is checked. The XML writes "1", "2" or an empty string for the same
                    // three cases, so a yes answer is 0 on the entity but "1" in the XML.
                    if (rb_yes_Zr.IsChecked == true)
                    {
                        GQSG_BTEntity.SFGLQY = 0;
                    }
                    else if (rb_no_zr.IsChecked == true)
                    {
                        GQSG_BTEntity.SFGLQY = 1;
                    }
                    else
                    {
                        GQSG_BTEntity.SFGLQY = 2;
                    }
                    // SFBCBB follows the same 0, 1, 2 scheme from rb_yes and rb_no, and the XML
                    // again writes "1", "2" or empty for them.
                    if (rb_yes.IsChecked == true)
                    {
                        GQSG_BTEntity.SFBCBB = 0;
                    }
                    else if (rb_no.IsChecked == true)
                    {
                        GQSG_BTEntity.SFBCBB = 1;
                    }
                    else
                    {
                        GQSG_BTEntity.SFBCBB = 2;
                    }
                    if (txt_ZCZRSDHSS.Text != "")
                    {
                        GQSG_BTEntity.ZCZRSDHSS = Convert.ToDouble(txt_ZCZRSDHSS.Text);
                    }
                    if (txt_gyjz.Text != "")
                    {
                        GQSG_BTEntity.GYJZ = Convert.ToDouble(txt_gyjz.Text);
                    }
                    if (txt_jsjc.Text != "")
                    {
                        GQSG_BTEntity.JSJC = Convert.ToDouble(txt_jsjc.Text);
                    }
                    // The finished form row becomes the only element of listSB_SDSNBA_CZ_GQSG_BT.
                    listBagqsg.Add(GQSG_BTEntity);
                    SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT = listBagqsg.ToArray();

                    // The GQSG grid and the GQSGF grid below both map to GQSG_GQSGEntity. GQLX "0"
                    // marks the GQSG rows and "1" the GQSGF rows. They are stored separately, in
                    // listSB_SDSNBA_CZ_GQSG_GQSG and listSB_SDSNBA_CZ_GQSG_GQSG1.
                    List<M_SB_SDSNBA_CZ_GQSG_GQSGEntity> M_List = rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();

                    var list = new List<Server.MibetoService.SB_SDSNBA_CZ_GQSG_GQSGEntity>();
                    for (int i = 0; i < M_List.Count; i++)
                    {
                        var entity = new Server.MibetoService.SB_SDSNBA_CZ_GQSG_GQSGEntity();
                        entity.ZJ = M_List[i].ZJ;
                        entity.F_CLBG_ZJ = CLBGEntity.ZJ;
                        entity.GXSJ = Common.GetServerDataTime();
                        entity.GXR = App.loginResultEntity.userEntity.Guid;
                        entity.CZWDBH = _CZWDBH;
                        entity.XMMC = M_List[i].XMMC;
                        entity.GQLX = "0";
                        if (!string.IsNullOrEmpty(M_List[i].GYJZ))
                        {
                            entity.GYJZ = Convert.ToDouble(M_List[i].GYJZ);
                        }
                        if (!string.IsNullOrEmpty(M_List[i].ZMJZ))
                        {
                            entity.ZMJZ = Convert.ToDouble(M_List[i].ZMJZ);
                        }
                        if (!string.IsNullOrEmpty(M_List[i].YJSJC))
                        {
                            entity.YJSJC = Convert.ToDouble(M_List[i].YJSJC);
                        }

                        entity.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                        list.Add(entity);
                    }
                    SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG = list.ToArray();
                    m_SaveReportEntity.listM_SB_SDSNBA_CZ_GQSG_GQSG = rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource;

                    List<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity> GQSGF_LIST = rdgM_SB_SDSNBA_CZ_GQSG_GQSGF.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();

                    var GQSGFlist = new List<Server.MibetoService.SB_SDSNBA_CZ_GQSG_GQSGEntity>();
                    for (int i = 0; i < GQSGF_LIST.Count; i++)
                    {
                        var entity = new Server.MibetoService.SB_SDSNBA_CZ_GQSG_GQSGEntity();
                        entity.ZJ = GQSGF_LIST[i].ZJ;
                        entity.F_CLBG_ZJ = CLBGEntity.ZJ;
                        entity.GXSJ = Common.GetServerDataTime();
                        entity.GXR = App.loginResultEntity.userEntity.Guid;
                        entity.CZWDBH = _CZWDBH;
                        entity.GQLX = "1";
                        entity.XMMC = GQSGF_LIST[i].XMMC;
                        if (!string.IsNullOrEmpty(GQSGF_LIST[i].GYJZ))
                        {
                            entity.GYJZ = Convert.ToDouble(GQSGF_LIST[i].GYJZ);
                        }
                        if (!string.IsNullOrEmpty(GQSGF_LIST[i].ZMJZ))
                        {
                            entity.ZMJZ = Convert.ToDouble(GQSGF_LIST[i].ZMJZ);
                        }
                        if (!string.IsNullOrEmpty(GQSGF_LIST[i].YJSJC))
                        {
                            entity.YJSJC = Convert.ToDouble(GQSGF_LIST[i].YJSJC);
                        }

                        entity.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                        GQSGFlist.Add(entity);
                    }
                    SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1 = GQSGFlist.ToArray();
                    m_SaveReportEntity.listM_SB_SDSNBA_CZ_GQSG_GQSGF = rdgM_SB_SDSNBA_CZ_GQSG_GQSGF.DataSource;
                    // GQZC rows copy NSRSBH and XMMC as text and convert only GYJZ and JSJC, each
                    // skipped when null or empty.
                    List<Server.MibetoService.SB_SDSNBA_CZ_GQSG_GQZCEntity> GQZC_list = new List<Server.MibetoService.SB_SDSNBA_CZ_GQSG_GQZCEntity>();
                    List<M_SB_SDSNBA_CZ_GQSG_GQZCEntity> GQZC_LIST = rdgM_SB_SDSNBA_CZ_GQSG_GQZC.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    for (int i = 0; i < GQZC_LIST.Count; i++)
                    {
                        Server.MibetoService.SB_SDSNBA_CZ_GQSG_GQZCEntity M_GQZCEntity = new Server.MibetoService.SB_SDSNBA_CZ_GQSG_GQZCEntity();
                        M_GQZCEntity.ZJ = GQZC_LIST[i].ZJ;
                        M_GQZCEntity.F_CLBG_ZJ = CLBGEntity.ZJ;
                        M_GQZCEntity.GXSJ = Common.GetServerDataTime();
                        M_GQZCEntity.GXR = App.loginResultEntity.userEntity.Guid;
                        M_GQZCEntity.CZWDBH = _CZWDBH;
                        M_GQZCEntity.NSRSBH = GQZC_LIST[i].NSRSBH;
                        M_GQZCEntity.XMMC = GQZC_LIST[i].XMMC;
                        if (!string.IsNullOrEmpty(GQZC_LIST[i].GYJZ))
                        {
                            M_GQZCEntity.GYJZ = Convert.ToDouble(GQZC_LIST[i].GYJZ);
                        }
                        if (!string.IsNullOrEmpty(GQZC_LIST[i].JSJC))
                        {
                            M_GQZCEntity.JSJC = Convert.ToDouble(GQZC_LIST[i].JSJC);
                        }

                        M_GQZCEntity.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                        GQZC_list.Add(M_GQZCEntity);
                    }
                    SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC = GQZC_list.ToArray();
                    m_SaveReportEntity.listM_SB_SDSNBA_CZ_GQSG_GQZC = rdgM_SB_SDSNBA_CZ_GQSG_GQZC.DataSource;

                    // XMMX rows carry NSRSBH and XMMC plus the same three amount columns as the
                    // GQSG grid, each converted only when non-empty.
                    List<Server.MibetoService.SB_SDSNBA_CZ_GQSG_XMMXEntity> XMMX_list = new List<Server.MibetoService.SB_SDSNBA_CZ_GQSG_XMMXEntity>();
                    List<M_SB_SDSNBA_CZ_GQSG_XMMXEntity> XMMX_LIST = rdgM_SB_SDSNBA_CZ_GQSG_XMMX.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();

                    for (int i = 0; i < XMMX_LIST.Count; i++)
                    {
                        Server.MibetoService.SB_SDSNBA_CZ_GQSG_XMMXEntity M_SB_SDSNBA_CZ_GQSG_XMMXEntity = new Server.MibetoService.SB_SDSNBA_CZ_GQSG_XMMXEntity();
                        M_SB_SDSNBA_CZ_GQSG_XMMXEntity.ZJ = XMMX_LIST[i].ZJ;
                        M_SB_SDSNBA_CZ_GQSG_XMMXEntity.F_CLBG_ZJ = CLBGEntity.ZJ;
                        M_SB_SDSNBA_CZ_GQSG_XMMXEntity.GXSJ = Common.GetServerDataTime();
                        M_SB_SDSNBA_CZ_GQSG_XMMXEntity.GXR = App.loginResultEntity.userEntity.Guid;
                        M_SB_SDSNBA_CZ_GQSG_XMMXEntity.CZWDBH = _CZWDBH;
                        M_SB_SDSNBA_CZ_GQSG_XMMXEntity.NSRSBH = XMMX_LIST[i].NSRSBH;
                        M_SB_SDSNBA_CZ_GQSG_XMMXEntity.XMMC = XMMX_LIST[i].XMMC;
                        if (!string.IsNullOrEmpty(XMMX_LIST[i].GYJZ))
                        {
                            M_SB_SDSNBA_CZ_GQSG_XMMXEntity.GYJZ = Convert.ToDouble(XMMX_LIST[i].GYJZ);
                        }
                        if (!string.IsNullOrEmpty(XMMX_LIST[i].ZMJZ))
                        {
                            M_SB_SDSNBA_CZ_GQSG_XMMXEntity.ZMJZ = Convert.ToDouble(XMMX_LIST[i].ZMJZ);
                        }
                        if (!string.IsNullOrEmpty(XMMX_LIST[i].YJSJC))
                        {
                            M_SB_SDSNBA_CZ_GQSG_XMMXEntity.YJSJC = Convert.ToDouble(XMMX_LIST[i].YJSJC);
                        }

                        M_SB_SDSNBA_CZ_GQSG_XMMXEntity.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                        XMMX_list.Add(M_SB_SDSNBA_CZ_GQSG_XMMXEntity);
                    }
                    SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX = XMMX_list.ToArray();
                    m_SaveReportEntity.listM_SB_SDSNBA_CZ_GQSG_XMMX = rdgM_SB_SDSNBA_CZ_GQSG_XMMX.DataSource;

                    // ZR rows convert BL and SDHSS and copy NSRSBH, NSRMC and ZGSWJG as text. The
                    // array is stored in the SaveNBSDS property named listSSB_SDSNBA_CZ_GQSG_ZR.
                    List<M_SB_SDSNBA_CZ_GQSG_ZREntity> ZR_LIST = rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();

                    var ZR_list = new List<Server.MibetoService.SB_SDSNBA_CZ_GQSG_ZREntity>();
                    for (int i = 0; i < ZR_LIST.Count; i++)
                    {
                        Server.MibetoService.SB_SDSNBA_CZ_GQSG_ZREntity M_SB_SDSNBA_CZ_GQSG_ZREntity = new Server.MibetoService.SB_SDSNBA_CZ_GQSG_ZREntity();
                        M_SB_SDSNBA_CZ_GQSG_ZREntity.ZJ = ZR_LIST[i].ZJ;
                        M_SB_SDSNBA_CZ_GQSG_ZREntity.F_CLBG_ZJ = CLBGEntity.ZJ;
                        M_SB_SDSNBA_CZ_GQSG_ZREntity.GXSJ = Common.GetServerDataTime();
                        M_SB_SDSNBA_CZ_GQSG_ZREntity.GXR = App.loginResultEntity.userEntity.Guid;
                        M_SB_SDSNBA_CZ_GQSG_ZREntity.CZWDBH = _CZWDBH;
                        M_SB_SDSNBA_CZ_GQSG_ZREntity.NSRSBH = ZR_LIST[i].NSRSBH;
                        M_SB_SDSNBA_CZ_GQSG_ZREntity.NSRMC = ZR_LIST[i].NSRMC;
                        M_SB_SDSNBA_CZ_GQSG_ZREntity.ZGSWJG = ZR_LIST[i].ZGSWJG;
                        if (!string.IsNullOrEmpty(ZR_LIST[i].BL))
                        {
                            M_SB_SDSNBA_CZ_GQSG_ZREntity.BL = Convert.ToDouble(ZR_LIST[i].BL);
                        }
                        if (!string.IsNullOrEmpty(ZR_LIST[i].SDHSS))
                        {
                            M_SB_SDSNBA_CZ_GQSG_ZREntity.SDHSS = Convert.ToDouble(ZR_LIST[i].SDHSS);
                        }

                        M_SB_SDSNBA_CZ_GQSG_ZREntity.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                        ZR_list.Add(M_SB_SDSNBA_CZ_GQSG_ZREntity);
                    }
                    SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR = ZR_list.ToArray();
                    m_SaveReportEntity.listM_SB_SDSNBA_CZ_GQSG_ZR = rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource;
                }
                #endregion

                #region 资产收购打包
                // The asset tab follows the equity tab's pattern: one ZCSG_BT form row from text
                // boxes and radios, then five filtered grids, all tied to the new header key.
                if (AssetAcquisitionTab.Visibility == System.Windows.Visibility.Visible)
                {
                    List<KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_ZCSG_BTEntity> listBtzcxg = new List<Server.MibetoService.SB_SDSNBA_CZ_ZCSG_BTEntity>();
                    Server.MibetoService.SB_SDSNBA_CZ_ZCSG_BTEntity ZCSG_BTEntity = new Server.MibetoService.SB_SDSNBA_CZ_ZCSG_BTEntity();
                    ZCSG_BTEntity.ZJ = Guid.NewGuid().ToString("N");
                    ZCSG_BTEntity.F_CLBG_ZJ = CLBGEntity.ZJ;
                    ZCSG_BTEntity.GXSJ = Common.GetServerDataTime();
                    ZCSG_BTEntity.GXR = App.loginResultEntity.userEntity.Guid;
                    ZCSG_BTEntity.CZWDBH = _CZWDBH;
                    ZCSG_BTEntity.SBQYMC = TXTQYSBMC.Text;
                    ZCSG_BTEntity.ZCZRFSH = txtZCZRFNSRSBH.Text;
                    ZCSG_BTEntity.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                    ZCSG_BTEntity.ZCZRFMC = TXTZCZRFMC.Text;
                    ZCSG_BTEntity.ZCZRFSWJG = txtZCZRFSSSWJGQC.Text;
                    if (txt_ZCZRFQBJZ.Text != "")
                    {
                        ZCSG_BTEntity.ZCZRFQBJZ = Convert.ToDouble(txt_ZCZRFQBJZ.Text);
                    }
                    if (txt_ZCZRFGYJZ.Text != "")
                    {
                        ZCSG_BTEntity.ZCZRFGYJZ = Convert.ToDouble(txt_ZCZRFGYJZ.Text);
                    }
                    if (txt_ZCZB.Text != "")
                    {
                        ZCSG_BTEntity.ZCZB = Convert.ToDouble(txt_ZCZB.Text);
                    }
                    ZCSG_BTEntity.ZCSRFSH = txt_ZCSRFSH.Text;
                    ZCSG_BTEntity.ZCSRFMC = txtZCSRFMC.Text;
                    ZCSG_BTEntity.ZCSRFSWJG = txt_ZCSRFSWJG.Text;
                    if (txt_ZFZB.Text != "")
                    {
                        ZCSG_BTEntity.ZFZB = Convert.ToDouble(txt_ZFZB.Text);
                    }
                    if (txt_ZCSGZFZE.Text != "")
                    {
                        ZCSG_BTEntity.ZCSGZFZE = Convert.ToDouble(txt_ZCSGZFZE.Text);
                    }
                    if (!string.IsNullOrEmpty(txtGQZFE.Text))
                    {
                        ZCSG_BTEntity.GQZFE = Convert.ToDouble(txtGQZFE.Text);
                    }
                    if (txt_FGQZFE1.Text != "")
                    {
                        ZCSG_BTEntity.FGQZFE = Convert.ToDouble(txt_FGQZFE1.Text);
                    }
                    // SFCZZCSG is set only by the two radios, 0 for rbSFJC_YES and 1 for
                    // rbSFJC_NO. With neither checked it keeps its default, whereas the equity tab
                    // writes 2 in that case. The XML writes "0" and "1" for the same radios, so
                    // here the entity and the XML agree.
                    if (rbSFJC_YES.IsChecked == true)
                    {
                        ZCSG_BTEntity.SFCZZCSG = 0;
                    }
                    if (rbSFJC_NO.IsChecked == true)
                    {
                        ZCSG_BTEntity.SFCZZCSG = 1;
                    }

                    // The two year counts use Convert.ToInt16. A value above 32767 throws
                    // OverflowException, and a decimal such as "2.5" throws FormatException;
                    // either one ends the save in the catch.
                    if (txt_YHYZXNX.Text != "")
                    {
                        ZCSG_BTEntity.YHYZXNX = Convert.ToInt16(txt_YHYZXNX.Text);
                    }
                    if (txt_YHSYNX.Text != "")
                    {
                        ZCSG_BTEntity.YHSYNX = Convert.ToInt16(txt_YHSYNX.Text);
                    }
                    listBtzcxg.Add(ZCSG_BTEntity);

                    SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT = listBtzcxg.ToArray();

                    // MX rows keep GYJZ and JSJZ. In the XML these rows are listed under
                    // zcsrfsjqdgqjqqtzc, with JSJZ written under the jsjc tag.
                    List<M_SB_SDSNBA_CZ_ZCSG_MXEntity> ZCSG_MX_LIST = rdgM_SB_SDSNBA_CZ_ZCSG_MX.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    var ZCSG_MX = new List<Server.MibetoService.SB_SDSNBA_CZ_ZCSG_MXEntity>();
                    for (int i = 0; i < ZCSG_MX_LIST.Count; i++)
                    {
                        Server.MibetoService.SB_SDSNBA_CZ_ZCSG_MXEntity M_SB_SDSNBA_CZ_ZCSG_MXEntity = new Server.MibetoService.SB_SDSNBA_CZ_ZCSG_MXEntity();
                        M_SB_SDSNBA_CZ_ZCSG_MXEntity.ZJ = ZCSG_MX_LIST[i].ZJ;
                        M_SB_SDSNBA_CZ_ZCSG_MXEntity.F_CLBG_ZJ = CLBGEntity.ZJ;
                        M_SB_SDSNBA_CZ_ZCSG_MXEntity.GXSJ = Common.GetServerDataTime();
                        M_SB_SDSNBA_CZ_ZCSG_MXEntity.GXR = App.loginResultEntity.userEntity.Guid;
                        M_SB_SDSNBA_CZ_ZCSG_MXEntity.CZWDBH = _CZWDBH;
                        M_SB_SDSNBA_CZ_ZCSG_MXEntity.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                        M_SB_SDSNBA_CZ_ZCSG_MXEntity.XMMC = ZCSG_MX_LIST[i].XMMC;
                        if (!string.IsNullOrEmpty(ZCSG_MX_LIST[i].GYJZ))
                        {
                            M_SB_SDSNBA_CZ_ZCSG_MXEntity.GYJZ = Convert.ToDouble(ZCSG_MX_LIST[i].GYJZ);
                        }
                        if (!string.IsNullOrEmpty(ZCSG_MX_LIST[i].JSJZ))
                        {
                            M_SB_SDSNBA_CZ_ZCSG_MXEntity.JSJZ = Convert.ToDouble(ZCSG_MX_LIST[i].JSJZ);
                        }

                        ZCSG_MX.Add(M_SB_SDSNBA_CZ_ZCSG_MXEntity);
                    }
                    SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX = ZCSG_MX.ToArray();
                    m_SaveReportEntity.listM_SB_SDSNBA_CZ_ZCSG_MX = rdgM_SB_SDSNBA_CZ_ZCSG_MX.DataSource;

                    // The SR grid here and the SRF grid below share SB_SDSNBA_CZ_ZCSG_SREntity and
                    // are told apart by XMLX: 0 for SR rows, 1 for SRF rows. SR rows go to
                    // listSB_SDSNBA_CZ_ZCSG_SR and SRF rows to listSB_SDSNBA_CZ_ZCSG_SR1. In the
                    // XML, SR rows appear only through five fixed positions, while SRF rows form a
                    // repeating grid.
                    List<M_SB_SDSNBA_CZ_ZCSG_SREntity> ZCSG_SR_LIST = rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();

                    var ZCSG_SR = new List<Server.MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity>();
                    for (int i = 0; i < ZCSG_SR_LIST.Count; i++)
                    {
                        Server.MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity M_SB_SDSNBA_CZ_ZCSG_SREntity = new Server.MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity();
                        M_SB_SDSNBA_CZ_ZCSG_SREntity.ZJ = ZCSG_SR_LIST[i].ZJ;
                        M_SB_SDSNBA_CZ_ZCSG_SREntity.F_CLBG_ZJ = CLBGEntity.ZJ;
                        M_SB_SDSNBA_CZ_ZCSG_SREntity.GXSJ = Common.GetServerDataTime();
                        M_SB_SDSNBA_CZ_ZCSG_SREntity.GXR = App.loginResultEntity.userEntity.Guid;
                        M_SB_SDSNBA_CZ_ZCSG_SREntity.CZWDBH = _CZWDBH;
                        M_SB_SDSNBA_CZ_ZCSG_SREntity.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                        M_SB_SDSNBA_CZ_ZCSG_SREntity.XMLX = 0;
                        M_SB_SDSNBA_CZ_ZCSG_SREntity.XMMC = ZCSG_SR_LIST[i].XMMC;
                        if (!string.IsNullOrEmpty(ZCSG_SR_LIST[i].GYJZ))
                        {
                            M_SB_SDSNBA_CZ_ZCSG_SREntity.GYJZ = Convert.ToDouble(ZCSG_SR_LIST[i].GYJZ);
                        }
                        if (!string.IsNullOrEmpty(ZCSG_SR_LIST[i].ZMJZ))
                        {
                            M_SB_SDSNBA_CZ_ZCSG_SREntity.ZMJZ = Convert.ToDouble(ZCSG_SR_LIST[i].ZMJZ);
                        }
                        if (!string.IsNullOrEmpty(ZCSG_SR_LIST[i].YJSJZ))
                        {
                            M_SB_SDSNBA_CZ_ZCSG_SREntity.YJSJZ = Convert.ToDouble(ZCSG_SR_LIST[i].YJSJZ);
                        }
                        if (!string.IsNullOrEmpty(ZCSG_SR_LIST[i].ZRSDHSS))
                        {
                            M_SB_SDSNBA_CZ_ZCSG_SREntity.ZRSDHSS = Convert.ToDouble(ZCSG_SR_LIST[i].ZRSDHSS);
                        }
                        ZCSG_SR.Add(M_SB_SDSNBA_CZ_ZCSG_SREntity);
                    }
                    SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR = ZCSG_SR.ToArray();
                    m_SaveReportEntity.listM_SB_SDSNBA_CZ_ZCSG_SR = rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource;

                    List<M_SB_SDSNBA_CZ_ZCSG_SRFEntity> ZCSG_SRF_LIST = rdgM_SB_SDSNBA_CZ_ZCSG_SRF.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();

                    var ZCSG_SRF = new List<Server.MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity>();
                    for (int i = 0; i < ZCSG_SRF_LIST.Count; i++)
                    {
                        Server.MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity M_SB_SDSNBA_CZ_ZCSG_SREntity = new Server.MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity();
                        M_SB_SDSNBA_CZ_ZCSG_SREntity.ZJ = ZCSG_SRF_LIST[i].ZJ;
                        M_SB_SDSNBA_CZ_ZCSG_SREntity.F_CLBG_ZJ = CLBGEntity.ZJ;
                        M_SB_SDSNBA_CZ_ZCSG_SREntity.GXSJ = Common.GetServerDataTime();
                        M_SB_SDSNBA_CZ_ZCSG_SREntity.GXR = App.loginResultEntity.userEntity.Guid;
                        M_SB_SDSNBA_CZ_ZCSG_SREntity.CZWDBH = _CZWDBH;
                        M_SB_SDSNBA_CZ_ZCSG_SREntity.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                        M_SB_SDSNBA_CZ_ZCSG_SREntity.XMLX = 1;
                        M_SB_SDSNBA_CZ_ZCSG_SREntity.XMMC = ZCSG_SRF_LIST[i].XMMC;
                        if (!string.IsNullOrEmpty(ZCSG_SRF_LIST[i].GYJZ))
                        {
                            M_SB_SDSNBA_CZ_ZCSG_SREntity.GYJZ = Convert.ToDouble(ZCSG_SRF_LIST[i].GYJZ);
                        }
                        if (!string.IsNullOrEmpty(ZCSG_SRF_LIST[i].ZMJZ))
                        {
                            M_SB_SDSNBA_CZ_ZCSG_SREntity.ZMJZ = Convert.ToDouble(ZCSG_SRF_LIST[i].ZMJZ);
                        }
                        if (!string.IsNullOrEmpty(ZCSG_SRF_LIST[i].YJSJZ))
                        {
                            M_SB_SDSNBA_CZ_ZCSG_SREntity.YJSJZ = Convert.ToDouble(ZCSG_SRF_LIST[i].YJSJZ);
                        }
                        if (!string.IsNullOrEmpty(ZCSG_SRF_LIST[i].ZRSDHSS))
                        {
                            M_SB_SDSNBA_CZ_ZCSG_SREntity.ZRSDHSS = Convert.ToDouble(ZCSG_SRF_LIST[i].ZRSDHSS);
                        }
                        ZCSG_SRF.Add(M_SB_SDSNBA_CZ_ZCSG_SREntity);
                    }
                    SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR1 = ZCSG_SRF.ToArray();
                    m_SaveReportEntity.listM_SB_SDSNBA_CZ_ZCSG_SRF = rdgM_SB_SDSNBA_CZ_ZCSG_SRF.DataSource;

                    // XM rows convert GYJZ and JSJC. The XML writes this JSJC under the yjsjc tag,
                    // not under jsjc.
                    List<M_SB_SDSNBA_CZ_ZCSG_XMEntity> ZCSG_XM_LIST = rdgM_SB_SDSNBA_CZ_ZCSG_XM.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();

                    var ZCSG_XM = new List<Server.MibetoService.SB_SDSNBA_CZ_ZCSG_XMEntity>();
                    for (int i = 0; i < ZCSG_XM_LIST.Count; i++)
                    {
                        Server.MibetoService.SB_SDSNBA_CZ_ZCSG_XMEntity M_SB_SDSNBA_CZ_ZCSG_XMEntity = new Server.MibetoService.SB_SDSNBA_CZ_ZCSG_XMEntity();
                        M_SB_SDSNBA_CZ_ZCSG_XMEntity.ZJ = ZCSG_XM_LIST[i].ZJ;
                        M_SB_SDSNBA_CZ_ZCSG_XMEntity.F_CLBG_ZJ = CLBGEntity.ZJ;
                        M_SB_SDSNBA_CZ_ZCSG_XMEntity.GXSJ = Common.GetServerDataTime();
                        M_SB_SDSNBA_CZ_ZCSG_XMEntity.GXR = App.loginResultEntity.userEntity.Guid;
                        M_SB_SDSNBA_CZ_ZCSG_XMEntity.CZWDBH = _CZWDBH;
                        M_SB_SDSNBA_CZ_ZCSG_XMEntity.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                        M_SB_SDSNBA_CZ_ZCSG_XMEntity.XMMC = ZCSG_XM_LIST[i].XMMC;
                        if (!string.IsNullOrEmpty(ZCSG_XM_LIST[i].GYJZ))
                        {
                            M_SB_SDSNBA_CZ_ZCSG_XMEntity.GYJZ = Convert.ToDouble(ZCSG_XM_LIST[i].GYJZ);
                        }
                        if (!string.IsNullOrEmpty(ZCSG_XM_LIST[i].JSJC))
                        {
                            M_SB_SDSNBA_CZ_ZCSG_XMEntity.JSJC = Convert.ToDouble(ZCSG_XM_LIST[i].JSJC);
                        }
                        ZCSG_XM.Add(M_SB_SDSNBA_CZ_ZCSG_XMEntity);
                    }
                    SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM = ZCSG_XM.ToArray();
                    m_SaveReportEntity.listM_SB_SDSNBA_CZ_ZCSG_XM = rdgM_SB_SDSNBA_CZ_ZCSG_XM.DataSource;

                    // ZR rows carry four amounts, each converted only when non-empty, and in the
                    // XML they form the zcsgzrfGrid element.
                    List<M_SB_SDSNBA_CZ_ZCSG_ZREntity> ZCSG_ZR_LIST = rdgM_SB_SDSNBA_CZ_ZCSG_ZR.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();

                    var ZCSG_ZR = new List<Server.MibetoService.SB_SDSNBA_CZ_ZCSG_ZREntity>();
                    for (int i = 0; i < ZCSG_ZR_LIST.Count; i++)
                    {
                        Server.MibetoService.SB_SDSNBA_CZ_ZCSG_ZREntity M_SB_SDSNBA_CZ_ZCSG_ZREntity = new Server.MibetoService.SB_SDSNBA_CZ_ZCSG_ZREntity();
                        M_SB_SDSNBA_CZ_ZCSG_ZREntity.ZJ = ZCSG_ZR_LIST[i].ZJ;
                        M_SB_SDSNBA_CZ_ZCSG_ZREntity.F_CLBG_ZJ = CLBGEntity.ZJ;
                        M_SB_SDSNBA_CZ_ZCSG_ZREntity.GXSJ = Common.GetServerDataTime();
                        M_SB_SDSNBA_CZ_ZCSG_ZREntity.GXR = App.loginResultEntity.userEntity.Guid;
                        M_SB_SDSNBA_CZ_ZCSG_ZREntity.CZWDBH = _CZWDBH;
                        M_SB_SDSNBA_CZ_ZCSG_ZREntity.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                        M_SB_SDSNBA_CZ_ZCSG_ZREntity.XMMC = ZCSG_ZR_LIST[i].XMMC;
                        if (!string.IsNullOrEmpty(ZCSG_ZR_LIST[i].GYJZ))
                        {
                            M_SB_SDSNBA_CZ_ZCSG_ZREntity.GYJZ = Convert.ToDouble(ZCSG_ZR_LIST[i].GYJZ);
                        }
                        if (!string.IsNullOrEmpty(ZCSG_ZR_LIST[i].ZMJZ))
                        {
                            M_SB_SDSNBA_CZ_ZCSG_ZREntity.ZMJZ = Convert.ToDouble(ZCSG_ZR_LIST[i].ZMJZ);
                        }
                        if (!string.IsNullOrEmpty(ZCSG_ZR_LIST[i].YJSJC))
                        {
                            M_SB_SDSNBA_CZ_ZCSG_ZREntity.YJSJC = Convert.ToDouble(ZCSG_ZR_LIST[i].YJSJC);
                        }
                        if (!string.IsNullOrEmpty(ZCSG_ZR_LIST[i].ZRSDHSS))
                        {
                            M_SB_SDSNBA_CZ_ZCSG_ZREntity.ZRSDHSS = Convert.ToDouble(ZCSG_ZR_LIST[i].ZRSDHSS);
                        }
                        ZCSG_ZR.Add(M_SB_SDSNBA_CZ_ZCSG_ZREntity);
                    }
                    SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR = ZCSG_ZR.ToArray();
                    m_SaveReportEntity.listM_SB_SDSNBA_CZ_ZCSG_ZR = rdgM_SB_SDSNBA_CZ_ZCSG_ZR.DataSource;

                }
                #endregion

                #region 企业合并打包

                // The merger tab writes one QYHB_BT form row and three grids. Its SBQYMC comes
                // from txtSBQYMC_QYHB, while the XML's sbqymc element uses the selected company's
                // QYMC.
                if (MergerTab.Visibility == System.Windows.Visibility.Visible)
                {
                    List<KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYHB_BTEntity> listBtqyhb = new List<Server.MibetoService.SB_SDSNBA_CZ_QYHB_BTEntity>();
                    Server.MibetoService.SB_SDSNBA_CZ_QYHB_BTEntity QYHB = new Server.MibetoService.SB_SDSNBA_CZ_QYHB_BTEntity();
                    QYHB.ZJ = Guid.NewGuid().ToString("N");
                    QYHB.F_CLBG_ZJ = CLBGEntity.ZJ;
                    QYHB.GXSJ = Common.GetServerDataTime();
                    QYHB.GXR = App.loginResultEntity.userEntity.Guid;
                    QYHB.CZWDBH = _CZWDBH;
                    QYHB.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                    QYHB.SBQYMC = txtSBQYMC_QYHB.Text;
                    QYHB.HBQYSH = txtHBQYNSRSBH.Text;
                    QYHB.HBQYMC = txtHBQYMC.Text;
                    QYHB.HBQYSWJG = txHBSSZGSWJGMC.Text;
                    if (txt_HBJYZFZE1.Text != "")
                    {
                        QYHB.HBJYZFZE = Convert.ToDouble(txt_HBJYZFZE1.Text);
                    }
                    if (txt_ZFZEBL1.Text != "")
                    {
                        QYHB.ZFZEBL = Convert.ToDouble(txt_ZFZEBL1.Text);
                    }
                    if (txt_GQZFE_GY1.Text != "")
                    {
                        QYHB.GQZFE_GY = Convert.ToDouble(txt_GQZFE_GY1.Text);
                    }
                    if (txt_GQZFE_JS.Text != "")
                    {
                        QYHB.GQZFE_JS = Convert.ToDouble(txt_GQZFE_JS.Text);
                    }
                    if (txt_FGQZFE_GY.Text != "")
                    {
                        QYHB.FGQZFE_GY = Convert.ToDouble(txt_FGQZFE_GY.Text);
                    }
                    if (txt_FGQZFE_JS.Text != "")
                    {
                        QYHB.FGQZFE_JS = Convert.ToDouble(txt_FGQZFE_JS.Text);
                    }
                    // SFHB is 1 for rb_yes_hb and 0 for rb_no_hb, with the later check winning if
                    // both are checked and the default kept if neither is. The XML writes "Y", "N"
                    // or an empty string, testing rb_yes_hb first.
                    if (rb_yes_hb.IsChecked == true)
                    {
                        QYHB.SFHB = 1;
                    }
                    if (rb_no_hb.IsChecked == true)
                    {
                        QYHB.SFHB = 0;
                    }


                    if (!string.IsNullOrEmpty(txt_ZRSDHSS.Text))
                    {
                        QYHB.ZRSDHSS = Convert.ToDouble(txt_ZRSDHSS.Text);
                    }
                    if (!string.IsNullOrEmpty(txt_MBDKSE.Text))
                    {
                        QYHB.MBDKSE = Convert.ToDouble(txt_MBDKSE.Text);
                    }
                    if (!string.IsNullOrEmpty(txt_JZCGYJZ.Text))
                    {
                        QYHB.JZCGYJZ = Convert.ToDouble(txt_JZCGYJZ.Text);
                    }
                    if (!string.IsNullOrEmpty(txt_GZLL.Text))
                    {
                        QYHB.GZLL = Convert.ToDouble(txt_GZLL.Text);
                    }
                    if (!string.IsNullOrEmpty(txt_KSDXE.Text))
                    {
                        QYHB.KSDXE = Convert.ToDouble(txt_KSDXE.Text);
                    }
                    if (!string.IsNullOrEmpty(txt_BHBZCYJSJC.Text))
                    {
                        QYHB.BHBZCYJSJC = Convert.ToDouble(txt_BHBZCYJSJC.Text);
                    }
                    if (!string.IsNullOrEmpty(txt_HBZCYJSJC.Text))
                    {
                        QYHB.HBZCYJSJC = Convert.ToDouble(txt_HBZCYJSJC.Text);
                    }
                    if (!string.IsNullOrEmpty(txt_BHBFZYJSJC.Text))
                    {
                        QYHB.BHBFZYJSJC = Convert.ToDouble(txt_BHBFZYJSJC.Text);
                    }
                    if (!string.IsNullOrEmpty(txt_HBFZJSJC.Text))
                    {
                        QYHB.HBFZJSJC = Convert.ToDouble(txt_HBFZJSJC.Text);
                    }
                    if (!string.IsNullOrEmpty(txt_WQRDZCSS.Text))
                    {
                        QYHB.WQRDZCSS = Convert.ToDouble(txt_WQRDZCSS.Text);
                    }
                    if (!string.IsNullOrEmpty(txt_FQQRDSR.Text))
                    {
                        QYHB.FQQRDSR = Convert.ToDouble(txt_FQQRDSR.Text);
                    }
                    // KSNX and JSNX are Int16 values like the asset tab's year counts, with the
                    // same overflow and format limits.
                    if (!string.IsNullOrEmpty(txt_KSNX.Text))
                    {
                        QYHB.KSNX = Convert.ToInt16(txt_KSNX.Text);
                    }
                    if (!string.IsNullOrEmpty(txt_JSNX.Text))
                    {
                        QYHB.JSNX = Convert.ToInt16(txt_JSNX.Text);
                    }
                    listBtqyhb.Add(QYHB);

                    SaveNBSDS.listSB_SDSNBA_CZ_QYHB_BT = listBtqyhb.ToArray();

                    // GDXX rows convert only CGBL and copy NSRSBH, BHBQYGDMC and BHBSWJG as text.
                    List<M_SB_SDSNBA_CZ_QYHB_GDXXEntity> List_GDXX = rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    var GDXX = new List<Server.MibetoService.SB_SDSNBA_CZ_QYHB_GDXXEntity>();
                    for (int i = 0; i < List_GDXX.Count; i++)
                    {
                        Server.MibetoService.SB_SDSNBA_CZ_QYHB_GDXXEntity _SB_SDSNBA_CZ_QYHB_GDXXEntity = new Server.MibetoService.SB_SDSNBA_CZ_QYHB_GDXXEntity();
                        _SB_SDSNBA_CZ_QYHB_GDXXEntity.ZJ = List_GDXX[i].ZJ;
                        _SB_SDSNBA_CZ_QYHB_GDXXEntity.F_CLBG_ZJ = CLBGEntity.ZJ;
                        _SB_SDSNBA_CZ_QYHB_GDXXEntity.GXSJ = Common.GetServerDataTime();
                        _SB_SDSNBA_CZ_QYHB_GDXXEntity.GXR = App.loginResultEntity.userEntity.Guid;
                        _SB_SDSNBA_CZ_QYHB_GDXXEntity.CZWDBH = _CZWDBH;
                        _SB_SDSNBA_CZ_QYHB_GDXXEntity.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                        _SB_SDSNBA_CZ_QYHB_GDXXEntity.NSRSBH = List_GDXX[i].NSRSBH;
                        _SB_SDSNBA_CZ_QYHB_GDXXEntity.BHBQYGDMC = List_GDXX[i].BHBQYGDMC;
                        if (!string.IsNullOrEmpty(List_GDXX[i].CGBL))
                        {
                            _SB_SDSNBA_CZ_QYHB_GDXXEntity.CGBL = Convert.ToDouble(List_GDXX[i].CGBL);
                        }
                        _SB_SDSNBA_CZ_QYHB_GDXXEntity.BHBSWJG = List_GDXX[i].BHBSWJG;
                        GDXX.Add(_SB_SDSNBA_CZ_QYHB_GDXXEntity);
                    }
                    SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GDXX = GDXX.ToArray();
                    m_SaveReportEntity.listM_SB_SDSNBA_CZ_QYHB_GDXX = rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource;

                    // GQZC rows copy GDMC and XMMC and convert GYJZ and JSJC, each only when
                    // non-empty.
                    List<M_SB_SDSNBA_CZ_QYHB_GQZCEntity> GQZC_LIST = rdgM_SB_SDSNBA_CZ_QYHB_GQZC.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();

                    var GQZC_list = new List<Server.MibetoService.SB_SDSNBA_CZ_QYHB_GQZCEntity>();
                    for (int i = 0; i < GQZC_LIST.Count; i++)
                    {
                        Server.MibetoService.SB_SDSNBA_CZ_QYHB_GQZCEntity M_SB_SDSNBA_CZ_QYHB_GQZCEntity = new Server.MibetoService.SB_SDSNBA_CZ_QYHB_GQZCEntity();
                        M_SB_SDSNBA_CZ_QYHB_GQZCEntity.ZJ = GQZC_LIST[i].ZJ;
                        M_SB_SDSNBA_CZ_QYHB_GQZCEntity.F_CLBG_ZJ = CLBGEntity.ZJ;
                        M_SB_SDSNBA_CZ_QYHB_GQZCEntity.GXSJ = Common.GetServerDataTime();
                        M_SB_SDSNBA_CZ_QYHB_GQZCEntity.GXR = App.loginResultEntity.userEntity.Guid;
                        M_SB_SDSNBA_CZ_QYHB_GQZCEntity.CZWDBH = _CZWDBH;
                        M_SB_SDSNBA_CZ_QYHB_GQZCEntity.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                        M_SB_SDSNBA_CZ_QYHB_GQZCEntity.GDMC = GQZC_LIST[i].GDMC;
                        M_SB_SDSNBA_CZ_QYHB_GQZCEntity.XMMC = GQZC_LIST[i].XMMC;
                        if (!string.IsNullOrEmpty(GQZC_LIST[i].GYJZ))
                        {
                            M_SB_SDSNBA_CZ_QYHB_GQZCEntity.GYJZ = Convert.ToDouble(GQZC_LIST[i].GYJZ);
                        }
                        if (!string.IsNullOrEmpty(GQZC_LIST[i].JSJC))
                        {
                            M_SB_SDSNBA_CZ_QYHB_GQZCEntity.JSJC = Convert.ToDouble(GQZC_LIST[i].JSJC);
                        }
                        GQZC_list.Add(M_SB_SDSNBA_CZ_QYHB_GQZCEntity);
                    }
                    SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GQZC = GQZC_list.ToArray();
                    m_SaveReportEntity.listM_SB_SDSNBA_CZ_QYHB_GQZC = rdgM_SB_SDSNBA_CZ_QYHB_GQZC.DataSource;
                    // QYXX rows carry text only, so nothing in this loop can throw a format error.
                    List<M_SB_SDSNBA_CZ_QYHB_QYXXEntity> QYHB_QYXX_LIST = rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();

                    var QYHB_QYXX_list = new List<Server.MibetoService.SB_SDSNBA_CZ_QYHB_QYXXEntity>();
                    for (int i = 0; i < QYHB_QYXX_LIST.Count; i++)
                    {
                        Server.MibetoService.SB_SDSNBA_CZ_QYHB_QYXXEntity M_SB_SDSNBA_CZ_QYHB_QYXXEntity = new Server.MibetoService.SB_SDSNBA_CZ_QYHB_QYXXEntity();
                        M_SB_SDSNBA_CZ_QYHB_QYXXEntity.ZJ = QYHB_QYXX_LIST[i].ZJ;
                        M_SB_SDSNBA_CZ_QYHB_QYXXEntity.F_CLBG_ZJ = CLBGEntity.ZJ;
                        M_SB_SDSNBA_CZ_QYHB_QYXXEntity.GXSJ = Common.GetServerDataTime();
                        M_SB_SDSNBA_CZ_QYHB_QYXXEntity.GXR = App.loginResultEntity.userEntity.Guid;
                        M_SB_SDSNBA_CZ_QYHB_QYXXEntity.CZWDBH = _CZWDBH;
                        M_SB_SDSNBA_CZ_QYHB_QYXXEntity.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                        M_SB_SDSNBA_CZ_QYHB_QYXXEntity.BHBNSRSBH = QYHB_QYXX_LIST[i].BHBNSRSBH;
                        M_SB_SDSNBA_CZ_QYHB_QYXXEntity.BHBQYMC = QYHB_QYXX_LIST[i].BHBQYMC;
                        M_SB_SDSNBA_CZ_QYHB_QYXXEntity.BHBSWJG = QYHB_QYXX_LIST[i].BHBSWJG;
                        QYHB_QYXX_list.Add(M_SB_SDSNBA_CZ_QYHB_QYXXEntity);
                    }
                    SaveNBSDS.listSB_SDSNBA_CZ_QYHB_QYXX = QYHB_QYXX_list.ToArray();
                    m_SaveReportEntity.listM_SB_SDSNBA_CZ_QYHB_QYXX = rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource;
                }

                #endregion
                #region 企业分立打包
                // The split tab writes one QYFL_BT form row and four grids, each filtered and
                // keyed like those of the other tabs.
                if (SplitTab.Visibility == System.Windows.Visibility.Visible)
                {
                    List<KJPT.Client.Server.MibetoService.SB_SDSNBA_CZ_QYFL_BTEntity> List_QYFLBT = new List<Server.MibetoService.SB_SDSNBA_CZ_QYFL_BTEntity>();
                    Server.MibetoService.SB_SDSNBA_CZ_QYFL_BTEntity QYFL_BT = new Server.MibetoService.SB_SDSNBA_CZ_QYFL_BTEntity();
                    QYFL_BT.ZJ = Guid.NewGuid().ToString("N");
                    QYFL_BT.F_CLBG_ZJ = CLBGEntity.ZJ;
                    QYFL_BT.GXSJ = Common.GetServerDataTime();
                    QYFL_BT.GXR = App.loginResultEntity.userEntity.Guid;
                    QYFL_BT.CZWDBH = _CZWDBH;
                    QYFL_BT.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                    QYFL_BT.SBQYMC = _CZWDBH;
                    // The split form fills the HBQYSH, HBQYMC and HBQYSWJG properties from the
                    // txt_HBQY* boxes. The XML below writes the same three boxes under the
                    // bflqynssbh, bflqymc and bflqysszgswjgqc tags.
                    QYFL_BT.HBQYSH = txt_HBQYSH.Text;
                    QYFL_BT.HBQYMC = txt_HBQYMC.Text;
                    QYFL_BT.HBQYSWJG = txt_HBQYSWJG.Text;
                    // Six amount boxes fill HBJYZFZE, ZFZEBL and GQZFE_GY and their counterparts
                    // ending in 2. In the XML the same boxes appear, in that order, under jsjczc,
                    // jsjcfz, jsjcjzc, gyjzzc, gyjzfz and gyjzjzc.
                    if (txt_HBJYZFZE.Text != "")
                    {
                        QYFL_BT.HBJYZFZE = Convert.ToDouble(txt_HBJYZFZE.Text);
                    }
                    if (txt_ZFZEBL.Text != "")
                    {
                        QYFL_BT.ZFZEBL = Convert.ToDouble(txt_ZFZEBL.Text);
                    }
                    if (txt_GQZFE_GY.Text != "")
                    {
                        QYFL_BT.GQZFE_GY = Convert.ToDouble(txt_GQZFE_GY.Text);
                    }
                    if (txt_HBJYZFZE2.Text != "")
                    {
                        QYFL_BT.HBJYZFZE2 = Convert.ToDouble(txt_HBJYZFZE2.Text);
                    }
                    if (txt_ZFZEBL2.Text != "")
                    {
                        QYFL_BT.ZFZEBL2 = Convert.ToDouble(txt_ZFZEBL2.Text);
                    }
                    if (txt_GQZFE_GY2.Text != "")
                    {
                        QYFL_BT.GQZFE_GY2 = Convert.ToDouble(txt_GQZFE_GY2.Text);
                    }
                    List_QYFLBT.Add(QYFL_BT);

                    SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT = List_QYFLBT.ToArray();

                    // BFL rows copy GDMC and XMMC and convert GYJZ and JSJC, the same shape as the
                    // merger tab's GQZC rows.
                    List<M_SB_SDSNBA_CZ_QYFL_BFLEntity> List_BFL = rdgM_SB_SDSNBA_CZ_QYFL_BFL.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    var List_QYFL_List_BFL = new List<Server.MibetoService.SB_SDSNBA_CZ_QYFL_BFLEntity>();
                    for (int i = 0; i < List_BFL.Count; i++)
                    {
                        Server.MibetoService.SB_SDSNBA_CZ_QYFL_BFLEntity _BFLEntity = new Server.MibetoService.SB_SDSNBA_CZ_QYFL_BFLEntity();
                        _BFLEntity.ZJ = List_BFL[i].ZJ;
                        _BFLEntity.F_CLBG_ZJ = CLBGEntity.ZJ;
                        _BFLEntity.GXSJ = Common.GetServerDataTime();
                        _BFLEntity.GXR = App.loginResultEntity.userEntity.Guid;
                        _BFLEntity.CZWDBH = _CZWDBH;
                        _BFLEntity.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                        _BFLEntity.GDMC = List_BFL[i].GDMC;
                        _BFLEntity.XMMC = List_BFL[i].XMMC;
                        if (!string.IsNullOrEmpty(List_BFL[i].GYJZ))
                        {
                            _BFLEntity.GYJZ = Convert.ToDouble(List_BFL[i].GYJZ);
                        }
                        if (!string.IsNullOrEmpty(List_BFL[i].JSJC))
                        {
                            _BFLEntity.JSJC = Convert.ToDouble(List_BFL[i].JSJC);
                        }
                        List_QYFL_List_BFL.Add(_BFLEntity);
                    }
                    SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BFL = List_QYFL_List_BFL.ToArray();
                    m_SaveReportEntity.listM_SB_SDSNBA_CZ_QYFL_BFL = rdgM_SB_SDSNBA_CZ_QYFL_BFL.DataSource;


                    // FLXX rows are filtered for the service array here, while the XML half reads
                    // the FLXX DataSource unfiltered and by position.
                    List<M_SB_SDSNBA_CZ_QYFL_FLXXEntity> List_QYFL_FLXX = rdgM_SB_SDSNBA_CZ_QYFL_FLXX.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    var List_QYFL_FLXX_list = new List<Server.MibetoService.SB_SDSNBA_CZ_QYFL_FLXXEntity>();
                    for (int i = 0; i < List_QYFL_FLXX.Count; i++)
                    {
                        Server.MibetoService.SB_SDSNBA_CZ_QYFL_FLXXEntity QYFL_FLXX = new Server.MibetoService.SB_SDSNBA_CZ_QYFL_FLXXEntity();
                        QYFL_FLXX.ZJ = List_QYFL_FLXX[i].ZJ;
                        QYFL_FLXX.F_CLBG_ZJ = CLBGEntity.ZJ;
                        QYFL_FLXX.GXSJ = Common.GetServerDataTime();
                        QYFL_FLXX.GXR = App.loginResultEntity.userEntity.Guid;
                        QYFL_FLXX.CZWDBH = _CZWDBH;
                        QYFL_FLXX.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                        QYFL_FLXX.NSRSBH = List_QYFL_FLXX[i].NSRSBH;
                        if (!string.IsNullOrEmpty(List_QYFL_FLXX[i].JSJCZC))
                        {
                            QYFL_FLXX.JSJCZC = Convert.ToDouble(List_QYFL_FLXX[i].JSJCZC);
                        }
                        QYFL_FLXX.QYMC = List_QYFL_FLXX[i].QYMC;
                        if (!string.IsNullOrEmpty(List_QYFL_FLXX[i].JSJCFZ))
                        {
                            QYFL_FLXX.JSJCFZ = Convert.ToDouble(List_QYFL_FLXX[i].JSJCFZ);
                        }

                        List_QYFL_FLXX_list.Add(QYFL_FLXX);
                    }
                    SaveNBSDS.listSB_SDSNBA_CZ_QYFL_FLXX = List_QYFL_FLXX_list.ToArray();
                    m_SaveReportEntity.listM_SB_SDSNBA_CZ_QYFL_FLXX = rdgM_SB_SDSNBA_CZ_QYFL_FLXX.DataSource;

                    List<M_SB_SDSNBA_CZ_QYFL_GDXXEntity> List_QYFL_GDXX = rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    var List_QYFL_GDXX_list = new List<Server.MibetoService.SB_SDSNBA_CZ_QYFL_GDXXEntity>();
                    for (int i = 0; i < List_QYFL_GDXX.Count; i++)
                    {
                        Server.MibetoService.SB_SDSNBA_CZ_QYFL_GDXXEntity QYFL_GDXX = new Server.MibetoService.SB_SDSNBA_CZ_QYFL_GDXXEntity();
                        QYFL_GDXX.ZJ = List_QYFL_GDXX[i].ZJ;
                        QYFL_GDXX.F_CLBG_ZJ = CLBGEntity.ZJ;
                        QYFL_GDXX.GXSJ = Common.GetServerDataTime();
                        QYFL_GDXX.GXR = App.loginResultEntity.userEntity.Guid;
                        QYFL_GDXX.CZWDBH = _CZWDBH;
                        QYFL_GDXX.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                        QYFL_GDXX.BFLNSRSBH = List_QYFL_GDXX[i].BFLNSRSBH;
                        QYFL_GDXX.BFLGDMC = List_QYFL_GDXX[i].BFLGDMC;
                        // CGBL, GQGYJZ and GQYJSJC are converted when non-empty. BFLSWJG is copied
                        // only when non-empty, so an empty tax-office cell leaves that property at
                        // its default instead of storing an empty string.
                        if (!string.IsNullOrEmpty(List_QYFL_GDXX[i].CGBL))
                        {
                            QYFL_GDXX.CGBL = Convert.ToDouble(List_QYFL_GDXX[i].CGBL);
                        }
                        if (!string.IsNullOrEmpty(List_QYFL_GDXX[i].GQGYJZ))
                        {
                            QYFL_GDXX.GQGYJZ = Convert.ToDouble(List_QYFL_GDXX[i].GQGYJZ);
                        }
                        if (!string.IsNullOrEmpty(List_QYFL_GDXX[i].GQYJSJC))
                        {
                            QYFL_GDXX.GQYJSJC = Convert.ToDouble(List_QYFL_GDXX[i].GQYJSJC);
                        }
                        if (!string.IsNullOrEmpty(List_QYFL_GDXX[i].BFLSWJG))
                        {
                            QYFL_GDXX.BFLSWJG = List_QYFL_GDXX[i].BFLSWJG;
                        }
                        List_QYFL_GDXX_list.Add(QYFL_GDXX);

                    }
                    SaveNBSDS.listSB_SDSNBA_CZ_QYFL_GDXX = List_QYFL_GDXX_list.ToArray();
                    m_SaveReportEntity.listM_SB_SDSNBA_CZ_QYFL_GDXX = rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource;

                    List<M_SB_SDSNBA_CZ_QYFL_QYXXEntity> List_QYFL_QYXX_Entity = rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    var List_QYFL_QYXX_list = new List<Server.MibetoService.SB_SDSNBA_CZ_QYFL_QYXXEntity>();
                    for (int i = 0; i < List_QYFL_QYXX_Entity.Count; i++)
                    {
                        Server.MibetoService.SB_SDSNBA_CZ_QYFL_QYXXEntity QYFL_QYXX = new Server.MibetoService.SB_SDSNBA_CZ_QYFL_QYXXEntity();
                        QYFL_QYXX.ZJ = List_QYFL_QYXX_Entity[i].ZJ;
                        QYFL_QYXX.F_CLBG_ZJ = CLBGEntity.ZJ;
                        QYFL_QYXX.GXSJ = Common.GetServerDataTime();
                        QYFL_QYXX.GXR = App.loginResultEntity.userEntity.Guid;
                        QYFL_QYXX.CZWDBH = _CZWDBH;
                        QYFL_QYXX.BES = restructuringType == "0" ? KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Add : KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Update;
                        // FLLX is fixed at 0 for every row from this grid, and the six amount
                        // columns are each converted only when non-empty.
                        QYFL_QYXX.FLLX = 0;
                        QYFL_QYXX.NSRSBH = List_QYFL_QYXX_Entity[i].NSRSBH;
                        QYFL_QYXX.QYMC = List_QYFL_QYXX_Entity[i].QYMC;
                        QYFL_QYXX.SWJG = List_QYFL_QYXX_Entity[i].SWJG;
                        if (!string.IsNullOrEmpty(List_QYFL_QYXX_Entity[i].JSJCZC))
                        {
                            QYFL_QYXX.JSJCZC = Convert.ToDouble(List_QYFL_QYXX_Entity[i].JSJCZC);
                        }
                        if (!string.IsNullOrEmpty(List_QYFL_QYXX_Entity[i].JSJCFZ))
                        {
                            QYFL_QYXX.JSJCFZ = Convert.ToDouble(List_QYFL_QYXX_Entity[i].JSJCFZ);
                        }
                        if (!string.IsNullOrEmpty(List_QYFL_QYXX_Entity[i].JSJCJZC))
                        {
                            QYFL_QYXX.JSJCJZC = Convert.ToDouble(List_QYFL_QYXX_Entity[i].JSJCJZC);
                        }
                        if (!string.IsNullOrEmpty(List_QYFL_QYXX_Entity[i].GYJZZC))
                        {
                            QYFL_QYXX.GYJZZC = Convert.ToDouble(List_QYFL_QYXX_Entity[i].GYJZZC);
                        }
                        if (!string.IsNullOrEmpty(List_QYFL_QYXX_Entity[i].GYJZFZ))
                        {
                            QYFL_QYXX.GYJZFZ = Convert.ToDouble(List_QYFL_QYXX_Entity[i].GYJZFZ);
                        }
                        if (!string.IsNullOrEmpty(List_QYFL_QYXX_Entity[i].GYJZJZC))
                        {
                            QYFL_QYXX.GYJZJZC = Convert.ToDouble(List_QYFL_QYXX_Entity[i].GYJZJZC);
                        }
                        List_QYFL_QYXX_list.Add(QYFL_QYXX);
                    }
                    SaveNBSDS.listSB_SDSNBA_CZ_QYFL_QYXX = List_QYFL_QYXX_list.ToArray();
                    m_SaveReportEntity.listM_SB_SDSNBA_CZ_QYFL_QYXX = rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource;
                }
                #endregion
                // The second half builds the XML with plain string appends. Each value row comes
                // from Common.GetApplyRowForCommon(value, tag, flag, flag). The document always
                // holds the common header element first, then one element per visible tab in the
                // order debt, equity, asset, merger, split, and the root is closed at the end.
                StringBuilder sb = new StringBuilder();
                sb.Append("<qyczsdstsxswclbgbFormVO>" + Environment.NewLine);
                sb.Append("<qyczsdstsxswcbbgb>" + Environment.NewLine);
                // The header rows read the same text boxes as the CLBG entity. Across this method
                // the fourth argument is true for most amount and ratio rows and false for names,
                // tax numbers, years and dates. Nothing here looks at what the call returns beyond
                // appending it.
                sb.Append(Common.GetApplyRowForCommon(this.txtNSRMC.Text, "nsrmc", true, false));
                sb.Append(Common.GetApplyRowForCommon(this.txtNSRSBH.Text, "nsrsbh", true, false));
                sb.Append(Common.GetApplyRowForCommon(this.txtDWDZ.Text, "zcdz", true, false));
                sb.Append(Common.GetApplyRowForCommon(this.txtCWFZR.Text, "cwfzrxm", true, false));
                sb.Append(Common.GetApplyRowForCommon(this.txtZGSWJG.Text, "zgswjgmc", true, false));
                sb.Append(Common.GetApplyRowForCommon(this.txtLXDH.Text, "zcdlxdh", true, false));
                // The XML takes SelectedDate, as the header row does, and is left empty when no
                // date is selected.
                sb.Append(Common.GetApplyRowForCommon(this.txtCZR.SelectedDate.HasValue ? this.txtCZR.SelectedDate.Value.ToString("yyyy-MM-dd") : "", "czri", true, false));
                sb.Append(Common.GetApplyRowForCommon(this.txtCZ_KSND.Text, "czywksnd", true, false));
                sb.Append(Common.GetApplyRowForCommon(this.txtCZ_WCND.Text, "czywwcnd", true, false));
                // cbFLXSGB is written as "1" or an empty string in its own flxsgb element, so it
                // survives here even when a later checkbox has overwritten CZJYLX on the entity.
                if (cbFLXSGB.IsChecked == true)
                {
                    sb.Append(Common.GetApplyRowForCommon("1", "flxsgb", true, false));
                }
                else
                {
                    sb.Append(Common.GetApplyRowForCommon("", "flxsgb", true, false));
                }
                // Each role group becomes one element whose value is a code from a single running
                // sequence, "2" to "14" across the five groups. Within a group the first checked
                // radio in else-if order wins, and a group with nothing checked still gets an
                // empty element. For example, with only MergedCompanyRadio checked, hb gets "10"
                // and zwcz, gqsg, zcsg and fenl are written empty.
                if (DebtorRadio.IsChecked == true)
                    sb.Append(Common.GetApplyRowForCommon("2", "zwcz", true, false));
                else if (CreditorRadio.IsChecked == true)
                    sb.Append(Common.GetApplyRowForCommon("3", "zwcz", true, false));
                else
                    sb.Append(Common.GetApplyRowForCommon("", "zwcz", true, false));
                if (AcquirerRadio.IsChecked == true)
                    sb.Append(Common.GetApplyRowForCommon("4", "gqsg", true, false));
                else if (TransferorRadio.IsChecked == true)
                    sb.Append(Common.GetApplyRowForCommon("5", "gqsg", true, false));
                else if (AcquiredCompanyRadio.IsChecked == true)
                    sb.Append(Common.GetApplyRowForCommon("6", "gqsg", true, false));
                else
                    sb.Append(Common.GetApplyRowForCommon("", "gqsg", true, false));
                if (AssetAcquirerRadio.IsChecked == true)
                    sb.Append(Common.GetApplyRowForCommon("7", "zcsg", true, false));
                else if (AssetTransferorRadio.IsChecked == true)
                    sb.Append(Common.GetApplyRowForCommon("8", "zcsg", true, false));
                else
                    sb.Append(Common.GetApplyRowForCommon("", "zcsg", true, false));
                if (MergingCompanyRadio.IsChecked == true)
                    sb.Append(Common.GetApplyRowForCommon("9", "hb", true, false));
                else if (MergedCompanyRadio.IsChecked == true)
                    sb.Append(Common.GetApplyRowForCommon("10", "hb", true, false));
                else if (MergedCompanyShareholderRadio.IsChecked == true)
                    sb.Append(Common.GetApplyRowForCommon("11", "hb", true, false));
                else
                    sb.Append(Common.GetApplyRowForCommon("", "hb", true, false));
                if (SplittingCompanyRadio.IsChecked == true)
                    sb.Append(Common.GetApplyRowForCommon("12", "fenl", true, false));
                else if (SplitCompanyRadio.IsChecked == true)
                    sb.Append(Common.GetApplyRowForCommon("13", "fenl", true, false));
                else if (SplitCompanyShareholderRadio.IsChecked == true)
                    sb.Append(Common.GetApplyRowForCommon("14", "fenl", true, false));
                else
                    sb.Append(Common.GetApplyRowForCommon("", "fenl", true, false));
                // The five condition checkboxes write "1" or an empty string, the XML counterpart
                // of the 1 and 0 flags on the entity.
                if (CK_TSXSWCLTJ_1.IsChecked == true)
                    sb.Append(Common.GetApplyRowForCommon("1", "tsxswcltjsymd", true, false));
                else
                    sb.Append(Common.GetApplyRowForCommon("", "tsxswcltjsymd", true, false));
                // The second and fourth conditions each add a ratio row after their flag row,
                // whether or not the box is ticked, so typed ratio text reaches the XML even when
                // its condition is off. For the second condition, the flag row's fourth argument
                // is true when ticked and false when not; for the fourth condition it is false
                // both ways.
                if (CK_TSXSWCLTJ_2.IsChecked == true)
                {
                    sb.Append(Common.GetApplyRowForCommon("1", "tsxswcltjbsghbflbz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(TXT_TSXSWCLTJ_1.Text, "tsxswcltjbsghbflbzbl", true, true));
                }
                else
                {
                    sb.Append(Common.GetApplyRowForCommon("", "tsxswcltjbsghbflbz", true, false));
                    sb.Append(Common.GetApplyRowForCommon(TXT_TSXSWCLTJ_1.Text, "tsxswcltjbsghbflbzbl", true, true));
                }
                if (CK_TSXSWCLTJ_3.IsChecked == true)
                    sb.Append(Common.GetApplyRowForCommon("1", "tsxswcltjqyczhd", true, false));
                else
                    sb.Append(Common.GetApplyRowForCommon("", "tsxswcltjqyczhd", true, false));
                if (CK_TSXSWCLTJ_4.IsChecked == true)
                {
                    sb.Append(Common.GetApplyRowForCommon("1", "tsxswcltjczjydjbz", true, false));
                    sb.Append(Common.GetApplyRowForCommon(TXT_TSXSWCLTJ_2.Text, "tsxswcltjczjydjbl", true, true));
                }
                else
                {
                    sb.Append(Common.GetApplyRowForCommon("", "tsxswcltjczjydjbz", true, false));
                    sb.Append(Common.GetApplyRowForCommon(TXT_TSXSWCLTJ_2.Text, "tsxswcltjczjydjbl", true, true));
                }
                if (CK_TSXSWCLTJ_5.IsChecked == true)
                    sb.Append(Common.GetApplyRowForCommon("1", "tsxswcltjgqzf", true, false));
                else
                    sb.Append(Common.GetApplyRowForCommon("", "tsxswcltjgqzf", true, false));

                // These two rows are always written with empty values, whatever the form holds.
                sb.Append(Common.GetApplyRowForCommon("", "zgswjgslyj", true, false));
                sb.Append(Common.GetApplyRowForCommon("", "qtxysmdshx", true, false));
                sb.Append("</qyczsdstsxswcbbgb>" + Environment.NewLine);

                #region 债务重组

                // The XML sections test the same Visibility flags as the packing sections above,
                // so each visible tab yields both its entities and its XML element, and the order
                // of these blocks fixes the order of elements in the document.
                if (DebtRestructuringTab.Visibility == System.Windows.Visibility.Visible)
                {
                    // MX is read straight from the grid's DataSource, unfiltered and by position:
                    // rows 0 to 11 feed fixed tags, so the grid must hold at least twelve rows or
                    // the indexing throws ArgumentOutOfRangeException into the catch. Because
                    // nothing is filtered here, a row marked Delete still supplies its values at
                    // its position.
                    List<M_SB_SDSNBA_CZ_ZWCZ_MXEntity> M_LIST = rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource;
                    List<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity> M_ZQ_LIST = rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity> M_ZW_LIST = rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();

                    sb.Append("<zwcz bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
                    sb.Append("<zwczFormVO>" + Environment.NewLine);
                    sb.Append(Common.GetApplyRowForCommon(App.SelectedQYXX.QYMC, "sbqymc", true, false));
                    // The codes here are "1" for cbCZSD and "2" for cbZZG, tested in that order,
                    // against 0 and 1 on the entity.
                    if (cbCZSD.IsChecked == true)
                        sb.Append(Common.GetApplyRowForCommon("1", "zwczfs", true, false));
                    else if (cbZZG.IsChecked == true)
                        sb.Append(Common.GetApplyRowForCommon("2", "zwczfs", true, false));
                    else
                        sb.Append(Common.GetApplyRowForCommon("", "zwczfs", true, false));
                    sb.Append(Common.GetApplyRowForCommon(txtZWCZ_ZMJZ.Text, "zwzmjz", true, false));
                    // Mapping is per cell, not per row: rows 0, 4, 9, 10 and 11 supply both XMJE1
                    // and XMJE2, row 8 only XMJE1, and the others only XMJE2. Each value goes in
                    // as the grid's raw string, so a null or empty cell becomes an empty element
                    // value rather than the 0 the entity may get.
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[0].XMJE1, "zwrczywjsjc", true, false));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[0].XMJE2, "yfzkjsjc", true, false));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[1].XMJE2, "qtyfkjsjc", true, false));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[2].XMJE2, "jkjsjc", true, false));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[3].XMJE2, "qtzwjsjc", true, false));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[4].XMJE1, "zcgyjz", true, false));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[4].XMJE2, "xjin", true, false));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[5].XMJE2, "yhck", true, false));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[6].XMJE2, "fhbzc", true, false));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[7].XMJE2, "qtjsjc", true, false));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[8].XMJE1, "zwrzwczsd", true, false));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[9].XMJE1, "zwrbndynssde", true, false));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[9].XMJE2, "sdebz", true, false));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[10].XMJE1, "gqzzwrqbgqbl", true, false));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[10].XMJE2, "gyjz", true, false));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[11].XMJE1, "jsjc", true, false));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[11].XMJE2, "bqrzwczsd", true, false));
                    sb.Append("</zwczFormVO>" + Environment.NewLine);
                    // Enumerable.ToList never returns null, so an empty filtered list takes the
                    // else branch and writes a self-closing zwrxxGrid. The element is therefore
                    // present whether or not the grid has rows.
                    if (M_ZW_LIST != null && M_ZW_LIST.Count > 0)
                    {
                        sb.Append("<zwrxxGrid>" + Environment.NewLine);
                        // Rows from the ZW grid write ZWRSBH, ZWRMC and ZWRSSZGSWJG under nsrsbh,
                        // nsrmc and swjgmc, one zwrxxMx element per row, in grid order.
                        foreach (M_SB_SDSNBA_CZ_ZWCZ_ZWEntity M in M_ZW_LIST)
                        {
                            sb.Append("<zwrxxMx>" + Environment.NewLine);
                            sb.Append(Common.GetApplyRowForCommon(M.ZWRSBH, "nsrsbh", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.ZWRMC, "nsrmc", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.ZWRSSZGSWJG, "swjgmc", true, false));
                            sb.Append("</zwrxxMx>" + Environment.NewLine);
                        }
                        sb.Append("</zwrxxGrid>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<zwrxxGrid/>" + Environment.NewLine);
                    }
                    // ZQ grid rows use the same three entity fields but different tags, zqrnssbh,
                    // zqrmc and zqrsszgswjg, inside zqrxxMx elements.
                    if (M_ZQ_LIST != null && M_ZQ_LIST.Count > 0)
                    {
                        sb.Append("<zqrxxGrid>" + Environment.NewLine);
                        foreach (M_SB_SDSNBA_CZ_ZWCZ_ZQEntity M in M_ZQ_LIST)
                        {
                            sb.Append("<zqrxxMx>" + Environment.NewLine);
                            sb.Append(Common.GetApplyRowForCommon(M.ZWRSBH, "zqrnssbh", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.ZWRMC, "zqrmc", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.ZWRSSZGSWJG, "zqrsszgswjg", true, false));
                            sb.Append("</zqrxxMx>" + Environment.NewLine);
                        }
                        sb.Append("</zqrxxGrid>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<zqrxxGrid/>" + Environment.NewLine);
                    }
                    sb.Append("</zwcz>" + Environment.NewLine);
                }
                #endregion
                #region 股权收购
                if (EquityAcquisitionTab.Visibility == System.Windows.Visibility.Visible)
                {
                    // The GQSG grid is read unfiltered and by position, rows 0 to 4 with three
                    // columns each, so it needs at least five rows. The other four grids are
                    // filtered for Delete and written as repeating elements.
                    List<M_SB_SDSNBA_CZ_GQSG_GQSGEntity> M_LIST = rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource;
                    List<M_SB_SDSNBA_CZ_GQSG_ZREntity> M_ZR_LIST = rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SB_SDSNBA_CZ_GQSG_XMMXEntity> M_XM_LIST = rdgM_SB_SDSNBA_CZ_GQSG_XMMX.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SB_SDSNBA_CZ_GQSG_GQZCEntity> M_ZC_LIST = rdgM_SB_SDSNBA_CZ_GQSG_GQZC.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity> M_GQSGF_LIST = rdgM_SB_SDSNBA_CZ_GQSG_GQSGF.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();

                    sb.Append("<gqsg bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
                    sb.Append("<gqsgFormVO>" + Environment.NewLine);
                    // sbqymc comes from App.SelectedQYXX.QYMC, the selected company, rather than
                    // from a box on this tab; every tab's XML section does the same.
                    sb.Append(Common.GetApplyRowForCommon(App.SelectedQYXX.QYMC, "sbqymc", true, false));
                    sb.Append(Common.GetApplyRowForCommon(txtBSGQYSBH.Text, "bsgqynssbh", true, false));
                    sb.Append(Common.GetApplyRowForCommon(txtBSGQYMC.Text, "bsgqymc", true, false));
                    sb.Append(Common.GetApplyRowForCommon(txtBSGQYSSSWJGMC.Text, "bsgqysszgswjg", true, false));
                    sb.Append(Common.GetApplyRowForCommon(txtGQSGFNSRSBH.Text, "gqsgfnssbh", true, false));
                    sb.Append(Common.GetApplyRowForCommon(txtGQSGFMC.Text, "gqsgfmc", true, false));
                    sb.Append(Common.GetApplyRowForCommon(txtGQSGFSSZGSWJGMC.Text, "gqsgfsszgswjgqc", true, false));
                    sb.Append(Common.GetApplyRowForCommon(txt_GQSGFGQBL.Text, "gmgqbl", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_GQSGFZEBL.Text, "zfjebl", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_GQSGZFZE.Text, "gqsgjyzfze", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_GQZFE.Text, "gqzfe", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_FGQZFE.Text, "fgqzfe", true, true));
                    // The two dates go in as the text typed, not as the DateTime values parsed for
                    // the entity, so no date format is imposed here.
                    sb.Append(Common.GetApplyRowForCommon(txt_SXR.Text, "gqzrhtsxr", true, false));
                    sb.Append(Common.GetApplyRowForCommon(txt_BGDJR.Text, "gsbgdjr", true, false));
                    // Here rb_yes_Zr writes "1" and rb_no_zr writes "2", and both yes/no groups on
                    // this tab pass true as the fourth argument, unlike the asset tab's sfczyhjc
                    // row, which passes false.
                    if (rb_yes_Zr.IsChecked == true)
                    {
                        sb.Append(Common.GetApplyRowForCommon("1", "sfwglqy", true, true));
                    }
                    else if (rb_no_zr.IsChecked == true)
                    {
                        sb.Append(Common.GetApplyRowForCommon("2", "sfwglqy", true, true));
                    }
                    else
                    {
                        sb.Append(Common.GetApplyRowForCommon("", "sfwglqy", true, true));
                    }
                    if (rb_yes.IsChecked == true)
                    {
                        sb.Append(Common.GetApplyRowForCommon("1", "jsjcsfbcbb", true, true));
                    }
                    else if (rb_no.IsChecked == true)
                    {
                        sb.Append(Common.GetApplyRowForCommon("2", "jsjcsfbcbb", true, true));
                    }
                    else
                    {
                        sb.Append(Common.GetApplyRowForCommon("", "jsjcsfbcbb", true, true));
                    }
                    sb.Append(Common.GetApplyRowForCommon(txt_ZCZRSDHSS.Text, "zczrsdhss", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_gyjz.Text, "gyjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_jsjc.Text, "jsjc", true, true));

                    // Row 0 feeds the hj* tags, row 1 the fgqzfe* tags, row 2 gqzfe*, row 3 bqygq*
                    // and row 4 qkgqy*, each with its GYJZ, ZMJZ and YJSJC columns.
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[0].GYJZ, "hjgyjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[0].ZMJZ, "hjzmjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[0].YJSJC, "hjyjsjc", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[1].GYJZ, "fgqzfegyjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[1].ZMJZ, "fgqzfezmjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[1].YJSJC, "fgqzfeyjsjc", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[2].GYJZ, "gqzfegyjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[2].ZMJZ, "gqzfezmjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[2].YJSJC, "gqzfeyjsjc", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[3].GYJZ, "bqygqgyjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[3].ZMJZ, "bqygqzmjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[3].YJSJC, "bqygqyjsjc", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[4].GYJZ, "qkgqygqgyjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[4].ZMJZ, "qkgqygqzmjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[4].YJSJC, "qkgqyyjsjc", true, true));
                    sb.Append("</gqsgFormVO>" + Environment.NewLine);
                    // ZR rows become gqzrfMx elements, and BL and SDHSS are written as raw text
                    // with the fourth argument true.
                    if (M_ZR_LIST != null && M_ZR_LIST.Count > 0)
                    {
                        sb.Append("<gqzrfGrid>" + Environment.NewLine);
                        foreach (M_SB_SDSNBA_CZ_GQSG_ZREntity M in M_ZR_LIST)
                        {
                            sb.Append("<gqzrfMx>" + Environment.NewLine);
                            sb.Append(Common.GetApplyRowForCommon(M.NSRSBH, "gqzrfnssbh", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.NSRMC, "gqzrfmc", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.ZGSWJG, "gqzrfsszgswjgqc", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.BL, "zrgqbl", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.SDHSS, "fgqzfdydzczrsdhss", true, true));
                            sb.Append("</gqzrfMx>" + Environment.NewLine);
                        }
                        sb.Append("</gqzrfGrid>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<gqzrfGrid/>" + Environment.NewLine);
                    }
                    // XMMX rows write NSRSBH and XMMC as well as the three amounts, one xmmxMx
                    // element per row.
                    if (M_XM_LIST != null && M_XM_LIST.Count > 0)
                    {
                        sb.Append("<xmmxGrid>" + Environment.NewLine);
                        foreach (M_SB_SDSNBA_CZ_GQSG_XMMXEntity M in M_XM_LIST)
                        {
                            sb.Append("<xmmxMx>" + Environment.NewLine);
                            sb.Append(Common.GetApplyRowForCommon(M.NSRSBH, "nsrsbh", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.XMMC, "xmmc", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.GYJZ, "gyjz", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.ZMJZ, "zmjz", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.YJSJC, "yjsjc", true, true));
                            sb.Append("</xmmxMx>" + Environment.NewLine);
                        }
                        sb.Append("</xmmxGrid>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<xmmxGrid/>" + Environment.NewLine);
                    }
                    // GQZC rows go under gqzrfxxsjqdgqjqtzc, each as a sjqdgqjqtzcMx element
                    // carrying NSRSBH, XMMC and two amounts.
                    if (M_ZC_LIST != null && M_ZC_LIST.Count > 0)
                    {
                        sb.Append("<gqzrfxxsjqdgqjqtzc>" + Environment.NewLine);
                        foreach (M_SB_SDSNBA_CZ_GQSG_GQZCEntity M in M_ZC_LIST)
                        {
                            sb.Append("<sjqdgqjqtzcMx>" + Environment.NewLine);
                            sb.Append(Common.GetApplyRowForCommon(M.NSRSBH, "nsrsbh", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.XMMC, "xmmc", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.GYJZ, "gyjz", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.JSJC, "jsjc", true, true));
                            sb.Append("</sjqdgqjqtzcMx>" + Environment.NewLine);
                        }
                        sb.Append("</gqzrfxxsjqdgqjqtzc>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<gqzrfxxsjqdgqjqtzc/>" + Environment.NewLine);
                    }
                    // The GQSGF grid's rows are listed under sgfmx, each wrapped in an element
                    // named sgfmxGrid; here the outer and inner element names are the reverse of
                    // the other grids' Grid and Mx pairing.
                    if (M_GQSGF_LIST != null && M_GQSGF_LIST.Count > 0)
                    {
                        sb.Append("<sgfmx>" + Environment.NewLine);
                        foreach (M_SB_SDSNBA_CZ_GQSG_GQSGFEntity M in M_GQSGF_LIST)
                        {
                            sb.Append("<sgfmxGrid>" + Environment.NewLine);
                            sb.Append(Common.GetApplyRowForCommon(M.XMMC, "xmmc", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.GYJZ, "gyjz", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.ZMJZ, "zmjz", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.YJSJC, "yjsjc", true, true));
                            sb.Append("</sgfmxGrid>" + Environment.NewLine);
                        }
                        sb.Append("</sgfmx>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<sgfmx/>" + Environment.NewLine);
                    }
                    sb.Append("</gqsg>" + Environment.NewLine);
                }
                #endregion
                #region 资产收购
                if (AssetAcquisitionTab.Visibility == System.Windows.Visibility.Visible)
                {
                    // The SR grid is read unfiltered and by position, rows 0 to 4 with four
                    // columns each, so it needs at least five rows. The element opened below is
                    // spelled zcsgFormmVO and is closed with the same name.
                    List<M_SB_SDSNBA_CZ_ZCSG_SREntity> M_LIST = rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource;
                    List<M_SB_SDSNBA_CZ_ZCSG_ZREntity> M_ZR_LIST = rdgM_SB_SDSNBA_CZ_ZCSG_ZR.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SB_SDSNBA_CZ_ZCSG_SRFEntity> M_SRF_LIST = rdgM_SB_SDSNBA_CZ_ZCSG_SRF.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SB_SDSNBA_CZ_ZCSG_XMEntity> M_XM_LIST = rdgM_SB_SDSNBA_CZ_ZCSG_XM.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SB_SDSNBA_CZ_ZCSG_MXEntity> M_MX_LIST = rdgM_SB_SDSNBA_CZ_ZCSG_MX.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    sb.Append("<zcsg bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
                    sb.Append("<zcsgFormmVO>" + Environment.NewLine);
                    sb.Append(Common.GetApplyRowForCommon(App.SelectedQYXX.QYMC, "sbqymc", true, false));
                    sb.Append(Common.GetApplyRowForCommon(txtZCZRFNSRSBH.Text, "zczrfnssbh", true, false));
                    sb.Append(Common.GetApplyRowForCommon(TXTZCZRFMC.Text, "zczrfmc", true, false));
                    sb.Append(Common.GetApplyRowForCommon(txtZCZRFSSSWJGQC.Text, "zczrfsszgswjgqc", true, false));
                    sb.Append(Common.GetApplyRowForCommon(txt_ZCZRFQBJZ.Text, "qbzcgyjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_ZCZRFGYJZ.Text, "szrzcgyjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_ZCZB.Text, "szrzczqbzcbl", true, true));
                    // The receiving party's fields are interleaved: its tax number and tax office
                    // come before qgzfjezjyzfzedbl and its name after it. The element order here
                    // does not follow the order in which the entity was filled.
                    sb.Append(Common.GetApplyRowForCommon(txt_ZCSRFSH.Text, "zcsrfnssbh", true, false));
                    sb.Append(Common.GetApplyRowForCommon(txt_ZCSRFSWJG.Text, "zcsrfsszgswjgqc", true, false));
                    sb.Append(Common.GetApplyRowForCommon(txt_ZFZB.Text, "qgzfjezjyzfzedbl", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txtZCSRFMC.Text, "zcsrfmc", true, false));
                    sb.Append(Common.GetApplyRowForCommon(txt_ZCSGZFZE.Text, "zcsgjyzfze", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txtGQZFE.Text, "gqzfe", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_FGQZFE1.Text, "fgqzfe", true, true));

                    // Positions map as in the equity tab, hj*, fgqzfe*, gqzfe*, bqygq* and qkgqy*,
                    // with a fourth zczrsdhss column per row. YJSJZ is written under the tags
                    // ending in yjsjc.
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[0].GYJZ, "hjgyjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[0].ZMJZ, "hjzmjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[0].YJSJZ, "hjyjsjc", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[0].ZRSDHSS, "hjzczrsdhss", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[1].GYJZ, "fgqzfegyjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[1].ZMJZ, "fgqzfezmjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[1].YJSJZ, "fgqzfeyjsjc", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[1].ZRSDHSS, "fgqzfezczrsdhss", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[2].GYJZ, "gqzfegyjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[2].ZMJZ, "gqzfezmjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[2].YJSJZ, "gqzfeyjsjc", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[2].ZRSDHSS, "gqzfezczrsdhss", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[3].GYJZ, "bqygqgyjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[3].ZMJZ, "bqygqzmjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[3].YJSJZ, "bqygqyjsjc", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[3].ZRSDHSS, "bqygqzczrsdhss", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[4].GYJZ, "qkgqygqgyjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[4].ZMJZ, "qkgqygqzmjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[4].YJSJZ, "qkgqyyjsjc", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_LIST[4].ZRSDHSS, "qkgqyzczrsdhss", true, true));
                    // sfczyhjc uses "0" for rbSFJC_YES and "1" for rbSFJC_NO, the same codes as
                    // SFCZZCSG on the entity, and is empty when neither radio is checked.
                    if (rbSFJC_YES.IsChecked == true)
                        sb.Append(Common.GetApplyRowForCommon("0", "sfczyhjc", true, false));
                    else if (rbSFJC_NO.IsChecked == true)
                        sb.Append(Common.GetApplyRowForCommon("1", "sfczyhjc", true, false));
                    else
                        sb.Append(Common.GetApplyRowForCommon("", "sfczyhjc", true, false));
                    // The year counts go in as typed text, so a value that would overflow Int16 on
                    // the entity has already stopped the save before this point.
                    sb.Append(Common.GetApplyRowForCommon(txt_YHYZXNX.Text, "yhyzxnx", true, false));
                    sb.Append(Common.GetApplyRowForCommon(txt_YHSYNX.Text, "yhsynx", true, false));
                    sb.Append("</zcsgFormmVO>" + Environment.NewLine);
                    // Four grids follow: ZR rows in zcsgzrfGrid, SRF rows in zcsgmxGrid as
                    // zcsgMxxx elements, XM rows in zczrfsjqdgqjqqtzc and MX rows in
                    // zcsrfsjqdgqjqqtzc. Each is self-closing when its filtered list is empty.
                    if (M_ZR_LIST != null && M_ZR_LIST.Count > 0)
                    {
                        sb.Append("<zcsgzrfGrid>" + Environment.NewLine);
                        foreach (M_SB_SDSNBA_CZ_ZCSG_ZREntity M in M_ZR_LIST)
                        {
                            sb.Append("<zcsgzrfMx>" + Environment.NewLine);
                            sb.Append(Common.GetApplyRowForCommon(M.XMMC, "xmmc", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.GYJZ, "gyjz", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.ZMJZ, "zmjz", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.YJSJC, "yjsjc", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.ZRSDHSS, "zczrsdhss", true, true));
                            sb.Append("</zcsgzrfMx>" + Environment.NewLine);
                        }
                        sb.Append("</zcsgzrfGrid>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<zcsgzrfGrid/>" + Environment.NewLine);
                    }
                    if (M_SRF_LIST != null && M_SRF_LIST.Count > 0)
                    {
                        sb.Append("<zcsgmxGrid>" + Environment.NewLine);
                        foreach (M_SB_SDSNBA_CZ_ZCSG_SRFEntity M in M_SRF_LIST)
                        {
                            sb.Append("<zcsgMxxx>" + Environment.NewLine);
                            sb.Append(Common.GetApplyRowForCommon(M.XMMC, "xmmc", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.GYJZ, "gyjz", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.ZMJZ, "zmjz", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.YJSJZ, "yjsjc", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.ZRSDHSS, "zczrsdhss", true, true));
                            sb.Append("</zcsgMxxx>" + Environment.NewLine);
                        }
                        sb.Append("</zcsgmxGrid>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<zcsgmxGrid/>" + Environment.NewLine);
                    }
                    if (M_XM_LIST != null && M_XM_LIST.Count > 0)
                    {
                        sb.Append("<zczrfsjqdgqjqqtzc>" + Environment.NewLine);
                        foreach (M_SB_SDSNBA_CZ_ZCSG_XMEntity M in M_XM_LIST)
                        {
                            sb.Append("<zczrfsjqdgqjqqtzcMx>" + Environment.NewLine);
                            sb.Append(Common.GetApplyRowForCommon(M.XMMC, "xmmc", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.GYJZ, "gyjz", true, true));
                            // XM rows write JSJC under the yjsjc tag, while the MX rows below
                            // write JSJZ under jsjc.
                            sb.Append(Common.GetApplyRowForCommon(M.JSJC, "yjsjc", true, true));
                            sb.Append("</zczrfsjqdgqjqqtzcMx>" + Environment.NewLine);
                        }
                        sb.Append("</zczrfsjqdgqjqqtzc>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<zczrfsjqdgqjqqtzc/>" + Environment.NewLine);
                    }
                    if (M_MX_LIST != null && M_MX_LIST.Count > 0)
                    {
                        sb.Append("<zcsrfsjqdgqjqqtzc>" + Environment.NewLine);
                        foreach (M_SB_SDSNBA_CZ_ZCSG_MXEntity M in M_MX_LIST)
                        {
                            sb.Append("<zcsrfsjqdgqjqqtzcMx>" + Environment.NewLine);
                            sb.Append(Common.GetApplyRowForCommon(M.XMMC, "xmmc", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.GYJZ, "gyjz", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.JSJZ, "jsjc", true, true));
                            sb.Append("</zcsrfsjqdgqjqqtzcMx>" + Environment.NewLine);
                        }
                        sb.Append("</zcsrfsjqdgqjqqtzc>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<zcsrfsjqdgqjqqtzc/>" + Environment.NewLine);
                    }
                    sb.Append("</zcsg>" + Environment.NewLine);
                }
                #endregion
                #region 企业合并
                if (MergerTab.Visibility == System.Windows.Visibility.Visible)
                {
                    // The merger XML uses only text boxes and filtered grids, so unlike the other
                    // tabs it has no minimum row count. Its form values sit in a qyhb element
                    // inside qyhbFormVO, which itself sits inside the outer qyhb element that also
                    // holds the three grids.
                    List<M_SB_SDSNBA_CZ_QYHB_QYXXEntity> M_QYXX_LIST = rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SB_SDSNBA_CZ_QYHB_GDXXEntity> M_GDXX_LIST = rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SB_SDSNBA_CZ_QYHB_GQZCEntity> M_GQZC_LIST = rdgM_SB_SDSNBA_CZ_QYHB_GQZC.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    sb.Append("<qyhb bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
                    sb.Append("<qyhbFormVO>" + Environment.NewLine);
                    sb.Append("<qyhb>" + Environment.NewLine);
                    sb.Append(Common.GetApplyRowForCommon(App.SelectedQYXX.QYMC, "sbqymc", true, false));
                    sb.Append(Common.GetApplyRowForCommon(this.txtHBQYNSRSBH.Text, "hbqynssbh", true, false));
                    sb.Append(Common.GetApplyRowForCommon(this.txHBSSZGSWJGMC.Text, "hbqysszgswjgqc", true, false));
                    sb.Append(Common.GetApplyRowForCommon(this.txtHBQYMC.Text, "hbqymc", true, false));
                    sb.Append(Common.GetApplyRowForCommon(txt_HBJYZFZE1.Text, "hbjydzfze", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_ZFZEBL1.Text, "gqzfezjyzedbl", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_GQZFE_GY1.Text, "gqzfegyjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_GQZFE_JS.Text, "gqzfeyjsjc", true, true));
                    // The merger choice becomes "Y" or "N" here, against 1 and 0 on the entity,
                    // and is empty when neither radio is checked.
                    if (rb_yes_hb.IsChecked == true)
                    {
                        sb.Append(Common.GetApplyRowForCommon("Y", "sftykzbxyzwdjdhb", true, false));
                    }
                    else if (rb_no_hb.IsChecked == true)
                    {
                        sb.Append(Common.GetApplyRowForCommon("N", "sftykzbxyzwdjdhb", true, false));
                    }
                    else
                    {
                        sb.Append(Common.GetApplyRowForCommon("", "sftykzbxyzwdjdhb", true, false));
                    }
                    // txt_ZRSDHSS is written under fgqzfdydzczrsdhss. The two FGQZFE rows that
                    // follow come in JS then GY order, the reverse of the GQZFE rows above.
                    sb.Append(Common.GetApplyRowForCommon(txt_ZRSDHSS.Text, "fgqzfdydzczrsdhss", true, true));

                    sb.Append(Common.GetApplyRowForCommon(txt_FGQZFE_JS.Text, "fgqzfeyjsjc", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_FGQZFE_GY.Text, "fgqzfegyjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_MBDKSE.Text, "bhbqysqswmbdkse", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_JZCGYJZ.Text, "bhbqyjzcgyjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_GZLL.Text, "zcqxgzll", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_KSDXE.Text, "bhbqyksxe", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_BHBFZYJSJC.Text, "bhbqyfzdyjsjc", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_HBFZJSJC.Text, "hbqyjsbhbqyfzdjsjc", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_BHBZCYJSJC.Text, "bhbqyzcdyjsjc", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_HBZCYJSJC.Text, "hbqyjsbhbqyzcdjsjc", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_WQRDZCSS.Text, "wqrdzcss", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_FQQRDSR.Text, "fqqrdsr", true, true));
                    // KSNX and JSNX are written as typed text with the fourth argument false, like
                    // the other year fields.
                    sb.Append(Common.GetApplyRowForCommon(txt_KSNX.Text, "ksnx", true, false));
                    sb.Append(Common.GetApplyRowForCommon(txt_JSNX.Text, "jsnx", true, false));


                    sb.Append("</qyhb>" + Environment.NewLine);
                    sb.Append("</qyhbFormVO>" + Environment.NewLine);
                    // Company rows write BHBNSRSBH, BHBQYMC and BHBSWJG under nsrsbh, nsrmc and
                    // swjgmc, one bhbqyxxMX element per row.
                    if (M_QYXX_LIST != null && M_QYXX_LIST.Count > 0)
                    {
                        sb.Append("<bhbqyxx>" + Environment.NewLine);
                        foreach (M_SB_SDSNBA_CZ_QYHB_QYXXEntity M in M_QYXX_LIST)
                        {
                            sb.Append("<bhbqyxxMX>" + Environment.NewLine);
                            sb.Append(Common.GetApplyRowForCommon(M.BHBNSRSBH, "nsrsbh", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.BHBQYMC, "nsrmc", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.BHBSWJG, "swjgmc", true, false));
                            sb.Append("</bhbqyxxMX>" + Environment.NewLine);
                        }
                        sb.Append("</bhbqyxx>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<bhbqyxx/>" + Environment.NewLine);
                    }
                    // GDXX rows write BHBQYGDMC under nsrmc and add CGBL under cgbl with the
                    // fourth argument true.
                    if (M_GDXX_LIST != null && M_GDXX_LIST.Count > 0)
                    {
                        sb.Append("<bhbqygdxx>" + Environment.NewLine);
                        foreach (M_SB_SDSNBA_CZ_QYHB_GDXXEntity M in M_GDXX_LIST)
                        {
                            sb.Append("<bhbqygdxxMX>" + Environment.NewLine);
                            sb.Append(Common.GetApplyRowForCommon(M.NSRSBH, "nsrsbh", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.BHBQYGDMC, "nsrmc", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.CGBL, "cgbl", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.BHBSWJG, "swjgmc", true, false));
                            sb.Append("</bhbqygdxxMX>" + Environment.NewLine);
                        }
                        sb.Append("</bhbqygdxx>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<bhbqygdxx/>" + Environment.NewLine);
                    }
                    // GQZC rows become bhbqyxxzcqkMX elements carrying GDMC, XMMC, GYJZ and JSJC.
                    if (M_GQZC_LIST != null && M_GQZC_LIST.Count > 0)
                    {
                        sb.Append("<bhbqyxxzcqk>" + Environment.NewLine);
                        foreach (M_SB_SDSNBA_CZ_QYHB_GQZCEntity M in M_GQZC_LIST)
                        {
                            sb.Append("<bhbqyxxzcqkMX>" + Environment.NewLine);
                            sb.Append(Common.GetApplyRowForCommon(M.GDMC, "gdmc", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.XMMC, "xmmc", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.GYJZ, "gyjz", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.JSJC, "jsjc", true, true));
                            sb.Append("</bhbqyxxzcqkMX>" + Environment.NewLine);
                        }
                        sb.Append("</bhbqyxxzcqk>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<bhbqyxxzcqk/>" + Environment.NewLine);
                    }
                    sb.Append("</qyhb>" + Environment.NewLine);
                }
                #endregion
                #region 企业分立
                if (SplitTab.Visibility == System.Windows.Visibility.Visible)
                {
                    // The FLXX grid is read unfiltered and by position, rows 0 to 6, so it needs
                    // at least seven rows; row 3 supplies only its JSJCZC column. The other three
                    // grids are filtered for Delete.
                    List<M_SB_SDSNBA_CZ_QYFL_FLXXEntity> M_FLXX_LIST = rdgM_SB_SDSNBA_CZ_QYFL_FLXX.DataSource;
                    List<M_SB_SDSNBA_CZ_QYFL_GDXXEntity> M_GDXX_LIST = rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SB_SDSNBA_CZ_QYFL_QYXXEntity> M_QYXX_LIST = rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SB_SDSNBA_CZ_QYFL_BFLEntity> M_BFL_LIST = rdgM_SB_SDSNBA_CZ_QYFL_BFL.DataSource.Where(p => p.BES != KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();

                    sb.Append("<qyfl bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
                    sb.Append("<qyflFormVO>" + Environment.NewLine);
                    sb.Append("<qyfl>" + Environment.NewLine);
                    sb.Append(Common.GetApplyRowForCommon(App.SelectedQYXX.QYMC, "sbqymc", true, false));
                    // The three txt_HBQY* boxes are written under the bflqy* tags, in number, tax
                    // office, name order.
                    sb.Append(Common.GetApplyRowForCommon(txt_HBQYSH.Text, "bflqynssbh", true, false));
                    sb.Append(Common.GetApplyRowForCommon(txt_HBQYSWJG.Text, "bflqysszgswjgqc", true, false));
                    sb.Append(Common.GetApplyRowForCommon(txt_HBQYMC.Text, "bflqymc", true, false));
                    sb.Append(Common.GetApplyRowForCommon(txt_HBJYZFZE.Text, "jsjczc", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_ZFZEBL.Text, "jsjcfz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_GQZFE_GY.Text, "jsjcjzc", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_HBJYZFZE2.Text, "gyjzzc", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_ZFZEBL2.Text, "gyjzfz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(txt_GQZFE_GY2.Text, "gyjzjzc", true, true));

                    // Each FLXX row's JSJCZC and JSJCFZ columns feed two tags that differ from
                    // those column names. For example, row 0 fills fljydzfze and gqzfezjyzedbl,
                    // and row 6 fills wqrdzcss and fqqrdsr.
                    sb.Append(Common.GetApplyRowForCommon(M_FLXX_LIST[0].JSJCZC, "fljydzfze", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_FLXX_LIST[0].JSJCFZ, "gqzfezjyzedbl", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_FLXX_LIST[1].JSJCZC, "gqzfegyjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_FLXX_LIST[1].JSJCFZ, "gqzfeyjsjc", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_FLXX_LIST[2].JSJCZC, "fgqzfegyjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_FLXX_LIST[2].JSJCFZ, "fgqzfeyjsjc", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_FLXX_LIST[3].JSJCZC, "zczrsdhss", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_FLXX_LIST[4].JSJCZC, "bflqyflzcgyjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_FLXX_LIST[4].JSJCFZ, "bflqyqbzcgyjz", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_FLXX_LIST[5].JSJCZC, "bflqywcgfdmbqxdkse", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_FLXX_LIST[5].JSJCFZ, "flqykmbdbflqyswmbdkse", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_FLXX_LIST[6].JSJCZC, "wqrdzcss", true, true));
                    sb.Append(Common.GetApplyRowForCommon(M_FLXX_LIST[6].JSJCFZ, "fqqrdsr", true, true));
                    sb.Append("</qyfl>" + Environment.NewLine);
                    sb.Append("</qyflFormVO>" + Environment.NewLine);
                    // GDXX rows write six values per bflqygdxxMX element, with CGBL, GQGYJZ and
                    // GQYJSJC passing true as the fourth argument.
                    if (M_GDXX_LIST != null && M_GDXX_LIST.Count > 0)
                    {
                        sb.Append("<bflqygdxx>" + Environment.NewLine);
                        foreach (M_SB_SDSNBA_CZ_QYFL_GDXXEntity M in M_GDXX_LIST)
                        {
                            sb.Append("<bflqygdxxMX>" + Environment.NewLine);
                            sb.Append(Common.GetApplyRowForCommon(M.BFLNSRSBH, "nsrsbh", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.BFLGDMC, "nsrmc", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.CGBL, "cgbl", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.GQGYJZ, "gyjz", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.GQYJSJC, "yjsjc", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.BFLSWJG, "swjgmc", true, false));
                            sb.Append("</bflqygdxxMX>" + Environment.NewLine);
                        }
                        sb.Append("</bflqygdxx>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<bflqygdxx/>" + Environment.NewLine);
                    }
                    // QYXX rows write the company's number, name and tax office followed by six
                    // amounts, one flqyxxMX element per row.
                    if (M_QYXX_LIST != null && M_QYXX_LIST.Count > 0)
                    {
                        sb.Append("<flqyxx>" + Environment.NewLine);
                        foreach (M_SB_SDSNBA_CZ_QYFL_QYXXEntity M in M_QYXX_LIST)
                        {
                            sb.Append("<flqyxxMX>" + Environment.NewLine);
                            sb.Append(Common.GetApplyRowForCommon(M.NSRSBH, "nsrsbh", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.QYMC, "nsrmc", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.SWJG, "swjgmc", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.JSJCZC, "jsjczc", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.JSJCFZ, "jsjcfz", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.JSJCJZC, "jsjcjzc", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.GYJZZC, "gyjzzc", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.GYJZFZ, "gyjzfz", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.GYJZJZC, "gyjzjzc", true, true));
                            sb.Append("</flqyxxMX>" + Environment.NewLine);
                        }
                        sb.Append("</flqyxx>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<flqyxx/>" + Environment.NewLine);
                    }
                    // BFL rows become bflqyxxzcqkMX elements with GDMC, XMMC, GYJZ and JSJC, the
                    // same shape as the merger tab's asset rows.
                    if (M_BFL_LIST != null && M_BFL_LIST.Count > 0)
                    {
                        sb.Append("<bflqyxxzcqk>" + Environment.NewLine);
                        foreach (M_SB_SDSNBA_CZ_QYFL_BFLEntity M in M_BFL_LIST)
                        {
                            sb.Append("<bflqyxxzcqkMX>" + Environment.NewLine);
                            sb.Append(Common.GetApplyRowForCommon(M.GDMC, "gdmc", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.XMMC, "xmmc", true, false));
                            sb.Append(Common.GetApplyRowForCommon(M.GYJZ, "gyjz", true, true));
                            sb.Append(Common.GetApplyRowForCommon(M.JSJC, "jsjc", true, true));
                            sb.Append("</bflqyxxzcqkMX>" + Environment.NewLine);
                        }
                        sb.Append("</bflqyxxzcqk>" + Environment.NewLine);
                    }
                    else
                    {
                        sb.Append("<bflqyxxzcqk/>" + Environment.NewLine);
                    }
                    sb.Append("</qyfl>" + Environment.NewLine);

                }
                #endregion

                // The root closes after all visible tabs; with no tab visible, the document holds
                // only the common header element inside it.
                sb.Append("</qyczsdstsxswclbgbFormVO>" + Environment.NewLine);

                // Every comma is removed from the whole XML string, not only from numbers.
                // "1,234.50" becomes "1234.50", and a comma typed in a name or address disappears
                // as well. The same replacement is computed again for CzSaveReport.XML below, so
                // both stored copies are identical.
                CLBGEntity.FB_XML = sb.ToString().Replace(",", "");
                // The new header goes last, after the rows copied from SaveNBSDS, and the CLBG
                // array is written back only now, after the XML is attached. The CLBG array
                // therefore changes only when the whole build has succeeded.
                listB.Add(CLBGEntity);
                SaveNBSDS.listSB_SDSNBA_CZ_CLBG = listB.ToArray();
                // A fresh CzSaveReport is created on each save and shares its ZJ with the header
                // entity, which links this summary record to the CLBG row just appended.
                CzSaveReport = new CzSaveReportEntity();
                CzSaveReport.ZJ = CLBGEntity.ZJ;
                // CzSaveReport keeps the raw text of txtCZR, while the header stores SelectedDate
                // and the XML uses SelectedDate.
                CzSaveReport.CZR = this.txtCZR.Text;
                // The start and end years are copied as raw text, including empty strings, whereas
                // the header entity leaves them unset when empty.
                CzSaveReport.CZYWKSND = txtCZ_KSND.Text;
                CzSaveReport.CZYWWCND = txtCZ_WCND.Text;
                // CZJYLX is copied from the header entity, so it carries the same last-wins value
                // chosen from the restructuring checkboxes.
                CzSaveReport.CZJYLX = CLBGEntity.CZJYLX;
                CzSaveReport.XML = sb.ToString().Replace(",", "");
                // listCzSaveReport gains exactly one record for each completed run of this
                // handler; earlier returns and exceptions add nothing.
                listCzSaveReport.Add(CzSaveReport);
                // Close comes last, so the window stays open whenever an earlier step throws, and
                // the user can correct the input and press save again.
                this.Close();
            }
            catch (Exception ex)
            {
                // The error is shown here, as the other click handlers do. Any SaveNBSDS arrays
                // assigned before the failure stay assigned.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
    }
}
