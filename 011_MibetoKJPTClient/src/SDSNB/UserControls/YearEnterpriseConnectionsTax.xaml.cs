/*
 * Builds the save payload for the annual related-party business report and hands it to
 * SaveYearConnectionTaxReport. Its inputs are the control's labels, radio buttons, check box and
 * ratio text box, plus App-level taxpayer and login data. WorkUnitCode is the shared state that
 * picks the path: when it is empty, fresh GUIDs are made, the child rows are marked NEW and the
 * save gets true; otherwise the existing code is reused, rows are marked MODIFIED and the save
 * gets false. CZWDBH groups the header, the child rows and the SB_SBJLBEntity record. Detail
 * tables from ReportTemplateToReportOracleEntity are merged in after the hand-built lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCYearConnectionTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCYearConnectionTax : UserControl
    {
        /// <summary> 
        /// 保存　年度关联业务往来报告表
        /// </summary>
        /// <returns></returns>
        private string SaveReportToOracle()
        {
            // Returns whatever string SaveYearConnectionTaxReport gives back. Any exception from
            // parsing input, reading controls or saving is caught and rethrown, so callers must
            // handle failures themselves.
            SB_NDGLYWWL002BTEntity y002btEntity;
            SB_NDGLYWWL007BTEntity y007btEntity;
            SB_NDGLYWWL008BTEntity y008btEntity;
            SB_SBZBEntity sbzbEntity;
            SB_NDGLYWWLBTEntity ndglywwlbtEntity;
            List<SB_NDGLYWWL002BTEntity> moduleList;
            List<SB_NDGLYWWL007BTEntity> listSB_NDGLYWWL007BT;
            SB_SBJLBEntity sbjlbEntity;

            try
            {
                #region 年度关联业务往来报告表实体

                y002btEntity = new SB_NDGLYWWL002BTEntity();
                y007btEntity = new SB_NDGLYWWL007BTEntity();
                y008btEntity = new SB_NDGLYWWL008BTEntity();
                sbzbEntity = new SB_SBZBEntity();
                // This one ZJ, built from the selected taxpayer's QYSH, VoucherCode and
                // periodEndDate, is copied into ndglywwlbtEntity.ZJ and into sbjlbEntity.F_SBZB_ZJ
                // below, which links all three objects.
                sbzbEntity.ZJ = Commons.Common.GetApplyKey(App.SelectedQYXX.QYSH ,VoucherCode, periodEndDate);
                sbzbEntity.SBBLB = VoucherCode;

                ndglywwlbtEntity = new SB_NDGLYWWLBTEntity();
                ndglywwlbtEntity.ZJ = sbzbEntity.ZJ;

                // An empty WorkUnitCode takes the new-report path here and in each later check.
                // Format "N" gives 32 upper-cased hex digits with no hyphens, e.g.
                // 1b4e28ba-2fa1-... becomes 1B4E28BA2FA1...
                if (string.IsNullOrEmpty(WorkUnitCode))
                {
                    ndglywwlbtEntity.CZWDBH = Guid.NewGuid().ToString("N").ToUpper();
                }
                else
                {
                    ndglywwlbtEntity.CZWDBH = WorkUnitCode;
                }

                // Each label is copied only when its Content is non-null. A null Content leaves
                // the matching field unset rather than writing an empty string.
                if (LabelTaxpayerId.Content != null)
                {
                    ndglywwlbtEntity.QYSBBH = LabelTaxpayerId.Content.ToString();
                }
                if (LabelTaxpayerName.Content != null)
                {
                    ndglywwlbtEntity.QYSBMC = LabelTaxpayerName.Content.ToString();
                }
                // Both period bounds become DateTime by formatting them to text and parsing that
                // text back with Convert.ToDateTime, which uses the current culture.
                ndglywwlbtEntity.SKQSRQ = Convert.ToDateTime(periodStartDate.ToString());
                ndglywwlbtEntity.SKZZRQ = Convert.ToDateTime(periodEndDate.ToString());

                ndglywwlbtEntity.BBTBRQ = FillDate;

                if (LabelTaxYear.Content != null)
                {
                    ndglywwlbtEntity.SSND = LabelTaxYear.Content.ToString();
                }
                if (LabelContact.Content != null)
                {
                    ndglywwlbtEntity.LXDH = LabelContact.Content.ToString();
                }
                if (LabelLegalRepresentative.Content != null)
                {
                    ndglywwlbtEntity.FDDBR = LabelLegalRepresentative.Content.ToString();
                }

                // GXR takes the user entity's Guid, whereas sbjlbEntity.BCR below takes
                // loginResultEntity.YHGLGUID, a separate field of the login result.
                ndglywwlbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
                ndglywwlbtEntity.GXSJ = Common.GetServerDataTime();
                // TBZT comes from the control's reportStatus field, so that field must hold the
                // intended status before this method runs.
                ndglywwlbtEntity.TBZT = reportStatus;
                // A checked LinkedRadioButton gives 0, and anything else, including a null
                // IsChecked, gives 1. The int goes through ToString and short.Parse to become a
                // short, e.g. checked → "0" → 0.
                ndglywwlbtEntity.CZDWZFKXQK = short.Parse((this.LinkedRadioButton.IsChecked == true ? 0 : 1).ToString());

                ndglywwlbtEntity.CZGLGXHGLJY = 0;    //默认值  0 ：否

                moduleList = new List<SB_NDGLYWWL002BTEntity>();

                y002btEntity.GXSJ = Common.GetServerDataTime();
                // Sharing the header's CZWDBH is what groups this child row with the report.
                y002btEntity.CZWDBH = ndglywwlbtEntity.CZWDBH;
                // ZJ is assigned only on the new-report path; otherwise it keeps the value the
                // freshly constructed entity starts with.
                if (string.IsNullOrEmpty(WorkUnitCode))
                {
                    y002btEntity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }
                // Each radio button of the pair writes SFAYQZBLTQZL (Yes → 0, No → 1). If neither
                // is checked, the field is not written at all.
                if (RadioAdvanceProvisionYes.IsChecked.Value)
                {
                    y002btEntity.SFAYQZBLTQZL = 0;                       
                }
                if (RadioAdvanceProvisionNo.IsChecked.Value)
                {
                    y002btEntity.SFAYQZBLTQZL = 1;                     
                }
                // Unlike the radio pairs, the check box always writes MCZBTQZL: 0 when checked and
                // 1 otherwise.
                if (CheckYearNotApplicable.IsChecked.Value)
                { 
                    y002btEntity.MCZBTQZL = 0;
                }   
                else
                {
                    y002btEntity.MCZBTQZL = 1;
                }
                // Follows the same 0-for-Yes, 1-for-No convention, and BNDSFQDCBFTXY stays unset
                // when neither radio button is checked.
                if (RadioCostSharingYes.IsChecked.Value)
                {
                    y002btEntity.BNDSFQDCBFTXY = 0;
                }
                if (RadioCostSharingNo.IsChecked.Value)
                {
                    y002btEntity.BNDSFQDCBFTXY = 1;
                }
                // The NEW/MODIFIED state follows the same WorkUnitCode test used for CZWDBH, so it
                // matches the flag later passed to SaveYearConnectionTaxReport.
                if (string.IsNullOrEmpty(WorkUnitCode))
                {
                    y002btEntity.BES = BaseEntity.BaseEntityState.NEW;
                }
                else
                {
                    y002btEntity.BES = BaseEntity.BaseEntityState.MODIFIED;
                }

                // This single-element list is the default for listSB_NDGLYWWL002BT. It is replaced
                // further down if the template dictionary supplies its own 002BT list.
                moduleList.Add(y002btEntity);

                listSB_NDGLYWWL007BT = new List<SB_NDGLYWWL007BTEntity>();
                y007btEntity.GXSJ = Common.GetServerDataTime();
                y007btEntity.CZWDBH = ndglywwlbtEntity.CZWDBH;
                if (string.IsNullOrEmpty(WorkUnitCode))
                {
                    y007btEntity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }

                // Blank text leaves QYXTZDBL unset. Non-numeric text makes Convert.ToDecimal throw
                // FormatException, which ends the save through the catch block. Parsing follows
                // the current culture, so "1.5" and "1,5" are read differently by locale.
                if (!string.IsNullOrEmpty(EnterpriseAdjustmentRatioBox.Text))
                {
                    y007btEntity.QYXTZDBL = Convert.ToDecimal(EnterpriseAdjustmentRatioBox.Text);
                }

                if (string.IsNullOrEmpty(WorkUnitCode))
                {
                    y007btEntity.BES = BaseEntity.BaseEntityState.NEW;
                }
                else
                {
                    y007btEntity.BES = BaseEntity.BaseEntityState.MODIFIED;
                }
                // Like the 002BT list, this one is overwritten if the dictionary has an
                // M_SB_NDGLYWWL007BT entry.
                listSB_NDGLYWWL007BT.Add(y007btEntity);
             
                #endregion

                #region 年度关联业务往来报告表主表实体

                sbjlbEntity = new SB_SBJLBEntity();

                // The record's ZJ and CZWDBH both take the header's CZWDBH, so on the new path
                // they carry the GUID generated above.
                sbjlbEntity.ZJ = ndglywwlbtEntity.CZWDBH;
                sbjlbEntity.CZWDBH = ndglywwlbtEntity.CZWDBH;
                sbjlbEntity.F_SBZB_ZJ = sbzbEntity.ZJ;
                sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                // VoucherCode fills PZZLDM and SBLBDM here, as well as sbzbEntity.SBBLB earlier.
                sbjlbEntity.PZZLDM = VoucherCode;
                sbjlbEntity.SBLBDM = VoucherCode;
                sbjlbEntity.SSSQQ = periodStartDate;
                sbjlbEntity.SSSQZ = periodEndDate;
                // SBZT is written as 1 no matter what reportStatus holds.
                sbjlbEntity.SBZT = 1;
                sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                sbjlbEntity.BCSJ = Common.GetServerDataTime();
                //业务数据,子表数据
                var dir = ReportTemplateToReportOracleEntity(ndglywwlbtEntity.CZWDBH);
                SaveYearConnectionTaxReportEntity data = new SaveYearConnectionTaxReportEntity();
                data.sb_sbzbEntity = sbzbEntity;
                data.sb_ndglywwlbtEntity = ndglywwlbtEntity;
                data.sb_sbjlbEntity = sbjlbEntity;
                data.listSB_NDGLYWWL002BT = moduleList.ToArray();
                data.listSB_NDGLYWWL007BT = listSB_NDGLYWWL007BT.ToArray();

                // Each entry is copied only if its key is present and its value passes the is test
                // for the expected List type. A missing key or a value of another type leaves that
                // property of data as constructed. ToArray makes a separate array, so later
                // changes to the list do not reach data.
                if (dir.ContainsKey("M_SB_NDGLYWWL001") && dir["M_SB_NDGLYWWL001"] is List<SB_NDGLYWWL001Entity>)
                {
                    data.listSB_NDGLYWWL001 = (dir["M_SB_NDGLYWWL001"] as List<SB_NDGLYWWL001Entity>).ToArray();
                }
                // This runs after the hand-built list was assigned, so a 002BT list from the
                // template replaces the one built from the radio buttons and check box.
                if (dir.ContainsKey("M_SB_NDGLYWWL002BT") && dir["M_SB_NDGLYWWL002BT"] is List<SB_NDGLYWWL002BTEntity>)
                {
                    data.listSB_NDGLYWWL002BT = (dir["M_SB_NDGLYWWL002BT"] as List<SB_NDGLYWWL002BTEntity>).ToArray();
                }
                if (dir.ContainsKey("M_SB_NDGLYWWL002MX") && dir["M_SB_NDGLYWWL002MX"] is List<SB_NDGLYWWL002MXEntity>)
                {
                    data.listSB_NDGLYWWL002MX = (dir["M_SB_NDGLYWWL002MX"] as List<SB_NDGLYWWL002MXEntity>).ToArray();
                }
                if (dir.ContainsKey("M_SB_NDGLYWWL003MX1") && dir["M_SB_NDGLYWWL003MX1"] is List<SB_NDGLYWWL003MX1Entity>)
                {
                    data.listSB_NDGLYWWL003MX1 = (dir["M_SB_NDGLYWWL003MX1"] as List<SB_NDGLYWWL003MX1Entity>).ToArray();
                }
                if (dir.ContainsKey("M_SB_NDGLYWWL003MX2") && dir["M_SB_NDGLYWWL003MX2"] is List<SB_NDGLYWWL003MX2Entity>)
                {
                    data.listSB_NDGLYWWL003MX2 = (dir["M_SB_NDGLYWWL003MX2"] as List<SB_NDGLYWWL003MX2Entity>).ToArray();
                }
                if (dir.ContainsKey("M_SB_NDGLYWWL003MX3") && dir["M_SB_NDGLYWWL003MX3"] is List<SB_NDGLYWWL003MX3Entity>)
                {
                    data.listSB_NDGLYWWL003MX3 = (dir["M_SB_NDGLYWWL003MX3"] as List<SB_NDGLYWWL003MX3Entity>).ToArray();
                }
                if (dir.ContainsKey("M_SB_NDGLYWWL003MX4") && dir["M_SB_NDGLYWWL003MX4"] is List<SB_NDGLYWWL003MX4Entity>)
                {
                    data.listSB_NDGLYWWL003MX4 = (dir["M_SB_NDGLYWWL003MX4"] as List<SB_NDGLYWWL003MX4Entity>).ToArray();
                }
                if (dir.ContainsKey("M_SB_NDGLYWWL003MX5") && dir["M_SB_NDGLYWWL003MX5"] is List<SB_NDGLYWWL003MX5Entity>)
                {
                    data.listSB_NDGLYWWL003MX5 = (dir["M_SB_NDGLYWWL003MX5"] as List<SB_NDGLYWWL003MX5Entity>).ToArray();
                }
                if (dir.ContainsKey("M_SB_NDGLYWWL003MX6") && dir["M_SB_NDGLYWWL003MX6"] is List<SB_NDGLYWWL003MX6Entity>)
                {
                    data.listSB_NDGLYWWL003MX6 = (dir["M_SB_NDGLYWWL003MX6"] as List<SB_NDGLYWWL003MX6Entity>).ToArray();
                }
                if (dir.ContainsKey("M_SB_NDGLYWWL004MX1") && dir["M_SB_NDGLYWWL004MX1"] is List<SB_NDGLYWWL004MX1Entity>)
                {
                    data.listSB_NDGLYWWL004MX1 = (dir["M_SB_NDGLYWWL004MX1"] as List<SB_NDGLYWWL004MX1Entity>).ToArray();
                }
                if (dir.ContainsKey("M_SB_NDGLYWWL004MX2") && dir["M_SB_NDGLYWWL004MX2"] is List<SB_NDGLYWWL004MX2Entity>)
                {
                    data.listSB_NDGLYWWL004MX2 = (dir["M_SB_NDGLYWWL004MX2"] as List<SB_NDGLYWWL004MX2Entity>).ToArray();
                }
                if (dir.ContainsKey("M_SB_NDGLYWWL004MX3") && dir["M_SB_NDGLYWWL004MX3"] is List<SB_NDGLYWWL004MX3Entity>)
                {
                    data.listSB_NDGLYWWL004MX3 = (dir["M_SB_NDGLYWWL004MX3"] as List<SB_NDGLYWWL004MX3Entity>).ToArray();
                }
                if (dir.ContainsKey("M_SB_NDGLYWWL004MX4") && dir["M_SB_NDGLYWWL004MX4"] is List<SB_NDGLYWWL004MX4Entity>)
                {
                    data.listSB_NDGLYWWL004MX4 = (dir["M_SB_NDGLYWWL004MX4"] as List<SB_NDGLYWWL004MX4Entity>).ToArray();
                }
                if (dir.ContainsKey("M_SB_NDGLYWWL004MX5") && dir["M_SB_NDGLYWWL004MX5"] is List<SB_NDGLYWWL004MX5Entity>)
                {
                    data.listSB_NDGLYWWL004MX5 = (dir["M_SB_NDGLYWWL004MX5"] as List<SB_NDGLYWWL004MX5Entity>).ToArray();
                }
                if (dir.ContainsKey("M_SB_NDGLYWWL005") && dir["M_SB_NDGLYWWL005"] is List<SB_NDGLYWWL005Entity>)
                {
                    data.listSB_NDGLYWWL005 = (dir["M_SB_NDGLYWWL005"] as List<SB_NDGLYWWL005Entity>).ToArray();
                }
                if (dir.ContainsKey("M_SB_NDGLYWWL006") && dir["M_SB_NDGLYWWL006"] is List<SB_NDGLYWWL006Entity>)
                {
                    data.listSB_NDGLYWWL006 = (dir["M_SB_NDGLYWWL006"] as List<SB_NDGLYWWL006Entity>).ToArray();
                }
                // As with 002BT, a template-supplied 007BT list replaces the single row built from
                // EnterpriseAdjustmentRatioBox.
                if (dir.ContainsKey("M_SB_NDGLYWWL007BT") && dir["M_SB_NDGLYWWL007BT"] is List<SB_NDGLYWWL007BTEntity>)
                {
                    data.listSB_NDGLYWWL007BT = (dir["M_SB_NDGLYWWL007BT"] as List<SB_NDGLYWWL007BTEntity>).ToArray();
                }
                if (dir.ContainsKey("M_SB_NDGLYWWL007MX1") && dir["M_SB_NDGLYWWL007MX1"] is List<SB_NDGLYWWL007MX1Entity>)
                {
                    data.listSB_NDGLYWWL007MX1 = (dir["M_SB_NDGLYWWL007MX1"] as List<SB_NDGLYWWL007MX1Entity>).ToArray();
                }
                if (dir.ContainsKey("M_SB_NDGLYWWL007MX2") && dir["M_SB_NDGLYWWL007MX2"] is List<SB_NDGLYWWL007MX2Entity>)
                {
                    data.listSB_NDGLYWWL007MX2 = (dir["M_SB_NDGLYWWL007MX2"] as List<SB_NDGLYWWL007MX2Entity>).ToArray();
                }
                if (dir.ContainsKey("M_SB_NDGLYWWL007MX3") && dir["M_SB_NDGLYWWL007MX3"] is List<SB_NDGLYWWL007MX3Entity>)
                {
                    data.listSB_NDGLYWWL007MX3 = (dir["M_SB_NDGLYWWL007MX3"] as List<SB_NDGLYWWL007MX3Entity>).ToArray();
                }
                if (dir.ContainsKey("M_SB_NDGLYWWL007MX4") && dir["M_SB_NDGLYWWL007MX4"] is List<SB_NDGLYWWL007MX4Entity>)
                {
                    data.listSB_NDGLYWWL007MX4 = (dir["M_SB_NDGLYWWL007MX4"] as List<SB_NDGLYWWL007MX4Entity>).ToArray();
                }
                // The 009, 009QZ and 009HJ lists are each checked on their own, so any of them can
                // be present without the others.
                if (dir.ContainsKey("M_SB_NDGLYWWL009") && dir["M_SB_NDGLYWWL009"] is List<SB_NDGLYWWL009Entity>)
                {
                    data.listSB_NDGLYWWL009 = (dir["M_SB_NDGLYWWL009"] as List<SB_NDGLYWWL009Entity>).ToArray();
                }
                if (dir.ContainsKey("M_SB_NDGLYWWL009QZ") && dir["M_SB_NDGLYWWL009QZ"] is List<SB_NDGLYWWL009QZEntity>)
                {
                    data.listSB_NDGLYWWL009QZ = (dir["M_SB_NDGLYWWL009QZ"] as List<SB_NDGLYWWL009QZEntity>).ToArray();
                }
                if (dir.ContainsKey("M_SB_NDGLYWWL009HJ") && dir["M_SB_NDGLYWWL009HJ"] is List<SB_NDGLYWWL009HJEntity>)
                {
                    data.listSB_NDGLYWWL009HJ = (dir["M_SB_NDGLYWWL009HJ"] as List<SB_NDGLYWWL009HJEntity>).ToArray();
                }

                // The flag is true exactly when WorkUnitCode is empty, the same condition that
                // marked the hand-built 002BT and 007BT rows NEW. The returned string becomes this
                // method's result.
                string wdbh = string.Empty;
                if (string.IsNullOrEmpty(WorkUnitCode))
                {
                    wdbh = SaveYearConnectionTaxReport(data, true);
                }
                else
                {
                    wdbh = SaveYearConnectionTaxReport(data, false);
                }

                #endregion

                return wdbh;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
