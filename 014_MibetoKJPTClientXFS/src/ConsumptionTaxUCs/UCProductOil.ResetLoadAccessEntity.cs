/*
 * Resets and reloads a product-oil consumption-tax report screen, and turns its five grids back
 * into storable entities. RestReport deletes the saved report both through the service client and
 * through a local BLL. It then unregisters and removes the grid in each of five containers and
 * calls LoadReportFunc to rebuild them. LoadReportFunc reads the filing period for the selected
 * enterprise, fetches base data and the report templates, then draws, fills and shows the report
 * on the dispatcher thread. ReportTemplateToReportAccessEntity reads each grid's DataSource into
 * lists of row entities, all stamped with one CZWDBH, keyed by sheet name. The methods share the
 * fields SSKSRQ, SSJSRQ, dZSPMXX, _TBZT, _CZWDBH and the rdgProductOil* grids.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Effects;
using NPOI.HSSF.UserModel;
using System.Windows.Resources;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCProductOil.xaml 的交互逻辑
    /// </summary>
    public partial class UCProductOil : UserControl
    {
        #region 重置操作

        /// <summary>
        /// 重置报表
        /// </summary>
        private void RestReport()
        {
            // Steps run in a fixed order: remote delete, local delete, grid removal, reload. An
            // exception at any step skips all later steps, so a failed service call leaves both
            // the local data and the grids untouched.
            try
            {
                // The client is disposed when the block ends, after both deletions have run; the
                // grid work below does not need it.
                using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                {
                    // The key is built from the SSJSRQ value still held from the previous load,
                    // because LoadReportFunc reassigns SSJSRQ only afterwards. The deleted report
                    // is therefore the one for the period currently on screen.
                    string strAPPDM = Common.GetApplyKey(App.SelectedQYXX.QYSH, this.PZZLDM, this.SSJSRQ);

                    // The server copy is deleted first, with the same key and report code that the
                    // local deletion below uses.
                    mibetoServiceClient.DeleteConsumptionTaxReport(App.loginResultEntity.userEntity, strAPPDM, "003");

                    UC_XFSDeleteReportBLL deleteReportBLL = new UC_XFSDeleteReportBLL();

                    // Local deletion uses the identical key and code, so the server copy and the
                    // local copy of the same report are removed together.
                    deleteReportBLL.DeleteConsumptionTaxReport(strAPPDM, "003");
                }

                // The name is unregistered before the grid leaves the tree, so the redraw can
                // register the same name again. WPF throws ArgumentException when a name already
                // in the scope is registered twice.
                this.UnregisterName(rdgProductOilZB.Name);
                // The last child is taken to be the grid. If the container has no children, Count
                // - 1 is -1 and RemoveAt throws ArgumentOutOfRangeException.
                this.gProductOilZB.Children.RemoveAt(this.gProductOilZB.Children.Count - 1);

                // Same unregister-then-remove pair, applied to the first attached sheet.
                this.UnregisterName(rdgProductOilFB1.Name);
                this.gProductOilFB1.Children.RemoveAt(this.gProductOilFB1.Children.Count - 1);

                // Same pair for the second attached sheet.
                this.UnregisterName(rdgProductOilFB2.Name);
                this.gProductOilFB2.Children.RemoveAt(this.gProductOilFB2.Children.Count - 1);

                // Same pair for the third attached sheet.
                this.UnregisterName(rdgProductOilFB3.Name);
                this.gProductOilFB3.Children.RemoveAt(this.gProductOilFB3.Children.Count - 1);

                // Same pair for the reduction and exemption detail sheet, the fifth and last grid
                // cleared before the reload.
                this.UnregisterName(rdgProductOilJMSBMX.Name);
                this.gProductOilJMSBMX.Children.RemoveAt(this.gProductOilJMSBMX.Children.Count - 1);
                // Rebuilds all grids from fresh data, because the removals above left the
                // containers without them.
                LoadReportFunc();
            }
            catch (Exception)
            {
                // Rethrows unchanged, so callers receive the original exception and its stack
                // trace.
                throw;
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// Loads the period and base data, then builds the whole report UI. Both dictionary lookups
        /// use the selected enterprise's QYSH and then PZZLDM, so both keys must be present in
        /// App.EnterpriseReportStatusList before this runs.
        /// </summary>
        private void LoadReportFunc()
        {
            // The period start and end both come from the same status entry, and they are stored
            // in fields that RestReport later reads when it builds its key.
            SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
            SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);

            // Base data is requested for the enterprise, the two period dates and the product-oil
            // report type. Its return code decides whether anything below it runs.
            ConsumptionTaxBaseDataEntity consumptionTaxBaseDataEntity =
                GetReportBaseData.GetConsumptionTaxBaseData(
                    App.SelectedQYXX.QYSH, SSKSRQ, SSJSRQ, MibetoConstumptionTaxType.UCProductOil);

            // dZSPMXX is assigned before the return code is checked, so it is updated even when
            // the rest of the load is skipped.
            dZSPMXX = consumptionTaxBaseDataEntity.dZSPMXX;

            // The method goes on only when returnCode is "100". Any other code ends it quietly,
            // and after a RestReport that leaves the containers with no grids.
            if (consumptionTaxBaseDataEntity.returnCode.Equals("100"))
            {
                #region 获取系统模板定义配置
                UC_SB_XFSBBMBBLL istatementsys = new UC_SB_XFSBBMBBLL();
                List<UC_SB_BBMBEntity> reportTemplateList = new List<UC_SB_BBMBEntity>();
                // Only templates whose MBLB is "ConsumptionTax" are fetched. The empty list
                // created on the line above is replaced by this result, which may be null.
                reportTemplateList = istatementsys.ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "ConsumptionTax" });
                // The dictionary indexes templates by MBMC so that DrawReport can look a template
                // up by name.
                Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                if (reportTemplateList != null)
                {
                    foreach (UC_SB_BBMBEntity item in reportTemplateList)
                    {
                        // The first template with a given MBMC wins. If the list holds two entries
                        // named the same, only the earlier one is kept, and no exception is
                        // raised.
                        if (!dTemplate.ContainsKey(item.MBMC))
                        {
                            dTemplate.Add(item.MBMC, item);
                        }
                    }
                }
                #endregion
                // Declared outside the delegate so the lambda can assign it.
                Dictionary<string, object> reportDictionary = null;

                // Invoke runs the delegate synchronously on the UI thread, where the grids may be
                // created and changed. The calling thread waits until drawing and showing have
                // finished.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    // The status code is read inside the delegate, so it reflects the entry at the
                    // moment the UI work runs.
                    string strSBZT_DM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_DM;

                    string strQYSH = App.SelectedQYXX.QYSH;

                    // Keeps the whole status entry in a field for use by other parts of the
                    // control.
                    varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM];

                    // Initialization runs before DrawReport, so the drawing works on a freshly
                    // initialized control.
                    Initialization();

                    // _TBZT and _CZWDBH are reset before each draw, because DrawReport receives
                    // them by ref and may overwrite them. A value left over from an earlier load
                    // would otherwise reach ChangeButtonStatus.
                    this._TBZT = "0";
                    this._CZWDBH = null;

                    // Draws the report from the period, enterprise, template dictionary and status
                    // code, and returns the report dictionary, which may be null.
                    reportDictionary = DrawReport(
                                  ref  _TBZT
                                , ref _CZWDBH
                                , SSKSRQ
                                , SSJSRQ
                                , strQYSH
                                , dTemplate
                                , strSBZT_DM);

                    // Starts empty. WriteReportBasicData fills it through ref, and ReportShow then
                    // receives the filled list.
                    List<string> lstCZWDBH = new List<string>();

                    // This call runs even when reportDictionary is null, and only ReportShow is
                    // guarded.
                    WriteReportBasicData(
                        reportDictionary
                        , consumptionTaxBaseDataEntity
                        , ref lstCZWDBH);

                    // Showing needs a dictionary, so a null result from DrawReport skips display,
                    // while the row and column setup and the button state still run.
                    if (reportDictionary != null)
                    {
                        ReportShow(reportDictionary, lstCZWDBH);
                    }
                    // Sets which rows and columns are available after the data has been written.
                    SetReportAvailableRowOrColumn();

                    // The button state follows the _TBZT value that DrawReport left, or "0" if it
                    // did not change it.
                    ChangeButtonStatus(_TBZT);

                    // Records a statistics write-back for opening the consumption-tax report,
                    // tagged with the enterprise's QYSH. It runs on every load that passed the
                    // "100" check.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>打开", App.SelectedQYXX.QYSH, "true", null);
                }));
            }
        }

        /// <summary>
        /// 报表实体转换
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // Every row entity gets the CZWDBH passed in. CZWDXH comes from the grid row's ID, and
            // ZJ, BBXMMC and BES are copied directly. Value columns are copied only when they hold
            // real content.
            try
            {
                // Result keys are "ProductOilZB", "ProductOilFB1", "ProductOilFB2",
                // "ProductOilFB3" and JMSBMXModelName. Add throws ArgumentException if
                // JMSBMXModelName matches one of the first four.
                Dictionary<string, object> reportTemplateToReportAccessEntity = new Dictionary<string, object>();

                #region 主表

                List<UC_SB_XFS_CPYZBEntity> UC_SB_XFS_CPYZBList = new List<UC_SB_XFS_CPYZBEntity>();

                // Each item of the main grid's DataSource is read as a ProductOilZBEntity. A null
                // DataSource makes the foreach throw NullReferenceException.
                foreach (ProductOilZBEntity productOilZBEntity in this.rdgProductOilZB.DataSource)
                {
                    UC_SB_XFS_CPYZBEntity uc_sb_XFS_CPYZBEntity = new UC_SB_XFS_CPYZBEntity();

                    uc_sb_XFS_CPYZBEntity.CZWDBH = CZWDBH;
                    uc_sb_XFS_CPYZBEntity.ZJ = productOilZBEntity.ZJ;
                    uc_sb_XFS_CPYZBEntity.BBXMBM = productOilZBEntity.BBXMBM;
                    uc_sb_XFS_CPYZBEntity.BBXMMC = productOilZBEntity.Project;
                    // Convert.ToInt16 throws OverflowException for values outside -32768 to 32767.
                    // For example, an ID of "12" becomes 12.
                    uc_sb_XFS_CPYZBEntity.CZWDXH = Convert.ToInt16(productOilZBEntity.ID);
                    // Rule used for every value column below: an empty value or the placeholder "—
                    // —" is not copied, and the target property keeps the value the new entity
                    // started with. For example, DZSL "— —" stays unset, while "1200.50" is copied
                    // as the same string.
                    if (!string.IsNullOrEmpty(productOilZBEntity.DZSL)
                        && !productOilZBEntity.DZSL.Equals("— —"))
                    {
                        uc_sb_XFS_CPYZBEntity.DZSL = productOilZBEntity.DZSL;
                    }
                    if (!string.IsNullOrEmpty(productOilZBEntity.BLSLS)
                        && !productOilZBEntity.BLSLS.Equals("— —"))
                    {
                        uc_sb_XFS_CPYZBEntity.BLSLS = productOilZBEntity.BLSLS;
                    }
                    if (!string.IsNullOrEmpty(productOilZBEntity.XSSL)
                        && !productOilZBEntity.XSSL.Equals("— —"))
                    {
                        uc_sb_XFS_CPYZBEntity.XSSL = productOilZBEntity.XSSL;
                    }

                    if (!string.IsNullOrEmpty(productOilZBEntity.XSE)
                        && !productOilZBEntity.XSE.Equals("— —"))
                    {
                        uc_sb_XFS_CPYZBEntity.XSE = productOilZBEntity.XSE;
                    }

                    if (!string.IsNullOrEmpty(productOilZBEntity.YNSE)
                        && !productOilZBEntity.YNSE.Equals("— —"))
                    {
                        uc_sb_XFS_CPYZBEntity.YNSE = productOilZBEntity.YNSE;
                    }

                    // BES is copied without the empty or placeholder check.
                    uc_sb_XFS_CPYZBEntity.BES = productOilZBEntity.BES;

                    UC_SB_XFS_CPYZBList.Add(uc_sb_XFS_CPYZBEntity);
                }

                // The main sheet's rows are stored under "ProductOilZB".
                reportTemplateToReportAccessEntity.Add("ProductOilZB", UC_SB_XFS_CPYZBList);

                #endregion

                #region 附表一

                List<UC_SB_XFS_CPYFB1Entity> UC_SB_XFS_CPYFB1List = new List<UC_SB_XFS_CPYFB1Entity>();

                // The first attached sheet is read the same way as the main sheet, from
                // rdgProductOilFB1.
                foreach (ProductOilFB1Entity productOilFB1Entity in this.rdgProductOilFB1.DataSource)
                {
                    UC_SB_XFS_CPYFB1Entity uc_sb_XFS_CPYFB1Entity = new UC_SB_XFS_CPYFB1Entity();

                    uc_sb_XFS_CPYFB1Entity.CZWDBH = CZWDBH;
                    uc_sb_XFS_CPYFB1Entity.ZJ = productOilFB1Entity.ZJ;
                    // Attached-sheet rows get a null BBXMBM, while the main sheet copies BBXMBM
                    // from the grid row.
                    uc_sb_XFS_CPYFB1Entity.BBXMBM = null;
                    uc_sb_XFS_CPYFB1Entity.BBXMMC = productOilFB1Entity.Project;
                    uc_sb_XFS_CPYFB1Entity.CZWDXH = Convert.ToInt16(productOilFB1Entity.ID);

                    // The six value columns QY, CY, SNY, RHY, RLY and HJ each follow the
                    // empty-or-placeholder rule.
                    if (!string.IsNullOrEmpty(productOilFB1Entity.QY)
                        && !productOilFB1Entity.QY.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB1Entity.QY = productOilFB1Entity.QY;
                    }
                    if (!string.IsNullOrEmpty(productOilFB1Entity.CY)
                        && !productOilFB1Entity.CY.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB1Entity.CY = productOilFB1Entity.CY;
                    }
                    if (!string.IsNullOrEmpty(productOilFB1Entity.SNY)
                        && !productOilFB1Entity.SNY.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB1Entity.SNY = productOilFB1Entity.SNY;
                    }
                    if (!string.IsNullOrEmpty(productOilFB1Entity.RHY)
                        && !productOilFB1Entity.RHY.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB1Entity.RHY = productOilFB1Entity.RHY;
                    }
                    if (!string.IsNullOrEmpty(productOilFB1Entity.RLY)
                        && !productOilFB1Entity.RLY.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB1Entity.RLY = productOilFB1Entity.RLY;
                    }
                    if (!string.IsNullOrEmpty(productOilFB1Entity.HJ)
                        && !productOilFB1Entity.HJ.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB1Entity.HJ = productOilFB1Entity.HJ;
                    }


                    // BES is copied unconditionally, as on the main sheet.
                    uc_sb_XFS_CPYFB1Entity.BES = productOilFB1Entity.BES;

                    UC_SB_XFS_CPYFB1List.Add(uc_sb_XFS_CPYFB1Entity);
                }

                // Stored under "ProductOilFB1".
                reportTemplateToReportAccessEntity.Add("ProductOilFB1", UC_SB_XFS_CPYFB1List);

                #endregion

                #region 附表二

                List<UC_SB_XFS_CPYFB2Entity> UC_SB_XFS_CPYFB2List = new List<UC_SB_XFS_CPYFB2Entity>();

                // The second attached sheet follows the same row pattern, read from
                // rdgProductOilFB2.
                foreach (ProductOilFB2Entity productOilFB2Entity in this.rdgProductOilFB2.DataSource)
                {
                    UC_SB_XFS_CPYFB2Entity uc_sb_XFS_CPYFB2Entity = new UC_SB_XFS_CPYFB2Entity();

                    uc_sb_XFS_CPYFB2Entity.CZWDBH = CZWDBH;
                    uc_sb_XFS_CPYFB2Entity.ZJ = productOilFB2Entity.ZJ;
                    uc_sb_XFS_CPYFB2Entity.BBXMBM = null;
                    uc_sb_XFS_CPYFB2Entity.BBXMMC = productOilFB2Entity.Project;
                    uc_sb_XFS_CPYFB2Entity.CZWDXH = Convert.ToInt16(productOilFB2Entity.ID);

                    // ZSPM1 through ZSPM20 and then HJ are copied column for column, so grid
                    // column n goes to entity column n. Each one skips empty and "— —" values.
                    if (!string.IsNullOrEmpty(productOilFB2Entity.ZSPM1)
                        && !productOilFB2Entity.ZSPM1.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB2Entity.ZSPM1 = productOilFB2Entity.ZSPM1;
                    }
                    if (!string.IsNullOrEmpty(productOilFB2Entity.ZSPM2)
                        && !productOilFB2Entity.ZSPM2.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB2Entity.ZSPM2 = productOilFB2Entity.ZSPM2;
                    }
                    if (!string.IsNullOrEmpty(productOilFB2Entity.ZSPM3)
                        && !productOilFB2Entity.ZSPM3.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB2Entity.ZSPM3 = productOilFB2Entity.ZSPM3;
                    }
                    if (!string.IsNullOrEmpty(productOilFB2Entity.ZSPM4)
                        && !productOilFB2Entity.ZSPM4.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB2Entity.ZSPM4 = productOilFB2Entity.ZSPM4;
                    }
                    if (!string.IsNullOrEmpty(productOilFB2Entity.ZSPM5)
                        && !productOilFB2Entity.ZSPM5.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB2Entity.ZSPM5 = productOilFB2Entity.ZSPM5;
                    }
                    if (!string.IsNullOrEmpty(productOilFB2Entity.ZSPM6)
                        && !productOilFB2Entity.ZSPM6.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB2Entity.ZSPM6 = productOilFB2Entity.ZSPM6;
                    }
                    if (!string.IsNullOrEmpty(productOilFB2Entity.ZSPM7)
                        && !productOilFB2Entity.ZSPM7.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB2Entity.ZSPM7 = productOilFB2Entity.ZSPM7;
                    }
                    if (!string.IsNullOrEmpty(productOilFB2Entity.ZSPM8)
                        && !productOilFB2Entity.ZSPM8.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB2Entity.ZSPM8 = productOilFB2Entity.ZSPM8;
                    }
                    if (!string.IsNullOrEmpty(productOilFB2Entity.ZSPM9)
                        && !productOilFB2Entity.ZSPM9.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB2Entity.ZSPM9 = productOilFB2Entity.ZSPM9;
                    }
                    if (!string.IsNullOrEmpty(productOilFB2Entity.ZSPM10)
                        && !productOilFB2Entity.ZSPM10.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB2Entity.ZSPM10 = productOilFB2Entity.ZSPM10;
                    }
                    if (!string.IsNullOrEmpty(productOilFB2Entity.ZSPM11)
                        && !productOilFB2Entity.ZSPM11.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB2Entity.ZSPM11 = productOilFB2Entity.ZSPM11;
                    }
                    if (!string.IsNullOrEmpty(productOilFB2Entity.ZSPM12)
                        && !productOilFB2Entity.ZSPM12.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB2Entity.ZSPM12 = productOilFB2Entity.ZSPM12;
                    }
                    if (!string.IsNullOrEmpty(productOilFB2Entity.ZSPM13)
                        && !productOilFB2Entity.ZSPM13.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB2Entity.ZSPM13 = productOilFB2Entity.ZSPM13;
                    }
                    if (!string.IsNullOrEmpty(productOilFB2Entity.ZSPM14)
                        && !productOilFB2Entity.ZSPM14.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB2Entity.ZSPM14 = productOilFB2Entity.ZSPM14;
                    }
                    if (!string.IsNullOrEmpty(productOilFB2Entity.ZSPM15)
                        && !productOilFB2Entity.ZSPM15.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB2Entity.ZSPM15 = productOilFB2Entity.ZSPM15;
                    }
                    if (!string.IsNullOrEmpty(productOilFB2Entity.ZSPM16)
                        && !productOilFB2Entity.ZSPM16.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB2Entity.ZSPM16 = productOilFB2Entity.ZSPM16;
                    }
                    if (!string.IsNullOrEmpty(productOilFB2Entity.ZSPM17)
                        && !productOilFB2Entity.ZSPM17.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB2Entity.ZSPM17 = productOilFB2Entity.ZSPM17;
                    }
                    if (!string.IsNullOrEmpty(productOilFB2Entity.ZSPM18)
                        && !productOilFB2Entity.ZSPM18.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB2Entity.ZSPM18 = productOilFB2Entity.ZSPM18;
                    }
                    if (!string.IsNullOrEmpty(productOilFB2Entity.ZSPM19)
                        && !productOilFB2Entity.ZSPM19.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB2Entity.ZSPM19 = productOilFB2Entity.ZSPM19;
                    }
                    if (!string.IsNullOrEmpty(productOilFB2Entity.ZSPM20)
                        && !productOilFB2Entity.ZSPM20.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB2Entity.ZSPM20 = productOilFB2Entity.ZSPM20;
                    }
                    if (!string.IsNullOrEmpty(productOilFB2Entity.HJ)
                        && !productOilFB2Entity.HJ.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB2Entity.HJ = productOilFB2Entity.HJ;
                    }

                    // BES is copied whatever it holds.
                    uc_sb_XFS_CPYFB2Entity.BES = productOilFB2Entity.BES;

                    UC_SB_XFS_CPYFB2List.Add(uc_sb_XFS_CPYFB2Entity);
                }

                // Stored under "ProductOilFB2".
                reportTemplateToReportAccessEntity.Add("ProductOilFB2", UC_SB_XFS_CPYFB2List);

                #endregion

                #region 附表三
                List<UC_SB_XFS_CPYFB3Entity> UC_SB_XFS_CPYFB3List = new List<UC_SB_XFS_CPYFB3Entity>();

                // The third attached sheet has the same twenty ZSPM columns plus HJ and the same
                // rules, read from rdgProductOilFB3.
                foreach (ProductOilFB3Entity productOilFB3Entity in this.rdgProductOilFB3.DataSource)
                {
                    UC_SB_XFS_CPYFB3Entity uc_sb_XFS_CPYFB3Entity = new UC_SB_XFS_CPYFB3Entity();

                    uc_sb_XFS_CPYFB3Entity.CZWDBH = CZWDBH;
                    uc_sb_XFS_CPYFB3Entity.ZJ = productOilFB3Entity.ZJ;
                    // BBXMBM is set to null here, as on the other attached sheets.
                    uc_sb_XFS_CPYFB3Entity.BBXMBM = null;
                    uc_sb_XFS_CPYFB3Entity.BBXMMC = productOilFB3Entity.Project;
                    uc_sb_XFS_CPYFB3Entity.CZWDXH = Convert.ToInt16(productOilFB3Entity.ID);

                    // The empty-or-placeholder rule applies to each ZSPM column and to HJ.
                    if (!string.IsNullOrEmpty(productOilFB3Entity.ZSPM1)
                        && !productOilFB3Entity.ZSPM1.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB3Entity.ZSPM1 = productOilFB3Entity.ZSPM1;
                    }
                    if (!string.IsNullOrEmpty(productOilFB3Entity.ZSPM2)
                        && !productOilFB3Entity.ZSPM2.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB3Entity.ZSPM2 = productOilFB3Entity.ZSPM2;
                    }
                    if (!string.IsNullOrEmpty(productOilFB3Entity.ZSPM3)
                        && !productOilFB3Entity.ZSPM3.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB3Entity.ZSPM3 = productOilFB3Entity.ZSPM3;
                    }
                    if (!string.IsNullOrEmpty(productOilFB3Entity.ZSPM4)
                        && !productOilFB3Entity.ZSPM4.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB3Entity.ZSPM4 = productOilFB3Entity.ZSPM4;
                    }
                    if (!string.IsNullOrEmpty(productOilFB3Entity.ZSPM5)
                        && !productOilFB3Entity.ZSPM5.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB3Entity.ZSPM5 = productOilFB3Entity.ZSPM5;
                    }
                    if (!string.IsNullOrEmpty(productOilFB3Entity.ZSPM6)
                        && !productOilFB3Entity.ZSPM6.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB3Entity.ZSPM6 = productOilFB3Entity.ZSPM6;
                    }
                    if (!string.IsNullOrEmpty(productOilFB3Entity.ZSPM7)
                        && !productOilFB3Entity.ZSPM7.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB3Entity.ZSPM7 = productOilFB3Entity.ZSPM7;
                    }
                    if (!string.IsNullOrEmpty(productOilFB3Entity.ZSPM8)
                        && !productOilFB3Entity.ZSPM8.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB3Entity.ZSPM8 = productOilFB3Entity.ZSPM8;
                    }
                    if (!string.IsNullOrEmpty(productOilFB3Entity.ZSPM9)
                        && !productOilFB3Entity.ZSPM9.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB3Entity.ZSPM9 = productOilFB3Entity.ZSPM9;
                    }
                    if (!string.IsNullOrEmpty(productOilFB3Entity.ZSPM10)
                        && !productOilFB3Entity.ZSPM10.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB3Entity.ZSPM10 = productOilFB3Entity.ZSPM10;
                    }
                    if (!string.IsNullOrEmpty(productOilFB3Entity.ZSPM11)
                        && !productOilFB3Entity.ZSPM11.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB3Entity.ZSPM11 = productOilFB3Entity.ZSPM11;
                    }
                    if (!string.IsNullOrEmpty(productOilFB3Entity.ZSPM12)
                        && !productOilFB3Entity.ZSPM12.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB3Entity.ZSPM12 = productOilFB3Entity.ZSPM12;
                    }
                    if (!string.IsNullOrEmpty(productOilFB3Entity.ZSPM13)
                        && !productOilFB3Entity.ZSPM13.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB3Entity.ZSPM13 = productOilFB3Entity.ZSPM13;
                    }
                    if (!string.IsNullOrEmpty(productOilFB3Entity.ZSPM14)
                        && !productOilFB3Entity.ZSPM14.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB3Entity.ZSPM14 = productOilFB3Entity.ZSPM14;
                    }
                    if (!string.IsNullOrEmpty(productOilFB3Entity.ZSPM15)
                        && !productOilFB3Entity.ZSPM15.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB3Entity.ZSPM15 = productOilFB3Entity.ZSPM15;
                    }
                    if (!string.IsNullOrEmpty(productOilFB3Entity.ZSPM16)
                        && !productOilFB3Entity.ZSPM16.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB3Entity.ZSPM16 = productOilFB3Entity.ZSPM16;
                    }
                    if (!string.IsNullOrEmpty(productOilFB3Entity.ZSPM17)
                        && !productOilFB3Entity.ZSPM17.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB3Entity.ZSPM17 = productOilFB3Entity.ZSPM17;
                    }
                    if (!string.IsNullOrEmpty(productOilFB3Entity.ZSPM18)
                        && !productOilFB3Entity.ZSPM18.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB3Entity.ZSPM18 = productOilFB3Entity.ZSPM18;
                    }
                    if (!string.IsNullOrEmpty(productOilFB3Entity.ZSPM19)
                        && !productOilFB3Entity.ZSPM19.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB3Entity.ZSPM19 = productOilFB3Entity.ZSPM19;
                    }
                    if (!string.IsNullOrEmpty(productOilFB3Entity.ZSPM20)
                        && !productOilFB3Entity.ZSPM20.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB3Entity.ZSPM20 = productOilFB3Entity.ZSPM20;
                    }
                    if (!string.IsNullOrEmpty(productOilFB3Entity.HJ)
                        && !productOilFB3Entity.HJ.Equals("— —"))
                    {
                        uc_sb_XFS_CPYFB3Entity.HJ = productOilFB3Entity.HJ;
                    }
                 
                    // BES is copied without a check.
                    uc_sb_XFS_CPYFB3Entity.BES = productOilFB3Entity.BES;

                    UC_SB_XFS_CPYFB3List.Add(uc_sb_XFS_CPYFB3Entity);
                }

                // Stored under "ProductOilFB3".
                reportTemplateToReportAccessEntity.Add("ProductOilFB3", UC_SB_XFS_CPYFB3List);
                #endregion


                #region 减免税备案明细

                // The reduction and exemption detail grid is converted by a shared XFSCommon
                // helper that also receives CZWDBH. Its result is stored under this control's
                // JMSBMXModelName key.
                reportTemplateToReportAccessEntity.Add(this.JMSBMXModelName,
                    XFSCommon.ReportTemplateToReportAccessEntityForXFSJMSBMX(this.rdgProductOilJMSBMX, CZWDBH));


                #endregion

                // Holds all five sheets for the CZWDBH given.
                return reportTemplateToReportAccessEntity;
            }
            catch (Exception ex)
            {
                // Any exception from the conversion reaches the caller.
                throw ex;
            }
        }

        #endregion
    }
}
