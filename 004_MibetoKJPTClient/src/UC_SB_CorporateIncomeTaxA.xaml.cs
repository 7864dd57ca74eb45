/*
 * Converts the rows shown in six report grids into the entity lists the client layer works with,
 * and sets the look of the workflow shapes and buttons from a status code.
 * ReportTemplateToReportAccessEntity walks each grid's DataSource and builds one new entity per
 * row, stamping every one with the same CZWDBH. Cells that hold the "— —" placeholder (and, for
 * one table, "*") count as empty, so the target property keeps its default. The results come back
 * in one dictionary keyed by table name. ChangeButtonStatus is separate from the conversion: it
 * only restyles, enables or hides controls for the codes "0" to "4".
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;
using Mibeto.KJPT.Client.Control;
using Mibeto.KJPT.Client.Properties;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientBLL.Base;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.Model;
using Mibeto.KJPT.Exceptions;
using Microsoft.Expression.Shapes;
using Microsoft.Reporting.WinForms;
using SAT.Base.Client.BLL;
using MessageBox = System.Windows.MessageBox;
namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UC_SB_CorporateIncomeTaxA.xaml 的交互逻辑
    /// </summary>
    public partial class UCCorporateIncomeTaxA : UserControl
    {
        #region ReportTemplate转换为ReportAccess实体

        /// <summary>
        /// Returns a new dictionary with six entries, keyed "QuarterlyReportA2015",
        /// "IncomeTaxAllocationTable2014MX1", "IncomeTaxAllocationTable2014MX2",
        /// "QuarterlyReportA2015FB1", "QuarterlyReportA2015FB2" and "QuarterlyReportA2015FB3". Each
        /// value is a typed List, so callers must cast it back to the matching list type. Every key
        /// is added even when its grid has no rows, in which case the list is empty. Each loop
        /// casts every DataSource item to one entity type, so a row of any other type throws
        /// InvalidCastException.
        /// </summary>
        private Dictionary<string, Object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            try
            {
                var ReportEntitys = new Dictionary<string, Object>();
                var result = new List<UC_SB_QYSDS_YJD_A_2014Entity>();

                // Rows of the main grid are QuarterlyReportA2014Entity objects, each mapped to a
                // UC_SB_QYSDS_YJD_A_2014Entity and stored under the "QuarterlyReportA2015" key.
                foreach (QuarterlyReportA2014Entity entity in rdgQuarterlyReportA2015.DataSource)
                {
                    var tmp = new UC_SB_QYSDS_YJD_A_2014Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = entity.ZJ;
                    tmp.BBXMBM = entity.Field;
                    // Project1 and Project2 must not be null, because Trim is called on them
                    // directly.
                    tmp.BBXMMC1 = entity.Project1.Trim();
                    tmp.BBXMMC2 = entity.Project2.Trim();
                    // Convert.ToInt16 yields 0 for a null ID and throws OverflowException for a
                    // value outside -32768 to 32767. The same rule holds for every CZWDXH set from
                    // an ID below.
                    tmp.CZWDXH = Convert.ToInt16(entity.ID);
                    // The row's BNJE lands in BQJE. A cell of "— —" or an empty one leaves BQJE at
                    // its default. For example, "1200.00" is copied, but "— —" is not.
                    if (!string.IsNullOrEmpty(entity.BNJE) && !entity.BNJE.Equals("— —"))
                    {
                        tmp.BQJE = entity.BNJE;
                    }
                    if (!string.IsNullOrEmpty(entity.LJJE) && !entity.LJJE.Equals("— —"))
                    {
                        tmp.LJJE = entity.LJJE;
                    }
                    // BES is copied as is, with no placeholder check, in every table below as
                    // well.
                    tmp.BES = entity.BES;
                    result.Add(tmp);
                }

                // A fresh dictionary is made on each call and each key is added once, so Add
                // cannot meet a duplicate key here.
                ReportEntitys.Add("QuarterlyReportA2015", result);

                var UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity_results = new List<UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity>();

                // MX1 rows always get null BBXMBM and BBXMMC. Their numeric columns are copied
                // only when they are neither empty nor "— —".
                foreach (IncomeTaxAllocationTable2014MX1Entity entity in rdgIncomeTaxAllocationTable2014MX1.DataSource)
                {
                    var tmp = new UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = entity.ZJ;
                    tmp.BBXMBM = null;
                    tmp.BBXMMC = null;
                    tmp.CZWDXH = Convert.ToInt16(entity.ID);
                    // ZJGMC comes from the text box rather than the row, so every MX1 entity gets
                    // the same name. An empty box leaves it at its default.
                    if (!string.IsNullOrEmpty(txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text))
                    {
                        tmp.ZJGMC = txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text;
                    }
                    if (!string.IsNullOrEmpty(entity.ZJGNSRSBH) && !entity.ZJGNSRSBH.Equals("— —"))
                    {
                        tmp.ZJGNSRSBH = entity.ZJGNSRSBH;
                    }
                    if (!string.IsNullOrEmpty(entity.YNSDSE) && !entity.YNSDSE.Equals("— —"))
                    {
                        tmp.YNSDSE = entity.YNSDSE;
                    }
                    if (!string.IsNullOrEmpty(entity.ZJGFTSDSE) && !entity.ZJGFTSDSE.Equals("— —"))
                    {
                        tmp.ZJGFTSDSE = entity.ZJGFTSDSE;
                    }
                    if (!string.IsNullOrEmpty(entity.ZJGCZJZFPSDSE) && !entity.ZJGCZJZFPSDSE.Equals("— —"))
                    {
                        tmp.ZJGCZJZFPSDSE = entity.ZJGCZJZFPSDSE;
                    }
                    if (!string.IsNullOrEmpty(entity.FZJGFTSDSE) && !entity.FZJGFTSDSE.Equals("— —"))
                    {
                        tmp.FZJGFTSDSE = entity.FZJGFTSDSE;
                    }
                    tmp.BES = entity.BES;
                    UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity_results.Add(tmp);
                }
                ReportEntitys.Add("IncomeTaxAllocationTable2014MX1", UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity_results);

                var UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity_results = new List<UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity>();

                // MX2 entities take no sequence number from the row: CZWDXH is set to null, where
                // the other tables use the row ID.
                foreach (IncomeTaxAllocationTable2014MX2Entity entity in rdgIncomeTaxAllocationTable2014MX2.DataSource)
                {
                    var tmp = new UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = entity.ZJ;
                    tmp.BBXMBM = null;
                    tmp.BBXMMC = null;
                    tmp.CZWDXH = null;
                    if (!string.IsNullOrEmpty(entity.FZJGNSRSBH) && !entity.FZJGNSRSBH.Equals("— —"))
                    {
                        tmp.FZJGNSRSBH = entity.FZJGNSRSBH;
                    }
                    if (!string.IsNullOrEmpty(entity.FZJGMC) && !entity.FZJGMC.Equals("— —"))
                    {
                        tmp.FZJGMC = entity.FZJGMC;
                    }
                    if (!string.IsNullOrEmpty(entity.YYSR) && !entity.YYSR.Equals("— —"))
                    {
                        tmp.YYSR = entity.YYSR;
                    }
                    if (!string.IsNullOrEmpty(entity.ZGXQ) && !entity.ZGXQ.Equals("— —"))
                    {
                        tmp.ZGXQ = entity.ZGXQ;
                    }
                    if (!string.IsNullOrEmpty(entity.ZCZE) && !entity.ZCZE.Equals("— —"))
                    {
                        tmp.ZCZE = entity.ZCZE;
                    }
                    if (!string.IsNullOrEmpty(entity.FPBL) && !entity.FPBL.Equals("— —"))
                    {
                        tmp.FPBL = entity.FPBL;
                    }
                    if (!string.IsNullOrEmpty(entity.FPSDSE) && !entity.FPSDSE.Equals("— —"))
                    {
                        tmp.FPSDSE = entity.FPSDSE;
                    }
                    tmp.BES = entity.BES;
                    UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity_results.Add(tmp);
                }
                ReportEntitys.Add("IncomeTaxAllocationTable2014MX2", UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity_results);


                var UC_SB_QYSDS_YJD_A_2015_FB1Entity_results = new List<UC_SB_QYSDS_YJD_A_2015_FB1Entity>();

                // FB1 rows keep their HC, and XM is trimmed, so XM must not be null.
                foreach (QuarterlyReportA2015FB1Entity entity in rdgQuarterlyReportA2015FB1.DataSource)
                {
                    var tmp = new UC_SB_QYSDS_YJD_A_2015_FB1Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = entity.ZJ;
                    tmp.HC = entity.HC;
                    tmp.XM = entity.XM.Trim();
                    tmp.CZWDXH = Convert.ToInt16(entity.ID);
                    if (!string.IsNullOrEmpty(entity.BQJE) && !entity.BQJE.Equals("— —"))
                    {
                        tmp.BQJE = entity.BQJE;
                    }
                    if (!string.IsNullOrEmpty(entity.LJJE) && !entity.LJJE.Equals("— —"))
                    {
                        tmp.LJJE = entity.LJJE;
                    }
                    // When the code JMXZDM is filled but JMXZ is empty, JMXZ on the grid's own row
                    // is overwritten with JMXZDM, so the change also shows in the grid's data. For
                    // example, JMXZDM "0001" with JMXZ "" gives JMXZ "0001" on the row and JMXZDM
                    // "0001" on the entity. When both are filled, JMXZ is what gets stored.
                    if (!string.IsNullOrEmpty(entity.JMXZDM) && string.IsNullOrEmpty(entity.JMXZ))
                    {
                        entity.JMXZ = entity.JMXZDM;
                    }
                    tmp.JMXZDM = entity.JMXZ;
                    tmp.BES = entity.BES;
                    UC_SB_QYSDS_YJD_A_2015_FB1Entity_results.Add(tmp);
                }
                ReportEntitys.Add("QuarterlyReportA2015FB1", UC_SB_QYSDS_YJD_A_2015_FB1Entity_results);

                var UC_SB_QYSDS_YJD_A_2015_FB2Entity_results = new List<UC_SB_QYSDS_YJD_A_2015_FB2Entity>();

                // FB2 entities carry no HC. XM is copied without trimming, and it goes through the
                // same empty and placeholder test as the amounts.
                foreach (QuarterlyReportA2015FB2Entity entity in rdgQuarterlyReportA2015FB2.DataSource)
                {
                    var tmp = new UC_SB_QYSDS_YJD_A_2015_FB2Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = entity.ZJ;
                    tmp.CZWDXH = Convert.ToInt16(entity.ID);
                    // For FB2, "*" is treated as a placeholder alongside "— —" and empty. For
                    // example, a cell of "*" leaves the target property at its default, while
                    // "35000" is copied.
                    if (!string.IsNullOrEmpty(entity.XM) && !entity.XM.Equals("— —") && !entity.XM.Equals("*"))
                    {
                        tmp.XM = entity.XM;
                    }
                    if (!string.IsNullOrEmpty(entity.FWJZWYZ) && !entity.FWJZWYZ.Equals("— —") && !entity.FWJZWYZ.Equals("*"))
                    {
                        tmp.FWJZWYZ = entity.FWJZWYZ;
                    }
                    if (!string.IsNullOrEmpty(entity.FWJZWBQZJE) && !entity.FWJZWBQZJE.Equals("— —") && !entity.FWJZWBQZJE.Equals("*"))
                    {
                        tmp.FWJZWBQZJE = entity.FWJZWBQZJE;
                    }
                    if (!string.IsNullOrEmpty(entity.FWJZWLJZJE) && !entity.FWJZWLJZJE.Equals("— —") && !entity.FWJZWLJZJE.Equals("*"))
                    {
                        tmp.FWJZWLJZJE = entity.FWJZWLJZJE;
                    }
                    if (!string.IsNullOrEmpty(entity.JQSBHQTGDZCYZ) && !entity.JQSBHQTGDZCYZ.Equals("— —") && !entity.JQSBHQTGDZCYZ.Equals("*"))
                    {
                        tmp.JQSBHQTGDZCYZ = entity.JQSBHQTGDZCYZ;
                    }
                    if (!string.IsNullOrEmpty(entity.JQSBHQTGDZCBQZJE) && !entity.JQSBHQTGDZCBQZJE.Equals("— —") && !entity.JQSBHQTGDZCBQZJE.Equals("*"))
                    {
                        tmp.JQSBHQTGDZCBQZJE = entity.JQSBHQTGDZCBQZJE;
                    }
                    if (!string.IsNullOrEmpty(entity.JQSBHQTGDZCLJZJE) && !entity.JQSBHQTGDZCLJZJE.Equals("— —") && !entity.JQSBHQTGDZCLJZJE.Equals("*"))
                    {
                        tmp.JQSBHQTGDZCLJZJE = entity.JQSBHQTGDZCLJZJE;
                    }
                    if (!string.IsNullOrEmpty(entity.HJYZ) && !entity.HJYZ.Equals("— —") && !entity.HJYZ.Equals("*"))
                    {
                        tmp.HJYZ = entity.HJYZ;
                    }
                    if (!string.IsNullOrEmpty(entity.HJBQZJEKJZJE) && !entity.HJBQZJEKJZJE.Equals("— —") && !entity.HJBQZJEKJZJE.Equals("*"))
                    {
                        tmp.HJBQZJEKJZJE = entity.HJBQZJEKJZJE;
                    }
                    if (!string.IsNullOrEmpty(entity.HJBQZJEZCZJE) && !entity.HJBQZJEZCZJE.Equals("— —") && !entity.HJBQZJEZCZJE.Equals("*"))
                    {
                        tmp.HJBQZJEZCZJE = entity.HJBQZJEZCZJE;
                    }
                    if (!string.IsNullOrEmpty(entity.HJBQZJESSJSZJE) && !entity.HJBQZJESSJSZJE.Equals("— —") && !entity.HJBQZJESSJSZJE.Equals("*"))
                    {
                        tmp.HJBQZJESSJSZJE = entity.HJBQZJESSJSZJE;
                    }
                    if (!string.IsNullOrEmpty(entity.HJBQZJENSTZE) && !entity.HJBQZJENSTZE.Equals("— —") && !entity.HJBQZJENSTZE.Equals("*"))
                    {
                        tmp.HJBQZJENSTZE = entity.HJBQZJENSTZE;
                    }
                    if (!string.IsNullOrEmpty(entity.HJBQZJEJSZJYHTJE) && !entity.HJBQZJEJSZJYHTJE.Equals("— —") && !entity.HJBQZJEJSZJYHTJE.Equals("*"))
                    {
                        tmp.HJBQZJEJSZJYHTJE = entity.HJBQZJEJSZJYHTJE;
                    }
                    if (!string.IsNullOrEmpty(entity.HJLJZJEKJZJE) && !entity.HJLJZJEKJZJE.Equals("— —") && !entity.HJLJZJEKJZJE.Equals("*"))
                    {
                        tmp.HJLJZJEKJZJE = entity.HJLJZJEKJZJE;
                    }
                    if (!string.IsNullOrEmpty(entity.HJLJZJEZCZJE) && !entity.HJLJZJEZCZJE.Equals("— —") && !entity.HJLJZJEZCZJE.Equals("*"))
                    {
                        tmp.HJLJZJEZCZJE = entity.HJLJZJEZCZJE;
                    }
                    if (!string.IsNullOrEmpty(entity.HJLJZJESSJSZJE) && !entity.HJLJZJESSJSZJE.Equals("— —") && !entity.HJLJZJESSJSZJE.Equals("*"))
                    {
                        tmp.HJLJZJESSJSZJE = entity.HJLJZJESSJSZJE;
                    }
                    if (!string.IsNullOrEmpty(entity.HJLJZJENSTZE) && !entity.HJLJZJENSTZE.Equals("— —") && !entity.HJLJZJENSTZE.Equals("*"))
                    {
                        tmp.HJLJZJENSTZE = entity.HJLJZJENSTZE;
                    }
                    if (!string.IsNullOrEmpty(entity.HJLJZJEJSZJTJE) && !entity.HJLJZJEJSZJTJE.Equals("— —") && !entity.HJLJZJEJSZJTJE.Equals("*"))
                    {
                        tmp.HJLJZJEJSZJTJE = entity.HJLJZJEJSZJTJE;
                    }
                    // LC and XM1 follow the same three-way test as the amount columns.
                    if (!string.IsNullOrEmpty(entity.LC) && !entity.LC.Equals("— —") && !entity.LC.Equals("*"))
                    {
                        tmp.LC = entity.LC;
                    }
                    if (!string.IsNullOrEmpty(entity.XM1) && !entity.XM1.Equals("— —") && !entity.XM1.Equals("*"))
                    {
                        tmp.XM1 = entity.XM1;
                    }

                    tmp.BES = entity.BES;
                    UC_SB_QYSDS_YJD_A_2015_FB2Entity_results.Add(tmp);
                }
                ReportEntitys.Add("QuarterlyReportA2015FB2", UC_SB_QYSDS_YJD_A_2015_FB2Entity_results);


                var UC_SB_QYSDS_YJD_A_2015_FB3Entity_results = new List<UC_SB_QYSDS_YJD_A_2015_FB3Entity>();

                // FB3 mirrors FB1 in its HC, trimmed XM and amount handling. It differs only in
                // the JMXZ step below.
                foreach (QuarterlyReportA2015FB3Entity entity in rdgQuarterlyReportA2015FB3.DataSource)
                {
                    var tmp = new UC_SB_QYSDS_YJD_A_2015_FB3Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = entity.ZJ;
                    tmp.HC = entity.HC;
                    tmp.XM = entity.XM.Trim();
                    tmp.CZWDXH = Convert.ToInt16(entity.ID);
                    if (!string.IsNullOrEmpty(entity.BQJE) && !entity.BQJE.Equals("— —"))
                    {
                        tmp.BQJE = entity.BQJE;
                    }
                    if (!string.IsNullOrEmpty(entity.LJJE) && !entity.LJJE.Equals("— —"))
                    {
                        tmp.LJJE = entity.LJJE;
                    }
                    // Unlike FB1, there is no fallback here. JMXZ is copied into JMXZDM only when
                    // JMXZDM is non-empty, and the row is not modified. So JMXZDM "0001" with an
                    // empty JMXZ gives an empty JMXZDM, and an empty JMXZDM leaves the target at
                    // its default even if JMXZ is set.
                    if (!string.IsNullOrEmpty(entity.JMXZDM))
                    {
                        tmp.JMXZDM = entity.JMXZ;
                    }
                    tmp.BES = entity.BES;
                    UC_SB_QYSDS_YJD_A_2015_FB3Entity_results.Add(tmp);
                }
                ReportEntitys.Add("QuarterlyReportA2015FB3", UC_SB_QYSDS_YJD_A_2015_FB3Entity_results);

                // The dictionary holds all six lists, in the order the grids were read.
                return ReportEntitys;
            }
            catch (Exception ex)
            {
                // Any failure in the mapping reaches the caller with its original exception type.
                // Using throw ex makes its stack trace start in this method.
                throw ex;
            }
        }
        #endregion


        #region 改变按钮状态
        /// <summary>
        /// Restyles the three shapes and five buttons for the status codes "0" to "4". Any other
        /// string, including null, matches no case and leaves every control as it was. The color
        /// strings are #AARRGGBB values: "#FFE4E4E4" fill with "#FFC7C7C7" stroke is the grey pair,
        /// and "#FF76B2EE" with "#FF63A5E8" is the blue pair. Cases "0" to "2" never set
        /// Visibility, so controls collapsed by "3" or "4" stay collapsed if a lower code is
        /// applied later.
        /// </summary>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                switch (TBZT)
                {
                    // Code "0" greys all three shapes and enables Save, Verification, Submit and
                    // Reset, all with the Normal style. Cut Payment is disabled.
                    case "0":
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        btnSave.IsEnabled = true;
                        // FindResource throws if the key is not found. The as cast sets Style to
                        // null if the resource found is not a Style.
                        btnSave.Style = FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        btnCutPayment.IsEnabled = false;
                        break;
                    // Code "1" turns only baSaveAndVerification blue and gives btnSave the
                    // Activate style. The other buttons keep the same enabled and style settings
                    // as "0".
                    case "1":
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        btnSave.IsEnabled = true;
                        btnSave.Style = FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        btnCutPayment.IsEnabled = false;
                        break;
                    // Code "2" turns baSaveAndVerification and babtnVerificationAndSubmit blue and
                    // gives both btnSave and btnVerification the Activate style.
                    // baSubmitAndCutPayment stays grey and Cut Payment stays disabled.
                    case "2":
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        btnSave.IsEnabled = true;
                        btnSave.Style = FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = FindResource("DataGridTitleButtonActivate") as System.Windows.Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = FindResource("DataGridTitleButtonNormal") as System.Windows.Style;
                        btnCutPayment.IsEnabled = false;
                        break;
                    // Code "3" collapses the three shapes and the Save, Verification, Submit and
                    // Reset buttons. Cut Payment is the only control it enables, and its
                    // visibility is left unchanged.
                    case "3":
                        baSaveAndVerification.Visibility = System.Windows.Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Collapsed;
                        baSubmitAndCutPayment.Visibility = System.Windows.Visibility.Collapsed;
                        btnSave.Visibility = System.Windows.Visibility.Collapsed;
                        btnVerification.Visibility = System.Windows.Visibility.Collapsed;
                        btnSubmit.Visibility = System.Windows.Visibility.Collapsed;
                        btnReset.Visibility = System.Windows.Visibility.Collapsed;
                        btnCutPayment.IsEnabled = true;
                        break;
                    // Code "4" also collapses Cut Payment, so none of these controls is visible.
                    // Its IsEnabled value is left as it was.
                    case "4":
                        baSaveAndVerification.Visibility = System.Windows.Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Collapsed;
                        baSubmitAndCutPayment.Visibility = System.Windows.Visibility.Collapsed;
                        btnSave.Visibility = System.Windows.Visibility.Collapsed;
                        btnVerification.Visibility = System.Windows.Visibility.Collapsed;
                        btnSubmit.Visibility = System.Windows.Visibility.Collapsed;
                        btnReset.Visibility = System.Windows.Visibility.Collapsed;
                        btnCutPayment.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure while setting a brush, style or visibility reaches the caller with
                // its original exception type. Using throw ex makes its stack trace start here.
                throw ex;
            }
        }

        #endregion
    }
}
