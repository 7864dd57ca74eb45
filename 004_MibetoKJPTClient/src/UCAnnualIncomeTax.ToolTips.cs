/*
 * Attaches hover help texts to the rows of the annual income tax control. Each Border among the
 * direct children of gQYSDSNDSBBTBBD gets a fixed Chinese text chosen by its Grid row number; rows
 * 2 through 42 each have one, and each text describes a tax return form. SetToolTip walks those
 * children once and passes the Border's content to ReportHelper.SetControlToolTip. When that
 * content is a Grid, each of the Grid's direct children is passed too, with the same text and the
 * same third argument, 300. No state is kept, so calling it again sets the same texts again.
 */
using Microsoft.Practices.Prism.Regions;
using System;
using System.Windows;

using System.Windows.Threading;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Win32;
using System.Windows.Controls;
using Xceed.Wpf.Toolkit;
using System.Linq.Expressions;
using Mibeto.KJPT.ClientBLL;
using System.Data.SqlClient;
using System.Data.OleDb;
using Mibeto.KJPT.Client.Properties;
using Microsoft.Reporting.WinForms;
#pragma warning disable
namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCAnnualIncomeTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTax : UserControl
    {
        #region 设置帮助 
        /// <summary>
        /// 设置帮助 
        /// </summary>
        private void SetToolTip()
        {
            // The try only wraps the walk so that a failure in any SetControlToolTip call or cast
            // leaves the method through the catch below. Tooltips already set on earlier rows stay
            // in place, because nothing is undone.
            try
            {
                // Only the direct children of gQYSDSNDSBBTBBD are visited. The loop reaches
                // elements nested deeper only one level down, and only through a Border whose
                // content is a Grid.
                foreach (var item in gQYSDSNDSBBTBBD.Children)
                {
                    // Children that are not Borders get no tooltip, whatever row they sit in. To
                    // give help to a new row, its element must be wrapped in a Border.
                    if(item is Border)
                    {
                        // Grid.GetRow reads the attached Grid.Row value, which is 0 when it was
                        // never set. Such Borders, and Borders in row 1 or in any row above 42,
                        // match no case and are left without help.
                        switch (Grid.GetRow(item as Border))
                        {
                            // Row 2 is the lowest row handled. It explains that the basic taxpayer
                            // information form is mandatory, covers accounting policies,
                            // shareholder structure and outside investments, and is filled in
                            // first to guide the rest. Every case passes its text twice, once for
                            // the Border content and once for the inner children. A change to one
                            // copy must be made to the other, or hovering the Border area and its
                            // inner elements will show different help.
                            case 2:
                                // The Border's content gets the text even when it is a single
                                // element and not a Grid. In that case this call is the only one
                                // the row receives.
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表为必填表。主要反映纳税人的基本信息，包括纳税人基本信息、主要会计政策、股东结构和对外投资情况等。纳税人填报申报表时，首先填报此表，为后续申报提供指引。", 300);
                                // The type test keeps the cast below from yielding null. Content
                                // of any other panel type gets the tooltip only on itself, not on
                                // its own children.
                                if ((item as Border).Child is Grid)
                                {
                                    // Grid.Children is a UIElementCollection, so the cast to
                                    // UIElement keeps each entry as it is. Grandchildren inside
                                    // nested panels are not visited.
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表为必填表。主要反映纳税人的基本信息，包括纳税人基本信息、主要会计政策、股东结构和对外投资情况等。纳税人填报申报表时，首先填报此表，为后续申报提供指引。", 300);
                                    }
                                }
                                // A C# switch section may not fall through, so each case ends with
                                // break. The foreach then goes on to the next child of
                                // gQYSDSNDSBBTBBD.
                                break;
                            // Row 3 says the main form, the one on which the enterprise income tax
                            // is computed and declared, is mandatory.
                            case 3:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表为必填表。是纳税人计算申报缴纳企业所得税的主表。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表为必填表。是纳税人计算申报缴纳企业所得税的主表。", 300);
                                    }
                                }
                                break;
                            // Row 4 covers the income detail form for general enterprises.
                            // Financial enterprises, public institutions and non-profit
                            // organisations are excluded; rows 5 and 8 give their counterparts.
                            case 4:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表适用于除金融企业、事业单位和民间非营利组织外的企业填报，反映一般企业按照国家统一会计制度规定取得收入情况。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表适用于除金融企业、事业单位和民间非营利组织外的企业填报，反映一般企业按照国家统一会计制度规定取得收入情况。", 300);
                                    }
                                }
                                break;
                            // Row 5 covers the income detail form that only financial enterprises
                            // such as banks, insurers and securities firms fill in. It pairs with
                            // row 4.
                            case 5:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表仅适用于金融企业（包括商业银行、保险公司、证券公司等金融企业）填报，反映金融企业按照企业会计准则规定取得收入情况。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表仅适用于金融企业（包括商业银行、保险公司、证券公司等金融企业）填报，反映金融企业按照企业会计准则规定取得收入情况。", 300);
                                    }
                                }
                                break;
                            // Row 6 covers the cost and expense detail form for general
                            // enterprises. Its exclusions match row 4's.
                            case 6:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表适用于除金融企业、事业单位和民间非营利组织外的企业填报，反映一般企业按照国家统一会计制度的规定发生成本费用支出情况。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表适用于除金融企业、事业单位和民间非营利组织外的企业填报，反映一般企业按照国家统一会计制度的规定发生成本费用支出情况。", 300);
                                    }
                                }
                                break;
                            // Row 7 covers the cost detail form for financial enterprises. It
                            // pairs with row 6, as row 5 pairs with row 4.
                            case 7:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表仅适用于金融企业（包括商业银行、保险公司、证券公司等金融企业）填报，反映金融企业按照企业会计准则规定发生成本支出情况。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表仅适用于金融企业（包括商业银行、保险公司、证券公司等金融企业）填报，反映金融企业按照企业会计准则规定发生成本支出情况。", 300);
                                    }
                                }
                                break;
                            // Row 8 covers the form on which public institutions, social
                            // organisations and other non-profit bodies report both income and
                            // costs. One text serves what rows 4 to 7 split in two.
                            case 8:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表适用于事业单位和民间非营利组织填报，反映事业单位、社会团体、民办非企业单位、非营利性组织等按照有关会计制度规定取得收入、发生成本费用支出情况。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表适用于事业单位和民间非营利组织填报，反映事业单位、社会团体、民办非企业单位、非营利性组织等按照有关会计制度规定取得收入、发生成本费用支出情况。", 300);
                                    }
                                }
                                break;
                            // Row 9 covers the form listing period expense items under the
                            // national unified accounting rules.
                            case 9:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表由纳税人根据国家统一会计制度规定，填报期间费用明细项目。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表由纳税人根据国家统一会计制度规定，填报期间费用明细项目。", 300);
                                    }
                                }
                                break;
                            // Row 10 covers tax adjustments where the accounting treatment and the
                            // tax rules differ. This text, like row 11's, ends with a trailing
                            // space, and both copies in the case keep it.
                            case 10:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人财务、会计处理办法（以下简称会计处理）与税收法律、行政法规的规定（以下简称税法规定）不一致，需要进行纳税调整的项目和金额。 ", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人财务、会计处理办法（以下简称会计处理）与税收法律、行政法规的规定（以下简称税法规定）不一致，需要进行纳税调整的项目和金额。 ", 300);
                                    }
                                }
                                break;
                            // Row 11 covers adjustments for deemed sales and for unfinished or
                            // newly finished products of real estate enterprises. Its text also
                            // ends with a trailing space in both copies.
                            case 11:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人发生视同销售行为、房地产企业销售未完工产品、未完工产品转完工产品特定业务，会计处理与税法规定不一致，需要进行纳税调整的项目和金额。 ", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人发生视同销售行为、房地产企业销售未完工产品、未完工产品转完工产品特定业务，会计处理与税法规定不一致，需要进行纳税调整的项目和金额。 ", 300);
                                    }
                                }
                                break;
                            // Row 12 covers income recognised on an accrual basis in the accounts
                            // but not on that basis under tax law.
                            case 12:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人发生会计上按照权责发生制确认收入，而税法规定不按照权责发生制确认收入，需要按照税法规定进行纳税调整的项目和金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人发生会计上按照权责发生制确认收入，而税法规定不按照权责发生制确认收入，需要按照税法规定进行纳税调整的项目和金额。", 300);
                                    }
                                }
                                break;
                            // Row 13 covers adjustments for investment income whose accounting and
                            // tax treatment differ.
                            case 13:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人发生投资收益，会计处理与税法规定不一致，需要进行纳税调整的项目和金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人发生投资收益，会计处理与税法规定不一致，需要进行纳税调整的项目和金额。", 300);
                                    }
                                }
                                break;
                            // Row 14 covers special-purpose fiscal funds that qualify as
                            // non-taxable income.
                            case 14:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人发生符合不征税收入条件的专项用途财政性资金，会计处理与税法规定不一致，需要进行纳税调整的金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人发生符合不征税收入条件的专项用途财政性资金，会计处理与税法规定不一致，需要进行纳税调整的金额。", 300);
                                    }
                                }
                                break;
                            // Row 15 covers employee pay adjustments. The text lists wages,
                            // welfare, education funds, union fees, social insurance, housing
                            // funds and supplementary pension and medical insurance, and is the
                            // longest among rows 10 to 24.
                            case 15:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人发生的职工薪酬（包括工资薪金、职工福利费、职工教育经费、工会经费、各类基本社会保障性缴款、住房公积金、补充养老保险、补充医疗保险等支出），会计处理与税法规定不一致，需要进行纳税调整的项目和金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人发生的职工薪酬（包括工资薪金、职工福利费、职工教育经费、工会经费、各类基本社会保障性缴款、住房公积金、补充养老保险、补充医疗保险等支出），会计处理与税法规定不一致，需要进行纳税调整的项目和金额。", 300);
                                    }
                                }
                                break;
                            // Row 16 covers advertising and business promotion expenses incurred
                            // in the current year.
                            case 16:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人本年发生的广告费和业务宣传费支出，会计处理与税法规定不一致，需要进行纳税调整的金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人本年发生的广告费和业务宣传费支出，会计处理与税法规定不一致，需要进行纳税调整的金额。", 300);
                                    }
                                }
                                break;
                            // Row 17 covers donation expenses whose accounting and tax treatment
                            // differ.
                            case 17:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人发生捐赠支出，会计处理与税法规定不一致，需要进行纳税调整的项目和金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人发生捐赠支出，会计处理与税法规定不一致，需要进行纳税调整的项目和金额。", 300);
                                    }
                                }
                                break;
                            // Row 18 covers depreciation and amortisation of assets and the
                            // adjustments they need.
                            case 18:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人资产折旧、摊销情况及会计处理与税法规定不一致，需要进行纳税调整的项目和金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人资产折旧、摊销情况及会计处理与税法规定不一致，需要进行纳税调整的项目和金额。", 300);
                                    }
                                }
                                break;
                            // Row 19 covers accelerated depreciation of newly added fixed assets,
                            // and one-off expensing, under the policy notice named inside the
                            // text. Editing that reference means editing both copies in this case.
                            case 19:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人符合《财政部 国家税务总局关于完善固定资产加速折旧税收政策有关问题的通知》（财税〔2014〕75号）规定，2014年及以后年度新增固定资产加速折旧及允许一次性计入当期成本费用税前扣除的项目和金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人符合《财政部 国家税务总局关于完善固定资产加速折旧税收政策有关问题的通知》（财税〔2014〕75号）规定，2014年及以后年度新增固定资产加速折旧及允许一次性计入当期成本费用税前扣除的项目和金额。", 300);
                                    }
                                }
                                break;
                            // Row 20 covers asset losses in general. Its wording is close to row
                            // 21's, so check the row number before editing either one.
                            case 20:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人发生资产损失，以及由于会计处理与税法规定不一致，需要进行纳税调整的项目和金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人发生资产损失，以及由于会计处理与税法规定不一致，需要进行纳税调整的项目和金额。", 300);
                                    }
                                }
                                break;
                            // Row 21 covers losses on monetary, non-monetary, investment and other
                            // assets. It is the itemised counterpart of row 20.
                            case 21:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人发生的货币资产、非货币资产、投资、其他资产损失，以及由于会计处理与税法规定不一致，需要进行纳税调整的项目和金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人发生的货币资产、非货币资产、投资、其他资产损失，以及由于会计处理与税法规定不一致，需要进行纳税调整的项目和金额。", 300);
                                    }
                                }
                                break;
                            // Row 22 covers gains or losses from enterprise restructuring.
                            case 22:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人发生企业重组所涉及的所得或损失，会计处理与税法规定不一致，需要进行纳税调整的项目和金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人发生企业重组所涉及的所得或损失，会计处理与税法规定不一致，需要进行纳税调整的项目和金额。", 300);
                                    }
                                }
                                break;
                            // Row 23 covers gains or losses from policy-driven relocation.
                            case 23:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人发生政策性搬迁所涉及的所得或损失，由于会计处理与税法规定不一致，需要进行纳税调整的项目和金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人发生政策性搬迁所涉及的所得或损失，由于会计处理与税法规定不一致，需要进行纳税调整的项目和金额。", 300);
                                    }
                                }
                                break;
                            // Row 24 covers special-industry reserves of taxpayers such as
                            // insurers and securities firms.
                            case 24:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报保险公司、证券行业等特殊行业纳税人发生特殊行业准备金，会计处理与税法规定不一致，需要进行纳税调整的项目和金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报保险公司、证券行业等特殊行业纳税人发生特殊行业准备金，会计处理与税法规定不一致，需要进行纳税调整的项目和金额。", 300);
                                    }
                                }
                                break;
                            // Row 25 covers losses from earlier years. The text names three
                            // amounts: the amount carried into this year, the amount offset this
                            // year and the amount still carried forward.
                            case 25:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人以前年度发生的亏损，需要在本年度结转弥补的金额，本年度可弥补的金额以及可继续结转以后年度弥补的亏损额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人以前年度发生的亏损，需要在本年度结转弥补的金额，本年度可弥补的金额以及可继续结转以后年度弥补的亏损额。", 300);
                                    }
                                }
                                break;
                            // Row 26 opens the preferential-treatment group. It covers exempt
                            // income, reduced income and additional deductions; rows 27 to 30
                            // detail parts of it.
                            case 26:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人本年度所享受免税收入、减计收入、加计扣除等优惠的项目和金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人本年度所享受免税收入、减计收入、加计扣除等优惠的项目和金额。", 300);
                                    }
                                }
                                break;
                            // Row 27 covers tax-exempt dividends and other equity investment
                            // income between resident enterprises.
                            case 27:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人本年度享受居民企业之间的股息、红利等权益性投资收益免税项目和金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人本年度享受居民企业之间的股息、红利等权益性投资收益免税项目和金额。", 300);
                                    }
                                }
                                break;
                            // Row 28 covers reduced income from products made through
                            // comprehensive use of resources.
                            case 28:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人本年度发生的综合利用资源生产产品取得的收入减计收入的项目和金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人本年度发生的综合利用资源生产产品取得的收入减计收入的项目和金额。", 300);
                                    }
                                }
                                break;
                            // Row 29 covers reduced income from agriculture-related interest and
                            // premiums earned by financial and insurance institutions.
                            case 29:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人本年度发生的金融、保险等机构取得的涉农利息、保费收入减计收入项目和金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人本年度发生的金融、保险等机构取得的涉农利息、保费收入减计收入项目和金额。", 300);
                                    }
                                }
                                break;
                            // Row 30 covers the additional deduction for research and development
                            // expenses.
                            case 30:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人本年度享受研发费加计扣除情况和金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人本年度享受研发费加计扣除情况和金额。", 300);
                                    }
                                }
                                break;
                            // Row 31 covers income reductions. The text lists agriculture,
                            // forestry, animal husbandry and fishery, key infrastructure,
                            // environmental protection, energy and water saving, and qualifying
                            // technology transfer.
                            case 31:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人本年度享受减免所得额（包括农、林、牧、渔项目和国家重点扶持的公共基础设施项目、环境保护、节能节水项目以及符合条件的技术转让项目等）的项目和金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人本年度享受减免所得额（包括农、林、牧、渔项目和国家重点扶持的公共基础设施项目、环境保护、节能节水项目以及符合条件的技术转让项目等）的项目和金额。", 300);
                                    }
                                }
                                break;
                            // Row 32 covers the deduction from taxable income allowed to venture
                            // capital enterprises.
                            case 32:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人本年度享受创业投资企业抵扣应纳税所得额优惠金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人本年度享受创业投资企业抵扣应纳税所得额优惠金额。", 300);
                                    }
                                }
                                break;
                            // Row 33 covers income tax reductions for small enterprises, high-tech
                            // enterprises, enterprises in ethnic autonomous areas and other
                            // special cases. Rows 34 and 35 detail two of these.
                            case 33:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人本年度享受减免所得税（包括小微企业、高新技术企业、民族自治地方企业、其他专项优惠等）的项目和金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人本年度享受减免所得税（包括小微企业、高新技术企业、民族自治地方企业、其他专项优惠等）的项目和金额。", 300);
                                    }
                                }
                                break;
                            // Row 34 covers preferential treatment for high-tech enterprises.
                            case 34:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人本年度享受高新技术企业优惠的情况和金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人本年度享受高新技术企业优惠的情况和金额。", 300);
                                    }
                                }
                                break;
                            // Row 35 covers preferential treatment for software and integrated
                            // circuit enterprises.
                            case 35:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人本年度享受软件、集成电路企业优惠的情况和金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人本年度享受软件、集成电路企业优惠的情况和金额。", 300);
                                    }
                                }
                                break;
                            // Row 36 covers the tax credit for investment in special-purpose
                            // equipment.
                            case 36:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人本年度享受购买专用设备投资额抵免税额情况和金额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人本年度享受购买专用设备投资额抵免税额情况和金额。", 300);
                                    }
                                }
                                break;
                            // Row 37 opens the foreign-income group. It covers tax payable and tax
                            // creditable on income from each country or region; rows 38 to 40 are
                            // its detail forms.
                            case 37:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人本年度来源于或发生于不同国家、地区的所得，按照我国税法规定计算应缴纳和应抵免的企业所得税额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人本年度来源于或发生于不同国家、地区的所得，按照我国税法规定计算应缴纳和应抵免的企业所得税额。", 300);
                                    }
                                }
                                break;
                            // Row 38 covers foreign income by country or region after adjustment
                            // under domestic tax law. Its opening words match row 37's, so check
                            // the row before editing.
                            case 38:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人本年度来源于或发生于不同国家、地区的所得，按照我国税法规定计算调整后的所得。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人本年度来源于或发生于不同国家、地区的所得，按照我国税法规定计算调整后的所得。", 300);
                                    }
                                }
                                break;
                            // Row 39 covers actual and non-actual losses of foreign branches, both
                            // those not yet offset and those carried forward.
                            case 39:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人境外分支机构本年度及以前年度发生的税前尚未弥补的非实际亏损额和实际亏损额、结转以后年度弥补的非实际亏损额和实际亏损额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人境外分支机构本年度及以前年度发生的税前尚未弥补的非实际亏损额和实际亏损额、结转以后年度弥补的非实际亏损额和实际亏损额。", 300);
                                    }
                                }
                                break;
                            // Row 40 covers the creditable income tax on foreign income from each
                            // country or region.
                            case 40:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报纳税人本年度发生的来源于不同国家或地区的境外所得按照我国税收法律、法规的规定可以抵免的所得税额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报纳税人本年度发生的来源于不同国家或地区的境外所得按照我国税收法律、法规的规定可以抵免的所得税额。", 300);
                                    }
                                }
                                break;
                            // Row 41 covers cross-region consolidated taxpayers. The head office
                            // computes the tax for the year and its split between head office and
                            // branches.
                            case 41:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报跨地区经营汇总纳税企业总机构，按规定计算总分机构每一纳税年度应缴的企业所得税，总、分机构应分摊的企业所得税。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报跨地区经营汇总纳税企业总机构，按规定计算总分机构每一纳税年度应缴的企业所得税，总、分机构应分摊的企业所得税。", 300);
                                    }
                                }
                                break;
                            // Row 42 is the highest row handled. It covers the head office's
                            // actual tax and each branch's apportioned share. A Border placed in
                            // row 43 or beyond gets no help unless a case is added before the
                            // closing brace of the switch.
                            case 42:
                                ReportHelper.SetControlToolTip((item as Border).Child, "       本表填报总机构所属年度实际应纳所得税额以及所属分支机构在所属年度应分摊的所得税额。", 300);
                                if ((item as Border).Child is Grid)
                                {
                                    foreach (var child in ((item as Border).Child as Grid).Children)
                                    {
                                        ReportHelper.SetControlToolTip(child as UIElement, "       本表填报总机构所属年度实际应纳所得税额以及所属分支机构在所属年度应分摊的所得税额。", 300);
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again, so the method never hides a failure and
                // the caller sees every exception raised during the walk.
                throw ex;
            }
        }
        #endregion
    }
}
