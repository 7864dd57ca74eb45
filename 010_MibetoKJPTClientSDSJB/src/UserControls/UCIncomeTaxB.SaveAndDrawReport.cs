/*
 * Builds, validates and stores the enterprise income tax B report shown in rdgInComTaxReportB, and
 * loads it back for editing. SaveApplyReport first checks required inputs, then recalculates small
 * and micro enterprise relief on a first fill and shows confirmation messages. It then sends the
 * save, according to App.dStorageLocation, to SaveReportToOracle (the remote service), to
 * SaveApplyReportToAccess (the local BLL), or to both. Each save builds master, header and record
 * entities from App.SelectedQYXX and the form controls, and turns grid rows into detail entities
 * stored under the key "IncomTaxB2015". DrawReport works the other way: it looks for a local
 * record first, then a remote one, and otherwise loads a blank template, passing TBZT and CZWDBH
 * back by ref.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// UCIncomeTaxB.xaml 的交互逻辑
    /// </summary>
    public partial class UCIncomeTaxB : UserControl
    {
        #region 存储功能

        /// <summary>
        /// 网上申报保存（限定于模板文件加载的数据）
        /// </summary>
        /// <returns></returns>
        private string SaveReportToOracle()
        {
            try
            {
                #region 保存申报主表、申报记录表、企业所得税B报表头、企业所得税B报表体

                // The master key comes from Common.GetApplyKey, built from the tax ID, a category
                // code and the period end date. The same key is then used as the header's
                // F_SQZB_ZJ and CZWDBH and as the record's ZJ and CZWDBH, so all three entities
                // share one identifier.
                SB_SBZBEntity sb_sbzbentityObj = new SB_SBZBEntity();
                // The lookup goes first by the selected enterprise's tax ID and then by the report
                // category code. The entry found is used only for its PZZL_DM in the key below.
                EnterpriseReportStatusEntity cd_zb = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSB_PZZLDM];
                // Convert.ToDateTime parses the textbox with the current culture. Text that is not
                // a date throws FormatException, and that exception leaves the method through the
                // catch block.
                sb_sbzbentityObj.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, cd_zb.PZZL_DM, Convert.ToDateTime(this.tbSSJSSJ.Text));
                sb_sbzbentityObj.SBBLB = str_SDSB_PZZLDM;
                SB_QYSDSBLBTEntity sdsbblbtentityObj = new SB_QYSDSBLBTEntity();
                sdsbblbtentityObj.F_SQZB_ZJ = sb_sbzbentityObj.ZJ;
                sdsbblbtentityObj.CZWDBH = sb_sbzbentityObj.ZJ;
                sdsbblbtentityObj.QYSBBH = App.SelectedQYXX.QYSH;
                sdsbblbtentityObj.QYSBMC = App.SelectedQYXX.QYMC;
                sdsbblbtentityObj.SKQSRQ = Convert.ToDateTime(this.tbSSKSSJ.Text);
                sdsbblbtentityObj.SKZZRQ = Convert.ToDateTime(this.tbSSJSSJ.Text);
                // SKSSSQ holds only the year and month of the period end date, written as four
                // year digits followed by two month digits.
                sdsbblbtentityObj.SKSSSQ = Convert.ToDateTime(this.tbSSJSSJ.Text).ToString("yyyyMM");
                // The server time is fetched separately for BBTBRQ and GXSJ, so the two stamps can
                // differ slightly.
                sdsbblbtentityObj.BBTBRQ = Common.GetServerDataTime();
                sdsbblbtentityObj.GXR = App.loginResultEntity.userEntity.Guid;
                sdsbblbtentityObj.GXSJ = Common.GetServerDataTime();
                sdsbblbtentityObj.TBZT =  _TBZT;
                // Headcount and total assets start from the saved user input strings. Empty
                // strings leave the entity defaults in place, and Decimal.Parse throws on text
                // that is not numeric.
                if (!string.IsNullOrEmpty(strSaveUserInputcyrs))
                {
                    sdsbblbtentityObj.CYRS = strSaveUserInputcyrs;
                }
                if (!string.IsNullOrEmpty(strSaveUserInputzcze))
                {
                    sdsbblbtentityObj.ZCZE = Decimal.Parse(strSaveUserInputzcze);
                }
                sdsbblbtentityObj.HYLX = HYDM;
                // For a year report, non-empty textbox values replace the ZCZE set just above, and
                // QYCYRS is parsed as an int. If neither restriction radio is checked, ISXZHY is
                // left unset; SaveApplyReport rejects that case before it gets here.
                if (isYearReport)//年报
                {
                    if (!string.IsNullOrEmpty(txtZCZE.Text))//TEXT有值
                    {
                        sdsbblbtentityObj.ZCZE = Convert.ToDecimal(txtZCZE.Text);
                    }
                    if (!string.IsNullOrEmpty(txtCYRS.Text))//TEXT有值
                    {
                        sdsbblbtentityObj.QYCYRS = Convert.ToInt32(txtCYRS.Text);
                    }
                    sdsbblbtentityObj.HYMX_DM = HYDM;
                    sdsbblbtentityObj.HYMX_MC = txtSSHY.Text;
                    if (rbIs_JZHY.IsChecked == true)
                    {
                        sdsbblbtentityObj.ISXZHY = "Y";
                    }
                    if (rbNo_JZHY.IsChecked == true)
                    {
                        sdsbblbtentityObj.ISXZHY = "N";
                    }
                }

                // isXWLQY is the value SaveApplyReport has just recalculated or restored before it
                // calls this method.
                if (isXWLQY)
                {
                    sdsbblbtentityObj.ISXXWLQY = "Y";
                }
                else
                {
                    sdsbblbtentityObj.ISXXWLQY = "N";
                }
                // The declaration record reuses the header's CZWDBH as its own key, so it stays
                // tied to the master key.
                SB_SBJLBEntity sb_sbjlbEntityObj = new Client.Server.MibetoService.SB_SBJLBEntity();
                sb_sbjlbEntityObj.ZJ = sdsbblbtentityObj.CZWDBH;
                sb_sbjlbEntityObj.CZWDBH = sdsbblbtentityObj.CZWDBH;
                sb_sbjlbEntityObj.F_SBZB_ZJ = sb_sbzbentityObj.ZJ;
                sb_sbjlbEntityObj.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sb_sbjlbEntityObj.NSRSBH = App.SelectedQYXX.QYSH;
                sb_sbjlbEntityObj.NSRMC = App.SelectedQYXX.QYMC;
                sb_sbjlbEntityObj.PZZLDM = str_SDSB_PZZLDM;
                sb_sbjlbEntityObj.SBLBDM = str_SDSB_PZZLDM;
                sb_sbjlbEntityObj.SSSQQ = Convert.ToDateTime(this.tbSSKSSJ.Text);
                sb_sbjlbEntityObj.SSSQZ = Convert.ToDateTime(this.tbSSJSSJ.Text);
                //申报状态 1初始化状态
                sb_sbjlbEntityObj.SBZT = 1;
                sb_sbjlbEntityObj.BCR = App.loginResultEntity.YHGLGUID;
                sb_sbjlbEntityObj.BCSJ = Common.GetServerDataTime();
                // Detail rows are stamped with the header's CZWDBH, which equals the master key,
                // so every row points at this report.
                Dictionary<string, object> dict = ReportTemplateToReportOracleEntity(sdsbblbtentityObj.CZWDBH);
                SaveCorporateIncomeTaxBReportEntity saveCorporateIncomeTaxBReportEntityObj = new SaveCorporateIncomeTaxBReportEntity();
                saveCorporateIncomeTaxBReportEntityObj.sb_sbzbentity = sb_sbzbentityObj;
                saveCorporateIncomeTaxBReportEntityObj.sb_sbjlb = sb_sbjlbEntityObj;
                saveCorporateIncomeTaxBReportEntityObj.sb_qysdsblbtentity = sdsbblbtentityObj;
                // The key "IncomTaxB2015" must match the key that
                // ReportTemplateToReportOracleEntity adds, or the cast gives null and ToArray
                // throws.
                saveCorporateIncomeTaxBReportEntityObj.listsb_qysdsblmxentity = (dict["IncomTaxB2015"] as List<SB_QYSDSBLMXEntity>).ToArray();

                #endregion

                // The flag is true only while no key is held in _CZWDBH. SaveApplyReport stores
                // the returned key there after a successful save, so later saves pass false.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    return ServerConfigManager.SaveCorporateIncomeTaxBReport(saveCorporateIncomeTaxBReportEntityObj, true);
                }
                else
                {
                    return ServerConfigManager.SaveCorporateIncomeTaxBReport(saveCorporateIncomeTaxBReportEntityObj, false);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表数据提取数据至实体类(Service M层)
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            try
            {
                Dictionary<string, object> dReports = new Dictionary<string, object>();

                List<SB_QYSDSBLMXEntity> lstSb_qysdsblmxEntity = new List<SB_QYSDSBLMXEntity>();
                // Each grid row becomes one detail entity. ID is converted with Convert.ToInt16,
                // which throws for values above 32767. Blank HC or LJJE values leave those fields
                // at their defaults.
                foreach (var item in rdgInComTaxReportB.DataSource)
                {
                    SB_QYSDSBLMXEntity sb_qysdsblmxEntityObj = new SB_QYSDSBLMXEntity();
                    sb_qysdsblmxEntityObj.CZWDBH = CZWDBH;
                    sb_qysdsblmxEntityObj.ZJ = item.ZJ;
                    sb_qysdsblmxEntityObj.CZWDXH = Convert.ToInt16(item.ID);
                    if (item.HC != null && item.HC != "")
                    {
                        sb_qysdsblmxEntityObj.CZWDHC = Convert.ToInt16(item.HC);
                    }
                    if (item.LJJE != null && item.LJJE != "")
                    {
                        sb_qysdsblmxEntityObj.LJJJE = Convert.ToDecimal(item.LJJE);
                    }
                    // The row state is turned into the service proxy's state, so each detail row
                    // carries its own add or update marker.
                    sb_qysdsblmxEntityObj.BES = item.BES.ToProxyState();
                    lstSb_qysdsblmxEntity.Add(sb_qysdsblmxEntityObj);
                }
                dReports.Add("IncomTaxB2015", lstSb_qysdsblmxEntity);

                return dReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 存储功能

        /// <summary>
        ///ACCESS保存功能。
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // The local variant keeps the row number and line number as strings, and stores the
            // amount as a double rounded to two places. For example, "1234.567" becomes 1234.57.
            try
            {
                Dictionary<string, object> dReports = new Dictionary<string, object>();
                List<UC_SB_QYSDSBLMXEntity> lstUC_SB_QYSDSBLMXEntity = new List<UC_SB_QYSDSBLMXEntity>();
                foreach (var item in rdgInComTaxReportB.DataSource)
                {
                    UC_SB_QYSDSBLMXEntity ucSB_QYSDSBLMXEntity = new UC_SB_QYSDSBLMXEntity();

                    ucSB_QYSDSBLMXEntity.CZWDBH = CZWDBH;
                    ucSB_QYSDSBLMXEntity.CZWDXH = item.ID.ToString();
                    ucSB_QYSDSBLMXEntity.ZJ = item.ZJ;
                    if (item.HC != null && item.HC != "")
                    {
                        ucSB_QYSDSBLMXEntity.CZWDHC = item.HC;
                    }
                    if (item.LJJE != null && item.LJJE != "")
                    {
                        ucSB_QYSDSBLMXEntity.LJJJE = Math.Round(Convert.ToDouble(item.LJJE), 2);
                    }
                    // The row state is passed through unchanged, because the local entity uses the
                    // same BaseEntity state type as the grid.
                    ucSB_QYSDSBLMXEntity.BES = item.BES;

                    lstUC_SB_QYSDSBLMXEntity.Add(ucSB_QYSDSBLMXEntity);
                }
                dReports.Add("IncomTaxB2015", lstUC_SB_QYSDSBLMXEntity);
                return dReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存为申报记录（限定于模板文件加载的数据）
        /// </summary>
        /// <param name="oracleCZWDBH"></param>
        /// <returns></returns>
        private string SaveApplyReportToAccess(string oracleCZWDBH)
        {
            try
            {
                int? storageLocation = App.dStorageLocation[this.GetType().FullName];
                UC_SB_SBZBEntity sb_sbzbBll = new UC_SB_SBZBEntity();
                // Unlike the remote path, this key uses str_SDSB_PZZLDM and the dtSSJSSJ field.
                // DrawReport builds its lookup key the same way, so a record saved here is found
                // again on load.
                sb_sbzbBll.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_SDSB_PZZLDM, dtSSJSSJ);
                sb_sbzbBll.SBBLB = str_SDSB_PZZLDM;

                UC_SB_QYSDSBLBTEntity sdsbblbtEntity = new UC_SB_QYSDSBLBTEntity();
                sdsbblbtEntity.F_SQZB_ZJ = sb_sbzbBll.ZJ;
                sdsbblbtEntity.CZWDBH = sb_sbzbBll.ZJ;
                sdsbblbtEntity.QYSBBH = App.SelectedQYXX.QYSH;
                sdsbblbtEntity.QYSBMC = App.SelectedQYXX.QYMC;
                // The start and end dates are assigned only when their textbox is non-empty.
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                {
                    sdsbblbtEntity.SKQSRQ = Convert.ToDateTime(tbSSKSSJ.Text);
                }
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                {
                    sdsbblbtEntity.SKZZRQ = Convert.ToDateTime(tbSSJSSJ.Text);
                }
                sdsbblbtEntity.SKSSSQ = Convert.ToDateTime(tbSSJSSJ.Text).ToString("yyyyMM");
                sdsbblbtEntity.BBTBRQ = Common.GetServerDataTime();
                sdsbblbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
                sdsbblbtEntity.GXSJ = Common.GetServerDataTime();
                sdsbblbtEntity.TBZT = _TBZT;
                // The local header keeps headcount and total assets as raw strings, so nothing is
                // parsed here, unlike the remote path.
                sdsbblbtEntity.CYRS = strSaveUserInputcyrs;
                sdsbblbtEntity.ZCZE = strSaveUserInputzcze;
                sdsbblbtEntity.HYLX = HYDM;
                // For a year report, non-empty textbox values replace the saved input strings.
                // Industry details and the restriction flag are copied exactly as on the remote
                // path.
                if (isYearReport)//年报
                {
                    if (!string.IsNullOrEmpty(txtZCZE.Text))//TEXT有值
                    {
                        sdsbblbtEntity.ZCZE = txtZCZE.Text;
                    }
                    if (!string.IsNullOrEmpty(txtCYRS.Text))//TEXT有值
                    {
                        sdsbblbtEntity.QYCYRS = txtCYRS.Text;
                    }
                    sdsbblbtEntity.HYMX_DM = HYDM;
                    sdsbblbtEntity.HYMX_MC = txtSSHY.Text;
                    if (rbIs_JZHY.IsChecked == true)
                    {
                        sdsbblbtEntity.ISXZHY = "Y";
                    }
                    if (rbNo_JZHY.IsChecked == true)
                    {
                        sdsbblbtEntity.ISXZHY = "N";
                    }

                }

                if (isXWLQY)
                {
                    sdsbblbtEntity.ISXXWLQY = "Y";
                }
                else
                {
                    sdsbblbtEntity.ISXXWLQY = "N";
                }

                Dictionary<string, object> dict = ReportTemplateToReportAccessEntity(sdsbblbtEntity.CZWDBH);
                InComTaxReportBSaveEntity ucsb_SdsbbSaveEntity = new InComTaxReportBSaveEntity();
                ucsb_SdsbbSaveEntity.uc_sb_sbzbEntity = sb_sbzbBll;
                ucsb_SdsbbSaveEntity.ReportHead = sdsbblbtEntity;

                // The type check guards the assignment. If the entry is not a
                // List<UC_SB_QYSDSBLMXEntity>, listUC_SB_QYSDSBLMXEntity is left unassigned.
                if (dict["IncomTaxB2015"] is List<UC_SB_QYSDSBLMXEntity>)
                {
                    ucsb_SdsbbSaveEntity.listUC_SB_QYSDSBLMXEntity = dict["IncomTaxB2015"] as List<UC_SB_QYSDSBLMXEntity>;
                }

                UC_SDSJBSaveReportBLL reportBll = new UC_SDSJBSaveReportBLL();
                // The BLL's returned string is the result. SaveApplyReport treats any non-empty
                // value as a successful save and stores it as the report key.
                return reportBll.SaveInComTaxReportBReport(ucsb_SdsbbSaveEntity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存(增加到申报记录表) 提交申报（限定于申报表对应的格子，适用于模板文件导入的数据）
        /// </summary>
        /// <returns></returns>
        private string SaveApplyReport()
        {
            try
            {
                #region 强制检验

                // Only the first grid row's LJJE is checked for a negative value. Each failed
                // check shows an error and returns "SuccessNoSave", which callers can tell apart
                // from null (the save ran but returned no key) and from a real key.
                if (!string.IsNullOrEmpty(rdgInComTaxReportB.DataSource[0].LJJE) && Convert.ToDouble(rdgInComTaxReportB.DataSource[0].LJJE) < 0.0)
                {
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, "不符合规则：" + Environment.NewLine + "“收入总额”不能为负数，请检查后重新填写。", "校验错误", MibetoMessageButtonType.Ok, "11026004");
                    return "SuccessNoSave";
                }

                // Year reports also need headcount, total assets and a choice between the two
                // restriction radios. Only emptiness is tested here, although the messages
                // describe the allowed ranges.
                if (isYearReport)
                {
                    //从业人数
                    if (string.IsNullOrEmpty(txtCYRS.Text.Trim()))
                    {
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, "不符合规则：" + Environment.NewLine + "“从业人数”不能为空，且必须为大于等于0小于10000000000的整数。", "校验错误", MibetoMessageButtonType.Ok, "11026001");
                        return "SuccessNoSave";
                    }
                    //资产总额
                    if (string.IsNullOrEmpty(txtZCZE.Text.Trim()))
                    {
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, "不符合规则：" + Environment.NewLine + "“资产总额”不能为空，且只能填写数字，并且整数部分不能超过10位且小数部分不能超过2位。", "校验错误", MibetoMessageButtonType.Ok, "11026002");
                        return "SuccessNoSave";
                    }
                    //国家限制和禁止行业
                    if (rbIs_JZHY.IsChecked == false && rbNo_JZHY.IsChecked == false)//两个都为空
                    {
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, "不符合规则：" + Environment.NewLine + "未选择“国家限制和禁止行业”！", "校验错误", MibetoMessageButtonType.Ok, "11026003");
                        return "SuccessNoSave";
                    }
                }

                #endregion

                #region 判断是否符合小微企业
                // Relief is recalculated only when _TBZT is "0". Both relief radios are cleared
                // and the two relief cells are set to "0" first, so an earlier relief value does
                // not remain if the enterprise no longer qualifies.
                if (_TBZT.Equals("0"))
                {
                    rbIs_XWLQY.IsChecked = false;
                    rbNo_XWLQY.IsChecked = false;
                    rdgInComTaxReportB.SetCellValue("0", "5", "16", true, true);
                    rdgInComTaxReportB.SetCellValue("0", "5", "17", true, true);

                    //判断是否符合小微企业
                    isXWLQY = IsSmallMicroEnterprise();

                    if (isXWLQY)
                    {
                        decimal xwljjsd = 0;
                        stISXWLQY = "Y";
                        // The taxable-amount column depends on HDZSDM. For any code other than
                        // "11", "21" or "22", xwljjsd stays 0, no relief is calculated, and the
                        // message shows 0.00 for both amounts.
                        switch (HDZSDM)
                        {
                            case "11"://地方账务
                                xwljjsd = Convert.ToDecimal(rdgInComTaxReportB.GetCellValue("5", "10", false));
                                break;
                            case "21"://总局账务
                            case "22"://总局账务
                                xwljjsd = Convert.ToDecimal(rdgInComTaxReportB.GetCellValue("5", "13", false));
                                break;
                        }


                        //获得小微企业减免税额和减半税额
                        decimal ljjmje = 0;
                        decimal jbje = 0;
                        // BYZD_4 of the selected enterprise is parsed as a date and passed to the
                        // relief calculation. Text that is not a date throws before any message
                        // appears.
                        DateTime sdate = Convert.ToDateTime(App.SelectedQYXX.BYZD_4);
                        // Relief is calculated only for a positive taxable amount. Otherwise
                        // ljjmje and jbje stay 0.
                        if (Convert.ToDouble(xwljjsd) > 0)
                        {
                            // One specific category code selects the seasonal calculation, and
                            // every other code uses GetAccountSmallVal. Both return the exemption
                            // amount and the half-rate amount through the ref arguments.
                            if (this.str_SDSB_PZZLDM == "BDA0610764")
                            {
                                Common.GetAccountSmallValForSeason(BNLJYNSSDESX, xwljjsd, xwljjsd, sdate, ref ljjmje, ref jbje);
                            }
                            else
                            {
                                Common.GetAccountSmallVal(BNLJYNSSDESX, xwljjsd, xwljjsd, sdate, ref ljjmje, ref jbje);
                            }
                        }

                        // "N2" formats with group separators and two decimals, for example 12345.6
                        // becomes "12,345.60" under a culture that uses commas. The same formatted
                        // strings are written into the two relief cells below.
                        string info = "尊敬的纳税人：" + Environment.NewLine + "　　您符合小微企业减免条件：" + Environment.NewLine + "　　小微企业减免税额为" + ljjmje.ToString("N2") + "元" + Environment.NewLine + "　　小微企业减半税额为" + jbje.ToString("N2") + "元" + Environment.NewLine + "　　同时系统将小微企业减免税额自动赋值到第17行和第18行，请您确认！";
                        Common.ShowMesssgeBoxMibeto(info);

                        rdgInComTaxReportB.SetCellValue(ljjmje.ToString("N2"), "5", "16", true, true);
                        rdgInComTaxReportB.SetCellValue(jbje.ToString("N2"), "5", "17", true, true);

                        rbIs_XWLQY.IsChecked = true;
                    }
                    else
                    {
                        // If the enterprise does not qualify, only non-year reports check the "No"
                        // radio automatically.
                        stISXWLQY = "N";
                        if (!isYearReport)
                        {
                            rbNo_XWLQY.IsChecked = true;
                        }

                    }

                    // The relief cell is read back after the writes above, so the confirmation
                    // message shows the relief line only when the value actually in the grid is
                    // positive.
                    double refIncome = Convert.ToDouble(rdgInComTaxReportB.GetCellValue("5", "16", false));

                    double bqbjse = 0;
                    // HDZSDM "11" reads the payable tax from the cell addressed by column "21",
                    // and any other code reads from "19". The same choice is made again below for
                    // row_20_YBTSE.
                    if (HDZSDM.Equals("11"))
                    {
                        bqbjse = Convert.ToDouble(rdgInComTaxReportB.GetCellValue("5", "21", false));
                    }
                    else
                    {
                        bqbjse = Convert.ToDouble(rdgInComTaxReportB.GetCellValue("5", "19", false));
                    }

                    string strMsger = "尊敬的纳税人：";
                    if (refIncome > 0)
                    {
                        strMsger += Environment.NewLine + "       您已享受小微企业减免：" + refIncome.ToString("N2") + "元";
                    }
                    strMsger += Environment.NewLine + "       本期应补（退）所得税额：" + bqbjse.ToString("N2") + "元";
                    strMsger += Environment.NewLine + "       如您确认数据无误，请点击确定保存报表。";
                    Common.ShowMesssgeBoxMibeto(strMsger);

                    ykkse = bqbjse;
                }
                else
                {
                    // On a report already filled in, the relief flag is not recalculated. It is
                    // restored from stISXWLQY, which DrawReport loaded from the saved header.
                    if (stISXWLQY == "Y")
                    {
                        isXWLQY = true;
                    }
                    else
                    {
                        isXWLQY = false;
                    }
                }

                #endregion

                #region 本期应补退所得税

                // The payable tax and ykkse are refreshed on every save, whatever the fill state,
                // so they match the final grid values.
                if (HDZSDM.Equals("11"))
                {
                    //申报表第20行
                    row_20_YBTSE = Convert.ToDouble(rdgInComTaxReportB.GetCellValue("5", "21", false));
                    //实缴税额
                    ykkse = row_20_YBTSE;
                }
                else
                {
                    //申报表第20行
                    row_20_YBTSE = Convert.ToDouble(rdgInComTaxReportB.GetCellValue("5", "19", false));
                    //实缴税额
                    ykkse = row_20_YBTSE;
                }
                #endregion

                // The loading window is shown before storage starts and is closed on the success,
                // empty-key and exception exits.
                ldwindow = new Commons.LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string oraclekey = null;

                #region 存储分布式存储

                // The storage target is looked up by this control's full type name. A null or
                // unlisted value falls back to local storage.
                int? storageLocation = App.dStorageLocation[this.GetType().FullName];
                switch (storageLocation)
                {
                    case 1://Access
                        oraclekey = SaveApplyReportToAccess(null);
                        break;
                    case 2://Oracle
                        oraclekey = SaveReportToOracle();
                        break;
                    case 3://Oracle和Access
                        // With both targets, the local save runs only if the remote save returned
                        // a key, and the local save's result replaces that key.
                        oraclekey = SaveReportToOracle();//保存到Oracle库
                        if (!string.IsNullOrEmpty(oraclekey))
                        {
                            oraclekey = SaveApplyReportToAccess(oraclekey);//保存到Access库
                        }
                        break;
                    default://Access
                        oraclekey = SaveApplyReportToAccess(null);
                        break;
                }

                #endregion

                // After a successful save, rows that are not marked Add become Update. Rows marked
                // Add keep that state, and _CZWDBH takes the returned key so the next remote save
                // passes false.
                if (!string.IsNullOrEmpty(oraclekey))
                {
                    foreach (var item in rdgInComTaxReportB.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Add)
                        {
                            item.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    this._CZWDBH = oraclekey;

                    ldwindow.Close();
                    return oraclekey;
                }
                else
                {
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The window is closed before the exception is rethrown, so a failed save does not
                // leave it open.
                ldwindow.Close();
                throw ex;
            }
        }

        #endregion

        #region 获取功能

        /// <summary>
        /// 报表获取功能，分全新报表和修改报表
        /// </summary>
        /// <param name="TBZT">填报状态 0:未填报 1已填报 比如网上申报退回给你，你再进行修改</param>
        /// <param name="CZWDBH">操作完毕编号</param>
        /// <param name="dtSSJSSJ">所属期-止</param>
        /// <param name="dTemplate">模板中取出</param>
        /// <param name="SBZTBM">申报状态编码</param>
        /// <returns></returns>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime dtSSJSSJ, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                Dictionary<string, object> dLoadReport = new Dictionary<string, object>();
                // This key is built exactly as SaveApplyReportToAccess builds its master key, so
                // the same tax ID, category and end date find the record saved earlier.
                string strApplyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_SDSB_PZZLDM, dtSSJSSJ);//生成  报表主表主键
                // Only status code "01" loads anything. Any other code returns the empty
                // dictionary created above.
                switch (SBZTBM)
                {
                    case "01":
                        #region 初始化报表显示

                        // The local database is searched first, and the remote service is queried
                        // only when no local master record exists.
                        UC_SB_SBZBEntity _sb_sbzb = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(strApplyKey);
                        if (_sb_sbzb != null)//申报记录表进行填报
                        {

                            UC_SB_QYSDSBLBTEntity _sb_qysdsblbt = new UC_SB_QYSDSBLBTBLL().QueryUC_SB_QYSDSBLBTByGUID(strApplyKey);
                            if (_sb_qysdsblbt != null)
                            {
                                // A stored TBZT of "0" is returned as "1", and any other value is
                                // returned as stored. Only the blank-template branch returns "0",
                                // the value that makes SaveApplyReport recalculate relief.
                                TBZT = _sb_qysdsblbt.TBZT == "0" ? "1" : _sb_qysdsblbt.TBZT;
                                CZWDBH = _sb_qysdsblbt.CZWDBH;
                                dLoadReport = ReportLoadingFromAccess(false, dTemplate);

                                // A stored flag of "Y" checks the "Yes" relief radio, and any
                                // other value checks "No".
                                stISXWLQY = _sb_qysdsblbt.ISXXWLQY;
                                if (stISXWLQY.Equals("Y"))
                                {
                                    rbIs_XWLQY.IsChecked = true;
                                }
                                else
                                {
                                    rbNo_XWLQY.IsChecked = true;
                                }
                                // For a year report, saved headcount and total assets fill the
                                // textboxes when they are non-empty. An ISXZHY other than "Y" or
                                // "N" leaves both restriction radios as they are.
                                if (isYearReport)
                                {
                                    if (!string.IsNullOrEmpty(_sb_qysdsblbt.QYCYRS))
                                    {
                                        txtCYRS.Text = _sb_qysdsblbt.QYCYRS;
                                    }
                                    if (!string.IsNullOrEmpty(_sb_qysdsblbt.ZCZE))
                                    {
                                        txtZCZE.Text = _sb_qysdsblbt.ZCZE;
                                    }
                                    if (_sb_qysdsblbt.ISXZHY == "Y")
                                    {
                                        rbIs_JZHY.IsChecked = true;
                                        rbNo_JZHY.IsChecked = false;
                                    }
                                    else if (_sb_qysdsblbt.ISXZHY == "N")
                                    {
                                        rbIs_JZHY.IsChecked = false;
                                        rbNo_JZHY.IsChecked = true;
                                    }
                                }

                            }
                        }
                        else//本地无记录时从网上申报记录中取
                        {
                            #region MyRegion

                            // The remote header is queried with the ZJ of the master record that
                            // was found, which equals strApplyKey.
                            SB_SBZBEntity _sb_sbzbOracle = ServerConfigManager.QuerySB_SBZBByGUID(strApplyKey);
                            if (_sb_sbzbOracle != null)//申报记录表进行填报
                            {
                                SB_QYSDSBLBTEntity _sb_qysdsblbtOracle = ServerConfigManager.QuerySB_QYSDSBLBTByGUID(_sb_sbzbOracle.ZJ);
                                if (_sb_qysdsblbtOracle != null)
                                {
                                    TBZT = _sb_qysdsblbtOracle.TBZT == "0" ? "1" : _sb_qysdsblbtOracle.TBZT;
                                    CZWDBH = _sb_qysdsblbtOracle.CZWDBH;
                                    dLoadReport = ReportLoadingFromOracle(false, dTemplate);
                                    stISXWLQY = _sb_qysdsblbtOracle.ISXXWLQY;
                                    if (stISXWLQY.Equals("Y"))
                                    {
                                        rbIs_XWLQY.IsChecked = true;
                                    }
                                    else
                                    {
                                        rbNo_XWLQY.IsChecked = true;
                                    }
                                    if (isYearReport)
                                    {
                                        // The remote header's values are turned into text with
                                        // ToString before they go into the textboxes.
                                        if (!string.IsNullOrEmpty(_sb_qysdsblbtOracle.QYCYRS.ToString()))
                                        {
                                            txtCYRS.Text = _sb_qysdsblbtOracle.QYCYRS.ToString();
                                        }
                                        if (!string.IsNullOrEmpty(_sb_qysdsblbtOracle.ZCZE.ToString()))
                                        {
                                            txtZCZE.Text = _sb_qysdsblbtOracle.ZCZE.ToString();
                                        }
                                        if (_sb_qysdsblbtOracle.ISXZHY == "Y")
                                        {
                                            rbIs_JZHY.IsChecked = true;
                                            rbNo_JZHY.IsChecked = false;
                                        }
                                        else if (_sb_qysdsblbtOracle.ISXZHY == "N")
                                        {
                                            rbIs_JZHY.IsChecked = false;
                                            rbNo_JZHY.IsChecked = true;
                                        }

                                    }
                                }
                            }
                            else//进行新增操作(然后再取模板文件)
                            {
                                // No record exists locally or remotely, so the report starts new:
                                // TBZT is "0", CZWDBH is null, and a writable form is built from
                                // the template.
                                TBZT = "0";
                                CZWDBH = null;
                                dLoadReport = ReportLoadingFromNull(false, dTemplate);
                            }

                            #endregion
                        }
                        #endregion
                        break;
                }
                return dLoadReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表加载成可写
        /// </summary>
        /// <param name="IsReadOnly"></param>
        /// <param name="dTemplate"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                Dictionary<string, object> dLoadReport = new Dictionary<string, object>();

                // ReportHelper.dLoadingReports is cleared before the form is generated, so reports
                // loaded earlier are dropped from that shared collection.
                ReportHelper.dLoadingReports.Clear();

                // The grid is generated from the template's MBNR content under "IncomTaxB2015".
                // dTemplate must contain that key, or the Dictionary indexer throws
                // KeyNotFoundException.
                ReportDataGrid<InComTaxReportBEntity> dgInComTaxReportB = ReportHelper.GenerateForm<InComTaxReportBEntity>("IncomTaxB2015", "IncomTaxB2015", dTemplate["IncomTaxB2015"].MBNR, IsReadOnly);
                dLoadReport.Add("IncomTaxB2015", dgInComTaxReportB);

                return dLoadReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion





    }
}
