/*
 * Gathers the annual connected-transaction report shown in this control into one save bundle,
 * passes it to the save business-logic class, and then writes or updates a declaration record. The
 * document number (CZWDBH) is chosen first and then stamped on every row so that they link
 * together. It is the number passed in when this control is set to store in Oracle, otherwise the
 * existing _CZWDBH, otherwise a new GUID. The header comes from labels and period fields, two
 * supplementary sheets come from radio buttons and a text box, and every other table list comes
 * from ReportTemplateToReportAccessEntity. Whether _CZWDBH is empty decides between new and
 * existing at each step: the row states, the save call's flag, and insert versus update of the
 * declaration record.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Resources;
using System.Windows.Markup;
using Mibeto.KJPT.ClientBLL;
using System.ServiceModel;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.ViewModel;
using Microsoft.Win32;
using Mibeto.KJPT.Client.PTALib;
using Mibeto.KJPT.Client.CustomControl;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.POIFS.FileSystem;
using System.Data.OleDb;
using Microsoft.Reporting.WinForms;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.Client.MibetoService;
using Exceptions = Mibeto.KJPT.Exceptions;
using ThoughtWorks.QRCode.Codec;
using ChnCharInfo;
using QuickMark;

namespace Mibeto.KJPT.Client
{
    public partial class UCYearConnectionTax : UserControl
    {
        /// <summary>
        /// 保存报表
        /// </summary>
        /// <returns></returns>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            try
            {
                // The storage setting is looked up by this control's full type name. A null result
                // means no setting and is handled the same as a non-Oracle location in both places
                // the condition is tested.
                int? dataStorageLocahostState = App.dStorageLocation[this.GetType().FullName];
                UC_SB_SBZBEntity uc_sb_sbzbEntity = new UC_SB_SBZBEntity();
                // The key combines the taxpayer ID, PZZLDM and the period end date. It becomes the
                // main-table ZJ and is later reused as F_SBZB_ZJ in the declaration record, which
                // ties that record to this save.
                uc_sb_sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, this.SSJSRQ);
                uc_sb_sbzbEntity.SBBLB = PZZLDM;
                UC_SB_NDGLYWWLBTEntity uc_sb_ndglywwlbtEntity = new UC_SB_NDGLYWWLBTEntity();
                uc_sb_ndglywwlbtEntity.ZJ = uc_sb_sbzbEntity.ZJ;
                // This Oracle condition is repeated, negated, before the declaration record is
                // written, so the two places must be changed together.
                if (dataStorageLocahostState != null && dataStorageLocahostState == DataStorageLocation.InOracle && !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    uc_sb_ndglywwlbtEntity.CZWDBH = oracleCZWDBH;
                }
                else if (string.IsNullOrEmpty(this._CZWDBH))
                {
                    // A new document gets a fresh number: format "N" yields 32 hex digits with no
                    // hyphens, which are then upper-cased.
                    uc_sb_ndglywwlbtEntity.CZWDBH = Guid.NewGuid().ToString("N").ToUpper();
                }
                else
                {
                    // An existing document keeps its number, so every row below is saved against
                    // the same document.
                    uc_sb_ndglywwlbtEntity.CZWDBH = this._CZWDBH;
                }
                // Each label is read only when its Content is non-null, and the matching field
                // stays unset otherwise.
                if (this.lbNSRMC.Content != null)
                    uc_sb_ndglywwlbtEntity.QYSBMC = this.lbNSRMC.Content.ToString();
                if (this.lbNSRSBH.Content != null)
                    uc_sb_ndglywwlbtEntity.QYSBBH = this.lbNSRSBH.Content.ToString();
                // Period dates are stored as strings in a fixed 24-hour format, so 31 Dec 2023
                // midnight becomes "2023-12-31 00:00:00".
                uc_sb_ndglywwlbtEntity.SKQSRQ = SSKSRQ.ToString("yyyy-MM-dd HH:mm:ss");
                uc_sb_ndglywwlbtEntity.SKZZRQ = SSJSRQ.ToString("yyyy-MM-dd HH:mm:ss");
                uc_sb_ndglywwlbtEntity.BBTBRQ = this.TBRQ.ToString("yyyy-MM-dd HH:mm:ss");
                // The updater is the logged-in user's Guid. The declaration record below uses
                // YHGLGUID instead.
                uc_sb_ndglywwlbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
                // Unlike the period dates, this timestamp uses the default ToString(), so its text
                // format follows the current culture.
                uc_sb_ndglywwlbtEntity.GXSJ = Mibeto.KJPT.Client.Common.GetServerDataTime().ToString();
                if (this.lbSSND.Content != null)
                    uc_sb_ndglywwlbtEntity.SSND = this.lbSSND.Content.ToString();
                if (this.lbLXDF.Content != null)
                    uc_sb_ndglywwlbtEntity.LXDH = this.lbLXDF.Content.ToString();
                if (this.lbFDDBR.Content != null)
                    uc_sb_ndglywwlbtEntity.FDDBR = this.lbFDDBR.Content.ToString();
                uc_sb_ndglywwlbtEntity.TBZT = this._TBZT;
                // A checked radio button maps to "0". Unchecked, or a null IsChecked, maps to "1".
                uc_sb_ndglywwlbtEntity.CZDWZFKXQK = this.rb_ISDWZFKXQK.IsChecked == true ? "0" : "1";
                // This flag is fixed at "0" and is not read from any control.
                uc_sb_ndglywwlbtEntity.CZGLGXHGLJY = "0";
                //附列资料二
                List<UC_SB_NDGLYWWL002BTEntity> listUC_SB_NDGLYWWL002BT = new List<UC_SB_NDGLYWWL002BTEntity>();
                var UC_SB_NDGLYWWL002BT = new UC_SB_NDGLYWWL002BTEntity();
                // This timestamp comes from its own call and is not shared with the header's GXSJ.
                UC_SB_NDGLYWWL002BT.GXSJ = Mibeto.KJPT.Client.Common.GetServerDataTime().ToString();
                // The same document number links this sheet row to the header.
                UC_SB_NDGLYWWL002BT.CZWDBH = uc_sb_ndglywwlbtEntity.CZWDBH;
                // ZJ is assigned only for a new document. For an existing one the entity's own
                // default is left as is.
                if (String.IsNullOrEmpty(this._CZWDBH))
                {
                    UC_SB_NDGLYWWL002BT.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }

                // The two checks are independent. If neither button is checked the field stays
                // unset, and if both are, "1" wins because it is assigned last. .Value throws
                // InvalidOperationException when IsChecked is null.
                if (this.rb_IsYQZBTQZL.IsChecked.Value)
                {
                    UC_SB_NDGLYWWL002BT.SFAYQZBLTQZL= "0";
                }
                if (this.rb_NotYQZBTQZL.IsChecked.Value)
                {
                    UC_SB_NDGLYWWL002BT.SFAYQZBLTQZL = "1";
                }
                // This field uses else, so it always gets a value, unlike the paired checks around
                // it.
                if (this.rb_BNDMCZBTQZL.IsChecked.Value)
                {
                    UC_SB_NDGLYWWL002BT.MCZBTQZL = "0";
                }
                else
                {
                    UC_SB_NDGLYWWL002BT.MCZBTQZL = "1";
                }
                // This uses the same independent yes/no pair as SFAYQZBLTQZL: "0" for the first
                // button, "1" for the second, and unset when neither is checked.
                if (this.rb_IsQDCBFTXY.IsChecked.Value)
                {
                    UC_SB_NDGLYWWL002BT.BNDSFQDCBFTXY = "0";
                }
                if (this.rb_NotQDCBFTXY.IsChecked.Value)
                {
                    UC_SB_NDGLYWWL002BT.BNDSFQDCBFTXY = "1";
                }
                // The row state tells the save layer whether to insert (new document) or update
                // (existing number).
                if (string.IsNullOrEmpty(this._CZWDBH))
                {
                    UC_SB_NDGLYWWL002BT.BES = BaseEntity.BaseEntityState.Added;
                }
                else
                {
                    UC_SB_NDGLYWWL002BT.BES = BaseEntity.BaseEntityState.Modified;
                }
                listUC_SB_NDGLYWWL002BT.Add(UC_SB_NDGLYWWL002BT);

                //附列资料四
                List<UC_SB_NDGLYWWL007BTEntity> listUC_SB_NDGLYWWL007BT = new List<UC_SB_NDGLYWWL007BTEntity>();
                // This row is built the same way as the 002BT row, with its own timestamp, the
                // shared document number, and a ZJ only for new documents.
                var UC_SB_NDGLYWWL007BT = new UC_SB_NDGLYWWL007BTEntity();
                UC_SB_NDGLYWWL007BT.GXSJ = Mibeto.KJPT.Client.Common.GetServerDataTime().ToString();
                UC_SB_NDGLYWWL007BT.CZWDBH = uc_sb_ndglywwlbtEntity.CZWDBH;
                if (String.IsNullOrEmpty(this._CZWDBH))
                {
                    UC_SB_NDGLYWWL007BT.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }
                // The ratio text is copied only when non-empty, so an empty box leaves the field
                // unset rather than storing "".
                if (!string.IsNullOrEmpty(this.tb_qycqgljsdzqxtzyqydqyxtzdbl.Text))
                {
                    UC_SB_NDGLYWWL007BT.QYXTZDBL = this.tb_qycqgljsdzqxtzyqydqyxtzdbl.Text;
                }
                // This uses the same Added/Modified choice as the 002BT row, driven by _CZWDBH.
                if (string.IsNullOrEmpty(this._CZWDBH))
                {
                    UC_SB_NDGLYWWL007BT.BES = BaseEntity.BaseEntityState.Added;
                }
                else
                {
                    UC_SB_NDGLYWWL007BT.BES = BaseEntity.BaseEntityState.Modified;
                }
                listUC_SB_NDGLYWWL007BT.Add(UC_SB_NDGLYWWL007BT);

                // The returned dictionary maps table names to row lists built from the report
                // template. Passing the chosen document number lets those rows link to the header.
                Dictionary<string, object> dicReport = ReportTemplateToReportAccessEntity(uc_sb_ndglywwlbtEntity.CZWDBH);
                //存储对象
                UC_SaveYearConnectionTaxReportEntity uc_SaveYearConnectionTaxReportEntity = new UC_SaveYearConnectionTaxReportEntity();
                uc_SaveYearConnectionTaxReportEntity.uc_sb_sbzbEntity = uc_sb_sbzbEntity;
                uc_SaveYearConnectionTaxReportEntity.uc_sb_ndglywwlbtEntity = uc_sb_ndglywwlbtEntity;
                uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL002BT = listUC_SB_NDGLYWWL002BT;
                uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL007BT = listUC_SB_NDGLYWWL007BT;
                // Each list is copied only if its key exists and holds the expected list type. The
                // is-check keeps a wrong-typed entry from being assigned as null, and an absent
                // key leaves that bundle property untouched.
                if (dicReport.ContainsKey("M_SB_NDGLYWWL001") && dicReport["M_SB_NDGLYWWL001"] is List<UC_SB_NDGLYWWL001Entity>)
                {
                    uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL001 = dicReport["M_SB_NDGLYWWL001"] as List<UC_SB_NDGLYWWL001Entity>;
                }
                // If present, this list replaces the single hand-built 002BT row added above, so
                // that row's radio-button values are not saved in that case. No dictionary key
                // replaces the 007BT list.
                if (dicReport.ContainsKey("M_SB_NDGLYWWL002BT") && dicReport["M_SB_NDGLYWWL002BT"] is List<UC_SB_NDGLYWWL002BTEntity>)
                {
                    uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL002BT = dicReport["M_SB_NDGLYWWL002BT"] as List<UC_SB_NDGLYWWL002BTEntity>;
                }
                if (dicReport.ContainsKey("M_SB_NDGLYWWL002MX") && dicReport["M_SB_NDGLYWWL002MX"] is List<UC_SB_NDGLYWWL002MXEntity>)
                {
                    uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL002MX = dicReport["M_SB_NDGLYWWL002MX"] as List<UC_SB_NDGLYWWL002MXEntity>;
                }
                if (dicReport.ContainsKey("M_SB_NDGLYWWL003MX1") && dicReport["M_SB_NDGLYWWL003MX1"] is List<UC_SB_NDGLYWWL003MX1Entity>)
                {
                    uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL003MX1 = dicReport["M_SB_NDGLYWWL003MX1"] as List<UC_SB_NDGLYWWL003MX1Entity>;
                }
                if (dicReport.ContainsKey("M_SB_NDGLYWWL003MX2") && dicReport["M_SB_NDGLYWWL003MX2"] is List<UC_SB_NDGLYWWL003MX2Entity>)
                {
                    uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL003MX2 = dicReport["M_SB_NDGLYWWL003MX2"] as List<UC_SB_NDGLYWWL003MX2Entity>;
                }
                if (dicReport.ContainsKey("M_SB_NDGLYWWL003MX3") && dicReport["M_SB_NDGLYWWL003MX3"] is List<UC_SB_NDGLYWWL003MX3Entity>)
                {
                    uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL003MX3 = dicReport["M_SB_NDGLYWWL003MX3"] as List<UC_SB_NDGLYWWL003MX3Entity>;
                }
                if (dicReport.ContainsKey("M_SB_NDGLYWWL003MX4") && dicReport["M_SB_NDGLYWWL003MX4"] is List<UC_SB_NDGLYWWL003MX4Entity>)
                {
                    uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL003MX4 = dicReport["M_SB_NDGLYWWL003MX4"] as List<UC_SB_NDGLYWWL003MX4Entity>;
                }
                if (dicReport.ContainsKey("M_SB_NDGLYWWL003MX5") && dicReport["M_SB_NDGLYWWL003MX5"] is List<UC_SB_NDGLYWWL003MX5Entity>)
                {
                    uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL003MX5 = dicReport["M_SB_NDGLYWWL003MX5"] as List<UC_SB_NDGLYWWL003MX5Entity>;
                }
                if (dicReport.ContainsKey("M_SB_NDGLYWWL003MX6") && dicReport["M_SB_NDGLYWWL003MX6"] is List<UC_SB_NDGLYWWL003MX6Entity>)
                {
                    uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL003MX6 = dicReport["M_SB_NDGLYWWL003MX6"] as List<UC_SB_NDGLYWWL003MX6Entity>;
                }
                if (dicReport.ContainsKey("M_SB_NDGLYWWL004MX1") && dicReport["M_SB_NDGLYWWL004MX1"] is List<UC_SB_NDGLYWWL004MX1Entity>)
                {
                    uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL004MX1 = dicReport["M_SB_NDGLYWWL004MX1"] as List<UC_SB_NDGLYWWL004MX1Entity>;
                }
                if (dicReport.ContainsKey("M_SB_NDGLYWWL004MX2") && dicReport["M_SB_NDGLYWWL004MX2"] is List<UC_SB_NDGLYWWL004MX2Entity>)
                {
                    uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL004MX2 = dicReport["M_SB_NDGLYWWL004MX2"] as List<UC_SB_NDGLYWWL004MX2Entity>;
                }
                if (dicReport.ContainsKey("M_SB_NDGLYWWL004MX3") && dicReport["M_SB_NDGLYWWL004MX3"] is List<UC_SB_NDGLYWWL004MX3Entity>)
                {
                    uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL004MX3 = dicReport["M_SB_NDGLYWWL004MX3"] as List<UC_SB_NDGLYWWL004MX3Entity>;
                }
                if (dicReport.ContainsKey("M_SB_NDGLYWWL004MX4") && dicReport["M_SB_NDGLYWWL004MX4"] is List<UC_SB_NDGLYWWL004MX4Entity>)
                {
                    uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL004MX4 = dicReport["M_SB_NDGLYWWL004MX4"] as List<UC_SB_NDGLYWWL004MX4Entity>;
                }
                if (dicReport.ContainsKey("M_SB_NDGLYWWL004MX5") && dicReport["M_SB_NDGLYWWL004MX5"] is List<UC_SB_NDGLYWWL004MX5Entity>)
                {
                    uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL004MX5 = dicReport["M_SB_NDGLYWWL004MX5"] as List<UC_SB_NDGLYWWL004MX5Entity>;
                }
                if (dicReport.ContainsKey("M_SB_NDGLYWWL005") && dicReport["M_SB_NDGLYWWL005"] is List<UC_SB_NDGLYWWL005Entity>)
                {
                    uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL005 = dicReport["M_SB_NDGLYWWL005"] as List<UC_SB_NDGLYWWL005Entity>;
                }
                if (dicReport.ContainsKey("M_SB_NDGLYWWL006") && dicReport["M_SB_NDGLYWWL006"] is List<UC_SB_NDGLYWWL006Entity>)
                {
                    uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL006 = dicReport["M_SB_NDGLYWWL006"] as List<UC_SB_NDGLYWWL006Entity>;
                }
                if (dicReport.ContainsKey("M_SB_NDGLYWWL007MX1") && dicReport["M_SB_NDGLYWWL007MX1"] is List<UC_SB_NDGLYWWL007MX1Entity>)
                {
                    uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL007MX1 = dicReport["M_SB_NDGLYWWL007MX1"] as List<UC_SB_NDGLYWWL007MX1Entity>;
                }
                if (dicReport.ContainsKey("M_SB_NDGLYWWL007MX2") && dicReport["M_SB_NDGLYWWL007MX2"] is List<UC_SB_NDGLYWWL007MX2Entity>)
                {
                    uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL007MX2 = dicReport["M_SB_NDGLYWWL007MX2"] as List<UC_SB_NDGLYWWL007MX2Entity>;
                }
                if (dicReport.ContainsKey("M_SB_NDGLYWWL007MX3") && dicReport["M_SB_NDGLYWWL007MX3"] is List<UC_SB_NDGLYWWL007MX3Entity>)
                {
                    uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL007MX3 = dicReport["M_SB_NDGLYWWL007MX3"] as List<UC_SB_NDGLYWWL007MX3Entity>;
                }
                if (dicReport.ContainsKey("M_SB_NDGLYWWL007MX4") && dicReport["M_SB_NDGLYWWL007MX4"] is List<UC_SB_NDGLYWWL007MX4Entity>)
                {
                    uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL007MX4 = dicReport["M_SB_NDGLYWWL007MX4"] as List<UC_SB_NDGLYWWL007MX4Entity>;
                }
                if (dicReport.ContainsKey("M_SB_NDGLYWWL009") && dicReport["M_SB_NDGLYWWL009"] is List<UC_SB_NDGLYWWL009Entity>)
                {
                    uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL009 = dicReport["M_SB_NDGLYWWL009"] as List<UC_SB_NDGLYWWL009Entity>;
                }
                if (dicReport.ContainsKey("M_SB_NDGLYWWL009QZ") && dicReport["M_SB_NDGLYWWL009QZ"] is List<UC_SB_NDGLYWWL009QZEntity>)
                {
                    uc_SaveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL009QZ = dicReport["M_SB_NDGLYWWL009QZ"] as List<UC_SB_NDGLYWWL009QZEntity>;
                }
                //存储
                string flag = null;
                // true marks a first save of a new document, and false an update of an existing
                // one.
                if (String.IsNullOrEmpty(this._CZWDBH))
                {
                    flag = new UC_SaveReportBLL().SaveYearConnectionTaxReport(uc_SaveYearConnectionTaxReportEntity, true);
                }
                else
                {
                    flag = new UC_SaveReportBLL().SaveYearConnectionTaxReport(uc_SaveYearConnectionTaxReportEntity, false);
                }
                
                //申报记录
                if (!(dataStorageLocahostState != null && dataStorageLocahostState == DataStorageLocation.InOracle && !string.IsNullOrEmpty(oracleCZWDBH)))
                {
                    SB_SBJLBEntity sbxx = new SB_SBJLBEntity();
                    // The record's own key and its document number are both the document number,
                    // so one document has at most one key for this record.
                    sbxx.ZJ = uc_sb_ndglywwlbtEntity.CZWDBH;
                    sbxx.CZWDBH = uc_sb_ndglywwlbtEntity.CZWDBH;
                    sbxx.F_SBZB_ZJ = uc_sb_sbzbEntity.ZJ;
                    // The record-number field is filled from the selected enterprise's QYBZZD_1.
                    sbxx.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    sbxx.NSRSBH = App.SelectedQYXX.QYSH;
                    sbxx.NSRMC = App.SelectedQYXX.QYMC;
                    sbxx.PZZLDM = this.PZZLDM;
                    // Both the voucher type and the declaration category get PZZLDM.
                    sbxx.SBLBDM = this.PZZLDM;
                    // The record keeps the period dates as DateTime values, not as the formatted
                    // strings used in the header.
                    sbxx.SSSQQ = this.SSKSRQ;
                    sbxx.SSSQZ = this.SSJSRQ;
                    // The status is set to 1 on every save from this method, whether the record is
                    // inserted or updated.
                    sbxx.SBZT = 1;
                    sbxx.BCR = App.loginResultEntity.YHGLGUID;
                    sbxx.BCSJ = Mibeto.KJPT.Client.Common.GetServerDataTime();
                    // Insert or update follows the same empty-_CZWDBH rule as the save call, so a
                    // new document gets a new record and an edit updates it.
                    if (String.IsNullOrEmpty(this._CZWDBH))
                    {
                        ServerConfigManager.InsertSB_SBJLB(sbxx);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(sbxx);
                    }
                }
                // The declaration-record step does not change the result. Only the save layer's
                // string is returned.
                return flag;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown to the caller. The save call runs before the declaration
                // record, so an exception from the record step can arrive after the report data
                // has already been passed to the save layer.
                throw ex;
            }
        }


    }
}
