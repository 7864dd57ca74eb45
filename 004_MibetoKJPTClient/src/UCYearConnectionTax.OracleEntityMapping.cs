/*
 * Turns the rows held in the DataSource of each rdgM_ member into lists of service entities, one
 * list per source, and returns them in a dictionary keyed by a fixed name such as
 * "M_SB_NDGLYWWL001". The one method walks the sources in a fixed sequence. For each row it builds
 * a fresh entity, stamps it with the CZWDBH argument, copies ZJ and BES unchanged, and copies
 * every other column only when the cell holds real content rather than an empty string, the "— —"
 * placeholder or "*". Text columns bound for numeric or date properties go through Convert, and
 * GJDQ text is swapped for a key found in Initdic. Any conversion failure aborts the whole mapping
 * and reaches the caller as an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Themes;
using NPOI.XSSF.UserModel;
using Microsoft.Win32;
using NPOI.SS.UserModel;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using System.ServiceModel;
using Mibeto.KJPT.Client.KJPTService;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using Visifire.Charts;
using Xceed.Wpf.Toolkit.PropertyGrid.Editors;
using Microsoft.Reporting.WinForms;
using System.Windows.Threading;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using Mibeto.KJPT.Client.MibetoService;


namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCYearConnectionTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCYearConnectionTax : UserControl
    {
        /// <summary>
        /// Builds 22 lists, one per rdgM_ source, and files each under its own key. On success all
        /// 22 keys are present, because each Add runs even when its source is empty, in which case
        /// the list is empty. Each value is a typed List boxed as Object, so a caller must cast it
        /// back to the matching List of service entities before use. The CZWDBH argument is written
        /// into every entity of every list, and no other parameter or return path exists.
        /// </summary>
        private Dictionary<string, Object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // The dictionary is created outside the try so the final return can reach it. It is
            // only returned after every block has run, because any exception inside the try leaves
            // through the catch and never reaches the return.
            Dictionary<string, Object> resultDic = new Dictionary<string, Object>();
            // One try covers all 22 blocks. A failure in a late block, for example a bad amount in
            // the last source, therefore discards the lists already built for the earlier sources
            // instead of returning a partial dictionary.
            try
            {
                // The list keeps rows in the order the DataSource enumerates them. The row's
                // position in that order is not stored; only the row's own ID reaches CZWDXH, so
                // entities stay matched to source rows only through that ID.
                List<Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL001Entity> SB_NDGLYWWL001EntityList = new List<SB_NDGLYWWL001Entity>();
                // One variable is reused across iterations. This only works because a new instance
                // is assigned at the top of every pass; the list holds references, not copies.
                Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL001Entity SB_NDGLYWWL001Entity;
                // The DataSource elements are used through their typed properties without casts,
                // so the source must enumerate that row type. A null DataSource makes the foreach
                // throw, and that exception leaves the method through the catch.
                foreach (var M_SB_NDGLYWWL001Entity in rdgM_SB_NDGLYWWL001.DataSource)
                {
                    // A new entity per row is required. If one instance were created outside the
                    // loop and reused, every slot in the list would point at the same object and
                    // all of them would show the last row's values.
                    SB_NDGLYWWL001Entity = new SB_NDGLYWWL001Entity();
                    // CZWDBH comes from the argument, not from the row. Every entity in all 22
                    // lists carries the same value for one call, which is what ties the lists
                    // together as one set.
                    SB_NDGLYWWL001Entity.CZWDBH = CZWDBH;
                    // ZJ is copied without any filter, so an empty string, null or placeholder in
                    // the row passes straight through to the entity.
                    SB_NDGLYWWL001Entity.ZJ = M_SB_NDGLYWWL001Entity.ZJ;
                    // The filter pattern used for nearly every column is this. IsNullOrEmpty is
                    // tested first, so the Equals calls never run on null. Then two exact, ordinal
                    // comparisons follow. "— —" and "*" are skipped, but variants such as "— — "
                    // with a trailing space, "**" or a lone space are not caught, so they are
                    // copied, or converted where a Convert call follows. When the test fails, the
                    // target property keeps whatever the new entity was created with.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL001Entity.DZ) && !M_SB_NDGLYWWL001Entity.DZ.Equals("— —") && !M_SB_NDGLYWWL001Entity.DZ.Equals("*"))
                    {
                        // DZ is copied as text with no trimming or conversion.
                        SB_NDGLYWWL001Entity.DZ = M_SB_NDGLYWWL001Entity.DZ;
                    }
                    // Each column is tested on its own. A placeholder in DZ does not stop FDDBR or
                    // any later column from being copied, and the reverse also holds.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL001Entity.FDDBR) && !M_SB_NDGLYWWL001Entity.FDDBR.Equals("— —") && !M_SB_NDGLYWWL001Entity.FDDBR.Equals("*"))
                    {
                        SB_NDGLYWWL001Entity.FDDBR = M_SB_NDGLYWWL001Entity.FDDBR;
                    }
                    // For GJDQ, the row's text is not stored. It only serves as a search term, and
                    // the entity receives the key of a matching Initdic entry instead.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL001Entity.GJDQ) && !M_SB_NDGLYWWL001Entity.GJDQ.Equals("— —") && !M_SB_NDGLYWWL001Entity.GJDQ.Equals("*"))
                    {
                        // The match is substring containment on the Initdic value, ordinal and
                        // case-sensitive, not equality. Suppose the row text is "AB" and Initdic
                        // enumerates ("07","XABY") before ("09","AB"). Both values contain "AB",
                        // so the first one in enumeration order wins, and GJDQ becomes "07" even
                        // though an exact match exists later.
                        var result = Initdic.Where(d => d.Value.Contains(M_SB_NDGLYWWL001Entity.GJDQ));
                        // FirstOrDefault on KeyValuePair of string and string does not throw when
                        // nothing matches. It returns the default pair, whose Key is null.
                        KeyValuePair<string, string> res = result.FirstOrDefault();
                        // When no Initdic value contains the text, GJDQ is therefore set to null.
                        // That looks the same as a cell that was skipped by the filter.
                        SB_NDGLYWWL001Entity.GJDQ = res.Key;
                    }
                    // GLFMC follows the plain text rule: the value is copied unchanged when it
                    // passes the filter.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL001Entity.GLFMC) && !M_SB_NDGLYWWL001Entity.GLFMC.Equals("— —") && !M_SB_NDGLYWWL001Entity.GLFMC.Equals("*"))
                    {
                        SB_NDGLYWWL001Entity.GLFMC = M_SB_NDGLYWWL001Entity.GLFMC;
                    }
                    // GLGXLX has a fourth sentinel, "0", on top of the usual three. A cell holding
                    // "0" leaves GLGXLX at the entity's initial value instead of being sent
                    // through the key lookup.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL001Entity.GLGXLX) && !M_SB_NDGLYWWL001Entity.GLGXLX.Equals("— —") && !M_SB_NDGLYWWL001Entity.GLGXLX.Equals("*")&& !M_SB_NDGLYWWL001Entity.GLGXLX.Equals("0"))
                    {
                        // The displayed text goes through Common.GetGLLXKey, and whatever that
                        // call returns is stored unchanged. There is no check here for an unknown
                        // or empty result.
                        string glgxlx = Common.GetGLLXKey(M_SB_NDGLYWWL001Entity.GLGXLX);
                        SB_NDGLYWWL001Entity.GLGXLX = glgxlx;
                    }

                    // ID is nullable on the row. A row without an ID leaves CZWDXH at the entity's
                    // initial value rather than failing.
                    if (M_SB_NDGLYWWL001Entity.ID.HasValue)
                    {
                        // Convert.ToInt16 narrows the ID to a short. An ID of 40000, or anything
                        // outside -32768 to 32767, raises OverflowException, which ends the whole
                        // method. An ID of 12 simply becomes 12.
                        SB_NDGLYWWL001Entity.CZWDXH = Convert.ToInt16(M_SB_NDGLYWWL001Entity.ID);
                    }

                    // NSRSBH follows the plain text rule and is copied unchanged when it passes
                    // the filter.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL001Entity.NSRSBH) && !M_SB_NDGLYWWL001Entity.NSRSBH.Equals("— —") && !M_SB_NDGLYWWL001Entity.NSRSBH.Equals("*"))
                    {
                        SB_NDGLYWWL001Entity.NSRSBH = M_SB_NDGLYWWL001Entity.NSRSBH;
                    }
                    // BES is copied with no filter, like ZJ, so its value always reaches the
                    // entity exactly as the row holds it.
                    SB_NDGLYWWL001Entity.BES = M_SB_NDGLYWWL001Entity.BES;
                    // The entity is added only after all of its columns are set. An exception
                    // partway through a row therefore never leaves a half-filled entity in the
                    // list, and the list itself is discarded anyway.
                    SB_NDGLYWWL001EntityList.Add(SB_NDGLYWWL001Entity);
                }
                // Callers find each list only by this key string, so the key must stay in step
                // with whatever reads the dictionary. Each key is added once per call. A copied
                // block that kept the same key would make Add throw ArgumentException and abort
                // the mapping.
                resultDic.Add("M_SB_NDGLYWWL001", SB_NDGLYWWL001EntityList);

                // In the 002MX source, every filtered column except JYLX is converted from text to
                // decimal. This makes the block the first place where cell contents can cause a
                // FormatException.
                List<Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL002MXEntity> SB_NDGLYWWL002MXEntityList = new List<SB_NDGLYWWL002MXEntity>();
                Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL002MXEntity SB_NDGLYWWL002MXEntity;
                // The loop has the same shape as the first one: a fresh entity per row, stamped
                // with CZWDBH and the row's ZJ.
                foreach (var M_SB_NDGLYWWL002MXEntity in rdgM_SB_NDGLYWWL002MX.DataSource)
                {
                    SB_NDGLYWWL002MXEntity = new SB_NDGLYWWL002MXEntity();
                    SB_NDGLYWWL002MXEntity.CZWDBH = CZWDBH;
                    SB_NDGLYWWL002MXEntity.ZJ = M_SB_NDGLYWWL002MXEntity.ZJ;
                    // Convert.ToDecimal on a string parses with the current culture's number
                    // format and allows group separators. Under a culture with "," for groups and
                    // "." for decimals, "1,234.50" becomes 1234.50; under a culture that uses ","
                    // as the decimal mark, "1,5" becomes 1.5. Text such as "abc" or "12%" throws
                    // FormatException.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL002MXEntity.GLJYBL) && !M_SB_NDGLYWWL002MXEntity.GLJYBL.Equals("— —") && !M_SB_NDGLYWWL002MXEntity.GLJYBL.Equals("*"))
                    {
                        // When the filter skips the cell, GLJYBL keeps the entity's initial value.
                        // That is 0 if the property is a plain decimal and null if it is nullable,
                        // depending on how the service entity declares it.
                        SB_NDGLYWWL002MXEntity.GLJYBL = Convert.ToDecimal(M_SB_NDGLYWWL002MXEntity.GLJYBL);
                    }
                    // GLJYJE follows the same parse-or-skip rule: a placeholder leaves the
                    // property untouched, and real text must parse as a number or the call fails.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL002MXEntity.GLJYJE) && !M_SB_NDGLYWWL002MXEntity.GLJYJE.Equals("— —") && !M_SB_NDGLYWWL002MXEntity.GLJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL002MXEntity.GLJYJE = Convert.ToDecimal(M_SB_NDGLYWWL002MXEntity.GLJYJE);
                    }

                    // ID reaches CZWDXH under the same nullable check and short narrowing as in
                    // the first block.
                    if (M_SB_NDGLYWWL002MXEntity.ID.HasValue)
                    {
                        SB_NDGLYWWL002MXEntity.CZWDXH = Convert.ToInt16(M_SB_NDGLYWWL002MXEntity.ID);
                    }

                    // The six JN/JW columns that follow are converted independently. One of them
                    // holding "*" while the others hold numbers is allowed, and only the numeric
                    // ones are set.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL002MXEntity.JNGLJYBL) && !M_SB_NDGLYWWL002MXEntity.JNGLJYBL.Equals("— —") && !M_SB_NDGLYWWL002MXEntity.JNGLJYBL.Equals("*"))
                    {
                        SB_NDGLYWWL002MXEntity.JNGLJYBL = Convert.ToDecimal(M_SB_NDGLYWWL002MXEntity.JNGLJYBL);
                    }
                    // JNGLJYBL2 is parsed separately from JNGLJYBL, so the two values can differ
                    // or one can be absent.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL002MXEntity.JNGLJYBL2) && !M_SB_NDGLYWWL002MXEntity.JNGLJYBL2.Equals("— —") && !M_SB_NDGLYWWL002MXEntity.JNGLJYBL2.Equals("*"))
                    {
                        SB_NDGLYWWL002MXEntity.JNGLJYBL2 = Convert.ToDecimal(M_SB_NDGLYWWL002MXEntity.JNGLJYBL2);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL002MXEntity.JNGLJYJE) && !M_SB_NDGLYWWL002MXEntity.JNGLJYJE.Equals("— —") && !M_SB_NDGLYWWL002MXEntity.JNGLJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL002MXEntity.JNGLJYJE = Convert.ToDecimal(M_SB_NDGLYWWL002MXEntity.JNGLJYJE);
                    }
                    // JWGLJYBL and the JW columns below use the same culture-dependent decimal
                    // parse as the JN columns above.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL002MXEntity.JWGLJYBL) && !M_SB_NDGLYWWL002MXEntity.JWGLJYBL.Equals("— —") && !M_SB_NDGLYWWL002MXEntity.JWGLJYBL.Equals("*"))
                    {
                        SB_NDGLYWWL002MXEntity.JWGLJYBL = Convert.ToDecimal(M_SB_NDGLYWWL002MXEntity.JWGLJYBL);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL002MXEntity.JWGLJYBL2) && !M_SB_NDGLYWWL002MXEntity.JWGLJYBL2.Equals("— —") && !M_SB_NDGLYWWL002MXEntity.JWGLJYBL2.Equals("*"))
                    {
                        SB_NDGLYWWL002MXEntity.JWGLJYBL2 = Convert.ToDecimal(M_SB_NDGLYWWL002MXEntity.JWGLJYBL2);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL002MXEntity.JWGLJYJE) && !M_SB_NDGLYWWL002MXEntity.JWGLJYJE.Equals("— —") && !M_SB_NDGLYWWL002MXEntity.JWGLJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL002MXEntity.JWGLJYJE = Convert.ToDecimal(M_SB_NDGLYWWL002MXEntity.JWGLJYJE);
                    }
                    // JYLX is the only filtered column in this block kept as text. It is copied
                    // without conversion, so any non-numeric content is allowed here.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL002MXEntity.JYLX) && !M_SB_NDGLYWWL002MXEntity.JYLX.Equals("— —") && !M_SB_NDGLYWWL002MXEntity.JYLX.Equals("*"))
                    {
                        SB_NDGLYWWL002MXEntity.JYLX = M_SB_NDGLYWWL002MXEntity.JYLX;
                    }
                    // JYZJE is parsed last in this block. A bad value here still discards the
                    // whole result, including everything built before it.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL002MXEntity.JYZJE) && !M_SB_NDGLYWWL002MXEntity.JYZJE.Equals("— —") && !M_SB_NDGLYWWL002MXEntity.JYZJE.Equals("*"))
                    {
                        SB_NDGLYWWL002MXEntity.JYZJE = Convert.ToDecimal(M_SB_NDGLYWWL002MXEntity.JYZJE);
                    }
                    SB_NDGLYWWL002MXEntity.BES = M_SB_NDGLYWWL002MXEntity.BES;
                    SB_NDGLYWWL002MXEntityList.Add(SB_NDGLYWWL002MXEntity);
                }
                // The 002MX list is stored under its own key, even when the source had no rows.
                resultDic.Add("M_SB_NDGLYWWL002MX", SB_NDGLYWWL002MXEntityList);
                // The 003MX1 block reads rdgM_SB_NDGLYWWL003MX1, although its loop variable is
                // named without the trailing 1. The variable name has no effect on which source is
                // read.
                List<Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL003MX1Entity> SB_NDGLYWWL003MX1EntityList = new List<SB_NDGLYWWL003MX1Entity>();
                Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL003MX1Entity SB_NDGLYWWL003MX1Entity;
                foreach (var M_SB_NDGLYWWL003MXEntity in rdgM_SB_NDGLYWWL003MX1.DataSource)
                {
                    // A fresh entity per row, for the same reason as in the first loop.
                    SB_NDGLYWWL003MX1Entity = new SB_NDGLYWWL003MX1Entity();
                    SB_NDGLYWWL003MX1Entity.CZWDBH = CZWDBH;
                    SB_NDGLYWWL003MX1Entity.ZJ = M_SB_NDGLYWWL003MXEntity.ZJ;
                    // Here ID is handled before the other columns. The order does not matter,
                    // since every statement writes a different property of the new entity.
                    if (M_SB_NDGLYWWL003MXEntity.ID.HasValue)
                    {
                        SB_NDGLYWWL003MX1Entity.CZWDXH = Convert.ToInt16(M_SB_NDGLYWWL003MXEntity.ID);
                    }

                    // JE1 and JE2 are the two numeric columns of this source. Both are parsed with
                    // the culture-dependent decimal conversion.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MXEntity.JE1) && !M_SB_NDGLYWWL003MXEntity.JE1.Equals("— —") && !M_SB_NDGLYWWL003MXEntity.JE1.Equals("*"))
                    {
                        SB_NDGLYWWL003MX1Entity.JE1 = Convert.ToDecimal(M_SB_NDGLYWWL003MXEntity.JE1);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MXEntity.JE2) && !M_SB_NDGLYWWL003MXEntity.JE2.Equals("— —") && !M_SB_NDGLYWWL003MXEntity.JE2.Equals("*"))
                    {
                        SB_NDGLYWWL003MX1Entity.JE2 = Convert.ToDecimal(M_SB_NDGLYWWL003MXEntity.JE2);
                    }
                    // XMMC1 to XMMC6 are six independent text columns. Each is copied only when it
                    // passes the filter, so an entity can hold XMMC1 and XMMC3 while XMMC2 stays
                    // at its initial value.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MXEntity.XMMC1) && !M_SB_NDGLYWWL003MXEntity.XMMC1.Equals("— —") && !M_SB_NDGLYWWL003MXEntity.XMMC1.Equals("*"))
                    {
                        SB_NDGLYWWL003MX1Entity.XMMC1 = M_SB_NDGLYWWL003MXEntity.XMMC1;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MXEntity.XMMC2) && !M_SB_NDGLYWWL003MXEntity.XMMC2.Equals("— —") && !M_SB_NDGLYWWL003MXEntity.XMMC2.Equals("*"))
                    {
                        SB_NDGLYWWL003MX1Entity.XMMC2 = M_SB_NDGLYWWL003MXEntity.XMMC2;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MXEntity.XMMC3) && !M_SB_NDGLYWWL003MXEntity.XMMC3.Equals("— —") && !M_SB_NDGLYWWL003MXEntity.XMMC3.Equals("*"))
                    {
                        SB_NDGLYWWL003MX1Entity.XMMC3 = M_SB_NDGLYWWL003MXEntity.XMMC3;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MXEntity.XMMC4) && !M_SB_NDGLYWWL003MXEntity.XMMC4.Equals("— —") && !M_SB_NDGLYWWL003MXEntity.XMMC4.Equals("*"))
                    {
                        SB_NDGLYWWL003MX1Entity.XMMC4 = M_SB_NDGLYWWL003MXEntity.XMMC4;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MXEntity.XMMC5) && !M_SB_NDGLYWWL003MXEntity.XMMC5.Equals("— —") && !M_SB_NDGLYWWL003MXEntity.XMMC5.Equals("*"))
                    {
                        SB_NDGLYWWL003MX1Entity.XMMC5 = M_SB_NDGLYWWL003MXEntity.XMMC5;
                    }
                    // XMMC6 is the last text column; after it, only BES is copied unconditionally
                    // before the entity is added.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MXEntity.XMMC6) && !M_SB_NDGLYWWL003MXEntity.XMMC6.Equals("— —") && !M_SB_NDGLYWWL003MXEntity.XMMC6.Equals("*"))
                    {
                        SB_NDGLYWWL003MX1Entity.XMMC6 = M_SB_NDGLYWWL003MXEntity.XMMC6;
                    }
                    SB_NDGLYWWL003MX1Entity.BES = M_SB_NDGLYWWL003MXEntity.BES;
                    SB_NDGLYWWL003MX1EntityList.Add(SB_NDGLYWWL003MX1Entity);
                }
                // The 003MX1 list is stored under "M_SB_NDGLYWWL003MX1", matching the source it
                // came from.
                resultDic.Add("M_SB_NDGLYWWL003MX1", SB_NDGLYWWL003MX1EntityList);

                // The 003MX2 source mixes two text columns, LLJG and QTMYFS, with four amount
                // columns that are parsed as decimal.
                List<Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL003MX2Entity> SB_NDGLYWWL003MX2EntityList = new List<SB_NDGLYWWL003MX2Entity>();
                Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL003MX2Entity SB_NDGLYWWL003MX2Entity;
                // Same per-row pattern: a new entity, CZWDBH from the argument and ZJ from the
                // row.
                foreach (var M_SB_NDGLYWWL003MX2Entity in rdgM_SB_NDGLYWWL003MX2.DataSource)
                {
                    SB_NDGLYWWL003MX2Entity = new SB_NDGLYWWL003MX2Entity();
                    SB_NDGLYWWL003MX2Entity.CZWDBH = CZWDBH;
                    SB_NDGLYWWL003MX2Entity.ZJ = M_SB_NDGLYWWL003MX2Entity.ZJ;
                    // ID reaches CZWDXH under the nullable check and short narrowing.
                    if (M_SB_NDGLYWWL003MX2Entity.ID.HasValue)
                    {
                        SB_NDGLYWWL003MX2Entity.CZWDXH = Convert.ToInt16(M_SB_NDGLYWWL003MX2Entity.ID);
                    }

                    // LLJG is copied as text, while its two amount columns below are parsed as
                    // numbers.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX2Entity.LLJG) && !M_SB_NDGLYWWL003MX2Entity.LLJG.Equals("— —") && !M_SB_NDGLYWWL003MX2Entity.LLJG.Equals("*"))
                    {
                        SB_NDGLYWWL003MX2Entity.LLJG = M_SB_NDGLYWWL003MX2Entity.LLJG;
                    }
                    // LLJGFGLJE and LLJGGLJE are parsed independently; either one may be a
                    // placeholder while the other holds a number.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX2Entity.LLJGFGLJE) && !M_SB_NDGLYWWL003MX2Entity.LLJGFGLJE.Equals("— —") && !M_SB_NDGLYWWL003MX2Entity.LLJGFGLJE.Equals("*"))
                    {
                        SB_NDGLYWWL003MX2Entity.LLJGFGLJE = Convert.ToDecimal(M_SB_NDGLYWWL003MX2Entity.LLJGFGLJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX2Entity.LLJGGLJE) && !M_SB_NDGLYWWL003MX2Entity.LLJGGLJE.Equals("— —") && !M_SB_NDGLYWWL003MX2Entity.LLJGGLJE.Equals("*"))
                    {
                        SB_NDGLYWWL003MX2Entity.LLJGGLJE = Convert.ToDecimal(M_SB_NDGLYWWL003MX2Entity.LLJGGLJE);
                    }
                    // QTMYFS is copied as text, while its two amount columns below are parsed as
                    // decimal.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX2Entity.QTMYFS) && !M_SB_NDGLYWWL003MX2Entity.QTMYFS.Equals("— —") && !M_SB_NDGLYWWL003MX2Entity.QTMYFS.Equals("*"))
                    {
                        SB_NDGLYWWL003MX2Entity.QTMYFS = M_SB_NDGLYWWL003MX2Entity.QTMYFS;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX2Entity.QTMYFSFGLJE) && !M_SB_NDGLYWWL003MX2Entity.QTMYFSFGLJE.Equals("— —") && !M_SB_NDGLYWWL003MX2Entity.QTMYFSFGLJE.Equals("*"))
                    {
                        SB_NDGLYWWL003MX2Entity.QTMYFSFGLJE = Convert.ToDecimal(M_SB_NDGLYWWL003MX2Entity.QTMYFSFGLJE);
                    }
                    // QTMYFSGLJE is the last parsed column of this block. A FormatException here
                    // abandons every list built so far.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX2Entity.QTMYFSGLJE) && !M_SB_NDGLYWWL003MX2Entity.QTMYFSGLJE.Equals("— —") && !M_SB_NDGLYWWL003MX2Entity.QTMYFSGLJE.Equals("*"))
                    {
                        SB_NDGLYWWL003MX2Entity.QTMYFSGLJE = Convert.ToDecimal(M_SB_NDGLYWWL003MX2Entity.QTMYFSGLJE);
                    }
                    SB_NDGLYWWL003MX2Entity.BES = M_SB_NDGLYWWL003MX2Entity.BES;
                    SB_NDGLYWWL003MX2EntityList.Add(SB_NDGLYWWL003MX2Entity);
                }
                // The 003MX2 list is stored under its own key.
                resultDic.Add("M_SB_NDGLYWWL003MX2", SB_NDGLYWWL003MX2EntityList);

                // The 003MX3 block is the first that also maps a price choice into DJFF. Its other
                // columns are BZ, GJDQ, JWGLFFMC and JYJE.
                List<Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL003MX3Entity> SB_NDGLYWWL003MX3EntityList = new List<SB_NDGLYWWL003MX3Entity>();
                Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL003MX3Entity SB_NDGLYWWL003MX3Entity;
                foreach (var M_SB_NDGLYWWL003MX3Entity in rdgM_SB_NDGLYWWL003MX3.DataSource)
                {
                    SB_NDGLYWWL003MX3Entity = new SB_NDGLYWWL003MX3Entity();
                    SB_NDGLYWWL003MX3Entity.CZWDBH = CZWDBH;
                    SB_NDGLYWWL003MX3Entity.ZJ = M_SB_NDGLYWWL003MX3Entity.ZJ;
                    // BZ is copied as text under the usual filter.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX3Entity.BZ) && !M_SB_NDGLYWWL003MX3Entity.BZ.Equals("— —") && !M_SB_NDGLYWWL003MX3Entity.BZ.Equals("*"))
                    {
                        SB_NDGLYWWL003MX3Entity.BZ = M_SB_NDGLYWWL003MX3Entity.BZ;
                    }
                    // GJDQ is resolved through Initdic exactly as in the first block: the first
                    // value containing the text supplies the key, and no match yields null.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX3Entity.GJDQ) && !M_SB_NDGLYWWL003MX3Entity.GJDQ.Equals("— —") && !M_SB_NDGLYWWL003MX3Entity.GJDQ.Equals("*"))
                    {
                        var result = Initdic.Where(d => d.Value.Contains(M_SB_NDGLYWWL003MX3Entity.GJDQ));
                        KeyValuePair<string, string> res = result.FirstOrDefault();
                        SB_NDGLYWWL003MX3Entity.GJDQ = res.Key;
                    }

                    // ID goes to CZWDXH under the nullable check and short narrowing.
                    if (M_SB_NDGLYWWL003MX3Entity.ID.HasValue)
                    {
                        SB_NDGLYWWL003MX3Entity.CZWDXH = Convert.ToInt16(M_SB_NDGLYWWL003MX3Entity.ID);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX3Entity.JWGLFFMC) && !M_SB_NDGLYWWL003MX3Entity.JWGLFFMC.Equals("— —") && !M_SB_NDGLYWWL003MX3Entity.JWGLFFMC.Equals("*"))
                    {
                        SB_NDGLYWWL003MX3Entity.JWGLFFMC = M_SB_NDGLYWWL003MX3Entity.JWGLFFMC;
                    }
                    // JYJE is the only amount column in this source and uses the culture-dependent
                    // decimal parse.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX3Entity.JYJE) && !M_SB_NDGLYWWL003MX3Entity.JYJE.Equals("— —") && !M_SB_NDGLYWWL003MX3Entity.JYJE.Equals("*"))
                    {
                        SB_NDGLYWWL003MX3Entity.JYJE = Convert.ToDecimal(M_SB_NDGLYWWL003MX3Entity.JYJE);
                    }
                    // The test is made on PriceFunctionValue, but the value stored comes from
                    // PriceFunctionKey. So a real display value is what allows the key through. A
                    // Key of "3" gives DJFF 3, while a null Key gives 0, since Convert.ToInt16
                    // returns 0 for null. Non-numeric key text throws FormatException.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX3Entity.PriceFunctionValue) && !M_SB_NDGLYWWL003MX3Entity.PriceFunctionValue.Equals("— —") && !M_SB_NDGLYWWL003MX3Entity.PriceFunctionValue.Equals("*"))
                    {
                        SB_NDGLYWWL003MX3Entity.DJFF = Convert.ToInt16(M_SB_NDGLYWWL003MX3Entity.PriceFunctionKey);
                    }
                    // BES is copied unconditionally before the entity is added.
                    SB_NDGLYWWL003MX3Entity.BES = M_SB_NDGLYWWL003MX3Entity.BES;
                    SB_NDGLYWWL003MX3EntityList.Add(SB_NDGLYWWL003MX3Entity);
                }
                // The 003MX3 list is stored under its own key.
                resultDic.Add("M_SB_NDGLYWWL003MX3", SB_NDGLYWWL003MX3EntityList);
                // The 003MX4 source has the same shape as 003MX3, except that the name column is
                // FJWGLFFMC instead of JWGLFFMC.
                List<Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL003MX4Entity> SB_NDGLYWWL003MX4EntityList = new List<SB_NDGLYWWL003MX4Entity>();
                Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL003MX4Entity SB_NDGLYWWL003MX4Entity;
                foreach (var M_SB_NDGLYWWL003MX4Entity in rdgM_SB_NDGLYWWL003MX4.DataSource)
                {
                    SB_NDGLYWWL003MX4Entity = new SB_NDGLYWWL003MX4Entity();
                    SB_NDGLYWWL003MX4Entity.CZWDBH = CZWDBH;
                    SB_NDGLYWWL003MX4Entity.ZJ = M_SB_NDGLYWWL003MX4Entity.ZJ;
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX4Entity.BZ) && !M_SB_NDGLYWWL003MX4Entity.BZ.Equals("— —") && !M_SB_NDGLYWWL003MX4Entity.BZ.Equals("*"))
                    {
                        SB_NDGLYWWL003MX4Entity.BZ = M_SB_NDGLYWWL003MX4Entity.BZ;
                    }
                    // FJWGLFFMC is copied as text under the usual filter.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX4Entity.FJWGLFFMC) && !M_SB_NDGLYWWL003MX4Entity.FJWGLFFMC.Equals("— —") && !M_SB_NDGLYWWL003MX4Entity.FJWGLFFMC.Equals("*"))
                    {
                        SB_NDGLYWWL003MX4Entity.FJWGLFFMC = M_SB_NDGLYWWL003MX4Entity.FJWGLFFMC;
                    }
                    // GJDQ is resolved through Initdic by substring match; no match leaves GJDQ
                    // null.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX4Entity.GJDQ) && !M_SB_NDGLYWWL003MX4Entity.GJDQ.Equals("— —") && !M_SB_NDGLYWWL003MX4Entity.GJDQ.Equals("*"))
                    {
                        var result = Initdic.Where(d => d.Value.Contains(M_SB_NDGLYWWL003MX4Entity.GJDQ));
                        KeyValuePair<string, string> res = result.FirstOrDefault();
                        SB_NDGLYWWL003MX4Entity.GJDQ = res.Key;
                    }

                    if (M_SB_NDGLYWWL003MX4Entity.ID.HasValue)
                    {
                        SB_NDGLYWWL003MX4Entity.CZWDXH = Convert.ToInt16(M_SB_NDGLYWWL003MX4Entity.ID);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX4Entity.JYJE) && !M_SB_NDGLYWWL003MX4Entity.JYJE.Equals("— —") && !M_SB_NDGLYWWL003MX4Entity.JYJE.Equals("*"))
                    {
                        SB_NDGLYWWL003MX4Entity.JYJE = Convert.ToDecimal(M_SB_NDGLYWWL003MX4Entity.JYJE);
                    }
                    // DJFF again depends on the display value passing the filter while the numeric
                    // key is what gets converted.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX4Entity.PriceFunctionValue) && !M_SB_NDGLYWWL003MX4Entity.PriceFunctionValue.Equals("— —") && !M_SB_NDGLYWWL003MX4Entity.PriceFunctionValue.Equals("*") && !M_SB_NDGLYWWL003MX4Entity.PriceFunctionValue.Equals("— —"))
                    {
                        SB_NDGLYWWL003MX4Entity.DJFF = Convert.ToInt16(M_SB_NDGLYWWL003MX4Entity.PriceFunctionKey);
                    }
                    SB_NDGLYWWL003MX4Entity.BES = M_SB_NDGLYWWL003MX4Entity.BES;
                    SB_NDGLYWWL003MX4EntityList.Add(SB_NDGLYWWL003MX4Entity);
                }
                // The 003MX4 list is stored under its own key.
                resultDic.Add("M_SB_NDGLYWWL003MX4", SB_NDGLYWWL003MX4EntityList);
                // The 003MX5 source mirrors 003MX3 column for column: BZ, GJDQ by Initdic lookup,
                // JWGLFFMC, JYJE and DJFF from the price key.
                List<Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL003MX5Entity> SB_NDGLYWWL003MX5EntityList = new List<SB_NDGLYWWL003MX5Entity>();
                Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL003MX5Entity SB_NDGLYWWL003MX5Entity;
                foreach (var M_SB_NDGLYWWL003MX5Entity in rdgM_SB_NDGLYWWL003MX5.DataSource)
                {
                    SB_NDGLYWWL003MX5Entity = new SB_NDGLYWWL003MX5Entity();
                    SB_NDGLYWWL003MX5Entity.CZWDBH = CZWDBH;
                    SB_NDGLYWWL003MX5Entity.ZJ = M_SB_NDGLYWWL003MX5Entity.ZJ;
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX5Entity.BZ) && !M_SB_NDGLYWWL003MX5Entity.BZ.Equals("— —") && !M_SB_NDGLYWWL003MX5Entity.BZ.Equals("*"))
                    {
                        SB_NDGLYWWL003MX5Entity.BZ = M_SB_NDGLYWWL003MX5Entity.BZ;
                    }
                    // The GJDQ lookup takes the first containing value in Initdic's enumeration
                    // order. Shorter texts therefore match more entries and are more likely to
                    // resolve to an unintended key.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX5Entity.GJDQ) && !M_SB_NDGLYWWL003MX5Entity.GJDQ.Equals("— —") && !M_SB_NDGLYWWL003MX5Entity.GJDQ.Equals("*"))
                    {
                        var result = Initdic.Where(d => d.Value.Contains(M_SB_NDGLYWWL003MX5Entity.GJDQ));
                        KeyValuePair<string, string> res = result.FirstOrDefault();
                        SB_NDGLYWWL003MX5Entity.GJDQ = res.Key;
                    }

                    if (M_SB_NDGLYWWL003MX5Entity.ID.HasValue)
                    {
                        SB_NDGLYWWL003MX5Entity.CZWDXH = Convert.ToInt16(M_SB_NDGLYWWL003MX5Entity.ID);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX5Entity.JWGLFFMC) && !M_SB_NDGLYWWL003MX5Entity.JWGLFFMC.Equals("— —") && !M_SB_NDGLYWWL003MX5Entity.JWGLFFMC.Equals("*"))
                    {
                        SB_NDGLYWWL003MX5Entity.JWGLFFMC = M_SB_NDGLYWWL003MX5Entity.JWGLFFMC;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX5Entity.JYJE) && !M_SB_NDGLYWWL003MX5Entity.JYJE.Equals("— —") && !M_SB_NDGLYWWL003MX5Entity.JYJE.Equals("*"))
                    {
                        SB_NDGLYWWL003MX5Entity.JYJE = Convert.ToDecimal(M_SB_NDGLYWWL003MX5Entity.JYJE);
                    }
                    // The price key conversion runs only when the display value is real text. A
                    // placeholder display value leaves DJFF at its initial value even if a key is
                    // present.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX5Entity.PriceFunctionValue) && !M_SB_NDGLYWWL003MX5Entity.PriceFunctionValue.Equals("— —") && !M_SB_NDGLYWWL003MX5Entity.PriceFunctionValue.Equals("*"))
                    {
                        SB_NDGLYWWL003MX5Entity.DJFF = Convert.ToInt16(M_SB_NDGLYWWL003MX5Entity.PriceFunctionKey);
                    }
                    SB_NDGLYWWL003MX5Entity.BES = M_SB_NDGLYWWL003MX5Entity.BES;
                    SB_NDGLYWWL003MX5EntityList.Add(SB_NDGLYWWL003MX5Entity);
                }
                // The 003MX5 list is stored under its own key.
                resultDic.Add("M_SB_NDGLYWWL003MX5", SB_NDGLYWWL003MX5EntityList);
                // The 003MX6 source mirrors 003MX4: BZ, FJWGLFFMC, GJDQ by Initdic lookup, JYJE
                // and DJFF.
                List<Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL003MX6Entity> SB_NDGLYWWL003MX6EntityList = new List<SB_NDGLYWWL003MX6Entity>();
                Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL003MX6Entity SB_NDGLYWWL003MX6Entity;
                foreach (var M_SB_NDGLYWWL003MX6Entity in rdgM_SB_NDGLYWWL003MX6.DataSource)
                {
                    SB_NDGLYWWL003MX6Entity = new SB_NDGLYWWL003MX6Entity();
                    SB_NDGLYWWL003MX6Entity.CZWDBH = CZWDBH;
                    SB_NDGLYWWL003MX6Entity.ZJ = M_SB_NDGLYWWL003MX6Entity.ZJ;
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX6Entity.BZ) && !M_SB_NDGLYWWL003MX6Entity.BZ.Equals("— —") && !M_SB_NDGLYWWL003MX6Entity.BZ.Equals("*"))
                    {
                        SB_NDGLYWWL003MX6Entity.BZ = M_SB_NDGLYWWL003MX6Entity.BZ;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX6Entity.FJWGLFFMC) && !M_SB_NDGLYWWL003MX6Entity.FJWGLFFMC.Equals("— —") && !M_SB_NDGLYWWL003MX6Entity.FJWGLFFMC.Equals("*"))
                    {
                        SB_NDGLYWWL003MX6Entity.FJWGLFFMC = M_SB_NDGLYWWL003MX6Entity.FJWGLFFMC;
                    }
                    // GJDQ is resolved through Initdic; the stored value is the matched key or
                    // null.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX6Entity.GJDQ) && !M_SB_NDGLYWWL003MX6Entity.GJDQ.Equals("— —") && !M_SB_NDGLYWWL003MX6Entity.GJDQ.Equals("*"))
                    {
                        var result = Initdic.Where(d => d.Value.Contains(M_SB_NDGLYWWL003MX6Entity.GJDQ));
                        KeyValuePair<string, string> res = result.FirstOrDefault();
                        SB_NDGLYWWL003MX6Entity.GJDQ = res.Key;
                    }

                    if (M_SB_NDGLYWWL003MX6Entity.ID.HasValue)
                    {
                        SB_NDGLYWWL003MX6Entity.CZWDXH = Convert.ToInt16(M_SB_NDGLYWWL003MX6Entity.ID);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX6Entity.JYJE) && !M_SB_NDGLYWWL003MX6Entity.JYJE.Equals("— —") && !M_SB_NDGLYWWL003MX6Entity.JYJE.Equals("*"))
                    {
                        SB_NDGLYWWL003MX6Entity.JYJE = Convert.ToDecimal(M_SB_NDGLYWWL003MX6Entity.JYJE);
                    }
                    // PriceFunctionKey is narrowed to short. A key beyond the short range raises
                    // OverflowException and ends the mapping.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL003MX6Entity.PriceFunctionValue) && !M_SB_NDGLYWWL003MX6Entity.PriceFunctionValue.Equals("— —") && !M_SB_NDGLYWWL003MX6Entity.PriceFunctionValue.Equals("*"))
                    {
                        SB_NDGLYWWL003MX6Entity.DJFF = Convert.ToInt16(M_SB_NDGLYWWL003MX6Entity.PriceFunctionKey);
                    }
                    SB_NDGLYWWL003MX6Entity.BES = M_SB_NDGLYWWL003MX6Entity.BES;
                    SB_NDGLYWWL003MX6EntityList.Add(SB_NDGLYWWL003MX6Entity);
                }
                // The 003MX6 list is stored under its own key.
                resultDic.Add("M_SB_NDGLYWWL003MX6", SB_NDGLYWWL003MX6EntityList);
                // The 004MX1 source repeats the 003MX1 shape: ID, JE1 and JE2 as decimals, and
                // XMMC1 to XMMC6 as text.
                List<Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL004MX1Entity> SB_NDGLYWWL004MX1EntityList = new List<SB_NDGLYWWL004MX1Entity>();
                Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL004MX1Entity SB_NDGLYWWL004MX1Entity;
                foreach (var M_SB_NDGLYWWL004MXEntity in rdgM_SB_NDGLYWWL004MX1.DataSource)
                {
                    SB_NDGLYWWL004MX1Entity = new SB_NDGLYWWL004MX1Entity();
                    SB_NDGLYWWL004MX1Entity.CZWDBH = CZWDBH;
                    SB_NDGLYWWL004MX1Entity.ZJ = M_SB_NDGLYWWL004MXEntity.ZJ;
                    // ID goes to CZWDXH only when present, narrowed to short.
                    if (M_SB_NDGLYWWL004MXEntity.ID.HasValue)
                    {
                        SB_NDGLYWWL004MX1Entity.CZWDXH = Convert.ToInt16(M_SB_NDGLYWWL004MXEntity.ID);
                    }

                    // JE1 and JE2 use the culture-dependent decimal parse, so the same text can
                    // give different numbers under different system settings.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MXEntity.JE1) && !M_SB_NDGLYWWL004MXEntity.JE1.Equals("— —") && !M_SB_NDGLYWWL004MXEntity.JE1.Equals("*"))
                    {
                        SB_NDGLYWWL004MX1Entity.JE1 = Convert.ToDecimal(M_SB_NDGLYWWL004MXEntity.JE1);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MXEntity.JE2) && !M_SB_NDGLYWWL004MXEntity.JE2.Equals("— —") && !M_SB_NDGLYWWL004MXEntity.JE2.Equals("*"))
                    {
                        SB_NDGLYWWL004MX1Entity.JE2 = Convert.ToDecimal(M_SB_NDGLYWWL004MXEntity.JE2);
                    }
                    // The XMMC columns are copied independently under the usual filter.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MXEntity.XMMC1) && !M_SB_NDGLYWWL004MXEntity.XMMC1.Equals("— —") && !M_SB_NDGLYWWL004MXEntity.XMMC1.Equals("*"))
                    {
                        SB_NDGLYWWL004MX1Entity.XMMC1 = M_SB_NDGLYWWL004MXEntity.XMMC1;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MXEntity.XMMC2) && !M_SB_NDGLYWWL004MXEntity.XMMC2.Equals("— —") && !M_SB_NDGLYWWL004MXEntity.XMMC2.Equals("*"))
                    {
                        SB_NDGLYWWL004MX1Entity.XMMC2 = M_SB_NDGLYWWL004MXEntity.XMMC2;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MXEntity.XMMC3) && !M_SB_NDGLYWWL004MXEntity.XMMC3.Equals("— —") && !M_SB_NDGLYWWL004MXEntity.XMMC3.Equals("*"))
                    {
                        SB_NDGLYWWL004MX1Entity.XMMC3 = M_SB_NDGLYWWL004MXEntity.XMMC3;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MXEntity.XMMC4) && !M_SB_NDGLYWWL004MXEntity.XMMC4.Equals("— —") && !M_SB_NDGLYWWL004MXEntity.XMMC4.Equals("*"))
                    {
                        SB_NDGLYWWL004MX1Entity.XMMC4 = M_SB_NDGLYWWL004MXEntity.XMMC4;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MXEntity.XMMC5) && !M_SB_NDGLYWWL004MXEntity.XMMC5.Equals("— —") && !M_SB_NDGLYWWL004MXEntity.XMMC5.Equals("*"))
                    {
                        SB_NDGLYWWL004MX1Entity.XMMC5 = M_SB_NDGLYWWL004MXEntity.XMMC5;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MXEntity.XMMC6) && !M_SB_NDGLYWWL004MXEntity.XMMC6.Equals("— —") && !M_SB_NDGLYWWL004MXEntity.XMMC6.Equals("*"))
                    {
                        SB_NDGLYWWL004MX1Entity.XMMC6 = M_SB_NDGLYWWL004MXEntity.XMMC6;
                    }
                    SB_NDGLYWWL004MX1Entity.BES = M_SB_NDGLYWWL004MXEntity.BES;
                    SB_NDGLYWWL004MX1EntityList.Add(SB_NDGLYWWL004MX1Entity);
                }
                // The 004MX1 list is stored under its own key.
                resultDic.Add("M_SB_NDGLYWWL004MX1", SB_NDGLYWWL004MX1EntityList);
                // The 004MX2 source repeats the 003MX3 shape: BZ, GJDQ by Initdic lookup,
                // JWGLFFMC, JYJE and DJFF from the price key.
                List<Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL004MX2Entity> SB_NDGLYWWL004MX2EntityList = new List<SB_NDGLYWWL004MX2Entity>();
                Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL004MX2Entity SB_NDGLYWWL004MX2Entity;
                foreach (var M_SB_NDGLYWWL004MX2Entity in rdgM_SB_NDGLYWWL004MX2.DataSource)
                {
                    SB_NDGLYWWL004MX2Entity = new SB_NDGLYWWL004MX2Entity();
                    SB_NDGLYWWL004MX2Entity.CZWDBH = CZWDBH;
                    SB_NDGLYWWL004MX2Entity.ZJ = M_SB_NDGLYWWL004MX2Entity.ZJ;
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MX2Entity.BZ) && !M_SB_NDGLYWWL004MX2Entity.BZ.Equals("— —") && !M_SB_NDGLYWWL004MX2Entity.BZ.Equals("*"))
                    {
                        SB_NDGLYWWL004MX2Entity.BZ = M_SB_NDGLYWWL004MX2Entity.BZ;
                    }
                    // GJDQ is resolved by substring match in Initdic; no match gives null.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MX2Entity.GJDQ) && !M_SB_NDGLYWWL004MX2Entity.GJDQ.Equals("— —") && !M_SB_NDGLYWWL004MX2Entity.GJDQ.Equals("*"))
                    {
                        var result = Initdic.Where(d => d.Value.Contains(M_SB_NDGLYWWL004MX2Entity.GJDQ));
                        KeyValuePair<string, string> res = result.FirstOrDefault();
                        SB_NDGLYWWL004MX2Entity.GJDQ = res.Key;
                    }

                    if (M_SB_NDGLYWWL004MX2Entity.ID.HasValue)
                    {
                        SB_NDGLYWWL004MX2Entity.CZWDXH = Convert.ToInt16(M_SB_NDGLYWWL004MX2Entity.ID);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MX2Entity.JWGLFFMC) && !M_SB_NDGLYWWL004MX2Entity.JWGLFFMC.Equals("— —") && !M_SB_NDGLYWWL004MX2Entity.JWGLFFMC.Equals("*"))
                    {
                        SB_NDGLYWWL004MX2Entity.JWGLFFMC = M_SB_NDGLYWWL004MX2Entity.JWGLFFMC;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MX2Entity.JYJE) && !M_SB_NDGLYWWL004MX2Entity.JYJE.Equals("— —") && !M_SB_NDGLYWWL004MX2Entity.JYJE.Equals("*"))
                    {
                        SB_NDGLYWWL004MX2Entity.JYJE = Convert.ToDecimal(M_SB_NDGLYWWL004MX2Entity.JYJE);
                    }
                    // DJFF is gated on the display value and filled from the key.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MX2Entity.PriceFunctionValue) && !M_SB_NDGLYWWL004MX2Entity.PriceFunctionValue.Equals("— —") && !M_SB_NDGLYWWL004MX2Entity.PriceFunctionValue.Equals("*"))
                    {
                        SB_NDGLYWWL004MX2Entity.DJFF = Convert.ToInt16(M_SB_NDGLYWWL004MX2Entity.PriceFunctionKey);
                    }
                    SB_NDGLYWWL004MX2Entity.BES = M_SB_NDGLYWWL004MX2Entity.BES;
                    SB_NDGLYWWL004MX2EntityList.Add(SB_NDGLYWWL004MX2Entity);
                }
                // The 004MX2 list is stored under its own key.
                resultDic.Add("M_SB_NDGLYWWL004MX2", SB_NDGLYWWL004MX2EntityList);
                // The 004MX3 source repeats the 003MX4 shape, with FJWGLFFMC as its name column.
                List<Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL004MX3Entity> SB_NDGLYWWL004MX3EntityList = new List<SB_NDGLYWWL004MX3Entity>();
                Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL004MX3Entity SB_NDGLYWWL004MX3Entity;
                foreach (var M_SB_NDGLYWWL004MX3Entity in rdgM_SB_NDGLYWWL004MX3.DataSource)
                {
                    SB_NDGLYWWL004MX3Entity = new SB_NDGLYWWL004MX3Entity();
                    SB_NDGLYWWL004MX3Entity.CZWDBH = CZWDBH;
                    SB_NDGLYWWL004MX3Entity.ZJ = M_SB_NDGLYWWL004MX3Entity.ZJ;
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MX3Entity.BZ) && !M_SB_NDGLYWWL004MX3Entity.BZ.Equals("— —") && !M_SB_NDGLYWWL004MX3Entity.BZ.Equals("*"))
                    {
                        SB_NDGLYWWL004MX3Entity.BZ = M_SB_NDGLYWWL004MX3Entity.BZ;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MX3Entity.FJWGLFFMC) && !M_SB_NDGLYWWL004MX3Entity.FJWGLFFMC.Equals("— —") && !M_SB_NDGLYWWL004MX3Entity.FJWGLFFMC.Equals("*"))
                    {
                        SB_NDGLYWWL004MX3Entity.FJWGLFFMC = M_SB_NDGLYWWL004MX3Entity.FJWGLFFMC;
                    }
                    // GJDQ is resolved through Initdic, first containing value wins.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MX3Entity.GJDQ) && !M_SB_NDGLYWWL004MX3Entity.GJDQ.Equals("— —") && !M_SB_NDGLYWWL004MX3Entity.GJDQ.Equals("*"))
                    {

                        var result = Initdic.Where(d => d.Value.Contains(M_SB_NDGLYWWL004MX3Entity.GJDQ));
                        KeyValuePair<string, string> res = result.FirstOrDefault();
                        SB_NDGLYWWL004MX3Entity.GJDQ = res.Key;
                    }

                    if (M_SB_NDGLYWWL004MX3Entity.ID.HasValue)
                    {
                        SB_NDGLYWWL004MX3Entity.CZWDXH = Convert.ToInt16(M_SB_NDGLYWWL004MX3Entity.ID);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MX3Entity.JYJE) && !M_SB_NDGLYWWL004MX3Entity.JYJE.Equals("— —") && !M_SB_NDGLYWWL004MX3Entity.JYJE.Equals("*"))
                    {
                        SB_NDGLYWWL004MX3Entity.JYJE = Convert.ToDecimal(M_SB_NDGLYWWL004MX3Entity.JYJE);
                    }
                    // DJFF is gated on the display value and filled from the key, narrowed to
                    // short.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MX3Entity.PriceFunctionValue) && !M_SB_NDGLYWWL004MX3Entity.PriceFunctionValue.Equals("— —") && !M_SB_NDGLYWWL004MX3Entity.PriceFunctionValue.Equals("*"))
                    {
                        SB_NDGLYWWL004MX3Entity.DJFF = Convert.ToInt16(M_SB_NDGLYWWL004MX3Entity.PriceFunctionKey);
                    }
                    SB_NDGLYWWL004MX3Entity.BES = M_SB_NDGLYWWL004MX3Entity.BES;
                    SB_NDGLYWWL004MX3EntityList.Add(SB_NDGLYWWL004MX3Entity);
                }
                // The 004MX3 list is stored under its own key.
                resultDic.Add("M_SB_NDGLYWWL004MX3", SB_NDGLYWWL004MX3EntityList);
                // The 004MX4 source has the same columns as 004MX2: BZ, GJDQ, JWGLFFMC, JYJE and
                // DJFF.
                List<Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL004MX4Entity> SB_NDGLYWWL004MX4EntityList = new List<SB_NDGLYWWL004MX4Entity>();
                Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL004MX4Entity SB_NDGLYWWL004MX4Entity;
                foreach (var M_SB_NDGLYWWL004MX4Entity in rdgM_SB_NDGLYWWL004MX4.DataSource)
                {
                    SB_NDGLYWWL004MX4Entity = new SB_NDGLYWWL004MX4Entity();
                    SB_NDGLYWWL004MX4Entity.CZWDBH = CZWDBH;
                    SB_NDGLYWWL004MX4Entity.ZJ = M_SB_NDGLYWWL004MX4Entity.ZJ;
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MX4Entity.BZ) && !M_SB_NDGLYWWL004MX4Entity.BZ.Equals("— —") && !M_SB_NDGLYWWL004MX4Entity.BZ.Equals("*"))
                    {
                        SB_NDGLYWWL004MX4Entity.BZ = M_SB_NDGLYWWL004MX4Entity.BZ;
                    }
                    // GJDQ is replaced by the key of the first Initdic value containing the row's
                    // text, or null when none does.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MX4Entity.GJDQ) && !M_SB_NDGLYWWL004MX4Entity.GJDQ.Equals("— —") && !M_SB_NDGLYWWL004MX4Entity.GJDQ.Equals("*"))
                    {
                        var result = Initdic.Where(d => d.Value.Contains( M_SB_NDGLYWWL004MX4Entity.GJDQ));
                        KeyValuePair<string,string> res=result.FirstOrDefault();
                        SB_NDGLYWWL004MX4Entity.GJDQ =res.Key ;
                    }

                    if (M_SB_NDGLYWWL004MX4Entity.ID.HasValue)
                    {
                        SB_NDGLYWWL004MX4Entity.CZWDXH = Convert.ToInt16(M_SB_NDGLYWWL004MX4Entity.ID);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MX4Entity.JWGLFFMC) && !M_SB_NDGLYWWL004MX4Entity.JWGLFFMC.Equals("— —") && !M_SB_NDGLYWWL004MX4Entity.JWGLFFMC.Equals("*"))
                    {
                        SB_NDGLYWWL004MX4Entity.JWGLFFMC = M_SB_NDGLYWWL004MX4Entity.JWGLFFMC;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MX4Entity.JYJE) && !M_SB_NDGLYWWL004MX4Entity.JYJE.Equals("— —") && !M_SB_NDGLYWWL004MX4Entity.JYJE.Equals("*"))
                    {
                        SB_NDGLYWWL004MX4Entity.JYJE = Convert.ToDecimal(M_SB_NDGLYWWL004MX4Entity.JYJE);
                    }
                    // DJFF is gated on the display value and filled from the key.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MX4Entity.PriceFunctionValue) && !M_SB_NDGLYWWL004MX4Entity.PriceFunctionValue.Equals("— —") && !M_SB_NDGLYWWL004MX4Entity.PriceFunctionValue.Equals("*"))
                    {
                        SB_NDGLYWWL004MX4Entity.DJFF = Convert.ToInt16(M_SB_NDGLYWWL004MX4Entity.PriceFunctionKey);
                    }
                    SB_NDGLYWWL004MX4Entity.BES = M_SB_NDGLYWWL004MX4Entity.BES;
                    SB_NDGLYWWL004MX4EntityList.Add(SB_NDGLYWWL004MX4Entity);
                }
                // The 004MX4 list is stored under its own key.
                resultDic.Add("M_SB_NDGLYWWL004MX4", SB_NDGLYWWL004MX4EntityList);
                // The 004MX5 source has the same columns as 004MX3, with FJWGLFFMC as its name
                // column.
                List<Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL004MX5Entity> SB_NDGLYWWL004MX5EntityList = new List<SB_NDGLYWWL004MX5Entity>();
                Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL004MX5Entity SB_NDGLYWWL004MX5Entity;
                foreach (var M_SB_NDGLYWWL004MX5Entity in rdgM_SB_NDGLYWWL004MX5.DataSource)
                {
                    SB_NDGLYWWL004MX5Entity = new SB_NDGLYWWL004MX5Entity();
                    SB_NDGLYWWL004MX5Entity.CZWDBH = CZWDBH;
                    SB_NDGLYWWL004MX5Entity.ZJ = M_SB_NDGLYWWL004MX5Entity.ZJ;
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MX5Entity.BZ) && !M_SB_NDGLYWWL004MX5Entity.BZ.Equals("— —") && !M_SB_NDGLYWWL004MX5Entity.BZ.Equals("*"))
                    {
                        SB_NDGLYWWL004MX5Entity.BZ = M_SB_NDGLYWWL004MX5Entity.BZ;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MX5Entity.FJWGLFFMC) && !M_SB_NDGLYWWL004MX5Entity.FJWGLFFMC.Equals("— —") && !M_SB_NDGLYWWL004MX5Entity.FJWGLFFMC.Equals("*"))
                    {
                        SB_NDGLYWWL004MX5Entity.FJWGLFFMC = M_SB_NDGLYWWL004MX5Entity.FJWGLFFMC;
                    }
                    // GJDQ is resolved through Initdic; an unmatched text stores null rather than
                    // keeping the original text.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MX5Entity.GJDQ) && !M_SB_NDGLYWWL004MX5Entity.GJDQ.Equals("— —") && !M_SB_NDGLYWWL004MX5Entity.GJDQ.Equals("*"))
                    {
                        var result = Initdic.Where(d => d.Value.Contains(M_SB_NDGLYWWL004MX5Entity.GJDQ));
                        KeyValuePair<string, string> res = result.FirstOrDefault();
                        SB_NDGLYWWL004MX5Entity.GJDQ = res.Key;
                    }

                    if (M_SB_NDGLYWWL004MX5Entity.ID.HasValue)
                    {
                        SB_NDGLYWWL004MX5Entity.CZWDXH = Convert.ToInt16(M_SB_NDGLYWWL004MX5Entity.ID);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MX5Entity.JYJE) && !M_SB_NDGLYWWL004MX5Entity.JYJE.Equals("— —") && !M_SB_NDGLYWWL004MX5Entity.JYJE.Equals("*"))
                    {
                        SB_NDGLYWWL004MX5Entity.JYJE = Convert.ToDecimal(M_SB_NDGLYWWL004MX5Entity.JYJE);
                    }
                    // DJFF is gated on the display value and filled from the key.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL004MX5Entity.PriceFunctionValue) && !M_SB_NDGLYWWL004MX5Entity.PriceFunctionValue.Equals("— —") && !M_SB_NDGLYWWL004MX5Entity.PriceFunctionValue.Equals("*"))
                    {
                        SB_NDGLYWWL004MX5Entity.DJFF = Convert.ToInt16(M_SB_NDGLYWWL004MX5Entity.PriceFunctionKey);
                    }
                    SB_NDGLYWWL004MX5Entity.BES = M_SB_NDGLYWWL004MX5Entity.BES;
                    SB_NDGLYWWL004MX5EntityList.Add(SB_NDGLYWWL004MX5Entity);
                }
                // The 004MX5 list is stored under its own key.
                resultDic.Add("M_SB_NDGLYWWL004MX5", SB_NDGLYWWL004MX5EntityList);
                // In the 005 source, BBXMMC, BBXMMC1 and QZ are text. The ten CR and SR amount
                // columns are parsed as decimal, so this block has the most places where a
                // malformed number can abort the call.
                List<Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL005Entity> SB_NDGLYWWL005EntityList = new List<SB_NDGLYWWL005Entity>();
                Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL005Entity SB_NDGLYWWL005Entity;
                foreach (var M_SB_NDGLYWWL005Entity in rdgM_SB_NDGLYWWL005.DataSource)
                {
                    SB_NDGLYWWL005Entity = new SB_NDGLYWWL005Entity();
                    SB_NDGLYWWL005Entity.CZWDBH = CZWDBH;
                    SB_NDGLYWWL005Entity.ZJ = M_SB_NDGLYWWL005Entity.ZJ;
                    // BBXMMC and BBXMMC1 are copied as text under the usual filter.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL005Entity.BBXMMC) && !M_SB_NDGLYWWL005Entity.BBXMMC.Equals("— —") && !M_SB_NDGLYWWL005Entity.BBXMMC.Equals("*"))
                    {
                        SB_NDGLYWWL005Entity.BBXMMC = M_SB_NDGLYWWL005Entity.BBXMMC;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL005Entity.BBXMMC1) && !M_SB_NDGLYWWL005Entity.BBXMMC1.Equals("— —") && !M_SB_NDGLYWWL005Entity.BBXMMC1.Equals("*"))
                    {
                        SB_NDGLYWWL005Entity.BBXMMC1 = M_SB_NDGLYWWL005Entity.BBXMMC1;
                    }
                    // The five CR amounts are converted independently. A placeholder in one does
                    // not stop the rest, and a malformed one stops the whole call.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL005Entity.CRJNFGLJYJE) && !M_SB_NDGLYWWL005Entity.CRJNFGLJYJE.Equals("— —") && !M_SB_NDGLYWWL005Entity.CRJNFGLJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL005Entity.CRJNFGLJYJE = Convert.ToDecimal(M_SB_NDGLYWWL005Entity.CRJNFGLJYJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL005Entity.CRJNGLJYJE) && !M_SB_NDGLYWWL005Entity.CRJNGLJYJE.Equals("— —") && !M_SB_NDGLYWWL005Entity.CRJNGLJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL005Entity.CRJNGLJYJE = Convert.ToDecimal(M_SB_NDGLYWWL005Entity.CRJNGLJYJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL005Entity.CRJWFGLJYJE) && !M_SB_NDGLYWWL005Entity.CRJWFGLJYJE.Equals("— —") && !M_SB_NDGLYWWL005Entity.CRJWFGLJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL005Entity.CRJWFGLJYJE = Convert.ToDecimal(M_SB_NDGLYWWL005Entity.CRJWFGLJYJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL005Entity.CRJWGLJYJE) && !M_SB_NDGLYWWL005Entity.CRJWGLJYJE.Equals("— —") && !M_SB_NDGLYWWL005Entity.CRJWGLJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL005Entity.CRJWGLJYJE = Convert.ToDecimal(M_SB_NDGLYWWL005Entity.CRJWGLJYJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL005Entity.CRZJYJE) && !M_SB_NDGLYWWL005Entity.CRZJYJE.Equals("— —") && !M_SB_NDGLYWWL005Entity.CRZJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL005Entity.CRZJYJE = Convert.ToDecimal(M_SB_NDGLYWWL005Entity.CRZJYJE);
                    }

                    // ID goes to CZWDXH only when present; here it sits between the CR and SR
                    // groups, which has no effect on the result.
                    if (M_SB_NDGLYWWL005Entity.ID.HasValue)
                    {
                        SB_NDGLYWWL005Entity.CZWDXH = Convert.ToInt16(M_SB_NDGLYWWL005Entity.ID);
                    }

                    // QZ is a text column that only this source has; the 006 source has no such
                    // column.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL005Entity.QZ) && !M_SB_NDGLYWWL005Entity.QZ.Equals("— —") && !M_SB_NDGLYWWL005Entity.QZ.Equals("*"))
                    {
                        SB_NDGLYWWL005Entity.QZ = M_SB_NDGLYWWL005Entity.QZ;
                    }
                    // The five SR amounts follow the same parse-or-skip rule as the CR amounts.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL005Entity.SRJNFGLJYJE) && !M_SB_NDGLYWWL005Entity.SRJNFGLJYJE.Equals("— —") && !M_SB_NDGLYWWL005Entity.SRJNFGLJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL005Entity.SRJNFGLJYJE = Convert.ToDecimal(M_SB_NDGLYWWL005Entity.SRJNFGLJYJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL005Entity.SRJNGLJYJE) && !M_SB_NDGLYWWL005Entity.SRJNGLJYJE.Equals("— —") && !M_SB_NDGLYWWL005Entity.SRJNGLJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL005Entity.SRJNGLJYJE = Convert.ToDecimal(M_SB_NDGLYWWL005Entity.SRJNGLJYJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL005Entity.SRJWFGLJYJE) && !M_SB_NDGLYWWL005Entity.SRJWFGLJYJE.Equals("— —") && !M_SB_NDGLYWWL005Entity.SRJWFGLJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL005Entity.SRJWFGLJYJE = Convert.ToDecimal(M_SB_NDGLYWWL005Entity.SRJWFGLJYJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL005Entity.SRJWGLJYJE) && !M_SB_NDGLYWWL005Entity.SRJWGLJYJE.Equals("— —") && !M_SB_NDGLYWWL005Entity.SRJWGLJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL005Entity.SRJWGLJYJE = Convert.ToDecimal(M_SB_NDGLYWWL005Entity.SRJWGLJYJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL005Entity.SRZJYJE) && !M_SB_NDGLYWWL005Entity.SRZJYJE.Equals("— —") && !M_SB_NDGLYWWL005Entity.SRZJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL005Entity.SRZJYJE = Convert.ToDecimal(M_SB_NDGLYWWL005Entity.SRZJYJE);
                    }
                    SB_NDGLYWWL005Entity.BES = M_SB_NDGLYWWL005Entity.BES;
                    SB_NDGLYWWL005EntityList.Add(SB_NDGLYWWL005Entity);
                }
                // The 005 list is stored under its own key.
                resultDic.Add("M_SB_NDGLYWWL005", SB_NDGLYWWL005EntityList);
                // The 006 source has the same columns as 005 except QZ, with the same text and
                // decimal split.
                List<Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL006Entity> SB_NDGLYWWL006EntityList = new List<SB_NDGLYWWL006Entity>();
                Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL006Entity SB_NDGLYWWL006Entity;
                foreach (var M_SB_NDGLYWWL006Entity in rdgM_SB_NDGLYWWL006.DataSource)
                {
                    SB_NDGLYWWL006Entity = new SB_NDGLYWWL006Entity();
                    SB_NDGLYWWL006Entity.CZWDBH = CZWDBH;
                    SB_NDGLYWWL006Entity.ZJ = M_SB_NDGLYWWL006Entity.ZJ;
                    // BBXMMC and BBXMMC1 are copied as text under the usual filter.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL006Entity.BBXMMC) && !M_SB_NDGLYWWL006Entity.BBXMMC.Equals("— —") && !M_SB_NDGLYWWL006Entity.BBXMMC.Equals("*"))
                    {
                        SB_NDGLYWWL006Entity.BBXMMC = M_SB_NDGLYWWL006Entity.BBXMMC;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL006Entity.BBXMMC1) && !M_SB_NDGLYWWL006Entity.BBXMMC1.Equals("— —") && !M_SB_NDGLYWWL006Entity.BBXMMC1.Equals("*"))
                    {
                        SB_NDGLYWWL006Entity.BBXMMC1 = M_SB_NDGLYWWL006Entity.BBXMMC1;
                    }
                    // The CR amounts are parsed independently with the current culture.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL006Entity.CRJNFGLJYJE) && !M_SB_NDGLYWWL006Entity.CRJNFGLJYJE.Equals("— —") && !M_SB_NDGLYWWL006Entity.CRJNFGLJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL006Entity.CRJNFGLJYJE = Convert.ToDecimal(M_SB_NDGLYWWL006Entity.CRJNFGLJYJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL006Entity.CRJNGLJYJE) && !M_SB_NDGLYWWL006Entity.CRJNGLJYJE.Equals("— —") && !M_SB_NDGLYWWL006Entity.CRJNGLJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL006Entity.CRJNGLJYJE = Convert.ToDecimal(M_SB_NDGLYWWL006Entity.CRJNGLJYJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL006Entity.CRJWFGLJYJE) && !M_SB_NDGLYWWL006Entity.CRJWFGLJYJE.Equals("— —") && !M_SB_NDGLYWWL006Entity.CRJWFGLJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL006Entity.CRJWFGLJYJE = Convert.ToDecimal(M_SB_NDGLYWWL006Entity.CRJWFGLJYJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL006Entity.CRJWGLJYJE) && !M_SB_NDGLYWWL006Entity.CRJWGLJYJE.Equals("— —") && !M_SB_NDGLYWWL006Entity.CRJWGLJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL006Entity.CRJWGLJYJE = Convert.ToDecimal(M_SB_NDGLYWWL006Entity.CRJWGLJYJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL006Entity.CRZJYJE) && !M_SB_NDGLYWWL006Entity.CRZJYJE.Equals("— —") && !M_SB_NDGLYWWL006Entity.CRZJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL006Entity.CRZJYJE = Convert.ToDecimal(M_SB_NDGLYWWL006Entity.CRZJYJE);
                    }

                    // ID goes to CZWDXH only when present, narrowed to short.
                    if (M_SB_NDGLYWWL006Entity.ID.HasValue)
                    {
                        SB_NDGLYWWL006Entity.CZWDXH = Convert.ToInt16(M_SB_NDGLYWWL006Entity.ID);
                    }

                    // The SR amounts are parsed independently with the current culture.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL006Entity.SRJNFGLJYJE) && !M_SB_NDGLYWWL006Entity.SRJNFGLJYJE.Equals("— —") && !M_SB_NDGLYWWL006Entity.SRJNFGLJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL006Entity.SRJNFGLJYJE = Convert.ToDecimal(M_SB_NDGLYWWL006Entity.SRJNFGLJYJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL006Entity.SRJNGLJYJE) && !M_SB_NDGLYWWL006Entity.SRJNGLJYJE.Equals("— —") && !M_SB_NDGLYWWL006Entity.SRJNGLJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL006Entity.SRJNGLJYJE = Convert.ToDecimal(M_SB_NDGLYWWL006Entity.SRJNGLJYJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL006Entity.SRJWFGLJYJE) && !M_SB_NDGLYWWL006Entity.SRJWFGLJYJE.Equals("— —") && !M_SB_NDGLYWWL006Entity.SRJWFGLJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL006Entity.SRJWFGLJYJE = Convert.ToDecimal(M_SB_NDGLYWWL006Entity.SRJWFGLJYJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL006Entity.SRJWGLJYJE) && !M_SB_NDGLYWWL006Entity.SRJWGLJYJE.Equals("— —") && !M_SB_NDGLYWWL006Entity.SRJWGLJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL006Entity.SRJWGLJYJE = Convert.ToDecimal(M_SB_NDGLYWWL006Entity.SRJWGLJYJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL006Entity.SRZJYJE) && !M_SB_NDGLYWWL006Entity.SRZJYJE.Equals("— —") && !M_SB_NDGLYWWL006Entity.SRZJYJE.Equals("*"))
                    {
                        SB_NDGLYWWL006Entity.SRZJYJE = Convert.ToDecimal(M_SB_NDGLYWWL006Entity.SRZJYJE);
                    }
                    SB_NDGLYWWL006Entity.BES = M_SB_NDGLYWWL006Entity.BES;
                    SB_NDGLYWWL006EntityList.Add(SB_NDGLYWWL006Entity);
                }
                // The 006 list is stored under its own key.
                resultDic.Add("M_SB_NDGLYWWL006", SB_NDGLYWWL006EntityList);
                // The 007MX1 source has currency, text, amount and date columns. It differs from
                // 007MX2 to 007MX4 only in how GJDQ is filled.
                List<Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL007MX1Entity> SB_NDGLYWWL007MX1EntityList = new List<SB_NDGLYWWL007MX1Entity>();
                Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL007MX1Entity SB_NDGLYWWL007MX1Entity;
                foreach (var M_SB_NDGLYWWL007MX1Entity in rdgM_SB_NDGLYWWL007MX1.DataSource)
                {
                    SB_NDGLYWWL007MX1Entity = new SB_NDGLYWWL007MX1Entity();
                    SB_NDGLYWWL007MX1Entity.CZWDBH = CZWDBH;
                    SB_NDGLYWWL007MX1Entity.ZJ = M_SB_NDGLYWWL007MX1Entity.ZJ;

                    // The filter tests the row's CurrencyValue, and its text is stored in BZ. In
                    // this block and the next three, the row's own BZ column, if it has one, is
                    // never read.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX1Entity.CurrencyValue) && !M_SB_NDGLYWWL007MX1Entity.CurrencyValue.Equals("— —") && !M_SB_NDGLYWWL007MX1Entity.CurrencyValue.Equals("*"))
                    {
                        SB_NDGLYWWL007MX1Entity.BZ = M_SB_NDGLYWWL007MX1Entity.CurrencyValue;
                    }
                    // DBF and DBFL are parsed as decimal; DBFMC and DQRZ below are copied as text.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX1Entity.DBF) && !M_SB_NDGLYWWL007MX1Entity.DBF.Equals("— —") && !M_SB_NDGLYWWL007MX1Entity.DBF.Equals("*"))
                    {
                        SB_NDGLYWWL007MX1Entity.DBF = Convert.ToDecimal(M_SB_NDGLYWWL007MX1Entity.DBF);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX1Entity.DBFL) && !M_SB_NDGLYWWL007MX1Entity.DBFL.Equals("— —") && !M_SB_NDGLYWWL007MX1Entity.DBFL.Equals("*"))
                    {
                        SB_NDGLYWWL007MX1Entity.DBFL = Convert.ToDecimal(M_SB_NDGLYWWL007MX1Entity.DBFL);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX1Entity.DBFMC) && !M_SB_NDGLYWWL007MX1Entity.DBFMC.Equals("— —") && !M_SB_NDGLYWWL007MX1Entity.DBFMC.Equals("*"))
                    {
                        SB_NDGLYWWL007MX1Entity.DBFMC = M_SB_NDGLYWWL007MX1Entity.DBFMC;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX1Entity.DQRZ) && !M_SB_NDGLYWWL007MX1Entity.DQRZ.Equals("— —") && !M_SB_NDGLYWWL007MX1Entity.DQRZ.Equals("*"))
                    {
                        SB_NDGLYWWL007MX1Entity.DQRZ = M_SB_NDGLYWWL007MX1Entity.DQRZ;
                    }
                    // GJDQ text only gates the copy here. The stored value is the row's GJDQDM,
                    // taken as is without an Initdic lookup. A row with real GJDQ text but a null
                    // GJDQDM therefore stores null.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX1Entity.GJDQ) && !M_SB_NDGLYWWL007MX1Entity.GJDQ.Equals("— —") && !M_SB_NDGLYWWL007MX1Entity.GJDQ.Equals("*"))
                    {
                        SB_NDGLYWWL007MX1Entity.GJDQ = M_SB_NDGLYWWL007MX1Entity.GJDQDM;
                    }

                    // ID goes to CZWDXH only when present, narrowed to short.
                    if (M_SB_NDGLYWWL007MX1Entity.ID.HasValue)
                    {
                        SB_NDGLYWWL007MX1Entity.CZWDXH = Convert.ToInt16(M_SB_NDGLYWWL007MX1Entity.ID);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX1Entity.JWGLFMC) && !M_SB_NDGLYWWL007MX1Entity.JWGLFMC.Equals("— —") && !M_SB_NDGLYWWL007MX1Entity.JWGLFMC.Equals("*"))
                    {
                        SB_NDGLYWWL007MX1Entity.JWGLFMC = M_SB_NDGLYWWL007MX1Entity.JWGLFMC;
                    }
                    // LL, RCJE and RRJE use the culture-dependent decimal parse.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX1Entity.LL) && !M_SB_NDGLYWWL007MX1Entity.LL.Equals("— —") && !M_SB_NDGLYWWL007MX1Entity.LL.Equals("*"))
                    {
                        SB_NDGLYWWL007MX1Entity.LL = Convert.ToDecimal(M_SB_NDGLYWWL007MX1Entity.LL);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX1Entity.RCJE) && !M_SB_NDGLYWWL007MX1Entity.RCJE.Equals("— —") && !M_SB_NDGLYWWL007MX1Entity.RCJE.Equals("*"))
                    {
                        SB_NDGLYWWL007MX1Entity.RCJE = Convert.ToDecimal(M_SB_NDGLYWWL007MX1Entity.RCJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX1Entity.RRJE) && !M_SB_NDGLYWWL007MX1Entity.RRJE.Equals("— —") && !M_SB_NDGLYWWL007MX1Entity.RRJE.Equals("*"))
                    {
                        SB_NDGLYWWL007MX1Entity.RRJE = Convert.ToDecimal(M_SB_NDGLYWWL007MX1Entity.RRJE);
                    }
                    // Convert.ToDateTime on a string uses the current culture's date patterns.
                    // Text with day and month in an ambiguous order is read according to the
                    // machine's settings, and text that is not a recognizable date throws
                    // FormatException.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX1Entity.RZQZSJ_Q) && !M_SB_NDGLYWWL007MX1Entity.RZQZSJ_Q.Equals("— —") && !M_SB_NDGLYWWL007MX1Entity.RZQZSJ_Q.Equals("*"))
                    {
                        SB_NDGLYWWL007MX1Entity.RZQZSJ_Q = Convert.ToDateTime(M_SB_NDGLYWWL007MX1Entity.RZQZSJ_Q);
                    }
                    // RZQZSJ_Z is parsed separately from RZQZSJ_Q. Nothing here checks that one
                    // comes before the other.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX1Entity.RZQZSJ_Z) && !M_SB_NDGLYWWL007MX1Entity.RZQZSJ_Z.Equals("— —") && !M_SB_NDGLYWWL007MX1Entity.RZQZSJ_Z.Equals("*"))
                    {
                        SB_NDGLYWWL007MX1Entity.RZQZSJ_Z = Convert.ToDateTime(M_SB_NDGLYWWL007MX1Entity.RZQZSJ_Z);
                    }
                    // YJLXSR and YJLXZC are the last amounts of the row, parsed like the others.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX1Entity.YJLXSR) && !M_SB_NDGLYWWL007MX1Entity.YJLXSR.Equals("— —") && !M_SB_NDGLYWWL007MX1Entity.YJLXSR.Equals("*"))
                    {
                        SB_NDGLYWWL007MX1Entity.YJLXSR = Convert.ToDecimal(M_SB_NDGLYWWL007MX1Entity.YJLXSR);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX1Entity.YJLXZC) && !M_SB_NDGLYWWL007MX1Entity.YJLXZC.Equals("— —") && !M_SB_NDGLYWWL007MX1Entity.YJLXZC.Equals("*"))
                    {
                        SB_NDGLYWWL007MX1Entity.YJLXZC = Convert.ToDecimal(M_SB_NDGLYWWL007MX1Entity.YJLXZC);
                    }
                    SB_NDGLYWWL007MX1Entity.BES = M_SB_NDGLYWWL007MX1Entity.BES;
                    SB_NDGLYWWL007MX1EntityList.Add(SB_NDGLYWWL007MX1Entity);
                }
                // The 007MX1 list is stored under its own key.
                resultDic.Add("M_SB_NDGLYWWL007MX1", SB_NDGLYWWL007MX1EntityList);
                // The 007MX2 source has the same columns as 007MX1, but GJDQ goes through the
                // Initdic substring lookup instead of a stored code.
                List<Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL007MX2Entity> SB_NDGLYWWL007MX2EntityList = new List<SB_NDGLYWWL007MX2Entity>();
                Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL007MX2Entity SB_NDGLYWWL007MX2Entity;
                foreach (var M_SB_NDGLYWWL007MX2Entity in rdgM_SB_NDGLYWWL007MX2.DataSource)
                {
                    SB_NDGLYWWL007MX2Entity = new SB_NDGLYWWL007MX2Entity();
                    SB_NDGLYWWL007MX2Entity.CZWDBH = CZWDBH;
                    SB_NDGLYWWL007MX2Entity.ZJ = M_SB_NDGLYWWL007MX2Entity.ZJ;

                    // CurrencyValue fills BZ, as in 007MX1.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX2Entity.CurrencyValue) && !M_SB_NDGLYWWL007MX2Entity.CurrencyValue.Equals("— —") && !M_SB_NDGLYWWL007MX2Entity.CurrencyValue.Equals("*"))
                    {
                        SB_NDGLYWWL007MX2Entity.BZ = M_SB_NDGLYWWL007MX2Entity.CurrencyValue;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX2Entity.DBF) && !M_SB_NDGLYWWL007MX2Entity.DBF.Equals("— —") && !M_SB_NDGLYWWL007MX2Entity.DBF.Equals("*"))
                    {
                        SB_NDGLYWWL007MX2Entity.DBF = Convert.ToDecimal(M_SB_NDGLYWWL007MX2Entity.DBF);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX2Entity.DBFL) && !M_SB_NDGLYWWL007MX2Entity.DBFL.Equals("— —") && !M_SB_NDGLYWWL007MX2Entity.DBFL.Equals("*"))
                    {
                        SB_NDGLYWWL007MX2Entity.DBFL = Convert.ToDecimal(M_SB_NDGLYWWL007MX2Entity.DBFL);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX2Entity.DBFMC) && !M_SB_NDGLYWWL007MX2Entity.DBFMC.Equals("— —") && !M_SB_NDGLYWWL007MX2Entity.DBFMC.Equals("*"))
                    {
                        SB_NDGLYWWL007MX2Entity.DBFMC = M_SB_NDGLYWWL007MX2Entity.DBFMC;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX2Entity.DQRZ) && !M_SB_NDGLYWWL007MX2Entity.DQRZ.Equals("— —") && !M_SB_NDGLYWWL007MX2Entity.DQRZ.Equals("*"))
                    {
                        SB_NDGLYWWL007MX2Entity.DQRZ = M_SB_NDGLYWWL007MX2Entity.DQRZ;
                    }
                    // Unlike 007MX1, GJDQ is resolved by the first Initdic value containing the
                    // text, so no GJDQDM is read here.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX2Entity.GJDQ) && !M_SB_NDGLYWWL007MX2Entity.GJDQ.Equals("— —") && !M_SB_NDGLYWWL007MX2Entity.GJDQ.Equals("*"))
                    {
                        var result = Initdic.Where(d => d.Value.Contains(M_SB_NDGLYWWL007MX2Entity.GJDQ ));
                        KeyValuePair<string, string> res = result.FirstOrDefault();
                        SB_NDGLYWWL007MX2Entity.GJDQ = res.Key;
                    }

                    if (M_SB_NDGLYWWL007MX2Entity.ID.HasValue)
                    {
                        SB_NDGLYWWL007MX2Entity.CZWDXH = Convert.ToInt16(M_SB_NDGLYWWL007MX2Entity.ID);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX2Entity.JWGLFMC) && !M_SB_NDGLYWWL007MX2Entity.JWGLFMC.Equals("— —") && !M_SB_NDGLYWWL007MX2Entity.JWGLFMC.Equals("*"))
                    {
                        SB_NDGLYWWL007MX2Entity.JWGLFMC = M_SB_NDGLYWWL007MX2Entity.JWGLFMC;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX2Entity.LL) && !M_SB_NDGLYWWL007MX2Entity.LL.Equals("— —") && !M_SB_NDGLYWWL007MX2Entity.LL.Equals("*"))
                    {
                        SB_NDGLYWWL007MX2Entity.LL = Convert.ToDecimal(M_SB_NDGLYWWL007MX2Entity.LL);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX2Entity.RCJE) && !M_SB_NDGLYWWL007MX2Entity.RCJE.Equals("— —") && !M_SB_NDGLYWWL007MX2Entity.RCJE.Equals("*"))
                    {
                        SB_NDGLYWWL007MX2Entity.RCJE = Convert.ToDecimal(M_SB_NDGLYWWL007MX2Entity.RCJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX2Entity.RRJE) && !M_SB_NDGLYWWL007MX2Entity.RRJE.Equals("— —") && !M_SB_NDGLYWWL007MX2Entity.RRJE.Equals("*"))
                    {
                        SB_NDGLYWWL007MX2Entity.RRJE = Convert.ToDecimal(M_SB_NDGLYWWL007MX2Entity.RRJE);
                    }
                    // Both date columns depend on the current culture's date patterns.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX2Entity.RZQZSJ_Q) && !M_SB_NDGLYWWL007MX2Entity.RZQZSJ_Q.Equals("— —") && !M_SB_NDGLYWWL007MX2Entity.RZQZSJ_Q.Equals("*"))
                    {
                        SB_NDGLYWWL007MX2Entity.RZQZSJ_Q = Convert.ToDateTime(M_SB_NDGLYWWL007MX2Entity.RZQZSJ_Q);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX2Entity.RZQZSJ_Z) && !M_SB_NDGLYWWL007MX2Entity.RZQZSJ_Z.Equals("— —") && !M_SB_NDGLYWWL007MX2Entity.RZQZSJ_Z.Equals("*"))
                    {
                        SB_NDGLYWWL007MX2Entity.RZQZSJ_Z = Convert.ToDateTime(M_SB_NDGLYWWL007MX2Entity.RZQZSJ_Z);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX2Entity.YJLXSR) && !M_SB_NDGLYWWL007MX2Entity.YJLXSR.Equals("— —") && !M_SB_NDGLYWWL007MX2Entity.YJLXSR.Equals("*"))
                    {
                        SB_NDGLYWWL007MX2Entity.YJLXSR = Convert.ToDecimal(M_SB_NDGLYWWL007MX2Entity.YJLXSR);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX2Entity.YJLXZC) && !M_SB_NDGLYWWL007MX2Entity.YJLXZC.Equals("— —") && !M_SB_NDGLYWWL007MX2Entity.YJLXZC.Equals("*"))
                    {
                        SB_NDGLYWWL007MX2Entity.YJLXZC = Convert.ToDecimal(M_SB_NDGLYWWL007MX2Entity.YJLXZC);
                    }
                    SB_NDGLYWWL007MX2Entity.BES = M_SB_NDGLYWWL007MX2Entity.BES;
                    SB_NDGLYWWL007MX2EntityList.Add(SB_NDGLYWWL007MX2Entity);
                }
                // The 007MX2 list is stored under its own key.
                resultDic.Add("M_SB_NDGLYWWL007MX2", SB_NDGLYWWL007MX2EntityList);
                // The 007MX3 source repeats the 007MX2 mapping column for column.
                List<Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL007MX3Entity> SB_NDGLYWWL007MX3EntityList = new List<SB_NDGLYWWL007MX3Entity>();
                Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL007MX3Entity SB_NDGLYWWL007MX3Entity;
                foreach (var M_SB_NDGLYWWL007MX3Entity in rdgM_SB_NDGLYWWL007MX3.DataSource)
                {
                    SB_NDGLYWWL007MX3Entity = new SB_NDGLYWWL007MX3Entity();
                    SB_NDGLYWWL007MX3Entity.CZWDBH = CZWDBH;
                    SB_NDGLYWWL007MX3Entity.ZJ = M_SB_NDGLYWWL007MX3Entity.ZJ;

                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX3Entity.CurrencyValue) && !M_SB_NDGLYWWL007MX3Entity.CurrencyValue.Equals("— —") && !M_SB_NDGLYWWL007MX3Entity.CurrencyValue.Equals("*"))
                    {
                        SB_NDGLYWWL007MX3Entity.BZ = M_SB_NDGLYWWL007MX3Entity.CurrencyValue;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX3Entity.DBF) && !M_SB_NDGLYWWL007MX3Entity.DBF.Equals("— —") && !M_SB_NDGLYWWL007MX3Entity.DBF.Equals("*"))
                    {
                        SB_NDGLYWWL007MX3Entity.DBF = Convert.ToDecimal(M_SB_NDGLYWWL007MX3Entity.DBF);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX3Entity.DBFL) && !M_SB_NDGLYWWL007MX3Entity.DBFL.Equals("— —") && !M_SB_NDGLYWWL007MX3Entity.DBFL.Equals("*"))
                    {
                        SB_NDGLYWWL007MX3Entity.DBFL = Convert.ToDecimal(M_SB_NDGLYWWL007MX3Entity.DBFL);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX3Entity.DBFMC) && !M_SB_NDGLYWWL007MX3Entity.DBFMC.Equals("— —") && !M_SB_NDGLYWWL007MX3Entity.DBFMC.Equals("*"))
                    {
                        SB_NDGLYWWL007MX3Entity.DBFMC = M_SB_NDGLYWWL007MX3Entity.DBFMC;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX3Entity.DQRZ) && !M_SB_NDGLYWWL007MX3Entity.DQRZ.Equals("— —") && !M_SB_NDGLYWWL007MX3Entity.DQRZ.Equals("*"))
                    {
                        SB_NDGLYWWL007MX3Entity.DQRZ = M_SB_NDGLYWWL007MX3Entity.DQRZ;
                    }
                    // GJDQ is resolved through Initdic; no match stores null.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX3Entity.GJDQ) && !M_SB_NDGLYWWL007MX3Entity.GJDQ.Equals("— —") && !M_SB_NDGLYWWL007MX3Entity.GJDQ.Equals("*"))
                    {
                        var result = Initdic.Where(d => d.Value.Contains(M_SB_NDGLYWWL007MX3Entity.GJDQ));
                        KeyValuePair<string, string> res = result.FirstOrDefault();
                        SB_NDGLYWWL007MX3Entity.GJDQ = res.Key;
                    }

                    if (M_SB_NDGLYWWL007MX3Entity.ID.HasValue)
                    {
                        SB_NDGLYWWL007MX3Entity.CZWDXH = Convert.ToInt16(M_SB_NDGLYWWL007MX3Entity.ID);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX3Entity.JWGLFMC) && !M_SB_NDGLYWWL007MX3Entity.JWGLFMC.Equals("— —") && !M_SB_NDGLYWWL007MX3Entity.JWGLFMC.Equals("*"))
                    {
                        SB_NDGLYWWL007MX3Entity.JWGLFMC = M_SB_NDGLYWWL007MX3Entity.JWGLFMC;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX3Entity.LL) && !M_SB_NDGLYWWL007MX3Entity.LL.Equals("— —") && !M_SB_NDGLYWWL007MX3Entity.LL.Equals("*"))
                    {
                        SB_NDGLYWWL007MX3Entity.LL = Convert.ToDecimal(M_SB_NDGLYWWL007MX3Entity.LL);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX3Entity.RCJE) && !M_SB_NDGLYWWL007MX3Entity.RCJE.Equals("— —") && !M_SB_NDGLYWWL007MX3Entity.RCJE.Equals("*"))
                    {
                        SB_NDGLYWWL007MX3Entity.RCJE = Convert.ToDecimal(M_SB_NDGLYWWL007MX3Entity.RCJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX3Entity.RRJE) && !M_SB_NDGLYWWL007MX3Entity.RRJE.Equals("— —") && !M_SB_NDGLYWWL007MX3Entity.RRJE.Equals("*"))
                    {
                        SB_NDGLYWWL007MX3Entity.RRJE = Convert.ToDecimal(M_SB_NDGLYWWL007MX3Entity.RRJE);
                    }
                    // Both date columns are parsed with the current culture, and a malformed one
                    // aborts the mapping.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX3Entity.RZQZSJ_Q) && !M_SB_NDGLYWWL007MX3Entity.RZQZSJ_Q.Equals("— —") && !M_SB_NDGLYWWL007MX3Entity.RZQZSJ_Q.Equals("*"))
                    {
                        SB_NDGLYWWL007MX3Entity.RZQZSJ_Q = Convert.ToDateTime(M_SB_NDGLYWWL007MX3Entity.RZQZSJ_Q);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX3Entity.RZQZSJ_Z) && !M_SB_NDGLYWWL007MX3Entity.RZQZSJ_Z.Equals("— —") && !M_SB_NDGLYWWL007MX3Entity.RZQZSJ_Z.Equals("*"))
                    {
                        SB_NDGLYWWL007MX3Entity.RZQZSJ_Z = Convert.ToDateTime(M_SB_NDGLYWWL007MX3Entity.RZQZSJ_Z);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX3Entity.YJLXSR) && !M_SB_NDGLYWWL007MX3Entity.YJLXSR.Equals("— —") && !M_SB_NDGLYWWL007MX3Entity.YJLXSR.Equals("*"))
                    {
                        SB_NDGLYWWL007MX3Entity.YJLXSR = Convert.ToDecimal(M_SB_NDGLYWWL007MX3Entity.YJLXSR);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX3Entity.YJLXZC) && !M_SB_NDGLYWWL007MX3Entity.YJLXZC.Equals("— —") && !M_SB_NDGLYWWL007MX3Entity.YJLXZC.Equals("*"))
                    {
                        SB_NDGLYWWL007MX3Entity.YJLXZC = Convert.ToDecimal(M_SB_NDGLYWWL007MX3Entity.YJLXZC);
                    }
                    SB_NDGLYWWL007MX3Entity.BES = M_SB_NDGLYWWL007MX3Entity.BES;
                    SB_NDGLYWWL007MX3EntityList.Add(SB_NDGLYWWL007MX3Entity);
                }
                // The 007MX3 list is stored under its own key.
                resultDic.Add("M_SB_NDGLYWWL007MX3", SB_NDGLYWWL007MX3EntityList);
                // The 007MX4 source repeats the 007MX2 mapping column for column.
                List<Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL007MX4Entity> SB_NDGLYWWL007MX4EntityList = new List<SB_NDGLYWWL007MX4Entity>();
                Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL007MX4Entity SB_NDGLYWWL007MX4Entity;
                foreach (var M_SB_NDGLYWWL007MX4Entity in rdgM_SB_NDGLYWWL007MX4.DataSource)
                {
                    SB_NDGLYWWL007MX4Entity = new SB_NDGLYWWL007MX4Entity();
                    SB_NDGLYWWL007MX4Entity.CZWDBH = CZWDBH;
                    SB_NDGLYWWL007MX4Entity.ZJ = M_SB_NDGLYWWL007MX4Entity.ZJ;

                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX4Entity.CurrencyValue) && !M_SB_NDGLYWWL007MX4Entity.CurrencyValue.Equals("— —") && !M_SB_NDGLYWWL007MX4Entity.CurrencyValue.Equals("*"))
                    {
                        SB_NDGLYWWL007MX4Entity.BZ = M_SB_NDGLYWWL007MX4Entity.CurrencyValue;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX4Entity.DBF) && !M_SB_NDGLYWWL007MX4Entity.DBF.Equals("— —") && !M_SB_NDGLYWWL007MX4Entity.DBF.Equals("*"))
                    {
                        SB_NDGLYWWL007MX4Entity.DBF = Convert.ToDecimal(M_SB_NDGLYWWL007MX4Entity.DBF);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX4Entity.DBFL) && !M_SB_NDGLYWWL007MX4Entity.DBFL.Equals("— —") && !M_SB_NDGLYWWL007MX4Entity.DBFL.Equals("*"))
                    {
                        SB_NDGLYWWL007MX4Entity.DBFL = Convert.ToDecimal(M_SB_NDGLYWWL007MX4Entity.DBFL);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX4Entity.DBFMC) && !M_SB_NDGLYWWL007MX4Entity.DBFMC.Equals("— —") && !M_SB_NDGLYWWL007MX4Entity.DBFMC.Equals("*"))
                    {
                        SB_NDGLYWWL007MX4Entity.DBFMC = M_SB_NDGLYWWL007MX4Entity.DBFMC;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX4Entity.DQRZ) && !M_SB_NDGLYWWL007MX4Entity.DQRZ.Equals("— —") && !M_SB_NDGLYWWL007MX4Entity.DQRZ.Equals("*"))
                    {
                        SB_NDGLYWWL007MX4Entity.DQRZ = M_SB_NDGLYWWL007MX4Entity.DQRZ;
                    }
                    // GJDQ is resolved through Initdic; first containing value wins.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX4Entity.GJDQ) && !M_SB_NDGLYWWL007MX4Entity.GJDQ.Equals("— —") && !M_SB_NDGLYWWL007MX4Entity.GJDQ.Equals("*"))
                    {
                        var result = Initdic.Where(d => d.Value.Contains(M_SB_NDGLYWWL007MX4Entity.GJDQ));
                        KeyValuePair<string, string> res = result.FirstOrDefault();
                        SB_NDGLYWWL007MX4Entity.GJDQ = res.Key;
                    }

                    if (M_SB_NDGLYWWL007MX4Entity.ID.HasValue)
                    {
                        SB_NDGLYWWL007MX4Entity.CZWDXH = Convert.ToInt16(M_SB_NDGLYWWL007MX4Entity.ID);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX4Entity.JWGLFMC) && !M_SB_NDGLYWWL007MX4Entity.JWGLFMC.Equals("— —") && !M_SB_NDGLYWWL007MX4Entity.JWGLFMC.Equals("*"))
                    {
                        SB_NDGLYWWL007MX4Entity.JWGLFMC = M_SB_NDGLYWWL007MX4Entity.JWGLFMC;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX4Entity.LL) && !M_SB_NDGLYWWL007MX4Entity.LL.Equals("— —") && !M_SB_NDGLYWWL007MX4Entity.LL.Equals("*"))
                    {
                        SB_NDGLYWWL007MX4Entity.LL = Convert.ToDecimal(M_SB_NDGLYWWL007MX4Entity.LL);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX4Entity.RCJE) && !M_SB_NDGLYWWL007MX4Entity.RCJE.Equals("— —") && !M_SB_NDGLYWWL007MX4Entity.RCJE.Equals("*"))
                    {
                        SB_NDGLYWWL007MX4Entity.RCJE = Convert.ToDecimal(M_SB_NDGLYWWL007MX4Entity.RCJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX4Entity.RRJE) && !M_SB_NDGLYWWL007MX4Entity.RRJE.Equals("— —") && !M_SB_NDGLYWWL007MX4Entity.RRJE.Equals("*"))
                    {
                        SB_NDGLYWWL007MX4Entity.RRJE = Convert.ToDecimal(M_SB_NDGLYWWL007MX4Entity.RRJE);
                    }
                    // Both date columns are parsed with the current culture and are not compared
                    // with each other.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX4Entity.RZQZSJ_Q) && !M_SB_NDGLYWWL007MX4Entity.RZQZSJ_Q.Equals("— —") && !M_SB_NDGLYWWL007MX4Entity.RZQZSJ_Q.Equals("*"))
                    {
                        SB_NDGLYWWL007MX4Entity.RZQZSJ_Q = Convert.ToDateTime(M_SB_NDGLYWWL007MX4Entity.RZQZSJ_Q);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX4Entity.RZQZSJ_Z) && !M_SB_NDGLYWWL007MX4Entity.RZQZSJ_Z.Equals("— —") && !M_SB_NDGLYWWL007MX4Entity.RZQZSJ_Z.Equals("*"))
                    {
                        SB_NDGLYWWL007MX4Entity.RZQZSJ_Z = Convert.ToDateTime(M_SB_NDGLYWWL007MX4Entity.RZQZSJ_Z);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX4Entity.YJLXSR) && !M_SB_NDGLYWWL007MX4Entity.YJLXSR.Equals("— —") && !M_SB_NDGLYWWL007MX4Entity.YJLXSR.Equals("*"))
                    {
                        SB_NDGLYWWL007MX4Entity.YJLXSR = Convert.ToDecimal(M_SB_NDGLYWWL007MX4Entity.YJLXSR);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL007MX4Entity.YJLXZC) && !M_SB_NDGLYWWL007MX4Entity.YJLXZC.Equals("— —") && !M_SB_NDGLYWWL007MX4Entity.YJLXZC.Equals("*"))
                    {
                        SB_NDGLYWWL007MX4Entity.YJLXZC = Convert.ToDecimal(M_SB_NDGLYWWL007MX4Entity.YJLXZC);
                    }
                    SB_NDGLYWWL007MX4Entity.BES = M_SB_NDGLYWWL007MX4Entity.BES;
                    SB_NDGLYWWL007MX4EntityList.Add(SB_NDGLYWWL007MX4Entity);
                }
                // The 007MX4 list is stored under its own key.
                resultDic.Add("M_SB_NDGLYWWL007MX4", SB_NDGLYWWL007MX4EntityList);

                // The 009 source maps three amounts, the XM text and a boolean flag. Its ID is
                // converted without a presence check.
                List<Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL009Entity> SB_NDGLYWWL009EntityList = new List<SB_NDGLYWWL009Entity>();
                Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL009Entity SB_NDGLYWWL009Entity;
                foreach (var M_SB_NDGLYWWL009Entity in rdgM_SB_NDGLYWWL009.DataSource)
                {
                    SB_NDGLYWWL009Entity = new SB_NDGLYWWL009Entity();
                    SB_NDGLYWWL009Entity.CZWDBH = CZWDBH;
                    SB_NDGLYWWL009Entity.ZJ = M_SB_NDGLYWWL009Entity.ZJ;
                    // BNDXJWZFKXJE is parsed as decimal under the usual filter.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL009Entity.BNDXJWZFKXJE) && !M_SB_NDGLYWWL009Entity.BNDXJWZFKXJE.Equals("— —") && !M_SB_NDGLYWWL009Entity.BNDXJWZFKXJE.Equals("*"))
                    {
                        SB_NDGLYWWL009Entity.BNDXJWZFKXJE = Convert.ToDecimal(M_SB_NDGLYWWL009Entity.BNDXJWZFKXJE);
                    }

                    // No HasValue test here, unlike the earlier blocks. If ID is a nullable
                    // holding no value, Convert.ToInt16 receives null and yields 0, so CZWDXH
                    // becomes 0 instead of being left alone. An out-of-range ID still throws
                    // OverflowException.
                    SB_NDGLYWWL009Entity.CZWDXH = Convert.ToInt16(M_SB_NDGLYWWL009Entity.ID);
                    // The flag is carried over only as 1 when true. A false row never writes the
                    // property, so it keeps the entity's initial value rather than an explicit 0.
                    if (M_SB_NDGLYWWL009Entity.SFXSSSXDYH)
                    {
                        SB_NDGLYWWL009Entity.SFXSSSXDYH = (short)1;
                    }
                    // XJWGLQYZFKXJE and YKJQYSDSJE below are parsed as decimal; XM is copied as
                    // text.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL009Entity.XJWGLQYZFKXJE) && !M_SB_NDGLYWWL009Entity.XJWGLQYZFKXJE.Equals("— —") && !M_SB_NDGLYWWL009Entity.XJWGLQYZFKXJE.Equals("*"))
                    {
                        SB_NDGLYWWL009Entity.XJWGLQYZFKXJE = Convert.ToDecimal(M_SB_NDGLYWWL009Entity.XJWGLQYZFKXJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL009Entity.XM) && !M_SB_NDGLYWWL009Entity.XM.Equals("— —") && !M_SB_NDGLYWWL009Entity.XM.Equals("*"))
                    {
                        SB_NDGLYWWL009Entity.XM = M_SB_NDGLYWWL009Entity.XM;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL009Entity.YKJQYSDSJE) && !M_SB_NDGLYWWL009Entity.YKJQYSDSJE.Equals("— —") && !M_SB_NDGLYWWL009Entity.YKJQYSDSJE.Equals("*"))
                    {
                        SB_NDGLYWWL009Entity.YKJQYSDSJE = Convert.ToDecimal(M_SB_NDGLYWWL009Entity.YKJQYSDSJE);
                    }
                    SB_NDGLYWWL009Entity.BES = M_SB_NDGLYWWL009Entity.BES;
                    SB_NDGLYWWL009EntityList.Add(SB_NDGLYWWL009Entity);
                }
                // The 009 list is stored under its own key.
                resultDic.Add("M_SB_NDGLYWWL009", SB_NDGLYWWL009EntityList);
                // The 009HJ source has the 009 columns without the boolean flag.
                List<Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL009HJEntity> SB_NDGLYWWL009HJEntityList = new List<SB_NDGLYWWL009HJEntity>();
                Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL009HJEntity SB_NDGLYWWL009HJEntity;
                foreach (var M_SB_NDGLYWWL009HJEntity in rdgM_SB_NDGLYWWL009HJ.DataSource)
                {
                    SB_NDGLYWWL009HJEntity = new SB_NDGLYWWL009HJEntity();
                    SB_NDGLYWWL009HJEntity.CZWDBH = CZWDBH;
                    SB_NDGLYWWL009HJEntity.ZJ = M_SB_NDGLYWWL009HJEntity.ZJ;
                    // BNDXJWZFKXJE follows the parse-or-skip rule.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL009HJEntity.BNDXJWZFKXJE) && !M_SB_NDGLYWWL009HJEntity.BNDXJWZFKXJE.Equals("— —") && !M_SB_NDGLYWWL009HJEntity.BNDXJWZFKXJE.Equals("*"))
                    {
                        SB_NDGLYWWL009HJEntity.BNDXJWZFKXJE = Convert.ToDecimal(M_SB_NDGLYWWL009HJEntity.BNDXJWZFKXJE);
                    }

                    // As in 009, CZWDXH is set from ID without a presence check.
                    SB_NDGLYWWL009HJEntity.CZWDXH = Convert.ToInt16(M_SB_NDGLYWWL009HJEntity.ID);
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL009HJEntity.XJWGLQYZFKXJE) && !M_SB_NDGLYWWL009HJEntity.XJWGLQYZFKXJE.Equals("— —") && !M_SB_NDGLYWWL009HJEntity.XJWGLQYZFKXJE.Equals("*"))
                    {
                        SB_NDGLYWWL009HJEntity.XJWGLQYZFKXJE = Convert.ToDecimal(M_SB_NDGLYWWL009HJEntity.XJWGLQYZFKXJE);
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL009HJEntity.XM) && !M_SB_NDGLYWWL009HJEntity.XM.Equals("— —") && !M_SB_NDGLYWWL009HJEntity.XM.Equals("*"))
                    {
                        SB_NDGLYWWL009HJEntity.XM = M_SB_NDGLYWWL009HJEntity.XM;
                    }
                    // YKJQYSDSJE is the last parsed column of this block.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL009HJEntity.YKJQYSDSJE) && !M_SB_NDGLYWWL009HJEntity.YKJQYSDSJE.Equals("— —") && !M_SB_NDGLYWWL009HJEntity.YKJQYSDSJE.Equals("*"))
                    {
                        SB_NDGLYWWL009HJEntity.YKJQYSDSJE = Convert.ToDecimal(M_SB_NDGLYWWL009HJEntity.YKJQYSDSJE);
                    }
                    SB_NDGLYWWL009HJEntity.BES = M_SB_NDGLYWWL009HJEntity.BES;
                    SB_NDGLYWWL009HJEntityList.Add(SB_NDGLYWWL009HJEntity);
                }
                // The 009HJ list is stored under its own key.
                resultDic.Add("M_SB_NDGLYWWL009HJ", SB_NDGLYWWL009HJEntityList);
                // The 009QZ source has the 009 columns, with a stricter filter that also rejects a
                // lone full-width blank.
                List<Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL009QZEntity> SB_NDGLYWWL009QZEntityList = new List<SB_NDGLYWWL009QZEntity>();
                Mibeto.KJPT.Client.MibetoService.SB_NDGLYWWL009QZEntity SB_NDGLYWWL009QZEntity;
                foreach (var M_SB_NDGLYWWL009QZEntity in rdgM_SB_NDGLYWWL009QZ.DataSource)
                {
                    SB_NDGLYWWL009QZEntity = new SB_NDGLYWWL009QZEntity();
                    SB_NDGLYWWL009QZEntity.CZWDBH = CZWDBH;
                    SB_NDGLYWWL009QZEntity.ZJ = M_SB_NDGLYWWL009QZEntity.ZJ;
                    // IsNullOrEmpty does not treat whitespace as empty. A cell holding only the
                    // full-width blank would pass the usual three tests and reach
                    // Convert.ToDecimal, which rejects it as a number; the fourth test skips such
                    // a cell. The 009 and 009HJ blocks have no such test.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL009QZEntity.BNDXJWZFKXJE) && !M_SB_NDGLYWWL009QZEntity.BNDXJWZFKXJE.Equals("— —") && !M_SB_NDGLYWWL009QZEntity.BNDXJWZFKXJE.Equals("*")&&!M_SB_NDGLYWWL009QZEntity.BNDXJWZFKXJE.Equals("　"))
                    {
                        SB_NDGLYWWL009QZEntity.BNDXJWZFKXJE = Convert.ToDecimal(M_SB_NDGLYWWL009QZEntity.BNDXJWZFKXJE);
                    }

                    // CZWDXH is set from ID without a presence check, as in the other two 009
                    // blocks.
                    SB_NDGLYWWL009QZEntity.CZWDXH = Convert.ToInt16(M_SB_NDGLYWWL009QZEntity.ID);
                    // The flag becomes 1 when true; false leaves the property untouched.
                    if (M_SB_NDGLYWWL009QZEntity.SFXSSSXDYH)
                    {
                        SB_NDGLYWWL009QZEntity.SFXSSSXDYH = (short)1;
                    }
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL009QZEntity.XJWGLQYZFKXJE) && !M_SB_NDGLYWWL009QZEntity.XJWGLQYZFKXJE.Equals("— —") && !M_SB_NDGLYWWL009QZEntity.XJWGLQYZFKXJE.Equals("*") && !M_SB_NDGLYWWL009QZEntity.XJWGLQYZFKXJE.Equals("　"))
                    {
                        SB_NDGLYWWL009QZEntity.XJWGLQYZFKXJE = Convert.ToDecimal(M_SB_NDGLYWWL009QZEntity.XJWGLQYZFKXJE);
                    }
                    // The extra blank test also applies to XM, so a lone full-width blank is not
                    // stored as its text.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL009QZEntity.XM) && !M_SB_NDGLYWWL009QZEntity.XM.Equals("— —") && !M_SB_NDGLYWWL009QZEntity.XM.Equals("*") && !M_SB_NDGLYWWL009QZEntity.XM.Equals("　"))
                    {
                        SB_NDGLYWWL009QZEntity.XM = M_SB_NDGLYWWL009QZEntity.XM;
                    }
                    // YKJQYSDSJE gets the same four-way filter before parsing.
                    if (!string.IsNullOrEmpty(M_SB_NDGLYWWL009QZEntity.YKJQYSDSJE) && !M_SB_NDGLYWWL009QZEntity.YKJQYSDSJE.Equals("— —") && !M_SB_NDGLYWWL009QZEntity.YKJQYSDSJE.Equals("*") && !M_SB_NDGLYWWL009QZEntity.YKJQYSDSJE.Equals("　"))
                    {
                        SB_NDGLYWWL009QZEntity.YKJQYSDSJE = Convert.ToDecimal(M_SB_NDGLYWWL009QZEntity.YKJQYSDSJE);
                    }
                    SB_NDGLYWWL009QZEntity.BES = M_SB_NDGLYWWL009QZEntity.BES;
                    SB_NDGLYWWL009QZEntityList.Add(SB_NDGLYWWL009QZEntity);
                }
                // The 009QZ list is the last of the 22 entries added to the dictionary.
                resultDic.Add("M_SB_NDGLYWWL009QZ", SB_NDGLYWWL009QZEntityList);
            }
            catch (Exception ex)
            {
                // The catch adds no handling of its own. Whatever failed, whether a parse, an
                // overflow or a null source, reaches the caller, and the partially filled
                // dictionary is dropped.
                throw ex;
            }
            // Reached only after all 22 blocks have completed, so the returned dictionary always
            // holds every key.
            return resultDic;
        }
    }
}
