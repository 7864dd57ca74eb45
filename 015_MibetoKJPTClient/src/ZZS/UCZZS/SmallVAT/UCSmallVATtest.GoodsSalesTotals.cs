/*
 * Copies the amounts typed into the summary section onto the small-scale VAT main report, and
 * rebuilds the deduction and exemption detail grids from the declaration grids. GetYSHW parses the
 * text boxes of each ticked section and writes totals into cells of rdgM_SMALL_ZZSSBTESTZB under
 * index "4". It picks one of two layouts depending on CheckIsOverStartMoney. Both methods limit
 * the period's deduction total, the sum of txtJSHJBQSJDJSE and Txtsksbjsxmbqsjdjsehj, to a cap
 * read from cells 15 and 16; when the sum is larger, they take the excess back out of column 6 of
 * ExemptionDeductionGrid, starting from the highest ID. SetMainReportORowTColValue repeats that
 * cap for index "5" and works on whatever rows ExemptionDeductionGrid holds when it is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Data;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class UCSmallVATtest : UserControl
    {
        /// <summary>
        /// 汇总应税货物销售额并填写报表
        /// </summary>
        private void GetYSHW()
        {
            try
            {
                // Every amount starts at zero. A section whose checkbox is not ticked, or whose
                // box holds "" or "0.00", therefore adds nothing to the sums below.
                double _YSHW = 0.0;
                double _KJFPYSHW = 0;
                double _GP03YSHW = 0;
                double _DkGP03YSHW = 0;
                double _NSRYSHW = 0;
                double _AJNSYSHW = 0;
                double _MSYSHW = 0;

                double _CK = 0;
                double _QTCK = 0;
                // IsChecked is a nullable bool, so comparing with true skips both unchecked and
                // indeterminate boxes.
                if (CBHZ_XSYSHW3.IsChecked == true)
                {
                    if (txtHZXSYSHW_KJPTFPXSE.Text != "" && txtHZXSYSHW_KJPTFPXSE.Text != "0.00")
                    {
                        _KJFPYSHW = Convert.ToDouble(txtHZXSYSHW_KJPTFPXSE.Text);
                    }
                    if (txtHZXSYSHW_DKZPXSE.Text != "" && txtHZXSYSHW_DKZPXSE.Text != "0.00")
                    {
                        _GP03YSHW = Convert.ToDouble(txtHZXSYSHW_DKZPXSE.Text);
                    }
                    if (txtHZXSYSHW_QTXSE.Text != "" && txtHZXSYSHW_QTXSE.Text != "0.00")
                    {
                        _NSRYSHW = Convert.ToDouble(txtHZXSYSHW_QTXSE.Text);
                    }


                }
                if (CBHZ_XSSYGDGDZC3.IsChecked == true)
                {
                    if (txtHZXSSYGDGDZC_KJPTFPXSE3.Text != "" && txtHZXSSYGDGDZC_KJPTFPXSE3.Text != "0.00")
                    {
                        _DkGP03YSHW = Convert.ToDouble(txtHZXSSYGDGDZC_KJPTFPXSE3.Text);
                    }
                    if (txtHZXSSYGDGDZC_QTXSE3.Text != "" && txtHZXSSYGDGDZC_QTXSE3.Text != "0.00")
                    {
                        _AJNSYSHW = Convert.ToDouble(txtHZXSSYGDGDZC_QTXSE3.Text);
                    }

                }
                if (CBHZ_XSMSFW.IsChecked == true)
                {
                    if (txtHZXSMSHW.Text != "" && txtHZXSMSHW.Text != "0.00")
                    {
                        _MSYSHW = Convert.ToDouble(txtHZXSMSHW.Text);
                    }

                }
                if (CBHZ_XSCKHW.IsChecked == true)
                {
                    if (txtHZTGCKHW_KJTPFPXSE.Text != "" && txtHZTGCKHW_KJTPFPXSE.Text != "0.00")
                    {
                        _CK = Convert.ToDouble(txtHZTGCKHW_KJTPFPXSE.Text);
                    }
                    if (txtHZTGCKHW_QTXSE.Text != "" && txtHZTGCKHW_QTXSE.Text != "0.00")
                    {
                        _QTCK = Convert.ToDouble(txtHZTGCKHW_QTXSE.Text);
                    }
                }


                // ToList copies the non-deleted rows into new lists, so appending to pus_info
                // below leaves the grid's DataSource unchanged.
                List<M_SMALLZNBS_JSXMEntity> pus_info = ExemptionDeductionDeclarationGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETED).ToList();
                List<M_SMALLZNBS_MSXMEntity> delMSPus_info = ExemptionItemDeclarationGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETED).ToList();
                
                // The listM_SMALLZNBS_JSXMsk rows are appended after the declaration rows, so in
                // the rebuilt detail grid they take the positions that follow them.
                List<M_SMALLZNBS_JSXMEntity> people_infoEx = listM_SMALLZNBS_JSXMsk.Where(p => p.BES != BaseEntity.BaseEntityState.DELETED).ToList();
                 
                foreach (M_SMALLZNBS_JSXMEntity item in people_infoEx)
                {
                    pus_info.Add(item);  
                }
                // Both branches, and the code after them, write into the same index "4" cells, so
                // each call overwrites the earlier contents.
                if (CheckIsOverStartMoney())
                {
                    // Example: 1000 + 200 + 50.25 gives 1250.25 in cell 0, while cells 1 and 2
                    // receive the parsed 200 and 1000 without rounding.
                    _YSHW = Math.Round((_KJFPYSHW + _GP03YSHW + _NSRYSHW), 2, MidpointRounding.AwayFromZero);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(_YSHW.ToString(), "4", "0", true, true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(_GP03YSHW.ToString(), "4", "1", true, true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(_KJFPYSHW.ToString(), "4", "2", true, true);
                    _YSHW = 0.0;
                    // _YSHW is reused for the second pair. For instance, 300 + 120.5 gives 420.5
                    // in cell 6, and cell 7 receives 300.
                    _YSHW = Math.Round((_DkGP03YSHW + _AJNSYSHW), 2, MidpointRounding.AwayFromZero);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(_YSHW.ToString(), "4", "6", true, true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(_DkGP03YSHW.ToString(), "4", "7", true, true);

                    // The rebuild and the cap are skipped only when TaxCategoryCode is "03" and
                    // CurrentLimitFlag is set. In that case the detail rows, their column-6 values
                    // and cell 17 keep their earlier contents.
                    if (TaxCategoryCode != "03" || !CurrentLimitFlag)
                    {
                        // The server-side delete keyed by OperationNodeCode runs before the local
                        // grid is emptied and refilled.
                        ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(OperationNodeCode);
                        ExemptionDeductionGrid.DataSource.Clear();
                        ExemptionDeductionGrid.Refresh();

                        // Grid row i receives pus_info[i]; the third argument is the row index and
                        // the second the column. Column 5 is not written here.
                        for (int i = 0; i < pus_info.Count; i++)
                        {
                            ExemptionDeductionGrid.AddRow();
                            ExemptionDeductionGrid.SetCellValue(pus_info[i].JSXZDM, "1", i.ToString(), true, true);
                            ExemptionDeductionGrid.SetCellValue(pus_info[i].JSXZMC, "2", i.ToString(), true, true);
                            ExemptionDeductionGrid.SetCellValue(pus_info[i].QCYE, "3", i.ToString(), true, true);
                            ExemptionDeductionGrid.SetCellValue(pus_info[i].BQFSE, "4", i.ToString(), true, true);
                            ExemptionDeductionGrid.SetCellValue(pus_info[i].BQSJDJSE, "6", i.ToString(), true, true);
                        }
                        double _jshjbqsjdjse = 0;
                         double _fyjshjbqsjdjse = 0;
                         double _hj3 = 0;
                         double _kcje = 0;
                         double _nsje = 0;
                        double _hj = 0;

                        // Only an empty box is skipped. The sum is then rounded, so 60.1 + 40.2
                        // gives 100.3.
                        if (txtJSHJBQSJDJSE.Text != "")
                        {
                            _jshjbqsjdjse = Convert.ToDouble(txtJSHJBQSJDJSE.Text);
                        }
                        if (Txtsksbjsxmbqsjdjsehj.Text != "")
                        {
                            _fyjshjbqsjdjse = Convert.ToDouble(Txtsksbjsxmbqsjdjsehj.Text);
                        }
                        _hj = Math.Round((_jshjbqsjdjse + _fyjshjbqsjdjse), 2, MidpointRounding.AwayFromZero);
                        // A cell is parsed only when its value is non-empty. An empty cell leaves
                        // its value at 0, and that 0 still takes part in the comparison below.
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "15", false)))
                        {
                            _kcje = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "15", false));
                        }
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "16", false)))
                        {
                            _nsje = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "16", false));
                        }
                        // In every branch the cap is the greater of the values in columns 15 and
                        // 16, as for row 5.
                        if (Math.Abs(_kcje) >= Math.Abs(_nsje))
                        {
                            if (_kcje < 0 && _nsje < 0)
                            {
                                _hj3 = _nsje;
                            }
                            else if (_kcje >= 0 && _nsje >= 0)
                            {
                                _hj3 = _kcje;
                            }
                            else
                            {
                                // With one negative and one non-negative value, the positive one
                                // wins: -90 and 30 gives 30. If the non-negative value is 0,
                                // neither test matches and _hj3 stays 0.
                                if (_kcje > 0)
                                { _hj3 = _kcje; }
                                if (_nsje > 0)
                                { _hj3 = _nsje; }
                            }
                        }
                        else if (_kcje < 0 && _nsje < 0)
                        {
                            _hj3 = _kcje;
                        }
                        else if (_kcje >= 0 && _nsje >= 0)
                        {
                            _hj3 = _nsje;
                        }
                        else
                        {
                            if (_kcje > 0)
                            { _hj3 = _kcje; }
                            if (_nsje > 0)
                            { _hj3 = _nsje; }
                        }

                        // Only a strictly larger total is capped. When _hj equals _hj3, the else
                        // branch writes _hj, which is the same number.
                        if (_hj > _hj3)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(_hj3.ToString(), "4", "17", true, true);
                            var _MXM = ExemptionDeductionGrid.DataSource.Where(p =>
                    p.BES != BaseEntity.BaseEntityState.DELETED).ToList();
                            // Rows are walked from the highest ID down, and each is addressed at
                            // row ID minus one. This relies on a row's ID being its grid position
                            // plus one.
                            _MXM = _MXM.OrderByDescending(p => p.ID).ToList();
                           
                               // The excess is removed row by row. With _hj 150 and _hj3 100 the
                               // excess is 50: a last row holding 30 becomes 0, leaving 20, and
                               // the row before it, holding 40, becomes 20 and ends the loop.
                               double tempWqddJe = _hj - _hj3;
                                var tempList = _MXM;
                                double _currentBqsjdje;
                                for (int i1 = 0; i1 < tempList.Count; i1++)//以下为倒冲上次抵顶的尾期
                                {
                                 
                                    _currentBqsjdje = 0;
                                    if (!string.IsNullOrEmpty(tempList[i1].BQSJDJSE))
                                    {
                                        _currentBqsjdje = Convert.ToDouble(tempList[i1].BQSJDJSE);
                                    }
                                    // An empty BQSJDJSE counts as 0. Equality takes the else
                                    // branch, which zeroes the row and leaves an excess of 0, so
                                    // the next positive row is rewritten unchanged and stops the
                                    // loop. If the rows run out first, the leftover excess is not
                                    // applied anywhere.
                                    if (_currentBqsjdje > tempWqddJe)
                                    {
                                        var tempSJEData = _currentBqsjdje - tempWqddJe;
                                        ExemptionDeductionGrid.SetCellValue(tempSJEData.ToString(), "6", (tempList[i1].ID - 1).ToString(), true, true);
                                       break;

                                    }
                                    else
                                    {
                                        tempWqddJe = tempWqddJe - _currentBqsjdje;
                                        ExemptionDeductionGrid.SetCellValue("0", "6", (tempList[i1].ID - 1).ToString(), true, true);
                                    }

                            }

                        }
                        else
                        {
                            // Within the cap, the rounded sum is written as it is.
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(_hj.ToString(), "4", "17", true, true);
                        }
                    }
                    }
                    else
                    {
                        //以下单项指标
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(_GP03YSHW.ToString(), "4", "0", true, true);
                        // At or below the threshold, cells 0 and 1 both receive _GP03YSHW, and the
                        // other four amounts are merged into one rounded total.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(_GP03YSHW.ToString(), "4", "1", true, true);

                        double _hjNew = 0.0;
                        // Example: 1000 + 50 + 300 + 20 gives 1370.
                        _hjNew = Math.Round((_KJFPYSHW + _NSRYSHW + _DkGP03YSHW + _AJNSYSHW), 2, MidpointRounding.AwayFromZero);

                        // IsGt and IsXw are tested separately, so when both are true the same
                        // total goes into both cell 10 and cell 9.
                        if (IsGt == true)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(_hjNew.ToString(), "4", "10", true, true);
                        }
                        if (IsXw == true)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(_hjNew.ToString(), "4", "9", true, true);
                        }
                        // This branch computes no cap. Cell 17 is forced to 0, which is consistent
                        // with every rebuilt row's column 6 being set to 0 below.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "4", "17", true, true);

                        if (TaxCategoryCode != "03" || !CurrentLimitFlag)
                        {
                            ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(OperationNodeCode);
                            ExemptionDeductionGrid.DataSource.Clear();
                            ExemptionDeductionGrid.Refresh();

                            for (int i = 0; i < pus_info.Count; i++)
                            {
                                ExemptionDeductionGrid.AddRow();
                                ExemptionDeductionGrid.SetCellValue(pus_info[i].JSXZDM, "1", i.ToString(), true, true);
                                ExemptionDeductionGrid.SetCellValue(pus_info[i].JSXZMC, "2", i.ToString(), true, true);
                                ExemptionDeductionGrid.SetCellValue(pus_info[i].QCYE, "3", i.ToString(), true, true);
                                ExemptionDeductionGrid.SetCellValue(pus_info[i].BQFSE, "4", i.ToString(), true, true);
                                ExemptionDeductionGrid.SetCellValue("0", "6", i.ToString(), true, true);
                            }
                        }
                        // Cell 2, which the other branch fills with _KJFPYSHW, is zeroed only when
                        // IsXw is true.
                        if (IsXw == true)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "4", "2", true, true);
                        }
                    }

                    // Both branches reach this point. When TaxCategoryCode is "03", cell 11 is
                    // left as it was.
                    if (TaxCategoryCode != "03")
                    {
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(_MSYSHW.ToString(), "4", "11", true, true);
                    }
                    _YSHW = 0.0;
                    // Example: _CK 500 and _QTCK 80.5 give 580.5 in cell 12, and cell 13 receives
                    // 500.
                    _YSHW = Math.Round((_CK + _QTCK), 2, MidpointRounding.AwayFromZero);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(_YSHW.ToString(), "4", "12", true, true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(_CK.ToString(), "4", "13", true, true);

                    // This uses the same skip condition as above. Server records for both
                    // exemption tables are deleted, but only ExemptionDetail1Grid is cleared
                    // locally; ExemptionDetail2Grid keeps its rows.
                    if (TaxCategoryCode != "03" || !CurrentLimitFlag)
                    {
                        ServerConfigManager.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1CZWDBH(OperationNodeCode);
                        ExemptionDetail1Grid.DataSource.Clear();
                        ExemptionDetail1Grid.Refresh();
                        ServerConfigManager.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2CZWDBH(OperationNodeCode);

                        // Every row of ExemptionDetail2Grid whose XM is "合计" has its amount fields
                        // reset to "0". The other rows are not touched.
                        for (int j = 0; j < ExemptionDetail2Grid.DataSource.Count; j++)
                        {
                            if (ExemptionDetail2Grid.DataSource[j].XM == "合计")
                            {
                                ExemptionDetail2Grid.DataSource[j].JXSE = "0";
                                ExemptionDetail2Grid.DataSource[j].KCHMSXSE = "0";
                                ExemptionDetail2Grid.DataSource[j].MSE = "0";
                                ExemptionDetail2Grid.DataSource[j].MZXSE = "0";
                                ExemptionDetail2Grid.DataSource[j].SJKCJE = "0";
                                ExemptionDetail2Grid.DataSource[j].MSE = "0";
                            }
                        }
                        // Only non-deleted rows of ExemptionItemDeclarationGrid are copied, with
                        // row j filled from delMSPus_info[j].
                        for (int j = 0; j < delMSPus_info.Count; j++)
                        {
                            ExemptionDetail1Grid.AddRow();
                            ExemptionDetail1Grid.SetCellValue(delMSPus_info[j].MSXZDM, "1", j.ToString(), true, true);
                            ExemptionDetail1Grid.SetCellValue(delMSPus_info[j].MSXZMC, "2", j.ToString(), true, true);
                            ExemptionDetail1Grid.SetCellValue(delMSPus_info[j].MZXSE, "3", j.ToString(), true, true);
                            ExemptionDetail1Grid.SetCellValue(delMSPus_info[j].SJKCJE, "4", j.ToString(), true, true);
                        }
                    }

            }
            catch (Exception ex)
            {
                // Any exception from parsing or from the grid and server calls in the try block is
                // passed on to the caller.
                throw ex;

            }
        }

        /// <summary>
        /// 设置报表的【数据行，数据列】的值
        /// </summary>
        private void SetMainReportORowTColValue()
        {

            // IsChecked is a nullable bool, so only an explicit false takes this early exit; an
            // indeterminate box falls through to the calculation.
            if (CBHZ_JSYHXM.IsChecked == false)
            {
                rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "17", true, true);
                return;//不填报分录
            }
            List<M_SMALLZNBS_JSXMEntity> people_infoEx = ExemptionDeductionDeclarationGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETED).ToList();
            var delMSPus_info = ExemptionItemDeclarationGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETED).ToList();
           
            var datas = new List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>(); 
            double _TEMPVALUE = 0.0;
            double _jshjbqsjdjse = 0;
            double _fyjshjbqsjdjse = 0;
            double _hj3 = 0;
            double _kcje = 0;
            double _nsje = 0;
            double _hj = 0;//本期合计
            // The text boxes are parsed as in GetYSHW, with only an empty box skipped, and a
            // non-numeric value throws.
            if (txtJSHJBQSJDJSE.Text != "")
            {
                _jshjbqsjdjse = Convert.ToDouble(txtJSHJBQSJDJSE.Text);
            }
            if (Txtsksbjsxmbqsjdjsehj.Text != "")
            {
                _fyjshjbqsjdjse = Convert.ToDouble(Txtsksbjsxmbqsjdjsehj.Text);
            }
            _hj = Math.Round((_jshjbqsjdjse + _fyjshjbqsjdjse), 2, MidpointRounding.AwayFromZero);
            // This is the same calculation as in GetYSHW, but it reads from and writes to the
            // index "5" cells.
            if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "15", false)))
            {
                _kcje = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "15", false));
            }
            if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16", false)))
            {
                _nsje = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16", false));
            }
            // Example: _kcje -5 and _nsje -3 give equal-or-larger magnitude on _kcje with both
            // negative, so _hj3 becomes -3.
            if (Math.Abs(_kcje) >= Math.Abs(_nsje))
            {
                if (_kcje < 0 && _nsje < 0)
                {
                    _hj3 = _nsje;
                }
                else if (_kcje >= 0 && _nsje >= 0)
                {
                    _hj3 = _kcje;
                }
                else
                {
                    if (_kcje > 0)
                    { _hj3 = _kcje; }
                    if (_nsje > 0)
                    { _hj3 = _nsje; }
                }
            }
            else if (_kcje < 0 && _nsje < 0)
            {
                _hj3 = _kcje;
            }
            else if (_kcje >= 0 && _nsje >= 0)
            {
                _hj3 = _nsje;
            }
            else
            {
                if (_kcje > 0)
                { _hj3 = _kcje; }
                if (_nsje > 0)
                { _hj3 = _nsje; }
            }
            // Example: with _kcje 80 and _nsje 120, _hj3 is 120. A total of 100 is written
            // unchanged, while a total of 130 writes 120 and takes 10 out of the detail rows.
            if (_hj > _hj3)
            {
                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(_hj3.ToString(), "5", "17", true, true);

                datas = ExemptionDeductionGrid.DataSource.Where(p =>
                                        p.BES != BaseEntity.BaseEntityState.DELETED).ToList();
                // The walk again assumes a row's ID is its grid position plus one, since the row
                // index used is ID minus one.
                datas = datas.OrderByDescending(p => p.ID).ToList();
 
                // The excess is taken from the highest-ID rows first until it is used up. A row
                // whose value is not larger than the remaining excess is set to 0.
                double tempWqddJe = _hj - _hj3;
                //设置hj3-取较小，设置预计金额，本次实际缴纳的倒冲数额

                for (int i1 = 0; i1 < datas.Count; i1++)//以下为倒冲上次抵顶的尾期
                {
                    _TEMPVALUE = 0;
                    if (!string.IsNullOrEmpty(datas[i1].BQSJDJSE))
                    {
                        _TEMPVALUE = Convert.ToDouble(datas[i1].BQSJDJSE);
                    }
                    // The first row whose value exceeds the remaining excess keeps only the
                    // difference, and the loop stops there.
                    if (_TEMPVALUE > tempWqddJe)
                    {
                        var tempSJEData = _TEMPVALUE - tempWqddJe;
                        ExemptionDeductionGrid.SetCellValue(tempSJEData.ToString(), "6", (datas[i1].ID - 1).ToString(), true, true);
                        break; 
                        
                    }
                    else
                    {
                        tempWqddJe = tempWqddJe - _TEMPVALUE;
                        ExemptionDeductionGrid.SetCellValue("0", "6", (datas[i1].ID - 1).ToString(), true, true);
                    }
                    
             
                }


            }
            else
            {
                // When the total does not exceed the cap, it is written rounded and the detail
                // rows keep their values.
                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(_hj.ToString(), "5", "17", true, true);
            }

        }



    }



}
