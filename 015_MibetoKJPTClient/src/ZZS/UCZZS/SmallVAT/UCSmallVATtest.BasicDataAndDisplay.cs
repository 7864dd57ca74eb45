/*
 * Fills the small-scale VAT return grids from base data supplied by the service, then places them
 * on screen. WriteReportBasicData writes amounts, hidden per-row fields and reduction rows into
 * ReportDataGrid objects. These are held in a dictionary keyed by table name. It also fills the
 * smart-declaration text boxes when MonthStatus is 1 and gathers the cell names that SetCellValue
 * returns. ReportShow copies each grid from that dictionary into a field and lays it out through
 * SetReportPanel. It replays smart-declaration rows into their panels, then runs PerformFormula on
 * the main grid with a list of cell names of the kind gathered before.
 */
namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using Mibeto.KJPT.Client.Commons;
    using Mibeto.KJPT.Client.Server.MibetoService;
    using Mibeto.KJPT.ClientEntity;
    using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;
    public partial class UCSmallVATtest : UserControl
    {
        /// <summary>
        /// Turns a missing amount into "0". Null, "" and the "— —" placeholder all give "0", and
        /// any other text, such as "12.50", comes back unchanged, so the result is never empty or
        /// the placeholder.
        /// </summary>
        private string StringIsNull(string str)
        {
            if ((string.IsNullOrEmpty(str) || "— —".Equals(str)))
            {
                return "0";
            }
            else
            {
                return str;
            }
        }
        /// <summary>
        /// 修改本次申报记录表状态
        /// </summary>
        /// <param name="sbzt"></param>
        private void UpdateSBZT(short sbzt)
        {
            // ZJ and CZWDBH both take OperationNodeCode, and F_SBZB_ZJ is built by
            // Common.GetApplyReportKey from the voucher type and the tax period. Taxpayer fields
            // come from App.SelectedQYXX, the saver from the login result, and the save time from
            // Common.GetServerDataTime rather than the local clock. Only SBZT changes between
            // calls.
            ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
            {
                ZJ = OperationNodeCode,
                CZWDBH = OperationNodeCode,
                F_SBZB_ZJ = Common.GetApplyReportKey(VoucherTypeCode, TaxPeriodStart, TaxPeriodEnd),
                NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                NSRSBH = App.SelectedQYXX.QYSH,
                NSRMC = App.SelectedQYXX.QYMC,
                PZZLDM = VoucherTypeCode,
                SBLBDM = VoucherTypeCode,
                SSSQQ = TaxPeriodStart,
                SSSQZ = TaxPeriodEnd,
                SBZT = sbzt,
                BCR = App.loginResultEntity.YHGLGUID,
                BCSJ = Common.GetServerDataTime()
            });
        }

        public static double Getstringdouble(string str)
        {
            double dou = 0;
            if (!string.IsNullOrEmpty(str))
            {
                dou = Convert.ToDouble(str);
            }
            return dou;
        }
        /// <summary>
        /// 组装报表的基础数据
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="smallReportBaseDataEntity"></param>
        /// <param name="formulaCellNames"></param>
        /// <returns></returns>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary,
            SmallReportBaseDataEntity smallReportBaseDataEntity, ref List<string> formulaCellNames)
        {
            try
            {
                //勾稽关系单元格名称
                string cellName = null;
                #region 增值税小规模纳税人申报表
                // An empty OperationNodeCode selects the full fill: visible cells are written,
                // formula cell names are collected, reduction rows are added and the
                // smart-declaration boxes are filled. With a node code set, the else branch only
                // sets the YQRDRate flag and the hidden per-row fields, and leaves the cells and
                // formulaCellNames as they were.
                if (string.IsNullOrEmpty(this.OperationNodeCode))
                {
                    ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> rdgM_SMALL_ZZSSBTESTZB = reportDictionary["M_SMALL_ZZSSBTESTZB"] as ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity>;
                    // The flag maps "Y" to "1" and any other non-empty value to "0"; a null or
                    // empty flag leaves YQRDRate on row 0 unchanged.
                    if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.yqwrdzzsybnsrBz))
                    {
                        rdgM_SMALL_ZZSSBTESTZB.DataSource[0].YQRDRate = smallReportBaseDataEntity.returnData.yqwrdzzsybnsrBz == "Y" ? "1" : "0";
                    }
                    // In SetCellValue and GetCellValue the first argument is the column and the
                    // second the row, as the loop below shows by pairing row i-1 with
                    // DataSource[i-1]. These three cells are overwritten only when the cell is
                    // read-only or IShtSubmit is false, so an editable cell keeps the user's entry
                    // once IShtSubmit is true.
                    if (rdgM_SMALL_ZZSSBTESTZB.CellIsReadOnly("4", "1") || !IShtSubmit)
                    {
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseDataEntity.returnData.ydkzyfpje, "4", "1", true, true);
                    }//已抵扣增值税发票金额
                    if (rdgM_SMALL_ZZSSBTESTZB.CellIsReadOnly("5", "1") || !IShtSubmit)
                    {
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse, "5", "1", true, true);
                    }//已开具其他发票（含税销售额）
                    if (rdgM_SMALL_ZZSSBTESTZB.CellIsReadOnly("5", "4") || !IShtSubmit)
                    {
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse5, "5", "4", true, true);
                    }//已开具其他发票（不含税销售额）

                    // Unlike the three cells above, columns 4 and 5 of rows 22, 14 and 16 are
                    // written every time, whatever the read-only state or IShtSubmit.
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseDataEntity.returnData.yshwyjs, "4", "22", true, true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseDataEntity.returnData.ysfwYjs, "5", "22", true, true);

                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseDataEntity.returnData.dqdeYshwlwHdxse, "4", "14", true, true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseDataEntity.returnData.dqdeYsfwHdxse, "5", "14", true, true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseDataEntity.returnData.dqdeYshwlwHdynse, "4", "16", true, true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseDataEntity.returnData.dqdeYsfwHdynse, "5", "16", true, true);

                    //享受增值税小微企业政策或增值税起征点的发票税率
                    rdgM_SMALL_ZZSSBTESTZB.DataSource[18].HideZSL = smallReportBaseDataEntity.returnData.zsl;
                    // Rows 18, 19 and 20 (zero-based) all receive the same rate zsl in their
                    // hidden HideZSL field.
                    rdgM_SMALL_ZZSSBTESTZB.DataSource[19].HideZSL = smallReportBaseDataEntity.returnData.zsl;
                    rdgM_SMALL_ZZSSBTESTZB.DataSource[20].HideZSL = smallReportBaseDataEntity.returnData.zsl;
                    #region 公式列表
                    // ZbJcxx is keyed by the strings "1" to "24" while grid rows are zero-based,
                    // so i runs from 1 to 24 and key i feeds row i-1. For i = 3, ZbJcxx["3"] goes
                    // to DataSource[2] and to row "2". The grid needs at least 24 rows and ZbJcxx
                    // an entry for each key. Every row also takes TaxCategoryCode as its
                    // TaxRateType.
                    for (int i = 1; i <= 24; i++)
                    {
                        //征收类别代码
                        rdgM_SMALL_ZZSSBTESTZB.DataSource[i - 1].TaxRateType = this.TaxCategoryCode;

                        // A row receives its yearly cumulative amount yshwlw_ljje only when its
                        // column 6 already holds text and its BNHWJLW is not the "— —"
                        // placeholder. The raw value is kept in HideSQBNLJS3 as well as written to
                        // the cell.
                        string str = rdgM_SMALL_ZZSSBTESTZB.GetCellValue("6", (i - 1).ToString(), false);
                        if (!string.IsNullOrEmpty(str) && rdgM_SMALL_ZZSSBTESTZB.DataSource[i - 1].BNHWJLW != "— —")
                        {
                            //本年应税（不含税）货物及劳务累计实现数
                            rdgM_SMALL_ZZSSBTESTZB.DataSource[i - 1].HideSQBNLJS3 = smallReportBaseDataEntity.returnData.ZbJcxx[i.ToString()].yshwlw_ljje;
                            // SetCellValue returns the name of the cell it wrote, or an empty
                            // value. Each non-empty name is added to formulaCellNames, the kind of
                            // list ReportShow hands to PerformFormula.
                            cellName = rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseDataEntity.returnData.ZbJcxx[i.ToString()].yshwlw_ljje, "6", (i - 1) + "", true, true);
                            if (!string.IsNullOrEmpty(cellName))
                            {
                                formulaCellNames.Add(cellName);
                            }
                        }
                        // Column 7 follows the same rule: ysfw_ljje is written only where the cell
                        // has text and BNBDCHWXZC is not the placeholder, and it also goes to
                        // HideSQBNLJS4.
                        str = rdgM_SMALL_ZZSSBTESTZB.GetCellValue("7", (i - 1).ToString(), false);
                        if (!string.IsNullOrEmpty(str) && rdgM_SMALL_ZZSSBTESTZB.DataSource[i - 1].BNBDCHWXZC != "— —")
                        {
                            //本年应税（不含税）服务累计实现数
                            rdgM_SMALL_ZZSSBTESTZB.DataSource[i - 1].HideSQBNLJS4 = smallReportBaseDataEntity.returnData.ZbJcxx[i.ToString()].ysfw_ljje;
                            cellName = rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseDataEntity.returnData.ZbJcxx[i.ToString()].ysfw_ljje, "7", (i - 1) + "", true, true);
                            if (!string.IsNullOrEmpty(cellName))
                            {
                                formulaCellNames.Add(cellName);
                            }
                        }
                    }
                    #endregion
                    // The grid is stored back under the key it was read from, so the dictionary
                    // keeps pointing at the updated object.
                    reportDictionary["M_SMALL_ZZSSBTESTZB"] = rdgM_SMALL_ZZSSBTESTZB;
                    #region 附表一
                    // Schedule one's opening balances are written only while its tab is visible;
                    // otherwise the MX1 and MX3 grids stay as they were and add no formula names.
                    // Both values go into column 1, row 0.
                    if (this.tiSmallVATFB.Visibility == Visibility.Visible)
                    {
                        #region 附表一 期初余额
                        ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity> rdgM_SMALL_ZZSSBTESTFB1_KC3 = reportDictionary["M_SMALL_ZZSSBTESTFB1MX1"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity>;
                        cellName = rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue(smallReportBaseDataEntity.returnData.Fb1Jcxx.qcye, "1", "0", false, true);
                        if (!string.IsNullOrEmpty(cellName))
                        {
                            formulaCellNames.Add(cellName);
                        }
                        reportDictionary["M_SMALL_ZZSSBTESTFB1MX1"] = rdgM_SMALL_ZZSSBTESTFB1_KC3;

                        ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity> rdgM_SMALL_ZZSSBTESTFB1_KC5 = reportDictionary["M_SMALL_ZZSSBTESTFB1MX3"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity>;
                        cellName = rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue(smallReportBaseDataEntity.returnData.Fb1Jcxx.flzlqcye5, "1", "0", false, true);
                        if (!string.IsNullOrEmpty(cellName))
                        {
                            formulaCellNames.Add(cellName);
                        }
                        reportDictionary["M_SMALL_ZZSSBTESTFB1MX3"] = rdgM_SMALL_ZZSSBTESTFB1_KC5;
                        #endregion
                    }
                    #endregion
                    #region 增值税小规模纳税人减免税明细申报表
                    // A null or empty reduction list skips this whole step, including the Refresh
                    // call.
                    if (smallReportBaseDataEntity.returnData.listVATZZSJMMXB != null && smallReportBaseDataEntity.returnData.listVATZZSJMMXB.Count > 0)
                    {
                        ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM = reportDictionary["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"] as ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>;
                        int index = 0;
                        foreach (var item in smallReportBaseDataEntity.returnData.listVATZZSJMMXB)
                        {
                            bool jsxm = true;
                            // An incoming item is skipped when any existing row already carries
                            // its code in JSXZDM. Added rows join DataSource at once, so a code
                            // that appears twice in the incoming list is added only once. A row
                            // whose JSXZDM is null makes this Equals call throw
                            // NullReferenceException.
                            foreach (var data in rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource)
                            {
                                if (data.JSXZDM.Equals(item.jsxzdm))
                                {
                                    jsxm = false;
                                }
                            }

                            if (jsxm)
                            {
                                // When IsUpdateReport is true, the first new item replaces row 0
                                // instead of being appended, which needs row 0 to exist; later
                                // items are appended. Otherwise every new item is appended. index
                                // counts only added items, so IDs start at 0. Example in update
                                // mode with codes A, B, A arriving: A overwrites row 0 with ID 0,
                                // B is appended with ID 1, and the second A is skipped.
                                if (IsUpdateReport)
                                {
                                    //修改不知道列表会不会出现问题,所以加了一个判断
                                    if (index == 0)
                                    {
                                        rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource[0] = new M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity()
                                        {
                                            ID = index,
                                            JSXZDM = item.jsxzdm,
                                            JSXZMC = item.jsxzmc,
                                            QCYE = item.qcye
                                        };
                                        index++;
                                    }
                                    else
                                    {
                                        rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource.Add(new M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity()
                                        {
                                            ID = index,
                                            JSXZDM = item.jsxzdm,
                                            JSXZMC = item.jsxzmc,
                                            QCYE = item.qcye
                                        });
                                        index++;
                                    }
                                }
                                else
                                {
                                    rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource.Add(new M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity()
                                    {
                                        ID = index,
                                        JSXZDM = item.jsxzdm,
                                        JSXZMC = item.jsxzmc,
                                        QCYE = item.qcye
                                    });
                                    index++;
                                }
                            }
                        }
                        // Refresh runs once, after all new rows are in place, so the grid shows
                        // them.
                        rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.Refresh();
                    }
                    #endregion
                    #region 智能申报
                    if (this.MonthStatus == 1)
                    {
                        if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.ydkzyfpje))
                        {
                            this.txtHZXSYSHW_DKZPXSE.Text = Convert.ToDouble(smallReportBaseDataEntity.returnData.ydkzyfpje).ToString("N2");
                        }
                        else
                        {
                            this.txtHZXSYSHW_DKZPXSE.Text = "0.00";
                        }

                        if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse))
                        {
                            this.txtHZFWBDCWXZC_ZKHDKZPXSE3.Text = Convert.ToDouble(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse).ToString("N2");
                        }
                        else
                        {
                            this.txtHZFWBDCWXZC_ZKHDKZPXSE3.Text = "0.00";
                        }

                        if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse5))
                        {
                            this.txtHZFWBDCWXZC_ZKHDKZPXSE5.Text = Convert.ToDouble(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse5).ToString("N2");
                        }
                        else
                        {
                            this.txtHZFWBDCWXZC_ZKHDKZPXSE5.Text = "0.00";
                        }

                        // Fb1Jcxx is read here whether or not schedule one's tab is visible.
                        if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.Fb1Jcxx.qcye))
                        {
                            this.txtZSLCEKCXM3_QCYE.Text = Convert.ToDouble(smallReportBaseDataEntity.returnData.Fb1Jcxx.qcye).ToString("N2");
                        }
                        else
                        {
                            this.txtZSLCEKCXM3_QCYE.Text = "0.00";
                        }

                        if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.Fb1Jcxx.flzlqcye5))
                        {
                            this.txtZSLCEKCXM5_QCYE.Text = Convert.ToDouble(smallReportBaseDataEntity.returnData.Fb1Jcxx.flzlqcye5).ToString("N2");
                        }
                        else
                        {
                            this.txtZSLCEKCXM5_QCYE.Text = "0.00";
                        }

                        // Each reduction item becomes a new panel entry whose BQSJDJSE starts
                        // equal to its QCYE. The existing comment below gives the rule for which
                        // panel the entry joins.
                        if (smallReportBaseDataEntity.returnData.listVATZZSJMMXB != null && smallReportBaseDataEntity.returnData.listVATZZSJMMXB.Count > 0)  //智能申报第二部分 减免税优惠项目的期初余额
                        {
                            foreach (var item in smallReportBaseDataEntity.returnData.listVATZZSJMMXB)
                            {
                                M_SMALLZNBS_JSXMEntity mZNBSJSXM = new M_SMALLZNBS_JSXMEntity();
                                mZNBSJSXM.JSXZDM = item.jsxzdm;
                                mZNBSJSXM.JSXZMC = item.jsxzmc;
                                mZNBSJSXM.QCYE = item.qcye;
                                mZNBSJSXM.BQSJDJSE = item.qcye;
                                // Items whose name contains this document reference go to the
                                // separate reduction panel and tick its checkbox. All other items
                                // go to the general reduction panel.
                                if (!string.IsNullOrEmpty(item.jsxzmc) && item.jsxzmc.Contains("财税〔2012〕15号"))
                                {
                                    this.Control.TaxSksbjsyhxmReduction(this.wpsksbjsContent, BaseEntity.BaseEntityState.CopyAdd, mZNBSJSXM);
                                    this.ckSKSBJSYHXM.IsChecked = true;
                                }
                                else
                                {
                                    this.Control.TaxReduction(this.wpJSContent, BaseEntity.BaseEntityState.CopyAdd, mZNBSJSXM);//添加减免项目
                                    this.CBHZ_JSYHXM.IsChecked = true;
                                }
                            }
                            // Both sets of totals are read from Control after the loop, so they
                            // include every item just added. Both sets are refreshed even when all
                            // items went to one panel.
                            this.Txtsksbjsxmqcyehj.Text = this.Control.TaxRedSksbjsyhxmCount.QCYE;
                            this.Txtsksbjsxmbqfsehj.Text = this.Control.TaxRedSksbjsyhxmCount.BQFSE;
                            this.Txtsksbjsxmbqsjdjsehj.Text = this.Control.TaxRedSksbjsyhxmCount.BQSJDJSE;

                            this.txtJSHJCQYE.Text = this.Control.TaxRedCount.QCYE;
                            this.txtJSHJBQFSE.Text = this.Control.TaxRedCount.BQFSE;
                            this.txtJSHJBQSJDJSE.Text = this.Control.TaxRedCount.BQSJDJSE;
                        }
                    }
                    #endregion
                    // Column 7, row 1 is written back with its own current value, read with the
                    // third argument true, through the same SetCellValue call the other writes
                    // use. Its returned name is not collected.
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("7", "1", true), "7", "1", true, true);
                }
                else
                {
                    // With an existing operation node only the flag, the rates of rows 18 to 20
                    // and the hidden per-row fields are set. All 24 rows are filled without the
                    // text or placeholder checks, and row i still reads key i+1, the same mapping
                    // as the branch above.
                    ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> rdgM_SMALL_ZZSSBTESTZB = reportDictionary["M_SMALL_ZZSSBTESTZB"] as ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity>;
                    if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.yqwrdzzsybnsrBz))
                    {
                        rdgM_SMALL_ZZSSBTESTZB.DataSource[0].YQRDRate = smallReportBaseDataEntity.returnData.yqwrdzzsybnsrBz == "Y" ? "1" : "0";
                    }
                    //享受增值税小微企业政策或增值税起征点的发票税率
                    rdgM_SMALL_ZZSSBTESTZB.DataSource[18].HideZSL = smallReportBaseDataEntity.returnData.zsl;
                    rdgM_SMALL_ZZSSBTESTZB.DataSource[19].HideZSL = smallReportBaseDataEntity.returnData.zsl;
                    rdgM_SMALL_ZZSSBTESTZB.DataSource[20].HideZSL = smallReportBaseDataEntity.returnData.zsl;

                    #region 公式列表
                    for (int i = 0; i < 24; i++)
                    {
                        rdgM_SMALL_ZZSSBTESTZB.DataSource[i].TaxRateType = this.TaxCategoryCode;
                        //本年应税（不含税）货物及劳务累计实现数
                        rdgM_SMALL_ZZSSBTESTZB.DataSource[i].HideSQBNLJS3 = smallReportBaseDataEntity.returnData.ZbJcxx[(i + 1).ToString()].yshwlw_ljje;
                        //本年应税（不含税）服务累计实现数
                        rdgM_SMALL_ZZSSBTESTZB.DataSource[i].HideSQBNLJS4 = smallReportBaseDataEntity.returnData.ZbJcxx[(i + 1).ToString()].ysfw_ljje;
                    }

                    reportDictionary["M_SMALL_ZZSSBTESTZB"] = rdgM_SMALL_ZZSSBTESTZB;
                    #endregion
                }

                // Duplicate names are removed through a HashSet, so ["A","B","A"] gives two names.
                // The parameter is ref, so the caller receives this new list object.
                formulaCellNames = (new HashSet<string>(formulaCellNames)).ToList();

                // These checks run in both branches. A non-empty amount that converts to a
                // non-zero number ticks the matching checkbox and disables it, so the user cannot
                // untick it. A zero or empty amount leaves the checkbox untouched.
                if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.ydkzyfpje) && Common.DataConvertTodouble(smallReportBaseDataEntity.returnData.ydkzyfpje) != 0)
                {
                    this.CBHZ_XSYSHW3.IsChecked = true;
                    this.CBHZ_XSYSHW3.IsEnabled = false;
                }
                if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse) && Common.DataConvertTodouble(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse) != 0)
                {
                    this.CBHZ_FWBDCWXZC3.IsChecked = true;
                    this.CBHZ_FWBDCWXZC3.IsEnabled = false;
                }
                if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse5) && Common.DataConvertTodouble(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse5) != 0)
                {
                    this.CBHZ_FWBDCWXZC5.IsChecked = true;
                    this.CBHZ_FWBDCWXZC5.IsEnabled = false;
                }
                // The returned dictionary is the same object that was passed in, with its grids
                // updated in place.
                return reportDictionary;
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 报表赋值
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="formulaCellNames"></param>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                // Each grid is taken from the dictionary, kept in a field and placed in one row of
                // its layout Grid. The main table goes in row 1 of gM_SMALL_ZZSSBZB, the four
                // schedule-one grids in rows 1 to 4 of gM_SMALL_ZZSSBFB, and the three reduction
                // grids in rows 1 to 3 of gM_SMALL_ZZSSBJMSMX. Every key must be present or the
                // dictionary indexer throws KeyNotFoundException, and a grid of another type comes
                // back null from the as cast.
                rdgM_SMALL_ZZSSBTESTZB = reportDictionary["M_SMALL_ZZSSBTESTZB"] as ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity>;
                SetReportPanel<M_SMALL_ZZSSBTESTZBEntity>(gM_SMALL_ZZSSBZB, 1, rdgM_SMALL_ZZSSBTESTZB);

                rdgM_SMALL_ZZSSBTESTFB1_KC3 = reportDictionary["M_SMALL_ZZSSBTESTFB1MX1"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity>;
                SetReportPanel<M_SMALL_ZZSSBTESTFB1MX1Entity>(gM_SMALL_ZZSSBFB, 1, rdgM_SMALL_ZZSSBTESTFB1_KC3);

                // The MX2 and MX4 grids are shown as they arrive in the dictionary;
                // WriteReportBasicData writes nothing into them.
                rdgM_SMALL_ZZSSBTESTFB1_JS3 = reportDictionary["M_SMALL_ZZSSBTESTFB1MX2"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX2Entity>;
                SetReportPanel<M_SMALL_ZZSSBTESTFB1MX2Entity>(gM_SMALL_ZZSSBFB, 2, rdgM_SMALL_ZZSSBTESTFB1_JS3);

                rdgM_SMALL_ZZSSBTESTFB1_KC5 = reportDictionary["M_SMALL_ZZSSBTESTFB1MX3"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity>;
                SetReportPanel<M_SMALL_ZZSSBTESTFB1MX3Entity>(gM_SMALL_ZZSSBFB, 3, rdgM_SMALL_ZZSSBTESTFB1_KC5);

                rdgM_SMALL_ZZSSBTESTFB1_JS5 = reportDictionary["M_SMALL_ZZSSBTESTFB1MX4"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX4Entity>;
                SetReportPanel<M_SMALL_ZZSSBTESTFB1MX4Entity>(gM_SMALL_ZZSSBFB, 4, rdgM_SMALL_ZZSSBTESTFB1_JS5);

                #region 增值税小规模纳税人减免税明细申报表
                ExemptionDeductionGrid = reportDictionary["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"] as ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>;
                SetReportPanel<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>(gM_SMALL_ZZSSBJMSMX, 1, ExemptionDeductionGrid);

                // The two exemption-detail grids are likewise shown as supplied, with no base data
                // written into them by WriteReportBasicData.
                ExemptionDetail1Grid = reportDictionary["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"] as ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>;
                SetReportPanel<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>(gM_SMALL_ZZSSBJMSMX, 2, ExemptionDetail1Grid);

                ExemptionDetail2Grid = reportDictionary["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"] as ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>;
                SetReportPanel<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>(gM_SMALL_ZZSSBJMSMX, 3, ExemptionDetail2Grid);
                #endregion
                #region 智能申报
                // The two smart-declaration grids are read only when MonthStatus is 1. Each of
                // their rows is replayed into its wrap panel through Control with state CopyAdd,
                // and the panel totals are then copied into the total boxes. An empty grid leaves
                // its panel and its total boxes untouched.
                if (this.MonthStatus == 1)
                {
                    ExemptionDeductionDeclarationGrid = reportDictionary["M_SMALLZNBS_JSXM"] as ReportDataGrid<M_SMALLZNBS_JSXMEntity>;
                    ExemptionItemDeclarationGrid = reportDictionary["M_SMALLZNBS_MSXM"] as ReportDataGrid<M_SMALLZNBS_MSXMEntity>;
         
                    if (ExemptionDeductionDeclarationGrid.DataSource.Count > 0)//加载减免项目的数据
                    {
                        foreach (M_SMALLZNBS_JSXMEntity item in ExemptionDeductionDeclarationGrid.DataSource)
                        {
                            this.Control.TaxReduction(this.wpJSContent, BaseEntity.BaseEntityState.CopyAdd, item);
                        }
                        txtJSHJCQYE.Text = this.Control.TaxRedCount.QCYE;
                        txtJSHJBQFSE.Text = this.Control.TaxRedCount.BQFSE;
                        txtJSHJBQSJDJSE.Text = this.Control.TaxRedCount.BQSJDJSE;
                    }
                    // Exemption rows go to wpMSContent, and three total boxes are then filled from
                    // Control.TaxExeCount.
                    if (ExemptionItemDeclarationGrid.DataSource.Count > 0)//加载免税项目的数据
                    {
                        foreach (M_SMALLZNBS_MSXMEntity item in ExemptionItemDeclarationGrid.DataSource)
                        {
                            this.Control.TaxExemptoin(this.wpMSContent, BaseEntity.BaseEntityState.CopyAdd, item);
                        }
                        
                        txtMSXMXSE.Text = Control.TaxExeCount.MZXSE;
                        txtMSXSEKCXMKCJE.Text = Control.TaxExeCount.SJKCJE;
                        txtMSE.Text = Control.TaxExeCount.MSE;
                    }
                    // Items held in listM_SMALLZNBS_JSXMsk go to the separate reduction panel
                    // wpsksbjsContent; a null or empty list skips this step.
                    if (this.listM_SMALLZNBS_JSXMsk != null && this.listM_SMALLZNBS_JSXMsk.Count > 0)
                    {
                        foreach (M_SMALLZNBS_JSXMEntity item in this.listM_SMALLZNBS_JSXMsk)
                        {
                            this.Control.TaxSksbjsyhxmReduction(this.wpsksbjsContent, BaseEntity.BaseEntityState.CopyAdd, item);
                        }
                        this.Txtsksbjsxmqcyehj.Text = this.Control.TaxRedSksbjsyhxmCount.QCYE;
                        this.Txtsksbjsxmbqfsehj.Text = this.Control.TaxRedSksbjsyhxmCount.BQFSE;
                        this.Txtsksbjsxmbqsjdjsehj.Text = this.Control.TaxRedSksbjsyhxmCount.BQSJDJSE;
                    }  
                }
                #endregion
                // Formulas run last, after every grid is placed and the panels are filled. They
                // run only on the main grid, over the cell names passed in.
                rdgM_SMALL_ZZSSBTESTZB.PerformFormula(formulaCellNames);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 设置报表的布局panel
        /// 在此设置每张表的双击事件，单元格失焦事件，单元格值改变，数据绑定事件
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="panel">当前主表所在的对象</param>
        /// <param name="rowNumber">行数</param>
        /// <param name="reportDataGrid"></param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The attached row property is set, then the grid is added to panel's children.
                // Passing the same grid a second time would throw, since a WPF element can have
                // only one logical parent.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);

                #region 添加双击事件和失焦事件和改变事件
                // Handlers are chosen by the grid's Name, not by its dictionary key. The two
                // reduction-detail grids get double-click and row add/delete handlers only when
                // MonthStatus is 0. The two smart-declaration grids get a double-click handler
                // whatever MonthStatus is.
                if (reportDataGrid.Name == "MSMALLZZSSBTESTJMSBMXBJSXM" && this.MonthStatus == 0)
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(SMALLDerateTaxCutItemClick);
                    reportDataGrid.DeleteOrAddRow += new ReportDataGrid<T>.DeleteOrAddRowHandler(reportDataGrid_DeleteOrAddRow);
                }
                if (reportDataGrid.Name == "MSMALLZZSSBTESTJMSBMXBMSXMMX1" && this.MonthStatus == 0)
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(SMALLDerateExemptionItemClick);
                    reportDataGrid.DeleteOrAddRow += new ReportDataGrid<T>.DeleteOrAddRowHandler(reportDataGrid_DeleteOrAddRow);
                }
                if (reportDataGrid.Name == "MSMALLZNBSJSXM")
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(SMALLDerateTaxCutItemClick);
                }
                if (reportDataGrid.Name == "MSMALLZNBSMSXM")
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(SMALLDerateExemptionItemClick);
                }

                // Every grid gets the lost-focus, value-change and binding-finished handlers. They
                // are attached with +=, so each call adds another subscription.
                reportDataGrid.CellLostFocus += new ReportDataGrid<T>.CellLostFocusHandler(CellLostFocus); //数据主表的单元格失焦事件
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);//数据主表的单元格改变事件
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);
                reportDataGrid.FormTheInitialization = false;

                #endregion

                // RegisterName puts the grid into this control's name scope under its Name, so
                // FindName can return it. WPF throws ArgumentException if that name is already
                // registered, so each grid name can pass through here only once.
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
