/*
 * Saves the cigarette wholesale report from its three grids to the store chosen for this screen,
 * and resets it. SaveReport reads the storage mode, calls SaveReportToOracle, SaveReportToAccess
 * or both, and on success keeps the returned report number in _CZWDBH and marks the rows as saved.
 * Both save paths walk the same three grid data sources. For each row they give it a key with
 * GetRowKey and pick Insert, Update or Delete with GetSaveState from the shared savedRowKeys set,
 * or drop the row. They copy cell text through GetSaveValue or GetSaveDecimal. _CZWDBH decides
 * whether a save counts as a first save, and RestReport deletes the period's report and clears it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 卷烟批发申报表的保存与重置：存储位置（App.dStorageLocation，按本界面的完整类名）1 本地、2 服务器、3 两处（先服务器），
    /// 同 UCXQC；本地经 UC_XFSSaveReportBLL.SaveConsumptionTaxReportCigarette，服务器经 SaveConsumptionTaxCigarette
    /// </summary>
    public partial class UCCigarette : UserControl
    {
        /// <summary>
        /// 保存报表，成功时返回报表编号
        /// </summary>
        private string SaveReport()
        {
            // The loading window is closed on both the normal and the exception path, and the
            // exception then goes on to the caller.
            try
            {
                // The window stays open for the whole save, including the server round trip and
                // the local write.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string reportid = null;
                // The mode is looked up by this control's full type name. A missing key gives
                // null, and the switch sends null, 1 or any other value to default, which saves
                // locally only.
                int? iSaveMethod = App.dStorageLocation.ContainsKey("Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs.UCCigarette") ? App.dStorageLocation["Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs.UCCigarette"] : null;
                switch (iSaveMethod)
                {
                    case 2:
                        reportid = SaveReportToOracle();
                        break;
                    // Mode 3 saves to the server first. The local pass runs only if the server
                    // returned a report number, and it reuses that number so both stores hold the
                    // same one. If the server returns nothing, nothing is written locally.
                    case 3:
                        reportid = SaveReportToOracle();
                        if (!string.IsNullOrEmpty(reportid))
                        {
                            // savedRowKeys does not change between the two passes, so the local
                            // pass sends each row with the same state the server pass sent.
                            reportid = SaveReportToAccess(reportid, true);
                        }
                        break;
                    default:
                        reportid = SaveReportToAccess(null, false);
                        break;
                }

                // Marking must wait until every pass has run. The passes read savedRowKeys, so
                // marking earlier would turn this save's inserts into updates.
                if (!string.IsNullOrEmpty(reportid))
                {
                    // 存过的行下次按更改保存，删去的行不再送
                    MarkSaved(rdgCigaretteZBMX1.DataSource);
                    MarkSaved(rdgCigaretteZBMX2.DataSource);
                    MarkSaved(rdgCigaretteFB1.DataSource);
                    // With _CZWDBH set, the next save reuses this number as F_SQZB_ZJ and passes
                    // false as the first-save flag. It is set last because SaveReportToAccess
                    // checks it to choose between insert and update of the declaration record.
                    _CZWDBH = reportid;
                }
                ldwindow.Close();
                // An empty string from a store is returned as null, so callers only need to test
                // for null.
                return string.IsNullOrEmpty(reportid) ? null : reportid;
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                throw ex;
            }
        }

        /// <summary>
        /// 报表各行的保存状态不靠表格跟踪（改单元格不改行的状态）：存过的行（读入的、保存成功的）按主键记下，
        /// 删去的行为删除、记下的行为更改、其余为新增；没存过又删去的行不送
        /// </summary>
        private readonly HashSet<string> savedRowKeys = new HashSet<string>();

        /// <summary>
        /// T must have a public ZJ property, because GetProperty's result is used without a check;
        /// a non-string ZJ reads as null and the row is skipped. One row's life runs like this. Its
        /// first save sends Insert, then its key is added here and BES becomes Update. After an
        /// edit, the next save sends Update. Once the row is deleted, the save sends Delete and
        /// this removes the key, so later saves skip it.
        /// </summary>
        private void MarkSaved<T>(List<T> rows) where T : BaseEntity
        {
            foreach (T row in rows)
            {
                string key = row.GetType().GetProperty("ZJ").GetValue(row, null) as string;
                if (string.IsNullOrEmpty(key))
                {
                    continue;
                }
                if (row.BES == BaseEntity.BaseEntityState.Delete)
                {
                    // Without its key, a deleted row still in the list gets null from
                    // GetSaveState, so its delete is sent only once.
                    savedRowKeys.Remove(key);
                }
                else
                {
                    // Adding a key that is already present does nothing in a HashSet, so marking
                    // the same row again leaves the set as it is.
                    savedRowKeys.Add(key);
                    row.BES = BaseEntity.BaseEntityState.Update;
                }
            }
        }

        /// <summary>
        /// 行保存时的状态；null 为不送（没存过又删去的行）
        /// </summary>
        private BaseEntity.BaseEntityState? GetSaveState(BaseEntity row, string key)
        {
            // Callers pass the key from GetRowKey, which is never empty. Example: a new row whose
            // key is not in the set and whose BES is not Delete gives Insert. The same row deleted
            // before any save gives null and is dropped.
            bool saved = !string.IsNullOrEmpty(key) && savedRowKeys.Contains(key);
            if (row.BES == BaseEntity.BaseEntityState.Delete)
            {
                return saved ? BaseEntity.BaseEntityState.Delete : (BaseEntity.BaseEntityState?)null;
            }
            return saved ? BaseEntity.BaseEntityState.Update : BaseEntity.BaseEntityState.Insert;
        }

        /// <summary>
        /// 行的主键：没有时给一个新的（之后按它更改、删除）
        /// </summary>
        private static string GetRowKey(BaseEntity row, string zj)
        {
            if (!string.IsNullOrEmpty(zj))
            {
                return zj;
            }
            // Format "N" gives 32 hex digits with no hyphens, upper-cased here.
            string key = Guid.NewGuid().ToString("N").ToUpper();
            // The key is written back to the row. The entity built next reads it from row.ZJ, the
            // mode-3 local pass and later saves reuse it, and MarkSaved can record it. A row type
            // without ZJ gets a key that is not kept.
            System.Reflection.PropertyInfo property = row.GetType().GetProperty("ZJ");
            if (property != null)
            {
                property.SetValue(row, key, null);
            }
            return key;
        }

        /// <summary>
        /// 报表里的数：空、“— —”、“*”为没有
        /// </summary>
        private static string GetSaveValue(string value)
        {
            // Empty text and both placeholders become null, so the store gets no value instead of
            // the placeholder.
            if (string.IsNullOrEmpty(value) || value.Equals("— —") || value.Equals("*"))
            {
                return null;
            }
            // Thousands separators are dropped: "1,234.50" becomes "1234.50".
            return value.Replace(",", "");
        }

        private static decimal? GetSaveDecimal(string value)
        {
            string text = GetSaveValue(value);
            decimal result;
            // Text that does not parse gives null rather than an exception. For example,
            // "1,234.50" gives 1234.50 and "*" gives null. TryParse uses the current culture.
            return text != null && decimal.TryParse(text, out result) ? result : (decimal?)null;
        }

        /// <summary>
        /// 申报记录（SB_SBJLB）：报表编号既是主键也是操作文档编号
        /// </summary>
        private SB_SBJLBEntity GetSBJLB(string CZWDBH, string SBZBZJ, int SBZT)
        {
            // The report number fills both ZJ and CZWDBH, and PZZLDM fills both PZZLDM and SBLBDM.
            // The save time comes from Common.GetServerDataTime, and SBZT is narrowed to short.
            return new SB_SBJLBEntity()
            {
                ZJ = CZWDBH,
                CZWDBH = CZWDBH,
                F_SBZB_ZJ = SBZBZJ,
                NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                NSRSBH = App.SelectedQYXX.QYSH,
                NSRMC = App.SelectedQYXX.QYMC,
                PZZLDM = PZZLDM,
                SBLBDM = PZZLDM,
                SSSQQ = SSKSRQ,
                SSSQZ = SSJSRQ,
                SBZT = (short)SBZT,
                BCR = App.loginResultEntity.YHGLGUID,
                BCSJ = Common.GetServerDataTime()
            };
        }

        /// <summary>
        /// 把报表数据存到服务器（Oracle）
        /// </summary>
        private string SaveReportToOracle()
        {
            SB_SBZBEntity dApp = new SB_SBZBEntity();
            // The summary key is built from the company tax number, PZZLDM and the period end, the
            // same key RestReport deletes by. It also becomes the header's CZWDBH.
            dApp.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
            dApp.SBBLB = PZZLDM;

            SB_XFS_BTEntity dModel = new SB_XFS_BTEntity();
            dModel.CZWDBH = dApp.ZJ;
            // F_SQZB_ZJ is the report number: a new 32-digit key on the first save and the stored
            // _CZWDBH after that. Detail rows and the declaration record all use it as their
            // CZWDBH.
            dModel.F_SQZB_ZJ = string.IsNullOrEmpty(_CZWDBH) ? Guid.NewGuid().ToString("N").ToUpper() : _CZWDBH;
            dModel.QYSH = App.SelectedQYXX.QYSH;
            dModel.QYMC = App.SelectedQYXX.QYMC;
            dModel.SSKSRQ = SSKSRQ;
            dModel.SSJSRQ = SSJSRQ;
            dModel.TBRQ = TBRQ;
            dModel.GXR = App.loginResultEntity.userEntity.Guid;
            dModel.GXSJ = Common.GetServerDataTime();
            dModel.TBZT = _TBZT;

            string CZWDBH = dModel.F_SQZB_ZJ;
            List<SB_XFS_JYZBMX1Entity> zbmx1 = new List<SB_XFS_JYZBMX1Entity>();
            foreach (CigaretteZBMX1Entity row in rdgCigaretteZBMX1.DataSource)
            {
                // GetRowKey must run before the initializer below, which reads row.ZJ. A null
                // state drops the row.
                BaseEntity.BaseEntityState? state = GetSaveState(row, GetRowKey(row, row.ZJ));
                if (state == null)
                {
                    continue;
                }
                // Rows without an ID are numbered by position among the rows kept so far: the
                // first kept row gets 1 and the second gets 2, and skipped rows take no number.
                // Convert.ToInt16 throws OverflowException above 32767. Amounts go out as decimal?
                // through GetSaveDecimal.
                zbmx1.Add(new SB_XFS_JYZBMX1Entity()
                {
                    CZWDBH = CZWDBH,
                    ZJ = row.ZJ,
                    CZWDXH = Convert.ToInt16(row.ID ?? zbmx1.Count + 1),
                    BBXMBM = row.ZSPMDM,
                    BBXMMC = row.Project,
                    SYSL = GetSaveDecimal(row.SYSL),
                    DESL = GetSaveDecimal(row.DESL),
                    XSSL = GetSaveDecimal(row.XSSL),
                    XSE = GetSaveDecimal(row.XSE),
                    YNSE = GetSaveDecimal(row.YNSE),
                    BES = state.Value.ToProxyState()
                });
            }
            // The second grid takes the same per-row steps but carries one amount, NR.
            List<SB_XFS_JYZBMX2Entity> zbmx2 = new List<SB_XFS_JYZBMX2Entity>();
            foreach (CigaretteZBMX2Entity row in rdgCigaretteZBMX2.DataSource)
            {
                BaseEntity.BaseEntityState? state = GetSaveState(row, GetRowKey(row, row.ZJ));
                if (state == null)
                {
                    continue;
                }
                zbmx2.Add(new SB_XFS_JYZBMX2Entity()
                {
                    CZWDBH = CZWDBH,
                    ZJ = row.ZJ,
                    CZWDXH = Convert.ToInt16(row.ID ?? zbmx2.Count + 1),
                    BBXMMC = row.Project,
                    NR = GetSaveDecimal(row.NR),
                    BES = state.Value.ToProxyState()
                });
            }
            List<SB_XFS_JYFB1Entity> fb1 = new List<SB_XFS_JYFB1Entity>();
            foreach (CigaretteFB1Entity row in rdgCigaretteFB1.DataSource)
            {
                BaseEntity.BaseEntityState? state = GetSaveState(row, GetRowKey(row, row.ZJ));
                if (state == null)
                {
                    continue;
                }
                // Rows of the third grid map the two coded columns through GetFB1Code and send
                // JYTBZSPTM and JYPHGG as cleaned text.
                fb1.Add(new SB_XFS_JYFB1Entity()
                {
                    CZWDBH = CZWDBH,
                    ZJ = row.ZJ,
                    CZWDXH = Convert.ToInt16(row.ID ?? fb1.Count + 1),
                    JYLB = GetFB1Code(row.JYLBKey, row.JYLBValue, row.JYLBLIST),
                    JYLX = GetFB1Code(row.JYLXKey, row.JYLXValue, row.TransactionTypes),
                    JYTBZSPTM = GetSaveValue(row.JYTBZSPTM),
                    JYPHGG = GetSaveValue(row.JYPHGG),
                    XEJG = GetSaveDecimal(row.XEJG),
                    XSSL = GetSaveDecimal(row.XSSL),
                    XSE = GetSaveDecimal(row.XSE),
                    BZ = row.BZ,
                    BES = state.Value.ToProxyState()
                });
            }

            SaveConsumptionTaxCigaretteEntity ds = new SaveConsumptionTaxCigaretteEntity();
            ds.sb_sbzbentity = dApp;
            ds.sb_xfs_btentity = dModel;
            // The declaration record is sent with status 1 and linked to the summary key.
            ds.sb_sbjlb = GetSBJLB(CZWDBH, dApp.ZJ, 1);
            ds.listSB_XFS_JYZBMX1Entity = zbmx1.ToArray();
            ds.listSB_XFS_JYZBMX2Entity = zbmx2.ToArray();
            ds.listSB_XFS_JYFB1Entity = fb1.ToArray();
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                // The last argument is true only when no report number is stored yet. The returned
                // string is taken as the report number, and SaveReport treats null or empty as
                // failure.
                return client.SaveConsumptionTaxCigarette(App.loginResultEntity.userEntity, ds, string.IsNullOrEmpty(_CZWDBH));
            }
        }

        /// <summary>
        /// 把报表数据存到本地（Access）。存储位置为 3 时用服务器返回的报表编号，申报记录已由服务器写好
        /// </summary>
        private string SaveReportToAccess(string oracleCZWDBH, bool afterOracle)
        {
            UC_SB_SBZBEntity dUC_SB_SBZB = new UC_SB_SBZBEntity();
            dUC_SB_SBZB.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
            dUC_SB_SBZB.SBBLB = PZZLDM;

            UC_SB_XFS_BTEntity dModel = new UC_SB_XFS_BTEntity();
            dModel.CZWDBH = dUC_SB_SBZB.ZJ;
            // A server number from mode 3 is used as it stands. Otherwise the number comes from
            // _CZWDBH or a new key, as on the server path.
            if (afterOracle && !string.IsNullOrEmpty(oracleCZWDBH))
            {
                dModel.F_SQZB_ZJ = oracleCZWDBH;
            }
            else
            {
                dModel.F_SQZB_ZJ = string.IsNullOrEmpty(_CZWDBH) ? Guid.NewGuid().ToString("N").ToUpper() : _CZWDBH;
            }
            dModel.QYSH = App.SelectedQYXX.QYSH;
            dModel.QYMC = App.SelectedQYXX.QYMC;
            dModel.SSKSRQ = SSKSRQ;
            dModel.SSJSRQ = SSJSRQ;
            dModel.TBRQ = TBRQ;
            dModel.GXR = App.loginResultEntity.userEntity.Guid;
            dModel.GXSJ = Common.GetServerDataTime();
            dModel.TBZT = _TBZT;

            string CZWDBH = dModel.F_SQZB_ZJ;
            SaveUCConsumptionTaxCigaretteEntity dSU = new SaveUCConsumptionTaxCigaretteEntity();
            dSU.uc_sb_sbzbentity = dUC_SB_SBZB;
            dSU.uc_sb_xfs_btentity = dModel;
            dSU.listUC_SB_XFS_JYZBMX1Entity = new List<UC_SB_XFS_JYZBMX1Entity>();
            foreach (CigaretteZBMX1Entity row in rdgCigaretteZBMX1.DataSource)
            {
                BaseEntity.BaseEntityState? state = GetSaveState(row, GetRowKey(row, row.ZJ));
                if (state == null)
                {
                    continue;
                }
                // Locally, CZWDXH keeps the int value without narrowing, amounts stay as cleaned
                // text from GetSaveValue, and Project is stored alongside BBXMMC.
                dSU.listUC_SB_XFS_JYZBMX1Entity.Add(new UC_SB_XFS_JYZBMX1Entity()
                {
                    CZWDBH = CZWDBH,
                    ZJ = row.ZJ,
                    CZWDXH = row.ID ?? dSU.listUC_SB_XFS_JYZBMX1Entity.Count + 1,
                    BBXMBM = row.ZSPMDM,
                    BBXMMC = row.Project,
                    Project = row.Project,
                    SYSL = GetSaveValue(row.SYSL),
                    DESL = GetSaveValue(row.DESL),
                    XSSL = GetSaveValue(row.XSSL),
                    XSE = GetSaveValue(row.XSE),
                    YNSE = GetSaveValue(row.YNSE),
                    BES = state.Value
                });
            }
            dSU.listUC_SB_XFS_JYZBMX2Entity = new List<UC_SB_XFS_JYZBMX2Entity>();
            foreach (CigaretteZBMX2Entity row in rdgCigaretteZBMX2.DataSource)
            {
                BaseEntity.BaseEntityState? state = GetSaveState(row, GetRowKey(row, row.ZJ));
                if (state == null)
                {
                    continue;
                }
                dSU.listUC_SB_XFS_JYZBMX2Entity.Add(new UC_SB_XFS_JYZBMX2Entity()
                {
                    CZWDBH = CZWDBH,
                    ZJ = row.ZJ,
                    CZWDXH = row.ID ?? dSU.listUC_SB_XFS_JYZBMX2Entity.Count + 1,
                    BBXMMC = row.Project,
                    Project = row.Project,
                    NR = GetSaveValue(row.NR),
                    BES = state.Value
                });
            }
            dSU.listUC_SB_XFS_JYFB1Entity = new List<UC_SB_XFS_JYFB1Entity>();
            foreach (CigaretteFB1Entity row in rdgCigaretteFB1.DataSource)
            {
                BaseEntity.BaseEntityState? state = GetSaveState(row, GetRowKey(row, row.ZJ));
                if (state == null)
                {
                    continue;
                }
                dSU.listUC_SB_XFS_JYFB1Entity.Add(new UC_SB_XFS_JYFB1Entity()
                {
                    CZWDBH = CZWDBH,
                    ZJ = row.ZJ,
                    CZWDXH = row.ID ?? dSU.listUC_SB_XFS_JYFB1Entity.Count + 1,
                    JYLB = GetFB1Code(row.JYLBKey, row.JYLBValue, row.JYLBLIST),
                    JYLX = GetFB1Code(row.JYLXKey, row.JYLXValue, row.TransactionTypes),
                    JYTBZSPTM = GetSaveValue(row.JYTBZSPTM),
                    JYPHGG = GetSaveValue(row.JYPHGG),
                    XEJG = GetSaveValue(row.XEJG),
                    XSSL = GetSaveValue(row.XSSL),
                    XSE = GetSaveValue(row.XSE),
                    BZ = row.BZ,
                    BES = state.Value
                });
            }

            // The first-save flag is worked out the same way as on the server path.
            string strResult = new UC_XFSSaveReportBLL().SaveConsumptionTaxReportCigarette(dSU, string.IsNullOrEmpty(_CZWDBH));
            // After a server save in mode 3, the declaration record is not written here.
            if (afterOracle && !string.IsNullOrEmpty(oracleCZWDBH))
            {
                return strResult;
            }
            SB_SBJLBEntity dSrc = GetSBJLB(CZWDBH, dUC_SB_SBZB.ZJ, 1);
            // The record is inserted on the first save and updated after that. SaveReport sets
            // _CZWDBH only after this returns, so this check still sees the old value.
            if (string.IsNullOrEmpty(_CZWDBH))
            {
                ServerConfigManager.InsertSB_SBJLB(dSrc);
            }
            else
            {
                ServerConfigManager.UpdateSB_SBJLB(dSrc);
            }
            return strResult;
        }

        /// <summary>
        /// 删除未提交的本期报表（服务器、本地），重新加载本界面
        /// </summary>
        private void RestReport()
        {
            using (MibetoServiceClient service = Common.GenerateMibetoServiceClient())
            {
                // This is the same key both save paths use for the summary record.
                string reportid = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
                // The server delete runs first. If it throws, the local delete and the reset below
                // do not run.
                service.DeleteConsumptionTaxCigarette(App.loginResultEntity.userEntity, reportid);
                new UC_XFSDeleteReportBLL().DeleteConsumptionTaxReportForCigarette(reportid);
            }
            RemoveReports();
            // The status goes back to 0 and the report number is cleared, so the next save is a
            // first save with a new number and insert flags.
            _TBZT = "0";
            _CZWDBH = null;
            LoadReportFunc();
        }
    }
}
