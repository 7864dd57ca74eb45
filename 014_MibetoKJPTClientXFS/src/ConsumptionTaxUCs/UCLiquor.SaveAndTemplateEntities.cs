/*
 * Saves the liquor consumption-tax rate calculation report held in this control's seven grids, and
 * turns the grid rows into the entity shapes each storage target expects. SaveReport picks a
 * storage mode from App.dStorageLocation, keyed by the control's type name, and calls the save
 * routines for that mode. A save counts as successful only when it returns a non-empty document
 * number. On success, every row that is not Unchanged is marked Saved and the number is kept in
 * _CZWDBH. The two builders return a dictionary with one list per grid under fixed table keys: the
 * Oracle builder parses text into decimals and dates and converts row state with ToProxyState,
 * while the Access builder copies text and state as they are.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Xml.Serialization;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 酒类业征收率计算表
    /// </summary>
    public partial class UCLiquor : UserControl
    {
        /// <summary>
        /// 获取报表数据保存至本地
        /// </summary>
        private String SaveReport()
        {
            try
            {
                // The loading window is kept in a field so the catch block can close it as well.
                // It is shown topmost before any storage work starts so it stays above the
                // control, and the success, empty-result and exception paths each close it.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();
                String CZWDBH = null;
                // The storage mode is looked up by this control's full type name, so each report
                // control can be configured on its own. A null entry falls back to mode 1, the
                // same as an unrecognised value.
                Int32? appStorage = App.dStorageLocation[this.GetType().ToString()];
                // Modes are 1 for Access only, 2 for Oracle only, and 3 for Oracle first and then
                // Access. Any other value behaves as mode 1. For example, appStorage 2 returns
                // whatever SaveReportToOracle returns, and no local save happens.
                switch (appStorage == null ? 1 : appStorage)
                {
                    case 1:
                        // No document number is passed in this mode, so the Access save runs on
                        // its own and its return value is the result of the whole call.
                        CZWDBH = SaveReportToAccess(null); break;
                    case 2:
                        CZWDBH = SaveReportToOracle(); break;
                    case 3:
                        // In mode 3 the Oracle save must run first, because its number is handed
                        // to the Access save. If Oracle returns null or empty, the Access save is
                        // skipped and the method returns null without touching row states.
                        CZWDBH = SaveReportToOracle();
                        if (!String.IsNullOrEmpty(CZWDBH))
                        {
                            // The Access result replaces the Oracle number. If the local save then
                            // returns empty, the call is treated as failed even though the Oracle
                            // save already returned a number.
                            CZWDBH = SaveReportToAccess(CZWDBH);
                        }; break;
                    default: CZWDBH = SaveReportToAccess(null); break;
                }
                // Row states and _CZWDBH change only after a non-empty number comes back. A failed
                // or empty save therefore leaves every row with its pending state, and a retry
                // converts the same states again.
                if (!String.IsNullOrEmpty(CZWDBH))
                {
                    //修改状态
                    foreach (LiquorZBEntity entity in rdgLiquorZB.DataSource)
                    {
                        // Rows already Unchanged keep that state; every other state becomes Saved.
                        // The converters below pass BES through to storage, so the next save
                        // carries Saved instead of the earlier pending state.
                        if (entity.BES != BaseEntity.BaseEntityState.Unchanged)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Saved;
                        }
                    }
                    // Each DataSource item is cast to the grid's own entity type by the foreach. A
                    // row of any other type throws InvalidCastException, which the catch below
                    // rethrows after closing the loading window.
                    foreach (LiquorFB1MX1Entity entity in rdgLiquorFB1MX1.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Unchanged)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Saved;
                        }
                    }
                    foreach (LiquorFB1MX2Entity entity in rdgLiquorFB1MX2.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Unchanged)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Saved;
                        }
                    }
                    foreach (LiquorFB2Entity entity in rdgLiquorFB2.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Unchanged)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Saved;
                        }
                    }
                    foreach (LiquorFB3Entity entity in rdgLiquorFB3.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Unchanged)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Saved;
                        }
                    }
                    foreach (LiquorFB4Entity entity in rdgLiquorFB4.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Unchanged)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Saved;
                        }
                    }
                    // The tax-relief detail grid is reset the same way, even though its rows are
                    // converted by a shared helper in XFSCommon rather than in this file.
                    foreach (LiquorJMSBMXEntity entity in rdgLiquorJMSBMX.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Unchanged)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Saved;
                        }
                    }
                    // The number is kept on the control only after all grids have been reset, so
                    // _CZWDBH and the row states change together.
                    _CZWDBH = CZWDBH;
                    ldwindow.Close();
                    return CZWDBH;
                }
                else { ldwindow.Close(); return null; }
            }
            catch (Exception ex)
            { ldwindow.Close(); throw ex; }
        }
        /// <summary>
        /// 将附件Grid控件的数据转换为Oracle数据库对应实体类
        /// </summary>
        private Dictionary<String, Object> ReportTemplateToReportOracleEntity(String CZWDBH)
        {
            try
            {
                // Keys are fixed table names plus JMSBMXModelName. Dictionary.Add throws
                // ArgumentException on a duplicate key, so JMSBMXModelName must differ from the
                // six literal keys. The Access builder below uses the same key set.
                Dictionary<String, Object> EntityDictionary = new Dictionary<String, Object>();

                #region 主表
                List<SB_XFS_JLZBEntity> SB_XFS_JLZBEntityList = new List<SB_XFS_JLZBEntity>();
                foreach (LiquorZBEntity entity in rdgLiquorZB.DataSource)
                {
                    SB_XFS_JLZBEntity SB_XFS_JLZBEntity = new SB_XFS_JLZBEntity();
                    // Every row of every table gets the same document number passed in by the
                    // caller.
                    SB_XFS_JLZBEntity.CZWDBH = CZWDBH;
                    SB_XFS_JLZBEntity.ZJ = entity.ZJ;
                    SB_XFS_JLZBEntity.BBXMBM = entity.BBXMBM;
                    SB_XFS_JLZBEntity.BBXMMC = entity.Project;
                    // The row ID becomes CZWDXH through Convert.ToInt16. Text that is not numeric
                    // throws FormatException, and a value outside -32768 to 32767 throws
                    // OverflowException, which fails the whole conversion.
                    SB_XFS_JLZBEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    // Each amount is parsed only when it is neither empty nor the "— —"
                    // placeholder. For example, DZSL "12.5" becomes 12.5m, while "— —" or ""
                    // leaves the property at the value a new entity starts with. Parsing uses the
                    // current culture, and text such as "abc" throws FormatException, which is
                    // rethrown to the caller.
                    if (!String.IsNullOrEmpty(entity.DZSL) && !entity.DZSL.Equals("— —")) SB_XFS_JLZBEntity.DZSL = Convert.ToDecimal(entity.DZSL);
                    if (!String.IsNullOrEmpty(entity.BLSLS) && !entity.BLSLS.Equals("— —")) SB_XFS_JLZBEntity.BLSLS = Convert.ToDecimal(entity.BLSLS);
                    if (!String.IsNullOrEmpty(entity.XSSL) && !entity.XSSL.Equals("— —")) SB_XFS_JLZBEntity.XSSL = Convert.ToDecimal(entity.XSSL);
                    if (!String.IsNullOrEmpty(entity.XSE) && !entity.XSE.Equals("— —")) SB_XFS_JLZBEntity.XSE = Convert.ToDecimal(entity.XSE);
                    if (!String.IsNullOrEmpty(entity.YNSE) && !entity.YNSE.Equals("— —")) SB_XFS_JLZBEntity.YNSE = Convert.ToDecimal(entity.YNSE);
                    // The client-side state enum is converted to the service proxy's state through
                    // ToProxyState, so the Oracle side receives its own enum type.
                    SB_XFS_JLZBEntity.BES = entity.BES.ToProxyState();
                    SB_XFS_JLZBEntityList.Add(SB_XFS_JLZBEntity);
                }
                EntityDictionary.Add("LiquorZB", SB_XFS_JLZBEntityList);
                #endregion

                #region 附表1
                #region 明细1
                List<SB_XFS_JLFB1MX1Entity> SB_XFS_JLFB1MX1EntityList = new List<SB_XFS_JLFB1MX1Entity>();
                foreach (LiquorFB1MX1Entity entity in rdgLiquorFB1MX1.DataSource)
                {
                    SB_XFS_JLFB1MX1Entity SB_XFS_JLFB1MX1Entity = new SB_XFS_JLFB1MX1Entity();
                    SB_XFS_JLFB1MX1Entity.CZWDBH = CZWDBH;
                    SB_XFS_JLFB1MX1Entity.ZJ = entity.ZJ;
                    // Detail rows send no item code. Only the main table carries BBXMBM from the
                    // grid.
                    SB_XFS_JLFB1MX1Entity.BBXMBM = null;
                    SB_XFS_JLFB1MX1Entity.BBXMMC = entity.Project;
                    SB_XFS_JLFB1MX1Entity.CZWDXH = Convert.ToInt16(entity.ID);
                    if (!String.IsNullOrEmpty(entity.NR) && !entity.NR.Equals("— —")) SB_XFS_JLFB1MX1Entity.NR = Convert.ToDecimal(entity.NR);
                    SB_XFS_JLFB1MX1Entity.BES = entity.BES.ToProxyState();
                    SB_XFS_JLFB1MX1EntityList.Add(SB_XFS_JLFB1MX1Entity);
                }
                EntityDictionary.Add("LiquorFB1MX1", SB_XFS_JLFB1MX1EntityList);
                #endregion
                #region 明细2
                List<SB_XFS_JLFB1MX2Entity> SB_XFS_JLFB1MX2EntityList = new List<SB_XFS_JLFB1MX2Entity>();
                foreach (LiquorFB1MX2Entity entity in rdgLiquorFB1MX2.DataSource)
                {
                    SB_XFS_JLFB1MX2Entity SB_XFS_JLFB1MX2Entity = new SB_XFS_JLFB1MX2Entity();
                    SB_XFS_JLFB1MX2Entity.CZWDBH = CZWDBH;
                    SB_XFS_JLFB1MX2Entity.ZJ = entity.ZJ;
                    SB_XFS_JLFB1MX2Entity.BBXMBM = null;
                    // Second detail rows also send no item name, so only ZJ, number, row index and
                    // the parsed fields identify them.
                    SB_XFS_JLFB1MX2Entity.BBXMMC = null;
                    SB_XFS_JLFB1MX2Entity.CZWDXH = Convert.ToInt16(entity.ID);
                    // HM is copied as text while the other fields are parsed. KPRQ goes through
                    // Convert.ToDateTime with the current culture, so a date written in another
                    // format can throw or parse differently.
                    if (!String.IsNullOrEmpty(entity.HM) && !entity.HM.Equals("— —")) SB_XFS_JLFB1MX2Entity.HM = entity.HM;
                    if (!String.IsNullOrEmpty(entity.KPRQ) && !entity.KPRQ.Equals("— —")) SB_XFS_JLFB1MX2Entity.KPRQ = Convert.ToDateTime(entity.KPRQ);
                    if (!String.IsNullOrEmpty(entity.SL) && !entity.SL.Equals("— —")) SB_XFS_JLFB1MX2Entity.SL = Convert.ToDecimal(entity.SL);
                    if (!String.IsNullOrEmpty(entity.DJ) && !entity.DJ.Equals("— —")) SB_XFS_JLFB1MX2Entity.DJ = Convert.ToDecimal(entity.DJ);
                    // The target DESL is filled from DESLValue, not from a DESL property on the
                    // grid row.
                    if (!String.IsNullOrEmpty(entity.DESLValue) && !entity.DESLValue.Equals("— —")) SB_XFS_JLFB1MX2Entity.DESL = Convert.ToDecimal(entity.DESLValue);
                    SB_XFS_JLFB1MX2Entity.BES = entity.BES.ToProxyState();
                    SB_XFS_JLFB1MX2EntityList.Add(SB_XFS_JLFB1MX2Entity);
                }
                EntityDictionary.Add("LiquorFB1MX2", SB_XFS_JLFB1MX2EntityList);
                #endregion
                #endregion
                #region 附表2
                List<SB_XFS_JLFB2Entity> SB_XFS_JLFB2EntityList = new List<SB_XFS_JLFB2Entity>();
                foreach (LiquorFB2Entity entity in rdgLiquorFB2.DataSource)
                {
                    SB_XFS_JLFB2Entity SB_XFS_JLFB2Entity = new SB_XFS_JLFB2Entity();
                    SB_XFS_JLFB2Entity.CZWDBH = CZWDBH;
                    SB_XFS_JLFB2Entity.ZJ = entity.ZJ;
                    SB_XFS_JLFB2Entity.BBXMBM = null;
                    // Schedule 2 takes its item name from Project1, unlike the other tables, which
                    // use Project.
                    SB_XFS_JLFB2Entity.BBXMMC = entity.Project1;
                    SB_XFS_JLFB2Entity.CZWDXH = Convert.ToInt16(entity.ID);
                    if (!String.IsNullOrEmpty(entity.LSBJ) && !entity.LSBJ.Equals("— —")) SB_XFS_JLFB2Entity.LSBJ = Convert.ToDecimal(entity.LSBJ);
                    if (!String.IsNullOrEmpty(entity.SLBJ) && !entity.SLBJ.Equals("— —")) SB_XFS_JLFB2Entity.SLBJ = Convert.ToDecimal(entity.SLBJ);
                    if (!String.IsNullOrEmpty(entity.PJ220) && !entity.PJ220.Equals("— —")) SB_XFS_JLFB2Entity.PJ220 = Convert.ToDecimal(entity.PJ220);
                    if (!String.IsNullOrEmpty(entity.PJ250) && !entity.PJ250.Equals("— —")) SB_XFS_JLFB2Entity.PJ250 = Convert.ToDecimal(entity.PJ250);
                    if (!String.IsNullOrEmpty(entity.HJ) && !entity.HJ.Equals("— —")) SB_XFS_JLFB2Entity.HJ = Convert.ToDecimal(entity.HJ);
                    if (!String.IsNullOrEmpty(entity.QTJ) && !entity.QTJ.Equals("— —")) SB_XFS_JLFB2Entity.QTJ = Convert.ToDecimal(entity.QTJ);
                    // HEJI is copied as text and checked only for empty, so a "— —" in this column
                    // would be passed on as it is.
                    if (!String.IsNullOrEmpty(entity.HEJI)) SB_XFS_JLFB2Entity.HEJI = entity.HEJI;
                    SB_XFS_JLFB2Entity.BES = entity.BES.ToProxyState();
                    SB_XFS_JLFB2EntityList.Add(SB_XFS_JLFB2Entity);
                }
                EntityDictionary.Add("LiquorFB2", SB_XFS_JLFB2EntityList);
                #endregion
                #region 附表3
                List<SB_XFS_JLFB3Entity> SB_XFS_JLFB3EntityList = new List<SB_XFS_JLFB3Entity>();
                foreach (LiquorFB3Entity entity in rdgLiquorFB3.DataSource)
                {
                    SB_XFS_JLFB3Entity SB_XFS_JLFB3Entity = new SB_XFS_JLFB3Entity();
                    SB_XFS_JLFB3Entity.CZWDBH = CZWDBH;
                    SB_XFS_JLFB3Entity.ZJ = entity.ZJ;
                    SB_XFS_JLFB3Entity.BBXMBM = null;
                    SB_XFS_JLFB3Entity.BBXMMC = entity.Project;
                    SB_XFS_JLFB3Entity.CZWDXH = Convert.ToInt16(entity.ID);
                    // Schedule 3 follows the same column set and parsing as schedule 2, but it has
                    // no HEJI column and takes its name from Project.
                    if (!String.IsNullOrEmpty(entity.LSBJ) && !entity.LSBJ.Equals("— —")) SB_XFS_JLFB3Entity.LSBJ = Convert.ToDecimal(entity.LSBJ);
                    if (!String.IsNullOrEmpty(entity.SLBJ) && !entity.SLBJ.Equals("— —")) SB_XFS_JLFB3Entity.SLBJ = Convert.ToDecimal(entity.SLBJ);
                    if (!String.IsNullOrEmpty(entity.PJ220) && !entity.PJ220.Equals("— —")) SB_XFS_JLFB3Entity.PJ220 = Convert.ToDecimal(entity.PJ220);
                    if (!String.IsNullOrEmpty(entity.PJ250) && !entity.PJ250.Equals("— —")) SB_XFS_JLFB3Entity.PJ250 = Convert.ToDecimal(entity.PJ250);
                    if (!String.IsNullOrEmpty(entity.HJ) && !entity.HJ.Equals("— —")) SB_XFS_JLFB3Entity.HJ = Convert.ToDecimal(entity.HJ);
                    if (!String.IsNullOrEmpty(entity.QTJ) && !entity.QTJ.Equals("— —")) SB_XFS_JLFB3Entity.QTJ = Convert.ToDecimal(entity.QTJ);
                    SB_XFS_JLFB3Entity.BES = entity.BES.ToProxyState();
                    SB_XFS_JLFB3EntityList.Add(SB_XFS_JLFB3Entity);
                }
                EntityDictionary.Add("LiquorFB3", SB_XFS_JLFB3EntityList);
                #endregion
                #region 附表4
                List<SB_XFS_JLFB4Entity> SB_XFS_JLFB4EntityList = new List<SB_XFS_JLFB4Entity>();
                foreach (LiquorFB4Entity entity in rdgLiquorFB4.DataSource)
                {
                    SB_XFS_JLFB4Entity SB_XFS_JLFB4Entity = new SB_XFS_JLFB4Entity();
                    SB_XFS_JLFB4Entity.CZWDBH = CZWDBH;
                    SB_XFS_JLFB4Entity.ZJ = entity.ZJ;
                    // Schedule 4 never sets BBXMBM or BBXMMC, so both keep the values a new entity
                    // starts with.
                    SB_XFS_JLFB4Entity.CZWDXH = Convert.ToInt16(entity.ID);
                    // Here "*" is also treated as no value, in addition to empty and "— —". BZ, GG
                    // and PM are copied as text, while CCJG and HDXFSZDJSJG are parsed as
                    // decimals.
                    if (!String.IsNullOrEmpty(entity.BZ) && !entity.BZ.Equals("— —") && !entity.BZ.Equals("*")) SB_XFS_JLFB4Entity.BZ = entity.BZ;
                    if (!String.IsNullOrEmpty(entity.CCJG) && !entity.CCJG.Equals("— —") && !entity.CCJG.Equals("*")) SB_XFS_JLFB4Entity.CCJG = Convert.ToDecimal(entity.CCJG);
                    if (!String.IsNullOrEmpty(entity.GG) && !entity.GG.Equals("— —") && !entity.GG.Equals("*")) SB_XFS_JLFB4Entity.GG = entity.GG;
                    if (!String.IsNullOrEmpty(entity.HDXFSZDJSJG) && !entity.HDXFSZDJSJG.Equals("— —") && !entity.HDXFSZDJSJG.Equals("*")) SB_XFS_JLFB4Entity.HDXFSZDJSJG = Convert.ToDecimal(entity.HDXFSZDJSJG);
                    if (!String.IsNullOrEmpty(entity.PM) && !entity.PM.Equals("— —") && !entity.PM.Equals("*")) SB_XFS_JLFB4Entity.PM = entity.PM;
                    SB_XFS_JLFB4Entity.BES = entity.BES.ToProxyState();
                    SB_XFS_JLFB4EntityList.Add(SB_XFS_JLFB4Entity);
                }
                EntityDictionary.Add("LiquorFB4", SB_XFS_JLFB4EntityList);
                #endregion

                // The relief detail grid is converted by a shared XFSCommon helper with the same
                // document number. It is stored under JMSBMXModelName rather than a literal key.
                EntityDictionary.Add(JMSBMXModelName, XFSCommon.ReportTemplateToReportOracleEntityForXFSJMSBMX(rdgLiquorJMSBMX, CZWDBH));

                return EntityDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 将附件Grid控件的数据转换为Access数据库对应实体类
        /// </summary>
        private Dictionary<String, Object> ReportTemplateToReportAccessEntity(String CZWDBH)
        {
            try
            {
                // This builds the same keys and row order as the Oracle builder. Values stay as
                // the grid's text, so apart from the ID conversion no parsing is done and no
                // FormatException can come from the amount columns.
                Dictionary<String, Object> EntityDictionary = new Dictionary<String, Object>();

                #region 主表
                List<UC_SB_XFS_JLZBEntity> SB_XFS_JLZBEntityList = new List<UC_SB_XFS_JLZBEntity>();
                foreach (LiquorZBEntity entity in rdgLiquorZB.DataSource)
                {
                    UC_SB_XFS_JLZBEntity SB_XFS_JLZBEntity = new UC_SB_XFS_JLZBEntity();
                    SB_XFS_JLZBEntity.CZWDBH = CZWDBH;
                    SB_XFS_JLZBEntity.ZJ = entity.ZJ;
                    SB_XFS_JLZBEntity.BBXMBM = entity.BBXMBM;
                    SB_XFS_JLZBEntity.BBXMMC = entity.Project;
                    // CZWDXH is still converted with Convert.ToInt16, so a non-numeric or
                    // out-of-range row ID fails this builder just as it fails the Oracle one.
                    SB_XFS_JLZBEntity.CZWDXH = Convert.ToInt16(entity.ID);
                    // The same placeholder rule applies: empty or "— —" leaves the property unset,
                    // and any other text is copied unchanged. For example, "12.5" stays the string
                    // "12.5".
                    if (!String.IsNullOrEmpty(entity.DZSL) && !entity.DZSL.Equals("— —")) SB_XFS_JLZBEntity.DZSL = entity.DZSL;
                    if (!String.IsNullOrEmpty(entity.BLSLS) && !entity.BLSLS.Equals("— —")) SB_XFS_JLZBEntity.BLSLS = entity.BLSLS;
                    if (!String.IsNullOrEmpty(entity.XSSL) && !entity.XSSL.Equals("— —")) SB_XFS_JLZBEntity.XSSL = entity.XSSL;
                    if (!String.IsNullOrEmpty(entity.XSE) && !entity.XSE.Equals("— —")) SB_XFS_JLZBEntity.XSE = entity.XSE;
                    if (!String.IsNullOrEmpty(entity.YNSE) && !entity.YNSE.Equals("— —")) SB_XFS_JLZBEntity.YNSE = entity.YNSE;
                    // The state is copied without ToProxyState, because the local entities use the
                    // client's own state enum.
                    SB_XFS_JLZBEntity.BES = entity.BES;
                    SB_XFS_JLZBEntityList.Add(SB_XFS_JLZBEntity);
                }
                EntityDictionary.Add("LiquorZB", SB_XFS_JLZBEntityList);
                #endregion

                #region 附表1
                #region 明细1
                List<UC_SB_XFS_JLFB1MX1Entity> SB_XFS_JLFB1MX1EntityList = new List<UC_SB_XFS_JLFB1MX1Entity>();
                foreach (LiquorFB1MX1Entity entity in rdgLiquorFB1MX1.DataSource)
                {
                    UC_SB_XFS_JLFB1MX1Entity SB_XFS_JLFB1MX1Entity = new UC_SB_XFS_JLFB1MX1Entity();
                    SB_XFS_JLFB1MX1Entity.CZWDBH = CZWDBH;
                    SB_XFS_JLFB1MX1Entity.ZJ = entity.ZJ;
                    SB_XFS_JLFB1MX1Entity.BBXMBM = null;
                    SB_XFS_JLFB1MX1Entity.BBXMMC = entity.Project;
                    SB_XFS_JLFB1MX1Entity.CZWDXH = Convert.ToInt16(entity.ID);
                    if (!String.IsNullOrEmpty(entity.NR) && !entity.NR.Equals("— —")) SB_XFS_JLFB1MX1Entity.NR = entity.NR;
                    SB_XFS_JLFB1MX1Entity.BES = entity.BES;
                    SB_XFS_JLFB1MX1EntityList.Add(SB_XFS_JLFB1MX1Entity);
                }
                EntityDictionary.Add("LiquorFB1MX1", SB_XFS_JLFB1MX1EntityList);
                #endregion
                #region 明细2
                List<UC_SB_XFS_JLFB1MX2Entity> SB_XFS_JLFB1MX2EntityList = new List<UC_SB_XFS_JLFB1MX2Entity>();
                foreach (LiquorFB1MX2Entity entity in rdgLiquorFB1MX2.DataSource)
                {
                    UC_SB_XFS_JLFB1MX2Entity SB_XFS_JLFB1MX2Entity = new UC_SB_XFS_JLFB1MX2Entity();
                    SB_XFS_JLFB1MX2Entity.CZWDBH = CZWDBH;
                    SB_XFS_JLFB1MX2Entity.ZJ = entity.ZJ;
                    SB_XFS_JLFB1MX2Entity.BBXMBM = null;
                    SB_XFS_JLFB1MX2Entity.BBXMMC = null;
                    SB_XFS_JLFB1MX2Entity.CZWDXH = Convert.ToInt16(entity.ID);
                    if (!String.IsNullOrEmpty(entity.HM) && !entity.HM.Equals("— —")) SB_XFS_JLFB1MX2Entity.HM = entity.HM;
                    // KPRQ is kept as the grid's date text, so no culture-dependent date parsing
                    // happens on the Access path.
                    if (!String.IsNullOrEmpty(entity.KPRQ) && !entity.KPRQ.Equals("— —")) SB_XFS_JLFB1MX2Entity.KPRQ = entity.KPRQ;
                    if (!String.IsNullOrEmpty(entity.SL) && !entity.SL.Equals("— —")) SB_XFS_JLFB1MX2Entity.SL = entity.SL;
                    if (!String.IsNullOrEmpty(entity.DJ) && !entity.DJ.Equals("— —")) SB_XFS_JLFB1MX2Entity.DJ = entity.DJ;
                    if (!String.IsNullOrEmpty(entity.DESLValue) && !entity.DESLValue.Equals("— —")) SB_XFS_JLFB1MX2Entity.DESL = entity.DESLValue;
                    SB_XFS_JLFB1MX2Entity.BES = entity.BES;
                    SB_XFS_JLFB1MX2EntityList.Add(SB_XFS_JLFB1MX2Entity);
                }
                EntityDictionary.Add("LiquorFB1MX2", SB_XFS_JLFB1MX2EntityList);
                #endregion
                #endregion
                #region 附表2
                List<UC_SB_XFS_JLFB2Entity> SB_XFS_JLFB2EntityList = new List<UC_SB_XFS_JLFB2Entity>();
                foreach (LiquorFB2Entity entity in rdgLiquorFB2.DataSource)
                {
                    UC_SB_XFS_JLFB2Entity SB_XFS_JLFB2Entity = new UC_SB_XFS_JLFB2Entity();
                    SB_XFS_JLFB2Entity.CZWDBH = CZWDBH;
                    SB_XFS_JLFB2Entity.ZJ = entity.ZJ;
                    SB_XFS_JLFB2Entity.BBXMBM = null;
                    // As on the Oracle path, schedule 2 takes its name from Project1 and copies
                    // HEJI with only an empty check.
                    SB_XFS_JLFB2Entity.BBXMMC = entity.Project1;
                    SB_XFS_JLFB2Entity.CZWDXH = Convert.ToInt16(entity.ID);
                    if (!String.IsNullOrEmpty(entity.LSBJ) && !entity.LSBJ.Equals("— —")) SB_XFS_JLFB2Entity.LSBJ = entity.LSBJ;
                    if (!String.IsNullOrEmpty(entity.SLBJ) && !entity.SLBJ.Equals("— —")) SB_XFS_JLFB2Entity.SLBJ = entity.SLBJ;
                    if (!String.IsNullOrEmpty(entity.PJ220) && !entity.PJ220.Equals("— —")) SB_XFS_JLFB2Entity.PJ220 = entity.PJ220;
                    if (!String.IsNullOrEmpty(entity.PJ250) && !entity.PJ250.Equals("— —")) SB_XFS_JLFB2Entity.PJ250 = entity.PJ250;
                    if (!String.IsNullOrEmpty(entity.HJ) && !entity.HJ.Equals("— —")) SB_XFS_JLFB2Entity.HJ = entity.HJ;
                    if (!String.IsNullOrEmpty(entity.QTJ) && !entity.QTJ.Equals("— —")) SB_XFS_JLFB2Entity.QTJ = entity.QTJ;
                    if (!String.IsNullOrEmpty(entity.HEJI)) SB_XFS_JLFB2Entity.HEJI = entity.HEJI;
                    SB_XFS_JLFB2Entity.BES = entity.BES;
                    SB_XFS_JLFB2EntityList.Add(SB_XFS_JLFB2Entity);
                }
                EntityDictionary.Add("LiquorFB2", SB_XFS_JLFB2EntityList);
                #endregion
                #region 附表3
                List<UC_SB_XFS_JLFB3Entity> SB_XFS_JLFB3EntityList = new List<UC_SB_XFS_JLFB3Entity>();
                foreach (LiquorFB3Entity entity in rdgLiquorFB3.DataSource)
                {
                    UC_SB_XFS_JLFB3Entity SB_XFS_JLFB3Entity = new UC_SB_XFS_JLFB3Entity();
                    SB_XFS_JLFB3Entity.CZWDBH = CZWDBH;
                    SB_XFS_JLFB3Entity.ZJ = entity.ZJ;
                    SB_XFS_JLFB3Entity.BBXMBM = null;
                    SB_XFS_JLFB3Entity.BBXMMC = entity.Project;
                    SB_XFS_JLFB3Entity.CZWDXH = Convert.ToInt16(entity.ID);
                    if (!String.IsNullOrEmpty(entity.LSBJ) && !entity.LSBJ.Equals("— —")) SB_XFS_JLFB3Entity.LSBJ = entity.LSBJ;
                    if (!String.IsNullOrEmpty(entity.SLBJ) && !entity.SLBJ.Equals("— —")) SB_XFS_JLFB3Entity.SLBJ = entity.SLBJ;
                    if (!String.IsNullOrEmpty(entity.PJ220) && !entity.PJ220.Equals("— —")) SB_XFS_JLFB3Entity.PJ220 = entity.PJ220;
                    if (!String.IsNullOrEmpty(entity.PJ250) && !entity.PJ250.Equals("— —")) SB_XFS_JLFB3Entity.PJ250 = entity.PJ250;
                    if (!String.IsNullOrEmpty(entity.HJ) && !entity.HJ.Equals("— —")) SB_XFS_JLFB3Entity.HJ = entity.HJ;
                    if (!String.IsNullOrEmpty(entity.QTJ) && !entity.QTJ.Equals("— —")) SB_XFS_JLFB3Entity.QTJ = entity.QTJ;
                    SB_XFS_JLFB3Entity.BES = entity.BES;
                    SB_XFS_JLFB3EntityList.Add(SB_XFS_JLFB3Entity);
                }
                EntityDictionary.Add("LiquorFB3", SB_XFS_JLFB3EntityList);
                #endregion
                #region 附表4
                List<UC_SB_XFS_JLFB4Entity> SB_XFS_JLFB4EntityList = new List<UC_SB_XFS_JLFB4Entity>();
                foreach (LiquorFB4Entity entity in rdgLiquorFB4.DataSource)
                {
                    UC_SB_XFS_JLFB4Entity SB_XFS_JLFB4Entity = new UC_SB_XFS_JLFB4Entity();
                    SB_XFS_JLFB4Entity.CZWDBH = CZWDBH;
                    SB_XFS_JLFB4Entity.ZJ = entity.ZJ;
                    SB_XFS_JLFB4Entity.CZWDXH = Convert.ToInt16(entity.ID);
                    // Schedule 4 again treats "*" as no value, and CCJG and HDXFSZDJSJG stay as
                    // text here instead of being parsed.
                    if (!String.IsNullOrEmpty(entity.BZ) && !entity.BZ.Equals("— —") && !entity.BZ.Equals("*")) SB_XFS_JLFB4Entity.BZ = entity.BZ;
                    if (!String.IsNullOrEmpty(entity.CCJG) && !entity.CCJG.Equals("— —") && !entity.CCJG.Equals("*")) SB_XFS_JLFB4Entity.CCJG = entity.CCJG;
                    if (!String.IsNullOrEmpty(entity.GG) && !entity.GG.Equals("— —") && !entity.GG.Equals("*")) SB_XFS_JLFB4Entity.GG = entity.GG;
                    if (!String.IsNullOrEmpty(entity.HDXFSZDJSJG) && !entity.HDXFSZDJSJG.Equals("— —") && !entity.HDXFSZDJSJG.Equals("*")) SB_XFS_JLFB4Entity.HDXFSZDJSJG = entity.HDXFSZDJSJG;
                    if (!String.IsNullOrEmpty(entity.PM) && !entity.PM.Equals("— —") && !entity.PM.Equals("*")) SB_XFS_JLFB4Entity.PM = entity.PM;
                    SB_XFS_JLFB4Entity.BES = entity.BES;
                    SB_XFS_JLFB4EntityList.Add(SB_XFS_JLFB4Entity);
                }
                EntityDictionary.Add("LiquorFB4", SB_XFS_JLFB4EntityList);
                #endregion

                // The relief detail rows come from the Access-specific XFSCommon helper, which
                // pairs with the Oracle helper used above.
                EntityDictionary.Add(JMSBMXModelName, XFSCommon.ReportTemplateToReportAccessEntityForXFSJMSBMX(rdgLiquorJMSBMX, CZWDBH));
                return EntityDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
