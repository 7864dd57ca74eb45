/*
 * Queries declaration records from the server and shows them in two grids. The constructor loads
 * three code-to-name dictionaries, binds them to the combo boxes and fills the date pickers from
 * the server's current time. btn_Query_Click shows its result in dgDeclareRecord directly, without
 * paging. btnQuery_Click fetches the full record list, replaces codes with names, sorts it and
 * keeps it in listData. PageEvent cuts listData into pages of countPage rows for
 * dataGridDeclareRecord, and the Go, Up and Next handlers read the current and total page numbers
 * back from the lbDQYS and lbZYS labels.
 */
namespace Mibeto.KJPT.InsideUCs.JCXXManager
{
    using Mibeto.KJPT.Client.Commons;
    using Mibeto.KJPT.Client.Server.MibetoService;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public partial class DeclareRecordUC : UserControl
    {
        /// <summary>
        /// Voucher kind codes mapped to display names, filled in Initialization; it feeds cmbPZZL
        /// and turns result codes into names.
        /// </summary>
        private Dictionary<string, string> dicPZZL = new Dictionary<string, string>();
        private Dictionary<string, string> dicSBLB = new Dictionary<string, string>();
        private Dictionary<string, string> dicSBZT = new Dictionary<string, string>();
        /// <summary>
        /// Full sorted result of the last btnQuery_Click; PageEvent reads only this list, so every
        /// paging button shows rows from that query.
        /// </summary>
        private List<SB_SBJLBEntity> listData = new List<SB_SBJLBEntity>();
        /// <summary>
        /// Rows per page passed to PageEvent by every caller.
        /// </summary>
        private int countPage = 50;

        public DeclareRecordUC()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent because it sets the named combo boxes and date
            // pickers that InitializeComponent creates.
            this.Initialization();
        }

        /// <summary>
        /// Filters by period and status only; results go to dgDeclareRecord in full, and a voucher
        /// code with no dictionary entry is shown as its raw code.
        /// </summary>
        private void btn_Query_Click(object sender, RoutedEventArgs e)
        {
            ShowQueryWindow window = new ShowQueryWindow();
            try
            {
                SB_SBJLBEntity entity = new SB_SBJLBEntity();
                if (!string.IsNullOrEmpty(this.dpkSBZQ.Text.Trim()))
                {
                    // Only year and month are sent, as the six digits yyyyMM; the day chosen in
                    // the picker is dropped.
                    entity.SaveTime = Convert.ToDateTime(this.dpkSBZQ.Text.Trim()).ToString("yyyyMM");
                }
                if (!string.IsNullOrEmpty(this.cmb_SBZT.Text.Trim()))
                {
                    // The status sent is the selected dictionary key converted to short; an empty
                    // combo text leaves SBZT null, so status is not filtered.
                    entity.SBZT = new short?(Convert.ToInt16(this.cmb_SBZT.SelectedValue));
                }
                // The wait window opens only after the filter is built, so a date that cannot be
                // parsed throws before it appears; the catch closes it in either case.
                window.Show();
                List<SB_SBJLBEntity> list = ServerConfigManager.QuerySBJLCount(entity);
                if (((list != null) && (list.Count > 0)))
                {
                    foreach (SB_SBJLBEntity entity2 in list)
                    {
                        if ((!string.IsNullOrEmpty(entity2.PZZLDM) && this.dicPZZL.ContainsKey(entity2.PZZLDM)))
                        {
                            entity2.PZZLMC = this.dicPZZL[entity2.PZZLDM];
                        }
                        else
                        {
                            entity2.PZZLMC = entity2.PZZLDM;
                        }
                    }
                    this.dgDeclareRecord.ItemsSource = null;
                    this.dgDeclareRecord.ItemsSource = list;
                }
                else
                {
                    // A null or empty result clears the grid rather than leaving the previous
                    // rows.
                    this.dgDeclareRecord.ItemsSource = null;
                }
                window.Close();
            }
            catch (Exception exception)
            {
                window.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(exception);
            }
        }

