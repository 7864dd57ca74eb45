/*
 * Clears the stored data of every report form whose check mark went from "Y" to "N", then
 * recomputes and saves. The method first compares the pairs in dicOldChecked and dicNewChecked to
 * build a list of report codes. With the shared ReportHelper.IsChangeOn flag turned off, it walks
 * that list and resets the grid rows bound to each code. It does this in one of three ways:
 * nulling JE, nulling every public property except five kept names, or tagging rows with the
 * Delete state. After the flag is turned back on, formulas are rerun, and a cell of GridA107042 is
 * refilled from txtA000000_104_CYRS when that form's tab is visible. SaveReport then runs once for
 * all forms, between the two ShowOrHiddenReportTabItem calls.
 */
using System;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Data.OleDb;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs
    {
        /// <summary>
        /// 处理勾选表触发事件，并保存到数据
        /// </summary>
        private void UnCheckedReport()
        {
            // The whole body sits in one try, so any failure leaves the method through the catch
            // below, from a bad cast in a foreach to a missing first row.
            try
            {
                // Holds the report codes whose state went from checked to unchecked. Codes that
                // stayed checked, stayed unchecked or were newly checked never enter it, so their
                // data is left alone.
                List<string> chagedList = new List<string>();

                // Keys are paired by a nested scan, comparing each old entry with every new entry.
                // Example: old {A105000:Y, A107011:N, A109000:Y} and new {A105000:N, A107011:Y}
                // give only A105000. A107011 went from N to Y and A109000 has no new entry, so
                // both are skipped.
                foreach (KeyValuePair<string, string> kvpOld in dicOldChecked)
                {
                    foreach (KeyValuePair<string, string> kvpNew in dicNewChecked)
                    {
                        // String.Equals here is ordinal and case-sensitive, so only the exact
                        // strings "Y" and "N" count; "y" or an empty string never qualifies.
                        // Calling Equals on the old key and both values requires them to be
                        // non-null.
                        if (kvpOld.Key.Equals(kvpNew.Key) && kvpOld.Value.Equals("Y") && kvpNew.Value.Equals("N"))
                        {
                            chagedList.Add(kvpOld.Key);
                        }
                    }
                }
                //关闭Datagrid事件
                ReportHelper.IsChangeOn = false;
                // Each code is handled on its own, in list order. A code that matches no case
                // below passes through the switch with no effect.
                foreach (var kv in chagedList)
                {
                    switch (kv)
                    {
                        // Single-column forms: every row keeps its identity and only JE is
                        // blanked. The row is then set to Dirty, so it is marked as changed before
                        // SaveReport runs.
                        case "A101010":
                            // The typed foreach casts each DataSource element to the named entity
                            // type, and an element of any other type raises InvalidCastException.
                            // The same holds for every typed loop below.
                            foreach (M_SB_SDSNBA101010Entity item in rdgM_SB_SDSNBA101010.DataSource)
                            {
                                item.JE = null;
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        case "A101020":
                            foreach (M_SB_SDSNBA101020Entity item in rdgM_SB_SDSNBA101020.DataSource)
                            {
                                item.JE = null;
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        case "A102010":
                            foreach (M_SB_SDSNBA102010Entity item in rdgM_SB_SDSNBA102010.DataSource)
                            {
                                item.JE = null;
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        case "A102020":
                            foreach (M_SB_SDSNBA102020Entity item in rdgM_SB_SDSNBA102020.DataSource)
                            {
                                item.JE = null;
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        case "A103000":
                            foreach (M_SB_SDSNBA103000Entity item in rdgM_SB_SDSNBA103000.DataSource)
                            {
                                item.JE = null;
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        // Multi-column forms are cleared by reflection rather than by naming each
                        // field, so every public property of the entity is covered, including ones
                        // added later.
                        case "A104000":
                            foreach (M_SB_SDSNBA104000Entity item in rdgM_SB_SDSNBA104000.DataSource)
                            {
                                // Enumerates every public property of the row's runtime type, not
                                // only those of the declared entity type.
                                foreach (var pi in item.GetType().GetProperties())
                                {
                                    // Five names are exempt: BES is written just below, and ZJ,
                                    // HC, XM and ID keep their values. Every other public property
                                    // needs a setter, because SetValue on a get-only property
                                    // throws ArgumentException.
                                    if (!pi.Name.Equals("BES") && !pi.Name.Equals("ZJ") && !pi.Name.Equals("HC") && !pi.Name.Equals("XM") && !pi.Name.Equals("ID"))
                                    {
                                        // Looks the property up again by name on the same type and
                                        // writes null to it, which blanks a string or nullable
                                        // column.
                                        item.GetType().GetProperty(pi.Name).SetValue(item, null, null);
                                    }
                                }
                                // Because BES is excluded from the pass above, this is the only
                                // write to it, and every row of the form ends up Dirty whether or
                                // not it held data.
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        case "A105000":
                            foreach (M_SB_SDSNBA105000Entity item in rdgM_SB_SDSNBA105000.DataSource)
                            {
                                foreach (var pi in item.GetType().GetProperties())
                                {
                                    if (!pi.Name.Equals("BES") && !pi.Name.Equals("ZJ") && !pi.Name.Equals("HC") && !pi.Name.Equals("XM") && !pi.Name.Equals("ID"))
                                    {
                                        item.GetType().GetProperty(pi.Name).SetValue(item, null, null);
                                    }
                                }
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        case "A105010":
                            foreach (M_SB_SDSNBA105010Entity item in rdgM_SB_SDSNBA105010.DataSource)
                            {
                                foreach (var pi in item.GetType().GetProperties())
                                {
                                    if (!pi.Name.Equals("BES") && !pi.Name.Equals("ZJ") && !pi.Name.Equals("HC") && !pi.Name.Equals("XM") && !pi.Name.Equals("ID"))
                                    {
                                        item.GetType().GetProperty(pi.Name).SetValue(item, null, null);
                                    }
                                }
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        case "A105020":
                            foreach (M_SB_SDSNBA105020Entity item in rdgM_SB_SDSNBA105020.DataSource)
                            {
                                foreach (var pi in item.GetType().GetProperties())
                                {
                                    if (!pi.Name.Equals("BES") && !pi.Name.Equals("ZJ") && !pi.Name.Equals("HC") && !pi.Name.Equals("XM") && !pi.Name.Equals("ID"))
                                    {
                                        item.GetType().GetProperty(pi.Name).SetValue(item, null, null);
                                    }
                                }
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        case "A105030":
                            foreach (M_SB_SDSNBA105030Entity item in rdgM_SB_SDSNBA105030.DataSource)
                            {
                                foreach (var pi in item.GetType().GetProperties())
                                {
                                    if (!pi.Name.Equals("BES") && !pi.Name.Equals("ZJ") && !pi.Name.Equals("HC") && !pi.Name.Equals("XM") && !pi.Name.Equals("ID"))
                                    {
                                        item.GetType().GetProperty(pi.Name).SetValue(item, null, null);
                                    }
                                }
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        case "A105040":
                            foreach (M_SB_SDSNBA105040Entity item in rdgM_SB_SDSNBA105040.DataSource)
                            {
                                foreach (var pi in item.GetType().GetProperties())
                                {
                                    if (!pi.Name.Equals("BES") && !pi.Name.Equals("ZJ") && !pi.Name.Equals("HC") && !pi.Name.Equals("XM") && !pi.Name.Equals("ID"))
                                    {
                                        item.GetType().GetProperty(pi.Name).SetValue(item, null, null);
                                    }
                                }
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        case "A105050":
                            foreach (M_SB_SDSNBA105050Entity item in rdgM_SB_SDSNBA105050.DataSource)
                            {
                                foreach (var pi in item.GetType().GetProperties())
                                {
                                    if (!pi.Name.Equals("BES") && !pi.Name.Equals("ZJ") && !pi.Name.Equals("HC") && !pi.Name.Equals("XM") && !pi.Name.Equals("ID"))
                                    {
                                        item.GetType().GetProperty(pi.Name).SetValue(item, null, null);
                                    }
                                }
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        // A105060 uses the JE-only pattern even though it sits among forms that
                        // are cleared by reflection.
                        case "A105060":
                            foreach (M_SB_SDSNBA105060Entity item in rdgM_SB_SDSNBA105060.DataSource)
                            {
                                item.JE = null;
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        // For this form, the rows in rdgM_SB_SDSNBA105070 are not removed from
                        // DataSource but tagged Delete, so they stay in the bound list while
                        // carrying that state.
                        case "A105070":
                            foreach (var item in rdgM_SB_SDSNBA105070.DataSource)
                            {
                                item.BES = BaseEntity.BaseEntityState.Delete;                               
                            }
                            // The summary grid is handled as a single record. Only its first row
                            // is reset, so Form105070Grid must hold at least one row, and only the
                            // six listed fields are nulled while any other columns keep their
                            // values.
                            Form105070Grid.DataSource[0].BES = BaseEntity.BaseEntityState.Dirty;
                            Form105070Grid.DataSource[0].ZZJEGYXJZ = null;
                            Form105070Grid.DataSource[0].ASSGDDKCXE = null;
                            Form105070Grid.DataSource[0].SSJE = null;
                            Form105070Grid.DataSource[0].NSTZJEGYXJZ = null;
                            Form105070Grid.DataSource[0].ZZJEFGYXJZ = null;
                            Form105070Grid.DataSource[0].NSTZJE = null;
                            break;
                        // A105080, A105081 and A105100 use the same reflective clearing but read
                        // from Form105080Grid, Form105081Grid and secondReportGrid instead of an
                        // rdgM_ grid, so renaming those grids must be matched here.
                        case "A105080":
                            foreach (M_SB_SDSNBA105080Entity item in Form105080Grid.DataSource)
                            {
                                foreach (var pi in item.GetType().GetProperties())
                                {
                                    if (!pi.Name.Equals("BES") && !pi.Name.Equals("ZJ") && !pi.Name.Equals("HC") && !pi.Name.Equals("XM") && !pi.Name.Equals("ID"))
                                    {
                                        item.GetType().GetProperty(pi.Name).SetValue(item, null, null);
                                    }
                                }
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        case "A105081":
                            foreach (M_SB_2016SDSNBA105081Entity item in Form105081Grid.DataSource)
                            {
                                foreach (var pi in item.GetType().GetProperties())
                                {
                                    if (!pi.Name.Equals("BES") && !pi.Name.Equals("ZJ") && !pi.Name.Equals("HC") && !pi.Name.Equals("XM") && !pi.Name.Equals("ID"))
                                    {
                                        item.GetType().GetProperty(pi.Name).SetValue(item, null, null);
                                    }
                                }
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        case "A105090":
                            foreach (M_SB_SDSNBA105090Entity item in rdgM_SB_SDSNBA105090.DataSource)
                            {
                                foreach (var pi in item.GetType().GetProperties())
                                {
                                    if (!pi.Name.Equals("BES") && !pi.Name.Equals("ZJ") && !pi.Name.Equals("HC") && !pi.Name.Equals("XM") && !pi.Name.Equals("ID"))
                                    {
                                        item.GetType().GetProperty(pi.Name).SetValue(item, null, null);
                                    }
                                }
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        // A105091 spans five grids. MX1 to MX4 hold lists whose rows are all
                        // tagged Delete, while MX5 is treated as a one-row record whose six listed
                        // fields are nulled.
                        case "A105091":
                            foreach (var item in rdgM_SB_SDSNBA105091MX1.DataSource)
                            {
                                item.BES = BaseEntity.BaseEntityState.Delete;
                            }
                            foreach (var item in rdgM_SB_SDSNBA105091MX2.DataSource)
                            {
                                item.BES = BaseEntity.BaseEntityState.Delete;
                            }
                            foreach (var item in rdgM_SB_SDSNBA105091MX3.DataSource)
                            {
                                item.BES = BaseEntity.BaseEntityState.Delete;
                            }
                            foreach (var item in rdgM_SB_SDSNBA105091MX4.DataSource)
                            {
                                item.BES = BaseEntity.BaseEntityState.Delete;
                            }
                            // Indexing [0] requires MX5 to contain a row. With an empty source
                            // this line throws, after the four grids above have already been
                            // tagged.
                            rdgM_SB_SDSNBA105091MX5.DataSource[0].BES = BaseEntity.BaseEntityState.Dirty;
                            rdgM_SB_SDSNBA105091MX5.DataSource[0].ZZJE = null;
                            rdgM_SB_SDSNBA105091MX5.DataSource[0].CZSR = null;
                            rdgM_SB_SDSNBA105091MX5.DataSource[0].PCSR = null;
                            rdgM_SB_SDSNBA105091MX5.DataSource[0].JSJC = null;
                            rdgM_SB_SDSNBA105091MX5.DataSource[0].SSJE = null;
                            rdgM_SB_SDSNBA105091MX5.DataSource[0].NSTZJE = null;
                            break;
                        case "A105100":
                            foreach (M_SB_SDSNBA105100Entity item in secondReportGrid.DataSource)
                            {
                                foreach (var pi in item.GetType().GetProperties())
                                {
                                    if (!pi.Name.Equals("BES") && !pi.Name.Equals("ZJ") && !pi.Name.Equals("HC") && !pi.Name.Equals("XM") && !pi.Name.Equals("ID"))
                                    {
                                        item.GetType().GetProperty(pi.Name).SetValue(item, null, null);
                                    }
                                }
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        case "A105110":
                            foreach (M_SB_SDSNBA105110Entity item in rdgM_SB_SDSNBA105110.DataSource)
                            {
                                item.JE = null;
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        case "A105120":
                            foreach (M_SB_SDSNBA105120Entity item in rdgM_SB_SDSNBA105120.DataSource)
                            {
                                foreach (var pi in item.GetType().GetProperties())
                                {
                                    if (!pi.Name.Equals("BES") && !pi.Name.Equals("ZJ") && !pi.Name.Equals("HC") && !pi.Name.Equals("XM") && !pi.Name.Equals("ID"))
                                    {
                                        item.GetType().GetProperty(pi.Name).SetValue(item, null, null);
                                    }
                                }
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        case "A106000":
                            foreach (M_SB_SDSNBA106000Entity item in rdgM_SB_SDSNBA106000.DataSource)
                            {
                                foreach (var pi in item.GetType().GetProperties())
                                {
                                    if (!pi.Name.Equals("BES") && !pi.Name.Equals("ZJ") && !pi.Name.Equals("HC") && !pi.Name.Equals("XM") && !pi.Name.Equals("ID"))
                                    {
                                        item.GetType().GetProperty(pi.Name).SetValue(item, null, null);
                                    }
                                }
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        case "A107010":
                            foreach (M_SB_SDSNBA107010Entity item in rdgM_SB_SDSNBA107010.DataSource)
                            {
                                item.JE = null;
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        // A107011, A107012 and A107014 are list forms whose rows are tagged
                        // Delete, while A107013 between them is cleared cell by cell.
                        case "A107011":
                            foreach (var item in rdgM_SB_SDSNBA107011.DataSource)
                            {
                                item.BES = BaseEntity.BaseEntityState.Delete;
                            }
                            break;
                        case "A107012":
                            foreach (var item in rdgM_SB_SDSNBA107012.DataSource)
                            {
                                item.BES = BaseEntity.BaseEntityState.Delete;
                            }
                            break;
                        // A107013 is cleared selectively. Rows with an empty JE or the literal "*"
                        // are skipped and keep their current state, so only rows that held some
                        // other value are blanked and set to Dirty.
                        case "A107013":
                            foreach (M_SB_SDSNBA107013Entity item in rdgM_SB_SDSNBA107013.DataSource)
                            {
                                // Example: JE "1200" becomes null and Dirty, JE "*" stays "*", and
                                // a null or "" JE is left untouched and not marked changed.
                                if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("*"))
                                {
                                    item.JE = null;
                                    item.BES = BaseEntity.BaseEntityState.Dirty;
                                }
                            }
                            break;
                        case "A107014":
                            foreach (var item in rdgM_SB_SDSNBA107014.DataSource)
                            {
                                item.BES = BaseEntity.BaseEntityState.Delete;
                            }
                            break;
                        case "A107020":
                            foreach (M_SB_SDSNBA107020Entity item in rdgM_SB_SDSNBA107020.DataSource)
                            {
                                foreach (var pi in item.GetType().GetProperties())
                                {
                                    if (!pi.Name.Equals("BES") && !pi.Name.Equals("ZJ") && !pi.Name.Equals("HC") && !pi.Name.Equals("XM") && !pi.Name.Equals("ID"))
                                    {
                                        item.GetType().GetProperty(pi.Name).SetValue(item, null, null);
                                    }
                                }
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        // Rows whose HC is "2" keep their JE and their state, and all other rows
                        // are blanked. HC must be non-null on every row, because Equals is called
                        // on it.
                        case "A107030":
                            foreach (M_SB_2016SDSNBA107030Entity item in rdgM_SB_2016SDSNBA107030.DataSource)
                            {
                                if (!item.HC.Equals("2"))
                                {
                                    item.JE = null;
                                    item.BES = BaseEntity.BaseEntityState.Dirty;
                                }
                            }
                            break;
                        // A107040 reads from GridA107040 rather than an rdgM_ grid but is cleared
                        // by the JE-only pattern.
                        case "A107040":
                            foreach (M_SB_2016SDSNBA107040Entity item in GridA107040.DataSource)
                            {
                                item.JE = null;
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        // A107041 clears more than grid data. ClearTitleData is called first with
                        // the form code, NR is nulled on each row, and then the certificate
                        // number, start date and source inputs and all six radio buttons are reset
                        // directly on the controls.
                        case "A107041":
                            ClearTitleData("A107041");
                            foreach (M_SB_SDSNBA107041Entity item in GridA107041.DataSource)
                            {
                                item.NR = null;
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            EnterpriseCertificateNoBox.Text = null;
                            EnterpriseCertificateStartDate.SelectedDate = null;
                            EnterpriseSourceTextBox.Text = null;
                            // Both buttons of each yes/no pair are set to false, so after clearing
                            // neither answer is selected, rather than the pair falling back to one
                            // side.
                            RadioDisasterReliefYes.IsChecked = false;
                            RadioDisasterReliefNo.IsChecked = false;
                            RadioPovertyReliefYes.IsChecked = false;
                            RadioPovertyReliefNo.IsChecked = false;
                            RadioDonationYes.IsChecked = false;
                            RadioDonationNo.IsChecked = false;
                            break;
                        // A107042 follows the same steps as A107041: ClearTitleData, null NR on
                        // each row, then blank the separate text boxes and the date picker outside
                        // the grid.
                        case "A107042":
                            ClearTitleData("A107042");
                            foreach (M_SB_SDSNBA107042Entity item in GridA107042.DataSource)
                            {
                                item.NR = null;
                                item.BES = BaseEntity.BaseEntityState.Dirty;

                            }
                            EffectiveDateText.Text = null;
                            EnterpriseCertificateDate.SelectedDate = null;
                            EnterpriseRecognitionNoBox.Text = null;
                            ProductRecordNoBox.Text = null;
                            SoftwareRecognitionNoBox.Text = null;
                            IntegratedCircuitEnterpriseBox.Text = null;
                            IntegratedCircuitRecognitionNoBox.Text = null;
                            break;
                        // A107050 uses the reflective clearing on GridA107050, keeping the same
                        // five exempt property names.
                        case "A107050":
                            foreach (M_SB_SDSNBA107050Entity item in GridA107050.DataSource)
                            {
                                foreach (var pi in item.GetType().GetProperties())
                                {
                                    if (!pi.Name.Equals("BES") && !pi.Name.Equals("ZJ") && !pi.Name.Equals("HC") && !pi.Name.Equals("XM") && !pi.Name.Equals("ID"))
                                    {
                                        item.GetType().GetProperty(pi.Name).SetValue(item, null, null);
                                    }
                                }
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;  
                        // A108000 to A108030 are list forms, so all their rows are tagged Delete
                        // and none are blanked.
                        case "A108000":
                            foreach (var item in GridA108000.DataSource)
                            {
                                item.BES = BaseEntity.BaseEntityState.Delete;
                            }
                            break;
                        case "A108010":
                            foreach (var item in rdgM_SB_SDSNBA108010.DataSource)
                            {
                                item.BES = BaseEntity.BaseEntityState.Delete;
                            }
                            break;
                        case "A108020":
                            foreach (var item in rdgM_SB_SDSNBA108020.DataSource)
                            {
                                item.BES = BaseEntity.BaseEntityState.Delete;
                            }
                            break;
                        case "A108030":
                            foreach (var item in rdgM_SB_SDSNBA108030.DataSource)
                            {
                                item.BES = BaseEntity.BaseEntityState.Delete;
                            }
                            break;
                        // A109000 goes back to the JE-only pattern on rdgM_SB_SDSNBA109000.
                        case "A109000":
                            foreach (M_SB_SDSNBA109000Entity item in rdgM_SB_SDSNBA109000.DataSource)
                            {
                                item.JE = null;
                                item.BES = BaseEntity.BaseEntityState.Dirty;
                            }
                            break;
                        // A109010 combines two approaches. After ClearTitleData, taxCreditGrid is
                        // reset on its first row only, which must exist, and the rows of
                        // rdgM_SB_SDSNBA109010MX2 are tagged Delete.
                        case "A109010":
                            ClearTitleData("A109010");
                            taxCreditGrid.DataSource[0].BES = BaseEntity.BaseEntityState.Dirty;
                            taxCreditGrid.DataSource[0].ZJGNSRSBH = null;
                            taxCreditGrid.DataSource[0].YNSDSE = null;
                            taxCreditGrid.DataSource[0].ZJGFTSDSE = null;
                            taxCreditGrid.DataSource[0].ZJGCZJZFPSDSE = null;
                            taxCreditGrid.DataSource[0].FJZGFTSDSE = null;
                            foreach (var item in rdgM_SB_SDSNBA109010MX2.DataSource)
                            {
                                item.BES = BaseEntity.BaseEntityState.Delete;
                            }
                            break;
                    }
                }
                //打开Datagrid事件
                ReportHelper.IsChangeOn = true;
                //设置打印明细页与申请页显示标识
                ShowOrHiddenReportTabItem(true);
                // Formulas are rerun only after IsChangeOn is back on and only when ReportGrid is
                // not null, so the recomputation sees the values cleared above.
                if (ReportGrid != null)
                {
                    ReportGrid.RepeatComputationalFormula();
                }
                // This refill runs on every call while the A107042 tab is visible, whichever codes
                // were unchecked. Because it comes after the clearing loop, it writes into
                // GridA107042 even when the A107042 case has just nulled that grid's NR column.
                if (Form107042Tab.Visibility == Visibility.Visible)
                {
                    // Example: "25", if IsNumerical accepts it, is written as "25". An empty box
                    // or text such as "abc" writes "0" instead, so the cell is never left empty.
                    if (!string.IsNullOrEmpty(txtA000000_104_CYRS.Text) && ReportHelper.IsNumerical(txtA000000_104_CYRS.Text))
                    {
                        // GridA107042 is checked for null in both branches, and nothing is written
                        // when it is null.
                        if (GridA107042 != null)
                        {
                            GridA107042.SetCellValue(txtA000000_104_CYRS.Text, "4", "1", true, true);
                        }
                    }
                    else
                    {
                        if (GridA107042 != null)
                        {
                            GridA107042.SetCellValue("0", "4", "1", true, true);
                        }
                    }
                }
                // SaveReport runs once for all codes in chagedList, after every Dirty and Delete
                // state from the loop is already in place.
                SaveReport();
                //设置打印明细页与申请页显示标识
                ShowOrHiddenReportTabItem(false);
            }
            catch (Exception ex)
            {          
                // The exception goes on to the caller, and nothing done before the failure is
                // undone, so grids cleared earlier in the loop keep their cleared values.
                throw ex;
            }            
        } 
    }
}
