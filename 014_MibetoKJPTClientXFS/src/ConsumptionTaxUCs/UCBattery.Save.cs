/*
 * Saves the battery consumption-tax report to the server, to local storage, or to both, depending
 * on the storage location registered for this control. SaveReport is the entry point: it shows a
 * loading window, dispatches to SaveReportToOracle and/or SaveReportToAccess, and on success
 * records the returned document number in _CZWDBH and marks every non-deleted row as an update.
 * Both save paths build their entities from the same three grids (main table, schedule 1,
 * exemption detail). The server path converts cell text to decimals, while the local path keeps
 * the strings. Whether _CZWDBH is empty decides whether each save is treated as new, in both
 * stores and in the declaration record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 电池消费税申报表的保存（同 UCProductOil：按功能节点的保存位置存本地、服务器或两处，消费税类别 007；申报记录的凭证种类 293）
    /// </summary>
    public partial class UCBattery
    {
        /// <summary>
        /// 保存报表数据，返回操作文档编号；没保存成为 null
        /// </summary>
        private string SaveReport()
        {
            try
            {
                // The loading window is stored in the shared ldwindow field, so both the success
                // path and the catch block can close it.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();
                string ret;
                // A value of 2 means server only and 3 means server then local; anything else,
                // including null, falls through to local only.
                int? lxSave = App.dStorageLocation["Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs.UCBattery"];
                switch (lxSave)
                {
                    case 2:
                        ret = SaveReportToOracle();
                        break;
                    case 3:
                        ret = SaveReportToOracle();
                        // In mode 3 the local copy is written only after the server accepts the
                        // save, and it reuses the server's number. For example, if the server
                        // returns "AB12…", the local save uses "AB12…" instead of making its own
                        // number. If the server returns empty, the local save is skipped and the
                        // method returns null.
                        if (!string.IsNullOrEmpty(ret))
                        {
                            ret = SaveReportToAccess(ret);
                        }
                        break;
                    default:
                        ret = SaveReportToAccess(null);
                        break;
                }
                if (!string.IsNullOrEmpty(ret))
                {
                    // After a successful save, rows that were new or unchanged are set to
                    // BES_UPDATE so that the next save updates them instead of inserting them
                    // again. Rows already marked BES_DELETE keep that state.
                    foreach (BaseEntity entity in rdgBatteryZB.DataSource.Cast<BaseEntity>().Concat(rdgBatteryFB1.DataSource.Cast<BaseEntity>()).Concat(rdgBatteryJMSBMX.DataSource.Cast<BaseEntity>()))
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.BES_DELETE)
                        {
                            entity.BES = BaseEntity.BaseEntityState.BES_UPDATE;
                        }
                    }
                    // From now on _CZWDBH is non-empty, so later saves reuse this number and pass
                    // false as the "is new" flag.
                    _CZWDBH = ret;
                }
                ldwindow.Close();
                // Both null and empty become null, so a failed save reads the same either way.
                return string.IsNullOrEmpty(ret) ? null : ret;
            }
            catch (Exception ex)
            {
                // The window is closed before rethrowing so it does not stay on top after an
                // error.
                ldwindow.Close();
                throw ex;
            }
        }

        /// <summary>
        /// 申报记录：键与操作文档编号为报头的 F_SQZB_ZJ
        /// </summary>
        private SB_SBJLBEntity NewSBJLB(string CZWDBH, string SBZBZJ)
        {
            // The record's key and its document number are the same value. SBZT starts at 1 here;
            // Submit later builds a fresh copy with SBZT 2.
            return new SB_SBJLBEntity
            {
                ZJ = CZWDBH,
                CZWDBH = CZWDBH,
                F_SBZB_ZJ = SBZBZJ,
                NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                NSRSBH = App.SelectedQYXX.QYSH,
                NSRMC = App.SelectedQYXX.QYMC,
                PZZLDM = "293",
                SBLBDM = "007",
                SSSQQ = SSKSRQ,
                SSSQZ = SSJSRQ,
                SBZT = 1,
                BCR = App.loginResultEntity.YHGLGUID,
                BCSJ = Common.GetServerDataTime()
            };
        }

        /// <summary>
        /// 表格中的数：空、“— —”、“*”不保存
        /// </summary>
        private static string SaveValue(string value)
        {
            // A placeholder cell becomes null. For example, "" → null, "— —" → null, "*" → null,
            // and "12.5" → "12.5". On the server path this null lets a field stay empty instead of
            // being passed to Convert.ToDecimal.
            return string.IsNullOrEmpty(value) || value.Equals("— —") || value.Equals("*") ? null : value;
        }

        /// <summary>
        /// 保存到服务器，返回操作文档编号
        /// </summary>
        private string SaveReportToOracle()
        {
            // The header key is derived from the tax ID, PZZLDM and the period end date, so saves
            // for the same period produce the same key.
            string SBZBZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
            // On first save a new number is made: a GUID in "N" format (32 hex digits, no hyphens)
            // in upper case. Later saves reuse _CZWDBH.
            string CZWDBH = string.IsNullOrEmpty(_CZWDBH) ? Guid.NewGuid().ToString("N").ToUpper() : _CZWDBH;
            // The header entity puts SBZBZJ in CZWDBH and the document number in F_SQZB_ZJ. Each
            // numeric cell is null when SaveValue rejects it; otherwise it is converted to
            // decimal. The row ID is converted to short, and the row state is mapped with
            // ToProxyState.
            SaveConsumptionTaxReportEntity saveModel = new SaveConsumptionTaxReportEntity
            {
                sb_sbzbentity = new SB_SBZBEntity { ZJ = SBZBZJ, SBBLB = PZZLDM },
                sb_xfs_btentity = new SB_XFS_BTEntity { CZWDBH = SBZBZJ, F_SQZB_ZJ = CZWDBH, QYSH = App.SelectedQYXX.QYSH, QYMC = App.SelectedQYXX.QYMC, SSKSRQ = SSKSRQ, SSJSRQ = SSJSRQ, TBRQ = TBRQ, GXR = App.loginResultEntity.userEntity.Guid, GXSJ = Common.GetServerDataTime(), TBZT = _TBZT },
                sb_sbjlb = NewSBJLB(CZWDBH, SBZBZJ),
                listSB_XFS_DCZB = rdgBatteryZB.DataSource.Select(item => new SB_XFS_DCZBEntity
                {
                    ZJ = item.ZJ, CZWDBH = CZWDBH, CZWDXH = item.ID == null ? (short?)null : Convert.ToInt16(item.ID), BBXMBM = item.BBXMBM, BBXMMC = item.Project,
                    SYSL = SaveValue(item.SYSL) == null ? (decimal?)null : Convert.ToDecimal(item.SYSL), XSSL = SaveValue(item.XSSL) == null ? (decimal?)null : Convert.ToDecimal(item.XSSL),
                    XSE = SaveValue(item.XSE) == null ? (decimal?)null : Convert.ToDecimal(item.XSE), YNSE = SaveValue(item.YNSE) == null ? (decimal?)null : Convert.ToDecimal(item.YNSE),
                    BES = item.BES.ToProxyState()
                }).ToArray(),
                listSB_XFS_DCFB1 = rdgBatteryFB1.DataSource.Select(item => new SB_XFS_DCFB1Entity
                {
                    ZJ = item.ZJ, CZWDBH = CZWDBH, CZWDXH = item.ID == null ? (short?)null : Convert.ToInt16(item.ID), BBXMMC = item.Project,
                    SYSL = SaveValue(item.SYSL) == null ? (decimal?)null : Convert.ToDecimal(item.SYSL), BQJMSL = SaveValue(item.BQJMSL) == null ? (decimal?)null : Convert.ToDecimal(item.BQJMSL),
                    BQJMXSE = SaveValue(item.BQJMXSE) == null ? (decimal?)null : Convert.ToDecimal(item.BQJMXSE), BQJMSE = SaveValue(item.BQJMSE) == null ? (decimal?)null : Convert.ToDecimal(item.BQJMSE),
                    BES = item.BES.ToProxyState()
                }).ToArray(),
                listSB_XFS_JMSBMXEntity = XFSCommon.ReportTemplateToReportOracleEntityForXFSJMSBMX(rdgBatteryJMSBMX, CZWDBH).ToArray()
            };
            // The using block disposes the service client once the call returns or throws.
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                // The third argument is true only on first save, and "007" is the consumption-tax
                // category passed to the service.
                return client.SaveConsumptionTaxReport(App.loginResultEntity.userEntity, saveModel, string.IsNullOrEmpty(_CZWDBH), "007");
            }
        }

        /// <summary>
        /// 保存到本地；两处都存时用服务器返回的操作文档编号，申报记录只由服务器的保存记
        /// </summary>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            string SBZBZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
            // The number is chosen in this order: the server's number, then the existing _CZWDBH,
            // then a new GUID.
            string CZWDBH = !string.IsNullOrEmpty(oracleCZWDBH) ? oracleCZWDBH : string.IsNullOrEmpty(_CZWDBH) ? Guid.NewGuid().ToString("N").ToUpper() : _CZWDBH;
            // Unlike the server path, the cells stay as the strings returned by SaveValue, and the
            // row ID and BES are copied without conversion.
            UC_SaveConsumptionTaxReportEntity saveEntity = new UC_SaveConsumptionTaxReportEntity
            {
                uc_sb_sbzbentity = new UC_SB_SBZBEntity { ZJ = SBZBZJ, SBBLB = PZZLDM },
                uc_sb_xfs_btentity = new UC_SB_XFS_BTEntity { CZWDBH = SBZBZJ, F_SQZB_ZJ = CZWDBH, QYSH = App.SelectedQYXX.QYSH, QYMC = App.SelectedQYXX.QYMC, SSKSRQ = SSKSRQ, SSJSRQ = SSJSRQ, TBRQ = TBRQ, GXR = App.loginResultEntity.userEntity.Guid, GXSJ = Common.GetServerDataTime(), TBZT = _TBZT },
                listUC_SB_XFS_DCZB = rdgBatteryZB.DataSource.Select(item => new UC_SB_XFS_DCZBEntity
                {
                    ZJ = item.ZJ, CZWDBH = CZWDBH, CZWDXH = item.ID, BBXMBM = item.BBXMBM, BBXMMC = item.Project,
                    SYSL = SaveValue(item.SYSL), XSSL = SaveValue(item.XSSL), XSE = SaveValue(item.XSE), YNSE = SaveValue(item.YNSE), BES = item.BES
                }).ToList(),
                listUC_SB_XFS_DCFB1 = rdgBatteryFB1.DataSource.Select(item => new UC_SB_XFS_DCFB1Entity
                {
                    ZJ = item.ZJ, CZWDBH = CZWDBH, CZWDXH = item.ID, BBXMMC = item.Project,
                    SYSL = SaveValue(item.SYSL), BQJMSL = SaveValue(item.BQJMSL), BQJMXSE = SaveValue(item.BQJMXSE), BQJMSE = SaveValue(item.BQJMSE), BES = item.BES
                }).ToList(),
                listUC_SB_XFS_JMSBMX = XFSCommon.ReportTemplateToReportAccessEntityForXFSJMSBMX(rdgBatteryJMSBMX, CZWDBH)
            };
            // The "is new" flag follows _CZWDBH, just as on the server path.
            string strRet = new UC_XFSSaveReportBLL().SaveConsumptionTaxReport(saveEntity, string.IsNullOrEmpty(_CZWDBH), "007");
            // The declaration record is written here only in local-only mode. When a server number
            // was passed in, this step is skipped.
            if (string.IsNullOrEmpty(oracleCZWDBH))
            {
                // A first save inserts the declaration record; later saves update the existing
                // one.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    ServerConfigManager.InsertSB_SBJLB(NewSBJLB(CZWDBH, SBZBZJ));
                }
                else
                {
                    ServerConfigManager.UpdateSB_SBJLB(NewSBJLB(CZWDBH, SBZBZJ));
                }
            }
            return strRet;
        }
    }
}