        /// <summary>
        /// Jumps to the typed page, only when it lies between 1 and the total page count shown in
        /// lbZYS.
        /// </summary>
        private void btnGo_Click(object sender, MouseButtonEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.tbxPageNum.Text))
            {
                // The page box and total label are parsed as integers; text that is not a number
                // is ignored.
                int numPage;
                int num2;
                if (!int.TryParse(this.tbxPageNum.Text, out numPage) || !int.TryParse(this.lbZYS.Content.ToString(), out num2))
                {
                    return;
                }
                // With a total of 3 pages, typing 0 or 4 does nothing, and typing 2 shows rows 51
                // to 100.
                if ((numPage >= 1) && (numPage <= num2))
                {
                    UC_PagingEntity entity = this.PageEvent(this.countPage, numPage);
                    this.lbZYS.Content = entity.ZYS;
                    this.lbDQYS.Content = entity.DQYS;
                    this.dataGridDeclareRecord.ItemsSource = null;
                    this.dataGridDeclareRecord.ItemsSource = entity.listDataSource;
                }
            }
        }

        /// <summary>
        /// Moves back one page; on page 1 nothing happens.
        /// </summary>
        private void btnUp_Click(object sender, MouseButtonEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.lbDQYS.Content.ToString()))
            {
                int numPage = int.Parse(this.lbDQYS.Content.ToString());
                if (numPage > 1)
                {
                    UC_PagingEntity entity = this.PageEvent(this.countPage, numPage - 1);
                    this.lbZYS.Content = entity.ZYS;
                    this.lbDQYS.Content = entity.DQYS;
                    this.dataGridDeclareRecord.ItemsSource = null;
                    this.dataGridDeclareRecord.ItemsSource = entity.listDataSource;
                }
            }
        }

        /// <summary>
        /// Moves forward one page; lbZYS holds the total page count and lbDQYS holds the current
        /// page, so the last page stops here.
        /// </summary>
        private void btnNext_Click(object sender, MouseButtonEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.lbZYS.Content.ToString()))
            {
                int num = int.Parse(this.lbZYS.Content.ToString());
                int numPage = int.Parse(this.lbDQYS.Content.ToString());
                if (numPage < num)
                {
                    UC_PagingEntity entity = this.PageEvent(this.countPage, numPage + 1);
                    this.lbZYS.Content = entity.ZYS;
                    this.lbDQYS.Content = entity.DQYS;
                    this.dataGridDeclareRecord.ItemsSource = null;
                    this.dataGridDeclareRecord.ItemsSource = entity.listDataSource;
                }
            }
        }

        /// <summary>
        /// Builds the filter from every field left non-empty; dates are sent as yyyy/MM/dd. The
        /// result is sorted, stored and shown from page 1.
        /// </summary>
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            ShowQueryWindow window = new ShowQueryWindow();
            try
            {
                // Cleared up front, so if the server returns null the paging handlers find an
                // empty list, even though the grid and labels still show the old page.
                this.listData.Clear();
                SB_SBJLBEntity entity = new SB_SBJLBEntity();
                if (!string.IsNullOrEmpty(this.txtQYSH.Text.Trim()))
                {
                    entity.NSRSBH = this.txtQYSH.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.txtQYMC.Text.Trim()))
                {
                    entity.NSRMC = this.txtQYMC.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.txtBCRMC.Text.Trim()))
                {
                    entity.BCRMC = this.txtBCRMC.Text.Trim();
                }
                if (!string.IsNullOrEmpty(this.cmbPZZL.Text.Trim()))
                {
                    // The key (code) of the selected voucher kind is sent, not its displayed name.
                    entity.PZZLDM = this.cmbPZZL.SelectedValue.ToString();
                }
                if (!string.IsNullOrEmpty(this.cmbSBZT.Text.Trim()))
                {
                    entity.SBZT = new short?(Convert.ToInt16(this.cmbSBZT.SelectedValue));
                }
                if (!string.IsNullOrEmpty(this.dpkBCSJQ.Text.Trim()))
                {
                    entity.SaveStartTime = Convert.ToDateTime(this.dpkBCSJQ.Text.Trim()).ToString("yyyy/MM/dd");
                }
                if (!string.IsNullOrEmpty(this.dpkBCSJZ.Text.Trim()))
                {
                    entity.SaveEndTime = Convert.ToDateTime(this.dpkBCSJZ.Text.Trim()).ToString("yyyy/MM/dd");
                }
                if (!string.IsNullOrEmpty(this.dpkSSSJQ.Text.Trim()))
                {
                    entity.StartTime = Convert.ToDateTime(this.dpkSSSJQ.Text.Trim()).ToString("yyyy/MM/dd");
                }
                if (!string.IsNullOrEmpty(this.dpkSSSJZ.Text.Trim()))
                {
                    entity.EndTime = Convert.ToDateTime(this.dpkSSSJZ.Text.Trim()).ToString("yyyy/MM/dd");
                }
                window.Show();
                List<SB_SBJLBEntity> list = ServerConfigManager.QuerySBJLStory(entity);
                if (list != null)
                {
                    foreach (SB_SBJLBEntity entity2 in list)
                    {
                        // These lookups use the dictionary indexer, so a status, category or
                        // voucher code missing from its dictionary throws and ends in the catch's
                        // error box.
                        entity2.Status = this.dicSBZT[entity2.SBZT.ToString()];
                        if (entity2.SBLBDM != null)
                        {
                            entity2.SBLBMC = this.dicSBLB[entity2.SBLBDM.ToString()];
                        }
                        if (entity2.PZZLDM != null)
                        {
                            entity2.PZZLMC = this.dicPZZL[entity2.PZZLDM.ToString()];
                        }
                        // SSSQQ, SSSQZ and BCSJ must all have values, because .Value on a null
                        // throws. The filter-string fields are reused here to hold yyyy-MM-dd
                        // display text.
                        entity2.StartTime = entity2.SSSQQ.Value.ToString("yyyy-MM-dd");
                        entity2.EndTime = entity2.SSSQZ.Value.ToString("yyyy-MM-dd");
                        entity2.SaveTime = entity2.BCSJ.Value.ToString("yyyy-MM-dd");
                    }
                    // Newest saved time first; every BCSJ has a value by now, so no null dates
                    // affect the order.
                    this.listData = list.OrderByDescending<SB_SBJLBEntity, DateTime?>(item => item.BCSJ).ToList<SB_SBJLBEntity>();
                    // Each new query resets the view to page 1.
                    UC_PagingEntity entity3 = this.PageEvent(this.countPage, 1);
                    this.lbZYS.Content = entity3.ZYS;
                    this.lbDQYS.Content = entity3.DQYS;
                    this.dataGridDeclareRecord.ItemsSource = null;
                    this.dataGridDeclareRecord.ItemsSource = entity3.listDataSource;
                }
                window.Close();
            }
            catch (Exception exception)
            {
                window.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(exception);
            }
        }

        private void Initialization()
        {
            try
            {
                this.dicPZZL = Common.BindingDictionary("VoucherKind");
                this.dicSBLB = Common.BindingDictionary("DeclareCategory");
                this.dicSBZT = Common.BindingDictionary("DeclareStatus");
                this.cmbPZZL.ItemsSource = this.dicPZZL;
                this.cmbPZZL.DisplayMemberPath = "Value";
                this.cmbPZZL.SelectedValuePath = "Key";
                // Preselects this voucher kind key; if the dictionary lacks the key, nothing is
                // selected.
                this.cmbPZZL.SelectedValue = "BDA0610606";
                this.cmbSBZT.ItemsSource = this.dicSBZT;
                this.cmbSBZT.DisplayMemberPath = "Value";
                this.cmbSBZT.SelectedValuePath = "Key";
                // Index 1 selects the second entry, in the order the dictionary enumerates, on
                // both status combos.
                this.cmbSBZT.SelectedIndex = 1;
                this.cmb_SBZT.ItemsSource = this.dicSBZT;
                this.cmb_SBZT.DisplayMemberPath = "Value";
                this.cmb_SBZT.SelectedValuePath = "Key";
                this.cmb_SBZT.SelectedIndex = 1;
                DateTime serverDataTime = Common.GetServerDataTime();
                // First day of the server's current month.
                DateTime time2 = new DateTime(serverDataTime.Year, serverDataTime.Month, 1);
                // The save-time range runs from the first day of this month to today.
                this.dpkBCSJQ.Text = time2.ToString("yyyy/MM/dd");
                this.dpkBCSJZ.Text = serverDataTime.ToString("yyyy/MM/dd");
                // The second date range covers the whole previous month, from its first day to the
                // day before this month's first day. For example, if the server month is March,
                // the range is February 1 to February 28 or 29.
                this.dpkSSSJQ.Text = time2.AddMonths(-1).ToString("yyyy/MM/dd");
                this.dpkSSSJZ.Text = time2.AddDays(-1.0).ToString("yyyy/MM/dd");
                this.dpkSBZQ.Text = serverDataTime.ToString("yyyy/MM/dd");
            }
            catch (Exception exception)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(exception);
            }
        }

        /// <summary>
        /// Total pages are the ceiling of count over countPage. For example, 120 records at 50 per
        /// page give 2 full pages with 20 rows left over, so 3 pages. An empty list gives 0 pages,
        /// while the requested page number is still reported.
        /// </summary>
        private UC_PagingEntity PageEvent(int countPage, int numPage)
        {
            UC_PagingEntity entity = new UC_PagingEntity();
            int count = this.listData.Count;
            int num2 = 0;
            if ((count % countPage) == 0)
            {
                num2 = count / countPage;
            }
            else
            {
                num2 = (count / countPage) + 1;
            }
            entity.DQYS = numPage.ToString();
            entity.ZYS = num2.ToString();
            // Take keeps the first countPage*numPage rows and Skip drops the earlier pages. For
            // page 3 of 120 records, that is Take 150 (all 120), then Skip 100, leaving 20 rows.
            List<SB_SBJLBEntity> list2 = this.listData.Take<SB_SBJLBEntity>((countPage * numPage)).Skip<SB_SBJLBEntity>((countPage * (numPage - 1))).ToList<SB_SBJLBEntity>();
            entity.listDataSource = list2;
            return entity;
        }
    }
}
