/*
 * Produces the four report grids this control shows, either as blank forms built from templates or
 * filled from stored rows, and sets the look of the toolbar from a status code. Both loaders take
 * the same template dictionary keyed by report name, empty ReportHelper.dLoadingReports first, and
 * return a dictionary of ReportDataGrid objects under those same four names. The stored-data
 * loader queries one business object per report by this._CZWDBH and the template name, sorts the
 * rows by CZWDXH, and copies chosen columns onto template rows by position before building each
 * grid. ChangeButtonStatus does not interact with the loaders; it changes only button brushes,
 * styles, enabled flags and visibility.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.CWBB.UserControls {
    
    
    /// <summary>
    /// CWBB_QYKJZZ_DBGS
    /// </summary>
    public partial class CWBB_QYKJZZ_DBGS : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        /// <summary>
        /// Builds each grid straight from its template text (MBNR) with no row list, so every grid
        /// shows the blank template layout. dTemplate must contain all four keys, or its indexer
        /// throws KeyNotFoundException before the later grids are built. Values are stored as
        /// object because each grid has a different entity type, so callers cast by key, e.g.
        /// dReports["TableBodyZCFZB"] to ReportDataGrid&lt;UC_TableBodyZCFZBEntity&gt;.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity> dTemplate) {
            System.Collections.Generic.Dictionary<string, object> dReports = new System.Collections.Generic.Dictionary<string, object>();
            // The shared static collection is emptied before any grid is generated, so entries
            // from an earlier load are not mixed into this one.
            ReportHelper.dLoadingReports.Clear();
            Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.UC_TableBodyZCFZBEntity> rdgTableBodyZCFZB = ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.UC_TableBodyZCFZBEntity>("TableBodyZCFZB", "TableBodyZCFZB", dTemplate["TableBodyZCFZB"].MBNR, IsReadOnly);
            dReports.Add("TableBodyZCFZB", rdgTableBodyZCFZB);
            Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.UC_TableBodyZCFZBBWXMEntity> rdgTableBodyZCFZBBWXM = ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.UC_TableBodyZCFZBBWXMEntity>("TableBodyZCFZBBWXM", "TableBodyZCFZBBWXM", dTemplate["TableBodyZCFZBBWXM"].MBNR, IsReadOnly);
            dReports.Add("TableBodyZCFZBBWXM", rdgTableBodyZCFZBBWXM);
            Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.UC_TableBodyLRJLRFPBEntity> rdgTableBodyLRJLRFPB = ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.UC_TableBodyLRJLRFPBEntity>("TableBodyLRJLRFPB", "TableBodyLRJLRFPB", dTemplate["TableBodyLRJLRFPB"].MBNR, IsReadOnly);
            dReports.Add("TableBodyLRJLRFPB", rdgTableBodyLRJLRFPB);
            Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.UC_TableBodySYZQYBDBEntity> rdgTableBodySYZQYBDB = ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.UC_TableBodySYZQYBDBEntity>("TableBodySYZQYBDB", "TableBodySYZQYBDB", dTemplate["TableBodySYZQYBDB"].MBNR, IsReadOnly);
            dReports.Add("TableBodySYZQYBDB", rdgTableBodySYZQYBDB);
            return dReports;
        }
        
        /// <summary>
        /// Returns the same four keys and grid types as ReportLoadingFromNull, but each grid
        /// receives a template row list that has been overwritten with stored values wherever the
        /// query returned rows.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity> dTemplate) {
            ReportHelper.dLoadingReports.Clear();
            System.Collections.Generic.Dictionary<string, object> dReports = new System.Collections.Generic.Dictionary<string, object>();
            
            #region 资产负债表
            // The filter pairs this._CZWDBH with the template name, so the same eight-column store
            // serves both the balance sheet here and the profit report further down.
            System.Collections.Generic.List<KJPT.ClientEntity.UC_SB_GY_8LEntity> lst_8L = new ClientBLL.UC_SB_GY_8LBLL().ScreenUC_SB_GY_8L(new ClientEntity.UC_SB_GY_8LEntity { CZWDBH = this._CZWDBH, MBMC = "TableBodyZCFZB" });
            // The template rows supply the fixed line items of the report; stored values are
            // written onto these objects rather than replacing the list.
            List<Mibeto.KJPT.ClientEntity.UC_TableBodyZCFZBEntity> lstZCFZB = ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.UC_TableBodyZCFZBEntity>("TableBodyZCFZB", dTemplate["TableBodyZCFZB"].MBNR);
            // When the query returns null, the template rows pass through unchanged, which gives
            // the same content as the blank loader.
            if (lst_8L != null) {
                // Sorting by CZWDXH lines up the stored position with the template position. For
                // example, stored rows with CZWDXH 3, 1, 2 are reordered to 1, 2, 3, and the row
                // numbered 1 fills template row 0. Rows are matched by index only; no line code is
                // compared.
                lst_8L = lst_8L.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < lst_8L.Count; i++)
                {
                    // ZJ is carried over with the values. L3/L4 feed the year-start and year-end
                    // columns of the first group, and L7/L8 feed those of the second group.
                    lstZCFZB[i].ZJ = lst_8L[i].ZJ;
                    lstZCFZB[i].YearStart1 = lst_8L[i].L3;
                    lstZCFZB[i].YearEnd1 = lst_8L[i].L4;
                    lstZCFZB[i].YearStart2 = lst_8L[i].L7;
                    lstZCFZB[i].YearEnd2 = lst_8L[i].L8;
                    // Each row that receives stored values has its BES state set to New; rows
                    // beyond the stored count keep the state the template gave them.
                    lstZCFZB[i].BES = ClientEntity.BaseEntity.BaseEntityState.New;
                }
            }
            Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.UC_TableBodyZCFZBEntity> rdgTableBodyZCFZB = ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.UC_TableBodyZCFZBEntity>("TableBodyZCFZB", "TableBodyZCFZB", dTemplate["TableBodyZCFZB"].MBNR,lstZCFZB, IsReadOnly);
            dReports.Add("TableBodyZCFZB", rdgTableBodyZCFZB);
            #endregion
            #region 资产负债表补充项目
            // This store has three value columns: L2 becomes the current term end and L3 the
            // previous term end.
            System.Collections.Generic.List<KJPT.ClientEntity.UC_SB_GY_3LEntity> lstUC_SB_GY_3L = new ClientBLL.UC_SB_GY_3LBLL().ScreenUC_SB_GY_3L(new ClientEntity.UC_SB_GY_3LEntity { CZWDBH = this._CZWDBH, MBMC = "TableBodyZCFZBBWXM" });
            List<Mibeto.KJPT.ClientEntity.UC_TableBodyZCFZBBWXMEntity> lstZCFZBBWXM = ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.UC_TableBodyZCFZBBWXMEntity>("TableBodyZCFZBBWXM", dTemplate["TableBodyZCFZBBWXM"].MBNR);
            if (lstUC_SB_GY_3L != null)
            {
                // Same CZWDXH ordering as the balance sheet, so stored row i fills supplementary
                // template row i.
                lstUC_SB_GY_3L = lstUC_SB_GY_3L.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < lstUC_SB_GY_3L.Count; i++)
                {
                    lstZCFZBBWXM[i].ZJ = lstUC_SB_GY_3L[i].ZJ;
                    lstZCFZBBWXM[i].CurrentTermEnd = lstUC_SB_GY_3L[i].L2;
                    lstZCFZBBWXM[i].PreviousTermEnd = lstUC_SB_GY_3L[i].L3;
                    lstZCFZBBWXM[i].BES = ClientEntity.BaseEntity.BaseEntityState.New;
                }
            }
            Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.UC_TableBodyZCFZBBWXMEntity> rdgTableBodyZCFZBBWXM = ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.UC_TableBodyZCFZBBWXMEntity>("TableBodyZCFZBBWXM", "TableBodyZCFZBBWXM", dTemplate["TableBodyZCFZBBWXM"].MBNR, lstZCFZBBWXM, IsReadOnly);
            dReports.Add("TableBodyZCFZBBWXM", rdgTableBodyZCFZBBWXM);
            #endregion
            #region 利润及利润分配表
            // lst_8L is reused for a new query because the balance sheet rows have already been
            // copied out of it; the filter now uses the profit report's template name.
            lst_8L = new ClientBLL.UC_SB_GY_8LBLL().ScreenUC_SB_GY_8L(new ClientEntity.UC_SB_GY_8LEntity { CZWDBH = this._CZWDBH, MBMC = "TableBodyLRJLRFPB" });
            List<Mibeto.KJPT.ClientEntity.UC_TableBodyLRJLRFPBEntity> lstTableBodyLRJLRFPB = ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.UC_TableBodyLRJLRFPBEntity>("TableBodyLRJLRFPB", dTemplate["TableBodyLRJLRFPB"].MBNR);
            if (lst_8L != null)
            {
                lst_8L = lst_8L.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < lst_8L.Count; i++)
                {
                    lstTableBodyLRJLRFPB[i].ZJ = lst_8L[i].ZJ;
                    // Here L3 goes to the previous-term sum and L4 to the current-term sum, and
                    // L7/L8 fill the second pair in the same order.
                    lstTableBodyLRJLRFPB[i].PreviousTermSum1 = lst_8L[i].L3;
                    lstTableBodyLRJLRFPB[i].CurrentTermSum1 = lst_8L[i].L4;
                    lstTableBodyLRJLRFPB[i].PreviousTermSum2 = lst_8L[i].L7;
                    lstTableBodyLRJLRFPB[i].CurrentTermSum2 = lst_8L[i].L8;
                    lstTableBodyLRJLRFPB[i].BES = ClientEntity.BaseEntity.BaseEntityState.New;
                }
            }
            Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.UC_TableBodyLRJLRFPBEntity> rdgTableBodyLRJLRFPB = ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.UC_TableBodyLRJLRFPBEntity>("TableBodyLRJLRFPB", "TableBodyLRJLRFPB", dTemplate["TableBodyLRJLRFPB"].MBNR, lstTableBodyLRJLRFPB, IsReadOnly);
            dReports.Add("TableBodyLRJLRFPB", rdgTableBodyLRJLRFPB);
            #endregion
            #region 所有者权益变动表
            // This store has six columns, but only L3 and L6 are read, into Sum1 and Sum2.
            List<KJPT.ClientEntity.UC_SB_GY_6LEntity> lstUC_SB_GY_6L = new ClientBLL.UC_SB_GY_6LBLL().ScreenUC_SB_GY_6L(new ClientEntity.UC_SB_GY_6LEntity { CZWDBH = this._CZWDBH, MBMC = "TableBodySYZQYBDB" });
            List<Mibeto.KJPT.ClientEntity.UC_TableBodySYZQYBDBEntity> lstTableBodySYZQYBDB = ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.UC_TableBodySYZQYBDBEntity>("TableBodySYZQYBDB", dTemplate["TableBodySYZQYBDB"].MBNR);
            if (lstUC_SB_GY_6L != null)
            {
                // Ordering by CZWDXH again sets which template row each stored row overwrites.
                lstUC_SB_GY_6L = lstUC_SB_GY_6L.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < lstUC_SB_GY_6L.Count; i++)
                {
                    lstTableBodySYZQYBDB[i].ZJ = lstUC_SB_GY_6L[i].ZJ;
                    lstTableBodySYZQYBDB[i].Sum1 = lstUC_SB_GY_6L[i].L3;
                    lstTableBodySYZQYBDB[i].Sum2 = lstUC_SB_GY_6L[i].L6;
                    lstTableBodySYZQYBDB[i].BES = ClientEntity.BaseEntity.BaseEntityState.New;
                }
            }
            Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.UC_TableBodySYZQYBDBEntity> rdgTableBodySYZQYBDB = ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.UC_TableBodySYZQYBDBEntity>("TableBodySYZQYBDB", "TableBodySYZQYBDB", dTemplate["TableBodySYZQYBDB"].MBNR, lstTableBodySYZQYBDB, IsReadOnly);
            dReports.Add("TableBodySYZQYBDB", rdgTableBodySYZQYBDB);
            #endregion

            // All four keys are added, so a caller can index any of them without checking.
            return dReports;
        }
        
        /// <summary>
        /// 改变按钮状态
        /// </summary>
        private void ChangeButtonStatus(string TBZT)
        {
            // The catch only rethrows, so any exception from FindResource or from building a brush
            // still reaches the caller.
            try
            {
                // TBZT is matched as text "0" to "4". Any other value, including null, matches no
                // case and leaves every button as it was. Cases 0 to 2 show and enable all four
                // buttons and differ only in highlighting; cases 3 and 4 hide them.
                switch (TBZT)
                {
                    // Status 0 makes both indicator shapes grey and gives all four buttons the
                    // normal style.
                    case "0":
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.btnSave.IsEnabled = true;
                        this.btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        // Visibility is set back to Visible here and in cases 1 and 2 because an
                        // earlier call with 3 or 4 may have collapsed these elements.
                        this.baSaveAndVerification.Visibility = Visibility.Visible;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        this.btnSave.Visibility = Visibility.Visible;
                        this.btnVerification.Visibility = Visibility.Visible;
                        this.btnSubmit.Visibility = Visibility.Visible;
                        this.btnReset.Visibility = Visibility.Visible;
                        break;
                    // Status 1 turns the first indicator blue and gives btnSave the activate
                    // style; the second indicator stays grey.
                    case "1":                       
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.btnSave.IsEnabled = true;
                        this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.baSaveAndVerification.Visibility = Visibility.Visible;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        this.btnSave.Visibility = Visibility.Visible;
                        this.btnVerification.Visibility = Visibility.Visible;
                        this.btnSubmit.Visibility = Visibility.Visible;
                        this.btnReset.Visibility = Visibility.Visible;
                        break;
                    // Status 2 turns both indicators blue and activates btnSave and
                    // btnVerification, while btnSubmit and btnReset keep the normal style.
                    case "2":
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.btnSave.IsEnabled = true;
                        this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.baSaveAndVerification.Visibility = Visibility.Visible;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        this.btnSave.Visibility = Visibility.Visible;
                        this.btnVerification.Visibility = Visibility.Visible;
                        this.btnSubmit.Visibility = Visibility.Visible;
                        this.btnReset.Visibility = Visibility.Visible;
                        break;
                    // Status 3 collapses both indicators and all four buttons. Fills, styles and
                    // IsEnabled keep whatever an earlier call set, and cases 0 to 2 reset all of
                    // them when the status moves back.
                    case "3":    
                        this.baSaveAndVerification.Visibility = Visibility.Collapsed;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        this.btnSave.Visibility = Visibility.Collapsed;
                        this.btnVerification.Visibility = Visibility.Collapsed;
                        this.btnSubmit.Visibility = Visibility.Collapsed;
                        this.btnReset.Visibility = Visibility.Collapsed;
                        break;
                    // Status 4 has exactly the same effect as status 3.
                    case "4":
                        this.baSaveAndVerification.Visibility = Visibility.Collapsed;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        this.btnSave.Visibility = Visibility.Collapsed;
                        this.btnVerification.Visibility = Visibility.Collapsed;
                        this.btnSubmit.Visibility = Visibility.Collapsed;
                        this.btnReset.Visibility = Visibility.Collapsed;
                        break;
                }
            }
            catch (Exception ex)
            { throw ex; }
        }
    }
}

#pragma warning restore 1591
