/*
 * Takes a list of invoices, offers one set of classification choices that fits all of them, and
 * writes the chosen values back to every invoice on OK. The constructor fills the combo boxes. For
 * input invoices it keeps only the options that every invoice's tax rate allows. For output
 * invoices it offers the tax categories that the category code permits. If the constructor stops
 * early, it shows its message and leaves ISSUCCES false, and the Loaded handler then closes the
 * window as soon as it is shown. On OK the window checks the selections, writes them to every
 * invoice, marks each invoice checked, raises MyEvent and closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using SB_YBNSR_ZZSGJBEntity = Mibeto.KJPT.ClientEntity.FpmxEntity.SB_YBNSR_ZZSGJBEntity;

namespace Mibeto.KJPT.Client.Vat.Report
{
    /// <summary>
    /// 批量归集窗体：发票归集窗体交给它勾选的发票（批量归集）或当前一行（编辑），
    /// 选定归集项目后写回这些发票（进项：进项归集、是否抵扣；销项：征收项目、计税方式、是否即征即退），
    /// 把它们置为选中并引发 MyEvent，归集窗体随之重画
    /// </summary>
    public partial class ZZSPLGJWindow : Window
    {
        /// <summary>
        /// 归集写回后引发的事件
        /// </summary>
        public event EventHandler MyEvent;

        /// <summary>
        /// 窗体可用：有要归集的发票，且（进项）它们的税率有共同的归集项目
        /// </summary>
        public bool ISSUCCES;

        /// <summary>
        /// 0代表进项，其余为销项（同 InvoiceCollectWindow.FPtype）
        /// </summary>
        private int FPtype;

        /// <summary>
        /// 要归集的发票
        /// </summary>
        private List<SB_YBNSR_ZZSGJBEntity> listInvoices;

        /// <summary>
        /// 各税率可选的进项归集项目：发票归集窗体的归集信息，加上申报表归集读取的 16%、13%、10%、1.5% 税率
        /// </summary>
        private static readonly Dictionary<string, string[]> dicGJXX = new Dictionary<string, string[]>
        {
            { "17%", new[] { "有形动产租赁", "其他" } },
            { "16%", new[] { "有形动产租赁", "其他" } },
            { "13%", new[] { "其他" } },
            { "11%", new[] { "运输", "电信", "建安", "不动产租赁", "受让土地使用权", "其他" } },
            { "10%", new[] { "运输", "电信", "建安", "不动产租赁", "受让土地使用权", "其他" } },
            { "6%", new[] { "电信", "金融保险", "生活服务", "取得无形资产", "其他" } },
            { "5%", new[] { "不动产租赁", "其他" } },
            { "3%", new[] { "货物及劳务", "运输", "电信", "建安", "金融保险", "有形动产租赁", "生活服务", "取得无形资产", "其他" } },
            { "1.5%", new[] { "其他" } },
            { "0%", new[] { "其他" } }
        };

        /// <summary>
        /// 批量归集：发票中已勾选的各张
        /// </summary>
        public ZZSPLGJWindow(int type, List<SB_YBNSR_ZZSGJBEntity> SB_YBNSR_ZZSGJB, string SZLBDM)
            : this(type, SB_YBNSR_ZZSGJB.Where(p => p.IsChecked).ToList(), SZLBDM, "批量归集")
        {
        }

        /// <summary>
        /// 编辑一张发票
        /// </summary>
        public ZZSPLGJWindow(int type, SB_YBNSR_ZZSGJBEntity SB_YBNSR_ZZSGJB, string SZLBDM)
            : this(type, new List<SB_YBNSR_ZZSGJBEntity> { SB_YBNSR_ZZSGJB }, SZLBDM, "归集编辑")
        {
        }

        /// <summary>
        /// Both public constructors end here. The batch one has already filtered to checked
        /// invoices, so the list can be empty; the edit one always passes exactly one invoice.
        /// </summary>
        private ZZSPLGJWindow(int type, List<SB_YBNSR_ZZSGJBEntity> invoices, string SZLBDM, string title)
        {
            // Must run before the lines below, because TitleText, the panels and the combo boxes
            // are created by it.
            InitializeComponent();
            this.FPtype = type;
            this.listInvoices = invoices;
            this.TitleText.Text = (type == 0 ? "进项发票" : "销项发票") + title;
            // This is subscribed before any early return. Every failure path below therefore
            // leaves ISSUCCES false, and the window closes itself on Loaded, after the
            // constructor's message box has already been shown.
            this.Loaded += (sender, e) => { if (!ISSUCCES) this.Close(); };
            // Reached when the batch constructor finds no checked invoice.
            if (listInvoices.Count == 0)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "请先勾选需要归集的发票！");
                return;
            }
            if (type == 0)
            {
                // Input invoices hide the three output-only panels; btnOK_Click checks only GJMC
                // and SFDK for this type.
                this.spZSXM.Visibility = Visibility.Collapsed;
                this.spJSFS.Visibility = Visibility.Collapsed;
                this.spSFJZJT.Visibility = Visibility.Collapsed;
                // Builds the intersection lazily: names stays null until the first invoice, then
                // each later invoice narrows it. Because the count check above has passed, names
                // is not null when ToList runs.
                IEnumerable<string> names = null;
                foreach (SB_YBNSR_ZZSGJBEntity item in listInvoices)
                {
                    string[] rateNames;
                    // A null rate, or a rate missing from dicGJXX, adds an empty set. That empties
                    // the whole intersection and leads to the message below.
                    if (item.SL == null || !dicGJXX.TryGetValue(item.SL, out rateNames))
                        rateNames = new string[0];
                    // For example, 13% and 11% leave only 其他. 6% and 3% keep all five of the 6%
                    // options, because each also appears in the 3% list. Intersect keeps the order
                    // of the first invoice's list and drops duplicates.
                    names = names == null ? rateNames : names.Intersect(rateNames);
                }
                List<string> listGJMC = names.ToList();
                if (listGJMC.Count == 0)
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "所选发票的税率没有可归集的项目，不能归集！");
                    return;
                }
                // Only the first invoice's current values are preselected. SetItems ignores a
                // value that is not offered, so the user must then choose one.
                SetItems(cbGJMC, listGJMC, listInvoices[0].GJMC);
                SetItems(cbSFDK, new List<string> { "是", "否" }, listInvoices[0].SFDK);
            }
            else
            {
                this.spGJMC.Visibility = Visibility.Collapsed;
                this.spSFDK.Visibility = Visibility.Collapsed;
                // 税种类别 11 只有货物及劳务，21 只有服务（申报表附表一按此锁定另一类栏次），其余两类都有
                List<string> listZSXM = new List<string>();
                // Any other code, including null, gets both categories.
                if (SZLBDM != "21")
                    listZSXM.Add("货物及劳务");
                if (SZLBDM != "11")
                    listZSXM.Add("服务");
                SetItems(cbZSXM, listZSXM, listInvoices[0].ZSXM);
                // Stored 简易计税方法计税 is shown as 简易计税. Without this mapping it would match neither
                // item and nothing would be preselected.
                SetItems(cbJSFS, new List<string> { "一般计税", "简易计税" }, listInvoices[0].JSFS == "简易计税方法计税" ? "简易计税" : listInvoices[0].JSFS);
                SetItems(cbSFJZJT, new List<string> { "是", "否" }, listInvoices[0].SFJZJT);
            }
            ISSUCCES = true;
        }

        /// <summary>
        /// ItemsSource is assigned before SelectedItem so the item to select exists. A null or
        /// unmatched current value leaves the box empty, and btnOK_Click then demands a choice.
        /// </summary>
        private static void SetItems(ComboBox cb, List<string> items, string current)
        {
            cb.ItemsSource = items;
            if (current != null && items.Contains(current))
                cb.SelectedItem = current;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (FPtype == 0)
                {
                    if (cbGJMC.SelectedItem == null || cbSFDK.SelectedItem == null)
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "请选择进项归集和是否抵扣！");
                        return;
                    }
                }
                else
                {
                    // 0% 税率的销项发票不必选计税方式（归集窗体保存时也不查它）
                    bool needJSFS = listInvoices.Exists(p => p.SL != "0%");
                    if (cbZSXM.SelectedItem == null || cbSFJZJT.SelectedItem == null || (needJSFS && cbJSFS.SelectedItem == null))
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "请选择征收项目、计税方式和是否即征即退！");
                        return;
                    }
                }
                // Writes the same choices to every invoice. If an exception is thrown part-way,
                // the invoices handled before it keep their new values and the window stays open.
                foreach (SB_YBNSR_ZZSGJBEntity item in listInvoices)
                {
                    if (FPtype == 0)
                    {
                        item.GJMC = cbGJMC.SelectedItem.ToString();
                        item.SFDK = cbSFDK.SelectedItem.ToString();
                    }
                    else
                    {
                        item.ZSXM = cbZSXM.SelectedItem.ToString();
                        // 申报表读取归集时，普通发票的简易计税记为“简易计税方法计税”，专用发票与机动车发票为“简易计税”
                        if (cbJSFS.SelectedItem != null)
                            item.JSFS = cbJSFS.SelectedItem.ToString() == "简易计税" && item.FPLB != "增值税专用发票" && item.FPLB != "机动车统一发票"
                                ? "简易计税方法计税" : cbJSFS.SelectedItem.ToString();
                        item.SFJZJT = cbSFJZJT.SelectedItem.ToString();
                    }
                    // Also applies to a single invoice opened through the edit constructor.
                    item.IsChecked = true;
                }
                // No handler is attached when nobody subscribed, so the null check avoids a
                // NullReferenceException.
                if (MyEvent != null)
                    MyEvent(this, EventArgs.Empty);
                // Closes only after every invoice is written; a validation failure above returns
                // with the window still open.
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes without touching any invoice and without raising MyEvent.
            this.Close();
        }
    }
}
