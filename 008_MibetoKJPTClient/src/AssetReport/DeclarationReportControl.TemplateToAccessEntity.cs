/*
 * Turns the rows bound to the declaration control's grids into one dictionary of UC_ entities for
 * a single CZWDBH value. ReportTemplateToReportAccessEntity walks the grids' DataSource
 * collections in a fixed order and builds one new target entity per source row. It stamps each new
 * entity with the CZWDBH argument, copies ZJ and the BaseEntity BES value, and copies the other
 * fields, most of them only when the source text is non-empty. Three tables merge the rows of two
 * grids into one list. The grids must already hold rows of the expected M_ types, and any failure
 * ends the whole call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.AssetReport;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.AssetReport
{
    /// <summary>
    /// 关联往外来申报表
    /// </summary>
    public partial class DeclarationReportControl : UserControl
    {
        /// <summary>
        /// 模板对应申报表实体
        /// </summary>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // The result is built in one pass and is returned only after every section has been
            // added. Nothing is written back to the grids. The dictionary is local, so if any
            // statement throws, the caller never receives a partly filled result.
            try
            {
                // Maps a table key to a List of UC_ entities. Values are stored as object, so a
                // consumer must cast each value back to its concrete List type to read the rows.
                // Keys go in through Add, which throws ArgumentException on a repeated key, so a
                // new section needs a key not used below. The local is named List, but List<T>
                // written with type arguments below still resolves to the generic collection type.
                Dictionary<string, object> List = new Dictionary<string, object>();

                //企业基本信息
                List<UC_SB_GN2016_QYNBXXEntity> QYNBXXEntityLists = new List<UC_SB_GN2016_QYNBXXEntity>();
                    // The typed foreach variable casts each element of
                    // enterpriseInfoGrid.DataSource to M_SB_GN2016_QYNBXXEntity, so an element of
                    // any other type throws InvalidCastException. A null DataSource throws
                    // NullReferenceException. An empty one yields an empty list that is still
                    // stored under its key.
                    foreach (M_SB_GN2016_QYNBXXEntity QYNBXXEntity in enterpriseInfoGrid.DataSource)
                    {
                        // A fresh target entity is created for each grid row, so the output list
                        // has exactly one entry per source row, in the order the DataSource
                        // enumerates them. The source objects are read and never put into the
                        // result. Alongside the fields below, BES is copied through BaseEntity
                        // casts on both sides, so the member declared on BaseEntity is the one
                        // read and written.
                        UC_SB_GN2016_QYNBXXEntity QYNBXXEntityList = new UC_SB_GN2016_QYNBXXEntity();
                        // ZJ is copied without any check, so a null or empty source value passes
                        // through unchanged. The optional fields below are treated differently.
                        QYNBXXEntityList.ZJ = QYNBXXEntity.ZJ;
                        // Each row in each table receives the CZWDBH argument, not a value taken
                        // from the source row, so one call ties all produced rows to the same
                        // value.
                        QYNBXXEntityList.CZWDBH = CZWDBH;
                         // Optional text fields follow one rule across the method: copy only when
                         // the source is neither null nor empty. For example, a BMMC of "" leaves
                         // the new entity's BMMC at its initial value, so null and empty input
                         // give the same output.
                         if (!string.IsNullOrEmpty(QYNBXXEntity.BMMC))
                             QYNBXXEntityList.BMMC = QYNBXXEntity.BMMC;
                         if (!string.IsNullOrEmpty(QYNBXXEntity.ZZFW))
                             QYNBXXEntityList.ZZFW = QYNBXXEntity.ZZFW;
                         if (!string.IsNullOrEmpty(QYNBXXEntity.YGSL))
                             QYNBXXEntityList.YGSL = QYNBXXEntity.YGSL;
                         if (!string.IsNullOrEmpty(QYNBXXEntity.SJBMMC))
                             QYNBXXEntityList.SJBMMC = QYNBXXEntity.SJBMMC;
                         // The source ID becomes CZWDXH only when it is not null. Otherwise CZWDXH
                         // keeps whatever value the new entity starts with.
                         if (QYNBXXEntity.ID != null)
                             QYNBXXEntityList.CZWDXH = QYNBXXEntity.ID;
                         ((BaseEntity)QYNBXXEntityList).BES = ((BaseEntity)QYNBXXEntity).BES;
                        // The row is appended only after all its fields are set. An exception
                        // while copying a field aborts the whole call, not just this row.
                        QYNBXXEntityLists.Add(QYNBXXEntityList);
                    }
                // The enterprise rows are stored under "M_SB_GN2016_QYNBXX". This key is the
                // source entity type's name without its Entity suffix, a pattern that every key in
                // the method follows except the last one.
                List.Add("M_SB_GN2016_QYNBXX", QYNBXXEntityLists);

                //管理人员信息
                List<UC_SB_GN2016_GLRYXXEntity> GLRYXXEntityLists = new List<UC_SB_GN2016_GLRYXXEntity>();
                    // Rows from managerInfoGrid go through the same per-row mapping. The same cast
                    // and null rules as the first loop apply to this DataSource.
                    foreach (M_SB_GN2016_GLRYXXEntity GLRYXXEntity in managerInfoGrid.DataSource)
                    {
                        // A new manager entity is created per row and added at the end of the loop
                        // body, keeping the grid's row order.
                        UC_SB_GN2016_GLRYXXEntity GLRYXXEntityList = new UC_SB_GN2016_GLRYXXEntity();
                       
                        // ZJ and CZWDBH are set unconditionally here as well, before any optional
                        // field.
                        GLRYXXEntityList.ZJ = GLRYXXEntity.ZJ;
                        GLRYXXEntityList.CZWDBH = CZWDBH;
                        ((BaseEntity)GLRYXXEntityList).BES = ((BaseEntity)GLRYXXEntity).BES;
                        // ZWMC uses the same non-empty rule as the unbraced checks that follow.
                        // The braces do not change behaviour.
                        if (!string.IsNullOrEmpty(GLRYXXEntity.ZWMC))
                        {
                            GLRYXXEntityList.ZWMC = GLRYXXEntity.ZWMC;
                        }
                        if (!string.IsNullOrEmpty(GLRYXXEntity.XM))
                            GLRYXXEntityList.XM = GLRYXXEntity.XM;
                        if (!string.IsNullOrEmpty(GLRYXXEntity.GJDQ))
                             GLRYXXEntityList.GJDQ = GLRYXXEntity.GJDQ;
                        if (!string.IsNullOrEmpty(GLRYXXEntity.ZJMC))
                             GLRYXXEntityList.ZJMC = GLRYXXEntity.ZJMC;

                         if (!string.IsNullOrEmpty(GLRYXXEntity.ZJHM))
                             GLRYXXEntityList.ZJHM = GLRYXXEntity.ZJHM;
                         // QSRQ and JZRQ are held as strings and copied without parsing, so their
                         // format is whatever the grid holds. Empty dates are skipped like any
                         // other empty text.
                         if (!string.IsNullOrEmpty(GLRYXXEntity.QSRQ))
                             GLRYXXEntityList.QSRQ = GLRYXXEntity.QSRQ;
                         if (!string.IsNullOrEmpty(GLRYXXEntity.JZRQ))
                             GLRYXXEntityList.JZRQ = GLRYXXEntity.JZRQ;
                         if (!string.IsNullOrEmpty(GLRYXXEntity.WRFMC))
                             GLRYXXEntityList.WRFMC = GLRYXXEntity.WRFMC;
                         // ID maps to CZWDXH as in the other sections, guarded only by the null
                         // test.
                         if (GLRYXXEntity.ID != null)
                             GLRYXXEntityList.CZWDXH = GLRYXXEntity.ID;

                        GLRYXXEntityLists.Add(GLRYXXEntityList);
                    }
                // Manager rows are stored under "M_SB_GN2016_GLRYXX", one entry per
                // managerInfoGrid row.
                List.Add("M_SB_GN2016_GLRYXX", GLRYXXEntityLists);

                //企业股东信息
                List<UC_SB_GN2016_QYGDXXEntity> QYGDXXEntityLists = new List<UC_SB_GN2016_QYGDXXEntity>();
                    // Shareholder rows come from shareholderGrid. Eight optional fields are
                    // copied, each under the non-empty rule.
                    foreach (M_SB_GN2016_QYGDXXEntity QYGDXXEntity in shareholderGrid.DataSource)
                    {
                        UC_SB_GN2016_QYGDXXEntity QYGDXXEntityList = new UC_SB_GN2016_QYGDXXEntity();
                        QYGDXXEntityList.ZJ = QYGDXXEntity.ZJ;
                        QYGDXXEntityList.CZWDBH = CZWDBH;
                        ((BaseEntity)QYGDXXEntityList).BES = ((BaseEntity)QYGDXXEntity).BES;

                        if (!string.IsNullOrEmpty(QYGDXXEntity.GDMC))
                            QYGDXXEntityList.GDMC = QYGDXXEntity.GDMC;
                        if (!string.IsNullOrEmpty(QYGDXXEntity.GDLX))
                            QYGDXXEntityList.GDLX = QYGDXXEntity.GDLX;
                        if (!string.IsNullOrEmpty(QYGDXXEntity.GJDQ))
                            QYGDXXEntityList.GJDQ = QYGDXXEntity.GJDQ;
                        if (!string.IsNullOrEmpty(QYGDXXEntity.ZCLX))
                            QYGDXXEntityList.ZCLX = QYGDXXEntity.ZCLX;
                        if (!string.IsNullOrEmpty(QYGDXXEntity.ZJZL))
                            QYGDXXEntityList.ZJZL = QYGDXXEntity.ZJZL;
                        if (!string.IsNullOrEmpty(QYGDXXEntity.ZJHM))
                            QYGDXXEntityList.ZJHM = QYGDXXEntity.ZJHM;                        
                        if (!string.IsNullOrEmpty(QYGDXXEntity.CGQSRQ))
                            QYGDXXEntityList.CGQSRQ = QYGDXXEntity.CGQSRQ;
                        // CGBL is copied as text with no numeric check. A value the grid accepted
                        // passes through exactly as entered.
                        if (!string.IsNullOrEmpty(QYGDXXEntity.CGBL))
                            QYGDXXEntityList.CGBL = QYGDXXEntity.CGBL;
                        // A null ID leaves CZWDXH unset, and the row is still added.
                        if (QYGDXXEntity.ID != null)
                            QYGDXXEntityList.CZWDXH = QYGDXXEntity.ID;
                        QYGDXXEntityLists.Add(QYGDXXEntityList);
                    }
                // Shareholder rows are stored under "M_SB_GN2016_QYGDXX".
                List.Add("M_SB_GN2016_QYGDXX", QYGDXXEntityLists);

                //关联交易汇总明细
                List<UC_SB_GN2016_GLHZMXEntity> GLHZMXEntityLists = new List<UC_SB_GN2016_GLHZMXEntity>();
                    // Summary rows come from managerSummaryGrid and map to GLHZMX entities,
                    // starting with the HC field.
                    foreach (M_SB_GN2016_GLHZMXEntity GLHZMXEntity in managerSummaryGrid.DataSource)
                    {
                        UC_SB_GN2016_GLHZMXEntity GLHZMXEntityList = new UC_SB_GN2016_GLHZMXEntity();
                        GLHZMXEntityList.ZJ = GLHZMXEntity.ZJ;
                        GLHZMXEntityList.CZWDBH = CZWDBH;
                        ((BaseEntity)GLHZMXEntityList).BES = ((BaseEntity)GLHZMXEntity).BES;
                         if (!string.IsNullOrEmpty(GLHZMXEntity.HC))
                             GLHZMXEntityList.HC = GLHZMXEntity.HC;
                         if (!string.IsNullOrEmpty(GLHZMXEntity.GLJYLX))
                             GLHZMXEntityList.GLJYLX = GLHZMXEntity.GLJYLX;
                         if (!string.IsNullOrEmpty(GLHZMXEntity.JWGLJYJE))
                             GLHZMXEntityList.JWGLJYJE = GLHZMXEntity.JWGLJYJE;
                         if (!string.IsNullOrEmpty(GLHZMXEntity.JNGLJYJE))
                             GLHZMXEntityList.JNGLJYJE = GLHZMXEntity.JNGLJYJE;
                         // GLJYHJ is not recomputed from JWGLJYJE and JNGLJYJE here. The method
                         // copies whatever text the grid holds for each amount independently.
                         if (!string.IsNullOrEmpty(GLHZMXEntity.GLJYHJ))
                             GLHZMXEntityList.GLJYHJ = GLHZMXEntity.GLJYHJ;
                         if (!string.IsNullOrEmpty(GLHZMXEntity.JYZJE))
                             GLHZMXEntityList.JYZJE = GLHZMXEntity.JYZJE;
                        // CZWDXH comes from ID in the same way as in every other section.
                        if (GLHZMXEntity.ID != null)
                            GLHZMXEntityList.CZWDXH = GLHZMXEntity.ID;
                        GLHZMXEntityLists.Add(GLHZMXEntityList);
                    }
                // Summary rows are stored under "M_SB_GN2016_GLHZMX".
                List.Add("M_SB_GN2016_GLHZMX", GLHZMXEntityLists);

                //关联关系表
                List<UC_SB_GN2016_GLGXBEntity> GLGXBEntityLists = new List<UC_SB_GN2016_GLGXBEntity>();
                    // Relation rows come from relationGrid. Eight optional text fields are copied,
                    // including the QSRQ and JZRQ date strings.
                    foreach (M_SB_GN2016_GLGXBEntity GLGXBEntity in relationGrid.DataSource)
                    {
                        UC_SB_GN2016_GLGXBEntity GLGXBEntityList = new UC_SB_GN2016_GLGXBEntity();
                        GLGXBEntityList.ZJ = GLGXBEntity.ZJ;
                        GLGXBEntityList.CZWDBH = CZWDBH;
                        ((BaseEntity)GLGXBEntityList).BES = ((BaseEntity)GLGXBEntity).BES;
                         if (!string.IsNullOrEmpty(GLGXBEntity.GLFMC))
                             GLGXBEntityList.GLFMC = GLGXBEntity.GLFMC;
                         if (!string.IsNullOrEmpty(GLGXBEntity.GLFLX))
                             GLGXBEntityList.GLFLX = GLGXBEntity.GLFLX;
                         if (!string.IsNullOrEmpty(GLGXBEntity.GJDQ))
                             GLGXBEntityList.GJDQ = GLGXBEntity.GJDQ;
                         if (!string.IsNullOrEmpty(GLGXBEntity.ZJZL))
                             GLGXBEntityList.ZJZL = GLGXBEntity.ZJZL;
                         // ZJHM is copied only when non-empty, so an empty identifier in the grid
                         // leaves the target field at its initial value.
                         if (!string.IsNullOrEmpty(GLGXBEntity.ZJHM))
                             GLGXBEntityList.ZJHM = GLGXBEntity.ZJHM;
                         if (!string.IsNullOrEmpty(GLGXBEntity.GLGXLX))
                             GLGXBEntityList.GLGXLX = GLGXBEntity.GLGXLX;
                         if (!string.IsNullOrEmpty(GLGXBEntity.QSRQ))
                             GLGXBEntityList.QSRQ = GLGXBEntity.QSRQ;
                         if (!string.IsNullOrEmpty(GLGXBEntity.JZRQ))
                             GLGXBEntityList.JZRQ = GLGXBEntity.JZRQ;
                         if (GLGXBEntity.ID != null)
                             GLGXBEntityList.CZWDXH = GLGXBEntity.ID;
                        GLGXBEntityLists.Add(GLGXBEntityList);
                    }
                // Relation rows are stored under "M_SB_GN2016_GLGXB".
                List.Add("M_SB_GN2016_GLGXB", GLGXBEntityLists);

                //有形资产交易情况表
                List<UC_SB_GN2016_YXZCEntity> YXZCEntityLists = new List<UC_SB_GN2016_YXZCEntity>();
                    // Rows come from ReportGridG102000. The six-field layout HC, GLJYLX, GLFMC,
                    // GLJYNR, JYJE and JYBL recurs unchanged in the next three sections and in the
                    // LaborGrid section, each with its own entity types and key.
                    foreach (M_SB_GN2016_YXZCEntity YXZCEntity in ReportGridG102000.DataSource)
                    {
                        UC_SB_GN2016_YXZCEntity YXZCEntityList = new UC_SB_GN2016_YXZCEntity();
                        YXZCEntityList.ZJ = YXZCEntity.ZJ;
                        YXZCEntityList.CZWDBH = CZWDBH;
                        ((BaseEntity)YXZCEntityList).BES = ((BaseEntity)YXZCEntity).BES;
                         if (!string.IsNullOrEmpty(YXZCEntity.HC))
                             YXZCEntityList.HC = YXZCEntity.HC;
                         if (!string.IsNullOrEmpty(YXZCEntity.GLJYLX))
                             YXZCEntityList.GLJYLX = YXZCEntity.GLJYLX;
                         if (!string.IsNullOrEmpty(YXZCEntity.GLFMC))
                             YXZCEntityList.GLFMC = YXZCEntity.GLFMC;
                         if (!string.IsNullOrEmpty(YXZCEntity.GLJYNR))
                             YXZCEntityList.GLJYNR = YXZCEntity.GLJYNR;
                         // JYJE and JYBL are each copied on their own. Setting one does not depend
                         // on the other being present.
                         if (!string.IsNullOrEmpty(YXZCEntity.JYJE))
                             YXZCEntityList.JYJE = YXZCEntity.JYJE;
                         if (!string.IsNullOrEmpty(YXZCEntity.JYBL))
                             YXZCEntityList.JYBL = YXZCEntity.JYBL;
                         if (YXZCEntity.ID != null)
                             YXZCEntityList.CZWDXH = YXZCEntity.ID;
                        
                        YXZCEntityLists.Add(YXZCEntityList);
                    }
                // Rows from ReportGridG102000 are stored under "M_SB_GN2016_YXZC".
                List.Add("M_SB_GN2016_YXZC", YXZCEntityLists);

                //无形资产交易情况表
                List<UC_SB_GN2016_WXZCEntity> WXZCEntityLists = new List<UC_SB_GN2016_WXZCEntity>();
                    // Rows from ReportGridG103000 map to WXZC entities with the same six fields as
                    // the section above.
                    foreach (M_SB_GN2016_WXZCEntity WXZCEntity in ReportGridG103000.DataSource)
                    {
                        UC_SB_GN2016_WXZCEntity WXZCEntityList = new UC_SB_GN2016_WXZCEntity();
                        WXZCEntityList.ZJ = WXZCEntity.ZJ;
                        WXZCEntityList.CZWDBH = CZWDBH;
                        ((BaseEntity)WXZCEntityList).BES = ((BaseEntity)WXZCEntity).BES;
                        if (!string.IsNullOrEmpty(WXZCEntity.HC))
                            WXZCEntityList.HC = WXZCEntity.HC;
                         if (!string.IsNullOrEmpty(WXZCEntity.GLJYLX))
                             WXZCEntityList.GLJYLX = WXZCEntity.GLJYLX;
                         if (!string.IsNullOrEmpty(WXZCEntity.GLFMC))
                             WXZCEntityList.GLFMC = WXZCEntity.GLFMC;
                        if (!string.IsNullOrEmpty(WXZCEntity.GLJYNR))
                            WXZCEntityList.GLJYNR = WXZCEntity.GLJYNR;
                        if (!string.IsNullOrEmpty(WXZCEntity.JYJE))
                            WXZCEntityList.JYJE = WXZCEntity.JYJE;
                        if (!string.IsNullOrEmpty(WXZCEntity.JYBL))
                            WXZCEntityList.JYBL = WXZCEntity.JYBL;
                        if (WXZCEntity.ID != null)
                            WXZCEntityList.CZWDXH = WXZCEntity.ID;
                        WXZCEntityLists.Add(WXZCEntityList);
                    }
                // Stored under "M_SB_GN2016_WXZC". This key is distinct from "M_SB_GN2016_YXZC",
                // so the two Add calls do not collide.
                List.Add("M_SB_GN2016_WXZC", WXZCEntityLists);

                //有形资产使用权交易情况表
                List<UC_SB_GN2016_YXZCSYEntity> YXZCSYEntityLists = new List<UC_SB_GN2016_YXZCSYEntity>();
                    // Rows from ReportGridG104000 map to YXZCSY entities with the same six-field
                    // layout.
                    foreach (M_SB_GN2016_YXZCSYEntity YXZCSYEntity in ReportGridG104000.DataSource)
                    {
                        UC_SB_GN2016_YXZCSYEntity YXZCSYEntityList = new UC_SB_GN2016_YXZCSYEntity();
                        YXZCSYEntityList.ZJ = YXZCSYEntity.ZJ;
                        YXZCSYEntityList.CZWDBH = CZWDBH;
                        ((BaseEntity)YXZCSYEntityList).BES = ((BaseEntity)YXZCSYEntity).BES;
                         if (!string.IsNullOrEmpty(YXZCSYEntity.HC))
                             YXZCSYEntityList.HC = YXZCSYEntity.HC;
                         if (!string.IsNullOrEmpty(YXZCSYEntity.GLJYLX))
                             YXZCSYEntityList.GLJYLX = YXZCSYEntity.GLJYLX;
                         if (!string.IsNullOrEmpty(YXZCSYEntity.GLFMC))
                             YXZCSYEntityList.GLFMC = YXZCSYEntity.GLFMC;
                         if (!string.IsNullOrEmpty(YXZCSYEntity.GLJYNR))
                             YXZCSYEntityList.GLJYNR = YXZCSYEntity.GLJYNR;
                         if (!string.IsNullOrEmpty(YXZCSYEntity.JYJE))
                             YXZCSYEntityList.JYJE = YXZCSYEntity.JYJE;
                         if (!string.IsNullOrEmpty(YXZCSYEntity.JYBL))
                             YXZCSYEntityList.JYBL = YXZCSYEntity.JYBL;
                         if (YXZCSYEntity.ID != null)
                             YXZCSYEntityList.CZWDXH = YXZCSYEntity.ID;
                        
                        YXZCSYEntityLists.Add(YXZCSYEntityList);
                    }
                // Stored under "M_SB_GN2016_YXZCSY".
                List.Add("M_SB_GN2016_YXZCSY", YXZCSYEntityLists);

                //无形资产使用权交易情况表
                List<UC_SB_GN2016_WXZCSYEntity> WXZCSYEntityLists = new List<UC_SB_GN2016_WXZCSYEntity>();
                    // Rows from ReportGridG105000 map to WXZCSY entities, again with the six-field
                    // layout.
                    foreach (M_SB_GN2016_WXZCSYEntity WXZCSYEntity in ReportGridG105000.DataSource)
                    {
                        UC_SB_GN2016_WXZCSYEntity WXZCSYEntityList = new UC_SB_GN2016_WXZCSYEntity();
                        WXZCSYEntityList.ZJ = WXZCSYEntity.ZJ;
                        WXZCSYEntityList.CZWDBH = CZWDBH;
                        ((BaseEntity)WXZCSYEntityList).BES = ((BaseEntity)WXZCSYEntity).BES;
                         if (!string.IsNullOrEmpty(WXZCSYEntity.HC))
                             WXZCSYEntityList.HC = WXZCSYEntity.HC;
                         if (!string.IsNullOrEmpty(WXZCSYEntity.GLJYLX))
                             WXZCSYEntityList.GLJYLX = WXZCSYEntity.GLJYLX;
                        
                         if (!string.IsNullOrEmpty(WXZCSYEntity.GLFMC))
                             WXZCSYEntityList.GLFMC = WXZCSYEntity.GLFMC;
                         if (!string.IsNullOrEmpty(WXZCSYEntity.GLJYNR))
                             WXZCSYEntityList.GLJYNR = WXZCSYEntity.GLJYNR;
                         if (!string.IsNullOrEmpty(WXZCSYEntity.JYJE))
                             WXZCSYEntityList.JYJE = WXZCSYEntity.JYJE;
                         if (!string.IsNullOrEmpty(WXZCSYEntity.JYBL))
                             WXZCSYEntityList.JYBL = WXZCSYEntity.JYBL;
                         if (WXZCSYEntity.ID != null)
                             WXZCSYEntityList.CZWDXH = WXZCSYEntity.ID;
                       
                        WXZCSYEntityLists.Add(WXZCSYEntityList);
                    }
                // Stored under "M_SB_GN2016_WXZCSY".
                List.Add("M_SB_GN2016_WXZCSY", WXZCSYEntityLists);

                //金融资产交易情况表
                List<UC_SB_GN2016_JYZCJYEntity> JYZCJYEntityLists = new List<UC_SB_GN2016_JYZCJYEntity>();
                    // Rows from ReportGridG106000 map to JYZCJY entities using the same six-field
                    // layout.
                    foreach (M_SB_GN2016_JYZCJYEntity JYZCJYEntity in ReportGridG106000.DataSource)
                    {
                        UC_SB_GN2016_JYZCJYEntity JYZCJYEntityList = new UC_SB_GN2016_JYZCJYEntity();
                        JYZCJYEntityList.ZJ = JYZCJYEntity.ZJ;
                        JYZCJYEntityList.CZWDBH = CZWDBH;
                        ((BaseEntity)JYZCJYEntityList).BES = ((BaseEntity)JYZCJYEntity).BES;
                         if (!string.IsNullOrEmpty(JYZCJYEntity.HC))
                             JYZCJYEntityList.HC = JYZCJYEntity.HC;
                         if (!string.IsNullOrEmpty(JYZCJYEntity.GLJYLX))
                             JYZCJYEntityList.GLJYLX = JYZCJYEntity.GLJYLX;
                         
                         if (!string.IsNullOrEmpty(JYZCJYEntity.GLFMC))
                             JYZCJYEntityList.GLFMC = JYZCJYEntity.GLFMC;
                         if (!string.IsNullOrEmpty(JYZCJYEntity.GLJYNR))
                             JYZCJYEntityList.GLJYNR = JYZCJYEntity.GLJYNR;
                         if (!string.IsNullOrEmpty(JYZCJYEntity.JYJE))
                             JYZCJYEntityList.JYJE = JYZCJYEntity.JYJE;
                         if (!string.IsNullOrEmpty(JYZCJYEntity.JYBL))
                             JYZCJYEntityList.JYBL = JYZCJYEntity.JYBL;
                         if (JYZCJYEntity.ID != null)
                             JYZCJYEntityList.CZWDXH = JYZCJYEntity.ID;
                       
                        JYZCJYEntityLists.Add(JYZCJYEntityList);
                    }
                // Stored under "M_SB_GN2016_JYZCJY".
                List.Add("M_SB_GN2016_JYZCJY", JYZCJYEntityLists);

                //融通资金情况表
                List<UC_SB_GN2016_RTZJEntity> RTZJEntityLists = new List<UC_SB_GN2016_RTZJEntity>();
                    // The first of two grids feeding the RTZJ list. FinancingGrid rows are
                    // processed completely before any FinancingDetailGrid row.
                    foreach (M_SB_GN2016_RTZJEntity RTZJEntity in FinancingGrid.DataSource)
                    {
                        UC_SB_GN2016_RTZJEntity RTZJEntityList = new UC_SB_GN2016_RTZJEntity();
                        RTZJEntityList.ZJ = RTZJEntity.ZJ;
                        RTZJEntityList.CZWDBH = CZWDBH;
                        ((BaseEntity)RTZJEntityList).BES = ((BaseEntity)RTZJEntity).BES;
                         if (!string.IsNullOrEmpty(RTZJEntity.GLJYLX))
                             RTZJEntityList.GLJYLX = RTZJEntity.GLJYLX;
                         if (!string.IsNullOrEmpty(RTZJEntity.GLFMC))
                             RTZJEntityList.GLFMC = RTZJEntity.GLFMC;
                         if (!string.IsNullOrEmpty(RTZJEntity.GLJYNR))
                             RTZJEntityList.GLJYNR = RTZJEntity.GLJYNR;
                         if (!string.IsNullOrEmpty(RTZJEntity.JDJE))
                             RTZJEntityList.JDJE = RTZJEntity.JDJE;
                         if (!string.IsNullOrEmpty(RTZJEntity.SJZYTS))
                             RTZJEntityList.SJZYTS = RTZJEntity.SJZYTS;
                         if (!string.IsNullOrEmpty(RTZJEntity.JWGLJYJE))
                             RTZJEntityList.JWGLJYJE = RTZJEntity.JWGLJYJE;
                         if (!string.IsNullOrEmpty(RTZJEntity.JNGLJYJE))
                             RTZJEntityList.JNGLJYJE = RTZJEntity.JNGLJYJE;
                         // PJGLZQTZJE is left unset when it is empty and also when its text
                         // contains the placeholder "— —" anywhere. This is a substring test, so a
                         // value like "— —" embedded in longer text is skipped too, unlike the
                         // exact-equality tests in the member section further down.
                         if (!string.IsNullOrEmpty(RTZJEntity.PJGLZQTZJE) && !RTZJEntity.PJGLZQTZJE.Contains("— —"))
                             RTZJEntityList.PJGLZQTZJE = RTZJEntity.PJGLZQTZJE;
                        if (RTZJEntity.ID != null)
                             RTZJEntityList.CZWDXH = RTZJEntity.ID;
                        // BZ is copied from the source row, not set to a constant. Nothing in this
                        // method marks which of the two grids an RTZJ row came from.
                        if (!string.IsNullOrEmpty(RTZJEntity.BZ))
                            RTZJEntityList.BZ = RTZJEntity.BZ;                        
                        RTZJEntityLists.Add(RTZJEntityList);
                    }
                    // FinancingDetailGrid holds M_SB_GN2016_RTZJ2Entity rows, yet they map into
                    // the same UC_SB_GN2016_RTZJEntity type with the same field rules. They are
                    // appended after the FinancingGrid rows.
                    foreach (M_SB_GN2016_RTZJ2Entity RTZJEntity in FinancingDetailGrid.DataSource)
                    {
                        UC_SB_GN2016_RTZJEntity RTZJEntityList = new UC_SB_GN2016_RTZJEntity();
                        RTZJEntityList.ZJ = RTZJEntity.ZJ;
                        RTZJEntityList.CZWDBH = CZWDBH;
                        ((BaseEntity)RTZJEntityList).BES = ((BaseEntity)RTZJEntity).BES;
                         if (!string.IsNullOrEmpty(RTZJEntity.GLJYLX))
                             RTZJEntityList.GLJYLX = RTZJEntity.GLJYLX;
                         if (!string.IsNullOrEmpty(RTZJEntity.GLFMC))
                             RTZJEntityList.GLFMC = RTZJEntity.GLFMC;
                         if (!string.IsNullOrEmpty(RTZJEntity.GLJYNR))
                             RTZJEntityList.GLJYNR = RTZJEntity.GLJYNR;
                         if (!string.IsNullOrEmpty(RTZJEntity.JDJE))
                             RTZJEntityList.JDJE = RTZJEntity.JDJE;
                         if (!string.IsNullOrEmpty(RTZJEntity.SJZYTS))
                             RTZJEntityList.SJZYTS = RTZJEntity.SJZYTS;
                         if (!string.IsNullOrEmpty(RTZJEntity.JWGLJYJE))
                             RTZJEntityList.JWGLJYJE = RTZJEntity.JWGLJYJE;
                         if (!string.IsNullOrEmpty(RTZJEntity.JNGLJYJE))
                             RTZJEntityList.JNGLJYJE = RTZJEntity.JNGLJYJE;
                         // The same placeholder substring check applies to the detail rows, so
                         // both grids treat PJGLZQTZJE identically.
                         if (!string.IsNullOrEmpty(RTZJEntity.PJGLZQTZJE) && !RTZJEntity.PJGLZQTZJE.Contains("— —"))
                             RTZJEntityList.PJGLZQTZJE = RTZJEntity.PJGLZQTZJE;
                         if (RTZJEntity.ID != null)
                             RTZJEntityList.CZWDXH = RTZJEntity.ID;
                         if (!string.IsNullOrEmpty(RTZJEntity.BZ))
                             RTZJEntityList.BZ = RTZJEntity.BZ;
                        
                        RTZJEntityLists.Add(RTZJEntityList);
                    }
                // One key holds both grids' rows. For example, 3 FinancingGrid rows and 2
                // FinancingDetailGrid rows give a five-entry list, with the detail rows at indexes
                // 3 and 4.
                List.Add("M_SB_GN2016_RTZJ", RTZJEntityLists);

                //关联劳务情况表
                List<UC_SB_GN2016_GLLWEntity> GLLWEntityLists = new List<UC_SB_GN2016_GLLWEntity>();
                    // LaborGrid rows map to GLLW entities with the six-field HC through JYBL
                    // layout used by the asset sections.
                    foreach (M_SB_GN2016_GLLWEntity GLLWEntity in LaborGrid.DataSource)
                    {
                        UC_SB_GN2016_GLLWEntity GLLWEntityList = new UC_SB_GN2016_GLLWEntity();
                        GLLWEntityList.ZJ = GLLWEntity.ZJ;
                        GLLWEntityList.CZWDBH = CZWDBH;
                        ((BaseEntity)GLLWEntityList).BES = ((BaseEntity)GLLWEntity).BES;
                         if (!string.IsNullOrEmpty(GLLWEntity.HC))
                             GLLWEntityList.HC = GLLWEntity.HC;
                         if (!string.IsNullOrEmpty(GLLWEntity.GLJYLX))
                             GLLWEntityList.GLJYLX = GLLWEntity.GLJYLX;
                         if (!string.IsNullOrEmpty(GLLWEntity.GLFMC))
                             GLLWEntityList.GLFMC = GLLWEntity.GLFMC;
                         if (!string.IsNullOrEmpty(GLLWEntity.GLJYNR))
                             GLLWEntityList.GLJYNR = GLLWEntity.GLJYNR;
                         if (!string.IsNullOrEmpty(GLLWEntity.JYJE))
                             GLLWEntityList.JYJE = GLLWEntity.JYJE;
                         if (!string.IsNullOrEmpty(GLLWEntity.JYBL))
                             GLLWEntityList.JYBL = GLLWEntity.JYBL;
                        if (GLLWEntity.ID != null)
                            GLLWEntityList.CZWDXH = GLLWEntity.ID;
                        GLLWEntityLists.Add(GLLWEntityList);
                    }
                // Stored under "M_SB_GN2016_GLLW".
                List.Add("M_SB_GN2016_GLLW", GLLWEntityLists);

                //企业投资情况
                List<UC_SB_GN2016_QYTZQKEntity> QYTZQKEntityLists = new List<UC_SB_GN2016_QYTZQKEntity>();
                    // EquityInvestmentGrid rows map to QYTZQK entities. YF and the four amount
                    // fields are strings copied under the non-empty rule.
                    foreach (M_SB_GN2016_QYTZQKEntity QYTZQKEntity in EquityInvestmentGrid.DataSource)
                    {
                        UC_SB_GN2016_QYTZQKEntity QYTZQKEntityList = new UC_SB_GN2016_QYTZQKEntity();
                        QYTZQKEntityList.ZJ = QYTZQKEntity.ZJ;
                        QYTZQKEntityList.CZWDBH = CZWDBH;
                        ((BaseEntity)QYTZQKEntityList).BES = ((BaseEntity)QYTZQKEntity).BES;
                         if (!string.IsNullOrEmpty(QYTZQKEntity.HC))
                             QYTZQKEntityList.HC = QYTZQKEntity.HC;
                         if (!string.IsNullOrEmpty(QYTZQKEntity.YF))
                             QYTZQKEntityList.YF = QYTZQKEntity.YF;
                         if (!string.IsNullOrEmpty(QYTZQKEntity.SYZQYJE))
                             QYTZQKEntityList.SYZQYJE = QYTZQKEntity.SYZQYJE;
                         if (!string.IsNullOrEmpty(QYTZQKEntity.SSZBJE))
                             QYTZQKEntityList.SSZBJE = QYTZQKEntity.SSZBJE;
                         if (!string.IsNullOrEmpty(QYTZQKEntity.ZBFJJE))
                             QYTZQKEntityList.ZBFJJE = QYTZQKEntity.ZBFJJE;
                         if (!string.IsNullOrEmpty(QYTZQKEntity.PJQYTZJE))
                             QYTZQKEntityList.PJQYTZJE = QYTZQKEntity.PJQYTZJE;
                        // CZWDXH is taken from ID when it is present.
                        if (QYTZQKEntity.ID != null)
                            QYTZQKEntityList.CZWDXH = QYTZQKEntity.ID;
                        QYTZQKEntityLists.Add(QYTZQKEntityList);
                    }
                // Stored under "M_SB_GN2016_QYTZQK".
                List.Add("M_SB_GN2016_QYTZQK", QYTZQKEntityLists);

                //企业分配情况
                List<UC_SB_GN2016_QYFPQKEntity> QYFPQKEntityLists = new List<UC_SB_GN2016_QYFPQKEntity>();
                    // ProfitAllocationGrid rows map to QYFPQK entities. This section copies no HC
                    // field, only the five amount fields.
                    foreach (M_SB_GN2016_QYFPQKEntity QYFPQKEntity in ProfitAllocationGrid.DataSource)
                    {
                        UC_SB_GN2016_QYFPQKEntity QYFPQKEntityList = new UC_SB_GN2016_QYFPQKEntity();
                        QYFPQKEntityList.ZJ = QYFPQKEntity.ZJ;
                        QYFPQKEntityList.CZWDBH = CZWDBH;
                        ((BaseEntity)QYFPQKEntityList).BES = ((BaseEntity)QYFPQKEntity).BES;
                         if (!string.IsNullOrEmpty(QYFPQKEntity.GXHLJE))
                             QYFPQKEntityList.GXHLJE = QYFPQKEntity.GXHLJE;
                         if (!string.IsNullOrEmpty(QYFPQKEntity.JWGLJE))
                             QYFPQKEntityList.JWGLJE = QYFPQKEntity.JWGLJE;
                         if (!string.IsNullOrEmpty(QYFPQKEntity.JWFGLJE))
                             QYFPQKEntityList.JWFGLJE = QYFPQKEntity.JWFGLJE;
                         if (!string.IsNullOrEmpty(QYFPQKEntity.JNGLJE))
                             QYFPQKEntityList.JNGLJE = QYFPQKEntity.JNGLJE;
                         if (!string.IsNullOrEmpty(QYFPQKEntity.JNFGLJE))
                             QYFPQKEntityList.JNFGLJE = QYFPQKEntity.JNFGLJE;
                        if (QYFPQKEntity.ID != null)
                            QYFPQKEntityList.CZWDXH = QYFPQKEntity.ID;
                        QYFPQKEntityLists.Add(QYFPQKEntityList);
                    }
                // Stored under "M_SB_GN2016_QYFPQK".
                List.Add("M_SB_GN2016_QYFPQK", QYFPQKEntityLists);

                //企业股东情况
                List<UC_SB_GN2016_QYGDQKEntity> QYGDQKEntityLists = new List<UC_SB_GN2016_QYGDQKEntity>();
                    // ShareholderStatusGrid rows map to QYGDQK entities. This is a different grid,
                    // entity type and key from the shareholderGrid section above, even though some
                    // field names match.
                    foreach (M_SB_GN2016_QYGDQKEntity QYGDQKEntity in ShareholderStatusGrid.DataSource)
                    {
                        UC_SB_GN2016_QYGDQKEntity QYGDQKEntityList = new UC_SB_GN2016_QYGDQKEntity();
                        QYGDQKEntityList.ZJ = QYGDQKEntity.ZJ;
                        QYGDQKEntityList.CZWDBH = CZWDBH;
                        ((BaseEntity)QYGDQKEntityList).BES = ((BaseEntity)QYGDQKEntity).BES;

                        if (!string.IsNullOrEmpty(QYGDQKEntity.HC))
                            QYGDQKEntityList.HC = QYGDQKEntity.HC;
                         if (!string.IsNullOrEmpty(QYGDQKEntity.GDMC))
                             QYGDQKEntityList.GDMC = QYGDQKEntity.GDMC;
                         if (!string.IsNullOrEmpty(QYGDQKEntity.GDLX))
                             QYGDQKEntityList.GDLX = QYGDQKEntity.GDLX;
                         if (!string.IsNullOrEmpty(QYGDQKEntity.GJDQ))
                             QYGDQKEntityList.GJDQ = QYGDQKEntity.GJDQ;
                         if (!string.IsNullOrEmpty(QYGDQKEntity.GXHLJE))
                             QYGDQKEntityList.GXHLJE = QYGDQKEntity.GXHLJE;
                        if (QYGDQKEntity.ID != null)
                            QYGDQKEntityList.CZWDXH = QYGDQKEntity.ID;
                        
                        QYGDQKEntityLists.Add(QYGDQKEntityList);
                    }
                // Stored under "M_SB_GN2016_QYGDQK".
                List.Add("M_SB_GN2016_QYGDQK", QYGDQKEntityLists);
                //成本分摊基本信息
                List<UC_SB_GN2016_CBJBXXEntity> CBJBXXEntityLists = new List<UC_SB_GN2016_CBJBXXEntity>();
                    // CostSharingBasicGrid rows map to CBJBXX entities. Fields ending in BZ and JE
                    // come in pairs, and each half is copied independently, so the output can hold
                    // one without the other.
                    foreach (M_SB_GN2016_CBJBXXEntity CBJBXXEntity in CostSharingBasicGrid.DataSource)
                    {
                        UC_SB_GN2016_CBJBXXEntity CBJBXXEntityList = new UC_SB_GN2016_CBJBXXEntity();
                        CBJBXXEntityList.ZJ = CBJBXXEntity.ZJ;
                        CBJBXXEntityList.CZWDBH = CZWDBH;
                        ((BaseEntity)CBJBXXEntityList).BES = ((BaseEntity)CBJBXXEntity).BES;
                        if (!string.IsNullOrEmpty(CBJBXXEntity.CBFTXY))
                            CBJBXXEntityList.CBFTXY = CBJBXXEntity.CBFTXY;
                        if (!string.IsNullOrEmpty(CBJBXXEntity.YXSJNR))
                             CBJBXXEntityList.YXSJNR = CBJBXXEntity.YXSJNR;
                        // QDRQ, XYQSRQ and XYZZRQ are date strings copied as text. No ordering
                        // between start and end dates is checked here.
                        if (!string.IsNullOrEmpty(CBJBXXEntity.QDRQ))
                            CBJBXXEntityList.QDRQ = CBJBXXEntity.QDRQ;
                        if (!string.IsNullOrEmpty(CBJBXXEntity.XYQSRQ))
                             CBJBXXEntityList.XYQSRQ = CBJBXXEntity.XYQSRQ;
                        if (!string.IsNullOrEmpty(CBJBXXEntity.XYZZRQ))
                             CBJBXXEntityList.XYZZRQ = CBJBXXEntity.XYZZRQ;
                        if (!string.IsNullOrEmpty(CBJBXXEntity.YQSYZEBZ))
                             CBJBXXEntityList.YQSYZEBZ = CBJBXXEntity.YQSYZEBZ;
                        if (!string.IsNullOrEmpty(CBJBXXEntity.YQSYZEJE))
                             CBJBXXEntityList.YQSYZEJE = CBJBXXEntity.YQSYZEJE;
                        if (!string.IsNullOrEmpty(CBJBXXEntity.SJFSCBZEBZ))
                             CBJBXXEntityList.SJFSCBZEBZ = CBJBXXEntity.SJFSCBZEBZ;
                        if (!string.IsNullOrEmpty(CBJBXXEntity.SJFSCBZEJE))
                             CBJBXXEntityList.SJFSCBZEJE = CBJBXXEntity.SJFSCBZEJE;
                        if (!string.IsNullOrEmpty(CBJBXXEntity.SJSYZEBZ))
                             CBJBXXEntityList.SJSYZEBZ = CBJBXXEntity.SJSYZEBZ;
                        if (!string.IsNullOrEmpty(CBJBXXEntity.SJSYZEJE))
                             CBJBXXEntityList.SJSYZEJE = CBJBXXEntity.SJSYZEJE;
                        // CZWDXH is taken from ID when present, as in the other sections.
                        if (CBJBXXEntity.ID != null)
                            CBJBXXEntityList.CZWDXH = CBJBXXEntity.ID;
                         if (!string.IsNullOrEmpty(CBJBXXEntity.CBFTXY))
                             CBJBXXEntityList.CBFTXY = CBJBXXEntity.CBFTXY;
                        CBJBXXEntityLists.Add(CBJBXXEntityList);
                    }
                // Stored under "M_SB_GN2016_CBJBXX".
                List.Add("M_SB_GN2016_CBJBXX", CBJBXXEntityLists);
                //成员方

                List<UC_SB_GN2016_CYFXXEntity> CYFXXEntityLists = new List<UC_SB_GN2016_CYFXXEntity>();
                    // CostSharingMemberGrid rows map to CYFXX entities. Several fields here have
                    // an extra placeholder test on top of the non-empty rule.
                    foreach (M_SB_GN2016_CYFXXEntity CYFXXEntity in CostSharingMemberGrid.DataSource)
                    {
                        UC_SB_GN2016_CYFXXEntity CYFXXEntityList = new UC_SB_GN2016_CYFXXEntity();
                        CYFXXEntityList.ZJ = CYFXXEntity.ZJ;
                        CYFXXEntityList.CZWDBH = CZWDBH;
                        ((BaseEntity)CYFXXEntityList).BES = ((BaseEntity)CYFXXEntity).BES;



                        if (!string.IsNullOrEmpty(CYFXXEntity.XYGCYFMC))
                             CYFXXEntityList.XYGCYFMC = CYFXXEntity.XYGCYFMC;
                         if (!string.IsNullOrEmpty(CYFXXEntity.GJDQ))
                             CYFXXEntityList.GJDQ = CYFXXEntity.GJDQ;
                         if (!string.IsNullOrEmpty(CYFXXEntity.GLGXLX))
                             CYFXXEntityList.GLGXLX = CYFXXEntity.GLGXLX;
                         if (!string.IsNullOrEmpty(CYFXXEntity.XYQSRQ))
                             CYFXXEntityList.XYQSRQ = CYFXXEntity.XYQSRQ;
                         if (!string.IsNullOrEmpty(CYFXXEntity.XYZZRQ))
                             CYFXXEntityList.XYZZRQ = CYFXXEntity.XYZZRQ;
                         if (!string.IsNullOrEmpty(CYFXXEntity.SJFTCBBZ))
                             CYFXXEntityList.SJFTCBBZ = CYFXXEntity.SJFTCBBZ;
                         if (!string.IsNullOrEmpty(CYFXXEntity.SJFTCBJE))
                             CYFXXEntityList.SJFTCBJE = CYFXXEntity.SJFTCBJE;
                         // SJFTCBRMB is skipped when it is empty or when it equals "— —" exactly.
                         // Unlike the Contains test in the financing section, text that only
                         // includes the placeholder among other characters is copied.
                         if (!string.IsNullOrEmpty(CYFXXEntity.SJFTCBRMB) && CYFXXEntity.SJFTCBRMB != "— —")
                             CYFXXEntityList.SJFTCBRMB = CYFXXEntity.SJFTCBRMB;
                         if (!string.IsNullOrEmpty(CYFXXEntity.JRZFBZ))
                             CYFXXEntityList.JRZFBZ = CYFXXEntity.JRZFBZ;
                         if (!string.IsNullOrEmpty(CYFXXEntity.JRZFJE))
                             CYFXXEntityList.JRZFJE = CYFXXEntity.JRZFJE;
                         // JRZFRMB uses the same exact-equality placeholder check as SJFTCBRMB.
                         if (!string.IsNullOrEmpty(CYFXXEntity.JRZFRMB) && CYFXXEntity.JRZFRMB != "— —")
                             CYFXXEntityList.JRZFRMB = CYFXXEntity.JRZFRMB;
                         if (!string.IsNullOrEmpty(CYFXXEntity.TCBCBZ))
                             CYFXXEntityList.TCBCBZ = CYFXXEntity.TCBCBZ;
                         if (!string.IsNullOrEmpty(CYFXXEntity.TCBCJE))
                             CYFXXEntityList.TCBCJE = CYFXXEntity.TCBCJE;
                        // TCBCRMB uses the exact-equality placeholder check as well, while the
                        // paired TCBCBZ and TCBCJE fields use only the non-empty rule.
                        if (!string.IsNullOrEmpty(CYFXXEntity.TCBCRMB) && CYFXXEntity.TCBCRMB != "— —")
                            CYFXXEntityList.TCBCRMB = CYFXXEntity.TCBCRMB;
                        if (CYFXXEntity.ID != null)
                            CYFXXEntityList.CZWDXH = CYFXXEntity.ID;
                        // CBFTXYMC is set after CZWDXH and is also filtered for the exact
                        // placeholder text.
                        if (!string.IsNullOrEmpty(CYFXXEntity.CBFTXYMC) && CYFXXEntity.CBFTXYMC != "— —")
                            CYFXXEntityList.CBFTXYMC = CYFXXEntity.CBFTXYMC;
                        CYFXXEntityLists.Add(CYFXXEntityList);
                    }
                // Stored under "M_SB_GN2016_CYFXX".
                List.Add("M_SB_GN2016_CYFXX", CYFXXEntityLists);
                //对外支付款项
                List<UC_SB_GN2016_DWZFEntity> DWZFEntityLists = new List<UC_SB_GN2016_DWZFEntity>();
                    // ExternalPaymentGrid rows map to DWZF entities with HC, XM and two amount
                    // fields.
                    foreach (M_SB_GN2016_DWZFEntity DWZFEntity in ExternalPaymentGrid.DataSource)
                    {
                        UC_SB_GN2016_DWZFEntity DWZFEntityList = new UC_SB_GN2016_DWZFEntity();
                        DWZFEntityList.ZJ = DWZFEntity.ZJ;
                        DWZFEntityList.CZWDBH = CZWDBH;
                        ((BaseEntity)DWZFEntityList).BES = ((BaseEntity)DWZFEntity).BES;
                         if (!string.IsNullOrEmpty(DWZFEntity.HC))
                             DWZFEntityList.HC = DWZFEntity.HC;
                         if (!string.IsNullOrEmpty(DWZFEntity.XM))
                             DWZFEntityList.XM = DWZFEntity.XM;
                         if (!string.IsNullOrEmpty(DWZFEntity.BNDXJWZFJE))
                             DWZFEntityList.BNDXJWZFJE = DWZFEntity.BNDXJWZFJE;
                        if (!string.IsNullOrEmpty(DWZFEntity.JWGLFJFJE))
                            DWZFEntityList.JWGLFJFJE = DWZFEntity.JWGLFJFJE;
                        // A null ID leaves CZWDXH unset, and the row is still added.
                        if (DWZFEntity.ID != null)
                            DWZFEntityList.CZWDXH = DWZFEntity.ID;
                        DWZFEntityLists.Add(DWZFEntityList);
                    }
                // Stored under "M_SB_GN2016_DWZF".
                List.Add("M_SB_GN2016_DWZF", DWZFEntityLists);

                //年度财务状况（个别报表）
                List<UC_SB_GN2016_CWZKGBEntity> CWZKGBEntityLists = new List<UC_SB_GN2016_CWZKGBEntity>();
                    // SingleFinancialGrid rows map to CWZKGB entities. HJ is copied as the grid
                    // shows it, not summed from the four JW and JN columns.
                    foreach (M_SB_GN2016_CWZKGBEntity CWZKGBEntity in SingleFinancialGrid.DataSource)
                    {
                        UC_SB_GN2016_CWZKGBEntity CWZKGBEntityList = new UC_SB_GN2016_CWZKGBEntity();
                        CWZKGBEntityList.ZJ = CWZKGBEntity.ZJ;
                        CWZKGBEntityList.CZWDBH = CZWDBH;
                        ((BaseEntity)CWZKGBEntityList).BES = ((BaseEntity)CWZKGBEntity).BES;
                         if (!string.IsNullOrEmpty(CWZKGBEntity.HC))
                             CWZKGBEntityList.HC = CWZKGBEntity.HC;
                         if (!string.IsNullOrEmpty(CWZKGBEntity.XM))
                             CWZKGBEntityList.XM = CWZKGBEntity.XM;
                         if (!string.IsNullOrEmpty(CWZKGBEntity.JWGLJY))
                             CWZKGBEntityList.JWGLJY = CWZKGBEntity.JWGLJY;
                         if (!string.IsNullOrEmpty(CWZKGBEntity.JWFGLJY))
                             CWZKGBEntityList.JWFGLJY = CWZKGBEntity.JWFGLJY;
                         if (!string.IsNullOrEmpty(CWZKGBEntity.JNGLJY))
                             CWZKGBEntityList.JNGLJY = CWZKGBEntity.JNGLJY;
                         if (!string.IsNullOrEmpty(CWZKGBEntity.JNFGLJY))
                             CWZKGBEntityList.JNFGLJY = CWZKGBEntity.JNFGLJY;
                         if (!string.IsNullOrEmpty(CWZKGBEntity.HJ))
                             CWZKGBEntityList.HJ = CWZKGBEntity.HJ;
                        if (CWZKGBEntity.ID != null)
                            CWZKGBEntityList.CZWDXH = CWZKGBEntity.ID;
                        CWZKGBEntityLists.Add(CWZKGBEntityList);
                    }
                // Stored under "M_SB_GN2016_CWZKGB".
                List.Add("M_SB_GN2016_CWZKGB", CWZKGBEntityLists);

                //年度财务状况（合并报表）
                List<UC_SB_GN2016_CWZKHBEntity> CWZKHBEntityLists = new List<UC_SB_GN2016_CWZKHBEntity>();
                    // ConsolidatedFinancialGrid rows use the same seven fields as the section
                    // above but map to CWZKHB entity types.
                    foreach (M_SB_GN2016_CWZKHBEntity CWZKHBEntity in ConsolidatedFinancialGrid.DataSource)
                    {
                        UC_SB_GN2016_CWZKHBEntity CWZKHBEntityList = new UC_SB_GN2016_CWZKHBEntity();
                        CWZKHBEntityList.ZJ = CWZKHBEntity.ZJ;
                        CWZKHBEntityList.CZWDBH = CZWDBH;
                        ((BaseEntity)CWZKHBEntityList).BES = ((BaseEntity)CWZKHBEntity).BES;
                         if (!string.IsNullOrEmpty(CWZKHBEntity.HC))
                             CWZKHBEntityList.HC = CWZKHBEntity.HC;
                         if (!string.IsNullOrEmpty(CWZKHBEntity.XM))
                             CWZKHBEntityList.XM = CWZKHBEntity.XM;
                         if (!string.IsNullOrEmpty(CWZKHBEntity.JWGLJY))
                             CWZKHBEntityList.JWGLJY = CWZKHBEntity.JWGLJY;
                         if (!string.IsNullOrEmpty(CWZKHBEntity.JWFGLJY))
                             CWZKHBEntityList.JWFGLJY = CWZKHBEntity.JWFGLJY;
                         if (!string.IsNullOrEmpty(CWZKHBEntity.JNGLJY))
                             CWZKHBEntityList.JNGLJY = CWZKHBEntity.JNGLJY;
                         if (!string.IsNullOrEmpty(CWZKHBEntity.JNFGLJY))
                             CWZKHBEntityList.JNFGLJY = CWZKHBEntity.JNFGLJY;
                         if (!string.IsNullOrEmpty(CWZKHBEntity.HJ))
                             CWZKHBEntityList.HJ = CWZKHBEntity.HJ;
                        if (CWZKHBEntity.ID != null)
                            CWZKHBEntityList.CZWDXH = CWZKHBEntity.ID;
                        CWZKHBEntityLists.Add(CWZKHBEntityList);
                    }
                // Stored under "M_SB_GN2016_CWZKHB", kept apart from the CWZKGB rows by its key.
                List.Add("M_SB_GN2016_CWZKHB", CWZKHBEntityLists);

                // One YSFBB list collects rows from fundStatementGrid and then
                // fundStatementDetailGrid. BZ is the only field that tells the two apart.
                List<UC_SB_GN2016_YSFBBEntity> YSFBBEntityLists = new List<UC_SB_GN2016_YSFBBEntity>();
                    // Rows from the first grid are processed first, so they occupy the front of
                    // the list.
                    foreach (M_SB_GN2016_YSFBBEntity YSFBBEntity in fundStatementGrid.DataSource)
                    {
                        UC_SB_GN2016_YSFBBEntity YSFBBEntityList = new UC_SB_GN2016_YSFBBEntity();
                        YSFBBEntityList.ZJ = YSFBBEntity.ZJ;
                        YSFBBEntityList.CZWDBH = CZWDBH;
                        // Rows from fundStatementGrid are tagged with BZ "1". This constant
                        // replaces any BZ the source row might have.
                        YSFBBEntityList.BZ = "1";
                        ((BaseEntity)YSFBBEntityList).BES = ((BaseEntity)YSFBBEntity).BES;
                        if (!string.IsNullOrEmpty(YSFBBEntity.GJDQ))
                             YSFBBEntityList.GJDQ = YSFBBEntity.GJDQ;
                         if (!string.IsNullOrEmpty(YSFBBEntity.SRFGL))
                             YSFBBEntityList.SRFGL = YSFBBEntity.SRFGL;
                         if (!string.IsNullOrEmpty(YSFBBEntity.SRGLF))
                             YSFBBEntityList.SRGLF = YSFBBEntity.SRGLF;
                         if (!string.IsNullOrEmpty(YSFBBEntity.SRZJ))
                             YSFBBEntityList.SRZJ = YSFBBEntity.SRZJ;
                         if (!string.IsNullOrEmpty(YSFBBEntity.SQLR))
                             YSFBBEntityList.SQLR = YSFBBEntity.SQLR;
                         if (!string.IsNullOrEmpty(YSFBBEntity.YJNQYSDS))
                             YSFBBEntityList.YJNQYSDS = YSFBBEntity.YJNQYSDS;
                         if (!string.IsNullOrEmpty(YSFBBEntity.JTQYSDS))
                             YSFBBEntityList.JTQYSDS = YSFBBEntity.JTQYSDS;
                         if (!string.IsNullOrEmpty(YSFBBEntity.ZCZB))
                             YSFBBEntityList.ZCZB = YSFBBEntity.ZCZB;
                         if (!string.IsNullOrEmpty(YSFBBEntity.CLSY))
                             YSFBBEntityList.CLSY = YSFBBEntity.CLSY;
                         if (!string.IsNullOrEmpty(YSFBBEntity.GYRS))
                             YSFBBEntityList.GYRS = YSFBBEntity.GYRS;
                         if (!string.IsNullOrEmpty(YSFBBEntity.YXZC))
                             YSFBBEntityList.YXZC = YSFBBEntity.YXZC;
                        if (YSFBBEntity.ID != null)
                             YSFBBEntityList.CZWDXH = YSFBBEntity.ID;
                       
                        YSFBBEntityLists.Add(YSFBBEntityList);
                    }
                    // The second pass reads fundStatementDetailGrid with the same source type and
                    // the same eleven optional fields.
                    foreach (M_SB_GN2016_YSFBBEntity YSFBBEntity in fundStatementDetailGrid.DataSource)
                    {
                        UC_SB_GN2016_YSFBBEntity YSFBBEntityList = new UC_SB_GN2016_YSFBBEntity();
                        YSFBBEntityList.ZJ = YSFBBEntity.ZJ;
                        YSFBBEntityList.CZWDBH = CZWDBH;
                        // Detail rows get BZ "2". For example, 2 rows in the first grid and 4 here
                        // give six entries: BZ "1" at indexes 0 and 1, BZ "2" at indexes 2 to 5.
                        YSFBBEntityList.BZ = "2";
                        ((BaseEntity)YSFBBEntityList).BES = ((BaseEntity)YSFBBEntity).BES;
                        if (!string.IsNullOrEmpty(YSFBBEntity.GJDQ))
                             YSFBBEntityList.GJDQ = YSFBBEntity.GJDQ;
                         if (!string.IsNullOrEmpty(YSFBBEntity.SRFGL))
                             YSFBBEntityList.SRFGL = YSFBBEntity.SRFGL;
                         if (!string.IsNullOrEmpty(YSFBBEntity.SRGLF))
                             YSFBBEntityList.SRGLF = YSFBBEntity.SRGLF;
                         if (!string.IsNullOrEmpty(YSFBBEntity.SRZJ))
                             YSFBBEntityList.SRZJ = YSFBBEntity.SRZJ;
                         if (!string.IsNullOrEmpty(YSFBBEntity.SQLR))
                             YSFBBEntityList.SQLR = YSFBBEntity.SQLR;
                         if (!string.IsNullOrEmpty(YSFBBEntity.YJNQYSDS))
                             YSFBBEntityList.YJNQYSDS = YSFBBEntity.YJNQYSDS;
                         if (!string.IsNullOrEmpty(YSFBBEntity.JTQYSDS))
                             YSFBBEntityList.JTQYSDS = YSFBBEntity.JTQYSDS;
                         if (!string.IsNullOrEmpty(YSFBBEntity.ZCZB))
                             YSFBBEntityList.ZCZB = YSFBBEntity.ZCZB;
                         if (!string.IsNullOrEmpty(YSFBBEntity.CLSY))
                             YSFBBEntityList.CLSY = YSFBBEntity.CLSY;
                         if (!string.IsNullOrEmpty(YSFBBEntity.GYRS))
                             YSFBBEntityList.GYRS = YSFBBEntity.GYRS;
                         if (!string.IsNullOrEmpty(YSFBBEntity.YXZC))
                             YSFBBEntityList.YXZC = YSFBBEntity.YXZC;
                         if (YSFBBEntity.ID != null)
                             YSFBBEntityList.CZWDXH = YSFBBEntity.ID;
                        
                        YSFBBEntityLists.Add(YSFBBEntityList);
                    }
                // Both passes are stored together under "M_SB_GN2016_YSFBB".
                List.Add("M_SB_GN2016_YSFBB", YSFBBEntityLists);

                //成员实体情况
                List<UC_SB_GN2016_CYSTMDEntity> CYSTMDEntityLists = new List<UC_SB_GN2016_CYSTMDEntity>();
                    // ownerCapitalGrid rows form the first half of the CYSTMD list.
                    foreach (M_SB_GN2016_CYSTMDEntity CYSTMDEntity in ownerCapitalGrid.DataSource)
                    {
                        UC_SB_GN2016_CYSTMDEntity CYSTMDEntityList = new UC_SB_GN2016_CYSTMDEntity();
                        CYSTMDEntityList.ZJ = CYSTMDEntity.ZJ;
                        CYSTMDEntityList.CZWDBH = CZWDBH;
                        // Rows from ownerCapitalGrid are tagged BZ "1", mirroring the YSFBB split.
                        CYSTMDEntityList.BZ = "1";
                        ((BaseEntity)CYSTMDEntityList).BES = ((BaseEntity)CYSTMDEntity).BES;
                         if (!string.IsNullOrEmpty(CYSTMDEntity.GJDQ))
                             CYSTMDEntityList.GJDQ = CYSTMDEntity.GJDQ;
                         if (!string.IsNullOrEmpty(CYSTMDEntity.STMC))
                             CYSTMDEntityList.STMC = CYSTMDEntity.STMC;
                         if (!string.IsNullOrEmpty(CYSTMDEntity.STZCDZ))
                             CYSTMDEntityList.STZCDZ = CYSTMDEntity.STZCDZ;
                         // The thirteen fields from YF to QT are converted with ToString and
                         // assigned without the non-empty check, so they always overwrite the
                         // target. A source property that is a null reference makes the call throw
                         // NullReferenceException.
                         CYSTMDEntityList.YF = CYSTMDEntity.YF.ToString();
                         CYSTMDEntityList.CYGLWXZC = CYSTMDEntity.CYGLWXZC.ToString();
                         CYSTMDEntityList.CG = CYSTMDEntity.CG.ToString();
                         CYSTMDEntityList.SCZZ = CYSTMDEntity.SCZZ.ToString();
                         CYSTMDEntityList.XSSCYXFX = CYSTMDEntity.XSSCYXFX.ToString();
                         CYSTMDEntityList.XZGLZFZC = CYSTMDEntity.XZGLZFZC.ToString();
                         CYSTMDEntityList.LWFW = CYSTMDEntity.LWFW.ToString();
                         CYSTMDEntityList.JTNBRZ = CYSTMDEntity.JTNBRZ.ToString();
                         CYSTMDEntityList.JRFW = CYSTMDEntity.JRFW.ToString();
                         CYSTMDEntityList.BX = CYSTMDEntity.BX.ToString();
                         CYSTMDEntityList.CYGFHQTQYSY = CYSTMDEntity.CYGFHQTQYSY.ToString();
                         CYSTMDEntityList.FYYQY = CYSTMDEntity.FYYQY.ToString();
                         CYSTMDEntityList.QT = CYSTMDEntity.QT.ToString();
                        // CZWDXH is still guarded by the ID null test.
                        if (CYSTMDEntity.ID != null)
                            CYSTMDEntityList.CZWDXH = CYSTMDEntity.ID;
                        CYSTMDEntityLists.Add(CYSTMDEntityList);
                    }
                    // ownerCapitalDetailGrid rows are appended after the first grid's rows, with
                    // the same mapping.
                    foreach (M_SB_GN2016_CYSTMDEntity CYSTMDEntity in ownerCapitalDetailGrid.DataSource)
                    {
                        UC_SB_GN2016_CYSTMDEntity CYSTMDEntityList = new UC_SB_GN2016_CYSTMDEntity();
                        CYSTMDEntityList.ZJ = CYSTMDEntity.ZJ;
                        CYSTMDEntityList.CZWDBH = CZWDBH;
                        // Detail rows are tagged BZ "2".
                        CYSTMDEntityList.BZ = "2";
                        ((BaseEntity)CYSTMDEntityList).BES = ((BaseEntity)CYSTMDEntity).BES;
                         if (!string.IsNullOrEmpty(CYSTMDEntity.GJDQ))
                             CYSTMDEntityList.GJDQ = CYSTMDEntity.GJDQ;
                         if (!string.IsNullOrEmpty(CYSTMDEntity.STMC))
                             CYSTMDEntityList.STMC = CYSTMDEntity.STMC;
                         if (!string.IsNullOrEmpty(CYSTMDEntity.STZCDZ))
                             CYSTMDEntityList.STZCDZ = CYSTMDEntity.STZCDZ;
                         // The same unconditional ToString conversions apply to the detail rows.
                         CYSTMDEntityList.YF = CYSTMDEntity.YF.ToString();
                         CYSTMDEntityList.CYGLWXZC = CYSTMDEntity.CYGLWXZC.ToString();
                         CYSTMDEntityList.CG = CYSTMDEntity.CG.ToString();
                         CYSTMDEntityList.SCZZ = CYSTMDEntity.SCZZ.ToString();
                         CYSTMDEntityList.XSSCYXFX = CYSTMDEntity.XSSCYXFX.ToString();
                         CYSTMDEntityList.XZGLZFZC = CYSTMDEntity.XZGLZFZC.ToString();
                         CYSTMDEntityList.LWFW = CYSTMDEntity.LWFW.ToString();
                         CYSTMDEntityList.JTNBRZ = CYSTMDEntity.JTNBRZ.ToString();
                         CYSTMDEntityList.JRFW = CYSTMDEntity.JRFW.ToString();
                         CYSTMDEntityList.BX = CYSTMDEntity.BX.ToString();
                         CYSTMDEntityList.CYGFHQTQYSY = CYSTMDEntity.CYGFHQTQYSY.ToString();
                         CYSTMDEntityList.FYYQY = CYSTMDEntity.FYYQY.ToString();
                         CYSTMDEntityList.QT = CYSTMDEntity.QT.ToString();
                         if (CYSTMDEntity.ID != null)
                             CYSTMDEntityList.CZWDXH = CYSTMDEntity.ID;
                        
                        CYSTMDEntityLists.Add(CYSTMDEntityList);
                    }

                // Both passes are stored together under "M_SB_GN2016_CYSTMD".
                List.Add("M_SB_GN2016_CYSTMD", CYSTMDEntityLists);

                //境外关联方基本情况表
                List<UC_SB_GN2016_JWGLXXEntity> JWGLXXEntityLists = new List<UC_SB_GN2016_JWGLXXEntity>();
                    // JwglxxGrid rows map to JWGLXX entities. This section converts ID instead of
                    // assigning it directly.
                    foreach (M_SB_GN2016_JWGLXXEntity JWGLXXEntity in JwglxxGrid.DataSource)
                    {
                        UC_SB_GN2016_JWGLXXEntity JWGLXXEntityList = new UC_SB_GN2016_JWGLXXEntity();
                        JWGLXXEntityList.ZJ = JWGLXXEntity.ZJ;
                        JWGLXXEntityList.CZWDBH = CZWDBH;
                        ((BaseEntity)JWGLXXEntityList).BES = ((BaseEntity)JWGLXXEntity).BES;
                        // Convert.ToInt16 narrows ID to a 16-bit integer. An ID of 12 gives 12,
                        // but 40000 throws OverflowException, and non-numeric text throws
                        // FormatException, ending the whole call.
                        if (JWGLXXEntity.ID != null)
                            JWGLXXEntityList.CZWDXH = Convert.ToInt16(JWGLXXEntity.ID);
                        // FDDBR is copied whenever it is not null, so an empty value is carried
                        // over here. The IsNullOrEmpty-guarded fields around it do not carry empty
                        // values over.
                        if (JWGLXXEntity.FDDBR != null)
                            JWGLXXEntityList.FDDBR = JWGLXXEntity.FDDBR;
                        if (!string.IsNullOrEmpty(JWGLXXEntity.NSRSBH))
                            JWGLXXEntityList.NSRSBH = JWGLXXEntity.NSRSBH;
                        if (!string.IsNullOrEmpty(JWGLXXEntity.NSRMC))
                            JWGLXXEntityList.NSRMC = JWGLXXEntity.NSRMC;
                        if (!string.IsNullOrEmpty(JWGLXXEntity.JZRQ))
                            JWGLXXEntityList.JZRQ = JWGLXXEntity.JZRQ;
                        // JZBWB, like the other fields through BZGBCWBB, follows the non-empty
                        // rule.
                        if (!string.IsNullOrEmpty(JWGLXXEntity.JZBWB))
                            JWGLXXEntityList.JZBWB = JWGLXXEntity.JZBWB;

                        if (!string.IsNullOrEmpty(JWGLXXEntity.JYDZGJDQ))
                            JWGLXXEntityList.JYDZGJDQ = JWGLXXEntity.JYDZGJDQ;
                        if (!string.IsNullOrEmpty(JWGLXXEntity.JYDZ))
                            JWGLXXEntityList.JYDZ = JWGLXXEntity.JYDZ;
                        if (!string.IsNullOrEmpty(JWGLXXEntity.DLFr))
                            JWGLXXEntityList.DLFr = JWGLXXEntity.DLFr;
                        if (!string.IsNullOrEmpty(JWGLXXEntity.QSRQ))
                            JWGLXXEntityList.QSRQ = JWGLXXEntity.QSRQ;
                        if (!string.IsNullOrEmpty(JWGLXXEntity.SJSF))
                            JWGLXXEntityList.SJSF = JWGLXXEntity.SJSF;
                        if (!string.IsNullOrEmpty(JWGLXXEntity.SSGPDM))
                            JWGLXXEntityList.SSGPDM = JWGLXXEntity.SSGPDM;
                        if (!string.IsNullOrEmpty(JWGLXXEntity.SSGS))
                            JWGLXXEntityList.SSGS = JWGLXXEntity.SSGS;

                        if (!string.IsNullOrEmpty(JWGLXXEntity.SSHY))
                            JWGLXXEntityList.SSHY = JWGLXXEntity.SSHY;

                        if (!string.IsNullOrEmpty(JWGLXXEntity.SSJYS))
                            JWGLXXEntityList.SSJYS = JWGLXXEntity.SSJYS;

                        if (!string.IsNullOrEmpty(JWGLXXEntity.SSYH))
                            JWGLXXEntityList.SSYH = JWGLXXEntity.SSYH;
                        if (!string.IsNullOrEmpty(JWGLXXEntity.SZMC))
                            JWGLXXEntityList.SZMC = JWGLXXEntity.SZMC;
                        if (!string.IsNullOrEmpty(JWGLXXEntity.TZZEBZ))
                            JWGLXXEntityList.TZZEBZ = JWGLXXEntity.TZZEBZ;
                        if (!string.IsNullOrEmpty(JWGLXXEntity.TZZEJE))
                            JWGLXXEntityList.TZZEJE = JWGLXXEntity.TZZEJE;
                        if (!string.IsNullOrEmpty(JWGLXXEntity.YYFW))
                            JWGLXXEntityList.YYFW = JWGLXXEntity.YYFW;
                        if (!string.IsNullOrEmpty(JWGLXXEntity.ZCDZ))
                            JWGLXXEntityList.ZCDZ = JWGLXXEntity.ZCDZ;
                        if (!string.IsNullOrEmpty(JWGLXXEntity.ZCDZGJDQ))
                            JWGLXXEntityList.ZCDZGJDQ = JWGLXXEntity.ZCDZGJDQ;
                        if (!string.IsNullOrEmpty(JWGLXXEntity.ZCZBBZ))
                            JWGLXXEntityList.ZCZBBZ = JWGLXXEntity.ZCZBBZ;
                        if (!string.IsNullOrEmpty(JWGLXXEntity.ZCZBJE))
                            JWGLXXEntityList.ZCZBJE = JWGLXXEntity.ZCZBJE;
                        if (!string.IsNullOrEmpty(JWGLXXEntity.DLHS))
                            JWGLXXEntityList.DLHS = JWGLXXEntity.DLHS;
                        if (!string.IsNullOrEmpty(JWGLXXEntity.BZGBCWBB))
                            JWGLXXEntityList.BZGBCWBB = JWGLXXEntity.BZGBCWBB;
                        // The row is added after all twenty-plus optional fields have been
                        // considered.
                        JWGLXXEntityLists.Add(JWGLXXEntityList);
                    }
                // This key breaks the pattern used above: it is not derived from the source type
                // name, so consumers must look it up by this exact string.
                List.Add("M_GN2016_G112000JWGLFXXB", JWGLXXEntityLists);
                // The dictionary is returned only when every section completed. Its values are the
                // freshly built lists, not the grids' own collections.
                return List;
            }
            catch (Exception ex)
            {
                // Any exception from the loops, such as an invalid cast, a null DataSource, a
                // duplicate key or a failed Int16 conversion, reaches the caller. Rethrowing with
                // throw ex keeps the exception's type and message, but the stack trace then starts
                // at this line.
                throw ex;
            }
        }
    }

}
