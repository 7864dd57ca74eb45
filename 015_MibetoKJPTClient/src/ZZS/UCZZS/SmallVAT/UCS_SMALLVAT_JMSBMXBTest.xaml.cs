/*
 * Builds and manages the entry cards for the reduction ("js", 减税) and exemption ("ms", 免税) items
 * of a small-taxpayer VAT form. Each card is a Border wrapping a Grid of labels, a name/code pair
 * chosen through a picker dialog, and amount TextBoxes. Every control of a card is stored in
 * dicJMSControls under a 32-character GUID prefix plus a field suffix. Closing a card or editing
 * an amount re-sums the matching suffix into a total box. GetData later reads the entities held in
 * the cards' Grid tags into report grids and a list. Cards must be registered in dicJMSControls
 * before CalcSum can see them.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Vat.GeneralReport;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCS_SMALLVAT_JMSBMXBTest.xaml 的交互逻辑
    /// </summary>
    public partial class Test : UserControl
    {
        #region 界面公共方法

        /// <summary>
        /// 增值税免税性质代码及名称选择
        /// </summary>
        private String SMALLDerateTaxCutItemChooes(String strmc, String strdm)
        {
            // Opens the code-and-name picker seeded with "code&name" and reshapes its
            // '|'-separated ReturnValue. For example, "01|Name|X" becomes "01&Name|X", while fewer
            // than three pieces gives "". Any exception is shown in an error box and yields null,
            // which the caller treats as "change nothing". So null and "" mean different things.
            try
            {
                string strSelectValue = "";
                string strvt1 = strdm;
                string strvt2 = strmc;
                // The method takes the name first (strmc) and the code second (strdm), but the
                // window gets the code first. For example, strmc "A" and strdm "01" are passed as
                // "01&A".
                JionTheCodeAndNameWindow jtcnWindow = new JionTheCodeAndNameWindow(InitdicForMS, strvt1 + "&" + strvt2, "增值税免税性质代码及名称", "免税性质代码", "免税性质名称", reliefNatureCode);
                jtcnWindow.ShowDialog();
                // An empty ReturnValue splits into one piece, so it lands in the else branch and
                // the caller clears both fields.
                string[] ReSelectValue = jtcnWindow.ReturnValue.Split('|');
                if (ReSelectValue != null && ReSelectValue.Count() > 2)
                {
                    if (ReSelectValue != null && ReSelectValue.Count() > 2)
                    {
                        strSelectValue = ReSelectValue[0] + "&" + ReSelectValue[1] + "|" + ReSelectValue[2];

                        // Reached only when the picker returned at least three pieces.
                        ChangeButtonStatus("0");
                        if (wpMSContent.Children.Count > 0)
                        {
                            // Every child of the exemption panel wpMSContent is cast to Border, so
                            // a child of any other type throws and the catch returns null.
                            // Children whose Child is not a Grid are passed over.
                            foreach (Border item in wpMSContent.Children)
                            {
                                Grid gd = item.Child as Grid;
                                if (gd != null)
                                {
                                    var qwe = gd.Tag as M_SMALLZNBS_MSXMEntity;
                                    // Only cards whose entity code MSXZDM equals the chosen code
                                    // (piece 0) are flagged. All other cards keep their state.
                                    if (qwe.MSXZDM == ReSelectValue[0])
                                    {
                                        // Only the state flag changes here; the entity's code and
                                        // name fields are left as they are.
                                        qwe.BES = M_SMALLZNBS_JSXMEntity.BaseEntityState.Modify;
                                        continue;
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                }
                            }

                        }
                    }
                }
                else
                {
                    strSelectValue = "";
                }

                return strSelectValue;
            }

            catch (Exception ex)
            {
                // Returning null rather than "" keeps the caller from wiping the card's fields
                // after a failure.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion 界面公共方法

        #region 创建 Item
        /// <summary>
        /// 创建减税或免税项
        /// </summary>
        private Border CreateItem(string option)
        {
            // The "N" format gives 32 hex digits with no hyphens. Each control of the card is
            // keyed as this prefix plus a suffix, and CalcSum relies on the fixed length through
            // Substring(32). For example, prefix + "cqye" gives Substring(32) = "cqye".
            Guid key = Guid.NewGuid();
            string strKey = key.ToString("N");
            Border border = null;
            // "js" builds the five-row reduction card and "ms" the four-row exemption card. Any
            // other option falls to default, so null is returned and callers must check before
            // adding.
            switch (option)
            {
                case "js":
                    //减税数据结构
                    UCSmallVATtest.DataDemo data = new UCSmallVATtest.DataDemo();
                    // This object is the close button's Tag and the binding source for the name
                    // text. It starts in the New state.
                    data.BES = M_SMALLZNBS_JSXMEntity.BaseEntityState.New;

                    border = new Border()
                    {
                        BorderBrush = new SolidColorBrush(System.Windows.Media.Color.FromRgb(251, 99, 0)),
                        Height = 130,
                        Width = 260,
                        Margin = new Thickness(3),
                        BorderThickness = new Thickness(1),
                    };

                    // Both branches create the dictionary lazily, so whichever card type is made
                    // first sets it up.
                    if (dicJMSControls == null)
                    {
                        dicJMSControls = new Dictionary<string, UIElement>();
                    }
                    // Dictionary.Add throws on a duplicate key. A fresh GUID per call keeps each
                    // card's keys distinct.
                    dicJMSControls.Add(strKey + "jsbor", border);

                    // Rows 0 and 1 are fixed at 24 px for the close button and the name/select
                    // row. Rows 2 to 4 share the remaining height for the three amount boxes. The
                    // 115 px first column holds the labels.
                    Grid gridContentJMS = new Grid();
                    gridContentJMS.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(24) });
                    gridContentJMS.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(24) });
                    gridContentJMS.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
                    gridContentJMS.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
                    gridContentJMS.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
                    gridContentJMS.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(115) });
                    gridContentJMS.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
                    border.Child = gridContentJMS;

                    Button btnClose = new Button()
                    {
                        Width = 20,
                        Height = 20,
                        HorizontalAlignment = HorizontalAlignment.Right,
                        Margin = new Thickness(0, 1, 1, 0)
                    };
                    btnClose.Tag = data;
                    // The border is looked up through the dictionary and removed from wpJSContent.
                    // Then all six entries of this card are dropped, and only then are the three
                    // totals recomputed. Recomputing first would still count the removed card's
                    // amounts.
                    btnClose.Click += (s1, e1) =>
                    {
                        wpJSContent.Children.Remove(dicJMSControls[strKey + "jsbor"]);
                        dicJMSControls.Remove(strKey + "jsbor");
                        dicJMSControls.Remove(strKey + "jsmc");
                        dicJMSControls.Remove(strKey + "cqye");

                        dicJMSControls.Remove(strKey + "bqfse");
                        dicJMSControls.Remove(strKey + "bqsjdjse");
                        dicJMSControls.Remove(strKey + "jsdm");
                        CalcSum("cqye");
                        CalcSum("bqfse");
                        CalcSum("bqsjdjse");
                    };

                    // The close button has no row set, so it sits in row 0, right-aligned in the
                    // second column.
                    Grid.SetColumn(btnClose, 1);
                    gridContentJMS.Children.Add(btnClose);

                    Label lajsdm = new Label()
                    {
                        Content = "减税性质名称：",
                        HorizontalAlignment = HorizontalAlignment.Right,
                    };
                    Grid.SetRow(lajsdm, 1);
                    gridContentJMS.Children.Add(lajsdm);


                    // MaxWidth 108 with ellipsis keeps long names from running under the 35 px
                    // select button that shares this cell. The 260 px card minus the 115 px label
                    // column leaves about 145 px, which is roughly 108 px of text plus the button
                    // and its 1 px margins.
                    TextBlock txtJSMC = new TextBlock()
                    {
                        MaxWidth = 108,
                        TextTrimming = TextTrimming.CharacterEllipsis,
                        HorizontalAlignment = HorizontalAlignment.Left,
                        VerticalAlignment = VerticalAlignment.Center,
                    };
                    Grid.SetRow(txtJSMC, 1);
                    Grid.SetColumn(txtJSMC, 1);
                    gridContentJMS.Children.Add(txtJSMC);

                    // The binding is TwoWay with a PropertyChanged trigger, so a name written into
                    // Text by the select handler is pushed to data.jmxzmc straight away.
                    Binding bindSewerNum = new Binding();
                    bindSewerNum.Source = data;
                    bindSewerNum.Path = new PropertyPath("jmxzmc");
                    bindSewerNum.Mode = BindingMode.TwoWay;
                    bindSewerNum.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
                    BindingOperations.SetBinding(txtJSMC, TextBlock.TextProperty, bindSewerNum);
                    dicJMSControls.Add(strKey + "jsmc", txtJSMC);

                    //减免税性质代码
                    TextBlock txtJSDM = new TextBlock()
                    {
                        MaxWidth = 108,
                        TextTrimming = TextTrimming.CharacterEllipsis,
                        HorizontalAlignment = HorizontalAlignment.Left,
                        VerticalAlignment = VerticalAlignment.Center,
                    };
                    Grid.SetRow(txtJSDM, 5);
                    Grid.SetColumn(txtJSDM, 1);
                    gridContentJMS.Children.Add(txtJSDM);
                    // The code TextBlock is registered under "jsdm" so the close handler can drop
                    // it. Unlike the name, it has no binding.
                    dicJMSControls.Add(strKey + "jsdm", txtJSDM);

                    Button btnJSSelect = new Button()
                    {
                        Width = 35,
                        Content = "选择",
                        Margin = new Thickness(1),
                        HorizontalAlignment = HorizontalAlignment.Right,

                    };
                    btnJSSelect.Tag = strKey;
                    // The handler passes the current name and code into the picker. A null result
                    // (failure) leaves the card untouched, and "" clears text, tooltip and tag of
                    // both fields. Otherwise piece 0 after splitting on '&' is the code and piece
                    // 1 is the name. With "01&Name|X" the name field receives "Name|X".
                    btnJSSelect.Click += (s1, e1) =>
                    {
                        //减免税性质代码
                        String gContentReValue = SMALLDerateTaxCutItemChooes(txtJSMC.Text, txtJSDM.Text);
                        if (gContentReValue == null)
                        {
                            return;
                        }
                        if (gContentReValue == "")
                        {
                            txtJSMC.Text = "";
                            txtJSMC.ToolTip = "";
                            txtJSDM.Text = "";
                            txtJSDM.ToolTip = "";
                            txtJSMC.Tag = null;
                            txtJSDM.Tag = null;
                        }
                        else
                        {
                            txtJSMC.Text = gContentReValue.Split('&')[1];
                            txtJSMC.ToolTip = gContentReValue.Split('&')[1];
                            txtJSMC.Tag = null;

                            txtJSDM.Text = gContentReValue.Split('&')[0];
                            txtJSDM.ToolTip = gContentReValue.Split('&')[0];
                            txtJSDM.Tag = null;

                        }


                    };
                    // The select button shares row 1, column 1 with the name TextBlock; right
                    // alignment keeps the two apart.
                    Grid.SetRow(btnJSSelect, 1);
                    Grid.SetColumn(btnJSSelect, 1);
                    gridContentJMS.Children.Add(btnJSSelect);

                    //期初余额
                    Label lacqye = new Label()
                    {
                        Content = "初期余额：",
                        HorizontalAlignment = HorizontalAlignment.Right,
                    };
                    Grid.SetRow(lacqye, 2);
                    gridContentJMS.Children.Add(lacqye);

                    // Amount boxes start at "0.00". The TextChanged handler is attached after the
                    // initializer, so this initial text does not trigger a re-sum.
                    TextBox txtcqye = new TextBox()
                    {
                        Height = 24,
                        Margin = new Thickness(1),
                        Text = "0.00"
                    };
                    // Every edit re-sums all "cqye" boxes across all reduction cards, not just
                    // this one.
                    txtcqye.TextChanged += (s1, e1) =>
                    {
                        CalcSum("cqye");
                    };
                    Grid.SetRow(txtcqye, 2);
                    Grid.SetColumn(txtcqye, 1);
                    gridContentJMS.Children.Add(txtcqye);
                    // The suffix must match both the option passed to CalcSum and the key the
                    // close handler removes. Otherwise the box is either left out of the total or
                    // left behind in the dictionary.
                    dicJMSControls.Add(strKey + "cqye", txtcqye);

                    //本期发生额
                    Label labqfse = new Label()
                    {
                        Content = "本期发生额：",
                        HorizontalAlignment = HorizontalAlignment.Right,
                    };
                    Grid.SetRow(labqfse, 3);
                    gridContentJMS.Children.Add(labqfse);

                    TextBox txtbqfse = new TextBox()
                    {
                        Height = 24,
                        Margin = new Thickness(1),
                        Text = "0.00"
                    };
                    txtbqfse.TextChanged += (s1, e1) =>
                    {
                        CalcSum("bqfse");
                    };
                    Grid.SetRow(txtbqfse, 3);
                    Grid.SetColumn(txtbqfse, 1);
                    gridContentJMS.Children.Add(txtbqfse);
                    dicJMSControls.Add(strKey + "bqfse", txtbqfse);

                    //本期实际减税
                    Label lblqsjdjse = new Label()
                    {
                        Content = "本期实际抵减税额：",
                        HorizontalAlignment = HorizontalAlignment.Right,
                    };
                    Grid.SetRow(lblqsjdjse, 4);
                    gridContentJMS.Children.Add(lblqsjdjse);

                    TextBox txtbqsjdjse = new TextBox()
                    {
                        Height = 24,
                        Margin = new Thickness(1),
                        Text = "0.00"
                    };
                    txtbqsjdjse.TextChanged += (s1, e1) =>
                    {
                        CalcSum("bqsjdjse");
                    };
                    Grid.SetRow(txtbqsjdjse, 4);
                    Grid.SetColumn(txtbqsjdjse, 1);
                    gridContentJMS.Children.Add(txtbqsjdjse);
                    dicJMSControls.Add(strKey + "bqsjdjse", txtbqsjdjse);

                    break;
                case "ms":

                    // The exemption card is 104 px high instead of 130 because it has one amount
                    // row fewer.
                    border = new Border()
                    {
                        BorderBrush = new SolidColorBrush(System.Windows.Media.Color.FromRgb(251, 99, 0)),
                        Height = 104,
                        Width = 260,
                        Margin = new Thickness(3),
                        BorderThickness = new Thickness(1),
                    };

                    if (dicJMSControls == null)
                    {
                        dicJMSControls = new Dictionary<string, UIElement>();
                    }
                    dicJMSControls.Add(strKey + "msbor", border);

                    Grid gridContentMS = new Grid();
                    gridContentMS.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(24) });
                    gridContentMS.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(24) });
                    gridContentMS.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
                    gridContentMS.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
                    gridContentMS.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(115) });
                    gridContentMS.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
                    border.Child = gridContentMS;

                    Button btnCloseMS = new Button()
                    {
                        Width = 20,
                        Height = 20,
                        HorizontalAlignment = HorizontalAlignment.Right,
                        Margin = new Thickness(0, 1, 1, 0)
                    };
                    // Here the close button's Tag is the key string, whereas the reduction card's
                    // close button carries its data object.
                    btnCloseMS.Tag = strKey;
                    // The handler removes the border from wpMSContent and the five entries of this
                    // card, then recomputes both exemption totals after the removal.
                    btnCloseMS.Click += (s1, e1) =>
                    {
                        wpMSContent.Children.Remove(dicJMSControls[strKey + "msbor"]);
                        dicJMSControls.Remove(strKey + "msbor");
                        dicJMSControls.Remove(strKey + "msmc");
                        dicJMSControls.Remove(strKey + "msxmxse");
                        dicJMSControls.Remove(strKey + "msxsekcxmkcje");
                        dicJMSControls.Remove(strKey + "msdm");

                        CalcSum("msxmxse");
                        CalcSum("msxsekcxmkcje");
                    };

                    Grid.SetColumn(btnCloseMS, 1);
                    gridContentMS.Children.Add(btnCloseMS);

                    Label lamsmc = new Label()
                    {
                        Content = "免税性质名称：",
                        HorizontalAlignment = HorizontalAlignment.Right,
                    };
                    Grid.SetRow(lamsmc, 1);
                    gridContentMS.Children.Add(lamsmc);


                    // Unlike the reduction card, the exemption name TextBlock has no binding; its
                    // text is set only by the select handler.
                    TextBlock txtMSMC = new TextBlock()
                    {
                        MaxWidth = 108,
                        TextTrimming = TextTrimming.CharacterEllipsis,
                        HorizontalAlignment = HorizontalAlignment.Left,
                        VerticalAlignment = VerticalAlignment.Center,
                    };
                    Grid.SetRow(txtMSMC, 1);
                    Grid.SetColumn(txtMSMC, 1);
                    gridContentMS.Children.Add(txtMSMC);
                    dicJMSControls.Add(strKey + "msmc", txtMSMC);

                    //免税性质代码
                    TextBlock txtMSDM = new TextBlock()
                    {
                        MaxWidth = 108,
                        TextTrimming = TextTrimming.CharacterEllipsis,
                        HorizontalAlignment = HorizontalAlignment.Left,
                        VerticalAlignment = VerticalAlignment.Center,
                    };
                    Grid.SetRow(txtMSDM, 4);
                    Grid.SetColumn(txtMSDM, 1);
                    gridContentMS.Children.Add(txtMSDM);
                    dicJMSControls.Add(strKey + "msdm", txtMSDM);

                    Button btnMSSelect = new Button()
                    {
                        Width = 35,
                        Content = "选择",
                        Margin = new Thickness(1),
                        HorizontalAlignment = HorizontalAlignment.Right,

                    };
                    btnMSSelect.Tag = strKey;
                    // The exemption card uses SMALLDerateExemptionItemChooes. An empty result
                    // clears both fields and their tooltips. Any other result is split on '&',
                    // with piece 0 as the code and piece 1 as the name.
                    btnMSSelect.Click += (s1, e1) =>
                    {
                        //免税性质代码
                        String gContentReValue = SMALLDerateExemptionItemChooes(txtMSMC.Text, txtMSDM.Text);
                        if (gContentReValue == "")
                        {
                            txtMSMC.Text = "";
                            txtMSMC.ToolTip = "";
                            txtMSDM.Text = "";
                            txtMSDM.ToolTip = "";
                            txtMSMC.Tag = null;
                            txtMSDM.Tag = null;
                        }
                        else
                        {
                            txtMSMC.Text = gContentReValue.Split('&')[1];
                            txtMSMC.ToolTip = gContentReValue.Split('&')[1];
                            txtMSMC.Tag = null;

                            txtMSDM.Text = gContentReValue.Split('&')[0];
                            txtMSDM.ToolTip = gContentReValue.Split('&')[0];
                            txtMSDM.Tag = null;

                        }


                    };
                    Grid.SetRow(btnMSSelect, 1);
                    Grid.SetColumn(btnMSSelect, 1);
                    gridContentMS.Children.Add(btnMSSelect);


                    //免税项目销售额
                    Label lamsxmxse = new Label()
                    {
                        Content = "免税项目销售额：",
                        HorizontalAlignment = HorizontalAlignment.Right,
                    };
                    Grid.SetRow(lamsxmxse, 2);
                    gridContentMS.Children.Add(lamsxmxse);

                    TextBox txtmsxmxse = new TextBox()
                    {
                        Height = 24,
                        Margin = new Thickness(1),
                        Text = "0.00"
                    };
                    // Each edit re-sums every "msxmxse" box and writes the result into
                    // ExemptionSalesBox.
                    txtmsxmxse.TextChanged += (s1, e1) =>
                    {
                        CalcSum("msxmxse");
                    };
                    Grid.SetRow(txtmsxmxse, 2);
                    Grid.SetColumn(txtmsxmxse, 1);
                    gridContentMS.Children.Add(txtmsxmxse);
                    dicJMSControls.Add(strKey + "msxmxse", txtmsxmxse);

                    //免税销售额扣除项目扣除金额
                    Label barmsxsekcxmkcje = new Label()
                    {
                        Content = "免税销售额扣除项目扣除金额：",
                        HorizontalAlignment = HorizontalAlignment.Right,
                    };
                    Grid.SetRow(barmsxsekcxmkcje, 3);
                    gridContentMS.Children.Add(barmsxsekcxmkcje);

                    TextBox txtmsxsekcxmkcje = new TextBox()
                    {
                        Height = 24,
                        Margin = new Thickness(1),
                        Text = "0.00"
                    };
                    // Each edit re-sums every "msxsekcxmkcje" box and writes the result into
                    // ExemptionDeductionBox.
                    txtmsxsekcxmkcje.TextChanged += (s1, e1) =>
                    {
                        CalcSum("msxsekcxmkcje");
                    };
                    Grid.SetRow(txtmsxsekcxmkcje, 3);
                    Grid.SetColumn(txtmsxsekcxmkcje, 1);
                    gridContentMS.Children.Add(txtmsxsekcxmkcje);
                    dicJMSControls.Add(strKey + "msxsekcxmkcje", txtmsxsekcxmkcje);

                    break;

                default:
                    break;
            }
            // The returned border is not placed in any panel here. The caller must add it to
            // wpJSContent or wpMSContent, the panels the close handlers remove it from.
            return border;
        }
        #endregion

        #region 数据验证

        //总计公共方法
        private void CalcSum(string strOption)
        {
            // Sums every registered TextBox whose key suffix equals strOption and writes the
            // result, in N2 format, into the matching total box. Boxes holding "100", "abc" and
            // "25.5" give 125.5, shown as "125.50". Text that does not parse, including empty
            // text, counts as zero.
            double total = 0;
            // Substring(32) strips the 32-character GUID prefix. It would throw on a key shorter
            // than 32 characters, but every key added by CreateItem is longer.
            List<string> list = dicJMSControls.Keys.Where(u => u.Substring(32).Equals(strOption)).ToList();

            foreach (string str in list)
            {
                double value;
                // The cast assumes every key with this suffix maps to a TextBox, which holds for
                // the five amount suffixes. Parsing uses the current culture, so the decimal
                // separator follows the user's settings.
                if (double.TryParse(((TextBox)dicJMSControls[str]).Text, out value))
                {
                    total += value;
                }
            }
            // N2 adds group separators and two decimals; in en-US, for example, 1234.5 is shown as
            // "1,234.50". Options with no case here are summed but not shown.
            switch (strOption)
            {
                //期初余额
                case "cqye":
                    txtJSHJCQYE.Text = total.ToString("N2");
                    break;
                //本期发生额
                case "bqfse":
                    txtJSHJBQFSE.Text = total.ToString("N2");
                    break;
                //本期实际扣减税
                case "bqsjdjse":
                    txtJSHJBQSJDJSE.Text = total.ToString("N2");
                    break;
                //免税项目销售额
                case "msxmxse":
                    ExemptionSalesBox.Text = total.ToString("N2");
                    break;
                //免税销售额扣除项目扣除金额
                case "msxsekcxmkcje":
                    ExemptionDeductionBox.Text = total.ToString("N2");
                    break;

                default:
                    break;
            }

        }

        /// <summary>
        /// Rebuilds report data from the on-screen cards by reading the entity stored in each card
        /// Grid's Tag and skipping entities in the Delete state. The gathered rows end up in
        /// reportGridZnsbJsItems, reportGridZnsbMsItems and listM_SMALLZNBS_JSXMsk.
        /// </summary>
        private List<UCSmallVATtest.DataDemo> GetData(string strOption)
        {
            List<UCSmallVATtest.DataDemo> listDataDemo = null;
            switch (strOption)
            {
                //减免税额
                case "js":
                    if (wpJSContent.Children != null)
                    {
                        // Clearing before refilling stops rows from piling up when GetData is
                        // called more than once.
                        this.reportGridZnsbJsItems.DataSource.Clear();
                        this.reportGridZnsbJsItems.Refresh();
                        if (wpJSContent.Children.Count > 0)
                        {
                            // Each child must be a Border, and a card whose Child is a Grid must
                            // hold an M_SMALLZNBS_JSXMEntity in its Tag. A Tag of another type
                            // makes jsentity null, and the next line throws.
                            foreach (Border item in wpJSContent.Children)
                            {
                                Grid gd = item.Child as Grid;
                                if (gd != null)
                                {
                                    var jsentity = gd.Tag as M_SMALLZNBS_JSXMEntity;

                                    if (jsentity.BES != M_SMALLZNBS_JSXMEntity.BaseEntityState.Delete)
                                    {
                                        this.reportGridZnsbJsItems.DataSource.Add(jsentity);
                                    }
                                }
                            }

                        }
                    }

                    //申报减税
                    if (wpsksbjsContent.Children != null)
                    {
                        // Cards in the second panel, wpsksbjsContent, go into
                        // listM_SMALLZNBS_JSXMsk instead of a grid, and it is cleared first for
                        // the same reason.
                        this.listM_SMALLZNBS_JSXMsk.Clear();
                        if (wpsksbjsContent.Children.Count > 0)
                        {
                            foreach (Border item in wpsksbjsContent.Children)
                            {
                                Grid gd = item.Child as Grid;
                                if (gd != null)
                                {
                                    var jmentity = gd.Tag as M_SMALLZNBS_JSXMEntity;
                                    if (jmentity.BES != M_SMALLZNBS_JSXMEntity.BaseEntityState.Delete)
                                    {
                                        listM_SMALLZNBS_JSXMsk.Add(jmentity);
                                    }
                                }
                            }
                        }
                    }

                    break;
                case "ms":
                    if (wpMSContent.Children != null)
                    {
                        // The exemption grid is cleared and refreshed before it is refilled from
                        // wpMSContent.
                        this.reportGridZnsbMsItems.DataSource.Clear();
                        this.reportGridZnsbMsItems.Refresh();
                        if (wpMSContent.Children.Count > 0)
                        {
                            foreach (Border item in wpMSContent.Children)
                            {
                                Grid gd = item.Child as Grid;
                                if (gd != null)
                                {
                                    var msentity = gd.Tag as M_SMALLZNBS_MSXMEntity;

                                    // The exemption entity's state is compared against the
                                    // BaseEntityState enum nested in the reduction entity type, so
                                    // both entity types share that state enum.
                                    if (msentity.BES != M_SMALLZNBS_JSXMEntity.BaseEntityState.Delete)
                                    {
                                        this.reportGridZnsbMsItems.DataSource.Add(msentity);
                                    }
                                }
                            }

                        }
                    }
                    break;
                default:
                    break;
            }
            return listDataDemo;
        }
        #endregion 数据验证
    }
}
