/*
 * Provides a maintenance panel that repairs declaration records and resets filled-in tax reports
 * for a company chosen by tax number. Each section of the panel has its own tax-number box and
 * period boxes. Text-change handlers fill the matching company-name box, and button handlers check
 * input, look the company up through Common, and then call ServerConfigManager, a service client
 * or a local BLL class. Repair handlers either insert or flag one declaration record, or delete
 * surplus blank detail rows. Reset handlers ask for confirmation, build a report key from tax
 * number, report code and period, and delete the report both on the server and locally;
 * ResetReport reads App.SelectedQYXX, so its caller must set that first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using Mibeto.KJPT.Client.Commons;

using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server.MibetoService;

using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientBLL.ReportFormsBLL.GLYWWL;

namespace Mibeto.KJPT.InsideUCs.QYXXManager
{
    /// <summary>
    /// 企业信息管理
    /// </summary>
    public partial class UC_QuestionRevive : UserControl
    {
        public UC_QuestionRevive()
        {
            InitializeComponent();
        }
        #region 属性

        /// <summary>
        /// Hold the rows of one detail position at a time while btnAgain_Click looks for surplus
        /// blank rows; each loop pass reassigns them, and they keep the last group afterwards.
        /// </summary>
        List<SB_SDSNBA000000MX1Entity> SB_SDSNBA000000MX1Temp;
        List<SB_SDSNBA000000MX2Entity> SB_SDSNBA000000MX2Temp;

        /// <summary>
        /// Month bounds of the period chosen for the declaration-record repair, set in
        /// btnUpdate_Click from tbSSSJ_Q: StarTime is the first day of that month and EndTime its
        /// last day.
        /// </summary>
        DateTime CurTime;
        DateTime StarTime;
        DateTime EndTime;
        /// <summary>
        /// A method-local variable of the same name in ResetReportsdsB hides this field inside that
        /// method.
        /// </summary>
        private string PZZLDM = "BDA0610688";
        /// <summary>
        /// Report code given to an inserted declaration record as both PZZLDM and SBLBDM, and also
        /// used to build its F_SBZB_ZJ key.
        /// </summary>
        private string str_ZZS_PZZLDM = "BDA0610606";
        #endregion

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Defaults the repair date to one month before the server's clock, not the local
                // clock.
                tbSSSJ_Q.Text = Common.GetServerDataTime().AddMonths(-1).ToString();
                // The income-tax period defaults to the whole previous calendar year: for a server
                // time of 2024-03-10, dd falls in 2023, so the boxes get 2023-01-01 and
                // 2023-12-31, since one year after January 1 minus a day is December 31.
                DateTime dd = Common.GetServerDataTime().AddYears(-1);
                DateTime startDate = new DateTime(dd.Year,1,1);
                DateTime endDate = startDate.AddYears(1).AddDays(-1);
                tbsdsSSSJ_Q.Text = startDate.ToString();
                tbsdsSSSJ_Z.Text = endDate.ToString();
            }
            catch (Exception ex)
            {
                // Failures here are rethrown to the caller instead of being shown.
                throw ex;
            }
        }

        /// <summary>
        /// 更新申报记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            // Makes sure one flagged declaration record exists for the month chosen in tbSSSJ_Q.
            // Failed input checks show a prompt and stop; anything thrown later is shown in a
            // message box.
            try
            {
                SB_SBJLBEntity sbjl = new SB_SBJLBEntity();
                if (string.IsNullOrEmpty(txtqysh.Text.Trim()))
                {
                    Common.ShowMesssgeBoxMibeto("请输入税号");
                    return;
                }
                if (string.IsNullOrEmpty(tbSSSJ_Q.Text.Trim()))
                {
                    Common.ShowMesssgeBoxMibeto("请选择所属时间");
                    return;
                }
                // The search filter uses the chosen date, as typed, for both start and end, while
                // an inserted record gets the month bounds computed below.
                sbjl.SSSQQ = Convert.ToDateTime(tbSSSJ_Q.Text.Trim());
                sbjl.SSSQZ = Convert.ToDateTime(tbSSSJ_Q.Text.Trim());
          
                CurTime = Convert.ToDateTime(tbSSSJ_Q.Text);
                // Example: a chosen date of 2023-05-17 gives StarTime 2023-05-01 and EndTime
                // 2023-05-31, because adding one month and subtracting a day lands on the last day
                // of the month.
                StarTime = new DateTime(CurTime.Year, CurTime.Month, 1);
                EndTime = StarTime.AddMonths(1).AddDays(-1);
                // A tax number that Common cannot resolve stops the repair before anything is
                // written.
                US_QYXXEntity entity = Common.GetCompanyInformation(txtqysh.Text.Trim());
                if (entity == null)
                {
                    Common.ShowMesssgeBoxMibeto("请输入正确的税号");
                    return;
                }
                sbjl.NSRSBH = txtqysh.Text.Trim();
                sbjl.NSRMC = txtqymc.Text.Trim();
                // The search is limited to one report category, given here as a literal that holds
                // the same text as str_ZZS_PZZLDM.
                sbjl.SBLBDM = "BDA0610606";
                // A null result means no matching record; otherwise only the first returned record
                // is examined or changed.
                var sbjllist = ServerConfigManager.ScreenSB_QuestionSBJLB(sbjl);
                if (sbjllist == null)
                {
                    SB_SBJLBEntity OprSBJL = new SB_SBJLBEntity();
                    // The record key and CZWDBH each get a fresh GUID in 32-character uppercase
                    // form without hyphens.
                    OprSBJL.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    OprSBJL.CZWDBH = Guid.NewGuid().ToString("N").ToUpper();
                    // The parent key is derived from the tax number as typed, the report code and
                    // the last day of the chosen month.
                    OprSBJL.F_SBZB_ZJ = Common.GetApplyKey(txtqysh.Text,str_ZZS_PZZLDM,EndTime);
                    OprSBJL.NSRDZDAH = entity.QYBZZD_1;
                    OprSBJL.NSRSBH = txtqysh.Text;
                    // This name is replaced two lines later by the company name from the lookup,
                    // so the stored name is always entity.QYMC.
                    OprSBJL.NSRMC = txtqymc.Text;
                    OprSBJL.PZZLDM = str_ZZS_PZZLDM;
                    OprSBJL.NSRMC = entity.QYMC;
                    OprSBJL.SBLBDM = str_ZZS_PZZLDM;
                    OprSBJL.SSSQQ = StarTime;
                    OprSBJL.SSSQZ = EndTime;
                  
                    // The saver is the logged-in user and the save time comes from the server.
                    OprSBJL.BCR = App.loginResultEntity.YHGLGUID;
                    OprSBJL.BCSJ = Common.GetServerDataTime();
                    // These are the same two values the update branch writes, so a repaired record
                    // ends up with YBDBZ "Y" and SBZT 2 whichever path made it.
                    OprSBJL.YBDBZ = "Y";
                    OprSBJL.SBZT = 2;
                    ServerConfigManager.InsertSB_SBJLB(OprSBJL);
                    Common.ShowMesssgeBoxMibeto("修复成功");
                }
                else
                {
                    // A record already flagged "Y" is left unchanged; any other flag value,
                    // including null, is overwritten and saved.
                    if (sbjllist[0].YBDBZ == "Y")
                    {
                        Common.ShowMesssgeBoxMibeto("无需修复");
                        return;
                    }
                    else
                    {
                        sbjllist[0].SBZT = 2;
                        sbjllist[0].YBDBZ = "Y";
                        ServerConfigManager.UpdateSB_SBJLB(sbjllist[0]);
                        Common.ShowMesssgeBoxMibeto("修复成功");
                    }
                }
        

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
        }

        /// <summary>
        /// Fills the company name as the tax number is typed; an empty box or an unknown number
        /// leaves the name box as it was.
        /// </summary>
        private void txtqysh_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtqysh.Text.Trim()))
                {
                    US_QYXXEntity entity = Common.GetCompanyInformation(txtqysh.Text.Trim());
                    if (entity != null)
                    {
                        txtqymc.Text = entity.QYMC;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// On every change to the income-tax box, refreshes the names of all four sections, doing
        /// one company lookup for each non-empty tax-number box, not just the one edited.
        /// </summary>
        private void txtsdsqysh_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtsdsqysh.Text.Trim()))
                {
                    US_QYXXEntity entity = Common.GetCompanyInformation(txtsdsqysh.Text.Trim());
                    if (entity != null)
                    {
                        txtsdsqymc.Text = entity.QYMC;
                    }
                }
                if (!string.IsNullOrEmpty(txtzzsqysh.Text.Trim()))
                {
                    US_QYXXEntity entity = Common.GetCompanyInformation(txtzzsqysh.Text.Trim());
                    if (entity != null)
                    {
                        txtzzsqymc.Text = entity.QYMC;
                    }
                }
                if (!string.IsNullOrEmpty(txtsdsyjbqysh.Text.Trim()))
                {
                    US_QYXXEntity entity = Common.GetCompanyInformation(txtsdsyjbqysh.Text.Trim());
                    if (entity != null)
                    {
                        txtsdsyjbqymc.Text = entity.QYMC;
                    }
                }
                if (!string.IsNullOrEmpty(txtndglbbqysh.Text.Trim()))
                {
                    US_QYXXEntity entity = Common.GetCompanyInformation(txtndglbbqysh.Text.Trim());
                    if (entity != null)
                    {
                        txtndglbbqymc.Text = entity.QYMC;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 所得税修复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAgain_Click(object sender, RoutedEventArgs e)
        {
            // Removes surplus blank detail rows from the income-tax report found for the tax
            // number and period, and counts deletions to choose the final message.
            try
            {
                SB_SBJLBEntity sbjl = new SB_SBJLBEntity();
                if (string.IsNullOrEmpty(txtsdsqysh.Text.Trim()))
                {
                    Common.ShowMesssgeBoxMibeto("请输入税号");
                    return;
                }
                if (string.IsNullOrEmpty(tbsdsSSSJ_Q.Text.Trim())||string.IsNullOrEmpty(tbsdsSSSJ_Z.Text.Trim()))
                {
                    Common.ShowMesssgeBoxMibeto("请选择所属时间");
                    return;
                }
                sbjl.SSSQQ = Convert.ToDateTime(tbsdsSSSJ_Q.Text);
                sbjl.SSSQZ = Convert.ToDateTime(tbsdsSSSJ_Z.Text);
                US_QYXXEntity entity = Common.GetCompanyInformation(txtsdsqysh.Text.Trim());
                if (entity == null)
                {
                    Common.ShowMesssgeBoxMibeto("请输入正确的税号");
                    return;
                }
                sbjl.NSRSBH = txtsdsqysh.Text.Trim();
                sbjl.NSRMC = txtsdsqymc.Text.Trim();
                sbjl.SBLBDM = "BDA0610994";
                // No matching record ends with the no-repair message; otherwise only the first
                // record's CZWDBH selects the detail rows in both tables.
                var sbjllist = ServerConfigManager.ScreenSB_SBJLB(sbjl);
                int counts = 0;
                #region 股东信息
                if (sbjllist != null)
                {
                    SB_SDSNBA000000MX1Entity entity1 = new SB_SDSNBA000000MX1Entity()
                    {
                        CZWDBH=sbjllist[0].CZWDBH
                    };
                    var zcfz = ServerConfigManager.QueryScreenSB_SDSNBA000000MX1(entity1);
                    // Shareholder rows are grouped by CZWDXH for positions 0 through 5; a position
                    // with one row or none is never touched.
                    for (int i = 0; i<6; i++)
                    {
                        SB_SDSNBA000000MX1Temp = zcfz.Where(p => p.CZWDXH == i).ToList();
                        if (SB_SDSNBA000000MX1Temp != null && SB_SDSNBA000000MX1Temp.Count > 1)
                        {
                            // A row counts as blank when name, ID type, ID number and nationality
                            // are all null.
                            var SB_SDSNBA000000MX1 = SB_SDSNBA000000MX1Temp.Where(p => p.GDMC == null &&
                                                                              p.ZJZL == null && p.ZJHM == null && p.GJ == null).ToList();
                            int sss = 0;
                            // When every row of a position is blank, one is kept: three blank rows
                            // give sss = 3 - 1 = 2, so two are deleted. When some rows hold data,
                            // every blank row goes: three rows with two blank also give sss = 2.
                            if (SB_SDSNBA000000MX1Temp.Count == SB_SDSNBA000000MX1.Count)
                            {
                                sss = SB_SDSNBA000000MX1.Count - 1;
                            }
                            else
                            {
                                sss = SB_SDSNBA000000MX1.Count;
                            }
                            for (int s = 0; s < sss; s++)
                            {
                                counts++;
                                ServerConfigManager.DeleteSB_SDSNBA000000MX1(SB_SDSNBA000000MX1[s].ZJ);
                            }
                        }
                    }
                #endregion

                #region 投资企业
               
                    // Invested-company rows are read with the same CZWDBH and handled the same
                    // way, but only for positions 1 through 5.
                    var tzqy = ServerConfigManager.QueryScreenSB_SDSNBA000000MX2(new SB_SDSNBA000000MX2Entity(){CZWDBH=sbjllist[0].CZWDBH});
                    if (tzqy!=null)
                    {
                        for (int i = 1; i < 6; i++)
                        {
                            SB_SDSNBA000000MX2Temp = tzqy.Where(p => p.CZWDXH == i).ToList();
                            if (SB_SDSNBA000000MX2Temp != null && SB_SDSNBA000000MX2Temp.Count > 1)
                            {
                                // Here a blank row needs all six fields null: invested company
                                // name, tax number, economic nature code, ratio, amount and
                                // address.
                                var SB_SDSNBA000000MX2 = SB_SDSNBA000000MX2Temp.Where(p => p.BTZZMC == null &&
                                                                                  p.NSRSBH == null && p.JJXZ == null && p.TZBL == null
                                                                                  && p.TZJE == null && p.ZCDZ == null).ToList();
                                int sss = 0;
                                // Same keep-one rule as for shareholder rows, so a position is
                                // never emptied completely.
                                if (SB_SDSNBA000000MX2Temp.Count == SB_SDSNBA000000MX2.Count)
                                {
                                    sss = SB_SDSNBA000000MX2.Count - 1;
                                }
                                else
                                {
                                    sss = SB_SDSNBA000000MX2.Count;
                                }
                                for (int s = 0; s < sss; s++)
                                {
                                    counts++;
                                    ServerConfigManager.DeleteSB_SDSNBA000000MX2(SB_SDSNBA000000MX2[s].ZJ);
                                }
                            }
                        }
                    }
            
                #endregion
                    // counts sums the deletions from both tables; zero deletions shows the failure
                    // message, and any positive count shows success.
                    if (counts==0)
                    {
                        Common.ShowMesssgeBoxMibeto("修复失败");
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto("修复成功");
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("无需修复");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCZ_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The looked-up company is stored in App.SelectedQYXX before any check, because
                // ResetReport builds its key from App.SelectedQYXX.QYSH; it stays set, possibly to
                // null, after this handler returns.
                US_QYXXEntity QYXXentity = Common.GetCompanyInformation(txtsdsqysh.Text.Trim());
                App.SelectedQYXX = QYXXentity;
                if (string.IsNullOrEmpty(txtsdsqysh.Text.Trim()))
                {
                    Common.ShowMesssgeBoxMibeto("请输入税号");
                    return;
                }
                if (string.IsNullOrEmpty(tbsdsSSSJ_Q.Text.Trim()) || string.IsNullOrEmpty(tbsdsSSSJ_Z.Text.Trim()))
                {
                    Common.ShowMesssgeBoxMibeto("请选择所属时间");
                    return;
                }
                if (QYXXentity == null)
                {
                    Common.ShowMesssgeBoxMibeto("请输入正确的税号");
                    return;
                }
                // Nothing is deleted unless the user answers Yes to the confirmation.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNo, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    ResetReport(true);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void btnzzsAgain_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // App.SelectedQYXX is set before the checks and cleared only after a confirmed
                // reset, so a failed check or a No answer leaves it holding the lookup result.
                US_QYXXEntity QYXXentity = Common.GetCompanyInformation(txtzzsqysh.Text.Trim());
                App.SelectedQYXX = QYXXentity;
                if (string.IsNullOrEmpty(txtzzsqysh.Text.Trim()))
                {
                    Common.ShowMesssgeBoxMibeto("请输入税号");
                    return;
                }
                if (string.IsNullOrEmpty(tbzzsSSSJ_Q.Text.Trim()) || string.IsNullOrEmpty(tbzzsSSSJ_Z.Text.Trim()))
                {
                    Common.ShowMesssgeBoxMibeto("请选择所属时间");
                    return;
                }
                if (QYXXentity == null)
                {
                    Common.ShowMesssgeBoxMibeto("请输入正确的税号");
                    return;
                }
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNo, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    ResetReportzzs(true);
                    App.SelectedQYXX = null;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
                  
        }

        private void btnsdsyjbAgain_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The clicked button is read as a Button so that its caption can pick the report
                // variant below, letting two buttons share this handler.
                Button btn = sender as Button;
                US_QYXXEntity QYXXentity = Common.GetCompanyInformation(txtsdsyjbqysh.Text.Trim());
                if (string.IsNullOrEmpty(txtsdsyjbqysh.Text.Trim()))
                {
                    Common.ShowMesssgeBoxMibeto("请输入税号");
                    return;
                }
                if (string.IsNullOrEmpty(tbsdsyjbSSSJ_Q.Text.Trim()) || string.IsNullOrEmpty(tbsdsyjbSSSJ_Z.Text.Trim()))
                {
                    Common.ShowMesssgeBoxMibeto("请选择所属时间");
                    return;
                }
                if (QYXXentity == null)
                {
                    Common.ShowMesssgeBoxMibeto("请输入正确的税号");
                    return;
                }
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNo, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    // Only a trimmed caption equal to the A-type reset text selects
                    // ResetReportsds; any other caption resets the B variant.
                    if (btn.Content.ToString().Trim() == "A类重置")
                    {
                        ResetReportsds(true);
                    }
                    else
                    {
                        ResetReportsdsB(true);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes a B-type prepayment report for the period in the sdsyjb boxes, first through
        /// ServerConfigManager and then through the local BLL, with one key for both.
        /// </summary>
        private void ResetReportsdsB(bool CZLX)
        {
            try
            {
                if (CZLX)
                {
                    var PZZLDM = "BDA0610764";
                    DateTime SSSQQ = Convert.ToDateTime(tbsdsyjbSSSJ_Q.Text);
                    DateTime SSSQZ = Convert.ToDateTime(tbsdsyjbSSSJ_Z.Text);
                   // Only the month fields are compared, not the years: January to March gives 2
                   // and keeps the default code, while January to December gives 11, which is over
                   // 4 and switches the code.
                   var months= SSSQZ.Month - SSSQQ.Month;
                   if (months>4)
                   {
                       PZZLDM = "BDA0610779";
                   }
                    // The key is built from the tax number, the code chosen above and the period
                    // end date.
                    string SBZBZJ = Common.GetApplyKey(txtsdsyjbqysh.Text.Trim(), PZZLDM, Convert.ToDateTime(tbsdsyjbSSSJ_Z.Text));
                    ServerConfigManager.DeleteCorporateIncomeTaxBReport(SBZBZJ);
                    new UC_SDSJBDeleteReportBLL().DeleteCorporateIncomeTaxBReport(SBZBZJ);
                    Common.ShowMesssgeBoxMibeto("重置成功");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }        
      
        private void ResetReportsds(bool CZLX)
        {
            try
            {
                if (CZLX)
                {
                    // The A-type key uses a fixed code and only the period end; the server delete
                    // goes through this class's wrapper, then the local BLL delete runs with the
                    // same key.
                    string SBZBZJ = Common.GetApplyKey(txtsdsyjbqysh.Text.Trim(), "BDA0610756", Convert.ToDateTime(tbsdsyjbSSSJ_Z.Text));
                    DeleteCorporateIncomeTaxAReport(SBZBZJ);
                    new UC_SDSJBDeleteReportBLL().DeleteCorporateIncomeTaxAReport(SBZBZJ);
                    Common.ShowMesssgeBoxMibeto("重置成功");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ResetReportNDGLBB(bool CZLX)
        {
            try
            {
                if (CZLX)
                {
                    // The annual related-party report key uses only the end date; the start box is
                    // checked by the caller just for being empty.
                    string SBZBZJ = Common.GetApplyKey(txtndglbbqysh.Text.Trim(), "BDA0610922", Convert.ToDateTime(tbndglbbSSJ_Z.Text.Trim()));
                    DeleteGLYWWLNBReport(SBZBZJ);
                    new UC_GLYWWLDeleteReportBLL().DeleteGLYWWLReport(SBZBZJ);
                    Common.ShowMesssgeBoxMibeto("重置成功");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ResetReportzzs(bool CZLX)
        {
            try
            {
                if (CZLX)
                {
                   // This key is built from the report code and both period dates, with no tax
                   // number passed in.
                   string  SBZBZJ = Common.GetApplyReportKey("BDA0610606", Convert.ToDateTime(tbzzsSSSJ_Q.Text), Convert.ToDateTime(tbzzsSSSJ_Z.Text));
                    DeleteVATGeneralTaxpayerReport(SBZBZJ);
                    new UC_VATDeleteReportBLL().DeleteVATGeneralTaxpayerReport(SBZBZJ);
                    // The last delete uses Common.YBJBZJ, a value held in Common and not derived
                    // from this panel's inputs.
                    DeleteSB_JBYB(Common.YBJBZJ);
                    Common.ShowMesssgeBoxMibeto("重置成功");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ResetReport(bool CZLX)
        {
            try
            {
                if (CZLX)
                {
                    // Needs App.SelectedQYXX set by the caller, since the key takes its QYSH along
                    // with the code and both income-tax period dates.
                    string SBZBZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, "BDA0610994", Convert.ToDateTime(tbsdsSSSJ_Q.Text.Trim()),Convert.ToDateTime(tbsdsSSSJ_Z.Text.Trim()));
                    // The client lives only for this reset; the server delete runs before the
                    // local BLL delete, and a failure in either skips the success message and
                    // reaches the caller.
                    using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                    {
                        client.GYDeleteFinancialStatementReport(App.loginResultEntity.userEntity,SBZBZJ);
                        new UC_CWBBDeleteReportBLL().GYDeleteFinancialStatementReport(SBZBZJ);
                    }
                    Common.ShowMesssgeBoxMibeto("重置成功");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除年度企业所得税申报表
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteAnnualIncomeTaxReport(string SBZBZJ)
        {
            try
            {
                // Opens a service client for one call, disposes it when the using block ends,
                // passes the logged-in user entity and returns the service's result; exceptions go
                // to the caller.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.DeleteAnnualIncomeTaxReport(App.loginResultEntity.userEntity, SBZBZJ);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除A类企业所得税申报表
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteCorporateIncomeTaxAReport(string SBZBZJ)
        {
            try
            {
                // Same one-call client pattern as the annual wrapper, used by ResetReportsds for
                // the server-side delete.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.DeleteCorporateIncomeTaxAReport(App.loginResultEntity.userEntity, SBZBZJ);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除年度关联业务往来报表
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteGLYWWLNBReport(string SBZBZJ)
        {
            try
            {
                using (Mibeto.KJPT.Client.Server.GLYWWLNBService.GLYWWLNBServiceClient client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // This service gets null in place of the user entity that the other wrappers
                    // pass.
                    return client.DeleteGLYWWLNBReport(null, SBZBZJ);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除增值税申报表
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteVATGeneralTaxpayerReport(string SBZBZJ)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Server-side half of the VAT reset; ResetReportzzs calls it before the local
                    // BLL delete.
                    return client.DeleteVATGeneralTaxpayerReport(App.loginResultEntity.userEntity, SBZBZJ);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int  DeleteSB_JBYB(string SBZBZJ)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Returns the service's int result rather than a bool like the other delete
                    // wrappers.
                    return client.DeleteSB_JBYB(App.loginResultEntity.userEntity,SBZBZJ);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btndglbbcz_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The lookup runs first, but its result is checked only after both empty-input
                // checks pass.
                US_QYXXEntity QYXXentity = Common.GetCompanyInformation(txtndglbbqysh.Text.Trim());
                if (string.IsNullOrEmpty(txtndglbbqysh.Text.Trim()))
                {
                    Common.ShowMesssgeBoxMibeto("请输入税号");
                    return;
                }
                if (string.IsNullOrEmpty(tbndglbbSSSJ_Q.Text.Trim()) || string.IsNullOrEmpty(tbndglbbSSJ_Z.Text.Trim()))
                {
                    Common.ShowMesssgeBoxMibeto("请选择所属时间");
                    return;
                }
                if (QYXXentity == null)
                {
                    Common.ShowMesssgeBoxMibeto("请输入正确的税号");
                    return;
                }
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNo, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    ResetReportNDGLBB(true);
                    // Clears the shared App.SelectedQYXX after a confirmed reset; this handler
                    // does not set it itself.
                    App.SelectedQYXX = null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
