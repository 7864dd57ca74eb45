/*
 * Converts the rows shown in this control's report grids into entity lists for saving, and returns
 * them in a dictionary keyed by table name. The method runs one pass per grid in a fixed sequence.
 * Each pass builds a new entity per row, sets CZWDBH to the caller's value, copies ZJ, ID (as
 * CZWDXH) and BES, and copies a text column only when it holds real content rather than an empty
 * value or the placeholder marks "— —" or "*". Country/region text becomes a code through the
 * shared Initdic lookup, relation types go through Common.GetGLLXKey, and a few grid columns are
 * stored under different entity field names. The grids are only read, so their DataSource
 * collections must be filled before the call, and any failure abandons the whole build and reaches
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCYearConnectionTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCYearConnectionTax : UserControl
    {
        /// <summary>
        /// 文件明细集合转文件信息实体集合
        /// </summary>
        /// <param name="CZWDBH">唯一编号</param>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // The try covers all 22 passes. An exception in any of them, such as a null grid
            // DataSource, a null Initdic or a throwing helper, abandons the build, so the caller
            // gets either the complete dictionary or an exception and never a partly filled
            // result.
            try
            {
                // Result container. Each Add below uses a distinct key, so Dictionary.Add never
                // meets a duplicate here. A grid with no rows still adds its key with an empty
                // list, so after a normal return a caller can look up any of the 22 keys without
                // checking whether it is present.
                Dictionary<string, object> saveNewYearCIT = new Dictionary<string, object>();
                // Holds one entity per row of ReportGrid001, in the order the grid's DataSource
                // enumerates them.
                List<UC_SB_NDGLYWWL001Entity> uc_SB_NDGLYWWL001EntityList = new List<UC_SB_NDGLYWWL001Entity>();
                // The variable is declared once outside the loop, but a new instance is assigned
                // to it on every iteration. Because of that, each list element is a separate
                // object; if one instance were reused, every element would point to the last row's
                // values.
                UC_SB_NDGLYWWL001Entity uc_SB_NDGLYWWL001Entity;
                // foreach over a null DataSource throws NullReferenceException. The catch below
                // rethrows it, so no dictionary is returned in that case.
                foreach (var i in ReportGrid001.DataSource)
                {
                    uc_SB_NDGLYWWL001Entity = new UC_SB_NDGLYWWL001Entity();
                    // Every entity in every list gets this same CZWDBH, which ties all rows of all
                    // tables to the one document the caller names. It is assigned without any
                    // check, so a null argument is stored as null on every entity.
                    uc_SB_NDGLYWWL001Entity.CZWDBH = CZWDBH;
                    // ZJ is copied as-is, with none of the placeholder filtering used for the text
                    // columns, so a row's key reaches the entity even when it is blank or a
                    // placeholder.
                    uc_SB_NDGLYWWL001Entity.ZJ = i.ZJ;
                    // The filter used for every text column: string.IsNullOrEmpty runs first, and
                    // && short-circuits, so Equals is never called on null. The value is copied
                    // only if it is non-empty and is not exactly "— —" or "*". For example, "— —"
                    // and "*" are skipped, while " *" with a leading space is copied, because
                    // string.Equals compares ordinally and exactly. A skipped field keeps whatever
                    // value a new entity starts with.
                    if (!string.IsNullOrEmpty(i.DZ) && !i.DZ.Equals("— —") && !i.DZ.Equals("*"))
                        uc_SB_NDGLYWWL001Entity.DZ = i.DZ;
                    // No trimming is done, so a value made only of spaces passes IsNullOrEmpty and
                    // is copied as real content.
                    if (!string.IsNullOrEmpty(i.FDDBR) && !i.FDDBR.Equals("— —") && !i.FDDBR.Equals("*"))
                        uc_SB_NDGLYWWL001Entity.FDDBR = i.FDDBR;
                    // The grid holds the country/region as display text, but the entity stores a
                    // code. That code is derived only when the text passes the same placeholder
                    // filter.
                    if (!string.IsNullOrEmpty(i.GJDQ) && !i.GJDQ.Equals("— —") && !i.GJDQ.Equals("*"))
                    {
                        //将国家地区转换成代码
                        var enums = from d in Initdic
                                    where d.Value.Contains(i.GJDQ)
                                    select d;
                        // The query keeps every Initdic entry whose Value contains the grid text
                        // as a substring, and FirstOrDefault takes the first one in Initdic's
                        // enumeration order. For example, with entries ("k1", "Alpha Beta") and
                        // ("k2", "Alpha") and grid text "Alpha", both match and "k1" wins if it is
                        // enumerated first. If nothing matches, the result is the default
                        // KeyValuePair.
                        KeyValuePair<string, string> gjdqkeyvalue = enums.FirstOrDefault();
                        // When no entry matched, the default KeyValuePair's Key is null, so GJDQ
                        // is set to null instead of an exception being thrown. Non-blank text can
                        // therefore still end up with no code.
                        uc_SB_NDGLYWWL001Entity.GJDQ = gjdqkeyvalue.Key;
                    }

                    // Plain filtered copy with no conversion.
                    if (!string.IsNullOrEmpty(i.GLFMC) && !i.GLFMC.Equals("— —") && !i.GLFMC.Equals("*"))
                        uc_SB_NDGLYWWL001Entity.GLFMC = i.GLFMC;
                    // The relation-type text is not stored as shown; the code returned for it is
                    // stored instead.
                    if (!string.IsNullOrEmpty(i.GLGXLX) && !i.GLGXLX.Equals("— —") && !i.GLGXLX.Equals("*"))
                    {
                        //将关联关系类型转换成代码
                        string GLLXkey = Mibeto.KJPT.Client.Commons.Common.GetGLLXKey(i.GLGXLX);
                        // The helper's return value is stored without any check here, so what the
                        // entity holds for unrecognised text depends entirely on
                        // Common.GetGLLXKey.
                        uc_SB_NDGLYWWL001Entity.GLGXLX = GLLXkey;
                    }
                    // CZWDXH is set only when the row has an ID; otherwise it keeps the entity's
                    // starting value. The three 009 passes further down assign ID with no such
                    // check.
                    if (i.ID != null)
                        uc_SB_NDGLYWWL001Entity.CZWDXH = i.ID;
                    // Plain filtered copy with no conversion.
                    if (!string.IsNullOrEmpty(i.NSRSBH) && !i.NSRSBH.Equals("— —") && !i.NSRSBH.Equals("*"))
                        uc_SB_NDGLYWWL001Entity.NSRSBH = i.NSRSBH;

                    // BES is copied on every row with no filtering, in this pass and in every pass
                    // below.
                    uc_SB_NDGLYWWL001Entity.BES = i.BES;
                    // Rows are added in grid order, so list position matches the row's position in
                    // the grid's DataSource.
                    uc_SB_NDGLYWWL001EntityList.Add(uc_SB_NDGLYWWL001Entity);
                }
                // The value is stored as object, so a reader must cast it back to
                // List<UC_SB_NDGLYWWL001Entity>. The same applies to each key below with its own
                // entity type.
                saveNewYearCIT.Add("M_SB_NDGLYWWL001", uc_SB_NDGLYWWL001EntityList);

                // Same skeleton for ReportGrid002Detail. All its columns are strings and are
                // copied without parsing or rounding, so any formatting present in the grid
                // reaches the entity unchanged.
                List<UC_SB_NDGLYWWL002MXEntity> uc_SB_NDGLYWWL002MXEntityList = new List<UC_SB_NDGLYWWL002MXEntity>();
                UC_SB_NDGLYWWL002MXEntity uc_SB_NDGLYWWL002MXEntity;
                // This pass has no lookups: every column except ZJ, ID and BES goes through the
                // placeholder filter and nothing else.
                foreach (var i in ReportGrid002Detail.DataSource)
                {
                    uc_SB_NDGLYWWL002MXEntity = new UC_SB_NDGLYWWL002MXEntity();
                    uc_SB_NDGLYWWL002MXEntity.CZWDBH = CZWDBH;
                    uc_SB_NDGLYWWL002MXEntity.ZJ = i.ZJ;
                    if (!string.IsNullOrEmpty(i.GLJYBL) && !i.GLJYBL.Equals("— —") && !i.GLJYBL.Equals("*"))
                        uc_SB_NDGLYWWL002MXEntity.GLJYBL = i.GLJYBL;
                    if (!string.IsNullOrEmpty(i.GLJYJE) && !i.GLJYJE.Equals("— —") && !i.GLJYJE.Equals("*"))
                        uc_SB_NDGLYWWL002MXEntity.GLJYJE = i.GLJYJE;
                    if (i.ID != null)
                        uc_SB_NDGLYWWL002MXEntity.CZWDXH = i.ID;
                    if (!string.IsNullOrEmpty(i.JNGLJYBL) && !i.JNGLJYBL.Equals("— —") && !i.JNGLJYBL.Equals("*"))
                        uc_SB_NDGLYWWL002MXEntity.JNGLJYBL = i.JNGLJYBL;
                    // JNGLJYBL and JNGLJYBL2 are checked separately, so one can be copied while
                    // the other is skipped. The same holds for the JWGLJYBL pair below.
                    if (!string.IsNullOrEmpty(i.JNGLJYBL2) && !i.JNGLJYBL2.Equals("— —") && !i.JNGLJYBL2.Equals("*"))
                        uc_SB_NDGLYWWL002MXEntity.JNGLJYBL2 = i.JNGLJYBL2;
                    if (!string.IsNullOrEmpty(i.JNGLJYJE) && !i.JNGLJYJE.Equals("— —") && !i.JNGLJYJE.Equals("*"))
                        uc_SB_NDGLYWWL002MXEntity.JNGLJYJE = i.JNGLJYJE;
                    if (!string.IsNullOrEmpty(i.JWGLJYBL) && !i.JWGLJYBL.Equals("— —") && !i.JWGLJYBL.Equals("*"))
                        uc_SB_NDGLYWWL002MXEntity.JWGLJYBL = i.JWGLJYBL;
                    if (!string.IsNullOrEmpty(i.JWGLJYBL2) && !i.JWGLJYBL2.Equals("— —") && !i.JWGLJYBL2.Equals("*"))
                        uc_SB_NDGLYWWL002MXEntity.JWGLJYBL2 = i.JWGLJYBL2;
                    if (!string.IsNullOrEmpty(i.JWGLJYJE) && !i.JWGLJYJE.Equals("— —") && !i.JWGLJYJE.Equals("*"))
                        uc_SB_NDGLYWWL002MXEntity.JWGLJYJE = i.JWGLJYJE;
                    if (!string.IsNullOrEmpty(i.JYLX) && !i.JYLX.Equals("— —") && !i.JYLX.Equals("*"))
                        uc_SB_NDGLYWWL002MXEntity.JYLX = i.JYLX;

                    // The assignment below is still the body of this if, despite its indentation,
                    // so JYZJE is filtered like the other columns.
                    if (!string.IsNullOrEmpty(i.JYZJE) && !i.JYZJE.Equals("— —") && !i.JYZJE.Equals("*"))
                    uc_SB_NDGLYWWL002MXEntity.JYZJE = i.JYZJE;

                    uc_SB_NDGLYWWL002MXEntity.BES = i.BES;
                    uc_SB_NDGLYWWL002MXEntityList.Add(uc_SB_NDGLYWWL002MXEntity);
                }
                // Closes the first detail table. The remaining passes repeat the same
                // build-then-Add pattern, one key each.
                saveNewYearCIT.Add("M_SB_NDGLYWWL002MX", uc_SB_NDGLYWWL002MXEntityList);

                // First of six ReportGrid003 passes. This one copies JE1, JE2 and XMMC1 to XMMC6,
                // each through the filter, with no conversion.
                List<UC_SB_NDGLYWWL003MX1Entity> uc_SB_NDGLYWWL003MX1EntityList = new List<UC_SB_NDGLYWWL003MX1Entity>();
                UC_SB_NDGLYWWL003MX1Entity uc_SB_NDGLYWWL003MX1Entity;
                foreach (var i in ReportGrid003Detail1.DataSource)
                {
                    uc_SB_NDGLYWWL003MX1Entity = new UC_SB_NDGLYWWL003MX1Entity();
                    uc_SB_NDGLYWWL003MX1Entity.CZWDBH = CZWDBH;
                    uc_SB_NDGLYWWL003MX1Entity.ZJ = i.ZJ;
                    // The assignment order within a row does not matter, because each statement
                    // writes a different property and reads only the current row.
                    if (i.ID != null)
                        uc_SB_NDGLYWWL003MX1Entity.CZWDXH = i.ID;
                    if (!string.IsNullOrEmpty(i.JE1) && !i.JE1.Equals("— —") && !i.JE1.Equals("*"))
                        uc_SB_NDGLYWWL003MX1Entity.JE1 = i.JE1;
                    if (!string.IsNullOrEmpty(i.JE2) && !i.JE2.Equals("— —") && !i.JE2.Equals("*"))
                        uc_SB_NDGLYWWL003MX1Entity.JE2 = i.JE2;
                    if (!string.IsNullOrEmpty(i.XMMC1) && !i.XMMC1.Equals("— —") && !i.XMMC1.Equals("*"))
                        uc_SB_NDGLYWWL003MX1Entity.XMMC1 = i.XMMC1;
                    if (!string.IsNullOrEmpty(i.XMMC2) && !i.XMMC2.Equals("— —") && !i.XMMC2.Equals("*"))
                        uc_SB_NDGLYWWL003MX1Entity.XMMC2 = i.XMMC2;
                    if (!string.IsNullOrEmpty(i.XMMC3) && !i.XMMC3.Equals("— —") && !i.XMMC3.Equals("*"))
                        uc_SB_NDGLYWWL003MX1Entity.XMMC3 = i.XMMC3;
                    if (!string.IsNullOrEmpty(i.XMMC4) && !i.XMMC4.Equals("— —") && !i.XMMC4.Equals("*"))
                        uc_SB_NDGLYWWL003MX1Entity.XMMC4 = i.XMMC4;
                    if (!string.IsNullOrEmpty(i.XMMC5) && !i.XMMC5.Equals("— —") && !i.XMMC5.Equals("*"))
                        uc_SB_NDGLYWWL003MX1Entity.XMMC5 = i.XMMC5;
                    if (!string.IsNullOrEmpty(i.XMMC6) && !i.XMMC6.Equals("— —") && !i.XMMC6.Equals("*"))
                        uc_SB_NDGLYWWL003MX1Entity.XMMC6 = i.XMMC6;
                    // BES follows the same unconditional copy as in the earlier passes.
                    uc_SB_NDGLYWWL003MX1Entity.BES = i.BES;
                    uc_SB_NDGLYWWL003MX1EntityList.Add(uc_SB_NDGLYWWL003MX1Entity);
                }
                // Key for the first 003 detail list; MX2 to MX6 follow with their own keys.
                saveNewYearCIT.Add("M_SB_NDGLYWWL003MX1", uc_SB_NDGLYWWL003MX1EntityList);

                // ReportGrid003Detail2 pass: six filtered text columns (LLJG, QTMYFS and their
                // GLJE/FGLJE values), all copied without conversion.
                List<UC_SB_NDGLYWWL003MX2Entity> uc_SB_NDGLYWWL003MX2EntityList = new List<UC_SB_NDGLYWWL003MX2Entity>();
                UC_SB_NDGLYWWL003MX2Entity uc_SB_NDGLYWWL003MX2Entity;
                // Like the passes above, an empty DataSource simply produces an empty list under
                // this pass's key.
                foreach (var i in ReportGrid003Detail2.DataSource)
                {
                    uc_SB_NDGLYWWL003MX2Entity = new UC_SB_NDGLYWWL003MX2Entity();
                    uc_SB_NDGLYWWL003MX2Entity.CZWDBH = CZWDBH;
                    uc_SB_NDGLYWWL003MX2Entity.ZJ = i.ZJ;
                    if (i.ID != null)
                        uc_SB_NDGLYWWL003MX2Entity.CZWDXH = i.ID;
                    if (!string.IsNullOrEmpty(i.LLJG) && !i.LLJG.Equals("— —") && !i.LLJG.Equals("*"))
                        uc_SB_NDGLYWWL003MX2Entity.LLJG = i.LLJG;
                    if (!string.IsNullOrEmpty(i.LLJGFGLJE) && !i.LLJGFGLJE.Equals("— —") && !i.LLJGFGLJE.Equals("*"))
                        uc_SB_NDGLYWWL003MX2Entity.LLJGFGLJE = i.LLJGFGLJE;
                    if (!string.IsNullOrEmpty(i.LLJGGLJE) && !i.LLJGGLJE.Equals("— —") && !i.LLJGGLJE.Equals("*"))
                        uc_SB_NDGLYWWL003MX2Entity.LLJGGLJE = i.LLJGGLJE;
                    if (!string.IsNullOrEmpty(i.QTMYFS) && !i.QTMYFS.Equals("— —") && !i.QTMYFS.Equals("*"))
                        uc_SB_NDGLYWWL003MX2Entity.QTMYFS = i.QTMYFS;
                    if (!string.IsNullOrEmpty(i.QTMYFSFGLJE) && !i.QTMYFSFGLJE.Equals("— —") && !i.QTMYFSFGLJE.Equals("*"))
                        uc_SB_NDGLYWWL003MX2Entity.QTMYFSFGLJE = i.QTMYFSFGLJE;
                    if (!string.IsNullOrEmpty(i.QTMYFSGLJE) && !i.QTMYFSGLJE.Equals("— —") && !i.QTMYFSGLJE.Equals("*"))
                        uc_SB_NDGLYWWL003MX2Entity.QTMYFSGLJE = i.QTMYFSGLJE;
                    uc_SB_NDGLYWWL003MX2Entity.BES = i.BES;
                    uc_SB_NDGLYWWL003MX2EntityList.Add(uc_SB_NDGLYWWL003MX2Entity);
                }
                // Second 003 key added; the list is empty if the grid had no rows.
                saveNewYearCIT.Add("M_SB_NDGLYWWL003MX2", uc_SB_NDGLYWWL003MX2EntityList);

                // ReportGrid003Detail3 pass. It is the first of the 003 passes that converts
                // country text to a code and stores the grid's PriceFunctionValue column under
                // DJFF.
                List<UC_SB_NDGLYWWL003MX3Entity> uc_SB_NDGLYWWL003MX3EntityList = new List<UC_SB_NDGLYWWL003MX3Entity>();
                UC_SB_NDGLYWWL003MX3Entity uc_SB_NDGLYWWL003MX3Entity;
                foreach (var i in ReportGrid003Detail3.DataSource)
                {
                    uc_SB_NDGLYWWL003MX3Entity = new UC_SB_NDGLYWWL003MX3Entity();
                    uc_SB_NDGLYWWL003MX3Entity.CZWDBH = CZWDBH;
                    uc_SB_NDGLYWWL003MX3Entity.ZJ = i.ZJ;

                    if (!string.IsNullOrEmpty(i.BZ) && !i.BZ.Equals("— —") && !i.BZ.Equals("*"))
                        uc_SB_NDGLYWWL003MX3Entity.BZ = i.BZ;
                    // Same substring lookup as in the first pass, including the null code when no
                    // Initdic value contains the text.
                    if (!string.IsNullOrEmpty(i.GJDQ) && !i.GJDQ.Equals("— —") && !i.GJDQ.Equals("*"))
                    {
                        //将国家地区转换成代码
                        var enums = from d in Initdic
                                    where d.Value.Contains(i.GJDQ)
                                    select d;
                        KeyValuePair<string, string> gjdqkeyvalue = enums.FirstOrDefault();
                        uc_SB_NDGLYWWL003MX3Entity.GJDQ = gjdqkeyvalue.Key;
                    }

                    if (i.ID != null)
                        uc_SB_NDGLYWWL003MX3Entity.CZWDXH = i.ID;
                    if (!string.IsNullOrEmpty(i.JWGLFFMC) && !i.JWGLFFMC.Equals("— —") && !i.JWGLFFMC.Equals("*"))
                        uc_SB_NDGLYWWL003MX3Entity.JWGLFFMC = i.JWGLFFMC;
                    if (!string.IsNullOrEmpty(i.JYJE) && !i.JYJE.Equals("— —") && !i.JYJE.Equals("*"))
                        uc_SB_NDGLYWWL003MX3Entity.JYJE = i.JYJE;
                    // The grid column and the entity field have different names. The filter tests
                    // PriceFunctionValue, and the same value is written to DJFF.
                    if (!string.IsNullOrEmpty(i.PriceFunctionValue) && !i.PriceFunctionValue.Equals("— —") && !i.PriceFunctionValue.Equals("*"))
                    {
                        uc_SB_NDGLYWWL003MX3Entity.DJFF = i.PriceFunctionValue;
                    }


                    uc_SB_NDGLYWWL003MX3Entity.BES = i.BES;
                    uc_SB_NDGLYWWL003MX3EntityList.Add(uc_SB_NDGLYWWL003MX3Entity);
                }
                // Third 003 key.
                saveNewYearCIT.Add("M_SB_NDGLYWWL003MX3", uc_SB_NDGLYWWL003MX3EntityList);

                // ReportGrid003Detail4 pass. It uses FJWGLFFMC instead of JWGLFFMC and handles the
                // country differently from the other passes.
                List<UC_SB_NDGLYWWL003MX4Entity> uc_SB_NDGLYWWL003MX4EntityList = new List<UC_SB_NDGLYWWL003MX4Entity>();
                UC_SB_NDGLYWWL003MX4Entity uc_SB_NDGLYWWL003MX4Entity;
                foreach (var i in ReportGrid003Detail4.DataSource)
                {
                    uc_SB_NDGLYWWL003MX4Entity = new UC_SB_NDGLYWWL003MX4Entity();
                    uc_SB_NDGLYWWL003MX4Entity.CZWDBH = CZWDBH;
                    uc_SB_NDGLYWWL003MX4Entity.ZJ = i.ZJ;
                    if (!string.IsNullOrEmpty(i.BZ) && !i.BZ.Equals("— —") && !i.BZ.Equals("*"))
                        uc_SB_NDGLYWWL003MX4Entity.BZ = i.BZ;
                    if (!string.IsNullOrEmpty(i.FJWGLFFMC) && !i.FJWGLFFMC.Equals("— —") && !i.FJWGLFFMC.Equals("*"))
                        uc_SB_NDGLYWWL003MX4Entity.FJWGLFFMC = i.FJWGLFFMC;
                    // Here the filter tests the displayed GJDQ text, but the value stored is the
                    // row's own GJDQDM, with no Initdic lookup. When GJDQ is blank or a
                    // placeholder, GJDQDM is not copied even if it has a value; when GJDQ has
                    // text, GJDQDM is copied as it stands, null included.
                    if (!string.IsNullOrEmpty(i.GJDQ) && !i.GJDQ.Equals("— —") && !i.GJDQ.Equals("*"))
                        uc_SB_NDGLYWWL003MX4Entity.GJDQ = i.GJDQDM;
                    if (i.ID != null)
                        uc_SB_NDGLYWWL003MX4Entity.CZWDXH = i.ID;
                    if (!string.IsNullOrEmpty(i.JYJE) && !i.JYJE.Equals("— —") && !i.JYJE.Equals("*"))
                        uc_SB_NDGLYWWL003MX4Entity.JYJE = i.JYJE;
                    // Same PriceFunctionValue-to-DJFF rename as in the previous pass.
                    if (!string.IsNullOrEmpty(i.PriceFunctionValue) && !i.PriceFunctionValue.Equals("— —") && !i.PriceFunctionValue.Equals("*"))
                    {
                        uc_SB_NDGLYWWL003MX4Entity.DJFF = i.PriceFunctionValue;
                    }


                    uc_SB_NDGLYWWL003MX4Entity.BES = i.BES;
                    uc_SB_NDGLYWWL003MX4EntityList.Add(uc_SB_NDGLYWWL003MX4Entity);
                }
                // Fourth 003 key.
                saveNewYearCIT.Add("M_SB_NDGLYWWL003MX4", uc_SB_NDGLYWWL003MX4EntityList);

                // ReportGrid003Detail5 pass, with the same layout as Detail3: BZ, country via
                // Initdic, JWGLFFMC, JYJE and DJFF.
                List<UC_SB_NDGLYWWL003MX5Entity> uc_SB_NDGLYWWL003MX5EntityList = new List<UC_SB_NDGLYWWL003MX5Entity>();
                UC_SB_NDGLYWWL003MX5Entity uc_SB_NDGLYWWL003MX5Entity;
                foreach (var i in ReportGrid003Detail5.DataSource)
                {
                    uc_SB_NDGLYWWL003MX5Entity = new UC_SB_NDGLYWWL003MX5Entity();
                    uc_SB_NDGLYWWL003MX5Entity.CZWDBH = CZWDBH;
                    uc_SB_NDGLYWWL003MX5Entity.ZJ = i.ZJ;
                    if (!string.IsNullOrEmpty(i.BZ) && !i.BZ.Equals("— —") && !i.BZ.Equals("*"))
                        uc_SB_NDGLYWWL003MX5Entity.BZ = i.BZ;
                    // Country text goes through the Initdic substring lookup, so the first
                    // matching entry's Key is stored, or null when none matches.
                    if (!string.IsNullOrEmpty(i.GJDQ) && !i.GJDQ.Equals("— —") && !i.GJDQ.Equals("*"))
                    {
                        //将国家地区转换成代码
                        var enums = from d in Initdic
                                    where d.Value.Contains(i.GJDQ)
                                    select d;
                        KeyValuePair<string, string> gjdqkeyvalue = enums.FirstOrDefault();
                        uc_SB_NDGLYWWL003MX5Entity.GJDQ = gjdqkeyvalue.Key;
                    }
                    if (i.ID != null)
                        uc_SB_NDGLYWWL003MX5Entity.CZWDXH = i.ID;
                    if (!string.IsNullOrEmpty(i.JWGLFFMC) && !i.JWGLFFMC.Equals("— —") && !i.JWGLFFMC.Equals("*"))
                        uc_SB_NDGLYWWL003MX5Entity.JWGLFFMC = i.JWGLFFMC;
                    if (!string.IsNullOrEmpty(i.JYJE) && !i.JYJE.Equals("— —") && !i.JYJE.Equals("*"))
                        uc_SB_NDGLYWWL003MX5Entity.JYJE = i.JYJE;
                    // PriceFunctionValue is stored under DJFF only when it passes the filter.
                    if (!string.IsNullOrEmpty(i.PriceFunctionValue) && !i.PriceFunctionValue.Equals("— —") && !i.PriceFunctionValue.Equals("*"))
                    {
                        uc_SB_NDGLYWWL003MX5Entity.DJFF = i.PriceFunctionValue;
                    }


                    uc_SB_NDGLYWWL003MX5Entity.BES = i.BES;
                    uc_SB_NDGLYWWL003MX5EntityList.Add(uc_SB_NDGLYWWL003MX5Entity);
                }
                // Fifth 003 key.
                saveNewYearCIT.Add("M_SB_NDGLYWWL003MX5", uc_SB_NDGLYWWL003MX5EntityList);

                // ReportGrid003Detail6 pass, with the same layout as Detail4 except that the
                // country code comes from the Initdic lookup rather than a code column on the row.
                List<UC_SB_NDGLYWWL003MX6Entity> uc_SB_NDGLYWWL003MX6EntityList = new List<UC_SB_NDGLYWWL003MX6Entity>();
                UC_SB_NDGLYWWL003MX6Entity uc_SB_NDGLYWWL003MX6Entity;
                foreach (var i in ReportGrid003Detail6.DataSource)
                {
                    uc_SB_NDGLYWWL003MX6Entity = new UC_SB_NDGLYWWL003MX6Entity();
                    uc_SB_NDGLYWWL003MX6Entity.CZWDBH = CZWDBH;
                    uc_SB_NDGLYWWL003MX6Entity.ZJ = i.ZJ;
                    if (!string.IsNullOrEmpty(i.BZ) && !i.BZ.Equals("— —") && !i.BZ.Equals("*"))
                        uc_SB_NDGLYWWL003MX6Entity.BZ = i.BZ;
                    if (!string.IsNullOrEmpty(i.FJWGLFFMC) && !i.FJWGLFFMC.Equals("— —") && !i.FJWGLFFMC.Equals("*"))
                        uc_SB_NDGLYWWL003MX6Entity.FJWGLFFMC = i.FJWGLFFMC;
                    // Substring lookup again; the result depends on Initdic's order when several
                    // entries contain the text.
                    if (!string.IsNullOrEmpty(i.GJDQ) && !i.GJDQ.Equals("— —") && !i.GJDQ.Equals("*"))
                    {
                        //将国家地区转换成代码
                        var enums = from d in Initdic
                                    where d.Value.Contains(i.GJDQ)
                                    select d;
                        KeyValuePair<string, string> gjdqkeyvalue = enums.FirstOrDefault();
                        uc_SB_NDGLYWWL003MX6Entity.GJDQ = gjdqkeyvalue.Key;
                    }
                    if (i.ID != null)
                        uc_SB_NDGLYWWL003MX6Entity.CZWDXH = i.ID;
                    if (!string.IsNullOrEmpty(i.JYJE) && !i.JYJE.Equals("— —") && !i.JYJE.Equals("*"))
                        uc_SB_NDGLYWWL003MX6Entity.JYJE = i.JYJE;
                    if (!string.IsNullOrEmpty(i.PriceFunctionValue) && !i.PriceFunctionValue.Equals("— —") && !i.PriceFunctionValue.Equals("*"))
                    {
                        uc_SB_NDGLYWWL003MX6Entity.DJFF = i.PriceFunctionValue;
                    }


                    uc_SB_NDGLYWWL003MX6Entity.BES = i.BES;
                    uc_SB_NDGLYWWL003MX6EntityList.Add(uc_SB_NDGLYWWL003MX6Entity);
                }

                // With this key all six 003 detail lists (MX1 to MX6) are in the dictionary.
                saveNewYearCIT.Add("M_SB_NDGLYWWL003MX6", uc_SB_NDGLYWWL003MX6EntityList);

                // First of five LaborGrid passes. This one has the same column set as
                // ReportGrid003Detail1: JE1, JE2 and XMMC1 to XMMC6, all plain filtered copies.
                List<UC_SB_NDGLYWWL004MX1Entity> uc_SB_NDGLYWWL004MX1EntityList = new List<UC_SB_NDGLYWWL004MX1Entity>();
                UC_SB_NDGLYWWL004MX1Entity uc_SB_NDGLYWWL004MX1Entity;
                // LaborGridMx1 is read exactly like the report grids; only the element type and
                // the destination entity change.
                foreach (var i in LaborGridMx1.DataSource)
                {
                    uc_SB_NDGLYWWL004MX1Entity = new UC_SB_NDGLYWWL004MX1Entity();
                    uc_SB_NDGLYWWL004MX1Entity.CZWDBH = CZWDBH;
                    uc_SB_NDGLYWWL004MX1Entity.ZJ = i.ZJ;

                    if (i.ID != null)
                        uc_SB_NDGLYWWL004MX1Entity.CZWDXH = i.ID;
                    if (!string.IsNullOrEmpty(i.JE1) && !i.JE1.Equals("— —") && !i.JE1.Equals("*"))
                        uc_SB_NDGLYWWL004MX1Entity.JE1 = i.JE1;
                    if (!string.IsNullOrEmpty(i.JE2) && !i.JE2.Equals("— —") && !i.JE2.Equals("*"))
                        uc_SB_NDGLYWWL004MX1Entity.JE2 = i.JE2;
                    if (!string.IsNullOrEmpty(i.XMMC1) && !i.XMMC1.Equals("— —") && !i.XMMC1.Equals("*"))
                        uc_SB_NDGLYWWL004MX1Entity.XMMC1 = i.XMMC1;
                    if (!string.IsNullOrEmpty(i.XMMC2) && !i.XMMC2.Equals("— —") && !i.XMMC2.Equals("*"))
                        uc_SB_NDGLYWWL004MX1Entity.XMMC2 = i.XMMC2;
                    if (!string.IsNullOrEmpty(i.XMMC3) && !i.XMMC3.Equals("— —") && !i.XMMC3.Equals("*"))
                        uc_SB_NDGLYWWL004MX1Entity.XMMC3 = i.XMMC3;
                    if (!string.IsNullOrEmpty(i.XMMC4) && !i.XMMC4.Equals("— —") && !i.XMMC4.Equals("*"))
                        uc_SB_NDGLYWWL004MX1Entity.XMMC4 = i.XMMC4;
                    if (!string.IsNullOrEmpty(i.XMMC5) && !i.XMMC5.Equals("— —") && !i.XMMC5.Equals("*"))
                        uc_SB_NDGLYWWL004MX1Entity.XMMC5 = i.XMMC5;
                    if (!string.IsNullOrEmpty(i.XMMC6) && !i.XMMC6.Equals("— —") && !i.XMMC6.Equals("*"))
                        uc_SB_NDGLYWWL004MX1Entity.XMMC6 = i.XMMC6;
                    uc_SB_NDGLYWWL004MX1Entity.BES = i.BES;
                    uc_SB_NDGLYWWL004MX1EntityList.Add(uc_SB_NDGLYWWL004MX1Entity);
                }
                // First 004 key.
                saveNewYearCIT.Add("M_SB_NDGLYWWL004MX1", uc_SB_NDGLYWWL004MX1EntityList);

                // LaborGridMx2 pass, with the same mapping as ReportGrid003Detail5: BZ, country
                // via Initdic, JWGLFFMC, JYJE and PriceFunctionValue as DJFF.
                List<UC_SB_NDGLYWWL004MX2Entity> uc_SB_NDGLYWWL004MX2EntityList = new List<UC_SB_NDGLYWWL004MX2Entity>();
                UC_SB_NDGLYWWL004MX2Entity uc_SB_NDGLYWWL004MX2Entity;
                foreach (var i in LaborGridMx2.DataSource)
                {
                    uc_SB_NDGLYWWL004MX2Entity = new UC_SB_NDGLYWWL004MX2Entity();
                    uc_SB_NDGLYWWL004MX2Entity.CZWDBH = CZWDBH;
                    uc_SB_NDGLYWWL004MX2Entity.ZJ = i.ZJ;

                    if (!string.IsNullOrEmpty(i.BZ) && !i.BZ.Equals("— —") && !i.BZ.Equals("*"))
                        uc_SB_NDGLYWWL004MX2Entity.BZ = i.BZ;
                    // Same substring lookup: the first Initdic entry whose Value contains the text
                    // provides the code, or null when none does.
                    if (!string.IsNullOrEmpty(i.GJDQ) && !i.GJDQ.Equals("— —") && !i.GJDQ.Equals("*"))
                    {
                        //将国家地区转换成代码
                        var enums = from d in Initdic
                                    where d.Value.Contains(i.GJDQ)
                                    select d;
                        KeyValuePair<string, string> gjdqkeyvalue = enums.FirstOrDefault();
                        uc_SB_NDGLYWWL004MX2Entity.GJDQ = gjdqkeyvalue.Key;
                    }
                    if (i.ID != null)
                        uc_SB_NDGLYWWL004MX2Entity.CZWDXH = i.ID;
                    if (!string.IsNullOrEmpty(i.JWGLFFMC) && !i.JWGLFFMC.Equals("— —") && !i.JWGLFFMC.Equals("*"))
                        uc_SB_NDGLYWWL004MX2Entity.JWGLFFMC = i.JWGLFFMC;
                    if (!string.IsNullOrEmpty(i.JYJE) && !i.JYJE.Equals("— —") && !i.JYJE.Equals("*"))
                        uc_SB_NDGLYWWL004MX2Entity.JYJE = i.JYJE;
                    if (!string.IsNullOrEmpty(i.PriceFunctionValue) && !i.PriceFunctionValue.Equals("— —") && !i.PriceFunctionValue.Equals("*"))
                    {
                        uc_SB_NDGLYWWL004MX2Entity.DJFF = i.PriceFunctionValue;
                    }


                    uc_SB_NDGLYWWL004MX2Entity.BES = i.BES;
                    uc_SB_NDGLYWWL004MX2EntityList.Add(uc_SB_NDGLYWWL004MX2Entity);
                }
                // Second 004 key.
                saveNewYearCIT.Add("M_SB_NDGLYWWL004MX2", uc_SB_NDGLYWWL004MX2EntityList);

                // LaborGridMx3 pass, with the same mapping as ReportGrid003Detail6. Unlike the
                // Detail4 pass, it derives the country code through Initdic rather than reading a
                // code column.
                List<UC_SB_NDGLYWWL004MX3Entity> uc_SB_NDGLYWWL004MX3EntityList = new List<UC_SB_NDGLYWWL004MX3Entity>();
                UC_SB_NDGLYWWL004MX3Entity uc_SB_NDGLYWWL004MX3Entity;
                foreach (var i in LaborGridMx3.DataSource)
                {
                    uc_SB_NDGLYWWL004MX3Entity = new UC_SB_NDGLYWWL004MX3Entity();
                    uc_SB_NDGLYWWL004MX3Entity.CZWDBH = CZWDBH;
                    uc_SB_NDGLYWWL004MX3Entity.ZJ = i.ZJ;

                    if (!string.IsNullOrEmpty(i.BZ) && !i.BZ.Equals("— —") && !i.BZ.Equals("*"))
                        uc_SB_NDGLYWWL004MX3Entity.BZ = i.BZ;
                    if (!string.IsNullOrEmpty(i.FJWGLFFMC) && !i.FJWGLFFMC.Equals("— —") && !i.FJWGLFFMC.Equals("*"))
                        uc_SB_NDGLYWWL004MX3Entity.FJWGLFFMC = i.FJWGLFFMC;
                    // Substring lookup as above; an unmatched country leaves GJDQ null.
                    if (!string.IsNullOrEmpty(i.GJDQ) && !i.GJDQ.Equals("— —") && !i.GJDQ.Equals("*"))
                    {
                        //将国家地区转换成代码
                        var enums = from d in Initdic
                                    where d.Value.Contains(i.GJDQ)
                                    select d;
                        KeyValuePair<string, string> gjdqkeyvalue = enums.FirstOrDefault();
                        uc_SB_NDGLYWWL004MX3Entity.GJDQ = gjdqkeyvalue.Key;
                    }
                    if (i.ID != null)
                        uc_SB_NDGLYWWL004MX3Entity.CZWDXH = i.ID;
                    if (!string.IsNullOrEmpty(i.JYJE) && !i.JYJE.Equals("— —") && !i.JYJE.Equals("*"))
                        uc_SB_NDGLYWWL004MX3Entity.JYJE = i.JYJE;
                    if (!string.IsNullOrEmpty(i.PriceFunctionValue) && !i.PriceFunctionValue.Equals("— —") && !i.PriceFunctionValue.Equals("*"))
                    {
                        uc_SB_NDGLYWWL004MX3Entity.DJFF = i.PriceFunctionValue;
                    }


                    uc_SB_NDGLYWWL004MX3Entity.BES = i.BES;
                    uc_SB_NDGLYWWL004MX3EntityList.Add(uc_SB_NDGLYWWL004MX3Entity);
                }
                // Third 004 key.
                saveNewYearCIT.Add("M_SB_NDGLYWWL004MX3", uc_SB_NDGLYWWL004MX3EntityList);

                // LaborGridMx4 pass, mapped the same way as LaborGridMx2, with JWGLFFMC rather
                // than FJWGLFFMC.
                List<UC_SB_NDGLYWWL004MX4Entity> uc_SB_NDGLYWWL004MX4EntityList = new List<UC_SB_NDGLYWWL004MX4Entity>();
                UC_SB_NDGLYWWL004MX4Entity uc_SB_NDGLYWWL004MX4Entity;
                foreach (var i in LaborGridMx4.DataSource)
                {
                    uc_SB_NDGLYWWL004MX4Entity = new UC_SB_NDGLYWWL004MX4Entity();
                    uc_SB_NDGLYWWL004MX4Entity.CZWDBH = CZWDBH;
                    uc_SB_NDGLYWWL004MX4Entity.ZJ = i.ZJ;

                    if (!string.IsNullOrEmpty(i.BZ) && !i.BZ.Equals("— —") && !i.BZ.Equals("*"))
                        uc_SB_NDGLYWWL004MX4Entity.BZ = i.BZ;
                    // Same substring lookup and the same null outcome when no Initdic value
                    // contains the text.
                    if (!string.IsNullOrEmpty(i.GJDQ) && !i.GJDQ.Equals("— —") && !i.GJDQ.Equals("*"))
                    {
                        //将国家地区转换成代码
                        var enums = from d in Initdic
                                    where d.Value.Contains(i.GJDQ)
                                    select d;
                        KeyValuePair<string, string> gjdqkeyvalue = enums.FirstOrDefault();
                        uc_SB_NDGLYWWL004MX4Entity.GJDQ = gjdqkeyvalue.Key;
                    }
                    if (i.ID != null)
                        uc_SB_NDGLYWWL004MX4Entity.CZWDXH = i.ID;
                    if (!string.IsNullOrEmpty(i.JWGLFFMC) && !i.JWGLFFMC.Equals("— —") && !i.JWGLFFMC.Equals("*"))
                        uc_SB_NDGLYWWL004MX4Entity.JWGLFFMC = i.JWGLFFMC;
                    if (!string.IsNullOrEmpty(i.JYJE) && !i.JYJE.Equals("— —") && !i.JYJE.Equals("*"))
                        uc_SB_NDGLYWWL004MX4Entity.JYJE = i.JYJE;
                    if (!string.IsNullOrEmpty(i.PriceFunctionValue) && !i.PriceFunctionValue.Equals("— —") && !i.PriceFunctionValue.Equals("*"))
                    {
                        uc_SB_NDGLYWWL004MX4Entity.DJFF = i.PriceFunctionValue;
                    }


                    uc_SB_NDGLYWWL004MX4Entity.BES = i.BES;
                    uc_SB_NDGLYWWL004MX4EntityList.Add(uc_SB_NDGLYWWL004MX4Entity);
                }
                // Fourth 004 key.
                saveNewYearCIT.Add("M_SB_NDGLYWWL004MX4", uc_SB_NDGLYWWL004MX4EntityList);

                // LaborGridMx5 pass, mapped the same way as LaborGridMx3, with FJWGLFFMC and the
                // Initdic lookup.
                List<UC_SB_NDGLYWWL004MX5Entity> uc_SB_NDGLYWWL004MX5EntityList = new List<UC_SB_NDGLYWWL004MX5Entity>();
                UC_SB_NDGLYWWL004MX5Entity uc_SB_NDGLYWWL004MX5Entity;
                foreach (var i in LaborGridMx5.DataSource)
                {
                    uc_SB_NDGLYWWL004MX5Entity = new UC_SB_NDGLYWWL004MX5Entity();
                    uc_SB_NDGLYWWL004MX5Entity.CZWDBH = CZWDBH;
                    uc_SB_NDGLYWWL004MX5Entity.ZJ = i.ZJ;

                    if (!string.IsNullOrEmpty(i.BZ) && !i.BZ.Equals("— —") && !i.BZ.Equals("*"))
                        uc_SB_NDGLYWWL004MX5Entity.BZ = i.BZ;
                    if (!string.IsNullOrEmpty(i.FJWGLFFMC) && !i.FJWGLFFMC.Equals("— —") && !i.FJWGLFFMC.Equals("*"))
                        uc_SB_NDGLYWWL004MX5Entity.FJWGLFFMC = i.FJWGLFFMC;
                    // Substring lookup; when several Initdic values contain the text, the first in
                    // enumeration order decides the code.
                    if (!string.IsNullOrEmpty(i.GJDQ) && !i.GJDQ.Equals("— —") && !i.GJDQ.Equals("*"))
                    {
                        //将国家地区转换成代码
                        var enums = from d in Initdic
                                    where d.Value.Contains(i.GJDQ)
                                    select d;
                        KeyValuePair<string, string> gjdqkeyvalue = enums.FirstOrDefault();
                        uc_SB_NDGLYWWL004MX5Entity.GJDQ = gjdqkeyvalue.Key;
                    }
                    if (i.ID != null)
                        uc_SB_NDGLYWWL004MX5Entity.CZWDXH = i.ID;
                    if (!string.IsNullOrEmpty(i.JYJE) && !i.JYJE.Equals("— —") && !i.JYJE.Equals("*"))
                        uc_SB_NDGLYWWL004MX5Entity.JYJE = i.JYJE;
                    if (!string.IsNullOrEmpty(i.PriceFunctionValue) && !i.PriceFunctionValue.Equals("— —") && !i.PriceFunctionValue.Equals("*"))
                    {
                        uc_SB_NDGLYWWL004MX5Entity.DJFF = i.PriceFunctionValue;
                    }


                    uc_SB_NDGLYWWL004MX5Entity.BES = i.BES;
                    uc_SB_NDGLYWWL004MX5EntityList.Add(uc_SB_NDGLYWWL004MX5Entity);
                }
                // With this key all five 004 lists are present.
                saveNewYearCIT.Add("M_SB_NDGLYWWL004MX5", uc_SB_NDGLYWWL004MX5EntityList);

                // IntangibleAssetsGrid pass. It copies thirteen filtered text columns with no
                // lookups, and any totals the grid shows are copied as displayed rather than
                // recomputed here.
                List<UC_SB_NDGLYWWL005Entity> uc_SB_NDGLYWWL005EntityList = new List<UC_SB_NDGLYWWL005Entity>();
                UC_SB_NDGLYWWL005Entity uc_SB_NDGLYWWL005Entity;
                foreach (var i in IntangibleAssetsGrid.DataSource)
                {
                    uc_SB_NDGLYWWL005Entity = new UC_SB_NDGLYWWL005Entity();
                    uc_SB_NDGLYWWL005Entity.CZWDBH = CZWDBH;
                    uc_SB_NDGLYWWL005Entity.ZJ = i.ZJ;
                    if (!string.IsNullOrEmpty(i.BBXMMC) && !i.BBXMMC.Equals("— —") && !i.BBXMMC.Equals("*"))
                        uc_SB_NDGLYWWL005Entity.BBXMMC = i.BBXMMC;
                    if (!string.IsNullOrEmpty(i.BBXMMC1) && !i.BBXMMC1.Equals("— —") && !i.BBXMMC1.Equals("*"))
                        uc_SB_NDGLYWWL005Entity.BBXMMC1 = i.BBXMMC1;
                    if (!string.IsNullOrEmpty(i.CRJNFGLJYJE) && !i.CRJNFGLJYJE.Equals("— —") && !i.CRJNFGLJYJE.Equals("*"))
                        uc_SB_NDGLYWWL005Entity.CRJNFGLJYJE = i.CRJNFGLJYJE;
                    if (!string.IsNullOrEmpty(i.CRJNGLJYJE) && !i.CRJNGLJYJE.Equals("— —") && !i.CRJNGLJYJE.Equals("*"))
                        uc_SB_NDGLYWWL005Entity.CRJNGLJYJE = i.CRJNGLJYJE;
                    if (!string.IsNullOrEmpty(i.CRJWFGLJYJE) && !i.CRJWFGLJYJE.Equals("— —") && !i.CRJWFGLJYJE.Equals("*"))
                        uc_SB_NDGLYWWL005Entity.CRJWFGLJYJE = i.CRJWFGLJYJE;
                    if (!string.IsNullOrEmpty(i.CRJWGLJYJE) && !i.CRJWGLJYJE.Equals("— —") && !i.CRJWGLJYJE.Equals("*"))
                        uc_SB_NDGLYWWL005Entity.CRJWGLJYJE = i.CRJWGLJYJE;
                    if (!string.IsNullOrEmpty(i.CRZJYJE) && !i.CRZJYJE.Equals("— —") && !i.CRZJYJE.Equals("*"))
                        uc_SB_NDGLYWWL005Entity.CRZJYJE = i.CRZJYJE;
                    if (i.ID != null)
                        uc_SB_NDGLYWWL005Entity.CZWDXH = i.ID;
                    // QZ appears only in this pass; the FixedAssetsGrid pass below has the same
                    // columns without it.
                    if (!string.IsNullOrEmpty(i.QZ) && !i.QZ.Equals("— —") && !i.QZ.Equals("*"))
                        uc_SB_NDGLYWWL005Entity.QZ = i.QZ;
                    if (!string.IsNullOrEmpty(i.SRJNFGLJYJE) && !i.SRJNFGLJYJE.Equals("— —") && !i.SRJNFGLJYJE.Equals("*"))
                        uc_SB_NDGLYWWL005Entity.SRJNFGLJYJE = i.SRJNFGLJYJE;
                    if (!string.IsNullOrEmpty(i.SRJNGLJYJE) && !i.SRJNGLJYJE.Equals("— —") && !i.SRJNGLJYJE.Equals("*"))
                        uc_SB_NDGLYWWL005Entity.SRJNGLJYJE = i.SRJNGLJYJE;
                    if (!string.IsNullOrEmpty(i.SRJWFGLJYJE) && !i.SRJWFGLJYJE.Equals("— —") && !i.SRJWFGLJYJE.Equals("*"))
                        uc_SB_NDGLYWWL005Entity.SRJWFGLJYJE = i.SRJWFGLJYJE;
                    if (!string.IsNullOrEmpty(i.SRJWGLJYJE) && !i.SRJWGLJYJE.Equals("— —") && !i.SRJWGLJYJE.Equals("*"))
                        uc_SB_NDGLYWWL005Entity.SRJWGLJYJE = i.SRJWGLJYJE;
                    if (!string.IsNullOrEmpty(i.SRZJYJE) && !i.SRZJYJE.Equals("— —") && !i.SRZJYJE.Equals("*"))
                        uc_SB_NDGLYWWL005Entity.SRZJYJE = i.SRZJYJE;
                    uc_SB_NDGLYWWL005Entity.BES = i.BES;
                    uc_SB_NDGLYWWL005EntityList.Add(uc_SB_NDGLYWWL005Entity);
                }
                // Key for the IntangibleAssetsGrid list.
                saveNewYearCIT.Add("M_SB_NDGLYWWL005", uc_SB_NDGLYWWL005EntityList);

                // FixedAssetsGrid pass, with the same column mapping as the IntangibleAssetsGrid
                // pass except for QZ.
                List<UC_SB_NDGLYWWL006Entity> uc_SB_NDGLYWWL006EntityList = new List<UC_SB_NDGLYWWL006Entity>();
                UC_SB_NDGLYWWL006Entity uc_SB_NDGLYWWL006Entity;
                foreach (var i in FixedAssetsGrid.DataSource)
                {
                    uc_SB_NDGLYWWL006Entity = new UC_SB_NDGLYWWL006Entity();
                    uc_SB_NDGLYWWL006Entity.CZWDBH = CZWDBH;
                    uc_SB_NDGLYWWL006Entity.ZJ = i.ZJ;
                    if (!string.IsNullOrEmpty(i.BBXMMC) && !i.BBXMMC.Equals("— —") && !i.BBXMMC.Equals("*"))
                        uc_SB_NDGLYWWL006Entity.BBXMMC = i.BBXMMC;
                    if (!string.IsNullOrEmpty(i.BBXMMC1) && !i.BBXMMC1.Equals("— —") && !i.BBXMMC1.Equals("*"))
                        uc_SB_NDGLYWWL006Entity.BBXMMC1 = i.BBXMMC1;
                    if (!string.IsNullOrEmpty(i.CRJNFGLJYJE) && !i.CRJNFGLJYJE.Equals("— —") && !i.CRJNFGLJYJE.Equals("*"))
                        uc_SB_NDGLYWWL006Entity.CRJNFGLJYJE = i.CRJNFGLJYJE;
                    if (!string.IsNullOrEmpty(i.CRJNGLJYJE) && !i.CRJNGLJYJE.Equals("— —") && !i.CRJNGLJYJE.Equals("*"))
                        uc_SB_NDGLYWWL006Entity.CRJNGLJYJE = i.CRJNGLJYJE;
                    if (!string.IsNullOrEmpty(i.CRJWFGLJYJE) && !i.CRJWFGLJYJE.Equals("— —") && !i.CRJWFGLJYJE.Equals("*"))
                        uc_SB_NDGLYWWL006Entity.CRJWFGLJYJE = i.CRJWFGLJYJE;
                    if (!string.IsNullOrEmpty(i.CRJWGLJYJE) && !i.CRJWGLJYJE.Equals("— —") && !i.CRJWGLJYJE.Equals("*"))
                        uc_SB_NDGLYWWL006Entity.CRJWGLJYJE = i.CRJWGLJYJE;
                    if (!string.IsNullOrEmpty(i.CRZJYJE) && !i.CRZJYJE.Equals("— —") && !i.CRZJYJE.Equals("*"))
                        uc_SB_NDGLYWWL006Entity.CRZJYJE = i.CRZJYJE;
                    // ID is guarded by a null check here, as in every pass before the 009 ones.
                    if (i.ID != null)
                        uc_SB_NDGLYWWL006Entity.CZWDXH = i.ID;
                    if (!string.IsNullOrEmpty(i.SRJNFGLJYJE) && !i.SRJNFGLJYJE.Equals("— —") && !i.SRJNFGLJYJE.Equals("*"))
                        uc_SB_NDGLYWWL006Entity.SRJNFGLJYJE = i.SRJNFGLJYJE;
                    if (!string.IsNullOrEmpty(i.SRJNGLJYJE) && !i.SRJNGLJYJE.Equals("— —") && !i.SRJNGLJYJE.Equals("*"))
                        uc_SB_NDGLYWWL006Entity.SRJNGLJYJE = i.SRJNGLJYJE;
                    if (!string.IsNullOrEmpty(i.SRJWFGLJYJE) && !i.SRJWFGLJYJE.Equals("— —") && !i.SRJWFGLJYJE.Equals("*"))
                        uc_SB_NDGLYWWL006Entity.SRJWFGLJYJE = i.SRJWFGLJYJE;
                    if (!string.IsNullOrEmpty(i.SRJWGLJYJE) && !i.SRJWGLJYJE.Equals("— —") && !i.SRJWGLJYJE.Equals("*"))
                        uc_SB_NDGLYWWL006Entity.SRJWGLJYJE = i.SRJWGLJYJE;
                    if (!string.IsNullOrEmpty(i.SRZJYJE) && !i.SRZJYJE.Equals("— —") && !i.SRZJYJE.Equals("*"))
                        uc_SB_NDGLYWWL006Entity.SRZJYJE = i.SRZJYJE;
                    uc_SB_NDGLYWWL006Entity.BES = i.BES;
                    uc_SB_NDGLYWWL006EntityList.Add(uc_SB_NDGLYWWL006Entity);
                }
                // Key for the FixedAssetsGrid list.
                saveNewYearCIT.Add("M_SB_NDGLYWWL006", uc_SB_NDGLYWWL006EntityList);


                // First of four ReportGrid007 passes. The grid's CurrencyValue column is stored as
                // BZ, and the country goes through Initdic.
                List<UC_SB_NDGLYWWL007MX1Entity> uc_SB_NDGLYWWL007MX1EntityList = new List<UC_SB_NDGLYWWL007MX1Entity>();
                UC_SB_NDGLYWWL007MX1Entity uc_SB_NDGLYWWL007MX1Entity;
                foreach (var i in ReportGrid007Detail1.DataSource)
                {
                    uc_SB_NDGLYWWL007MX1Entity = new UC_SB_NDGLYWWL007MX1Entity();
                    uc_SB_NDGLYWWL007MX1Entity.CZWDBH = CZWDBH;
                    uc_SB_NDGLYWWL007MX1Entity.ZJ = i.ZJ;
                    // The filter tests CurrencyValue, and the same value lands in BZ, so a
                    // placeholder currency leaves BZ at its starting value.
                    if (!string.IsNullOrEmpty(i.CurrencyValue) && !i.CurrencyValue.Equals("— —") && !i.CurrencyValue.Equals("*"))
                        uc_SB_NDGLYWWL007MX1Entity.BZ = i.CurrencyValue;
                    if (!string.IsNullOrEmpty(i.DBF) && !i.DBF.Equals("— —") && !i.DBF.Equals("*"))
                        uc_SB_NDGLYWWL007MX1Entity.DBF = i.DBF;
                    if (!string.IsNullOrEmpty(i.DBFL) && !i.DBFL.Equals("— —") && !i.DBFL.Equals("*"))
                        uc_SB_NDGLYWWL007MX1Entity.DBFL = i.DBFL;
                    if (!string.IsNullOrEmpty(i.DBFMC) && !i.DBFMC.Equals("— —") && !i.DBFMC.Equals("*"))
                        uc_SB_NDGLYWWL007MX1Entity.DBFMC = i.DBFMC;
                    if (!string.IsNullOrEmpty(i.DQRZ) && !i.DQRZ.Equals("— —") && !i.DQRZ.Equals("*"))
                        uc_SB_NDGLYWWL007MX1Entity.DQRZ = i.DQRZ;
                    // Substring lookup as before; no match yields a null code.
                    if (!string.IsNullOrEmpty(i.GJDQ) && !i.GJDQ.Equals("— —") && !i.GJDQ.Equals("*"))
                    {
                        //将国家地区转换成代码
                        var enums = from d in Initdic
                                    where d.Value.Contains(i.GJDQ)
                                    select d;
                        KeyValuePair<string, string> gjdqkeyvalue = enums.FirstOrDefault();
                        uc_SB_NDGLYWWL007MX1Entity.GJDQ = gjdqkeyvalue.Key;
                    }
                    if (i.ID != null)
                        uc_SB_NDGLYWWL007MX1Entity.CZWDXH = i.ID;
                    if (!string.IsNullOrEmpty(i.JWGLFMC) && !i.JWGLFMC.Equals("— —") && !i.JWGLFMC.Equals("*"))
                        uc_SB_NDGLYWWL007MX1Entity.JWGLFMC = i.JWGLFMC;
                    if (!string.IsNullOrEmpty(i.LL) && !i.LL.Equals("— —") && !i.LL.Equals("*"))
                        uc_SB_NDGLYWWL007MX1Entity.LL = i.LL;
                    if (!string.IsNullOrEmpty(i.RCJE) && !i.RCJE.Equals("— —") && !i.RCJE.Equals("*"))
                        uc_SB_NDGLYWWL007MX1Entity.RCJE = i.RCJE;
                    if (!string.IsNullOrEmpty(i.RRJE) && !i.RRJE.Equals("— —") && !i.RRJE.Equals("*"))
                        uc_SB_NDGLYWWL007MX1Entity.RRJE = i.RRJE;
                    // RZQZSJ_Q and RZQZSJ_Z are copied as text, independently of each other.
                    // Nothing here parses them or checks that one comes before the other.
                    if (!string.IsNullOrEmpty(i.RZQZSJ_Q) && !i.RZQZSJ_Q.Equals("— —") && !i.RZQZSJ_Q.Equals("*"))
                        uc_SB_NDGLYWWL007MX1Entity.RZQZSJ_Q = i.RZQZSJ_Q;
                    if (!string.IsNullOrEmpty(i.RZQZSJ_Z) && !i.RZQZSJ_Z.Equals("— —") && !i.RZQZSJ_Z.Equals("*"))
                        uc_SB_NDGLYWWL007MX1Entity.RZQZSJ_Z = i.RZQZSJ_Z;
                    if (!string.IsNullOrEmpty(i.YJLXSR) && !i.YJLXSR.Equals("— —") && !i.YJLXSR.Equals("*"))
                        uc_SB_NDGLYWWL007MX1Entity.YJLXSR = i.YJLXSR;
                    if (!string.IsNullOrEmpty(i.YJLXZC) && !i.YJLXZC.Equals("— —") && !i.YJLXZC.Equals("*"))
                        uc_SB_NDGLYWWL007MX1Entity.YJLXZC = i.YJLXZC;
                    uc_SB_NDGLYWWL007MX1Entity.BES = i.BES;
                    uc_SB_NDGLYWWL007MX1EntityList.Add(uc_SB_NDGLYWWL007MX1Entity);
                }
                // First 007 key.
                saveNewYearCIT.Add("M_SB_NDGLYWWL007MX1", uc_SB_NDGLYWWL007MX1EntityList);

                // ReportGrid007Detail2 pass, with a mapping identical to Detail1,
                // CurrencyValue-to-BZ rename included.
                List<UC_SB_NDGLYWWL007MX2Entity> uc_SB_NDGLYWWL007MX2EntityList = new List<UC_SB_NDGLYWWL007MX2Entity>();
                UC_SB_NDGLYWWL007MX2Entity uc_SB_NDGLYWWL007MX2Entity;
                foreach (var i in ReportGrid007Detail2.DataSource)
                {
                    uc_SB_NDGLYWWL007MX2Entity = new UC_SB_NDGLYWWL007MX2Entity();
                    uc_SB_NDGLYWWL007MX2Entity.CZWDBH = CZWDBH;
                    uc_SB_NDGLYWWL007MX2Entity.ZJ = i.ZJ;
                    if (!string.IsNullOrEmpty(i.CurrencyValue) && !i.CurrencyValue.Equals("— —") && !i.CurrencyValue.Equals("*"))
                        uc_SB_NDGLYWWL007MX2Entity.BZ = i.CurrencyValue;
                    if (!string.IsNullOrEmpty(i.DBF) && !i.DBF.Equals("— —") && !i.DBF.Equals("*"))
                        uc_SB_NDGLYWWL007MX2Entity.DBF = i.DBF;
                    if (!string.IsNullOrEmpty(i.DBFL) && !i.DBFL.Equals("— —") && !i.DBFL.Equals("*"))
                        uc_SB_NDGLYWWL007MX2Entity.DBFL = i.DBFL;
                    if (!string.IsNullOrEmpty(i.DBFMC) && !i.DBFMC.Equals("— —") && !i.DBFMC.Equals("*"))
                        uc_SB_NDGLYWWL007MX2Entity.DBFMC = i.DBFMC;
                    if (!string.IsNullOrEmpty(i.DQRZ) && !i.DQRZ.Equals("— —") && !i.DQRZ.Equals("*"))
                        uc_SB_NDGLYWWL007MX2Entity.DQRZ = i.DQRZ;
                    // Same Initdic substring lookup as in the other passes.
                    if (!string.IsNullOrEmpty(i.GJDQ) && !i.GJDQ.Equals("— —") && !i.GJDQ.Equals("*"))
                    {
                        //将国家地区转换成代码
                        var enums = from d in Initdic
                                    where d.Value.Contains(i.GJDQ)
                                    select d;
                        KeyValuePair<string, string> gjdqkeyvalue = enums.FirstOrDefault();
                        uc_SB_NDGLYWWL007MX2Entity.GJDQ = gjdqkeyvalue.Key;
                    }
                    if (i.ID != null)
                        uc_SB_NDGLYWWL007MX2Entity.CZWDXH = i.ID;
                    if (!string.IsNullOrEmpty(i.JWGLFMC) && !i.JWGLFMC.Equals("— —") && !i.JWGLFMC.Equals("*"))
                        uc_SB_NDGLYWWL007MX2Entity.JWGLFMC = i.JWGLFMC;
                    if (!string.IsNullOrEmpty(i.LL) && !i.LL.Equals("— —") && !i.LL.Equals("*"))
                        uc_SB_NDGLYWWL007MX2Entity.LL = i.LL;
                    if (!string.IsNullOrEmpty(i.RCJE) && !i.RCJE.Equals("— —") && !i.RCJE.Equals("*"))
                        uc_SB_NDGLYWWL007MX2Entity.RCJE = i.RCJE;
                    if (!string.IsNullOrEmpty(i.RRJE) && !i.RRJE.Equals("— —") && !i.RRJE.Equals("*"))
                        uc_SB_NDGLYWWL007MX2Entity.RRJE = i.RRJE;
                    if (!string.IsNullOrEmpty(i.RZQZSJ_Q) && !i.RZQZSJ_Q.Equals("— —") && !i.RZQZSJ_Q.Equals("*"))
                        uc_SB_NDGLYWWL007MX2Entity.RZQZSJ_Q = i.RZQZSJ_Q;
                    if (!string.IsNullOrEmpty(i.RZQZSJ_Z) && !i.RZQZSJ_Z.Equals("— —") && !i.RZQZSJ_Z.Equals("*"))
                        uc_SB_NDGLYWWL007MX2Entity.RZQZSJ_Z = i.RZQZSJ_Z;
                    if (!string.IsNullOrEmpty(i.YJLXSR) && !i.YJLXSR.Equals("— —") && !i.YJLXSR.Equals("*"))
                        uc_SB_NDGLYWWL007MX2Entity.YJLXSR = i.YJLXSR;
                    if (!string.IsNullOrEmpty(i.YJLXZC) && !i.YJLXZC.Equals("— —") && !i.YJLXZC.Equals("*"))
                        uc_SB_NDGLYWWL007MX2Entity.YJLXZC = i.YJLXZC;
                    uc_SB_NDGLYWWL007MX2Entity.BES = i.BES;
                    uc_SB_NDGLYWWL007MX2EntityList.Add(uc_SB_NDGLYWWL007MX2Entity);
                }
                // Second 007 key.
                saveNewYearCIT.Add("M_SB_NDGLYWWL007MX2", uc_SB_NDGLYWWL007MX2EntityList);

                // ReportGrid007Detail3 pass, with a mapping identical to Detail1.
                List<UC_SB_NDGLYWWL007MX3Entity> uc_SB_NDGLYWWL007MX3EntityList = new List<UC_SB_NDGLYWWL007MX3Entity>();
                UC_SB_NDGLYWWL007MX3Entity uc_SB_NDGLYWWL007MX3Entity;
                foreach (var i in ReportGrid007Detail3.DataSource)
                {
                    uc_SB_NDGLYWWL007MX3Entity = new UC_SB_NDGLYWWL007MX3Entity();
                    uc_SB_NDGLYWWL007MX3Entity.CZWDBH = CZWDBH;
                    uc_SB_NDGLYWWL007MX3Entity.ZJ = i.ZJ;
                    if (!string.IsNullOrEmpty(i.CurrencyValue) && !i.CurrencyValue.Equals("— —") && !i.CurrencyValue.Equals("*"))
                        uc_SB_NDGLYWWL007MX3Entity.BZ = i.CurrencyValue;
                    if (!string.IsNullOrEmpty(i.DBF) && !i.DBF.Equals("— —") && !i.DBF.Equals("*"))
                        uc_SB_NDGLYWWL007MX3Entity.DBF = i.DBF;
                    if (!string.IsNullOrEmpty(i.DBFL) && !i.DBFL.Equals("— —") && !i.DBFL.Equals("*"))
                        uc_SB_NDGLYWWL007MX3Entity.DBFL = i.DBFL;
                    if (!string.IsNullOrEmpty(i.DBFMC) && !i.DBFMC.Equals("— —") && !i.DBFMC.Equals("*"))
                        uc_SB_NDGLYWWL007MX3Entity.DBFMC = i.DBFMC;
                    if (!string.IsNullOrEmpty(i.DQRZ) && !i.DQRZ.Equals("— —") && !i.DQRZ.Equals("*"))
                        uc_SB_NDGLYWWL007MX3Entity.DQRZ = i.DQRZ;
                    // Same Initdic substring lookup as in the other passes.
                    if (!string.IsNullOrEmpty(i.GJDQ) && !i.GJDQ.Equals("— —") && !i.GJDQ.Equals("*"))
                    {
                        //将国家地区转换成代码
                        var enums = from d in Initdic
                                    where d.Value.Contains(i.GJDQ)
                                    select d;
                        KeyValuePair<string, string> gjdqkeyvalue = enums.FirstOrDefault();
                        uc_SB_NDGLYWWL007MX3Entity.GJDQ = gjdqkeyvalue.Key;
                    }

                    if (i.ID != null)
                        uc_SB_NDGLYWWL007MX3Entity.CZWDXH = i.ID;
                    if (!string.IsNullOrEmpty(i.JWGLFMC) && !i.JWGLFMC.Equals("— —") && !i.JWGLFMC.Equals("*"))
                        uc_SB_NDGLYWWL007MX3Entity.JWGLFMC = i.JWGLFMC;
                    if (!string.IsNullOrEmpty(i.LL) && !i.LL.Equals("— —") && !i.LL.Equals("*"))
                        uc_SB_NDGLYWWL007MX3Entity.LL = i.LL;
                    if (!string.IsNullOrEmpty(i.RCJE) && !i.RCJE.Equals("— —") && !i.RCJE.Equals("*"))
                        uc_SB_NDGLYWWL007MX3Entity.RCJE = i.RCJE;
                    if (!string.IsNullOrEmpty(i.RRJE) && !i.RRJE.Equals("— —") && !i.RRJE.Equals("*"))
                        uc_SB_NDGLYWWL007MX3Entity.RRJE = i.RRJE;
                    if (!string.IsNullOrEmpty(i.RZQZSJ_Q) && !i.RZQZSJ_Q.Equals("— —") && !i.RZQZSJ_Q.Equals("*"))
                        uc_SB_NDGLYWWL007MX3Entity.RZQZSJ_Q = i.RZQZSJ_Q;
                    if (!string.IsNullOrEmpty(i.RZQZSJ_Z) && !i.RZQZSJ_Z.Equals("— —") && !i.RZQZSJ_Z.Equals("*"))
                        uc_SB_NDGLYWWL007MX3Entity.RZQZSJ_Z = i.RZQZSJ_Z;
                    if (!string.IsNullOrEmpty(i.YJLXSR) && !i.YJLXSR.Equals("— —") && !i.YJLXSR.Equals("*"))
                        uc_SB_NDGLYWWL007MX3Entity.YJLXSR = i.YJLXSR;
                    if (!string.IsNullOrEmpty(i.YJLXZC) && !i.YJLXZC.Equals("— —") && !i.YJLXZC.Equals("*"))
                        uc_SB_NDGLYWWL007MX3Entity.YJLXZC = i.YJLXZC;
                    uc_SB_NDGLYWWL007MX3Entity.BES = i.BES;
                    uc_SB_NDGLYWWL007MX3EntityList.Add(uc_SB_NDGLYWWL007MX3Entity);
                }
                // Third 007 key.
                saveNewYearCIT.Add("M_SB_NDGLYWWL007MX3", uc_SB_NDGLYWWL007MX3EntityList);

                // ReportGrid007Detail4 pass, with a mapping identical to Detail1.
                List<UC_SB_NDGLYWWL007MX4Entity> uc_SB_NDGLYWWL007MX4EntityList = new List<UC_SB_NDGLYWWL007MX4Entity>();
                UC_SB_NDGLYWWL007MX4Entity uc_SB_NDGLYWWL007MX4Entity;
                foreach (var i in ReportGrid007Detail4.DataSource)
                {
                    uc_SB_NDGLYWWL007MX4Entity = new UC_SB_NDGLYWWL007MX4Entity();
                    uc_SB_NDGLYWWL007MX4Entity.CZWDBH = CZWDBH;
                    uc_SB_NDGLYWWL007MX4Entity.ZJ = i.ZJ;
                    if (!string.IsNullOrEmpty(i.CurrencyValue) && !i.CurrencyValue.Equals("— —") && !i.CurrencyValue.Equals("*"))
                        uc_SB_NDGLYWWL007MX4Entity.BZ = i.CurrencyValue;
                    if (!string.IsNullOrEmpty(i.DBF) && !i.DBF.Equals("— —") && !i.DBF.Equals("*"))
                        uc_SB_NDGLYWWL007MX4Entity.DBF = i.DBF;
                    if (!string.IsNullOrEmpty(i.DBFL) && !i.DBFL.Equals("— —") && !i.DBFL.Equals("*"))
                        uc_SB_NDGLYWWL007MX4Entity.DBFL = i.DBFL;
                    if (!string.IsNullOrEmpty(i.DBFMC) && !i.DBFMC.Equals("— —") && !i.DBFMC.Equals("*"))
                        uc_SB_NDGLYWWL007MX4Entity.DBFMC = i.DBFMC;
                    if (!string.IsNullOrEmpty(i.DQRZ) && !i.DQRZ.Equals("— —") && !i.DQRZ.Equals("*"))
                        uc_SB_NDGLYWWL007MX4Entity.DQRZ = i.DQRZ;
                    // Same Initdic substring lookup as in the other passes.
                    if (!string.IsNullOrEmpty(i.GJDQ) && !i.GJDQ.Equals("— —") && !i.GJDQ.Equals("*"))
                    {
                        //将国家地区转换成代码
                        var enums = from d in Initdic
                                    where d.Value.Contains(i.GJDQ)
                                    select d;
                        KeyValuePair<string, string> gjdqkeyvalue = enums.FirstOrDefault();
                        uc_SB_NDGLYWWL007MX4Entity.GJDQ = gjdqkeyvalue.Key;
                    }
                    if (i.ID != null)
                        uc_SB_NDGLYWWL007MX4Entity.CZWDXH = i.ID;
                    if (!string.IsNullOrEmpty(i.JWGLFMC) && !i.JWGLFMC.Equals("— —") && !i.JWGLFMC.Equals("*"))
                        uc_SB_NDGLYWWL007MX4Entity.JWGLFMC = i.JWGLFMC;
                    if (!string.IsNullOrEmpty(i.LL) && !i.LL.Equals("— —") && !i.LL.Equals("*"))
                        uc_SB_NDGLYWWL007MX4Entity.LL = i.LL;
                    if (!string.IsNullOrEmpty(i.RCJE) && !i.RCJE.Equals("— —") && !i.RCJE.Equals("*"))
                        uc_SB_NDGLYWWL007MX4Entity.RCJE = i.RCJE;
                    if (!string.IsNullOrEmpty(i.RRJE) && !i.RRJE.Equals("— —") && !i.RRJE.Equals("*"))
                        uc_SB_NDGLYWWL007MX4Entity.RRJE = i.RRJE;
                    if (!string.IsNullOrEmpty(i.RZQZSJ_Q) && !i.RZQZSJ_Q.Equals("— —") && !i.RZQZSJ_Q.Equals("*"))
                        uc_SB_NDGLYWWL007MX4Entity.RZQZSJ_Q = i.RZQZSJ_Q;
                    if (!string.IsNullOrEmpty(i.RZQZSJ_Z) && !i.RZQZSJ_Z.Equals("— —") && !i.RZQZSJ_Z.Equals("*"))
                        uc_SB_NDGLYWWL007MX4Entity.RZQZSJ_Z = i.RZQZSJ_Z;
                    if (!string.IsNullOrEmpty(i.YJLXSR) && !i.YJLXSR.Equals("— —") && !i.YJLXSR.Equals("*"))
                        uc_SB_NDGLYWWL007MX4Entity.YJLXSR = i.YJLXSR;
                    if (!string.IsNullOrEmpty(i.YJLXZC) && !i.YJLXZC.Equals("— —") && !i.YJLXZC.Equals("*"))
                        uc_SB_NDGLYWWL007MX4Entity.YJLXZC = i.YJLXZC;
                    uc_SB_NDGLYWWL007MX4Entity.BES = i.BES;
                    uc_SB_NDGLYWWL007MX4EntityList.Add(uc_SB_NDGLYWWL007MX4Entity);
                }
                // With this key all four 007 lists are present.
                saveNewYearCIT.Add("M_SB_NDGLYWWL007MX4", uc_SB_NDGLYWWL007MX4EntityList);

                // ReportGrid009 pass. It differs from the earlier passes in two ways: ID is
                // assigned without a null check, and SFXSSSXDYH is turned from a boolean into
                // text.
                List<UC_SB_NDGLYWWL009Entity> uc_SB_NDGLYWWL009EntityList = new List<UC_SB_NDGLYWWL009Entity>();
                UC_SB_NDGLYWWL009Entity uc_SB_NDGLYWWL009Entity;
                foreach (var i in ReportGrid009.DataSource)
                {
                    uc_SB_NDGLYWWL009Entity = new UC_SB_NDGLYWWL009Entity();
                    uc_SB_NDGLYWWL009Entity.CZWDBH = CZWDBH;
                    uc_SB_NDGLYWWL009Entity.ZJ = i.ZJ;
                    if (!string.IsNullOrEmpty(i.BNDXJWZFKXJE) && !i.BNDXJWZFKXJE.Equals("— —") && !i.BNDXJWZFKXJE.Equals("*"))
                        uc_SB_NDGLYWWL009Entity.BNDXJWZFKXJE = i.BNDXJWZFKXJE;
                    // No null check here, so every entity receives the row's ID value exactly as
                    // it is.
                    uc_SB_NDGLYWWL009Entity.CZWDXH = i.ID;
                    if (!i.SFXSSSXDYH.Equals("— —") && !i.SFXSSSXDYH.Equals("*"))
                    {
                        // SFXSSSXDYH is tested as a boolean, and the entity stores text instead:
                        // true becomes "是" and false becomes "否".
                        if (i.SFXSSSXDYH)
                            uc_SB_NDGLYWWL009Entity.SFXSSSXDYH = "是";
                        else
                            uc_SB_NDGLYWWL009Entity.SFXSSSXDYH = "否";
                    }
                    if (!string.IsNullOrEmpty(i.XJWGLQYZFKXJE) && !i.XJWGLQYZFKXJE.Equals("— —") && !i.XJWGLQYZFKXJE.Equals("*"))
                        uc_SB_NDGLYWWL009Entity.XJWGLQYZFKXJE = i.XJWGLQYZFKXJE;
                    if (!string.IsNullOrEmpty(i.XM) && !i.XM.Equals("— —") && !i.XM.Equals("*"))
                        uc_SB_NDGLYWWL009Entity.XM = i.XM;
                    if (!string.IsNullOrEmpty(i.YKJQYSDSJE) && !i.YKJQYSDSJE.Equals("— —") && !i.YKJQYSDSJE.Equals("*"))
                        uc_SB_NDGLYWWL009Entity.YKJQYSDSJE = i.YKJQYSDSJE;

                    uc_SB_NDGLYWWL009Entity.BES = i.BES;
                    uc_SB_NDGLYWWL009EntityList.Add(uc_SB_NDGLYWWL009Entity);
                }
                // Key for the ReportGrid009 list.
                saveNewYearCIT.Add("M_SB_NDGLYWWL009", uc_SB_NDGLYWWL009EntityList);

                // ReportGrid009Total pass: the same text columns as the 009 pass but no
                // SFXSSSXDYH. ID is again assigned without a check.
                List<UC_SB_NDGLYWWL009HJEntity> uc_SB_NDGLYWWL009HJEntityList = new List<UC_SB_NDGLYWWL009HJEntity>();
                UC_SB_NDGLYWWL009HJEntity uc_SB_NDGLYWWL009HJEntity;
                foreach (var i in ReportGrid009Total.DataSource)
                {
                    uc_SB_NDGLYWWL009HJEntity = new UC_SB_NDGLYWWL009HJEntity();
                    uc_SB_NDGLYWWL009HJEntity.CZWDBH = CZWDBH;
                    uc_SB_NDGLYWWL009HJEntity.ZJ = i.ZJ;
                    if (!string.IsNullOrEmpty(i.BNDXJWZFKXJE) && !i.BNDXJWZFKXJE.Equals("— —") && !i.BNDXJWZFKXJE.Equals("*"))
                        uc_SB_NDGLYWWL009HJEntity.BNDXJWZFKXJE = i.BNDXJWZFKXJE;
                    // Unconditional ID copy, the same as in the 009 pass.
                    uc_SB_NDGLYWWL009HJEntity.CZWDXH = i.ID;
                    if (!string.IsNullOrEmpty(i.XJWGLQYZFKXJE) && !i.XJWGLQYZFKXJE.Equals("— —") && !i.XJWGLQYZFKXJE.Equals("*"))
                        uc_SB_NDGLYWWL009HJEntity.XJWGLQYZFKXJE = i.XJWGLQYZFKXJE;
                    if (!string.IsNullOrEmpty(i.XM) && !i.XM.Equals("— —") && !i.XM.Equals("*"))
                        uc_SB_NDGLYWWL009HJEntity.XM = i.XM;
                    if (!string.IsNullOrEmpty(i.YKJQYSDSJE) && !i.YKJQYSDSJE.Equals("— —") && !i.YKJQYSDSJE.Equals("*"))
                        uc_SB_NDGLYWWL009HJEntity.YKJQYSDSJE = i.YKJQYSDSJE;
                    uc_SB_NDGLYWWL009HJEntity.BES = i.BES;
                    uc_SB_NDGLYWWL009HJEntityList.Add(uc_SB_NDGLYWWL009HJEntity);
                }
                // Key for the ReportGrid009Total list.
                saveNewYearCIT.Add("M_SB_NDGLYWWL009HJ", uc_SB_NDGLYWWL009HJEntityList);

                // ReportGrid009Qz pass, with the same mapping as the 009 pass, including the
                // boolean-to-text conversion.
                List<UC_SB_NDGLYWWL009QZEntity> uc_SB_NDGLYWWL009QZEntityList = new List<UC_SB_NDGLYWWL009QZEntity>();
                UC_SB_NDGLYWWL009QZEntity uc_SB_NDGLYWWL009QZEntity;
                foreach (var i in ReportGrid009Qz.DataSource)
                {
                    uc_SB_NDGLYWWL009QZEntity = new UC_SB_NDGLYWWL009QZEntity();
                    uc_SB_NDGLYWWL009QZEntity.CZWDBH = CZWDBH;
                    uc_SB_NDGLYWWL009QZEntity.ZJ = i.ZJ;
                    if (!string.IsNullOrEmpty(i.BNDXJWZFKXJE) && !i.BNDXJWZFKXJE.Equals("— —") && !i.BNDXJWZFKXJE.Equals("*"))
                        uc_SB_NDGLYWWL009QZEntity.BNDXJWZFKXJE = i.BNDXJWZFKXJE;
                    uc_SB_NDGLYWWL009QZEntity.CZWDXH = i.ID;
                    if (!i.SFXSSSXDYH.Equals("— —") && !i.SFXSSSXDYH.Equals("*"))
                    {
                        // Same conversion as in the 009 pass: true is stored as "是" and false as
                        // "否".
                        if (i.SFXSSSXDYH)
                            uc_SB_NDGLYWWL009QZEntity.SFXSSSXDYH = "是";
                        else
                            uc_SB_NDGLYWWL009QZEntity.SFXSSSXDYH = "否";
                    }
                    if (!string.IsNullOrEmpty(i.XJWGLQYZFKXJE) && !i.XJWGLQYZFKXJE.Equals("— —") && !i.XJWGLQYZFKXJE.Equals("*"))
                        uc_SB_NDGLYWWL009QZEntity.XJWGLQYZFKXJE = i.XJWGLQYZFKXJE;
                    if (!string.IsNullOrEmpty(i.XM) && !i.XM.Equals("— —") && !i.XM.Equals("*"))
                        uc_SB_NDGLYWWL009QZEntity.XM = i.XM;
                    if (!string.IsNullOrEmpty(i.YKJQYSDSJE) && !i.YKJQYSDSJE.Equals("— —") && !i.YKJQYSDSJE.Equals("*"))
                        uc_SB_NDGLYWWL009QZEntity.YKJQYSDSJE = i.YKJQYSDSJE;
                    uc_SB_NDGLYWWL009QZEntity.BES = i.BES;
                    uc_SB_NDGLYWWL009QZEntityList.Add(uc_SB_NDGLYWWL009QZEntity);
                }
                // Last key. At this point the dictionary holds all 22 lists.
                saveNewYearCIT.Add("M_SB_NDGLYWWL009QZ", uc_SB_NDGLYWWL009QZEntityList);
                // Reached only after every pass has finished, so a returned dictionary is always
                // complete.
                return saveNewYearCIT;
            }
            catch (Exception ex)
            {
                // The caught exception object is thrown again unchanged, with no logging, so the
                // caller sees the original exception type and message.
                throw ex;
            }
        }
    }
}
