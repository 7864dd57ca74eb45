/*
 * Turns what the user entered in this control's grids into entity lists ready to be saved, one
 * list per grid, collected in a dictionary keyed by table name. ReportTemplateToReportAccessEntity
 * reads 22 grids in a fixed order. For each row it stamps the caller's CZWDBH, carries ZJ, BES and
 * the row ID (as CZWDXH) across, and copies every other text cell only when it holds real input
 * rather than the placeholders "— —" or "*". Several GJDQ texts are turned back into codes through
 * the class's Initdic lookup, and a few cells are renamed or recoded on the way. Initdic and every
 * grid's DataSource must be populated before the call, because both are read directly.
 */
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Expression.Shapes;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCYearConnectionTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCYearConnectionTax : UserControl
    {
        /// <summary>
        /// Builds the whole save payload for one CZWDBH and returns a dictionary of 22 entries.
        /// Each key is a grid's field name without its rdg prefix, so rdgM_SB_NDGLYWWL005 feeds the
        /// key "M_SB_NDGLYWWL005", and each value is a typed list with one entity per grid row, in
        /// row order. The grids are only read, never changed. A grid with no rows still adds its
        /// key with an empty list, so a consumer can look up every key without checking whether it
        /// exists.
        /// </summary>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // Any exception raised while reading a grid, calling a helper or querying Initdic ends
            // the whole conversion. The dictionary built so far is dropped, and the caller never
            // receives a partly filled result.
            try
            {
                // Values are typed as object so each key can hold a differently typed list. A
                // consumer must cast back to the matching list type; for example, the
                // "M_SB_NDGLYWWL002MX" entry is a List<UC_SB_NDGLYWWL002MXEntity>.
                Dictionary<string, object> dic = new Dictionary<string, object>();
                // Target list for the first grid. Because one new entity is added per row in the
                // loop below, list index i matches grid row i.
                List<UC_SB_NDGLYWWL001Entity> lstUC_NDGLYWWL001 = new List<ClientEntity.UC_SB_NDGLYWWL001Entity>();

                // Each item is the grid's own row object. Its values are copied field by field
                // into a fresh entity, so the saved list holds no reference to the row object
                // itself.
                foreach (var item in this.rdgM_SB_NDGLYWWL001.DataSource)
                {
                    UC_SB_NDGLYWWL001Entity entity = new UC_SB_NDGLYWWL001Entity();
                    // Every entity in all 22 lists receives this same CZWDBH. It is the one value
                    // the whole payload shares.
                    entity.CZWDBH = CZWDBH;
                    // ZJ is copied as it is, with no placeholder check, so an empty ZJ is stored
                    // empty.
                    entity.ZJ = item.ZJ;
                    // This is the filter used for every text cell below. A value is copied only
                    // when it is non-empty and not exactly "— —" or "*". Otherwise the entity
                    // field keeps whatever value it had after construction. The comparison is
                    // exact: "*" is skipped, but " *" or "— — " with a trailing space is stored as
                    // typed.
                    if (!string.IsNullOrEmpty(item.DZ) && !item.DZ.Equals("— —") && !item.DZ.Equals("*"))
                    {
                        entity.DZ = item.DZ;
                    }
                    if (!string.IsNullOrEmpty(item.FDDBR) && !item.FDDBR.Equals("— —") && !item.FDDBR.Equals("*"))
                    {
                        entity.FDDBR = item.FDDBR;
                    }
                    if (!string.IsNullOrEmpty(item.GJDQ) && !item.GJDQ.Equals("— —") && !item.GJDQ.Equals("*"))
                    {
                        // The grid shows GJDQ as text, but the entity stores a key from Initdic.
                        // The query looks for an Initdic entry whose Value contains the shown text
                        // and takes that entry's Key. Because the match uses Contains rather than
                        // equality, more than one entry can qualify, and Initdic's enumeration
                        // order then decides which one is used.
                        var dic1 = from d in Initdic where d.Value.Contains(item.GJDQ) select d;
                        // FirstOrDefault keeps only the first match. When no entry matches, it
                        // yields the default element, and what m1.Key gives in that case depends
                        // on the element type.
                        var m1 = dic1.FirstOrDefault();
                        entity.GJDQ = m1.Key;
                    }
                    if (!string.IsNullOrEmpty(item.GLFMC) && !item.GLFMC.Equals("— —") && !item.GLFMC.Equals("*"))
                    {
                        // GLFMC is a plain copy behind the placeholder filter; no lookup or
                        // conversion is applied.
                        entity.GLFMC = item.GLFMC;
                    }
                    if (!string.IsNullOrEmpty(item.GLGXLX) && !item.GLGXLX.Equals("— —") && !item.GLGXLX.Equals("*"))
                    {
                        // GLGXLX is not stored as shown. Common.GetGLLXKey maps the displayed text
                        // to the value that is saved, so the stored field follows that helper's
                        // mapping rather than the grid text.
                        string str = Common.GetGLLXKey(item.GLGXLX);
                        entity.GLGXLX = str;
                    }
                    // CZWDXH is set only when the row has an ID. A row without an ID leaves CZWDXH
                    // at its initial value, unlike the 009 tables further down, which copy ID
                    // without this check.
                    if (item.ID.HasValue)
                    {
                        entity.CZWDXH = item.ID;
                    }
                    if (!string.IsNullOrEmpty(item.NSRSBH) && !item.NSRSBH.Equals("— —") && !item.NSRSBH.Equals("*"))
                    {
                        entity.NSRSBH = item.NSRSBH;
                    }
                    // BES is copied directly, with no placeholder filter, in this block and in
                    // every block below.
                    entity.BES = item.BES;
                    lstUC_NDGLYWWL001.Add(entity);
                }
                // Dictionary.Add throws on a duplicate key, so each of the 22 key strings in this
                // method must stay distinct. Reusing a key by copy-paste would end the call with
                // an exception.
                dic.Add("M_SB_NDGLYWWL001", lstUC_NDGLYWWL001);

                // Apart from ZJ, ID and BES, the 002MX rows carry only text cells: GLJYBL, GLJYJE,
                // JNGLJYBL, JNGLJYBL2, JNGLJYJE, JWGLJYBL, JWGLJYBL2, JWGLJYJE, JYLX and JYZJE.
                // Each one is a plain copy behind the placeholder filter, with no lookup.
                List<UC_SB_NDGLYWWL002MXEntity> lstUC_SB_NDGLYWWL002MXEntity = new List<ClientEntity.UC_SB_NDGLYWWL002MXEntity>();
                // An empty 002MX grid still produces the key "M_SB_NDGLYWWL002MX" with an empty
                // list, because the Add below runs whether or not the loop body did.
                foreach (var item in this.rdgM_SB_NDGLYWWL002MX.DataSource)
                {
                    UC_SB_NDGLYWWL002MXEntity entity = new UC_SB_NDGLYWWL002MXEntity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.GLJYBL) && !item.GLJYBL.Equals("— —") && !item.GLJYBL.Equals("*"))
                    {
                        entity.GLJYBL = item.GLJYBL;
                    }

                    if (!string.IsNullOrEmpty(item.GLJYJE) && !item.GLJYJE.Equals("— —") && !item.GLJYJE.Equals("*"))
                    {
                        entity.GLJYJE = item.GLJYJE;
                    }
                    // The ID check sits in the middle of the text cells here, but its position has
                    // no effect. Each assignment writes a different entity field, so the steps can
                    // be reordered freely.
                    if (item.ID.HasValue)
                    {
                        entity.CZWDXH = item.ID;
                    }
                    if (!string.IsNullOrEmpty(item.JNGLJYBL) && !item.JNGLJYBL.Equals("— —") && !item.JNGLJYBL.Equals("*"))
                    {
                        entity.JNGLJYBL = item.JNGLJYBL;
                    }

                    // JNGLJYBL2 is filtered on its own. If JNGLJYBL is "*" but JNGLJYBL2 is "5",
                    // only JNGLJYBL2 is stored.
                    if (!string.IsNullOrEmpty(item.JNGLJYBL2) && !item.JNGLJYBL2.Equals("— —") && !item.JNGLJYBL2.Equals("*"))
                    {
                        entity.JNGLJYBL2 = item.JNGLJYBL2;
                    }

                    if (!string.IsNullOrEmpty(item.JNGLJYJE) && !item.JNGLJYJE.Equals("— —") && !item.JNGLJYJE.Equals("*"))
                    {
                        entity.JNGLJYJE = item.JNGLJYJE;
                    }

                    if (!string.IsNullOrEmpty(item.JWGLJYBL) && !item.JWGLJYBL.Equals("— —") && !item.JWGLJYBL.Equals("*"))
                    {
                        entity.JWGLJYBL = item.JWGLJYBL;
                    }

                    if (!string.IsNullOrEmpty(item.JWGLJYBL2) && !item.JWGLJYBL2.Equals("— —") && !item.JWGLJYBL2.Equals("*"))
                    {
                        entity.JWGLJYBL2 = item.JWGLJYBL2;
                    }

                    if (!string.IsNullOrEmpty(item.JWGLJYJE) && !item.JWGLJYJE.Equals("— —") && !item.JWGLJYJE.Equals("*"))
                    {
                        entity.JWGLJYJE = item.JWGLJYJE;
                    }
                    if (!string.IsNullOrEmpty(item.JYLX) && !item.JYLX.Equals("— —") && !item.JYLX.Equals("*"))
                    {
                        entity.JYLX = item.JYLX;
                    }
                    if (!string.IsNullOrEmpty(item.JYZJE) && !item.JYZJE.Equals("— —") && !item.JYZJE.Equals("*"))
                    {
                        entity.JYZJE = item.JYZJE;
                    }
                    entity.BES = item.BES;
                    lstUC_SB_NDGLYWWL002MXEntity.Add(entity);
                }
                // Key for the 002MX list. The strings match the grid names exactly, down to the MX
                // suffix.
                dic.Add("M_SB_NDGLYWWL002MX", lstUC_SB_NDGLYWWL002MXEntity);

                // 003MX1 copies exactly the same fields as 004MX1 further down: JE1, JE2 and XMMC1
                // to XMMC6. Both blocks use the same filter and have no lookup.
                List<UC_SB_NDGLYWWL003MX1Entity> lstUC_SB_NDGLYWWL003MX1Entity = new List<ClientEntity.UC_SB_NDGLYWWL003MX1Entity>();
                foreach (var item in this.rdgM_SB_NDGLYWWL003MX1.DataSource)
                {
                    UC_SB_NDGLYWWL003MX1Entity entity = new UC_SB_NDGLYWWL003MX1Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    // Here ID is handled before the text cells, which again does not change the
                    // result.
                    if (item.ID.HasValue)
                    {
                        entity.CZWDXH = item.ID;
                    }

                    // Worked example of the filter: JE1 "120" is stored as "120", JE1 "— —" leaves
                    // the field untouched, and an empty JE1 also leaves it untouched.
                    if (!string.IsNullOrEmpty(item.JE1) && !item.JE1.Equals("— —") && !item.JE1.Equals("*"))
                    {
                        entity.JE1 = item.JE1;
                    }
                    if (!string.IsNullOrEmpty(item.JE2) && !item.JE2.Equals("— —") && !item.JE2.Equals("*"))
                    {
                        entity.JE2 = item.JE2;
                    }
                    if (!string.IsNullOrEmpty(item.XMMC1) && !item.XMMC1.Equals("— —") && !item.XMMC1.Equals("*"))
                    {
                        entity.XMMC1 = item.XMMC1;
                    }

                    // Each XMMC cell is tested on its own. A row with only XMMC2 and XMMC5 filled
                    // stores just those two, and the other four stay at their initial values.
                    if (!string.IsNullOrEmpty(item.XMMC2) && !item.XMMC2.Equals("— —") && !item.XMMC2.Equals("*"))
                    {
                        entity.XMMC2 = item.XMMC2;
                    }
                    if (!string.IsNullOrEmpty(item.XMMC3) && !item.XMMC3.Equals("— —") && !item.XMMC3.Equals("*"))
                    {
                        entity.XMMC3 = item.XMMC3;
                    }

                    if (!string.IsNullOrEmpty(item.XMMC4) && !item.XMMC4.Equals("— —") && !item.XMMC4.Equals("*"))
                    {
                        entity.XMMC4 = item.XMMC4;
                    }
                    if (!string.IsNullOrEmpty(item.XMMC5) && !item.XMMC5.Equals("— —") && !item.XMMC5.Equals("*"))
                    {
                        entity.XMMC5 = item.XMMC5;
                    }

                    if (!string.IsNullOrEmpty(item.XMMC6) && !item.XMMC6.Equals("— —") && !item.XMMC6.Equals("*"))
                    {
                        entity.XMMC6 = item.XMMC6;
                    }
                    entity.BES = item.BES;
                    lstUC_SB_NDGLYWWL003MX1Entity.Add(entity);
                }
                // Key for the 003MX1 list. It is added after the loop, so the entry always holds
                // the complete list for that grid.
                dic.Add("M_SB_NDGLYWWL003MX1", lstUC_SB_NDGLYWWL003MX1Entity);

                // 003MX2 has no lookups. Its six text cells, LLJG, LLJGFGLJE, LLJGGLJE, QTMYFS,
                // QTMYFSFGLJE and QTMYFSGLJE, are copied straight through the filter.
                List<UC_SB_NDGLYWWL003MX2Entity> lstUC_SB_NDGLYWWL003MX2Entity = new List<ClientEntity.UC_SB_NDGLYWWL003MX2Entity>();
                foreach (var item in this.rdgM_SB_NDGLYWWL003MX2.DataSource)
                {
                    UC_SB_NDGLYWWL003MX2Entity entity = new UC_SB_NDGLYWWL003MX2Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    if (item.ID.HasValue)
                    {
                        entity.CZWDXH = item.ID;
                    }
                    // LLJG, LLJGFGLJE and LLJGGLJE are filtered separately. A placeholder in one
                    // of them does not stop the others from being stored.
                    if (!string.IsNullOrEmpty(item.LLJG) && !item.LLJG.Equals("— —") && !item.LLJG.Equals("*"))
                    {
                        entity.LLJG = item.LLJG;
                    }
                    if (!string.IsNullOrEmpty(item.LLJGFGLJE) && !item.LLJGFGLJE.Equals("— —") && !item.LLJGFGLJE.Equals("*"))
                    {
                        entity.LLJGFGLJE = item.LLJGFGLJE;
                    }
                    if (!string.IsNullOrEmpty(item.LLJGGLJE) && !item.LLJGGLJE.Equals("— —") && !item.LLJGGLJE.Equals("*"))
                    {
                        entity.LLJGGLJE = item.LLJGGLJE;
                    }
                    if (!string.IsNullOrEmpty(item.QTMYFS) && !item.QTMYFS.Equals("— —") && !item.QTMYFS.Equals("*"))
                    {
                        entity.QTMYFS = item.QTMYFS;
                    }
                    if (!string.IsNullOrEmpty(item.QTMYFSFGLJE) && !item.QTMYFSFGLJE.Equals("— —") && !item.QTMYFSFGLJE.Equals("*"))
                    {
                        entity.QTMYFSFGLJE = item.QTMYFSFGLJE;
                    }
                    if (!string.IsNullOrEmpty(item.QTMYFSGLJE) && !item.QTMYFSGLJE.Equals("— —") && !item.QTMYFSGLJE.Equals("*"))
                    {
                        entity.QTMYFSGLJE = item.QTMYFSGLJE;
                    }
                    entity.BES = item.BES;
                    lstUC_SB_NDGLYWWL003MX2Entity.Add(entity);
                }
                // Key for the 003MX2 list.
                dic.Add("M_SB_NDGLYWWL003MX2", lstUC_SB_NDGLYWWL003MX2Entity);

                // 003MX3 begins a group of blocks with the same shape: 003MX3 to 003MX6 and 004MX2
                // to 004MX5. Each copies BZ, GJDQ, ID, a name cell (JWGLFFMC or FJWGLFFMC), JYJE
                // and a price cell. They differ in which name cell they carry and in how GJDQ is
                // resolved.
                List<UC_SB_NDGLYWWL003MX3Entity> lstUC_SB_NDGLYWWL003MX3Entity = new List<ClientEntity.UC_SB_NDGLYWWL003MX3Entity>();
                foreach (var item in this.rdgM_SB_NDGLYWWL003MX3.DataSource)
                {
                    UC_SB_NDGLYWWL003MX3Entity entity = new UC_SB_NDGLYWWL003MX3Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    // BZ here is read from the grid's BZ cell. The 007 tables further down fill BZ
                    // from CurrencyValue instead.
                    if (!string.IsNullOrEmpty(item.BZ) && !item.BZ.Equals("— —") && !item.BZ.Equals("*"))
                    {
                        entity.BZ = item.BZ;
                    }
                    if (!string.IsNullOrEmpty(item.GJDQ) && !item.GJDQ.Equals("— —") && !item.GJDQ.Equals("*"))
                    {
                        // The same Initdic Contains lookup as in the first table. The stored GJDQ
                        // is the Key of the first entry whose Value contains the displayed text.
                        var dic1 = from d in Initdic where d.Value.Contains(item.GJDQ) select d;
                        var m1 = dic1.FirstOrDefault();
                        entity.GJDQ = m1.Key;
                    }
                    if (item.ID.HasValue)
                    {
                        entity.CZWDXH = item.ID;
                    }
                    if (!string.IsNullOrEmpty(item.JWGLFFMC) && !item.JWGLFFMC.Equals("— —") && !item.JWGLFFMC.Equals("*"))
                    {
                        entity.JWGLFFMC = item.JWGLFFMC;
                    }
                    if (!string.IsNullOrEmpty(item.JYJE) && !item.JYJE.Equals("— —") && !item.JYJE.Equals("*"))
                    {
                        entity.JYJE = item.JYJE;
                    }
                    // The grid's PriceFunctionValue is written to the entity's DJFF. Because the
                    // names differ between the two sides, a search for DJFF on the grid side finds
                    // nothing.
                    if (!string.IsNullOrEmpty(item.PriceFunctionValue) && !item.PriceFunctionValue.Equals("— —") && !item.PriceFunctionValue.Equals("*"))
                    {
                        entity.DJFF = item.PriceFunctionValue;
                    }
                    entity.BES = item.BES;
                    lstUC_SB_NDGLYWWL003MX3Entity.Add(entity);
                }

                // Key for the 003MX3 list.
                dic.Add("M_SB_NDGLYWWL003MX3", lstUC_SB_NDGLYWWL003MX3Entity);
                // 003MX4 carries FJWGLFFMC instead of JWGLFFMC and resolves GJDQ differently from
                // its neighbours.
                List<UC_SB_NDGLYWWL003MX4Entity> lstUC_SB_NDGLYWWL003MX4Entity = new List<ClientEntity.UC_SB_NDGLYWWL003MX4Entity>();
                foreach (var item in this.rdgM_SB_NDGLYWWL003MX4.DataSource)
                {
                    UC_SB_NDGLYWWL003MX4Entity entity = new UC_SB_NDGLYWWL003MX4Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.BZ) && !item.BZ.Equals("— —") && !item.BZ.Equals("*"))
                    {
                        entity.BZ = item.BZ;
                    }
                    // FJWGLFFMC is the name cell used by 003MX4, 003MX6, 004MX3 and 004MX5. The
                    // other blocks in this group carry JWGLFFMC.
                    if (!string.IsNullOrEmpty(item.FJWGLFFMC) && !item.FJWGLFFMC.Equals("— —") && !item.FJWGLFFMC.Equals("*"))
                    {
                        entity.FJWGLFFMC = item.FJWGLFFMC;
                    }
                    // The filter tests the displayed GJDQ but stores GJDQDM, a code the row
                    // already holds, so no Initdic search is made. If GJDQ is a placeholder,
                    // GJDQDM is not stored even when it has a value. For example, GJDQ "*" with
                    // GJDQDM "X" leaves entity.GJDQ unset.
                    if (!string.IsNullOrEmpty(item.GJDQ) && !item.GJDQ.Equals("— —") && !item.GJDQ.Equals("*"))
                    {
                        entity.GJDQ = item.GJDQDM;
                    }
                    if (item.ID.HasValue)
                    {
                        entity.CZWDXH = item.ID;
                    }
                    if (!string.IsNullOrEmpty(item.JYJE) && !item.JYJE.Equals("— —") && !item.JYJE.Equals("*"))
                    {
                        entity.JYJE = item.JYJE;
                    }
                    if (!string.IsNullOrEmpty(item.PriceFunctionValue) && !item.PriceFunctionValue.Equals("— —") && !item.PriceFunctionValue.Equals("*"))
                    {
                        entity.DJFF = item.PriceFunctionValue;
                    }
                    entity.BES = item.BES;
                    lstUC_SB_NDGLYWWL003MX4Entity.Add(entity);
                }
                // Key for the 003MX4 list.
                dic.Add("M_SB_NDGLYWWL003MX4", lstUC_SB_NDGLYWWL003MX4Entity);

                // 003MX5 follows the 003MX3 layout: BZ, GJDQ through Initdic, ID, JWGLFFMC, JYJE,
                // and PriceFunctionValue stored as DJFF.
                List<UC_SB_NDGLYWWL003MX5Entity> lstUC_SB_NDGLYWWL003MX5Entity = new List<ClientEntity.UC_SB_NDGLYWWL003MX5Entity>();
                foreach (var item in this.rdgM_SB_NDGLYWWL003MX5.DataSource)
                {
                    UC_SB_NDGLYWWL003MX5Entity entity = new UC_SB_NDGLYWWL003MX5Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.BZ) && !item.BZ.Equals("— —") && !item.BZ.Equals("*"))
                    {
                        entity.BZ = item.BZ;
                    }
                    if (!string.IsNullOrEmpty(item.GJDQ) && !item.GJDQ.Equals("— —") && !item.GJDQ.Equals("*"))
                    {
                        // This block builds its own query against the same Initdic, so every table
                        // resolves the same display text to the same Key.
                        var dic1 = from d in Initdic where d.Value.Contains(item.GJDQ) select d;
                        var m1 = dic1.FirstOrDefault();
                        entity.GJDQ = m1.Key;
                    }
                    if (item.ID.HasValue)
                    {
                        entity.CZWDXH = item.ID;
                    }
                    if (!string.IsNullOrEmpty(item.JWGLFFMC) && !item.JWGLFFMC.Equals("— —") && !item.JWGLFFMC.Equals("*"))
                    {
                        entity.JWGLFFMC = item.JWGLFFMC;
                    }
                    if (!string.IsNullOrEmpty(item.JYJE) && !item.JYJE.Equals("— —") && !item.JYJE.Equals("*"))
                    {
                        entity.JYJE = item.JYJE;
                    }
                    if (!string.IsNullOrEmpty(item.PriceFunctionValue) && !item.PriceFunctionValue.Equals("— —") && !item.PriceFunctionValue.Equals("*"))
                    {
                        entity.DJFF = item.PriceFunctionValue;
                    }
                    entity.BES = item.BES;
                    lstUC_SB_NDGLYWWL003MX5Entity.Add(entity);
                }
                // Key for the 003MX5 list.
                dic.Add("M_SB_NDGLYWWL003MX5", lstUC_SB_NDGLYWWL003MX5Entity);

                // 003MX6 pairs FJWGLFFMC with an Initdic GJDQ lookup, whereas 003MX4 uses GJDQDM
                // for the same purpose.
                List<UC_SB_NDGLYWWL003MX6Entity> lstUC_SB_NDGLYWWL003MX6Entity = new List<ClientEntity.UC_SB_NDGLYWWL003MX6Entity>();
                foreach (var item in this.rdgM_SB_NDGLYWWL003MX6.DataSource)
                {
                    UC_SB_NDGLYWWL003MX6Entity entity = new UC_SB_NDGLYWWL003MX6Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.BZ) && !item.BZ.Equals("— —") && !item.BZ.Equals("*"))
                    {
                        entity.BZ = item.BZ;
                    }
                    if (!string.IsNullOrEmpty(item.FJWGLFFMC) && !item.FJWGLFFMC.Equals("— —") && !item.FJWGLFFMC.Equals("*"))
                    {
                        entity.FJWGLFFMC = item.FJWGLFFMC;
                    }
                    if (!string.IsNullOrEmpty(item.GJDQ) && !item.GJDQ.Equals("— —") && !item.GJDQ.Equals("*"))
                    {
                        // The lookup runs once per row with a filled GJDQ. Rows with an empty or
                        // placeholder GJDQ skip the query entirely.
                        var dic1 = from d in Initdic where d.Value.Contains(item.GJDQ) select d;
                        var m1 = dic1.FirstOrDefault();
                        entity.GJDQ = m1.Key;
                    }
                    if (item.ID.HasValue)
                    {
                        entity.CZWDXH = item.ID;
                    }
                    if (!string.IsNullOrEmpty(item.JYJE) && !item.JYJE.Equals("— —") && !item.JYJE.Equals("*"))
                    {
                        entity.JYJE = item.JYJE;
                    }
                    if (!string.IsNullOrEmpty(item.PriceFunctionValue) && !item.PriceFunctionValue.Equals("— —") && !item.PriceFunctionValue.Equals("*"))
                    {
                        entity.DJFF = item.PriceFunctionValue;
                    }
                    entity.BES = item.BES;
                    lstUC_SB_NDGLYWWL003MX6Entity.Add(entity);
                }
                // Key for the 003MX6 list.
                dic.Add("M_SB_NDGLYWWL003MX6", lstUC_SB_NDGLYWWL003MX6Entity);

                // 004MX1 copies JE1, JE2 and XMMC1 to XMMC6, the same way as 003MX1, and stores
                // them under its own key and entity type.
                List<UC_SB_NDGLYWWL004MX1Entity> lstUC_SB_NDGLYWWL004MX1Entity = new List<ClientEntity.UC_SB_NDGLYWWL004MX1Entity>();
                foreach (var item in this.rdgM_SB_NDGLYWWL004MX1.DataSource)
                {
                    UC_SB_NDGLYWWL004MX1Entity entity = new UC_SB_NDGLYWWL004MX1Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    if (item.ID.HasValue)
                    {
                        entity.CZWDXH = item.ID;
                    }
                    // JE1 and JE2 are copied as text. No parsing or totalling happens here, so any
                    // non-placeholder string the grid holds is saved.
                    if (!string.IsNullOrEmpty(item.JE1) && !item.JE1.Equals("— —") && !item.JE1.Equals("*"))
                    {
                        entity.JE1 = item.JE1;
                    }
                    if (!string.IsNullOrEmpty(item.JE2) && !item.JE2.Equals("— —") && !item.JE2.Equals("*"))
                    {
                        entity.JE2 = item.JE2;
                    }
                    if (!string.IsNullOrEmpty(item.XMMC1) && !item.XMMC1.Equals("— —") && !item.XMMC1.Equals("*"))
                    {
                        entity.XMMC1 = item.XMMC1;
                    }
                    if (!string.IsNullOrEmpty(item.XMMC2) && !item.XMMC2.Equals("— —") && !item.XMMC2.Equals("*"))
                    {
                        entity.XMMC2 = item.XMMC2;
                    }
                    if (!string.IsNullOrEmpty(item.XMMC3) && !item.XMMC3.Equals("— —") && !item.XMMC3.Equals("*"))
                    {
                        entity.XMMC3 = item.XMMC3;
                    }
                    if (!string.IsNullOrEmpty(item.XMMC4) && !item.XMMC4.Equals("— —") && !item.XMMC4.Equals("*"))
                    {
                        entity.XMMC4 = item.XMMC4;
                    }
                    if (!string.IsNullOrEmpty(item.XMMC5) && !item.XMMC5.Equals("— —") && !item.XMMC5.Equals("*"))
                    {
                        entity.XMMC5 = item.XMMC5;
                    }
                    if (!string.IsNullOrEmpty(item.XMMC6) && !item.XMMC6.Equals("— —") && !item.XMMC6.Equals("*"))
                    {
                        entity.XMMC6 = item.XMMC6;
                    }
                    entity.BES = item.BES;
                    lstUC_SB_NDGLYWWL004MX1Entity.Add(entity);
                }
                // Key for the 004MX1 list.
                dic.Add("M_SB_NDGLYWWL004MX1", lstUC_SB_NDGLYWWL004MX1Entity);

                // 004MX2 matches 003MX3 field for field: BZ, GJDQ through Initdic, ID, JWGLFFMC,
                // JYJE, and PriceFunctionValue stored as DJFF.
                List<UC_SB_NDGLYWWL004MX2Entity> lstUC_SB_NDGLYWWL004MX2Entity = new List<ClientEntity.UC_SB_NDGLYWWL004MX2Entity>();
                foreach (var item in this.rdgM_SB_NDGLYWWL004MX2.DataSource)
                {
                    UC_SB_NDGLYWWL004MX2Entity entity = new UC_SB_NDGLYWWL004MX2Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.BZ) && !item.BZ.Equals("— —") && !item.BZ.Equals("*"))
                    {
                        entity.BZ = item.BZ;
                    }
                    if (!string.IsNullOrEmpty(item.GJDQ) && !item.GJDQ.Equals("— —") && !item.GJDQ.Equals("*"))
                    {
                        var dic1 = from d in Initdic where d.Value.Contains(item.GJDQ) select d;
                        var m1 = dic1.FirstOrDefault();
                        entity.GJDQ = m1.Key;
                    }
                    if (item.ID.HasValue)
                    {
                        entity.CZWDXH = item.ID;
                    }
                    if (!string.IsNullOrEmpty(item.JWGLFFMC) && !item.JWGLFFMC.Equals("— —") && !item.JWGLFFMC.Equals("*"))
                    {
                        entity.JWGLFFMC = item.JWGLFFMC;
                    }
                    if (!string.IsNullOrEmpty(item.JYJE) && !item.JYJE.Equals("— —") && !item.JYJE.Equals("*"))
                    {
                        entity.JYJE = item.JYJE;
                    }
                    // As in the 003 tables, the price cell goes into DJFF. A placeholder there
                    // leaves DJFF unset.
                    if (!string.IsNullOrEmpty(item.PriceFunctionValue) && !item.PriceFunctionValue.Equals("— —") && !item.PriceFunctionValue.Equals("*"))
                    {
                        entity.DJFF = item.PriceFunctionValue;
                    }
                    entity.BES = item.BES;
                    lstUC_SB_NDGLYWWL004MX2Entity.Add(entity);
                }
                // Key for the 004MX2 list.
                dic.Add("M_SB_NDGLYWWL004MX2", lstUC_SB_NDGLYWWL004MX2Entity);

                // 004MX3 matches 003MX6: BZ, FJWGLFFMC, GJDQ through Initdic, ID, JYJE and DJFF.
                List<UC_SB_NDGLYWWL004MX3Entity> lstUC_SB_NDGLYWWL004MX3Entity = new List<ClientEntity.UC_SB_NDGLYWWL004MX3Entity>();
                foreach (var item in this.rdgM_SB_NDGLYWWL004MX3.DataSource)
                {
                    UC_SB_NDGLYWWL004MX3Entity entity = new UC_SB_NDGLYWWL004MX3Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.BZ) && !item.BZ.Equals("— —") && !item.BZ.Equals("*"))
                    {
                        entity.BZ = item.BZ;
                    }
                    if (!string.IsNullOrEmpty(item.FJWGLFFMC) && !item.FJWGLFFMC.Equals("— —") && !item.FJWGLFFMC.Equals("*"))
                    {
                        entity.FJWGLFFMC = item.FJWGLFFMC;
                    }
                    if (!string.IsNullOrEmpty(item.GJDQ) && !item.GJDQ.Equals("— —") && !item.GJDQ.Equals("*"))
                    {
                        var dic1 = from d in Initdic where d.Value.Contains(item.GJDQ) select d;
                        var m1 = dic1.FirstOrDefault();
                        entity.GJDQ = m1.Key;
                    }
                    if (item.ID.HasValue)
                    {
                        entity.CZWDXH = item.ID;
                    }
                    if (!string.IsNullOrEmpty(item.JYJE) && !item.JYJE.Equals("— —") && !item.JYJE.Equals("*"))
                    {
                        entity.JYJE = item.JYJE;
                    }
                    if (!string.IsNullOrEmpty(item.PriceFunctionValue) && !item.PriceFunctionValue.Equals("— —") && !item.PriceFunctionValue.Equals("*"))
                    {
                        entity.DJFF = item.PriceFunctionValue;
                    }
                    entity.BES = item.BES;
                    lstUC_SB_NDGLYWWL004MX3Entity.Add(entity);
                }
                // Key for the 004MX3 list.
                dic.Add("M_SB_NDGLYWWL004MX3", lstUC_SB_NDGLYWWL004MX3Entity);

                // 004MX4 matches 004MX2 and uses JWGLFFMC as its name cell.
                List<UC_SB_NDGLYWWL004MX4Entity> lstUC_SB_NDGLYWWL004MX4Entity = new List<ClientEntity.UC_SB_NDGLYWWL004MX4Entity>();
                foreach (var item in this.rdgM_SB_NDGLYWWL004MX4.DataSource)
                {
                    UC_SB_NDGLYWWL004MX4Entity entity = new UC_SB_NDGLYWWL004MX4Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.BZ) && !item.BZ.Equals("— —") && !item.BZ.Equals("*"))
                    {
                        entity.BZ = item.BZ;
                    }
                    if (!string.IsNullOrEmpty(item.GJDQ) && !item.GJDQ.Equals("— —") && !item.GJDQ.Equals("*"))
                    {
                        var dic1 = from d in Initdic where d.Value.Contains(item.GJDQ) select d;
                        var m1 = dic1.FirstOrDefault();
                        entity.GJDQ = m1.Key;
                    }
                    if (item.ID.HasValue)
                    {
                        entity.CZWDXH = item.ID;
                    }
                    if (!string.IsNullOrEmpty(item.JWGLFFMC) && !item.JWGLFFMC.Equals("— —") && !item.JWGLFFMC.Equals("*"))
                    {
                        entity.JWGLFFMC = item.JWGLFFMC;
                    }
                    if (!string.IsNullOrEmpty(item.JYJE) && !item.JYJE.Equals("— —") && !item.JYJE.Equals("*"))
                    {
                        entity.JYJE = item.JYJE;
                    }
                    if (!string.IsNullOrEmpty(item.PriceFunctionValue) && !item.PriceFunctionValue.Equals("— —") && !item.PriceFunctionValue.Equals("*"))
                    {
                        entity.DJFF = item.PriceFunctionValue;
                    }
                    entity.BES = item.BES;
                    lstUC_SB_NDGLYWWL004MX4Entity.Add(entity);
                }
                // Key for the 004MX4 list.
                dic.Add("M_SB_NDGLYWWL004MX4", lstUC_SB_NDGLYWWL004MX4Entity);

                // 004MX5 matches 004MX3 and uses FJWGLFFMC with an Initdic GJDQ lookup.
                List<UC_SB_NDGLYWWL004MX5Entity> lstUC_SB_NDGLYWWL004MX5Entity = new List<ClientEntity.UC_SB_NDGLYWWL004MX5Entity>();
                foreach (var item in this.rdgM_SB_NDGLYWWL004MX5.DataSource)
                {
                    UC_SB_NDGLYWWL004MX5Entity entity = new UC_SB_NDGLYWWL004MX5Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.BZ) && !item.BZ.Equals("— —") && !item.BZ.Equals("*"))
                    {
                        entity.BZ = item.BZ;
                    }
                    if (!string.IsNullOrEmpty(item.FJWGLFFMC) && !item.FJWGLFFMC.Equals("— —") && !item.FJWGLFFMC.Equals("*"))
                    {
                        entity.FJWGLFFMC = item.FJWGLFFMC;
                    }
                    if (!string.IsNullOrEmpty(item.GJDQ) && !item.GJDQ.Equals("— —") && !item.GJDQ.Equals("*"))
                    {
                        var dic1 = from d in Initdic where d.Value.Contains(item.GJDQ) select d;
                        var m1 = dic1.FirstOrDefault();
                        entity.GJDQ = m1.Key;
                    }
                    if (item.ID.HasValue)
                    {
                        entity.CZWDXH = item.ID;
                    }
                    if (!string.IsNullOrEmpty(item.JYJE) && !item.JYJE.Equals("— —") && !item.JYJE.Equals("*"))
                    {
                        entity.JYJE = item.JYJE;
                    }
                    if (!string.IsNullOrEmpty(item.PriceFunctionValue) && !item.PriceFunctionValue.Equals("— —") && !item.PriceFunctionValue.Equals("*"))
                    {
                        entity.DJFF = item.PriceFunctionValue;
                    }
                    entity.BES = item.BES;
                    lstUC_SB_NDGLYWWL004MX5Entity.Add(entity);
                }
                // Key for the 004MX5 list. This is the last of the blocks that carry a price cell.
                dic.Add("M_SB_NDGLYWWL004MX5", lstUC_SB_NDGLYWWL004MX5Entity);

                // 005 rows hold BBXMMC and BBXMMC1, the CR and SR groups of amount cells (JN/JW,
                // each with GLJYJE and FGLJYJE variants, plus CRZJYJE and SRZJYJE) and QZ. Each is
                // a plain filtered copy.
                List<UC_SB_NDGLYWWL005Entity> lstUC_SB_NDGLYWWL005Entity = new List<ClientEntity.UC_SB_NDGLYWWL005Entity>();
                foreach (var item in this.rdgM_SB_NDGLYWWL005.DataSource)
                {
                    UC_SB_NDGLYWWL005Entity entity = new UC_SB_NDGLYWWL005Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.BBXMMC) && !item.BBXMMC.Equals("— —") && !item.BBXMMC.Equals("*"))
                    {
                        entity.BBXMMC = item.BBXMMC;
                    }
                    if (!string.IsNullOrEmpty(item.BBXMMC1) && !item.BBXMMC1.Equals("— —") && !item.BBXMMC1.Equals("*"))
                    {
                        entity.BBXMMC1 = item.BBXMMC1;
                    }
                    // The CR and SR cells are independent. A row with CRZJYJE "— —" and SRZJYJE
                    // "300" stores only SRZJYJE = "300".
                    if (!string.IsNullOrEmpty(item.CRJNFGLJYJE) && !item.CRJNFGLJYJE.Equals("— —") && !item.CRJNFGLJYJE.Equals("*"))
                    {
                        entity.CRJNFGLJYJE = item.CRJNFGLJYJE;
                    }
                    if (!string.IsNullOrEmpty(item.CRJNGLJYJE) && !item.CRJNGLJYJE.Equals("— —") && !item.CRJNGLJYJE.Equals("*"))
                    {
                        entity.CRJNGLJYJE = item.CRJNGLJYJE;
                    }
                    if (!string.IsNullOrEmpty(item.CRJWFGLJYJE) && !item.CRJWFGLJYJE.Equals("— —") && !item.CRJWFGLJYJE.Equals("*"))
                    {
                        entity.CRJWFGLJYJE = item.CRJWFGLJYJE;
                    }
                    if (!string.IsNullOrEmpty(item.CRJWGLJYJE) && !item.CRJWGLJYJE.Equals("— —") && !item.CRJWGLJYJE.Equals("*"))
                    {
                        entity.CRJWGLJYJE = item.CRJWGLJYJE;
                    }
                    if (!string.IsNullOrEmpty(item.CRZJYJE) && !item.CRZJYJE.Equals("— —") && !item.CRZJYJE.Equals("*"))
                    {
                        entity.CRZJYJE = item.CRZJYJE;
                    }
                    if (item.ID.HasValue)
                    {
                        entity.CZWDXH = item.ID;
                    }
                    // QZ is the only field that 005 copies and 006 does not.
                    if (!string.IsNullOrEmpty(item.QZ) && !item.QZ.Equals("— —") && !item.QZ.Equals("*"))
                    {
                        entity.QZ = item.QZ;
                    }
                    if (!string.IsNullOrEmpty(item.SRJNFGLJYJE) && !item.SRJNFGLJYJE.Equals("— —") && !item.SRJNFGLJYJE.Equals("*"))
                    {
                        entity.SRJNFGLJYJE = item.SRJNFGLJYJE;
                    }
                    if (!string.IsNullOrEmpty(item.SRJNGLJYJE) && !item.SRJNGLJYJE.Equals("— —") && !item.SRJNGLJYJE.Equals("*"))
                    {
                        entity.SRJNGLJYJE = item.SRJNGLJYJE;
                    }
                    if (!string.IsNullOrEmpty(item.SRJWFGLJYJE) && !item.SRJWFGLJYJE.Equals("— —") && !item.SRJWFGLJYJE.Equals("*"))
                    {
                        entity.SRJWFGLJYJE = item.SRJWFGLJYJE;
                    }
                    if (!string.IsNullOrEmpty(item.SRJWGLJYJE) && !item.SRJWGLJYJE.Equals("— —") && !item.SRJWGLJYJE.Equals("*"))
                    {
                        entity.SRJWGLJYJE = item.SRJWGLJYJE;
                    }
                    if (!string.IsNullOrEmpty(item.SRZJYJE) && !item.SRZJYJE.Equals("— —") && !item.SRZJYJE.Equals("*"))
                    {
                        entity.SRZJYJE = item.SRZJYJE;
                    }
                    entity.BES = item.BES;
                    lstUC_SB_NDGLYWWL005Entity.Add(entity);
                }
                // Key for the 005 list.
                dic.Add("M_SB_NDGLYWWL005", lstUC_SB_NDGLYWWL005Entity);

                // 006 copies the same cells as 005 except QZ, so an entity in this list never
                // receives a QZ value from the grid.
                List<UC_SB_NDGLYWWL006Entity> lstUC_SB_NDGLYWWL006Entity = new List<ClientEntity.UC_SB_NDGLYWWL006Entity>();
                foreach (var item in this.rdgM_SB_NDGLYWWL006.DataSource)
                {
                    UC_SB_NDGLYWWL006Entity entity = new UC_SB_NDGLYWWL006Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.BBXMMC) && !item.BBXMMC.Equals("— —") && !item.BBXMMC.Equals("*"))
                    {
                        entity.BBXMMC = item.BBXMMC;
                    }
                    if (!string.IsNullOrEmpty(item.BBXMMC1) && !item.BBXMMC1.Equals("— —") && !item.BBXMMC1.Equals("*"))
                    {
                        entity.BBXMMC1 = item.BBXMMC1;
                    }
                    if (!string.IsNullOrEmpty(item.CRJNFGLJYJE) && !item.CRJNFGLJYJE.Equals("— —") && !item.CRJNFGLJYJE.Equals("*"))
                    {
                        entity.CRJNFGLJYJE = item.CRJNFGLJYJE;
                    }
                    if (!string.IsNullOrEmpty(item.CRJNGLJYJE) && !item.CRJNGLJYJE.Equals("— —") && !item.CRJNGLJYJE.Equals("*"))
                    {
                        entity.CRJNGLJYJE = item.CRJNGLJYJE;
                    }
                    if (!string.IsNullOrEmpty(item.CRJWFGLJYJE) && !item.CRJWFGLJYJE.Equals("— —") && !item.CRJWFGLJYJE.Equals("*"))
                    {
                        entity.CRJWFGLJYJE = item.CRJWFGLJYJE;
                    }
                    if (!string.IsNullOrEmpty(item.CRJWGLJYJE) && !item.CRJWGLJYJE.Equals("— —") && !item.CRJWGLJYJE.Equals("*"))
                    {
                        entity.CRJWGLJYJE = item.CRJWGLJYJE;
                    }
                    if (!string.IsNullOrEmpty(item.CRZJYJE) && !item.CRZJYJE.Equals("— —") && !item.CRZJYJE.Equals("*"))
                    {
                        entity.CRZJYJE = item.CRZJYJE;
                    }
                    if (item.ID.HasValue)
                    {
                        entity.CZWDXH = item.ID;
                    }
                    if (!string.IsNullOrEmpty(item.SRJNFGLJYJE) && !item.SRJNFGLJYJE.Equals("— —") && !item.SRJNFGLJYJE.Equals("*"))
                    {
                        entity.SRJNFGLJYJE = item.SRJNFGLJYJE;
                    }
                    if (!string.IsNullOrEmpty(item.SRJNGLJYJE) && !item.SRJNGLJYJE.Equals("— —") && !item.SRJNGLJYJE.Equals("*"))
                    {
                        entity.SRJNGLJYJE = item.SRJNGLJYJE;
                    }
                    if (!string.IsNullOrEmpty(item.SRJWFGLJYJE) && !item.SRJWFGLJYJE.Equals("— —") && !item.SRJWFGLJYJE.Equals("*"))
                    {
                        entity.SRJWFGLJYJE = item.SRJWFGLJYJE;
                    }
                    if (!string.IsNullOrEmpty(item.SRJWGLJYJE) && !item.SRJWGLJYJE.Equals("— —") && !item.SRJWGLJYJE.Equals("*"))
                    {
                        entity.SRJWGLJYJE = item.SRJWGLJYJE;
                    }
                    if (!string.IsNullOrEmpty(item.SRZJYJE) && !item.SRZJYJE.Equals("— —") && !item.SRZJYJE.Equals("*"))
                    {
                        entity.SRZJYJE = item.SRZJYJE;
                    }
                    entity.BES = item.BES;
                    lstUC_SB_NDGLYWWL006Entity.Add(entity);
                }
                // Key for the 006 list.
                dic.Add("M_SB_NDGLYWWL006", lstUC_SB_NDGLYWWL006Entity);

                // 007MX1 to 007MX4 are four blocks with identical field sets: CurrencyValue stored
                // as BZ, the DBF cells, DQRZ, GJDQ through Initdic, ID, JWGLFMC, LL, RCJE, RRJE,
                // RZQZSJ_Q, RZQZSJ_Z, YJLXSR and YJLXZC.
                List<UC_SB_NDGLYWWL007MX1Entity> lstUC_SB_NDGLYWWL007MX1Entity = new List<ClientEntity.UC_SB_NDGLYWWL007MX1Entity>();
                foreach (var item in this.rdgM_SB_NDGLYWWL007MX1.DataSource)
                {
                    UC_SB_NDGLYWWL007MX1Entity entity = new UC_SB_NDGLYWWL007MX1Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    // In the 007 tables, the entity's BZ is taken from the grid's CurrencyValue,
                    // not from a BZ cell.
                    if (!string.IsNullOrEmpty(item.CurrencyValue) && !item.CurrencyValue.Equals("— —") && !item.CurrencyValue.Equals("*"))
                    {
                        entity.BZ = item.CurrencyValue;
                    }
                    // DBF, DBFL and DBFMC are filtered one by one, so any subset of them can be
                    // stored.
                    if (!string.IsNullOrEmpty(item.DBF) && !item.DBF.Equals("— —") && !item.DBF.Equals("*"))
                    {
                        entity.DBF = item.DBF;
                    }
                    if (!string.IsNullOrEmpty(item.DBFL) && !item.DBFL.Equals("— —") && !item.DBFL.Equals("*"))
                    {
                        entity.DBFL = item.DBFL;
                    }
                    if (!string.IsNullOrEmpty(item.DBFMC) && !item.DBFMC.Equals("— —") && !item.DBFMC.Equals("*"))
                    {
                        entity.DBFMC = item.DBFMC;
                    }
                    if (!string.IsNullOrEmpty(item.DQRZ) && !item.DQRZ.Equals("— —") && !item.DQRZ.Equals("*"))
                    {
                        entity.DQRZ = item.DQRZ;
                    }
                    if (!string.IsNullOrEmpty(item.GJDQ) && !item.GJDQ.Equals("— —") && !item.GJDQ.Equals("*"))
                    {
                        var dic1 = from d in Initdic where d.Value.Contains(item.GJDQ) select d;
                        var m1 = dic1.FirstOrDefault();
                        entity.GJDQ = m1.Key;
                    }
                    if (item.ID.HasValue)
                    {
                        entity.CZWDXH = item.ID;
                    }
                    if (!string.IsNullOrEmpty(item.JWGLFMC) && !item.JWGLFMC.Equals("— —") && !item.JWGLFMC.Equals("*"))
                    {
                        entity.JWGLFMC = item.JWGLFMC;
                    }
                    if (!string.IsNullOrEmpty(item.LL) && !item.LL.Equals("— —") && !item.LL.Equals("*"))
                    {
                        entity.LL = item.LL;
                    }
                    if (!string.IsNullOrEmpty(item.RCJE) && !item.RCJE.Equals("— —") && !item.RCJE.Equals("*"))
                    {
                        entity.RCJE = item.RCJE;
                    }
                    if (!string.IsNullOrEmpty(item.RRJE) && !item.RRJE.Equals("— —") && !item.RRJE.Equals("*"))
                    {
                        entity.RRJE = item.RRJE;
                    }
                    // RZQZSJ_Q and RZQZSJ_Z are copied as text, with no parsing and no check
                    // between the two values.
                    if (!string.IsNullOrEmpty(item.RZQZSJ_Q) && !item.RZQZSJ_Q.Equals("— —") && !item.RZQZSJ_Q.Equals("*"))
                    {
                        entity.RZQZSJ_Q = item.RZQZSJ_Q;
                    }
                    if (!string.IsNullOrEmpty(item.RZQZSJ_Z) && !item.RZQZSJ_Z.Equals("— —") && !item.RZQZSJ_Z.Equals("*"))
                    {
                        entity.RZQZSJ_Z = item.RZQZSJ_Z;
                    }
                    if (!string.IsNullOrEmpty(item.YJLXSR) && !item.YJLXSR.Equals("— —") && !item.YJLXSR.Equals("*"))
                    {
                        entity.YJLXSR = item.YJLXSR;
                    }
                    if (!string.IsNullOrEmpty(item.YJLXZC) && !item.YJLXZC.Equals("— —") && !item.YJLXZC.Equals("*"))
                    {
                        entity.YJLXZC = item.YJLXZC;
                    }
                    entity.BES = item.BES;
                    lstUC_SB_NDGLYWWL007MX1Entity.Add(entity);
                }
                // Key for the 007MX1 list.
                dic.Add("M_SB_NDGLYWWL007MX1", lstUC_SB_NDGLYWWL007MX1Entity);

                // 007MX2 repeats the 007MX1 mapping, including CurrencyValue to BZ and the Initdic
                // GJDQ lookup, and feeds its own key.
                List<UC_SB_NDGLYWWL007MX2Entity> lstUC_SB_NDGLYWWL007MX2Entity = new List<ClientEntity.UC_SB_NDGLYWWL007MX2Entity>();
                foreach (var item in this.rdgM_SB_NDGLYWWL007MX2.DataSource)
                {
                    UC_SB_NDGLYWWL007MX2Entity entity = new UC_SB_NDGLYWWL007MX2Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.CurrencyValue) && !item.CurrencyValue.Equals("— —") && !item.CurrencyValue.Equals("*"))
                    {
                        entity.BZ = item.CurrencyValue;
                    }
                    if (!string.IsNullOrEmpty(item.DBF) && !item.DBF.Equals("— —") && !item.DBF.Equals("*"))
                    {
                        entity.DBF = item.DBF;
                    }
                    if (!string.IsNullOrEmpty(item.DBFL) && !item.DBFL.Equals("— —") && !item.DBFL.Equals("*"))
                    {
                        entity.DBFL = item.DBFL;
                    }
                    if (!string.IsNullOrEmpty(item.DBFMC) && !item.DBFMC.Equals("— —") && !item.DBFMC.Equals("*"))
                    {
                        entity.DBFMC = item.DBFMC;
                    }
                    if (!string.IsNullOrEmpty(item.DQRZ) && !item.DQRZ.Equals("— —") && !item.DQRZ.Equals("*"))
                    {
                        entity.DQRZ = item.DQRZ;
                    }
                    if (!string.IsNullOrEmpty(item.GJDQ) && !item.GJDQ.Equals("— —") && !item.GJDQ.Equals("*"))
                    {
                        var dic1 = from d in Initdic where d.Value.Contains(item.GJDQ) select d;
                        var m1 = dic1.FirstOrDefault();
                        entity.GJDQ = m1.Key;
                    }
                    if (item.ID.HasValue)
                    {
                        entity.CZWDXH = item.ID;
                    }
                    if (!string.IsNullOrEmpty(item.JWGLFMC) && !item.JWGLFMC.Equals("— —") && !item.JWGLFMC.Equals("*"))
                    {
                        entity.JWGLFMC = item.JWGLFMC;
                    }
                    if (!string.IsNullOrEmpty(item.LL) && !item.LL.Equals("— —") && !item.LL.Equals("*"))
                    {
                        entity.LL = item.LL;
                    }
                    if (!string.IsNullOrEmpty(item.RCJE) && !item.RCJE.Equals("— —") && !item.RCJE.Equals("*"))
                    {
                        entity.RCJE = item.RCJE;
                    }
                    if (!string.IsNullOrEmpty(item.RRJE) && !item.RRJE.Equals("— —") && !item.RRJE.Equals("*"))
                    {
                        entity.RRJE = item.RRJE;
                    }
                    if (!string.IsNullOrEmpty(item.RZQZSJ_Q) && !item.RZQZSJ_Q.Equals("— —") && !item.RZQZSJ_Q.Equals("*"))
                    {
                        entity.RZQZSJ_Q = item.RZQZSJ_Q;
                    }
                    if (!string.IsNullOrEmpty(item.RZQZSJ_Z) && !item.RZQZSJ_Z.Equals("— —") && !item.RZQZSJ_Z.Equals("*"))
                    {
                        entity.RZQZSJ_Z = item.RZQZSJ_Z;
                    }
                    if (!string.IsNullOrEmpty(item.YJLXSR) && !item.YJLXSR.Equals("— —") && !item.YJLXSR.Equals("*"))
                    {
                        entity.YJLXSR = item.YJLXSR;
                    }
                    if (!string.IsNullOrEmpty(item.YJLXZC) && !item.YJLXZC.Equals("— —") && !item.YJLXZC.Equals("*"))
                    {
                        entity.YJLXZC = item.YJLXZC;
                    }
                    entity.BES = item.BES;
                    lstUC_SB_NDGLYWWL007MX2Entity.Add(entity);
                }
                // Key for the 007MX2 list.
                dic.Add("M_SB_NDGLYWWL007MX2", lstUC_SB_NDGLYWWL007MX2Entity);

                // 007MX3 uses the same mapping as 007MX1 and 007MX2.
                List<UC_SB_NDGLYWWL007MX3Entity> lstUC_SB_NDGLYWWL007MX3Entity = new List<ClientEntity.UC_SB_NDGLYWWL007MX3Entity>();
                foreach (var item in this.rdgM_SB_NDGLYWWL007MX3.DataSource)
                {
                    UC_SB_NDGLYWWL007MX3Entity entity = new UC_SB_NDGLYWWL007MX3Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.CurrencyValue) && !item.CurrencyValue.Equals("— —") && !item.CurrencyValue.Equals("*"))
                    {
                        entity.BZ = item.CurrencyValue;
                    }
                    if (!string.IsNullOrEmpty(item.DBF) && !item.DBF.Equals("— —") && !item.DBF.Equals("*"))
                    {
                        entity.DBF = item.DBF;
                    }
                    if (!string.IsNullOrEmpty(item.DBFL) && !item.DBFL.Equals("— —") && !item.DBFL.Equals("*"))
                    {
                        entity.DBFL = item.DBFL;
                    }
                    if (!string.IsNullOrEmpty(item.DBFMC) && !item.DBFMC.Equals("— —") && !item.DBFMC.Equals("*"))
                    {
                        entity.DBFMC = item.DBFMC;
                    }
                    if (!string.IsNullOrEmpty(item.DQRZ) && !item.DQRZ.Equals("— —") && !item.DQRZ.Equals("*"))
                    {
                        entity.DQRZ = item.DQRZ;
                    }
                    if (!string.IsNullOrEmpty(item.GJDQ) && !item.GJDQ.Equals("— —") && !item.GJDQ.Equals("*"))
                    {
                        var dic1 = from d in Initdic where d.Value.Contains(item.GJDQ) select d;
                        var m1 = dic1.FirstOrDefault();
                        entity.GJDQ = m1.Key;
                    }
                    if (item.ID.HasValue)
                    {
                        entity.CZWDXH = item.ID;
                    }
                    if (!string.IsNullOrEmpty(item.JWGLFMC) && !item.JWGLFMC.Equals("— —") && !item.JWGLFMC.Equals("*"))
                    {
                        entity.JWGLFMC = item.JWGLFMC;
                    }
                    if (!string.IsNullOrEmpty(item.LL) && !item.LL.Equals("— —") && !item.LL.Equals("*"))
                    {
                        entity.LL = item.LL;
                    }
                    if (!string.IsNullOrEmpty(item.RCJE) && !item.RCJE.Equals("— —") && !item.RCJE.Equals("*"))
                    {
                        entity.RCJE = item.RCJE;
                    }
                    if (!string.IsNullOrEmpty(item.RRJE) && !item.RRJE.Equals("— —") && !item.RRJE.Equals("*"))
                    {
                        entity.RRJE = item.RRJE;
                    }
                    if (!string.IsNullOrEmpty(item.RZQZSJ_Q) && !item.RZQZSJ_Q.Equals("— —") && !item.RZQZSJ_Q.Equals("*"))
                    {
                        entity.RZQZSJ_Q = item.RZQZSJ_Q;
                    }
                    if (!string.IsNullOrEmpty(item.RZQZSJ_Z) && !item.RZQZSJ_Z.Equals("— —") && !item.RZQZSJ_Z.Equals("*"))
                    {
                        entity.RZQZSJ_Z = item.RZQZSJ_Z;
                    }
                    if (!string.IsNullOrEmpty(item.YJLXSR) && !item.YJLXSR.Equals("— —") && !item.YJLXSR.Equals("*"))
                    {
                        entity.YJLXSR = item.YJLXSR;
                    }
                    if (!string.IsNullOrEmpty(item.YJLXZC) && !item.YJLXZC.Equals("— —") && !item.YJLXZC.Equals("*"))
                    {
                        entity.YJLXZC = item.YJLXZC;
                    }
                    entity.BES = item.BES;
                    lstUC_SB_NDGLYWWL007MX3Entity.Add(entity);
                }
                // Key for the 007MX3 list.
                dic.Add("M_SB_NDGLYWWL007MX3", lstUC_SB_NDGLYWWL007MX3Entity);

                // 007MX4 is the last of the four identical 007 blocks.
                List<UC_SB_NDGLYWWL007MX4Entity> lstUC_SB_NDGLYWWL007MX4Entity = new List<ClientEntity.UC_SB_NDGLYWWL007MX4Entity>();
                foreach (var item in this.rdgM_SB_NDGLYWWL007MX4.DataSource)
                {
                    UC_SB_NDGLYWWL007MX4Entity entity = new UC_SB_NDGLYWWL007MX4Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.CurrencyValue) && !item.CurrencyValue.Equals("— —") && !item.CurrencyValue.Equals("*"))
                    {
                        entity.BZ = item.CurrencyValue;
                    }
                    if (!string.IsNullOrEmpty(item.DBF) && !item.DBF.Equals("— —") && !item.DBF.Equals("*"))
                    {
                        entity.DBF = item.DBF;
                    }
                    if (!string.IsNullOrEmpty(item.DBFL) && !item.DBFL.Equals("— —") && !item.DBFL.Equals("*"))
                    {
                        entity.DBFL = item.DBFL;
                    }
                    if (!string.IsNullOrEmpty(item.DBFMC) && !item.DBFMC.Equals("— —") && !item.DBFMC.Equals("*"))
                    {
                        entity.DBFMC = item.DBFMC;
                    }
                    if (!string.IsNullOrEmpty(item.DQRZ) && !item.DQRZ.Equals("— —") && !item.DQRZ.Equals("*"))
                    {
                        entity.DQRZ = item.DQRZ;
                    }
                    if (!string.IsNullOrEmpty(item.GJDQ) && !item.GJDQ.Equals("— —") && !item.GJDQ.Equals("*"))
                    {
                        var dic1 = from d in Initdic where d.Value.Contains(item.GJDQ) select d;
                        var m1 = dic1.FirstOrDefault();
                        entity.GJDQ = m1.Key;
                    }
                    if (item.ID.HasValue)
                    {
                        entity.CZWDXH = item.ID;
                    }
                    if (!string.IsNullOrEmpty(item.JWGLFMC) && !item.JWGLFMC.Equals("— —") && !item.JWGLFMC.Equals("*"))
                    {
                        entity.JWGLFMC = item.JWGLFMC;
                    }
                    if (!string.IsNullOrEmpty(item.LL) && !item.LL.Equals("— —") && !item.LL.Equals("*"))
                    {
                        entity.LL = item.LL;
                    }
                    if (!string.IsNullOrEmpty(item.RCJE) && !item.RCJE.Equals("— —") && !item.RCJE.Equals("*"))
                    {
                        entity.RCJE = item.RCJE;
                    }
                    if (!string.IsNullOrEmpty(item.RRJE) && !item.RRJE.Equals("— —") && !item.RRJE.Equals("*"))
                    {
                        entity.RRJE = item.RRJE;
                    }
                    if (!string.IsNullOrEmpty(item.RZQZSJ_Q) && !item.RZQZSJ_Q.Equals("— —") && !item.RZQZSJ_Q.Equals("*"))
                    {
                        entity.RZQZSJ_Q = item.RZQZSJ_Q;
                    }
                    if (!string.IsNullOrEmpty(item.RZQZSJ_Z) && !item.RZQZSJ_Z.Equals("— —") && !item.RZQZSJ_Z.Equals("*"))
                    {
                        entity.RZQZSJ_Z = item.RZQZSJ_Z;
                    }
                    if (!string.IsNullOrEmpty(item.YJLXSR) && !item.YJLXSR.Equals("— —") && !item.YJLXSR.Equals("*"))
                    {
                        entity.YJLXSR = item.YJLXSR;
                    }
                    if (!string.IsNullOrEmpty(item.YJLXZC) && !item.YJLXZC.Equals("— —") && !item.YJLXZC.Equals("*"))
                    {
                        entity.YJLXZC = item.YJLXZC;
                    }
                    entity.BES = item.BES;
                    lstUC_SB_NDGLYWWL007MX4Entity.Add(entity);
                }
                // Key for the 007MX4 list.
                dic.Add("M_SB_NDGLYWWL007MX4", lstUC_SB_NDGLYWWL007MX4Entity);

                // 009 rows carry BNDXJWZFKXJE, XJWGLQYZFKXJE, XM, YKJQYSDSJE and the SFXSSSXDYH
                // flag. The flag is the only cell in the method that is turned from a true/false
                // value into text.
                List<UC_SB_NDGLYWWL009Entity> lstUC_SB_NDGLYWWL009 = new List<ClientEntity.UC_SB_NDGLYWWL009Entity>();
                foreach (var item in this.rdgM_SB_NDGLYWWL009.DataSource)
                {
                    UC_SB_NDGLYWWL009Entity entity = new UC_SB_NDGLYWWL009Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.BNDXJWZFKXJE) && !item.BNDXJWZFKXJE.Equals("— —") && !item.BNDXJWZFKXJE.Equals("*"))
                    {
                        entity.BNDXJWZFKXJE = item.BNDXJWZFKXJE;
                    }
                    // Here CZWDXH takes ID directly, without the HasValue check used in the
                    // earlier tables, so whatever ID holds is stored, including no value.
                    entity.CZWDXH = item.ID;
                    if (!item.SFXSSSXDYH.Equals("— —") &&
                       !item.SFXSSSXDYH.Equals("*"))
                    {
                        // A true flag stores 是 (yes), and any other value stores 否 (no). For
                        // example, false gives 否, and if the cell is nullable, an unset cell also
                        // gives 否 rather than leaving the field empty.
                        if (item.SFXSSSXDYH == true)
                        {
                            entity.SFXSSSXDYH = "是";
                        }
                        else
                        {
                            entity.SFXSSSXDYH = "否";
                        }
                    }
                    if (!string.IsNullOrEmpty(item.XJWGLQYZFKXJE) && !item.XJWGLQYZFKXJE.Equals("— —") && !item.XJWGLQYZFKXJE.Equals("*"))
                    {
                        entity.XJWGLQYZFKXJE = item.XJWGLQYZFKXJE;
                    }
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("— —") && !item.XM.Equals("*"))
                    {
                        entity.XM = item.XM;
                    }
                    if (!string.IsNullOrEmpty(item.YKJQYSDSJE) && !item.YKJQYSDSJE.Equals("— —") && !item.YKJQYSDSJE.Equals("*"))
                    {
                        entity.YKJQYSDSJE = item.YKJQYSDSJE;
                    }
                    entity.BES = item.BES;
                    lstUC_SB_NDGLYWWL009.Add(entity);
                }
                // Key for the 009 list.
                dic.Add("M_SB_NDGLYWWL009", lstUC_SB_NDGLYWWL009);

                // 009HJ copies the same cells as 009 except the SFXSSSXDYH flag, which this block
                // never sets.
                List<UC_SB_NDGLYWWL009HJEntity> lstUC_SB_NDGLYWWL009HJ = new List<ClientEntity.UC_SB_NDGLYWWL009HJEntity>();
                foreach (var item in this.rdgM_SB_NDGLYWWL009HJ.DataSource)
                {
                    UC_SB_NDGLYWWL009HJEntity entity = new UC_SB_NDGLYWWL009HJEntity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.BNDXJWZFKXJE) && !item.BNDXJWZFKXJE.Equals("— —") && !item.BNDXJWZFKXJE.Equals("*"))
                    {
                        entity.BNDXJWZFKXJE = item.BNDXJWZFKXJE;
                    }
                    // As in 009, ID goes to CZWDXH unconditionally.
                    entity.CZWDXH = item.ID;
                    if (!string.IsNullOrEmpty(item.XJWGLQYZFKXJE) && !item.XJWGLQYZFKXJE.Equals("— —") && !item.XJWGLQYZFKXJE.Equals("*"))
                    {
                        entity.XJWGLQYZFKXJE = item.XJWGLQYZFKXJE;
                    }
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("— —") && !item.XM.Equals("*"))
                    {
                        entity.XM = item.XM;
                    }
                    if (!string.IsNullOrEmpty(item.YKJQYSDSJE) && !item.YKJQYSDSJE.Equals("— —") && !item.YKJQYSDSJE.Equals("*"))
                    {
                        entity.YKJQYSDSJE = item.YKJQYSDSJE;
                    }
                    entity.BES = item.BES;
                    lstUC_SB_NDGLYWWL009HJ.Add(entity);
                }
                // Key for the 009HJ list.
                dic.Add("M_SB_NDGLYWWL009HJ", lstUC_SB_NDGLYWWL009HJ);

                // 009QZ repeats the 009 mapping exactly, including the yes/no text for SFXSSSXDYH.
                List<UC_SB_NDGLYWWL009QZEntity> lstUC_SB_NDGLYWWL009QZ = new List<ClientEntity.UC_SB_NDGLYWWL009QZEntity>();
                foreach (var item in this.rdgM_SB_NDGLYWWL009QZ.DataSource)
                {
                    UC_SB_NDGLYWWL009QZEntity entity = new UC_SB_NDGLYWWL009QZEntity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.BNDXJWZFKXJE) && !item.BNDXJWZFKXJE.Equals("— —") && !item.BNDXJWZFKXJE.Equals("*"))
                    {
                        entity.BNDXJWZFKXJE = item.BNDXJWZFKXJE;
                    }
                    entity.CZWDXH = item.ID;
                    if (!item.SFXSSSXDYH.Equals("— —") &&
                        !item.SFXSSSXDYH.Equals("*"))
                    {
                        // The same rule as in 009: only true yields 是, and every other value
                        // yields 否.
                        if (item.SFXSSSXDYH == true)
                        {
                            entity.SFXSSSXDYH = "是";
                        }
                        else
                        {
                            entity.SFXSSSXDYH = "否";
                        }
                    }
                    if (!string.IsNullOrEmpty(item.XJWGLQYZFKXJE) && !item.XJWGLQYZFKXJE.Equals("— —") && !item.XJWGLQYZFKXJE.Equals("*"))
                    {
                        entity.XJWGLQYZFKXJE = item.XJWGLQYZFKXJE;
                    }
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("— —") && !item.XM.Equals("*"))
                    {
                        entity.XM = item.XM;
                    }
                    if (!string.IsNullOrEmpty(item.YKJQYSDSJE) && !item.YKJQYSDSJE.Equals("— —") && !item.YKJQYSDSJE.Equals("*"))
                    {
                        entity.YKJQYSDSJE = item.YKJQYSDSJE;
                    }
                    entity.BES = item.BES;
                    lstUC_SB_NDGLYWWL009QZ.Add(entity);
                }
                // Key for the 009QZ list, the 22nd and last entry.
                dic.Add("M_SB_NDGLYWWL009QZ", lstUC_SB_NDGLYWWL009QZ);

                // The dictionary now holds all 22 keys. They were inserted in the order shown
                // above, but Dictionary does not promise to enumerate them in that order, so
                // consumers should look entries up by key.
                return dic;
            }
            catch (Exception ex)
            {
                // Passes the caught exception on to the caller. Nothing is logged or recovered
                // here, and no dictionary is returned.
                throw ex;
            }

        }
    }
}
