/*
 * Builds 26 read-only report grids from the section row lists that the caller has put into
 * reportDictionary, and adds each grid back into that same dictionary under its template name.
 * Every block follows the same path. GetReportListFromXML reads a section key and returns null
 * when the section is absent or empty, and ReportHelper.GetTemplate supplies the starting rows.
 * The data rows are sorted by CZWDXH and copied field by field into fresh display entities that
 * replace template rows by index, and ReportHelper.GenerateForm builds the grid. Blocks differ in
 * whether they pad the template list to the data count and whether they empty the grid when there
 * is no data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.GLYWWLNBService;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.GLYWWL
{
    /// <summary>
    /// 关联业务往来年度报表：由申报数据生成各表
    /// </summary>
    public partial class GLYWWLReportShowWindow : BaseWindow
    {
        /// <summary>
        /// 由申报数据（GLYWWLReportShow 解析申报 XML 后放入的各表行）生成各表，以模板名放入同一字典，供 ReportShow 读取。
        /// 各表的取法与 DeclarationReportControl.ReportLoadingFromAccess 相同，只读显示；没有行的表不显示模板行。
        /// </summary>
        /// <param name="reportDictionary">申报数据</param>
        private void ReportLoadingFromXML(Dictionary<string, object> reportDictionary)
        {
            // A single flag is passed to every GenerateForm call below, so all 26 grids are built
            // read-only, and changing it here affects every table at once.
            bool IsReadOnly = true;
            // The whole build runs inside one try. Any step that fails stops the remaining tables,
            // including ones that are independent of it.
            try
            {
                // This is cleared before the first grid is built, so ReportHelper.dLoadingReports
                // holds nothing from an earlier load, even when this method stops early.
                ReportHelper.dLoadingReports.Clear();
                //企业内部机构设置
                List<UC_SB_GN2016_QYNBXXEntity> _qYNBXX = GetReportListFromXML<UC_SB_GN2016_QYNBXXEntity>(reportDictionary, "G000000BM"); ;
                // The template rows come from the stored content (MBNR) under the same template
                // name that later keys the grid. This list is extended or overwritten in place and
                // then handed to GenerateForm.
                List<M_SB_GN2016_QYNBXXEntity> rEntities = ReportHelper.GetTemplate<M_SB_GN2016_QYNBXXEntity>("M_GN2016_QYNBXX", dTemplate["M_GN2016_QYNBXX"].MBNR);
                // Null covers a missing section, a value of another list type and a list with no
                // rows. In each case the template rows reach GenerateForm untouched.
                if (_qYNBXX != null)
                {
                    // Rows take the CZWDXH order, not the XML order. OrderBy is stable, so rows
                    // with equal CZWDXH keep their XML order.
                    _qYNBXX = _qYNBXX.OrderBy(p => p.CZWDXH).ToList();
                    // Pads the template list so every data index has a slot. With 3 template rows
                    // and 5 data rows, two empty entities are appended and indices 0 to 4 are then
                    // overwritten. With 5 template rows and 2 data rows, nothing is appended and
                    // rows 2 to 4 keep their template content.
                    while (rEntities.Count < _qYNBXX.Count)
                    {
                        // The padding entities only create slots. The loop below replaces each
                        // one, so their own field values never reach the grid.
                        rEntities.Add(new M_SB_GN2016_QYNBXXEntity());
                    }

                    for (int i = 0; i < _qYNBXX.Count; i++)
                    {
                        // A fresh entity is built instead of filling the template row. Template
                        // row i is replaced whole, so any template text in it is lost, and fields
                        // skipped below keep the new entity's defaults.
                        M_SB_GN2016_QYNBXXEntity rEntity = new M_SB_GN2016_QYNBXXEntity();
                        UC_SB_GN2016_QYNBXXEntity findEntity = _qYNBXX[i];

                        // CZWDXH becomes the row ID only when its text is non-empty. int.Parse
                        // then needs plain integer text: "3" gives ID 3, while "3.0" throws
                        // FormatException and ends the whole load through the rethrow.
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        // Each string field is copied only when it is non-empty, so an empty value
                        // in the data leaves the entity's default instead of an empty string.
                        if (!string.IsNullOrEmpty(findEntity.BMMC)) rEntity.BMMC = findEntity.BMMC;
                        if (!string.IsNullOrEmpty(findEntity.ZZFW)) rEntity.ZZFW = findEntity.ZZFW;
                        if (!string.IsNullOrEmpty(findEntity.YGSL)) rEntity.YGSL = findEntity.YGSL;
                        if (!string.IsNullOrEmpty(findEntity.SJBMMC)) rEntity.SJBMMC = findEntity.SJBMMC;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        // Only rows built from data are flagged AddNew. Template rows that remain
                        // past the data count are not touched here.
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        // The index assignment needs a slot at i. The padding loop above
                        // guarantees that for this table.
                        rEntities[i] = rEntity;
                    }
                }
                // GenerateForm receives the template name, the same name without underscores, the
                // template content and the filled row list. The same pattern repeats for every
                // table below.
                ReportDataGrid<M_SB_GN2016_QYNBXXEntity> rp = ReportHelper.GenerateForm<M_SB_GN2016_QYNBXXEntity>("M_GN2016_QYNBXX", "MGN2016QYNBXX", dTemplate["M_GN2016_QYNBXX"].MBNR, rEntities, IsReadOnly);
                // With no data, the grid was still built from the template rows, so its DataSource
                // is cleared and rebound to show none. This has to follow GenerateForm because it
                // works on the grid's own DataSource.
                if (_qYNBXX == null)
                {
                    rp.DataSource.Clear();
                    rp.DataBinding(rp.DataSource);
                }
                // The grid is stored under the template name in the same dictionary the sections
                // were read from. Dictionary.Add throws ArgumentException on a key that is already
                // present, so running this method twice on one dictionary fails at the first
                // table.
                reportDictionary.Add("M_GN2016_QYNBXX", rp);
                //企业管理人员基本情况
                List<UC_SB_GN2016_GLRYXXEntity> _gLRYXX = GetReportListFromXML<UC_SB_GN2016_GLRYXXEntity>(reportDictionary, "G000000RY");
                // The managers table follows the department table's path: it is padded to the data
                // count and emptied when there is no data.
                List<M_SB_GN2016_GLRYXXEntity> rEntities1 = ReportHelper.GetTemplate<M_SB_GN2016_GLRYXXEntity>("M_GN2016_GLRYXX", dTemplate["M_GN2016_GLRYXX"].MBNR);
                if (_gLRYXX != null)
                {
                    // Padding runs before sorting here. Both steps depend only on the data count,
                    // so their order does not change the result.
                    while (rEntities1.Count < _gLRYXX.Count)
                    {
                        rEntities1.Add(new M_SB_GN2016_GLRYXXEntity());
                    }
                    _gLRYXX = _gLRYXX.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _gLRYXX.Count; i++)
                    {
                        UC_SB_GN2016_GLRYXXEntity findEntity = _gLRYXX[i];
                        M_SB_GN2016_GLRYXXEntity rEntity = new M_SB_GN2016_GLRYXXEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.ZWMC)) rEntity.ZWMC = findEntity.ZWMC;
                        if (!string.IsNullOrEmpty(findEntity.XM)) rEntity.XM = findEntity.XM;
                        if (!string.IsNullOrEmpty(findEntity.GJDQ)) rEntity.GJDQ = findEntity.GJDQ;
                        if (!string.IsNullOrEmpty(findEntity.ZJMC)) rEntity.ZJMC = findEntity.ZJMC;
                        if (!string.IsNullOrEmpty(findEntity.ZJHM)) rEntity.ZJHM = findEntity.ZJHM;
                        // QSRQ and JZRQ are copied as plain text with no date parsing. The foreign
                        // related party table at the end reformats its dates.
                        if (!string.IsNullOrEmpty(findEntity.QSRQ)) rEntity.QSRQ = findEntity.QSRQ;
                        if (!string.IsNullOrEmpty(findEntity.JZRQ)) rEntity.JZRQ = findEntity.JZRQ;
                        if (!string.IsNullOrEmpty(findEntity.WRFMC)) rEntity.WRFMC = findEntity.WRFMC;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        // Every row built from data is flagged AddNew, as in the department table.
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities1[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_GLRYXXEntity> rp1 = ReportHelper.GenerateForm<M_SB_GN2016_GLRYXXEntity>("M_GN2016_GLRYXX", "MGN2016GLRYXX", dTemplate["M_GN2016_GLRYXX"].MBNR, rEntities1, IsReadOnly);
                if (_gLRYXX == null)
                {
                    // Clearing and rebinding drops the template rows for an empty section, as in
                    // the department table.
                    rp1.DataSource.Clear();
                    rp1.DataBinding(rp1.DataSource);
                }
                reportDictionary.Add("M_GN2016_GLRYXX", rp1);
                //企业股东基本信息
                List<UC_SB_GN2016_QYGDXXEntity> _qYGDXX = GetReportListFromXML<UC_SB_GN2016_QYGDXXEntity>(reportDictionary, "G000000GD"); ;
                // The shareholder table is padded but never emptied. With an empty section, its
                // grid keeps the template rows unchanged.
                List<M_SB_GN2016_QYGDXXEntity> rEntities2 = ReportHelper.GetTemplate<M_SB_GN2016_QYGDXXEntity>("M_GN2016_QYGDXX", dTemplate["M_GN2016_QYGDXX"].MBNR);
                if (_qYGDXX != null)
                {
                    while (rEntities2.Count < _qYGDXX.Count)
                    {
                        rEntities2.Add(new M_SB_GN2016_QYGDXXEntity());
                    }
                    _qYGDXX = _qYGDXX.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _qYGDXX.Count; i++)
                    {
                        UC_SB_GN2016_QYGDXXEntity findEntity = _qYGDXX[i];
                        M_SB_GN2016_QYGDXXEntity rEntity = new M_SB_GN2016_QYGDXXEntity();
                        // This block has no CZWDXH-to-ID step, so the rows keep the entity's
                        // default ID even though they are sorted by CZWDXH.
                        if (!string.IsNullOrEmpty(findEntity.GDMC)) rEntity.GDMC = findEntity.GDMC;
                        if (!string.IsNullOrEmpty(findEntity.GDLX)) rEntity.GDLX = findEntity.GDLX;
                        if (!string.IsNullOrEmpty(findEntity.GJDQ)) rEntity.GJDQ = findEntity.GJDQ;
                        if (!string.IsNullOrEmpty(findEntity.ZCLX)) rEntity.ZCLX = findEntity.ZCLX;
                        if (!string.IsNullOrEmpty(findEntity.ZJZL)) rEntity.ZJZL = findEntity.ZJZL;
                        if (!string.IsNullOrEmpty(findEntity.ZJHM)) rEntity.ZJHM = findEntity.ZJHM;
                        if (!string.IsNullOrEmpty(findEntity.CGQSRQ)) rEntity.CGQSRQ = findEntity.CGQSRQ;
                        if (!string.IsNullOrEmpty(findEntity.CGBL)) rEntity.CGBL = findEntity.CGBL;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities2[i] = rEntity;
                    }
                }
                // There is no emptying step after GenerateForm, so any template rows that are not
                // overwritten stay visible.
                ReportDataGrid<M_SB_GN2016_QYGDXXEntity> rp2 = ReportHelper.GenerateForm<M_SB_GN2016_QYGDXXEntity>("M_GN2016_QYGDXX", "MGN2016QYGDXX", dTemplate["M_GN2016_QYGDXX"].MBNR, rEntities2, IsReadOnly);
                reportDictionary.Add("M_GN2016_QYGDXX", rp2);

                //关联交易汇总明细表
                List<UC_SB_GN2016_GLHZMXEntity> _gLHZMX = GetReportListFromXML<UC_SB_GN2016_GLHZMXEntity>(reportDictionary, "G100000_mx");
                // The summary table has no padding and no emptying, so the template's row count
                // sets the table's size.
                List<M_SB_GN2016_GLHZMXEntity> rEntities3 = ReportHelper.GetTemplate<M_SB_GN2016_GLHZMXEntity>("M_GN2016_GLHZMX", dTemplate["M_GN2016_GLHZMX"].MBNR);
                if (_gLHZMX != null)
                {
                    _gLHZMX = _gLHZMX.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _gLHZMX.Count; i++)
                    {
                        UC_SB_GN2016_GLHZMXEntity findEntity = _gLHZMX[i];
                        M_SB_GN2016_GLHZMXEntity rEntity = new M_SB_GN2016_GLHZMXEntity();
                        // HC comes from the data row and replaces whatever the template row held
                        // in that column.
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.GLJYLX)) rEntity.GLJYLX = findEntity.GLJYLX;
                        if (!string.IsNullOrEmpty(findEntity.JWGLJYJE)) rEntity.JWGLJYJE = findEntity.JWGLJYJE;
                        if (!string.IsNullOrEmpty(findEntity.JNGLJYJE)) rEntity.JNGLJYJE = findEntity.JNGLJYJE;
                        if (!string.IsNullOrEmpty(findEntity.GLJYHJ)) rEntity.GLJYHJ = findEntity.GLJYHJ;
                        if (!string.IsNullOrEmpty(findEntity.JYZJE)) rEntity.JYZJE = findEntity.JYZJE;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        // Data row i overwrites template row i. Without padding, a section with
                        // more rows than the template makes the List indexer throw
                        // ArgumentOutOfRangeException, which the catch passes on. Fewer rows leave
                        // the remaining template rows as they are.
                        rEntities3[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_GLHZMXEntity> rp3 = ReportHelper.GenerateForm<M_SB_GN2016_GLHZMXEntity>("M_GN2016_GLHZMX", "MGN2016GLHZMX", dTemplate["M_GN2016_GLHZMX"].MBNR, rEntities3, IsReadOnly);
                reportDictionary.Add("M_GN2016_GLHZMX", rp3);

                //企业关联关系信息表
                List<UC_SB_GN2016_GLGXBEntity> _gLGXB = GetReportListFromXML<UC_SB_GN2016_GLGXBEntity>(reportDictionary, "G101000");
                // The relationship table is sorted, padded, copied and emptied when there is no
                // data, in the same order as the department table.
                List<M_SB_GN2016_GLGXBEntity> rEntities4 = ReportHelper.GetTemplate<M_SB_GN2016_GLGXBEntity>("M_GN2016_GLGXB", dTemplate["M_GN2016_GLGXB"].MBNR);

                if (_gLGXB != null)
                {
                    // In this block the sort runs before padding. Only the count matters to the
                    // padding, so this order gives the same result as the reverse.
                    _gLGXB = _gLGXB.OrderBy(p => p.CZWDXH).ToList();
                    while (rEntities4.Count < _gLGXB.Count)
                    {
                        rEntities4.Add(new M_SB_GN2016_GLGXBEntity());
                    }
                    for (int i = 0; i < _gLGXB.Count; i++)
                    {
                        UC_SB_GN2016_GLGXBEntity findEntity = _gLGXB[i];
                        M_SB_GN2016_GLGXBEntity rEntity = new M_SB_GN2016_GLGXBEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.GLFMC)) rEntity.GLFMC = findEntity.GLFMC;
                        if (!string.IsNullOrEmpty(findEntity.GLFLX)) rEntity.GLFLX = findEntity.GLFLX;
                        if (!string.IsNullOrEmpty(findEntity.GJDQ)) rEntity.GJDQ = findEntity.GJDQ;
                        if (!string.IsNullOrEmpty(findEntity.ZJZL)) rEntity.ZJZL = findEntity.ZJZL;
                        if (!string.IsNullOrEmpty(findEntity.ZJHM)) rEntity.ZJHM = findEntity.ZJHM;
                        if (!string.IsNullOrEmpty(findEntity.GLGXLX)) rEntity.GLGXLX = findEntity.GLGXLX;
                        if (!string.IsNullOrEmpty(findEntity.QSRQ)) rEntity.QSRQ = findEntity.QSRQ;
                        if (!string.IsNullOrEmpty(findEntity.JZRQ)) rEntity.JZRQ = findEntity.JZRQ;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities4[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_GLGXBEntity> rp4 = ReportHelper.GenerateForm<M_SB_GN2016_GLGXBEntity>("M_GN2016_GLGXB", "MGN2016GLGXB", dTemplate["M_GN2016_GLGXB"].MBNR, rEntities4, IsReadOnly);
                if (_gLGXB == null)
                {
                    // This clear runs only when the section was null. A section with rows keeps
                    // any padded slots, all of which were overwritten.
                    rp4.DataSource.Clear();
                    rp4.DataBinding(rp4.DataSource);
                }
                reportDictionary.Add("M_GN2016_GLGXB", rp4);

                //与有形资产相关的交易明细表 
                List<UC_SB_GN2016_YXZCEntity> _yXZC = GetReportListFromXML<UC_SB_GN2016_YXZCEntity>(reportDictionary, "G102000");
                // This table and the next four transaction tables, keyed G102000 to G106000, copy
                // the same field set and share the no-padding rule: data row i can only land on an
                // existing template row i.
                List<M_SB_GN2016_YXZCEntity> rEntities5 = ReportHelper.GetTemplate<M_SB_GN2016_YXZCEntity>("M_GN2016_YXZC", dTemplate["M_GN2016_YXZC"].MBNR);
                if (_yXZC != null)
                {
                    _yXZC = _yXZC.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _yXZC.Count; i++)
                    {
                        UC_SB_GN2016_YXZCEntity findEntity = _yXZC[i];
                        M_SB_GN2016_YXZCEntity rEntity = new M_SB_GN2016_YXZCEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYLX)) rEntity.GLJYLX = findEntity.GLJYLX;
                        if (!string.IsNullOrEmpty(findEntity.GLFMC)) rEntity.GLFMC = findEntity.GLFMC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYNR)) rEntity.GLJYNR = findEntity.GLJYNR;
                        if (!string.IsNullOrEmpty(findEntity.JYJE)) rEntity.JYJE = findEntity.JYJE;
                        if (!string.IsNullOrEmpty(findEntity.JYBL)) rEntity.JYBL = findEntity.JYBL;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        // Template rows past the data count stay as they are, so 2 data rows
                        // against a 10-row template show 2 data rows followed by 8 template rows.
                        rEntities5[i] = rEntity;
                    }
                }
                // This grid is not emptied. A null section only skips the copy, so the grid shows
                // the template rows unchanged.
                ReportDataGrid<M_SB_GN2016_YXZCEntity> rp5 = ReportHelper.GenerateForm<M_SB_GN2016_YXZCEntity>("M_GN2016_YXZC", "MGN2016YXZC", dTemplate["M_GN2016_YXZC"].MBNR, rEntities5, IsReadOnly);
                reportDictionary.Add("M_GN2016_YXZC", rp5);

                //与无形资产相关的交易明细表 
                List<UC_SB_GN2016_WXZCEntity> _wXZC = GetReportListFromXML<UC_SB_GN2016_WXZCEntity>(reportDictionary, "G103000");
                // The intangible asset table takes the same steps and fields as the tangible asset
                // table, reading from G103000 into its own template.
                List<M_SB_GN2016_WXZCEntity> rEntities6 = ReportHelper.GetTemplate<M_SB_GN2016_WXZCEntity>("M_GN2016_WXZC", dTemplate["M_GN2016_WXZC"].MBNR);
                if (_wXZC != null)
                {
                    _wXZC = _wXZC.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _wXZC.Count; i++)
                    {
                        UC_SB_GN2016_WXZCEntity findEntity = _wXZC[i];
                        M_SB_GN2016_WXZCEntity rEntity = new M_SB_GN2016_WXZCEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYLX)) rEntity.GLJYLX = findEntity.GLJYLX;
                        if (!string.IsNullOrEmpty(findEntity.GLFMC)) rEntity.GLFMC = findEntity.GLFMC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYNR)) rEntity.GLJYNR = findEntity.GLJYNR;
                        if (!string.IsNullOrEmpty(findEntity.JYJE)) rEntity.JYJE = findEntity.JYJE;
                        if (!string.IsNullOrEmpty(findEntity.JYBL)) rEntity.JYBL = findEntity.JYBL;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities6[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_WXZCEntity> rp6 = ReportHelper.GenerateForm<M_SB_GN2016_WXZCEntity>("M_GN2016_WXZC", "MGN2016WXZC", dTemplate["M_GN2016_WXZC"].MBNR, rEntities6, IsReadOnly);
                reportDictionary.Add("M_GN2016_WXZC", rp6);

                //与有形资产使用及让渡相关的交易明细表 
                List<UC_SB_GN2016_YXZCSYEntity> _yXZCSY = GetReportListFromXML<UC_SB_GN2016_YXZCSYEntity>(reportDictionary, "G104000");
                // Key G104000 with template M_GN2016_YXZCSY. The copy is unchanged, with no
                // padding and no emptying.
                List<M_SB_GN2016_YXZCSYEntity> rEntities7 = ReportHelper.GetTemplate<M_SB_GN2016_YXZCSYEntity>("M_GN2016_YXZCSY", dTemplate["M_GN2016_YXZCSY"].MBNR);
                if (_yXZCSY != null)
                {
                    _yXZCSY = _yXZCSY.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _yXZCSY.Count; i++)
                    {
                        UC_SB_GN2016_YXZCSYEntity findEntity = _yXZCSY[i];
                        M_SB_GN2016_YXZCSYEntity rEntity = new M_SB_GN2016_YXZCSYEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYLX)) rEntity.GLJYLX = findEntity.GLJYLX;
                        if (!string.IsNullOrEmpty(findEntity.GLFMC)) rEntity.GLFMC = findEntity.GLFMC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYNR)) rEntity.GLJYNR = findEntity.GLJYNR;
                        if (!string.IsNullOrEmpty(findEntity.JYJE)) rEntity.JYJE = findEntity.JYJE;
                        if (!string.IsNullOrEmpty(findEntity.JYBL)) rEntity.JYBL = findEntity.JYBL;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities7[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_YXZCSYEntity> rp7 = ReportHelper.GenerateForm<M_SB_GN2016_YXZCSYEntity>("M_GN2016_YXZCSY", "MGN2016YXZCSY", dTemplate["M_GN2016_YXZCSY"].MBNR, rEntities7, IsReadOnly);
                reportDictionary.Add("M_GN2016_YXZCSY", rp7);

                //与无形资产使用及让渡相关的交易明细表 
                List<UC_SB_GN2016_WXZCSYEntity> _wXZCSY = GetReportListFromXML<UC_SB_GN2016_WXZCSYEntity>(reportDictionary, "G105000");
                // Key G105000 with template M_GN2016_WXZCSY. The same copy and the same index rule
                // apply.
                List<M_SB_GN2016_WXZCSYEntity> rEntities8 = ReportHelper.GetTemplate<M_SB_GN2016_WXZCSYEntity>("M_GN2016_WXZCSY", dTemplate["M_GN2016_WXZCSY"].MBNR);
                if (_wXZCSY != null)
                {
                    _wXZCSY = _wXZCSY.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _wXZCSY.Count; i++)
                    {
                        UC_SB_GN2016_WXZCSYEntity findEntity = _wXZCSY[i];
                        M_SB_GN2016_WXZCSYEntity rEntity = new M_SB_GN2016_WXZCSYEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYLX)) rEntity.GLJYLX = findEntity.GLJYLX;
                        if (!string.IsNullOrEmpty(findEntity.GLFMC)) rEntity.GLFMC = findEntity.GLFMC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYNR)) rEntity.GLJYNR = findEntity.GLJYNR;
                        if (!string.IsNullOrEmpty(findEntity.JYJE)) rEntity.JYJE = findEntity.JYJE;
                        if (!string.IsNullOrEmpty(findEntity.JYBL)) rEntity.JYBL = findEntity.JYBL;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities8[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_WXZCSYEntity> rp8 = ReportHelper.GenerateForm<M_SB_GN2016_WXZCSYEntity>("M_GN2016_WXZCSY", "MGN2016WXZCSY", dTemplate["M_GN2016_WXZCSY"].MBNR, rEntities8, IsReadOnly);
                reportDictionary.Add("M_GN2016_WXZCSY", rp8);

                //金融资产交易明细表
                List<UC_SB_GN2016_JYZCJYEntity> _jYZCJY = GetReportListFromXML<UC_SB_GN2016_JYZCJYEntity>(reportDictionary, "G106000");
                // Key G106000 with template M_GN2016_JYZCJY is the last of the five tables that
                // share this field set.
                List<M_SB_GN2016_JYZCJYEntity> rEntities9 = ReportHelper.GetTemplate<M_SB_GN2016_JYZCJYEntity>("M_GN2016_JYZCJY", dTemplate["M_GN2016_JYZCJY"].MBNR);
                if (_jYZCJY != null)
                {
                    _jYZCJY = _jYZCJY.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _jYZCJY.Count; i++)
                    {
                        UC_SB_GN2016_JYZCJYEntity findEntity = _jYZCJY[i];
                        M_SB_GN2016_JYZCJYEntity rEntity = new M_SB_GN2016_JYZCJYEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYLX)) rEntity.GLJYLX = findEntity.GLJYLX;
                        if (!string.IsNullOrEmpty(findEntity.GLFMC)) rEntity.GLFMC = findEntity.GLFMC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYNR)) rEntity.GLJYNR = findEntity.GLJYNR;
                        if (!string.IsNullOrEmpty(findEntity.JYJE)) rEntity.JYJE = findEntity.JYJE;
                        if (!string.IsNullOrEmpty(findEntity.JYBL)) rEntity.JYBL = findEntity.JYBL;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities9[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_JYZCJYEntity> rp9 = ReportHelper.GenerateForm<M_SB_GN2016_JYZCJYEntity>("M_GN2016_JYZCJY", "MGN2016JYZCJY", dTemplate["M_GN2016_JYZCJY"].MBNR, rEntities9, IsReadOnly);
                reportDictionary.Add("M_GN2016_JYZCJY", rp9);

                //融通资金情况表[第1种]
                List<SB_GN2016_RTZJEntity> _rTZJ = GetReportListFromXML<SB_GN2016_RTZJEntity>(reportDictionary, "G107000bz0");
                // The two funding tables read rows of SB_GN2016_RTZJEntity, under keys G107000bz0
                // and G107000bz1, into two different display types and templates. Both are padded
                // and both are emptied when there is no data.
                List<M_SB_GN2016_RTZJEntity> rEntities10 = ReportHelper.GetTemplate<M_SB_GN2016_RTZJEntity>("M_GN2016_RTZJ", dTemplate["M_GN2016_RTZJ"].MBNR);
                if (_rTZJ != null)
                {
                    _rTZJ = _rTZJ.OrderBy(p => p.CZWDXH).ToList();
                    while (rEntities10.Count < _rTZJ.Count)
                    {
                        rEntities10.Add(new M_SB_GN2016_RTZJEntity());
                    }
                    for (int i = 0; i < _rTZJ.Count; i++)
                    {
                        SB_GN2016_RTZJEntity findEntity = _rTZJ[i];
                        M_SB_GN2016_RTZJEntity rEntity = new M_SB_GN2016_RTZJEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString()))
                            rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.GLFMC))
                            rEntity.GLFMC = findEntity.GLFMC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYNR))
                            rEntity.GLJYNR = findEntity.GLJYNR;
                        // The amount and day fields are tested for null rather than emptiness and
                        // are turned into text with ToString, because the display entity takes
                        // strings for them.
                        if (findEntity.JDJE != null)
                            rEntity.JDJE = findEntity.JDJE.ToString();
                        if (findEntity.SJZYTS != null)
                            rEntity.SJZYTS = findEntity.SJZYTS.ToString();
                        if (findEntity.JWGLJYJE != null)
                            rEntity.JWGLJYJE = findEntity.JWGLJYJE.ToString();
                        if (findEntity.JNGLJYJE != null)
                            rEntity.JNGLJYJE = findEntity.JNGLJYJE.ToString();
                        if (findEntity.PJGLZQTZJE != null)
                            rEntity.PJGLZQTZJE = findEntity.PJGLZQTZJE.ToString();
                        if (!string.IsNullOrEmpty(findEntity.ZJ))
                            rEntity.ZJ = findEntity.ZJ;
                        // BZ is copied only in the two funding tables.
                        if (!string.IsNullOrEmpty(findEntity.BZ))
                            rEntity.BZ = findEntity.BZ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities10[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_RTZJEntity> rp10 = ReportHelper.GenerateForm<M_SB_GN2016_RTZJEntity>("M_GN2016_RTZJ", "MGN2016RTZJ", dTemplate["M_GN2016_RTZJ"].MBNR, rEntities10, IsReadOnly);
                if (_rTZJ == null)
                {
                    rp10.DataSource.Clear();
                    rp10.DataBinding(rp10.DataSource);
                }
                // The first funding table is stored under M_GN2016_RTZJ. The second uses
                // M_GN2016_RTZJ2, so the two keys do not clash.
                reportDictionary.Add("M_GN2016_RTZJ", rp10);

                //融通资金情况表[第2种]
                List<SB_GN2016_RTZJEntity> _rTZJ1 = GetReportListFromXML<SB_GN2016_RTZJEntity>(reportDictionary, "G107000bz1");
                // The second funding table repeats the first table's copy, from the bz1 rows into
                // M_SB_GN2016_RTZJ2Entity. Each block lists its fields separately, so a field
                // added to one must be added to the other by hand.
                List<M_SB_GN2016_RTZJ2Entity> rEntities11 = ReportHelper.GetTemplate<M_SB_GN2016_RTZJ2Entity>("M_GN2016_RTZJ2", dTemplate["M_GN2016_RTZJ2"].MBNR);
                if (_rTZJ1 != null)
                {
                    _rTZJ1 = _rTZJ1.OrderBy(p => p.CZWDXH).ToList();
                    while (rEntities11.Count < _rTZJ1.Count)
                    {
                        rEntities11.Add(new M_SB_GN2016_RTZJ2Entity());
                    }
                    for (int i = 0; i < _rTZJ1.Count; i++)
                    {
                        SB_GN2016_RTZJEntity findEntity = _rTZJ1[i];
                        M_SB_GN2016_RTZJ2Entity rEntity = new M_SB_GN2016_RTZJ2Entity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString()))
                            rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.GLFMC))
                            rEntity.GLFMC = findEntity.GLFMC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYNR))
                            rEntity.GLJYNR = findEntity.GLJYNR;
                        if (findEntity.JDJE != null)
                            rEntity.JDJE = findEntity.JDJE.ToString();
                        if (findEntity.SJZYTS != null)
                            rEntity.SJZYTS = findEntity.SJZYTS.ToString();
                        if (findEntity.JWGLJYJE != null)
                            rEntity.JWGLJYJE = findEntity.JWGLJYJE.ToString();
                        if (findEntity.JNGLJYJE != null)
                            rEntity.JNGLJYJE = findEntity.JNGLJYJE.ToString();
                        if (findEntity.PJGLZQTZJE != null)
                            rEntity.PJGLZQTZJE = findEntity.PJGLZQTZJE.ToString();
                        if (!string.IsNullOrEmpty(findEntity.ZJ))
                            rEntity.ZJ = findEntity.ZJ;
                        if (!string.IsNullOrEmpty(findEntity.BZ))
                            rEntity.BZ = findEntity.BZ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities11[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_RTZJ2Entity> rp11 = ReportHelper.GenerateForm<M_SB_GN2016_RTZJ2Entity>("M_GN2016_RTZJ2", "MGN2016RTZJ2", dTemplate["M_GN2016_RTZJ2"].MBNR, rEntities11, IsReadOnly);
                if (_rTZJ1 == null)
                {
                    rp11.DataSource.Clear();
                    rp11.DataBinding(rp11.DataSource);
                }
                reportDictionary.Add("M_GN2016_RTZJ2", rp11);

                //关联劳务情况表 
                List<UC_SB_GN2016_GLLWEntity> _gLLW = GetReportListFromXML<UC_SB_GN2016_GLLWEntity>(reportDictionary, "G108000");
                // The related services table has no padding and no emptying. It copies the same
                // fields as the five asset and financial transaction tables.
                List<M_SB_GN2016_GLLWEntity> rEntities12 = ReportHelper.GetTemplate<M_SB_GN2016_GLLWEntity>("M_GN2016_GLLW", dTemplate["M_GN2016_GLLW"].MBNR);
                if (_gLLW != null)
                {
                    _gLLW = _gLLW.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _gLLW.Count; i++)
                    {
                        UC_SB_GN2016_GLLWEntity findEntity = _gLLW[i];
                        M_SB_GN2016_GLLWEntity rEntity = new M_SB_GN2016_GLLWEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYLX)) rEntity.GLJYLX = findEntity.GLJYLX;
                        if (!string.IsNullOrEmpty(findEntity.GLFMC)) rEntity.GLFMC = findEntity.GLFMC;
                        if (!string.IsNullOrEmpty(findEntity.GLJYNR)) rEntity.GLJYNR = findEntity.GLJYNR;
                        if (!string.IsNullOrEmpty(findEntity.JYJE)) rEntity.JYJE = findEntity.JYJE;
                        if (!string.IsNullOrEmpty(findEntity.JYBL)) rEntity.JYBL = findEntity.JYBL;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities12[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_GLLWEntity> rp12 = ReportHelper.GenerateForm<M_SB_GN2016_GLLWEntity>("M_GN2016_GLLW", "MGN2016GLLW", dTemplate["M_GN2016_GLLW"].MBNR, rEntities12, IsReadOnly);
                reportDictionary.Add("M_GN2016_GLLW", rp12);

                //企业投资情况
                List<UC_SB_GN2016_QYTZQKEntity> _qYTZQK = GetReportListFromXML<UC_SB_GN2016_QYTZQKEntity>(reportDictionary, "G109000QY");
                // The investment table has no padding and no emptying. YF and the amount fields
                // are copied as text only when non-empty.
                List<M_SB_GN2016_QYTZQKEntity> rEntities13 = ReportHelper.GetTemplate<M_SB_GN2016_QYTZQKEntity>("M_GN2016_QYTZQK", dTemplate["M_GN2016_QYTZQK"].MBNR);
                if (_qYTZQK != null)
                {
                    _qYTZQK = _qYTZQK.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _qYTZQK.Count; i++)
                    {
                        UC_SB_GN2016_QYTZQKEntity findEntity = _qYTZQK[i];
                        M_SB_GN2016_QYTZQKEntity rEntity = new M_SB_GN2016_QYTZQKEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.YF)) rEntity.YF = findEntity.YF;
                        if (!string.IsNullOrEmpty(findEntity.SYZQYJE)) rEntity.SYZQYJE = findEntity.SYZQYJE;
                        if (!string.IsNullOrEmpty(findEntity.SSZBJE)) rEntity.SSZBJE = findEntity.SSZBJE;
                        if (!string.IsNullOrEmpty(findEntity.ZBFJJE)) rEntity.ZBFJJE = findEntity.ZBFJJE;
                        if (!string.IsNullOrEmpty(findEntity.PJQYTZJE)) rEntity.PJQYTZJE = findEntity.PJQYTZJE;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities13[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_QYTZQKEntity> rp13 = ReportHelper.GenerateForm<M_SB_GN2016_QYTZQKEntity>("M_GN2016_QYTZQK", "MGN2016QYTZQK", dTemplate["M_GN2016_QYTZQK"].MBNR, rEntities13, IsReadOnly);
                reportDictionary.Add("M_GN2016_QYTZQK", rp13);

                //企业分配情况
                List<UC_SB_GN2016_QYFPQKEntity> _qYFPQK = GetReportListFromXML<UC_SB_GN2016_QYFPQKEntity>(reportDictionary, "G109000GX");
                // The distribution table is padded to the data count but, like the shareholder
                // table at G000000GD, is not emptied when there is no data.
                List<M_SB_GN2016_QYFPQKEntity> rEntities14 = ReportHelper.GetTemplate<M_SB_GN2016_QYFPQKEntity>("M_GN2016_QYFPQK", dTemplate["M_GN2016_QYFPQK"].MBNR);
                if (_qYFPQK != null)
                {
                    _qYFPQK = _qYFPQK.OrderBy(p => p.CZWDXH).ToList();
                    while (rEntities14.Count < _qYFPQK.Count)
                    {
                        rEntities14.Add(new M_SB_GN2016_QYFPQKEntity());
                    }
                    for (int i = 0; i < _qYFPQK.Count; i++)
                    {
                        UC_SB_GN2016_QYFPQKEntity findEntity = _qYFPQK[i];
                        M_SB_GN2016_QYFPQKEntity rEntity = new M_SB_GN2016_QYFPQKEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.GXHLJE)) rEntity.GXHLJE = findEntity.GXHLJE;
                        if (!string.IsNullOrEmpty(findEntity.JWGLJE)) rEntity.JWGLJE = findEntity.JWGLJE;
                        if (!string.IsNullOrEmpty(findEntity.JWFGLJE)) rEntity.JWFGLJE = findEntity.JWFGLJE;
                        if (!string.IsNullOrEmpty(findEntity.JNGLJE)) rEntity.JNGLJE = findEntity.JNGLJE;
                        if (!string.IsNullOrEmpty(findEntity.JNFGLJE)) rEntity.JNFGLJE = findEntity.JNFGLJE;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities14[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_QYFPQKEntity> rp14 = ReportHelper.GenerateForm<M_SB_GN2016_QYFPQKEntity>("M_GN2016_QYFPQK", "MGN2016QYFPQK", dTemplate["M_GN2016_QYFPQK"].MBNR, rEntities14, IsReadOnly);
                reportDictionary.Add("M_GN2016_QYFPQK", rp14);

                //企业股东情况表
                List<UC_SB_GN2016_QYGDQKEntity> _qYGDQK = GetReportListFromXML<UC_SB_GN2016_QYGDQKEntity>(reportDictionary, "G109000BGB");
                // The shareholder situation table, key G109000BGB, has no padding and no emptying.
                // HC and GXHLJE come from the data row.
                List<M_SB_GN2016_QYGDQKEntity> rEntities15 = ReportHelper.GetTemplate<M_SB_GN2016_QYGDQKEntity>("M_GN2016_QYGDQK", dTemplate["M_GN2016_QYGDQK"].MBNR);
                if (_qYGDQK != null)
                {
                    _qYGDQK = _qYGDQK.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _qYGDQK.Count; i++)
                    {
                        UC_SB_GN2016_QYGDQKEntity findEntity = _qYGDQK[i];
                        M_SB_GN2016_QYGDQKEntity rEntity = new M_SB_GN2016_QYGDQKEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.GDMC)) rEntity.GDMC = findEntity.GDMC;
                        if (!string.IsNullOrEmpty(findEntity.GDLX)) rEntity.GDLX = findEntity.GDLX;
                        if (!string.IsNullOrEmpty(findEntity.GJDQ)) rEntity.GJDQ = findEntity.GJDQ;
                        if (!string.IsNullOrEmpty(findEntity.GXHLJE)) rEntity.GXHLJE = findEntity.GXHLJE;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities15[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_QYGDQKEntity> rp15 = ReportHelper.GenerateForm<M_SB_GN2016_QYGDQKEntity>("M_GN2016_QYGDQK", "MGN2016QYGDQK", dTemplate["M_GN2016_QYGDQK"].MBNR, rEntities15, IsReadOnly);
                reportDictionary.Add("M_GN2016_QYGDQK", rp15);

                //成本分摊协议基本信息
                List<UC_SB_GN2016_CBJBXXEntity> _cBJBXX = GetReportListFromXML<UC_SB_GN2016_CBJBXXEntity>(reportDictionary, "G110000JBXX");
                // Both cost-sharing tables, G110000JBXX and G110000CYFXX, are padded and emptied
                // when there is no data.
                List<M_SB_GN2016_CBJBXXEntity> rEntities16 = ReportHelper.GetTemplate<M_SB_GN2016_CBJBXXEntity>("M_GN2016_CBJBXX", dTemplate["M_GN2016_CBJBXX"].MBNR);
                if (_cBJBXX != null)
                {
                    _cBJBXX = _cBJBXX.OrderBy(p => p.CZWDXH).ToList();
                    while (rEntities16.Count < _cBJBXX.Count)
                    {
                        rEntities16.Add(new M_SB_GN2016_CBJBXXEntity());
                    }
                    for (int i = 0; i < _cBJBXX.Count; i++)
                    {
                        UC_SB_GN2016_CBJBXXEntity findEntity = _cBJBXX[i];
                        M_SB_GN2016_CBJBXXEntity rEntity = new M_SB_GN2016_CBJBXXEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.CBFTXY)) rEntity.CBFTXY = findEntity.CBFTXY;
                        if (!string.IsNullOrEmpty(findEntity.YXSJNR)) rEntity.YXSJNR = findEntity.YXSJNR;
                        if (!string.IsNullOrEmpty(findEntity.QDRQ)) rEntity.QDRQ = findEntity.QDRQ;
                        if (!string.IsNullOrEmpty(findEntity.XYQSRQ)) rEntity.XYQSRQ = findEntity.XYQSRQ;
                        if (!string.IsNullOrEmpty(findEntity.XYZZRQ)) rEntity.XYZZRQ = findEntity.XYZZRQ;
                        // The BZ and JE fields of each pair are copied independently, so a row can
                        // carry a currency without an amount, or the reverse.
                        if (!string.IsNullOrEmpty(findEntity.YQSYZEBZ)) rEntity.YQSYZEBZ = findEntity.YQSYZEBZ;
                        if (!string.IsNullOrEmpty(findEntity.YQSYZEJE)) rEntity.YQSYZEJE = findEntity.YQSYZEJE;
                        if (!string.IsNullOrEmpty(findEntity.SJFSCBZEBZ)) rEntity.SJFSCBZEBZ = findEntity.SJFSCBZEBZ;
                        if (!string.IsNullOrEmpty(findEntity.SJFSCBZEJE)) rEntity.SJFSCBZEJE = findEntity.SJFSCBZEJE;
                        if (!string.IsNullOrEmpty(findEntity.SJSYZEBZ)) rEntity.SJSYZEBZ = findEntity.SJSYZEBZ;
                        if (!string.IsNullOrEmpty(findEntity.SJSYZEJE)) rEntity.SJSYZEJE = findEntity.SJSYZEJE;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities16[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_CBJBXXEntity> rp16 = ReportHelper.GenerateForm<M_SB_GN2016_CBJBXXEntity>("M_GN2016_CBJBXX", "MGN2016CBJBXX", dTemplate["M_GN2016_CBJBXX"].MBNR, rEntities16, IsReadOnly);
                if (_cBJBXX == null)
                {
                    rp16.DataSource.Clear();
                    rp16.DataBinding(rp16.DataSource);
                }
                reportDictionary.Add("M_GN2016_CBJBXX", rp16);

                //成本分摊协议参与方信息
                List<UC_SB_GN2016_CYFXXEntity> _cYFXX = GetReportListFromXML<UC_SB_GN2016_CYFXXEntity>(reportDictionary, "G110000CYFXX");
                List<M_SB_GN2016_CYFXXEntity> rEntities17 = ReportHelper.GetTemplate<M_SB_GN2016_CYFXXEntity>("M_GN2016_CYFXX", dTemplate["M_GN2016_CYFXX"].MBNR);
                if (_cYFXX != null)
                {
                    _cYFXX = _cYFXX.OrderBy(p => p.CZWDXH).ToList();
                    while (rEntities17.Count < _cYFXX.Count)
                    {
                        rEntities17.Add(new M_SB_GN2016_CYFXXEntity());
                    }
                    for (int i = 0; i < _cYFXX.Count; i++)
                    {
                        UC_SB_GN2016_CYFXXEntity findEntity = _cYFXX[i];
                        M_SB_GN2016_CYFXXEntity rEntity = new M_SB_GN2016_CYFXXEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.XYGCYFMC)) rEntity.XYGCYFMC = findEntity.XYGCYFMC;
                        if (!string.IsNullOrEmpty(findEntity.GJDQ)) rEntity.GJDQ = findEntity.GJDQ;
                        if (!string.IsNullOrEmpty(findEntity.GLGXLX)) rEntity.GLGXLX = findEntity.GLGXLX;
                        if (!string.IsNullOrEmpty(findEntity.XYQSRQ)) rEntity.XYQSRQ = findEntity.XYQSRQ;
                        if (!string.IsNullOrEmpty(findEntity.XYZZRQ)) rEntity.XYZZRQ = findEntity.XYZZRQ;
                        if (!string.IsNullOrEmpty(findEntity.SJFTCBBZ)) rEntity.SJFTCBBZ = findEntity.SJFTCBBZ;
                        if (!string.IsNullOrEmpty(findEntity.SJFTCBJE)) rEntity.SJFTCBJE = findEntity.SJFTCBJE;
                        // Each currency, amount and RMB field of the participant rows is tested on
                        // its own, so one missing value leaves only that column at its default.
                        if (!string.IsNullOrEmpty(findEntity.SJFTCBRMB)) rEntity.SJFTCBRMB = findEntity.SJFTCBRMB;
                        if (!string.IsNullOrEmpty(findEntity.JRZFBZ)) rEntity.JRZFBZ = findEntity.JRZFBZ;
                        if (!string.IsNullOrEmpty(findEntity.JRZFJE)) rEntity.JRZFJE = findEntity.JRZFJE;
                        if (!string.IsNullOrEmpty(findEntity.JRZFRMB)) rEntity.JRZFRMB = findEntity.JRZFRMB;
                        if (!string.IsNullOrEmpty(findEntity.TCBCBZ)) rEntity.TCBCBZ = findEntity.TCBCBZ;
                        if (!string.IsNullOrEmpty(findEntity.TCBCJE)) rEntity.TCBCJE = findEntity.TCBCJE;
                        if (!string.IsNullOrEmpty(findEntity.TCBCRMB)) rEntity.TCBCRMB = findEntity.TCBCRMB;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        if (!string.IsNullOrEmpty(findEntity.CBFTXYMC)) rEntity.CBFTXYMC = findEntity.CBFTXYMC;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities17[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_CYFXXEntity> rp17 = ReportHelper.GenerateForm<M_SB_GN2016_CYFXXEntity>("M_GN2016_CYFXX", "MGN2016CYFXX", dTemplate["M_GN2016_CYFXX"].MBNR, rEntities17, IsReadOnly);
                if (_cYFXX == null)
                {
                    rp17.DataSource.Clear();
                    rp17.DataBinding(rp17.DataSource);
                }
                reportDictionary.Add("M_GN2016_CYFXX", rp17);

                //对外支付款项情况表
                List<UC_SB_GN2016_DWZFEntity> _dWZF = GetReportListFromXML<UC_SB_GN2016_DWZFEntity>(reportDictionary, "G111000");
                // The outward payment table, G111000, has no padding and no emptying.
                List<M_SB_GN2016_DWZFEntity> rEntities18 = ReportHelper.GetTemplate<M_SB_GN2016_DWZFEntity>("M_GN2016_DWZF", dTemplate["M_GN2016_DWZF"].MBNR);
                if (_dWZF != null)
                {
                    _dWZF = _dWZF.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _dWZF.Count; i++)
                    {
                        UC_SB_GN2016_DWZFEntity findEntity = _dWZF[i];
                        M_SB_GN2016_DWZFEntity rEntity = new M_SB_GN2016_DWZFEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.XM)) rEntity.XM = findEntity.XM;
                        if (!string.IsNullOrEmpty(findEntity.BNDXJWZFJE)) rEntity.BNDXJWZFJE = findEntity.BNDXJWZFJE;
                        if (!string.IsNullOrEmpty(findEntity.JWGLFJFJE)) rEntity.JWGLFJFJE = findEntity.JWGLFJFJE;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities18[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_DWZFEntity> rp18 = ReportHelper.GenerateForm<M_SB_GN2016_DWZFEntity>("M_GN2016_DWZF", "MGN2016DWZF", dTemplate["M_GN2016_DWZF"].MBNR, rEntities18, IsReadOnly);
                reportDictionary.Add("M_GN2016_DWZF", rp18);

                //财务状况（个别报表）
                List<UC_SB_GN2016_CWZKGBEntity> _cWZKGB = GetReportListFromXML<UC_SB_GN2016_CWZKGBEntity>(reportDictionary, "G113010");
                // The two financial tables, G113010 and G113020, read different entity types but
                // copy the same fields. Neither pads nor empties.
                List<M_SB_GN2016_CWZKGBEntity> rEntities19 = ReportHelper.GetTemplate<M_SB_GN2016_CWZKGBEntity>("M_GN2016_CWZKGB", dTemplate["M_GN2016_CWZKGB"].MBNR);
                if (_cWZKGB != null)
                {
                    _cWZKGB = _cWZKGB.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _cWZKGB.Count; i++)
                    {
                        UC_SB_GN2016_CWZKGBEntity findEntity = _cWZKGB[i];
                        M_SB_GN2016_CWZKGBEntity rEntity = new M_SB_GN2016_CWZKGBEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.XM)) rEntity.XM = findEntity.XM;
                        if (!string.IsNullOrEmpty(findEntity.JWGLJY)) rEntity.JWGLJY = findEntity.JWGLJY;
                        if (!string.IsNullOrEmpty(findEntity.JWFGLJY)) rEntity.JWFGLJY = findEntity.JWFGLJY;
                        if (!string.IsNullOrEmpty(findEntity.JNGLJY)) rEntity.JNGLJY = findEntity.JNGLJY;
                        if (!string.IsNullOrEmpty(findEntity.JNFGLJY)) rEntity.JNFGLJY = findEntity.JNFGLJY;
                        if (!string.IsNullOrEmpty(findEntity.HJ)) rEntity.HJ = findEntity.HJ;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities19[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_CWZKGBEntity> rp19 = ReportHelper.GenerateForm<M_SB_GN2016_CWZKGBEntity>("M_GN2016_CWZKGB", "MGN2016CWZKGB", dTemplate["M_GN2016_CWZKGB"].MBNR, rEntities19, IsReadOnly);
                reportDictionary.Add("M_GN2016_CWZKGB", rp19);

                //财务状况（合并报表）
                List<UC_SB_GN2016_CWZKHBEntity> _cWZKHB = GetReportListFromXML<UC_SB_GN2016_CWZKHBEntity>(reportDictionary, "G113020");
                // The consolidated financial table follows the same index rule as the single one:
                // each data row needs a template row at its index.
                List<M_SB_GN2016_CWZKHBEntity> rEntities20 = ReportHelper.GetTemplate<M_SB_GN2016_CWZKHBEntity>("M_GN2016_CWZKHB", dTemplate["M_GN2016_CWZKHB"].MBNR);
                if (_cWZKHB != null)
                {
                    _cWZKHB = _cWZKHB.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < _cWZKHB.Count; i++)
                    {
                        UC_SB_GN2016_CWZKHBEntity findEntity = _cWZKHB[i];
                        M_SB_GN2016_CWZKHBEntity rEntity = new M_SB_GN2016_CWZKHBEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.HC)) rEntity.HC = findEntity.HC;
                        if (!string.IsNullOrEmpty(findEntity.XM)) rEntity.XM = findEntity.XM;
                        if (!string.IsNullOrEmpty(findEntity.JWGLJY)) rEntity.JWGLJY = findEntity.JWGLJY;
                        if (!string.IsNullOrEmpty(findEntity.JWFGLJY)) rEntity.JWFGLJY = findEntity.JWFGLJY;
                        if (!string.IsNullOrEmpty(findEntity.JNGLJY)) rEntity.JNGLJY = findEntity.JNGLJY;
                        if (!string.IsNullOrEmpty(findEntity.JNFGLJY)) rEntity.JNFGLJY = findEntity.JNFGLJY;
                        if (!string.IsNullOrEmpty(findEntity.HJ)) rEntity.HJ = findEntity.HJ;
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntities20[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_CWZKHBEntity> rp20 = ReportHelper.GenerateForm<M_SB_GN2016_CWZKHBEntity>("M_GN2016_CWZKHB", "MGN2016CWZKHB", dTemplate["M_GN2016_CWZKHB"].MBNR, rEntities20, IsReadOnly);
                reportDictionary.Add("M_GN2016_CWZKHB", rp20);

                //国别报告——所得、税收和业务活动国别分布表
                List<UC_SB_GN2016_YSFBBEntity> _ysfbb = GetReportListFromXML<UC_SB_GN2016_YSFBBEntity>(reportDictionary, "G114010");
                // The two country-by-country tables use the same entity types but different
                // templates. This first one tests each field for emptiness before copying.
                List<M_SB_GN2016_YSFBBEntity> rEntitiesysfbb = ReportHelper.GetTemplate<M_SB_GN2016_YSFBBEntity>("M_GN2016_YSFBB", dTemplate["M_GN2016_YSFBB"].MBNR);
                if (_ysfbb != null)
                {
                    _ysfbb = _ysfbb.OrderBy(p => p.CZWDXH).ToList();
                    while (rEntitiesysfbb.Count < _ysfbb.Count)
                    {
                        rEntitiesysfbb.Add(new M_SB_GN2016_YSFBBEntity());
                    }
                    for (int i = 0; i < _ysfbb.Count; i++)
                    {
                        UC_SB_GN2016_YSFBBEntity findEntity = _ysfbb[i];
                        M_SB_GN2016_YSFBBEntity rEntity = new M_SB_GN2016_YSFBBEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString()))
                            rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.GJDQ))
                            rEntity.GJDQ = findEntity.GJDQ;
                        if (!string.IsNullOrEmpty(findEntity.SRFGL))
                            rEntity.SRFGL = findEntity.SRFGL;
                        if (!string.IsNullOrEmpty(findEntity.SRGLF))
                            rEntity.SRGLF = findEntity.SRGLF;
                        if (!string.IsNullOrEmpty(findEntity.SRZJ))
                            rEntity.SRZJ = findEntity.SRZJ;
                        if (!string.IsNullOrEmpty(findEntity.SQLR))
                            rEntity.SQLR = findEntity.SQLR;
                        if (!string.IsNullOrEmpty(findEntity.YJNQYSDS))
                            rEntity.YJNQYSDS = findEntity.YJNQYSDS;
                        if (!string.IsNullOrEmpty(findEntity.JTQYSDS))
                            rEntity.JTQYSDS = findEntity.JTQYSDS;
                        if (!string.IsNullOrEmpty(findEntity.ZCZB))
                            rEntity.ZCZB = findEntity.ZCZB;
                        if (!string.IsNullOrEmpty(findEntity.CLSY))
                            rEntity.CLSY = findEntity.CLSY;
                        if (!string.IsNullOrEmpty(findEntity.GYRS))
                            rEntity.GYRS = findEntity.GYRS;
                        if (!string.IsNullOrEmpty(findEntity.YXZC))
                            rEntity.YXZC = findEntity.YXZC;
                        if (!string.IsNullOrEmpty(findEntity.ZJ))
                            rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntitiesysfbb[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_YSFBBEntity> rpysfbb = ReportHelper.GenerateForm<M_SB_GN2016_YSFBBEntity>("M_GN2016_YSFBB", "MGN2016YSFBB", dTemplate["M_GN2016_YSFBB"].MBNR, rEntitiesysfbb, IsReadOnly);
                if (_ysfbb == null)
                {
                    rpysfbb.DataSource.Clear();
                    rpysfbb.DataBinding(rpysfbb.DataSource);
                }
                reportDictionary.Add("M_GN2016_YSFBB", rpysfbb);

                //国别报告——所得、税收和业务活动国别分布表（第二张）
                List<UC_SB_GN2016_YSFBBEntity> _ysfbb2 = GetReportListFromXML<UC_SB_GN2016_YSFBBEntity>(reportDictionary, "G114011");
                // The second distribution table reads key G114011 into template
                // M_GN2016_G114011YSFBB. The grid is keyed by that template name, so it does not
                // clash with the first table.
                List<M_SB_GN2016_YSFBBEntity> rEntitiesysfbb2 = ReportHelper.GetTemplate<M_SB_GN2016_YSFBBEntity>("M_GN2016_G114011YSFBB", dTemplate["M_GN2016_G114011YSFBB"].MBNR);
                if (_ysfbb2 != null)
                {
                    _ysfbb2 = _ysfbb2.OrderBy(p => p.CZWDXH).ToList();
                    while (rEntitiesysfbb2.Count < _ysfbb2.Count)
                    {
                        rEntitiesysfbb2.Add(new M_SB_GN2016_YSFBBEntity());
                    }
                    for (int i = 0; i < _ysfbb2.Count; i++)
                    {
                        UC_SB_GN2016_YSFBBEntity findEntity = _ysfbb2[i];
                        M_SB_GN2016_YSFBBEntity rEntity = new M_SB_GN2016_YSFBBEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString()))
                            rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.GJDQ))
                            rEntity.GJDQ = findEntity.GJDQ;
                        // These fields are strings, as the first table's IsNullOrEmpty tests show,
                        // so ToString returns the same text. The null test lets "" through, so an
                        // empty value is copied as "", where the first table would leave the
                        // default.
                        if (findEntity.SRFGL !=null)
                            rEntity.SRFGL = findEntity.SRFGL.ToString();
                        if (findEntity.SRGLF != null)
                            rEntity.SRGLF = findEntity.SRGLF.ToString();
                        if (findEntity.SRZJ != null)
                            rEntity.SRZJ = findEntity.SRZJ.ToString();
                        if (findEntity.SQLR != null)
                            rEntity.SQLR = findEntity.SQLR.ToString();
                        if (findEntity.YJNQYSDS != null)
                            rEntity.YJNQYSDS = findEntity.YJNQYSDS.ToString();
                        if (findEntity.JTQYSDS != null)
                            rEntity.JTQYSDS = findEntity.JTQYSDS.ToString();
                        if (findEntity.ZCZB != null)
                            rEntity.ZCZB = findEntity.ZCZB.ToString();
                        if (findEntity.CLSY != null)
                            rEntity.CLSY = findEntity.CLSY.ToString();
                        if (findEntity.GYRS != null)
                            rEntity.GYRS = findEntity.GYRS.ToString();
                        if (findEntity.YXZC != null)
                            rEntity.YXZC = findEntity.YXZC.ToString();
                        if (!string.IsNullOrEmpty(findEntity.ZJ))
                            rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntitiesysfbb2[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_YSFBBEntity> rpysfbb2 = ReportHelper.GenerateForm<M_SB_GN2016_YSFBBEntity>("M_GN2016_G114011YSFBB", "MGN2016G114011YSFBB", dTemplate["M_GN2016_G114011YSFBB"].MBNR, rEntitiesysfbb2, IsReadOnly);
                if (_ysfbb2 == null)
                {
                    rpysfbb2.DataSource.Clear();
                    rpysfbb2.DataBinding(rpysfbb2.DataSource);
                }
                // Clearing for an empty section and adding the grid work as in the first
                // distribution table.
                reportDictionary.Add("M_GN2016_G114011YSFBB", rpysfbb2);

                //成员实体名单
                List<UC_SB_GN2016_CYSTMDEntity> _cystmd = GetReportListFromXML<UC_SB_GN2016_CYSTMDEntity>(reportDictionary, "G114020");
                // In the member entity list, the flag fields arrive as text and are converted by
                // DataConvert.ToBool before assignment.
                List<M_SB_GN2016_CYSTMDEntity> rEntitiescystmd = ReportHelper.GetTemplate<M_SB_GN2016_CYSTMDEntity>("M_GN2016_CYSTMD", dTemplate["M_GN2016_CYSTMD"].MBNR);
                if (_cystmd != null)
                {
                    _cystmd = _cystmd.OrderBy(p => p.CZWDXH).ToList();
                    while (rEntitiescystmd.Count < _cystmd.Count)
                    {
                        rEntitiescystmd.Add(new M_SB_GN2016_CYSTMDEntity());
                    }
                    for (int i = 0; i < _cystmd.Count; i++)
                    {
                        UC_SB_GN2016_CYSTMDEntity findEntity = _cystmd[i];
                        M_SB_GN2016_CYSTMDEntity rEntity = new M_SB_GN2016_CYSTMDEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString()))
                            rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.GJDQ))
                            rEntity.GJDQ = findEntity.GJDQ;
                        if (!string.IsNullOrEmpty(findEntity.STMC))
                            rEntity.STMC = findEntity.STMC;
                        if (!string.IsNullOrEmpty(findEntity.STZCDZ))
                            rEntity.STZCDZ = findEntity.STZCDZ;
                        // Empty flags are skipped, so they keep the new entity's default and never
                        // reach DataConvert.ToBool.
                        if (!string.IsNullOrEmpty(findEntity.YF))
                            rEntity.YF = DataConvert.ToBool(findEntity.YF);
                        if (!string.IsNullOrEmpty(findEntity.CYGLWXZC))
                            rEntity.CYGLWXZC = DataConvert.ToBool(findEntity.CYGLWXZC);
                        if (!string.IsNullOrEmpty(findEntity.CG))
                            rEntity.CG = DataConvert.ToBool(findEntity.CG);
                        if (!string.IsNullOrEmpty(findEntity.SCZZ))
                            rEntity.SCZZ = DataConvert.ToBool(findEntity.SCZZ);
                        if (!string.IsNullOrEmpty(findEntity.XSSCYXFX))
                            rEntity.XSSCYXFX = DataConvert.ToBool(findEntity.XSSCYXFX);
                        if (!string.IsNullOrEmpty(findEntity.XZGLZFZC))
                            rEntity.XZGLZFZC = DataConvert.ToBool(findEntity.XZGLZFZC);
                        if (!string.IsNullOrEmpty(findEntity.LWFW))
                            rEntity.LWFW = DataConvert.ToBool(findEntity.LWFW);
                        if (!string.IsNullOrEmpty(findEntity.JTNBRZ))
                            rEntity.JTNBRZ = DataConvert.ToBool(findEntity.JTNBRZ);
                        if (!string.IsNullOrEmpty(findEntity.JRFW))
                            rEntity.JRFW = DataConvert.ToBool(findEntity.JRFW);
                        if (!string.IsNullOrEmpty(findEntity.BX))
                            rEntity.BX = DataConvert.ToBool(findEntity.BX);
                        if (!string.IsNullOrEmpty(findEntity.CYGFHQTQYSY))
                            rEntity.CYGFHQTQYSY = DataConvert.ToBool(findEntity.CYGFHQTQYSY);
                        if (!string.IsNullOrEmpty(findEntity.FYYQY))
                            rEntity.FYYQY = DataConvert.ToBool(findEntity.FYYQY);
                        if (!string.IsNullOrEmpty(findEntity.QT))
                            rEntity.QT = DataConvert.ToBool(findEntity.QT);
                        if (!string.IsNullOrEmpty(findEntity.ZJ))
                            rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntitiescystmd[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_CYSTMDEntity> rpcystmd = ReportHelper.GenerateForm<M_SB_GN2016_CYSTMDEntity>("M_GN2016_CYSTMD", "MGN2016CYSTMD", dTemplate["M_GN2016_CYSTMD"].MBNR, rEntitiescystmd, IsReadOnly);
                if (_cystmd == null)
                {
                    rpcystmd.DataSource.Clear();
                    rpcystmd.DataBinding(rpcystmd.DataSource);
                }
                reportDictionary.Add("M_GN2016_CYSTMD", rpcystmd);

                //成员实体名单（第二张）
                List<UC_SB_GN2016_CYSTMDEntity> _cystmd4 = GetReportListFromXML<UC_SB_GN2016_CYSTMDEntity>(reportDictionary, "G114021");
                // The second member list reads G114021 into template M_GN2016_G114021CYSTMD. It
                // uses the same entity types as the first list and stores the grid under the
                // template name.
                List<M_SB_GN2016_CYSTMDEntity> rEntitiescystmd4 = ReportHelper.GetTemplate<M_SB_GN2016_CYSTMDEntity>("M_GN2016_G114021CYSTMD", dTemplate["M_GN2016_G114021CYSTMD"].MBNR);
                if (_cystmd4 != null)
                {
                    _cystmd4 = _cystmd4.OrderBy(p => p.CZWDXH).ToList();
                    while (rEntitiescystmd4.Count < _cystmd4.Count)
                    {
                        rEntitiescystmd4.Add(new M_SB_GN2016_CYSTMDEntity());
                    }
                    for (int i = 0; i < _cystmd4.Count; i++)
                    {
                        UC_SB_GN2016_CYSTMDEntity findEntity = _cystmd4[i];
                        M_SB_GN2016_CYSTMDEntity rEntity = new M_SB_GN2016_CYSTMDEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString()))
                            rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.GJDQ))
                            rEntity.GJDQ = findEntity.GJDQ;
                        if (!string.IsNullOrEmpty(findEntity.STMC))
                            rEntity.STMC = findEntity.STMC;
                        if (!string.IsNullOrEmpty(findEntity.STZCDZ))
                            rEntity.STZCDZ = findEntity.STZCDZ;
                        // Only null is skipped here, so an empty flag string does reach
                        // DataConvert.ToBool, unlike in the first list.
                        if (findEntity.YF != null)
                            rEntity.YF = DataConvert.ToBool(findEntity.YF);
                        if (findEntity.CYGLWXZC != null)
                            rEntity.CYGLWXZC = DataConvert.ToBool(findEntity.CYGLWXZC);
                        if (findEntity.CG != null)
                            rEntity.CG = DataConvert.ToBool(findEntity.CG);
                        if (findEntity.SCZZ != null)
                            rEntity.SCZZ = DataConvert.ToBool(findEntity.SCZZ);
                        if (findEntity.XSSCYXFX != null)
                            rEntity.XSSCYXFX = DataConvert.ToBool(findEntity.XSSCYXFX);
                        if (findEntity.XZGLZFZC != null)
                            rEntity.XZGLZFZC = DataConvert.ToBool(findEntity.XZGLZFZC);
                        if (findEntity.LWFW != null)
                            rEntity.LWFW = DataConvert.ToBool(findEntity.LWFW);
                        if (findEntity.JTNBRZ != null)
                            rEntity.JTNBRZ = DataConvert.ToBool(findEntity.JTNBRZ);
                        if (findEntity.JRFW != null)
                            rEntity.JRFW = DataConvert.ToBool(findEntity.JRFW);
                        if (findEntity.BX != null)
                            rEntity.BX = DataConvert.ToBool(findEntity.BX);
                        if (findEntity.CYGFHQTQYSY != null)
                            rEntity.CYGFHQTQYSY = DataConvert.ToBool(findEntity.CYGFHQTQYSY);
                        if (findEntity.FYYQY != null)
                            rEntity.FYYQY = DataConvert.ToBool(findEntity.FYYQY);
                        if (findEntity.QT != null)
                            rEntity.QT = DataConvert.ToBool(findEntity.QT);
                        if (!string.IsNullOrEmpty(findEntity.ZJ))
                            rEntity.ZJ = findEntity.ZJ;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntitiescystmd4[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_CYSTMDEntity> rpcystmd2 = ReportHelper.GenerateForm<M_SB_GN2016_CYSTMDEntity>("M_GN2016_G114021CYSTMD", "MGN2016G114021CYSTMD", dTemplate["M_GN2016_G114021CYSTMD"].MBNR, rEntitiescystmd4, IsReadOnly);
                if (_cystmd4 == null)
                {
                    rpcystmd2.DataSource.Clear();
                    rpcystmd2.DataBinding(rpcystmd2.DataSource);
                }
                reportDictionary.Add("M_GN2016_G114021CYSTMD", rpcystmd2);

                //境外关联方信息表
                List<UC_SB_GN2016_JWGLXXEntity> _jwglxx = GetReportListFromXML<UC_SB_GN2016_JWGLXXEntity>(reportDictionary, "G112000");
                // The foreign related party table reads G112000 into template
                // M_GN2016_G112000JWGLFXXB. The grid is keyed by that template name, not by the
                // entity name.
                List<M_SB_GN2016_JWGLXXEntity> rEntitiesjwglxx = ReportHelper.GetTemplate<M_SB_GN2016_JWGLXXEntity>("M_GN2016_G112000JWGLFXXB", dTemplate["M_GN2016_G112000JWGLFXXB"].MBNR);
                if (_jwglxx != null)
                {
                    _jwglxx = _jwglxx.OrderBy(p => p.CZWDXH).ToList();
                    while (rEntitiesjwglxx.Count < _jwglxx.Count)
                    {
                        rEntitiesjwglxx.Add(new M_SB_GN2016_JWGLXXEntity());
                    }
                    for (int i = 0; i < _jwglxx.Count; i++)
                    {
                        UC_SB_GN2016_JWGLXXEntity findEntity = _jwglxx[i];
                        M_SB_GN2016_JWGLXXEntity rEntity = new M_SB_GN2016_JWGLXXEntity();
                        if (!string.IsNullOrEmpty(findEntity.CZWDXH.ToString())) rEntity.ID = int.Parse(findEntity.CZWDXH.ToString());
                        if (!string.IsNullOrEmpty(findEntity.ZJ)) rEntity.ZJ = findEntity.ZJ;
                        if (!string.IsNullOrEmpty(findEntity.FDDBR)) rEntity.FDDBR = findEntity.FDDBR;
                        if (!string.IsNullOrEmpty(findEntity.NSRSBH)) rEntity.NSRSBH = findEntity.NSRSBH;
                        // Non-string fields such as DLFr, SJSF, SSGS, DLHS and BZGBCWBB are tested
                        // for null and stored as their ToString text.
                        if (findEntity.DLFr != null) rEntity.DLFr = findEntity.DLFr.ToString();
                        if (!string.IsNullOrEmpty(findEntity.NSRMC)) rEntity.NSRMC = findEntity.NSRMC;
                        // Dates go through Convert.ToDateTime and are written as yyyy-MM-dd, so
                        // any time part is dropped and only year, month and day reach the grid. If
                        // the value is text, Convert.ToDateTime parses it with the current culture
                        // and throws FormatException on text it cannot read.
                        if (findEntity.JZRQ != null) rEntity.JZRQ = Convert.ToDateTime(findEntity.JZRQ).ToString("yyyy-MM-dd");
                        if (!string.IsNullOrEmpty(findEntity.JZBWB)) rEntity.JZBWB = findEntity.JZBWB;
                        if (!string.IsNullOrEmpty(findEntity.JYDZGJDQ)) rEntity.JYDZGJDQ = findEntity.JYDZGJDQ;
                        if (!string.IsNullOrEmpty(findEntity.JYDZ)) rEntity.JYDZ = findEntity.JYDZ;
                        if (findEntity.QSRQ != null) rEntity.QSRQ = Convert.ToDateTime(findEntity.QSRQ).ToString("yyyy-MM-dd");
                        if (findEntity.SJSF != null) rEntity.SJSF = findEntity.SJSF.ToString();
                        if (!string.IsNullOrEmpty(findEntity.SSGPDM)) rEntity.SSGPDM = findEntity.SSGPDM;
                        if (findEntity.SSGS != null) rEntity.SSGS = findEntity.SSGS.ToString();
                        if (findEntity.DLHS != null) rEntity.DLHS = findEntity.DLHS.ToString();
                        if (findEntity.BZGBCWBB != null) rEntity.BZGBCWBB = findEntity.BZGBCWBB.ToString();
                        if (!string.IsNullOrEmpty(findEntity.SSHY)) rEntity.SSHY = findEntity.SSHY;
                        if (!string.IsNullOrEmpty(findEntity.SSJYS)) rEntity.SSJYS = findEntity.SSJYS;
                        // SSYH, TZZEJE and ZCZBJE are assigned as they are, without ToString, so
                        // their source and display types must match.
                        if (findEntity.SSYH != null) rEntity.SSYH = findEntity.SSYH;
                        if (!string.IsNullOrEmpty(findEntity.SZMC)) rEntity.SZMC = findEntity.SZMC;
                        if (!string.IsNullOrEmpty(findEntity.TZZEBZ)) rEntity.TZZEBZ = findEntity.TZZEBZ;
                        if (findEntity.TZZEJE != null) rEntity.TZZEJE = findEntity.TZZEJE;
                        if (!string.IsNullOrEmpty(findEntity.YYFW)) rEntity.YYFW = findEntity.YYFW;
                        if (!string.IsNullOrEmpty(findEntity.ZCDZ)) rEntity.ZCDZ = findEntity.ZCDZ;
                        if (!string.IsNullOrEmpty(findEntity.ZCDZGJDQ)) rEntity.ZCDZGJDQ = findEntity.ZCDZGJDQ;
                        if (!string.IsNullOrEmpty(findEntity.ZCZBBZ)) rEntity.ZCZBBZ = findEntity.ZCZBBZ;
                        if (findEntity.ZCZBJE != null) rEntity.ZCZBJE = findEntity.ZCZBJE;
                        rEntity.BES = BaseEntity.BaseEntityState.AddNew;
                        rEntitiesjwglxx[i] = rEntity;
                    }
                }
                ReportDataGrid<M_SB_GN2016_JWGLXXEntity> rpjwglxx = ReportHelper.GenerateForm<M_SB_GN2016_JWGLXXEntity>("M_GN2016_G112000JWGLFXXB", "MGN2016G112000JWGLFXXB", dTemplate["M_GN2016_G112000JWGLFXXB"].MBNR, rEntitiesjwglxx, IsReadOnly);
                if (_jwglxx == null)
                {
                    rpjwglxx.DataSource.Clear();
                    rpjwglxx.DataBinding(rpjwglxx.DataSource);
                }
                reportDictionary.Add("M_GN2016_G112000JWGLFXXB", rpjwglxx);
            }
            catch (Exception)
            {
                // Rethrowing with throw; keeps the original stack trace. Nothing is undone:
                // dLoadingReports stays cleared, and reportDictionary keeps the grids added before
                // the failure.
                throw;
            }
        }

        /// <summary>
        /// 申报数据中一张表的行；没有这张表或表中没有行时为 null（同本地查询无记录）
        /// </summary>
        private static List<T> GetReportListFromXML<T>(Dictionary<string, object> reportDictionary, string key)
        {
            // ContainsKey is checked before the indexer, and the value is cast with as. A missing
            // key, or a value of any other type such as a list of a different entity, gives null
            // without throwing.
            List<T> list = reportDictionary.ContainsKey(key) ? reportDictionary[key] as List<T> : null;
            // An empty list is also turned into null, so callers test a single condition. With
            // null they skip copying, and in the tables that clear, the grid shows no rows.
            return list != null && list.Count > 0 ? list : null;
        }
    }
}
