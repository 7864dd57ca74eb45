/*
 * Before the prepaid income tax form is saved, this code decides whether the enterprise gets the
 * small and micro enterprise relief, writes the relief amounts into the FB3 grid, and settles any
 * conflict with the other reliefs entered there. SaveBeforeGS drives the flow. It calls
 * IsSmallMicroEnterprise, fills FB3 through Common.GetAccountSmallValForSeason, and lets
 * FB3SmallInfo weigh the relief against the other reliefs with CompareSmallAndOthersValue and
 * clear the losing side with ClearSmallOrOthersData. AddInfoMessage then shows the closing notice.
 * All state is shared through static SDSJBAInitData fields and grids, so the order of calls
 * decides which values later steps read. ISSaveReport is separate: it marks previously saved rows
 * for deletion before a new save.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Linq;
using System.Windows;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.SDSJB.CommonHelp
{
    public static partial class CommonSDSJBHelp
    {
        /// <summary>
        /// 保存前的判断
        /// </summary>
        public static string SaveBeforeGS()
        {
            // Returns "Y" when the checks finish, or a message string when qualification cannot be
            // decided; in that case FB3 relief cells are left untouched. Any exception propagates
            // to the caller.
            try
            {
                //验证国税的附表三的国民经济行业代码
                if (SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.CellIsReadOnly("4", "29"))
                {
                    // When cell "4"/"29" of FB3 is read-only, cell "3"/"29" is emptied before any
                    // relief values are written.
                    SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.SetCellValue("", "3", "29", false, false);
                }
                // The result is 0 when the enterprise qualifies, 1 when it does not, and 2 when
                // qualification cannot be decided.
                int res = IsSmallMicroEnterprise();
                if (res == 2)
                {
                    return "系统无法判断您企业是否满足小微减免条件，请自行进行申报！";
                }
                bool IsXWQY = res == 0 ? true : false;//满足小微企业的提示
                // Stored in shared state because the notice check near the end reads
                // SDSJBAInitData.IsXWQY, not the local.
                SDSJBAInitData.IsXWQY = IsXWQY;
                // Becomes true only when FB3SmallInfo reports that the user chose the other
                // reliefs; it then suppresses the notice for the "N" case below.
                bool isaddInfo = false;
                if (SDSJBAInitData.IsXWQY)
                {
                    //自动取小微减免的值
                    SDSJBAInitData.ISXXWLQY = true;
                    // Quarterly path: the same column 5, row 8 value is passed as both inputs, and
                    // the two outputs fill rows 1 and 2 of FB3 in both columns 4 and 5.
                    if (SDSJBAInitData.YJFSDM.Equals("10"))//季度
                    {
                        decimal jdjm = Convert.ToDecimal(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.GetCellValue("5", "8", false));
                        //计算小型微利企业获取减免金额
                        decimal XXWLJE_BQ = 0;
                        decimal XXWLJE_BN = 0;
                        Common.GetAccountSmallValForSeason(jdjm, jdjm, Convert.ToDateTime(App.SelectedQYXX.BYZD_4), ref XXWLJE_BQ, ref XXWLJE_BN);
                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.SetCellValue(XXWLJE_BQ.ToString(), "5", "1", true, true);
                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.SetCellValue(XXWLJE_BN.ToString(), "5", "2", true, true);
                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.SetCellValue(XXWLJE_BQ.ToString(), "4", "1", true, true);
                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.SetCellValue(XXWLJE_BN.ToString(), "4", "2", true, true);
                        // The relief is rounded to two decimals so it compares on the same scale
                        // as the FB3 amounts, which are also rounded to two places.
                        isaddInfo = FB3SmallInfo(Math.Round(Convert.ToDouble(XXWLJE_BQ)/*小微企业减免值*/, 2));
                    }
                    // Yearly path: the helper is called twice with row 18 as the first input. The
                    // first call uses row 19 column 4 and writes only its BQ output to row 1; the
                    // second uses row 19 column 5 and writes only its BN output to row 2.
                    if (SDSJBAInitData.YJFSDM.Equals("20"))//年度
                    {
                        #region 上年度计算小微减免金额实现
                        //16.20 上年度金额
                        decimal SNDJMJE = Convert.ToDecimal(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.GetCellValue("5", "18", false));
                        //h19     17.20 全部本期   【主表行代号19】
                        decimal SNDJAE = Convert.ToDecimal(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.GetCellValue("4", "19", false));
                        //17.20 全部本年
                        decimal SNDBJE = Convert.ToDecimal(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.GetCellValue("5", "19", false));

                        //小型微利企业获取减免金额
                        decimal XXWLJE_BQ = 0;
                        decimal XXWLJE_BN = 0;
                        Common.GetAccountSmallValForSeason(SNDJMJE, SNDJAE, Convert.ToDateTime(App.SelectedQYXX.BYZD_4), ref XXWLJE_BQ, ref XXWLJE_BN);
                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.SetCellValue(XXWLJE_BQ.ToString(), "4", "1", true, true);

                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.SetCellValue(XXWLJE_BQ.ToString(), "5", "1", true, true);
                        Common.GetAccountSmallValForSeason(SNDJMJE, SNDBJE, Convert.ToDateTime(App.SelectedQYXX.BYZD_4), ref XXWLJE_BQ, ref XXWLJE_BN);

                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.SetCellValue(XXWLJE_BN.ToString(), "4", "2", true, true);
                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.SetCellValue(XXWLJE_BN.ToString(), "5", "2", true, true);
                        #endregion
                        isaddInfo = FB3SmallInfo(Math.Round(Convert.ToDouble(XXWLJE_BQ)/*小微企业减免值*/, 2));
                    }
                }
                else
                {
                    // Not qualifying sets the NOTXXWLQY flag, and mode "0" zeroes rows 1 and 2 in
                    // columns 4 and 5 of FB3, wiping any earlier relief values.
                    SDSJBAInitData.NOTXXWLQY = true;
                    //提示并清除小微企业减免数据
                    ClearSmallOrOthersData("0");
                }

                //附加信息
                double XWQYZ = 0;
                // XWQYZ is read back from FB3 after any clearing, so it reflects the user's
                // choice: quarterly reads cell "5"/"1", yearly reads "4"/"1", and other period
                // codes leave it at 0.
                switch (SDSJBAInitData.YJFSDM)
                {
                    case "10"://季度
                        XWQYZ = Convert.ToDouble(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.GetCellValue("5", "1", false));
                        double SB_SDS_SQEntityZ = Convert.ToDouble(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.GetCellValue("5", "14", false));
                        break;
                    case "20"://年度
                        XWQYZ = Convert.ToDouble(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.GetCellValue("4", "1", false));
                        double SB_SDS_SQEntityB = Convert.ToDouble(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.GetCellValue("4", "23", false));
                        break;
                    case "30"://次年
                        double SB_SDS_SQEntityC = Convert.ToDouble(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.GetCellValue("4", "25", false));
                        break;
                    default:
                        break;
                }

                if (SDSJBAInitData.IsFZJG && SDSJBAInitData.IsKDQSSZYQY)
                {
                    //上年度实际缴纳的企业所得税
                    double SNDSJEntityY = Convert.ToDouble(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.GetCellValue("4", "32", false));
                }

                if (!SDSJBAInitData.IsFZJG && SDSJBAInitData.IsKDQSSZYQY)
                {
                    var entity = SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX2.DataSource.Where(p => p.FZJGMC == App.SelectedQYXX.QYMC && p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    if (entity != null && entity.Count > 0)
                    {
                        var SGJGZJZBL = Convert.ToDouble(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.GetCellValue("4", "27", false));
                        var SGJGMJSHJ = Convert.ToDouble(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.GetCellValue("4", "28", false));
                        var FZJGFPBL = Convert.ToDouble(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.GetCellValue("4", "30", false));
                    }
                    else
                    {
                        var BYLX12 = Convert.ToDouble(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.GetCellValue("4", "29", false));
                    }
                }

                // For "N" the notice needs qualification and no switch to other reliefs. For "Y"
                // it is requested even when not qualifying, because AddInfoMessage itself shows
                // nothing unless the amount is above 0.
                if (SDSJBAInitData.IsSNBXWQY.Equals("N") && SDSJBAInitData.IsXWQY && !isaddInfo)
                {
                    AddInfoMessage(XWQYZ);
                }
                if (SDSJBAInitData.IsSNBXWQY.Equals("Y"))
                {
                    AddInfoMessage(XWQYZ);
                }

                return "Y";
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Picks one of two notices by the size of the taxable amount for the period and the relief
        /// passed in.
        /// </summary>
        private static void AddInfoMessage(double SmallReduyMoney)
        {
            try
            {
                // Starts at -1 so an empty cell fails the "> 0" test. YEB starts at 0, which fails
                // the same test. Indexes 8 and 18 are zero-based positions in the main grid's data
                // source.
                double YEA = -1;
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[8].LJJE))
                {
                    YEA = Math.Round(Convert.ToDouble(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[8].LJJE), 2);
                }
                double YEB = 0;
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[18].LJJE))
                {
                    YEB = Math.Round(Convert.ToDouble(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource[18].LJJE), 2);
                }

                // Bands are (0, 200000] and (200000, 300000], with the upper bound inclusive. For
                // example, a quarterly amount of 200000 with relief 1000 gets the message naming
                // rows 2 and 3. An amount of 250000 gets the row 2 message. An amount of 300001,
                // or a relief of 0, gets no message.
                if (SDSJBAInitData.YJFSDM.Equals("10"))//季度
                {
                    if (YEA > 0 && YEA <= 200000 && SmallReduyMoney > 0)
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人，您符合小微企业减免条件，小微企业减免税额为" + SmallReduyMoney + "元，同时系统将小微企业减免税额自动赋值到《附表3》第2行和第3行，请您确认。如您选择享受其他优惠，请在《附表3》中修改。");
                    }
                    if (YEA > 200000 && YEA <= 300000 && SmallReduyMoney > 0)
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人，您符合小微企业减免条件，小微企业减免税额为" + SmallReduyMoney + "元，同时系统将小微企业减免税额自动赋值到《附表3》第2行，请您确认。如您选择享受其他优惠，请在《附表3》中修改。");
                    }
                  
                }
                // Yearly periods apply the same bands to YEB; any other period code shows nothing.
                if (SDSJBAInitData.YJFSDM.Equals("20"))//年度
                {
                    if (YEB > 0 && YEB <= 200000 && SmallReduyMoney > 0)
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人，您符合小微企业减免条件，小微企业减免税额为" + SmallReduyMoney + "元，同时系统将小微企业减免税额自动赋值到《附表3》第2行和第3行，请您确认。如您选择享受其他优惠，请在《附表3》中修改。");
                    }
                    if (YEB > 200000 && YEB <= 300000 && SmallReduyMoney > 0)
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人，您符合小微企业减免条件，小微企业减免税额为" + SmallReduyMoney + "元，同时系统将小微企业减免税额自动赋值到《附表3》第2行，请您确认。如您选择享受其他优惠，请在《附表3》中修改。");
                    }
                 
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 是否满足小微企业条件的判断
        /// </summary>
        /// <returns>返回0 说明在满足之内,返回1说明不满足,返回2说明无法判断.</returns>
        public static int IsSmallMicroEnterprise()
        {
            // Checks run in order, and the first match decides the result.
            try
            {
                //主管税务不用做小微企业判断。
                if (App.SelectedQYXX.QYSH.Equals("110000000000000"))
                {
                    // This one fixed taxpayer ID is reported as not qualifying, before any amounts
                    // are read.
                    return 1;
                }
                //分支机构（已办理税务登记，非独立法人）、不是跨省总机构所在地主体分配预缴所得税的纳税人（二级分支机构）
                if (SDSJBAInitData.IsFZJG && SDSJBAInitData.IsKDQSSZYQY)
                {
                    return 1;
                }

                // When IsSNBXWQY is "B", every amount check is skipped and the result is 1.
                if (!SDSJBAInitData.IsSNBXWQY.Equals("B"))
                {
                    //季度的取第8行    年度的取第18行
                    decimal csbm = new decimal();

                    // csbm comes from column 5, row 8 for quarterly periods or row 18 for yearly
                    // ones. Code "30" returns 1 at once, and any other code leaves csbm at 0 for
                    // the comparison.
                    switch (SDSJBAInitData.YJFSDM)
                    {
                        #region 上年度计算小微减免金额实现
                        case "10"://季度
                            //5	14.2本季金额
                            csbm = Convert.ToDecimal(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.GetCellValue("5", "8", false));
                            break;
                        case "20"://年度
                            //16.20
                            csbm = Convert.ToDecimal(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.GetCellValue("5", "18", false));
                            break;
                        #endregion
                        case "30"://次年
                            return 1;
                        default:
                            break;
                    }
                    //***********************************************判断是否小微企业减免（选择小微税收优惠）**********************
                    if (SDSJBAInitData.IsSNBXWQY.Equals("N"))
                    {
                        if (csbm <= (decimal)SDSJBAInitData.BNLJYNSSDESX)
                        {
                            return 2;
                        }
                    }
                    else if (csbm <= (decimal)SDSJBAInitData.BNLJYNSSDESX)
                    {
                        return 0;
                    }
                }
                return 1;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns true only when the user rejects the relief in the prompt; otherwise false.
        /// </summary>
        public static bool FB3SmallInfo(double XWZ)
        {
            try
            {
                bool SmallZdl = false;
                //计算减免金额记录值
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[5].BQJE))
                {
                    string b = SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[5].BQJE.Replace(",", "");
                    double d = Math.Round(Convert.ToDouble(b), 2);
                }
                double Others = 0;
                // The other reliefs are considered only when the relief is at least their net
                // total. Otherwise the relief is cleared without asking.
                if (CompareSmallAndOthersValue(XWZ))
                {
                    // Scans FB3 rows other than indexes 0, 1, 2, 4, 5, 11 and 15. The first row
                    // with a positive amount triggers a single prompt and ends the loop. If no row
                    // is positive, nothing is cleared and false is returned.
                    for (int i = 0; i < SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource.Count; i++)
                    {
                        Others = 0;
                        if (i != 0 && i != 1 && i != 2 && i != 4 && i != 5 && i != 11 && i != 15)
                        {
                            if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[i].BQJE))
                            {
                                // Thousands separators are stripped before parsing, so "1,234.5"
                                // becomes 1234.5.
                                string d = SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[i].BQJE.Replace(",", "");
                                Others = Math.Round(Convert.ToDouble(d), 2);
                            }
                        }
                        if (Others > 0)
                        {
                            // Confirming keeps the relief and nulls the other relief rows with
                            // mode "2". Cancelling zeroes the relief cells with mode "0" and makes
                            // the method return true.
                            if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Msg, "尊敬的纳税人，您享受的小微企业减免比其他税收减免更为优惠，点击“确定”执行小微企业减免优惠，点击“取消”执行其他减免优惠", "提示", MibetoMessageButtonType.OkCancel, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }) == MibetoMessageResult.Suess)
                            {
                                SDSJBAInitData.ISXXWLQY = true;
                                ClearSmallOrOthersData("2");
                                break;
                            }
                            else
                            {
                                SDSJBAInitData.NOTXXWLQY = true;
                                SmallZdl = true;
                                ClearSmallOrOthersData("0");
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Zeroing here leaves FB3 cell "5"/"1" or "4"/"1" at 0. SaveBeforeGS then
                    // passes 0 to AddInfoMessage, which fails its "> 0" test, so no notice
                    // appears.
                    ClearSmallOrOthersData("0");
                }
                return SmallZdl;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static void ClearSmallOrOthersData(string Type)
        {
            try
            {
                // Mode "0" zeroes rows 1 and 2 in columns 4 and 5, and mode "1" zeroes only row 2.
                // Mode "2" nulls BQJE on the data source of the same rows FB3SmallInfo scans,
                // bypassing SetCellValue. Mode "3" does both of the last two. Any other code
                // changes nothing.
                switch (Type)
                {
                    case "0":
                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.SetCellValue("0", "5", "1", true, true);
                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.SetCellValue("0", "4", "1", true, true);

                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.SetCellValue("0", "5", "2", true, true);
                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.SetCellValue("0", "4", "2", true, true);
                        break;
                    case "1":
                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.SetCellValue("0", "5", "2", true, true);
                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.SetCellValue("0", "4", "2", true, true);
                        break;
                    case "2":
                        for (int i = 0; i < SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource.Count; i++)
                        {
                            if (i != 0 && i != 1 && i != 2 && i != 4 && i != 5 && i != 11 && i != 15)
                            {
                                SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[i].BQJE = null;
                            }
                        }
                        break;
                    case "3"://暂无用
                        for (int i = 0; i < SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource.Count; i++)
                        {
                            if (i != 0 && i != 1 && i != 2 && i != 4 && i != 5 && i != 11 && i != 15)
                            {
                                SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[i].BQJE = null;
                            }
                        }
                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.SetCellValue("0", "5", "2", true, true);
                        SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.SetCellValue("0", "4", "2", true, true);
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static bool CompareSmallAndOthersValue(double XWValue)
        {
            try
            {
                // Each amount starts at 0 and is replaced only when its cell is non-empty, with
                // commas removed and rounded to two places.
                double RDZKZE = 0;
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[3].BQJE))
                {
                    string a = SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[3].BQJE.Replace(",", "");
                    RDZKZE = Math.Round(Convert.ToDouble(a), 2);
                }
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[4].BQJE))
                {
                    string a = SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[4].BQJE.Replace(",", "");
                    double c = Math.Round(Convert.ToDouble(a), 2);
                }
                double JXJM = 0;
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[5].BQJE))
                {
                    string a = SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[5].BQJE.Replace(",", "");
                    JXJM = Math.Round(Convert.ToDouble(a), 2);
                }
                double SNDSL = 0;
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[11].BQJE))
                {
                    string a = SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[11].BQJE.Replace(",", "");
                    SNDSL = Math.Round(Convert.ToDouble(a), 2);
                }
                double HBRZGJSL = 0;
                if (!string.IsNullOrEmpty(SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[15].BQJE))
                {
                    string a = SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource[15].BQJE.Replace(",", "");
                    HBRZGJSL = Math.Round(Convert.ToDouble(a), 2);
                }

                // The relief wins when it is at least index 5 plus index 3, minus index 11 and
                // index 15. For example, with 100, 50, 20 and 0 the net is 130: a relief of 130
                // returns true and 129.99 returns false.
                if (XWValue >= (JXJM + RDZKZE - SNDSL - HBRZGJSL))
                    return true;
                else
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region 企业所得税各个小项目可选项自己申报项目集

        /// <summary>
        /// 保存申报，这里可以判断例行申报的。
        /// </summary>
        public static void ISSaveReport()
        {
            // When no earlier saved record matches, nothing changes and rows keep their current
            // state.
            try
            {
                //开始清除已经保存过的数据，以保证此次保存为这次的肯定与之前的东西无关。否则会出现什么情况，比如现在保存一个，将上次的获取到了，然后你一修改，但是没有上传，那么你的上次的那些东西还是保存在你的数据库表里的，除非身份证id都相等，后面的updateall方式不想等会都会生效。这样的话，下面就会出现自己保存的东西和自己要上传的东西不一致的情况了。此变量仅当前有效。当之前又有SB_QYSDS_YJD_A_2014_BTEntity实体的时候才走此方法
                string BFKEY = Common.GetApplyKey(App.SelectedQYXX.QYSH, SDSJBAInitData.PZZLDM, SDSJBAInitData.dtSSJSRQ);
                // The key is built from the taxpayer ID, PZZLDM and dtSSJSRQ, so it matches only a
                // save of the same form type and period end.
                SB_SBZBEntity entityZB = ServerConfigManager.QuerySB_SBZBByGUID(BFKEY);
                if (entityZB != null)
                {
                    // The detail record is looked up with the header's ZJ, and rows are marked
                    // only when both lookups return a record.
                    SB_QYSDS_YJD_A_2014_BTEntity entity = QuerySB_QYSDS_YJD_A_2014_BTByGUID(entityZB.ZJ);
                    if (entity != null)
                    {
                        //处理主表
                        foreach (var item in SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource)
                        {
                            item.BES = BaseEntity.BaseEntityState.Delete;
                        }
                        foreach (var item in SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX1.DataSource)
                        {
                            item.BES = BaseEntity.BaseEntityState.Delete;
                        }
                        foreach (var item in SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX2.DataSource)
                        {
                            item.BES = BaseEntity.BaseEntityState.Delete;
                        }
                        foreach (var item in SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource)
                        {
                            item.BES = BaseEntity.BaseEntityState.Delete;
                        }
                        foreach (var item in SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB2.DataSource)
                        {
                            item.BES = BaseEntity.BaseEntityState.Delete;
                        }
                        foreach (var item in SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource)
                        {
                            item.BES = BaseEntity.BaseEntityState.Delete;
                        }
                        // The earlier record's F_SQZB_ZJ is kept in CZWDBH for the save that
                        // follows.
                        SDSJBAInitData.CZWDBH = entity.F_SQZB_ZJ;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
