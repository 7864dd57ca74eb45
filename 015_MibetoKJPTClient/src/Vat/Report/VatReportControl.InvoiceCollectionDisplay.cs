/*
 * Builds the taxpayer-information panels and the invoice-summary panels of the VAT report control,
 * and fills the output and input invoice grids. ShowJCXX queues all panel building onto the UI
 * dispatcher, reading App.SelectedQYXX, taxpayerInfo, the two invoice summaries and the period
 * dates when the queued delegate runs. Invoice rows from OutputInvoiceItems and Jxfpmx pass
 * through ToCompareInGJ, which splits them by whether YGJList holds an entry with the same FPHM,
 * BYZD1 and BYZD3. ShowFPGJ then hands the filtered rows to GetSource, which folds them into one
 * grid row per FPLB value with count and summed JE and SE.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using static Mibeto.KJPT.ClientEntity.FpmxEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Mibeto.KJPT.Client.Vat.Report
{
    public partial class VatReportControl
    {
        #region ShowData

        /// <summary>
        /// Appends labels and bordered cells to the StackQYXX and StackFPXX panels without clearing
        /// them first, so each call adds another full set beside any earlier one.
        /// </summary>
        private void ShowJCXX()
        {
            // BeginInvoke only queues the delegate, so this method returns before any panel is
            // filled, and the fields it reads are taken at the time the delegate runs, not at the
            // time of the call.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                // The seven caption labels in StackQYXX1 pair by position with the seven value
                // labels added to StackQYXX2 below; adding, removing or reordering one side
                // without the other misaligns every row after it.
                Label Lblqymc = new Label() { Content = "纳税人名称：", HorizontalAlignment = HorizontalAlignment.Right };
                Label Lblqysbh = new Label() { Content = "纳税人识别号：", HorizontalAlignment = HorizontalAlignment.Right };
                Label Lblqyfrdb = new Label() { Content = "企业法人：", HorizontalAlignment = HorizontalAlignment.Right };
                Label Lblhylxmc = new Label() { Content = "所属行业：", HorizontalAlignment = HorizontalAlignment.Right };
                Label Lbldjlx = new Label() { Content = "登记注册类型：", HorizontalAlignment = HorizontalAlignment.Right };
                Label Lblzczb = new Label() { Content = "注册资本：", HorizontalAlignment = HorizontalAlignment.Right };
                Label Lblqyzcdz = new Label() { Content = "注册地址：", HorizontalAlignment = HorizontalAlignment.Right };
                this.StackQYXX1.Children.Add(Lblqymc);
                this.StackQYXX1.Children.Add(Lblqysbh);
                this.StackQYXX1.Children.Add(Lblqyfrdb);
                this.StackQYXX1.Children.Add(Lblhylxmc);
                this.StackQYXX1.Children.Add(Lbldjlx);
                this.StackQYXX1.Children.Add(Lblzczb);
                this.StackQYXX1.Children.Add(Lblqyzcdz);
                // Reassigning the variables does not affect the caption labels already placed in
                // StackQYXX1; only the registered capital value is read from taxpayerInfo, the
                // other six come from App.SelectedQYXX.
                Lblqymc = new Label() { Content = App.SelectedQYXX.QYMC, ToolTip = App.SelectedQYXX.QYMC, HorizontalAlignment = HorizontalAlignment.Left };
                Lblqysbh = new Label() { Content = App.SelectedQYXX.QYSH, ToolTip = App.SelectedQYXX.QYSH, HorizontalAlignment = HorizontalAlignment.Left };
                Lblqyfrdb = new Label() { Content = App.SelectedQYXX.QYFRDB, ToolTip = App.SelectedQYXX.QYFRDB, HorizontalAlignment = HorizontalAlignment.Left };
                Lblhylxmc = new Label() { Content = App.SelectedQYXX.HYLXMC, ToolTip = App.SelectedQYXX.HYLXMC, HorizontalAlignment = HorizontalAlignment.Left };
                Lbldjlx = new Label() { Content = App.SelectedQYXX.DJLXMC, ToolTip = App.SelectedQYXX.DJLXMC, HorizontalAlignment = HorizontalAlignment.Left };
                Lblzczb = new Label() { Content = taxpayerInfo.zczb, ToolTip = taxpayerInfo.zczb, HorizontalAlignment = HorizontalAlignment.Left };
                Lblqyzcdz = new Label() { Content = App.SelectedQYXX.QYZCDZ, ToolTip = App.SelectedQYXX.QYZCDZ, HorizontalAlignment = HorizontalAlignment.Left };
                this.StackQYXX2.Children.Add(Lblqymc);
                this.StackQYXX2.Children.Add(Lblqysbh);
                this.StackQYXX2.Children.Add(Lblqyfrdb);
                this.StackQYXX2.Children.Add(Lblhylxmc);
                this.StackQYXX2.Children.Add(Lbldjlx);
                this.StackQYXX2.Children.Add(Lblzczb);
                this.StackQYXX2.Children.Add(Lblqyzcdz);

                // Second column pair: captions go to StackQYXX3 and their values to StackQYXX4,
                // again matched by position.
                Lblqymc = new Label() { Content = "申报方式：", HorizontalAlignment = HorizontalAlignment.Right };
                Lblqysbh = new Label() { Content = "税款所属期：", HorizontalAlignment = HorizontalAlignment.Right };
                Lblqyfrdb = new Label() { Content = "是否营改增样本企业：", HorizontalAlignment = HorizontalAlignment.Right };
                Lblhylxmc = new Label() { Content = "是否即征即退：", HorizontalAlignment = HorizontalAlignment.Right };
                Lbldjlx = new Label() { Content = "是否简易计税：", HorizontalAlignment = HorizontalAlignment.Right };
                Lblzczb = new Label() { Content = "从业人数：", HorizontalAlignment = HorizontalAlignment.Right };
                Lblqyzcdz = new Label() { Content = "生产经营地址：", HorizontalAlignment = HorizontalAlignment.Right };
                this.StackQYXX3.Children.Add(Lblqymc);
                this.StackQYXX3.Children.Add(Lblqysbh);
                this.StackQYXX3.Children.Add(Lblqyfrdb);
                this.StackQYXX3.Children.Add(Lblhylxmc);
                this.StackQYXX3.Children.Add(Lbldjlx);
                this.StackQYXX3.Children.Add(Lblzczb);
                this.StackQYXX3.Children.Add(Lblqyzcdz);
                // The filing mode is fixed text here rather than read from any data.
                Lblqymc = new Label() { Content = "月报", ToolTip = "月报", HorizontalAlignment = HorizontalAlignment.Left };
                // Both period ends use the same pattern and are joined by 至; the tooltip repeats
                // the full text so it can still be read when the label is cut off.
                Lblqysbh = new Label() { Content = declarationPeriodStart.ToString("yyyy年MM月dd日") + "至" + declarationPeriodEnd.ToString("yyyy年MM月dd日"), ToolTip = declarationPeriodStart.ToString("yyyy年MM月dd日") + "至" + declarationPeriodEnd.ToString("yyyy年MM月dd日"), HorizontalAlignment = HorizontalAlignment.Left };
                Lblqyfrdb = new Label() { Content = taxpayerInfo.sfygzybqy, ToolTip = taxpayerInfo.sfygzybqy, HorizontalAlignment = HorizontalAlignment.Left };
                Lblhylxmc = new Label() { Content = taxpayerInfo.sfjzjt, ToolTip = taxpayerInfo.sfjzjt, HorizontalAlignment = HorizontalAlignment.Left };
                Lbldjlx = new Label() { Content = taxpayerInfo.sfyjs, ToolTip = taxpayerInfo.sfyjs, HorizontalAlignment = HorizontalAlignment.Left };
                Lblzczb = new Label() { Content = taxpayerInfo.cyrs, ToolTip = taxpayerInfo.cyrs, HorizontalAlignment = HorizontalAlignment.Left };
                Lblqyzcdz = new Label() { Content = taxpayerInfo.scjydz, ToolTip = taxpayerInfo.scjydz, HorizontalAlignment = HorizontalAlignment.Left };
                this.StackQYXX4.Children.Add(Lblqymc);
                this.StackQYXX4.Children.Add(Lblqysbh);
                this.StackQYXX4.Children.Add(Lblqyfrdb);
                this.StackQYXX4.Children.Add(Lblhylxmc);
                this.StackQYXX4.Children.Add(Lbldjlx);
                this.StackQYXX4.Children.Add(Lblzczb);
                this.StackQYXX4.Children.Add(Lblqyzcdz);

                //WGJ数 WGJ金额 WGJTax
                var WGJFPFS = this.outputInvoiceSummary.wgjfpfs;
                // These start as the summary values and are reduced below when YGJList has
                // entries; otherwise they are shown unchanged.
                var WGJFPJE = this.outputInvoiceSummary.wgjfpje;
                var WGJFPSE = this.outputInvoiceSummary.wgjfpse;
                var JWGJFPFS = this.inputInvoiceSummary.wgjfpfs;
                var JWGJFPJE = this.inputInvoiceSummary.wgjfpje;
                var JWGJFPSE = this.inputInvoiceSummary.wgjfpse;

                // Subtracts the rows that do match YGJList. Example: wgjfpfs 10 and three matching
                // output rows with JE 100, 200 and 300 give 7 rows and wgjfpje minus 600. Sum over
                // the nullable JE and SE skips nulls and gives zero on an empty list, so .Value
                // does not fail when nothing matches.
                if (this.YGJList != null && YGJList.Count > 0)//如果有已归集发票，需要计算已归集发票条数，并计算剩余条数
                {
                    // Copies the item references into a list of the type ToCompareInGJ accepts;
                    // the filter then returns a separate list.
                    List<SB_YBNSR_ZZSGJBEntity> CacheList = new List<SB_YBNSR_ZZSGJBEntity>();
                    this.OutputInvoiceItems.ForEach(v =>
                    {
                        CacheList.Add(v);
                    });
                    CacheList = this.ToCompareInGJ(CacheList, false);
                    WGJFPFS = WGJFPFS - CacheList.Count;
                    WGJFPJE = WGJFPJE - CacheList.Sum(v => v.JE).Value;
                    WGJFPSE = WGJFPSE - CacheList.Sum(v => v.SE).Value;
                    // CacheList now refers to the list of matched output rows, so it is emptied
                    // before the input rows are loaded into it.
                    CacheList.Clear();
                    this.Jxfpmx.ForEach(v =>
                    {
                        CacheList.Add(v);
                    });
                    CacheList = this.ToCompareInGJ(CacheList, false);
                    JWGJFPFS = JWGJFPFS - CacheList.Count;
                    JWGJFPJE = JWGJFPJE - CacheList.Sum(v => v.JE).Value;
                    JWGJFPSE = JWGJFPSE - CacheList.Sum(v => v.SE).Value;
                }
                // Header cells: the output columns share one colour and the input columns another,
                // and StackFPXX2 and StackFPXX4 get an empty header of the same size so their rows
                // stay level with StackFPXX1 and StackFPXX3.
                Border brdfp = new Border() { Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#0982C7")), Width = 200, Height = 25 };
                brdfp.Child = new Label() { HorizontalContentAlignment = HorizontalAlignment.Left, Content = "销项发票", Foreground = Brushes.White };
                this.StackFPXX1.Children.Add(brdfp);
                StackFPXX2.Children.Add(new Border() { Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#0982C7")), Width = 200, Height = 25 });
                brdfp = new Border() { Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#DAAA58")), Width = 200, Height = 25 };
                brdfp.Child = new Label() { HorizontalContentAlignment = HorizontalAlignment.Left, Content = "进项发票", Foreground = Brushes.White };
                this.StackFPXX3.Children.Add(brdfp);
                StackFPXX4.Children.Add(new Border() { Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#DAAA58")), Width = 200, Height = 25 });
                // Two separate brush instances of the same colour: the first draws cell borders,
                // the second colours the text of the right-hand column.
                var Brush1 = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#0982C7"));
                var Brush2 = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#0982C7"));
                // Totals use the default ToString of each summary value, while the computed values
                // in the right-hand column use N2, which adds group separators and two decimals,
                // e.g. 1234.5 becomes 1,234.50 under a culture using those separators.
                StackFPXX1.Children.Add(this.FpxxObj(Brush1, "发票份额：" + this.outputInvoiceSummary.fpfs.ToString() + "份", null));
                StackFPXX1.Children.Add(this.FpxxObj(Brush1, "发票条数：" + this.outputInvoiceSummary.fpzfs.ToString() + "条", null));
                StackFPXX1.Children.Add(this.FpxxObj(Brush1, "发票金额：" + this.outputInvoiceSummary.fpzje.ToString() + "元", null));
                StackFPXX1.Children.Add(this.FpxxObj(Brush1, "发票税额：" + this.outputInvoiceSummary.fpzse.ToString() + "元", null));
                // The blank cell sits beside the first total so that the three computed values
                // line up with the count, amount and tax totals.
                StackFPXX2.Children.Add(this.FpxxObj(Brush1, "", Brush2));
                StackFPXX2.Children.Add(this.FpxxObj(Brush1, "未归集发票：" + WGJFPFS.ToString() + "条", Brush2));
                StackFPXX2.Children.Add(this.FpxxObj(Brush1, "未归集金额：" + WGJFPJE.ToString("N2") + "元", Brush2));
                StackFPXX2.Children.Add(this.FpxxObj(Brush1, "未归集税额：" + WGJFPSE.ToString("N2") + "元", Brush2));

                // Same layout for the input side, using the input summary and the values computed
                // from Jxfpmx.
                Brush1 = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#DAAA58"));
                Brush2 = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#DAAA58"));
                StackFPXX3.Children.Add(this.FpxxObj(Brush1, "发票份额：" + this.inputInvoiceSummary.fpfs.ToString() + "份", null));
                StackFPXX3.Children.Add(this.FpxxObj(Brush1, "发票条数：" + this.inputInvoiceSummary.fpzfs.ToString() + "条", null));
                StackFPXX3.Children.Add(this.FpxxObj(Brush1, "发票金额：" + this.inputInvoiceSummary.fpzje.ToString() + "元", null));
                StackFPXX3.Children.Add(this.FpxxObj(Brush1, "发票税额：" + this.inputInvoiceSummary.fpzse.ToString() + "元", null));
                StackFPXX4.Children.Add(this.FpxxObj(Brush1, "", Brush2));
                StackFPXX4.Children.Add(this.FpxxObj(Brush1, "未归集发票：" + JWGJFPFS.ToString() + "条", Brush2));
                StackFPXX4.Children.Add(this.FpxxObj(Brush1, "未归集金额：" + JWGJFPJE.ToString("N2") + "元", Brush2));
                StackFPXX4.Children.Add(this.FpxxObj(Brush1, "未归集税额：" + JWGJFPSE.ToString("N2") + "元", Brush2));
            }));
        }

        /// <summary>
        /// Wraps a label in a bordered cell whose tooltip repeats its text. Without FontBrush the
        /// cell draws left, right and bottom edges; with FontBrush the left edge is dropped and the
        /// text is coloured, so a right-hand cell does not draw a second line against the left-hand
        /// cell beside it.
        /// </summary>
        private Border FpxxObj(SolidColorBrush BorderBrush, string Content, SolidColorBrush FontBrush)
        {
            Border borderDefault = new Border() { BorderThickness = new Thickness(1, 0, 1, 1) };
            borderDefault.BorderBrush = BorderBrush;
            Label lblDefault = new Label() { Content = Content, ToolTip = Content, HorizontalContentAlignment = HorizontalAlignment.Left };
            if (FontBrush != null)
            {
                lblDefault.Foreground = FontBrush;
                borderDefault.BorderThickness = new Thickness(0, 0, 1, 1);
            }
            borderDefault.Child = lblDefault;
            return borderDefault;
        }

        /// <summary>
        /// Tag picks the source list, the grid and the filter: the XXWGJ and JXWGJ tags keep rows
        /// without a YGJList match, the XXYGJ and JXYGJ tags keep rows with one. Any other tag
        /// leaves both grids unchanged.
        /// </summary>
        private void ShowFPGJ(string Tag)
        {
            try
            {
                List<SB_YBNSR_ZZSGJBEntity> CacheList = new List<SB_YBNSR_ZZSGJBEntity>();
                switch (Tag)
                {
                    case "XXWGJ":
                        this.OutputInvoiceItems.ForEach(v =>
                        {
                            CacheList.Add(v);
                        });
                        CacheList = this.ToCompareInGJ(CacheList, true);
                        this.XxDatagrid.ItemsSource = this.GetSource(CacheList, false);
                        break;
                    case "XXYGJ":
                        this.OutputInvoiceItems.ForEach(v =>
                        {
                            CacheList.Add(v);
                        });
                        CacheList = this.ToCompareInGJ(CacheList, false);
                        this.XxDatagrid.ItemsSource = this.GetSource(CacheList, true);
                        break;
                    case "JXWGJ":
                        this.Jxfpmx.ForEach(v =>
                        {
                            CacheList.Add(v);
                        });
                        CacheList = this.ToCompareInGJ(CacheList, true);
                        this.JxDatagrid.ItemsSource = this.GetSource(CacheList, false);
                        break;
                    case "JXYGJ":
                        this.Jxfpmx.ForEach(v =>
                        {
                            CacheList.Add(v);
                        });
                        CacheList = this.ToCompareInGJ(CacheList, false);
                        this.JxDatagrid.ItemsSource = this.GetSource(CacheList, true);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Two rows match only when FPHM, BYZD1 and BYZD3 are all equal; each row in CList is
        /// checked against every YGJList entry. With isWGJ true, unmatched rows are kept, and when
        /// YGJList is null or empty, the same CList instance is returned. With isWGJ false, matched
        /// rows are kept, and when YGJList is null or empty, a new empty list is returned.
        /// </summary>
        private List<SB_YBNSR_ZZSGJBEntity> ToCompareInGJ(List<SB_YBNSR_ZZSGJBEntity> CList, bool isWGJ)
        {
            try
            {
                if (isWGJ)
                {
                    if (this.YGJList == null || this.YGJList.Count == 0)//如果已归集发票没有记录，直接返回所有未归集发票记录
                        return CList;
                    // Example: a row with FPHM A, BYZD1 1 and BYZD3 x, against a YGJList entry
                    // with FPHM A, BYZD1 1 and BYZD3 y, does not match and so stays in the result.
                    CList = CList.Where(a => !this.YGJList.Exists(t => { return a.FPHM.Equals(t.FPHM) && a.BYZD1.Equals(t.BYZD1) && a.BYZD3.Equals(t.BYZD3); })).ToList();
                }
                else
                {
                    if (this.YGJList == null || this.YGJList.Count == 0)//如果已归集发票没有记录，直接返回空记录
                        return new List<SB_YBNSR_ZZSGJBEntity>();
                    CList = CList.Where(a => this.YGJList.Exists(t => { return a.FPHM.Equals(t.FPHM) && a.BYZD1.Equals(t.BYZD1) && a.BYZD3.Equals(t.BYZD3); })).ToList();
                }
                return CList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one grid row per FPLB value found in CList, holding the row count as text and
        /// the JE and SE sums in N2 format. Example: rows P with JE 100, P with JE 50.5, and Q with
        /// JE 20 give P with FS 2 and JE 150.50, and Q with FS 1 and JE 20.00. An empty CList gives
        /// an empty list.
        /// </summary>
        private List<FPMXDatagrid> GetSource(List<SB_YBNSR_ZZSGJBEntity> CList, bool IsGj)
        {
            try
            {
                List<FPMXDatagrid> CacheList = new List<FPMXDatagrid>();
                List<string> TmpList = new List<string>();
                TmpList = CList.Select(v => v.FPLB).ToList();
                // After Distinct, each FPLB value appears once, so no category is emitted twice.
                TmpList = TmpList.Select(v => v).Distinct().ToList();
                foreach (var item in TmpList)
                {
                    List<SB_YBNSR_ZZSGJBEntity> TmpCList;
                    FPMXDatagrid info = new FPMXDatagrid();
                    // Rescans the whole CList for each category; a category's rows are those whose
                    // FPLB equals it exactly.
                    TmpCList = CList.Where(v => v.FPLB.Equals(item)).ToList();
                    info.FPLB = item;
                    info.FS = TmpCList.Count.ToString();
                    // The nullable sums are converted to decimal before formatting, so JE and SE
                    // hold the same N2 text form as the summary panels.
                    info.JE = Convert.ToDecimal(TmpCList.Sum(v => v.JE)).ToString("N2");
                    info.SE = Convert.ToDecimal(TmpCList.Sum(v => v.SE)).ToString("N2");
                    CacheList.Add(info);
                }
                return CacheList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
