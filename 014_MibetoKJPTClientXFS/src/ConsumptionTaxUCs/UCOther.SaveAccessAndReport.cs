/*
 * Saves the "other" consumption tax return held by this control, picking a destination from the
 * storage mode that App.dStorageLocation maps to this control's type name. SaveReport shows a
 * loading window and dispatches on that mode: mode 1 or any other value writes only to Access
 * through SaveReportToAccess, mode 2 calls SaveReportToOracle, and mode 3 calls SaveReportToOracle
 * first and passes its non-empty result to SaveReportToAccess as the header key.
 * SaveReportToAccess builds the main and header entities plus the row lists, then inserts or
 * updates depending on whether _CZWDBH is empty, and may also write a filing record through
 * ServerConfigManager. On a non-empty result, SaveReport marks the grid rows as saved and stores
 * the result in _CZWDBH, so the next save becomes an update.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCOther.xaml 的交互逻辑
    /// </summary>
    public partial class UCOther : UserControl
    {
        #region 方法

        /// <summary>
        ///     保存报表到Access数据库
        /// </summary>
        /// <returns></returns>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            // Returns whatever UC_XFSSaveReportBLL.SaveConsumptionTaxReport returns, and
            // SaveReport treats a null or empty value as a failed save.
            try
            {
                //判断数据处理方式
                int? dStorageLocationIndex = App.dStorageLocation[typeof(UCOther).ToString()];

                //申报主表
                UC_SB_SBZBEntity uC_SB_SBZBEntity = new UC_SB_SBZBEntity();
                //申报表主表主键
                uC_SB_SBZBEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, this.SSJSRQ);
                uC_SB_SBZBEntity.SBBLB = this.PZZLDM;

                //申报表头
                UC_SB_XFS_BTEntity uC_SB_XFS_BTEntity = new UC_SB_XFS_BTEntity();
                // The header's CZWDBH reuses the main record key that Common.GetApplyKey builds
                // from the company tax number, PZZLDM and the period end date, which ties the
                // header to its main record.
                uC_SB_XFS_BTEntity.CZWDBH = uC_SB_SBZBEntity.ZJ;
                //根据保存模式以及传入的值给主键赋值
                if (dStorageLocationIndex != null && dStorageLocationIndex == 3 && !String.IsNullOrEmpty(oracleCZWDBH))
                {
                    // In mode 3 with a key from the Oracle save, the header takes that key, so
                    // both stores hold the report under the same key.
                    uC_SB_XFS_BTEntity.F_SQZB_ZJ = oracleCZWDBH;
                }
                else
                {
                    //为主键赋值
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        // This is the first save, so a new key is made: format "N" gives 32 hex
                        // digits with no hyphens, uppercased here.
                        uC_SB_XFS_BTEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        // On a repeat save, the key from the earlier save is reused so that the
                        // update hits the same rows.
                        uC_SB_XFS_BTEntity.F_SQZB_ZJ = _CZWDBH;
                    }
                }
                //公共部分
                uC_SB_XFS_BTEntity.QYSH = App.SelectedQYXX.QYSH;
                uC_SB_XFS_BTEntity.QYMC = App.SelectedQYXX.QYMC;
                uC_SB_XFS_BTEntity.SSKSRQ = this.SSKSRQ;
                uC_SB_XFS_BTEntity.SSJSRQ = this.SSJSRQ;
                uC_SB_XFS_BTEntity.TBRQ = this.TBRQ;
                uC_SB_XFS_BTEntity.GXR = App.loginResultEntity.userEntity.Guid;
                uC_SB_XFS_BTEntity.GXSJ = Common.GetServerDataTime();
                //模板状态 0：草稿 1：申报
                uC_SB_XFS_BTEntity.TBZT = _TBZT;

                // Each row list is built against the header key, and every dictionary lookup below
                // throws KeyNotFoundException if its key is absent.
                Dictionary<string, object> dicEntity = ReportTemplateToReportAccessEntity(uC_SB_XFS_BTEntity.F_SQZB_ZJ);

                //为入库的实体赋值
                UC_SaveConsumptionTaxReportEntity report = new UC_SaveConsumptionTaxReportEntity();
                report.uc_sb_sbzbentity = uC_SB_SBZBEntity;
                report.uc_sb_xfs_btentity = uC_SB_XFS_BTEntity;
               
                // A list is copied only when the entry really is a list of the matching entity
                // type; a null or differently typed value leaves that report field unset.
                if (dicEntity["QTZB"] is List<UC_SB_XFS_QTZBEntity>)
                {
                    report.listUC_SB_XFS_QTZB = dicEntity["QTZB"] as List<UC_SB_XFS_QTZBEntity>;
                }
                if (dicEntity["QTFB1"] is List<UC_SB_XFS_QTFB1Entity>)
                {
                    report.listUC_SB_XFS_QTFB1 = dicEntity["QTFB1"] as List<UC_SB_XFS_QTFB1Entity>;
                }
                if (dicEntity["QTFB2"] is List<UC_SB_XFS_QTFB2Entity>)
                {
                    report.listUC_SB_XFS_QTFB2 = dicEntity["QTFB2"] as List<UC_SB_XFS_QTFB2Entity>;
                }
                if (dicEntity["QTFB3"] is List<UC_SB_XFS_QTFB3Entity>)
                {
                    report.listUC_SB_XFS_QTFB3 = dicEntity["QTFB3"] as List<UC_SB_XFS_QTFB3Entity>;
                }
                if (dicEntity["QTFB4"] is List<UC_SB_XFS_QTFB4Entity>)
                {
                    report.listUC_SB_XFS_QTFB4 = dicEntity["QTFB4"] as List<UC_SB_XFS_QTFB4Entity>;
                }
                
                if (dicEntity[JMSBMXModelName] is List<UC_SB_XFS_JMSBMXEntity>)
                {
                    report.listUC_SB_XFS_JMSBMX = dicEntity[JMSBMXModelName] as List<UC_SB_XFS_JMSBMXEntity>;
                }
              

                string strFlag = null;
                //判断如果主键主表未找到，那么就保存，如果找到，那么修改
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    // An empty _CZWDBH means nothing has been saved yet, so true asks for an
                    // insert; "005" is passed in both branches.
                    strFlag = new UC_XFSSaveReportBLL().SaveConsumptionTaxReport(report, true,"005");
                }
                else
                {
                    strFlag = new UC_XFSSaveReportBLL().SaveConsumptionTaxReport(report, false, "005");
                }

                //只有是纯云端或者APP端保存吧保存数据到服务端，否则仅仅保存到ACCESS
                if (dStorageLocationIndex != 3 || String.IsNullOrEmpty(oracleCZWDBH))
                {
                    //保存申报记录表
                    SB_SBJLBEntity entityJL = new SB_SBJLBEntity();
                    // This point is reached in mode 1, in the default case, and in mode 3 when no
                    // Oracle key was supplied; mode 3 with a key skips the filing record. ZJ and
                    // CZWDBH both take the header key, and F_SBZB_ZJ links the record to the main
                    // record.
                    entityJL.ZJ = uC_SB_XFS_BTEntity.F_SQZB_ZJ;
                    entityJL.CZWDBH = uC_SB_XFS_BTEntity.F_SQZB_ZJ;
                    entityJL.F_SBZB_ZJ = uC_SB_SBZBEntity.ZJ;
                    entityJL.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    entityJL.NSRSBH = App.SelectedQYXX.QYSH;
                    entityJL.NSRMC = App.SelectedQYXX.QYMC;
                    entityJL.PZZLDM = PZZLDM;
                    entityJL.SBLBDM = PZZLDM;
                    entityJL.SSSQQ = SSKSRQ;
                    entityJL.SSSQZ = SSJSRQ;
                    entityJL.SBZT = (Int16)1;
                    entityJL.BCR = App.loginResultEntity.YHGLGUID;
                    entityJL.BCSJ = Common.GetServerDataTime();
                    // This uses the same _CZWDBH test as the report save, so the filing record is
                    // inserted or updated in step with the report.
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        ServerConfigManager.InsertSB_SBJLB(entityJL);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(entityJL);
                    }
                }
                // The BLL result is returned as it is; the filing record calls do not change it.
                return strFlag;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        ///     保存报表
        /// </summary>
        private string SaveReport()
        {
            try
            {
                // A new topmost loading window is opened on every call, and each exit path closes
                // it: success, empty result and exception.
                this.ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                this.ldwindow.Topmost = true;
                this.ldwindow.Show();

                string strFlag = null;
                //判断数据处理方式
                int? dStorageLocationIndex = App.dStorageLocation[typeof(UCOther).ToString()];
                // A null mode matches no case and falls to default, so the report is saved to
                // Access only.
                switch (dStorageLocationIndex)
                {
                    case 1:
                        strFlag = SaveReportToAccess(null);
                        break;
                    case 2:
                        strFlag = SaveReportToOracle();
                        break;
                    case 3:
                        // Mode 3 writes to Oracle first. Access is written only if Oracle returned
                        // a key; otherwise the empty result falls through to the failure branch.
                        strFlag = SaveReportToOracle();
                        if (!String.IsNullOrEmpty(strFlag))
                        {
                            strFlag = SaveReportToAccess(strFlag);
                        }
                        break;
                    default:
                        strFlag = SaveReportToAccess(null);
                        break;
                }
                // A non-empty result counts as success, because it is the key of the saved report.
                if (!string.IsNullOrEmpty(strFlag))
                {
                    // Rows not marked Delete are reset to UnChangeOrSaveSuccess, so the next save
                    // does not treat them as pending changes; deleted rows keep their state.
                    foreach (QTZBEntity entity in this.rdgQTZB.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            entity.BES = BaseEntity.BaseEntityState.UnChangeOrSaveSuccess;
                        }
                    }
                    foreach (QTFB1Entity entity in this.rdgQTFB1.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            entity.BES = BaseEntity.BaseEntityState.UnChangeOrSaveSuccess;
                        }
                    }
                    foreach (QTFB2Entity entity in this.rdgQTFB2.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            entity.BES = BaseEntity.BaseEntityState.UnChangeOrSaveSuccess;
                        }
                    }
                    foreach (QTFB3Entity entity in rdgQTFB3.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            entity.BES = BaseEntity.BaseEntityState.UnChangeOrSaveSuccess;
                        }
                    }
                    foreach (QTFB4Entity entity in this.rdgQTFB4.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            entity.BES = BaseEntity.BaseEntityState.UnChangeOrSaveSuccess;
                        }
                    }
                    // The relief detail grid is reset by the same rule as the other five grids.
                    foreach (LiquorJMSBMXEntity entity in this.rdgOtherJMSBMX.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            entity.BES = BaseEntity.BaseEntityState.UnChangeOrSaveSuccess;
                        }
                    }
                    // Storing the returned key turns every later SaveReport call into an update
                    // instead of an insert, and it also changes the filing record path to
                    // UpdateSB_SBJLB.
                    _CZWDBH = strFlag;
                    this.ldwindow.Close();
                    return strFlag;
                }
                else
                {
                    this.ldwindow.Close();
                    // Null tells the caller the save failed; _CZWDBH and the row states are left
                    // unchanged.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The window is closed before the exception is rethrown, so a failed save does not
                // leave it on screen.
                this.ldwindow.Close();
                throw ex;
            }
        }

        #endregion
    }
}
