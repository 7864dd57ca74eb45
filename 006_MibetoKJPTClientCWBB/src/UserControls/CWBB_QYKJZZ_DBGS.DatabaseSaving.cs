/*
 * Collects the rows of four report grids on this control and saves them either to a local store
 * through UC_CWBBSaveReportBLL (the Access path) or to the server through ServerConfigManager (the
 * Oracle path), and it also fetches base figures from a tax service. Both save paths first refresh
 * dtSSQZ from the CWBBBaseEntity resource. They then derive one key from CWBBLBDM and the period,
 * and use that key as the main-table key, the document number and the header's foreign key before
 * asking the matching ReportTemplateTo… method to turn grid rows into entities. In both paths the
 * _CZWDBH field decides between create and update. The Access path writes its filing record in a
 * separate ServerConfigManager call, while the Oracle path sends the record in the same payload as
 * the report. GetFinancialBaseData is static and shares no state with the save code: it posts a
 * taxML request and parses the reply into dictionaries keyed by ewbhxh.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Xml;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// CWBB_QYKJZZ_DBGS.xaml 的交互逻辑
    /// </summary>
    public partial class CWBB_QYKJZZ_DBGS : UserControl
    {
        #region 保存数据逻辑
        /// <summary>
        /// Local save with no server document number yet.
        /// </summary>
        private string SaveReportToAccess()
        {
            // Passing null means the filing-record step further down cannot be skipped on this
            // path, because that skip needs a non-empty document number.
            return SaveReportToAccess(null);
        }

        /// <summary>
        /// Builds the local header and row entities, saves them through UC_CWBBSaveReportBLL and
        /// returns that call's string result. The CZWDBH parameter only affects whether the filing
        /// record is written; the create-or-update choice for both the report and the record comes
        /// from the _CZWDBH field, not from this argument.
        /// </summary>
        private string SaveReportToAccess(string CZWDBH)
        {
            try
            {


                // The storage mode is looked up under this control's full type name. It is used
                // only in the filing-record condition near the end of the method.
                int? iStorageLocation = App.dStorageLocation["Mibeto.KJPT.Client.CWBB.UserControls.CWBB_QYKJZZ_DBGS"];

                CWBBBaseEntity baseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;

                // When the resource exists, its BBRQ replaces the period end. The key, the month
                // strings and the filing record below then all use that date. When the resource is
                // absent, the current dtSSQZ is kept.
                if (baseEntity != null)
                {
                    dtSSQZ = baseEntity.BBRQ;
                }

                #region 构造企业财务报表的实体

                UC_SB_GY_SBZBEntity SBZBEntity = new UC_SB_GY_SBZBEntity();
                // The key is built from the category code plus period start and end. It ties
                // together the header, every row and the filing record, which all carry this same
                // value.
                SBZBEntity.ZJ = Common.GetApplyReportKey(CWBBLBDM, dtSSQQ, dtSSQZ);
                SBZBEntity.SBBLB = this.CWBBLBDM;

                UC_SB_GY_BTEntity UC_CWBB_GY_BTEntity = new UC_SB_GY_BTEntity();
                UC_CWBB_GY_BTEntity.CZWDBH = SBZBEntity.ZJ;
                UC_CWBB_GY_BTEntity.F_SQZB_ZJ = UC_CWBB_GY_BTEntity.CZWDBH;
                // The company identity comes from App.SelectedQYXX, and GXR records the logged-in
                // user's GUID.
                UC_CWBB_GY_BTEntity.QYSH = App.SelectedQYXX.QYSH;
                UC_CWBB_GY_BTEntity.QYMC = App.SelectedQYXX.QYMC;
                // The local header stores period and fill dates as "yyyy-MM" strings, so only the
                // year and month survive and the day and time are dropped.
                UC_CWBB_GY_BTEntity.SSKSRQ = dtSSQQ.ToString("yyyy-MM");
                UC_CWBB_GY_BTEntity.SSJSRQ = dtSSQZ.ToString("yyyy-MM");
                UC_CWBB_GY_BTEntity.TBRQ = serverDate.ToString("yyyy-MM");
                UC_CWBB_GY_BTEntity.GXR = App.loginResultEntity.userEntity.Guid;
                // The update time is the server clock rendered with DateTime.ToString() in the
                // current culture's default format, unlike the fixed month strings above.
                UC_CWBB_GY_BTEntity.GXSJ = Common.GetServerDataTime().ToString();
                UC_CWBB_GY_BTEntity.TBZT = _TBZT;

                //获取回填的报表数据
                Dictionary<string, object> data = ReportTemplateToReportAccessEntity(UC_CWBB_GY_BTEntity.F_SQZB_ZJ);

                UCGYSaveFinancialStatementEntity entity = new UCGYSaveFinancialStatementEntity();
                entity.UC_SB_GY_SBZBEntity = SBZBEntity;
                entity.UC_SB_GY_BT = UC_CWBB_GY_BTEntity;
                // Each list is attached only when its key exists and holds the expected list type;
                // otherwise that property is left unset. ReportTemplateToReportAccessEntity always
                // adds all three keys with matching list types, so these checks pass for its
                // output.
                if (data.ContainsKey("SB_CWBB_GY_3L") && data["SB_CWBB_GY_3L"] is List<UC_SB_GY_3LEntity>)
                {
                    entity.listUC_SB_GY_3L = data["SB_CWBB_GY_3L"] as List<UC_SB_GY_3LEntity>;
                }
                if (data.ContainsKey("SB_CWBB_GY_6L") && data["SB_CWBB_GY_6L"] is List<UC_SB_GY_6LEntity>)
                {
                    entity.listUC_SB_GY_6L = data["SB_CWBB_GY_6L"] as List<UC_SB_GY_6LEntity>;
                }
                if (data.ContainsKey("SB_CWBB_GY_8L") && data["SB_CWBB_GY_8L"] is List<UC_SB_GY_8LEntity>)
                {
                    entity.listUC_SB_GY_8L = data["SB_CWBB_GY_8L"] as List<UC_SB_GY_8LEntity>;
                }
                #endregion


                //如果自主编号为空则新建否则编辑
                string Result = null;
                // An empty _CZWDBH means no document exists yet, so the BLL receives true to
                // insert; otherwise it receives false to update.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    Result = new UC_CWBBSaveReportBLL().GYSaveFinancialStatementReport(entity, true);
                }
                else
                {
                    Result = new UC_CWBBSaveReportBLL().GYSaveFinancialStatementReport(entity, false);
                }

                #region 写网报记录表

                // The filing record is skipped only when storage is remoteDBAndLocalDB and a
                // non-empty document number was passed in. Any other mode, or a null or empty
                // argument, writes the record. For example, the parameterless overload passes
                // null, so that path always writes it.
                if (!(iStorageLocation == (int)Mibeto.KJPT.ClientEntity.Common.StorageLocation.remoteDBAndLocalDB
                    && !string.IsNullOrEmpty(CZWDBH)))
                {
                    // This record type comes from the MibetoService proxy namespace, not the
                    // CWBBService type used by the Oracle path.
                    Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity newSbsbjlbEntity = new Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity();
                    newSbsbjlbEntity.ZJ = UC_CWBB_GY_BTEntity.CZWDBH;
                    newSbsbjlbEntity.CZWDBH = UC_CWBB_GY_BTEntity.CZWDBH;
                    newSbsbjlbEntity.F_SBZB_ZJ = UC_CWBB_GY_BTEntity.F_SQZB_ZJ;
                    newSbsbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    newSbsbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                    newSbsbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                    newSbsbjlbEntity.PZZLDM = CWBBLBDM;
                    newSbsbjlbEntity.SBLBDM = CWBBLBDM;
                    newSbsbjlbEntity.SSSQQ = dtSSQQ;
                    newSbsbjlbEntity.SSSQZ = dtSSQZ;
                    // The status is set to Succeed directly. The string returned by the BLL save
                    // is not inspected, although an exception from that save skips this block
                    // entirely.
                    newSbsbjlbEntity.SBZT = (short)SBResult.Succeed;
                    newSbsbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                    newSbsbjlbEntity.BCSJ = Common.GetServerDataTime();
                    // Insert versus update follows the same _CZWDBH test as the report save above.
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        ServerConfigManager.InsertSB_SBJLB(newSbsbjlbEntity);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(newSbsbjlbEntity);
                    }
                }
                #endregion

                return Result;
            }
            catch (Exception exp)
            {
                // A failure after the BLL save leaves that save in place, because nothing in this
                // method undoes it.
                throw exp;
            }
        }
        #endregion

        #region oracle保存
        /// <summary>
        /// Oracle counterpart of the local save. It builds server-proxy entities that keep real
        /// DateTime values and sends the main record, header, rows and filing record in one
        /// ServerConfigManager call, returning that call's string result.
        /// </summary>
        private string SaveReportToOracle()
        {
            try
            {
                int? iStorageLocation = App.dStorageLocation["Mibeto.KJPT.Client.CWBB.UserControls.CWBB_QYKJZZ_DBGS"];

                CWBBBaseEntity baseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;

                if (baseEntity != null)
                {
                    // This refresh must happen before the key is derived on the following lines,
                    // just as in the local path.
                    dtSSQZ = baseEntity.BBRQ;
                }

                #region 构造企业移交报表的实体
                //审批主表
                SB_SBZBEntity Sbzb_entity = new SB_SBZBEntity();
                // The key is derived from the same inputs as in SaveReportToAccess.
                Sbzb_entity.ZJ = Mibeto.KJPT.Client.Commons.Common.GetApplyReportKey(CWBBLBDM, dtSSQQ, dtSSQZ);
                Sbzb_entity.SBBLB = this.CWBBLBDM;
                //中间表
                SB_CWBB_GY_BTEntity UC_CWBB_GY_BTEntity = new SB_CWBB_GY_BTEntity();
                UC_CWBB_GY_BTEntity.CZWDBH = Sbzb_entity.ZJ;
                UC_CWBB_GY_BTEntity.F_SQZB_ZJ = UC_CWBB_GY_BTEntity.CZWDBH;
                UC_CWBB_GY_BTEntity.QYSH = App.SelectedQYXX.QYSH;
                UC_CWBB_GY_BTEntity.QYMC = App.SelectedQYXX.QYMC;
                // Dates stay as DateTime values here instead of the "yyyy-MM" strings used by the
                // local header.
                UC_CWBB_GY_BTEntity.SSKSRQ = dtSSQQ;
                UC_CWBB_GY_BTEntity.SSJSRQ = dtSSQZ;
                UC_CWBB_GY_BTEntity.TBRQ = serverDate;
                UC_CWBB_GY_BTEntity.GXR = App.loginResultEntity.userEntity.Guid;
                UC_CWBB_GY_BTEntity.GXSJ = Common.GetServerDataTime();
                UC_CWBB_GY_BTEntity.TBZT = _TBZT;

                //网报记录表
                Mibeto.KJPT.Client.Server.CWBBService.SB_SBJLBEntity sb_sbjlb_entity = new Mibeto.KJPT.Client.Server.CWBBService.SB_SBJLBEntity();
                // ZJ, CZWDBH and F_SBZB_ZJ of the filing record all resolve to the same derived
                // key.
                sb_sbjlb_entity.ZJ = UC_CWBB_GY_BTEntity.F_SQZB_ZJ;
                sb_sbjlb_entity.CZWDBH = UC_CWBB_GY_BTEntity.F_SQZB_ZJ;
                sb_sbjlb_entity.F_SBZB_ZJ = Sbzb_entity.ZJ;
                sb_sbjlb_entity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sb_sbjlb_entity.NSRSBH = App.SelectedQYXX.QYSH;
                sb_sbjlb_entity.NSRMC = App.SelectedQYXX.QYMC;
                sb_sbjlb_entity.PZZLDM = CWBBLBDM;
                sb_sbjlb_entity.SBLBDM = CWBBLBDM;
                sb_sbjlb_entity.SSSQQ = dtSSQQ;
                sb_sbjlb_entity.SSSQZ = dtSSQZ;
                sb_sbjlb_entity.SBZT = (short)SBResult.Succeed;
                sb_sbjlb_entity.BCR = App.loginResultEntity.YHGLGUID;
                sb_sbjlb_entity.BCSJ = Common.GetServerDataTime();

                #endregion

                //获取回填的报表数据
                Dictionary<string, object> data = ReportTemplateToReportOracleEntity(UC_CWBB_GY_BTEntity.CZWDBH);

                CommonSaveFinancialStatementEntity entity = new CommonSaveFinancialStatementEntity();
                entity.SB_SBZBEntity = Sbzb_entity;
                entity.SB_CWBB_GY_BT = UC_CWBB_GY_BTEntity;
                // The filing record goes in the same payload as the report rather than through a
                // separate insert or update call.
                entity.sb_sbjlb = sb_sbjlb_entity;

                if (data.ContainsKey("SB_CWBB_GY_3L") && data["SB_CWBB_GY_3L"] is List<SB_CWBB_GY_3LEntity>)
                {
                    // Each list is copied with ToArray before it is assigned to the proxy payload.
                    // The key and type checks behave as in the local path and always pass for
                    // ReportTemplateToReportOracleEntity's output.
                    entity.listSB_CWBB_GY_3L = (data["SB_CWBB_GY_3L"] as List<SB_CWBB_GY_3LEntity>).ToArray();
                }
                if (data.ContainsKey("SB_CWBB_GY_6L") && data["SB_CWBB_GY_6L"] is List<SB_CWBB_GY_6LEntity>)
                {
                    entity.listSB_CWBB_GY_6L = (data["SB_CWBB_GY_6L"] as List<SB_CWBB_GY_6LEntity>).ToArray();
                }
                if (data.ContainsKey("SB_CWBB_GY_8L") && data["SB_CWBB_GY_8L"] is List<SB_CWBB_GY_8LEntity>)
                {
                    entity.listSB_CWBB_GY_8L = (data["SB_CWBB_GY_8L"] as List<SB_CWBB_GY_8LEntity>).ToArray();
                }

                //如果自主编号为空则新建否则编辑
                string Result = null;
                // The create-or-update rule matches the local path: an empty _CZWDBH means new.
                // The instance field userEntity is passed along to the service call.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    Result = ServerConfigManager.GYSaveFinancialStatementReport(entity, userEntity, true);
                }
                else
                {
                    Result = ServerConfigManager.GYSaveFinancialStatementReport(entity, userEntity, false);
                }


                return Result;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        #endregion

        #region 企业财务报表 回填UI的数据
        /// <summary>
        /// Converts each grid's DataSource into local row entities and returns them under the keys
        /// SB_CWBB_GY_3L, SB_CWBB_GY_6L and SB_CWBB_GY_8L. Every row gets the CZWDBH argument as
        /// its document number and its grid row's ID as CZWDXH, and ZJ and BES are copied across
        /// unchanged. An empty grid still adds its key, holding an empty list.
        /// </summary>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            try
            {
                Dictionary<string, object> reportData = new Dictionary<string, object>();
                //3行政-资产负债补充资料
                List<UC_SB_GY_3LEntity> listDbl3 = new List<UC_SB_GY_3LEntity>();
                // The foreach casts each element to the row type, so an element of another type
                // throws InvalidCastException, and a null DataSource throws
                // NullReferenceException.
                foreach (UC_TableBodyZCFZBBWXMEntity ucTableBodyEntity in rdgZCFZBBWXM.DataSource)
                {
                    UC_SB_GY_3LEntity dbl3Entity = new UC_SB_GY_3LEntity();
                    dbl3Entity.CZWDBH = CZWDBH;
                    // Convert.ToInt16 throws OverflowException when the ID lies outside
                    // -32768..32767.
                    dbl3Entity.CZWDXH = Convert.ToInt16(ucTableBodyEntity.ID);
                    dbl3Entity.ZJ = ucTableBodyEntity.ZJ;
                    // MBMC records which template a row came from. This tag is what separates rows
                    // from different grids once they share one table.
                    dbl3Entity.MBMC = "TableBodyZCFZBBWXM";
                    // The 3-column layout stores the item text in L1, the current-period-end value
                    // in L2 and the previous-period-end value in L3.
                    dbl3Entity.L1 = ucTableBodyEntity.Item;
                    dbl3Entity.L2 = ucTableBodyEntity.CurrentTermEnd;
                    dbl3Entity.L3 = ucTableBodyEntity.PreviousTermEnd;
                    dbl3Entity.BES = ucTableBodyEntity.BES;
                    listDbl3.Add(dbl3Entity);
                }
                reportData.Add("SB_CWBB_GY_3L", listDbl3);
                //6行政-所有者权益变动表
                List<UC_SB_GY_6LEntity> listDbl6 = new List<UC_SB_GY_6LEntity>();
                foreach (UC_TableBodySYZQYBDBEntity ucTableBodyEntity in rdgSYZQYBDB.DataSource)
                {
                    UC_SB_GY_6LEntity dbl6Entity = new UC_SB_GY_6LEntity();
                    dbl6Entity.CZWDBH = CZWDBH;
                    dbl6Entity.CZWDXH = Convert.ToInt16(ucTableBodyEntity.ID);
                    dbl6Entity.ZJ = ucTableBodyEntity.ZJ;
                    dbl6Entity.MBMC = "TableBodySYZQYBDB";
                    // Each grid row holds two halves. L1–L3 take item, row index and sum from the
                    // first half, and L4–L6 take the same from the second half.
                    dbl6Entity.L1 = ucTableBodyEntity.Item1;
                    dbl6Entity.L2 = ucTableBodyEntity.RowIndex1;
                    dbl6Entity.L3 = ucTableBodyEntity.Sum1;
                    dbl6Entity.L4 = ucTableBodyEntity.Item2;
                    dbl6Entity.L5 = ucTableBodyEntity.RowIndex2;
                    dbl6Entity.L6 = ucTableBodyEntity.Sum2;
                    dbl6Entity.BES = ucTableBodyEntity.BES;
                    listDbl6.Add(dbl6Entity);
                }
                reportData.Add("SB_CWBB_GY_6L", listDbl6);
                //8行政-资产负债表 利润及利润分配表
                List<UC_SB_GY_8LEntity> listDbl8 = new List<UC_SB_GY_8LEntity>();
                // Two grids feed the same 8-column list. Rows from rdgZCFZB are added first, then
                // rows from rdgLRJLRFPB, and after that only MBMC tells them apart.
                foreach (UC_TableBodyZCFZBEntity ucTableBodyEntity in rdgZCFZB.DataSource)
                {
                    UC_SB_GY_8LEntity dbl8Entity = new UC_SB_GY_8LEntity();
                    dbl8Entity.CZWDBH = CZWDBH;
                    dbl8Entity.CZWDXH = Convert.ToInt16(ucTableBodyEntity.ID);
                    dbl8Entity.ZJ = ucTableBodyEntity.ZJ;
                    dbl8Entity.MBMC = "TableBodyZCFZB";
                    // For rdgZCFZB rows, L1–L4 hold item, row index, year start and year end of
                    // the first half, and L5–L8 hold the same for the second half.
                    dbl8Entity.L1 = ucTableBodyEntity.Item1;
                    dbl8Entity.L2 = ucTableBodyEntity.RowIndex1;
                    dbl8Entity.L3 = ucTableBodyEntity.YearStart1;
                    dbl8Entity.L4 = ucTableBodyEntity.YearEnd1;
                    dbl8Entity.L5 = ucTableBodyEntity.Item2;
                    dbl8Entity.L6 = ucTableBodyEntity.RowIndex2;
                    dbl8Entity.L7 = ucTableBodyEntity.YearStart2;
                    dbl8Entity.L8 = ucTableBodyEntity.YearEnd2;
                    dbl8Entity.BES = ucTableBodyEntity.BES;
                    listDbl8.Add(dbl8Entity);
                }
                foreach (UC_TableBodyLRJLRFPBEntity ucTableBodyEntity in rdgLRJLRFPB.DataSource)
                {
                    UC_SB_GY_8LEntity dbl8Entity = new UC_SB_GY_8LEntity();
                    dbl8Entity.CZWDBH = CZWDBH;
                    dbl8Entity.CZWDXH = Convert.ToInt16(ucTableBodyEntity.ID);
                    dbl8Entity.ZJ = ucTableBodyEntity.ZJ;
                    dbl8Entity.MBMC = "TableBodyLRJLRFPB";
                    dbl8Entity.L1 = ucTableBodyEntity.Item1;
                    dbl8Entity.L2 = ucTableBodyEntity.RowIndex1;
                    // For rdgLRJLRFPB rows, L3/L7 take previous-term sums and L4/L8 take
                    // current-term sums. The meaning of a column number therefore depends on MBMC.
                    dbl8Entity.L3 = ucTableBodyEntity.PreviousTermSum1;
                    dbl8Entity.L4 = ucTableBodyEntity.CurrentTermSum1;
                    dbl8Entity.L5 = ucTableBodyEntity.Item2;
                    dbl8Entity.L6 = ucTableBodyEntity.RowIndex2;
                    dbl8Entity.L7 = ucTableBodyEntity.PreviousTermSum2;
                    dbl8Entity.L8 = ucTableBodyEntity.CurrentTermSum2;
                    dbl8Entity.BES = ucTableBodyEntity.BES;
                    listDbl8.Add(dbl8Entity);
                }
                reportData.Add("SB_CWBB_GY_8L", listDbl8);
                return reportData;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        #endregion

        #region oracle保存
        /// <summary>
        /// Oracle-side mapping of the same four grids, using the same dictionary keys, MBMC tags
        /// and ID conversion but producing proxy entity types. Only the figure columns are copied:
        /// L1 is not set for 3-column rows, L1, L2, L4 and L5 are not set for 6-column rows, and
        /// L1, L2, L5 and L6 are not set for 8-column rows.
        /// </summary>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            try
            {
                Dictionary<string, object> reportData = new Dictionary<string, object>();
                //3行政-资产负债补充资料
                List<SB_CWBB_GY_3LEntity> listDbl3 = new List<SB_CWBB_GY_3LEntity>();
                foreach (UC_TableBodyZCFZBBWXMEntity ucTableBodyEntity in rdgZCFZBBWXM.DataSource)
                {
                    SB_CWBB_GY_3LEntity dbl3Entity = new SB_CWBB_GY_3LEntity();
                    dbl3Entity.CZWDBH = CZWDBH;
                    dbl3Entity.CZWDXH = Convert.ToInt16(ucTableBodyEntity.ID);
                    dbl3Entity.ZJ = ucTableBodyEntity.ZJ;
                    dbl3Entity.MBMC = "TableBodyZCFZBBWXM";
                    dbl3Entity.L2 = ucTableBodyEntity.CurrentTermEnd;
                    dbl3Entity.L3 = ucTableBodyEntity.PreviousTermEnd;
                    // BES passes through ToProxyState before assignment, whereas the local mapping
                    // copies it directly.
                    dbl3Entity.BES = ucTableBodyEntity.BES.ToProxyState();
                    listDbl3.Add(dbl3Entity);
                }
                reportData.Add("SB_CWBB_GY_3L", listDbl3);
                //6行政-所有者权益变动表
                List<SB_CWBB_GY_6LEntity> listDbl6 = new List<SB_CWBB_GY_6LEntity>();
                foreach (UC_TableBodySYZQYBDBEntity ucTableBodyEntity in rdgSYZQYBDB.DataSource)
                {
                    SB_CWBB_GY_6LEntity dbl6Entity = new SB_CWBB_GY_6LEntity();
                    dbl6Entity.CZWDBH = CZWDBH;
                    dbl6Entity.CZWDXH = Convert.ToInt16(ucTableBodyEntity.ID);
                    dbl6Entity.ZJ = ucTableBodyEntity.ZJ;
                    dbl6Entity.MBMC = "TableBodySYZQYBDB";
                    dbl6Entity.L3 = ucTableBodyEntity.Sum1;
                    dbl6Entity.L6 = ucTableBodyEntity.Sum2;
                    dbl6Entity.BES = ucTableBodyEntity.BES.ToProxyState();
                    listDbl6.Add(dbl6Entity);
                }
                reportData.Add("SB_CWBB_GY_6L", listDbl6);
                //8行政-资产负债表 利润及利润分配表
                List<SB_CWBB_GY_8LEntity> listDbl8 = new List<SB_CWBB_GY_8LEntity>();
                foreach (UC_TableBodyZCFZBEntity ucTableBodyEntity in rdgZCFZB.DataSource)
                {
                    SB_CWBB_GY_8LEntity dbl8Entity = new SB_CWBB_GY_8LEntity();
                    dbl8Entity.CZWDBH = CZWDBH;
                    dbl8Entity.CZWDXH = Convert.ToInt16(ucTableBodyEntity.ID);
                    dbl8Entity.ZJ = ucTableBodyEntity.ZJ;
                    dbl8Entity.MBMC = "TableBodyZCFZB";
                    dbl8Entity.L3 = ucTableBodyEntity.YearStart1;
                    dbl8Entity.L4 = ucTableBodyEntity.YearEnd1;
                    dbl8Entity.L7 = ucTableBodyEntity.YearStart2;
                    dbl8Entity.L8 = ucTableBodyEntity.YearEnd2;
                    dbl8Entity.BES = ucTableBodyEntity.BES.ToProxyState();
                    listDbl8.Add(dbl8Entity);
                }
                foreach (UC_TableBodyLRJLRFPBEntity ucTableBodyEntity in rdgLRJLRFPB.DataSource)
                {
                    SB_CWBB_GY_8LEntity dbl8Entity = new SB_CWBB_GY_8LEntity();
                    dbl8Entity.CZWDBH = CZWDBH;
                    dbl8Entity.CZWDXH = Convert.ToInt16(ucTableBodyEntity.ID);
                    dbl8Entity.ZJ = ucTableBodyEntity.ZJ;
                    dbl8Entity.MBMC = "TableBodyLRJLRFPB";
                    dbl8Entity.L3 = ucTableBodyEntity.PreviousTermSum1;
                    dbl8Entity.L4 = ucTableBodyEntity.CurrentTermSum1;
                    dbl8Entity.L7 = ucTableBodyEntity.PreviousTermSum2;
                    dbl8Entity.L8 = ucTableBodyEntity.CurrentTermSum2;
                    dbl8Entity.BES = ucTableBodyEntity.BES.ToProxyState();
                    listDbl8.Add(dbl8Entity);
                }
                reportData.Add("SB_CWBB_GY_8L", listDbl8);
                return reportData;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        #endregion

        #region 时间逻辑
        /// <summary>
        /// Sets the same enabled state on all four report-date pickers at once, keeping them in
        /// step with each other.
        /// </summary>
        private void SetDatePickerIsEnabled(bool IsEnabled)
        {
            try
            {
                dpBBRQ_ZCFZB.IsEnabled = IsEnabled;
                dpBBRQ_ZCFZBBWXM.IsEnabled = IsEnabled;
                dpBBRQ_LRJLRFPB.IsEnabled = IsEnabled;
                dpBBRQ_SYZQYBDB.IsEnabled = IsEnabled;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        #endregion

        #region 调用财务报告的基础数据接口
        /// <summary>
        /// 描述:调用财务报告的基础数据接口
        /// </summary>
        /// <param name="SSSQ">所属时期起</param>
        /// <param name="SSSZ">所属时期止</param>
        /// <returns></returns>
        public static FinancialBaseDataEntity GetFinancialBaseData(DateTime SSSQ, DateTime SSSZ)
        {
            try
            {
                // Posts a taxML request for the enterprise identified by QYBZZD_1 over the period
                // SSSQ–SSSZ and parses the reply into this result. returnCode decides which
                // dictionaries are filled.
                FinancialBaseDataEntity result = new FinancialBaseDataEntity();
                // The request is built by string concatenation. Both dates go through
                // Common.ConvertToStringForJS, and the service ID appears in the SID attribute as
                // well as in the doServiceForNew call.
                string strSQL = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML>"
                                          + "<business comment=\"担保企业会计核算办法财务报表基础数据\" SID=\"HXZG.CWBB.DBQYKJHSBFJCSJ\">"
                                          + "   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>"
                                          + "   <sssq_q>" + Common.ConvertToStringForJS(SSSQ) + "</sssq_q>"
                                          + "   <sssq_z>" + Common.ConvertToStringForJS(SSSZ) + "</sssq_z>"
                                          + "</business>"
                                          + "</taxML>";

                string returnStr = Common.doServiceForNew("HXZG.CWBB.DBQYKJHSBFJCSJ", strSQL);

                XmlDocument doc = new XmlDocument();
                // Setting XmlResolver to null stops LoadXml from resolving external DTDs or
                // entities named in the reply.
                doc.XmlResolver = null;
                doc.LoadXml(returnStr);
                // If the reply has no taxML/business element, this is null and the following loop
                // throws NullReferenceException.
                XmlNode node1 = doc.SelectSingleNode("taxML/business");

                // Only direct child elements named returnCode and returnMessage are read here; all
                // other elements are ignored.
                foreach (XmlNode xmlnode1 in node1.ChildNodes)
                {
                    if (xmlnode1.NodeType == XmlNodeType.Element)
                    {
                        switch (xmlnode1.Name)
                        {
                            case "returnCode":
                                result.returnCode = xmlnode1.InnerText;
                                break;
                            case "returnMessage":
                                result.returnMessage = xmlnode1.InnerText;
                                break;
                        }
                    }
                }

                //100,返回成功
                if (result.returnCode.Equals("100"))
                {
                    // Code 100 fills at most three dictionaries, one for each grid node that is
                    // present; a missing node leaves that dictionary as the result was
                    // constructed. dSYZQYBDB_DBL is not filled in this branch. A reply without
                    // returnCode makes the Equals test above throw NullReferenceException.
                    XmlNode lrjlrfpbVONode = doc.SelectSingleNode("taxML/business/returnData/cwbbDbqyKjhsbf/lrjlrfpbVO/dbqykjhsbfLrjlrfpbGrid");
                    if (lrjlrfpbVONode != null)
                    {
                        // The dictionary is created afresh and keyed by each row's ewbhxh text.
                        result.dLRJLRFPB = new Dictionary<string, LRJLRFPB>();
                        foreach (XmlNode temp1 in lrjlrfpbVONode.ChildNodes)
                        {
                            if (temp1.NodeType == XmlNodeType.Element)
                            {
                                // Only elements named dbqykjhsbfLrjlrfpbGridlb become entries.
                                // Each supplies ewbhxh as the key, with sns stored as SNS and bns
                                // stored as BNS.
                                if (temp1.Name.Equals("dbqykjhsbfLrjlrfpbGridlb"))
                                {
                                    LRJLRFPB lrjlrfpb = new LRJLRFPB();
                                    // This stays null when a row has no ewbhxh child, and the
                                    // ContainsKey call then throws ArgumentNullException.
                                    string ewbhxh = null;
                                    foreach (XmlNode temp2 in temp1.ChildNodes)
                                    {
                                        if (temp1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (temp2.Name)
                                            {
                                                case "ewbhxh":
                                                    ewbhxh = temp2.InnerText;
                                                    break;
                                                case "sns":
                                                    lrjlrfpb.SNS = temp2.InnerText;
                                                    break;
                                                case "bns":
                                                    lrjlrfpb.BNS = temp2.InnerText;
                                                    break;
                                            }

                                        }
                                    }
                                    //编号行项去重
                                    if (!result.dLRJLRFPB.ContainsKey(ewbhxh))
                                    {
                                        result.dLRJLRFPB.Add(ewbhxh, lrjlrfpb);
                                    }
                                    else
                                    {
                                        // On a duplicate key the later row wins. For example, two
                                        // rows keyed "3" leave only the second row's SNS and BNS.
                                        result.dLRJLRFPB[ewbhxh] = lrjlrfpb;
                                    }
                                }
                            }
                        }
                    }
                    // Balance-sheet grid: ncs goes to NCYE and nms goes to NMYE, with the same
                    // ewbhxh keying, null-key behaviour and later-row-wins rule.
                    XmlNode zcfzbVONode = doc.SelectSingleNode("taxML/business/returnData/cwbbDbqyKjhsbf/zcfzbVO/dbqykjhsbfZcfzbGrid");
                    if (zcfzbVONode != null)
                    {
                        result.dZCFZB = new Dictionary<string, ZCFZB>();
                        foreach (XmlNode temp1 in zcfzbVONode.ChildNodes)
                        {
                            if (temp1.NodeType == XmlNodeType.Element)
                            {
                                if (temp1.Name.Equals("dbqykjhsbfZcfzbGridlb"))
                                {
                                    ZCFZB zcfzb = new ZCFZB();
                                    string ewbhxh = null;
                                    foreach (XmlNode temp2 in temp1.ChildNodes)
                                    {
                                        if (temp1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (temp2.Name)
                                            {
                                                case "ewbhxh":
                                                    ewbhxh = temp2.InnerText;
                                                    break;
                                                case "ncs":
                                                    zcfzb.NCYE = temp2.InnerText;
                                                    break;
                                                case "nms":
                                                    zcfzb.NMYE = temp2.InnerText;
                                                    break;
                                            }

                                        }
                                    }
                                    //编号行项去重
                                    if (!result.dZCFZB.ContainsKey(ewbhxh))
                                    {
                                        result.dZCFZB.Add(ewbhxh, zcfzb);
                                    }
                                    else
                                    {
                                        result.dZCFZB[ewbhxh] = zcfzb;
                                    }
                                }
                            }
                        }
                    }
                    // Same parsing pattern for this grid, with sqqms stored as SQQM and bqqms
                    // stored as BQQM.
                    XmlNode zcfzbbwxmVONode = doc.SelectSingleNode("taxML/business/returnData/cwbbDbqyKjhsbf/zcfzbbwxmVO/dbqykjhsbfZcfzbbwxmGrid");
                    if (zcfzbbwxmVONode != null)
                    {
                        result.dZCFZBBWXM = new Dictionary<string, ZCFZBBWXM>();
                        foreach (XmlNode temp1 in zcfzbbwxmVONode.ChildNodes)
                        {
                            if (temp1.NodeType == XmlNodeType.Element)
                            {
                                if (temp1.Name.Equals("dbqykjhsbfZcfzbbwxmGridlb"))
                                {
                                    ZCFZBBWXM zcfzbbwxm = new ZCFZBBWXM();
                                    string ewbhxh = null;
                                    foreach (XmlNode temp2 in temp1.ChildNodes)
                                    {
                                        if (temp1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (temp2.Name)
                                            {
                                                case "ewbhxh":
                                                    ewbhxh = temp2.InnerText;
                                                    break;
                                                case "sqqms":
                                                    zcfzbbwxm.SQQM = temp2.InnerText;
                                                    break;
                                                case "bqqms":
                                                    zcfzbbwxm.BQQM = temp2.InnerText;
                                                    break;
                                            }

                                        }
                                    }
                                    //编号行项去重
                                    if (!result.dZCFZBBWXM.ContainsKey(ewbhxh))
                                    {
                                        result.dZCFZBBWXM.Add(ewbhxh, zcfzbbwxm);
                                    }
                                    else
                                    {
                                        result.dZCFZBBWXM[ewbhxh] = zcfzbbwxm;
                                    }
                                }
                            }
                        }
                    }
                }

                //105,返回没有查询到相关税务机关要求摘报的企业财务报表中的部分内容
                if (result.returnCode.Equals("105"))
                {
                    // Code 105 replaces all four dictionaries, including dSYZQYBDB_DBL, with empty
                    // ones, so callers get empty collections instead of missing data. The 100 and
                    // 105 tests are independent. Any other code returns a result in which this
                    // method has set only returnCode and returnMessage.
                    result.dZCFZB = new Dictionary<string, ZCFZB>();
                    result.dLRJLRFPB = new Dictionary<string, LRJLRFPB>();
                    result.dSYZQYBDB_DBL = new Dictionary<string, SYZQYBDB_DBL>();
                    result.dZCFZBBWXM = new Dictionary<string, ZCFZBBWXM>();
                }

                // The result is returned for every code. A non-success code does not raise an
                // exception here; only failures in the service call or in parsing do.
                return result;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        #endregion
    }
}
