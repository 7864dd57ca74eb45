/*
 * Saves the product oil consumption tax report shown in this control, choosing the path from a
 * per-control setting in App.dStorageLocation. Mode 2 goes only through SaveReportToOracle. Mode 3
 * calls SaveReportToOracle first and passes its returned document number to SaveReportToAccess.
 * Any other value, or null, goes only through SaveReportToAccess. SaveReportToAccess builds a
 * header, the main and attached table rows and, on first save, tax item ratio rows, and sends them
 * in one call to UC_XFSSaveReportBLL. The field _CZWDBH links saves together: empty means the
 * report was never saved, and after a successful save it holds the returned number, so later saves
 * take the update branches.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCProductOil.xaml 的交互逻辑
    /// </summary>
    public partial class UCProductOil : UserControl
    {
        #region 方法



        /// <summary>
        /// 保存报表数据到Access，返回纳税申报主表加密字符ZJ
        /// </summary>
        /// <param name="oracleCZWDBH"></param>
        /// <returns></returns>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            // Builds the report graph for SaveConsumptionTaxReport and returns whatever that call
            // returns. The oracleCZWDBH argument is only used in storage mode 3, where it becomes
            // the document number so both saves share one key. Any exception goes back to
            // SaveReport, which closes the loading window before rethrowing.
            try
            {
                //保存的类型
                int? lxSave = App.dStorageLocation["Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs.UCProductOil"];

                //生成主表数据
                UC_SB_SBZBEntity gbzbEntity = new UC_SB_SBZBEntity();
                // The main record key is built from the selected taxpayer number, the form type
                // code PZZLDM and the period end date SSJSRQ.
                gbzbEntity.ZJ = Mibeto.KJPT.Client.Commons.Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
                gbzbEntity.SBBLB = PZZLDM;

                //生成报表头
                UC_SB_XFS_BTEntity gypgxmbbEntity = new UC_SB_XFS_BTEntity();

                // The header's CZWDBH takes the main record key, while F_SQZB_ZJ below takes the
                // document number. These are two different values, and the row lists and ratio
                // rows are stamped with F_SQZB_ZJ.
                gypgxmbbEntity.CZWDBH = gbzbEntity.ZJ;
                // Mode 3 with a non-empty id from the earlier save reuses that id. This test is
                // the exact negation of the one guarding the SB_SBJLB write further down, so in
                // that case no SB_SBJLB record is written by this method.
                if (lxSave != null && lxSave == 3 && !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    gypgxmbbEntity.F_SQZB_ZJ = oracleCZWDBH;
                }
                else
                {
                    // Without a mode-3 id, an unsaved report (empty _CZWDBH) gets a fresh key, and
                    // a saved one keeps its existing number, so repeated saves target the same
                    // document.
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        // Format "N" gives 32 hex digits with no hyphens; ToUpper makes the
                        // letters upper case.
                        gypgxmbbEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        gypgxmbbEntity.F_SQZB_ZJ = _CZWDBH;
                    }
                }

                // The taxpayer number and name come from the globally selected company, so
                // App.SelectedQYXX must be set before saving.
                gypgxmbbEntity.QYSH = App.SelectedQYXX.QYSH;
                gypgxmbbEntity.QYMC = App.SelectedQYXX.QYMC;
                gypgxmbbEntity.SSKSRQ = SSKSRQ;
                gypgxmbbEntity.SSJSRQ = SSJSRQ;
                gypgxmbbEntity.TBRQ = TBRQ;
                // GXR records the logged-in user's Guid, and GXSJ takes its time from
                // Common.GetServerDataTime rather than from DateTime.Now.
                gypgxmbbEntity.GXR = App.loginResultEntity.userEntity.Guid;
                gypgxmbbEntity.GXSJ = Mibeto.KJPT.Client.Commons.Common.GetServerDataTime();
                gypgxmbbEntity.TBZT = _TBZT;

                // The row lists are built against the document number chosen above, so this call
                // must come after F_SQZB_ZJ is set.
                Dictionary<string, object> reportorayData = ReportTemplateToReportAccessEntity(gypgxmbbEntity.F_SQZB_ZJ);

                // Each list is read from the dictionary by key. A missing key throws
                // KeyNotFoundException, while a value of another type leaves that list null
                // instead of failing.
                UC_SaveConsumptionTaxReportEntity saveReportEntity = new UC_SaveConsumptionTaxReportEntity()
                {
                    uc_sb_sbzbentity = gbzbEntity,
                    uc_sb_xfs_btentity = gypgxmbbEntity,
                    listUC_SB_XFS_CPYZB = reportorayData["ProductOilZB"] is List<UC_SB_XFS_CPYZBEntity> ? reportorayData["ProductOilZB"] as List<UC_SB_XFS_CPYZBEntity> : null,
                    listUC_SB_XFS_CPYFB1 = reportorayData["ProductOilFB1"] is List<UC_SB_XFS_CPYFB1Entity> ? reportorayData["ProductOilFB1"] as List<UC_SB_XFS_CPYFB1Entity> : null,
                    listUC_SB_XFS_CPYFB2 = reportorayData["ProductOilFB2"] is List<UC_SB_XFS_CPYFB2Entity> ? reportorayData["ProductOilFB2"] as List<UC_SB_XFS_CPYFB2Entity> : null,
                    listUC_SB_XFS_CPYFB3 = reportorayData["ProductOilFB3"] is List<UC_SB_XFS_CPYFB3Entity> ? reportorayData["ProductOilFB3"] as List<UC_SB_XFS_CPYFB3Entity> : null,
                    listUC_SB_XFS_JMSBMX = reportorayData[JMSBMXModelName] is List<UC_SB_XFS_JMSBMXEntity> ? reportorayData[JMSBMXModelName] as List<UC_SB_XFS_JMSBMXEntity> : null,
                };

                // The value left here is what SaveReport tests: null or empty is treated as a
                // failed save.
                string strRet = null;

                // An empty _CZWDBH marks a first save. Only then are ratio rows generated and the
                // BLL called with true; later saves pass false and send no ratio rows.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    //生成产品与卷烟备案配比
                    List<UC_SB_XFS_CPYZSPMEntity> listCPYZSPM = new List<UC_SB_XFS_CPYZSPMEntity>();
                    // LHorHH numbers the ratio rows from 1 in the enumeration order of dZSPMXX;
                    // for example, three entries give "1", "2" and "3".
                    int lhhh = 1;
                    foreach (KeyValuePair<string, ZSPMXX> pair in dZSPMXX)
                    {
                        UC_SB_XFS_CPYZSPMEntity cpyzspmentity = new UC_SB_XFS_CPYZSPMEntity();
                        // Every ratio row points at the document number, not at the main record
                        // key.
                        cpyzspmentity.CZWDBH = gypgxmbbEntity.F_SQZB_ZJ;
                        cpyzspmentity.DESL = pair.Value.DESL;
                        cpyzspmentity.DESL_JLDW = pair.Value.JLDWDM;
                        cpyzspmentity.LHorHH = lhhh.ToString();
                        cpyzspmentity.SL = pair.Value.BLSL;
                        // Each ratio row gets its own new key and is marked BES_ADD, which matches
                        // this branch running only on a first save.
                        cpyzspmentity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        cpyzspmentity.ZSPMDM = pair.Value.ZSPMDM;
                        cpyzspmentity.ZSPMMC = pair.Value.ZSPMMC;
                        cpyzspmentity.BES = BaseEntity.BaseEntityState.BES_ADD;
                        listCPYZSPM.Add(cpyzspmentity);
                        lhhh++;
                    }

                    // The ratio list is attached only in this branch, so on later saves
                    // listUC_SB_XFS_CPYZSPM is not set by this method.
                    saveReportEntity.listUC_SB_XFS_CPYZSPM = listCPYZSPM;
                    // The string "003" is passed unchanged in both branches; only the boolean
                    // differs between first and later saves.
                    strRet = new UC_XFSSaveReportBLL().SaveConsumptionTaxReport(saveReportEntity, true, "003");
                }
                else
                {
                    strRet = new UC_XFSSaveReportBLL().SaveConsumptionTaxReport(saveReportEntity, false, "003");
                }

                //生成纳税申报表数据
                //纳税申报主表 2016-05-20
                if (lxSave == null || lxSave != 3 || string.IsNullOrEmpty(oracleCZWDBH))
                {
                    // The save record uses the document number both as its own key and as CZWDBH,
                    // and links to the main record through F_SBZB_ZJ.
                    Server.MibetoService.SB_SBJLBEntity sb_sbjlbentity = new Server.MibetoService.SB_SBJLBEntity();
                    sb_sbjlbentity.ZJ = gypgxmbbEntity.F_SQZB_ZJ;
                    sb_sbjlbentity.CZWDBH = gypgxmbbEntity.F_SQZB_ZJ;
                    sb_sbjlbentity.F_SBZB_ZJ = gbzbEntity.ZJ;
                    sb_sbjlbentity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    sb_sbjlbentity.NSRSBH = App.SelectedQYXX.QYSH;
                    sb_sbjlbentity.NSRMC = App.SelectedQYXX.QYMC;
                    sb_sbjlbentity.PZZLDM = PZZLDM;
                    sb_sbjlbentity.SBLBDM = PZZLDM;
                    sb_sbjlbentity.SSSQQ = SSKSRQ;
                    sb_sbjlbentity.SSSQZ = SSJSRQ;
                    sb_sbjlbentity.SBZT = 1;//设置保存状态
                    // BCR takes YHGLGUID from the login result, a different field from the
                    // userEntity.Guid used for the header's GXR.
                    sb_sbjlbentity.BCR = App.loginResultEntity.YHGLGUID;
                    sb_sbjlbentity.BCSJ = Mibeto.KJPT.Client.Commons.Common.GetServerDataTime();
                    // Insert versus update again follows _CZWDBH. It still holds the value from
                    // before this save, because SaveReport only updates it after this method
                    // returns.
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        ServerConfigManager.InsertSB_SBJLB(sb_sbjlbentity); //新增调用插入方法
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(sb_sbjlbentity); //修改调用更新方法 
                    }
                }

                // A null or empty return makes SaveReport report failure and leave _CZWDBH and the
                // row states as they were.
                return strRet;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存报表数据
        /// </summary>
        private string SaveReport()
        {
            // Runs the save for the current storage mode under a topmost loading window. Returns
            // the document number on success or null on failure. On success it also stores that
            // number in _CZWDBH and moves every row not marked deleted to BES_UPDATE.
            try
            {
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string ret = null;
                // This is the same dictionary key that SaveReportToAccess reads, so both methods
                // act on the same mode.
                int? lxSave = App.dStorageLocation["Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs.UCProductOil"]; //保存的类型
                //保存方法
                if (lxSave != null)
                {
                    switch (lxSave)
                    {
                        case 1:
                            {
                                ret = SaveReportToAccess(null);
                                break;
                            }
                        case 2:
                            {
                                // Mode 2 returns the result of SaveReportToOracle unchanged and
                                // never calls SaveReportToAccess.
                                ret = SaveReportToOracle();
                                break;
                            }
                        // Mode 3 runs SaveReportToOracle first. An empty result breaks out with
                        // ret still empty, so SaveReportToAccess is skipped and the method returns
                        // null.
                        case 3:
                            {
                                ret = SaveReportToOracle();
                                if (string.IsNullOrEmpty(ret)) //纳税申报操作文档保存失败了
                                {
                                    break;
                                }
                                // On success the returned id is passed in, so the header reuses it
                                // as F_SQZB_ZJ, and ret is replaced by the result of
                                // SaveReportToAccess.
                                ret = SaveReportToAccess(ret);
                                break;
                            }
                        // Any mode value not listed above falls back to SaveReportToAccess alone,
                        // the same as a null mode below.
                        default:
                            {
                                ret = SaveReportToAccess(null);
                                break;
                            }
                    }
                }
                else
                {
                    ret = SaveReportToAccess(null);
                }

                // An empty string counts as failure, just like null.
                if (!string.IsNullOrEmpty(ret))
                {
                    // After a successful save, rows that were new or changed become BES_UPDATE, so
                    // the next save sends them as updates. Rows marked BES_DELETE keep that state.
                    foreach (ProductOilZBEntity entity in rdgProductOilZB.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.BES_DELETE)
                        {
                            entity.BES = BaseEntity.BaseEntityState.BES_UPDATE;
                        }
                    }

                    foreach (ProductOilFB1Entity entity in rdgProductOilFB1.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.BES_DELETE)
                        {
                            entity.BES = BaseEntity.BaseEntityState.BES_UPDATE;
                        }
                    }

                    foreach (ProductOilFB2Entity entity in rdgProductOilFB2.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.BES_DELETE)
                        {
                            entity.BES = BaseEntity.BaseEntityState.BES_UPDATE;
                        }
                    }

                    foreach (ProductOilFB3Entity entity in rdgProductOilFB3.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.BES_DELETE)
                        {
                            entity.BES = BaseEntity.BaseEntityState.BES_UPDATE;
                        }
                    }

                    // The deduction detail grid is read as LiquorJMSBMXEntity rows. The typed
                    // foreach casts each row and throws InvalidCastException for a row of any
                    // other type.
                    foreach (LiquorJMSBMXEntity entity in rdgProductOilJMSBMX.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.BES_DELETE)
                        {
                            entity.BES = BaseEntity.BaseEntityState.BES_UPDATE;
                        }
                    }

                    // Storing the number switches later calls of SaveReportToAccess to the update
                    // branches and to reusing this document number.
                    _CZWDBH = ret;
                    // The loading window is closed on every exit path, including the catch block,
                    // so a finished or failed save does not leave it open on top.
                    ldwindow.Close();
                    return ret;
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
        /// 报表模型转操作文档实体
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // Converts the five grids into service proxy entities, each stamped with the given
            // CZWDBH. Returns them in a dictionary under "ProductOilZB", "ProductOilFB1",
            // "ProductOilFB2", "ProductOilFB3" and JMSBMXModelName. Any conversion error
            // propagates to the caller.
            try
            {
                // Dictionary.Add below throws ArgumentException if JMSBMXModelName equals one of
                // the four literal keys, so all five keys must differ.
                Dictionary<string, object> dicEntity = new Dictionary<string, object>();           
                //主表
                List<Server.MibetoService.SB_XFS_CPYZBEntity> listSB_XFS_CPYZB = new List<Server.MibetoService.SB_XFS_CPYZBEntity>();
                // Grid rows are read in DataSource order, and each keeps its own ZJ, so a row
                // already saved keeps its key across saves.
                foreach (ProductOilZBEntity item in rdgProductOilZB.DataSource)
                {
                    Server.MibetoService.SB_XFS_CPYZBEntity sb_xfs_cpyzbentity = new Server.MibetoService.SB_XFS_CPYZBEntity();
                    sb_xfs_cpyzbentity.CZWDBH = CZWDBH;
                    sb_xfs_cpyzbentity.ZJ = item.ZJ;
                    // Only the main table copies the item code BBXMBM from the row; the three
                    // attached tables set it to null.
                    sb_xfs_cpyzbentity.BBXMBM = item.BBXMBM;
                    sb_xfs_cpyzbentity.BBXMMC = item.Project;
                    // CZWDXH is the row ID converted to Int16. The conversion throws if the ID
                    // can't be converted or falls outside -32768 to 32767.
                    sb_xfs_cpyzbentity.CZWDXH = Convert.ToInt16(item.ID);
                    // A cell that is null, empty or the "— —" marker leaves the proxy field at its
                    // default. Any other text must parse as a decimal in the current culture; for
                    // example, "1234.50" gives 1234.50m, while "abc" throws FormatException.
                    if (!String.IsNullOrEmpty(item.DZSL) && !item.DZSL.Equals("— —"))
                    {
                        sb_xfs_cpyzbentity.DZSL = Convert.ToDecimal(item.DZSL);
                    }
                    if (!String.IsNullOrEmpty(item.BLSLS) && !item.BLSLS.Equals("— —"))
                    {
                        sb_xfs_cpyzbentity.BLSLS = Convert.ToDecimal(item.BLSLS);
                    }
                    if (!String.IsNullOrEmpty(item.XSSL) && !item.XSSL.Equals("— —"))
                    {
                        sb_xfs_cpyzbentity.XSSL = Convert.ToDecimal(item.XSSL);
                    }
                    if (!String.IsNullOrEmpty(item.XSE) && !item.XSE.Equals("— —"))
                    {
                        sb_xfs_cpyzbentity.XSE = Convert.ToDecimal(item.XSE);
                    }
                    if (!String.IsNullOrEmpty(item.YNSE) && !item.YNSE.Equals("— —"))
                    {
                        sb_xfs_cpyzbentity.YNSE = Convert.ToDecimal(item.YNSE);
                    }
                    // ToProxyState carries the row's BES over to the proxy entity's own state
                    // type, so deleted rows are converted and sent along with the rest.
                    sb_xfs_cpyzbentity.BES = item.BES.ToProxyState();

                    listSB_XFS_CPYZB.Add(sb_xfs_cpyzbentity);
                }
                dicEntity.Add("ProductOilZB", listSB_XFS_CPYZB);
                //附表1
                List<Server.MibetoService.SB_XFS_CPYFB1Entity> listSB_XFS_CPYFB1 = new List<Server.MibetoService.SB_XFS_CPYFB1Entity>();
                // Attached table 1 converts six numeric columns, QY, CY, SNY, RHY, RLY and HJ,
                // under the same empty and "— —" rule as the main table.
                foreach (ProductOilFB1Entity item in rdgProductOilFB1.DataSource)
                {
                    Server.MibetoService.SB_XFS_CPYFB1Entity sb_xfs_cpyfb1entity = new Server.MibetoService.SB_XFS_CPYFB1Entity();
                    sb_xfs_cpyfb1entity.CZWDBH = CZWDBH;
                    sb_xfs_cpyfb1entity.ZJ = item.ZJ;
                    sb_xfs_cpyfb1entity.BBXMBM = null;
                    sb_xfs_cpyfb1entity.BBXMMC = item.Project;
                    sb_xfs_cpyfb1entity.CZWDXH = Convert.ToInt16(item.ID);
                    if (!String.IsNullOrEmpty(item.QY) && !item.QY.Equals("— —"))
                    {
                        sb_xfs_cpyfb1entity.QY = Convert.ToDecimal(item.QY);
                    }
                    if (!String.IsNullOrEmpty(item.CY) && !item.CY.Equals("— —"))
                    {
                        sb_xfs_cpyfb1entity.CY = Convert.ToDecimal(item.CY);
                    }
                    if (!String.IsNullOrEmpty(item.SNY) && !item.SNY.Equals("— —"))
                    {
                        sb_xfs_cpyfb1entity.SNY = Convert.ToDecimal(item.SNY);
                    }
                    if (!String.IsNullOrEmpty(item.RHY) && !item.RHY.Equals("— —"))
                    {
                        sb_xfs_cpyfb1entity.RHY = Convert.ToDecimal(item.RHY);
                    }
                    if (!String.IsNullOrEmpty(item.RLY) && !item.RLY.Equals("— —"))
                    {
                        sb_xfs_cpyfb1entity.RLY = Convert.ToDecimal(item.RLY);
                    }
                    if (!String.IsNullOrEmpty(item.HJ) && !item.HJ.Equals("— —"))
                    {
                        sb_xfs_cpyfb1entity.HJ = Convert.ToDecimal(item.HJ);
                    }
                    sb_xfs_cpyfb1entity.BES = item.BES.ToProxyState();

                    listSB_XFS_CPYFB1.Add(sb_xfs_cpyfb1entity);
                }
                dicEntity.Add("ProductOilFB1", listSB_XFS_CPYFB1);
                //附表2
                List<Server.MibetoService.SB_XFS_CPYFB2Entity> listSB_XFS_CPYFB2 = new List<Server.MibetoService.SB_XFS_CPYFB2Entity>();
                // Attached table 2 converts twenty ZSPM columns plus HJ under the same rule. HJ is
                // copied as entered, not recomputed from the ZSPM values.
                foreach (ProductOilFB2Entity item in rdgProductOilFB2.DataSource)
                {
                    Server.MibetoService.SB_XFS_CPYFB2Entity sb_xfs_cpyfb2entity = new Server.MibetoService.SB_XFS_CPYFB2Entity();
                    sb_xfs_cpyfb2entity.CZWDBH = CZWDBH;
                    sb_xfs_cpyfb2entity.ZJ = item.ZJ;
                    sb_xfs_cpyfb2entity.BBXMBM = null;
                    sb_xfs_cpyfb2entity.BBXMMC = item.Project;
                    sb_xfs_cpyfb2entity.CZWDXH = Convert.ToInt16(item.ID);
                    if (!String.IsNullOrEmpty(item.ZSPM1) && !item.ZSPM1.Equals("— —"))
                    {
                        sb_xfs_cpyfb2entity.ZSPM1 = Convert.ToDecimal(item.ZSPM1);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM2) && !item.ZSPM2.Equals("— —"))
                    {
                        sb_xfs_cpyfb2entity.ZSPM2 = Convert.ToDecimal(item.ZSPM2);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM3) && !item.ZSPM3.Equals("— —"))
                    {
                        sb_xfs_cpyfb2entity.ZSPM3 = Convert.ToDecimal(item.ZSPM3);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM4) && !item.ZSPM4.Equals("— —"))
                    {
                        sb_xfs_cpyfb2entity.ZSPM4 = Convert.ToDecimal(item.ZSPM4);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM5) && !item.ZSPM5.Equals("— —"))
                    {
                        sb_xfs_cpyfb2entity.ZSPM5 = Convert.ToDecimal(item.ZSPM5);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM6) && !item.ZSPM6.Equals("— —"))
                    {
                        sb_xfs_cpyfb2entity.ZSPM6 = Convert.ToDecimal(item.ZSPM6);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM7) && !item.ZSPM7.Equals("— —"))
                    {
                        sb_xfs_cpyfb2entity.ZSPM7 = Convert.ToDecimal(item.ZSPM7);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM8) && !item.ZSPM8.Equals("— —"))
                    {
                        sb_xfs_cpyfb2entity.ZSPM8 = Convert.ToDecimal(item.ZSPM8);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM9) && !item.ZSPM9.Equals("— —"))
                    {
                        sb_xfs_cpyfb2entity.ZSPM9 = Convert.ToDecimal(item.ZSPM9);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM10) && !item.ZSPM10.Equals("— —"))
                    {
                        sb_xfs_cpyfb2entity.ZSPM10 = Convert.ToDecimal(item.ZSPM10);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM11) && !item.ZSPM11.Equals("— —"))
                    {
                        sb_xfs_cpyfb2entity.ZSPM11 = Convert.ToDecimal(item.ZSPM11);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM12) && !item.ZSPM12.Equals("— —"))
                    {
                        sb_xfs_cpyfb2entity.ZSPM12 = Convert.ToDecimal(item.ZSPM12);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM13) && !item.ZSPM13.Equals("— —"))
                    {
                        sb_xfs_cpyfb2entity.ZSPM13 = Convert.ToDecimal(item.ZSPM13);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM14) && !item.ZSPM14.Equals("— —"))
                    {
                        sb_xfs_cpyfb2entity.ZSPM14 = Convert.ToDecimal(item.ZSPM14);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM15) && !item.ZSPM15.Equals("— —"))
                    {
                        sb_xfs_cpyfb2entity.ZSPM15 = Convert.ToDecimal(item.ZSPM15);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM16) && !item.ZSPM16.Equals("— —"))
                    {
                        sb_xfs_cpyfb2entity.ZSPM16 = Convert.ToDecimal(item.ZSPM16);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM17) && !item.ZSPM17.Equals("— —"))
                    {
                        sb_xfs_cpyfb2entity.ZSPM17 = Convert.ToDecimal(item.ZSPM17);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM18) && !item.ZSPM18.Equals("— —"))
                    {
                        sb_xfs_cpyfb2entity.ZSPM18 = Convert.ToDecimal(item.ZSPM18);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM19) && !item.ZSPM19.Equals("— —"))
                    {
                        sb_xfs_cpyfb2entity.ZSPM19 = Convert.ToDecimal(item.ZSPM19);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM20) && !item.ZSPM20.Equals("— —"))
                    {
                        sb_xfs_cpyfb2entity.ZSPM20 = Convert.ToDecimal(item.ZSPM20);
                    }
                    if (!String.IsNullOrEmpty(item.HJ) && !item.HJ.Equals("— —"))
                    {
                        sb_xfs_cpyfb2entity.HJ = Convert.ToDecimal(item.HJ);
                    }
                    sb_xfs_cpyfb2entity.BES = item.BES.ToProxyState();

                    listSB_XFS_CPYFB2.Add(sb_xfs_cpyfb2entity);
                }
                dicEntity.Add("ProductOilFB2", listSB_XFS_CPYFB2);
                //附表3
                List<Server.MibetoService.SB_XFS_CPYFB3Entity> listSB_XFS_CPYFB3 = new List<Server.MibetoService.SB_XFS_CPYFB3Entity>();
                // Attached table 3 has the same twenty ZSPM columns and HJ as table 2 and is
                // converted the same way.
                foreach (ProductOilFB3Entity item in rdgProductOilFB3.DataSource)
                {
                    Server.MibetoService.SB_XFS_CPYFB3Entity sb_xfs_cpyfb3entity = new Server.MibetoService.SB_XFS_CPYFB3Entity();
                    sb_xfs_cpyfb3entity.CZWDBH = CZWDBH;
                    sb_xfs_cpyfb3entity.ZJ = item.ZJ;
                    sb_xfs_cpyfb3entity.BBXMBM = null;
                    sb_xfs_cpyfb3entity.BBXMMC = item.Project;
                    sb_xfs_cpyfb3entity.CZWDXH = Convert.ToInt16(item.ID);
                    if (!String.IsNullOrEmpty(item.ZSPM1) && !item.ZSPM1.Equals("— —"))
                    {
                        sb_xfs_cpyfb3entity.ZSPM1 = Convert.ToDecimal(item.ZSPM1);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM2) && !item.ZSPM2.Equals("— —"))
                    {
                        sb_xfs_cpyfb3entity.ZSPM2 = Convert.ToDecimal(item.ZSPM2);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM3) && !item.ZSPM3.Equals("— —"))
                    {
                        sb_xfs_cpyfb3entity.ZSPM3 = Convert.ToDecimal(item.ZSPM3);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM4) && !item.ZSPM4.Equals("— —"))
                    {
                        sb_xfs_cpyfb3entity.ZSPM4 = Convert.ToDecimal(item.ZSPM4);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM5) && !item.ZSPM5.Equals("— —"))
                    {
                        sb_xfs_cpyfb3entity.ZSPM5 = Convert.ToDecimal(item.ZSPM5);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM6) && !item.ZSPM6.Equals("— —"))
                    {
                        sb_xfs_cpyfb3entity.ZSPM6 = Convert.ToDecimal(item.ZSPM6);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM7) && !item.ZSPM7.Equals("— —"))
                    {
                        sb_xfs_cpyfb3entity.ZSPM7 = Convert.ToDecimal(item.ZSPM7);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM8) && !item.ZSPM8.Equals("— —"))
                    {
                        sb_xfs_cpyfb3entity.ZSPM8 = Convert.ToDecimal(item.ZSPM8);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM9) && !item.ZSPM9.Equals("— —"))
                    {
                        sb_xfs_cpyfb3entity.ZSPM9 = Convert.ToDecimal(item.ZSPM9);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM10) && !item.ZSPM10.Equals("— —"))
                    {
                        sb_xfs_cpyfb3entity.ZSPM10 = Convert.ToDecimal(item.ZSPM10);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM11) && !item.ZSPM11.Equals("— —"))
                    {
                        sb_xfs_cpyfb3entity.ZSPM11 = Convert.ToDecimal(item.ZSPM11);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM12) && !item.ZSPM12.Equals("— —"))
                    {
                        sb_xfs_cpyfb3entity.ZSPM12 = Convert.ToDecimal(item.ZSPM12);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM13) && !item.ZSPM13.Equals("— —"))
                    {
                        sb_xfs_cpyfb3entity.ZSPM13 = Convert.ToDecimal(item.ZSPM13);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM14) && !item.ZSPM14.Equals("— —"))
                    {
                        sb_xfs_cpyfb3entity.ZSPM14 = Convert.ToDecimal(item.ZSPM14);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM15) && !item.ZSPM15.Equals("— —"))
                    {
                        sb_xfs_cpyfb3entity.ZSPM15 = Convert.ToDecimal(item.ZSPM15);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM16) && !item.ZSPM16.Equals("— —"))
                    {
                        sb_xfs_cpyfb3entity.ZSPM16 = Convert.ToDecimal(item.ZSPM16);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM17) && !item.ZSPM17.Equals("— —"))
                    {
                        sb_xfs_cpyfb3entity.ZSPM17 = Convert.ToDecimal(item.ZSPM17);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM18) && !item.ZSPM18.Equals("— —"))
                    {
                        sb_xfs_cpyfb3entity.ZSPM18 = Convert.ToDecimal(item.ZSPM18);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM19) && !item.ZSPM19.Equals("— —"))
                    {
                        sb_xfs_cpyfb3entity.ZSPM19 = Convert.ToDecimal(item.ZSPM19);
                    }
                    if (!String.IsNullOrEmpty(item.ZSPM20) && !item.ZSPM20.Equals("— —"))
                    {
                        sb_xfs_cpyfb3entity.ZSPM20 = Convert.ToDecimal(item.ZSPM20);
                    }
                    if (!String.IsNullOrEmpty(item.HJ) && !item.HJ.Equals("— —"))
                    {
                        sb_xfs_cpyfb3entity.HJ = Convert.ToDecimal(item.HJ);
                    }
                    sb_xfs_cpyfb3entity.BES = item.BES.ToProxyState();

                    listSB_XFS_CPYFB3.Add(sb_xfs_cpyfb3entity);
                }
                dicEntity.Add("ProductOilFB3", listSB_XFS_CPYFB3);

                // The deduction detail rows are converted by
                // XFSCommon.ReportTemplateToReportOracleEntityForXFSJMSBMX with the same CZWDBH,
                // so all five lists share one document number.
                dicEntity.Add(JMSBMXModelName, XFSCommon.ReportTemplateToReportOracleEntityForXFSJMSBMX(rdgProductOilJMSBMX, CZWDBH));
                
                return dicEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
