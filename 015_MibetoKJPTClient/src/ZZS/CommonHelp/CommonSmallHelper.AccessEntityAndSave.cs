/*
 * Copies the rows of the small-scale VAT report grids in FinanceInitData.ReportData into storage
 * entities and saves them with a header and a summary record. SaveSmallReportToAccess first
 * settles the stable operation number and fills a header from App.SelectedQYXX and
 * FinanceInitData. It then calls ReportTemplateToReportAccessEntity, which turns each grid's rows
 * into a list keyed by table name and stamps every row with that number. The lists go into one
 * save entity handed to UC_VATSaveReportBLL. Unless StorageLocation is 3 and a number was passed,
 * an SB_SBJLB record is then inserted or updated through ServerConfigManager. Both methods share
 * static FinanceInitData state: the FB1Show and JMMXBShow flags decide which keys are written and
 * which are read, and FinanceInitData.CZWDBH is overwritten at the start of every save.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.Client.ZZS.CommonHelp
{
    /// <summary>
    /// 小规模通用帮助类
    /// </summary>
    public static partial class CommonSmallHelper
    {
        /// <summary>
        /// 生成小规模Access表单相关
        /// </summary>
        /// <param name="CZWDBH">操作稳定编号（主方法在生成时自动生成）</param>
        /// <returns></returns>
        public static Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // Builds a dictionary from table name to a list of storage rows. The main-table key is
            // always added. The four attached-schedule keys are added only when
            // FinanceInitData.FB1Show is true, and the three relief-detail keys only when
            // JMMXBShow is true. Each row's CZWDBH is set to the passed number, which is how the
            // rows are tied to the header saved by SaveSmallReportToAccess. A grid with no rows
            // still produces an empty list under its key.
            try
            {
                // Values are typed object, so a reader must cast each list back to its own entity
                // type. Add throws on a repeated key, and each key is added at most once per call.
                Dictionary<string, object> ReportEntity = new Dictionary<string, object>();
                List<UC_SB_SMALL_ZZSSBTESTZBEntity> UC_SB_SMALL_ZZSSBTESTZBList = new List<UC_SB_SMALL_ZZSSBTESTZBEntity>();
                UC_SB_SMALL_ZZSSBTESTZBEntity UC_SB_SMALL_ZZSSBTESTZBItem;
                // The foreach casts every DataSource item to the row entity type, so a grid bound
                // to another row type throws InvalidCastException here.
                foreach (M_SMALL_ZZSSBTESTZBEntity item in FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource)
                {
                    UC_SB_SMALL_ZZSSBTESTZBItem = new UC_SB_SMALL_ZZSSBTESTZBEntity();
                    UC_SB_SMALL_ZZSSBTESTZBItem.CZWDBH = CZWDBH;
                    UC_SB_SMALL_ZZSSBTESTZBItem.ZJ = item.ZJ;
                    // This pattern is used for every string cell: a null or empty value, or the
                    // literal "— —" marker, is not copied, so the target property keeps its
                    // default. For example, BNHWJLW "— —" leaves the target unset, while "1200.00"
                    // is copied as is.
                    if (!string.IsNullOrEmpty(item.BNHWJLW)) { if (!item.BNHWJLW.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTZBItem.BNHWJLW = item.BNHWJLW; } }
                    if (!string.IsNullOrEmpty(item.BNBDCHWXZC)) { if (!item.BNBDCHWXZC.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTZBItem.BNBDCHWXZC = item.BNBDCHWXZC; } }
                    if (!string.IsNullOrEmpty(item.BQHWJLW)) { if (!item.BQHWJLW.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTZBItem.BQHWJLW = item.BQHWJLW; } }
                    if (!string.IsNullOrEmpty(item.BQBDCHWXZC)) { if (!item.BQBDCHWXZC.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTZBItem.BQBDCHWXZC = item.BQBDCHWXZC; } }
                    // The grid row's ID becomes the stored row number CZWDXH, and it is copied
                    // only when not null.
                    if (item.ID != null) { UC_SB_SMALL_ZZSSBTESTZBItem.CZWDXH = item.ID; }
                    if (!string.IsNullOrEmpty(item.LC)) { if (!item.LC.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTZBItem.LC = item.LC; } }
                    if (!string.IsNullOrEmpty(item.XM1)) { if (!item.XM1.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTZBItem.XM1 = item.XM1; } }
                    if (!string.IsNullOrEmpty(item.XM2)) { if (!item.XM2.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTZBItem.XM2 = item.XM2; } }
                    // BES is copied unconditionally, with none of the empty or marker filtering
                    // applied to the string cells.
                    UC_SB_SMALL_ZZSSBTESTZBItem.BES = item.BES;
                    UC_SB_SMALL_ZZSSBTESTZBList.Add(UC_SB_SMALL_ZZSSBTESTZBItem);
                }
                // SaveSmallReportToAccess looks up this exact key string, so renaming it here
                // requires the same change there.
                ReportEntity.Add("M_SMALL_ZZSSBTESTZB", UC_SB_SMALL_ZZSSBTESTZBList);


                // Builds four schedule lists. The KC3 grid goes to MX1, JS3 to MX2, KC5 to MX3 and
                // JS5 to MX4. The save method relies on this pairing when it assigns MX1 to the
                // KC3 list and so on.
                if (FinanceInitData.FB1Show)
                {
                    //免征增值税项目（免征不开具增值税专用发票）
                    List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity> UC_SB_SMALL_ZZSSBTESTFB1MX1EntityList = new List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity>();
                    UC_SB_SMALL_ZZSSBTESTFB1MX1Entity UC_SB_SMALL_ZZSSBTESTFB1MX1EntityItem;
                    // Rows here carry the amount, deduction and opening and closing balance cells,
                    // each filtered the same way as in the main table.
                    foreach (M_SMALL_ZZSSBTESTFB1MX1Entity item in FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBTESTFB1MX1EntityItem = new UC_SB_SMALL_ZZSSBTESTFB1MX1Entity();
                        UC_SB_SMALL_ZZSSBTESTFB1MX1EntityItem.CZWDBH = CZWDBH;
                        UC_SB_SMALL_ZZSSBTESTFB1MX1EntityItem.ZJ = item.ZJ;
                        if (!string.IsNullOrEmpty(item.BQFSE)) { if (!item.BQFSE.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTFB1MX1EntityItem.BQFSE = item.BQFSE; } }
                        if (!string.IsNullOrEmpty(item.BQKCE)) { if (!item.BQKCE.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTFB1MX1EntityItem.BQKCE = item.BQKCE; } }
                        if (item.ID != null) { UC_SB_SMALL_ZZSSBTESTFB1MX1EntityItem.CZWDXH = item.ID; }
                        if (!string.IsNullOrEmpty(item.QCYE)) { if (!item.QCYE.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTFB1MX1EntityItem.QCYE = item.QCYE; } }
                        if (!string.IsNullOrEmpty(item.QMYE)) { if (!item.QMYE.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTFB1MX1EntityItem.QMYE = item.QMYE; } }
                        UC_SB_SMALL_ZZSSBTESTFB1MX1EntityItem.BES = item.BES;
                        UC_SB_SMALL_ZZSSBTESTFB1MX1EntityList.Add(UC_SB_SMALL_ZZSSBTESTFB1MX1EntityItem);
                    }
                    // SaveSmallReportToAccess reads this key only under the same FB1Show flag, so
                    // the flag must not change between the build and the read.
                    ReportEntity.Add("M_SMALL_ZZSSBTESTFB1MX1", UC_SB_SMALL_ZZSSBTESTFB1MX1EntityList);

                    //即征即退项目（免征不开具增值税专用发票）
                    List<UC_SB_SMALL_ZZSSBTESTFB1MX2Entity> UC_SB_SMALL_ZZSSBTESTFB1MX2EntityList = new List<UC_SB_SMALL_ZZSSBTESTFB1MX2Entity>();
                    UC_SB_SMALL_ZZSSBTESTFB1MX2Entity UC_SB_SMALL_ZZSSBTESTFB1MX2EntityItem;
                    // This and the JS5 grid below fill BHSXSE, HSXSE and QBHSSR instead of the
                    // balance cells used by the KC grids.
                    foreach (M_SMALL_ZZSSBTESTFB1MX2Entity item in FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBTESTFB1MX2EntityItem = new UC_SB_SMALL_ZZSSBTESTFB1MX2Entity();
                        UC_SB_SMALL_ZZSSBTESTFB1MX2EntityItem.CZWDBH = CZWDBH;
                        UC_SB_SMALL_ZZSSBTESTFB1MX2EntityItem.ZJ = item.ZJ;
                        if (!string.IsNullOrEmpty(item.BHSXSE)) { if (!item.BHSXSE.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTFB1MX2EntityItem.BHSXSE = item.BHSXSE; } }
                        if (!string.IsNullOrEmpty(item.BQKCE)) { if (!item.BQKCE.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTFB1MX2EntityItem.BQKCE = item.BQKCE; } }
                        if (!string.IsNullOrEmpty(item.HSXSE)) { if (!item.HSXSE.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTFB1MX2EntityItem.HSXSE = item.HSXSE; } }
                        if (item.ID != null) { UC_SB_SMALL_ZZSSBTESTFB1MX2EntityItem.CZWDXH = item.ID; }
                        if (!string.IsNullOrEmpty(item.QBHSSR)) { if (!item.QBHSSR.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTFB1MX2EntityItem.QBHSSR = item.QBHSSR; } }
                        UC_SB_SMALL_ZZSSBTESTFB1MX2EntityItem.BES = item.BES;
                        UC_SB_SMALL_ZZSSBTESTFB1MX2EntityList.Add(UC_SB_SMALL_ZZSSBTESTFB1MX2EntityItem);
                    }
                    ReportEntity.Add("M_SMALL_ZZSSBTESTFB1MX2", UC_SB_SMALL_ZZSSBTESTFB1MX2EntityList);

                    //免征增值税项目（免征并开具增值税专用发票）
                    List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity> UC_SB_SMALL_ZZSSBTESTFB1MX3EntityList = new List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity>();
                    UC_SB_SMALL_ZZSSBTESTFB1MX3Entity UC_SB_SMALL_ZZSSBTESTFB1MX3EntityItem;
                    foreach (M_SMALL_ZZSSBTESTFB1MX3Entity item in FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBTESTFB1MX3EntityItem = new UC_SB_SMALL_ZZSSBTESTFB1MX3Entity();
                        UC_SB_SMALL_ZZSSBTESTFB1MX3EntityItem.CZWDBH = CZWDBH;
                        UC_SB_SMALL_ZZSSBTESTFB1MX3EntityItem.ZJ = item.ZJ;
                        if (!string.IsNullOrEmpty(item.BQFSE)) { if (!item.BQFSE.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTFB1MX3EntityItem.BQFSE = item.BQFSE; } }
                        if (!string.IsNullOrEmpty(item.BQKCE)) { if (!item.BQKCE.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTFB1MX3EntityItem.BQKCE = item.BQKCE; } }
                        if (!string.IsNullOrEmpty(item.QCYE)) { if (!item.QCYE.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTFB1MX3EntityItem.QCYE = item.QCYE; } }
                        if (item.ID != null) { UC_SB_SMALL_ZZSSBTESTFB1MX3EntityItem.CZWDXH = item.ID; }
                        if (!string.IsNullOrEmpty(item.QMYE)) { if (!item.QMYE.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTFB1MX3EntityItem.QMYE = item.QMYE; } }
                        UC_SB_SMALL_ZZSSBTESTFB1MX3EntityItem.BES = item.BES;
                        UC_SB_SMALL_ZZSSBTESTFB1MX3EntityList.Add(UC_SB_SMALL_ZZSSBTESTFB1MX3EntityItem);
                    }
                    ReportEntity.Add("M_SMALL_ZZSSBTESTFB1MX3", UC_SB_SMALL_ZZSSBTESTFB1MX3EntityList);

                    //即征即退项目（免征并开具增值税专用发票）
                    List<UC_SB_SMALL_ZZSSBTESTFB1MX4Entity> UC_SB_SMALL_ZZSSBTESTFB1MX4EntityList = new List<UC_SB_SMALL_ZZSSBTESTFB1MX4Entity>();
                    UC_SB_SMALL_ZZSSBTESTFB1MX4Entity UC_SB_SMALL_ZZSSBTESTFB1MX4EntityItem;
                    foreach (M_SMALL_ZZSSBTESTFB1MX4Entity item in FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBTESTFB1MX4EntityItem = new UC_SB_SMALL_ZZSSBTESTFB1MX4Entity();
                        UC_SB_SMALL_ZZSSBTESTFB1MX4EntityItem.CZWDBH = CZWDBH;
                        UC_SB_SMALL_ZZSSBTESTFB1MX4EntityItem.ZJ = item.ZJ;
                        if (!string.IsNullOrEmpty(item.BHSXSE)) { if (!item.BHSXSE.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTFB1MX4EntityItem.BHSXSE = item.BHSXSE; } }
                        if (!string.IsNullOrEmpty(item.BQKCE)) { if (!item.BQKCE.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTFB1MX4EntityItem.BQKCE = item.BQKCE; } }
                        if (!string.IsNullOrEmpty(item.HSXSE)) { if (!item.HSXSE.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTFB1MX4EntityItem.HSXSE = item.HSXSE; } }
                        if (item.ID != null) { UC_SB_SMALL_ZZSSBTESTFB1MX4EntityItem.CZWDXH = item.ID; }
                        if (!string.IsNullOrEmpty(item.QBHSSR)) { if (!item.QBHSSR.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTFB1MX4EntityItem.QBHSSR = item.QBHSSR; } }
                        UC_SB_SMALL_ZZSSBTESTFB1MX4EntityItem.BES = item.BES;
                        UC_SB_SMALL_ZZSSBTESTFB1MX4EntityList.Add(UC_SB_SMALL_ZZSSBTESTFB1MX4EntityItem);
                    }
                    // After this, the dictionary holds five keys when only FB1Show is set.
                    ReportEntity.Add("M_SMALL_ZZSSBTESTFB1MX4", UC_SB_SMALL_ZZSSBTESTFB1MX4EntityList);
                }


                // Builds three relief-detail lists. From here on, CZWDXH is narrowed to a short
                // with Convert.ToInt16 instead of being assigned directly.
                if (FinanceInitData.JMMXBShow)
                {
                    List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList = new List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>();
                    UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityItem;
                    foreach (M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity item in FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityItem = new UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity();
                        UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityItem.CZWDBH = CZWDBH;
                        UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityItem.ZJ = item.ZJ;
                        if (!string.IsNullOrEmpty(item.JSXZDM)) { if (!item.JSXZDM.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityItem.JSXZDM = item.JSXZDM; } }
                        if (!string.IsNullOrEmpty(item.JSXZMC)) { if (!item.JSXZMC.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityItem.JSXZMC = item.JSXZMC; } }
                        if (!string.IsNullOrEmpty(item.LC)) { if (!item.LC.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityItem.LC = item.LC; } }
                        // Convert.ToInt16 throws OverflowException when the ID is outside -32768
                        // to 32767, and throws FormatException for a non-numeric string, so such a
                        // row aborts the whole build.
                        if (item.ID != null) { UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityItem.CZWDXH = Convert.ToInt16(item.ID); }
                        if (!string.IsNullOrEmpty(item.QMYE)) { if (!item.QMYE.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityItem.QMYE = item.QMYE; } }
                        if (!string.IsNullOrEmpty(item.BQFSE)) { if (!item.BQFSE.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityItem.BQFSE = item.BQFSE; } }
                        if (!string.IsNullOrEmpty(item.BQYDJSE)) { if (!item.BQYDJSE.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityItem.BQYDJSE = item.BQYDJSE; } }
                        if (!string.IsNullOrEmpty(item.BQSJDJSE)) { if (!item.BQSJDJSE.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityItem.BQSJDJSE = item.BQSJDJSE; } }
                        if (!string.IsNullOrEmpty(item.QCYE)) { if (!item.QCYE.Equals("— —")) { UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityItem.QCYE = item.QCYE; } }
                        UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityItem.BES = item.BES;
                        UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList.Add(UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityItem);
                    }
                    ReportEntity.Add("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntityList);

                    List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1EntityList = new List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity>();
                    UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1EntityItem;
                    // The grid-to-key pairing is the MSXMMX1 grid to the
                    // M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1 key; the save method reads that same key
                    // string.
                    foreach (M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity item in FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX1.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1EntityItem = new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity();
                        UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1EntityItem.CZWDBH = CZWDBH;
                        UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1EntityItem.ZJ = item.ZJ;
                        // Here the ID is also compared with the "— —" marker before conversion, so
                        // a row whose ID equals that marker keeps the default CZWDXH instead of
                        // reaching Convert.ToInt16.
                        if (item.ID != null) { if (!item.ID.Equals("— —")) { UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1EntityItem.CZWDXH = Convert.ToInt16(item.ID); } }
                        if (!string.IsNullOrEmpty(item.MSXZDM)) { if (!item.MSXZDM.Equals("— —")) { UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1EntityItem.MSXZDM = item.MSXZDM; } }
                        if (!string.IsNullOrEmpty(item.MSXZMC)) { if (!item.MSXZMC.Equals("— —")) { UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1EntityItem.MSXZMC = item.MSXZMC; } }
                        if (!string.IsNullOrEmpty(item.KCHMSXSE)) { if (!item.KCHMSXSE.Equals("— —")) { UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1EntityItem.KCHMSXSE = item.KCHMSXSE; } }
                        if (!string.IsNullOrEmpty(item.LC)) { if (!item.LC.Equals("— —")) { UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1EntityItem.LC = item.LC; } }
                        if (!string.IsNullOrEmpty(item.MSE)) { if (!item.MSE.Equals("— —")) { UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1EntityItem.MSE = item.MSE; } }
                        if (!string.IsNullOrEmpty(item.JXSE)) { if (!item.JXSE.Equals("— —")) { UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1EntityItem.JXSE = item.JXSE; } }
                        if (!string.IsNullOrEmpty(item.SJKCJE)) { if (!item.SJKCJE.Equals("— —")) { UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1EntityItem.SJKCJE = item.SJKCJE; } }
                        if (!string.IsNullOrEmpty(item.MZXSE)) { if (!item.MZXSE.Equals("— —")) { UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1EntityItem.MZXSE = item.MZXSE; } }
                        // BY1 gets the same fixed label on every row of this list, whatever the
                        // grid holds. The MSXMMX2 list below uses a different fixed label.
                        UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1EntityItem.BY1 = "免税明细";
                        UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1EntityItem.BES = item.BES;
                        UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1EntityList.Add(UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1EntityItem);
                    }
                    ReportEntity.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1EntityList);

                    List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2EntityList = new List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity>();
                    UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2EntityItem;
                    // Unlike MSXMMX1, these rows carry a single XM cell in place of the code, name
                    // and LC cells.
                    foreach (M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity item in FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2EntityItem = new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity();
                        UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2EntityItem.CZWDBH = CZWDBH;
                        UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2EntityItem.ZJ = item.ZJ;
                        if (item.ID != null) { if (!item.ID.Equals("— —")) { UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2EntityItem.CZWDXH = Convert.ToInt16(item.ID); } }
                        if (!string.IsNullOrEmpty(item.XM)) { if (!item.XM.Equals("— —")) { UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2EntityItem.XM = item.XM; } }
                        if (!string.IsNullOrEmpty(item.KCHMSXSE)) { if (!item.KCHMSXSE.Equals("— —")) { UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2EntityItem.KCHMSXSE = item.KCHMSXSE; } }
                        if (!string.IsNullOrEmpty(item.MSE)) { if (!item.MSE.Equals("— —")) { UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2EntityItem.MSE = item.MSE; } }
                        if (!string.IsNullOrEmpty(item.JXSE)) { if (!item.JXSE.Equals("— —")) { UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2EntityItem.JXSE = item.JXSE; } }
                        if (!string.IsNullOrEmpty(item.SJKCJE)) { if (!item.SJKCJE.Equals("— —")) { UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2EntityItem.SJKCJE = item.SJKCJE; } }
                        if (!string.IsNullOrEmpty(item.MZXSE)) { if (!item.MZXSE.Equals("— —")) { UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2EntityItem.MZXSE = item.MZXSE; } }
                        UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2EntityItem.BY1 = "免税项目明细";
                        UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2EntityItem.BES = item.BES;
                        UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2EntityList.Add(UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2EntityItem);
                    }
                    ReportEntity.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2EntityList);
                }
                // The key count depends only on the two flags: 1 with neither, 5 with FB1Show, 4
                // with JMMXBShow, and 8 with both.
                return ReportEntity;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存申报表到Access
        /// </summary>
        /// <param name="oracleCZWDBH">Oracle操作稳定编号</param>
        /// <param name="StorageLocation">存放位置</param>
        /// <returns>返回Access操作稳定编号CZWDBH</returns>
        public static string SaveSmallReportToAccess(string oracleCZWDBH, int? StorageLocation)
        {
            // Saves the report and returns the string produced by SaveSMALLVATReportTest
            // unchanged. The first step overwrites FinanceInitData.CZWDBH with oracleCZWDBH. After
            // that, every IsNullOrEmpty(FinanceInitData.CZWDBH) check below tests the argument: an
            // empty argument means a new insert, and a non-empty one means an update. Cases:
            // StorageLocation 3 with "ABC" gives an update with no SB_SBJLB write. StorageLocation
            // 1 with "ABC" gives an update plus an SB_SBJLB update. An empty argument gives a new
            // GUID, an insert and an SB_SBJLB insert.
            try
            {

                //将获取到的Oracle的操作稳定编号放到财务启动静态类中
                FinanceInitData.CZWDBH = oracleCZWDBH;
                // The apply key comes from the taxpayer number, voucher type and period end date.
                // It becomes both the header's CZWDBH and SB_SBJLB's F_SBZB_ZJ, which links those
                // records.
                UC_SB_SBZBEntity uc_sb_sbzbEntity = new UC_SB_SBZBEntity();
                uc_sb_sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, FinanceInitData.VoucherTypeCode, FinanceInitData.dtSSJSRQ);
                uc_sb_sbzbEntity.SBBLB = FinanceInitData.VoucherTypeCode;
                //中间表实体
                UC_SB_SMALL_ZZSSBTESTBTEntity uc_sb_sbtestbtEntity = new UC_SB_SMALL_ZZSSBTESTBTEntity();
                // The header's CZWDBH is the apply key, not the stable number. The stable number
                // is stored in F_SQZB_ZJ.
                uc_sb_sbtestbtEntity.CZWDBH = uc_sb_sbzbEntity.ZJ;
                // When oracleCZWDBH is non-empty, F_SQZB_ZJ ends up equal to it in either branch.
                // For StorageLocation 3 it is set here; otherwise the branch at 230 reads the same
                // value back from FinanceInitData. This branch choice matters again only for the
                // SB_SBJLB step further down.
                if (StorageLocation != null && StorageLocation.Value == 3 && !string.IsNullOrEmpty(oracleCZWDBH))
                {

                    uc_sb_sbtestbtEntity.F_SQZB_ZJ = oracleCZWDBH;
                }
                else
                {
                    // Reached with an empty argument whatever StorageLocation is. The "N" format
                    // gives 32 hex digits with no hyphens, which are then upper-cased. The new
                    // value is not written back to FinanceInitData.CZWDBH, so that field stays
                    // empty and the later checks choose insert.
                    if (string.IsNullOrEmpty(FinanceInitData.CZWDBH))
                    {
                        //保存时生成新的操作稳定编号
                        uc_sb_sbtestbtEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        // This equals oracleCZWDBH, because FinanceInitData.CZWDBH was set from it
                        // at the start of this method.
                        uc_sb_sbtestbtEntity.F_SQZB_ZJ = FinanceInitData.CZWDBH;
                    }

                }
                
                uc_sb_sbtestbtEntity.QYSBBH = App.SelectedQYXX.QYSH;
                uc_sb_sbtestbtEntity.QYSBMC = App.SelectedQYXX.QYMC;
                // The period start and end and the fill-in date are stored as strings with
                // zero-padded fields and a 24-hour clock.
                uc_sb_sbtestbtEntity.SKQSRQ = FinanceInitData.dtSSKSRQ.ToString("yyyy-MM-dd HH:mm:ss");
                uc_sb_sbtestbtEntity.SKZZRQ = FinanceInitData.dtSSJSRQ.ToString("yyyy-MM-dd HH:mm:ss");
                uc_sb_sbtestbtEntity.BBTBRQ = FinanceInitData.dtTBRQ.ToString("yyyy-MM-dd HH:mm:ss");
                // GXR is the logged-in user's Guid. GXSJ uses the server's clock, not the local
                // machine's.
                uc_sb_sbtestbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
                uc_sb_sbtestbtEntity.GXSJ = Common.GetServerDataTime().ToString("yyyy-MM-dd HH:mm:ss");
                uc_sb_sbtestbtEntity.TBZT = FinanceInitData.TBZT;
                //获取报表数据源
                Dictionary<string, object> ReportEntity = ReportTemplateToReportAccessEntity(uc_sb_sbtestbtEntity.F_SQZB_ZJ);

                //保存实体
                UC_SaveSMALLVATReportTestEntity uc_SaveReportEntity = new UC_SaveSMALLVATReportTestEntity();
                // The dictionary read below was built from F_SQZB_ZJ, so it must be built only
                // after that value is settled. Every detail row's CZWDBH then matches the header's
                // F_SQZB_ZJ.
                uc_SaveReportEntity.uc_sb_sbzbEntity = uc_sb_sbzbEntity;
                uc_SaveReportEntity.uc_sb_sbtestbtEntity = uc_sb_sbtestbtEntity;
                // The is/as pair assigns the list only when the value has the expected type;
                // otherwise the property keeps its default. The dictionary indexer throws
                // KeyNotFoundException if a key is missing, which is why the optional keys are
                // read only under their flags.
                if (ReportEntity["M_SMALL_ZZSSBTESTZB"] is List<UC_SB_SMALL_ZZSSBTESTZBEntity>)
                {
                    uc_SaveReportEntity.listUC_SB_SMALL_ZZSSBTESTZB = ReportEntity["M_SMALL_ZZSSBTESTZB"] as List<UC_SB_SMALL_ZZSSBTESTZBEntity>;
                }
                //增值税申报表附列资料（一） 只有在省份过来的时候才有附表  
                if (FinanceInitData.FB1Show)
                {
                    // The keys are read under the same FB1Show flag that caused them to be added.
                    // The MX1 to MX4 lists map to the KC3, JS3, KC5 and JS5 properties, matching
                    // the grids they came from.
                    if (ReportEntity["M_SMALL_ZZSSBTESTFB1MX1"] is List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity>)
                    {
                        uc_SaveReportEntity.listUC_SB_SMALL_ZZSSBTESTFB1_KC3 = ReportEntity["M_SMALL_ZZSSBTESTFB1MX1"] as List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity>;
                    }
                    if (ReportEntity["M_SMALL_ZZSSBTESTFB1MX2"] is List<UC_SB_SMALL_ZZSSBTESTFB1MX2Entity>)
                    {
                        uc_SaveReportEntity.listUC_SB_SMALL_ZZSSBTESTFB1_JS3 = ReportEntity["M_SMALL_ZZSSBTESTFB1MX2"] as List<UC_SB_SMALL_ZZSSBTESTFB1MX2Entity>;
                    }
                    if (ReportEntity["M_SMALL_ZZSSBTESTFB1MX3"] is List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity>)
                    {
                        uc_SaveReportEntity.listUC_SB_SMALL_ZZSSBTESTFB1_KC5 = ReportEntity["M_SMALL_ZZSSBTESTFB1MX3"] as List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity>;
                    }
                    if (ReportEntity["M_SMALL_ZZSSBTESTFB1MX4"] is List<UC_SB_SMALL_ZZSSBTESTFB1MX4Entity>)
                    {
                        uc_SaveReportEntity.listUC_SB_SMALL_ZZSSBTESTFB1_JS5 = ReportEntity["M_SMALL_ZZSSBTESTFB1MX4"] as List<UC_SB_SMALL_ZZSSBTESTFB1MX4Entity>;
                    }
                }
                //减免税明细表 只有在省份过来的时候才有附表	
                if (FinanceInitData.JMMXBShow)
                {
                    // The three relief lists are read only when JMMXBShow is true, mirroring how
                    // they were added.
                    if (ReportEntity["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"] is List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>)
                    {
                        uc_SaveReportEntity.listUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM = ReportEntity["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"] as List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>;
                    }
                    if (ReportEntity["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"] is List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity>)
                    {
                        uc_SaveReportEntity.listUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1 = ReportEntity["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"] as List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity>;
                    }
                    if (ReportEntity["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"] is List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity>)
                    {
                        uc_SaveReportEntity.listUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2 = ReportEntity["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"] as List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity>;
                    }
                }

                // This holds the business layer's string result, which is returned as is; nothing
                // in this method inspects it.
                string isSucceed = null;

                // The second argument is true when no number was passed, which makes this a new
                // save. It is false when an existing number is reused.
                if (string.IsNullOrEmpty(FinanceInitData.CZWDBH))
                {
                    //执行保存 
                    isSucceed = new UC_VATSaveReportBLL().SaveSMALLVATReportTest(uc_SaveReportEntity, true);
                }
                else
                {
                    //执行更新
                    isSucceed = new UC_VATSaveReportBLL().SaveSMALLVATReportTest(uc_SaveReportEntity, false);
                }
                //保存到Oracle数据库 前提StorageLocation不是徒劳选择打开图标的参数

                if (StorageLocation != null && StorageLocation.Value == 3 && !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    //方式CZWDBH不做赋值
                }
                else
                {
                    // Builds the SB_SBJLB record, which is skipped only when StorageLocation is 3
                    // and a number was passed. Its ZJ and CZWDBH both take F_SQZB_ZJ, and
                    // F_SBZB_ZJ takes the apply key. It is inserted when the argument was empty
                    // and updated otherwise, following the same test used for the save above.
                    SB_SBJLBEntity uc_sb_sbjlbEntity = new SB_SBJLBEntity();
                    //操作稳定编号 -保存与其他表对应关系
                    uc_sb_sbjlbEntity.ZJ = uc_sb_sbtestbtEntity.F_SQZB_ZJ;
                    uc_sb_sbjlbEntity.CZWDBH = uc_sb_sbtestbtEntity.F_SQZB_ZJ;
                    uc_sb_sbjlbEntity.F_SBZB_ZJ = uc_sb_sbzbEntity.ZJ;
                    uc_sb_sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    uc_sb_sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                    uc_sb_sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                    uc_sb_sbjlbEntity.PZZLDM = FinanceInitData.VoucherTypeCode;
                    uc_sb_sbjlbEntity.SBLBDM = FinanceInitData.VoucherTypeCode;
                    uc_sb_sbjlbEntity.SSSQQ = FinanceInitData.dtSSKSRQ;
                    uc_sb_sbjlbEntity.SSSQZ = FinanceInitData.dtSSJSRQ;
                    // The CheckState.OldCheck enum value is stored as a short.
                    uc_sb_sbjlbEntity.SBZT = (short)CheckState.OldCheck;
                    uc_sb_sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                    // This is a second server-time call, so BCSJ can differ slightly from the
                    // header's GXSJ.
                    uc_sb_sbjlbEntity.BCSJ = Common.GetServerDataTime();

                    //Oracle数据库使用DateTime类型保存时间如果重复 执行Insert
                    if (string.IsNullOrEmpty(FinanceInitData.CZWDBH))
                    {
                        ///根据申报操作稳定性编号是否存在来判断SB_SBJLB表是否执行过插入操作
                        ServerConfigManager.InsertSB_SBJLB(uc_sb_sbjlbEntity);
                    }
                    else
                    {
                        //方式重复WINTAX_NEW_DATA 执行更新
                        ServerConfigManager.UpdateSB_SBJLB(uc_sb_sbjlbEntity);
                    }
                }
                // The SB_SBJLB step does not change the return value. If that step throws, the
                // exception propagates after the business-layer save has already run, and
                // isSucceed is not returned.
                return isSucceed;
            }
            catch (Exception)
            {
                // The bare throw rethrows the caught exception with its stack trace unchanged.
                throw;
            }
        }
    }
}
