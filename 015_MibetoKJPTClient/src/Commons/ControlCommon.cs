/*
 * Builds bordered input cards inside WrapPanels for two kinds of reduction entries and one kind of
 * exemption entry. Each card's fields are bound two-way to an entity stored in the card Grid's
 * Tag, and running totals are kept in three public summary entities. Adding a card through a
 * WrapPanel overload stores that panel in a private field, and the total methods walk only the
 * stored panel, so a panel must be passed in before totals mean anything. An edit in a bound
 * DecimalBox runs a TextChanged handler that marks the entity changed, recomputes that row's
 * derived amount, re-sums the totals and then raises CellValueChange. Closing a card hides it and
 * marks its entity Delete without removing it, so every total loop skips Delete entities;
 * DeleteTaxReduction is the only path that removes reduction cards from the panel.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Reflection;
using System.Windows.Media;
using System.Windows.Data;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
   /// <summary>
   /// The cards it builds go into WrapPanels passed in by the caller; nothing here sets this
   /// control's own Content.
   /// </summary>
   public class ControlCommon : UserControl
   {
       /// <summary>
       /// Set by the TaxExemptoin(WrapPanel, ...) overloads; TaxExemptoinCount and TaxExemptoinsum
       /// return at once while it is null or empty.
       /// </summary>
       private WrapPanel WPTaxExemptoin;
       /// <summary>
       /// Set by the TaxReduction(WrapPanel, ...) overloads; DeleteTaxReduction reads it without a
       /// null check, so calling it before any card is added throws a NullReferenceException.
       /// </summary>
       private WrapPanel WPTaxReduction;
       /// <summary>
       /// Set only by TaxSksbjsyhxmReduction(WrapPanel, ...); cards on this panel are summed
       /// separately from WPTaxReduction.
       /// </summary>
       private WrapPanel WPTaxSksbjsyhxmReduction;
       /// <summary>
       /// Holds the MZXSE, SJKCJE and MSE totals over the non-deleted exemption cards, written as
       /// "N2" strings by TaxExemptoinCount.
       /// </summary>
       public M_SMALLZNBS_MSXMEntity TaxExeCount = new M_SMALLZNBS_MSXMEntity();
       /// <summary>
       /// Holds the BQFSE, QCYE and BQSJDJSE totals for the WPTaxReduction panel; both
       /// TaxReductionCount overloads rewrite it.
       /// </summary>
       public M_SMALLZNBS_JSXMEntity TaxRedCount = new M_SMALLZNBS_JSXMEntity();
       /// <summary>
       /// Holds the same three totals for the WPTaxSksbjsyhxmReduction panel;
       /// TaxSksbjsyhxmReductionCount and TaxReductionCount() rewrite it.
       /// </summary>
       public M_SMALLZNBS_JSXMEntity TaxRedSksbjsyhxmCount = new M_SMALLZNBS_JSXMEntity(); 
       /// <summary>
       /// The card builders look up CloseButtonStyle_test and StyleButtonhsq_Test in this
       /// dictionary. The indexer lookups give a null Style when a key is missing, while the
       /// FindResource call in TaxExemptoin throws instead.
       /// </summary>
       public ControlCommon(ResourceDictionary ResourceDictionary)
       {
           this.Resources = ResourceDictionary;
       }

       #region Grid事件
       public delegate bool? CellMouseDoubleClickHandler(object sender, EventArgs e);
       public event CellMouseDoubleClickHandler CellMouseDoubleClick;

       public delegate bool? CellLostFocusHandler(object sender, EventArgs e);
       public event CellLostFocusHandler CellLostFocus;

       public delegate bool? CellMouseLeftButtonUpHandler(object sender, EventArgs e);
       public event CellMouseLeftButtonUpHandler CellMouseLeftButtonUp;

       /// <summary>
       /// Raised last in each DecimalBox TextChanged handler, after the entity state, row value and
       /// totals have been refreshed, with the box as sender; the bool? result is ignored.
       /// </summary>
       public delegate bool? CellValueChangeHandler(object sender, EventArgs e);
       public event CellValueChangeHandler CellValueChange;
       #endregion

       //添加减税性质名称弹出窗体的选择事件
       public delegate void ButtonTaxReductionClickHandler(object sender, RoutedEventArgs e);
       /// <summary>
       /// Raised by the 选择 button on a TaxReduction card and by the button kind in AddColumData.
       /// The sender is the Button, and its Tag is the card's entity, so a handler can tell which
       /// entry the choice is for.
       /// </summary>
       public event ButtonTaxReductionClickHandler ButtonTaxReductionClick;

       //添加免税性质名称弹出窗体的选择事件
       public delegate void ButtonTaxExemptoinClickHandler(object sender, RoutedEventArgs e);
       /// <summary>
       /// Raised by the 选择 button on an exemption card; the sender's Tag is that card's
       /// M_SMALLZNBS_MSXMEntity.
       /// </summary>
       public event ButtonTaxExemptoinClickHandler ButtonTaxExemptoinClick;

       public delegate void ButtonDelClickHandler(object sender, RoutedEventArgs e);
       /// <summary>
       /// Raised after a close button has hidden its card, marked the entity Delete and refreshed
       /// the totals, so handlers already see the updated sums.
       /// </summary>
       public event ButtonDelClickHandler ButtonDelClick;

       /// <summary>
       /// 所得税减免优惠删除
       /// </summary>
       /// <param name="jsxm"></param>
       public void DeleteTaxReduction(M_SMALLZNBS_JSXMEntity jsxm)
       {
           try
           {
               // An empty panel skips both the scan and the recount, so the totals stay as they
               // were.
               if (WPTaxReduction.Children.Count > 0)
               {
                   // Walks from the last child to the first so that removing a card does not shift
                   // the index of cards not yet visited; every card whose ZJ matches is removed,
                   // not just the first one.
                   for (int i = WPTaxReduction.Children.Count; i > 0; i--)
                   {
                       // "as Border" yields null for any other element type, and bd.Child then
                       // throws. The empty placeholder Border from TaxReduction(wp, BES, jsxm) has
                       // no Grid child, so it is skipped.
                       Border bd = WPTaxReduction.Children[i-1] as Border;
                       Grid gd = bd.Child as Grid;
                       if (gd != null)
                       {
                           M_SMALLZNBS_JSXMEntity jsxm_t = gd.Tag as M_SMALLZNBS_JSXMEntity;
                           // Matching is by ZJ string value, so any entity instance carrying the
                           // same ZJ removes the card. The builders fill ZJ with a 32-character
                           // uppercase GUID when it is missing.
                           if (jsxm_t.ZJ == jsxm.ZJ)
                           {
                               WPTaxReduction.Children.Remove(bd);
                           }
                       }
                   }
                   // Totals are refreshed once after all removals. Removed cards leave Children
                   // entirely, so unlike closed cards their entity state no longer matters to the
                   // sums.
                   TaxReductionCount();
               }
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       /// 所得税减免添加控件
       /// </summary>
       /// <param name="wp"></param>
       public void TaxReduction(WrapPanel wp, BaseEntity.BaseEntityState BES)
       {
           try
           {
               // The new card gets a fresh entity with a new ZJ and state BES, and it is added
               // before the panel is stored, so the recount that follows already includes it.
               wp.Children.Add(TaxReduction(BES, null));
               // Replaces any earlier stored panel; the reduction totals cover only the panel
               // passed last.
               WPTaxReduction = wp;
               TaxReductionCount();
           }
           catch (Exception)
           {
               throw;
           }
       }

       /// <summary>
       /// 所得税减免添加控件
       /// </summary>
       /// <param name="wp"></param>
       public void TaxReduction(WrapPanel wp, BaseEntity.BaseEntityState BES, M_SMALLZNBS_JSXMEntity jsxm)
       {
           try
           {
               // When the panel is empty, an empty Border goes in first, so the entity cards start
               // at index 1. The placeholder has no Grid child, so the total loops and
               // DeleteTaxReduction pass over it.
               if (wp.Children.Count == 0)
               {
                   wp.Children.Add(new Border());
               }
               wp.Children.Add(TaxReduction(BES, jsxm));
               WPTaxReduction = wp;
               TaxReductionCount();
           }
           catch (Exception)
           {
               throw;
           }
       }

       /// <summary>
       /// 所得税减免办税事项-个人所得税-（工资薪金所得）个税减免（税额统计）
       /// </summary>
       /// <param name="wp"></param>
       /// <param name="jsxm"></param>
       public void TaxSksbjsyhxmReduction(WrapPanel wp, BaseEntity.BaseEntityState BES, M_SMALLZNBS_JSXMEntity jsxm)
       {
           try
           {
               // No placeholder is inserted here. This card has no close or select button, so
               // entries on this panel can be edited but not removed or re-picked through this
               // class.
               wp.Children.Add(TaxSksbjsyhxmSksbjsyhxmReduction(BES, jsxm));
               WPTaxSksbjsyhxmReduction = wp;
               // Recounts only this panel; TaxRedCount is left as it was.
               TaxSksbjsyhxmReductionCount();
           }
           catch (Exception)
           {
               throw;
           }
       }

       /// <summary>
       /// 所得税减免办税事项-个人所得税-（工资薪金所得）个税减免（税额统计）
       /// </summary>
       /// <param name="BES"></param>
       /// <param name="jsxm"></param>
       /// <returns></returns>
       public Border TaxSksbjsyhxmSksbjsyhxmReduction(BaseEntity.BaseEntityState BES, M_SMALLZNBS_JSXMEntity jsxm)
       {
           try
           {
               // A null entity is replaced by a new one, and a supplied entity without ZJ gets
               // one. Both use Guid.ToString("N").ToUpper(), which gives 32 uppercase hex digits
               // without hyphens.
               if (jsxm == null)
               {
                   jsxm = new M_SMALLZNBS_JSXMEntity();
                   jsxm.ZJ = Guid.NewGuid().ToString("N").ToUpper();
               }
               else if (jsxm.ZJ == null)
               {
                   jsxm.ZJ = Guid.NewGuid().ToString("N").ToUpper();
               }
               // BES is overwritten with the caller's value even on a supplied entity; later edits
               // move it to Change only when it is not New.
               jsxm.BES = BES;
               // Each of the three card builders uses this same 280 x 130 bordered card.
               Border bd = new Border()
               {
                   BorderBrush = new SolidColorBrush(Color.FromRgb(251, 99, 0)),
                   Height = 130,
                   Width = 280,
                   Margin = new Thickness(3),
                   BorderThickness = new Thickness(1)
               };

               // The entity lives in the Grid's Tag, and the total methods reach it through
               // bd.Child, so the Grid must stay the Border's direct child.
               Grid gd = new Grid()
               {
                   Tag = jsxm
               };
               // Lays out five 24-pixel rows and two columns of 120 and 163 pixels. Row 0 stays
               // empty on this card, and rows 1 to 4 each hold a label and a value.
               bd.Child = gdTaxReductionZoningPlan(gd, 5, 2, 24, 120);
               AddColumHeader(gd, "减税性质名称：", 1, HorizontalAlignment.Right);
               AddColumHeader(gd, "期初余额：", 2, HorizontalAlignment.Right);
               AddColumHeader(gd, "本期发生额：", 3, HorizontalAlignment.Right);
               AddColumHeader(gd, "本期实际抵减税额：", 4, HorizontalAlignment.Right);
               // JSXZMC is shown in a TextBlock whose tooltip is bound to the same value, so it
               // cannot be typed into here.
               this.AddColumData<M_SMALLZNBS_JSXMEntity>(gd, 1, 1, jsxm, "JSXZMC", true, null, ControlName.texblock);
               // QCYE goes into a read-only DecimalBox, so its value comes only through the entity
               // binding.
               this.AddColumData<M_SMALLZNBS_JSXMEntity>(gd, 2, 1, jsxm, "QCYE", false, null, ControlName.textbox1);
               this.AddColumData<M_SMALLZNBS_JSXMEntity>(gd, 3, 1, jsxm, "BQFSE", false, null, ControlName.textbox);
               // IsShowToolTip is false here, and AddColumData attaches toolTip only when that
               // flag is true, so this box shows no formula tooltip, unlike the same field on
               // TaxReduction cards.
               this.AddColumData<M_SMALLZNBS_JSXMEntity>(gd, 4, 1, jsxm, "BQSJDJSE", false, "本期实际抵减税额 = 本期发生额 + 期初余额;", ControlName.textbox);
               return bd;
           }
           catch (Exception)
           {
               throw;
           }
       }

       /// <summary>
       /// 所得税减免办税事项-个人所得税-（工资薪金所得）减免控件
       /// </summary>
       /// <param name="BES">枚举状态</param>
       /// <param name="jsxm">减免项目实体类</param>
       /// <returns></returns>
       public Border TaxReduction(BaseEntity.BaseEntityState BES, M_SMALLZNBS_JSXMEntity jsxm)
       {
           try
           {
               if (jsxm == null)
               {
                   jsxm = new M_SMALLZNBS_JSXMEntity();
                   jsxm.ZJ = Guid.NewGuid().ToString("N").ToUpper();
               }
               else if (jsxm.ZJ == null)
               {
                   jsxm.ZJ = Guid.NewGuid().ToString("N").ToUpper();
               }
               jsxm.BES = BES;
               Border bd = new Border()
               {
                   BorderBrush = new SolidColorBrush(Color.FromRgb(251, 99, 0)),
                   Height = 130,
                   Width = 280,
                   Margin = new Thickness(3),
                   BorderThickness = new Thickness(1)
               };

               Grid gd = new Grid()
               {
                   Tag = jsxm
               };
               bd.Child = gdTaxReductionZoningPlan(gd, 5, 2, 24, 120);
               // The close button sits in row 0, column 1, the row left free above the labels.
               Button btnClose = new Button()
               {
                   FontSize = 13,
                   Tag = jsxm,
                   Width = 25,
                   Height = 20,
                   HorizontalAlignment = HorizontalAlignment.Center,
                   Margin = new Thickness(105, 1, 1, 0),
                   Content = "X"
               };
               // With an indexer lookup, a missing key gives a null Style and the default button
               // look rather than an exception.
               btnClose.Style = (Style)this.Resources["CloseButtonStyle_test"];
               // Clicking collapses the card but leaves it in Children and only sets the entity to
               // Delete. The host can still reach the entity, and the totals rely on the Delete
               // checks in the count loops.
               btnClose.Click += (s1, e1) =>
                {
                    bd.Visibility = System.Windows.Visibility.Collapsed;
                    jsxm.BES = BaseEntity.BaseEntityState.Delete;
                    // Recounts both reduction panels through the parameterless TaxReductionCount
                    // before ButtonDelClick fires.
                    TaxReductionCount();
                    if (ButtonDelClick != null)
                    {
                        ButtonDelClick(s1, e1);
                    }
                };
               Grid.SetColumn(btnClose, 1);
               gd.Children.Add(btnClose);

               AddColumHeader(gd, "减税性质名称：", 1, HorizontalAlignment.Right);
               AddColumHeader(gd, "期初余额：", 2, HorizontalAlignment.Right);
               AddColumHeader(gd, "本期发生额：", 3, HorizontalAlignment.Right);
               AddColumHeader(gd, "本期实际抵减税额：", 4, HorizontalAlignment.Right);
               this.AddColumData<M_SMALLZNBS_JSXMEntity>(gd, 1, 1, jsxm, "JSXZMC", true, null, ControlName.texblock);
               // Shares row 1, column 1 with the JSXZMC TextBlock; the left margin of 100 pushes
               // the button past the text, whose MaxWidth is 128.
               Button btnSelect = new Button()
               {
                   Tag = jsxm,
                   Margin = new Thickness(100, 1, 6, 1),
                   Width = 35,
                   Content = "选择",
                   HorizontalAlignment = HorizontalAlignment.Center
               };
               btnSelect.Style = (Style)this.Resources["StyleButtonhsq_Test"];
               // Only forwards the click. ButtonTaxReductionClick handlers get this button as
               // sender, with the entity in its Tag.
               btnSelect.Click += (s1, e1) =>
                {
                    if (ButtonTaxReductionClick != null)
                    {
                        ButtonTaxReductionClick(s1, e1);
                    }
                };
               Grid.SetRow(btnSelect, 1);
               Grid.SetColumn(btnSelect, 1);
               gd.Children.Add(btnSelect);
               this.AddColumData<M_SMALLZNBS_JSXMEntity>(gd, 2, 1, jsxm, "QCYE", false, null, ControlName.textbox1);
               this.AddColumData<M_SMALLZNBS_JSXMEntity>(gd, 3, 1, jsxm, "BQFSE", false, null, ControlName.textbox);
               // BQSJDJSE stays editable and shows the formula tooltip here. A value typed into it
               // is kept until BQFSE changes, because the edit path rebuilds a row only when
               // another field is edited.
               this.AddColumData<M_SMALLZNBS_JSXMEntity>(gd, 4, 1, jsxm, "BQSJDJSE", true, "本期实际抵减税额 = 本期发生额 + 期初余额;", ControlName.textbox);
               return bd;
           }
           catch (Exception)
           {
               throw;
           }
       }

       /// <summary>
       /// 所得税减免办税事项-个人所得税-（工资薪金所得）个税减免（税额统计）
       /// </summary>
       public void TaxSksbjsyhxmReductionCount()
       {
           try
           {
               // Returns before touching TaxRedSksbjsyhxmCount when no panel is stored or the
               // panel is empty, so earlier totals remain.
               if (WPTaxSksbjsyhxmReduction == null || WPTaxSksbjsyhxmReduction.Children.Count == 0)
               {
                   return;
               }
               double BQFSESum = 0.00;//本期发生额
               double BQSJDJSESum = 0.00;//本期实际抵减税额
               double QCYESum = 0.00;//期初余额
               // The foreach casts each child to Border, so any other element type in the panel
               // throws InvalidCastException.
               foreach (Border bd in WPTaxSksbjsyhxmReduction.Children)
               {
                   Grid gd = bd.Child as Grid;
                   if (gd != null)
                   {
                       M_SMALLZNBS_JSXMEntity jsxm = gd.Tag as M_SMALLZNBS_JSXMEntity;
                       // Cards closed with the X keep their values but add nothing to any total.
                       if (jsxm.BES != BaseEntity.BaseEntityState.Delete)
                       {
                           double bqsjdjseSum = 0.0;
                           #region 统计每行
                           // Each row's BQSJDJSE is rebuilt as BQFSE + QCYE, with commas stripped
                           // first because values are stored in N2 form. For example, "1,200.00"
                           // and "300" give 1500, and an empty field counts as 0.
                           if (!string.IsNullOrEmpty(jsxm.BQFSE))
                           {
                               BQFSESum = BQFSESum + Double.Parse(jsxm.BQFSE.Replace(",", ""));
                               bqsjdjseSum = bqsjdjseSum + Double.Parse(jsxm.BQFSE.Replace(",", ""));
                           }

                           if (!string.IsNullOrEmpty(jsxm.QCYE))
                           {
                               QCYESum = QCYESum + Double.Parse(jsxm.QCYE.Replace(",", ""));
                               bqsjdjseSum = bqsjdjseSum + Double.Parse(jsxm.QCYE.Replace(",", ""));
                           }
                           // Overwrites any value typed into BQSJDJSE, unlike
                           // TaxReductionCount(string), which can keep it.
                           jsxm.BQSJDJSE = bqsjdjseSum.ToString("N2");
                           #endregion

                           if (!string.IsNullOrEmpty(jsxm.BQSJDJSE))
                           {
                               // Adds the row value just rebuilt, so BQSJDJSESum equals BQFSESum +
                               // QCYESum apart from each row's N2 rounding.
                               BQSJDJSESum = BQSJDJSESum + Double.Parse(jsxm.BQSJDJSE);
                           }
                       }
                   }
               }
               // "N2" gives two decimals with group separators, so 1500 becomes "1,500.00" in a
               // culture that uses the comma for grouping.
               TaxRedSksbjsyhxmCount.BQFSE = BQFSESum.ToString("N2");
               TaxRedSksbjsyhxmCount.BQSJDJSE = BQSJDJSESum.ToString("N2");
               TaxRedSksbjsyhxmCount.QCYE = QCYESum.ToString("N2");
           }
           catch (Exception)
           {
               throw;
           }

       }

       /// <summary>
       /// 所得税减免办税事项-个人所得税-（工资薪金所得）个税减免
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
       /// <param name="strFileName"></param>
       public void TaxSksbjsyhxmReduction(object sender, EventArgs e, string strFileName)
       {
           try
           {
               // Same guard as the count method: nothing happens until a panel with cards has been
               // stored.
               if (WPTaxSksbjsyhxmReduction == null || WPTaxSksbjsyhxmReduction.Children.Count == 0)
               {
                   return;
               }
               double BQFSESum = 0.00;//本期发生额
               double BQSJDJSESum = 0.00;//本期实际抵减税额
               double QCYESum = 0.00;//期初余额
               // Only the edited box's entity is touched. AddColumData sets each box's Tag to its
               // row entity, so the Tag is the M_SMALLZNBS_JSXMEntity being edited.
               TextBox tb = sender as TextBox;
               if (tb != null)
               {
                   M_SMALLZNBS_JSXMEntity jsxm = tb.Tag as M_SMALLZNBS_JSXMEntity;

                   // An edit to BQSJDJSE itself is left as typed. Edits to the other fields
                   // rebuild BQSJDJSE = BQFSE + QCYE for that row; for example, "2,000.00" and
                   // "500.00" give "2,500.00".
                   if (strFileName != "BQSJDJSE")
                   {
                       double bqsjdjseSum = 0.0;
                       #region 统计每行
                       if (!string.IsNullOrEmpty(jsxm.BQFSE))
                       {
                           BQFSESum = BQFSESum + Double.Parse(jsxm.BQFSE.Replace(",", ""));
                           bqsjdjseSum = bqsjdjseSum + Double.Parse(jsxm.BQFSE.Replace(",", ""));
                       }

                       if (!string.IsNullOrEmpty(jsxm.QCYE))
                       {
                           QCYESum = QCYESum + Double.Parse(jsxm.QCYE.Replace(",", ""));
                           bqsjdjseSum = bqsjdjseSum + Double.Parse(jsxm.QCYE.Replace(",", ""));
                       }
                       jsxm.BQSJDJSE = bqsjdjseSum.ToString("N2");
                       #endregion
                       // The local sums stay inside this method; the panel totals are rebuilt
                       // afterwards by TaxReductionCount() in the edit handler.
                       if (!string.IsNullOrEmpty(jsxm.BQSJDJSE))
                       {
                           BQSJDJSESum = BQSJDJSESum + Double.Parse(jsxm.BQSJDJSE);
                       }
                   }
               }
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       /// 所得税减免办税事项-个人所得税-（工资薪金所得）减免
       /// </summary>
       public void TaxReductionCount(string strFileName)
       {
           try
           {
               // Returns without touching TaxRedCount when no reduction panel is stored or it is
               // empty.
               if (WPTaxReduction == null || WPTaxReduction.Children.Count == 0)
               {
                   return;
               }
               double BQFSESum = 0.00;//本期发生额
               double BQSJDJSESum = 0.00;//本期实际抵减税额
               double QCYESum = 0.00;//期初余额
               foreach (Border bd in WPTaxReduction.Children)
               {
                   Grid gd = bd.Child as Grid;
                   if (gd != null)
                   {
                       M_SMALLZNBS_JSXMEntity jsxm = gd.Tag as M_SMALLZNBS_JSXMEntity;
                       if (jsxm.BES != BaseEntity.BaseEntityState.Delete)
                       {
                           double bqsjdjseSum = 0.0;
                           #region 统计每行
                           if (!string.IsNullOrEmpty(jsxm.BQFSE))
                           {
                               BQFSESum = BQFSESum + Double.Parse(jsxm.BQFSE.Replace(",", ""));
                               bqsjdjseSum = bqsjdjseSum + Double.Parse(jsxm.BQFSE.Replace(",", ""));
                           }

                           if (!string.IsNullOrEmpty(jsxm.QCYE))
                           {
                               QCYESum = QCYESum + Double.Parse(jsxm.QCYE.Replace(",", ""));
                               bqsjdjseSum = bqsjdjseSum + Double.Parse(jsxm.QCYE.Replace(",", ""));
                           }
                           // strFileName is the name of the field being edited. When it is
                           // BQSJDJSE, the row keeps its typed value and that value is summed. Any
                           // other name, including null, recomputes the row as BQFSE + QCYE.
                           if (strFileName != "BQSJDJSE")
                           {
                               jsxm.BQSJDJSE = bqsjdjseSum.ToString("N2");
                           }
                           #endregion

                           if (!string.IsNullOrEmpty(jsxm.BQSJDJSE))
                           {
                               BQSJDJSESum = BQSJDJSESum + Double.Parse(jsxm.BQSJDJSE);
                           }
                       }
                   }
               }
               // Writes only TaxRedCount; the TaxSksbjsyhxm totals are untouched.
               TaxRedCount.BQFSE = BQFSESum.ToString("N2");
               TaxRedCount.BQSJDJSE = BQSJDJSESum.ToString("N2");
               TaxRedCount.QCYE = QCYESum.ToString("N2");
           }
           catch (Exception)
           {
               throw;
           }
       }

       /// <summary>
       /// 所得税减免办税事项-个人所得税-（工资薪金所得）减免
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
       /// <param name="strFileName"></param>
       public void TaxReduction(object sender, EventArgs e, string strFileName)
       {
           try
           {
               if (WPTaxReduction == null || WPTaxReduction.Children.Count == 0)
               {
                   return;
               }
               double BQFSESum = 0.00;//本期发生额
               double BQSJDJSESum = 0.00;//本期实际抵减税额
               double QCYESum = 0.00;//期初余额
               TextBox tb = sender as TextBox;
               if (tb != null)
               {
                   M_SMALLZNBS_JSXMEntity jsxm = tb.Tag as M_SMALLZNBS_JSXMEntity;

                   // Applies the same row rule as TaxSksbjsyhxmReduction(sender, e, strFileName).
                   // The edit handler calls both, so the edited row is recomputed whenever either
                   // stored panel has cards, whichever panel the box belongs to.
                   if (strFileName != "BQSJDJSE")
                   {
                       double bqsjdjseSum = 0.0;
                       #region 统计每行
                       if (!string.IsNullOrEmpty(jsxm.BQFSE))
                       {
                           BQFSESum = BQFSESum + Double.Parse(jsxm.BQFSE.Replace(",", ""));
                           bqsjdjseSum = bqsjdjseSum + Double.Parse(jsxm.BQFSE.Replace(",", ""));
                       }

                       if (!string.IsNullOrEmpty(jsxm.QCYE))
                       {
                           QCYESum = QCYESum + Double.Parse(jsxm.QCYE.Replace(",", ""));
                           bqsjdjseSum = bqsjdjseSum + Double.Parse(jsxm.QCYE.Replace(",", ""));
                       }
                       jsxm.BQSJDJSE = bqsjdjseSum.ToString("N2");
                       #endregion
                       if (!string.IsNullOrEmpty(jsxm.BQSJDJSE))
                       {
                           BQSJDJSESum = BQSJDJSESum + Double.Parse(jsxm.BQSJDJSE);
                       }
                   }
               }
           }
           catch (Exception)
           {
               throw;
           }
       }

       /// <summary>
       /// 所得税减免办税事项-个人所得税-（工资薪金所得）减免、所得税减免办税事项-个人所得税-（工资薪金所得）个税减免（税额统计）
       /// </summary>
       public void TaxReductionCount()
       {
           try
           {
               // There is no early return here. A missing or empty panel leaves its sums at 0, and
               // its totals are written as "0.00".
               double BQFSESum = 0.00;//本期发生额
               double BQSJDJSESum = 0.00;//本期实际抵减税额
               double QCYESum = 0.00;//期初余额
               double BQFSESum_Sksbjsyhxm = 0.00;//本期发生额
               double BQSJDJSESum_Sksbjsyhxm = 0.00;//本期实际抵减税额
               double QCYESum_Sksbjsyhxm = 0.00;//期初余额

               #region 减免
               if (WPTaxReduction != null && WPTaxReduction.Children.Count > 0)
               {
                   foreach (Border bd in WPTaxReduction.Children)
                   {
                       Grid gd = bd.Child as Grid;
                       if (gd != null)
                       {
                           M_SMALLZNBS_JSXMEntity jsxm = gd.Tag as M_SMALLZNBS_JSXMEntity;
                           // Rows are not recomputed here. The stored BQSJDJSE values, kept up to
                           // date by the edit path, are summed as they are.
                           if (jsxm.BES != BaseEntity.BaseEntityState.Delete)
                           {
                               #region 统计每行
                               if (!string.IsNullOrEmpty(jsxm.BQFSE))
                               {
                                   BQFSESum = BQFSESum + Double.Parse(jsxm.BQFSE.Replace(",", ""));
                               }
                               if (!string.IsNullOrEmpty(jsxm.QCYE))
                               {
                                   QCYESum = QCYESum + Double.Parse(jsxm.QCYE.Replace(",", ""));
                               }
                               #endregion
                               if (!string.IsNullOrEmpty(jsxm.BQSJDJSE))
                               {
                                   // Commas are stripped from every field before parsing, so an N2
                                   // string such as "1,500.00" reads back as 1500 where the comma
                                   // is the group separator.
                                   BQSJDJSESum = BQSJDJSESum + Double.Parse(jsxm.BQSJDJSE.Replace(",", ""));
                               }
                           }
                       }
                   }
               }
               #endregion

               #region 个人所得减免税
               // The second panel is summed the same way into its own variables, so the two panels
               // never mix.
               if (WPTaxSksbjsyhxmReduction != null && WPTaxSksbjsyhxmReduction.Children.Count > 0)
               {
                   foreach (Border bd in WPTaxSksbjsyhxmReduction.Children)
                   {
                       Grid gd = bd.Child as Grid;
                       if (gd != null)
                       {
                           M_SMALLZNBS_JSXMEntity jsxm = gd.Tag as M_SMALLZNBS_JSXMEntity;
                           if (jsxm.BES != BaseEntity.BaseEntityState.Delete)
                           {
                               #region 统计每行
                               if (!string.IsNullOrEmpty(jsxm.BQFSE))
                               {
                                   BQFSESum_Sksbjsyhxm = BQFSESum_Sksbjsyhxm + Double.Parse(jsxm.BQFSE.Replace(",", ""));
                               }
                               if (!string.IsNullOrEmpty(jsxm.QCYE))
                               {
                                   QCYESum_Sksbjsyhxm = QCYESum_Sksbjsyhxm + Double.Parse(jsxm.QCYE.Replace(",", ""));
                               }
                               #endregion
                               if (!string.IsNullOrEmpty(jsxm.BQSJDJSE))
                               {
                                   BQSJDJSESum_Sksbjsyhxm = BQSJDJSESum_Sksbjsyhxm + Double.Parse(jsxm.BQSJDJSE.Replace(",", ""));
                               }
                           }
                       }
                   }
               }
               #endregion

               #region 赋值
               // Both total entities are rewritten on every call. This keeps both panels' totals
               // current after any reduction edit, close or delete.
               TaxRedCount.BQFSE = BQFSESum.ToString("N2");
               TaxRedCount.BQSJDJSE = BQSJDJSESum.ToString("N2");
               TaxRedCount.QCYE = QCYESum.ToString("N2");
               TaxRedSksbjsyhxmCount.BQFSE = BQFSESum_Sksbjsyhxm.ToString("N2");
               TaxRedSksbjsyhxmCount.BQSJDJSE = BQSJDJSESum_Sksbjsyhxm.ToString("N2");
               TaxRedSksbjsyhxmCount.QCYE = QCYESum_Sksbjsyhxm.ToString("N2");
               #endregion
           }
           catch (Exception)
           {
               throw;
           }
       }

       /// <summary>
       /// 所得税免税办税事项-个人所得税-（工资薪金所得）免税控件添加
       /// </summary>
       /// <param name="wp"></param>
       public void TaxExemptoin(WrapPanel wp, BaseEntity.BaseEntityState BES)
       {
           try
           {
               // The card gets a fresh entity, and the panel is stored before the recount so that
               // TaxExemptoinCount walks it.
               wp.Children.Add(TaxExemptoin(BES, null));
               WPTaxExemptoin = wp;
               TaxExemptoinCount();
           }
           catch (Exception)
           {
               throw;
           }
       }

       /// <summary>
       /// 所得税免税办税事项-个人所得税-（工资薪金所得）免税控件添加
       /// </summary>
       /// <param name="wp"></param>
       public void TaxExemptoin(WrapPanel wp, BaseEntity.BaseEntityState BES, M_SMALLZNBS_MSXMEntity msxz)
       {
           try
           {
               // Unlike the matching reduction overload, no placeholder Border is inserted when
               // the panel is empty.
               wp.Children.Add(TaxExemptoin(BES, msxz));
               WPTaxExemptoin = wp;
               TaxExemptoinCount();
           }
           catch (Exception)
           {
               throw;
           }
       }

       /// <summary>
       /// 所得税免税办税事项-个人所得税-（工资薪金所得）免税控件添加
       /// </summary>
       /// <param name="BES">枚举状态</param>
       /// <param name="msxz">免税项目实体类</param>
       /// <returns></returns>
       public Border TaxExemptoin(BaseEntity.BaseEntityState BES, M_SMALLZNBS_MSXMEntity msxz)
       {
           try
           {
               // Only a null msxz gets a new ZJ; a supplied entity keeps its ZJ as it is, even
               // when that is null.
               if (msxz == null)
               {
                   msxz = new M_SMALLZNBS_MSXMEntity();
                   msxz.ZJ = Guid.NewGuid().ToString("N").ToUpper();
               }
               msxz.BES = BES;
               Border bd = new Border()
               {
                   BorderBrush = new SolidColorBrush(Color.FromRgb(251, 99, 0)),
                   Height = 130,
                   Width = 280,
                   Margin = new Thickness(3),
                   BorderThickness = new Thickness(1)
               };

               Grid gd = new Grid()
               {
                   Tag = msxz
               };
               bd.Child = gdTaxReductionZoningPlan(gd, 5, 2, 24, 120);
               Button btnClose = new Button()
               {
                   FontSize = 13,
                   Tag = msxz,
                   Width = 25,
                   Height = 20,
                   HorizontalAlignment = HorizontalAlignment.Center,
                   Margin = new Thickness(105, 1, 1, 0),
                   Content = "X"
               };
               // FindResource searches this control's Resources and then application resources,
               // and throws ResourceReferenceKeyNotFoundException when the key is missing. The
               // other builders use indexer lookups, which do not throw.
               btnClose.Style = (Style)this.FindResource("CloseButtonStyle_test");
               // This is the same soft delete as on reduction cards, but it refreshes only the
               // exemption totals.
               btnClose.Click += (s1, e1) =>
                {
                    bd.Visibility = System.Windows.Visibility.Collapsed;
                    msxz.BES = BaseEntity.BaseEntityState.Delete;
                    TaxExemptoinCount();
                    if (ButtonDelClick != null)
                    {
                        ButtonDelClick(s1, e1);
                    }
                };
               Grid.SetColumn(btnClose, 1);
               gd.Children.Add(btnClose);
               AddColumHeader(gd, "免税性质名称：", 1, HorizontalAlignment.Right);
               AddColumHeader(gd, "免税项目销售额：", 2, HorizontalAlignment.Right);
               AddColumHeader(gd, "免税项目扣除金额：", 3, HorizontalAlignment.Right);
               AddColumHeader(gd, "免税额：", 4, HorizontalAlignment.Right);
               this.AddColumData<M_SMALLZNBS_MSXMEntity>(gd, 1, 1, msxz, "MSXZMC", true, null, ControlName.texblock);
               Button btnSelect = new Button()
               {
                   Tag = msxz,
                   Width = 35,
                   Content = "选择",
                   Margin = new Thickness(100, 1, 6, 1),
                   HorizontalAlignment = HorizontalAlignment.Center
               };
               btnSelect.Style = (Style)this.Resources["StyleButtonhsq_Test"];
               // Forwards to ButtonTaxExemptoinClick with the button as sender and the card's
               // entity in its Tag.
               btnSelect.Click += (s1, e1) =>
               {
                   if (ButtonTaxExemptoinClick != null)
                   {
                       ButtonTaxExemptoinClick(s1, e1);
                   }
               };
               Grid.SetRow(btnSelect, 1);
               Grid.SetColumn(btnSelect, 1);
               gd.Children.Add(btnSelect);

               // MZXSE and SJKCJE are editable. Each change reruns TaxExemptoinsum, which rebuilds
               // MSE for that row, and then TaxExemptoinCount.
               this.AddColumData<M_SMALLZNBS_MSXMEntity>(gd, 2, 1, msxz, "MZXSE", false, null, ControlName.textbox);
               this.AddColumData<M_SMALLZNBS_MSXMEntity>(gd, 3, 1, msxz, "SJKCJE", false, null, ControlName.textbox);
               // MSE is editable and shows the formula tooltip. A value typed here is kept,
               // because TaxExemptoinsum skips the row rule when the edited field is MSE.
               this.AddColumData<M_SMALLZNBS_MSXMEntity>(gd, 4, 1, msxz, "MSE", true, "免税额=（免税销售额-免税项目扣除金额）*对应征收品目的税率（3%或5%）", ControlName.textbox);

               return bd;
           }
           catch (Exception)
           {
               throw;
           }
       }

       /// <summary>
       /// 所得税免税办税事项-个人所得税-（工资薪金所得）免税
       /// </summary>
       public void TaxExemptoinCount()
       {
           try
           {
               // Returns without touching TaxExeCount when no exemption panel is stored or it is
               // empty.
               if (WPTaxExemptoin == null || WPTaxExemptoin.Children.Count == 0)
               {
                   return;
               }
               double MZXSESum = 0.00;//免税销售额
               double SJKCJESum = 0.00;//实际扣除金额
               double MSESum = 0.00;//免税额
               foreach (Border bd in WPTaxExemptoin.Children)
               {
                   Grid gd = bd.Child as Grid;
                   if (gd != null)
                   {
                       M_SMALLZNBS_MSXMEntity msxz = gd.Tag as M_SMALLZNBS_MSXMEntity;
                       if (msxz.BES != BaseEntity.BaseEntityState.Delete)
                       {
                           // All three fields are summed as stored, including MSE, which this
                           // method does not recompute.
                           if (!string.IsNullOrEmpty(msxz.MZXSE))
                           {
                               MZXSESum = MZXSESum + Double.Parse(msxz.MZXSE.Replace(",", ""));
                           }
                           if (!string.IsNullOrEmpty(msxz.SJKCJE))
                           {
                               SJKCJESum = SJKCJESum + Double.Parse(msxz.SJKCJE.Replace(",", ""));
                           }
                           if (!string.IsNullOrEmpty(msxz.MSE))
                           {
                               MSESum = MSESum + Double.Parse(msxz.MSE.Replace(",", ""));
                           }
                       }
                   }
               }
               // Each total becomes an "N2" string; when no card is summed, all three are "0.00".
               TaxExeCount.MZXSE = MZXSESum.ToString("N2");
               TaxExeCount.SJKCJE = SJKCJESum.ToString("N2");
               TaxExeCount.MSE = MSESum.ToString("N2");
           }
           catch (Exception)
           {
               throw;
           }
       }

       /// <summary>
       /// 所得税免税办税事项-个人所得税-（工资薪金所得）免税
       /// </summary>
       public void TaxExemptoinsum(object sender, EventArgs e, string strFileName)
       {
           try
           {
               if (WPTaxExemptoin == null || WPTaxExemptoin.Children.Count == 0)
               {
                   return;
               }
               double MZXSESum = 0.00;//免税销售额
               double SJKCJESum = 0.00;//实际扣除金额
               double MSESum = 0.00;//免税额
               TextBox tb = sender as TextBox;
               if (tb != null)
               {
                   M_SMALLZNBS_MSXMEntity msxz = tb.Tag as M_SMALLZNBS_MSXMEntity;

                   // Editing MSE itself keeps the typed value; any other exemption field rebuilds
                   // MSE = (MZXSE - SJKCJE) * 0.03 for this row.
                   if (strFileName != "MSE")
                   {
                       double Msesum = 0.00;//免税额
                       double SjkcjeSum = 0.00;//实际扣除金额
                       #region 统计每行
                       if (!string.IsNullOrEmpty(msxz.MZXSE))
                       {
                           MZXSESum = MZXSESum + Double.Parse(msxz.MZXSE.Replace(",", ""));
                           Msesum = Msesum + Double.Parse(msxz.MZXSE.Replace(",", ""));
                       }
                       if (!string.IsNullOrEmpty(msxz.SJKCJE))
                       {
                           SJKCJESum = SJKCJESum + Double.Parse(msxz.SJKCJE.Replace(",", ""));
                           SjkcjeSum = SjkcjeSum + Double.Parse(msxz.SJKCJE.Replace(",", ""));
                       }
                       // For example, MZXSE "1,000.00" and SJKCJE "200.00" give (1000 - 200) *
                       // 0.03 = 24, stored as "24.00". If SJKCJE exceeds MZXSE the result is
                       // negative, so 100 and 300 give "-6.00". An empty field counts as 0.
                       Double bqYhxe = (Msesum - SjkcjeSum) * 0.03;
                       msxz.MSE = bqYhxe.ToString("N2");
                       #endregion
                       if (!string.IsNullOrEmpty(msxz.MSE))
                       {
                           MSESum = MSESum + Double.Parse(msxz.MSE.Replace(",", ""));
                       }
                   }
               }
           }
           catch (Exception)
           {
               throw;
           }
       }

       /// <summary>
       /// 内容添加
       /// </summary>
       private void AddColumData<T>(Grid gd, int row, int Colum, T item, string FildName, bool IsShowToolTip, string toolTip, ControlName Cn)
       {
           try
           {
               // With an empty FildName, this default Binding has no Source or Path, so the
               // control binds to its inherited DataContext itself.
               Binding bindingCell = new Binding();
               if (!string.IsNullOrEmpty(FildName))
               {
                   // FildName must name a public property of item's runtime type. Otherwise
                   // GetProperty returns null, reading FieldInfo.Name throws, and the catch
                   // rethrows.
                   PropertyInfo FieldInfo = item.GetType().GetProperty(FildName);
                   // TwoWay with the PropertyChanged trigger pushes each text change into the
                   // entity property; the row and total methods read the entities, not the boxes.
                   bindingCell = new Binding()
                   {
                       Source = item,
                       Path = new PropertyPath(FieldInfo.Name),
                       Mode = BindingMode.TwoWay,
                       UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
                   };
               }
               switch (Cn)
               {
                   case ControlName.textbox:
                       DecimalBox tb = new DecimalBox()
                       {
                           BorderThickness = new Thickness(1),
                           BorderBrush = new SolidColorBrush(Colors.Gray),
                           Tag = item,
                           Margin = new Thickness(1),
                           Text = "0.00",
                           Width = 130
                       };
                       // "0.00" is a local value, and SetBinding replaces it with the bound
                       // property's value.
                       BindingOperations.SetBinding(tb, TextBox.TextProperty, bindingCell);
                       if (IsShowToolTip == true)
                       {
                           if (!string.IsNullOrEmpty(toolTip))
                           {
                               tb.ToolTip = toolTip;
                           }
                           BindingOperations.SetBinding(tb, TextBox.TextProperty, bindingCell);
                       }
                       // Runs on every text change of the box, including changes driven by the
                       // binding.
                       tb.TextChanged += (s1, e1) =>
                       {
                           // BES is read and written by reflection, so T must expose a BES
                           // property of type BaseEntity.BaseEntityState. Any state other than
                           // New, Delete included, becomes Change.
                           PropertyInfo bes_prop = tb.Tag.GetType().GetProperty("BES");
                           BaseEntity.BaseEntityState BES = (BaseEntity.BaseEntityState)bes_prop.GetValue(tb.Tag, null);
                           if (BES != BaseEntity.BaseEntityState.New)
                           {
                               bes_prop.SetValue(tb.Tag, BaseEntity.BaseEntityState.Change, null);
                           }
                           // Exemption fields first rebuild the edited row's MSE and then re-sum
                           // the panel, so the totals include the new row value. MSXZMC and JSXZMC
                           // cards use TextBlocks, which get no handler, so only the numeric
                           // fields reach these branches.
                           if (FildName == "MSE" || FildName == "MSXZMC" || FildName == "MZXSE" || FildName == "SJKCJE")
                           {
                               TaxExemptoinsum(s1, e1, FildName);
                               TaxExemptoinCount();
                           }
                           // Reduction fields run both row methods, since the box may sit on
                           // either reduction panel; TaxReductionCount() then refreshes the totals
                           // of both panels.
                           if (FildName == "BQSJDJSE" || FildName == "JSXZMC" || FildName == "QCYE" || FildName == "BQFSE")
                           {
                               TaxReduction(s1, e1, FildName);
                               TaxSksbjsyhxmReduction(s1, e1, FildName);
                               TaxReductionCount();
                           }
                           if (CellValueChange != null)
                           {
                               CellValueChange(s1, e1);
                           }
                       };
                       Grid.SetRow(tb, row);
                       Grid.SetColumn(tb, Colum);
                       gd.Children.Add(tb);
                       break;
                   case ControlName.textbox1:
                       // Same as the textbox kind but with IsReadOnly set, so its TextChanged
                       // comes from the binding or from code rather than typing.
                       DecimalBox tb1 = new DecimalBox()
                       {
                           BorderThickness = new Thickness(1),
                           BorderBrush = new SolidColorBrush(Colors.Gray),
                           Tag = item,
                           Margin = new Thickness(1),
                           Text = "0.00",
                           IsReadOnly = true,
                           Width = 130
                       };
                       tb1.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFEFCD"));
                       BindingOperations.SetBinding(tb1, TextBox.TextProperty, bindingCell);
                       if (IsShowToolTip == true)
                       {
                           if (!string.IsNullOrEmpty(toolTip))
                           {
                               tb1.ToolTip = toolTip;
                           }
                           BindingOperations.SetBinding(tb1, TextBox.TextProperty, bindingCell);
                       }
                       tb1.TextChanged += (s1, e1) =>
                       {
                           PropertyInfo bes_prop = tb1.Tag.GetType().GetProperty("BES");
                           BaseEntity.BaseEntityState BES = (BaseEntity.BaseEntityState)bes_prop.GetValue(tb1.Tag, null);
                           if (BES != BaseEntity.BaseEntityState.New)
                           {
                               bes_prop.SetValue(tb1.Tag, BaseEntity.BaseEntityState.Change, null);
                           }
                           if (FildName == "MSE" || FildName == "MSXZMC" || FildName == "MZXSE" || FildName == "SJKCJE")
                           {
                               TaxExemptoinsum(s1, e1, FildName);
                               TaxExemptoinCount();
                           }
                           if (FildName == "BQSJDJSE" || FildName == "JSXZMC" || FildName == "QCYE" || FildName == "BQFSE")
                           {
                               TaxReduction(s1, e1, FildName);
                               TaxSksbjsyhxmReduction(s1, e1, FildName);
                               TaxReductionCount();
                           }
                           if (CellValueChange != null)
                           {
                               CellValueChange(s1, e1);
                           }
                       };
                       Grid.SetRow(tb1, row);
                       Grid.SetColumn(tb1, Colum);
                       gd.Children.Add(tb1);
                       break;
                   case ControlName.texblock:
                       // MaxWidth 128 keeps the text within the 163-pixel value column, leaving
                       // room for the select button in the same cell.
                       TextBlock txbk = new TextBlock()
                       {
                           MaxWidth = 128,
                           Tag = item,
                           Height = 24,
                           Margin = new Thickness(1),
                           Background = new SolidColorBrush(Colors.White)
                       };
                       BindingOperations.SetBinding(txbk, TextBlock.TextProperty, bindingCell);
                       if (IsShowToolTip == true)
                       {
                           if (!string.IsNullOrEmpty(toolTip))
                           {
                               txbk.ToolTip = toolTip;
                           }
                           // Binding ToolTip to the same property replaces the string set just
                           // above, so hovering shows the full value even when the text is cut off
                           // by MaxWidth.
                           BindingOperations.SetBinding(txbk, TextBlock.ToolTipProperty, bindingCell);
                       }
                       Grid.SetRow(txbk, row);
                       Grid.SetColumn(txbk, Colum);
                       gd.Children.Add(txbk);
                       break;
                   case ControlName.button:
                       // This kind raises both select events with the button as sender. Its Tag is
                       // item, so a handler can check the entity type.
                       Button btn = new Button()
                       {
                           Tag = item,
                           Width = 35,
                           Content = "选择",
                           Margin = new Thickness(1),
                           HorizontalAlignment = HorizontalAlignment.Right
                       };
                       btn.Style = (Style)this.Resources["StyleButtonhsq_Test"];
                       if (IsShowToolTip == true)
                       {
                           btn.ToolTip = btn.Content;
                       }
                       btn.Click += (s1, e1) =>
                       {
                           if (ButtonTaxExemptoinClick != null)
                           {
                               ButtonTaxExemptoinClick(s1, e1);
                           }
                           if (ButtonTaxReductionClick != null)
                           {
                               ButtonTaxReductionClick(s1, e1);
                           }
                       };
                       Grid.SetRow(btn, row);
                       Grid.SetColumn(btn, Colum);
                       gd.Children.Add(btn);
                       break;
               }

           }
           catch (Exception)
           {
               throw;
           }
       }

       /// <summary>
       /// Label添加
       /// </summary>
       private void AddColumHeader(Grid gd, string lbContent, int row, HorizontalAlignment HA)
       {
           try
           {
               // No column is set, so labels land in column 0, beside the value that AddColumData
               // puts in column 1 of the same row.
               Label lb = new Label()
               {
                   Content = lbContent,
                   HorizontalAlignment = HA
               };
               Grid.SetRow(lb, row);
               gd.Children.Add(lb);
           }
           catch (Exception)
           {
               throw;
           }

       }

       /// <summary>
       /// 免税区域
       /// </summary>
       private Grid gdTaxReductionZoningPlan(Grid gd)
       {
           try
           {
               // Two 24-pixel rows come first, then three rows that share the remaining height
               // equally; the columns are 115 pixels and the rest.
               gd.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(24) });
               gd.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(24) });
               gd.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
               gd.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
               gd.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
               gd.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(115) });
               gd.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
               return gd;
           }
           catch (Exception)
           {
               throw;
           }
       }

       /// <summary>
       /// 免税区域
       /// </summary>
       private Grid gdTaxReductionZoningPlan(Grid gd, int RowNum, int ColNum, int RowHeight, int ColumnWidth)
       {
           try
           {
               // Adds RowNum rows of RowHeight pixels each; the callers pass 5 and 24, which gives
               // 120 pixels in total.
               for (int i = 0; i < RowNum; i++)
               {
                   gd.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(RowHeight) });
               }
               for (int i = 0; i < ColNum; i++)
               {
                   // Column 1 is always 163 pixels whatever ColumnWidth is, and every other column
                   // uses ColumnWidth. With (5, 2, 24, 120), the columns come to 120 + 163 = 283
                   // pixels.
                   if (i == 1)
                   {
                       gd.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(163) });
                   }
                   else
                   {
                       gd.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(ColumnWidth) });
                   }
               }
               return gd;
           }
           catch (Exception)
           {
               throw;
           }
       }
   }
}
