/*
 * Saves the sedan-car consumption tax report held in four grids and rebuilds the screen from
 * scratch. SaveReport reads a per-control storage setting and calls SaveReportToAccess,
 * SaveReportToOracle or both in turn. After a successful save it flags the edited rows and keeps
 * the returned key in _CZWDBH. The two ReportTemplateTo… methods flatten the same four grids into
 * dictionaries keyed by table name: one with typed decimal values, the other with the cell text.
 * RestReport deletes the report on the service and locally, tears out the grids, clears the status
 * and key, and calls LoadReportFunc, which reloads the period, base data and templates and redraws
 * on the dispatcher thread.
 */
namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    using Mibeto.KJPT.Client.Commons;
    using Mibeto.KJPT.Client.Server.MibetoService;
    using Mibeto.KJPT.ClientBLL;
    using Mibeto.KJPT.ClientEntity;
    using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;
    using FabTab.Windows;
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    ///<summary>
    /// 小汽车消费税-粤新版-用于类名搜索
    ///</summary>

    public partial class UCXQC : UserControl
    {
        #region "Common Method"

        #region "Save Report Method"
        /// <summary>
        /// 提交报表
        /// </summary>
        /// <returns>报表主键</returns>
        private string SaveReport()
        {

            // The loading window is closed on every exit: the success return, the empty-key return
            // and the exception path.
            try
            {
                //创建并显示窗体，窗体内写“正在保存报表，请稍候”
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();

                // Stays null if no save branch produces a key, and a null or empty key counts as
                // failure further down.
                string reportid = null;

                // The setting is looked up by this control's full type name. A null value falls
                // through to the default case, so an unset entry saves like case 1.
                int? iSaveMethod = App.dStorageLocation["Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs.UCXQC"];
                switch (iSaveMethod)
                {
                    // Case 1 and the default case are identical: one call with no existing key.
                    case 1:
                        reportid = SaveReportToAccess(null);
                        break;
                    case 2:
                        reportid = SaveReportToOracle();
                        break;
                    // Case 3 saves through SaveReportToOracle first, then passes the key it
                    // returns to SaveReportToAccess. If the first call returns null or empty, the
                    // second is skipped and the method ends up returning null. If both run, the
                    // key from the second call is the one that is returned.
                    case 3:
                        reportid = SaveReportToOracle();
                        if (!string.IsNullOrEmpty(reportid))
                        {
                            reportid = SaveReportToAccess(reportid);
                        }
                        break;
                    default:
                        reportid = SaveReportToAccess(null);
                        break;
                }

                // Only a non-empty key counts as success; an empty string is treated the same as
                // null.
                if (!string.IsNullOrEmpty(reportid))
                {
                    // After a successful save, every row whose state is not OriginalData (for
                    // example a newly added row) is relabelled Update. Rows still in OriginalData
                    // keep that state. The foreach casts each item, so a DataSource holding
                    // another entity type throws InvalidCastException.
                    foreach (SedanCarZBEntity xqcZBBL in rdgXQCZB.DataSource)
                    {
                        if (xqcZBBL.BES != BaseEntity.BaseEntityState.OriginalData)
                        {
                            xqcZBBL.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }

                    foreach (SedanCarFB1Entity xqcFB1BL in rdgXQCFB1.DataSource)
                    {
                        if (xqcFB1BL.BES != BaseEntity.BaseEntityState.OriginalData)
                        {
                            xqcFB1BL.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (SedanCarFB2Entity xqcFB2BL in rdgXQCFB2.DataSource)
                    {
                        if (xqcFB2BL.BES != BaseEntity.BaseEntityState.OriginalData)
                        {
                            xqcFB2BL.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    // The detail grid's rows are iterated as LiquorJMSBMXEntity, the same row type
                    // that the shared XFSCommon helpers are given for this grid.
                    foreach (LiquorJMSBMXEntity xqcJMSBMX in rdgXQCJMSBMX.DataSource)
                    {
                        if (xqcJMSBMX.BES != BaseEntity.BaseEntityState.OriginalData)
                        {
                            xqcJMSBMX.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }

                    // The saved key is kept for the rest of the control. RestReport and
                    // LoadReportFunc reset it to null before reloading.
                    _CZWDBH = reportid;

                    ldwindow.Close();
                    return reportid;
                }
                else
                {
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure from the window, a save call or the state loops closes the loading
                // window before the exception is passed on.
                ldwindow.Close();
                throw ex;
            }
        }
        /// <summary>
        /// oracle申报表
        /// </summary>
        /// <param name="CZWDBH">申报表</param>
        /// <returns></returns>
        private Dictionary<String, Object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // Builds the payload for SaveReportToOracle-style storage. The keys are "XQCZB",
            // "XQCFB1" and "XQCFB2", plus JMSBMXModelName. If that name equals one of the three,
            // Dictionary.Add throws ArgumentException.
            try
            {
                Dictionary<String, Object> dReportOracle = new Dictionary<string, object>();
                List<SB_XFS_XQCZBEntity> XQCZBList = new List<SB_XFS_XQCZBEntity>();
                foreach (SedanCarZBEntity XQCZBbl in this.rdgXQCZB.DataSource)
                {
                    // Each grid row becomes a new entity stamped with the given report key. The
                    // entity's own key ZJ, its name (from Project) and its position (from ID) are
                    // copied over.
                    SB_XFS_XQCZBEntity XQCZBModel = new SB_XFS_XQCZBEntity();
                    XQCZBModel.CZWDBH = CZWDBH;
                    XQCZBModel.ZJ = XQCZBbl.ZJ;
                    XQCZBModel.BBXMBM = XQCZBbl.BBXMBM;
                    XQCZBModel.BBXMMC = XQCZBbl.Project;
                    // Convert.ToInt16 throws OverflowException for an ID above 32767 or below
                    // -32768, and the whole conversion fails with it.
                    XQCZBModel.CZWDXH = Convert.ToInt16(XQCZBbl.ID);
                    // Cells that are null, empty or hold the "— —" placeholder are skipped, so the
                    // model property keeps its default. Other text goes through Convert.ToDecimal
                    // under the current culture. For example, "12.50" becomes 12.50m, while
                    // non-numeric text throws FormatException.
                    if (!string.IsNullOrEmpty(XQCZBbl.DESL) && !XQCZBbl.DESL.Equals("— —"))
                    {//存在  
                        XQCZBModel.DESL = Convert.ToDecimal(XQCZBbl.DESL);
                    }

                    if (!string.IsNullOrEmpty(XQCZBbl.BLSLS) && !XQCZBbl.BLSLS.Equals("— —"))
                    {//存在  
                        XQCZBModel.BLSLS = Convert.ToDecimal(XQCZBbl.BLSLS);
                    }
                    if (!string.IsNullOrEmpty(XQCZBbl.XSSL) && !XQCZBbl.XSSL.Equals("— —"))
                    {//存在  
                        XQCZBModel.XSSL = Convert.ToDecimal(XQCZBbl.XSSL);
                    }
                    if (!string.IsNullOrEmpty(XQCZBbl.XSE) && !XQCZBbl.XSE.Equals("— —"))
                    {//存在  
                        XQCZBModel.XSE = Convert.ToDecimal(XQCZBbl.XSE);
                    }
                    if (!string.IsNullOrEmpty(XQCZBbl.YNSE) && !XQCZBbl.YNSE.Equals("— —"))
                    {//存在  
                        XQCZBModel.YNSE = Convert.ToDecimal(XQCZBbl.YNSE);
                    }
                    // The row's client-side state is mapped to the service's state type with
                    // ToProxyState rather than copied.
                    XQCZBModel.BES = XQCZBbl.BES.ToProxyState();
                    XQCZBList.Add(XQCZBModel);
                }

                dReportOracle.Add("XQCZB", XQCZBList);

                List<SB_XFS_XQCFB1Entity> XQCFB1List = new List<SB_XFS_XQCFB1Entity>();
                foreach (SedanCarFB1Entity XQCFB1bl in this.rdgXQCFB1.DataSource)
                {
                    SB_XFS_XQCFB1Entity XQCFB1Model = new SB_XFS_XQCFB1Entity();
                    XQCFB1Model.CZWDBH = CZWDBH;
                    XQCFB1Model.ZJ = XQCFB1bl.ZJ;
                    // The two appendix tables store no item code, unlike the main table, which
                    // copies BBXMBM from the row.
                    XQCFB1Model.BBXMBM = null;
                    XQCFB1Model.BBXMMC = XQCFB1bl.Project;
                    XQCFB1Model.CZWDXH = Convert.ToInt16(XQCFB1bl.ID);
                    if (!string.IsNullOrEmpty(XQCFB1bl.CYC10) && !XQCFB1bl.CYC10.Equals("— —"))
                    {//存在  
                        XQCFB1Model.CYC10 = Convert.ToDecimal(XQCFB1bl.CYC10);
                    }
                    if (!string.IsNullOrEmpty(XQCFB1bl.CYC10_15) && !XQCFB1bl.CYC10_15.Equals("— —"))
                    {//存在  
                        XQCFB1Model.CYC10_15 = Convert.ToDecimal(XQCFB1bl.CYC10_15);
                    }
                    if (!string.IsNullOrEmpty(XQCFB1bl.CYC15_20) && !XQCFB1bl.CYC15_20.Equals("— —"))
                    {//存在  
                        XQCFB1Model.CYC15_20 = Convert.ToDecimal(XQCFB1bl.CYC15_20);
                    }
                    if (!string.IsNullOrEmpty(XQCFB1bl.CYC20_25) && !XQCFB1bl.CYC20_25.Equals("— —"))
                    {//存在  
                        XQCFB1Model.CYC20_25 = Convert.ToDecimal(XQCFB1bl.CYC20_25);
                    }
                    if (!string.IsNullOrEmpty(XQCFB1bl.CYC25_30) && !XQCFB1bl.CYC25_30.Equals("— —"))
                    {//存在  
                        XQCFB1Model.CYC25_30 = Convert.ToDecimal(XQCFB1bl.CYC25_30);
                    }
                    if (!string.IsNullOrEmpty(XQCFB1bl.CYC30_40) && !XQCFB1bl.CYC30_40.Equals("— —"))
                    {//存在  
                        XQCFB1Model.CYC30_40 = Convert.ToDecimal(XQCFB1bl.CYC30_40);
                    }
                    if (!string.IsNullOrEmpty(XQCFB1bl.CYC40) && !XQCFB1bl.CYC40.Equals("— —"))
                    {//存在  
                        XQCFB1Model.CYC40 = Convert.ToDecimal(XQCFB1bl.CYC40);
                    }
                    if (!string.IsNullOrEmpty(XQCFB1bl.ZQXSYKC) && !XQCFB1bl.ZQXSYKC.Equals("— —"))
                    {//存在  
                        XQCFB1Model.ZQXSYKC = Convert.ToDecimal(XQCFB1bl.ZQXSYKC);
                    }
                    if (!string.IsNullOrEmpty(XQCFB1bl.HJ) && !XQCFB1bl.HJ.Equals("— —"))
                    {//存在  
                        // HJ passes the placeholder check but is assigned as-is, without the
                        // Convert.ToDecimal step used for the other columns.
                        XQCFB1Model.HJ = XQCFB1bl.HJ;
                    }
                    XQCFB1Model.BES = XQCFB1bl.BES.ToProxyState();
                    XQCFB1List.Add(XQCFB1Model);
                }

                dReportOracle.Add("XQCFB1", XQCFB1List);

                List<SB_XFS_XQCFB2Entity> XQCFB2List = new List<SB_XFS_XQCFB2Entity>();
                // The second appendix repeats the first appendix's column set except HJ, which it
                // does not carry.
                foreach (SedanCarFB2Entity XQCFB2bl in this.rdgXQCFB2.DataSource)
                {
                    SB_XFS_XQCFB2Entity XQCFB2Model = new SB_XFS_XQCFB2Entity();
                    XQCFB2Model.CZWDBH = CZWDBH;
                    XQCFB2Model.ZJ = XQCFB2bl.ZJ;
                    XQCFB2Model.BBXMBM = null;
                    XQCFB2Model.BBXMMC = XQCFB2bl.Project;
                    XQCFB2Model.CZWDXH = Convert.ToInt16(XQCFB2bl.ID);

                    if (!string.IsNullOrEmpty(XQCFB2bl.CYC10) && !XQCFB2bl.CYC10.Equals("— —"))
                    {//存在  
                        XQCFB2Model.CYC10 = Convert.ToDecimal(XQCFB2bl.CYC10);
                    }
                    if (!string.IsNullOrEmpty(XQCFB2bl.CYC10_15) && !XQCFB2bl.CYC10_15.Equals("— —"))
                    {//存在  
                        XQCFB2Model.CYC10_15 = Convert.ToDecimal(XQCFB2bl.CYC10_15);
                    }
                    if (!string.IsNullOrEmpty(XQCFB2bl.CYC15_20) && !XQCFB2bl.CYC15_20.Equals("— —"))
                    {//存在  
                        XQCFB2Model.CYC15_20 = Convert.ToDecimal(XQCFB2bl.CYC15_20);
                    }
                    if (!string.IsNullOrEmpty(XQCFB2bl.CYC20_25) && !XQCFB2bl.CYC20_25.Equals("— —"))
                    {//存在  
                        XQCFB2Model.CYC20_25 = Convert.ToDecimal(XQCFB2bl.CYC20_25);
                    }
                    if (!string.IsNullOrEmpty(XQCFB2bl.CYC25_30) && !XQCFB2bl.CYC25_30.Equals("— —"))
                    {//存在  
                        XQCFB2Model.CYC25_30 = Convert.ToDecimal(XQCFB2bl.CYC25_30);
                    }
                    if (!string.IsNullOrEmpty(XQCFB2bl.CYC30_40) && !XQCFB2bl.CYC30_40.Equals("— —"))
                    {//存在  
                        XQCFB2Model.CYC30_40 = Convert.ToDecimal(XQCFB2bl.CYC30_40);
                    }
                    if (!string.IsNullOrEmpty(XQCFB2bl.CYC40) && !XQCFB2bl.CYC40.Equals("— —"))
                    {//存在  
                        XQCFB2Model.CYC40 = Convert.ToDecimal(XQCFB2bl.CYC40);
                    }
                    if (!string.IsNullOrEmpty(XQCFB2bl.ZQXSYKC) && !XQCFB2bl.ZQXSYKC.Equals("— —"))
                    {//存在  
                        XQCFB2Model.ZQXSYKC = Convert.ToDecimal(XQCFB2bl.ZQXSYKC);
                    }

                    XQCFB2Model.BES = XQCFB2bl.BES.ToProxyState();
                    XQCFB2List.Add(XQCFB2Model);
                }

                dReportOracle.Add("XQCFB2", XQCFB2List);

                // The detail grid is converted by the shared XFSCommon helper, which receives the
                // grid itself and the same report key.
                dReportOracle.Add(JMSBMXModelName, XFSCommon.ReportTemplateToReportOracleEntityForXFSJMSBMX(this.rdgXQCJMSBMX, CZWDBH));
                return dReportOracle;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 将文字报表entity转换成accessentity
        /// </summary>
        /// <param name="CZWDBH">操作文档编号</param>
        /// <returns></returns>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // Builds the same four-table shape as the typed conversion, under the same keys. Here
            // every value stays text: position is ID.ToString(), the numbers are copied as
            // strings, and BES is copied without conversion.
            try
            {
                Dictionary<string, object> dReportAccess = new Dictionary<string, object>();
                #region SedanCarZB
                List<UC_SB_XFS_XQCZBEntity> XQCZBList = new List<UC_SB_XFS_XQCZBEntity>();
                foreach (SedanCarZBEntity XQCZBbl in this.rdgXQCZB.DataSource)
                {
                    // The variable name LiquorZZBModel is used here for a sedan-car main-table
                    // entity.
                    UC_SB_XFS_XQCZBEntity LiquorZZBModel = new UC_SB_XFS_XQCZBEntity();

                    LiquorZZBModel.CZWDBH = CZWDBH;
                    LiquorZZBModel.ZJ = XQCZBbl.ZJ;
                    LiquorZZBModel.BBXMBM = XQCZBbl.BBXMBM;
                    LiquorZZBModel.BBXMMC = XQCZBbl.Project;
                    LiquorZZBModel.CZWDXH = XQCZBbl.ID.ToString();
                    // The same rule applies as in the typed conversion: null, empty and "— —"
                    // cells leave the property unset. Any other text is copied unchanged, so no
                    // FormatException can arise at this stage.
                    if (!string.IsNullOrEmpty(XQCZBbl.DESL) && !XQCZBbl.DESL.Equals("— —"))
                    {//存在  
                        LiquorZZBModel.DESL = XQCZBbl.DESL;
                    }
                    if (!string.IsNullOrEmpty(XQCZBbl.BLSLS) && !XQCZBbl.BLSLS.Equals("— —"))
                    {//存在  
                        LiquorZZBModel.BLSLS = XQCZBbl.BLSLS;
                    }
                    if (!string.IsNullOrEmpty(XQCZBbl.XSSL) && !XQCZBbl.XSSL.Equals("— —"))
                    {//存在  
                        LiquorZZBModel.XSSL = XQCZBbl.XSSL;
                    }
                    if (!string.IsNullOrEmpty(XQCZBbl.XSE) && !XQCZBbl.XSE.Equals("— —"))
                    {//存在  
                        LiquorZZBModel.XSE = XQCZBbl.XSE;
                    }
                    if (!string.IsNullOrEmpty(XQCZBbl.YNSE) && !XQCZBbl.YNSE.Equals("— —"))
                    {//存在  
                        LiquorZZBModel.YNSE = XQCZBbl.YNSE;
                    }

                    // Unlike the typed conversion, the client-side state value is carried over
                    // directly.
                    LiquorZZBModel.BES = XQCZBbl.BES;
                    XQCZBList.Add(LiquorZZBModel);
                }
                dReportAccess.Add("XQCZB", XQCZBList);
                #endregion

                #region SedanCarFB1
                List<UC_SB_XFS_XQCFB1Entity> XQCFB1List = new List<UC_SB_XFS_XQCFB1Entity>();
                foreach (SedanCarFB1Entity XQCFB1bl in this.rdgXQCFB1.DataSource)
                {
                    UC_SB_XFS_XQCFB1Entity XQCFB1Model = new UC_SB_XFS_XQCFB1Entity();

                    XQCFB1Model.CZWDBH = CZWDBH;
                    XQCFB1Model.ZJ = XQCFB1bl.ZJ;
                    // As in the typed conversion, the appendix entities get a null item code.
                    XQCFB1Model.BBXMBM = null;
                    XQCFB1Model.BBXMMC = XQCFB1bl.Project;
                    XQCFB1Model.CZWDXH = XQCFB1bl.ID.ToString();
                    if (!string.IsNullOrEmpty(XQCFB1bl.CYC10) && !XQCFB1bl.CYC10.Equals("— —"))
                    {//存在  
                        XQCFB1Model.CYC10 = XQCFB1bl.CYC10;
                    }
                    if (!string.IsNullOrEmpty(XQCFB1bl.CYC10_15) && !XQCFB1bl.CYC10_15.Equals("— —"))
                    {//存在  
                        XQCFB1Model.CYC10_15 = XQCFB1bl.CYC10_15;
                    }
                    if (!string.IsNullOrEmpty(XQCFB1bl.CYC15_20) && !XQCFB1bl.CYC15_20.Equals("— —"))
                    {//存在  
                        XQCFB1Model.CYC15_20 = XQCFB1bl.CYC15_20;
                    }
                    if (!string.IsNullOrEmpty(XQCFB1bl.CYC20_25) && !XQCFB1bl.CYC20_25.Equals("— —"))
                    {//存在  
                        XQCFB1Model.CYC20_25 = XQCFB1bl.CYC20_25;
                    }
                    if (!string.IsNullOrEmpty(XQCFB1bl.CYC25_30) && !XQCFB1bl.CYC25_30.Equals("— —"))
                    {//存在  
                        XQCFB1Model.CYC25_30 = XQCFB1bl.CYC25_30;
                    }
                    if (!string.IsNullOrEmpty(XQCFB1bl.CYC30_40) && !XQCFB1bl.CYC30_40.Equals("— —"))
                    {//存在  
                        XQCFB1Model.CYC30_40 = XQCFB1bl.CYC30_40;
                    }
                    if (!string.IsNullOrEmpty(XQCFB1bl.CYC40) && !XQCFB1bl.CYC40.Equals("— —"))
                    {//存在  
                        XQCFB1Model.CYC40 = XQCFB1bl.CYC40;
                    }
                    if (!string.IsNullOrEmpty(XQCFB1bl.ZQXSYKC) && !XQCFB1bl.ZQXSYKC.Equals("— —"))
                    {//存在  
                        XQCFB1Model.ZQXSYKC = XQCFB1bl.ZQXSYKC;
                    }
                    // HJ exists only on the first appendix, so only this block copies it.
                    if (!string.IsNullOrEmpty(XQCFB1bl.HJ) && !XQCFB1bl.HJ.Equals("— —"))
                    {//存在  
                        XQCFB1Model.HJ = XQCFB1bl.HJ;
                    }

                    XQCFB1Model.BES = XQCFB1bl.BES;
                    XQCFB1List.Add(XQCFB1Model);
                }

                dReportAccess.Add("XQCFB1", XQCFB1List);
                #endregion

                #region SedanCarFB2
                List<UC_SB_XFS_XQCFB2Entity> XQCFB2List = new List<UC_SB_XFS_XQCFB2Entity>();
                foreach (SedanCarFB2Entity XQCFB2bl in this.rdgXQCFB2.DataSource)
                {
                    UC_SB_XFS_XQCFB2Entity XQCFB2Model = new UC_SB_XFS_XQCFB2Entity();

                    XQCFB2Model.CZWDBH = CZWDBH;
                    XQCFB2Model.ZJ = XQCFB2bl.ZJ;
                    XQCFB2Model.BBXMBM = null;
                    XQCFB2Model.BBXMMC = XQCFB2bl.Project;
                    XQCFB2Model.CZWDXH = XQCFB2bl.ID.ToString();
                    if (!string.IsNullOrEmpty(XQCFB2bl.CYC10) && !XQCFB2bl.CYC10.Equals("— —"))
                    {//存在  
                        XQCFB2Model.CYC10 = XQCFB2bl.CYC10;
                    }
                    if (!string.IsNullOrEmpty(XQCFB2bl.CYC10_15) && !XQCFB2bl.CYC10_15.Equals("— —"))
                    {//存在  
                        XQCFB2Model.CYC10_15 = XQCFB2bl.CYC10_15;
                    }
                    if (!string.IsNullOrEmpty(XQCFB2bl.CYC15_20) && !XQCFB2bl.CYC15_20.Equals("— —"))
                    {//存在  
                        XQCFB2Model.CYC15_20 = XQCFB2bl.CYC15_20;
                    }
                    if (!string.IsNullOrEmpty(XQCFB2bl.CYC20_25) && !XQCFB2bl.CYC20_25.Equals("— —"))
                    {//存在  
                        XQCFB2Model.CYC20_25 = XQCFB2bl.CYC20_25;
                    }
                    if (!string.IsNullOrEmpty(XQCFB2bl.CYC25_30) && !XQCFB2bl.CYC25_30.Equals("— —"))
                    {//存在  
                        XQCFB2Model.CYC25_30 = XQCFB2bl.CYC25_30;
                    }
                    if (!string.IsNullOrEmpty(XQCFB2bl.CYC30_40) && !XQCFB2bl.CYC30_40.Equals("— —"))
                    {//存在  
                        XQCFB2Model.CYC30_40 = XQCFB2bl.CYC30_40;
                    }
                    if (!string.IsNullOrEmpty(XQCFB2bl.CYC40) && !XQCFB2bl.CYC40.Equals("— —"))
                    {//存在  
                        XQCFB2Model.CYC40 = XQCFB2bl.CYC40;
                    }
                    if (!string.IsNullOrEmpty(XQCFB2bl.ZQXSYKC) && !XQCFB2bl.ZQXSYKC.Equals("— —"))
                    {//存在  
                        XQCFB2Model.ZQXSYKC = XQCFB2bl.ZQXSYKC;
                    }

                    // The row state is copied unchanged here as well, matching the first appendix
                    // and the main table.
                    XQCFB2Model.BES = XQCFB2bl.BES;
                    XQCFB2List.Add(XQCFB2Model);
                }

                dReportAccess.Add("XQCFB2", XQCFB2List);
                #endregion 

                // The detail grid goes through the Access-side XFSCommon helper, keyed by
                // JMSBMXModelName like its typed counterpart.
                dReportAccess.Add(JMSBMXModelName, XFSCommon.ReportTemplateToReportAccessEntityForXFSJMSBMX(this.rdgXQCJMSBMX, CZWDBH));
                return dReportAccess;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region "Rest Report Method"
        /// <summary>
        /// 删除未提交的报表记录，重新初始化本界面
        /// </summary>
        private void RestReport()
        {
            // A failure in the service call, the local delete or the grid teardown leaves the
            // screen partly reset. The bare throw rethrows with the original stack trace.
            try
            {
                // The client is disposed when the using block ends, after both deletes have been
                // issued.
                using (MibetoServiceClient service = Common.GenerateMibetoServiceClient())
                {
                    //重新生成一个申报表编号 
                    string reportid = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);

                    // The report is deleted through the service first and then through the local
                    // BLL, both with the key just derived from tax number, PZZLDM and period end
                    // date rather than with _CZWDBH.
                    service.DeleteConsumptionTaxReportForLittleCar(App.loginResultEntity.userEntity, reportid);
                    UC_XFSDeleteReportBLL deleteBll = new UC_XFSDeleteReportBLL();
                    deleteBll.DeleteConsumptionTaxReport(reportid);
                }
                // Each grid's name is unregistered before it is removed, because WPF throws when a
                // name is registered twice in one scope. Each removal takes the container's last
                // child, so it relies on the grid being last; an empty container makes
                // RemoveAt(-1) throw.
                this.UnregisterName(this.rdgXQCZB.Name);
                this.gXQCZB.Children.RemoveAt(this.gXQCZB.Children.Count - 1);

                this.UnregisterName(this.rdgXQCFB1.Name);
                this.gXQCFB1.Children.RemoveAt(this.gXQCFB1.Children.Count - 1);

                this.UnregisterName(this.rdgXQCFB2.Name);
                this.gXQCFB2.Children.RemoveAt(this.gXQCFB2.Children.Count - 1);

                this.UnregisterName(this.rdgXQCJMSBMX.Name);
                this.gXQCJMSBMX.Children.RemoveAt(this.gXQCJMSBMX.Children.Count - 1);

                // Status "0" and a null key put the control back to its unsaved starting state
                // before the reload.
                _TBZT = "0";
                _CZWDBH = null;
                //重新显示本期报表
                LoadReportFunc();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
         /// <summary>
         /// Reloads the report for the selected enterprise and PZZLDM. Non-UI lookups run first,
         /// and the drawing runs inside Dispatcher.Invoke, which blocks until the UI thread has
         /// finished it.
         /// </summary>
         private void LoadReportFunc()
        {
            // The period start and end come from the enterprise's cached status entry. A missing
            // tax number or PZZLDM entry, or an unparsable date, throws here.
            SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
            SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);
            // Base data is fetched for the sedan-car tax type for this period. Its dZSPMXX is
            // stored even when the return code then stops the reload.
            ConsumptionTaxBaseDataEntity XQCmodel = GetReportBaseData.GetConsumptionTaxBaseData(App.SelectedQYXX.QYSH, SSKSRQ, SSJSRQ, MibetoConstumptionTaxType.SedanCar);
            dZSPMXX = XQCmodel.dZSPMXX;
            // Only return code "100" leads to drawing. On any other code the method returns with
            // nothing drawn, so after RestReport the grids stay removed.
            if (XQCmodel.returnCode.Equals("100"))
            {
                // Consumption-tax templates are indexed by MBMC. When two share a name, the first
                // one listed wins and later duplicates are ignored.
                List<UC_SB_BBMBEntity> lTemplate = new UC_SB_XFSBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "ConsumptionTax" });
                Dictionary<string, UC_SB_BBMBEntity>
                    dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                if (lTemplate != null)
                {
                    foreach (UC_SB_BBMBEntity bbmbmode in lTemplate)
                    {
                        if (!dTemplate.ContainsKey(bbmbmode.MBMC))
                        {
                            dTemplate.Add(bbmbmode.MBMC, bbmbmode);
                        }
                    }

                }

                Dictionary<String, Object> reportDictionary = null;
                this.Dispatcher.Invoke((Action)(() =>
                {
                    // The status entry is read again inside the UI callback, and varReportStatus
                    // is refreshed before Initialization runs.
                    string SBZT_DM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_DM;
                    string qysh = App.SelectedQYXX.QYSH;
                    varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM];
                    Initialization();
                    _TBZT = "0";
                    _CZWDBH = null;
                    // DrawReport receives the freshly reset status and key by ref, and may set
                    // both from what it finds for the period.
                    reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, qysh, dTemplate, SBZT_DM);
                    List<String> lPrompt = new List<string>();
                    // WriteReportBasicData is called even when DrawReport returns null, but
                    // ReportShow runs only when there is a dictionary to show.
                    WriteReportBasicData(reportDictionary, XQCmodel, ref lPrompt);
                    if (reportDictionary != null)
                    {
                        ReportShow(reportDictionary, lPrompt);
                    }
                    // Cell ranges run from the first point to the second, as column and row pairs.
                    // For example, in the main grid columns 2–6 of rows 0–8 become read-only, and
                    // in the appendices columns 1–10 of rows 0–6 and columns 1–9 of rows 0–5.
                    rdgXQCZB.SetCellIsReadOnly(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 6, RowPoint = 8 }, true);
                    rdgXQCFB1.SetCellIsReadOnly(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 10, RowPoint = 6 }, true);
                    rdgXQCFB2.SetCellIsReadOnly(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 9, RowPoint = 5 }, true);
                    // In the main grid, column 2 is also locked for rows 11–15 and for the single
                    // cell at row 10.
                    rdgXQCZB.SetCellIsReadOnly(new GridPointEntity() { ColumnPoint = 2, RowPoint = 11 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 15 }, true);
                    rdgXQCZB.SetCellIsReadOnly(new GridPointEntity() { ColumnPoint = 2, RowPoint = 10 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 10 }, true);//设置不可输入
                    // Row and column availability is then adjusted from the base data, and buttons
                    // are set from the status DrawReport produced.
                    SetReportAvailableRowOrColumn(XQCmodel);
                    ChangeButtonStatus(_TBZT);
                    //返写报表状态为已打开
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>打开", App.SelectedQYXX.QYSH, "true", null);
                }));
            }

        }
        #endregion
    }
}
