/*
 * Converts the rows bound to this control's report grids into submission entities, and writes
 * queried base data back into those grids. ReportTemplateToReportAccessEntity walks each grid's
 * DataSource and copies each row into a new UC_SB_ entity stamped with the caller's CZWDBH. It
 * returns the lists in a dictionary keyed by table name. WriteReportBasicData receives
 * ReportDataGrid objects under the same table-name keys and first renumbers the main-table base
 * data from 24 entries to 22. It then either fills visible cells and hidden fields, or only hidden
 * fields, depending on reportKey. Both methods depend on the grids being bound to the row types
 * they cast to, and on the "M_SMALL_..." key strings matching.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class UCSmallVAT
    {
        #region "首页 引用方法"
        /// <summary>
        /// 首页 引用方法
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        private Dictionary<String, Object> ReportTemplateToReportAccessEntity(String CZWDBH)
        {
            // Builds one list per grid, with exactly one entity for each row, so an empty grid
            // still yields an empty list under its key rather than a missing key.
            try
            {

                #region "实体类转化"
                // Seven distinct keys are added with Add, each once; adding the same key twice
                // would throw ArgumentException.
                Dictionary<String, Object> list = new Dictionary<string, object>();

                #region "减免项目"
                List<UC_SB_SMALL_ZZSJMMXB_JMXMEntity> UC_SB_SMALL_ZZSJMMXB_JMXMs = new List<UC_SB_SMALL_ZZSJMMXB_JMXMEntity>();
                // foreach casts each DataSource element to M_SMALL_ZZSJMMXB_JMXMEntity, so an
                // element of another type throws InvalidCastException and aborts the whole
                // conversion.
                foreach (M_SMALL_ZZSJMMXB_JMXMEntity item in reductionDetailGrid.DataSource)
                {
                    UC_SB_SMALL_ZZSJMMXB_JMXMEntity uC_SB_SMALL_ZZSJMMXB_JMXMEntity = new UC_SB_SMALL_ZZSJMMXB_JMXMEntity();
                    // Every entity carries the caller's CZWDBH, while CZWDXH below comes from the
                    // row's own ID, so together they place the row within that document.
                    uC_SB_SMALL_ZZSJMMXB_JMXMEntity.CZWDBH = CZWDBH;
                    uC_SB_SMALL_ZZSJMMXB_JMXMEntity.ZJ = item.ZJ;
                    // A string field is copied only when it holds real content: null, empty, the
                    // "— —" placeholder and "*" all leave the target property at its default. For
                    // example, BQFSE "*" is skipped while "100.00" is copied as is; no parsing or
                    // trimming happens.
                    if (!String.IsNullOrEmpty(item.BQFSE) && !item.BQFSE.Equals("— —") && !item.BQFSE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSJMMXB_JMXMEntity.BQFSE = item.BQFSE;
                    }
                    if (!String.IsNullOrEmpty(item.BQSJDJSE) && !item.BQSJDJSE.Equals("— —") && !item.BQSJDJSE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSJMMXB_JMXMEntity.BQSJDJSE = item.BQSJDJSE;
                    }
                    if (!String.IsNullOrEmpty(item.BQYDJSE) && !item.BQYDJSE.Equals("— —") && !item.BQYDJSE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSJMMXB_JMXMEntity.BQYDJSE = item.BQYDJSE;
                    }
                    // ID goes into CZWDXH only when it is not null, so a row without ID leaves
                    // CZWDXH at its default.
                    if (item.ID != null)
                    {
                        uC_SB_SMALL_ZZSJMMXB_JMXMEntity.CZWDXH = item.ID;
                    }
                    if (!String.IsNullOrEmpty(item.JMXZDM) && !item.JMXZDM.Equals("— —") && !item.JMXZDM.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSJMMXB_JMXMEntity.JMXZDM = item.JMXZDM;
                    }
                    if (!String.IsNullOrEmpty(item.JMXZMC) && !item.JMXZMC.Equals("— —") && !item.JMXZMC.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSJMMXB_JMXMEntity.JMXZMC = item.JMXZMC;
                    }
                    if (!String.IsNullOrEmpty(item.LC) && !item.LC.Equals("— —") && !item.LC.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSJMMXB_JMXMEntity.LC = item.LC;
                    }
                    if (!String.IsNullOrEmpty(item.QCYE) && !item.QCYE.Equals("— —") && !item.QCYE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSJMMXB_JMXMEntity.QCYE = item.QCYE;
                    }
                    if (!String.IsNullOrEmpty(item.QMYE) && !item.QMYE.Equals("— —") && !item.QMYE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSJMMXB_JMXMEntity.QMYE = item.QMYE;
                    }
                    // BES is copied unconditionally, without the placeholder filter applied to the
                    // string fields.
                    uC_SB_SMALL_ZZSJMMXB_JMXMEntity.BES = item.BES;
                    UC_SB_SMALL_ZZSJMMXB_JMXMs.Add(uC_SB_SMALL_ZZSJMMXB_JMXMEntity);
                }
                list.Add("M_SMALL_ZZSJMMXB_JMXM", UC_SB_SMALL_ZZSJMMXB_JMXMs);
                #endregion

                #region "免税项目"
                // This single list receives rows from two grids, first rdgM_SMALL_ZZSJMMXB_MSXM
                // and then exemptItemGrid. Its order is therefore every row of the first grid
                // followed by every row of the second.
                List<UC_SB_SMALL_ZZSJMMXB_MSXMEntity> UC_SB_SMALL_ZZSJMMXB_MSXMs = new List<UC_SB_SMALL_ZZSJMMXB_MSXMEntity>();

                #region "免税项目"
                foreach (M_SMALL_ZZSJMMXB_MSXMEntity item in rdgM_SMALL_ZZSJMMXB_MSXM.DataSource)
                {
                    UC_SB_SMALL_ZZSJMMXB_MSXMEntity uC_SB_SMALL_ZZSJMMXB_MSXMEntity = new UC_SB_SMALL_ZZSJMMXB_MSXMEntity();
                    uC_SB_SMALL_ZZSJMMXB_MSXMEntity.CZWDBH = CZWDBH;
                    uC_SB_SMALL_ZZSJMMXB_MSXMEntity.ZJ = item.ZJ;
                    if (item.ID != null)
                    {
                        uC_SB_SMALL_ZZSJMMXB_MSXMEntity.CZWDXH = item.ID;
                    }
                    // Same filter as above; this row type additionally carries KCHMSXSE, MSE and
                    // the three sales-amount fields.
                    if (!String.IsNullOrEmpty(item.JMXZDM) && !item.JMXZDM.Equals("— —") && !item.JMXZDM.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSJMMXB_MSXMEntity.JMXZDM = item.JMXZDM;
                    }
                    if (!String.IsNullOrEmpty(item.JMXZMC) && !item.JMXZMC.Equals("— —") && !item.JMXZMC.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSJMMXB_MSXMEntity.JMXZMC = item.JMXZMC;
                    }
                    if (!String.IsNullOrEmpty(item.KCHMSXSE) && !item.KCHMSXSE.Equals("— —") && !item.KCHMSXSE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSJMMXB_MSXMEntity.KCHMSXSE = item.KCHMSXSE;
                    }
                    if (!String.IsNullOrEmpty(item.LC) && !item.LC.Equals("— —") && !item.LC.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSJMMXB_MSXMEntity.LC = item.LC;
                    }
                    if (!String.IsNullOrEmpty(item.MSE) && !item.MSE.Equals("— —") && !item.MSE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSJMMXB_MSXMEntity.MSE = item.MSE;
                    }
                    if (!String.IsNullOrEmpty(item.MSXSEDYDJXSE) && !item.MSXSEDYDJXSE.Equals("— —") && !item.MSXSEDYDJXSE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSJMMXB_MSXMEntity.MSXSEDYDJXSE = item.MSXSEDYDJXSE;
                    }
                    if (!String.IsNullOrEmpty(item.MSXSEKCXMBQSJKCJE) && !item.MSXSEKCXMBQSJKCJE.Equals("— —") && !item.MSXSEKCXMBQSJKCJE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSJMMXB_MSXMEntity.MSXSEKCXMBQSJKCJE = item.MSXSEKCXMBQSJKCJE;
                    }
                    if (!String.IsNullOrEmpty(item.MZZZSXMXSE) && !item.MZZZSXMXSE.Equals("— —") && !item.MZZZSXMXSE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSJMMXB_MSXMEntity.MZZZSXMXSE = item.MZZZSXMXSE;
                    }
                    // BY records which grid the row came from, so rows of the two grids can still
                    // be told apart inside the combined list; rows of this grid get "免税明细".
                    uC_SB_SMALL_ZZSJMMXB_MSXMEntity.BY = "免税明细";
                    uC_SB_SMALL_ZZSJMMXB_MSXMEntity.BES = item.BES;
                    UC_SB_SMALL_ZZSJMMXB_MSXMs.Add(uC_SB_SMALL_ZZSJMMXB_MSXMEntity);
                }
                #endregion

                #region "免税明细"
                // These rows are M_SMALL_ZZSJMMXB_MSXMMXEntity, a different type mapped onto the
                // same target entity. JMXZDM and LC are never set for them.
                foreach (M_SMALL_ZZSJMMXB_MSXMMXEntity item in exemptItemGrid.DataSource)
                {
                    UC_SB_SMALL_ZZSJMMXB_MSXMEntity uC_SB_SMALL_ZZSJMMXB_MSXMEntity = new UC_SB_SMALL_ZZSJMMXB_MSXMEntity();
                    uC_SB_SMALL_ZZSJMMXB_MSXMEntity.CZWDBH = CZWDBH;
                    uC_SB_SMALL_ZZSJMMXB_MSXMEntity.ZJ = item.ZJ;
                    if (item.ID != null)
                    {
                        uC_SB_SMALL_ZZSJMMXB_MSXMEntity.CZWDXH = item.ID;
                    }
                    // The detail row's XM is stored in JMXZMC, the same property that holds JMXZMC
                    // for rows from the other grid.
                    if (!String.IsNullOrEmpty(item.XM) && !item.XM.Equals("— —") && !item.XM.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSJMMXB_MSXMEntity.JMXZMC = item.XM;
                    }
                    if (!String.IsNullOrEmpty(item.KCHMSXSE) && !item.KCHMSXSE.Equals("— —") && !item.KCHMSXSE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSJMMXB_MSXMEntity.KCHMSXSE = item.KCHMSXSE;
                    }
                    if (!String.IsNullOrEmpty(item.MSE) && !item.MSE.Equals("— —") && !item.MSE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSJMMXB_MSXMEntity.MSE = item.MSE;
                    }
                    if (!String.IsNullOrEmpty(item.MSXSEDYDJXSE) && !item.MSXSEDYDJXSE.Equals("— —") && !item.MSXSEDYDJXSE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSJMMXB_MSXMEntity.MSXSEDYDJXSE = item.MSXSEDYDJXSE;
                    }
                    if (!String.IsNullOrEmpty(item.MSXSEKCXMBQSJKCJE) && !item.MSXSEKCXMBQSJKCJE.Equals("— —") && !item.MSXSEKCXMBQSJKCJE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSJMMXB_MSXMEntity.MSXSEKCXMBQSJKCJE = item.MSXSEKCXMBQSJKCJE;
                    }
                    if (!String.IsNullOrEmpty(item.MZZZSXMXSE) && !item.MZZZSXMXSE.Equals("— —") && !item.MZZZSXMXSE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSJMMXB_MSXMEntity.MZZZSXMXSE = item.MZZZSXMXSE;
                    }
                    // Rows from exemptItemGrid are tagged "免税项目明细", distinct from the tag used in
                    // the previous loop.
                    uC_SB_SMALL_ZZSJMMXB_MSXMEntity.BY = "免税项目明细";
                    uC_SB_SMALL_ZZSJMMXB_MSXMEntity.BES = item.BES;
                    UC_SB_SMALL_ZZSJMMXB_MSXMs.Add(uC_SB_SMALL_ZZSJMMXB_MSXMEntity);
                }
                #endregion

                // Added only after both loops, so this key holds the rows of both grids.
                list.Add("M_SMALL_ZZSJMMXB_MSXM", UC_SB_SMALL_ZZSJMMXB_MSXMs);
                #endregion

                #region "附列1"
                List<UC_SB_SMALL_ZZSSBFB1Entity> UC_SB_SMALL_ZZSSBFB1s = new List<UC_SB_SMALL_ZZSSBFB1Entity>();
                // Annex 1 rows copy BQFSE, BQKCE, QCYE and QMYE through the same placeholder
                // filter.
                foreach (M_SMALL_ZZSSBFB1Entity item in rdgM_SMALL_ZZSSBFB1.DataSource)
                {
                    UC_SB_SMALL_ZZSSBFB1Entity uC_SB_SMALL_ZZSSBFB1Entity = new UC_SB_SMALL_ZZSSBFB1Entity();
                    uC_SB_SMALL_ZZSSBFB1Entity.CZWDBH = CZWDBH;
                    uC_SB_SMALL_ZZSSBFB1Entity.ZJ = item.ZJ;
                    if (!String.IsNullOrEmpty(item.BQFSE) && !item.BQFSE.Equals("— —") && !item.BQFSE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBFB1Entity.BQFSE = item.BQFSE;
                    }
                    if (!String.IsNullOrEmpty(item.BQKCE) && !item.BQKCE.Equals("— —") && !item.BQKCE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBFB1Entity.BQKCE = item.BQKCE;
                    }
                    if (item.ID != null)
                    {
                        uC_SB_SMALL_ZZSSBFB1Entity.CZWDXH = item.ID;
                    }
                    if (!String.IsNullOrEmpty(item.QCYE) && !item.QCYE.Equals("— —") && !item.QCYE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBFB1Entity.QCYE = item.QCYE;
                    }
                    if (!String.IsNullOrEmpty(item.QMYE) && !item.QMYE.Equals("— —") && !item.QMYE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBFB1Entity.QMYE = item.QMYE;
                    }
                    uC_SB_SMALL_ZZSSBFB1Entity.BES = item.BES;
                    UC_SB_SMALL_ZZSSBFB1s.Add(uC_SB_SMALL_ZZSSBFB1Entity);
                }
                list.Add("M_SMALL_ZZSSBFB1", UC_SB_SMALL_ZZSSBFB1s);
                #endregion

                #region "附列1明细"
                List<UC_SB_SMALL_ZZSSBFB1MXEntity> UC_SB_SMALL_ZZSSBFB1MXs = new List<UC_SB_SMALL_ZZSSBFB1MXEntity>();
                // Detail rows copy BHSXSE, BQKCE, HSXSE and QBHSSR; the third detail grid below
                // uses the same field set.
                foreach (M_SMALL_ZZSSBFB1MXEntity item2 in rdgM_SMALL_ZZSSBFB1MX.DataSource)
                {
                    UC_SB_SMALL_ZZSSBFB1MXEntity uC_SB_SMALL_ZZSSBFB1MXEntity = new UC_SB_SMALL_ZZSSBFB1MXEntity();
                    uC_SB_SMALL_ZZSSBFB1MXEntity.CZWDBH = CZWDBH;
                    uC_SB_SMALL_ZZSSBFB1MXEntity.ZJ = item2.ZJ;
                    if (!String.IsNullOrEmpty(item2.BHSXSE) && !item2.BHSXSE.Equals("— —") && !item2.BHSXSE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBFB1MXEntity.BHSXSE = item2.BHSXSE;
                    }
                    if (!String.IsNullOrEmpty(item2.BQKCE) && !item2.BQKCE.Equals("— —") && !item2.BQKCE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBFB1MXEntity.BQKCE = item2.BQKCE;
                    }
                    if (!String.IsNullOrEmpty(item2.HSXSE) && !item2.HSXSE.Equals("— —") && !item2.HSXSE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBFB1MXEntity.HSXSE = item2.HSXSE;
                    }
                    if (item2.ID != null)
                    {
                        uC_SB_SMALL_ZZSSBFB1MXEntity.CZWDXH = item2.ID;
                    }
                    if (!String.IsNullOrEmpty(item2.QBHSSR) && !item2.QBHSSR.Equals("— —") && !item2.QBHSSR.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBFB1MXEntity.QBHSSR = item2.QBHSSR;
                    }
                    uC_SB_SMALL_ZZSSBFB1MXEntity.BES = item2.BES;
                    UC_SB_SMALL_ZZSSBFB1MXs.Add(uC_SB_SMALL_ZZSSBFB1MXEntity);
                }
                list.Add("M_SMALL_ZZSSBFB1MX", UC_SB_SMALL_ZZSSBFB1MXs);
                #endregion

                #region "附列1明细2"
                List<UC_SB_SMALL_ZZSSBFB1MX2Entity> UC_SB_SMALL_ZZSSBFB1MX2s = new List<UC_SB_SMALL_ZZSSBFB1MX2Entity>();
                // The second detail grid uses the same field set as the annex 1 grid: BQFSE,
                // BQKCE, QCYE and QMYE.
                foreach (M_SMALL_ZZSSBFB1MX2Entity item2 in rdgM_SMALL_ZZSSBFB1MX2.DataSource)
                {
                    UC_SB_SMALL_ZZSSBFB1MX2Entity uC_SB_SMALL_ZZSSBFB1MX2Entity = new UC_SB_SMALL_ZZSSBFB1MX2Entity();
                    uC_SB_SMALL_ZZSSBFB1MX2Entity.CZWDBH = CZWDBH;
                    uC_SB_SMALL_ZZSSBFB1MX2Entity.ZJ = item2.ZJ;
                    if (!String.IsNullOrEmpty(item2.BQFSE) && !item2.BQFSE.Equals("— —") && !item2.BQFSE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBFB1MX2Entity.BQFSE = item2.BQFSE;
                    }
                    if (!String.IsNullOrEmpty(item2.BQKCE) && !item2.BQKCE.Equals("— —") && !item2.BQKCE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBFB1MX2Entity.BQKCE = item2.BQKCE;
                    }
                    if (!String.IsNullOrEmpty(item2.QCYE) && !item2.QCYE.Equals("— —") && !item2.QCYE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBFB1MX2Entity.QCYE = item2.QCYE;
                    }
                    if (item2.ID != null)
                    {
                        uC_SB_SMALL_ZZSSBFB1MX2Entity.CZWDXH = item2.ID;
                    }
                    if (!String.IsNullOrEmpty(item2.QMYE) && !item2.QMYE.Equals("— —") && !item2.QMYE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBFB1MX2Entity.QMYE = item2.QMYE;
                    }
                    uC_SB_SMALL_ZZSSBFB1MX2Entity.BES = item2.BES;
                    UC_SB_SMALL_ZZSSBFB1MX2s.Add(uC_SB_SMALL_ZZSSBFB1MX2Entity);
                }
                list.Add("M_SMALL_ZZSSBFB1MX2", UC_SB_SMALL_ZZSSBFB1MX2s);
                #endregion

                #region "附列1明细3"
                List<UC_SB_SMALL_ZZSSBFB1MX3Entity> UC_SB_SMALL_ZZSSBFB1MX3s = new List<UC_SB_SMALL_ZZSSBFB1MX3Entity>();
                // Same mapping as the first detail grid, but read from rdgM_SMALL_ZZSSBFB1MX3 and
                // stored under its own key.
                foreach (M_SMALL_ZZSSBFB1MX3Entity item2 in rdgM_SMALL_ZZSSBFB1MX3.DataSource)
                {
                    UC_SB_SMALL_ZZSSBFB1MX3Entity uC_SB_SMALL_ZZSSBFB1MX3Entity = new UC_SB_SMALL_ZZSSBFB1MX3Entity();
                    uC_SB_SMALL_ZZSSBFB1MX3Entity.CZWDBH = CZWDBH;
                    uC_SB_SMALL_ZZSSBFB1MX3Entity.ZJ = item2.ZJ;
                    if (!String.IsNullOrEmpty(item2.BHSXSE) && !item2.BHSXSE.Equals("— —") && !item2.BHSXSE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBFB1MX3Entity.BHSXSE = item2.BHSXSE;
                    }
                    if (!String.IsNullOrEmpty(item2.BQKCE) && !item2.BQKCE.Equals("— —") && !item2.BQKCE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBFB1MX3Entity.BQKCE = item2.BQKCE;
                    }
                    if (!String.IsNullOrEmpty(item2.HSXSE) && !item2.HSXSE.Equals("— —") && !item2.HSXSE.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBFB1MX3Entity.HSXSE = item2.HSXSE;
                    }
                    if (item2.ID != null)
                    {
                        uC_SB_SMALL_ZZSSBFB1MX3Entity.CZWDXH = item2.ID;
                    }
                    if (!String.IsNullOrEmpty(item2.QBHSSR) && !item2.QBHSSR.Equals("— —") && !item2.QBHSSR.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBFB1MX3Entity.QBHSSR = item2.QBHSSR;
                    }
                    uC_SB_SMALL_ZZSSBFB1MX3Entity.BES = item2.BES;
                    UC_SB_SMALL_ZZSSBFB1MX3s.Add(uC_SB_SMALL_ZZSSBFB1MX3Entity);
                }
                list.Add("M_SMALL_ZZSSBFB1MX3", UC_SB_SMALL_ZZSSBFB1MX3s);
                #endregion

                #region "主表"
                List<UC_SB_SMALL_ZZSSBZBEntity> UC_SB_SMALL_ZZSSBZBs = new List<UC_SB_SMALL_ZZSSBZBEntity>();
                // Main-table rows copy seven filtered string fields: the four current-period and
                // year-to-date columns for both groups, plus LC, XM1 and XM2.
                foreach (M_SMALL_ZZSSBZBEntity item in rdgM_SMALL_ZZSSBZB.DataSource)
                {
                    UC_SB_SMALL_ZZSSBZBEntity uC_SB_SMALL_ZZSSBZBEntity = new UC_SB_SMALL_ZZSSBZBEntity();
                    uC_SB_SMALL_ZZSSBZBEntity.CZWDBH = CZWDBH;
                    uC_SB_SMALL_ZZSSBZBEntity.ZJ = item.ZJ;
                    if (!String.IsNullOrEmpty(item.BNLJ_YSFW) && !item.BNLJ_YSFW.Equals("— —") && !item.BNLJ_YSFW.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBZBEntity.BNLJ_YSFW = item.BNLJ_YSFW;
                    }
                    if (!String.IsNullOrEmpty(item.BNLJ_YSHWJLW) && !item.BNLJ_YSHWJLW.Equals("— —") && !item.BNLJ_YSHWJLW.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBZBEntity.BNLJ_YSHWJLW = item.BNLJ_YSHWJLW;
                    }
                    if (!String.IsNullOrEmpty(item.BQS_YSFW) && !item.BQS_YSFW.Equals("— —") && !item.BQS_YSFW.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBZBEntity.BQS_YSFW = item.BQS_YSFW;
                    }
                    if (!String.IsNullOrEmpty(item.BQS_YSHWJLW) && !item.BQS_YSHWJLW.Equals("— —") && !item.BQS_YSHWJLW.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBZBEntity.BQS_YSHWJLW = item.BQS_YSHWJLW;
                    }
                    if (item.ID != null)
                    {
                        uC_SB_SMALL_ZZSSBZBEntity.CZWDXH = item.ID;
                    }
                    if (!String.IsNullOrEmpty(item.LC) && !item.LC.Equals("— —") && !item.LC.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBZBEntity.LC = item.LC;
                    }
                    if (!String.IsNullOrEmpty(item.XM1) && !item.XM1.Equals("— —") && !item.XM1.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBZBEntity.XM1 = item.XM1;
                    }
                    if (!String.IsNullOrEmpty(item.XM2) && !item.XM2.Equals("— —") && !item.XM2.Equals("*"))
                    {
                        uC_SB_SMALL_ZZSSBZBEntity.XM2 = item.XM2;
                    }
                    uC_SB_SMALL_ZZSSBZBEntity.BES = item.BES;
                    UC_SB_SMALL_ZZSSBZBs.Add(uC_SB_SMALL_ZZSSBZBEntity);
                }
                list.Add("M_SMALL_ZZSSBZB", UC_SB_SMALL_ZZSSBZBs);
                #endregion
                #endregion
                // The grids are only read here; the returned dictionary holds new entity lists.
                return list;
            }
            catch (Exception err)
            {
                // Any exception, such as an invalid cast or a null DataSource, propagates to the
                // caller and no partial dictionary is returned.
                throw err;
            }
        }
        #endregion

        /// <summary>
        /// 首页 将查询的基础数据写入报表
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="smallScaleBaseDataEntity"></param>
        /// <param name="formulaCellNames"></param>
        /// <returns></returns>
        private Dictionary<String, Object> WriteReportBasicData(Dictionary<String, Object> reportDictionary, SmallScaleBaseDataEntity smallScaleBaseDataEntity, ref List<String> formulaCellNames)
        {
            // Changes both smallScaleBaseDataEntity and the grids in reportDictionary in place. It
            // appends the non-empty results of SetCellValue to formulaCellNames and returns the
            // same dictionary instance it received.
            try
            {
                #region "调整主表基础数据行次"

                // tempLc holds the string returned by the most recent SetCellValue call whose
                // result is recorded; only non-empty values are added to formulaCellNames.
                string tempLc = null;

                // These null checks guard only the renumbering block. The sections below read
                // smallScaleBaseDataEntity.returnData directly, so a null entity or returnData
                // throws NullReferenceException there.
                if (smallScaleBaseDataEntity != null)
                {
                    if (smallScaleBaseDataEntity.returnData != null)
                    {
                        Dictionary<String, JcMx> ZbJcxx_Temp = smallScaleBaseDataEntity.returnData.ZbJcxx;
                        // Renumbering runs only when the main-table base data has exactly 24
                        // entries. Any other count leaves ZbJcxx as received, and the lookups of
                        // keys "1" to "22" further down then need those keys to exist already, or
                        // they throw KeyNotFoundException.
                        if (ZbJcxx_Temp != null && ZbJcxx_Temp.Count > 0 && ZbJcxx_Temp.Count == 24)
                        {
                            // Drops the entries under keys "15" and "17" before sorting; removing
                            // a key that is absent does nothing, and when both are present 22
                            // entries remain.
                            ZbJcxx_Temp.Remove("15");
                            ZbJcxx_Temp.Remove("17");
                            // Sorts by the numeric line number in lcxx, not by dictionary key;
                            // Convert.ToInt32 throws FormatException for a non-numeric lcxx.
                            ZbJcxx_Temp = ZbJcxx_Temp.OrderBy(u => Convert.ToInt32(u.Value.lcxx)).ToDictionary(k => k.Key, v => v.Value);
                            Dictionary<String, JcMx> ZbJcxx_Temp2 = new Dictionary<string, JcMx>();
                            foreach (KeyValuePair<String, JcMx> item in ZbJcxx_Temp)
                            {
                                int lc_Temp = Convert.ToInt32(item.Value.lcxx);
                                if (lc_Temp >= 1 && lc_Temp <= 14)
                                {
                                    ZbJcxx_Temp2.Add(item.Key, item.Value);
                                }
                                else
                                {
                                    //处理第15、16行为原15行
                                    JcMx jmxmxTemp = new JcMx();

                                    switch (item.Value.lcxx)
                                    {
                                        case "16":
                                            jmxmxTemp = item.Value;
                                            jmxmxTemp.lcxx = "15";
                                            ZbJcxx_Temp2.Add(jmxmxTemp.lcxx, jmxmxTemp);
                                            break;
                                        default:
                                            jmxmxTemp = item.Value;
                                            // Every other line above 14 moves down by two; for
                                            // example, lcxx "20" becomes "18" and is stored under
                                            // key "18". Add throws ArgumentException if two
                                            // entries end on the same number.
                                            jmxmxTemp.lcxx = (Convert.ToInt32(jmxmxTemp.lcxx) - 2).ToString();
                                            ZbJcxx_Temp2.Add(jmxmxTemp.lcxx, jmxmxTemp);
                                            break;
                                    }

                                }
                            }
                            // Replaces ZbJcxx with the renumbered dictionary, so the lookups below
                            // by "1" to "22" see the new numbering.
                            smallScaleBaseDataEntity.returnData.ZbJcxx = ZbJcxx_Temp2;
                        }
                    }

                }
                #endregion

                #region "一 主表"
                // When reportKey is empty, base amounts are written into visible cells as well as
                // hidden fields. Otherwise the else branch sets only the hidden fields and leaves
                // cell values untouched.
                if (String.IsNullOrEmpty(reportKey))
                {

                    #region "主表"
                    // as yields null if the entry is not a ReportDataGrid of this row type, and
                    // the next call then throws NullReferenceException.
                    ReportDataGrid<M_SMALL_ZZSSBZBEntity> M_SMALL_ZZSSBZBs = reportDictionary["M_SMALL_ZZSSBZB"] as ReportDataGrid<M_SMALL_ZZSSBZBEntity>;
                    // Single amounts are written into fixed cells. As in the loop below, the first
                    // string is the column and the second the zero-based row, so "4","20"
                    // addresses column 4 of DataSource[20]. The return values of these five calls
                    // are not recorded.
                    M_SMALL_ZZSSBZBs.SetCellValue(smallScaleBaseDataEntity.returnData.ydkzyfpje, "4", "1", true, true);
                    M_SMALL_ZZSSBZBs.SetCellValue(smallScaleBaseDataEntity.returnData.ysfwFpdkbhsxse, "5", "1", true, true);
                    M_SMALL_ZZSSBZBs.SetCellValue(smallScaleBaseDataEntity.returnData.ysfwFpdkbhsxse5, "5", "4", true, true);
                    M_SMALL_ZZSSBZBs.SetCellValue(smallScaleBaseDataEntity.returnData.yshwyjs, "4", "20", true, true);
                    M_SMALL_ZZSSBZBs.SetCellValue(smallScaleBaseDataEntity.returnData.ysfwYjs, "5", "20", true, true);

                    // Rows at indexes 16, 17 and 18 all receive the same zsl value; the grid needs
                    // at least 19 rows, or the indexer throws.
                    M_SMALL_ZZSSBZBs.DataSource[16].HideZSL = smallScaleBaseDataEntity.returnData.zsl;
                    M_SMALL_ZZSSBZBs.DataSource[17].HideZSL = smallScaleBaseDataEntity.returnData.zsl;
                    M_SMALL_ZZSSBZBs.DataSource[18].HideZSL = smallScaleBaseDataEntity.returnData.zsl;

                    // i runs from 1 to 22 so that it matches the ZbJcxx key, while i - 1 is the
                    // grid row. For example, i = 15 reads ZbJcxx["15"] into DataSource[14].
                    for (int i = 1; i <= 22; i++)
                    {
                        // A cell is overwritten only when it already has a non-empty value and the
                        // row's year-to-date column is not the "— —" placeholder. Empty cells and
                        // placeholder rows keep both their content and their hidden value.
                        string tempValue = M_SMALL_ZZSSBZBs.GetCellValue("6", (i - 1).ToString(), false);
                        if (!String.IsNullOrEmpty(tempValue) && M_SMALL_ZZSSBZBs.DataSource[i - 1].BNLJ_YSHWJLW != "— —")
                        {
                            M_SMALL_ZZSSBZBs.DataSource[i - 1].HideHWJLW = smallScaleBaseDataEntity.returnData.ZbJcxx[i.ToString()].yshwlw_ljje;
                            // The hidden field and the visible cell receive the same base amount;
                            // a non-empty return value is recorded as a formula cell name.
                            tempLc = M_SMALL_ZZSSBZBs.SetCellValue(smallScaleBaseDataEntity.returnData.ZbJcxx[i.ToString()].yshwlw_ljje, "6", (i - 1).ToString(), false, true);
                            if (!String.IsNullOrEmpty(tempLc))
                            {
                                formulaCellNames.Add(tempLc);
                            }
                        }
                        // Same test and write for column 7, using ysfw_ljje, BNLJ_YSFW and
                        // HideFWBDCHWXZC.
                        tempValue = M_SMALL_ZZSSBZBs.GetCellValue("7", (i - 1).ToString(), false);
                        if (!String.IsNullOrEmpty(tempValue) && M_SMALL_ZZSSBZBs.DataSource[i - 1].BNLJ_YSFW != "— —")
                        {
                            M_SMALL_ZZSSBZBs.DataSource[i - 1].HideFWBDCHWXZC = smallScaleBaseDataEntity.returnData.ZbJcxx[i.ToString()].ysfw_ljje;
                            tempLc = M_SMALL_ZZSSBZBs.SetCellValue(smallScaleBaseDataEntity.returnData.ZbJcxx[i.ToString()].ysfw_ljje, "7", (i - 1).ToString(), false, true);
                            if (!String.IsNullOrEmpty(tempLc))
                            {
                                formulaCellNames.Add(tempLc);
                            }
                        }
                    }

                    // Stores the same grid reference back; all changes were already made on that
                    // object.
                    reportDictionary["M_SMALL_ZZSSBZB"] = M_SMALL_ZZSSBZBs;
                    #endregion

                    #region "附录一"
                    ReportDataGrid<M_SMALL_ZZSSBFB1Entity> M_SMALL_ZZSSBFB1s = reportDictionary["M_SMALL_ZZSSBFB1"] as ReportDataGrid<M_SMALL_ZZSSBFB1Entity>;
                    // The base opening balance qcye goes into column 1 of row 0 of the annex 1
                    // grid, and a returned name is recorded like the main-table cells.
                    tempLc = M_SMALL_ZZSSBFB1s.SetCellValue(smallScaleBaseDataEntity.returnData.Fb1Jcxx.qcye, "1", "0", false, true);
                    if (!String.IsNullOrEmpty(tempLc))
                    {
                        formulaCellNames.Add(tempLc);
                    }
                    reportDictionary["M_SMALL_ZZSSBFB1"] = M_SMALL_ZZSSBFB1s;

                    ReportDataGrid<M_SMALL_ZZSSBFB1MX2Entity> M_SMALL_ZZSSBFB1MX2s = reportDictionary["M_SMALL_ZZSSBFB1MX2"] as ReportDataGrid<M_SMALL_ZZSSBFB1MX2Entity>;
                    // flzlqcye5 is written at the same column and row of the second annex detail
                    // grid.
                    tempLc = M_SMALL_ZZSSBFB1MX2s.SetCellValue(smallScaleBaseDataEntity.returnData.Fb1Jcxx.flzlqcye5, "1", "0", false, true);
                    if (!String.IsNullOrEmpty(tempLc))
                    {
                        formulaCellNames.Add(tempLc);
                    }
                    reportDictionary["M_SMALL_ZZSSBFB1MX2"] = M_SMALL_ZZSSBFB1MX2s;
                    #endregion
                }
                else
                {

                    // No cells are written in this branch, but the hidden values are still set
                    // from the base data so they stay in step with it.
                    ReportDataGrid<M_SMALL_ZZSSBZBEntity> M_SMALL_ZZSSBZBs = reportDictionary["M_SMALL_ZZSSBZB"] as ReportDataGrid<M_SMALL_ZZSSBZBEntity>;
                    M_SMALL_ZZSSBZBs.DataSource[16].HideZSL = smallScaleBaseDataEntity.returnData.zsl;
                    M_SMALL_ZZSSBZBs.DataSource[17].HideZSL = smallScaleBaseDataEntity.returnData.zsl;
                    M_SMALL_ZZSSBZBs.DataSource[18].HideZSL = smallScaleBaseDataEntity.returnData.zsl;
                    // Here i is already the zero-based row, so the key is i + 1. Unlike the other
                    // branch, all 22 rows are filled regardless of cell content or placeholders.
                    for (int i = 0; i < 22; i++)
                    {
                        M_SMALL_ZZSSBZBs.DataSource[i].HideHWJLW = smallScaleBaseDataEntity.returnData.ZbJcxx[(i + 1).ToString()].yshwlw_ljje;
                        M_SMALL_ZZSSBZBs.DataSource[i].HideFWBDCHWXZC = smallScaleBaseDataEntity.returnData.ZbJcxx[(i + 1).ToString()].ysfw_ljje;
                    }
                    reportDictionary["M_SMALL_ZZSSBZB"] = M_SMALL_ZZSSBZBs;
                }

                // Runs in both branches: every row of the exempt-item grid gets zsl1, not the zsl
                // used for the main table.
                ReportDataGrid<M_SMALL_ZZSJMMXB_MSXMEntity> M_SMALL_ZZSJMMXB_MSXMs = reportDictionary["M_SMALL_ZZSJMMXB_MSXM"] as ReportDataGrid<M_SMALL_ZZSJMMXB_MSXMEntity>;

                for (int i = 0; i < M_SMALL_ZZSJMMXB_MSXMs.DataSource.Count; i++)
                {
                    M_SMALL_ZZSJMMXB_MSXMs.DataSource[i].HideZSL = smallScaleBaseDataEntity.returnData.zsl1;
                }
                reportDictionary["M_SMALL_ZZSJMMXB_MSXM"] = M_SMALL_ZZSJMMXB_MSXMs;

                // zsl1 is also kept in the MSXM_HideZSL field of the control, besides being set on
                // each row.
                MSXM_HideZSL = smallScaleBaseDataEntity.returnData.zsl1;
                #endregion

                // Removes duplicate names by building a new list. Because the parameter is ref,
                // the caller's variable now refers to this deduplicated list.
                formulaCellNames = new HashSet<String>(formulaCellNames).ToList<String>();
                // Returns the same dictionary instance that was passed in, now holding the updated
                // grids.
                return reportDictionary;
            }
            catch (Exception err)
            {
                // Exceptions propagate to the caller. Since renumbering runs first, ZbJcxx may
                // already be replaced when a later step throws.
                throw err;
            }
        }
    }
}
