/*
 * Gathers the year report form's field values and fixed codes into a set of entities, merges them
 * with the per-table lists produced by ReportTemplateToReportOracleEntity, and hands the combined
 * SaveYearConnectionTaxReportEntity to SaveYearConnectionTaxReport. Whether the save is a first
 * insert or an update depends on the _CZWDBH field: empty means a new document, with fresh GUID
 * keys and Insert states; otherwise the existing number is reused and the rows are marked Update.
 * The same CZWDBH value is copied into the header, the 002BT and 007BT rows and the SB_SBJLB
 * record, and it is passed to the template conversion, so all parts of one save share one document
 * number. Server time is fetched separately for each timestamp rather than once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Application = System.Windows.Forms.Application;
using Color = System.Drawing.Color;
using DataTable = System.Data.DataTable;
using HorizontalAlignment = NPOI.SS.UserModel.HorizontalAlignment;
using IFont = NPOI.SS.UserModel.IFont;
using MessageBox = System.Windows.MessageBox;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;
using System.Drawing;
using System.Windows.Markup;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCYearConnectionTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCYearConnectionTax : UserControl
    {
        /// <summary>
        /// 保存年度申报表（00）
        /// </summary>
        private string SaveReportToOracle()
        {

            // Stays null until SaveYearConnectionTaxReport returns; any exception skips the
            // assignment and leaves the method through the catch block.
            string result = null;
            try
            {
                SB_NDGLYWWL002BTEntity sb_ndglywwl002btEntity = new SB_NDGLYWWL002BTEntity();
                SB_NDGLYWWL007BTEntity sb_ndglywwl007btEntity = new SB_NDGLYWWL007BTEntity();
             
                SB_NDGLYWWL008BTEntity sb_ndglywwl008btEntity = new SB_NDGLYWWL008BTEntity();

                SB_SBZBEntity sb_sbzbEntity = new SB_SBZBEntity();
                // The header key is derived from the selected company's QYSH, PZZLDM and SSJSRQ,
                // so the same company, code and end date always give the key GetApplyKey produces
                // for them; the header's ZJ copies it.
                sb_sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
                sb_sbzbEntity.SBBLB = PZZLDM;
                
                SB_NDGLYWWLBTEntity sb_ndglywwlbtEntity = new SB_NDGLYWWLBTEntity();
                sb_ndglywwlbtEntity.ZJ = sb_sbzbEntity.ZJ;
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    // A new document number is a GUID in "N" format (32 hex digits, no hyphens)
                    // upper-cased, for example "3F2504E04F8941D39A0C0305E82C3301".
                    sb_ndglywwlbtEntity.CZWDBH = Guid.NewGuid().ToString("N").ToUpper();
                }
                else
                {
                    sb_ndglywwlbtEntity.CZWDBH = _CZWDBH;
                }

                // A label whose Content is null leaves the matching header field unset instead of
                // storing the text "null"; the same pattern repeats for the other labels below.
                if (lbNSRSBH.Content!=null)
                {
                    sb_ndglywwlbtEntity.QYSBBH = lbNSRSBH.Content.ToString();
                }
                if (lbNSRMC.Content != null)
                {
                    sb_ndglywwlbtEntity.QYSBMC = lbNSRMC.Content.ToString();
                }
                // DateTime.Parse throws FormatException if SSKSRQ or SSJSRQ does not render as a
                // date in the current culture, and that exception ends the save.
                sb_ndglywwlbtEntity.SKQSRQ = DateTime.Parse(SSKSRQ.ToString());
                sb_ndglywwlbtEntity.SKZZRQ = DateTime.Parse(SSJSRQ.ToString());
                sb_ndglywwlbtEntity.BBTBRQ = TBRQ;
                if (lbSSND.Content!=null)
                {
                    sb_ndglywwlbtEntity.SSND = lbSSND.Content.ToString();
                }
                if (lbLXDF.Content != null)
                {
                    sb_ndglywwlbtEntity.LXDH = lbLXDF.Content.ToString();
                }
                if (lbFDDBR.Content != null)
                {
                    sb_ndglywwlbtEntity.FDDBR = lbFDDBR.Content.ToString();
                }
                // GXR takes userEntity.Guid, while the record's BCR below takes YHGLGUID, so the
                // two fields come from different properties of the login result.
                sb_ndglywwlbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
                sb_ndglywwlbtEntity.GXSJ = Common.GetServerDataTime();

                sb_ndglywwlbtEntity.TBZT = _TBZT;
                // Inverted flag: a checked button stores 0 and an unchecked one stores 1.
                // Convert.ToBoolean on a null IsChecked gives false, so an indeterminate button
                // also stores 1.
                sb_ndglywwlbtEntity.CZDWZFKXQK = short.Parse((!Convert.ToBoolean(rb_ISDWZFKXQK.IsChecked) ? 1 : 0).ToString());
                // Always written as 0; no control on this form feeds it.
                sb_ndglywwlbtEntity.CZGLGXHGLJY = 0;

                List<SB_NDGLYWWL002BTEntity> listSB_NDGLYWWL002BTEntity = new List<SB_NDGLYWWL002BTEntity>();
                sb_ndglywwl002btEntity.GXSJ = Common.GetServerDataTime();

                sb_ndglywwl002btEntity.CZWDBH = sb_ndglywwlbtEntity.CZWDBH;
                // On an update ZJ is not assigned here and keeps the entity's default, so the row
                // is identified by CZWDBH and BES alone.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    sb_ndglywwl002btEntity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }
                // IsChecked.Value throws InvalidOperationException if the button is in the null
                // state. When neither button of a pair is checked the field stays unset; when one
                // is checked it gets 0 for the "Is" button and 1 for the "Not" button.
                if (rb_IsYQZBTQZL.IsChecked.Value)
                {
                    sb_ndglywwl002btEntity.SFAYQZBLTQZL = 0;
                }
                if (rb_NotYQZBTQZL.IsChecked.Value)
                {
                    sb_ndglywwl002btEntity.SFAYQZBLTQZL = 1;
                }
                // Unlike the pairs around it, this flag has no unset case: checked gives 0,
                // anything else gives 1.
                if (rb_BNDMCZBTQZL.IsChecked.Value)
                {
                    sb_ndglywwl002btEntity.MCZBTQZL = 0;
                }
                else
                {
                    sb_ndglywwl002btEntity.MCZBTQZL = 1;
                }
                if (rb_IsQDCBFTXY.IsChecked.Value)
                {
                    sb_ndglywwl002btEntity.BNDSFQDCBFTXY = 0;
                }
                if (rb_NotQDCBFTXY.IsChecked.Value)
                {
                    sb_ndglywwl002btEntity.BNDSFQDCBFTXY = 1;
                }
                // The row state follows the same _CZWDBH test as the key above, so a new document
                // always sends Insert rows with fresh keys and an existing one sends Update rows
                // without new keys.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    sb_ndglywwl002btEntity.BES = BaseEntity.BaseEntityState.Insert;
                }
                else
                {
                    sb_ndglywwl002btEntity.BES = BaseEntity.BaseEntityState.Update;
                }
                listSB_NDGLYWWL002BTEntity.Add(sb_ndglywwl002btEntity);

                List<SB_NDGLYWWL007BTEntity> listSB_NDGLYWWL007BTEntity = new List<SB_NDGLYWWL007BTEntity>();
                sb_ndglywwl007btEntity.GXSJ = Common.GetServerDataTime();

                sb_ndglywwl007btEntity.CZWDBH = sb_ndglywwlbtEntity.CZWDBH;
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    sb_ndglywwl007btEntity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }

                // An empty text box leaves QYXTZDBL unset. Otherwise Convert.ToDecimal parses with
                // the current culture, so "12.5" gives 12.5m in a culture whose decimal separator
                // is a point, and non-numeric text throws FormatException.
                if (!string.IsNullOrEmpty(tb_qycqgljsdzqxtzyqydqyxtzdbl.Text))
                {
                    sb_ndglywwl007btEntity.QYXTZDBL = Convert.ToDecimal(tb_qycqgljsdzqxtzyqydqyxtzdbl.Text);
                }
             
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    sb_ndglywwl007btEntity.BES = BaseEntity.BaseEntityState.Insert;
                }
                else
                {
                    sb_ndglywwl007btEntity.BES = BaseEntity.BaseEntityState.Update;
                }
                listSB_NDGLYWWL007BTEntity.Add(sb_ndglywwl007btEntity);

                //各类请求 SB_SBJLBEntityw添加
                SB_SBJLBEntity sb_sbjlbEntity = new SB_SBJLBEntity();
                // The record's own key and its CZWDBH are the same value, and F_SBZB_ZJ links it
                // to the header key built from GetApplyKey.
                sb_sbjlbEntity.ZJ = sb_ndglywwlbtEntity.CZWDBH;
                sb_sbjlbEntity.CZWDBH = sb_ndglywwlbtEntity.CZWDBH;
                sb_sbjlbEntity.F_SBZB_ZJ = sb_sbzbEntity.ZJ;
                sb_sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sb_sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                sb_sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                sb_sbjlbEntity.PZZLDM = PZZLDM;
                // SBLBDM is filled with PZZLDM, the same code as the line above.
                sb_sbjlbEntity.SBLBDM = PZZLDM;
                sb_sbjlbEntity.SSSQQ = SSKSRQ;
                sb_sbjlbEntity.SSSQZ = SSJSRQ;

                // Always set to 1 by this method.
                sb_sbjlbEntity.SBZT = 1;
                sb_sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                sb_sbjlbEntity.BCSJ = Common.GetServerDataTime();
                
                // The template conversion receives the same document number, so its rows can carry
                // the same CZWDBH as the header. The returned dictionary is keyed by "M_" followed
                // by a table name, each value a list of that table's entities.
                Dictionary<string, object> dictEntity = ReportTemplateToReportOracleEntity(sb_ndglywwlbtEntity.CZWDBH);

                SaveYearConnectionTaxReportEntity YCTaxRepartEntity = new SaveYearConnectionTaxReportEntity();
                YCTaxRepartEntity.sb_sbzbEntity = sb_sbzbEntity;
                YCTaxRepartEntity.sb_ndglywwlbtEntity = sb_ndglywwlbtEntity;
                YCTaxRepartEntity.sb_sbjlbEntity = sb_sbjlbEntity;
               
                // These two arrays hold the rows built from the form controls above; the
                // dictionary checks further down replace them whenever the template supplies its
                // own 002BT or 007BT lists.
                YCTaxRepartEntity.listSB_NDGLYWWL002BT = listSB_NDGLYWWL002BTEntity.ToArray();
                YCTaxRepartEntity.listSB_NDGLYWWL007BT = listSB_NDGLYWWL007BTEntity.ToArray();
                // The "is" test fails both for a missing key and for a value of another type or
                // null, so each list property is set only when the template produced a list of
                // exactly the expected entity type; otherwise it is left unassigned.
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL001") && dictEntity["M_SB_NDGLYWWL001"] is List<SB_NDGLYWWL001Entity>)
                {
                    YCTaxRepartEntity.listSB_NDGLYWWL001 = (dictEntity["M_SB_NDGLYWWL001"] as List<SB_NDGLYWWL001Entity>).ToArray();
                }
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL002BT") && dictEntity["M_SB_NDGLYWWL002BT"] is List<SB_NDGLYWWL002BTEntity>)
                {
                    // When this key is present, the 002BT row built from the radio buttons is
                    // discarded in favor of the template's list.
                    YCTaxRepartEntity.listSB_NDGLYWWL002BT = (dictEntity["M_SB_NDGLYWWL002BT"] as List<SB_NDGLYWWL002BTEntity>).ToArray();
                }
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL002MX") && dictEntity["M_SB_NDGLYWWL002MX"] is List<SB_NDGLYWWL002MXEntity>)
                {
                    YCTaxRepartEntity.listSB_NDGLYWWL002MX = (dictEntity["M_SB_NDGLYWWL002MX"] as List<SB_NDGLYWWL002MXEntity>).ToArray();
                }
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL003MX1") && dictEntity["M_SB_NDGLYWWL003MX1"] is List<SB_NDGLYWWL003MX1Entity>)
                {
                    YCTaxRepartEntity.listSB_NDGLYWWL003MX1 = (dictEntity["M_SB_NDGLYWWL003MX1"] as List<SB_NDGLYWWL003MX1Entity>).ToArray();
                }
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL003MX2") && dictEntity["M_SB_NDGLYWWL003MX2"] is List<SB_NDGLYWWL003MX2Entity>)
                {
                    YCTaxRepartEntity.listSB_NDGLYWWL003MX2 = (dictEntity["M_SB_NDGLYWWL003MX2"] as List<SB_NDGLYWWL003MX2Entity>).ToArray();
                }
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL003MX3") && dictEntity["M_SB_NDGLYWWL003MX3"] is List<SB_NDGLYWWL003MX3Entity>)
                {
                    YCTaxRepartEntity.listSB_NDGLYWWL003MX3 = (dictEntity["M_SB_NDGLYWWL003MX3"] as List<SB_NDGLYWWL003MX3Entity>).ToArray();
                }
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL003MX4") && dictEntity["M_SB_NDGLYWWL003MX4"] is List<SB_NDGLYWWL003MX4Entity>)
                {
                    YCTaxRepartEntity.listSB_NDGLYWWL003MX4 = (dictEntity["M_SB_NDGLYWWL003MX4"] as List<SB_NDGLYWWL003MX4Entity>).ToArray();
                }
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL003MX5") && dictEntity["M_SB_NDGLYWWL003MX5"] is List<SB_NDGLYWWL003MX5Entity>)
                {
                    YCTaxRepartEntity.listSB_NDGLYWWL003MX5 = (dictEntity["M_SB_NDGLYWWL003MX5"] as List<SB_NDGLYWWL003MX5Entity>).ToArray();
                }
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL003MX6") && dictEntity["M_SB_NDGLYWWL003MX6"] is List<SB_NDGLYWWL003MX6Entity>)
                {
                    YCTaxRepartEntity.listSB_NDGLYWWL003MX6 = (dictEntity["M_SB_NDGLYWWL003MX6"] as List<SB_NDGLYWWL003MX6Entity>).ToArray();
                }

                if (dictEntity.ContainsKey("M_SB_NDGLYWWL004MX1") && dictEntity["M_SB_NDGLYWWL004MX1"] is List<SB_NDGLYWWL004MX1Entity>)
                {
                    YCTaxRepartEntity.listSB_NDGLYWWL004MX1 = (dictEntity["M_SB_NDGLYWWL004MX1"] as List<SB_NDGLYWWL004MX1Entity>).ToArray();
                }
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL004MX2") && dictEntity["M_SB_NDGLYWWL004MX2"] is List<SB_NDGLYWWL004MX2Entity>)
                {
                    YCTaxRepartEntity.listSB_NDGLYWWL004MX2 = (dictEntity["M_SB_NDGLYWWL004MX2"] as List<SB_NDGLYWWL004MX2Entity>).ToArray();
                }
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL004MX3") && dictEntity["M_SB_NDGLYWWL004MX3"] is List<SB_NDGLYWWL004MX3Entity>)
                {
                    YCTaxRepartEntity.listSB_NDGLYWWL004MX3 = (dictEntity["M_SB_NDGLYWWL004MX3"] as List<SB_NDGLYWWL004MX3Entity>).ToArray();
                }
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL004MX4") && dictEntity["M_SB_NDGLYWWL004MX4"] is List<SB_NDGLYWWL004MX4Entity>)
                {
                    YCTaxRepartEntity.listSB_NDGLYWWL004MX4 = (dictEntity["M_SB_NDGLYWWL004MX4"] as List<SB_NDGLYWWL004MX4Entity>).ToArray();
                }
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL004MX5") && dictEntity["M_SB_NDGLYWWL004MX5"] is List<SB_NDGLYWWL004MX5Entity>)
                {
                    YCTaxRepartEntity.listSB_NDGLYWWL004MX5 = (dictEntity["M_SB_NDGLYWWL004MX5"] as List<SB_NDGLYWWL004MX5Entity>).ToArray();
                }
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL005") && dictEntity["M_SB_NDGLYWWL005"] is List<SB_NDGLYWWL005Entity>)
                {
                    YCTaxRepartEntity.listSB_NDGLYWWL005 = (dictEntity["M_SB_NDGLYWWL005"] as List<SB_NDGLYWWL005Entity>).ToArray();
                }
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL006") && dictEntity["M_SB_NDGLYWWL006"] is List<SB_NDGLYWWL006Entity>)
                {
                    YCTaxRepartEntity.listSB_NDGLYWWL006 = (dictEntity["M_SB_NDGLYWWL006"] as List<SB_NDGLYWWL006Entity>).ToArray();
                }
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL007BT") && dictEntity["M_SB_NDGLYWWL007BT"] is List<SB_NDGLYWWL007BTEntity>)
                {
                    // When this key is present, the 007BT row carrying the text box value is
                    // likewise replaced by the template's list.
                    YCTaxRepartEntity.listSB_NDGLYWWL007BT = (dictEntity["M_SB_NDGLYWWL007BT"] as List<SB_NDGLYWWL007BTEntity>).ToArray();
                }
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL007MX1") && dictEntity["M_SB_NDGLYWWL007MX1"] is List<SB_NDGLYWWL007MX1Entity>)
                {
                    YCTaxRepartEntity.listSB_NDGLYWWL007MX1 = (dictEntity["M_SB_NDGLYWWL007MX1"] as List<SB_NDGLYWWL007MX1Entity>).ToArray();
                }
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL007MX2") && dictEntity["M_SB_NDGLYWWL007MX2"] is List<SB_NDGLYWWL007MX2Entity>)
                {
                    YCTaxRepartEntity.listSB_NDGLYWWL007MX2 = (dictEntity["M_SB_NDGLYWWL007MX2"] as List<SB_NDGLYWWL007MX2Entity>).ToArray();
                }
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL007MX3") && dictEntity["M_SB_NDGLYWWL007MX3"] is List<SB_NDGLYWWL007MX3Entity>)
                {
                    YCTaxRepartEntity.listSB_NDGLYWWL007MX3 = (dictEntity["M_SB_NDGLYWWL007MX3"] as List<SB_NDGLYWWL007MX3Entity>).ToArray();
                }
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL007MX4") && dictEntity["M_SB_NDGLYWWL007MX4"] is List<SB_NDGLYWWL007MX4Entity>)
                {
                    YCTaxRepartEntity.listSB_NDGLYWWL007MX4 = (dictEntity["M_SB_NDGLYWWL007MX4"] as List<SB_NDGLYWWL007MX4Entity>).ToArray();
                }
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL009") && dictEntity["M_SB_NDGLYWWL009"] is List<SB_NDGLYWWL009Entity>)
                {
                    YCTaxRepartEntity.listSB_NDGLYWWL009 = (dictEntity["M_SB_NDGLYWWL009"] as List<SB_NDGLYWWL009Entity>).ToArray();
                }
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL009QZ") && dictEntity["M_SB_NDGLYWWL009QZ"] is List<SB_NDGLYWWL009QZEntity>)
                {
                    YCTaxRepartEntity.listSB_NDGLYWWL009QZ = (dictEntity["M_SB_NDGLYWWL009QZ"] as List<SB_NDGLYWWL009QZEntity>).ToArray();
                }
                if (dictEntity.ContainsKey("M_SB_NDGLYWWL009HJ") && dictEntity["M_SB_NDGLYWWL009HJ"] is List<SB_NDGLYWWL009HJEntity>)
                {
                    YCTaxRepartEntity.listSB_NDGLYWWL009HJ = (dictEntity["M_SB_NDGLYWWL009HJ"] as List<SB_NDGLYWWL009HJEntity>).ToArray();
                }

                // true is passed for a new document and false for an existing one, matching the
                // Insert or Update states set on the 002BT and 007BT rows.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    result = SaveYearConnectionTaxReport(YCTaxRepartEntity, true);
                }
                else
                {
                    result = SaveYearConnectionTaxReport(YCTaxRepartEntity, false);
                }
            }
            catch (Exception ex)
            {
                // The exception is rethrown unchanged to the caller, so any parse, conversion or
                // service failure above surfaces there and no result is returned.
                throw ex;
            }
            // Returns the string from SaveYearConnectionTaxReport as is; this method neither
            // inspects nor changes it.
            return result;
        }
    }
}
