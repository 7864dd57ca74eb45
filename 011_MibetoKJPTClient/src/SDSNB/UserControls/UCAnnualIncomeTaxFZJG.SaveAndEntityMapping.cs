/*
 * Turns the three grids of this control (head office, branch list and summary), the branch name
 * and the tax period into storage entities and saves them. It picks the Access path, the Oracle
 * path or both from the value in App.dStorageLocation for this control's type name. SaveReport
 * drives a save; in the combined mode the Oracle save runs first and its key is passed to
 * SaveReportToAccess so both records are linked. A successful save stores the returned key in
 * branchCode and marks grid rows Update, which makes later saves update rather than insert.
 * RestReport deletes the report under the same derived key and rebuilds the grids.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using System.Windows.Controls.Primitives;
using System.Data;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxFZJG.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxFZJG : UserControl
    {
        /// <summary>
        /// 保存报表
        /// </summary>
        /// <returns>报表编号</returns>
        private string SaveReportToAccess(string  oracleCZWDBH)
        {
            try
            {
                // The setting is keyed by the full type name, so each report control has its own
                // mode. A null value matches no mode and takes the Access-only branches below.
                int? storageLocation = App.dStorageLocation[this.GetType().ToString()];
                //保存报表主表信息
                UC_SB_SBZBEntity sbzbEntity = new UC_SB_SBZBEntity();
                // The main key comes from the company tax number, report code and period end.
                // RestReport calls GetApplyKey with the same three values to find the report it
                // deletes, so the arguments here and there must stay in step.
                sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, reportCode, TaxPeriodEnd);
                sbzbEntity.SBBLB = reportCode;

                UC_SB_QYSDSNB_FZJG_2014_BTEntity uc_sb_Annualincometaxfzjg_btEntity = new UC_SB_QYSDSNB_FZJG_2014_BTEntity();
                uc_sb_Annualincometaxfzjg_btEntity.CZWDBH = sbzbEntity.ZJ;
                // When the combined mode passes a non-empty Oracle key, the header links to that
                // key. In every other case (Access-only mode, null setting or empty key) it links
                // to its own main key. Example: combined mode with key "K1" gives F_SQZB_ZJ =
                // "K1", while CZWDBH stays the derived key.
                if (storageLocation != null && storageLocation == (int)Mibeto.KJPT.Client.SDSNB.UserControls.UCAnnualIncomeTaxFZJG.StorageLocation.AccessAndOracle && !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    uc_sb_Annualincometaxfzjg_btEntity.F_SQZB_ZJ = oracleCZWDBH;
                }
                else
                { 
                    uc_sb_Annualincometaxfzjg_btEntity.F_SQZB_ZJ = sbzbEntity.ZJ;
                }

                uc_sb_Annualincometaxfzjg_btEntity.ZJGMC = this.branchNameTextBox.Text;
                uc_sb_Annualincometaxfzjg_btEntity.QYSH = App.SelectedQYXX.QYSH;
                uc_sb_Annualincometaxfzjg_btEntity.QYMC = App.SelectedQYXX.QYMC;
                // Header dates are stored as text in a fixed 24-hour format, unlike the record
                // entity below, which takes DateTime values directly.
                uc_sb_Annualincometaxfzjg_btEntity.SSKSRQ = TaxPeriodStart.ToString("yyyy-MM-dd HH:mm:ss");
                uc_sb_Annualincometaxfzjg_btEntity.SSJSRQ = TaxPeriodEnd.ToString("yyyy-MM-dd HH:mm:ss");
                uc_sb_Annualincometaxfzjg_btEntity.TBRQ = FillDate.ToString("yyyy-MM-dd HH:mm:ss");
                uc_sb_Annualincometaxfzjg_btEntity.GXR = App.loginResultEntity.userEntity.Guid;
                // The update time comes from Common.GetServerDataTime rather than the local clock.
                uc_sb_Annualincometaxfzjg_btEntity.GXSJ = Common.GetServerDataTime().ToString("yyyy-MM-dd HH:mm:ss");
                uc_sb_Annualincometaxfzjg_btEntity.TBZT = reportStatus;
                //获取报表内容
                Dictionary<string, object> reportEntities = ReportTemplateToReportAccessEntity(uc_sb_Annualincometaxfzjg_btEntity.F_SQZB_ZJ);
                // One container holds the main record, the header and the three row lists, so the
                // BLL gets the whole report in a single call.
                UC_SaveAnnualIncomeTaxFZJGReportEntity annualincometaxfzjgEntity = new UC_SaveAnnualIncomeTaxFZJGReportEntity();
                annualincometaxfzjgEntity.uc_sb_sbzbEntity = sbzbEntity;
                annualincometaxfzjgEntity.uc_sb_qysdsnb_fzjg_2014_btEntity = uc_sb_Annualincometaxfzjg_btEntity;
                // These keys must match the ones ReportTemplateToReportAccessEntity adds. A
                // mismatched key or list type leaves that list property unassigned, with no error
                // raised.
                if (reportEntities.ContainsKey("QYSDSNB_FZJG_2014_01") && reportEntities["QYSDSNB_FZJG_2014_01"] is List<UC_SB_QYSDSNB_FZJG_2014_01Entity>)
                {
                    annualincometaxfzjgEntity.listUC_SB_QYSDSNB_FZJG_2014_01 = reportEntities["QYSDSNB_FZJG_2014_01"] as List<UC_SB_QYSDSNB_FZJG_2014_01Entity>;
                }

                if (reportEntities.ContainsKey("QYSDSNB_FZJG_2014_02") && reportEntities["QYSDSNB_FZJG_2014_02"] is List<UC_SB_QYSDSNB_FZJG_2014_02Entity>)
                {
                    annualincometaxfzjgEntity.listUC_SB_QYSDSNB_FZJG_2014_02 = reportEntities["QYSDSNB_FZJG_2014_02"] as List<UC_SB_QYSDSNB_FZJG_2014_02Entity>;
                }

                if (reportEntities.ContainsKey("QYSDSNB_FZJG_2014_ZB") && reportEntities["QYSDSNB_FZJG_2014_ZB"] is List<UC_SB_QYSDSNB_FZJG_2014_ZBEntity>)
                {
                    annualincometaxfzjgEntity.listUC_SB_QYSDSNB_FZJG_2014_ZB = reportEntities["QYSDSNB_FZJG_2014_ZB"] as List<UC_SB_QYSDSNB_FZJG_2014_ZBEntity>;
                }
                //调用保存接口
                string BGBH = null;
                // An empty branchCode means this control has not yet completed a save, so the BLL
                // is called with true. Once SaveReport stores the returned key in branchCode, the
                // flag becomes false.
                if (string.IsNullOrEmpty(branchCode))
                {
                    BGBH = new UC_SDSNBSaveReportBLL().SaveAnnualIncomeTaxFZJGReport(annualincometaxfzjgEntity, true);
                }
                else
                {
                    BGBH = new UC_SDSNBSaveReportBLL().SaveAnnualIncomeTaxFZJGReport(annualincometaxfzjgEntity, false);
                }

                // This is the exact opposite of the linking condition above. The SB_SBJLB record
                // is written only when no Oracle key was linked, so in combined mode the Access
                // save leaves this step out.
                if (storageLocation == null || storageLocation != (int)Mibeto.KJPT.Client.SDSNB.UserControls.UCAnnualIncomeTaxFZJG.StorageLocation.AccessAndOracle || string.IsNullOrEmpty(oracleCZWDBH))
                {
                    //插入申报记录表
                    Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity reportEntity = new Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity();
                    // The record's key and its document key are both the header's CZWDBH, and
                    // F_SBZB_ZJ is the main-table key. All three hold the same derived value here.
                    reportEntity.ZJ = uc_sb_Annualincometaxfzjg_btEntity.CZWDBH;
                    reportEntity.CZWDBH = uc_sb_Annualincometaxfzjg_btEntity.CZWDBH;
                    reportEntity.F_SBZB_ZJ = sbzbEntity.ZJ;
                    reportEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    reportEntity.NSRSBH = App.SelectedQYXX.QYSH;
                    reportEntity.NSRMC = App.SelectedQYXX.QYMC;
                    reportEntity.PZZLDM = reportCode;
                    reportEntity.SBLBDM = reportCode;
                    reportEntity.SSSQQ = TaxPeriodStart;
                    reportEntity.SSSQZ = TaxPeriodEnd;
                    // The record status is always 1 on each write, whatever reportStatus holds for
                    // the header's TBZT.
                    reportEntity.SBZT = 1;
                    reportEntity.BCR = Mibeto.KJPT.Client.Commons.App.loginResultEntity.YHGLGUID;
                    reportEntity.BCSJ = Common.GetServerDataTime();
                    // This uses the same first-save test as the BLL call: the record is inserted
                    // while branchCode is empty and updated afterwards.
                    if (string.IsNullOrEmpty(branchCode))
                    {
                        ServerConfigManager.InsertSB_SBJLB(reportEntity);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(reportEntity);
                    }
                }

                // Callers receive the key returned by the BLL, not the derived one, and SaveReport
                // later stores it in branchCode.
                return BGBH;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存报表
        /// </summary>
        /// <returns>报表编号</returns>
        private string SaveReport()
        {
            try
            {
                // The loading window opens before any work and is closed on each of the three
                // exits below: success, null result and exception.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();
                string CZWDBH = null;
                // The mode is read here as well as inside SaveReportToAccess. Both read the same
                // setting by the same type name, so both see one mode during a save.
                int? storageLocation = App.dStorageLocation[this.GetType().ToString()];
                switch (storageLocation)
                {
                    // Access-only mode passes null, so SaveReportToAccess links the header to its
                    // own key and writes the SB_SBJLB record.
                    case (int)Mibeto.KJPT.Client.SDSNB.UserControls.UCAnnualIncomeTaxFZJG.StorageLocation.Access:
                        {
                            CZWDBH = SaveReportToAccess(null);
                            break;
                        }
                    case (int)Mibeto.KJPT.Client.SDSNB.UserControls.UCAnnualIncomeTaxFZJG.StorageLocation.Oracle:
                        {
                            // In Oracle-only mode, SaveReportToOracle's return value becomes the
                            // saved key and the Access path is not called.
                            CZWDBH = SaveReportToOracle();
                            break;
                        }
                    // In combined mode, Oracle is saved first, and Access is saved only if Oracle
                    // returned a non-empty key. CZWDBH is then replaced by the Access result, so a
                    // null from Access makes the whole method return null even though the Oracle
                    // call returned a key. An exception from either call propagates through the
                    // catch below.
                    case (int)Mibeto.KJPT.Client.SDSNB.UserControls.UCAnnualIncomeTaxFZJG.StorageLocation.AccessAndOracle:
                        {
                            CZWDBH = SaveReportToOracle();
                            if (!string.IsNullOrEmpty(CZWDBH))
                            {
                                CZWDBH = SaveReportToAccess(CZWDBH);
                            }
                            break;
                        }
                    // An unknown or null mode saves nothing. CZWDBH stays null, so the method
                    // returns null and leaves the rows and branchCode unchanged.
                    default:
                        {
                            break;
                        }
                }


                // Rows are marked as saved only when a key came back. Rows marked for deletion
                // keep that state; every other row becomes Update so the next save updates instead
                // of inserting.
                if (!string.IsNullOrEmpty(CZWDBH))
                {
                    // Each foreach casts every DataSource item to the stated entity type, so an
                    // item of another type throws InvalidCastException.
                    foreach (QYSDSNB_FZJG_2014_01Entity item in headOfficeGrid.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            item.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }

                    foreach (QYSDSNB_FZJG_2014_02Entity item in branchListGrid.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            item.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }

                    foreach (QYSDSNB_FZJG_2014_ZBEntity item in summaryGrid.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            item.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }

                    // Storing the key here is what makes later calls to SaveReportToAccess pass
                    // false to the BLL and update the SB_SBJLB record instead of inserting it.
                    this.branchCode = CZWDBH;
                    ldwindow.Close();
                    return CZWDBH;
                }
                else
                {
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                throw ex;
            }
        }

        /// <summary>
        /// 从控件到Oracle实体类
        /// </summary>
        /// <returns>报表实体数据</returns>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            try
            {
                // This builds service-proxy entities under the same three table keys as the Access
                // mapping. Grid cells are text and amounts are converted to decimal here; empty
                // cells and the placeholders "— —" and "*" are skipped, so the property keeps its
                // default.
                Dictionary<string, object> retValue = new Dictionary<string, object>();
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_01Entity> listReportAEntity = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_01Entity>();
                // One proxy entity is created per grid row, in grid order, including rows marked
                // Delete.
                foreach (QYSDSNB_FZJG_2014_01Entity ent in this.headOfficeGrid.DataSource)
                {
                    Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_01Entity reportAEntity = new Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_01Entity();
                    // Convert.ToInt16 turns a null ID into 0 and throws OverflowException outside
                    // -32768 to 32767. The later ID check only repeats this assignment when ID is
                    // present, so a null ID leaves 0.
                    reportAEntity.CZWDXH = Convert.ToInt16(ent.ID);
                    reportAEntity.CZWDBH = CZWDBH;
                    reportAEntity.ZJ = ent.ZJ;


                    // Convert.ToDecimal parses with the current culture and throws FormatException
                    // on non-numeric text such as "12a". Only the empty string and the two
                    // placeholders are filtered out beforehand, and the exception is rethrown to
                    // SaveReport.
                    if (!string.IsNullOrEmpty(ent.FZJGFTSDSE) && !ent.FZJGFTSDSE.Equals("— —") && !ent.FZJGFTSDSE.Equals("*"))
                    {
                        reportAEntity.FZJGFTSDSE = Convert.ToDecimal(ent.FZJGFTSDSE);
                    }
                    if (ent.ID != null)
                    {
                        reportAEntity.CZWDXH = Convert.ToInt16(ent.ID);
                    }

                    if (!string.IsNullOrEmpty(ent.YNSDSE) && !ent.YNSDSE.Equals("— —") && !ent.YNSDSE.Equals("*"))
                    {
                        reportAEntity.YNSDSE = Convert.ToDecimal(ent.YNSDSE);
                    }
                    if (!string.IsNullOrEmpty(ent.ZJGCZJZFPSDSE) && !ent.ZJGCZJZFPSDSE.Equals("— —") && !ent.ZJGCZJZFPSDSE.Equals("*"))
                    {
                        reportAEntity.ZJGCZJZFPSDSE = Convert.ToDecimal(ent.ZJGCZJZFPSDSE);
                    }
                    if (!string.IsNullOrEmpty(ent.ZJGFTSDSE) && !ent.ZJGFTSDSE.Equals("— —") && !ent.ZJGFTSDSE.Equals("*"))
                    {
                        reportAEntity.ZJGFTSDSE = Convert.ToDecimal(ent.ZJGFTSDSE);
                    }
                    // Tax numbers and names are copied as text; only the amount columns go through
                    // decimal conversion.
                    if (!string.IsNullOrEmpty(ent.ZJGNSRSBH) && !ent.ZJGNSRSBH.Equals("— —") && !ent.ZJGNSRSBH.Equals("*"))
                    {
                        reportAEntity.ZJGNSRSBH = ent.ZJGNSRSBH;
                    }
                    // ToProxyState converts the grid row's state into the proxy's state type, so
                    // Delete rows reach the service marked as such.
                    reportAEntity.BES = ent.BES.ToProxyState();
                    listReportAEntity.Add(reportAEntity);
                }
                retValue.Add("QYSDSNB_FZJG_2014_01", listReportAEntity);

                List<Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_02Entity> listReportBEntity = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_02Entity>();
                foreach (QYSDSNB_FZJG_2014_02Entity ent in this.branchListGrid.DataSource)
                {
                    Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_02Entity reportBEntity = new Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_02Entity();
                    reportBEntity.CZWDBH = CZWDBH;
                    reportBEntity.ZJ = ent.ZJ;
                    // Unlike the head office loop, CZWDXH is set only once here, straight from ID;
                    // a null ID likewise gives 0.
                    reportBEntity.CZWDXH = Convert.ToInt16(ent.ID);

                    if (!string.IsNullOrEmpty(ent.FPBL) && !ent.FPBL.Equals("— —") && !ent.FPBL.Equals("*"))
                    {
                        reportBEntity.FPBL = Convert.ToDecimal(ent.FPBL);
                    }

                    if (!string.IsNullOrEmpty(ent.FPSDSE) && !ent.FPSDSE.Equals("— —") && !ent.FPSDSE.Equals("*"))
                    {
                        reportBEntity.FPSDSE = Convert.ToDecimal(ent.FPSDSE);
                    }

                    if (!string.IsNullOrEmpty(ent.FZJGMC) && !ent.FZJGMC.Equals("— —") && !ent.FZJGMC.Equals("*"))
                    {
                        reportBEntity.FZJGMC = ent.FZJGMC;
                    }

                    if (!string.IsNullOrEmpty(ent.FZJGNSRSBH) && !ent.FZJGNSRSBH.Equals("— —") && !ent.FZJGNSRSBH.Equals("*"))
                    {
                        reportBEntity.FZJGNSRSBH = ent.FZJGNSRSBH;
                    }
                    if (!string.IsNullOrEmpty(ent.YYSR) && !ent.YYSR.Equals("— —") && !ent.YYSR.Equals("*"))
                    {
                        reportBEntity.YYSR = Convert.ToDecimal(ent.YYSR);
                    }
                    if (!string.IsNullOrEmpty(ent.ZCZE) && !ent.ZCZE.Equals("— —") && !ent.ZCZE.Equals("*"))
                    {
                        reportBEntity.ZCZE = Convert.ToDecimal(ent.ZCZE);
                    }
                    if (!string.IsNullOrEmpty(ent.ZGXQ) && !ent.ZGXQ.Equals("— —") && !ent.ZGXQ.Equals("*"))
                    {
                        reportBEntity.ZGXQ = Convert.ToDecimal(ent.ZGXQ);
                    }
                    if (!string.IsNullOrEmpty(ent.XXDFJMJE) && !ent.XXDFJMJE.Equals("— —") && !ent.XXDFJMJE.Equals("*"))
                    {
                        reportBEntity.XXDFJMJE = Convert.ToDecimal(ent.XXDFJMJE);
                    }
                    if (!string.IsNullOrEmpty(ent.XXDFJMFD) && !ent.XXDFJMFD.Equals("— —") && !ent.XXDFJMFD.Equals("*"))
                    {
                        reportBEntity.XXDFJMFD = Convert.ToDecimal(ent.XXDFJMFD);
                    }
                    reportBEntity.BES = ent.BES.ToProxyState();
                    listReportBEntity.Add(reportBEntity);
                }
                retValue.Add("QYSDSNB_FZJG_2014_02", listReportBEntity);

                List<Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_ZBEntity> listReportZBEntity = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_ZBEntity>();
                foreach (QYSDSNB_FZJG_2014_ZBEntity ent in this.summaryGrid.DataSource)
                {
                    Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_ZBEntity reportZBEntity = new Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_ZBEntity();

                    reportZBEntity.CZWDBH = CZWDBH;
                    reportZBEntity.ZJ = ent.ZJ;

                    reportZBEntity.CZWDXH = Convert.ToInt16(ent.ID);
                    // The summary grid's BNJE column goes into BQJE, and Field, Project1 and
                    // Project2 become BBXMBM, BBXMMC1 and BBXMMC2. The Access mapping below uses
                    // the same pairing.
                    if (!string.IsNullOrEmpty(ent.BNJE) && !ent.BNJE.Equals("— —") && !ent.BNJE.Equals("*"))
                    {
                        reportZBEntity.BQJE = Convert.ToDecimal(ent.BNJE);
                    }

                    if (!string.IsNullOrEmpty(ent.Field) && !ent.Field.Equals("— —") && !ent.Field.Equals("*"))
                    {
                        reportZBEntity.BBXMBM = ent.Field;
                    }

                    if (!string.IsNullOrEmpty(ent.LJJE) && !ent.LJJE.Equals("— —") && !ent.LJJE.Equals("*"))
                    {
                        reportZBEntity.LJJE = Convert.ToDecimal(ent.LJJE);
                    }

                    if (!string.IsNullOrEmpty(ent.Project1) && !ent.Project1.Equals("— —") && !ent.Project1.Equals("*"))
                    {
                        reportZBEntity.BBXMMC1 = ent.Project1;
                    }

                    if (!string.IsNullOrEmpty(ent.Project2) && !ent.Project2.Equals("— —") && !ent.Project2.Equals("*"))
                    {
                        reportZBEntity.BBXMMC2 = ent.Project2;
                    } reportZBEntity.BES = ent.BES.ToProxyState();
                    listReportZBEntity.Add(reportZBEntity);
                }
                retValue.Add("QYSDSNB_FZJG_2014_ZB", listReportZBEntity);

                return retValue;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 从控件到Access实体类
        /// </summary>
        /// <returns>报表实体数据</returns>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            try
            {
                // The Access mapping uses the same keys and placeholder filtering as the Oracle
                // mapping, but values are copied as text. Nothing is parsed here, so malformed
                // numbers pass through unchanged instead of throwing.
                Dictionary<string, object> retValue = new Dictionary<string, object>();
                List<UC_SB_QYSDSNB_FZJG_2014_01Entity> listReportAEntity = new List<UC_SB_QYSDSNB_FZJG_2014_01Entity>();
                foreach (QYSDSNB_FZJG_2014_01Entity ent in this.headOfficeGrid.DataSource)
                {
                    UC_SB_QYSDSNB_FZJG_2014_01Entity reportAEntity = new UC_SB_QYSDSNB_FZJG_2014_01Entity();
                    // CZWDBH here is the header's F_SQZB_ZJ as passed by SaveReportToAccess, which
                    // is the Oracle key in combined mode and the derived key otherwise.
                    reportAEntity.CZWDBH = CZWDBH;
                    reportAEntity.ZJ = ent.ZJ;


                    if (!string.IsNullOrEmpty(ent.FZJGFTSDSE) && !ent.FZJGFTSDSE.Equals("— —") && !ent.FZJGFTSDSE.Equals("*"))
                    {
                        reportAEntity.FZJGFTSDSE = ent.FZJGFTSDSE;
                    }
                    // CZWDXH is assigned only when ID is present. Otherwise the entity keeps its
                    // own default, rather than the 0 that the Oracle mapping produces.
                    if (ent.ID != null)
                    {
                        reportAEntity.CZWDXH = ent.ID;
                    }

                    if (!string.IsNullOrEmpty(ent.YNSDSE) && !ent.YNSDSE.Equals("— —") && !ent.YNSDSE.Equals("*"))
                    {
                        reportAEntity.YNSDSE = ent.YNSDSE;
                    }
                    if (!string.IsNullOrEmpty(ent.ZJGCZJZFPSDSE) && !ent.ZJGCZJZFPSDSE.Equals("— —") && !ent.ZJGCZJZFPSDSE.Equals("*"))
                    {
                        reportAEntity.ZJGCZJZFPSDSE = ent.ZJGCZJZFPSDSE;
                    }
                    if (!string.IsNullOrEmpty(ent.ZJGFTSDSE) && !ent.ZJGFTSDSE.Equals("— —") && !ent.ZJGFTSDSE.Equals("*"))
                    {
                        reportAEntity.ZJGFTSDSE = ent.ZJGFTSDSE;
                    }
                    if (!string.IsNullOrEmpty(ent.ZJGNSRSBH) && !ent.ZJGNSRSBH.Equals("— —") && !ent.ZJGNSRSBH.Equals("*"))
                    {
                        reportAEntity.ZJGNSRSBH = ent.ZJGNSRSBH;
                    }
                    // The grid state is copied unchanged, so rows the grid marks Delete are handed
                    // to the BLL as Delete.
                    reportAEntity.BES = ent.BES;
                    listReportAEntity.Add(reportAEntity);
                }
                // SaveReportToAccess reads each list back under exactly this key, so renaming one
                // here silently drops that table from the save.
                retValue.Add("QYSDSNB_FZJG_2014_01", listReportAEntity);

                List<UC_SB_QYSDSNB_FZJG_2014_02Entity> listReportBEntity = new List<UC_SB_QYSDSNB_FZJG_2014_02Entity>();
                foreach (QYSDSNB_FZJG_2014_02Entity ent in this.branchListGrid.DataSource)
                {
                    UC_SB_QYSDSNB_FZJG_2014_02Entity reportBEntity = new UC_SB_QYSDSNB_FZJG_2014_02Entity();
                    reportBEntity.CZWDBH = CZWDBH;
                    reportBEntity.ZJ = ent.ZJ;

                    if (!string.IsNullOrEmpty(ent.FPBL) && !ent.FPBL.Equals("— —") && !ent.FPBL.Equals("*"))
                    {
                        reportBEntity.FPBL = ent.FPBL;
                    }

                    if (!string.IsNullOrEmpty(ent.FPSDSE) && !ent.FPSDSE.Equals("— —") && !ent.FPSDSE.Equals("*"))
                    {
                        reportBEntity.FPSDSE = ent.FPSDSE;
                    }

                    if (!string.IsNullOrEmpty(ent.FZJGMC) && !ent.FZJGMC.Equals("— —") && !ent.FZJGMC.Equals("*"))
                    {
                        reportBEntity.FZJGMC = ent.FZJGMC;
                    }

                    if (!string.IsNullOrEmpty(ent.FZJGNSRSBH) && !ent.FZJGNSRSBH.Equals("— —") && !ent.FZJGNSRSBH.Equals("*"))
                    {
                        reportBEntity.FZJGNSRSBH = ent.FZJGNSRSBH;
                    }

                    if (ent.ID != null)
                    {
                        reportBEntity.CZWDXH = ent.ID;
                    }

                    if (!string.IsNullOrEmpty(ent.YYSR) && !ent.YYSR.Equals("— —") && !ent.YYSR.Equals("*"))
                    {
                        reportBEntity.YYSR = ent.YYSR;
                    }
                    if (!string.IsNullOrEmpty(ent.ZCZE) && !ent.ZCZE.Equals("— —") && !ent.ZCZE.Equals("*"))
                    {
                        reportBEntity.ZCZE = ent.ZCZE;
                    }
                    if (!string.IsNullOrEmpty(ent.ZGXQ) && !ent.ZGXQ.Equals("— —") && !ent.ZGXQ.Equals("*"))
                    {
                        reportBEntity.ZGXQ = ent.ZGXQ;
                    }
                    if (!string.IsNullOrEmpty(ent.XXDFJMFD) && !ent.XXDFJMFD.Equals("— —") && !ent.XXDFJMFD.Equals("*"))
                    {
                        reportBEntity.XXDFJMFD = ent.XXDFJMFD;
                    }
                    if (!string.IsNullOrEmpty(ent.XXDFJMJE) && !ent.XXDFJMJE.Equals("— —") && !ent.XXDFJMJE.Equals("*"))
                    {
                        reportBEntity.XXDFJMJE = ent.XXDFJMJE;
                    }
                    reportBEntity.BES = ent.BES;
                    listReportBEntity.Add(reportBEntity);
                }
                retValue.Add("QYSDSNB_FZJG_2014_02", listReportBEntity);

                List<UC_SB_QYSDSNB_FZJG_2014_ZBEntity> listReportZBEntity = new List<UC_SB_QYSDSNB_FZJG_2014_ZBEntity>();
                foreach (QYSDSNB_FZJG_2014_ZBEntity ent in this.summaryGrid.DataSource)
                {
                    UC_SB_QYSDSNB_FZJG_2014_ZBEntity reportZBEntity = new UC_SB_QYSDSNB_FZJG_2014_ZBEntity();

                    reportZBEntity.CZWDBH = CZWDBH;
                    reportZBEntity.ZJ = ent.ZJ;

                    if (!string.IsNullOrEmpty(ent.BNJE) && !ent.BNJE.Equals("— —") && !ent.BNJE.Equals("*"))
                    {
                        // This uses the same BNJE to BQJE pairing as the Oracle mapping.
                        reportZBEntity.BQJE = ent.BNJE;
                    }

                    if (!string.IsNullOrEmpty(ent.Field) && !ent.Field.Equals("— —") && !ent.Field.Equals("*"))
                    {
                        reportZBEntity.BBXMBM = ent.Field;
                    }
                    if (ent.ID != null)
                    {
                        reportZBEntity.CZWDXH = ent.ID;
                    }

                    if (!string.IsNullOrEmpty(ent.LJJE) && !ent.LJJE.Equals("— —") && !ent.LJJE.Equals("*"))
                    {
                        reportZBEntity.LJJE = ent.LJJE;
                    }

                    if (!string.IsNullOrEmpty(ent.Project1) && !ent.Project1.Equals("— —") && !ent.Project1.Equals("*"))
                    {
                        reportZBEntity.BBXMMC1 = ent.Project1;
                    }

                    if (!string.IsNullOrEmpty(ent.Project2) && !ent.Project2.Equals("— —") && !ent.Project2.Equals("*"))
                    {
                        reportZBEntity.BBXMMC2 = ent.Project2;
                    }
                    reportZBEntity.BES = ent.BES;
                    listReportZBEntity.Add(reportZBEntity);
                }
                retValue.Add("QYSDSNB_FZJG_2014_ZB", listReportZBEntity);




                return retValue;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void RestReport()
        {
            try
            {
                //调用重置接口
                string oldCZWDBH = Common.GetApplyKey(App.SelectedQYXX.QYSH, reportCode, TaxPeriodEnd);
                // Two deletes run with the same key: the control's own
                // DeleteAnnualIncomeTaxFZJGReport first, then the BLL delete. If the first throws,
                // the second does not run and the grids stay as they are.
                DeleteAnnualIncomeTaxFZJGReport(oldCZWDBH);
                new UC_SDSNBDeleteReportBLL().DeleteAnnualIncomeTaxFZJGReport(oldCZWDBH);
                branchNameTextBox.Clear();
                // Each grid's name is unregistered before its element is removed. This way a later
                // RegisterName of the same name in this scope does not hit the ArgumentException
                // that WPF raises for a duplicate name.
                this.UnregisterName(headOfficeGrid.Name);
                // RemoveAt drops whatever is last in the container, so this relies on the head
                // office and branch list grids being its final two children. An empty container
                // throws ArgumentOutOfRangeException.
                gIncomeTaxAllocationTable2014MX.Children.RemoveAt(gIncomeTaxAllocationTable2014MX.Children.Count - 1);
                this.UnregisterName(branchListGrid.Name);
                gIncomeTaxAllocationTable2014MX.Children.RemoveAt(gIncomeTaxAllocationTable2014MX.Children.Count - 1);
           
                this.UnregisterName(summaryGrid.Name);
                // Likewise, the summary grid must be the last child of gQuarterlyReportA2014.
                gQuarterlyReportA2014.Children.RemoveAt(gQuarterlyReportA2014.Children.Count - 1);
             
                // The report is reloaded last, after the old grids and their names are gone and
                // the branch name box is cleared.
                LoadReportFunc();
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
