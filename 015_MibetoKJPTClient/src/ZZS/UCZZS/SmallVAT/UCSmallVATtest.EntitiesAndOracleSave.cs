/*
 * Converts the rows in the small-scale VAT return grids into save entities and sends the whole
 * filing to the server in one call. ReportTemplateToReportAccessEntity walks each grid's
 * DataSource. It copies every cell except blanks and the "— —" placeholder into a UC_ entity
 * stamped with the filing key, and groups the lists in a dictionary under table names.
 * SaveSmallReportToOracle builds one report key from the voucher type and period, reuses it as the
 * link on every entity it creates, and chooses which table lists to send from tab visibility and
 * MonthStatus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class UCSmallVATtest : UserControl
    {
        /// <summary>
        /// 申报明细表转换成申报报表的对应实体，便于保存
        /// </summary>
        /// <param name="CZWDBH">操作委托编号</param>
        /// <returns></returns>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            try
            {
                // Keys are table names and each value is a List of the matching UC_ entity type,
                // so a reader must cast back to that exact list type. The main-table entry is
                // always added. The four attached-table entries are added only when tiSmallVATFB
                // is visible, and the three relief-table entries only when tiSmallVATJMSMX is
                // visible.
                Dictionary<String, Object> dic = new Dictionary<string, object>();
                //小规模纳税人增值税申报主表
                List<UC_SB_SMALL_ZZSSBTESTZBEntity> listUC_SB_SMALL_ZZSSBZBEntity = new List<UC_SB_SMALL_ZZSSBTESTZBEntity>();
                // Every row in the grid's DataSource must be an M_SMALL_ZZSSBTESTZBEntity, because
                // the foreach cast raises InvalidCastException otherwise. An empty grid still adds
                // the key, with an empty list.
                foreach (M_SMALL_ZZSSBTESTZBEntity entity in rdgM_SMALL_ZZSSBTESTZB.DataSource)
                {
                    UC_SB_SMALL_ZZSSBTESTZBEntity uc_entity = new UC_SB_SMALL_ZZSSBTESTZBEntity();
                    // CZWDBH is the same caller-supplied key on every row built in this method,
                    // which is what ties all the table rows to one filing.
                    uc_entity.CZWDBH = CZWDBH;
                    uc_entity.ZJ = entity.ZJ;
                    // A cell that is null, empty or the placeholder "— —" counts as no value, and
                    // the target property keeps its default. For example, BNHWJLW = "— —" leaves
                    // uc_entity.BNHWJLW unset, while BNHWJLW = "1200.00" is copied unchanged. The
                    // same rule repeats for every string column below.
                    if (!String.IsNullOrEmpty(entity.BNHWJLW) && !entity.BNHWJLW.Equals("— —"))
                    {
                        uc_entity.BNHWJLW = entity.BNHWJLW;
                    }
                    if (!String.IsNullOrEmpty(entity.BNBDCHWXZC) && !entity.BNBDCHWXZC.Equals("— —"))
                    {
                        uc_entity.BNBDCHWXZC = entity.BNBDCHWXZC;
                    }
                    if (!String.IsNullOrEmpty(entity.BQHWJLW) && !entity.BQHWJLW.Equals("— —"))
                    {
                        uc_entity.BQHWJLW = entity.BQHWJLW;
                    }
                    if (!String.IsNullOrEmpty(entity.BQBDCHWXZC) && !entity.BQBDCHWXZC.Equals("— —"))
                    {
                        uc_entity.BQBDCHWXZC = entity.BQBDCHWXZC;
                    }
                    // The grid row's ID becomes the save row's CZWDXH. A null ID leaves CZWDXH at
                    // its default.
                    if (entity.ID != null)
                    {
                        uc_entity.CZWDXH = entity.ID;
                    }
                    if (!String.IsNullOrEmpty(entity.LC) && !entity.LC.Equals("— —"))
                    {
                        uc_entity.LC = entity.LC;
                    }
                    if (!String.IsNullOrEmpty(entity.XM1) && !entity.XM1.Equals("— —"))
                    {
                        uc_entity.XM1 = entity.XM1;
                    }
                    if (!String.IsNullOrEmpty(entity.XM2) && !entity.XM2.Equals("— —"))
                    {
                        uc_entity.XM2 = entity.XM2;
                    }
                    // ZJ and BES skip the placeholder check, so whatever the grid holds for them,
                    // even an empty value, is carried over.
                    uc_entity.BES = entity.BES;
                    listUC_SB_SMALL_ZZSSBZBEntity.Add(uc_entity);
                }
                // Each table name is added exactly once per call, which Dictionary.Add requires
                // because it throws ArgumentException on a repeated key.
                dic.Add("M_SMALL_ZZSSBTESTZB", listUC_SB_SMALL_ZZSSBZBEntity);
                //财务建账纳税人
                if (tiSmallVATFB.Visibility == Visibility.Visible)
                {
                    //小规模纳税人增值税附表
                    #region 附表
                    List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity> listUC_SB_SMALL_ZZSSBTESTFB1_KC3Entity = new List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity>();
                    // The grid names and the dictionary keys differ: KC3 maps to FB1MX1, JS3 to
                    // FB1MX2, KC5 to FB1MX3 and JS5 to FB1MX4. When this tab is hidden, none of
                    // these four keys appear in the result.
                    foreach (M_SMALL_ZZSSBTESTFB1MX1Entity entity in rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBTESTFB1MX1Entity uc_entity = new UC_SB_SMALL_ZZSSBTESTFB1MX1Entity();
                        uc_entity.CZWDBH = CZWDBH;
                        uc_entity.ZJ = entity.ZJ;
                        // The KC3 and KC5 loops share one column set (BQFSE, BQKCE, QCYE, QMYE),
                        // so a column added to one should be added to its twin.
                        if (!String.IsNullOrEmpty(entity.BQFSE) && !entity.BQFSE.Equals("— —"))
                        {
                            uc_entity.BQFSE = entity.BQFSE;
                        }
                        if (!String.IsNullOrEmpty(entity.BQKCE) && !entity.BQKCE.Equals("— —"))
                        {
                            uc_entity.BQKCE = entity.BQKCE;
                        }
                        if (entity.ID != null)
                        {
                            uc_entity.CZWDXH = entity.ID;
                        }
                        if (!String.IsNullOrEmpty(entity.QCYE) && !entity.QCYE.Equals("— —"))
                        {
                            uc_entity.QCYE = entity.QCYE;
                        }
                        if (!String.IsNullOrEmpty(entity.QMYE) && !entity.QMYE.Equals("— —"))
                        {
                            uc_entity.QMYE = entity.QMYE;
                        }
                        uc_entity.BES = entity.BES;
                        listUC_SB_SMALL_ZZSSBTESTFB1_KC3Entity.Add(uc_entity);
                    }
                    dic.Add("M_SMALL_ZZSSBTESTFB1MX1", listUC_SB_SMALL_ZZSSBTESTFB1_KC3Entity);
                    //附表3、第1栏
                    List<UC_SB_SMALL_ZZSSBTESTFB1MX2Entity> listUC_SB_SMALL_ZZSSBTESTFB1_JS3Entity = new List<UC_SB_SMALL_ZZSSBTESTFB1MX2Entity>();
                    // The JS3 and JS5 loops share a different column set (BHSXSE, BQKCE, HSXSE,
                    // QBHSSR), and they are kept in step the same way as the KC pair.
                    foreach (M_SMALL_ZZSSBTESTFB1MX2Entity entity in rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBTESTFB1MX2Entity uc_entity = new UC_SB_SMALL_ZZSSBTESTFB1MX2Entity();
                        uc_entity.CZWDBH = CZWDBH;
                        uc_entity.ZJ = entity.ZJ;
                        if (!String.IsNullOrEmpty(entity.BHSXSE) && !entity.BHSXSE.Equals("— —"))
                        {
                            uc_entity.BHSXSE = entity.BHSXSE;
                        }
                        if (!String.IsNullOrEmpty(entity.BQKCE) && !entity.BQKCE.Equals("— —"))
                        {
                            uc_entity.BQKCE = entity.BQKCE;
                        }
                        if (!String.IsNullOrEmpty(entity.HSXSE) && !entity.HSXSE.Equals("— —"))
                        {
                            uc_entity.HSXSE = entity.HSXSE;
                        }
                        if (entity.ID != null)
                        {
                            uc_entity.CZWDXH = entity.ID;
                        }
                        if (!String.IsNullOrEmpty(entity.QBHSSR) && !entity.QBHSSR.Equals("— —"))
                        {
                            uc_entity.QBHSSR = entity.QBHSSR;
                        }
                        uc_entity.BES = entity.BES;
                        listUC_SB_SMALL_ZZSSBTESTFB1_JS3Entity.Add(uc_entity);
                    }
                    dic.Add("M_SMALL_ZZSSBTESTFB1MX2", listUC_SB_SMALL_ZZSSBTESTFB1_JS3Entity);
                    //附表3、第5栏
                    List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity> listUC_SB_SMALL_ZZSSBTESTFB1_KC5Entity = new List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity>();
                    // Same columns and handling as the KC3 loop, but the rows come from the KC5
                    // grid and land under the MX3 key.
                    foreach (M_SMALL_ZZSSBTESTFB1MX3Entity entity in rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBTESTFB1MX3Entity uc_entity = new UC_SB_SMALL_ZZSSBTESTFB1MX3Entity();
                        uc_entity.CZWDBH = CZWDBH;
                        uc_entity.ZJ = entity.ZJ;
                        if (!String.IsNullOrEmpty(entity.BQFSE) && !entity.BQFSE.Equals("— —"))
                        {
                            uc_entity.BQFSE = entity.BQFSE;
                        }
                        if (!String.IsNullOrEmpty(entity.BQKCE) && !entity.BQKCE.Equals("— —"))
                        {
                            uc_entity.BQKCE = entity.BQKCE;
                        }
                        if (!String.IsNullOrEmpty(entity.QCYE) && !entity.QCYE.Equals("— —"))
                        {
                            uc_entity.QCYE = entity.QCYE;
                        }
                        if (entity.ID != null)
                        {
                            uc_entity.CZWDXH = entity.ID;
                        }
                        if (!String.IsNullOrEmpty(entity.QMYE) && !entity.QMYE.Equals("— —"))
                        {
                            uc_entity.QMYE = entity.QMYE;
                        }
                        uc_entity.BES = entity.BES;
                        listUC_SB_SMALL_ZZSSBTESTFB1_KC5Entity.Add(uc_entity);
                    }
                    dic.Add("M_SMALL_ZZSSBTESTFB1MX3", listUC_SB_SMALL_ZZSSBTESTFB1_KC5Entity);
                    //附表3、第9栏
                    List<UC_SB_SMALL_ZZSSBTESTFB1MX4Entity> listUC_SB_SMALL_ZZSSBTESTFB1_JS5Entity = new List<UC_SB_SMALL_ZZSSBTESTFB1MX4Entity>();
                    // Same columns and handling as the JS3 loop, but the rows come from the JS5
                    // grid and land under the MX4 key.
                    foreach (M_SMALL_ZZSSBTESTFB1MX4Entity entity in rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBTESTFB1MX4Entity uc_entity = new UC_SB_SMALL_ZZSSBTESTFB1MX4Entity();
                        uc_entity.CZWDBH = CZWDBH;
                        uc_entity.ZJ = entity.ZJ;
                        if (!String.IsNullOrEmpty(entity.BHSXSE) && !entity.BHSXSE.Equals("— —"))
                        {
                            uc_entity.BHSXSE = entity.BHSXSE;
                        }
                        if (!String.IsNullOrEmpty(entity.BQKCE) && !entity.BQKCE.Equals("— —"))
                        {
                            uc_entity.BQKCE = entity.BQKCE;
                        }
                        if (!String.IsNullOrEmpty(entity.HSXSE) && !entity.HSXSE.Equals("— —"))
                        {
                            uc_entity.HSXSE = entity.HSXSE;
                        }
                        if (entity.ID != null)
                        {
                            uc_entity.CZWDXH = entity.ID;
                        }
                        if (!String.IsNullOrEmpty(entity.QBHSSR) && !entity.QBHSSR.Equals("— —"))
                        {
                            uc_entity.QBHSSR = entity.QBHSSR;
                        }
                        uc_entity.BES = entity.BES;
                        listUC_SB_SMALL_ZZSSBTESTFB1_JS5Entity.Add(uc_entity);
                    }
                    dic.Add("M_SMALL_ZZSSBTESTFB1MX4", listUC_SB_SMALL_ZZSSBTESTFB1_JS5Entity);
                    #endregion
                }
                //特殊企业自动生成报表
                if (tiSmallVATJMSMX.Visibility == Visibility.Visible)
                {
                    //小规模纳税人增值税减免税明细表减税项目
                    #region 减免税明细表_减税项目
                    List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> list_UC_SB_SMALL_ZZSSBJMSBMXB_JSXMEntity = new List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>();
                    // This block runs only when the relief-detail tab is visible. It reads three
                    // grids (ExemptionDeductionGrid, ExemptionDetail1Grid and
                    // ExemptionDetail2Grid), each into its own key.
                    foreach (M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity in ExemptionDeductionGrid.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity uc_entity = new UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity();
                        uc_entity.CZWDBH = CZWDBH;
                        uc_entity.ZJ = entity.ZJ;
                        if (!String.IsNullOrEmpty(entity.JSXZDM) && !entity.JSXZDM.Equals("— —"))
                        {
                            uc_entity.JSXZDM = entity.JSXZDM;

                        }
                        if (!String.IsNullOrEmpty(entity.JSXZMC) && !entity.JSXZMC.Equals("— —"))
                        {
                            uc_entity.JSXZMC = entity.JSXZMC;
                        }
                        if (!String.IsNullOrEmpty(entity.LC) && !entity.LC.Equals("— —"))
                        {
                            uc_entity.LC = entity.LC;
                        }
                        if (entity.ID != null)
                        {
                            // Here CZWDXH goes through Convert.ToInt16, unlike the main and
                            // attached tables. An ID outside -32768..32767 raises
                            // OverflowException, and a value that cannot be read as a number
                            // raises FormatException. Either error leaves the method through the
                            // catch below.
                            uc_entity.CZWDXH = Convert.ToInt16(entity.ID); ;
                        }
                        if (!String.IsNullOrEmpty(entity.QMYE) && !entity.QMYE.Equals("— —"))
                        {
                            uc_entity.QMYE = entity.QMYE;
                        }
                        if (!String.IsNullOrEmpty(entity.BQFSE) && !entity.BQFSE.Equals("— —"))
                        {
                            uc_entity.BQFSE = entity.BQFSE;
                        }
                        if (!String.IsNullOrEmpty(entity.BQYDJSE) && !entity.BQYDJSE.Equals("— —"))
                        {
                            uc_entity.BQYDJSE = entity.BQYDJSE;
                        }
                        if (!String.IsNullOrEmpty(entity.BQSJDJSE) && !entity.BQSJDJSE.Equals("— —"))
                        {
                            uc_entity.BQSJDJSE = entity.BQSJDJSE;
                        }
                        if (!String.IsNullOrEmpty(entity.QCYE) && !entity.QCYE.Equals("— —"))
                        {
                            uc_entity.QCYE = entity.QCYE;
                        }
                        uc_entity.BES = entity.BES;
                        list_UC_SB_SMALL_ZZSSBJMSBMXB_JSXMEntity.Add(uc_entity);
                    }
                    dic.Add("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", list_UC_SB_SMALL_ZZSSBJMSBMXB_JSXMEntity);
                    #endregion

                    //小规模纳税人增值税减免税明细表免税项目明细
                    #region 减免税明细表_免税项目_免税明细
                    List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> list_UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity = new List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity>();
                    foreach (M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity entity in ExemptionDetail1Grid.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity uc_entity = new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity();
                        uc_entity.CZWDBH = CZWDBH;
                        uc_entity.ZJ = entity.ZJ;
                        // The ID is also compared with the placeholder before conversion, so an ID
                        // of "— —" leaves CZWDXH at its default instead of reaching
                        // Convert.ToInt16. For example, ID 3 gives CZWDXH 3.
                        if (entity.ID != null && !entity.ID.Equals("— —"))
                        {
                            uc_entity.CZWDXH = Convert.ToInt16(entity.ID);

                        }
                        if (!String.IsNullOrEmpty(entity.MSXZDM) && !entity.MSXZDM.Equals("— —"))
                        {
                            uc_entity.MSXZDM = entity.MSXZDM;

                        }
                        if (!String.IsNullOrEmpty(entity.MSXZMC) && !entity.MSXZMC.Equals("— —"))
                        {
                            uc_entity.MSXZMC = entity.MSXZMC;

                        }
                        if (!String.IsNullOrEmpty(entity.KCHMSXSE) && !entity.KCHMSXSE.Equals("— —"))
                        {
                            uc_entity.KCHMSXSE = entity.KCHMSXSE;

                        }
                        if (!String.IsNullOrEmpty(entity.LC) && !entity.LC.Equals("— —"))
                        {
                            uc_entity.LC = entity.LC;

                        }
                        if (!String.IsNullOrEmpty(entity.MSE) && !entity.MSE.Equals("— —"))
                        {
                            uc_entity.MSE = entity.MSE;

                        }
                        if (!String.IsNullOrEmpty(entity.JXSE) && !entity.JXSE.Equals("— —"))
                        {
                            uc_entity.JXSE = entity.JXSE;

                        }
                        if (!String.IsNullOrEmpty(entity.SJKCJE) && !entity.SJKCJE.Equals("— —"))
                        {
                            uc_entity.SJKCJE = entity.SJKCJE;

                        }
                        if (!String.IsNullOrEmpty(entity.MZXSE) && !entity.MZXSE.Equals("— —"))
                        {
                            uc_entity.MZXSE = entity.MZXSE;

                        }
                        // BY1 gets a fixed tag naming the sub-list, which separates these rows
                        // from the 免税项目明细 rows built from ExemptionDetail2Grid.
                        uc_entity.BY1 = "免税明细";
                        uc_entity.BES = entity.BES;
                        list_UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity.Add(uc_entity);
                    }
                    dic.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", list_UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity);
                    #endregion
                    //小规模纳税人增值税减免税明细表免税项目明细
                    #region 减免税明细表_免税项目_项目
                    List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> list_UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity = new List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity>();
                    // This loop follows the exemption-detail loop, except that it has no MSXZDM,
                    // MSXZMC or LC columns and adds XM.
                    foreach (M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity entity in ExemptionDetail2Grid.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity uc_entity = new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity();
                        uc_entity.CZWDBH = CZWDBH;
                        uc_entity.ZJ = entity.ZJ;
                        if (entity.ID != null && !entity.ID.Equals("— —"))
                        {
                            uc_entity.CZWDXH = Convert.ToInt16(entity.ID);

                        }
                        if (!String.IsNullOrEmpty(entity.XM) && !entity.XM.Equals("— —"))
                        {
                            uc_entity.XM = entity.XM;

                        }
                        if (!String.IsNullOrEmpty(entity.KCHMSXSE) && !entity.KCHMSXSE.Equals("— —"))
                        {
                            uc_entity.KCHMSXSE = entity.KCHMSXSE;

                        }
                        if (!String.IsNullOrEmpty(entity.MSE) && !entity.MSE.Equals("— —"))
                        {
                            uc_entity.MSE = entity.MSE;

                        }
                        if (!String.IsNullOrEmpty(entity.JXSE) && !entity.JXSE.Equals("— —"))
                        {
                            uc_entity.JXSE = entity.JXSE;

                        }
                        if (!String.IsNullOrEmpty(entity.SJKCJE) && !entity.SJKCJE.Equals("— —"))
                        {
                            uc_entity.SJKCJE = entity.SJKCJE;

                        }
                        if (!String.IsNullOrEmpty(entity.MZXSE) && !entity.MZXSE.Equals("— —"))
                        {
                            uc_entity.MZXSE = entity.MZXSE;

                        }
                        // The fixed tag here is the counterpart of the 免税明细 tag above. Keep both
                        // tags distinct so the two lists stay apart.
                        uc_entity.BY1 = "免税项目明细";
                        uc_entity.BES = entity.BES;
                        list_UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity.Add(uc_entity);
                    }
                    dic.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", list_UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity);
                    #endregion
                }
                // The dictionary holds between one and eight keys: the main table always, plus
                // four attached tables and three relief tables depending on visibility.
                return dic;
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad row cast or a failed Int16 conversion, goes on to the
                // caller as the same exception. Nothing here recovers or returns a partial
                // dictionary.
                throw ex;
            }
        }
        /// <summary>
        /// Builds the full filing object from screen state, sends it through
        /// SaveSMALLVATReportTestServer and returns that call's string. It reads VoucherTypeCode,
        /// the period boxes, TaxPeriodStart/End, ReportDate, FilingStatus, MonthStatus,
        /// OperationNodeCode and App.SelectedQYXX, so all of these must be set before the call.
        /// </summary>
        public string SaveSmallReportToOracle()
        {
            try
            {
                #region 生成申报主表
                SB_SBZBEntity SB_SBZBEntity = new SB_SBZBEntity();
                // The report key is built from the voucher type and the period parsed from the
                // PeriodStartBox and PeriodEndBox text. Convert.ToDateTime raises FormatException
                // if either box does not hold a date. Every entity below reuses this key as its
                // link field.
                SB_SBZBEntity.ZJ = Common.GetApplyReportKey(VoucherTypeCode, Convert.ToDateTime(PeriodStartBox.Text), Convert.ToDateTime(PeriodEndBox.Text));
                SB_SBZBEntity.SBBLB = VoucherTypeCode;
                #endregion

                #region 生成申报事前状态Entity
                SB_SMALL_ZZSSBTESTBTEntity SB_SMALL_ZZSSBTESTBTEntity = new SB_SMALL_ZZSSBTESTBTEntity();
                // CZWDBH and F_SQZB_ZJ both take the report key, so the pre-filing state row and
                // the report share one identifier.
                SB_SMALL_ZZSSBTESTBTEntity.CZWDBH = SB_SBZBEntity.ZJ;
                SB_SMALL_ZZSSBTESTBTEntity.F_SQZB_ZJ = SB_SBZBEntity.ZJ;
                SB_SMALL_ZZSSBTESTBTEntity.QYSBBH = App.SelectedQYXX.QYSH;
                SB_SMALL_ZZSSBTESTBTEntity.QYSBMC = App.SelectedQYXX.QYMC;
                // The stored period comes from TaxPeriodStart and TaxPeriodEnd, while the key
                // above came from the text boxes, so two sources feed the dates of one filing.
                SB_SMALL_ZZSSBTESTBTEntity.SKQSRQ = TaxPeriodStart;
                SB_SMALL_ZZSSBTESTBTEntity.SKZZRQ = TaxPeriodEnd;
                SB_SMALL_ZZSSBTESTBTEntity.BBTBRQ = ReportDate;
                // GXR takes the user entity's Guid, whereas BCR below takes YHGLGUID from the
                // login result. These are different fields of the login data.
                SB_SMALL_ZZSSBTESTBTEntity.GXR = App.loginResultEntity.userEntity.Guid;
                SB_SMALL_ZZSSBTESTBTEntity.GXSJ = Common.GetServerDataTime();
                SB_SMALL_ZZSSBTESTBTEntity.TBZT = FilingStatus;
                #endregion

                #region 生成申报流程Entity
                SB_SBJLBEntity SB_SBJLBEntity = new SB_SBJLBEntity();
                // ZJ, CZWDBH and F_SBZB_ZJ of the process record all end up equal to the report
                // key, because F_SQZB_ZJ was copied from SB_SBZBEntity.ZJ.
                SB_SBJLBEntity.ZJ = SB_SMALL_ZZSSBTESTBTEntity.F_SQZB_ZJ;
                SB_SBJLBEntity.CZWDBH = SB_SMALL_ZZSSBTESTBTEntity.F_SQZB_ZJ;
                SB_SBJLBEntity.F_SBZB_ZJ = SB_SBZBEntity.ZJ;

                // The taxpayer's archive number, tax ID and name come from the currently selected
                // company in App.SelectedQYXX, not from the grids.
                SB_SBJLBEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                SB_SBJLBEntity.NSRSBH = App.SelectedQYXX.QYSH;
                SB_SBJLBEntity.NSRMC = App.SelectedQYXX.QYMC;

                // PZZLDM and SBLBDM both take VoucherTypeCode, and SBZT is fixed at 1 for every
                // save from this method.
                SB_SBJLBEntity.PZZLDM = VoucherTypeCode;
                SB_SBJLBEntity.SBLBDM = VoucherTypeCode;
                SB_SBJLBEntity.SSSQQ = TaxPeriodStart;
                SB_SBJLBEntity.SSSQZ = TaxPeriodEnd;
                SB_SBJLBEntity.SBZT = 1;
                SB_SBJLBEntity.BCR = App.loginResultEntity.YHGLGUID;
                SB_SBJLBEntity.BCSJ = Common.GetServerDataTime();
                #endregion

                #region 生成申报报表Entity
                // The rows come from ReportTemplateToReportOracleEntity, not from the Access
                // variant above. They are read back under the same table-name keys but as SB_
                // entity lists, so each cast below must match the type stored under that key.
                Dictionary<String, Object> dic_ReportEntity = ReportTemplateToReportOracleEntity(SB_SMALL_ZZSSBTESTBTEntity.F_SQZB_ZJ);
                #endregion

                #region 拼凑保存方法需要的对象参数
                SaveSMALLVATReportTestEntity SaveSMALLVATReportTestEntity = new SaveSMALLVATReportTestEntity();
                SaveSMALLVATReportTestEntity.sb_sbzbEntity = SB_SBZBEntity;
                SaveSMALLVATReportTestEntity.sb_sbtestbtEntity = SB_SMALL_ZZSSBTESTBTEntity;
                SaveSMALLVATReportTestEntity.sb_sbjlbEntity = SB_SBJLBEntity;
                // Each list becomes an array only if its key exists. A missing key leaves the
                // matching array field at its default.
                if (dic_ReportEntity.ContainsKey("M_SMALL_ZZSSBTESTZB"))
                {
                    SaveSMALLVATReportTestEntity.listSB_SMALL_ZZSSBTESTZB = (dic_ReportEntity["M_SMALL_ZZSSBTESTZB"] as List<SB_SMALL_ZZSSBTESTZBEntity>).ToArray();
                }
                // 判断 附表是否可见 是财务建账企业，则保存申报附表信息
                // 判断 是否是一键申报 是一键申报，即使企业是非财务建账，也要保存附表数据
                if (tiSmallVATFB.Visibility == Visibility.Visible || MonthStatus == 1)
                {
                    //副表3（1） 
                    if (dic_ReportEntity.ContainsKey("M_SMALL_ZZSSBTESTFB1MX1"))
                    {
                        // Attached tables are sent when their tab is visible or MonthStatus is 1.
                        // With the tab hidden and MonthStatus 1 they are still sent if their keys
                        // exist. With the tab hidden and any other MonthStatus they are skipped.
                        SaveSMALLVATReportTestEntity.listSB_SMALL_ZZSSBTESTFB1_KC3 = (dic_ReportEntity["M_SMALL_ZZSSBTESTFB1MX1"] as List<SB_SMALL_ZZSSBTESTFB1MX1Entity>).ToArray();
                    }
                    //副表3（2）
                    if (dic_ReportEntity.ContainsKey("M_SMALL_ZZSSBTESTFB1MX2"))
                    {
                        // Each attached key maps to its own array field. The MX2 key fills the JS3
                        // field here, following the grid naming used in the conversion method.
                        SaveSMALLVATReportTestEntity.listSB_SMALL_ZZSSBTESTFB1_JS3 = (dic_ReportEntity["M_SMALL_ZZSSBTESTFB1MX2"] as List<SB_SMALL_ZZSSBTESTFB1MX2Entity>).ToArray();
                    }
                    //副表3（3）
                    if (dic_ReportEntity.ContainsKey("M_SMALL_ZZSSBTESTFB1MX3"))
                    {
                        SaveSMALLVATReportTestEntity.listSB_SMALL_ZZSSBTESTFB1_KC5 = (dic_ReportEntity["M_SMALL_ZZSSBTESTFB1MX3"] as List<SB_SMALL_ZZSSBTESTFB1MX3Entity>).ToArray();
                    }
                    //副表3（4）
                    if (dic_ReportEntity.ContainsKey("M_SMALL_ZZSSBTESTFB1MX4"))
                    {
                        SaveSMALLVATReportTestEntity.listSB_SMALL_ZZSSBTESTFB1_JS5 = (dic_ReportEntity["M_SMALL_ZZSSBTESTFB1MX4"] as List<SB_SMALL_ZZSSBTESTFB1MX4Entity>).ToArray();
                    }
                }
                // 判断 减免税明细表是否可见 是减免税明细表企业，则保存申报减免税明细表信息
                // 判断 是否是一键申报 是一键申报，即使企业是非减免税明细表企业，也要保存减免税明细表数据
                if (tiSmallVATJMSMX.Visibility == Visibility.Visible || MonthStatus == 1)
                {
                    //减免税明细表_减税项目
                    if (dic_ReportEntity.ContainsKey("M_SMALL_ZZSSBTESTJMSBMXB_JSXM"))
                    {
                        // The relief tables follow the same either-condition rule as the attached
                        // tables, but are keyed on tiSmallVATJMSMX instead of tiSmallVATFB.
                        SaveSMALLVATReportTestEntity.listSB_SMALL_ZZSSBTESTJMSBMXB_JSXM = (dic_ReportEntity["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"] as List<SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>).ToArray();
                    }
                    //减免税明细表_免税项目_免税明细
                    if (dic_ReportEntity.ContainsKey("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"))
                    {
                        // The MSXMMX1 and MSXMMX2 lists keep separate array fields, even though
                        // their rows are also told apart by the BY1 tag.
                        SaveSMALLVATReportTestEntity.listSB_SMALL_ZZSSBJMSBMXB_MSXMMX1 = (dic_ReportEntity["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"] as List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity>).ToArray();
                    }
                    //减免税明细表_免税项目_项目
                    if (dic_ReportEntity.ContainsKey("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"))
                    {
                        SaveSMALLVATReportTestEntity.listSB_SMALL_ZZSSBJMSBMXB_MSXMMX2 = (dic_ReportEntity["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"] as List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity>).ToArray();
                    }
                }
                // 判断 附加税费是否可见 是附加税费企业，则保存申报附加税费
                // 判断 是否是一键申报 是一键申报，才保存附加税费数据
                if (MonthStatus == 1 && tiSmallZNBS.Visibility == Visibility.Visible)
                {
                    // Surtax rows need both MonthStatus 1 and a visible tiSmallZNBS, which is
                    // stricter than the two blocks above that need only one condition. SaveZNSB
                    // gets the same report key, and a null result is passed on as a null array.
                    List<SB_SMALL_ZNSBEntity> listZNSBEntity = SaveZNSB(SB_SMALL_ZZSSBTESTBTEntity.F_SQZB_ZJ);
                    if (listZNSBEntity != null)
                    {
                        SaveSMALLVATReportTestEntity.listSB_SMALL_ZNSB = listZNSBEntity.ToArray();
                    }
                    else
                    {
                        SaveSMALLVATReportTestEntity.listSB_SMALL_ZNSB = null;
                    }
                }
                #endregion

                // str starts as null and is replaced by the result of the single server call
                // below. Exactly one of the two branches runs.
                string str = null;
                // 先判断操作指引答题的操作委托编号，
                // 如果为空，则是第一次保存申报,新增申报表数据
                // 如果不为空，则是被退回的重新申报，则删除原表及申报附表，新增申报表数据
                if (String.IsNullOrEmpty(OperationNodeCode))
                {
                    // Both branches send the same user and filing object; only the final flag
                    // differs, and it is true here.
                    str = SaveSMALLVATReportTestServer(App.loginResultEntity.userEntity, SaveSMALLVATReportTestEntity, true);
                }
                else
                {
                    // 被退回修改后，需要包含原执行序号，在前台操作执行序号表，则传入false
                    str = SaveSMALLVATReportTestServer(App.loginResultEntity.userEntity, SaveSMALLVATReportTestEntity, false);
                }
                // The server's string is returned as it came back. This method does not inspect it
                // for success.
                return str;
            }
            catch (Exception ex)
            {
                // Errors from date parsing, list casts, SaveZNSB or the server call all reach the
                // caller. Nothing is returned on failure.
                throw ex;
            }
        }
    }
}
