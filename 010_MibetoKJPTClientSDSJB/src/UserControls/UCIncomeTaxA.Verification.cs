/*
 * Validates the entered income tax forms before they are accepted. VerificationForm reads cell
 * text from the rdgIncomeTaxA_ZB, FB1, FB2 and FB3 grids, the branch allocation grids, the
 * JMQYCGWGQYXXBGB detail grids and several text boxes, and checks rules within and across tables
 * in a fixed order. It returns at the first rule that fails, with the NewMessageEntity that
 * Common.NewMessageShow builds from a message code and its format arguments. Success is an entity
 * whose XXDM is "0". Which sections run depends on tab visibility, on the control's state
 * (IsSNBXWQY, IsFZJG, IsKDQSSZYQY, YJFSDM, BNLJYNSSDESX) and on the shared base data in
 * IncomeTaxABaseData.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using System.Xml.Serialization;
using System.Data;
namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// UCIncomeTaxA.xaml 的交互逻辑
    /// </summary>
    public partial class UCIncomeTaxA : UserControl
    {
        #region 表单校验
        /// <summary>
        /// 验证表单数据是否合格
        /// </summary>
        /// <returns>null or 0</returns>
        private NewMessageEntity VerificationForm()
        {
            // Stays null while checks pass; every failing check assigns it and returns at once, so
            // the tail of the method only ever sees null here.
            NewMessageEntity returnNMEntity = null;
            #region 15年新表（表四、表三、表二/表五2015、表一/附表三/附表二）
            // The 10% cross-check below only makes sense when the FB3 tab is shown, because it
            // reads FB3 row index 3 as well as the main table.
            if (tiQuarterlyReportA2015FB3.Visibility == System.Windows.Visibility.Visible)
            {
                #region 表四只能勾选表三的9行或者20行
                // Zero is the default for an empty cell, so an empty FB3 row index 3 skips both
                // checks below; text that is not a number makes double.Parse throw out of the
                // method.
                double YQNDDJSE = 0.00;
                double YQLJSDSE = 0.00;
                if (!string.IsNullOrEmpty(this.rdgIncomeTaxA_FB3.DataSource[3].BQJE))
                    YQNDDJSE = double.Parse(this.rdgIncomeTaxA_FB3.DataSource[3].BQJE);
                if (!string.IsNullOrEmpty(this.rdgIncomeTaxA_FB3.DataSource[3].LJJE))
                    YQLJSDSE = double.Parse(this.rdgIncomeTaxA_FB3.DataSource[3].LJJE);
                // A positive current-period amount must equal 10% of either ZB row index 8 or row
                // index 19 (BNJE), rounded to two places away from zero. Example: nian 12345.65
                // gives 1234.565, which rounds to 1234.57, so YQNDDJSE must be 1234.57 or match
                // the row 19 figure.
                if (YQNDDJSE>0)
                {
                    double nian = 0;
                    double hang = 0;
                    if (!string.IsNullOrEmpty(this.rdgIncomeTaxA_ZB.DataSource[8].BNJE))
                        nian = double.Parse(this.rdgIncomeTaxA_ZB.DataSource[8].BNJE);
                    if (!string.IsNullOrEmpty(this.rdgIncomeTaxA_ZB.DataSource[19].BNJE))
                        hang = double.Parse(this.rdgIncomeTaxA_ZB.DataSource[19].BNJE);
                    // AwayFromZero makes a half cent round up (0.005 becomes 0.01) instead of
                    // rounding to even.
                    double nianxiu = Math.Round(nian * 0.1, 2, MidpointRounding.AwayFromZero);
                    double hangxiu = Math.Round(hang * 0.1, 2, MidpointRounding.AwayFromZero);
                    if (YQNDDJSE != nianxiu && YQNDDJSE != hangxiu)
                    {
                        // All three figures are formatted with N2 so the message shows two
                        // decimals with group separators.
                        returnNMEntity = Common.NewMessageShow("11022228", new object[] { YQNDDJSE.ToString("N2"),nianxiu.ToString("N2"),hangxiu.ToString("N2") });
                        // The method returns only when a message entity comes back; if
                        // NewMessageShow yields null, validation carries on with the next rule.
                        if (returnNMEntity != null)
                        {
                            return returnNMEntity;
                        }
                    }
                }
                // The same rule applied to the cumulative LJJE column of the same rows.
                if (YQLJSDSE>0)
                {
                    double nian = 0;
                    double hang = 0;
                    if (!string.IsNullOrEmpty(this.rdgIncomeTaxA_ZB.DataSource[8].LJJE))
                    nian = double.Parse(this.rdgIncomeTaxA_ZB.DataSource[8].LJJE);
                    if (!string.IsNullOrEmpty(this.rdgIncomeTaxA_ZB.DataSource[19].LJJE))
                    hang = double.Parse(this.rdgIncomeTaxA_ZB.DataSource[19].LJJE);
                    if (YQLJSDSE != Math.Round(nian * 0.1, 2, MidpointRounding.AwayFromZero) && YQLJSDSE != Math.Round(hang * 0.1, 2, MidpointRounding.AwayFromZero))
                    {
                        // This message receives YQLJSDSE, nian and hang rounded to two places,
                        // rather than the 10% values used in the comparison.
                        returnNMEntity = Common.NewMessageShow("11022229", new object[] { Math.Round(YQLJSDSE, 2).ToString("N2"), Math.Round(nian, 2).ToString("N2"), Math.Round(hang, 2).ToString("N2") });
                        if (returnNMEntity != null)
                        {
                            return returnNMEntity;
                        }
                    }
                }
                #endregion
            }
            #endregion
            // The checks in this block apply only when IsSNBXWQY holds exactly "Y".
            if (IsSNBXWQY.Equals("Y"))//上年度是否小微企业
            { 
                // Skipped only when the control is both IsFZJG and IsKDQSSZYQY; that same pair
                // turns on the allocation-table checks further down.
                if (!IsFZJG || !IsKDQSSZYQY)//非总机构的二级分支机构不校验
                {
                    // Applies to YJFSDM "10", except for one hard-coded QYSH value of the selected
                    // company.
                    if (YJFSDM.Equals("10") && !Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH.Equals("513233309307502"))//新表一、二与原表一、二的预交方式不一致该校验提示报错  
                    {
                    
                    double YNSRE =Convert.ToDouble(rdgIncomeTaxA_ZB.GetCellValue("5", "8", false));
                    // Within the range (0, BNLJYNSSDESX], ISXXWLQY must be ticked and two LJJE
                    // cells must be filled. IsChecked is a nullable bool, so only an explicit
                    // false gives 11024084; null falls through to the else branch.
                    if (YNSRE > 0 && YNSRE <= this.BNLJYNSSDESX)//判断本年累计收入额是否大于0并且小于等于本年累计应纳税所得额上限
                    {
                        if (ISXXWLQY.IsChecked == false)
                        {
                            returnNMEntity = Common.NewMessageShow("11024084");
                            return returnNMEntity;
                        }
                        else
                        {
                            // The zero test compares text, so only the literal "0.00" counts as
                            // zero; "0" or "0.0" would pass.
                            if (string.IsNullOrEmpty(this.rdgIncomeTaxA_FB3.DataSource[0].LJJE) || this.rdgIncomeTaxA_FB3.DataSource[0].LJJE.Equals("0.00"))
                            {
                                returnNMEntity = Common.NewMessageShow("11024001");
                                return returnNMEntity;
                            }
                            // Main table row index 11 must also carry a cumulative amount.
                            if (string.IsNullOrEmpty(this.rdgIncomeTaxA_ZB.DataSource[11].LJJE) || this.rdgIncomeTaxA_ZB.DataSource[11].LJJE.Equals("0.00"))
                            {
                                returnNMEntity = Common.NewMessageShow("11024003");
                                return returnNMEntity;
                            }
                        }
                    }
                    }
                    // This check is separate from the YJFSDM "10" block and runs under the same
                    // IsSNBXWQY and branch conditions. It uses cell (5,18), FB3 row 0 and ZB row
                    // index 22.
                    if (YJFSDM.Equals("20"))//判断申报预缴方式为按照上一纳税年度应纳税所得额平均计算
                    {
                        double BNLJSJE =Convert.ToDouble(rdgIncomeTaxA_ZB.GetCellValue("5", "18", false));//判断本年累计实际利润额（17行+18行-19行）或者税款所属期段的纳税
                        if (BNLJSJE > 0 && BNLJSJE <= this.BNLJYNSSDESX)//判断本年累计实际利润额的大于0并且小于等于本年累计应纳税所得额上限 
                        {
                            // The same tri-state rule as above: only an explicit false IsChecked
                            // is rejected.
                            if (ISXXWLQY.IsChecked == false)
                            {
                                returnNMEntity = Common.NewMessageShow("11024084");
                                return returnNMEntity;
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(this.rdgIncomeTaxA_FB3.DataSource[0].LJJE) || this.rdgIncomeTaxA_FB3.DataSource[0].LJJE.Equals("0.00"))
                                {
                                    returnNMEntity = Common.NewMessageShow("11024005");
                                    return returnNMEntity;
                                }
                                if (string.IsNullOrEmpty(this.rdgIncomeTaxA_ZB.DataSource[22].LJJE) || this.rdgIncomeTaxA_ZB.DataSource[22].LJJE.Equals("0.00"))
                                {
                                    returnNMEntity = Common.NewMessageShow("11024007");
                                    return returnNMEntity;
                                }
                            }
                        }
                    }
                }            
            }
          
            #region 校验表五中本年实际经营规模，从业人数平均人数，资产总额等不能大于季初基础数据
            // Runs for YJFSDM "10" whatever IsSNBXWQY is; each check rounds both sides to two
            // decimals before comparing.
            if (this.YJFSDM.Equals("10"))
            {
                #region 本年实际经营规模（取整非常规取整）
                string BNSJJYGM;
                try
                {
                    BNSJJYGM = rdgIncomeTaxA_ZB.GetCellValue("5", "7", false);
                    // Cell (5,7) may not exceed MBNDKS of element 7 in listQYSDS_A_YJD_JCSJ. If
                    // that list has fewer than eight entries, the indexer throws.
                    if (Math.Round(Convert.ToDouble(BNSJJYGM), 2) > Math.Round(Convert.ToDouble(IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[7].MBNDKS), 2))
                    {
                        // Both values go into the message as raw text, not as rounded numbers.
                        returnNMEntity = Common.NewMessageShow("11024052", new object[] { BNSJJYGM, IncomeTaxABaseData.listQYSDS_A_YJD_JCSJ[7].MBNDKS });
                        return returnNMEntity;
                    }
                }
                catch (Exception)
                {
                    // The catch rethrows unchanged, so conversion errors still reach the caller
                    // with their original stack.
                    throw;
                }
                #endregion
                #region 本年应缴纳下月缴纳
                string xiayuejiaonasheng;
                string shuihouhebing;
                try
                {
                    xiayuejiaonasheng = rdgIncomeTaxA_ZB.GetCellValue("5", "11", false);
                    shuihouhebing = rdgIncomeTaxA_ZB.GetCellValue("5", "10", false);
                    // Cell (5,11) must not exceed cell (5,10).
                    if (Math.Round(Convert.ToDouble(xiayuejiaonasheng), 2) > Math.Round(Convert.ToDouble(shuihouhebing), 2))
                    {
                        returnNMEntity = Common.NewMessageShow("11024008");
                        return returnNMEntity;
                    }
                }
                catch (Exception)
                {
                    throw;
                }
              
                #endregion
                #region 本年应缴纳下月缴纳（大于等于0）
                string xiayuejiaonasheng1;
                try
                {
                    xiayuejiaonasheng1 = rdgIncomeTaxA_ZB.GetCellValue("5", "11", false);
                    // Cell (5,11) is read a second time and must not be negative.
                    if (Math.Round(Convert.ToDouble(xiayuejiaonasheng1), 2) < 0)
                    {
                        returnNMEntity = Common.NewMessageShow("11024009");
                        return returnNMEntity;
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                #endregion
                #region 减免所得额
                string JMSDE;
                try
                {
                    JMSDE = rdgIncomeTaxA_ZB.GetCellValue("5", "15", false);
                    // Cell (5,15) may not exceed YQNDDJSE of ZB row index 1, after both are
                    // rounded to two places.
                    if (Math.Round(Convert.ToDouble(JMSDE), 2) > Math.Round(Convert.ToDouble(rdgIncomeTaxA_ZB.DataSource[1].YQNDDJSE), 2))
                    {
                        returnNMEntity = Common.NewMessageShow("11024010", new object[] { Math.Round(Convert.ToDouble(JMSDE), 2), Math.Round(Convert.ToDouble(rdgIncomeTaxA_ZB.DataSource[1].YQNDDJSE), 2) });
                        return returnNMEntity;
                    }
                }
                catch (Exception)
                {
                    throw;
                }
              
                #endregion
            }
            #endregion

            #region 表五中减免所得额，本年累计减免所得额不能为负数
            string JMSDE1;
            try
            {
                // Runs for every YJFSDM. Cell (4,15) is read with the true flag, and an empty
                // string skips the negative test instead of failing the conversion.
                JMSDE1 = rdgIncomeTaxA_ZB.GetCellValue("4", "15", true);
                if (JMSDE1 != "" && Math.Round(Convert.ToDouble(JMSDE1), 2) < 0)
                {
                    returnNMEntity = Common.NewMessageShow("11024822");
                    return returnNMEntity;
                }
            }
            catch (Exception)
            {
                throw;
            }
           
            #endregion

            #region 分支机构分摊表
            // The complement of the condition that skipped the small-enterprise checks: both flags
            // must be true. Then the name box, and the first allocation row's ZJGNSRSBH and
            // FZJGFTSDSE, are required.
            if (IsFZJG && IsKDQSSZYQY)
            {
                if (string.IsNullOrEmpty(this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text.Trim()))
                {
                    returnNMEntity = Common.NewMessageShow("11024011");
                    return returnNMEntity;
                }
                if (string.IsNullOrEmpty(this.rdgIncomeTaxA_FZJGFPBMX1.DataSource[0].ZJGNSRSBH))
                {
                    returnNMEntity = Common.NewMessageShow("11024012");
                    return returnNMEntity;
                }
                if (string.IsNullOrEmpty(this.rdgIncomeTaxA_FZJGFPBMX1.DataSource[0].FZJGFTSDSE))
                {
                    returnNMEntity = Common.NewMessageShow("11024013");
                    return returnNMEntity;
                }
            }
            #endregion

            #region 年度申报分支机构填报表
            // Detail checks for the second allocation grid run only while its tab is visible.
            // IsFZJG decides whether the ratios may total at most 1 or must total exactly 1.
            if (this.tiIncomeTaxAllocationTable2014MX.Visibility == System.Windows.Visibility.Visible)
            {
                if (this.IsFZJG)
                {
                    #region 二级分支机构

                    // Rows whose BES is Delete are ignored. If no other rows remain, 11024018 is
                    // raised.
                    if (this.rdgIncomeTaxA_FZJGFPBMX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                    {
                        #region 二级分支机构分配比例不为0，以及纳税人识别号或子机构(分支机构)名称不为空
                        // The filtered list is materialised, so i indexes only the rows that are
                        // not deleted, and the row number i+1 in messages counts those rows alone.
                        var reportlist = rdgIncomeTaxA_FZJGFPBMX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                        double FPBLsum=0;
                        for (int i = 0; i < reportlist.Count; i++)
                        {
                            // A row with an empty FPBL is skipped entirely: its ID and name are
                            // not checked and it adds nothing to the sum.
                            if (!string.IsNullOrEmpty(reportlist[i].FPBL))
                            {
                                // FPBL is a fraction where 1 means 100%, so any single value above
                                // 1 is rejected.
                                if (Convert.ToDouble(reportlist[i].FPBL)>1)//所占比例(%)小于等于100% 
                                {
                                    returnNMEntity = Common.NewMessageShow("11024014", new object[] { (i + 1).ToString() });
                                    return returnNMEntity;
                                }
                                else
                                {
                                if (string.IsNullOrEmpty(reportlist[i].FZJGNSRSBH))//纳税人识别号mustInput
                                {
                                    returnNMEntity = Common.NewMessageShow("11024015", new object[] { (i + 1).ToString() });
                                    return returnNMEntity;
                                }
                                else
                                {
                                    if (string.IsNullOrEmpty(reportlist[i].FZJGMC))
                                    {
                                        returnNMEntity = Common.NewMessageShow("11024016", new object[] { (i + 1).ToString() });
                                        return returnNMEntity;
                                    }
                                    else
                                    {
                                        // A row is summed only after its ratio, ID and name have
                                        // all passed.
                                        FPBLsum = FPBLsum+Convert.ToDouble(reportlist[i].FPBL);
                                    }
                                }
                                }
                            }
                        }
                        // Rounding to six places removes binary floating-point noise; for example
                        // 0.1 + 0.2 sums to 0.30000000000000004 and rounds to 0.3.
                        FPBLsum = Math.Round(FPBLsum, 6, MidpointRounding.AwayFromZero);//浮点数处理
                        // In this branch the ratios may add up to less than 100%, but never more.
                        if (FPBLsum>1)//二级分支机构分配比例相加小于等于100%
                        {
                            returnNMEntity = Common.NewMessageShow("11024017");
                            return returnNMEntity;
                        }
                        #endregion
                    }
                    else
                      {
                          returnNMEntity = Common.NewMessageShow("11024018");
                          return returnNMEntity;
                      }

                   #endregion

                }
                else
                {
                    #region 非总机构，二级分支机构
                   
                    // For a non-IsFZJG control the same grid needs at least one non-deleted row,
                    // and its ratios must total exactly 1.
                    if (this.rdgIncomeTaxA_FZJGFPBMX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).Count() > 0)
                    {
                        #region 二级分支机构分配比例不为0，以及纳税人识别号或子机构(分支机构)名称不为空
                        var reportlist = rdgIncomeTaxA_FZJGFPBMX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                        double FPBLsum = 0;
                        for (int i = 0; i < reportlist.Count; i++)
                        {
                            if (!string.IsNullOrEmpty(reportlist[i].FPBL))
                            {
                                if (Convert.ToDouble(reportlist[i].FPBL) > 1)//所占比例(%)小于等于100% 
                                {
                                    returnNMEntity = Common.NewMessageShow("11024019", new object[] { (i + 1).ToString() });
                                    return returnNMEntity;
                                }
                                // An empty identifier is allowed here. Only a value made up
                                // entirely of whitespace is rejected.
                                if (!string.IsNullOrEmpty(reportlist[i].FZJGNSRSBH) && string.IsNullOrEmpty(reportlist[i].FZJGNSRSBH.Trim()))//纳税人识别号mustInput
                                {
                                    returnNMEntity = Common.NewMessageShow("11024020", new object[] { (i + 1).ToString() });
                                    return returnNMEntity;
                                }
                                // The same rule for the branch name: empty is accepted, whitespace
                                // only is not.
                                if (!string.IsNullOrEmpty(reportlist[i].FZJGMC) && string.IsNullOrEmpty(reportlist[i].FZJGMC.Trim()))
                                {
                                    returnNMEntity = Common.NewMessageShow("11024021", new object[] { (i + 1).ToString() });
                                    return returnNMEntity;
                                }
                                // Unlike the IsFZJG branch, a row is summed as soon as its own
                                // checks pass, without requiring the ID or name to be present.
                                FPBLsum = FPBLsum + Convert.ToDouble(reportlist[i].FPBL);
                            }
                        }
                        FPBLsum = Math.Round(FPBLsum, 6, MidpointRounding.AwayFromZero);//浮点数处理
                        // After rounding to six places the total must be exactly 1. For example,
                        // ratios 0.5 and 0.4 give 0.9 and are rejected.
                        if (FPBLsum != 1)//二级分支机构分配比例相加等于100%
                        {
                            returnNMEntity = Common.NewMessageShow("11024022");
                            return returnNMEntity;
                        }
                        #endregion
                    }
                    else
                    {
                        returnNMEntity = Common.NewMessageShow("11024023");
                        return returnNMEntity;
                    }
                    #endregion
                }
            }
            #endregion
            #region  季度附表三
            // These rules apply only when the FB3 tab is visible, and they run after the 10% check
            // at the top.
            if (this.tiQuarterlyReportA2015FB3.Visibility == System.Windows.Visibility.Visible)
            {
                // Cells (4,11) and (4,15) are two alternative methods, so only one of them may
                // hold a non-zero amount.
                string value1 = this.rdgIncomeTaxA_FB3.GetCellValue("4", "11", true);
                string value2 = this.rdgIncomeTaxA_FB3.GetCellValue("4", "15", true);
                // The string checks short-circuit, so double.Parse runs only on non-empty text;
                // non-numeric text still throws.
                if (!string.IsNullOrEmpty(value1) && double.Parse(value1) != 0 && !string.IsNullOrEmpty(value2) && double.Parse(value2) != 0)
                {
                    returnNMEntity = Common.NewMessageShow("11100010");
                    return returnNMEntity;
                }
                #region 季度附表三至少将其中的一种方法填写完整 
                // If FB3 row index 2 is filled, row index 1 must be filled too, first for BQJE and
                // then for LJJE.
                if (!string.IsNullOrEmpty(this.rdgIncomeTaxA_FB3.DataSource[2].BQJE) && string.IsNullOrEmpty(this.rdgIncomeTaxA_FB3.DataSource[1].BQJE))
                {
                    returnNMEntity = Common.NewMessageShow("11024024");
                    return returnNMEntity;
                }
                if (!string.IsNullOrEmpty(this.rdgIncomeTaxA_FB3.DataSource[2].LJJE) && string.IsNullOrEmpty(this.rdgIncomeTaxA_FB3.DataSource[1].LJJE))
                {
                    returnNMEntity = Common.NewMessageShow("11024025");
                    return returnNMEntity;
                }
                #endregion
                #region 季度附表三(二)不符合条件的纳税人和减免税项目
                // Only the listed zero-based FB1 rows are checked; for each, a non-zero amount
                // requires a JMXZDM. For example, index 11 is reported as row 12.
                int i = 0;
                for (i = 0; i < rdgIncomeTaxA_FB1.DataSource.Count; i++)
                {
                    if (i == 11 || i == 12 || i == 17 || i == 27 || i == 28 || i == 31 || i == 32 || i == 33)
                    {
                        // As above, "0.00" is the only text treated as zero; any other non-empty
                        // BQJE needs a code.
                        if (!string.IsNullOrEmpty(rdgIncomeTaxA_FB1.DataSource[i].BQJE) && string.IsNullOrEmpty(rdgIncomeTaxA_FB1.DataSource[i].JMXZDM) && !rdgIncomeTaxA_FB1.DataSource[i].BQJE.Equals("0.00"))
                        {
                            returnNMEntity = Common.NewMessageShow("11024026", new object[] { (i + 1).ToString() });
                            return returnNMEntity;
                        }
                    }
                }
                #endregion
            }
            #endregion

            #region 季度附表二
            if (this.tiQuarterlyReportA2015FB2.Visibility == System.Windows.Visibility.Visible)
            {
                //1判断是不是非首次申报(根据是不是季初扣税 false)
                NewMessageEntity flag = ReportCommon.CheckInComeA2015FB2(this.rdgIncomeTaxA_FB2, IncomeTaxABaseData.listQYSDS_A_fb2_YJD_JCSJ);
                // Three outcomes: null ends the whole validation by returning null, XXDM "0" lets
                // the checks continue, and any other code is returned as the failure.
                if (flag != null)
                {
                    if (flag.XXDM.Equals("0"))
                    {

                    }
                    else
                    {
                        return flag;
                    }
                }
                else
                {
                    // Returning here also skips the FB2 checks that follow and the
                    // foreign-investment report section.
                    return null;
                }

                //2 是判断是不是第一次申报点开附表二
                flag = ReportCommon.CheckInComeA2015FB2(this.rdgIncomeTaxA_FB2, IncomeTaxABaseData.listQYSDS_A_fb2_YJD_JCSJ, IncomeTaxABaseData.IsFirtTimeApply);
                // The second call passes IsFirtTimeApply from the base data, with the same three
                // outcomes as the first.
                if (flag != null)
                {
                    if (flag.XXDM.Equals("0"))
                    {

                    }
                    else
                    {
                        return flag;
                    }
                }
                else
                {
                    return null;
                }

                //3验证 三大基本校验
                NewMessageEntity tempFlag = ReportCommon.VerificationFormForInComeA2015FB2(this.rdgIncomeTaxA_FB2);
                // The third call's result is returned whenever its XXDM is anything other than
                // "0".
                if (!tempFlag.XXDM.Equals("0"))
                {
                    return tempFlag;
                }
                //是不是选中了按照表二（重要行业小微）填报
                if (this.rdgIncomeTaxA_FB2.GetCellValue("1", "8", false).Equals("重要行业小微") && string.IsNullOrEmpty(this.rdgIncomeTaxA_FB2.DataSource[1].XM))
                {
                    // Raised when cell (1,8) of FB2 holds exactly the text 重要行业小微 but FB2 row
                    // index 1 has no XM.
                    returnNMEntity = Common.NewMessageShow("11024048");
                    return returnNMEntity;
                }
            }
            #endregion

            #region 境外投资者参股外国企业信息报告表
            if (this.tiM_SB_JMQYCGWGQYXXBGB.Visibility == System.Windows.Visibility.Visible)
            {
                // A field that is reset on every run. It becomes true when any header field has
                // content, and true then makes every header field mandatory.
                isNull_JMQYXX = false;
                if (!string.IsNullOrEmpty(this.txtWGQYMC.Text.Trim())
                    || this.txtWGQYMC.Text.Trim() != "")
                {
                    isNull_JMQYXX = true;
                }
                if (!string.IsNullOrEmpty(this.txtWGQYSH.Text.Trim())
                    || this.txtWGQYSH.Text.Trim() != "")
                {
                    isNull_JMQYXX = true;
                }
                if (!string.IsNullOrEmpty(this.txtCLD.Text.Trim())
                    || this.txtCLD.Text.Trim() != "")
                {
                    isNull_JMQYXX = true;
                }
                if (!string.IsNullOrEmpty(this.txtZYYWLX.Text.Trim())
                    || this.txtZYYWLX.Text.Trim() != "")
                {
                    isNull_JMQYXX = true;
                }
                if (
                    !string.IsNullOrEmpty(((TextBox)this.txtBGRCGBL).Text.Trim())
                    && ((TextBox)this.txtBGRCGBL).Text.Trim() != "0.00"
                    )
                {
                    // The ratio box counts as filled only when it is non-empty and its text is not
                    // "0.00"; it is cast to TextBox to read Text.
                    isNull_JMQYXX = true;
                }
                // All four detail grids are filtered up front, leaving out rows whose BES is
                // Delete.
                var reportlistM_SB1 = this.rdgJMQYCGWGQYXXBGB_MX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                var reportlistM_SB2 = this.rdgJMQYCGWGQYXXBGB_MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                var reportlistM_SB3 = this.rdgJMQYCGWGQYXXBGB_MX3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                var reportlistM_SB4 = this.rdgJMQYCGWGQYXXBGB_MX4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();

                // Once any header value is entered, the ratio must be present and at most 1, and
                // the four text boxes must be filled, in that order.
                if (isNull_JMQYXX)
                {
                    if (string.IsNullOrEmpty(((TextBox)this.txtBGRCGBL).Text.Trim()))
                    {
                        returnNMEntity = Common.NewMessageShow("11024061");
                        return returnNMEntity;
                    }
                    else
                    {
                    if (Convert.ToDouble(((TextBox)this.txtBGRCGBL).Text.Trim())>1)
                    {
                        returnNMEntity = Common.NewMessageShow("11024060");
                        return returnNMEntity;
                    }
                    if (string.IsNullOrEmpty(this.txtWGQYMC.Text.Trim()))
                    {
                        returnNMEntity = Common.NewMessageShow("11024062");
                        return returnNMEntity;
                    }
                    if (string.IsNullOrEmpty(this.txtWGQYSH.Text.Trim()))
                    {
                        returnNMEntity = Common.NewMessageShow("11024063");
                        return returnNMEntity;
                    }
                    if (string.IsNullOrEmpty(this.txtCLD.Text.Trim()))
                    {
                        returnNMEntity = Common.NewMessageShow("11024064");
                        return returnNMEntity;
                    }
                    if (string.IsNullOrEmpty(this.txtZYYWLX.Text.Trim()))
                    {
                        returnNMEntity = Common.NewMessageShow("11024065");
                        return returnNMEntity;
                    }
                    }
                }
                // Any remaining detail row requires ZYYWLX, even when the header is otherwise
                // empty.
                if (reportlistM_SB1.Count + reportlistM_SB2.Count + reportlistM_SB3.Count + reportlistM_SB4.Count > 0)
                {
                    if (string.IsNullOrEmpty(this.txtZYYWLX.Text.Trim()))
                    {
                        returnNMEntity = Common.NewMessageShow("11024065");
                        return returnNMEntity;
                    }
                }
                #region 其他

                // Each SB1 row needs CGBL of at most 1 and a CGGDMC. The messages take the label
                // text from lbQTGDQK and the 1-based row number.
                if (reportlistM_SB1.Count > 0)
                {
                    for (int i = 0; i < reportlistM_SB1.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(reportlistM_SB1[i].CGBL) &&
                            Convert.ToDouble(reportlistM_SB1[i].CGBL) > 1)
                        {
                            returnNMEntity = Common.NewMessageShow("11024066",
                                new object[] { this.lbQTGDQK.Content.ToString(), (i + 1).ToString() });
                            return returnNMEntity;
                        }
                        if (string.IsNullOrEmpty(reportlistM_SB1[i].CGGDMC))
                        {
                            returnNMEntity = Common.NewMessageShow("11024067",
                              new object[] { this.lbQTGDQK.Content.ToString(), (i + 1).ToString() });
                            return returnNMEntity;
                        }
                    }
                }
                #endregion
                #region 公共活动赞助情况
                if (reportlistM_SB2.Count > 0)
                {
                    for (int i = 0; i < reportlistM_SB2.Count; i++)
                    {
                        // The date order is checked only when both RZRQ_Q and RZRQ_Z are filled;
                        // Convert.ToDateTime throws on text it cannot parse.
                        if (!string.IsNullOrEmpty(reportlistM_SB2[i].RZRQ_Q) && !string.IsNullOrEmpty(reportlistM_SB2[i].RZRQ_Z))
                        {
                            
                                DateTime before = Convert.ToDateTime(reportlistM_SB2[i].RZRQ_Q);
                                DateTime after = Convert.ToDateTime(reportlistM_SB2[i].RZRQ_Z);
                                TimeSpan ts1 = new TimeSpan(before.Ticks);
                                TimeSpan ts2 = new TimeSpan(after.Ticks);
                                // The difference is taken in minutes from the two tick counts. For
                                // example, an end one day before the start gives -1440 and is
                                // rejected.
                                string Minutes = ts2.Subtract(ts1).TotalMinutes.ToString();

                                if (Convert.ToInt32(Minutes) < 0)
                                {
                                    returnNMEntity = Common.NewMessageShow("11024068",
                                new object[] { this.lbGGHDSQK.Content.ToString(), (i + 1).ToString() });
                                    return returnNMEntity;
                                }
                        }
                        // ZGJMGRXM is required for every SB2 row, whether or not its dates are
                        // filled.
                        if (string.IsNullOrEmpty(reportlistM_SB2[i].ZGJMGRXM))
                        {
                            returnNMEntity = Common.NewMessageShow("11024069",
                                new object[] { this.lbGGHDSQK.Content.ToString(), (i + 1).ToString() });
                            return returnNMEntity;
                        }
                    }

                }
                #endregion

                #region 其他股权情况

                // For each SB3 row, SGQCGFE must be at most 1, BSGGFLXKey must be chosen and
                // SGHCGFE must be at most 1, checked in that order.
                if (reportlistM_SB3.Count > 0)
                {
                    for (int i = 0; i < reportlistM_SB3.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(reportlistM_SB3[i].SGQCGFE) &&
                            Convert.ToDouble(reportlistM_SB3[i].SGQCGFE) > 1)
                        {
                            returnNMEntity = Common.NewMessageShow("11024070",
                                new object[] { this.lbSGGFQK.Content.ToString(), (i + 1).ToString()});
                            return returnNMEntity;
                        }
                        if (string.IsNullOrEmpty(reportlistM_SB3[i].BSGGFLXKey))
                        {
                            returnNMEntity = Common.NewMessageShow("11024074",
                                new object[] { this.lbSGGFQK.Content.ToString(), (i + 1).ToString() });
                            return returnNMEntity;
                        }
                        if (!string.IsNullOrEmpty(reportlistM_SB3[i].SGHCGFE) &&
                            Convert.ToDouble(reportlistM_SB3[i].SGHCGFE) > 1)
                        {
                            returnNMEntity = Common.NewMessageShow("11024071",
                                new object[] { this.lbSGGFQK.Content.ToString(), (i + 1).ToString()});
                            return returnNMEntity;
                        }

                    }
                }
                #endregion
                #region 其他股权情况

                // For each SB4 row, BCZGFLXKey is checked first, then CZQCGFE and CZHCGFE must
                // each be at most 1.
                if (reportlistM_SB4.Count > 0)
                {
                    for (int i = 0; i < reportlistM_SB4.Count; i++)
                    {
                        if (string.IsNullOrEmpty(reportlistM_SB4[i].BCZGFLXKey))
                        {
                            returnNMEntity = Common.NewMessageShow("11024075",
                                 new object[] { this.lbCZGFQK.Content.ToString(), (i + 1).ToString() });
                            return returnNMEntity;
                        }
                        if (!string.IsNullOrEmpty(reportlistM_SB4[i].CZQCGFE) &&
                            Convert.ToDouble(reportlistM_SB4[i].CZQCGFE) > 1)
                        {
                            returnNMEntity = Common.NewMessageShow("11024072",
                                 new object[] { this.lbCZGFQK.Content.ToString(), (i + 1).ToString() });
                            return returnNMEntity;
                        }
                        if (!string.IsNullOrEmpty(reportlistM_SB4[i].CZHCGFE) &&
                            Convert.ToDouble(reportlistM_SB4[i].CZHCGFE) > 1)
                        {
                            returnNMEntity = Common.NewMessageShow("11024073",
                                 new object[] { this.lbCZGFQK.Content.ToString(), (i + 1).ToString() });
                            return returnNMEntity;
                        }
                    }
                }
                #endregion
            }
            #endregion

            // Reached only when every check that ran has passed. A fresh entity is created so
            // callers always get a non-null result on this path.
            if (returnNMEntity == null)
            {
                returnNMEntity = new NewMessageEntity();
            }
            // XXDM "0" marks success, the same value this method tests for on the results from
            // ReportCommon.
            returnNMEntity.XXDM = "0";
            return returnNMEntity;
        }
        #endregion
    }
}
