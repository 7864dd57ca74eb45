/*
 * Builds and saves one financial report for the enterprise held in App.SelectedQYXX. It assembles
 * three things: a declaration master entity keyed by Common.GetApplyKey from the tax number, the
 * report category code CWBBLB_DM and the period SSKSRQ–SSJSRQ; a report header entity; and the
 * per-statement row lists that ReportTemplateToReportAccessEntity returns in a dictionary. All of
 * these go into one save entity, which is passed to UC_JRQYSaveReportBLL. The BLL inserts when the
 * field _CZWDBH is empty and updates otherwise. Unless the Oracle storage branch applies, a filing
 * record keyed like the header is then inserted or updated through ServerConfigManager.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows.Media.Animation;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {
 
        #region 保存财务报表
        /// <summary>
        /// 保存财务报表
        /// </summary>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            // The whole build-and-save sequence sits in one try block. Any failure in the lookups,
            // the template conversion, the BLL save or the filing-record call reaches the caller
            // as an exception, not as a message string.
            try
            {
                // The storage location is looked up by this control's full runtime type name. It
                // is nullable, so a null value simply means the Oracle branch below is not taken.
                int? iStorageLocation = App.dStorageLocation[this.GetType().ToString()];
                //申报主表
                UC_SB_SBZBEntity ucSbZbEntity = new UC_SB_SBZBEntity();
                //申报主表：主键
                ucSbZbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH,
                    CWBBLB_DM,
                    SSKSRQ,
                    SSJSRQ);
                //申报主表：申报类别
                ucSbZbEntity.SBBLB = CWBBLB_DM;
                //财务报表表头
                UC_SB_JRQYCWBBBTEntity ucSbJrqycwbbbtEntity = new UC_SB_JRQYCWBBBTEntity();
                //财务报表表头：实体文件号
                ucSbJrqycwbbbtEntity.CZWDBH = ucSbZbEntity.ZJ;
                //-------------------财务报表主键-----------------------------------
                if (iStorageLocation != null && iStorageLocation == (int)StorageLocation.OracleServer
                    && !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    // The Oracle branch needs all three conditions: the location is set, it equals
                    // OracleServer, and the caller supplied a non-empty oracleCZWDBH. In that case
                    // the header key comes from the caller instead of being generated or reused.
                    // The same three conditions, negated, later decide whether the filing record
                    // is skipped.
                    ucSbJrqycwbbbtEntity.F_SQZB_ZJ = oracleCZWDBH;
                }
                else
                {
                    //修改以前的财务报表表头：F_SQZB_ZJ
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        // A new report gets a fresh key. Guid format "N" gives 32 hex digits with
                        // no hyphens, and ToUpper makes the letters capitals, so the key is always
                        // a 32-character string.
                        ucSbJrqycwbbbtEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        // When an existing draft is being edited, its stored key is reused. The
                        // BLL update and the filing-record update then address the same rows that
                        // were saved before.
                        ucSbJrqycwbbbtEntity.F_SQZB_ZJ = _CZWDBH;
                    }
                }
                //财务报表表头：企业税号
                ucSbJrqycwbbbtEntity.QYSH = App.SelectedQYXX.QYSH;
                //财务报表表头：企业名称
                ucSbJrqycwbbbtEntity.QYMC = App.SelectedQYXX.QYMC;
                //财务报表表头：所属日期起止：开始日期
                ucSbJrqycwbbbtEntity.SSKSRQ = SSKSRQ;
                //财务报表表头：所属日期起止：结束日期
                ucSbJrqycwbbbtEntity.SSJSRQ = SSJSRQ;
                //财务报表表头：填表日期
                ucSbJrqycwbbbtEntity.TBRQ = TBRQ;
                //财务报表表头：更新人
                ucSbJrqycwbbbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
                //财务报表表头：更新时间
                ucSbJrqycwbbbtEntity.GXSJ = Common.GetServerDataTime();
                //财务报表表头：填表状态
                ucSbJrqycwbbbtEntity.TBZT = _TBZT;
                // The fill state comes from the control's _TBZT field.
                ucSbJrqycwbbbtEntity.TBZT = _TBZT;
                // IsNullOrWhiteSpace catches a null value, an empty string and a value made only
                // of spaces. Any of these is replaced by the default below.
                if (string.IsNullOrWhiteSpace(ucSbJrqycwbbbtEntity.TBZT))
                {
                    // "1" is the fill state used when the control holds none. For example, a _TBZT
                    // of "  " is saved as "1".
                    ucSbJrqycwbbbtEntity.TBZT = "1";
                }
                //--------------------------------模板数据转化到报表实体--------------------------------
                Dictionary<string, object> dicResult = ReportTemplateToReportAccessEntity(ucSbJrqycwbbbtEntity.F_SQZB_ZJ);
                //财务报表保存实体
                UC_SaveFinancialEnterprisesReportEntity ucSaveFinancialEnterprisesReportEntity = new UC_SaveFinancialEnterprisesReportEntity();
                // The save entity carries the master and the header together. The BLL therefore
                // receives the master key (ZJ), the header key (F_SQZB_ZJ) and the header's CZWDBH
                // in a single call, and here CZWDBH equals the master key.
                ucSaveFinancialEnterprisesReportEntity.UC_SB_SBZBEntity = ucSbZbEntity;
                // Every list property below is assigned only when its key exists and its value has
                // exactly the expected list type. Otherwise the property keeps whatever the save
                // entity's constructor gave it. A template that yields only bank statements
                // therefore fills only the bank lists.
                ucSaveFinancialEnterprisesReportEntity.UC_SB_JRQYCWBBBTEntity = ucSbJrqycwbbbtEntity;
                //--------------------------------保险报表实体赋值--------------------------------
                #region 保险类————财务报表：利润表
                if (dicResult.ContainsKey("InsuranceLRB") && dicResult["InsuranceLRB"] is List<UC_SB_JRQYCWBB_BXL_LRBEntity>)
                {
                    // The "is" test fails for null, so the "as" cast after it cannot produce null
                    // here. The same holds for every block below.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_BXL_LRB = dicResult["InsuranceLRB"] as List<UC_SB_JRQYCWBB_BXL_LRBEntity>;
                }
                #endregion
                #region 保险类————财务报表：所有者权益变动表
                // The dictionary key strings must match the keys used by
                // ReportTemplateToReportAccessEntity exactly. A key that is renamed on one side
                // and not the other is silently ignored, not reported as an error.
                if (dicResult.ContainsKey("InsuranceSYZQYBDB") && dicResult["InsuranceSYZQYBDB"] is List<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_BXL_SYZQYBDB = dicResult["InsuranceSYZQYBDB"] as List<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity>;
                }
                #endregion
                #region 保险类————财务报表：现金流量表
                // Each statement is checked on its own, so any subset of the four insurance
                // statements can be present.
                if (dicResult.ContainsKey("InsuranceXJLLB") && dicResult["InsuranceXJLLB"] is List<UC_SB_JRQYCWBB_BXL_XJLLBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_BXL_XJLLB = dicResult["InsuranceXJLLB"] as List<UC_SB_JRQYCWBB_BXL_XJLLBEntity>;
                }
                #endregion
                #region 保险类————财务报表：资产负债表
                // The key is InsuranceZCFZB; the value must be a List of the matching insurance
                // entity type.
                if (dicResult.ContainsKey("InsuranceZCFZB") && dicResult["InsuranceZCFZB"] is List<UC_SB_JRQYCWBB_BXL_ZCFZBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_BXL_ZCFZB = dicResult["InsuranceZCFZB"] as List<UC_SB_JRQYCWBB_BXL_ZCFZBEntity>;
                }
                #endregion
                //--------------------------------担保报表实体赋值--------------------------------
                #region 担保类———财务报表：利润及利润分配表
                if (dicResult.ContainsKey("GuaranteeLRJLRFPB") && dicResult["GuaranteeLRJLRFPB"] is List<UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity>)
                {
                    // Guarantee statements use three keys, and their names differ from the
                    // insurance and bank pattern, for example GuaranteeSYZQYZJBDB.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_DBL_LRJLRFPB = dicResult["GuaranteeLRJLRFPB"] as List<UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity>;
                }
                #endregion
                #region 担保类————财务报表：所有者权益(股东权益)变动表
                if (dicResult.ContainsKey("GuaranteeSYZQYZJBDB") && dicResult["GuaranteeSYZQYZJBDB"] is List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity>)
                {
                    // A value stored under this key with a different list type would leave this
                    // property unset.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_DBL_SYZQYZJBDB = dicResult["GuaranteeSYZQYZJBDB"] as List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity>;
                }
                #endregion
                #region 担保类————财务报表：资产负债表
                if (dicResult.ContainsKey("GuaranteeZCFZB") && dicResult["GuaranteeZCFZB"] is List<UC_SB_JRQYCWBB_DBL_ZCFZBEntity>)
                {
                    // The guarantee balance sheet is the last guarantee list.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_DBL_ZCFZB = dicResult["GuaranteeZCFZB"] as List<UC_SB_JRQYCWBB_DBL_ZCFZBEntity>;
                }
                #endregion
                //--------------------------------银行报表实体赋值--------------------------------
                #region 银行类————财务报表：利润表
                if (dicResult.ContainsKey("BankLRB") && dicResult["BankLRB"] is List<UC_SB_JRQYCWBB_YHL_LRBEntity>)
                {
                    // The bank group uses the same four-statement key pattern as the insurance
                    // group, with the prefix Bank.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YHL_LRB = dicResult["BankLRB"] as List<UC_SB_JRQYCWBB_YHL_LRBEntity>;
                }
                #endregion
                #region 银行类————财务报表：所有者权益变动表
                if (dicResult.ContainsKey("BankSYZQYBDB") && dicResult["BankSYZQYBDB"] is List<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity>)
                {
                    // The key is BankSYZQYBDB.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YHL_SYZQYBDB = dicResult["BankSYZQYBDB"] as List<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity>;
                }
                #endregion
                #region 银行类————财务报表：现金流量表
                if (dicResult.ContainsKey("BankXJLLB") && dicResult["BankXJLLB"] is List<UC_SB_JRQYCWBB_YHL_XJLLBEntity>)
                {
                    // The key is BankXJLLB.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YHL_XJLLB = dicResult["BankXJLLB"] as List<UC_SB_JRQYCWBB_YHL_XJLLBEntity>;
                }
                #endregion
                #region 银行类————财务报表：资产负债表
                if (dicResult.ContainsKey("BankZCFZB") && dicResult["BankZCFZB"] is List<UC_SB_JRQYCWBB_YHL_ZCFZBEntity>)
                {
                    // The key is BankZCFZB.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YHL_ZCFZB = dicResult["BankZCFZB"] as List<UC_SB_JRQYCWBB_YHL_ZCFZBEntity>;
                }
                #endregion
                //--------------------------------证券报表实体赋值--------------------------------
                #region 证券类————财务报表：利润表
                if (dicResult.ContainsKey("SecurityLRB") && dicResult["SecurityLRB"] is List<UC_SB_JRQYCWBB_ZQL_LRBEntity>)
                {
                    // The securities group repeats the four-statement pattern with the prefix
                    // Security.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_ZQL_LRB = dicResult["SecurityLRB"] as List<UC_SB_JRQYCWBB_ZQL_LRBEntity>;
                }
                #endregion
                #region 证券类————财务报表：所有者权益变动表
                if (dicResult.ContainsKey("SecuritySYZQYBDB") && dicResult["SecuritySYZQYBDB"] is List<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity>)
                {
                    // The key is SecuritySYZQYBDB.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_ZQL_SYZQYBDB = dicResult["SecuritySYZQYBDB"] as List<UC_SB_JRQYCWBB_ZQL_SYZQYBDBEntity>;
                }
                #endregion
                #region 证券类————财务报表：现金流量表
                if (dicResult.ContainsKey("SecurityXJLLB") && dicResult["SecurityXJLLB"] is List<UC_SB_JRQYCWBB_ZQL_XJLLBEntity>)
                {
                    // The key is SecurityXJLLB.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_ZQL_XJLLB = dicResult["SecurityXJLLB"] as List<UC_SB_JRQYCWBB_ZQL_XJLLBEntity>;
                }
                #endregion
                #region 证券类————财务报表：资产负债表
                if (dicResult.ContainsKey("SecurityZCFZB") && dicResult["SecurityZCFZB"] is List<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity>)
                {
                    // The key is SecurityZCFZB.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_ZQL_ZCFZB = dicResult["SecurityZCFZB"] as List<UC_SB_JRQYCWBB_ZQL_ZCFZBEntity>;
                }
                #endregion
                //--------------------------------小企业报表实体赋值--------------------------------
                #region 小企业————财务报表：资产负债表
                if (dicResult.ContainsKey("SmallEnterprisesZCFZB") && dicResult["SmallEnterprisesZCFZB"] is List<UC_SB_JRQYCWBB_XQY_ZCFZBEntity>)
                {
                    // The small-enterprise group has one balance-sheet key but two keys each for
                    // income and cash flow.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_XQY_ZCFZB = dicResult["SmallEnterprisesZCFZB"] as List<UC_SB_JRQYCWBB_XQY_ZCFZBEntity>;
                }
                #endregion
                #region 小企业————财务报表：利润表
                if (dicResult.ContainsKey("SmallEnterprisesLRBYB") && dicResult["SmallEnterprisesLRBYB"] is List<UC_SB_JRQYCWBB_XQY_LRB_YBEntity>)
                {
                    // The YB and NB income lists are checked independently, so one, both or
                    // neither may be set.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_XQY_LRB_YB = dicResult["SmallEnterprisesLRBYB"] as List<UC_SB_JRQYCWBB_XQY_LRB_YBEntity>;
                }
                // The NB income list maps to the property ending in LRB_NB.
                if (dicResult.ContainsKey("SmallEnterprisesLRBNB") && dicResult["SmallEnterprisesLRBNB"] is List<UC_SB_JRQYCWBB_XQY_LRB_NBEntity>)
                {
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_XQY_LRB_NB = dicResult["SmallEnterprisesLRBNB"] as List<UC_SB_JRQYCWBB_XQY_LRB_NBEntity>;
                }
                #endregion
                #region 小企业————财务报表：现金流量表
                // The cash-flow lists follow the same YB and NB split as the income lists.
                if (dicResult.ContainsKey("SmallEnterprisesXJLLBYB") && dicResult["SmallEnterprisesXJLLBYB"] is List<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity>)
                {
                    // The YB cash-flow list maps to the property ending in XJLLB_YB.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_XQY_XJLLB_YB = dicResult["SmallEnterprisesXJLLBYB"] as List<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity>;
                }
                // The NB cash-flow list maps to the property ending in XJLLB_NB.
                if (dicResult.ContainsKey("SmallEnterprisesXJLLBNB") && dicResult["SmallEnterprisesXJLLBNB"] is List<UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity>)
                {
                    // This is the last small-enterprise list.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_XQY_XJLLB_NB = dicResult["SmallEnterprisesXJLLBNB"] as List<UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity>;
                }
                #endregion
                //--------------------------------一般报表实体赋值--------------------------------
                #region 一般类成我公司———财务报表：资产负债表
                if (dicResult.ContainsKey("GeneralCorporateZCFZB_NEW") && dicResult["GeneralCorporateZCFZB_NEW"] is List<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity>)
                {
                    // The dictionary key carries a _NEW suffix that the YBQY property name does
                    // not. Keep both names in step when either one changes.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YBQY_ZCFZB = dicResult["GeneralCorporateZCFZB_NEW"] as List<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity>;
                }
                #endregion
                #region 一般类成我公司———财务报表：利润表
                if (dicResult.ContainsKey("GeneralCorporateLRB_NEW") && dicResult["GeneralCorporateLRB_NEW"] is List<UC_SB_JRQYCWBB_YBQY_LRBEntity>)
                {
                    // The GeneralCorporateLRB_NEW key also has the _NEW suffix.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YBQY_LRB = dicResult["GeneralCorporateLRB_NEW"] as List<UC_SB_JRQYCWBB_YBQY_LRBEntity>;
                }
                #endregion
                #region 一般类成我公司———财务报表：现金流量表
                if (dicResult.ContainsKey("GeneralCorporateXJLLB") && dicResult["GeneralCorporateXJLLB"] is List<UC_SB_JRQYCWBB_YBQY_XJLLBEntity>)
                {
                    // The general cash-flow and equity keys have no _NEW suffix.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YBQY_XJLLB = dicResult["GeneralCorporateXJLLB"] as List<UC_SB_JRQYCWBB_YBQY_XJLLBEntity>;
                }
                #endregion
                #region 一般类成我公司———财务报表：所有者权益(股东权益)变动表
                if (dicResult.ContainsKey("GeneralCorporateSYZQYBDB") && dicResult["GeneralCorporateSYZQYBDB"] is List<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity>)
                {
                    // The general equity-change key maps to the YBQY property ending in SYZQYBDB.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_YBQY_SYZQYBDB = dicResult["GeneralCorporateSYZQYBDB"] as List<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity>;
                }
                #endregion
                //--------------------------------2005版一般企业报表实体赋值--------------------------------
                #region 2005版一般企业———财务报表：资产负债表
                if (dicResult.ContainsKey("FinancialStatement2005ZCFZB") && dicResult["FinancialStatement2005ZCFZB"] is List<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity>)
                {
                    // The 2005 group has three statements and no equity-change list.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_CWBB2005_ZCFZB = dicResult["FinancialStatement2005ZCFZB"] as List<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity>;
                }
                #endregion
                #region 2005版一般企业———财务报表：损益表
                if (dicResult.ContainsKey("FinancialStatement2005SYB") && dicResult["FinancialStatement2005SYB"] is List<UC_SB_JRQYCWBB_CWBB2005_SYBEntity>)
                {
                    // The key is FinancialStatement2005SYB.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_CWBB2005_SYB = dicResult["FinancialStatement2005SYB"] as List<UC_SB_JRQYCWBB_CWBB2005_SYBEntity>;
                }
                #endregion
                #region 2005版一般企业———财务报表：现金流量表
                if (dicResult.ContainsKey("FinancialStatement2005XJLLB") && dicResult["FinancialStatement2005XJLLB"] is List<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity>)
                {
                    // This is the last dictionary lookup. Any key still left in dicResult is not
                    // used.
                    ucSaveFinancialEnterprisesReportEntity.listUC_SB_JRQYCWBB_CWBB2005_XJLLB = dicResult["FinancialStatement2005XJLLB"] as List<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity>;
                }
                #endregion
                //保存财务报表-------------------
                string message = null;
                //判断业务是新增还是修改
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    // An empty _CZWDBH marks a new report, so true is passed as the insert flag.
                    // The category code tells the BLL which statement set is being saved. Whatever
                    // message the BLL returns becomes this method's return value.
                    message = new UC_JRQYSaveReportBLL().SaveFinancialEnterprisesReport(ucSaveFinancialEnterprisesReportEntity, true, CWBBLB_DM);
                }
                else
                {
                    // A non-empty _CZWDBH means an existing report is edited, so false selects the
                    // update path for the same entity.
                    message = new UC_JRQYSaveReportBLL().SaveFinancialEnterprisesReport(ucSaveFinancialEnterprisesReportEntity, false, CWBBLB_DM);
                }
                //oracle载体则不向申报记录表增加记录
                if (iStorageLocation == null || iStorageLocation != (int)StorageLocation.OracleServer
                    || string.IsNullOrEmpty(oracleCZWDBH))
                {
                    // The filing record is built only outside the Oracle branch. This is the exact
                    // negation of the header-key condition above, so an Oracle save with a
                    // caller-supplied key never touches the filing table.
                    SB_SBJLBEntity sBSBJLBEntity = new SB_SBJLBEntity();
                    // The filing record's key and its CZWDBH are both the header key. Its
                    // F_SBZB_ZJ links it to the master key, so all three records can be joined
                    // from either key.
                    sBSBJLBEntity.ZJ = ucSbJrqycwbbbtEntity.F_SQZB_ZJ;
                    //实体文件名
                    sBSBJLBEntity.CZWDBH = ucSbJrqycwbbbtEntity.F_SQZB_ZJ;
                    //申报主表ID
                    sBSBJLBEntity.F_SBZB_ZJ = ucSbZbEntity.ZJ;
                    //纳税人TIN
                    sBSBJLBEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    //纳税人识别号
                    sBSBJLBEntity.NSRSBH = App.SelectedQYXX.QYSH;
                    //纳税人名称
                    sBSBJLBEntity.NSRMC = App.SelectedQYXX.QYMC;
                    // 凭证类型代码
                    sBSBJLBEntity.PZZLDM = CWBBLB_DM;
                    // 申报类别代码
                    sBSBJLBEntity.SBLBDM = CWBBLB_DM;
                    // 所属时期起
                    sBSBJLBEntity.SSSQQ = SSKSRQ;
                    // 所属时期止
                    sBSBJLBEntity.SSSQZ = SSJSRQ;
                    // 申报状态
                    sBSBJLBEntity.SBZT = 1;
                    // 保存人
                    sBSBJLBEntity.BCR = App.loginResultEntity.YHGLGUID;
                    // 保存时间
                    sBSBJLBEntity.BCSJ = Common.GetServerDataTime();
                    // Insert or update is chosen by the same _CZWDBH test as the BLL save. A new
                    // report therefore gets a new filing record, and an edited draft updates the
                    // one it already has.
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        // 新增报送：报送记录
                        ServerConfigManager.InsertSB_SBJLB(sBSBJLBEntity);
                    }
                    else
                    {
                        // 申报草稿重新编辑修改：报送记录
                        ServerConfigManager.UpdateSB_SBJLB(sBSBJLBEntity);
                    }
                }
                // Only the BLL message is returned. The results of the filing-record insert or
                // update are not part of it.
                return message;
            }
            catch (Exception ex)
            {
                // The exception is thrown on to the caller. No step in this method undoes an
                // earlier save, so a failure in the filing-record call comes after the report
                // itself has already been passed to the BLL.
                throw ex;
            }
        }
        #endregion
    }
}
