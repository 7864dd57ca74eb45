/*
 * Saves the report held in this control's five report grids (a main sheet, three schedules and a
 * relief detail sheet), and resets it. SaveReport reads this control's storage location setting:
 * case 2 calls only SaveReportToOracle, case 3 calls it and then SaveReportToAccess with the
 * returned id, and case 1 or any other value calls only SaveReportToAccess. Before storing, the
 * grid rows become one entity list per sheet, keyed by sheet name; blank and "— —" cells are left
 * unset. The shared _CZWDBH field decides insert versus update: it is empty until SaveReport
 * stores a successful result in it. RestReport deletes the stored report under the apply key,
 * removes the grids and reloads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCSmokeApply.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmokeApply : System.Windows.Controls.UserControl
    {
        #region Save Report

        /// <summary>
        /// 将数据保存到Access中
        /// </summary>
        /// <param name="oracleCZWDBH"></param>
        /// <returns></returns>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            // Builds the header, the apply record and the sheet lists, then hands them to
            // UC_XFSSaveReportBLL and returns its result unchanged. SaveReport uses that result as
            // the success signal. oracleCZWDBH is only non-empty when SaveReport runs in combined
            // mode (3) after the Oracle save succeeded.
            try
            {
                // Read again here rather than passed in, so this method sees the same setting
                // SaveReport switched on; the checks below compare it with null and 3.
                var startageLocation = App.dStorageLocation["Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs.UCSmokeApply"];

                //UC实体
                UC_SB_SBZBEntity entiyUC_SB_SBZB = new UC_SB_SBZBEntity();
                // The apply key depends only on the company tax number, PZZLDM and the period end
                // date. Saving twice for the same company, type and period therefore yields the
                // same key, and RestReport recomputes it the same way to delete the report.
                entiyUC_SB_SBZB.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
                entiyUC_SB_SBZB.SBBLB = PZZLDM;

                //报表抬头
                UC_SB_XFS_BTEntity entityUC_SB_XFS_BT = new UC_SB_XFS_BTEntity();
                // The header's CZWDBH is the apply key, while its F_SQZB_ZJ below is the report
                // id; the detail rows are keyed by the latter.
                entityUC_SB_XFS_BT.CZWDBH = entiyUC_SB_SBZB.ZJ;
                // In combined mode the Access copy reuses the id the Oracle save returned, so both
                // stores hold the report under one id. In every other case the id comes from
                // _CZWDBH or a new GUID. The null check is already covered by IsNullOrEmpty.
                if (startageLocation != null && startageLocation == 3 && oracleCZWDBH != null && !String.IsNullOrEmpty(oracleCZWDBH))
                {
                    entityUC_SB_XFS_BT.F_SQZB_ZJ = oracleCZWDBH;
                }
                else
                {
                    if (String.IsNullOrEmpty(this._CZWDBH))
                    {
                        // First save with no id yet: the "N" format gives 32 hex digits with no
                        // hyphens, upper-cased here.
                        entityUC_SB_XFS_BT.F_SQZB_ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        // Later saves keep the id stored by the previous successful SaveReport, so
                        // the existing rows are addressed rather than duplicated.
                        entityUC_SB_XFS_BT.F_SQZB_ZJ = this._CZWDBH;
                    }
                }
                entityUC_SB_XFS_BT.QYSH = App.SelectedQYXX.QYSH;
                entityUC_SB_XFS_BT.QYMC = App.SelectedQYXX.QYMC;
                entityUC_SB_XFS_BT.SSKSRQ = this.SSKSRQ;
                entityUC_SB_XFS_BT.SSJSRQ = this.SSJSRQ;
                entityUC_SB_XFS_BT.TBRQ = this.TBRQ;
                entityUC_SB_XFS_BT.GXR = App.loginResultEntity.userEntity.Guid;
                // The timestamp comes from Common.GetServerDataTime, not from the local clock.
                entityUC_SB_XFS_BT.GXSJ = Common.GetServerDataTime();
                entityUC_SB_XFS_BT.TBZT = this._TBZT;

                //报表数据
                Dictionary<String, Object> smokeReportLists = this.ReportTemplateToReportAccessEntity(entityUC_SB_XFS_BT.F_SQZB_ZJ);

                // The dictionary lookups below throw KeyNotFoundException if a key is missing, so
                // the keys must match those that ReportTemplateToReportAccessEntity adds. The "is"
                // checks leave a list property unset when the stored value is not of the expected
                // list type.
                SaveUCConsumptionTaxSmokeEntity entity = new SaveUCConsumptionTaxSmokeEntity();
                //UC实体
                entity.uc_sb_sbzbentity = entiyUC_SB_SBZB;
                //报表抬头
                entity.uc_sb_xfs_btentity = entityUC_SB_XFS_BT;
                //报表数据
                if (smokeReportLists["SedanSmokeZB"] is List<UC_SB_XFS_YLZBEntity>)
                {
                    entity.listUC_SB_XFS_YLZBEntity = smokeReportLists["SedanSmokeZB"] as List<UC_SB_XFS_YLZBEntity>;
                }
                if (smokeReportLists["SedanSmokeFB1"] is List<UC_SB_XFS_YLFB1Entity>)
                {
                    entity.listUC_SB_XFS_YLFB1Entity = smokeReportLists["SedanSmokeFB1"] as List<UC_SB_XFS_YLFB1Entity>;
                }
                if (smokeReportLists["SedanSmokeFB2"] is List<UC_SB_XFS_YLFB2Entity>)
                {
                    entity.listUC_SB_XFS_YLFB2Entity = smokeReportLists["SedanSmokeFB2"] as List<UC_SB_XFS_YLFB2Entity>;
                }
                if (smokeReportLists["SedanSmokeFB3"] is List<UC_SB_XFS_YLFB3Entity>)
                {
                    entity.listUC_SB_XFS_YLFB3Entity = smokeReportLists["SedanSmokeFB3"] as List<UC_SB_XFS_YLFB3Entity>;
                }
                if (smokeReportLists[this.JMSBMXModelName] is List<UC_SB_XFS_JMSBMXEntity>)
                {
                    entity.listUC_SB_XFS_JMSBMX = smokeReportLists[this.JMSBMXModelName] as List<UC_SB_XFS_JMSBMXEntity>;
                }

                string ret = null;
                // The boolean passed to the BLL is true on the first save (no id yet) and false
                // afterwards. The same _CZWDBH test below chooses insert or update for the apply
                // record, so the two stay in step.
                if (String.IsNullOrEmpty(this._CZWDBH))
                {
                    ret = new UC_XFSSaveReportBLL().SaveConsumptionTaxReportForSmoke(entity, true);
                }
                else
                {
                    ret = new UC_XFSSaveReportBLL().SaveConsumptionTaxReportForSmoke(entity,false);
                }

                // This is the negation of the test above: the apply record is written unless this
                // is the Access half of a combined save that received an Oracle id.
                if (startageLocation == null || startageLocation != 3 || String.IsNullOrEmpty(oracleCZWDBH))
                {
                    SB_SBJLBEntity entitySB_SBJLB = new SB_SBJLBEntity();
                    // Both the record key and its CZWDBH are the report id, and F_SBZB_ZJ links it
                    // back to the apply key. For example, a first save with generated id X and
                    // apply key K writes ZJ=X, CZWDBH=X, F_SBZB_ZJ=K.
                    entitySB_SBJLB.ZJ = entityUC_SB_XFS_BT.F_SQZB_ZJ;
                    entitySB_SBJLB.CZWDBH = entityUC_SB_XFS_BT.F_SQZB_ZJ;
                    entitySB_SBJLB.F_SBZB_ZJ = entiyUC_SB_SBZB.ZJ;
                    entitySB_SBJLB.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    entitySB_SBJLB.NSRSBH = App.SelectedQYXX.QYSH;
                    entitySB_SBJLB.NSRMC = App.SelectedQYXX.QYMC;
                    entitySB_SBJLB.PZZLDM = PZZLDM;
                    entitySB_SBJLB.SBLBDM = PZZLDM;
                    entitySB_SBJLB.SSSQQ = this.SSKSRQ;
                    entitySB_SBJLB.SSSQZ = this.SSJSRQ;
                    entitySB_SBJLB.SBZT = Convert.ToInt16(1);
                    entitySB_SBJLB.BCR = App.loginResultEntity.YHGLGUID;
                    entitySB_SBJLB.BCSJ = Common.GetServerDataTime();
                    // Insert on the first save, update once _CZWDBH holds an id. This relies on
                    // SaveReport not setting _CZWDBH until after this method returns.
                    if (String.IsNullOrEmpty(this._CZWDBH))
                    {
                        ServerConfigManager.InsertSB_SBJLB(entitySB_SBJLB);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(entitySB_SBJLB);
                    }
                }

                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存报表
        /// </summary>
        private string SaveReport()
        {
            // Shows a topmost loading window, saves through the configured store, and on success
            // resets the row states and records the returned id in _CZWDBH. It returns that id, or
            // null when the save returned null or empty. The window is closed on each exit path,
            // including exceptions.
            try
            {
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();
                string ret = null;

                #region By Storage Model Save Report
                var startageLocation = App.dStorageLocation["Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs.UCSmokeApply"];
                // 1 and any unlisted value save to Access only, 2 to Oracle only, and 3 to both in
                // that order.
                switch (startageLocation)
                {
                    case 1:
                        {
                            //Access
                            ret = this.SaveReportToAccess(null);
                            break;
                        }
                    case 2:
                        {
                            //Oracle
                            ret = this.SaveReportToOracle();
                            break;
                        }
                    case 3:
                        {
                            //Both
                            ret = this.SaveReportToOracle();
                            // The Access save runs only if the Oracle save returned an id. If
                            // Oracle returns empty, ret stays empty and the method returns null
                            // without touching Access.
                            if (!String.IsNullOrEmpty(ret))
                            {
                                ret = this.SaveReportToAccess(ret);
                            }
                            break;
                        }
                    default:
                        {
                            ret = this.SaveReportToAccess(null);
                            break;
                        }
                }
                #endregion

                //保存成功后改变ReportDataGrid数据行的状态

                if (!String.IsNullOrEmpty(ret))
                {
                    // Reached only on a non-empty result. The five loops cover the same five grids
                    // the conversion methods read.
                    foreach (SedanSmokeZBEntity eSedanSmokeZB in this.rdgSedanSmokeZB.DataSource)
                    {
                        // Every saved row, including newly inserted ones, is marked UnModified so
                        // the next save does not resend it.
                        if (eSedanSmokeZB.BES != BaseEntity.BaseEntityState.UnModified)
                        {
                            eSedanSmokeZB.BES = BaseEntity.BaseEntityState.UnModified;
                        }
                    }
                    foreach (SedanSmokeFB1Entity eSedanSmokeFB1 in this.rdgSedanSmokeFB1.DataSource)
                    {
                        if (eSedanSmokeFB1.BES != BaseEntity.BaseEntityState.UnModified)
                        {
                            eSedanSmokeFB1.BES = BaseEntity.BaseEntityState.UnModified;
                        }
                    }
                    foreach (SedanSmokeFB2Entity eSedanSmokeFB2 in this.rdgSedanSmokeFB2.DataSource)
                    {
                        if (eSedanSmokeFB2.BES != BaseEntity.BaseEntityState.UnModified)
                        {
                            eSedanSmokeFB2.BES = BaseEntity.BaseEntityState.UnModified;
                        }
                    }
                    foreach (SedanSmokeFB3Entity eSedanSmokeFB3 in this.rdgSedanSmokeFB3.DataSource)
                    {
                        if (eSedanSmokeFB3.BES != BaseEntity.BaseEntityState.UnModified)
                        {
                            eSedanSmokeFB3.BES = BaseEntity.BaseEntityState.UnModified;
                        }
                    }
                    // foreach casts every JMSBMX row to LiquorJMSBMXEntity, so the rows in that
                    // grid must be of that type or the cast throws.
                    foreach (LiquorJMSBMXEntity eLiquorJMSBMX in this.rdgSmokeJMSBMX.DataSource)
                    {
                        if (eLiquorJMSBMX.BES != BaseEntity.BaseEntityState.UnModified)
                        {
                            eLiquorJMSBMX.BES = BaseEntity.BaseEntityState.UnModified;
                        }
                    }
                    // Storing the id here, after a successful save, switches the next
                    // SaveReportToAccess call from insert to update and makes it reuse this id as
                    // F_SQZB_ZJ.
                    _CZWDBH = ret;
                    ldwindow.Close();
                    return _CZWDBH;
                }
                else
                {
                    // A failed save leaves _CZWDBH and the row states untouched, so a retry still
                    // inserts and resends the modified rows.
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Closing here keeps a failed save from leaving the loading window open over the
                // control.
                ldwindow.Close();
                throw ex;
            }
        }

        #endregion

        #region Oracle Data Convert
        /// <summary>
        /// 将模板数据换成实体数据以便insert到数据库中
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        private Dictionary<String, Object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // Converts each grid row into its Oracle entity type, stamping every row with the
            // given CZWDBH. Returns one list per sheet under "SedanSmokeZB", "SedanSmokeFB1",
            // "SedanSmokeFB2", "SedanSmokeFB3" and JMSBMXModelName; Dictionary.Add throws if
            // JMSBMXModelName equals one of the first four. An empty grid still yields an empty
            // list under its key.
            try
            {
                Dictionary<String, Object> dic = new Dictionary<String, Object>();

                //主表 ZB
                List<SB_XFS_YLZBEntity> listSedanSmokeZB = new List<SB_XFS_YLZBEntity>();
                foreach (SedanSmokeZBEntity eSedanSmokeZB in this.rdgSedanSmokeZB.DataSource)
                {
                    SB_XFS_YLZBEntity entityUC_SB_XFS_YLZB = new SB_XFS_YLZBEntity();
                    entityUC_SB_XFS_YLZB.CZWDBH = CZWDBH;
                    entityUC_SB_XFS_YLZB.ZJ = eSedanSmokeZB.ZJ;
                    entityUC_SB_XFS_YLZB.BBXMBM = eSedanSmokeZB.BBXMBM;
                    entityUC_SB_XFS_YLZB.BBXMMC = eSedanSmokeZB.Project;
                    // Convert.ToInt16 throws OverflowException for an ID outside -32768..32767.
                    entityUC_SB_XFS_YLZB.CZWDXH = Convert.ToInt16(eSedanSmokeZB.ID);
                    // Blank cells and the "— —" placeholder leave the decimal unset. Any other
                    // text goes through Convert.ToDecimal with the current culture, so "12.5"
                    // becomes 12.5m, while non-numeric text throws FormatException and aborts the
                    // whole conversion.
                    if (!String.IsNullOrEmpty(eSedanSmokeZB.DESL) && !eSedanSmokeZB.DESL.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLZB.DESL = Convert.ToDecimal(eSedanSmokeZB.DESL);
                    }
                    if (!String.IsNullOrEmpty(eSedanSmokeZB.BLSLS) && !eSedanSmokeZB.BLSLS.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLZB.BLSLS = Convert.ToDecimal(eSedanSmokeZB.BLSLS);
                    }
                    if (!String.IsNullOrEmpty(eSedanSmokeZB.XSSL) && !eSedanSmokeZB.XSSL.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLZB.XSSL = Convert.ToDecimal(eSedanSmokeZB.XSSL);
                    }
                    if (!String.IsNullOrEmpty(eSedanSmokeZB.XSE) && !eSedanSmokeZB.XSE.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLZB.XSE = Convert.ToDecimal(eSedanSmokeZB.XSE); ;
                    }
                    if (!String.IsNullOrEmpty(eSedanSmokeZB.YNSE) && !eSedanSmokeZB.YNSE.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLZB.YNSE = Convert.ToDecimal(eSedanSmokeZB.YNSE);
                    }
                    // The row's edit state is mapped with ToProxyState into the state type the
                    // Oracle entities carry; the Access conversion copies it unchanged.
                    entityUC_SB_XFS_YLZB.BES = eSedanSmokeZB.BES.ToProxyState();
                    listSedanSmokeZB.Add(entityUC_SB_XFS_YLZB);
                }
                dic.Add("SedanSmokeZB", listSedanSmokeZB);


                //附表 FB1
                List<SB_XFS_YLFB1Entity> listSedanSmokeFB1 = new List<SB_XFS_YLFB1Entity>();
                foreach (SedanSmokeFB1Entity eSedanSmokeFB1 in this.rdgSedanSmokeFB1.DataSource)
                {
                    SB_XFS_YLFB1Entity entityUC_SB_XFS_YLFB1 = new SB_XFS_YLFB1Entity();
                    entityUC_SB_XFS_YLFB1.CZWDBH = CZWDBH;
                    entityUC_SB_XFS_YLFB1.ZJ = eSedanSmokeFB1.ZJ;
                    entityUC_SB_XFS_YLFB1.BBXMMC = eSedanSmokeFB1.Project;
                    // In FB1 the item code comes from the row's HC column, not from a BBXMBM
                    // column.
                    entityUC_SB_XFS_YLFB1.BBXMBM = eSedanSmokeFB1.HC;
                    entityUC_SB_XFS_YLFB1.CZWDXH = Convert.ToInt16(eSedanSmokeFB1.ID);
                    if (!String.IsNullOrEmpty(eSedanSmokeFB1.JE) && !eSedanSmokeFB1.JE.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB1.JE = Convert.ToDecimal(eSedanSmokeFB1.JE); ;
                    }
                    entityUC_SB_XFS_YLFB1.BES = eSedanSmokeFB1.BES.ToProxyState();
                    listSedanSmokeFB1.Add(entityUC_SB_XFS_YLFB1);
                }
                dic.Add("SedanSmokeFB1", listSedanSmokeFB1);

                //附表 FB2
                List<SB_XFS_YLFB2Entity> listSedanSmokeFB2 = new List<SB_XFS_YLFB2Entity>();
                foreach (SedanSmokeFB2Entity e in this.rdgSedanSmokeFB2.DataSource)
                {
                    SB_XFS_YLFB2Entity entityUC_SB_XFS_YLFB2 = new SB_XFS_YLFB2Entity();
                    entityUC_SB_XFS_YLFB2.CZWDBH = CZWDBH;
                    entityUC_SB_XFS_YLFB2.ZJ = e.ZJ;
                    // FB2 and FB3 rows have no item code; they carry two name columns instead,
                    // Project and Project1.
                    entityUC_SB_XFS_YLFB2.BBXMBM = null;
                    entityUC_SB_XFS_YLFB2.BBXMMC = e.Project;
                    entityUC_SB_XFS_YLFB2.BBXMMC1 = e.Project1;
                    entityUC_SB_XFS_YLFB2.CZWDXH = Convert.ToInt16(e.ID);
                    if (!String.IsNullOrEmpty(e.JY_56) && !e.JY_56.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB2.JY_56 = Convert.ToDecimal(e.JY_56);
                    }
                    if (!String.IsNullOrEmpty(e.JY_36) && !e.JY_36.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB2.JY_36 = Convert.ToDecimal(e.JY_36);
                    }
                    if (!String.IsNullOrEmpty(e.XJS) && !e.XJS.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB2.XJS = Convert.ToDecimal(e.XJS);
                    }
                    if (!String.IsNullOrEmpty(e.YS) && !e.YS.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB2.YS = Convert.ToDecimal(e.YS);
                    }
                    if (!String.IsNullOrEmpty(e.HJ) && !e.HJ.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB2.HJ = Convert.ToDecimal(e.HJ);
                    }
                    entityUC_SB_XFS_YLFB2.BES = e.BES.ToProxyState();
                    listSedanSmokeFB2.Add(entityUC_SB_XFS_YLFB2);
                }
                dic.Add("SedanSmokeFB2", listSedanSmokeFB2);

                //附表 FB3
                List<SB_XFS_YLFB3Entity> listSedanSmokeFB3 = new List<SB_XFS_YLFB3Entity>();
                foreach (SedanSmokeFB3Entity e in this.rdgSedanSmokeFB3.DataSource)
                {
                    SB_XFS_YLFB3Entity entityUC_SB_XFS_YLFB3 = new SB_XFS_YLFB3Entity();
                    entityUC_SB_XFS_YLFB3.CZWDBH = CZWDBH;
                    entityUC_SB_XFS_YLFB3.ZJ = e.ZJ;
                    entityUC_SB_XFS_YLFB3.BBXMBM = null;
                    entityUC_SB_XFS_YLFB3.BBXMMC = e.Project;
                    entityUC_SB_XFS_YLFB3.BBXMMC1 = e.Project1;
                    entityUC_SB_XFS_YLFB3.CZWDXH = Convert.ToInt16(e.ID);
                    if (!String.IsNullOrEmpty(e.CL) && !e.CL.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB3.CL = Convert.ToDecimal(e.CL);
                    }
                    if (!String.IsNullOrEmpty(e.XL) && !e.XL.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB3.XL = Convert.ToDecimal(e.XL);
                    }
                    if (!String.IsNullOrEmpty(e.XSJG) && !e.XSJG.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB3.XSJG = Convert.ToDecimal(e.XSJG);
                    }
                    if (!String.IsNullOrEmpty(e.TBJG) && !e.TBJG.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB3.TBJG = Convert.ToDecimal(e.TBJG);
                    }
                    if (!String.IsNullOrEmpty(e.XFSJSJG) && !e.XFSJSJG.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB3.XFSJSJG = Convert.ToDecimal(e.XFSJSJG);
                    }
                    if (!String.IsNullOrEmpty(e.XSE) && !e.XSE.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB3.XSE = Convert.ToDecimal(e.XSE);
                    }
                    // BZ is text, so it is copied without parsing, but the placeholder is still
                    // dropped.
                    if (!String.IsNullOrEmpty(e.BZ) && !e.BZ.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB3.BZ = e.BZ;
                    }
                    entityUC_SB_XFS_YLFB3.BES = e.BES.ToProxyState();
                    listSedanSmokeFB3.Add(entityUC_SB_XFS_YLFB3);
                }
                dic.Add("SedanSmokeFB3", listSedanSmokeFB3);

                //减免税额明细表 JMSBMX
                dic.Add(this.JMSBMXModelName, XFSCommon.ReportTemplateToReportOracleEntityForXFSJMSBMX(this.rdgSmokeJMSBMX, CZWDBH));

                return dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Access Data Convert
        /// <summary>
        /// 将模板数据换成实体数据以便insert到数据库中
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        private Dictionary<String, Object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // Same shape and keys as the Oracle conversion, but cell values stay as text and BES
            // is copied as is. SaveReportToAccess looks these keys up by name, so renaming one
            // here breaks that lookup.
            try
            {
                Dictionary<String, Object> dic = new Dictionary<String, Object>();

                //主表 ZB
                List<UC_SB_XFS_YLZBEntity> listSedanSmokeZB = new List<UC_SB_XFS_YLZBEntity>();
                foreach (SedanSmokeZBEntity eSedanSmokeZB in this.rdgSedanSmokeZB.DataSource)
                {
                    UC_SB_XFS_YLZBEntity entityUC_SB_XFS_YLZB = new UC_SB_XFS_YLZBEntity();
                    entityUC_SB_XFS_YLZB.CZWDBH = CZWDBH;
                    entityUC_SB_XFS_YLZB.ZJ = eSedanSmokeZB.ZJ;
                    entityUC_SB_XFS_YLZB.BBXMBM = eSedanSmokeZB.BBXMBM;
                    entityUC_SB_XFS_YLZB.BBXMMC = eSedanSmokeZB.Project;
                    // The result is stored as int, but it still passes through Int16, so IDs above
                    // 32767 throw OverflowException here too.
                    entityUC_SB_XFS_YLZB.CZWDXH = (int)Convert.ToInt16(eSedanSmokeZB.ID);
                    // The placeholder check matches the Oracle conversion, so a "— —" cell is left
                    // unset in both stores rather than saved as text.
                    if (!String.IsNullOrEmpty(eSedanSmokeZB.DESL) && !eSedanSmokeZB.DESL.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLZB.DESL = eSedanSmokeZB.DESL;
                    }
                    if (!String.IsNullOrEmpty(eSedanSmokeZB.BLSLS) && !eSedanSmokeZB.BLSLS.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLZB.BLSLS = eSedanSmokeZB.BLSLS;
                    }
                    if (!String.IsNullOrEmpty(eSedanSmokeZB.XSSL) && !eSedanSmokeZB.XSSL.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLZB.XSSL = eSedanSmokeZB.XSSL;
                    }
                    if (!String.IsNullOrEmpty(eSedanSmokeZB.XSE) && !eSedanSmokeZB.XSE.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLZB.XSE = eSedanSmokeZB.XSE; ;
                    }
                    if (!String.IsNullOrEmpty(eSedanSmokeZB.YNSE) && !eSedanSmokeZB.YNSE.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLZB.YNSE = eSedanSmokeZB.YNSE;
                    }
                    entityUC_SB_XFS_YLZB.BES = eSedanSmokeZB.BES;
                    listSedanSmokeZB.Add(entityUC_SB_XFS_YLZB);
                }
                dic.Add("SedanSmokeZB", listSedanSmokeZB);


                //附表 FB1
                List<UC_SB_XFS_YLFB1Entity> listSedanSmokeFB1 = new List<UC_SB_XFS_YLFB1Entity>();
                foreach (SedanSmokeFB1Entity eSedanSmokeFB1 in this.rdgSedanSmokeFB1.DataSource)
                {
                    UC_SB_XFS_YLFB1Entity entityUC_SB_XFS_YLFB1 = new UC_SB_XFS_YLFB1Entity();
                    entityUC_SB_XFS_YLFB1.CZWDBH = CZWDBH;
                    entityUC_SB_XFS_YLFB1.ZJ = eSedanSmokeFB1.ZJ;
                    entityUC_SB_XFS_YLFB1.BBXMMC = eSedanSmokeFB1.Project;
                    entityUC_SB_XFS_YLFB1.CZWDXH = (int)Convert.ToInt16(eSedanSmokeFB1.ID);
                    entityUC_SB_XFS_YLFB1.BBXMBM = eSedanSmokeFB1.HC;
                    if (!String.IsNullOrEmpty(eSedanSmokeFB1.JE) && !eSedanSmokeFB1.JE.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB1.JE = eSedanSmokeFB1.JE;
                    }
                    entityUC_SB_XFS_YLFB1.BES = eSedanSmokeFB1.BES;
                    listSedanSmokeFB1.Add(entityUC_SB_XFS_YLFB1);
                }
                dic.Add("SedanSmokeFB1", listSedanSmokeFB1);

                //附表 FB2
                List<UC_SB_XFS_YLFB2Entity> listSedanSmokeFB2 = new List<UC_SB_XFS_YLFB2Entity>();
                foreach (SedanSmokeFB2Entity e in this.rdgSedanSmokeFB2.DataSource)
                {
                    UC_SB_XFS_YLFB2Entity entityUC_SB_XFS_YLFB2 = new UC_SB_XFS_YLFB2Entity();
                    entityUC_SB_XFS_YLFB2.CZWDBH = CZWDBH;
                    entityUC_SB_XFS_YLFB2.ZJ = e.ZJ;
                    entityUC_SB_XFS_YLFB2.BBXMBM = null;
                    entityUC_SB_XFS_YLFB2.BBXMMC = e.Project;
                    entityUC_SB_XFS_YLFB2.CZWDXH = (int)Convert.ToInt16(e.ID);
                    entityUC_SB_XFS_YLFB2.BBXMMC1 = e.Project1;
                    if (!String.IsNullOrEmpty(e.JY_56) && !e.JY_56.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB2.JY_56 = e.JY_56;
                    }
                    if (!String.IsNullOrEmpty(e.JY_36) && !e.JY_36.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB2.JY_36 = e.JY_36;
                    }
                    if (!String.IsNullOrEmpty(e.XJS) && !e.XJS.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB2.XJS = e.XJS;
                    }
                    if (!String.IsNullOrEmpty(e.YS) && !e.YS.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB2.YS = e.YS;
                    }
                    if (!String.IsNullOrEmpty(e.HJ) && !e.HJ.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB2.HJ = e.HJ;
                    }
                    entityUC_SB_XFS_YLFB2.BES = e.BES;
                    listSedanSmokeFB2.Add(entityUC_SB_XFS_YLFB2);
                }
                dic.Add("SedanSmokeFB2", listSedanSmokeFB2);

                //附表 FB3
                List<UC_SB_XFS_YLFB3Entity> listSedanSmokeFB3 = new List<UC_SB_XFS_YLFB3Entity>();
                foreach (SedanSmokeFB3Entity e in this.rdgSedanSmokeFB3.DataSource)
                {
                    UC_SB_XFS_YLFB3Entity entityUC_SB_XFS_YLFB3 = new UC_SB_XFS_YLFB3Entity();
                    entityUC_SB_XFS_YLFB3.CZWDBH = CZWDBH;
                    entityUC_SB_XFS_YLFB3.ZJ = e.ZJ;
                    entityUC_SB_XFS_YLFB3.BBXMBM = null;
                    entityUC_SB_XFS_YLFB3.BBXMMC = e.Project;
                    entityUC_SB_XFS_YLFB3.CZWDXH = (int)Convert.ToInt16(e.ID);
                    entityUC_SB_XFS_YLFB3.BBXMMC1 = e.Project1;
                    if (!String.IsNullOrEmpty(e.CL) && !e.CL.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB3.CL = e.CL;
                    }
                    if (!String.IsNullOrEmpty(e.XL) && !e.XL.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB3.XL = e.XL;
                    }
                    if (!String.IsNullOrEmpty(e.XSJG) && !e.XSJG.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB3.XSJG = e.XSJG;
                    }
                    if (!String.IsNullOrEmpty(e.TBJG) && !e.TBJG.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB3.TBJG = e.TBJG;
                    }
                    if (!String.IsNullOrEmpty(e.XFSJSJG) && !e.XFSJSJG.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB3.XFSJSJG = e.XFSJSJG;
                    }
                    if (!String.IsNullOrEmpty(e.XSE) && !e.XSE.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB3.XSE = e.XSE;
                    }
                    if (!String.IsNullOrEmpty(e.BZ) && !e.BZ.Equals("— —"))
                    {
                        entityUC_SB_XFS_YLFB3.BZ = e.BZ;
                    }
                    entityUC_SB_XFS_YLFB3.BES = e.BES;
                    listSedanSmokeFB3.Add(entityUC_SB_XFS_YLFB3);
                }
                dic.Add("SedanSmokeFB3", listSedanSmokeFB3);

                //减免税额明细表 JMSBMX
                dic.Add(this.JMSBMXModelName, XFSCommon.ReportTemplateToReportAccessEntityForXFSJMSBMX(this.rdgSmokeJMSBMX, CZWDBH));

                return dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Format Data To ToolTip

        /// <summary>
        /// Sets a tooltip on column "1" of each relief detail row showing that row's BBXMMC, plus a
        /// fixed footer tooltip on cell "8","0" that states how the total row is formed.
        /// </summary>
        private void SetJMMXBToolTip()
        {
            try
            {
                //减免税明细申报表
                int jmsmeCount = this.rdgSmokeJMSBMX.DataSource.Count();
                for (int i = 0; i < jmsmeCount; i++)
                {
                    this.rdgSmokeJMSBMX.SetCellTooltip("1", i.ToString(), this.rdgSmokeJMSBMX.DataSource[i].BBXMMC);
                }

                //合计
                this.rdgSmokeJMSBMX.SetFooterCellTooltip("8", "0", "“合计”行“减（免）税额”=以上行次“减（免）税额”之和");
            }
            catch (Exception)
            {
                // Rethrowing with a bare throw keeps the original stack trace.
                throw;
            }
        }

        #endregion

        #region Reset Report

        /// <summary>
        /// 重置报表
        /// </summary>
        private void RestReport()
        {
            // Deletes the stored report and rebuilds the grids. The apply key is recomputed
            // exactly as SaveReportToAccess builds the main-record key, so it targets the same
            // report.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    string applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, this.PZZLDM, this.SSJSRQ);
                    // The report is removed from both places under the same key: through
                    // ServerConfigManager and through the Access-side BLL.
                    ServerConfigManager.DeleteConsumptionTaxReportForSmoke(applyKey);
                    new UC_XFSDeleteReportBLL().DeleteConsumptionTaxReportForSmoke(applyKey);
                }

                // Each report grid is taken to be the last child of its host grid. Its registered
                // name is released first, so a rebuilt grid can register the same name again.
                // RemoveAt throws ArgumentOutOfRangeException if a host has no children.
                this.UnregisterName(this.rdgSedanSmokeZB.Name);
                this.gSedanSmokeZB.Children.RemoveAt(this.gSedanSmokeZB.Children.Count - 1);

                this.UnregisterName(this.rdgSedanSmokeFB1.Name);
                this.gSedanSmokeFB1.Children.RemoveAt(this.gSedanSmokeFB1.Children.Count - 1);
                this.UnregisterName(this.rdgSedanSmokeFB2.Name);
                this.gSedanSmokeFB2.Children.RemoveAt(this.gSedanSmokeFB2.Children.Count - 1);
                this.UnregisterName(this.rdgSedanSmokeFB3.Name);
                this.gSedanSmokeFB3.Children.RemoveAt(this.gSedanSmokeFB3.Children.Count - 1);

                this.UnregisterName(this.rdgSmokeJMSBMX.Name);
                this.gSmokeJMSBMX.Children.RemoveAt(this.gSmokeJMSBMX.Children.Count - 1);

                // LoadReportFunc runs only after all five grids have been removed, so the report
                // is rebuilt into emptied hosts.
                this.LoadReportFunc();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
